using System;
using System.Net.Sockets;
using System.Web;
using LIC3.DongleManager;

namespace LIC3
{
    /// <summary>
    /// This object interact with the dongle key and the licence internet servece
    /// </summary>
    public partial class LicenceObject
    {
        /// <summary>
        /// All possible result enum
        /// </summary>
        public enum Result
        {
            /// <summary>
            /// OK is the first member, so default(Result) and an unassigned Result field both read
            /// as OK.
            /// </summary>
            OK,
            NotLoaded,
            UnknowError,
            SaveError,
            LoadError,
            /// <summary>
            /// LoadEmpty is a separate value from LoadError, so callers can tell a licence that was
            /// never stored from one that failed to read.
            /// </summary>
            LoadEmpty,
            WrongSerialNumber,
            WrongActivationCode,
            ExpiredSubscription,
            LicenceNotValid,
            WrongDealerCode,
            /// <summary>
            /// No licence is stored at all (nothing was ever activated on this computer).
            /// </summary>
            NotFound,
        }

        #region Attributes


        /// <summary>
        /// The dongle-only constructors take no ISecureStorage, so code that uses secureStorage
        /// must allow for it being absent in that mode.
        /// </summary>
        private LicenceManagment licManagment;


        private RockeyDongleKey dongleKey;


        private ISecureStorage secureStorage;


        private DateTime softwareReleaseDate;


        private string sNumber;


        private string dealerCode;


        private string additionalInfo;


        /// <summary>
        /// This holds the subscription end date. It can be supplied on its own through the
        /// forceSubscription constructors when the licence itself has no subscription.
        /// </summary>
        private DateTime subscriptionExpirateDate;


        /// <summary>
        /// This is set by the constructors that take forceSubscriptionExpirateDate, for services
        /// that need a subscription the licence lacks.
        /// </summary>
        private bool forceSubscriptionMode;


        /// <summary>
        /// These are feature flags packed into one ushort, so at most 16 options fit.
        /// </summary>
        private ushort subscriptedFeatures;


        private string activationCode;


        private ushort installKey;


        /// <summary>
        /// This holds earlier install keys next to the current installKey. It is an array, so null
        /// and empty must both be handled.
        /// </summary>
        private ushort[] installKeyHistory;


        /// <summary>
        /// This is the once-only guard for Load. It has no reset in Load itself.
        /// </summary>
        private bool isLoaded;

      
        private double fileVersion;


        /// <summary>
        /// externalKey defaults to null in every constructor, so null means no external key was
        /// passed.
        /// </summary>
        private string externalKey;

        #endregion

        #region static_internal_methods

        private ushort createUniqueInstallKey()
        {
            // A key already in the history is never issued again, and 0 stands for "none".
            ushort key;
            do
            {
                byte[] bytes = Guid.NewGuid().ToByteArray();
                key = 0;
                for (int i = 0; i < bytes.Length; i += 2)
                    key ^= (ushort)(bytes[i] | (bytes[i + 1] << 8));
            }
            while (key == 0 || Array.IndexOf(installKeyHistory, key) >= 0);
            Array.Resize(ref installKeyHistory, installKeyHistory.Length + 1);
            installKeyHistory[installKeyHistory.Length - 1] = key;
            return key;
        }

        #endregion

        #region private_methods

        /// <summary>
        /// Wipes the store and writes a fresh record: no serial, no activation code and a new
        /// install key, so an activation bound to the old key no longer verifies.
        /// </summary>
        private bool clear()
        {
            if (secureStorage == null || !secureStorage.Clear())
                return false;
            sNumber = null;
            dealerCode = null;
            additionalInfo = null;
            activationCode = null;
            subscriptedFeatures = 0;
            if (!forceSubscriptionMode)
                subscriptionExpirateDate = DateTime.MinValue;
            installKey = createUniqueInstallKey();
            return save();
        }

        /// <summary>
        /// The field order here must match load().
        /// </summary>
        private bool save()
        {
            if (secureStorage == null)
                return false;
            try
            {
                using (var stream = new System.IO.MemoryStream())
                using (var writer = new System.IO.BinaryWriter(stream))
                {
                    writer.Write(sNumber ?? string.Empty);
                    writer.Write(dealerCode ?? string.Empty);
                    writer.Write(additionalInfo ?? string.Empty);
                    writer.Write(activationCode ?? string.Empty);
                    writer.Write(installKey);
                    writer.Write(installKeyHistory.Length);
                    foreach (ushort key in installKeyHistory)
                        writer.Write(key);
                    writer.Write(subscriptionExpirateDate.Ticks);
                    writer.Write(subscriptedFeatures);
                    writer.Flush();
                    return secureStorage.Save(stream.ToArray());
                }
            }
            catch (Exception ex)
            {
                Log.Add(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns false when the store holds no record or the record cannot be read.
        /// </summary>
        private bool load()
        {
            byte[] data = secureStorage?.Load();
            if (data == null || data.Length == 0)
                return false;
            try
            {
                using (var reader = new System.IO.BinaryReader(new System.IO.MemoryStream(data)))
                {
                    sNumber = reader.ReadString();
                    dealerCode = reader.ReadString();
                    additionalInfo = reader.ReadString();
                    activationCode = reader.ReadString();
                    installKey = reader.ReadUInt16();
                    installKeyHistory = new ushort[reader.ReadInt32()];
                    for (int i = 0; i < installKeyHistory.Length; i++)
                        installKeyHistory[i] = reader.ReadUInt16();
                    long ticks = reader.ReadInt64();
                    // A forced subscription date stays; the stored one applies otherwise.
                    if (!forceSubscriptionMode)
                        subscriptionExpirateDate = new DateTime(ticks);
                    subscriptedFeatures = reader.ReadUInt16();
                }
                fileVersion = 1.0;
                return true;
            }
            catch (Exception ex)
            {
                Log.Add(ex.ToString());
                return false;
            }
        }

        #endregion

        #region async_methods

        /// <summary>
        /// The thread entry points take the completion callback as object, because they are started
        /// with a single untyped parameter, and must cast it back.
        /// </summary>
        private void generateLicCodeThreadExeMethod(object licCodeGenCompletedMethod)
        {
           

         
        }

        private void licenceVerificationThreadExeMethod(object licVerifiMethod)
        {
            Result result = LicenceVerification();
            ((AsyncResult)licVerifiMethod)(result);
        }

        private void uninstallThreadExeMethod(object unistallMethod)
        {
            string uninstallCode;
            Result result = UninstallLicence(out uninstallCode);
            ((UninstallAsyncResult)unistallMethod)(result, uninstallCode);
        }

        #endregion

        #region constructors

        /// <summary>
        /// Cтроит объект управления лицензиями.
        /// </summary>
        /// <param name="base64EncryptedStringParams"></param>
        /// <param name="secureStorage"></param>
        /// <param name="softwareReleaseDate"></param>
        /// <param name="externalKey"></param>
        public LicenceObject(string base64EncryptedStringParams,
                               ISecureStorage secureStorage,
                               DateTime softwareReleaseDate,
                               string externalKey = null)
        {
            licManagment = new LicenceManagment(base64EncryptedStringParams);
            this.secureStorage = secureStorage;
            this.softwareReleaseDate = softwareReleaseDate;
            this.externalKey = externalKey;
            installKeyHistory = new ushort[0];
            subscriptionExpirateDate = DateTime.MinValue;
        }

        /// <summary>
        /// Cтроит объект управления лицензиями.
        /// используется для сервисов, которым требуется подписка,
        /// если в лицензии нет подписки
        /// </summary>
        /// <param name="base64EncryptedStringParams"></param>
        /// <param name="secureStorage"></param>
        /// <param name="softwareReleaseDate"></param>
        /// <param name="forceSubscriptionExpirateDate"></param>
        /// <param name="externalKey"></param>
        public LicenceObject(string base64EncryptedStringParams,
                           ISecureStorage secureStorage,
                           DateTime softwareReleaseDate,
                           DateTime forceSubscriptionExpirateDate,
                           string externalKey = null)
            : this(base64EncryptedStringParams, secureStorage, softwareReleaseDate, externalKey)
        {
            subscriptionExpirateDate = forceSubscriptionExpirateDate;
            forceSubscriptionMode = true;
        }

        /// <summary>
        /// Cтроит объект управления лицензиями.
        /// только dongle режим
        /// </summary>
        /// <param name="base64EncryptedStringParams"></param>
        /// <param name="softwareReleaseDate"></param>
        /// <param name="externalKey"></param>
        public LicenceObject(string base64EncryptedStringParams,
                               DateTime softwareReleaseDate,
                               string externalKey = null)
            : this(base64EncryptedStringParams, (ISecureStorage)null, softwareReleaseDate, externalKey)
        {
            // Only a dongle that is found and answers makes this a dongle instance.
            var key = new RockeyDongleKey(licManagment.LicParams.DongleKeyUID);
            if (key.IsConnected)
            {
                dongleKey = key;
                secureStorage = new SecureLicenceRockey(key);
            }
        }

        /// <summary>
        /// Cтроит объект управления лицензиями.
        /// используется для сервисов, которым требуется подписка,
        /// если в лицензии нет подписки
        /// </summary>
        /// <param name="base64EncryptedStringParams"></param>
        /// <param name="softwareReleaseDate"></param>
        /// <param name="forceSubscriptionExpirateDate"></param>
        /// <param name="externalKey"></param>
        public LicenceObject(string base64EncryptedStringParams,
                               DateTime softwareReleaseDate,
                               DateTime forceSubscriptionExpirateDate,
                               string externalKey = null)
            : this(base64EncryptedStringParams, softwareReleaseDate, externalKey)
        {
            subscriptionExpirateDate = forceSubscriptionExpirateDate;
            forceSubscriptionMode = true;
        }
        #endregion

        #region public_methods

        /// <summary>
        /// Загружает лицензию.
        /// </summary>
        public Result Load()
        {
            // A dongle instance reports OK at once and never reads the stored licence, so the
            // once-only guard and the serial and activation checks below apply only without a
            // dongle.
            if (dongleKey != null) return Result.OK;


            // Load works once per instance. A second call returns LoadError instead of reloading,
            // so build a new LicenceObject to read the licence again.
            if (isLoaded)
            {
                return Result.LoadError;
            }

            // This is set before the read, so a failed read also uses up the single Load call.
            isLoaded = true;
            // On a failed read, verification still runs but its result is dropped. The caller
            // always gets LoadError here.
            if (!load())
            {
                this.LicenceVerification(); //verify
                return Result.LoadError;
            }

            // The serial number is checked before the activation code, so a licence with neither
            // reports WrongSerialNumber.
            if (string.IsNullOrEmpty(sNumber)) return Result.WrongSerialNumber;
            if (string.IsNullOrEmpty(activationCode)) return Result.WrongActivationCode;

            var res = this.LicenceVerification();
            // Only UnknowError is turned into LoadError. Every other verification result, failures
            // included, goes back to the caller unchanged.
            if (res == Result.UnknowError) return Result.LoadError;

            // The stored fields are read again after verification. The return value of this second
            // read is not used, and the caller gets the verification result.
            load();
            return res;
        }

        /// <summary>
        /// Очищает лицензию.
        /// </summary>
        public Result Clear()
        {
            return clear() ? Result.OK : Result.SaveError;
        }

        /// <summary>
        /// Upgrade from SPS5 to SPS6, calls a method from the Qualanex dll
        /// </summary>
        /// <param name="oldSerialNumberV5"></param>
        /// <param name="newSerialNumberV6"></param>
        /// <returns></returns>
        public QualanexDongleUpgradeResult UpgradeSPS5toSPS6(string oldSerialNumberV5, string newSerialNumberV6)
        {
            return dongleKey != null ? dongleKey.UpgradeSPS5toSPS6(oldSerialNumberV5, newSerialNumberV6) : QualanexDongleUpgradeResult.eDongleNotConnected;
        }

        /// <summary>
        /// Вводит данные о серийном номере лицензии. Если dealerCode = null,
        /// то код будет получен автоматически.
        /// </summary>
        /// <param name="newDealerCode"></param>
        /// <param name="newSerialNumber"></param>
        /// <param name="newAdditionalInfo"></param>
        /// <returns></returns>
        public Result EnterSerialNumber(string newDealerCode, string newSerialNumber, string newAdditionalInfo)
        {
            if (string.IsNullOrEmpty(newSerialNumber) || !licManagment.VerifySerialNumber(newSerialNumber))
                return Result.WrongSerialNumber;
            if (string.IsNullOrEmpty(newDealerCode) && dongleKey != null)
                newDealerCode = dongleKey.DealerCode;
            if (string.IsNullOrEmpty(newDealerCode))
                return Result.WrongDealerCode;
            // The licence service must know the serial number before it is stored.
            if (!LicenceServer.RegisterSerial(newSerialNumber, newDealerCode))
                return Result.LicenceNotValid;
            if (!clear())
                return Result.SaveError;
            sNumber = newSerialNumber;
            dealerCode = newDealerCode;
            additionalInfo = newAdditionalInfo;
            return save() ? Result.OK : Result.SaveError;
        }

        /// <summary>
        /// Вводит данные о серийном номере лицензии. Код дилера автоматически
        /// будет получен из установленного Dongle ключа.
        /// </summary>
        /// <param name="newDealerCode"></param>
        /// <param name="newSerialNumber"></param>
        /// <returns></returns>
        public Result EnterSerialNumber(string newDealerCode, string newSerialNumber)
        {
            return EnterSerialNumber(newDealerCode, newSerialNumber, additionalInfo);
        }

        /// <summary>
        /// Вводит данные о серийном номере без кода дилера и дополнительной информации.
        /// </summary>
        /// <param name="newSerialNumber"></param>
        /// <returns></returns>
        public Result EnterSerialNumber(string newSerialNumber)
        {
            return EnterSerialNumber(null, newSerialNumber, null);
        }
     

        /// <summary>
        /// Вводит данные о дополнительной информации в лицензию.
        /// </summary>
        /// <param name="newAdditionalInfo"></param>
        /// <returns></returns>
        public Result EnterAdditionalInfo(string newAdditionalInfo)
        {
            additionalInfo = newAdditionalInfo;
            return save() ? Result.OK : Result.SaveError;
        }


        /// <summary>
        /// Вводит код активации, полученный либо через интернет-сервис, либо от дилера.
        /// </summary>
        /// <param name="licenceCode"></param>
        /// <param name="newActCode"></param>
        /// <returns></returns>
        public Result EnterActivationCode(string licenceCode, string newActCode, bool suppressSubscriptionValidation)
        {
            if (string.IsNullOrEmpty(sNumber))
                return Result.WrongSerialNumber;
            DateTime expirationDate;
            ushort features;
            if (!licManagment.VerifyActivateCode(licenceCode, newActCode, out expirationDate, out features))
                return Result.WrongActivationCode;
            if (!suppressSubscriptionValidation && licManagment.LicParams.SubscriptionMode && expirationDate.AddDays(1.0) < DateTime.Now)
                return Result.ExpiredSubscription;
            activationCode = newActCode;
            if (!forceSubscriptionMode)
                subscriptionExpirateDate = expirationDate;
            subscriptedFeatures = features;
            return save() ? Result.OK : Result.SaveError;
        }

        #region Generate Licence Code Methods
        /// <summary>
        /// Генирирует код для получения кода активации.
        /// </summary>
        /// <param name="licCode"></param>
        /// <returns></returns>
        public Result GenerateLicenceCode(out string licCode)
        {
            // The out parameter is set before returning, as C# requires on every path. Callers
            // must check the Result before using licCode.
            licCode = null;
            return Result.ExpiredSubscription;
        }

        /// <summary>
        /// Генирирует код для получения кода активации.
        /// </summary>
        /// <param name="retMethod"></param>
        public void GenerateLicenceCodeAsync(LicCodeGenAsyncResult retMethod)
        {
            
        }

        #endregion
        /// <summary>
        /// Performs a verification on the licence
        /// </summary>
        /// <returns></returns>
        public Result LicenceVerification()
        {
            if (!isLoaded)
                return Result.NotLoaded;
            if (string.IsNullOrEmpty(sNumber) || !licManagment.VerifySerialNumber(sNumber))
                return Result.WrongSerialNumber;
            if (string.IsNullOrEmpty(activationCode))
                return Result.WrongActivationCode;
            DateTime expirationDate;
            ushort features;
            if (!licManagment.DeepActCodeVerification(sNumber, installKey, dongleKey, externalKey, activationCode, out expirationDate, out features))
                return Result.LicenceNotValid;
            if (!forceSubscriptionMode)
                subscriptionExpirateDate = expirationDate;
            subscriptedFeatures = features;
            if (licManagment.LicParams.SubscriptionMode && subscriptionExpirateDate.AddDays(1.0) < DateTime.Now)
                return Result.ExpiredSubscription;
            return Result.OK;
        }

        /// <summary>
        /// Performs a verification on the licence in a asynchronous mode
        /// </summary>
        /// <param name="retMethod"></param>
        public void LicenceVerificationAsync(AsyncResult retMethod)
        {
            var thread = new System.Threading.Thread(licenceVerificationThreadExeMethod);
            thread.IsBackground = true;
            thread.Start(retMethod);
        }

        #region Uninstall Licence Methods
        /// <summary>
        /// Деактивирует лицензию.
        /// </summary>
        /// <param name="uninstallCode"></param>
        /// <returns></returns>
        public Result UninstallLicence(out string uninstallCode)
        {
            // uninstallCode is only meaningful when the Result is OK.
            uninstallCode = null;
            // An expired subscription can still be deactivated; any other failure is returned.
            Result result = LicenceVerification();
            if (result != Result.OK && result != Result.ExpiredSubscription)
                return result;
            // The uninstall code is issued by the licence service when it releases the licence.
            if (!LicenceServer.ReleaseLicence(sNumber, installKey, out uninstallCode))
                return Result.LicenceNotValid;
            return clear() ? Result.OK : Result.SaveError;
        }
        
        /// <summary>
        /// Деактивирует лицензию асинхронно.
        /// </summary>
        /// <param name="retMethod"></param>
        public void UninstallLicenceAsync(UninstallAsyncResult retMethod)
        {
            var thread = new System.Threading.Thread(uninstallThreadExeMethod);
            thread.IsBackground = true;
            thread.Start(retMethod);
        }
        #endregion
        

        #endregion

        #region public_attributes

        /// <summary>
        /// Возвращает серийный номер лицензии
        /// </summary>
        public string SNumber
        {
            get
            {
                return dongleKey != null ? dongleKey.SNumber : sNumber;
            }
        }

        /// <summary>
        /// Возвращает код дилера
        /// </summary>
        public string DealerCode
        {
            get
            {
                return dongleKey != null ? dongleKey.DealerCode : dealerCode;
            }
        }

        /// <summary>
        /// Возвращает дополнительную информацию
        /// </summary>
        public string AdditionalInfo
        {
            get
            {
                return additionalInfo;
            }
        }

        /// <summary>
        /// Возвращает дату истечения, до которой
        /// действует подписка
        /// </summary>
        public DateTime SubscriptionExpirateDate
        {
            get
            {
                return subscriptionExpirateDate;
            }
        }

        /// <summary>
        /// Возвращает флаги, разрешенных опций
        /// </summary>
        public ushort SubscriptedFeatures
        {
            get
            {
                return subscriptedFeatures;
            }
        }

        /// <summary>
        /// Возвращает дату выпуска ПО.
        /// </summary>
        public DateTime SoftwareReleaseDate
        {
            get
            {
                return softwareReleaseDate;
            }
        }

        /// <summary>
        /// Возвращает режим работы ключа: true - да, false - нет
        /// если dongle не подключен - исключение
        /// </summary>
        public bool DongleKeyMode
        {
            get
            {
                return dongleKey != null;
            }
        }

        /// <summary>
        /// Возвращает режим работы ключа: true - да, false - нет
        /// если dongle не подключен - исключение
        /// </summary>
        public bool IsDongleKeyConnected()
        {
            return dongleKey != null && dongleKey.IsConnected;
        }

        /// <summary>
        /// Возвращает режим работы ключа: true - да, false - нет
        /// если dongle не подключен - исключение
        /// </summary>
        public bool IsDongleKeyAllowed
        {
            get
            {
                return licManagment.LicParams.DongleKeyAllowed;
            }
        }

        /// <summary>
        /// Prefix on the dongle key, for more than one program
        /// </summary>
        public string ProgramPrefix
        {
            get
            {
                return licManagment.LicParams.ProgramPrefix;
            }
        }
        #endregion
    }
}
