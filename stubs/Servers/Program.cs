// Stands in for the program's outside servers: starts the HTTP services (feedback service, update server,
// document services) on one port and the SMTP server on another, all on 127.0.0.1, storing under one folder.
// Usage: mono Servers.exe [dataDir] [httpPort] [smtpPort] [smtpUser] [smtpPassword]
using System;
using System.IO;
using System.Threading;

namespace Servers
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string data = args.Length > 0 ? args[0] : Path.Combine(Environment.CurrentDirectory, "server-data");
            int httpPort = args.Length > 1 ? int.Parse(args[1]) : 8090;
            int smtpPort = args.Length > 2 ? int.Parse(args[2]) : 2525;
            string user = args.Length > 3 ? args[3] : "idphotos";
            string password = args.Length > 4 ? args[4] : "secret";
            using (var http = StandIns.StartHttp(data, httpPort))
            using (var smtp = new SmtpServer(Path.Combine(data, "mail"), smtpPort, user, password))
            {
                Console.WriteLine("HTTP on http://127.0.0.1:{0}/, SMTP on 127.0.0.1:{1} (user {2}), data in {3}", httpPort, smtpPort, user, data);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }

    /// <summary>Starts the HTTP services with every route they answer.</summary>
    public static class StandIns
    {
        public static HttpHost StartHttp(string data, int port)
        {
            var host = new HttpHost(port);
            new FeedbackService(data).Register(host);
            new UpdateServer(Path.Combine(data, "update")).Register(host);
            new EPassfotoService(Path.Combine(data, "epassfoto")).Register(host);
            new NetherlandsService(Path.Combine(data, "netherlands")).Register(host);
            new EPhotoService(Path.Combine(data, "ephoto")).Register(host);
            new ScsService(Path.Combine(data, "scs")).Register(host);
            host.Start();
            return host;
        }

        public static int FreePort()
        {
            var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            l.Start();
            int port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
