// Stands in for the French ePhoto subscription service (SOAP 1.1, contract ICalteLixService at
// ephoto/CalteLixService.svc): GetSubsState answers from the subscriptions held in ephoto/subscriptions.json
// ({ "<licence serial>": { "ExpirationDate": "2027-06-30", "Photos": 10 } }) less the photos already used;
// UtilizePhoto records a used photo in ephoto/<serial>.log (a fault when none is left); TestPingMethod echoes.
using System;
using System.IO;
using System.Linq;
using System.Security;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace Servers
{
    public class EPhotoService
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Tempuri = "http://tempuri.org/";
        private const string DataNs = "http://schemas.datacontract.org/2004/07/IdPhotos.EvtaZo";
        private readonly string root;
        private readonly object sync = new object();

        public EPhotoService(string root)
        {
            this.root = root;
        }

        public void Register(HttpHost host)
        {
            host.Map("POST", "/ephoto/CalteLixService.svc", Handle);
        }

        private static HttpResult Envelope(string body, int status = 200)
        {
            return HttpResult.Text("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + body + "</s:Body></s:Envelope>", status, "text/xml; charset=utf-8");
        }

        private static HttpResult Fault(string text)
        {
            return Envelope("<s:Fault><faultcode>s:Client</faultcode><faultstring xml:lang=\"en-US\">" + SecurityElement.Escape(text) + "</faultstring></s:Fault>", 500);
        }

        private JObject Subscription(string serial, out int used)
        {
            string log = Path.Combine(root, Safe(serial) + ".log");
            used = File.Exists(log) ? File.ReadAllLines(log).Length : 0;
            string file = Path.Combine(root, "subscriptions.json");
            return File.Exists(file) ? JObject.Parse(File.ReadAllText(file))[serial] as JObject : null;
        }

        private static string Safe(string s) { return Uri.EscapeDataString(s ?? ""); }

        private HttpResult Handle(HttpRequestData req)
        {
            XElement call = XDocument.Parse(req.BodyText).Root.Element(Soap + "Body").Elements().First();
            Func<string, string> arg = n => (string)call.Element(Tempuri + n);
            lock (sync)
            {
                int used;
                switch (call.Name.LocalName)
                {
                    case "GetSubsState":
                        {
                            JObject sub = Subscription(arg("licenseSerialNumber"), out used);
                            DateTime? expires = sub == null || sub["ExpirationDate"] == null ? (DateTime?)null : (DateTime)sub["ExpirationDate"];
                            int left = sub == null ? 0 : Math.Max(0, (int)sub["Photos"] - used);
                            bool active = sub != null && (expires == null || expires.Value >= DateTime.Today);
                            return Envelope("<GetSubsStateResponse xmlns=\"http://tempuri.org/\"><GetSubsStateResult xmlns:a=\"" + DataNs + "\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\">"
                                + (expires == null ? "<a:ExpirationDate i:nil=\"true\"/>" : "<a:ExpirationDate>" + expires.Value.ToString("yyyy-MM-ddTHH:mm:ss") + "</a:ExpirationDate>")
                                + "<a:IsActive>" + (active ? "true" : "false") + "</a:IsActive><a:PhotosLeft>" + left + "</a:PhotosLeft></GetSubsStateResult></GetSubsStateResponse>");
                        }
                    case "UtilizePhoto":
                        {
                            string serial = arg("licenseSerialNumber");
                            JObject sub = Subscription(serial, out used);
                            if (sub == null) return Fault("Unknown licence " + serial + ".");
                            if ((int)sub["Photos"] - used <= 0) return Fault("No photo left in the subscription.");
                            Directory.CreateDirectory(root);
                            File.AppendAllText(Path.Combine(root, Safe(serial) + ".log"), DateTime.UtcNow.ToString("o") + " " + arg("ePhotoID") + " " + arg("optionalComment") + "\r\n");
                            return Envelope("<UtilizePhotoResponse xmlns=\"http://tempuri.org/\"/>");
                        }
                    case "TestPingMethod":
                        return Envelope("<TestPingMethodResponse xmlns=\"http://tempuri.org/\"><TestPingMethodResult>" + SecurityElement.Escape(arg("text")) + "</TestPingMethodResult></TestPingMethodResponse>");
                }
                return Fault("Unknown operation " + call.Name.LocalName + ".");
            }
        }
    }
}
