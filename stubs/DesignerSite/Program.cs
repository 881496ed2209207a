// Stands in for the online form designer's site, a host that can't be had here. Publishing asks it whether a publish may
// start (Ixmefen.FormHelper.FormPublish.CheckCanStart: a GET of Web_FormPublishUrl, web/Web.config, followed by the publish
// id). It checks nothing: a GET whose last query value (the publish id) is not empty answers the plain body CAN_CREATE,
// which lets the publish start; any other request answers 404. `dotnet DesignerSite.dll <port>` listens on 127.0.0.1:<port>.
using System.Net;
using System.Text;

if (args.Length < 1) { Console.Error.WriteLine("usage: DesignerSite <port>"); return 2; }
var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{int.Parse(args[0])}/");
listener.Start();
Console.WriteLine($"Designer site stand-in listening on http://127.0.0.1:{args[0]}/");
while (true)
{
    HttpListenerContext context = await listener.GetContextAsync();
    var query = context.Request.QueryString;
    string publishId = query.Count > 0 ? query[query.Count - 1] : null;
    bool canCreate = context.Request.HttpMethod == "GET" && !string.IsNullOrWhiteSpace(publishId);
    Console.WriteLine($"{context.Request.HttpMethod} {context.Request.RawUrl} -> {(canCreate ? "CAN_CREATE" : "404")}");
    byte[] body = canCreate ? Encoding.ASCII.GetBytes("CAN_CREATE") : Array.Empty<byte>();
    context.Response.StatusCode = canCreate ? 200 : 404;
    context.Response.ContentType = "text/plain";
    context.Response.ContentLength64 = body.Length;
    context.Response.OutputStream.Write(body);
    context.Response.Close();
}
