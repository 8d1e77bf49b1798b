using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using IdPhotos.GermanEPassfoto;

namespace IdPhotos
{
    public static class ApiTypes
    {
        /// <summary>
        /// The document service's server: staging for tests (development mode), production.
        /// </summary>
        public enum SecureUrlType { staging, production }
    }
}

namespace IdPhotos.Common
{
    /// <summary>
    /// Logs the user in at the German ePassfoto service from the main window's button.
    /// </summary>
    public static class Authentication
    {
        public static Task<bool> UIManagerStart(PhotoChildForm photoForm)
        {
            return UIManagerStartTest(ApiTypes.SecureUrlType.production, photoForm);
        }

        /// <summary>
        /// Opens a session and logs in; a failure is shown and gives false.
        /// </summary>
        public static async Task<bool> UIManagerStartTest(ApiTypes.SecureUrlType urlType, PhotoChildForm photoForm)
        {
            EPassSessionClient client = new EPassSessionClient();
            try {
                EPassSessionOpenResponse session = await client.OpenSessionAsync(new EPassSessionOpenRequest {
                    LanguageCode = MelnoLia.LngProvider.LoadedCultureCode,
                    DevMode = urlType == ApiTypes.SecureUrlType.staging,
                    // the settings' EPhotos page: warn when the credits fall to this number
                    CreditsWarningLimit = GlobalsConfig.deEPassfotoLowLevel ? GlobalsConfig.deEPassfotoLowLevelValue : 0
                });
                await client.LoginSessionAsync(session.SessionId);
                return true;
            } catch (Exception x) {
                MessageBox.Show(x.Message);
                return false;
            }
        }
    }
}
