// Stands in for the SMTP server that Ixmefen.Common.Email.SendEmail (System.Net.Mail) sends through:
// `dotnet SmtpServer.dll <port> <folder>` answers SMTP on 127.0.0.1:<port>, accepts any sender, recipient and login,
// and keeps each message it receives (envelope lines, then the DATA as sent) in <folder>/<n>.eml.
using System.Net;
using System.Net.Sockets;
using System.Text;

if (args.Length < 2) { Console.Error.WriteLine("usage: SmtpServer <port> <folder>"); return 2; }
int port = int.Parse(args[0]);
string folder = Path.GetFullPath(args[1]);
Directory.CreateDirectory(folder);
int count = Directory.GetFiles(folder, "*.eml").Length;
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SMTP stand-in listening on 127.0.0.1:{port}, messages in {folder}");
while (true)
{
    TcpClient client = await listener.AcceptTcpClientAsync();
    _ = Task.Run(() => Serve(client));
}

void Serve(TcpClient client)
{
    using (client)
    using (var stream = client.GetStream())
    using (var reader = new StreamReader(stream, Encoding.UTF8))
    using (var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true })
    {
        var envelope = new StringBuilder();
        writer.WriteLine("220 127.0.0.1 SMTP stand-in ready");
        string line;
        while ((line = reader.ReadLine()) != null)
        {
            string verb = line.Split(' ')[0].ToUpperInvariant();
            switch (verb)
            {
                case "EHLO":
                    writer.WriteLine("250-127.0.0.1");
                    writer.WriteLine("250 AUTH LOGIN PLAIN");
                    break;
                case "HELO": writer.WriteLine("250 127.0.0.1"); break;
                case "AUTH":
                    // AUTH LOGIN asks for the user name and password (base64), one line each; AUTH PLAIN may carry them inline.
                    string[] parts = line.Split(' ');
                    if (parts.Length > 1 && parts[1].ToUpperInvariant() == "LOGIN")
                    {
                        int asks = parts.Length > 2 ? 1 : 2;
                        for (int i = 0; i < asks; i++) { writer.WriteLine("334 "); if (reader.ReadLine() == null) return; }
                    }
                    else if (parts.Length < 3) { writer.WriteLine("334 "); if (reader.ReadLine() == null) return; }
                    writer.WriteLine("235 2.7.0 Authentication successful");
                    break;
                case "MAIL":
                    envelope.Clear().AppendLine(line);
                    writer.WriteLine("250 OK");
                    break;
                case "RCPT":
                    envelope.AppendLine(line);
                    writer.WriteLine("250 OK");
                    break;
                case "DATA":
                    writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                    var data = new StringBuilder();
                    while ((line = reader.ReadLine()) != null && line != ".")
                        data.AppendLine(line.StartsWith("..") ? line.Substring(1) : line);
                    if (line == null) return;
                    int n = Interlocked.Increment(ref count);
                    File.WriteAllText(Path.Combine(folder, n.ToString("D4") + ".eml"), envelope + "\r\n" + data);
                    Console.WriteLine($"kept message {n}");
                    writer.WriteLine("250 OK: queued as " + n);
                    break;
                case "RSET": envelope.Clear(); writer.WriteLine("250 OK"); break;
                case "NOOP": writer.WriteLine("250 OK"); break;
                case "QUIT": writer.WriteLine("221 Bye"); return;
                default: writer.WriteLine("502 Command not implemented"); break;
            }
        }
    }
}
