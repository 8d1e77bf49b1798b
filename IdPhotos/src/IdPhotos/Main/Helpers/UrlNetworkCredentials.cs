using System;
using System.Net;

namespace IdPhotos.Main.Helpers
{
    public static class UrlNetworkCredentials
    {
        /// <summary>
        /// A user name and password written in the address (http://user:password@host/) become the client's credentials.
        /// </summary>
        public static void SetCredentials(WebClient client, string url)
        {
            Uri uri;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri) && !string.IsNullOrEmpty(uri.UserInfo))
            {
                string[] parts = uri.UserInfo.Split(new[] { ':' }, 2);
                client.Credentials = new NetworkCredential(Uri.UnescapeDataString(parts[0]), parts.Length > 1 ? Uri.UnescapeDataString(parts[1]) : "");
            }
        }
    }
}
