/*
 * Serves a user's document store to script callers through session-enabled web methods. These
 * methods list, fetch, rename and regroup documents, create folders, register uploaded files,
 * delete documents and clear the upload folder. Most methods first check GalroliaHelper.IsLogined
 * and read the user id from session, then pass storage work to Ixmefen_Document in the BLL or DAL
 * with the connection string from ConnectString. Uploads must already sit in the user's
 * mydisk/Temp/ folder, named NewGuid plus FileName, with an optional second copy in Temp/cmps/.
 * AddDocuments moves both copies and DeleteDocument removes both, with IsInFolder keeping moved
 * paths inside their expected folders.
 */
using System;
using System.Web;
using System.Web.Services;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.BLL;
using Ixmefen.Cache;
using Ixmefen.Model;
using System.IO;
using Ixmefen.DBUtility;
using System.Data.SqlClient;

namespace Ixmefen.Web.Services {
    using Utils = Ixmefen.Common.Utils;
    /// <summary>
    /// DocumentWS 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.Web.Script.Services.ScriptService]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.GenerateScriptType(typeof(Ixmefen.Model.TextId))]
    public class Document : System.Web.Services.WebService {
       
        object lockHelper = new object();

        public Document () {
        }

        #region 文档管理

        /// <summary>
        /// 3.获取用户所有的文档
        /// </summary>
        [WebMethod(Description = "获取 我的文档", EnableSession = true)]
        public List<Ixmefen.Model.Ixmefen_Document> czpList(int parentId, int groupId, int pageSize, int pageIndex) {
            // Returns null, not an empty list, when the session is not logged in, so callers must
            // handle null.
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined()) {
                return null;
            }
            int userId = UtilsBLL.GetUserId_FromSession();    
            // Only the folder, group and paging arguments reach GetMyDocumentList; the user id
            // read above is not part of the call.
            return Ixmefen.BLL.Ixmefen_Document.GetMyDocumentList(parentId, groupId, pageSize, pageIndex);
        }


        /// <summary>
        /// 3.获取用户所有的文档
        /// </summary>
        [WebMethod(Description = "获取 我的文档", EnableSession = true)]
        public List<Ixmefen.Model.Ixmefen_Document> czpList2(int parentId, int groupId, DateTime? fromDate, DateTime? toDate) {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined()) {
                return null;
            }
            // The nullable dates are forwarded as they are to the date-range overload of
            // GetMyDocumentList instead of the paging one.
            return Ixmefen.BLL.Ixmefen_Document.GetMyDocumentList(parentId, groupId, fromDate, toDate);
        }

        /// <summary>
        /// 10.编辑 文档
        /// </summary>
        [WebMethod(Description = ">编辑 文档", EnableSession = true)]
        public ReturnMsg UpdateDocument(Ixmefen.Model.Ixmefen_Document obj) {
            // No login check is made here; validating obj and filling the ReturnMsg are left
            // entirely to the BLL UpdateDocument.
            return Ixmefen.BLL.Ixmefen_Document.UpdateDocument(obj);
        }

        /// <summary>
        /// 5.获取某个文档
        /// </summary>
        [WebMethod(Description = "获取 我的文档", EnableSession = true)]
        public Ixmefen.Model.Ixmefen_Document ktl(int fileId) {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined()) {
                return null;
            }
            // Both the file id and the session user id go to GetModel, and whatever it returns,
            // including null, is passed back to the caller.
            return Ixmefen.BLL.Ixmefen_Document.GetModel(fileId, UtilsBLL.GetUserId_FromSession(), ConnectString.GetConnectionString_ByWebConfig());
        }

        [WebMethod(Description = "获取主页面加载时相关数据", EnableSession = true)]
        public DocumentMain suk(int parentId, int groupId, int pageSize) {
            // Runs without a login check and returns the BLL's first-load bundle for the given
            // folder, group and page size in one call.
            return Ixmefen.BLL.Ixmefen_Document.GetForFirstTime(parentId, groupId, pageSize);
        }

        /// <summary>
        /// 11. 编辑文档名称
        /// </summary>
        /// <param name="fileId"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        [WebMethod(Description = ">编辑 文档", EnableSession = true)]
        public ReturnMsg UpdateFileName(int fileId, string fileName) {
            ReturnMsg msg = new ReturnMsg();
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined()) {
                msg.ErrorMsg = "请先登陆系统后再操作。";
                return msg;
            }

            // A null or empty name is rejected before any database access, with IsOK left false.
            if (Utils.StrIsNullOrEmpty(fileName)) {
                msg.ErrorMsg = "名称不能为空。";
                return msg;
            }

            int userId = UtilsBLL.GetUserId_FromSession();
            // The record is looked up by fileId together with the session user id; when GetModel
            // finds nothing, an error message is returned and nothing is written.
            Ixmefen.Model.Ixmefen_Document model = Ixmefen.BLL.Ixmefen_Document.GetModel(fileId, userId, ConnectString.GetConnectionString_ByWebConfig());
            if (model == null) {
                msg.ErrorMsg = "在数据库中无法找到您的文档，操作失败。";
                return msg;
            }

            // Only FileName changes on the loaded model before the whole record is written back
            // with Update.
            model.FileName = fileName;
            Ixmefen.BLL.Ixmefen_Document.Update(model, ConnectString.GetConnectionString_ByWebConfig());
            msg.IsOK = true;
            return msg;
        }

        /// <summary>
        /// 管理消息
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "设置消息的类别", EnableSession = true)]
        public bool SetGroup(int fileId, int groupId) {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined()) {
                return false;
            }
            int userId = UtilsBLL.GetUserId_FromSession();
            // Only fileId and groupId reach SetGroup, and its boolean result is returned as is.
            return Ixmefen.BLL.Ixmefen_Document.SetGroup(fileId, groupId);
        }

        [WebMethod(Description = ">创建文件夹 ", EnableSession = true)]
        public ReturnMsg bns(int parentId, string fileName) {
            ReturnMsg msg = new ReturnMsg();
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined()) {
                msg.ErrorMsg = "请先登陆系统后再操作。";
                return msg;
            }


            if (Utils.StrIsNullOrEmpty(fileName)) {
                msg.ErrorMsg = "名称不能为空。";
                return msg;
            }

            int userId = UtilsBLL.GetUserId_FromSession();
            string userName = Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
            // Builds a folder record with no path and zero size, owned by the session user.
            // GroupId DocGroup.文件夹 is what DeleteDocument later checks before it refuses to delete
            // a folder that still has children.
            Ixmefen.Model.Ixmefen_Document model = new Ixmefen.Model.Ixmefen_Document();
            model.FilePath = null;
            model.FileName = fileName;
            model.FileTypeId = 1;
            model.FileSize = 0;
            model.ParentId = parentId;
            model.IsCollect = false;
            model.IsDelete = false;
            model.DeleteDate = DateTime.MinValue;
            model.CreatorId = userId;
            model.CreatorName = UtilsBLL.GetUserName_FromSession();
            model.CreateDate = DateTime.Now;
            model.GroupId = (int)DocGroup.文件夹;//文件夹类别
            model.FileSource = 0;//0:内部建立，1：分享的
            model.LinkDataJson = null;
         
            if (model == null) {
                msg.ErrorMsg = "在数据库中无法找到您的文档，操作失败。";
                return msg;
            }

            model.FileName = fileName;
            // NewId carries the id that Add returns, so the caller gets the new folder's id with
            // the success flag.
            msg.NewId = Ixmefen.BLL.Ixmefen_Document.Add(model, ConnectString.GetConnectionString_ByWebConfig());
            msg.IsOK = true;
            return msg;
        }
        #endregion

        /// <summary>
        /// 6.上传文件
        /// </summary>
        [WebMethod(Description = "上传文件", EnableSession = true)]
        public List<Ixmefen.Model.Ixmefen_Document> AddDocuments(int parentId, System.Collections.Generic.List<Ixmefen.Model.Ixmefen_Document> fileList) {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined()) {
                return null;
            }
            int userId = UtilsBLL.GetUserId_FromSession();
            string userName = Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
            string sessionId = UtilsBLL.GetSessionId_FromSession();
            ReturnMsg msg = new ReturnMsg();
            string str = "";
            List<Ixmefen.Model.Ixmefen_Document> rslt = new List<Ixmefen.Model.Ixmefen_Document>();
            // A null or empty fileList yields an empty list; null is returned only when the
            // session is not logged in.
            if (fileList != null && fileList.Count > 0) {
                Ixmefen.Model.Ixmefen_Document model = null;
                DateTime now = DateTime.Now;
                // A negative parentId is made positive before it is stored on each new document,
                // for example -12 becomes 12.
                if (parentId < 0) parentId = -parentId;
                //头像
                string userGuid = Avatars.GetUserIdUrl(userId.ToString());
                // The source is the user's fixed Temp folder and the target is a mydisk subfolder
                // named by Avatars.GetDatePath; each has a cmps subfolder for the second copy.
                string pathFrom = "/UploadFiles/user/" + userGuid + "/mydisk/Temp/"; ;
                string pathTo = "/UploadFiles/user/" + userGuid + "/mydisk/" + Avatars.GetDatePath() + "/"; ;

                // The target cmps folder is created before any copy, because File.Copy throws when
                // the destination directory is missing.
                FileOperate.CreateFolder(pathTo + "cmps/");
                // These four physical folders are the roots that each per-file path is checked
                // against inside the loop.
                string fromFolder = HttpContext.Current.Server.MapPath(pathFrom);
                string toFolder = HttpContext.Current.Server.MapPath(pathTo);
                string cmpFromFolder = HttpContext.Current.Server.MapPath(pathFrom + "cmps/");
                string cmpToFolder = HttpContext.Current.Server.MapPath(pathTo + "cmps/");
                string oldFilePath = null;
                string newFilePath = null;
                string cmpOldFilePath = null;//清晰度
                string cmpNewFilePath = null;
                for (int i = 0; i < fileList.Count; i++) {
                    //清晰度
                    oldFilePath = pathFrom + fileList[i].NewGuid + fileList[i].FileName;
                    // Every copy of a file uses NewGuid followed by FileName. For example, NewGuid
                    // ab12 and FileName a.png give Temp/ab12a.png, and the same name is used in
                    // the target folder and in both cmps folders.
                    newFilePath = pathTo + fileList[i].NewGuid + fileList[i].FileName;
                    cmpOldFilePath = pathFrom + "cmps/" + fileList[i].NewGuid + fileList[i].FileName;
                    cmpNewFilePath = pathTo + "cmps/" + fileList[i].NewGuid + fileList[i].FileName;

                    string oldPhysical = HttpContext.Current.Server.MapPath(oldFilePath);
                    string newPhysical = HttpContext.Current.Server.MapPath(newFilePath);
                    string cmpOldPhysical = HttpContext.Current.Server.MapPath(cmpOldFilePath);
                    string cmpNewPhysical = HttpContext.Current.Server.MapPath(cmpNewFilePath);
                    // A file is skipped, with no entry in the result and nothing moved, when any
                    // of its four resolved paths lies outside its expected folder.
                    if (!IsInFolder(oldPhysical, fromFolder) || !IsInFolder(newPhysical, toFolder) ||
                        !IsInFolder(cmpOldPhysical, cmpFromFolder) || !IsInFolder(cmpNewPhysical, cmpToFolder)) {
                        continue;
                    }

                    // FilePath is set to the virtual target path, not the physical one; that
                    // virtual path is what is stored and later used by DeleteDocument.
                    fileList[i].FilePath = newFilePath;
                    //移
                    File.Copy(oldPhysical, newPhysical);
                    // The move is a copy followed by a delete. File.Copy throws if the target
                    // already exists, and that exception ends the whole request, leaving earlier
                    // files already moved and added.
                    File.Delete(oldPhysical);

                    // The cmps copy is optional, and when it is missing the main file is still
                    // registered.
                    if (File.Exists(cmpOldPhysical)) {
                        File.Copy(cmpOldPhysical, cmpNewPhysical);
                        File.Delete(cmpOldPhysical);
                    }

                    // Each file is added with group DocGroup.文件 under the adjusted parentId, and
                    // whatever AddDocument returns is appended to the result.
                    rslt.Add(Ixmefen.BLL.Ixmefen_Document.AddDocument(fileList[i].FileName, fileList[i].FilePath, fileList[i].FileSize, (int)DocGroup.文件,
                                                                        parentId));
                }
            }
            return rslt;
        }

        /// <summary>
        /// Returns true only when filePath, fully resolved, starts with the resolved folder plus a
        /// trailing separator, ignoring case. The separator stops sibling folders from matching:
        /// folder C:\x\Temp becomes C:\x\Temp\, so C:\x\Temp2\a.png is rejected, and the folder
        /// path itself does not match either.
        /// </summary>
        internal static bool IsInFolder(string filePath, string folder) {
            string full = Path.GetFullPath(filePath);
            string root = Path.GetFullPath(folder);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString())) {
                root += Path.DirectorySeparatorChar;
            }
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 4.删除 一条文档
        /// </summary>
        [WebMethod(Description = ">删除 一条文档", EnableSession = true)]
        public ReturnMsg DeleteDocument(int fileId) {
            ReturnMsg msg = new ReturnMsg();
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined()) {
                msg.ErrorMsg = "您还没登陆系统，请登陆后再操作。";
                return msg;
            }

            int userId = UtilsBLL.GetUserId_FromSession();
            string userName = Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
            // The lookup uses fileId plus the session user id; when no row is found, nothing is
            // deleted and an error message is returned.
            Ixmefen.Model.Ixmefen_Document model = Ixmefen.BLL.Ixmefen_Document.GetModel(fileId, userId, ConnectString.GetConnectionString_ByWebConfig());
            if (model == null) {
                msg.ErrorMsg = "在数据库中无法找到您的文档，操作失败。";
                return msg;
            }

            //当是文件夹时，需要首先判断文件夹是否还存在文件
            if (model.FileTypeId == (int)DocType.文件夹 || model.GroupId == (int)DocGroup.文件夹) {
                //查看文件夹下面还有文件
                if (Ixmefen.BLL.Ixmefen_Document.GetCount(" [ParentId]=" + fileId + " and [CreatorId]=" + userId, ConnectString.GetConnectionString_ByWebConfig()) > 0) {
                    // Any row with this folder as ParentId and the current user as CreatorId
                    // blocks the delete. The where text is built by joining the two integer ids
                    // into the string.
                    msg.ErrorMsg = "此文件夹下面还有子级文件，请先清除子级文件，再删除此文件夹。";
                    return msg;
                }

                string str = "";
                // A folder has no physical file, so only the database step below is needed.
                msg.IsOK = true;
                msg.ErrorMsg = str;
            }
            else {

                string str = "";
                // The stored file is removed first. ErrorMsg keeps this call's message, while IsOK
                // is overwritten by the later steps.
                msg.IsOK = FileOperate.DeleteFile(model.FilePath, ref str);//消息删除成功
                msg.ErrorMsg = str;

                string oldPath = model.FilePath;
                if (!Utils.StrIsNullOrEmpty(model.FilePath)) {
                    oldPath = oldPath.Replace("\\", "/");
                    // Backslashes are normalised first, then /cmps is inserted before the last
                    // segment, so /UploadFiles/user/g/mydisk/d/abc.png becomes
                    // /UploadFiles/user/g/mydisk/d/cmps/abc.png.
                    int seat = oldPath.ToLower().LastIndexOf("/");
                    if (seat >= 0) {
                        oldPath = oldPath.Substring(0, seat) + "/cmps" +
                                        oldPath.Substring(seat, oldPath.Length - seat);
                    }
                    else {
                        // A path with no slash is put under the user's mydisk folder plus the
                        // current year, month and day, without zero padding and without a cmps
                        // segment.
                        DateTime dt = DateTime.Now;
                        string relativeFolder = "mydisk/" + dt.Year + "/" + dt.Month + "/" + dt.Day;

                        oldPath = "/UploadFiles/user/" + Avatars.GetUserIdUrl(userId.ToString()) + "/mydisk/" + dt.Year + "/" + dt.Month + "/" + dt.Day +
                                          "/" +
                                          oldPath;
                    }
                    // oldPath is also passed as the ref message, so after the call it holds
                    // whatever DeleteFile writes there.
                    msg.IsOK = FileOperate.DeleteFile(oldPath, ref oldPath);
                }

            }
            // The returned IsOK comes only from this DAL call; the results of the earlier file
            // deletions do not affect it.
            msg.IsOK = Ixmefen.DAL.Ixmefen_Document.DeleteDocument(userId, fileId);//只影响删除状态

            return msg;
        }

        [WebMethod(Description = "移除临时文件夹中的文件", EnableSession = true)]
        public bool mal() {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined()) {
                return false;
            }

            int userId = UtilsBLL.GetUserId_FromSession();
            string userName = Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
            string sessionId = UtilsBLL.GetSessionId_FromSession();

            string pathFrom = "/UploadFiles/user/" + Avatars.GetUserIdUrl(userId.ToString()) + "/mydisk/Temp/";
            // Recursively deletes the user's whole Temp folder, including cmps. Directory.Delete
            // throws when the folder does not exist, so true is returned only after the deletion
            // has completed.
            Directory.Delete(FileOperate.GetServerPath(pathFrom), true);
            return true;
        }

    }
}
