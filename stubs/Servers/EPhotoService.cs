// Stands in for the French ePhoto subscription service (SOAP 1.1, contract ICalteLixService at
// ephoto/CalteLixService.svc): GetSubsState answers from the subscriptions held in ephoto/subscriptions.json
// ({ "<licence serial>": { "ExpirationDate": "2027-06-30", "Photos": 10 } }) less the photos already used;
// UtilizePhoto records a used photo in ephoto/<serial>.log (a fault when none is left); TestPingMethod echoes.
// It also stands in for the ePhoto portal (JSON at ephoto/api/): login checks the accounts of ephoto/accounts.json
// ({ "<login>": { "Password": "...", "Agreement": "12", "Stations": [ { "Code": "345", "Shop": "...", "City": "..." } ] } })
// and hands out a token; stations lists the account's stations; stations/<code>/pair pairs one (ephoto/<login>.paired);
// ephotos takes { code, smime } and stores the photo of the X-Photo header as ephoto/ephotos/<code>.jpg when the code
// begins with the agreement and the paired station.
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
        private readonly System.Collections.Generic.Dictionary<string, string> tokens = new System.Collections.Generic.Dictionary<string, string>();

        public EPhotoService(string root)
        {
            this.root = root;
        }

        public void Register(HttpHost host)
        {
            host.Map("POST", "/ephoto/CalteLixService.svc", Handle);
            host.Map("POST", "/ephoto/api/", Portal);
            host.Map("GET", "/ephoto/api/", Portal);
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

        private static HttpResult Refuse(string message, int status)
        {
            return HttpResult.Json(new { message }, status);
        }

        private HttpResult Portal(HttpRequestData req)
        {
            string op = req.Path.Substring("/ephoto/api/".Length).Trim('/');
            string file = Path.Combine(root, "accounts.json");
            JObject accounts = File.Exists(file) ? JObject.Parse(File.ReadAllText(file)) : new JObject();
            lock (sync)
            {
                if (op == "login")
                {
                    JObject body = JObject.Parse(req.BodyText);
                    var account = accounts[(string)body["login"] ?? ""] as JObject;
                    if (account == null || (string)account["Password"] != (string)body["password"])
                        return Refuse("Invalid ID No or password.", 401);
                    string token = Guid.NewGuid().ToString("N");
                    tokens[token] = (string)body["login"];
                    return HttpResult.Json(new { apiToken = token, agreement = (string)account["Agreement"] });
                }
                string login;
                string auth = req.Headers.Get("Authorization") ?? "";
                if (!auth.StartsWith("Bearer ") || !tokens.TryGetValue(auth.Substring(7), out login))
                    return Refuse("Not signed in.", 401);
                var me = (JObject)accounts[login];
                string pairedFile = Path.Combine(root, Safe(login) + ".paired");
                string paired = File.Exists(pairedFile) ? File.ReadAllText(pairedFile) : null;
                var stations = (JArray)me["Stations"] ?? new JArray();
                if (op == "stations")
                {
                    foreach (JObject st in stations)
                        st["Pairing"] = (string)st["Code"] == paired;
                    return HttpResult.Json(new { Station = stations });
                }
                if (op.StartsWith("stations/") && op.EndsWith("/pair"))
                {
                    string code = op.Split('/')[1];
                    if (!stations.Any(st => (string)st["Code"] == code))
                        return Refuse("Unknown station " + code + ".", 404);
                    File.WriteAllText(pairedFile, code);
                    return HttpResult.Json(new { code, pairingKey = Guid.NewGuid().ToString("N") });
                }
                if (op == "ephotos")
                {
                    JObject body = JObject.Parse(req.BodyText);
                    string code = (string)body["code"] ?? "";
                    if (paired == null || !code.StartsWith((string)me["Agreement"] + paired))
                        return HttpResult.Json(new { returnCode = "KO", errorMessage = "STATION_NOT_PAIRED" });
                    string line = ((string)body["smime"] ?? "").Split('\n').FirstOrDefault(l => l.StartsWith("X-Photo:"));
                    byte[] photo = line == null ? new byte[0] : Convert.FromBase64String(line.Substring(8).Trim());
                    if (photo.Length < 2 || photo[0] != 0xFF || photo[1] != 0xD8)
                        return HttpResult.Json(new { returnCode = "KO", errorMessage = "INVALID_PHOTO" });
                    Directory.CreateDirectory(Path.Combine(root, "ephotos"));
                    File.WriteAllBytes(Path.Combine(root, "ephotos", Safe(code) + ".jpg"), photo);
                    return HttpResult.Json(new { returnCode = "OK", errorMessage = "NONE" });
                }
                return Refuse("Unknown operation " + op + ".", 404);
            }
        }
    }
}
