// Stands in for the WebView2 browser control (Microsoft.Web.WebView2: WinForms.WebView2, Core.CoreWebView2 and the
// event arguments the program uses), which needs the Edge runtime of Windows, and for the ePassfoto session page it
// shows with that page's upload helper: navigating to a session page (<service>/<session>/view#account=<id>&job=<folder>)
// uploads <folder>/jobfile.jpg to the session (<service>/<session>/upload, header X-AccountId) and posts the page's
// message, {"error":false,"uploadResult":0,"messageIdx":0}, or on a refusal error true with the HTTP status as result.
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.Core
{
    public enum CoreWebView2ServerCertificateErrorAction { AlwaysAllow, Cancel, Default }

    public class CoreWebView2ServerCertificateErrorDetectedEventArgs : EventArgs
    {
        public CoreWebView2ServerCertificateErrorAction Action { get; set; }
    }

    public class CoreWebView2WebMessageReceivedEventArgs : EventArgs
    {
        internal CoreWebView2WebMessageReceivedEventArgs(string json) { WebMessageAsJson = json; }
        public string WebMessageAsJson { get; }
    }

    public class CoreWebView2
    {
        public event EventHandler<CoreWebView2ServerCertificateErrorDetectedEventArgs> ServerCertificateErrorDetected;
        public event EventHandler<CoreWebView2WebMessageReceivedEventArgs> WebMessageReceived;

        internal void PostWebMessage(string json)
        {
            WebMessageReceived?.Invoke(this, new CoreWebView2WebMessageReceivedEventArgs(json));
        }

        /// <summary>What the session page and its upload helper do; returns the page's message.</summary>
        internal static async Task<string> RunPage(Uri page)
        {
            var args = page.Fragment.TrimStart('#').Split('&').Select(p => p.Split('=')).Where(p => p.Length == 2)
                .ToDictionary(p => p[0], p => Uri.UnescapeDataString(p[1]));
            string session = page.GetLeftPart(UriPartial.Path);
            session = session.Substring(0, session.LastIndexOf('/'));
            using (var client = new HttpClient())
            using (var form = new MultipartFormDataContent())
            {
                string job;
                args.TryGetValue("job", out job);
                form.Add(new ByteArrayContent(File.ReadAllBytes(Path.Combine(job ?? "", "jobfile.jpg"))), "jobfile.jpg", "jobfile.jpg");
                var request = new HttpRequestMessage(HttpMethod.Post, session + "/upload") { Content = form };
                string account;
                if (args.TryGetValue("account", out account))
                    request.Headers.Add("X-AccountId", account);
                using (HttpResponseMessage response = await client.SendAsync(request).ConfigureAwait(false))
                    return response.IsSuccessStatusCode ? "{\"error\":false,\"uploadResult\":0,\"messageIdx\":0}"
                        : "{\"error\":true,\"uploadResult\":" + (int)response.StatusCode + ",\"messageIdx\":0}";
            }
        }
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : System.Windows.Forms.Control
    {
        private Uri source;

        public CoreWebView2 CoreWebView2 { get; private set; }

        /// <summary>Setting it makes the browser (at once) and loads the page once the window's messages run.</summary>
        public Uri Source
        {
            get { return source; }
            set
            {
                source = value;
                if (CoreWebView2 == null)
                    CoreWebView2 = new CoreWebView2();
                var core = CoreWebView2;
                var timer = new System.Windows.Forms.Timer { Interval = 10 };
                timer.Tick += async (s, e) =>
                {
                    timer.Dispose();
                    string message;
                    try
                    {
                        message = await CoreWebView2.RunPage(value);
                    }
                    catch (Exception)
                    {
                        message = "{\"error\":true,\"uploadResult\":-1,\"messageIdx\":0}";
                    }
                    core.PostWebMessage(message);
                };
                timer.Start();
            }
        }
    }
}
