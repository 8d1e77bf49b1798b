using System.Net;
using IdPhotos.Properties;

namespace IdPhotos
{
    /// <summary>The login window as the French ePhoto send window opens it: the account's sign-in it was given.</summary>
    public partial class CalteLixLoginForm
    {
        public CalteLixLoginForm(CookieContainer cookieContainer)
            : this(Settings.Default.ePhoto_Provider)
        {
        }

        public string Username
        {
            get { return LoginTextBox_lngi.Text; }
        }

        public string Password
        {
            get { return PasswordTextBox_lngi.Text; }
        }
    }
}
