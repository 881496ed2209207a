using System;
using Ixmefen.Common.Generic;
using Ixmefen.Model;

namespace Ixmefen.Common
{
    /// <summary>
    /// 在线用户池：在线用户与在线状态，好友、分组和群
    /// </summary>
    public class UserPool
    {
        private static readonly UserPool instance = new UserPool();
        private static readonly object lockHelper = new object();
        /// <summary>
        /// 在线用户：帐户名 → 用户ID
        /// </summary>
        private readonly Dictionary<string, int> onlineUsers = new Dictionary<string, int>();
        /// <summary>
        /// 在线状态：帐户名 → 状态
        /// </summary>
        private readonly Dictionary<string, int> imStates = new Dictionary<string, int>();

        /// <summary>
        /// 唯一实例
        /// </summary>
        public static UserPool Instance
        {
            get { return instance; }
        }

        private static string ConnStr
        {
            get { return ConnectString.GetConnectionString_ByWebConfig(); }
        }

        #region 在线用户
        /// <summary>
        /// 用户登录，置为在线
        /// </summary>
        public void Login(string userName, int userId)
        {
            lock (lockHelper)
            {
                onlineUsers[userName] = userId;
                imStates[userName] = 1;
            }
        }

        /// <summary>
        /// 是否在线
        /// </summary>
        public bool IsOnline(string userName)
        {
            lock (lockHelper)
            {
                return onlineUsers.ContainsKey(userName);
            }
        }

        /// <summary>
        /// 所有在线用户的帐户名
        /// </summary>
        public List<string> GetOnlineUserNames()
        {
            lock (lockHelper)
            {
                List<string> list = new List<string>();
                list.AddRange(onlineUsers.Keys);
                return list;
            }
        }

        /// <summary>
        /// 根据用户ID取帐户名（先在线用户，后数据库）
        /// </summary>
        public string GetUserName(int userId)
        {
            lock (lockHelper)
            {
                foreach (System.Collections.Generic.KeyValuePair<string, int> kv in onlineUsers)
                {
                    if (kv.Value == userId)
                        return kv.Key;
                }
            }
            Ixmefen.Model.Ixmefen_User user = Ixmefen.DAL.Ixmefen_User.GetModel(userId, ConnStr);
            return user == null ? null : user.UserName;
        }

        /// <summary>
        /// 修改在线状态
        /// </summary>
        public bool UpdateImState(string userName, int imState)
        {
            lock (lockHelper)
            {
                if (!onlineUsers.ContainsKey(userName))
                    onlineUsers[userName] = GalroliaHelper.GetUserId_FromSession();
                imStates[userName] = imState;
            }
            return true;
        }

        private int GetImState(string userName)
        {
            lock (lockHelper)
            {
                int state;
                return userName != null && imStates.TryGetValue(userName, out state) ? state : 0;
            }
        }
        #endregion

        #region 好友
        /// <summary>
        /// 我的全部联系人
        /// </summary>
        public List<Ixmefen.Model.Ixmefen_LinkMan> GetAllLinkMans(string userName)
        {
            return Ixmefen.BLL.Ixmefen_LinkMan.GetModelList_byUserId(GalroliaHelper.GetUserId_FromSession(), ConnStr);
        }

        private List<FriendInfo> ToFriendInfos(List<Ixmefen.Model.Ixmefen_LinkMan> linkMans)
        {
            List<FriendInfo> list = new List<FriendInfo>();
            foreach (Ixmefen.Model.Ixmefen_LinkMan lm in linkMans)
            {
                FriendInfo fi = new FriendInfo();
                fi.UserId = lm.UserId;
                fi.UserName = lm.UserName;
                fi.GroupId = lm.GroupId;
                fi.RoomId = lm.RoomId;
                fi.ImState = GetImState(lm.UserName);
                list.Add(fi);
            }
            return list;
        }

        /// <summary>
        /// 最近联系人
        /// </summary>
        public List<FriendInfo> GetRecentTalkFriends(string userName, int count)
        {
            List<FriendInfo> list = ToFriendInfos(GetAllLinkMans(userName));
            if (list.Count > count)
                list.RemoveRange(count, list.Count - count);
            return list;
        }

        /// <summary>
        /// 分页获取好友
        /// </summary>
        public List<FriendInfo> GetFriendsByPage(string userName, int pageSize, int pageIndex)
        {
            List<FriendInfo> all = ToFriendInfos(GetAllLinkMans(userName));
            List<FriendInfo> list = new List<FriendInfo>();
            for (int i = Math.Max(pageIndex - 1, 0) * pageSize; i < all.Count && list.Count < pageSize; i++)
                list.Add(all[i]);
            return list;
        }

        /// <summary>
        /// 第一次加载时需要的数据
        /// </summary>
        public Im_Loading GetLoadingInfo(string userName, int recentCount)
        {
            Im_Loading loading = GetFriendsAndLinkGroup(userName);
            loading.RecentFriends = GetRecentTalkFriends(userName, recentCount);
            loading.MyRooms = GetMyRooms();
            loading.UnreadMessages = Ixmefen.DAL.Ixmefen_IMessage.GetAllUnreadMessage2(loading.UserId, DateTime.MinValue);
            return loading;
        }

        /// <summary>
        /// 全部好友和分组
        /// </summary>
        public Im_Loading GetFriendsAndLinkGroup(string userName)
        {
            Im_Loading loading = new Im_Loading();
            loading.UserId = GalroliaHelper.GetUserId_FromSession();
            loading.UserName = userName;
            loading.ImState = GetImState(userName);
            loading.Groups = GetFriendGroups(userName);
            loading.Friends = ToFriendInfos(GetAllLinkMans(userName));
            return loading;
        }

        /// <summary>
        /// 正聊对象发来、还未取走的消息
        /// </summary>
        public List<string> GetLastMessages(string userName, string talkingUserName)
        {
            return MessagePool.Instance.GetLastMessages(userName, talkingUserName);
        }

        /// <summary>
        /// 批量添加好友
        /// </summary>
        public LinkManAndGroup AddFriends2(int groupId, System.Collections.Generic.List<Ixmefen_User_Simple3> friends)
        {
            int userId = GalroliaHelper.GetUserId_FromSession();
            string userName = GalroliaHelper.GetUserName_FromSession();
            foreach (Ixmefen_User_Simple3 f in friends)
                Ixmefen.DAL.Ixmefen_LinkMan.AddFriend(groupId, userId, userName, f.UserId, f.UserName);
            return new LinkManAndGroup(Ixmefen.BLL.UtilsBLL.GetUserDeptId_FromSession(), userId, GetAllLinkMans(userName), GetFriendGroups(userName));
        }

        /// <summary>
        /// 批量添加临时好友
        /// </summary>
        public LinkManAndGroup AddTempFriends(System.Collections.Generic.List<Ixmefen_User_Simple3> friends)
        {
            int userId = GalroliaHelper.GetUserId_FromSession();
            string userName = GalroliaHelper.GetUserName_FromSession();
            foreach (Ixmefen_User_Simple3 f in friends)
                Ixmefen.DAL.Ixmefen_LinkMan.AddTempFriend(userId, userName, f.UserId, f.UserName);
            return new LinkManAndGroup(Ixmefen.BLL.UtilsBLL.GetUserDeptId_FromSession(), userId, GetAllLinkMans(userName), GetFriendGroups(userName));
        }

        /// <summary>
        /// 删除好友
        /// </summary>
        public bool DeleteFriend(System.Collections.Generic.List<Ixmefen_User_Simple3> friends)
        {
            int userId = GalroliaHelper.GetUserId_FromSession();
            bool ok = true;
            foreach (Ixmefen_User_Simple3 f in friends)
                ok &= Ixmefen.DAL.Ixmefen_LinkMan.DeleteFriend(userId, f.UserId);
            return ok;
        }

        /// <summary>
        /// 修改好友分组
        /// </summary>
        public bool UpdateFriendGroup(int groupId, System.Collections.Generic.List<Ixmefen_User_Simple3> friends)
        {
            int userId = GalroliaHelper.GetUserId_FromSession();
            bool ok = true;
            foreach (Ixmefen_User_Simple3 f in friends)
                ok &= Ixmefen.DAL.Ixmefen_LinkMan.UpdateFriendGroupId(groupId, userId, f.UserId);
            return ok;
        }

        private static Ixmefen_User_Simple5 GetNameCard(int userId)
        {
            Ixmefen.Model.Ixmefen_User user = Ixmefen.DAL.Ixmefen_User.GetModel(userId, ConnStr);
            if (user == null)
                return null;
            Ixmefen_User_Simple5 card = new Ixmefen_User_Simple5();
            card.UserId = user.UserId;
            card.UserName = user.UserName;
            card.RealName = user.RealName;
            card.DeptId = user.DeptId;
            card.PositionId = user.PositionId;
            card.Sex = user.Sex;
            card.Phone = user.Phone;
            card.Email = user.Email;
            card.IconPath = user.IconPath;
            return card;
        }

        /// <summary>
        /// 分组下的好友名片
        /// </summary>
        public List<Ixmefen_User_Simple5> GetFriendNameCard(int groupId)
        {
            List<Ixmefen_User_Simple5> list = new List<Ixmefen_User_Simple5>();
            foreach (Ixmefen.Model.Ixmefen_LinkMan lm in GetAllLinkMans(null))
            {
                if (lm.GroupId != groupId)
                    continue;
                Ixmefen_User_Simple5 card = GetNameCard(lm.UserId);
                if (card != null)
                    list.Add(card);
            }
            return list;
        }

        /// <summary>
        /// 每个分组的好友数：分组ID（JSON的键是字符串）→ 人数
        /// </summary>
        public Dictionary<string, int> GroupFriendCounts()
        {
            Dictionary<string, int> counts = new Dictionary<string, int>();
            foreach (Ixmefen.Model.Ixmefen_LinkMan lm in GetAllLinkMans(null))
            {
                int n;
                counts.TryGetValue(lm.GroupId.ToString(), out n);
                counts[lm.GroupId.ToString()] = n + 1;
            }
            return counts;
        }
        #endregion

        #region 分组
        /// <summary>
        /// 我的好友分组
        /// </summary>
        public List<Ixmefen.Model.Ixmefen_LinkManGroup> GetFriendGroups(string userName)
        {
            return Ixmefen.BLL.Ixmefen_LinkManGroup.GetModelList_byCreatorId(GalroliaHelper.GetUserId_FromSession(), ConnStr);
        }

        /// <summary>
        /// 创建分组
        /// </summary>
        public Ixmefen.Model.Ixmefen_LinkManGroup CreateGroup(string groupName)
        {
            Ixmefen.Model.Ixmefen_LinkManGroup group = new Ixmefen.Model.Ixmefen_LinkManGroup();
            group.GroupName = groupName;
            group.CreatorId = GalroliaHelper.GetUserId_FromSession();
            group.GroupId = Ixmefen.BLL.Ixmefen_LinkManGroup.Add(group, ConnStr);
            return group.GroupId > 0 ? group : null;
        }

        /// <summary>
        /// 修改组名
        /// </summary>
        public bool UpdateGroupName(int groupId, string groupName)
        {
            return Ixmefen.DAL.Ixmefen_LinkMan.UpdateGroupName(groupId, GalroliaHelper.GetUserId_FromSession(), groupName);
        }

        /// <summary>
        /// 删除分组
        /// </summary>
        public bool DeleteGroup(int groupId)
        {
            return Ixmefen.DAL.Ixmefen_LinkMan.DeleteGroup(groupId, GalroliaHelper.GetUserId_FromSession());
        }
        #endregion

        #region 群
        /// <summary>
        /// 我所在的群
        /// </summary>
        public List<Ixmefen.Model.Ixmefen_IMRoom> GetMyRooms()
        {
            List<Ixmefen.Model.Ixmefen_IMRoom> rooms = new List<Ixmefen.Model.Ixmefen_IMRoom>();
            foreach (Ixmefen.Model.Ixmefen_IMRoomLgr lgr in Ixmefen.DAL.Ixmefen_IMRoomLgr.GetModelList_byUserId(GalroliaHelper.GetUserId_FromSession(), ConnStr))
            {
                Ixmefen.Model.Ixmefen_IMRoom room = Ixmefen.DAL.Ixmefen_IMRoom.GetModel(lgr.RoomId, ConnStr);
                if (room != null)
                    rooms.Add(room);
            }
            return rooms;
        }

        private RoomAndLgr GetRoomAndLgr(int roomId, ReturnMsg re)
        {
            RoomAndLgr rl = new RoomAndLgr();
            rl.RoomObj = Ixmefen.DAL.Ixmefen_IMRoom.GetModel(roomId, ConnStr);
            rl.RoomLgr = Ixmefen.BLL.Ixmefen_IMRoomLgr.GetModelList_byRoomId(roomId, ConnStr);
            rl.UserId = GalroliaHelper.GetUserId_FromSession();
            rl.DeptId = Ixmefen.BLL.UtilsBLL.GetUserDeptId_FromSession();
            rl.reObj = re;
            return rl;
        }

        private static bool IsRoomCreator(int roomId)
        {
            Ixmefen.Model.Ixmefen_IMRoom room = Ixmefen.DAL.Ixmefen_IMRoom.GetModel(roomId, ConnStr);
            return room != null && room.CreatorId == GalroliaHelper.GetUserId_FromSession();
        }

        /// <summary>
        /// 创建群（roomId大于0时修改群名并添加成员）
        /// </summary>
        public RoomAndLgr CreateRoom(int roomId, string roomName, System.Collections.Generic.List<Ixmefen_User_Simple3> roomLgr)
        {
            int userId = GalroliaHelper.GetUserId_FromSession();
            string userName = GalroliaHelper.GetUserName_FromSession();
            if (roomId > 0)
            {
                if (!IsRoomCreator(roomId))
                    return GetRoomAndLgr(0, new ReturnMsg("", roomId, false));
                Ixmefen.DAL.Ixmefen_IMRoomLgr.UpdateRoomName(roomId, roomName);
            }
            else
            {
                Ixmefen.Model.Ixmefen_IMRoom room = new Ixmefen.Model.Ixmefen_IMRoom();
                room.RoomName = roomName;
                room.CreatorId = userId;
                room.CreatorName = userName;
                room.CreateDate = DateTime.Now;
                room.AccountId = GalroliaHelper.GetUserAccountId_FromSession();
                roomId = Ixmefen.DAL.Ixmefen_IMRoom.Add(room, ConnStr);
                if (roomId < 1)
                    return GetRoomAndLgr(0, new ReturnMsg("", 0, false));
                Ixmefen.DAL.Ixmefen_IMRoomLgr.AddFriend(true, roomId, userName, userId, userName);
            }
            return AddRoomLgr(roomId, roomLgr);
        }

        /// <summary>
        /// 添加群成员
        /// </summary>
        public RoomAndLgr AddRoomLgr(int roomId, System.Collections.Generic.List<Ixmefen_User_Simple3> roomLgr)
        {
            if (!IsRoomCreator(roomId))
                return GetRoomAndLgr(0, new ReturnMsg("", roomId, false));
            string userName = GalroliaHelper.GetUserName_FromSession();
            if (roomLgr != null)
            {
                foreach (Ixmefen_User_Simple3 f in roomLgr)
                    Ixmefen.DAL.Ixmefen_IMRoomLgr.AddFriend(false, roomId, userName, f.UserId, f.UserName);
            }
            Ixmefen.DAL.Ixmefen_IMRoomLgr.UpdateRoomLgrCount(roomId);
            return GetRoomAndLgr(roomId, new ReturnMsg("", roomId, true));
        }

        /// <summary>
        /// 删除群成员
        /// </summary>
        public ReturnMsg DeleteRoomLgr(int roomId, System.Collections.Generic.List<Ixmefen_User_Simple3> roomLgr)
        {
            if (!IsRoomCreator(roomId))
                return new ReturnMsg("", roomId, false);
            int userId = GalroliaHelper.GetUserId_FromSession();
            bool ok = true;
            foreach (Ixmefen_User_Simple3 f in roomLgr)
                ok &= Ixmefen.DAL.Ixmefen_IMRoomLgr.DeleteFriend(roomId, userId, f.UserId);
            Ixmefen.DAL.Ixmefen_IMRoomLgr.UpdateRoomLgrCount(roomId);
            return new ReturnMsg("", roomId, ok);
        }

        /// <summary>
        /// 删除群（群主）或退出群（成员）
        /// </summary>
        public ReturnMsg DeleteRoom(int roomId)
        {
            bool ok = Ixmefen.DAL.Ixmefen_IMRoomLgr.DeleteRoom(roomId, GalroliaHelper.GetUserId_FromSession());
            Ixmefen.DAL.Ixmefen_IMRoomLgr.UpdateRoomLgrCount(roomId);
            return new ReturnMsg("", roomId, ok);
        }

        /// <summary>
        /// 修改群名
        /// </summary>
        public ReturnMsg UpdateRoomName(int roomId, string roomName)
        {
            if (!IsRoomCreator(roomId))
                return new ReturnMsg("", roomId, false);
            return new ReturnMsg(roomName, roomId, Ixmefen.DAL.Ixmefen_IMRoomLgr.UpdateRoomName(roomId, roomName));
        }

        /// <summary>
        /// 群成员
        /// </summary>
        public List<FriendInfo> GetRoomLgr(int roomId)
        {
            List<FriendInfo> list = new List<FriendInfo>();
            foreach (Ixmefen.Model.Ixmefen_IMRoomLgr lgr in Ixmefen.BLL.Ixmefen_IMRoomLgr.GetModelList_byRoomId(roomId, ConnStr))
            {
                FriendInfo fi = new FriendInfo();
                fi.UserId = lgr.UserId;
                fi.UserName = lgr.UserName;
                fi.RoomId = roomId;
                fi.ImState = GetImState(lgr.UserName);
                list.Add(fi);
            }
            return list;
        }

        /// <summary>
        /// 群成员的名片
        /// </summary>
        public List<Ixmefen_User_Simple5> GetRoomLgrNameCard(int roomId)
        {
            List<Ixmefen_User_Simple5> list = new List<Ixmefen_User_Simple5>();
            foreach (Ixmefen.Model.Ixmefen_IMRoomLgr lgr in Ixmefen.BLL.Ixmefen_IMRoomLgr.GetModelList_byRoomId(roomId, ConnStr))
            {
                Ixmefen_User_Simple5 card = GetNameCard(lgr.UserId);
                if (card != null)
                    list.Add(card);
            }
            return list;
        }
        #endregion
    }
}
