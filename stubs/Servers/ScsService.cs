// Stands in for the secured cloud storage service (scs/api3/…) and its blob storage (scs/blob/…): checks each
// request's signature (base64 SHA-256 of the request JSON without "_signature") and timestamp (within 5 minutes),
// opens a session for a licence listed in scs/accounts.json ({ "<LicenseSN>": { "ExpirationDate": "2027-06-30",
// "PhotosContracted": 100, "ContractType": "Subscription" } }), hands out an upload address per announced file,
// stores the uploaded bytes, and on commit keeps the file under scs/files/<session>/ with a token under which
// GET scs/t/<token> serves it back; a cancelled file is dropped.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Servers
{
    public class ScsService
    {
        private readonly string root;
        private readonly object sync = new object();

        public ScsService(string root)
        {
            this.root = root;
            Directory.CreateDirectory(Path.Combine(root, "pending"));
        }

        public void Register(HttpHost host)
        {
            host.Map("POST", "/scs/api3/", Api);
            host.Map("PUT", "/scs/blob/", PutBlob);
            host.Map("GET", "/scs/t/", GetByToken);
        }

        private static HttpResult Reply(string result, string details, JObject extra = null)
        {
            var r = extra ?? new JObject();
            r["Result"] = result;
            r["ErrorDetails"] = details;
            return HttpResult.Text(r.ToString(Formatting.None), 200, "application/json");
        }

        private static string Signature(JObject request)
        {
            var copy = (JObject)request.DeepClone();
            copy.Remove("_signature");
            using (var sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(copy.ToString(Formatting.None))));
        }

        private string Host(HttpRequestData req) { return "http://" + req.Headers.Get("Host"); }

        private HttpResult Api(HttpRequestData req)
        {
            var body = JsonConvert.DeserializeObject<JObject>(req.BodyText, new JsonSerializerSettings { DateParseHandling = DateParseHandling.None });
            if ((string)body["_signature"] != Signature(body))
                return Reply("InvalidSignature", "The request signature does not match its content.");
            if (Math.Abs(DateTimeOffset.UtcNow.ToUnixTimeSeconds() - ((long?)body["_timestamp"] ?? 0)) > 300)
                return Reply("InvalidTimestamp", "The request time differs from the server's by more than 5 minutes.");
            string action = req.Path.Substring(req.Path.LastIndexOf('/') + 1);
            lock (sync)
            {
                if (action == "IdpSession")
                    return Session(body);
                string sessionFile = Path.Combine(root, "sessions", (string)body["SessionID"] + ".json");
                if (!File.Exists(sessionFile))
                    return Reply("SessionNotFound", "Unknown session.");
                var session = JObject.Parse(File.ReadAllText(sessionFile));
                string pending = Path.Combine(root, "pending", (string)body["FileID"] ?? "-");
                switch (action)
                {
                    case "Upload":
                        {
                            if (!(bool)body["CustomerAgreeToTerms"])
                                return Reply("Error", "The customer has not agreed to the terms.");
                            var id = Guid.NewGuid();
                            File.WriteAllText(Path.Combine(root, "pending", id + ".json"), body.ToString());
                            string sig = Signature(new JObject { ["file"] = id.ToString() }).Replace("+", "-").Replace("/", "_").TrimEnd('=');
                            return Reply("Ok", null, new JObject { ["FileID"] = id, ["SharedConnectionString"] = Host(req) + "/scs/blob/" + body["SessionID"] + "/" + id + "?sig=" + sig });
                        }
                    case "CommitFile":
                        {
                            if (!File.Exists(pending) || !File.Exists(pending + ".json"))
                                return Reply("FileNotFound", "No uploaded file with this id.");
                            var announced = JObject.Parse(File.ReadAllText(pending + ".json"));
                            if (new FileInfo(pending).Length != (long)announced["FileSize"])
                                return Reply("Error", "The uploaded file is not the size announced.");
                            string dir = Path.Combine(root, "files", (string)body["SessionID"]);
                            Directory.CreateDirectory(dir);
                            string name = Path.GetFileName((string)announced["OriginalFileName"]);
                            File.Copy(pending, Path.Combine(dir, name), true);
                            File.Delete(pending);
                            File.Delete(pending + ".json");
                            string token = Guid.NewGuid().ToString("N").Substring(0, 10).ToUpperInvariant();
                            Directory.CreateDirectory(Path.Combine(root, "tokens"));
                            File.WriteAllText(Path.Combine(root, "tokens", token), Path.Combine(dir, name));
                            session["UtilizedPhotos"] = (int)session["UtilizedPhotos"] + 1;
                            File.WriteAllText(sessionFile, session.ToString());
                            return Reply("Ok", null, new JObject { ["Token"] = token, ["Domain"] = Host(req) + "/scs/t", ["ExpirationDate"] = DateTime.UtcNow.AddDays(30) });
                        }
                    case "CancelFile":
                        if (File.Exists(pending)) File.Delete(pending);
                        if (File.Exists(pending + ".json")) File.Delete(pending + ".json");
                        File.AppendAllText(Path.Combine(root, "cancelled.log"), DateTime.UtcNow.ToString("o") + " " + body["FileID"] + " " + body["Comment"] + "\r\n");
                        return Reply("Ok", null);
                }
                return Reply("Error", "Unknown action " + action + ".");
            }
        }

        private HttpResult Session(JObject body)
        {
            string file = Path.Combine(root, "accounts.json");
            var account = (File.Exists(file) ? JObject.Parse(File.ReadAllText(file)) : new JObject())[(string)body["LicenseSN"] ?? ""] as JObject;
            if (account == null)
                return Reply("AccountDoesntExist", "No storage account for this licence.", new JObject { ["LicenseState"] = "DoesntExist" });
            DateTime? expires = (DateTime?)account["ExpirationDate"];
            if (expires != null && expires.Value < DateTime.Today)
                return Reply("AccountExpired", "The storage account has expired.", new JObject { ["LicenseState"] = "Expired", ["ExpirationDate"] = expires });
            var id = Guid.NewGuid();
            string sessions = Path.Combine(root, "sessions");
            Directory.CreateDirectory(sessions);
            int used = Directory.GetFiles(sessions, "*.json").Select(f => JObject.Parse(File.ReadAllText(f)))
                .Where(s => (string)s["LicenseSN"] == (string)body["LicenseSN"]).Sum(s => (int)s["UtilizedPhotos"]);
            File.WriteAllText(Path.Combine(sessions, id + ".json"), new JObject { ["LicenseSN"] = body["LicenseSN"], ["UtilizedPhotos"] = 0 }.ToString());
            int? contracted = (int?)account["PhotosContracted"];
            return Reply("Ok", null, new JObject
            {
                ["SessionID"] = id,
                ["LicenseState"] = "Valid",
                ["ContractType"] = (string)account["ContractType"] ?? "Subscription",
                ["ExpirationDate"] = expires,
                ["UtilizedPhotos"] = used,
                ["PhotosContracted"] = contracted,
                ["PhotosLeft"] = contracted == null ? (int?)null : Math.Max(0, contracted.Value - used)
            });
        }

        private HttpResult PutBlob(HttpRequestData req)
        {
            string[] parts = req.Path.Trim('/').Split('/'); // scs, blob, session, file
            string id = parts.Length == 4 ? parts[3] : "";
            string sig = Signature(new JObject { ["file"] = id }).Replace("+", "-").Replace("/", "_").TrimEnd('=');
            if (!req.Query.Contains("sig=" + sig) || !File.Exists(Path.Combine(root, "pending", id + ".json")))
                return HttpResult.Text("<Error><Code>AuthenticationFailed</Code></Error>", 403, "application/xml");
            File.WriteAllBytes(Path.Combine(root, "pending", id), req.Body);
            return new HttpResult { Status = 201, ContentType = "application/octet-stream" };
        }

        private HttpResult GetByToken(HttpRequestData req)
        {
            string file = Path.Combine(root, "tokens", Path.GetFileName(req.Path));
            if (!File.Exists(file))
                return HttpResult.Text("unknown token", 404);
            return new HttpResult { ContentType = "image/jpeg", Body = File.ReadAllBytes(File.ReadAllText(file)) };
        }
    }
}
