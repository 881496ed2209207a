using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Ixmefen.Tests
{
    /// <summary>
    /// Instant messaging over HTTP: WebIM on the in-process ImServer / UserPool / MessagePool.
    /// admin (id 1) and user2 (id 9500 of db/data.sql) are the two sides.
    /// </summary>
    [Collection("user2")] // user2's logins (the IM pool sets its presence) and rows are shared by PersonalTests and ImTests
    public class ImTests
    {
        const string User2 = "[{\"UserId\":9500,\"UserName\":\"user2\"}]";

        static int NewId(string answer, string field) => int.Parse(Regex.Match(answer, "\"" + field + "\":(\\d+)").Groups[1].Value);

        static string UserNames(string answer) => string.Join(",", Regex.Matches(answer, "\"UserName\":\"(\\w+)\"").Cast<Match>().Select(m => m.Groups[1].Value).OrderBy(n => n));

        [Fact]
        public void Im_opens_with_friends_and_presence()
        {
            Web admin = Web.LoggedIn(), user2 = Web.LoggedIn("user2", "user2");
            admin.Post("/Services/WebIM.asmx/AddFriends2", "{\"groupId\":0,\"friends\":" + User2 + "}");
            Assert.Equal("{\"d\":true}", user2.Post("/Services/WebIM.asmx/UpdateImState", "{\"imState\":2}"));
            Assert.Contains("\"UserName\":\"user2\",\"GroupId\":", admin.Post("/Services/WebIM.asmx/GetLoadingInfo", "{\"recentCount\":5}"));
            string loading = admin.Post("/Services/WebIM.asmx/GetFriendsAndLinkGroup");
            Assert.Contains("\"UserName\":\"admin\",\"ImState\":1", loading);
            Assert.Contains("\"UserName\":\"user2\",\"GroupId\":0,\"RoomId\":0,\"ImState\":2", loading);
            Assert.Contains("\"UserId\":9500", admin.Post("/Services/WebIM.asmx/GetRecentTalkFriends", "{\"count\":50}"));
            Assert.Contains("\"UserId\":9500", admin.Post("/Services/WebIM.asmx/GetFriendsByPage", "{\"pageSize\":50,\"pageIndex\":1}"));
        }

        [Fact]
        public void Chat_message_is_stored_pushed_and_read()
        {
            Web admin = Web.LoggedIn(), user2 = Web.LoggedIn("user2", "user2");
            user2.Post("/Services/WebIM.asmx/UpdateImState", "{\"imState\":1}");
            string sent = admin.Post("/Services/WebIM.asmx/SendMsg", "{\"msgContent\":\"hi user2\",\"receiverName\":\"user2\",\"receiverId\":9500,\"newGuid\":\"\",\"fileName\":\"\",\"fileSize\":0,\"fileType\":0}");
            int msgId = NewId(sent, "NewId");
            Assert.Contains("hi user2", user2.Post("/Services/WebIM.asmx/GetLastMessages", "{\"talkingUserName\":\"admin\"}"));
            Assert.Contains("\"MsgId\":" + msgId, user2.Post("/Services/WebIM.asmx/GetMessage", "{\"pageIndex\":1,\"friendId\":1,\"friendName\":\"admin\",\"getCount\":true}"));
            Assert.True(NewId(user2.Post("/Services/WebIM.asmx/GetMessageCount", "{\"friendId\":1,\"friendName\":\"admin\"}"), "d") > 0);
        }

        [Fact]
        public void Chat_history_is_deleted_for_one_side_only()
        {
            Web admin = Web.LoggedIn(), user2 = Web.LoggedIn("user2", "user2");
            int msgId = NewId(admin.Post("/Services/WebIM.asmx/SendMsg", "{\"msgContent\":\"delete me\",\"receiverName\":\"user2\",\"receiverId\":9500,\"newGuid\":\"\",\"fileName\":\"\",\"fileSize\":0,\"fileType\":0}"), "NewId");
            Assert.Equal("{\"d\":true}", user2.Post("/Services/WebIM.asmx/DeleteMsg", "{\"senderId\":1,\"receiverId\":9500,\"msgId\":" + msgId + "}"));
            Assert.DoesNotContain("\"MsgId\":" + msgId + ",", user2.Post("/Services/WebIM.asmx/GetMessage", "{\"pageIndex\":1,\"friendId\":1,\"friendName\":\"admin\",\"getCount\":false}"));
            Assert.Contains("\"MsgId\":" + msgId + ",", admin.Post("/Services/WebIM.asmx/GetMessage", "{\"pageIndex\":1,\"friendId\":9500,\"friendName\":\"user2\",\"getCount\":false}"));
            user2.Post("/Services/WebIM.asmx/DeleteAllMsg", "{\"friendId\":1}");
            Assert.Equal("{\"d\":0}", user2.Post("/Services/WebIM.asmx/GetMessageCount", "{\"friendId\":1,\"friendName\":\"admin\"}"));
            Assert.NotEqual("{\"d\":0}", admin.Post("/Services/WebIM.asmx/GetMessageCount", "{\"friendId\":9500,\"friendName\":\"user2\"}"));
        }

        [Fact]
        public void Friends_are_added_regrouped_shown_and_removed()
        {
            Web user2 = Web.LoggedIn("user2", "user2");
            const string Admin = "[{\"UserId\":1,\"UserName\":\"admin\"}]";
            Assert.Contains("\"UserId\":1,\"UserName\":\"admin\"", user2.Post("/Services/WebIM.asmx/AddTempFriends", "{\"friends\":" + Admin + "}"));
            int groupId = NewId(user2.Post("/Services/WebIM.asmx/CreateGroup", "{\"groupName\":\"Work\"}"), "GroupId");
            user2.Post("/Services/WebIM.asmx/AddFriends2", "{\"groupId\":" + groupId + ",\"friends\":" + Admin + "}");
            Assert.Contains("\"UserName\":\"admin\",\"RealName\"", user2.Post("/Services/WebIM.asmx/GetFriendNameCard", "{\"groupId\":" + groupId + "}"));
            Assert.Contains("\"" + groupId + "\":1", user2.Post("/Services/WebIM.asmx/GetFriendMange"));
            Assert.Equal("{\"d\":true}", user2.Post("/Services/WebIM.asmx/UpdateFriendGroup", "{\"groupId\":0,\"friends\":" + Admin + "}"));
            Assert.Equal("{\"d\":true}", user2.Post("/Services/WebIM.asmx/DeleteFriend", "{\"friends\":" + Admin + "}"));
            Assert.DoesNotContain("\"UserId\":1,", user2.Post("/Services/WebIM.asmx/GetFriendsByPage", "{\"pageSize\":50,\"pageIndex\":1}"));
        }

        [Fact]
        public void Friend_groups_are_created_renamed_and_deleted_by_their_owner_only()
        {
            Web user2 = Web.LoggedIn("user2", "user2"), admin = Web.LoggedIn();
            int groupId = NewId(user2.Post("/Services/WebIM.asmx/CreateGroup", "{\"groupName\":\"Mates\"}"), "GroupId");
            Assert.Equal("{\"d\":true}", user2.Post("/Services/WebIM.asmx/UpdateGroupName", "{\"groupId\":" + groupId + ",\"groupName\":\"Pals\"}"));
            Assert.Equal("{\"d\":false}", admin.Post("/Services/WebIM.asmx/UpdateGroupName", "{\"groupId\":" + groupId + ",\"groupName\":\"x\"}"));
            Assert.Contains("\"GroupName\":\"Pals\"", user2.Post("/Services/WebIM.asmx/GetFriendGroups"));
            Assert.Contains("\"GroupId\":" + groupId, user2.Post("/Services/WebIM.asmx/GetFriendGroupsFromDb"));
            Assert.Equal("{\"d\":false}", admin.Post("/Services/WebIM.asmx/DeleteGroup", "{\"groupId\":" + groupId + "}"));
            Assert.Equal("{\"d\":true}", user2.Post("/Services/WebIM.asmx/DeleteGroup", "{\"groupId\":" + groupId + "}"));
            Assert.DoesNotContain("\"GroupId\":" + groupId + ",", user2.Post("/Services/WebIM.asmx/GetFriendGroups"));
        }

        [Fact]
        public void Address_book_lists_my_own_link_men_and_groups()
        {
            Web admin = Web.LoggedIn(), user2 = Web.LoggedIn("user2", "user2");
            int groupId = NewId(admin.Post("/Services/WebIM.asmx/CreateGroup", "{\"groupName\":\"Book\"}"), "GroupId");
            admin.Post("/Services/WebIM.asmx/AddFriends2", "{\"groupId\":" + groupId + ",\"friends\":" + User2 + "}");
            admin.Post("/Services/WebIM.asmx/AddFriends2", "{\"groupId\":0,\"friends\":[{\"UserId\":9300,\"UserName\":\"user1\"}]}");
            user2.Post("/Services/WebIM.asmx/AddTempFriends", "{\"friends\":[{\"UserId\":1,\"UserName\":\"admin\"}]}");
            Assert.Equal("user1,user2", UserNames(admin.Post("/Services/WebIM.asmx/GetLinkMansAndGroups")));
            Assert.Equal("user1,user2", UserNames(admin.Post("/Services/WebIM.asmx/GetLinkMans")));
            Assert.Equal("user2", UserNames(admin.Post("/Services/WebIM.asmx/GetLinkMansByGroupId", "{\"groupId\":" + groupId + "}")));
        }

        [Fact]
        public void Chat_room_is_created_staffed_renamed_and_deleted_by_its_creator()
        {
            Web admin = Web.LoggedIn(), user2 = Web.LoggedIn("user2", "user2");
            int roomId = NewId(admin.Post("/Services/WebIM.asmx/CreateRoom", "{\"roomId\":0,\"roomName\":\"Team\",\"roomLgr\":" + User2 + "}"), "RoomId");
            Assert.Contains("\"RoomId\":" + roomId + ",\"RoomName\":\"Team\"", user2.Post("/Services/WebIM.asmx/GetMyRooms"));
            Assert.Contains("\"UserName\":\"user2\"", admin.Post("/Services/WebIM.asmx/GetRoomLgr", "{\"roomId\":" + roomId + "}"));
            Assert.Contains("\"RealName\"", admin.Post("/Services/WebIM.asmx/GetRoomLgrNameCard", "{\"roomId\":" + roomId + "}"));
            Assert.Contains("\"IsOK\":false", user2.Post("/Services/WebIM.asmx/UpdateRoomName", "{\"roomId\":" + roomId + ",\"roomName\":\"Mine\"}"));
            Assert.Contains("\"IsOK\":true", admin.Post("/Services/WebIM.asmx/UpdateRoomName", "{\"roomId\":" + roomId + ",\"roomName\":\"Crew\"}"));
            Assert.Contains("\"RoomName\":\"Crew\"", admin.Post("/Services/WebIM.asmx/GetRoomAndLgr", "{\"roomId\":" + roomId + "}"));
            Assert.Contains("\"IsOK\":true", admin.Post("/Services/WebIM.asmx/DeleteRoomLgr", "{\"roomId\":" + roomId + ",\"roomLgr\":" + User2 + "}"));
            Assert.Contains("\"IsOK\":true", admin.Post("/Services/WebIM.asmx/AddRoomLgr", "{\"roomId\":" + roomId + ",\"roomLgr\":" + User2 + "}"));
            Assert.Contains("\"IsOK\":true", user2.Post("/Services/WebIM.asmx/DeleteRoom", "{\"roomId\":" + roomId + "}"));
            Assert.Contains("\"RoomId\":" + roomId + ",\"RoomName\":\"Crew\",\"CreatorId\":1,\"CreatorName\":\"admin\",\"LgrCount\":1,", admin.Post("/Services/WebIM.asmx/GetMyRooms"));
            Assert.Contains("\"IsOK\":true", admin.Post("/Services/WebIM.asmx/DeleteRoom", "{\"roomId\":" + roomId + "}"));
            Assert.DoesNotContain("\"RoomId\":" + roomId + ",", admin.Post("/Services/WebIM.asmx/GetMyRooms"));
        }

        [Fact]
        public void Room_messages_are_read_by_members_only_and_cleared_by_the_room_controller()
        {
            // Room 9500 of db/data.sql: admin controls it, user2 is a member, one message from each.
            Web admin = Web.LoggedIn(), user2 = Web.LoggedIn("user2", "user2");
            const string Room = "\"roomId\":9500";
            string read = user2.Post("/Services/WebIM.asmx/GetRoomMessage", "{\"pageIndex\":1," + Room + ",\"getCount\":true}");
            Assert.Equal(2, Regex.Matches(read, "\"MsgId\":950[01],").Count);
            Assert.Contains("\"Count\":2}", read);
            Assert.Contains("\"MsgList\":null", Web.LoggedIn("user1", "admin").Post("/Services/WebIM.asmx/GetRoomMessage", "{\"pageIndex\":1," + Room + ",\"getCount\":false}"));
            Assert.Equal("{\"d\":true}", user2.Post("/Services/WebIM.asmx/DeleteRoomMsg", "{" + Room + ",\"msgId\":9501}"));
            Assert.Equal("{\"d\":1}", user2.Post("/Services/WebIM.asmx/GetRoomMessageCount", "{" + Room + "}"));
            Assert.Equal("{\"d\":false}", user2.Post("/Services/WebIM.asmx/DeleteRoomAllMsg", "{" + Room + "}"));
            Assert.Equal("{\"d\":true}", admin.Post("/Services/WebIM.asmx/DeleteRoomAllMsg", "{" + Room + "}"));
            Assert.Equal("{\"d\":0}", admin.Post("/Services/WebIM.asmx/GetRoomMessageCount", "{" + Room + "}"));
        }

        [Fact]
        public void Im_refuses_no_login_and_empty_messages()
        {
            Web anonymous = new Web(), admin = Web.LoggedIn();
            Assert.Equal("{\"d\":null}", anonymous.Post("/Services/WebIM.asmx/GetLoadingInfo", "{\"recentCount\":5}"));
            Assert.Equal("{\"d\":false}", anonymous.Post("/Services/WebIM.asmx/UpdateImState", "{\"imState\":1}"));
            Assert.Equal("{\"d\":null}", admin.Post("/Services/WebIM.asmx/SendMsg", "{\"msgContent\":\"\",\"receiverName\":\"user2\",\"receiverId\":9500,\"newGuid\":\"\",\"fileName\":\"\",\"fileSize\":0,\"fileType\":0}"));
            Assert.Equal("{\"d\":null}", admin.Post("/Services/WebIM.asmx/SendMsg", "{\"msgContent\":\"x\",\"receiverName\":\"user2\",\"receiverId\":0,\"newGuid\":\"\",\"fileName\":\"\",\"fileSize\":0,\"fileType\":0}"));
        }
    }
}
