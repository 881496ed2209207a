/*
 * Exposes private-letter operations to client script as a session-enabled ASMX script service, and
 * most methods pass their arguments straight to BLL.Ixmefen_WLetterRcv. SendMsg saves one sender
 * row in Ixmefen_WLetter and moves attached uploads into a dated folder, as diary sending does. It
 * then adds one receive row per recipient, each pointing at the new letter id. Finally it queues
 * one cloned Message per recipient on SumbitForm.sendMsgList. Some methods check
 * BLL.GalroliaHelper.IsLogined first and return null, 0 or false for anonymous callers.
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
using Ixmefen.FormHelper ; 

namespace Ixmefen.Web.Services {
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [ScriptService]
    [GenerateScriptType(typeof(TextId))]
    public class WLetter : System.Web.Services.WebService {

        private object lockHelper=new object();
        public WLetter () {
        }

        /// <summary>
        /// An anonymous caller gets null rather than an empty list.
        /// </summary>
        [WebMethod(Description = "获取 我的私信", EnableSession = true)]
        public  List<Ixmefen_WLetterRcv> vgeList(Int32 tagId,Int32 pageSize,Int32 pageIndex)
        {
            if(!BLL.GalroliaHelper.IsLogined()) return null;
            Int32 userId=BLL.UtilsBLL.GetUserId_FromSession();
            return BLL.Ixmefen_WLetterRcv.GetMyWLetterRcvList(tagId,pageSize,pageIndex);
        }
        [WebMethod(Description = "获取 我的私信", EnableSession = true)]
        public List<Ixmefen_WLetterRcv> vgeList2(Int32 tagId,DateTime? fromDate,DateTime? toDate)
        {
            // Date bounds are nullable and passed through; how a missing bound is read is decided
            // in the BLL.
            if(!BLL.GalroliaHelper.IsLogined()) return null;

            return BLL.Ixmefen_WLetterRcv.GetMyWLetterRcvList(tagId,fromDate,toDate);
        }
        [WebMethod(Description = ">添加 私信", EnableSession = true)]
        public  Int32 AddWLetterRcv(Ixmefen_WLetterRcv obj)
        {
            // Returns 0 for anonymous callers, the same value a caller may see from the BLL.
            if(!BLL.GalroliaHelper.IsLogined()) return 0;
            return BLL.Ixmefen_WLetterRcv.AddWLetterRcv(obj);
        }
        [WebMethod(Description = ">编辑 私信", EnableSession = true)]
        public  ReturnMsg UpdateWLetterRcv(Ixmefen_WLetterRcv obj)
        {
            return BLL.Ixmefen_WLetterRcv.UpdateWLetterRcv(obj);
        }

        /// <summary>
        /// Both the tag id and the letter id are passed, so the BLL gets the tag context along with
        /// the letter.
        /// </summary>
        [WebMethod(Description = ">删除 一条私信", EnableSession = true)]
        public bool DeleteWLetterRcv(Int32 tagId,Int32 lId)
        {
            return BLL.Ixmefen_WLetterRcv.DeleteWLetterRcv(tagId,lId);
        }
        [WebMethod(Description = ">删除 全部私信", EnableSession = true)]
        public bool DeleteMyAllWLetterRcv(Int32 tagId)
        {
            return BLL.Ixmefen_WLetterRcv.DeleteMyAllWLetterRcv(tagId);
        }

        [WebMethod(Description = "获取 我的私信", EnableSession = true)]
        public  Ixmefen_WLetterRcv GetWLetterRcv(Int32 lId)
        {
            if(!BLL.GalroliaHelper.IsLogined()) return null;
            return BLL.Ixmefen_WLetterRcv.GetModel(lId,BLL.UtilsBLL.GetUserId_FromSession(),ConnectString.GetConnectionString_ByWebConfig());
        }
        /// <summary>
        /// Unlike GetWLetterRcv, this reads from the sent-letter table Ixmefen_WLetter, scoped with
        /// the session user id.
        /// </summary>
        [WebMethod(Description = "获取 我的私信（我发送的）", EnableSession = true)]
        public  Ixmefen_WLetter GetWLetterRcv2(Int32 lId)
        {
            if(!BLL.GalroliaHelper.IsLogined()) return null;
            return BLL.Ixmefen_WLetter.GetModel(lId,BLL.UtilsBLL.GetUserId_FromSession(),ConnectString.GetConnectionString_ByWebConfig());
        }

        /// <summary>
        ///获取主页面加载时相关数据
        /// </summary>
        [WebMethod(Description = "获取主页面加载时相关数据", EnableSession = true)]
        public  WLetterRcvMain suk(Int32 tagId,Int32 pageSize)
        {
            return BLL.Ixmefen_WLetterRcv.GetForFirstTime(tagId,pageSize);
        }


        #region 对某条消息的操作
        [WebMethod(Description = "置顶", EnableSession = true)]
        public  bool SetTop(Int32 tagId,Int32 lId,bool IsTop)
        {
            return BLL.Ixmefen_WLetterRcv.SetTop(tagId,lId,IsTop);
        }
        [WebMethod(Description = "设置消息的颜色", EnableSession = true)]
        public  bool SetColor(Int32 tagId,Int32 lId, Int32 colorId)
        {
            return BLL.Ixmefen_WLetterRcv.SetColor(tagId,lId, colorId);
        }
        /// <summary>
        /// Marks a received letter read or unread depending on isRead.
        /// </summary>
        [WebMethod(Description = "已阅读", EnableSession = true)]
        public  bool SetRead(Int32 lId, Boolean isRead)
        {
            return BLL.Ixmefen_WLetterRcv.SetRead(lId, isRead);
        }
        [WebMethod(Description = "设置消息的类别", EnableSession = true)]
        public  bool SetTagId(Int32 lId, Int32 tagId)
        {
            // Returns false for anonymous callers before any tag change is attempted.
            if(!BLL.GalroliaHelper.IsLogined()) return false;
            Int32 userId=BLL.UtilsBLL.GetUserId_FromSession();

            return BLL.Ixmefen_WLetterRcv.SetTagId(lId, tagId);
        }
        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="msgContent">消息内容</param>
        /// <param name="fileList">发送文件</param>
        /// <returns>返回新增消息的 MsgId；</returns>
        [WebMethod(Description = "发送消息", EnableSession = true)]
        public  ReturnMsg SendMsg(string msgContent, System.Collections.Generic.List<Ixmefen_Document> fileList,System.Collections.Generic.List<Int32> userList,System.Collections.Generic.List<string> userNameList)
        {
            // Anonymous callers, and empty content just below, get null rather than a ReturnMsg
            // with IsOK false.
            if(!BLL.GalroliaHelper.IsLogined()) {
                return null;
            }
            if(Utils.StrIsNullOrEmpty(msgContent)) return null;

            Int32 userId=BLL.UtilsBLL.GetUserId_FromSession();
            string userName=GalroliaHelper.GetUserName_FromSession();
            string sessionID=BLL.UtilsBLL.GetSessionId_FromSession();
            ReturnMsg returnMsg=new ReturnMsg();

            // obj becomes the single sender row, and objRcv is a template reused for every
            // recipient row.
            Ixmefen_WLetter obj=new Ixmefen_WLetter();
            obj.MsgContent=msgContent;
            obj.SenderId=userId;
            obj.SenderName=userName;
            obj.SentDate=DateTime.Now;

            //新增私信接收人的 obj；
            Ixmefen_WLetterRcv objRcv=new Ixmefen_WLetterRcv();
            // LId is 0 for now; it is replaced by the new letter id once the sender row is
            // inserted.
            objRcv.LId=0;
            objRcv.MsgContent=msgContent;
            objRcv.SenderId=userId;
            objRcv.SenderName=userName;
            objRcv.SentDate=DateTime.Now;
            objRcv.IsPublic=false;
            objRcv.TagId=0;

            // When there are no files the JSON stays an empty string. Otherwise it is a
            // comma-separated array built exactly as in diary sending, under the WLetter folder.
            StringBuilder sbFileJson = new StringBuilder();	
            if (fileList != null && fileList.Count > 0)
            {
                sbFileJson.Append("[");
                var userIdUrl = BLL.Avatars.GetUserIdUrl(userId.ToString());
                var tempPath = "/UploadFiles/user/" + userIdUrl + "/WLetter/Temp/";
                var truePath = "/UploadFiles/user/" + userIdUrl + "/WLetter/" + BLL.Avatars.GetDatePath() + "/";

                string tempPath_File = null, truePath_File = null;
                string tempPath_Compress = null, truePath_Compress = null;
                // The loop writes into truePath and truePath/cmps/, so the folder is prepared
                // before the first move.
                FileOperate.CreateFolder(truePath + "cmps/");
                for (int i = 0; i < fileList.Count; i++)
                {
                    string storedName = GetStoredFileName(fileList[i]);
                    tempPath_File = tempPath + storedName;
                    truePath_File = truePath + storedName;
                    fileList[i].FilePath = truePath_File;

                    // The copy followed by a delete moves the upload out of Temp. A missing source
                    // or an existing target throws, leaving earlier files already moved and
                    // registered and no letter saved.
                    System.IO.File.Copy(HttpContext.Current.Server.MapPath(tempPath_File), HttpContext.Current.Server.MapPath(truePath_File));
                    System.IO.File.Delete(HttpContext.Current.Server.MapPath(tempPath_File));

                    tempPath_Compress = tempPath + "cmps/" + storedName;
                    truePath_Compress = truePath + "cmps/" + storedName;
                    if (System.IO.File.Exists(HttpContext.Current.Server.MapPath(tempPath_Compress)))
                    {
                        System.IO.File.Copy(HttpContext.Current.Server.MapPath(tempPath_Compress), HttpContext.Current.Server.MapPath(truePath_Compress));
                        System.IO.File.Delete(HttpContext.Current.Server.MapPath(tempPath_Compress));
                    }

                    // The returned document replaces the entry, so FileId and FileTypeId in the
                    // JSON come from the registered record tagged with the WLetter source.
                    fileList[i] = BLL.Ixmefen_Document.AddDocument(fileList[i].FileName, fileList[i].FilePath, fileList[i].FileSize, Convert.ToInt32(DocumentSourceEnum.WLetter));

                    sbFileJson.Append("{\"CreatorId\":" + userId + ",\"FileId\":" + fileList[i].FileId + ",\"FileTypeId\":" + fileList[i].FileTypeId + ",\"FileSize\":" + fileList[i].FileSize + ",\"FileName\":\"" + fileList[i].FileName + "\",\"FilePath\":\"" + truePath_File + "\"}");
                    if (i < fileList.Count - 1) sbFileJson.Append(",");
                }
                sbFileJson.Append("]");
            }
            // The sender row, every receive row and the notification record all carry the same
            // file JSON.
            objRcv.FileJson = sbFileJson.ToString();
            obj.FileJson = sbFileJson.ToString();

            //1、插入 Ixmefen_WLetter 一条数据；
            Int32 newWLetterId = BLL.Ixmefen_WLetter.Add(obj, ConnectString.GetConnectionString_ByWebConfig());
            // Every receive row inserted below shares this LId, which links it to the sent letter.
            objRcv.LId = newWLetterId;
            returnMsg.NewId =newWLetterId ;
            returnMsg.ErrorMsg=sbFileJson.ToString();
            // IsOK is set before recipient rows are added, so it reflects only the sender-row
            // insert.
            returnMsg.IsOK=true;

            // Msg is the template changed for each recipient, and onceMsg receives the independent
            // copy that gets queued.
            Message Msg = new Message(); //需要发送的消息的对象
            Message onceMsg = new Message(); //单独一个人需要发送的消息的对象

            Msg.SenderAccountId=BLL.UtilsBLL.GetUserAccountId_FromSession();

            Msg.SupportMsg=true;
            Msg.MsgContent= msgContent;
            // Note, SMS and email delivery are switched off, and so are the department, everyone
            // and self receiver options. Department and role ids are null, so only the user ids
            // set per recipient select a receiver.
            Msg.SendOther.Note=false;
            Msg.SendOther.Sms=false;
            Msg.SendOther.Email=false;
            Msg.OtherReceiver.MyDept=false;
            Msg.OtherReceiver.All=false;
            Msg.OtherReceiver.MySelf=false;
            Msg.Receiver.DeptIds=null;
            Msg.Receiver.RoleIds=null;

            Ixmefen_Message ixmefen_Message=new Ixmefen_Message();
            // MsgId -1 marks a record not yet stored. EntId, EntName and MenuId are fixed values
            // for every private-letter notification.
            ixmefen_Message.MsgId=-1;
            ixmefen_Message.MsgContent=Msg.MsgContent;

            ixmefen_Message.SenderId=userId;
            ixmefen_Message.SenderName=userName;
            ixmefen_Message.SentDate=DateTime.Now;
            ixmefen_Message.AccountId=Msg.SenderAccountId;

            ixmefen_Message.KeyFieldValue=null;
            ixmefen_Message.EntId=2076;
            ixmefen_Message.EntName="私信";

            ixmefen_Message.MenuId=3311;
            ixmefen_Message.FileJson= sbFileJson.ToString();


            // sendMsgObj holds a reference to ixmefen_Message, so the KeyFieldValue set in the
            // loop is present in each clone.
            Msg.sendMsgObj=ixmefen_Message;

            Msg.SenderDeptId=BLL.UtilsBLL.GetUserDeptId_FromSession();
            Msg.SenderUserId=userId;
            Msg.SenderUserName=userName;

            Int32 tt = 0;
            // If either list is null no receive rows or notifications are made, but the sender row
            // is already saved and returnMsg still reports success.
            if(userList!=null&&userNameList!=null)
            {
                // The loop stops at the shorter list: with three ids and two names, only the first
                // two users get a receive row.
                for(int i=0;i<userList.Count&&i<userNameList.Count;i++)
                {
                    //新增私信接收人的 obj；
                    objRcv.ReceiverId=userList[i];
                    objRcv.ReceiverName=userNameList[i];
                    // The same objRcv instance is reused, and only ReceiverId and ReceiverName
                    // change between inserts. tt keeps only the last insert's result.
                    tt=BLL.Ixmefen_WLetterRcv.Add(objRcv, ConnectString.GetConnectionString_ByWebConfig());
                }
                // The second pass queues one notification per recipient, using the same
                // shorter-list bound as the first.
                for(int i=0;i<userList.Count&&i<userNameList.Count;i++)
                {
                    ixmefen_Message.KeyFieldValue=  newWLetterId.ToString() ; 
                    // Receiver ids and names are set to a single user each time, so each queued
                    // Message targets exactly one person.
                    Msg.Receiver.UserIds=userList[i].ToString();
                    Msg.Receiver.UserNames=userNameList[i].ToString();
                    // Msg is changed on every pass and the list keeps references, so without the
                    // copy every queued entry would be one object holding the last recipient.
                    onceMsg=CloneMessageObject(Msg);
                    // sendMsgList is reached through the type name, so it is a shared static list.
                    // Messages are only queued here, not sent.
                    SumbitForm.sendMsgList.Add(onceMsg);
                }
            }
            return returnMsg;
        }
        private static string GetStoredFileName(Ixmefen_Document doc)
        {
            string name = doc.NewGuid + doc.FileName;
            if (name != Path.GetFileName(name) || name.Trim('.').Length == 0)
                throw new ArgumentException("fileList");
            return name;
        }
        /// <summary>
        /// Makes a deep copy by a BinaryFormatter round trip, so the nested sendMsgObj is copied
        /// too. Message and everything it references must be serializable, or Serialize throws. A
        /// null input returns null.
        /// </summary>
        public static Message CloneMessageObject(Message ObjectInstance)
        {
            if(ObjectInstance == null)
                return null;

            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter BinFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            System.IO.MemoryStream memStream = new System.IO.MemoryStream();
   
            BinFormatter.Serialize(memStream, ObjectInstance);
            // The stream is rewound after writing; without this, Deserialize would start reading
            // at the end of the stream.
            memStream.Seek(0, System.IO.SeekOrigin.Begin);
            Message copyObj = (Message) BinFormatter.Deserialize(memStream);

            memStream.Close();
            return copyObj;
        }

        #endregion















    }
}
