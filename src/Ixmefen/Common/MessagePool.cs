using System;
using System.Data;
using Ixmefen.Common.Generic;
using Ixmefen.Model;

namespace Ixmefen.Common
{
    /// <summary>
    /// 消息池：在线用户的待推送消息队列，聊天消息的保存与读取
    /// </summary>
    public class MessagePool
    {
        private static readonly MessagePool instance = new MessagePool();
        private static readonly object lockHelper = new object();
        /// <summary>
        /// 每个在线用户的待推送消息：{发送者, 类型, json}
        /// </summary>
        private readonly Dictionary<string, List<string[]>> queues = new Dictionary<string, List<string[]>>();
        private int maxMsgId = -1;

        /// <summary>
        /// 唯一实例
        /// </summary>
        public static MessagePool Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// 向在线用户推送一条消息（json），不在线的用户不推送
        /// </summary>
        public void SendMessage(string userName, string json, string type)
        {
            SendMessage(userName, null, json, type);
        }

        private void SendMessage(string userName, string senderName, string json, string type)
        {
            if (Utils.StrIsNullOrEmpty(userName) || !UserPool.Instance.IsOnline(userName))
                return;
            lock (lockHelper)
            {
                List<string[]> queue;
                if (!queues.TryGetValue(userName, out queue))
                {
                    queue = new List<string[]>();
                    queues[userName] = queue;
                }
                queue.Add(new string[] { senderName, type, json });
            }
        }

        /// <summary>
        /// 向所有在线用户推送一条消息
        /// </summary>
        public void SendMessageToAll(string json, string type)
        {
            foreach (string userName in UserPool.Instance.GetOnlineUserNames())
                SendMessage(userName, null, json, type);
        }

        /// <summary>
        /// 取出用户待推送的、由某人发来的消息
        /// </summary>
        public List<string> GetLastMessages(string userName, string senderName)
        {
            List<string> list = new List<string>();
            lock (lockHelper)
            {
                List<string[]> queue;
                if (queues.TryGetValue(userName, out queue))
                {
                    for (int i = 0; i < queue.Count; i++)
                    {
                        if (queue[i][0] == senderName)
                        {
                            list.Add(queue[i][2]);
                            queue.RemoveAt(i--);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 新消息：保存并推送给接收者
        /// </summary>
        public Message NewMessage(string receiverName, string senderName, string msgContent, DateTime? sentDate, string newGuid, string fileName, int fileSize, int fileType)
        {
            Ixmefen.Model.Ixmefen_User receiver = Ixmefen.DAL.Ixmefen_User.GetModel_byUserName(receiverName, ConnectString.GetConnectionString_ByWebConfig());
            int senderId = GalroliaHelper.GetUserId_FromSession();
            Ixmefen_IMessage model = new Ixmefen_IMessage();
            model.SenderId = senderId;
            model.SenderName = senderName;
            model.ReceiverId = receiver == null ? 0 : receiver.UserId;
            model.ReceiverName = receiverName;
            model.MsgContent = msgContent;
            model.SentDate = sentDate ?? DateTime.Now;
            model.ReadDate = DateTime.Now;
            model.FileJson = Utils.StrIsNullOrEmpty(fileName) ? "" : JsonUtils.RenderHashJson(new object[] { "guid", newGuid, "fileName", fileName, "fileSize", fileSize, "fileType", fileType });
            model.AccountId = GalroliaHelper.GetUserAccountId_FromSession();
            lock (lockHelper)
            {
                if (maxMsgId < 0)
                {
                    DataSet ds = Ixmefen.DAL.Ixmefen_IMessage.GetMaxMsgId();
                    maxMsgId = ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? TypeConverter.ObjectToInt(ds.Tables[0].Rows[0][0]) : 0;
                }
                model.MsgId = ++maxMsgId;
            }
            Ixmefen.DAL.Ixmefen_IMessage.Add(model, ConnectString.GetConnectionString_ByWebConfig());
            Ixmefen.DAL.Ixmefen_LinkMan.UpdateLastTalk(model.SenderId, model.ReceiverId, msgContent, model.SentDate);

            Message msg = new Message();
            msg.MsgId = model.MsgId;
            msg.MsgContent = msgContent;
            msg.SenderUserId = senderId;
            msg.SenderUserName = senderName;
            msg.SenderAccountId = model.AccountId;
            SendMessage(receiverName, senderName, JsonUtils.RenderHashJson(new object[] { "MsgId", model.MsgId, "SenderId", senderId, "SenderName", senderName, "MsgContent", msgContent, "FileJson", model.FileJson }), "im");
            return msg;
        }

        /// <summary>
        /// 和好友的聊天记录（分页）
        /// </summary>
        public List<Ixmefen_IMessage2> GetMessage(int pageIndex, int friendId, string friendName)
        {
            return Ixmefen.DAL.Ixmefen_IMessage.GetMessage(pageIndex, friendId);
        }

        /// <summary>
        /// 和好友的聊天记录条数
        /// </summary>
        public int GetMessageCount(int friendId, string friendName, DateTime fromDate, DateTime toDate)
        {
            return Ixmefen.DAL.Ixmefen_IMessage.GetMessageCount(GalroliaHelper.GetUserId_FromSession(), friendId, fromDate, toDate);
        }

        /// <summary>
        /// 群的聊天记录（分页）
        /// </summary>
        public List<Ixmefen_IMessage2> GetRoomMessage(int pageIndex, int roomId, DateTime fromDate, DateTime toDate)
        {
            return Ixmefen.DAL.Ixmefen_IMessage.GetRoomMessage(100, pageIndex, GalroliaHelper.GetUserId_FromSession(), roomId, fromDate, toDate);
        }

        /// <summary>
        /// 群的聊天记录条数
        /// </summary>
        public int GetRoomMessageCount(int roomId, DateTime fromDate, DateTime toDate)
        {
            return Ixmefen.DAL.Ixmefen_IMessage.GetRoomMessageCount(roomId, fromDate, toDate);
        }

        /// <summary>
        /// 删除一条消息
        /// </summary>
        public bool DeleteMsg(int senderId, int receiverId, int msgId)
        {
            return Ixmefen.DAL.Ixmefen_IMessage.DeleteMsg(GalroliaHelper.GetUserId_FromSession(), senderId, receiverId, msgId);
        }

        /// <summary>
        /// 删除和好友的全部消息
        /// </summary>
        public bool DeleteAllMsg(int friendId)
        {
            return Ixmefen.DAL.Ixmefen_IMessage.DeleteAllMsg(GalroliaHelper.GetUserId_FromSession(), friendId);
        }

        /// <summary>
        /// 删除日期之前和好友的消息
        /// </summary>
        public bool DeleteMsg(int friendId, DateTime? fromDate)
        {
            return Ixmefen.DAL.Ixmefen_IMessage.DeleteMsg(GalroliaHelper.GetUserId_FromSession(), friendId, fromDate);
        }

        /// <summary>
        /// 删除群的一条消息
        /// </summary>
        public bool DeleteRoomMsg(int roomId, int msgId)
        {
            return Ixmefen.DAL.Ixmefen_IMessage.DeleteRoomMsg(GalroliaHelper.GetUserId_FromSession(), roomId, msgId);
        }

        /// <summary>
        /// 删除群的全部消息
        /// </summary>
        public bool DeleteRoomAllMsg(int roomId)
        {
            return Ixmefen.DAL.Ixmefen_IMessage.DeleteRoomAllMsg(GalroliaHelper.GetUserId_FromSession(), roomId);
        }

        /// <summary>
        /// 删除日期之前群的消息
        /// </summary>
        public bool DeleteRoomMsg(int roomId, DateTime? fromDate)
        {
            return Ixmefen.DAL.Ixmefen_IMessage.DeleteRoomMsg(GalroliaHelper.GetUserId_FromSession(), roomId, fromDate);
        }
    }
}
