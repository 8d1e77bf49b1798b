using System;
using System.Net.Sockets;
using System.Web;
using LIC3.DongleManager;
using MelnoLia.Log;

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
            return 0;
        }

        #endregion

        #region private_methods

        private bool clear()
        {
            return true;
        }

        private bool save()
        {
            return true;
        }

        private bool load()
        {
            return true;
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
            
      
        }

        private void uninstallThreadExeMethod(object unistallMethod)
        {
         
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
        {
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
        {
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
        {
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
            return Result.ExpiredSubscription;
        }

        /// <summary>
        /// Upgrade from SPS5 to SPS6, calls a method from the Qualanex dll
        /// </summary>
        /// <param name="oldSerialNumberV5"></param>
        /// <param name="newSerialNumberV6"></param>
        /// <returns></returns>
        public QualanexDongleUpgradeResult UpgradeSPS5toSPS6(string oldSerialNumberV5, string newSerialNumberV6)
        {
            return null;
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
            return Result.ExpiredSubscription ;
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
            return Result.ExpiredSubscription;
        }

        /// <summary>
        /// Вводит данные о серийном номере без кода дилера и дополнительной информации.
        /// </summary>
        /// <param name="newSerialNumber"></param>
        /// <returns></returns>
        public Result EnterSerialNumber(string newSerialNumber)
        {
            return Result.ExpiredSubscription;
        }
     

        /// <summary>
        /// Вводит данные о дополнительной информации в лицензию.
        /// </summary>
        /// <param name="newAdditionalInfo"></param>
        /// <returns></returns>
        public Result EnterAdditionalInfo(string newAdditionalInfo)
        {
            return Result.ExpiredSubscription;
        }


        /// <summary>
        /// Вводит код активации, полученный либо через интернет-сервис, либо от дилера.
        /// </summary>
        /// <param name="licenceCode"></param>
        /// <param name="newActCode"></param>
        /// <returns></returns>
        public Result EnterActivationCode(string licenceCode, string newActCode, bool suppressSubscriptionValidation)
        {
            return Result.ExpiredSubscription;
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
            return Result.ExpiredSubscription;
        }

        /// <summary>
        /// Performs a verification on the licence in a asynchronous mode
        /// </summary>
        /// <param name="retMethod"></param>
        public void LicenceVerificationAsync(AsyncResult retMethod)
        {
           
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
            return Result.ExpiredSubscription;
        }
        
        /// <summary>
        /// Деактивирует лицензию асинхронно.
        /// </summary>
        /// <param name="retMethod"></param>
        public void UninstallLicenceAsync(UninstallAsyncResult retMethod)
        {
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
                return null;
            }
        }

        /// <summary>
        /// Возвращает код дилера
        /// </summary>
        public string DealerCode
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Возвращает дополнительную информацию
        /// </summary>
        public string AdditionalInfo
        {
            get
            {
                return null;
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
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Возвращает флаги, разрешенных опций
        /// </summary>
        public ushort SubscriptedFeatures
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Возвращает дату выпуска ПО.
        /// </summary>
        public DateTime SoftwareReleaseDate
        {
            get
            {
                return DateTime.MinValue;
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
                return true;
            }
        }

        /// <summary>
        /// Возвращает режим работы ключа: true - да, false - нет
        /// если dongle не подключен - исключение
        /// </summary>
        public bool IsDongleKeyConnected()
        {
            return true;
        }

        /// <summary>
        /// Возвращает режим работы ключа: true - да, false - нет
        /// если dongle не подключен - исключение
        /// </summary>
        public bool IsDongleKeyAllowed
        {
            get
            {

                return true;
            }
        }

        /// <summary>
        /// Prefix on the dongle key, for more than one program
        /// </summary>
        public string ProgramPrefix
        {
            get
            {
               
                return null;
            }
        }
        #endregion
    }
}
