/*
 * Declares runtime-callable wrappers for a COM type library so managed code can create its
 * components and call them. Each ComImport class carries a Guid the runtime uses to create the
 * native object, and its extern InternalCall methods have no managed body, so the runtime forwards
 * every call to that object. Classes that name event source interfaces let the native object call
 * back into managed handlers through the IDispatch-only event interfaces and the ComVisible(false)
 * delegates that mirror them. The enums supply the integer modes, flags and categories passed to
 * or reported by these calls.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace vsecapi
{
    /// <summary>
    /// ClassInterface None means no class interface is generated, so callers reach members through
    /// IVSEActiveProtection. The ComSourceInterfaces string is a list of names separated and ended
    /// by null characters, and the trailing \0\0 closes it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("vsecapi._IVSEActiveProtectionEvents\0\0")]
    [Guid("42C0AB1E-AA62-4C9C-BC16-B5D0ED048246")]
    [ComImport]
    public class CVSEActiveProtectionClass : IVSEActiveProtection, CVSEActiveProtection, _IVSEActiveProtectionEvents_Event
    {
        /// <summary>
        /// DispId 1 must equal the ID on IVSEActiveProtection.Initialize and the ID the server
        /// publishes, because late-bound callers invoke by this number rather than by name.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnInitialize();
        /// <summary>
        /// Dispatch IDs here jump from 2 to 6; they only have to match the server's IDs, not run in
        /// sequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void ReloadDatFiles();
        /// <summary>
        /// The mode is made of bit flags that can be ORed, e.g.
        /// eActiveProtectionInitModeReportMySession | eActiveProtectionInitModeReportsSession0
        /// passes 1 | 2 = 3.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitializeEx([In] tagActiveProtectionInitMode eMode);
    }
    /// <summary>
    /// FDual allows binding early through the vtable or late through IDispatch. For a ComImport
    /// interface the vtable slots follow declaration order, so reordering these members would send
    /// calls to the wrong native method.
    /// </summary>
    [Guid("B0A6C03D-75C6-45B3-97B4-3FAD9CB706FB")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IVSEActiveProtection
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Initialize();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnInitialize();
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReloadDatFiles();
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeEx([In] tagActiveProtectionInitMode eMode);
    }
    /// <summary>
    /// The coclass exposes one method through IVSEDetectionList and names _IVSEDetectionListEvents
    /// as its event source.
    /// </summary>
    [Guid("FA14A330-3FC9-4D20-A010-E1F51822A059")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("vsecapi._IVSEDetectionListEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CVSEDetectionListClass : IVSEDetectionList, CVSEDetectionList, _IVSEDetectionListEvents_Event
    {
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, and ref passes a
        /// pointer to that VARIANT rather than a copy of it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void GetDetectionList([In] [MarshalAs(UnmanagedType.Struct)] ref object pSA);
    }
    [Guid("B0D6F9F7-00FB-4222-A0AC-B893CEDD80EC")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IVSEDetectionList
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void GetDetectionList([In] [MarshalAs(UnmanagedType.Struct)] ref object pSA);
    }
    /// <summary>
    /// No ComSourceInterfaces attribute is given, so this coclass raises no events to managed
    /// handlers.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("E4D46170-964E-43B4-8246-639ADEFCB53A")]
    public class CVSEObjectsClass : IVSEObjects, CVSEObjects
    {
        /// <summary>
        /// nIndex goes across as a 32-bit integer, and the out parameter receives a native
        /// interface pointer that the runtime wraps as a CVSEObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void GetAt([In] int nIndex, [MarshalAs(UnmanagedType.Interface)] out CVSEObject ppObject);
        /// <summary>
        /// The object is passed as an interface pointer, so only an instance backed by a COM object
        /// can be marshaled here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void AddObject([In] [MarshalAs(UnmanagedType.Interface)] CVSEObject pObject);
    }
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("6C673C63-F612-4EC0-B817-FF529F003ACE")]
    [ComImport]
    public interface IVSEObjects
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void GetAt([In] int nIndex, [MarshalAs(UnmanagedType.Interface)] out CVSEObject ppObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void AddObject([In] [MarshalAs(UnmanagedType.Interface)] CVSEObject pObject);
    }
    /// <summary>
    /// The scanner coclass pairs the IVSEScanner methods with _IVSEScannerEvents, so one instance
    /// both runs operations and raises progress and detection callbacks.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("vsecapi._IVSEScannerEvents\0\0")]
    [Guid("E7F93E07-63F9-4594-835F-8C48E871BA83")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CVSEScannerClass : IVSEScanner, CVSEScanner, _IVSEScannerEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Initialize();
        /// <summary>
        /// vObject is marshaled as a VARIANT, so the caller may pass any value a VARIANT can hold;
        /// scanParams goes across as the integer value of the enum.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Scan([In] [MarshalAs(UnmanagedType.Struct)] object vObject, [In] tagScanParams scanParams);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disinfect([In] [MarshalAs(UnmanagedType.Struct)] object vObject, [In] tagScanParams scanParams);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopScan();
        /// <summary>
        /// The path is marshaled as a BSTR, which the runtime allocates before the call and frees
        /// after it returns.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateDatFiles([In] [MarshalAs(UnmanagedType.BStr)] string bstrDatPath);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReloadDatFiles();
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnInitialize();
        /// <summary>
        /// DispId 14 follows 7 with no IDs in between; every ID on this class has to match the same
        /// member on IVSEScanner.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitializeEx([In] tagScanInitMode initMode);
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Quarantine([In] [MarshalAs(UnmanagedType.Struct)] object vObject, [In] tagScanParams scanParams);
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisinfectQuarantine([In] [MarshalAs(UnmanagedType.Struct)] object vObject, [In] tagScanParams scanParams);
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanDelete([In] [MarshalAs(UnmanagedType.Struct)] object vObject, [In] tagScanParams scanParams);
        /// <summary>
        /// The action is passed separately from the parameters, unlike Scan, Disinfect, Quarantine,
        /// DisinfectQuarantine and ScanDelete, which take only the object and parameters.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProcessObject([In] [MarshalAs(UnmanagedType.Struct)] object vObject, [In] tagScanAction scanAction, [In] tagScanParams scanParams);
        /// <summary>
        /// The flags ride alongside the BSTR path as a second integer argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void UpdateDatFilesEx([In] [MarshalAs(UnmanagedType.BStr)] string bstrDatPath, [In] tagUpdateFlags uFlags);
    }
    /// <summary>
    /// Members are declared in the same order and with the same DispIds as on CVSEScannerClass. The
    /// order here fixes the vtable slots for early-bound calls.
    /// </summary>
    [Guid("A18E0560-BD47-46FC-BF01-363435FDD0D0")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IVSEScanner
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Initialize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Scan([In] [MarshalAs(UnmanagedType.Struct)] object vObject, [In] tagScanParams scanParams);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Disinfect([In] [MarshalAs(UnmanagedType.Struct)] object vObject, [In] tagScanParams scanParams);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void StopScan();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateDatFiles([In] [MarshalAs(UnmanagedType.BStr)] string bstrDatPath);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReloadDatFiles();
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnInitialize();
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeEx([In] tagScanInitMode initMode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void Quarantine([In] [MarshalAs(UnmanagedType.Struct)] object vObject, [In] tagScanParams scanParams);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        void DisinfectQuarantine([In] [MarshalAs(UnmanagedType.Struct)] object vObject, [In] tagScanParams scanParams);
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ScanDelete([In] [MarshalAs(UnmanagedType.Struct)] object vObject, [In] tagScanParams scanParams);
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ProcessObject([In] [MarshalAs(UnmanagedType.Struct)] object vObject, [In] tagScanAction scanAction, [In] tagScanParams scanParams);
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateDatFilesEx([In] [MarshalAs(UnmanagedType.BStr)] string bstrDatPath, [In] tagUpdateFlags uFlags);
    }
    /// <summary>
    /// No event source is named, and only Reset is reachable through IVSEStatistics.
    /// </summary>
    [Guid("2DD994A0-7EB0-4778-8E6B-23C8640919BE")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CVSEStatisticsClass : IVSEStatistics, CVSEStatistics
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void Reset();
    }
    [Guid("CCDF7E3A-5A27-48C1-8CE5-71BDF4B99CA1")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IVSEStatistics
    {
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
    /// <summary>
    /// InterfaceIsIDispatch makes this a pure dispinterface: the native object raises events by
    /// calling IDispatch::Invoke with these DispIds, so the IDs and parameter lists must match the
    /// server, while declaration order does not affect dispatch.
    /// </summary>
    [Guid("E5C3C82D-8986-4345-8B47-6A7D7D73FD55")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _IVSEActiveProtectionEvents
    {
        /// <summary>
        /// The object and its detection arrive as interface pointers that the runtime wraps in
        /// managed objects for the handler.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDetect([In] [MarshalAs(UnmanagedType.Interface)] CVSEObject iObject, [In] [MarshalAs(UnmanagedType.Interface)] CVSEDetection iDetect);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSettingsChange();
    }
    /// <summary>
    /// Same dispinterface rules as above; events are matched to handlers only by DispId.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("6462E41A-DB4E-494C-B297-BFE04285C743")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface _IVSEDetectionListEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnBegin();
        /// <summary>
        /// The count arrives as a 32-bit integer passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnProcessed([In] int nProcessed);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnEnd([In] int lResult);
    }
    [Guid("82A93CAD-7406-458E-9944-AC84AD47663C")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IVSEScannerEvents
    {
        /// <summary>
        /// Every callback here receives the object as an interface pointer. DispIds 4 through 7
        /// also pass a CVSEDetection.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnBegin([In] [MarshalAs(UnmanagedType.Interface)] CVSEObject iObject);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnBeginObject([In] [MarshalAs(UnmanagedType.Interface)] CVSEObject iObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnBeginInObject([In] [MarshalAs(UnmanagedType.Interface)] CVSEObject iObject);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDetect([In] [MarshalAs(UnmanagedType.Interface)] CVSEObject iObject, [In] [MarshalAs(UnmanagedType.Interface)] CVSEDetection iDetect);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnEndInObject([In] [MarshalAs(UnmanagedType.Interface)] CVSEObject iObject, [In] [MarshalAs(UnmanagedType.Interface)] CVSEDetection iDetect);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void OnEndObject([In] [MarshalAs(UnmanagedType.Interface)] CVSEObject iObject, [In] [MarshalAs(UnmanagedType.Interface)] CVSEDetection iDetect);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnEnd([In] [MarshalAs(UnmanagedType.Interface)] CVSEObject iObject, [In] [MarshalAs(UnmanagedType.Interface)] CVSEDetection iDetect);
    }
    /// <summary>
    /// ComVisible(false) keeps these handler types hidden from COM. Each delegate mirrors one sink
    /// method parameter for parameter, so a managed handler with that signature can receive the
    /// matching event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IVSEDetectionListEvents_OnBeginEventHandler();
    [ComVisible(false)]
    public delegate void _IVSEDetectionListEvents_OnProcessedEventHandler([In] int nProcessed);
    [ComVisible(false)]
    public delegate void _IVSEDetectionListEvents_OnEndEventHandler([In] int lResult);
    /// <summary>
    /// The signature matches _IVSEActiveProtectionEvents.OnDetect, including the interface
    /// marshaling on both arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IVSEActiveProtectionEvents_OnDetectEventHandler([In] [MarshalAs(UnmanagedType.Interface)] CVSEObject iObject, [In] [MarshalAs(UnmanagedType.Interface)] CVSEDetection iDetect);
    [ComVisible(false)]
    public delegate void _IVSEActiveProtectionEvents_OnSettingsChangeEventHandler();
    /// <summary>
    /// The seven scanner delegates that start here line up one-to-one with _IVSEScannerEvents
    /// DispIds 1 through 7.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IVSEScannerEvents_OnBeginEventHandler([In] [MarshalAs(UnmanagedType.Interface)] CVSEObject iObject);
    [ComVisible(false)]
    public delegate void _IVSEScannerEvents_OnBeginObjectEventHandler([In] [MarshalAs(UnmanagedType.Interface)] CVSEObject iObject);
    [ComVisible(false)]
    public delegate void _IVSEScannerEvents_OnBeginInObjectEventHandler([In] [MarshalAs(UnmanagedType.Interface)] CVSEObject iObject);
    [ComVisible(false)]
    public delegate void _IVSEScannerEvents_OnDetectEventHandler([In] [MarshalAs(UnmanagedType.Interface)] CVSEObject iObject, [In][MarshalAs(UnmanagedType.Interface)] CVSEDetection iDetect);
    [ComVisible(false)]
    public delegate void _IVSEScannerEvents_OnEndInObjectEventHandler([In] [MarshalAs(UnmanagedType.Interface)] CVSEObject iObject, [In] [MarshalAs(UnmanagedType.Interface)] CVSEDetection iDetect);
    [ComVisible(false)]
    public delegate void _IVSEScannerEvents_OnEndObjectEventHandler([In] [MarshalAs(UnmanagedType.Interface)] CVSEObject iObject, [In] [MarshalAs(UnmanagedType.Interface)] CVSEDetection iDetect);
    [ComVisible(false)]
    public delegate void _IVSEScannerEvents_OnEndEventHandler([In][MarshalAs(UnmanagedType.Interface)] CVSEObject iObject, [In][MarshalAs(UnmanagedType.Interface)] CVSEDetection iDetect);
    /// <summary>
    /// The values are distinct powers of two, except None at 0, so they combine with bitwise OR;
    /// the four non-zero flags together give 1 | 2 | 4 | 8 = 15.
    /// </summary>
    public enum tagActiveProtectionInitMode
    {
        eActiveProtectionInitModeReportNone = 0,
        eActiveProtectionInitModeReportMySession = 1,
        eActiveProtectionInitModeReportsSession0 = 2,
        eActiveProtectionInitModeReportsOtherSessions = 4,
        eActiveProtectionInitModeSpeed = 8
    }
    /// <summary>
    /// The values are implicit and sequential, from Off = 0 to ScanDelete = 5. Inserting a member
    /// in the middle would shift every later value out of step with the native side.
    /// </summary>
    public enum tagActiveProtectionScanningMode
    {
        eActiveProtectionScanningModeOff,
        eActiveProtectionScanningModeReport,
        eActiveProtectionScanningModeDisinfect,
        eActiveProtectionScanningModeQuarantine,
        eActiveProtectionScanningModeDisinfectQuarantine,
        eActiveProtectionScanningModeScanDelete
    }
    /// <summary>
    /// The values run implicitly from None = 0 to Low = 4.
    /// </summary>
    public enum tagDetectionAccuracy
    {
        eDetectionAccuracyNone,
        eDetectionAccuracyExact,
        eDetectionAccuracyHeuristic,
        eDetectionAccuracyNewOrModified,
        eDetectionAccuracyLow
    }
    /// <summary>
    /// These are bit flags, so one component can carry several of them, e.g. Source | Dropper = 1 |
    /// 4 = 5. No member uses 32, 64 or 128.
    /// </summary>
    public enum tagDetectionComponentType
    {
        eDetectionComponentTypeSource = 1,
        eDetectionComponentTypeNonworking = 2,
        eDetectionTypeDropper = 4,
        eDetectionTypeComponent = 8,
        eDetectionTypeGeneric = 16,
        eDetectionTypeDamaged = 256,
        eDetectionTypeUnknown = 512,
        eDetectionTypeHidden = 1024,
        eDetectionTypeRemnants = 2048
    }
    /// <summary>
    /// The 28 members take implicit values 0 through 27, with None = 0 and Packer = 27. Any
    /// insertion or reordering changes the numbers that cross the COM boundary.
    /// </summary>
    public enum tagDetectionType
    {
        eDetectionTypeNone,
        eDetectionTypeVirus,
        eDetectionTypeAdware,
        eDetectionTypeApplication,
        eDetectionTypeBackdoor,
        eDetectionTypeBomb,
        eDetectionTypeBootVirus,
        eDetectionTypeDenial,
        eDetectionTypeDialer,
        eDetectionTypeDownloader,
        eDetectionTypeExploit,
        eDetectionTypeIntended,
        eDetectionTypeJoke,
        eDetectionTypeMacro,
        eDetectionTypeMassMailer,
        eDetectionTypeMisDisinfection,
        eDetectionTypeNetWorm,
        eDetectionTypeP2Worm,
        eDetectionTypeProxy,
        eDetectionTypePasswordStealer,
        eDetectionTypeRemote,
        eDetectionTypeRisk,
        eDetectionTypeSpyware,
        eDetectionTypeTool,
        eDetectionTypeTrojan,
        eDetectionTypeHiddenProcess,
        eDetectionTypeInjectedCode,
        eDetectionTypePacker
    }
    /// <summary>
    /// Each device is one bit, and eDeviceAll = 0xF is exactly HDD | Net | CD | FDD = 1 + 2 + 4 + 8
    /// = 15.
    /// </summary>
    public enum tagDevicesToScan
    {
        eDeviceHDD = 1,
        eDeviceNet = 2,
        eDeviceCD = 4,
        eDeviceFDD = 8,
        eDeviceAll = 0xF
    }
}
