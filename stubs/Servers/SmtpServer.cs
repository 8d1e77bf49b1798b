// Stands in for the mail server the program sends e-mail through: a small SMTP server on 127.0.0.1 that offers
// AUTH PLAIN and LOGIN, refuses any user name or password other than the one it was started with, and stores
// each message it receives as a .eml file (envelope sender and recipients in X-Envelope headers on top).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Servers
{
    public class SmtpServer : IDisposable
    {
        private readonly string folder, user, password;
        private readonly TcpListener listener;
        private static int counter;
        public int Port { get; private set; }

        public SmtpServer(string folder, int port, string user, string password)
        {
            this.folder = folder;
            this.user = user;
            this.password = password;
            Directory.CreateDirectory(folder);
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Loop) { IsBackground = true, Name = "smtp stand-in" }.Start();
        }

        private void Loop()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch { return; }
                new Thread(() => Session(client)) { IsBackground = true }.Start();
            }
        }

        private static string B64(string s) { return Encoding.UTF8.GetString(Convert.FromBase64String(s)); }

        private void Session(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.UTF8);
                var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                bool authed = false;
                string from = null;
                var rcpt = new List<string>();
                writer.WriteLine("220 127.0.0.1 ESMTP stand-in ready");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string cmd = line.Split(' ')[0].ToUpperInvariant();
                    string arg = line.Length > cmd.Length ? line.Substring(cmd.Length + 1) : "";
                    switch (cmd)
                    {
                        // EHLO leaves a started MAIL transaction and its recipients in place here,
                        // where RFC 5321 has a server clear them as RSET does.
                        case "EHLO":
                            writer.WriteLine("250-127.0.0.1 greets " + arg);
                            writer.WriteLine("250-8BITMIME");
                            writer.WriteLine("250-AUTH PLAIN LOGIN");
                            writer.WriteLine("250 SIZE 52428800");
                            break;
                        case "HELO":
                            writer.WriteLine("250 127.0.0.1");
                            break;
                        // A second AUTH is run again and can reset authed to false, where RFC 4954
                        // has a server refuse any AUTH after a successful one with 503.
                        case "AUTH":
                            {
                                string[] a = arg.Split(' ');
                                string u = null, p = null;
                                if (a[0].ToUpperInvariant() == "PLAIN")
                                {
                                    string data = a.Length > 1 ? a[1] : null;
                                    if (data == null) { writer.WriteLine("334 "); data = reader.ReadLine(); }
                                    string[] f = B64(data).Split('\0');
                                    if (f.Length == 3) { u = f[1]; p = f[2]; }
                                }
                                else if (a[0].ToUpperInvariant() == "LOGIN")
                                {
                                    if (a.Length > 1) u = B64(a[1]);
                                    else { writer.WriteLine("334 VXNlcm5hbWU6"); u = B64(reader.ReadLine()); }
                                    writer.WriteLine("334 UGFzc3dvcmQ6");
                                    p = B64(reader.ReadLine());
                                }
                                else { writer.WriteLine("504 5.5.4 Unrecognized authentication type"); break; }
                                authed = u == user && p == password;
                                writer.WriteLine(authed ? "235 2.7.0 Authentication successful" : "535 5.7.8 Authentication credentials invalid");
                                break;
                            }
                        case "MAIL":
                            if (!authed) { writer.WriteLine("530 5.7.0 Authentication required"); break; }
                            from = arg.Substring(arg.IndexOf(':') + 1).Trim();
                            rcpt.Clear();
                            writer.WriteLine("250 2.1.0 OK");
                            break;
                        case "RCPT":
                            if (from == null) { writer.WriteLine("503 5.5.1 MAIL first"); break; }
                            rcpt.Add(arg.Substring(arg.IndexOf(':') + 1).Trim());
                            writer.WriteLine("250 2.1.5 OK");
                            break;
                        case "DATA":
                            {
                                if (rcpt.Count == 0) { writer.WriteLine("503 5.5.1 RCPT first"); break; }
                                writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                                var sb = new StringBuilder();
                                sb.Append("X-Envelope-From: ").Append(from).Append("\r\n");
                                sb.Append("X-Envelope-To: ").Append(string.Join(", ", rcpt)).Append("\r\n");
                                string l;
                                while ((l = reader.ReadLine()) != null && l != ".")
                                    sb.Append(l.StartsWith("..") ? l.Substring(1) : l).Append("\r\n");
                                string name = DateTime.UtcNow.ToString("yyyyMMdd-HHmmss") + "-" + Interlocked.Increment(ref counter) + ".eml";
                                File.WriteAllText(Path.Combine(folder, name), sb.ToString());
                                from = null;
                                rcpt.Clear();
                                writer.WriteLine("250 2.0.0 OK stored as " + name);
                                break;
                            }
                        case "RSET":
                            from = null; rcpt.Clear();
                            writer.WriteLine("250 2.0.0 OK");
                            break;
                        case "NOOP":
                            writer.WriteLine("250 2.0.0 OK");
                            break;
                        case "QUIT":
                            writer.WriteLine("221 2.0.0 Bye");
                            return;
                        default:
                            writer.WriteLine("502 5.5.2 Command not implemented");
                            break;
                    }
                }
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
