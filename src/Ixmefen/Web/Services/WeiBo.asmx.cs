/*
 * Web methods for the current user's short messages: listing, paging, adding, editing, deleting,
 * pinning, colouring and tagging, each forwarding to Ixmefen.BLL.Ixmefen_WeiBo. Some methods check
 * the login first and return null, 0 or false for anonymous callers, while the rest forward
 * without a check here. SendMsg does most of its own work. It moves uploaded files from the user's
 * temp folder into a dated folder and registers each one as a document. It then stores the message
 * with a JSON list of those files and posts a notice through SumbitForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Script.Services;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.BLL;
using Ixmefen.DAL;
using Ixmefen.FormHelper;

namespace Ixmefen.Web.Services
{
    using Utils = Ixmefen.Common.Utils;
    /// <summary>
    /// WeiBo 1.0 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ScriptService]
    [ToolboxItem(false)]
    [GenerateScriptType(typeof(TextId))] //用来生成微博分类的表
    public class WeiBo : System.Web.Services.WebService
    {
        object lockHelper = new object();
        public WeiBo()
        {
        }
        [WebMethod(Description = "获取 我的微博", EnableSession = true)]
        public List<Ixmefen.Model.Ixmefen_WeiBo> ezvList(int tagId,int pageSize,int pageIndex)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
                return null;

            int loginId = UtilsBLL.GetUserId_FromSession();
            return Ixmefen.BLL.Ixmefen_WeiBo.GetMyWeiBoList(tagId, pageSize, pageIndex);
        }
        [WebMethod(Description = "获取 我的微博", EnableSession = true)]
        public List<Ixmefen.Model.Ixmefen_WeiBo> ezvList2(int tagId, DateTime? fromDate, DateTime? toDate)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
                return null;

            return Ixmefen.BLL.Ixmefen_WeiBo.GetMyWeiBoList(tagId, fromDate, toDate);
        }
        [WebMethod(Description = ">添加 微博", EnableSession = true)]
        public int AddWeiBo(Ixmefen.Model.Ixmefen_WeiBo obj)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
                return 0;

            return Ixmefen.BLL.Ixmefen_WeiBo.AddWeiBo(obj);
        }
        [WebMethod(Description = ">编辑 微博", EnableSession = true)]
        public ReturnMsg UpdateWeiBo(Ixmefen.Model.Ixmefen_WeiBo obj)
        {
            return Ixmefen.BLL.Ixmefen_WeiBo.UpdateWeiBo(obj);
        }
        [WebMethod(Description = ">删除 一条微博", EnableSession = true)]
        public bool DeleteWeiBo(int wId)
        {
            return Ixmefen.BLL.Ixmefen_WeiBo.DeleteWeiBo(wId);
        }
        [WebMethod(Description = ">删除 全部微博", EnableSession = true)]
        public bool DeleteMyAllWeiBo()
        {
            return Ixmefen.BLL.Ixmefen_WeiBo.DeleteMyAllWeiBo();
        }

        [WebMethod(Description = "获取 我的微博", EnableSession = true)]
        public Ixmefen.Model.Ixmefen_WeiBo GetWeiBo(int wId)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
                return null;

           // Unlike the other lookups, this one passes the login id and the web.config connection
           // string to GetModel explicitly.
           int loginId= UtilsBLL.GetUserId_FromSession();

           return Ixmefen.BLL.Ixmefen_WeiBo.GetModel(wId, loginId, ConnectString.GetConnectionString_ByWebConfig());
        }

        /// <summary>
        /// 获取主页面加载时相关数据
        /// </summary>
        [WebMethod(Description = "获取主页面加载时相关数据", EnableSession = true)]
        public WeiBoMain suk(int tagId,int pageSize)
        {
            return Ixmefen.BLL.Ixmefen_WeiBo.GetForFirstTime(tagId, pageSize);
        }
           
         
        /// <summary>
        /// 置顶
        /// </summary>
        [WebMethod(Description = "置顶", EnableSession = true)]
        public bool SetTop(int wId, bool IsTop)
        {
            return Ixmefen.BLL.Ixmefen_WeiBo.SetTop(wId, IsTop);
        }


        

        [WebMethod(Description = "设置消息的颜色", EnableSession = true)]
        public bool SetColor(int wId, int colorId)
        {

            return Ixmefen.BLL.Ixmefen_WeiBo.SetColor(wId, colorId);
        }


        [WebMethod(Description = "设置消息的类别", EnableSession = true)]
        public bool SetTagId(int wId, int tagId)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
                return false;
            int loginId = UtilsBLL.GetUserId_FromSession();
        
            return Ixmefen.BLL.Ixmefen_WeiBo.SetTagId(wId, tagId);
        
        }



        [WebMethod(Description = "发送消息", EnableSession = true)]
        public ReturnMsg SendMsg(string msgContent, string msgContent2, System.Collections.Generic.List<Ixmefen.Model.Ixmefen_Document> fileList)
        {
            // Returns null rather than a ReturnMsg when the caller is anonymous or the message
            // text is empty, so clients must handle a null result.
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            if (Utils.StrIsNullOrEmpty(msgContent))
                return null;



            int userId = UtilsBLL.GetUserId_FromSession();
            String userName = Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
            string sessionId = UtilsBLL.GetSessionId_FromSession();

            ReturnMsg rm = new ReturnMsg();

            // The message is built as not public, with tag 0 and no tag name. Its creator fields
            // come from the session values read above.
            Ixmefen.Model.Ixmefen_WeiBo weiBo = new Ixmefen.Model.Ixmefen_WeiBo();
            weiBo.WId = 0;
            weiBo.MsgContent = msgContent;
            weiBo.CreatorId = userId;
            weiBo.CreatorName = userName;
            weiBo.CreateDate = DateTime.Now;
            weiBo.IsPublic = false;
            weiBo.TagId = 0;
            weiBo.TagName = null;

            #region 处理文件

            System.Text.StringBuilder json = new System.Text.StringBuilder();

            if (fileList != null && fileList.Count > 0)
            {
                // Every name, formed as NewGuid followed by FileName, is checked before any file
                // is touched. One bad name aborts the whole send with nothing moved.
                for (int i = 0; i < fileList.Count; i++)
                {
                    if (!IsPlainFileName(fileList[i].NewGuid + fileList[i].FileName))
                        return null;
                }

                json.Append("[");

                // Files move from the user's weiBo/Temp folder under /UploadFiles to a weiBo
                // subfolder named by Avatars.GetDatePath. Thumbnails sit in a cmps subfolder of
                // each.
                string userIdUrl = Avatars.GetUserIdUrl(userId.ToString());
                String tempPath = "/UploadFiles/user/" + userIdUrl + "/weiBo/Temp/";
                String path = "/UploadFiles/user/" + userIdUrl + "/weiBo/" + Avatars.GetDatePath() + "/";
                String fromPath = null;
                String toPath = null;
                String fromDirectory = null;
                String toDirectory = null;
                // The cmps folder is created once before the loop, so thumbnail copies have a
                // destination.
                FileOperate.CreateFolder(path + "cmps/");
                for (int i = 0; i < fileList.Count; i++)
                {

                    // Each move is a copy followed by a delete. File.Copy throws if the target
                    // exists or the temp file is missing, which leaves the earlier files moved and
                    // the message unsaved.
                    fromPath = tempPath + (fileList[i].NewGuid + fileList[i].FileName);
                    toPath = path + (fileList[i].NewGuid + fileList[i].FileName);

                    fileList[i].FilePath = toPath;

                    //从固定目录-》到项目的公共目录
                    System.IO.File.Copy(HttpContext.Current.Server.MapPath(fromPath),
                        HttpContext.Current.Server.MapPath(toPath));
                    System.IO.File.Delete(HttpContext.Current.Server.MapPath(fromPath));

                    //移动缩略图目录
                    fromDirectory = tempPath + "cmps/" + (fileList[i].NewGuid + fileList[i].FileName);
                    toDirectory = path + "cmps/" + (fileList[i].NewGuid + fileList[i].FileName);

                    // A thumbnail is moved only if one exists in the temp cmps folder.
                    if (System.IO.File.Exists(HttpContext.Current.Server.MapPath(fromDirectory)))
                    {
                        System.IO.File.Copy(HttpContext.Current.Server.MapPath(fromDirectory),
                             HttpContext.Current.Server.MapPath(toDirectory));
                        System.IO.File.Delete(HttpContext.Current.Server.MapPath(fromDirectory));
                    }

                    // The entry is replaced by the record that AddDocument returns, so the JSON
                    // below uses its FileId and FileTypeId.
                    fileList[i] = Ixmefen.BLL.Ixmefen_Document.AddDocument(fileList[i].FileName, fileList[i].FilePath, fileList[i].FileSize, 3);

                    // Each file becomes one JSON object whose FilePath is toPath. Commas go only
                    // between objects, so two files give [{...},{...}].
                    json.Append("{\"CreatorId\":"
                               + (userId) + ",\"FileId\":"
                               + (fileList[i].FileId) + ",\"FileTypeId\":"
                               + (fileList[i].FileTypeId) + ",\"FileSize\":"
                               + (fileList[i].FileSize) + ",\"FileName\":\""
                               + (fileList[i].FileName) + "\",\"FilePath\":\""
                               + (toPath) + "\"}");

                    if (i < fileList.Count - 1)
                        json.Append(",");
                }

                json.Append("]");

            }


            #endregion

            // With no files, json is empty, so FileJson and ErrorMsg become empty strings rather
            // than an empty array.
            weiBo.FileJson = json.ToString();
            // NewId holds the id returned by Ixmefen_WeiBo.Add, and ErrorMsg carries the file JSON
            // back to the client instead of an error text.
            rm.NewId=Ixmefen.BLL.Ixmefen_WeiBo.Add(weiBo, ConnectString.GetConnectionString_ByWebConfig());
            rm.ErrorMsg = json.ToString();
            rm.IsOK = true;

            // The notice is posted only after saving. It carries the new message id as a string,
            // the file JSON and msgContent2.
            SumbitForm.InsertNewMsgToList(0, 1, "共享文档", json.ToString(), rm.NewId.ToString(), msgContent2, null, null);

            return rm;

        }

        /// <summary>
        /// Accepts a name only if it is non-empty, is not . or .., and contains none of
        /// Path.GetInvalidFileNameChars. That set includes the slash, so a name such as a/b is
        /// refused.
        /// </summary>
        internal static bool IsPlainFileName(string name)
        {
            if (string.IsNullOrEmpty(name) || name == "." || name == "..")
                return false;
            return name.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0;
        }
    }
}
