using System.IO;
using System.Web;

namespace Ixmefen.Web.Ajax
{
    /// <summary>
    /// 下载文件：把 filePath 所指的文件作为附件发送（Ajax_ExportToExcel.aspx 导出后转到这里），只限 /UploadFiles/downloads/ 下的文件
    /// </summary>
    public class DownLoad : IHttpHandler
    {
        public bool IsReusable { get { return true; } }

        public void ProcessRequest(HttpContext context)
        {
            string folder = Path.GetFullPath(context.Server.MapPath("/UploadFiles/downloads")) + Path.DirectorySeparatorChar;
            string file = Path.GetFullPath(context.Server.MapPath(context.Request.QueryString["filePath"] ?? ""));
            if (!file.StartsWith(folder) || !File.Exists(file))
            {
                context.Response.StatusCode = 403;
                return;
            }
            context.Response.ContentType = "application/octet-stream";
            context.Response.AddHeader("Content-Disposition", "attachment; filename=" + HttpUtility.UrlEncode(Path.GetFileName(file)));
            context.Response.TransmitFile(file);
        }
    }
}
