/*
 * Keeps a product's licence state (product and region codes, licence key, install id, extra data
 * and profile details) in a pluggable storage and checks or changes it through a LicenceCore built
 * from a licence definition. The state is serialized to a single byte blob by SaveData and read
 * back by LoadData, which accepts shorter blobs written by older layouts. Initialize must run
 * before Activate, RegisterLicenceKey, GenerateLicenceCode or CheckLicence, which otherwise return
 * NoLicence. A typical flow is Activate, then GenerateLicenceCode, then RegisterLicenceKey with
 * the returned key, then CheckLicence. The Async methods run the same work on a low-priority
 * thread and report through a callback.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Licensing2
{
    public partial class LicenceManager
    {
        /// <summary>
        /// Invoked on the worker thread started by GenerateLicenceCodeAsync, not on the caller's
        /// thread; the code is empty unless the status is Ok.
        /// </summary>
        public delegate void LicenceCodeCallback(LicenceStatus result, string licenceCode);


        /// <summary>
        /// Invoked on the worker thread started by UninstallAsync; the code is empty unless the
        /// status is Ok.
        /// </summary>
        public delegate void UninstallCallback(LicenceStatus result, string uninstallCode);


        /// <summary>
        /// Invoked on the worker thread started by CheckLicenceAsync.
        /// </summary>
        public delegate void CheckResultCallback(LicenceStatus result);

        /// <summary>
        /// Built from the licence definition string; validates codes and keys and produces licence
        /// and uninstall codes.
        /// </summary>
        private LicenceCore core;

        /// <summary>
        /// Null when the definition has no subscription data, or when that data is invalid and the
        /// subscription kind is not Perpetual.
        /// </summary>
        private SubscriptionInfo subscription;

        private ILicenceStorage storage;

        /// <summary>
        /// Fixed at construction; every expiry comparison uses this value rather than the live
        /// clock.
        /// </summary>
        private DateTime systemDate;


        private string productCode;

        private string regionCode;

        private string extraData;

        /// <summary>
        /// Set by the forced-expiration constructor or by the out parameters of the subscription
        /// validators; reset to LicenceCore.MinimumDate on uninstall.
        /// </summary>
        private DateTime expirationDate;

        /// <summary>
        /// When true, non-subscription key registration also enforces expirationDate.
        /// </summary>
        private bool forcedExpiration;

        private ushort licenceLevel;

        private string licenceKey;

        /// <summary>
        /// Part of every generated licence and uninstall code, so changing it invalidates a
        /// registered key.
        /// </summary>
        private ushort installId;

        /// <summary>
        /// Grows by one each time an install id is issued and is persisted, so ids are not reused;
        /// starts as a single zero entry, which keeps 0 from being issued.
        /// </summary>
        private ushort[] usedInstallIds;

        /// <summary>
        /// Set only by Initialize, whether or not stored data loaded.
        /// </summary>
        private bool initialized;

        /// <summary>
        /// Records which optional sections LoadData found: 3.1 base only, 3.5 with region code, 3.6
        /// with extra data, 3.7 with profile fields.
        /// </summary>
        private double dataVersion;

        private string instanceName;



        /// <summary>
        /// Hashes random GUIDs to 16 bits until the result is not already in usedInstallIds, then
        /// appends it. For example, if the list holds {0, 513} and a checksum truncates to 513,
        /// another GUID is tried; the loop ends only on an unused value.
        /// </summary>
        private ushort NewInstallId()
        {
            Guid guid;
            ushort num;
            do
            {
                guid = Guid.NewGuid();
                num = (ushort)HashUtility.ComputeChecksum(guid.ToByteArray());
            }
            while (Array.IndexOf(usedInstallIds, num) >= 0);
            Array.Resize(ref usedInstallIds, usedInstallIds.Length + 1);
            usedInstallIds[usedInstallIds.Length - 1] = num;
            return num;
        }

        /// <summary>
        /// Storage is cleared first; if that fails nothing in memory changes. Otherwise the codes,
        /// extra data and key are emptied, a fresh install id is drawn and the empty state is
        /// written back. usedInstallIds is kept, and expiration date and level are left for the
        /// caller to reset.
        /// </summary>
        private bool ClearData()
        {
            if (!storage.Clear())
            {
                return false;
            }
            productCode = string.Empty;
            regionCode = string.Empty;
            extraData = string.Empty;
            licenceKey = string.Empty;
            installId = NewInstallId();
            return SaveData();
        }

        /// <summary>
        /// The write order here must match the read order in LoadData: product code, key, install
        /// id, id count and ids, region, extra data, then the four profile strings. Any exception
        /// yields false.
        /// </summary>
        private bool SaveData()
        {
            try
            {
                using (MemoryStream memoryStream = new MemoryStream(100))
                {
                    using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream))
                    {
                        binaryWriter.Write(productCode);
                        binaryWriter.Write(licenceKey);
                        binaryWriter.Write(installId);
                        binaryWriter.Write(usedInstallIds.Length);
                        ushort[] ids = usedInstallIds;
                        foreach (ushort b in ids)
                        {
                            binaryWriter.Write(b);
                        }
                        binaryWriter.Write(regionCode);
                        binaryWriter.Write(ExtraData());
                        binaryWriter.Write(LicenceProfile.GetName());
                        binaryWriter.Write(LicenceProfile.GetCompany());
                        binaryWriter.Write(LicenceProfile.GetEmail());
                        binaryWriter.Write(LicenceProfile.GetPhone());
                    }
                    // GetBuffer returns the stream's underlying array rather than a trimmed copy.
                    byte[] data = memoryStream.GetBuffer();
                    return storage.Write(data);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns false when storage has no data or the blob cannot be parsed. Each optional
        /// trailing section is read only while more than one byte remains past the current
        /// position, so a blob ending after the id list still loads, with dataVersion left at 3.1
        /// and the later fields keeping their current values.
        /// </summary>
        private bool LoadData()
        {
            try
            {
                byte[] array = storage.Read();
                if (array == null)
                {
                    return false;
                }
                using (MemoryStream memoryStream = new MemoryStream(array))
                {
                    using (BinaryReader binaryReader = new BinaryReader(memoryStream))
                    {
                        dataVersion = 3.1;
                        productCode = binaryReader.ReadString();
                        licenceKey = binaryReader.ReadString();
                        installId = binaryReader.ReadUInt16();
                        int num = binaryReader.ReadInt32();
                        usedInstallIds = new ushort[num];
                        for (int i = 0; i < num; i++)
                        {
                            usedInstallIds[i] = binaryReader.ReadUInt16();
                        }
                        if (memoryStream.Length > memoryStream.Position + 1)
                        {
                            dataVersion = 3.5;
                            regionCode = binaryReader.ReadString();
                        }
                        if (memoryStream.Length > memoryStream.Position + 1)
                        {
                            dataVersion = 3.6;
                            extraData = binaryReader.ReadString();
                        }
                        if (memoryStream.Length > memoryStream.Position + 1)
                        {
                            dataVersion = 3.7;
                            // Profile fields are written into the shared LicenceProfile, not into
                            // this instance.
                            LicenceProfile.Name = binaryReader.ReadString();
                            LicenceProfile.Company = binaryReader.ReadString();
                            LicenceProfile.Email = binaryReader.ReadString();
                            LicenceProfile.Phone = binaryReader.ReadString();
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return false;
            }
        }

        /// <summary>
        /// Pads the total run time to at least one second: if generation took 300 ms, the thread
        /// sleeps a further 700 ms before invoking the callback.
        /// </summary>
        private void GenerateLicenceCodeThread(object callback)
        {
            int start = Environment.TickCount;
            string licenceCode;
            LicenceStatus licResult = GenerateLicenceCode(out licenceCode);
            int num = Environment.TickCount;
            // Same one-second padding as the licence code thread.
            if (num - start < 1000)
            {
                Thread.Sleep(1000 - (num - start));
            }
            LicenceCodeCallback licenceCodeCallback = callback as LicenceCodeCallback;
            licenceCodeCallback(licResult, licenceCode);
        }

        /// <summary>
        /// Returns immediately; the result arrives only through the callback on the new thread.
        /// </summary>
        public void GenerateLicenceCodeAsync(LicenceCodeCallback callback)
        {
            Thread thread = new Thread(GenerateLicenceCodeThread);
            thread.Priority = ThreadPriority.Lowest;
            thread.Start(callback);
        }

        /// <summary>
        /// Same one-second padding as the licence code thread.
        /// </summary>
        private void CheckLicenceThread(object callback)
        {
            int start = Environment.TickCount;
            LicenceStatus licResult = CheckLicence();
            int num = Environment.TickCount;
            if (num - start < 1000)
            {
                Thread.Sleep(1000 - (num - start));
            }
            CheckResultCallback checkResultCallback = callback as CheckResultCallback;
            checkResultCallback(licResult);
        }

        public void CheckLicenceAsync(CheckResultCallback callback)
        {
            Thread thread = new Thread(CheckLicenceThread);
            thread.Priority = ThreadPriority.Lowest;
            thread.Start(callback);
        }

        /// <summary>
        /// Same one-second padding as the licence code thread.
        /// </summary>
        private void UninstallThread(object callback)
        {
            int start = Environment.TickCount;
            string uninstallCode;
            LicenceStatus licResult = Uninstall(out uninstallCode);
            int num = Environment.TickCount;
            if (num - start < 1000)
            {
                Thread.Sleep(1000 - (num - start));
            }
            UninstallCallback uninstallCallback = callback as UninstallCallback;
            uninstallCallback(licResult, uninstallCode);
        }

        public void UninstallAsync(UninstallCallback callback)
        {
            Thread thread = new Thread(UninstallThread);
            thread.Priority = ThreadPriority.Lowest;
            thread.Start(callback);
        }

        /// <summary>
        /// Only builds state; nothing is read from storage until Initialize. When no storage is
        /// given, a SubscriptionLicenceStorage is used if a subscription was kept, otherwise a
        /// LocalLicenceStorage keyed by the definition and name.
        /// </summary>
        public LicenceManager(string licenceDefinition, ILicenceStorage licenceStorage, DateTime currentDate, string name = null)
        {
            productCode = string.Empty;
            regionCode = string.Empty;
            extraData = string.Empty;
            expirationDate = LicenceCore.MinimumDate;
            licenceLevel = 0;
            licenceKey = string.Empty;
            installId = 0;
            usedInstallIds = new ushort[1];
            initialized = false;
            instanceName = name;
            core = new LicenceCore(licenceDefinition);
            if (core.Definition.HasSubscriptionData())
            {
                subscription = new SubscriptionInfo(core.Definition.SubscriptionData());
                // Invalid subscription data is still kept for the Perpetual kind, so
                // HasSubscription can be true while IsSubscriptionValid is false.
                if (!subscription.IsValid() && core.Definition.GetSubscriptionKind() != SubscriptionKind.Perpetual)
                {
                    subscription = null;
                }
            }
            if (licenceStorage == null)
            {
                licenceStorage = ((subscription == null) ? (ILicenceStorage)new LocalLicenceStorage(core.Definition, name) : new SubscriptionLicenceStorage(subscription));
            }
            storage = licenceStorage;
            systemDate = currentDate;
        }

        /// <summary>
        /// The chained constructor runs first, so the mode check happens after core and storage are
        /// set up.
        /// </summary>
        public LicenceManager(string licenceDefinition, ILicenceStorage licenceStorage, DateTime currentDate, DateTime forcedExpirationDate, string name = null)
            : this(licenceDefinition, licenceStorage, currentDate, name)
        {
            if (core.Definition.IsSubscriptionMode())
            {
                throw new InvalidOperationException("Licence is in subscription mode, but this constructor can be use only for old license with force set expirate date (Brightlane mode)");
            }
            expirationDate = forcedExpirationDate;
            forcedExpiration = true;
        }

        public LicenceManager(string licenceDefinition, DateTime currentDate, string name = null)
            : this(licenceDefinition, null, currentDate, name)
        {
        }

        public LicenceManager(string licenceDefinition, DateTime currentDate, DateTime forcedExpirationDate, string name = null)
            : this(licenceDefinition, null, currentDate, forcedExpirationDate, name)
        {
        }

        /// <summary>
        /// On a failed load the stored state is reset with a new install id and LicenceDeactivated
        /// is returned; ClearData's own result is ignored. A successful load returns NoLicenceCode
        /// when no product code is stored.
        /// </summary>
        public LicenceStatus Initialize()
        {
            if (!LoadData())
            {
                ClearData();
                initialized = true;
                return LicenceStatus.LicenceDeactivated;
            }
            initialized = true;
            return (string.IsNullOrEmpty(productCode) ? LicenceStatus.NoLicenceCode : LicenceStatus.Ok);
        }

        public LicenceStatus ResetState()
        {
            return ClearData() ? LicenceStatus.Ok : LicenceStatus.SystemFailure;
        }

        /// <summary>
        /// A null country or product code throws at the upper-casing step and is reported as
        /// SystemFailure. Changing the product or region code wipes stored state through ClearData,
        /// which issues a new install id and drops the licence key, so a new licence code and key
        /// are needed. If both codes are unchanged, only the extra data is replaced and saved.
        /// </summary>
        public LicenceStatus Activate(string countryCode, string newProductCode, string newExtraData)
        {
            try
            {
                newProductCode = newProductCode.ToUpper();
                countryCode = countryCode.ToUpper();
                if (!initialized)
                {
                    return LicenceStatus.NoLicence;
                }
                // The country code must be exactly two letters after upper-casing, e.g. "pt"
                // becomes "PT" and passes, "P1" fails.
                if (countryCode == null || countryCode.Length != 2 || !char.IsLetter(countryCode, 0) || !char.IsLetter(countryCode, 1))
                {
                    return LicenceStatus.InvalidCountryKey;
                }
                if (!core.IsValidProductCode(newProductCode))
                {
                    return LicenceStatus.InvalidLicence;
                }
                if (newProductCode != productCode || countryCode != regionCode)
                {
                    if (!ClearData())
                    {
                        return LicenceStatus.DatabaseError;
                    }
                    productCode = newProductCode;
                    regionCode = countryCode;
                    extraData = newExtraData;
                    if (!SaveData())
                    {
                        return LicenceStatus.DatabaseError;
                    }
                }
                else
                {
                    extraData = newExtraData;
                    if (!SaveData())
                    {
                        return LicenceStatus.DatabaseError;
                    }
                }
                return LicenceStatus.Ok;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return LicenceStatus.SystemFailure;
            }
        }

        /// <summary>
        /// Reuses the extra data already held, so re-activating does not lose it.
        /// </summary>
        public LicenceStatus ActivateWithStoredData(string countryCode, string newProductCode)
        {
            return Activate(countryCode, newProductCode, extraData);
        }

        public LicenceStatus ActivateWithCountryCode(string newProductCode)
        {
            return ActivateWithStoredData("PT", newProductCode);
        }

        /// <summary>
        /// Null is stored as an empty string; storage is written only when the value changes. Works
        /// without Initialize.
        /// </summary>
        public LicenceStatus SetExtraData(string data)
        {
            if (data == null)
            {
                data = string.Empty;
            }
            if (extraData != data)
            {
                extraData = data;
                if (!SaveData())
                {
                    return LicenceStatus.DatabaseError;
                }
            }
            return LicenceStatus.Ok;
        }

        /// <summary>
        /// Only the licence key is persisted; the serial number is used for validation alone. With
        /// ignoreExpiration an expired key is still stored.
        /// </summary>
        public LicenceStatus RegisterLicenceKey(string serialNumber, string newLicenceKey, bool ignoreExpiration)
        {
            try
            {
                if (!initialized)
                {
                    return LicenceStatus.NoLicence;
                }
                if (core.Definition.IsSubscriptionMode())
                {
                    // The out parameters overwrite expirationDate and licenceLevel even when the
                    // method then returns LicenceTested.
                    if (!core.ValidateSubscriptionKey(serialNumber, newLicenceKey, out expirationDate, out licenceLevel))
                    {
                        return LicenceStatus.InvalidSerialNumber;
                    }
                    // One day of grace: expired only when expirationDate plus one day is earlier
                    // than systemDate, so a systemDate exactly one day after expiration still
                    // passes.
                    if (expirationDate.AddDays(1.0) < systemDate && !ignoreExpiration)
                    {
                        return LicenceStatus.LicenceTested;
                    }
                }
                else
                {
                    if (!core.ValidateSerial(serialNumber, newLicenceKey))
                    {
                        return LicenceStatus.InvalidSerialNumber;
                    }
                    // Outside subscription mode, expiry matters only for a forced expiration date.
                    if (forcedExpiration && expirationDate.AddDays(1.0) < systemDate && !ignoreExpiration)
                    {
                        return LicenceStatus.LicenceTested;
                    }
                }
                licenceKey = newLicenceKey;
                if (!SaveData())
                {
                    return LicenceStatus.DatabaseError;
                }
                return LicenceStatus.Ok;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return LicenceStatus.SystemFailure;
            }
        }

        /// <summary>
        /// The code depends on productCode and installId, so activating with new codes or
        /// uninstalling changes it. A licence type other than the two handled throws and is
        /// reported as SystemFailure.
        /// </summary>
        public LicenceStatus GenerateLicenceCode(out string licenceCode)
        {
            licenceCode = string.Empty;
            try
            {
                if (!initialized)
                {
                    return LicenceStatus.NoLicence;
                }
                if (!core.IsValidProductCode(productCode))
                {
                    return LicenceStatus.InvalidLicence;
                }
                switch (core.Definition.LicenceType())
                {
                    case 3:
                        licenceCode = core.GenerateSubscriptionLicenceCode(productCode, installId, systemDate, subscription, instanceName);
                        break;
                    case 2:
                        licenceCode = core.GenerateLicenceCode(productCode, installId);
                        break;
                    default:
                        throw new Exception("Internal Error: LocObj.GenerateLicenceCode");
                }
                return LicenceStatus.Ok;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return LicenceStatus.SystemFailure;
            }
        }

        /// <summary>
        /// An expired licence (LicenceTested) can still be uninstalled. The uninstall code is
        /// produced before ClearData because ClearData replaces installId, which the code depends
        /// on.
        /// </summary>
        public LicenceStatus Uninstall(out string uninstallCode)
        {
            uninstallCode = string.Empty;
            try
            {
                LicenceStatus licResult = CheckLicence();
                if (licResult != LicenceStatus.Ok && licResult != LicenceStatus.LicenceTested)
                {
                    return licResult;
                }
                string text = core.GenerateUninstallCode(productCode, installId, subscription, instanceName);
                if (!ClearData())
                {
                    return LicenceStatus.DatabaseError;
                }
                expirationDate = LicenceCore.MinimumDate;
                licenceLevel = 0;
                uninstallCode = text;
                return LicenceStatus.Ok;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return LicenceStatus.SystemFailure;
            }
        }

        /// <summary>
        /// Checks in order: initialized, product code, key present, key validity, then expiry with
        /// one day of grace. In subscription mode the validator also refreshes expirationDate and
        /// licenceLevel.
        /// </summary>
        public LicenceStatus CheckLicence()
        {
            try
            {
                if (!initialized)
                {
                    return LicenceStatus.NoLicence;
                }
                if (!core.IsValidProductCode(productCode))
                {
                    return LicenceStatus.InvalidLicence;
                }
                if (licenceKey == string.Empty)
                {
                    return LicenceStatus.InvalidSerialNumber;
                }
                if (!core.Definition.IsSubscriptionMode())
                {
                    if (!core.ValidateLicenceKey(productCode, installId, licenceKey))
                    {
                        return LicenceStatus.InvalidLicenceKey;
                    }
                    if (expirationDate.AddDays(1.0) < systemDate)
                    {
                        return LicenceStatus.LicenceTested;
                    }
                }
                else
                {
                    if (!core.ValidateSubscriptionLicenceKey(productCode, installId, subscription, instanceName, licenceKey, out expirationDate, out licenceLevel))
                    {
                        return LicenceStatus.InvalidLicenceKey;
                    }
                    if (expirationDate.AddDays(1.0) < systemDate)
                    {
                        return LicenceStatus.LicenceTested;
                    }
                }
                // Data loaded from an older layout is rewritten in the current one; a failed save
                // does not change the result.
                if (dataVersion < 3.7)
                {
                    SaveData();
                }
                return LicenceStatus.Ok;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return LicenceStatus.SystemFailure;
            }
        }

        /// <summary>
        /// Zero until a subscription key is validated; reset to zero on uninstall.
        /// </summary>
        public ushort LicenceLevel()
        {
            return licenceLevel;
        }

        public DateTime SystemDate()
        {
            return systemDate;
        }

        /// <summary>
        /// A held subscription's product code takes precedence over the stored one.
        /// </summary>
        public string ProductCode()
        {
            return (subscription == null) ? productCode : subscription.ProductCode();
        }

        /// <summary>
        /// A held subscription's region code takes precedence over the stored one.
        /// </summary>
        public string RegionCode()
        {
            return (subscription == null) ? regionCode : subscription.RegionCode();
        }

        public string ExtraData()
        {
            return extraData;
        }

        public DateTime ExpirationDate()
        {
            return expirationDate;
        }

        public string ProductName()
        {
            return core.Definition.ProductName();
        }

        /// <summary>
        /// False both when no subscription is held and when a kept Perpetual subscription is
        /// invalid.
        /// </summary>
        public bool IsSubscriptionValid()
        {
            return subscription != null && subscription.IsValid();
        }

        public bool HasSubscriptionData()
        {
            return core.Definition.HasSubscriptionData();
        }

        public bool HasSubscription()
        {
            return subscription != null;
        }
    }
}
