/*
 * Serves a browser-side instant messenger as script-callable web methods covering contacts and
 * contact groups, recent talk partners, online state, one-to-one and room messages, and room
 * membership. Almost every method first checks the login through
 * Ixmefen.BLL.GalroliaHelper.IsLogined and returns null, false or 0 when it fails. Callers must
 * therefore read those values as "not logged in" as well as "nothing found". The current user's id
 * and name come from the session through Ixmefen.Common.GalroliaHelper. The work goes to the
 * UserPool and MessagePool instances or, for a few reads, straight to the business layer with the
 * web.config connection string.
 */
using System;
using Ixmefen.Common.Generic;
using System.Web;
using System.Web.Services;
using Ixmefen.BLL;
using Ixmefen.Model;
using Ixmefen.Common;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Script.Services;

namespace Ixmefen.Web.Services
{
    using Utils = Ixmefen.Common.Utils;
    /// <summary>
    /// WebIM 的摘要说明
    /// </summary>
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ScriptService]
    [WebService(Namespace = "http://tempuri.org/")]
    [System.ComponentModel.ToolboxItem(false)]
    [GenerateScriptType(typeof(ReturnMsg))]
    [GenerateScriptType(typeof(TextValue))]
    public class WebIM : System.Web.Services.WebService
    {

        /// <summary>
        /// Empty constructor. ASMX creates a new service object for each request, so state shared
        /// between calls lives in UserPool.Instance and MessagePool.Instance, not in fields here.
        /// </summary>
        public WebIM()
        {
        }
        /// <summary>
        /// //获取SessionId
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "获取SessionId", EnableSession = true)]
        public string GetSessionId()
        {
            // Returns the session id as held by the business-layer session helper, or null when
            // the caller is not logged in.
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            return UtilsBLL.GetSessionId_FromSession();
        }
        /// <summary>
        /// 获取最近联系人
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取最近联系人", EnableSession = true)]
        public List<FriendInfo> GetRecentTalkFriends(int count)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            // The user name is taken from the session, never from the client, and count is handed
            // to UserPool unchanged.
            string userName = Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
            return UserPool.Instance.GetRecentTalkFriends(userName, count);
        }
        /// <summary>
        /// 分页
        /// </summary>
        [WebMethod(Description = "分页，获取好友", EnableSession = true)]
        public List<FriendInfo> GetFriendsByPage(int pageSize, int pageIndex)
        {
            // Pages the session user's friends through UserPool, with pageSize and pageIndex
            // passed through unchanged.
            string fromUserName = Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
            return UserPool.Instance.GetFriendsByPage(fromUserName, pageSize, pageIndex);
        }
        /// <summary>
        /// 修改状态
        /// </summary>
        /// <param name="imState"></param>
        /// <returns></returns>
        [WebMethod(Description = "修改在线状态", EnableSession = true)]
        public bool UpdateImState(int imState)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return false;
            }
            // Sends the new online-state number for the session user to UserPool and returns its
            // result. A false return covers both "not logged in" and a refusal inside UserPool.
            string fromUserName = Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
            return UserPool.Instance.UpdateImState(fromUserName, imState);
        }
        /// <summary>
        /// 获取用户的组
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "获取好友的分类", EnableSession = true)]
        public List<Ixmefen.Model.Ixmefen_LinkManGroup> GetFriendGroups()
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            // Reads groups through UserPool by user name. GetFriendGroupsFromDb reads them from
            // the database by creator id instead.
            string fromUserName = Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
            return UserPool.Instance.GetFriendGroups(fromUserName);
        }
        /// <summary>
        /// 获取某一分类下的用户
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取分类下的联系人", EnableSession = true)]
        public List<Ixmefen.Model.Ixmefen_LinkMan> GetLinkMansByGroupId(int groupId)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            int fromUserId = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();
            string fromUserName = Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
            // Bypasses UserPool and queries the link-man data by session user id and groupId on
            // the web.config connection string. GetLinkMans below does the same without the group
            // filter.
            return Ixmefen.BLL.Ixmefen_LinkMan.GetModelList_byUserId(fromUserId, groupId, Ixmefen.ConnectString.GetConnectionString_ByWebConfig());
        }
        /// <summary>
        /// 获取用户的好友
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "获取分类下的好友", EnableSession = true)]
        public List<Ixmefen.Model.Ixmefen_LinkMan> GetLinkMans()
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            int fromUserId = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();
            string fromUserName = Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
            return Ixmefen.BLL.Ixmefen_LinkMan.GetModelList_byUserId(fromUserId, Ixmefen.ConnectString.GetConnectionString_ByWebConfig());
        }
        /// <summary>
        /// 获取分组信息和密友信息
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "获取通讯录中的好友和分类", EnableSession = true)]
        public LinkManAndGroup GetLinkMansAndGroups()
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            int fromUserId = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();
            string fromUserName = Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
            // Bundles UserPool's contacts and groups for the session user with the user's
            // department id and user id into one LinkManAndGroup, so the client gets both lists in
            // a single call.
            List<Ixmefen.Model.Ixmefen_LinkMan> users = UserPool.Instance.GetAllLinkMans(fromUserName);
            List<Ixmefen.Model.Ixmefen_LinkManGroup> groups = UserPool.Instance.GetFriendGroups(fromUserName);
            int deptId = UtilsBLL.GetUserDeptId_FromSession();
            LinkManAndGroup lmg = new LinkManAndGroup(deptId, fromUserId, users, groups);
            return lmg;
        }
        /// <summary>
        /// 获取通讯者信息
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "获取好友的分类", EnableSession = true)]
        public List<Ixmefen.Model.Ixmefen_LinkManGroup> GetFriendGroupsFromDb()
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            int fromUserId = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();
            string fromUserName = Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();

            // Loads the groups created by the session user directly from the database on the
            // web.config connection string, not from UserPool.
            return Ixmefen.BLL.Ixmefen_LinkManGroup.GetModelList_byCreatorId(fromUserId, Ixmefen.ConnectString.GetConnectionString_ByWebConfig());


        }

        /// <summary>
        /// 首次加载时需要的数据
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "获第一次加载时需要的数据", EnableSession = true)]
        public Im_Loading GetLoadingInfo(int recentCount)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            string fromUserName = Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
            // Returns UserPool's initial-load bundle for the session user, with recentCount passed
            // through unchanged.
            return UserPool.Instance.GetLoadingInfo(fromUserName, recentCount);
        }
        /// <summary>
        /// 首次加载时需要的数据
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "获取全部好友和分组信息", EnableSession = true)]
        public Im_Loading GetFriendsAndLinkGroup()
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            string fromUserName = Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
            // Returns every friend and group for the session user in the same Im_Loading shape
            // that GetLoadingInfo uses.
            return UserPool.Instance.GetFriendsAndLinkGroup(fromUserName);
        }
        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="msgContent">消息内容</param>
        /// <param name="receiverName">被发方的帐户名</param>
        /// <returns></returns>
        [WebMethod(Description = "发送消息", EnableSession = true)]
        public ReturnMsg SendMsg(string msgContent, string receiverName, int receiverId, string newGuid, string fileName, int fileSize, int fileType)
        {


            // Each guard returns null: not logged in, empty content, empty receiver name, or a
            // receiver id below 1. The receiver id is only checked here, while MessagePool is
            // given receiverName.
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            if (Utils.StrIsNullOrEmpty(msgContent))
            {
                return null;
            }
            if (Utils.StrIsNullOrEmpty(receiverName))
            {
                return null;
            }
            if (receiverId < 1)
                return null;

            string senderName = Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
            string sessionId = UtilsBLL.GetSessionId_FromSession();
            // MessagePool creates the message with the sender name from the session, so a client
            // cannot send under another name. newGuid, fileName, fileSize and fileType are passed
            // through unchanged.
            Message newMsg = MessagePool.Instance.NewMessage(receiverName, senderName, msgContent, null, newGuid, fileName, fileSize, fileType);
            ReturnMsg re = new ReturnMsg();
            re.IsOK = true;
            // ReturnMsg is reused for success here: ErrorMsg carries the message content as
            // MessagePool returned it and NewId carries its MsgId, which the delete methods below
            // take as msgId.
            re.ErrorMsg = newMsg.MsgContent;
            re.NewId = newMsg.MsgId;
            return re;
        }
        /// <summary>
        /// 获取正聊对象和我的聊天记录
        /// </summary>
        /// <param name="talkingUserName"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取正聊对象和我的聊天记录", EnableSession = true)]
        public List<string> GetLastMessages(string talkingUserName)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            // An empty partner name returns null just like a failed login. Otherwise UserPool
            // returns the messages between the session user and that partner as strings.
            if (Utils.StrIsNullOrEmpty(talkingUserName))
            {
                return null;
            }
            string fromUserName = Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
            return UserPool.Instance.GetLastMessages(fromUserName, talkingUserName);
        }
        /// <summary>
        /// 添加好友
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "批量添加好友", EnableSession = true)]
        public LinkManAndGroup AddFriends2(int groupId, System.Collections.Generic.List<Ixmefen_User_Simple3> friends)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            // UserPool adds the given users to groupId and returns the resulting contacts and
            // groups. The result is null when the caller is not logged in.
            return UserPool.Instance.AddFriends2(groupId, friends);
        }
        /// <summary>
        /// 增加临时好友
        /// </summary>
        /// <param name="friends"></param>
        /// <returns></returns>
        [WebMethod(Description = "批量添加临时好友", EnableSession = true)]
        public LinkManAndGroup AddTempFriends(System.Collections.Generic.List<Ixmefen_User_Simple3> friends)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            // Same as AddFriends2 but without a target group. UserPool decides how the temporary
            // friends are stored.
            return UserPool.Instance.AddTempFriends(friends);
        }
        /// <summary>
        /// 获取组里的所有好友名片
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取好友分组下的用户名片", EnableSession = true)]
        public List<Ixmefen_User_Simple5> GetFriendNameCard(int groupId)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            // Returns UserPool's name cards for the users in one group. Null means not logged in.
            return UserPool.Instance.GetFriendNameCard(groupId);
        }
        /// <summary>
        /// 获取用于管理好友信息
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "管理好友时，获取所需信息", EnableSession = true)]
        public FriendMange GetFriendMange()
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            int userId = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();
            int deptId = UtilsBLL.GetUserDeptId_FromSession();
            string userName = Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
            FriendMange fm = new FriendMange();

            // Assembles the friend-management page data in one response: all positions and
            // departments from the database, the user's groups and rooms from UserPool, and
            // per-group friend counts.
            fm.PositionList = Ixmefen.BLL.Ixmefen_Position.GetModelList(null, Ixmefen.ConnectString.GetConnectionString_ByWebConfig());
            fm.DeptList = Ixmefen.BLL.Ixmefen_Dept.GetModelList(null, Ixmefen.ConnectString.GetConnectionString_ByWebConfig());
            fm.LinkGroups = UserPool.Instance.GetFriendGroups(userName);
            fm.MyRooms = UserPool.Instance.GetMyRooms();
            fm.UserId = userId;
            fm.DeptId = deptId;

            // Name cards and the selected GroupId are filled only when at least one group exists,
            // and then only for the first group. With no groups both keep whatever FriendMange
            // starts with.
            if (fm.LinkGroups.Count > 0)
            {
                fm.NameCards = UserPool.Instance.GetFriendNameCard(fm.LinkGroups[0].GroupId);
                fm.GroupId = fm.LinkGroups[0].GroupId;
            }
            fm.GroupFriendCounts = UserPool.Instance.GroupFriendCounts();
            return fm;

        }
        /// <summary>
        /// 删除好友
        /// </summary>
        /// <param name="friends"></param>
        /// <returns></returns>
        [WebMethod(Description = "删除好友", EnableSession = true)]
        public bool DeleteFriend(System.Collections.Generic.List<Ixmefen_User_Simple3> friends)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return false;
            }
            // False here covers both a failed login and a failure reported by UserPool. The same
            // holds for the group updates, rename and delete methods below.
            return UserPool.Instance.DeleteFriend(friends);
        }
        /// <summary>
        /// 更新好友分组
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="friends"></param>
        /// <returns></returns>
        [WebMethod(Description = "修改好友分组", EnableSession = true)]
        public bool UpdateFriendGroup(int groupId, System.Collections.Generic.List<Ixmefen_User_Simple3> friends)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return false;
            }
            // Moves the given friends into groupId through UserPool.
            return UserPool.Instance.UpdateFriendGroup(groupId, friends);
        }
        /// <summary>
        /// 更新组名
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="groupName"></param>
        /// <returns></returns>
        [WebMethod(Description = "修改组名", EnableSession = true)]
        public bool UpdateGroupName(int groupId, string groupName)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return false;
            }
            // Renames the group through UserPool. groupName is passed on without checks here.
            return UserPool.Instance.UpdateGroupName(groupId, groupName);
        }
        /// <summary>
        /// 创建分组
        /// </summary>
        /// <param name="groupName"></param>
        /// <returns></returns>
        [WebMethod(Description = "创建组", EnableSession = true)]
        public Ixmefen.Model.Ixmefen_LinkManGroup CreateGroup(string groupName)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            // UserPool creates the group and returns it, or this returns null when the caller is
            // not logged in.
            return UserPool.Instance.CreateGroup(groupName);
        }
        /// <summary>
        /// 删除分组
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        [WebMethod(Description = "移除组", EnableSession = true)]
        public bool DeleteGroup(int groupId)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return false;
            }
            return UserPool.Instance.DeleteGroup(groupId);
        }
        /// <summary>
        /// Returns one page of the one-to-one history with a friend, optionally with the total
        /// count in the same response.
        /// </summary>
        [WebMethod(Description = "获取消息（先数据库，后缓存）", EnableSession = true)]
        public MessageAndCount GetMessage(int pageIndex, int friendId, string friendName, bool getCount)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            MessageAndCount mwc = new MessageAndCount();
            mwc.MsgList = MessagePool.Instance.GetMessage(pageIndex, friendId, friendName);
            // The total is computed only when getCount is true and pageIndex is below 2. So
            // pageIndex 0 or 1 with getCount true fills Count, while pageIndex 3 leaves Count at
            // its default even with getCount true.
            if (pageIndex < 2 && getCount)
                mwc.Count = MessagePool.Instance.GetMessageCount(friendId, friendName, DateTime.MinValue, DateTime.MinValue);
            return mwc;
        }
        /// <summary>
        /// Returns 0 when not logged in, the same value as an empty history. Both date bounds are
        /// DateTime.MinValue, matching the count call in GetMessage.
        /// </summary>
        [WebMethod(Description = "获取消息总条数", EnableSession = true)]
        public int GetMessageCount(int friendId, string friendName)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return 0;
            }
            return MessagePool.Instance.GetMessageCount(friendId, friendName, DateTime.MinValue, DateTime.MinValue);
        }
        /// <summary>
        /// Loads a room and its members with the session's user and department ids. A roomId of 0
        /// or less skips the lookup and returns only the ids and an OK result.
        /// </summary>
        [WebMethod(Description = "获取群和成员", EnableSession = true)]
        public RoomAndLgr GetRoomAndLgr(int roomId)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            int userId = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();
            int deptId = UtilsBLL.GetUserDeptId_FromSession();
            string userName = Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
            RoomAndLgr rl = new RoomAndLgr();
            if (roomId > 0)
            {
                rl.RoomObj = Ixmefen.BLL.Ixmefen_IMRoom.GetModel(roomId, Ixmefen.ConnectString.GetConnectionString_ByWebConfig());
                rl.RoomLgr = Ixmefen.BLL.Ixmefen_IMRoomLgr.GetModelList_byRoomId(roomId, Ixmefen.ConnectString.GetConnectionString_ByWebConfig());
                // The room is returned only to its creator. If it is missing or CreatorId differs
                // from the session user, both room and member list are cleared, yet reObj still
                // reports IsOK true.
                if (rl.RoomObj == null || rl.RoomObj.CreatorId != userId)
                {
                    rl.RoomObj = null;
                    rl.RoomLgr = null;
                }

            }
            rl.UserId = userId;
            rl.DeptId = deptId;
            rl.reObj = new ReturnMsg();
            rl.reObj.IsOK = true;
            return rl;
        }
        /// <summary>
        /// roomId, roomName and the member list go to UserPool unchanged, and the room with its
        /// members comes back. The result is null when the caller is not logged in.
        /// </summary>
        [WebMethod(Description = "创建群", EnableSession = true)]
        public RoomAndLgr CreateRoom(int roomId, string roomName, System.Collections.Generic.List<Ixmefen_User_Simple3> roomLgr)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            return UserPool.Instance.CreateRoom(roomId, roomName, roomLgr);
        }
        /// <summary>
        /// Adds the given users to the room through UserPool and returns the room with its members.
        /// </summary>
        [WebMethod(Description = "添加群的成员", EnableSession = true)]
        public RoomAndLgr AddRoomLgr(int roomId, System.Collections.Generic.List<Ixmefen_User_Simple3> roomLgr)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            return UserPool.Instance.AddRoomLgr(roomId, roomLgr);
        }
        /// <summary>
        /// Removes the given users from the room. ReturnMsg comes from UserPool, and the result is
        /// null when the caller is not logged in.
        /// </summary>
        [WebMethod(Description = "删除群成员", EnableSession = true)]
        public ReturnMsg DeleteRoomLgr(int roomId, System.Collections.Generic.List<Ixmefen_User_Simple3> roomLgr)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            return UserPool.Instance.DeleteRoomLgr(roomId, roomLgr);
        }
        /// <summary>
        /// Deletes the room through UserPool and returns its ReturnMsg. The result is null when the
        /// caller is not logged in.
        /// </summary>
        [WebMethod(Description = "删除群", EnableSession = true)]
        public ReturnMsg DeleteRoom(int roomId)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            return UserPool.Instance.DeleteRoom(roomId);
        }
        /// <summary>
        /// Renames the room through UserPool. roomName is passed on without checks here.
        /// </summary>
        [WebMethod(Description = "更新群名", EnableSession = true)]
        public ReturnMsg UpdateRoomName(int roomId, string roomName)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            return UserPool.Instance.UpdateRoomName(roomId, roomName);
        }
        /// <summary>
        /// Returns UserPool's list of rooms for the current user, the same list GetFriendMange puts
        /// into MyRooms.
        /// </summary>
        [WebMethod(Description = "获取我的所有群", EnableSession = true)]
        public List<Ixmefen.Model.Ixmefen_IMRoom> GetMyRooms()
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            return UserPool.Instance.GetMyRooms();
        }
        /// <summary>
        /// Returns the room's members as FriendInfo entries from UserPool.
        /// </summary>
        [WebMethod(Description = "获取群的成员", EnableSession = true)]
        public List<FriendInfo> GetRoomLgr(int roomId)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            return UserPool.Instance.GetRoomLgr(roomId);
        }
        /// <summary>
        /// Room counterpart of GetMessage with the same rule: the count is added only for pageIndex
        /// below 2 with getCount true. Here DateTime.MinValue is also passed for both date bounds
        /// of the page query.
        /// </summary>
        [WebMethod(Description = "获取群消息(先数据库后缓存)", EnableSession = true)]
        public MessageAndCount GetRoomMessage(int pageIndex, int roomId, bool getCount)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            MessageAndCount mwc = new MessageAndCount();
            mwc.MsgList = MessagePool.Instance.GetRoomMessage(pageIndex, roomId, DateTime.MinValue, DateTime.MinValue);
            if (pageIndex < 2 && getCount)
                mwc.Count = MessagePool.Instance.GetRoomMessageCount(roomId, DateTime.MinValue, DateTime.MinValue);
            return mwc;
        }
        /// <summary>
        /// Returns 0 when not logged in. Otherwise MessagePool counts the room's messages with both
        /// date bounds at DateTime.MinValue.
        /// </summary>
        [WebMethod(Description = "获取群消息总条数", EnableSession = true)]
        public int GetRoomMessageCount(int roomId)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return 0;
            }
            return MessagePool.Instance.GetRoomMessageCount(roomId, DateTime.MinValue, DateTime.MinValue);
        }
        /// <summary>
        /// Returns the name cards of the room's members from UserPool.
        /// </summary>
        [WebMethod(Description = "获取群成员们的名片", EnableSession = true)]
        public List<Ixmefen_User_Simple5> GetRoomLgrNameCard(int roomId)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return null;
            }
            return UserPool.Instance.GetRoomLgrNameCard(roomId);
        }
        /// <summary>
        /// 删除一条消息
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "删除 一条消息", EnableSession = true)]
        public bool DeleteMsg(int senderId, int receiverId, int msgId)
        {
            // Deletes one message identified by sender id, receiver id and message id. All three
            // come from the client and go to MessagePool unchanged.
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return false;
            }
            return MessagePool.Instance.DeleteMsg(senderId, receiverId, msgId);
        }
        /// <summary>
        /// 删除全部消息
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "删除 全部消息", EnableSession = true)]
        public bool DeleteAllMsg(int friendId)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return false;
            }
            // Clears the one-to-one history with friendId through MessagePool.
            return MessagePool.Instance.DeleteAllMsg(friendId);
        }
        /// <summary>
        /// 删除日期之前的消息
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "删除 时间之后的消息", EnableSession = true, MessageName = "DeleteMsgByDate")]
        public bool DeleteMsg(int friendId, Nullable<DateTime> fromDate)
        {
            // This overload is published as DeleteMsgByDate through MessageName, because ASMX
            // needs a distinct operation name for each overloaded web method. fromDate may be null
            // and is handed to MessagePool as is.
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return false;
            }
            return MessagePool.Instance.DeleteMsg(friendId, fromDate);
        }

        /// <summary>
        /// 删除一条消息
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "删除 群的一条消息", EnableSession = true)]
        public bool DeleteRoomMsg(int roomId, int msgId)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return false;
            }
            // Deletes one message from a room by room id and message id through MessagePool.
            return MessagePool.Instance.DeleteRoomMsg(roomId, msgId);
        }
        /// <summary>
        /// 删除全部消息
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "删除 群的全部消息", EnableSession = true)]
        public bool DeleteRoomAllMsg(int roomId)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return false;
            }
            // Clears every message of the room through MessagePool.
            return MessagePool.Instance.DeleteRoomAllMsg(roomId);
        }
        /// <summary>
        /// 删除日期之前的消息
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "删除 时间之后群的消息", EnableSession = true, MessageName = "DeleteRoomMsgByDate")]
        public bool DeleteRoomMsg(int roomId, Nullable<DateTime> fromDate)
        {
            // Published as DeleteRoomMsgByDate for the same overload reason as DeleteMsgByDate. A
            // null fromDate is passed through unchanged.
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                return false;
            }
            return MessagePool.Instance.DeleteRoomMsg(roomId, fromDate);
        }

        private static Object lockHelper = new Object();

    }
}
