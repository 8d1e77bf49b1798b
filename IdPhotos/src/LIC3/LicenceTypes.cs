using System;

namespace LIC3
{
    /// <summary>
    /// Keeps one encrypted licence record: a local file (SecureLicenceFile) or the dongle memory
    /// (SecureLicenceRockey). Load returns null when nothing is stored.
    /// </summary>
    public interface ISecureStorage
    {
        bool Clear();

        bool Save(byte[] data);

        byte[] Load();
    }

    /// <summary>
    /// The parts a hardware key is built from, in the order they stand in the key
    /// (wsn-cpu-bb-mac-dk-ek).
    /// </summary>
    [Flags]
    internal enum HardwareKeyElements
    {
        WinSN = 1,
        Cpu = 2,
        BB = 4,
        MAC = 8,
        DongleKey = 16,
        ExternalKey = 32
    }

    /// <summary>
    /// Completion callbacks of the asynchronous licence calls; they run on the worker thread.
    /// </summary>
    public delegate void LicCodeGenAsyncResult(LicenceObject.Result result, string licenceCode);

    public delegate void AsyncResult(LicenceObject.Result result);

    public delegate void UninstallAsyncResult(LicenceObject.Result result, string uninstallCode);
}

namespace LIC3.DongleManager
{
    public enum QualanexDongleUpgradeResult
    {
        eOk,
        eDongleNotConnected,
        eInvalidSerialNumberV5,
        eDongleWriteError
    }
}
