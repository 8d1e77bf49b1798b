// Stands in for the web servers of the outside services: a small HTTP listener on 127.0.0.1 that hands each
// request to the route whose method and path prefix match.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace Servers
{
    public class HttpRequestData
    {
        public string Method;
        public string Path;          // without query
        public string Query;
        public NameValueHeaders Headers = new NameValueHeaders();
        public string ContentType;
        public byte[] Body;
        public string BodyText { get { return Encoding.UTF8.GetString(Body ?? new byte[0]); } }
    }

    public class NameValueHeaders : Dictionary<string, string>
    {
        public NameValueHeaders() : base(StringComparer.OrdinalIgnoreCase) { }
        public string Get(string name) { string v; return TryGetValue(name, out v) ? v : null; }
    }

    public class HttpResult
    {
        public int Status = 200;
        public string ContentType = "application/json";
        public byte[] Body = new byte[0];

        public static HttpResult Json(object value, int status = 200)
        {
            return new HttpResult { Status = status, Body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value)) };
        }

        public static HttpResult Text(string text, int status = 200, string contentType = "text/plain; charset=utf-8")
        {
            return new HttpResult { Status = status, ContentType = contentType, Body = Encoding.UTF8.GetBytes(text) };
        }
    }

    public class HttpHost : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly List<Tuple<string, string, Func<HttpRequestData, HttpResult>>> routes = new List<Tuple<string, string, Func<HttpRequestData, HttpResult>>>();
        public int Port { get; private set; }

        public HttpHost(int port)
        {
            Port = port;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        /// <summary>Adds a route; the longest matching path prefix wins.</summary>
        public void Map(string method, string pathPrefix, Func<HttpRequestData, HttpResult> handler)
        {
            routes.Add(Tuple.Create(method, pathPrefix.ToLowerInvariant(), handler));
        }

        public void Start()
        {
            listener.Start();
            new Thread(Loop) { IsBackground = true, Name = "http stand-in" }.Start();
        }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch { return; }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            HttpResult result;
            try
            {
                var req = new HttpRequestData
                {
                    Method = ctx.Request.HttpMethod.ToUpperInvariant(),
                    Path = ctx.Request.Url.AbsolutePath,
                    Query = ctx.Request.Url.Query,
                    ContentType = ctx.Request.ContentType
                };
                foreach (string key in ctx.Request.Headers.AllKeys)
                    req.Headers[key] = ctx.Request.Headers[key];
                using (var ms = new MemoryStream())
                {
                    ctx.Request.InputStream.CopyTo(ms);
                    req.Body = ms.ToArray();
                }
                Tuple<string, string, Func<HttpRequestData, HttpResult>> best = null;
                // Both the routes and the request path are lowercased, so a route matches a path
                // in any letter case, whereas the URI standard treats paths as case-sensitive.
                string path = req.Path.ToLowerInvariant();
                foreach (var r in routes)
                    if (r.Item1 == req.Method && path.StartsWith(r.Item2) && (best == null || r.Item2.Length > best.Item2.Length))
                        best = r;
                result = best == null ? HttpResult.Text("no route for " + req.Method + " " + req.Path, 404) : best.Item3(req);
            }
            catch (Exception ex)
            {
                result = HttpResult.Text(ex.ToString(), 500);
            }
            try
            {
                ctx.Response.StatusCode = result.Status;
                ctx.Response.ContentType = result.ContentType;
                ctx.Response.ContentLength64 = result.Body.Length;
                ctx.Response.OutputStream.Write(result.Body, 0, result.Body.Length);
                ctx.Response.Close();
            }
            catch { }
        }

        public void Dispose()
        {
            try { listener.Stop(); listener.Close(); } catch { }
        }
    }

    /// <summary>Reads the parts of a multipart/form-data body.</summary>
    public static class Multipart
    {
        public class Part { public string Name; public string FileName; public byte[] Content; }

        public static List<Part> Parse(string contentType, byte[] body)
        {
            var parts = new List<Part>();
            int b = contentType == null ? -1 : contentType.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
            if (b < 0) return parts;
            string boundary = contentType.Substring(b + 9).Split(';')[0].Trim().Trim('"');
            byte[] delim = Encoding.ASCII.GetBytes("--" + boundary);
            int pos = IndexOf(body, delim, 0);
            while (pos >= 0)
            {
                int start = pos + delim.Length;
                if (start + 1 < body.Length && body[start] == '-' && body[start + 1] == '-') break;
                int headerEnd = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), start);
                if (headerEnd < 0) break;
                int next = IndexOf(body, delim, headerEnd + 4);
                if (next < 0) break;
                string headers = Encoding.UTF8.GetString(body, start, headerEnd - start);
                var part = new Part { Name = HeaderParam(headers, "name"), FileName = HeaderParam(headers, "filename") };
                int len = next - (headerEnd + 4) - 2; // the CRLF before the delimiter
                part.Content = new byte[Math.Max(0, len)];
                Array.Copy(body, headerEnd + 4, part.Content, 0, part.Content.Length);
                parts.Add(part);
                pos = next;
            }
            return parts;
        }

        private static string HeaderParam(string headers, string name)
        {
            foreach (var piece in headers.Split(';', '\r', '\n'))
            {
                var p = piece.Trim();
                if (p.StartsWith(name + "=", StringComparison.OrdinalIgnoreCase))
                    return p.Substring(name.Length + 1).Trim('"');
            }
            return null;
        }

        private static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = from; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j]) j++;
                if (j == pattern.Length) return i;
            }
            return -1;
        }
    }
}
