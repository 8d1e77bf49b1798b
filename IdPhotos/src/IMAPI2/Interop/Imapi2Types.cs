/*
 * Defines IMAPI2 enumerations and the IBurnVerification interface, with numeric values fixed so
 * they agree with the COM side.
 */
using System.Runtime.InteropServices;

namespace IMAPI2.Interop
{
    public enum EmulationType
    {
        EmulationNone = 0,
        Emulation12MFloppy = 1,
        Emulation144MFloppy = 2,
        Emulation288MFloppy = 3,
        EmulationHardDisk = 4,
    }

    /// <summary>
    /// Flags enum, so the file systems combine. For example, ISO9660 | Joliet is 3, and Unknown
    /// sits alone at bit 30.
    /// </summary>
    [System.Flags]
    public enum FsiFileSystems
    {
        FsiFileSystemNone = 0,
        FsiFileSystemISO9660 = 1,
        FsiFileSystemJoliet = 2,
        FsiFileSystemUDF = 4,
        FsiFileSystemUnknown = 1073741824,
    }

    public enum FsiItemType
    {
        FsiItemNotFound = 0,
        FsiItemDirectory = 1,
        FsiItemFile = 2,
    }

    /// <summary>
    /// Declared as IUnknown-based, so the interface is called through its vtable and member order
    /// matters, not the DispId.
    /// </summary>
    [ComImport]
    [Guid("D2FFD834-958B-426D-8470-2A13879C6A91")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBurnVerification
    {
        [DispId(1024)]
        IMAPI_BURN_VERIFICATION_LEVEL BurnVerificationLevel { get; set; }
    }
}
