/*
 * Exposes diary operations to client script as a session-enabled ASMX script service, and most
 * methods pass their arguments straight to BLL.Ixmefen_Diary. Some methods first check
 * BLL.GalroliaHelper.IsLogined and return null, 0 or false for anonymous callers. SendMsg builds a
 * new diary entry for the session user. For each attached file it moves the upload from the user's
 * Temp folder into a dated folder, registers it as a document and adds it to a JSON array string.
 * That string is stored on the entry and also returned to the caller.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Services;
using System.Web.UI.WebControls;
using System.Web.Script.Serialization ;
using System.Web.Script.Services ; 
using System.Text;
using System.IO;
using System.Data.SqlClient;

using Ixmefen.Common;
using Ixmefen.Common.Generic ;
using Ixmefen.Model;

namespace Ixmefen.Web.Services {
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [ScriptService]
    [GenerateScriptType(typeof(TextId))]
    public class Diary : System.Web.Services.WebService {

        private object lockHelper=new object();
        public Diary () {
        }

        /// <summary>
        /// An anonymous caller gets null, not an empty list, so client code must test for null
        /// before reading the result.
        /// </summary>
        [WebMethod(Description = "获取 我的日记", EnableSession = true)]
        public  List<Ixmefen_Diary> rthList(Int32 tagId,Int32 pageSize,Int32 pageIndex)
        {
            if(!BLL.GalroliaHelper.IsLogined()) return null;
            Int32 userId=BLL.UtilsBLL.GetUserId_FromSession();
            
            return BLL.Ixmefen_Diary.GetMyDiaryList(tagId,pageSize,pageIndex);
        }
        /// <summary>
        /// This is the date-range variant of the lookup above. Either bound may be null; how a
        /// missing bound is read is left to BLL.Ixmefen_Diary.
        /// </summary>
        [WebMethod(Description = "获取 我的日记", EnableSession = true)]
        public List<Ixmefen_Diary> rthList2(Int32 tagId,DateTime? fromDate,DateTime? toDate)
        {
            if(!BLL.GalroliaHelper.IsLogined()) return null;

            return BLL.Ixmefen_Diary.GetMyDiaryList(tagId,fromDate,toDate);
        }
        /// <summary>
        /// Returns 0 when the caller is not logged in, so a 0 result does not show whether the BLL
        /// was ever called.
        /// </summary>
        [WebMethod(Description = ">添加 日记", EnableSession = true)]
        public  Int32 AddDiary(Ixmefen_Diary obj)
        {
            if(!BLL.GalroliaHelper.IsLogined()) return 0;
            return BLL.Ixmefen_Diary.AddDiary(obj);
        }
        [WebMethod(Description = ">编辑 日记", EnableSession = true)]
        public  ReturnMsg UpdateDiary(Ixmefen_Diary obj)
        {
            return BLL.Ixmefen_Diary.UpdateDiary(obj);
        }

        [WebMethod(Description = ">删除 一条日记", EnableSession = true)]
        public bool DeleteDiary(Int32 dyId)
        {
            return BLL.Ixmefen_Diary.DeleteDiary(dyId);
        }
        [WebMethod(Description = ">删除 全部日记", EnableSession = true)]
        public bool DeleteMyAllDiary()
        {
            return BLL.Ixmefen_Diary.DeleteMyAllDiary();
        }

        /// <summary>
        /// The session user id is passed with the diary id, together with the connection string
        /// taken from web.config.
        /// </summary>
        [WebMethod(Description = "获取 我的日记", EnableSession = true)]
        public  Ixmefen_Diary GetDiary(Int32 dyId)
        {
            if(!BLL.GalroliaHelper.IsLogined()) return null;
            return BLL.Ixmefen_Diary.GetModel(dyId,BLL.UtilsBLL.GetUserId_FromSession(),ConnectString.GetConnectionString_ByWebConfig());
        }

        /// <summary>
        ///获取主页面加载时相关数据
        /// </summary>
        [WebMethod(Description = "获取主页面加载时相关数据", EnableSession = true)]
        public  DiaryMain suk(Int32 tagId,Int32 pageSize)
        {
            return BLL.Ixmefen_Diary.GetForFirstTime(tagId,pageSize);
        }


        #region 对某条消息的操作
        [WebMethod(Description = "置顶", EnableSession = true)]
        public  bool SetTop(Int32 dyId,Boolean IsTop)
        {
            return BLL.Ixmefen_Diary.SetTop(dyId,IsTop);
        }
        [WebMethod(Description = "设置消息的颜色", EnableSession = true)]
        public  bool SetColor(Int32 dyId, Int32 colorId)
        {
            return BLL.Ixmefen_Diary.SetColor(dyId, colorId);
        }
        [WebMethod(Description = "设置消息的类别", EnableSession = true)]
        public  bool SetTagId(Int32 dyId, Int32 tagId)
        {
            // Returns false for anonymous callers before any tag change is attempted.
            if(!BLL.GalroliaHelper.IsLogined()) return false;
            Int32 userId=BLL.UtilsBLL.GetUserId_FromSession();
            return BLL.Ixmefen_Diary.SetTagId(dyId, tagId);
        }
        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="msgContent">消息内容</param>
        /// <param name="fileList">发送文件</param>
        /// <returns>返回新增消息的 MsgId；</returns>
        [WebMethod(Description = "发送消息", EnableSession = true)]
        public  ReturnMsg SendMsg(string msgContent, System.Collections.Generic.List<Ixmefen_Document> fileList)
        {
            // For anonymous callers, and for empty content just below, the method returns null
            // rather than a ReturnMsg with IsOK false, so clients must treat null as failure.
            if(!BLL.GalroliaHelper.IsLogined()) {
                return null;
            }
            if(Utils.StrIsNullOrEmpty(msgContent)) return null;

            Int32 userId=BLL.UtilsBLL.GetUserId_FromSession();
            string userName=GalroliaHelper.GetUserName_FromSession();
            string sessionID=BLL.UtilsBLL.GetSessionId_FromSession();

            ReturnMsg returnMsg=new ReturnMsg();
            Ixmefen_Diary obj=new Ixmefen_Diary();

            // DyId starts at 0; the id assigned on insert comes back from Add and is returned in
            // NewId.
            obj.DyId=0 ; 
            obj.DyContent= msgContent ; 
            obj.CreatorId= userId ; 
            obj.CreatorName= userName ; 
            obj.CreateDate= DateTime.Now ; 
            obj.IsPublic= false ; 
            obj.IsTop= false ; 
            obj.IsRead= false ; 
            // ReadTime is set to DateTime.MinValue to go with IsRead false on a new entry.
            obj.ReadTime= DateTime.MinValue ; 
            obj.ColorId= 0 ; 
            obj.TagId= 0 ; 
            obj.TagName= null ;

            // When no files are sent the builder stays empty, so FileJson is an empty string
            // rather than "[]".
            StringBuilder sbFileJson = new StringBuilder();	
            if (fileList != null && fileList.Count > 0)
            {
                sbFileJson.Append("[");
                // With a userIdUrl of "u", tempPath becomes /UploadFiles/user/u/diary/Temp/ and
                // truePath becomes /UploadFiles/user/u/diary/ followed by the date path and a
                // trailing slash.
                var userIdUrl = BLL.Avatars.GetUserIdUrl(userId.ToString());
                var tempPath = "/UploadFiles/user/" + userIdUrl + "/diary/Temp/";
                var truePath = "/UploadFiles/user/" + userIdUrl + "/diary/" + BLL.Avatars.GetDatePath() + "/";

                string tempPath_File = null, truePath_File = null;
                string tempPath_Compress = null, truePath_Compress = null;
                // The loop writes into truePath and into truePath/cmps/, so the folder is prepared
                // once before it.
                FileOperate.CreateFolder(truePath + "cmps/");
                for (int i = 0; i < fileList.Count; i++)
                {
                    // Both the Temp source name and the final name are built from this name, so a
                    // file is found only under the same NewGuid plus FileName.
                    string storedName = GetStoredFileName(fileList[i]);
                    tempPath_File = tempPath + storedName;
                    truePath_File = truePath + storedName;
                    // FilePath is set before AddDocument, so the registered document records the
                    // final location and not the Temp one.
                    fileList[i].FilePath = truePath_File;

                    // The copy followed by a delete acts as a move. File.Copy with two arguments
                    // throws if the target exists or the source is missing. An exception ends the
                    // request with earlier files already moved and registered, and with no diary
                    // row added.
                    System.IO.File.Copy(HttpContext.Current.Server.MapPath(tempPath_File), HttpContext.Current.Server.MapPath(truePath_File));
                    System.IO.File.Delete(HttpContext.Current.Server.MapPath(tempPath_File));

                    tempPath_Compress = tempPath + "cmps/" + storedName;
                    truePath_Compress = truePath + "cmps/" + storedName;
                    // The compressed copy is optional; it is moved only if it exists in
                    // Temp/cmps/.
                    if (System.IO.File.Exists(HttpContext.Current.Server.MapPath(tempPath_Compress)))
                    {
                        System.IO.File.Copy(HttpContext.Current.Server.MapPath(tempPath_Compress), HttpContext.Current.Server.MapPath(truePath_Compress));
                        System.IO.File.Delete(HttpContext.Current.Server.MapPath(tempPath_Compress));
                    }

                    // fileList[i] is replaced by the object AddDocument returns, so the JSON below
                    // reads FileId and FileTypeId from the registered record.
                    fileList[i] = BLL.Ixmefen_Document.AddDocument(fileList[i].FileName, fileList[i].FilePath, fileList[i].FileSize, Convert.ToInt32(DocumentSourceEnum.Diary));

                    // Each entry looks like
                    // {"CreatorId":7,"FileId":12,"FileTypeId":1,"FileSize":2048,"FileName":"a.jpg","FilePath":"/UploadFiles/..."}.
                    // The values are concatenated as they are, without escaping.
                    sbFileJson.Append("{\"CreatorId\":" + userId + ",\"FileId\":" + fileList[i].FileId + ",\"FileTypeId\":" + fileList[i].FileTypeId + ",\"FileSize\":" + fileList[i].FileSize + ",\"FileName\":\"" + fileList[i].FileName + "\",\"FilePath\":\"" + truePath_File + "\"}");
                    // A comma goes between entries only: with three files, commas follow entries 0
                    // and 1 but not entry 2.
                    if (i < fileList.Count - 1) sbFileJson.Append(",");
                }
                sbFileJson.Append("]");
            }

            obj.FileJson = sbFileJson.ToString();
            returnMsg.NewId =BLL.Ixmefen_Diary.Add(obj,ConnectString.GetConnectionString_ByWebConfig());
            // On success, ErrorMsg carries the file JSON back to the client, not an error text.
            returnMsg.ErrorMsg=sbFileJson.ToString();
            returnMsg.IsOK=true;

            return returnMsg;
        }
        private static string GetStoredFileName(Ixmefen_Document doc)
        {
            // The name is rejected if it holds any directory part, because Path.GetFileName then
            // returns something shorter. It is also rejected if it is made only of dots. For
            // example, NewGuid "g" with FileName "../x" gives "g../x", which differs from "x", so
            // it throws.
            string name = doc.NewGuid + doc.FileName;
            if (name != Path.GetFileName(name) || name.Trim('.').Length == 0)
                throw new ArgumentException("fileList");
            return name;
        }
        #endregion















    }
}
