/*
 * Serves notices to script clients: listing, reading, adding, editing, deleting, pinning,
 * colouring and tagging them, and sending a new notice with attachments. Most methods hand their
 * arguments to the Ixmefen_News business methods; several first check GalroliaHelper.IsLogined and
 * return null, 0 or false when no user is logged in. SendMsg moves each uploaded file from the
 * user's temporary upload folder to a folder named by Avatars.GetDatePath and records it as a
 * document. It then writes a JSON array describing the files onto a new non-public notice, saves
 * the notice and adds an entry to the message list.
 */
namespace Ixmefen.Web.Services
{
    using Utils = Ixmefen.Common.Utils;
    using Ixmefen.BLL;
    using Ixmefen.Common;
    using Ixmefen.Common.Generic;
    using Ixmefen.FormHelper;
    using Ixmefen.Model;
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Text;
    using System.Web;
    using System.Web.Script.Serialization;
    using System.Web.Script.Services;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [WebService(Namespace="http://tempuri.org/"), WebServiceBinding(ConformsTo=WsiProfiles.BasicProfile1_1), ToolboxItem(false), ScriptService, GenerateScriptType(typeof(TextId))]
    public class News : WebService
    {
        private object lockHelper = new object();

        [WebMethod(Description="获取 我的公告", EnableSession=true)]
        public List<Ixmefen.Model.Ixmefen_News> bgwList(int tagId, int pageSize, int pageIndex)
        {
            // A caller who is not logged in gets null rather than an empty list; otherwise the
            // page of notices for tagId is returned.
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            int userId = UtilsBLL.GetUserId_FromSession();
            return Ixmefen.BLL.Ixmefen_News.GetMyNewsList(tagId, pageSize, pageIndex);
        }

        [WebMethod(Description="获取 我的公告", EnableSession=true)]
        public List<Ixmefen.Model.Ixmefen_News> bgwList2(int tagId, DateTime? fromDate, DateTime? toDate)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            // Both dates are nullable and are passed on as given to select by date range.
            return Ixmefen.BLL.Ixmefen_News.GetMyNewsList(tagId, fromDate, toDate);
        }

        [WebMethod(Description=">添加 公告", EnableSession=true)]
        public int bcps(Ixmefen.Model.Ixmefen_News obj)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                // Returns 0 without adding when no user is logged in; otherwise returns the value
                // from AddNews.
                return 0;
            }
            return Ixmefen.BLL.Ixmefen_News.AddNews(obj);
        }

        [WebMethod(Description=">编辑 公告", EnableSession=true)]
        public ReturnMsg UpdateNews(Ixmefen.Model.Ixmefen_News obj)
        {
            return Ixmefen.BLL.Ixmefen_News.UpdateNews(obj);
        }

        [WebMethod(Description=">删除 一条公告", EnableSession=true)]
        public bool DeleteNews(int nId)
        {
            return Ixmefen.BLL.Ixmefen_News.DeleteNews(nId);
        }

        [WebMethod(Description=">删除 全部公告", EnableSession=true)]
        public bool DeleteMyAllNews()
        {
            return Ixmefen.BLL.Ixmefen_News.DeleteMyAllNews();
        }

        [WebMethod(Description="获取 我的公告", EnableSession=true)]
        public Ixmefen.Model.Ixmefen_News GetNews(int nId)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            // The current session user's id and the web.config connection string are passed with
            // nId to fetch the notice.
            return Ixmefen.BLL.Ixmefen_News.GetModel(nId, UtilsBLL.GetUserId_FromSession(), ConnectString.GetConnectionString_ByWebConfig());
        }

        [WebMethod(Description="获取主页面加载时相关数据", EnableSession=true)]
        public NewsMain suk(int tagId, int pageSize)
        {
            // suk returns the NewsMain data needed when the main page first loads, for the given
            // tag and page size.
            return Ixmefen.BLL.Ixmefen_News.GetForFirstTime(tagId, pageSize);
        }

        [WebMethod(Description="置顶", EnableSession=true)]
        public bool SetTop(int nId, bool IsTop)
        {
            return Ixmefen.BLL.Ixmefen_News.SetTop(nId, IsTop);
        }

        [WebMethod(Description="设置消息的颜色", EnableSession=true)]
        public bool SetColor(int nId, int colorId)
        {
            return Ixmefen.BLL.Ixmefen_News.SetColor(nId, colorId);
        }

        [WebMethod(Description="设置消息的类别", EnableSession=true)]
        public bool SetTagId(int nId, int tagId)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return false;
            }
            int userId = UtilsBLL.GetUserId_FromSession();
            return Ixmefen.BLL.Ixmefen_News.SetTagId(nId, tagId);
        }

        [WebMethod(Description="发送消息", EnableSession=true)]
        public ReturnMsg SendMsg(string msgContent, string msgContent2, System.Collections.Generic.List<Ixmefen.Model.Ixmefen_Document> fileList)
        {
            // SendMsg returns null, not a failed ReturnMsg, when no user is logged in, when
            // msgContent is empty, or when any attachment name fails the check below.
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            if (Utils.StrIsNullOrEmpty(msgContent))
            {
                return null;
            }
            int userId = UtilsBLL.GetUserId_FromSession();
            string userName = Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
            string sid = UtilsBLL.GetSessionId_FromSession();
            ReturnMsg rm = new ReturnMsg();
            // The notice is built with NId 0, not public, TagId 0 and the fixed tag name set
            // below.
            Ixmefen.Model.Ixmefen_News nObj = new Ixmefen.Model.Ixmefen_News();
            nObj.NId = 0;
            nObj.NewsContent = msgContent;
            nObj.CreatorId = userId;
            nObj.CreatorName = userName;
            nObj.CreateDate = new DateTime?(DateTime.Now);
            nObj.IsPublic = false;
            nObj.TagId = 0;
            string strTagName = "通知公告";
            nObj.TagName = strTagName;
            StringBuilder json = new StringBuilder();
            // Without attachments the JSON stays an empty string, which is what gets stored and
            // returned.
            if ((fileList != null) && (fileList.Count > 0))
            {
                json.Append("[");
                string uidDir = Avatars.GetUserIdUrl(userId.ToString());
                string tmpDir = ("/UploadFiles/user/" + uidDir) + "/weiBo/Temp/";
                // Files move from the user's weiBo/Temp folder to a weiBo subfolder named by
                // Avatars.GetDatePath.
                string newDir = string.Concat(new object[] { "/UploadFiles/user/", uidDir, "/weiBo/", Avatars.GetDatePath(), "/" });
                string tmpFilePath = null;
                string newFilePath = null;
                string tmpFileCmpPath = null;
                string newFileCmpPath = null;
                // Every name is checked before any file is touched, so one bad name leaves all
                // temporary files in place.
                foreach (Ixmefen.Model.Ixmefen_Document doc in fileList)
                {
                    if (!WeiBo.IsPlainFileName(doc.NewGuid + doc.FileName))
                    {
                        return null;
                    }
                }
                FileOperate.CreateFolder(newDir + "cmps/");
                for (int i = 0; i < fileList.Count; i++)
                {
                    tmpFilePath = tmpDir + fileList[i].NewGuid + fileList[i].FileName;
                    newFilePath = newDir + fileList[i].NewGuid + fileList[i].FileName;
                    fileList[i].FilePath = newFilePath;
                    // Copy then delete acts as a move. File.Copy throws if the target exists, and
                    // an exception here leaves earlier attachments already moved and no notice
                    // saved.
                    File.Copy(HttpContext.Current.Server.MapPath(tmpFilePath), HttpContext.Current.Server.MapPath(newFilePath));
                    File.Delete(HttpContext.Current.Server.MapPath(tmpFilePath));
                    tmpFileCmpPath = tmpDir + "cmps/" + fileList[i].NewGuid + fileList[i].FileName;
                    newFileCmpPath = newDir + "cmps/" + fileList[i].NewGuid + fileList[i].FileName;
                    // The cmps copy is optional: it is moved only when it exists in the temporary
                    // cmps folder.
                    if (File.Exists(HttpContext.Current.Server.MapPath(tmpFileCmpPath)))
                    {
                        File.Copy(HttpContext.Current.Server.MapPath(tmpFileCmpPath), HttpContext.Current.Server.MapPath(newFileCmpPath));
                        File.Delete(HttpContext.Current.Server.MapPath(tmpFileCmpPath));
                    }
                    // The list entry is replaced by the record AddDocument returns, so the FileId
                    // written to JSON is the stored document's id.
                    fileList[i] = Ixmefen.BLL.Ixmefen_Document.AddDocument(fileList[i].FileName, fileList[i].FilePath, fileList[i].FileSize, 3);
                    StringBuilder builder2 = json;
                    object[] args = new object[] { "{\"CreatorId\":", userId, ",\"FileId\":", fileList[i].FileId, ",\"FileTypeId\":", fileList[i].FileTypeId, ",\"FileSize\":", fileList[i].FileSize, ",\"FileName\":\"", fileList[i].FileName, "\",\"FilePath\":\"", newFilePath, "\"}" };
                    builder2.Append(string.Concat(args));
                    // A comma follows every object except the last; three files give two commas
                    // inside the brackets.
                    if (i < (fileList.Count - 1))
                    {
                        json.Append(",");
                    }
                }
                json.Append("]");
            }
            nObj.FileJson = json.ToString();
            // On success, ErrorMsg carries the attachment JSON and NewId carries the id returned
            // by Ixmefen_News.Add.
            rm.NewId = Ixmefen.BLL.Ixmefen_News.Add(nObj, ConnectString.GetConnectionString_ByWebConfig());
            rm.ErrorMsg = json.ToString();
            rm.IsOK = true;
            // The message list entry uses the same JSON, the new notice id as text, and
            // msgContent2.
            SumbitForm.InsertNewMsgToList(0, 2, "通知公告", json.ToString(), rm.NewId.ToString(), msgContent2, null, null);
            return rm;
        }
    }
}
