// Stands in for the update server: serves the version file it holds (update/version.txt, key$value lines:
// version, url, releasedate, updatemethod, manualupdateurl) and records which licence code asked.
using System;
using System.IO;

namespace Servers
{
    public class UpdateServer
    {
        private readonly string root;

        public UpdateServer(string root)
        {
            this.root = root;
        }

        public void Register(HttpHost host)
        {
            host.Map("GET", "/update/", Serve);
        }

        private HttpResult Serve(HttpRequestData req)
        {
            string file = Path.Combine(root, Path.GetFileName(req.Path));
            if (!File.Exists(file))
                return HttpResult.Text("not found", 404);
            Directory.CreateDirectory(root);
            File.AppendAllText(Path.Combine(root, "requests.log"), DateTime.UtcNow.ToString("o") + " " + req.Path + req.Query + "\r\n");
            return new HttpResult { ContentType = "text/plain; charset=utf-8", Body = File.ReadAllBytes(file) };
        }
    }
}
