using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.SessionState;
using Ixmefen.Common;

namespace Ixmefen.Web.Ajax
{
    /// <summary>
    /// 上传文件：把请求中的每个文件存到登录用户的 /UploadFiles/user/{userId}/{module}/Temp/{NewGuid}{FileName}（module：diary、weiBo、WLetter、mydisk），
    /// 回答 [{"NewGuid","FileName","FileSize"}]，前端再以 fileList 交给 Diary、News、WeiBo、WLetter 的 SendMsg 与 Document.AddDocuments
    /// </summary>
    public class UpLoad : IHttpHandler, IRequiresSessionState
    {
        public bool IsReusable { get { return true; } }

        public void ProcessRequest(HttpContext context)
        {
            string module = context.Request["module"];
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined() || Array.IndexOf(new[] { "diary", "weiBo", "WLetter", "mydisk" }, module) < 0)
            {
                context.Response.StatusCode = 403;
                return;
            }
            string tempPath = "/UploadFiles/user/" + Ixmefen.BLL.Avatars.GetUserIdUrl(Ixmefen.BLL.UtilsBLL.GetUserId_FromSession().ToString()) + "/" + module + "/Temp/";
            FileOperate.CreateFolder(tempPath);
            List<object> fileList = new List<object>();
            for (int i = 0; i < context.Request.Files.Count; i++)
            {
                HttpPostedFile file = context.Request.Files[i];
                string newGuid = Guid.NewGuid().ToString("N"), fileName = Path.GetFileName(file.FileName);
                file.SaveAs(context.Server.MapPath(tempPath + newGuid + fileName));
                fileList.Add(new { NewGuid = newGuid, FileName = fileName, FileSize = file.ContentLength });
            }
            context.Response.ContentType = "application/json";
            context.Response.Write(new JavaScriptSerializer().Serialize(fileList));
        }
    }
}
