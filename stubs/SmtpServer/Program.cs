// Stand-in for the SMTP server the programs send mail through (CommonInfo.SMTP* settings). It listens on 127.0.0.1 at
// the port given on its command line, takes any login, and keeps each message it receives as an .eml file (the
// envelope in X-Envelope-* lines, then the message as sent) in the folder given second (default ./smtp-inbox).
// It offers no TLS: the settings that point the programs at it use no encryption.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SmtpServerStub
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: SmtpServer.exe PORT [FOLDER]");
                return 2;
            }
            string folder = Path.GetFullPath(args.Length > 1 ? args[1] : "smtp-inbox");
            Directory.CreateDirectory(folder);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SMTP stand-in listening on 127.0.0.1:" + port + ", messages to " + folder);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() => Session(client, folder)) { IsBackground = true }.Start();
            }
        }

        /// <summary>One SMTP conversation (RFC 5321 subset: EHLO/HELO, AUTH, MAIL, RCPT, DATA, RSET, NOOP, QUIT).</summary>
        public static void Session(TcpClient client, string folder)
        {
            using (client)
            using (var stream = client.GetStream())
            using (var reader = new StreamReader(stream, new UTF8Encoding(false)))
            using (var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true })
            {
                string from = null;
                var to = new List<string>();
                writer.WriteLine("220 localhost SMTP stand-in ready");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string cmd = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                    switch (cmd)
                    {
                        case "EHLO":
                            writer.WriteLine("250-localhost");
                            writer.WriteLine("250-AUTH PLAIN LOGIN");
                            writer.WriteLine("250-8BITMIME");
                            writer.WriteLine("250 SIZE 52428800");
                            break;
                        case "HELO": writer.WriteLine("250 localhost"); break;
                        // Any login is accepted. The answers to the LOGIN prompts, or the PLAIN
                        // credentials, are read but never checked, and 235 follows every AUTH
                        // line. A real SMTP server checks them and answers 535 when they are
                        // wrong.
                        case "AUTH":
                            var parts = line.Split(' ');
                            if (parts.Length > 1 && parts[1].ToUpperInvariant() == "LOGIN")
                            {
                                if (parts.Length < 3) { writer.WriteLine("334 VXNlcm5hbWU6"); reader.ReadLine(); }
                                writer.WriteLine("334 UGFzc3dvcmQ6");
                                reader.ReadLine();
                            }
                            else if (parts.Length == 2) { writer.WriteLine("334 "); reader.ReadLine(); }
                            writer.WriteLine("235 2.7.0 Authentication successful");
                            break;
                        case "MAIL": from = Address(line); to.Clear(); writer.WriteLine("250 2.1.0 OK"); break;
                        case "RCPT": to.Add(Address(line)); writer.WriteLine("250 2.1.5 OK"); break;
                        case "DATA":
                            if (from == null || to.Count == 0) { writer.WriteLine("503 5.5.1 MAIL and RCPT first"); break; }
                            writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                            var body = new StringBuilder();
                            while ((line = reader.ReadLine()) != null && line != ".")
                                body.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                            var file = Save(folder, from, to, body.ToString());
                            writer.WriteLine("250 2.0.0 OK queued as " + Path.GetFileNameWithoutExtension(file));
                            from = null;
                            to.Clear();
                            break;
                        case "RSET": from = null; to.Clear(); writer.WriteLine("250 2.0.0 OK"); break;
                        case "NOOP": writer.WriteLine("250 2.0.0 OK"); break;
                        case "QUIT": writer.WriteLine("221 2.0.0 Bye"); return;
                        default: writer.WriteLine("502 5.5.2 Command not implemented"); break;
                    }
                }
            }
        }

        private static string Address(string line)
        {
            int colon = line.IndexOf(':');
            var a = colon < 0 ? "" : line.Substring(colon + 1).Trim();
            int sp = a.IndexOf(' ');
            if (sp > 0) a = a.Substring(0, sp);
            return a.Trim('<', '>');
        }

        private static string Save(string folder, string from, List<string> to, string message)
        {
            var file = Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + "_" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".eml");
            File.WriteAllText(file, "X-Envelope-From: " + from + "\r\nX-Envelope-To: " + string.Join(", ", to) + "\r\n" + message, new UTF8Encoding(false));
            return file;
        }
    }
}
