// Stands in for the German ePassfoto session service (api/session): opens, updates, keeps, logs in, closes and
// resets sessions, hands out the licence number given at opening, stores the uploaded photo, and answers the
// fetch (for the session's photo, else the account's latest upload) with a data-matrix style PNG drawn from the
// stored photo's SHA-256 and an expiry date from its upload time.
// Accounts: if epassfoto/accounts.txt exists, only the account ids listed there (X-AccountId header) are served.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Servers
{
    public class EPassfotoService
    {
        public const int ValidDays = 180;
        private readonly string root;
        private readonly object sync = new object();

        // ErrorType numbers as the client's EPassSessionError enum orders them
        public enum Error { Unknown = 0, Unauthorized = 1, SessionNotFound = 2, SessionClosed = 3, NoImage = 4, BadRequest = 5 }

        public EPassfotoService(string root)
        {
            this.root = root;
            Directory.CreateDirectory(root);
        }

        public void Register(HttpHost host)
        {
            host.Map("POST", "/api/session", Open);
            host.Map("PATCH", "/api/session", Update);
            host.Map("GET", "/api/session/", r => PerSession(r));
            host.Map("PATCH", "/api/session/", r => PerSession(r));
            host.Map("POST", "/api/session/", r => PerSession(r));
        }

        private static HttpResult Fail(Error type, string message, int status)
        {
            return HttpResult.Json(new { ErrorType = (int)type, Message = message }, status);
        }

        private string Account(HttpRequestData req)
        {
            string id = req.Headers.Get("X-AccountId");
            if (string.IsNullOrEmpty(id)) return null;
            string list = Path.Combine(root, "accounts.txt");
            if (File.Exists(list) && !File.ReadAllLines(list).Select(l => l.Trim()).Contains(id)) return null;
            return id;
        }

        private string SessionDir(Guid id) { return Path.Combine(root, id.ToString()); }

        private JObject Load(Guid id) { return JObject.Parse(File.ReadAllText(Path.Combine(SessionDir(id), "session.json"))); }

        private void Save(Guid id, JObject s) { File.WriteAllText(Path.Combine(SessionDir(id), "session.json"), s.ToString()); }

        private IEnumerable<Guid> SessionsOf(string account)
        {
            foreach (var d in Directory.GetDirectories(root))
            {
                Guid g;
                if (Guid.TryParse(Path.GetFileName(d), out g) && File.Exists(Path.Combine(d, "session.json")) && (string)Load(g)["Account"] == account)
                    yield return g;
            }
        }

        private HttpResult Open(HttpRequestData req)
        {
            string account = Account(req);
            if (account == null) return Fail(Error.Unauthorized, "Unknown account.", 401);
            var body = JObject.Parse(req.BodyText);
            var id = Guid.NewGuid();
            lock (sync)
            {
                Directory.CreateDirectory(SessionDir(id));
                body["Account"] = account;
                body["State"] = "open";
                body["LoggedIn"] = false;
                body["Opened"] = DateTime.UtcNow;
                Save(id, body);
            }
            return HttpResult.Json(new { SessionId = id, InitialViewUrl = "http://127.0.0.1:" + req.Headers.Get("Host")?.Split(':').LastOrDefault() + "/epassfoto/view/" + id });
        }

        /// <summary>PATCH api/session: the new language and credit limit go to every open session of the account.</summary>
        private HttpResult Update(HttpRequestData req)
        {
            string account = Account(req);
            if (account == null) return Fail(Error.Unauthorized, "Unknown account.", 401);
            var body = JObject.Parse(req.BodyText);
            int n = 0;
            lock (sync)
                foreach (var id in SessionsOf(account).ToList())
                {
                    var s = Load(id);
                    if ((string)s["State"] != "open") continue;
                    foreach (var p in body.Properties()) s[p.Name] = p.Value;
                    Save(id, s);
                    n++;
                }
            return n == 0 ? Fail(Error.SessionNotFound, "No open session.", 404) : HttpResult.Json(new { });
        }

        private HttpResult PerSession(HttpRequestData req)
        {
            string account = Account(req);
            if (account == null) return Fail(Error.Unauthorized, "Unknown account.", 401);
            string[] parts = req.Path.Trim('/').Split('/'); // api, session, {id}, action
            Guid id;
            if (parts.Length != 4 || !Guid.TryParse(parts[2], out id)) return Fail(Error.BadRequest, "Bad path.", 400);
            lock (sync)
            {
                if (!File.Exists(Path.Combine(SessionDir(id), "session.json")) || (string)Load(id)["Account"] != account)
                    return Fail(Error.SessionNotFound, "Unknown session " + id + ".", 404);
                var s = Load(id);
                string photo = Path.Combine(SessionDir(id), "photo.jpg");
                string action = req.Method + " " + parts[3].ToLowerInvariant();
                if ((string)s["State"] != "open" && action != "GET fetch")
                    return Fail(Error.SessionClosed, "The session is closed.", 410);
                switch (action)
                {
                    case "GET keep":
                        s["LastKeep"] = DateTime.UtcNow;
                        Save(id, s);
                        bool ok = (bool)s["LoggedIn"];
                        return HttpResult.Json(new { IsAuthorizedToEPass = ok, Status = ok ? 0 : 1 });
                    case "POST login":
                        // the session becomes authorized
                        s["LoggedIn"] = true;
                        Save(id, s);
                        return HttpResult.Json(new { });
                    case "PATCH close":
                        s["State"] = "closed";
                        Save(id, s);
                        return HttpResult.Json(new { });
                    case "PATCH reset":
                        if (File.Exists(photo)) File.Delete(photo);
                        s.Remove("Uploaded");
                        Save(id, s);
                        return HttpResult.Json(new { });
                    case "GET license":
                        return HttpResult.Json(new { LicenceNumber = (string)s["EPassLicence"] });
                    case "POST upload":
                        {
                            var file = Multipart.Parse(req.ContentType, req.Body).FirstOrDefault(p => p.FileName != null);
                            if (file == null || file.Content.Length < 4 || file.Content[0] != 0xFF || file.Content[1] != 0xD8)
                                return Fail(Error.BadRequest, "The upload holds no JPEG image.", 400);
                            File.WriteAllBytes(photo, file.Content);
                            s["Uploaded"] = DateTime.UtcNow;
                            s["UploadedName"] = file.FileName;
                            Save(id, s);
                            File.WriteAllText(Path.Combine(root, "last-upload-" + Uri.EscapeDataString(account)), id.ToString());
                            return HttpResult.Json(new { });
                        }
                    case "GET fetch":
                        {
                            // a photo uploaded in this session, else the account's latest upload (uploads may use their own session)
                            string last = Path.Combine(root, "last-upload-" + Uri.EscapeDataString(account));
                            if (!File.Exists(photo) && File.Exists(last))
                            {
                                s = Load(Guid.Parse(File.ReadAllText(last)));
                                photo = Path.Combine(SessionDir(Guid.Parse(File.ReadAllText(last))), "photo.jpg");
                            }
                            if (!File.Exists(photo)) return Fail(Error.NoImage, "No photo was uploaded.", 409);
                            byte[] hash;
                            using (var sha = SHA256.Create()) hash = sha.ComputeHash(File.ReadAllBytes(photo));
                            return HttpResult.Json(new
                            {
                                DataMatrixPngBase64 = Convert.ToBase64String(DataMatrixPng(hash)),
                                ExpireDate = ((DateTime)s["Uploaded"]).AddDays(ValidDays)
                            });
                        }
                }
                return Fail(Error.BadRequest, "Unknown action " + action + ".", 400);
            }
        }

        /// <summary>A 18x18-module symbol: solid L finder on the left and bottom, alternating clock track on the top
        /// and right, the 256 hash bits inside, 4 pixels per module.</summary>
        public static byte[] DataMatrixPng(byte[] hash)
        {
            const int n = 18, px = 4;
            using (var bmp = new Bitmap(n * px, n * px))
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                for (int y = 0; y < n; y++)
                    for (int x = 0; x < n; x++)
                    {
                        bool dark;
                        if (x == 0 || y == n - 1) dark = true;
                        else if (y == 0) dark = x % 2 == 0;
                        else if (x == n - 1) dark = y % 2 == 1;
                        else
                        {
                            int bit = (y - 1) * (n - 2) + (x - 1);
                            dark = (hash[bit / 8] >> (7 - bit % 8) & 1) == 1;
                        }
                        if (dark) g.FillRectangle(Brushes.Black, x * px, y * px, px, px);
                    }
                using (var ms = new MemoryStream())
                {
                    bmp.Save(ms, ImageFormat.Png);
                    return ms.ToArray();
                }
            }
        }
    }
}
