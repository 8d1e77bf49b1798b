using System;
using System.IO;
using System.Threading.Tasks;

namespace IdPhotos.GermanEPassfoto
{
    /// <summary>
    /// The send window's session steps over EPassSession: the open, logged-in session stands for
    /// the user, its id for the user's access token.
    /// </summary>
    public static class EPassUtil
    {
        public static string EPassAccessToken { get; set; }

        /// <summary>The folder the upload helper takes the prepared photo (jobfile.jpg) from.</summary>
        public static string EPassJobFolder => Path.Combine(Path.GetTempPath(), "EPassfotoJob");

        /// <summary>The session's page; after the hash, what the page's upload helper needs.</summary>
        public static string EPassBackEndApiHashUrl => EPassSessionClient.EPassfotoUrl + "/" + EPassAccessToken + "/view#account="
            + Uri.EscapeDataString(EPassSessionClient.EPassfotoPublicKey) + "&job=" + Uri.EscapeDataString(EPassJobFolder);

        public static class EPassBackEndAPI
        {
            /// <summary>A closed session has finished.</summary>
            public static async Task<EPassFetchDataResponse> GetStatusAsync(EPassFetchDataRequest request)
            {
                try
                {
                    await new EPassSessionClient().KeepAliveAsync(Guid.Parse(request.Token));
                    return new EPassFetchDataResponse { Finished = false };
                }
                catch (EPassSessionException ex) when (ex.ErrorType == EPassSessionError.SessionClosed)
                {
                    return new EPassFetchDataResponse { Finished = true };
                }
            }
        }

        public static bool EPassTryEnsureUserLoggedIn()
        {
            try
            {
                Task.Run(async () =>
                {
                    await EPassSession.OpenSession();
                    await EPassSession.LoginAsync();
                }).Wait();
                EPassAccessToken = EPassSession.Data.SessionId.ToString();
                return true;
            }
            catch (AggregateException ex)
            {
                Message.Error(ex.InnerException.Message);
                return false;
            }
        }

        public static bool EPassTryRebindUserToken()
        {
            return EPassAccessToken != null || EPassTryEnsureUserLoggedIn();
        }

        public static bool EPassTryForceLogoutUser()
        {
            EPassCancelCurrentOpenSession();
            return EPassTryEnsureUserLoggedIn();
        }

        public static void EPassCancelCurrentOpenSession()
        {
            try
            {
                Task.Run(() => EPassSession.CloseSessionAsync()).Wait();
            }
            catch (AggregateException)
            {
                // a session that is gone needs no closing
            }
            EPassAccessToken = null;
        }
    }
}
