using IdPhotos.HelperClasses;
using System.Windows.Forms;
using IdPhotos.Documents;
using System.Runtime.CompilerServices;

namespace IdPhotos.HelperClasses
{
    static class WebGoService
    {

        /// <summary>
        /// Returns null, so code that appends the token must handle a missing value.
        /// </summary>
        static private string UserToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Accepts either a link reference name or a full URL.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Open(string linkRefNameOrURL)
        {

        }

        /// <summary>
        /// Same as the one-argument Open, with extra parameters passed along.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Open(string linkRefNameOrURL, string extraParams)
        {

        }

        /// <summary>
        /// displayLink is optional and defaults to null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void OpenWebBrowser(string url, string displayLink = null)
        {
        }

        /// <summary>
        /// Takes the recipient, subject and body of an e-mail.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Mail(string recipient, string subject, string body)
        {
        }
    }
}
