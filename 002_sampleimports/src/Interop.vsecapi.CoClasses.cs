using System.Runtime.InteropServices;

namespace vsecapi
{
    [Guid("B0A6C03D-75C6-45B3-97B4-3FAD9CB706FB")]
    [CoClass(typeof(CVSEActiveProtectionClass))]
    [ComImport]
    public interface CVSEActiveProtection : IVSEActiveProtection, _IVSEActiveProtectionEvents_Event
    {
    }
    [Guid("B0D6F9F7-00FB-4222-A0AC-B893CEDD80EC")]
    [CoClass(typeof(CVSEDetectionListClass))]
    [ComImport]
    public interface CVSEDetectionList : IVSEDetectionList, _IVSEDetectionListEvents_Event
    {
    }
    [Guid("6C673C63-F612-4EC0-B817-FF529F003ACE")]
    [CoClass(typeof(CVSEObjectsClass))]
    [ComImport]
    public interface CVSEObjects : IVSEObjects
    {
    }
    [Guid("A18E0560-BD47-46FC-BF01-363435FDD0D0")]
    [CoClass(typeof(CVSEScannerClass))]
    [ComImport]
    public interface CVSEScanner : IVSEScanner, _IVSEScannerEvents_Event
    {
    }
    [Guid("CCDF7E3A-5A27-48C1-8CE5-71BDF4B99CA1")]
    [CoClass(typeof(CVSEStatisticsClass))]
    [ComImport]
    public interface CVSEStatistics : IVSEStatistics
    {
    }
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IVSEActiveProtectionEvents_Event
    {
    }
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IVSEDetectionListEvents_Event
    {
    }
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IVSEScannerEvents_Event
    {
    }
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface CVSEObject
    {
    }
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface CVSEDetection
    {
    }
}
