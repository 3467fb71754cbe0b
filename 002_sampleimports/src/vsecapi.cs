/*
 * Declares the integer enumerations used with the scan API. They cover the detection categories to
 * ignore, macro removal levels, per-object scan outcomes, object kinds, actions on a detection,
 * init modes, sync or async scanning, overall scan result codes and update flags. They hold no
 * logic, and each member has an explicit value. Renumbering a member therefore changes the integer
 * a cast produces.
 */
namespace vsecapi
{
#pragma warning disable 1591

/// <summary>
/// Each nonzero member is a distinct power of two, starting at 2, so no member equals 1. Members
/// combine with bitwise OR: Virus | Trojan gives 2 + 16777216 = 16777218. There is no [Flags]
/// attribute, so ToString on such a combination prints the number rather than member names.
/// </summary>
public enum tagIgnoreDetectionType
{
    eIgnoreDetectionTypeNone = 0,
    eIgnoreDetectionTypeVirus = 2,
    eIgnoreDetectionTypeAdware = 4,
    eIgnoreDetectionTypeApplication = 8,
    eIgnoreDetectionTypeBackdoor = 16,
    eIgnoreDetectionTypeBomb = 32,
    eIgnoreDetectionTypeBootVirus = 64,
    eIgnoreDetectionTypeDenial = 128,
    eIgnoreDetectionTypeDialer = 256,
    eIgnoreDetectionTypeDownloader = 512,
    eIgnoreDetectionTypeExploit = 1024,
    eIgnoreDetectionTypeIntended = 2048,
    eIgnoreeDetectionTypeJoke = 4096,
    eIgnoreDetectionTypeMacro = 8192,
    eIgnoreDetectionTypeMassMailer = 16384,
    eIgnoreDetectionTypeMisDisinfection = 32768,
    eIgnoreDetectionTypeNetWorm = 65536,
    eIgnoreDetectionTypeP2Worm = 131072,
    eIgnoreDetectionTypeProxy = 262144,
    eIgnoreDetectionTypePasswordStealer = 524288,
    eIgnoreDetectionTypeRemote = 1048576,
    eIgnoreDetectionTypeRisk = 2097152,
    eIgnoreDetectionTypeSpyware = 4194304,
    eIgnoreDetectionTypeTool = 8388608,
    eIgnoreDetectionTypeTrojan = 16777216,
    eIgnoreDetectionTypeHiddenProcess = 33554432,
    eIgnoreDetectionTypeInjectedCode = 67108864,
    /// <summary>
    /// 134217728 is 2^27, the highest bit used here, which still fits in the int underlying type.
    /// </summary>
    eIgnoreDetectionTypePacker = 134217728
}

public enum tagMacroDisinfectLevel
{
    eMacroDisinfectLevelRemoveKnownMacros = 0,
    eMacroDisinfectLevelRemoveAllMacros = 1,
    eMacroDisinfectLevelRemoveMacroVariants = 2,
    eMacroDisinfectLevelRemoveAllMacrosIfAnyKnown = 3
}

public enum tagObjectScanResult
{
    /// <summary>
    /// PendingScan is the only negative outcome. Clean is 0, so default(tagObjectScanResult) reads
    /// as Clean.
    /// </summary>
    eObjectScanResultPendingScan = -1,
    eObjectScanResultClean = 0,
    eObjectScanResultNotScanned = 1,
    eObjectScanResultDamaged = 2,
    eObjectScanResultEncrypted = 3,
    eObjectScanResultUnsupportedType = 4,
    eObjectScanResultMaximumArchiveDepth = 5,
    eObjectScanResultFound = 6,
    eObjectScanResultDisinfected = 7,
    eObjectScanResultDeleted = 8,
    eObjectScanResultPendingDelete = 9,
    eObjectScanResultDisinfectionFailed = 10,
    eObjectScanResultDeleteFailed = 11,
    eObjectScanResultDeleteUnsafe = 12,
    eObjectScanResultError = 13,
    eObjectScanResultNoOpen = 14,
    eObjectScanResultQuarantined = 15,
    eObjectScanResultQuarantineFailed = 16
}

public enum tagObjectType
{
    /// <summary>
    /// Invalid is -1 while File is 0. An unassigned field of this type therefore reads as File, not
    /// Invalid.
    /// </summary>
    eObjectTypeInvalid = -1,
    eObjectTypeFile = 0,
    eObjectTypeBoot = 1,
    eObjectTypeMBR = 2,
    eObjectTypeGPT = 3,
    eObjectTypeBuffer = 4,
    eObjectTypeMemory = 7,
    eObjectTypeStartupItems = 8,
    /// <summary>
    /// Values jump from 8 to 1005, so casting an integer inside a gap, such as 5, yields an unnamed
    /// value.
    /// </summary>
    eObjectTypeFolder = 1005,
    eObjectTypeIStream = 1006,
    eObjectTypeMemoryEx = 1007,
    eObjectTypeMultiPath = 1008
}

public enum tagScanAction
{
    eScanActionReport = 0,
    eScanActionDisinfect = 1,
    eScanActionDelete = 2,
    eScanActionForceDelete = 3,
    eScanActionQuarantine = 4,
    eScanActionDisinfectQuarantine = 5
}

public enum tagScanInitMode
{
    /// <summary>
    /// Default is 0, while Speed (2) and OptimizeMem (256) occupy separate bits.
    /// </summary>
    eScanInitModeDefault = 0,
    eScanInitModeSpeed = 2,
    eScanInitModeOptimizeMem = 256
}

public enum tagScanParams
{
    eScanParamSyncScan = 0,
    eScanParamAsyncScan = 1
}

public enum tagScanResult
{
    /// <summary>
    /// Negative members run from -11 to -1. NothingFound is 0 and is also default(tagScanResult).
    /// </summary>
    eScanResultIOError = -11,
    eScanResultBufferTooSmall = -10,
    eScanResultBusy = -9,
    eScanResultNotFound = -8,
    eScanResultExpired = -7,
    eScanResultOutOfScope = -6,
    eScanResultNoMem = -5,
    eScanResultNoInit = -4,
    eScanResultAccess = -3,
    eScanResultInvalid = -2,
    eScanResultFail = -1,
    eScanResultNothingFound = 0,
    eScanResultDetected = 1,
    eScanResultDetectedInObject = 2,
    eScanResultInit = 3,
    eScanResultNotSupported = 4,
    eScanResultNotImplemented = 5,
    eScanResultInterrupted = 6,
    eScanResultWouldHaveDeleted = 7,
    eScanResultRebootRequired = 8
}

public enum tagUpdateFlags
{
    /// <summary>
    /// NoCheck (1) and Copy (2) are separate bits, and their combination 3 has no named member.
    /// </summary>
    eUpdateFlagsDefault = 0,
    eUpdateFlagsNoCheck = 1,
    eUpdateFlagsCopy = 2
}

#pragma warning restore 1591

}
