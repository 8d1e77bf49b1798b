// Stands in for the Netherlands passfoto.org service: one address taking JSON posts that name their function
// (APIFunction: CheckApiCode, GetClientCodes, UploadPhoto). The studios it knows are held in
// netherlands/accounts.json ({ "<API code>": [ { "ClientCode": "...", "ClientName": "..." } ] }); an uploaded
// photo is stored as netherlands/<API code>/<client code>/<time>.jpg.
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Servers
{
    public class NetherlandsService
    {
        private readonly string root;

        public NetherlandsService(string root)
        {
            this.root = root;
        }

        public void Register(HttpHost host)
        {
            host.Map("POST", "/nl/api", Handle);
        }

        private static HttpResult Result(string state, string code, string reason, JObject extra = null)
        {
            var reply = extra ?? new JObject();
            reply["Result"] = new JObject { ["state"] = state, ["code"] = code, ["reason"] = reason };
            return HttpResult.Text(reply.ToString(), 200, "application/json");
        }

        private HttpResult Handle(HttpRequestData req)
        {
            var body = JObject.Parse(req.BodyText);
            string function = (string)body["APIFunction"];
            string apiCode = (string)body["APICode"] ?? "";
            if (string.IsNullOrEmpty((string)body["APIWebserviceKey"]))
                return Result("ERROR", "KEY_MISSING", "No web-service key.");
            string file = Path.Combine(root, "accounts.json");
            var accounts = File.Exists(file) ? JObject.Parse(File.ReadAllText(file)) : new JObject();
            var clients = accounts[apiCode] as JArray;
            if (clients == null)
                return Result("ERROR", "API_CODE_INVALID", "Unknown API code.");
            switch (function)
            {
                case "CheckApiCode":
                    return Result("OK", "", "");
                case "GetClientCodes":
                    return Result("OK", "", "", new JObject { ["Clients"] = clients });
                case "UploadPhoto":
                    {
                        string clientCode = (string)body["ClientCode"];
                        if (!clients.Any(c => (string)c["ClientCode"] == clientCode))
                            return Result("ERROR", "CLIENT_CODE_INVALID", "Unknown client code " + clientCode + ".");
                        byte[] photo;
                        try { photo = Convert.FromBase64String((string)body["Photo"] ?? ""); }
                        catch (FormatException) { photo = new byte[0]; }
                        if (photo.Length < 4 || photo[0] != 0xFF || photo[1] != 0xD8)
                            return Result("ERROR", "PHOTO_INVALID", "The photo is not a JPEG image.");
                        string dir = Path.Combine(root, apiCode, clientCode);
                        Directory.CreateDirectory(dir);
                        string name = DateTime.UtcNow.ToString("yyyyMMdd-HHmmssfff") + ".jpg";
                        File.WriteAllBytes(Path.Combine(dir, name), photo);
                        return Result("OK", "", "Stored as " + name + ".");
                    }
            }
            return Result("ERROR", "FUNCTION_UNKNOWN", "Unknown function " + function + ".");
        }
    }
}
