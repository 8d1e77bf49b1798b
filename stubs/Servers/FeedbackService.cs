// Stands in for the feedback/support web service (JSON POSTs under api/1/): stores every feedback message with
// its attachments, every PPPS report and printer alert, and the uploaded formats and region flags, each under its
// own folder; answers with the status of what it stored, lists what it holds, and gives the PPPS technical log
// (GET api/1/PPPS/GetTechnicalLog) from the reports and alerts it stored.
using System;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Servers
{
    public class FeedbackService
    {
        private readonly string root;
        private static int counter;

        public FeedbackService(string root)
        {
            this.root = root;
        }

        public void Register(HttpHost host)
        {
            host.Map("POST", "/api/1/FeedbackInfo", Feedback);
            host.Map("POST", "/api/1/PPPSReport", r => StoreMail(r, "Report", "ppps-reports"));
            host.Map("POST", "/api/1/PPPSPrinterAlert", r => StoreMail(r, "PppsPrinterAlert", "ppps-alerts"));
            host.Map("POST", "/api/1/UpdateFormats", r => StoreRaw(r, "formats"));
            host.Map("POST", "/api/1/UploadRegionFlags", r => StoreRaw(r, "region-flags"));
            host.Map("POST", "/api/1/GetEPhotoProvider", Provider);
            host.Map("GET", "/api/1/", List);
            host.Map("GET", "/api/1/PPPS/GetTechnicalLog", TechnicalLog);
        }

        private string NewFolder(string kind)
        {
            string id = DateTime.UtcNow.ToString("yyyyMMdd-HHmmss") + "-" + System.Threading.Interlocked.Increment(ref counter);
            string dir = Path.Combine(root, kind, id);
            Directory.CreateDirectory(dir);
            return dir;
        }

        private static object Reply(string status, string message)
        {
            return new { Status = status, Message = message };
        }

        private static void WriteMessage(string dir, JObject mail)
        {
            var sb = new StringBuilder();
            foreach (var p in mail.Properties().Where(p => p.Name != "Body"))
                sb.Append(p.Name).Append(": ").Append(p.Value).Append("\r\n");
            sb.Append("\r\n").Append((string)mail["Body"]);
            File.WriteAllText(Path.Combine(dir, "message.txt"), sb.ToString());
        }

        private HttpResult Feedback(HttpRequestData req)
        {
            var body = JObject.Parse(req.BodyText);
            var payload = body["Payload"] as JArray;
            if (payload == null || payload.Count == 0)
                return HttpResult.Json(Reply("error", "The request holds no feedback message."));
            if (payload.Any(m => string.IsNullOrWhiteSpace((string)m["Body"])))
                return HttpResult.Json(Reply("error", "The message has no text."));
            string dir = NewFolder("feedback");
            for (int i = 0; i < payload.Count; i++)
            {
                string sub = payload.Count == 1 ? dir : Path.Combine(dir, i.ToString());
                Directory.CreateDirectory(sub);
                WriteMessage(sub, (JObject)payload[i]);
            }
            int stored = 0;
            var attachments = body["Attachments"] as JArray;
            if (attachments != null)
                foreach (JObject a in attachments.OfType<JObject>())
                {
                    string name = Path.GetFileName((string)a["Name"] ?? ("attachment" + stored));
                    byte[] content = a["Content"] == null || a["Content"].Type == JTokenType.Null ? new byte[0] : Convert.FromBase64String((string)a["Content"]);
                    File.WriteAllBytes(Path.Combine(dir, "attachment-" + name), content);
                    stored++;
                }
            File.WriteAllText(Path.Combine(dir, "forceidp.txt"), ((bool?)body["ForceIdp"] ?? false).ToString());
            return HttpResult.Json(Reply("success", string.Format("Stored as {0}: {1} message(s), {2} attachment(s).", Path.GetFileName(dir), payload.Count, stored)));
        }

        private HttpResult StoreMail(HttpRequestData req, string field, string kind)
        {
            var body = JObject.Parse(req.BodyText);
            var mail = body[field] as JObject;
            if (mail == null)
                return HttpResult.Json(Reply("error", "The request holds no " + field + "."));
            string dir = NewFolder(kind);
            WriteMessage(dir, mail);
            File.WriteAllText(Path.Combine(dir, "devmode.txt"), ((bool?)body["IsDevMode"] ?? false).ToString());
            return HttpResult.Json(Reply("success", "Stored as " + Path.GetFileName(dir) + "."));
        }

        private HttpResult StoreRaw(HttpRequestData req, string kind)
        {
            JObject.Parse(req.BodyText);
            string dir = NewFolder(kind);
            File.WriteAllBytes(Path.Combine(dir, "request.json"), req.Body);
            return HttpResult.Json(Reply("success", "Stored as " + Path.GetFileName(dir) + "."));
        }

        /// <summary>Answers from the provider description held in provider.json (written by the operator of the stand-in).</summary>
        private HttpResult Provider(HttpRequestData req)
        {
            string file = Path.Combine(root, "provider.json");
            if (!File.Exists(file))
                return HttpResult.Json(new { Status = "error", Message = "No ePhoto provider is configured.", Successful = false });
            var reply = new JObject { ["Status"] = "success", ["Message"] = "", ["Successful"] = true, ["EPhotoProvider"] = JObject.Parse(File.ReadAllText(file)) };
            return HttpResult.Text(reply.ToString(), 200, "application/json");
        }

        /// <summary>GET api/1/PPPS/GetTechnicalLog?APIKEY=… (or LP1=…): the PPPS reports and printer alerts received, one per line.</summary>
        private HttpResult TechnicalLog(HttpRequestData req)
        {
            if (!req.Query.Contains("APIKEY=") && !req.Query.Contains("LP1="))
                return HttpResult.Text("licence id missing", 400);
            var sb = new StringBuilder("Technical log\r\n");
            foreach (string kind in new[] { "ppps-reports", "ppps-alerts" })
            {
                string dir = Path.Combine(root, kind);
                if (!Directory.Exists(dir)) continue;
                foreach (string d in Directory.GetDirectories(dir).OrderBy(x => x))
                {
                    string subject = File.ReadAllLines(Path.Combine(d, "message.txt")).FirstOrDefault(l => l.StartsWith("Subject: ")) ?? "Subject: ";
                    sb.Append(Path.GetFileName(d)).Append(' ').Append(kind == "ppps-reports" ? "report" : "printer alert").Append(": ").Append(subject.Substring(9)).Append("\r\n");
                }
            }
            return HttpResult.Json(sb.ToString());
        }

        /// <summary>GET api/1/{kind}: the ids of what is stored under that kind.</summary>
        private HttpResult List(HttpRequestData req)
        {
            string kind = Path.GetFileName(req.Path.TrimEnd('/'));
            string dir = Path.Combine(root, kind);
            var ids = Directory.Exists(dir) ? Directory.GetDirectories(dir).Select(Path.GetFileName).OrderBy(x => x).ToArray() : new string[0];
            return HttpResult.Json(ids);
        }
    }
}
