// Stands in for SQL Server: `dotnet SqlServer.dll <port> <sqlite-file> [tsql-files...]` runs the T-SQL files
// (batches split on GO lines) into a fresh SQLite file, then answers TDS on 127.0.0.1:<port>.
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using SqlServerStandIn;

Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
if (args.Length < 2) { Console.Error.WriteLine("usage: SqlServer <port> <sqlite-file> [tsql-files...]"); return 2; }
Session.File = Path.GetFullPath(args[1]);
Directory.CreateDirectory(Path.GetDirectoryName(Session.File));
foreach (var f in new[] { "", "-wal", "-shm" }) System.IO.File.Delete(Session.File + f);

var loader = new Session(new TokenWriter()); int failed = 0;
foreach (var file in args.Skip(2).Where(System.IO.File.Exists))
{
    var batches = Regex.Split(System.IO.File.ReadAllText(file), @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
    foreach (var b in batches.Where(b => b.Trim().Length > 0))
    {
        var w = new TokenWriter(); loader.Out = w;
        if (!loader.Batch(b)) { failed++; Console.Error.WriteLine($"{file}: batch failed: {ErrorText(w.Take())}\n--- {b.Trim().Split('\n')[0]}"); }
    }
    Console.WriteLine($"loaded {file}");
}
if (failed > 0) Console.Error.WriteLine($"{failed} batch(es) failed");

var port = int.Parse(args[0]);
var listener = new TcpListener(IPAddress.Loopback, port); listener.Start();
Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port} ({Session.File})");
while (true)
{
    var c = listener.AcceptTcpClient(); c.NoDelay = true;
    new Thread(() => { try { new Tds(c).Run(); } catch (Exception e) { Console.Error.WriteLine(e); } }) { IsBackground = true }.Start();
}

// The message text of the first ERROR token in a reply.
static string ErrorText(byte[] b)
{
    int i = Array.IndexOf(b, (byte)0xAA); if (i < 0 || i + 11 > b.Length) return "?";
    int len = BitConverter.ToUInt16(b, i + 9); return Encoding.Unicode.GetString(b, i + 11, Math.Min(len * 2, b.Length - i - 11));
}
