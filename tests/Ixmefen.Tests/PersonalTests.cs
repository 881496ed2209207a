using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Ixmefen.Tests
{
    /// <summary>
    /// The personal modules of Ixmefen.Web.Services over HTTP: diary, documents, reminders, schedule. Records are user2's
    /// (id 9500 of db/data.sql); admin plays the other user.
    /// </summary>
    [Collection("user2")] // user2's logins (the IM pool sets its presence) and rows are shared by PersonalTests and ImTests
    public class PersonalTests
    {
        static readonly string WebDir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../web"));

        static int D(string answer) => int.Parse(Regex.Match(answer, "\"d\":(-?\\d+)").Groups[1].Value);
        static int NewId(string answer) => int.Parse(Regex.Match(answer, "\"NewId\":(\\d+)").Groups[1].Value);

        /// <summary>Files uploaded through /Ajax/UpLoad.ashx into the temp folder of a module; answers the fileList the services take.</summary>
        static string Upload(Web web, string module, params string[] names) => web.PostFiles("/Ajax/UpLoad.ashx?module=" + module, names);

        /// <summary>How many notices with this content user2 has sent, once the send timer (1 s) stored them; asked for 30 s at most.</summary>
        static string StoredNotices(Web web, string content)
        {
            string count = Ixmefen.Common.DESEncrypt.Encrypt("select count(*) from Ixmefen_Message where SenderId=9500 and MsgContent='" + content + "'");
            string answer = "";
            for (int i = 0; i < 60 && answer != "1*vla*"; i++)
            {
                System.Threading.Thread.Sleep(500);
                answer = web.Get("/MainProgram_Ajax_ExecuteSQL.aspx?getdatastr=" + count);
            }
            return answer;
        }

        [Fact]
        public void Diary_lists_and_reads_my_entries()
        {
            Web web = Web.LoggedIn("user2", "user2");
            int id = D(web.Post("/Services/Diary.asmx/AddDiary", "{\"obj\":{\"DyContent\":\"list me\"}}"));
            Assert.Contains("\"DyId\":" + id, web.Post("/Services/Diary.asmx/rthList", "{\"tagId\":0,\"pageSize\":50,\"pageIndex\":1}"));
            Assert.Contains("\"DyId\":" + id, web.Post("/Services/Diary.asmx/rthList2", "{\"tagId\":0,\"fromDate\":null,\"toDate\":null}"));
            Assert.Contains("list me", web.Post("/Services/Diary.asmx/GetDiary", "{\"dyId\":" + id + "}"));
            Assert.Contains("\"DyId\":" + id, web.Post("/Services/Diary.asmx/suk", "{\"tagId\":0,\"pageSize\":50}"));
        }

        [Fact]
        public void Diary_entry_is_written_with_its_uploaded_files_moved_out_of_temp()
        {
            Web web = Web.LoggedIn("user2", "user2");
            string answer = web.Post("/Services/Diary.asmx/SendMsg", "{\"msgContent\":\"with a file\",\"fileList\":" + Upload(web, "diary", "d.txt", "e.txt") + "}");
            Assert.Contains("\"IsOK\":true", answer);
            Assert.DoesNotContain("FileId\\\":0,", answer);
            MatchCollection paths = Regex.Matches(answer, "FilePath\\\\\":\\\\\"([^\\\\]+)");
            Assert.Equal(2, paths.Count);
            foreach (Match path in paths)
                Assert.True(File.Exists(WebDir + path.Groups[1].Value.Replace("//", "/")), path.Value);
            Assert.Contains("with a file", web.Post("/Services/Diary.asmx/GetDiary", "{\"dyId\":" + NewId(answer) + "}"));
        }

        [Fact]
        public void Diary_entry_is_edited_pinned_coloured_and_tagged()
        {
            Web web = Web.LoggedIn("user2", "user2");
            int id = D(web.Post("/Services/Diary.asmx/AddDiary", "{\"obj\":{\"DyContent\":\"old\"}}"));
            Assert.Contains("\"IsOK\":true", web.Post("/Services/Diary.asmx/UpdateDiary", "{\"obj\":{\"DyId\":" + id + ",\"CreatorId\":9500,\"DyContent\":\"new\"}}"));
            Assert.Contains("true", web.Post("/Services/Diary.asmx/SetTop", "{\"dyId\":" + id + ",\"IsTop\":true}"));
            Assert.Contains("true", web.Post("/Services/Diary.asmx/SetColor", "{\"dyId\":" + id + ",\"colorId\":3}"));
            Assert.Contains("true", web.Post("/Services/Diary.asmx/SetTagId", "{\"dyId\":" + id + ",\"tagId\":2}"));
            string diary = web.Post("/Services/Diary.asmx/GetDiary", "{\"dyId\":" + id + "}");
            Assert.Contains("\"DyContent\":\"new\"", diary);
            Assert.Contains("\"IsTop\":true", diary);
            Assert.Contains("\"ColorId\":3", diary);
            Assert.Contains("\"TagId\":2", diary);
        }

        [Fact]
        public void Diary_entries_are_deleted_one_and_all()
        {
            Web web = Web.LoggedIn("user2", "user2");
            int id = D(web.Post("/Services/Diary.asmx/AddDiary", "{\"obj\":{\"DyContent\":\"bye\"}}"));
            Assert.Equal("{\"d\":true}", web.Post("/Services/Diary.asmx/DeleteDiary", "{\"dyId\":" + id + "}"));
            Assert.Equal("{\"d\":null}", web.Post("/Services/Diary.asmx/GetDiary", "{\"dyId\":" + id + "}"));
            web.Post("/Services/Diary.asmx/AddDiary", "{\"obj\":{\"DyContent\":\"bye too\"}}");
            Assert.Equal("{\"d\":true}", web.Post("/Services/Diary.asmx/DeleteMyAllDiary"));
            Assert.Equal("{\"d\":null}", web.Post("/Services/Diary.asmx/rthList", "{\"tagId\":0,\"pageSize\":50,\"pageIndex\":1}"));
        }

        [Fact]
        public void Diary_keeps_to_its_owner_and_refuses_no_login_and_empty_text()
        {
            Web owner = Web.LoggedIn("user2", "user2"), other = Web.LoggedIn();
            int id = D(owner.Post("/Services/Diary.asmx/AddDiary", "{\"obj\":{\"DyContent\":\"mine\"}}"));
            Assert.Equal("{\"d\":null}", other.Post("/Services/Diary.asmx/GetDiary", "{\"dyId\":" + id + "}"));
            Assert.Contains("\"IsOK\":false", other.Post("/Services/Diary.asmx/UpdateDiary", "{\"obj\":{\"DyId\":" + id + ",\"CreatorId\":1,\"DyContent\":\"x\"}}"));
            Assert.Equal("{\"d\":false}", other.Post("/Services/Diary.asmx/DeleteDiary", "{\"dyId\":" + id + "}"));
            Assert.Equal("{\"d\":0}", new Web().Post("/Services/Diary.asmx/AddDiary", "{\"obj\":{\"DyContent\":\"x\"}}"));
            Assert.Equal("{\"d\":null}", owner.Post("/Services/Diary.asmx/SendMsg", "{\"msgContent\":\"\",\"fileList\":null}"));
            Assert.Contains("mine", owner.Post("/Services/Diary.asmx/GetDiary", "{\"dyId\":" + id + "}"));
        }

        [Fact]
        public void Documents_are_browsed_and_read()
        {
            Web web = Web.LoggedIn("user2", "user2");
            int folder = NewId(web.Post("/Services/Document.asmx/bns", "{\"parentId\":0,\"fileName\":\"Browse\"}"));
            Assert.Contains("\"FileId\":" + folder, web.Post("/Services/Document.asmx/czpList", "{\"parentId\":0,\"groupId\":0,\"pageSize\":50,\"pageIndex\":1}"));
            Assert.Contains("\"FileId\":" + folder, web.Post("/Services/Document.asmx/czpList2", "{\"parentId\":0,\"groupId\":0,\"fromDate\":null,\"toDate\":null}"));
            Assert.Contains("\"FileName\":\"Browse\"", web.Post("/Services/Document.asmx/ktl", "{\"fileId\":" + folder + "}"));
            Assert.Contains("\"FileId\":" + folder, web.Post("/Services/Document.asmx/suk", "{\"parentId\":0,\"groupId\":0,\"pageSize\":50}"));
        }

        [Fact]
        public void Documents_are_uploaded_into_a_folder()
        {
            Web web = Web.LoggedIn("user2", "user2");
            int folder = NewId(web.Post("/Services/Document.asmx/bns", "{\"parentId\":0,\"fileName\":\"Uploads\"}"));
            string answer = web.Post("/Services/Document.asmx/AddDocuments", "{\"parentId\":" + folder + ",\"fileList\":" + Upload(web, "mydisk", "u.txt") + "}");
            Assert.Contains("\"ParentId\":" + folder, answer);
            string path = Regex.Match(answer, "\"FilePath\":\"([^\"]+)").Groups[1].Value;
            Assert.True(File.Exists(WebDir + path.Replace("//", "/")), path);
        }

        [Fact]
        public void Documents_are_renamed_grouped_and_edited()
        {
            Web web = Web.LoggedIn("user2", "user2");
            int id = NewId(web.Post("/Services/Document.asmx/bns", "{\"parentId\":0,\"fileName\":\"Old\"}"));
            Assert.Contains("\"IsOK\":true", web.Post("/Services/Document.asmx/UpdateFileName", "{\"fileId\":" + id + ",\"fileName\":\"Renamed\"}"));
            Assert.Equal("{\"d\":true}", web.Post("/Services/Document.asmx/SetGroup", "{\"fileId\":" + id + ",\"groupId\":5}"));
            Assert.Contains("\"GroupId\":5", web.Post("/Services/Document.asmx/ktl", "{\"fileId\":" + id + "}"));
            Assert.Contains("\"IsOK\":true", web.Post("/Services/Document.asmx/UpdateDocument", "{\"obj\":{\"FileId\":" + id + ",\"CreatorId\":9500,\"FileName\":\"Edited\",\"FileTypeId\":1}}"));
            Assert.Contains("\"FileName\":\"Edited\"", web.Post("/Services/Document.asmx/ktl", "{\"fileId\":" + id + "}"));
        }

        [Fact]
        public void Documents_are_deleted_with_their_file_and_the_temp_folder_is_cleared()
        {
            Web web = Web.LoggedIn("user2", "user2");
            string answer = web.Post("/Services/Document.asmx/AddDocuments", "{\"parentId\":0,\"fileList\":" + Upload(web, "mydisk", "x.txt") + "}");
            int id = int.Parse(Regex.Match(answer, "\"FileId\":(\\d+)").Groups[1].Value);
            string path = WebDir + Regex.Match(answer, "\"FilePath\":\"([^\"]+)").Groups[1].Value.Replace("//", "/");
            Assert.Contains("\"IsOK\":true", web.Post("/Services/Document.asmx/DeleteDocument", "{\"fileId\":" + id + "}"));
            Assert.False(File.Exists(path));
            Upload(web, "mydisk", "t.txt");
            Assert.Equal("{\"d\":true}", web.Post("/Services/Document.asmx/mal"));
            Assert.False(Directory.Exists(Path.Combine(WebDir, "UploadFiles/user/9500/mydisk/Temp")));
        }

        [Fact]
        public void Uploaded_files_are_deleted_through_Comman_and_no_file_outside_the_upload_folder()
        {
            Web web = Web.LoggedIn();
            string answer = web.Post("/Services/Document.asmx/AddDocuments", "{\"parentId\":0,\"fileList\":" + Upload(web, "mydisk", "c.txt") + "}");
            string path = Regex.Match(answer, "\"FilePath\":\"([^\"]+)").Groups[1].Value, other = "/c" + Guid.NewGuid().ToString("N") + ".txt";
            File.WriteAllText(WebDir + other, "abc");
            string refused = web.Post("/Services/Comman.asmx/DeleteFile", "{\"EntId\":9000,\"fileNames\":[\"" + other + "\"]}");
            bool kept = File.Exists(WebDir + other);
            File.Delete(WebDir + other);
            Assert.Contains("\"IsOK\":false", refused);
            Assert.True(kept);
            Assert.Contains("\"IsOK\":true,\"NewId\":1", web.Post("/Services/Comman.asmx/DeleteFile", "{\"EntId\":9000,\"fileNames\":[\"" + path + "\"]}"));
            Assert.False(File.Exists(WebDir + path.Replace("//", "/")));
        }

        [Fact]
        public void Documents_keep_to_their_owner_need_a_name_and_a_folder_goes_only_when_empty()
        {
            Web owner = Web.LoggedIn("user2", "user2"), other = Web.LoggedIn();
            int folder = NewId(owner.Post("/Services/Document.asmx/bns", "{\"parentId\":0,\"fileName\":\"Full\"}"));
            owner.Post("/Services/Document.asmx/bns", "{\"parentId\":" + folder + ",\"fileName\":\"Child\"}");
            Assert.Contains("\"IsOK\":false", owner.Post("/Services/Document.asmx/DeleteDocument", "{\"fileId\":" + folder + "}"));
            Assert.Contains("\"IsOK\":false", owner.Post("/Services/Document.asmx/bns", "{\"parentId\":0,\"fileName\":\"\"}"));
            Assert.Contains("\"IsOK\":false", owner.Post("/Services/Document.asmx/UpdateFileName", "{\"fileId\":" + folder + ",\"fileName\":\"\"}"));
            Assert.Equal("{\"d\":null}", other.Post("/Services/Document.asmx/ktl", "{\"fileId\":" + folder + "}"));
            Assert.Contains("\"IsOK\":false", other.Post("/Services/Document.asmx/DeleteDocument", "{\"fileId\":" + folder + "}"));
            Assert.Equal("{\"d\":null}", new Web().Post("/Services/Document.asmx/czpList", "{\"parentId\":0,\"groupId\":0,\"pageSize\":5,\"pageIndex\":1}"));
        }

        [Fact]
        public void Reminders_are_listed_and_read()
        {
            Web web = Web.LoggedIn("user2", "user2");
            int id = D(web.Post("/Services/Remind.asmx/mpi", "{\"obj\":{\"RmContent\":\"call\",\"RemindDate\":\"\\/Date(1797179142000)\\/\"}}"));
            Assert.Contains("\"RmId\":" + id, web.Post("/Services/Remind.asmx/GetMyRemind", "{\"modeType\":0,\"fromDate\":null,\"toDate\":null}"));
            Assert.Contains("\"RmContent\":\"call\"", web.Post("/Services/Remind.asmx/fen", "{\"rmId\":" + id + "}"));
        }

        [Fact]
        public void Reminder_is_added_and_edited()
        {
            Web web = Web.LoggedIn("user2", "user2");
            int id = D(web.Post("/Services/Remind.asmx/mpi", "{\"obj\":{\"RmContent\":\"first\",\"RemindDate\":\"\\/Date(1797179142000)\\/\"}}"));
            Assert.True(id > 0);
            Assert.Contains("\"IsOK\":true", web.Post("/Services/Remind.asmx/UpdateRemind", "{\"obj\":{\"RmId\":" + id + ",\"CreatorId\":9500,\"RmContent\":\"second\",\"RemindDate\":\"\\/Date(1797179142000)\\/\"}}"));
            Assert.Contains("\"RmContent\":\"second\"", web.Post("/Services/Remind.asmx/fen", "{\"rmId\":" + id + "}"));
        }

        [Fact]
        public void Reminders_are_deleted_one_and_all_and_only_by_their_owner()
        {
            Web web = Web.LoggedIn("user2", "user2"), other = Web.LoggedIn();
            int id = D(web.Post("/Services/Remind.asmx/mpi", "{\"obj\":{\"RmContent\":\"x\",\"RemindDate\":\"\\/Date(1797179142000)\\/\"}}"));
            Assert.Equal("{\"d\":null}", other.Post("/Services/Remind.asmx/fen", "{\"rmId\":" + id + "}"));
            Assert.Equal("{\"d\":false}", other.Post("/Services/Remind.asmx/dqj", "{\"rmId\":" + id + "}"));
            Assert.Equal("{\"d\":true}", web.Post("/Services/Remind.asmx/dqj", "{\"rmId\":" + id + "}"));
            web.Post("/Services/Remind.asmx/mpi", "{\"obj\":{\"RmContent\":\"y\",\"RemindDate\":\"\\/Date(1797179142000)\\/\"}}");
            Assert.Equal("{\"d\":true}", web.Post("/Services/Remind.asmx/DeleteMyAllRemind"));
            Assert.Equal("{\"d\":null}", web.Post("/Services/Remind.asmx/GetMyRemind", "{\"modeType\":0,\"fromDate\":null,\"toDate\":null}"));
        }

        const string Entry = "\"StartTime\":\"\\/Date(1797179142000)\\/\",\"EndTime\":\"\\/Date(1797182742000)\\/\"";

        [Fact]
        public void Schedule_is_viewed_and_an_entry_read()
        {
            Web web = Web.LoggedIn("user2", "user2");
            int id = D(web.Post("/Services/Schedule.asmx/uyu", "{\"obj\":{\"Title\":\"meet\"," + Entry + "}}"));
            Assert.Contains("\"SId\":" + id, web.Post("/Services/Schedule.asmx/wcx", "{\"modeType\":0,\"fromDate\":null,\"toDate\":null}"));
            Assert.Contains("\"Title\":\"meet\"", web.Post("/Services/Schedule.asmx/hob", "{\"sId\":" + id + "}"));
        }

        [Fact]
        public void Schedule_entry_is_added_and_edited()
        {
            Web web = Web.LoggedIn("user2", "user2");
            int id = D(web.Post("/Services/Schedule.asmx/uyu", "{\"obj\":{\"Title\":\"plan\"," + Entry + "}}"));
            Assert.True(id > 0);
            Assert.Contains("\"IsOK\":true", web.Post("/Services/Schedule.asmx/gdf", "{\"obj\":{\"SId\":" + id + ",\"CreatorId\":9500,\"Title\":\"replanned\"," + Entry + "}}"));
            Assert.Contains("\"Title\":\"replanned\"", web.Post("/Services/Schedule.asmx/hob", "{\"sId\":" + id + "}"));
        }

        [Fact]
        public void Schedule_entries_are_deleted_one_and_all_and_only_by_their_owner()
        {
            Web web = Web.LoggedIn("user2", "user2"), other = Web.LoggedIn();
            int id = D(web.Post("/Services/Schedule.asmx/uyu", "{\"obj\":{\"Title\":\"x\"," + Entry + "}}"));
            Assert.Equal("{\"d\":null}", other.Post("/Services/Schedule.asmx/hob", "{\"sId\":" + id + "}"));
            Assert.Equal("{\"d\":false}", other.Post("/Services/Schedule.asmx/vjq", "{\"sId\":" + id + "}"));
            Assert.Equal("{\"d\":true}", web.Post("/Services/Schedule.asmx/vjq", "{\"sId\":" + id + "}"));
            web.Post("/Services/Schedule.asmx/uyu", "{\"obj\":{\"Title\":\"y\"," + Entry + "}}");
            Assert.Equal("{\"d\":true}", web.Post("/Services/Schedule.asmx/DeleteMyAllSdule"));
            Assert.Equal("{\"d\":null}", web.Post("/Services/Schedule.asmx/wcx", "{\"modeType\":0,\"fromDate\":null,\"toDate\":null}"));
        }

        [Fact]
        public void Announcements_are_listed_and_read()
        {
            Web web = Web.LoggedIn("user2", "user2");
            int id = D(web.Post("/Services/News.asmx/bcps", "{\"obj\":{\"Title\":\"T\",\"NewsContent\":\"news to read\"}}"));
            Assert.Contains("\"NId\":" + id, web.Post("/Services/News.asmx/bgwList", "{\"tagId\":0,\"pageSize\":50,\"pageIndex\":1}"));
            Assert.Contains("\"NId\":" + id, web.Post("/Services/News.asmx/bgwList2", "{\"tagId\":0,\"fromDate\":null,\"toDate\":null}"));
            Assert.Contains("news to read", web.Post("/Services/News.asmx/GetNews", "{\"nId\":" + id + "}"));
            Assert.Contains("\"NId\":" + id, web.Post("/Services/News.asmx/suk", "{\"tagId\":0,\"pageSize\":50}"));
        }

        [Fact]
        public void Announcement_is_published_with_its_notice_stored()
        {
            Web web = Web.LoggedIn("user2", "user2");
            string answer = web.Post("/Services/News.asmx/SendMsg", "{\"msgContent\":\"published\",\"msgContent2\":\"a news notice\",\"fileList\":" + Upload(web, "weiBo", "n.txt") + "}");
            Assert.Contains("\"IsOK\":true", answer);
            Assert.Contains("published", web.Post("/Services/News.asmx/GetNews", "{\"nId\":" + NewId(answer) + "}"));
            Assert.Equal("1*vla*", StoredNotices(web, "a news notice"));
            Assert.Equal("{\"d\":null}", web.Post("/Services/News.asmx/SendMsg", "{\"msgContent\":\"\",\"msgContent2\":\"\",\"fileList\":null}"));
        }

        [Fact]
        public void Announcement_is_edited_pinned_coloured_and_tagged()
        {
            Web web = Web.LoggedIn("user2", "user2");
            int id = D(web.Post("/Services/News.asmx/bcps", "{\"obj\":{\"NewsContent\":\"old\"}}"));
            Assert.Contains("\"IsOK\":true", web.Post("/Services/News.asmx/UpdateNews", "{\"obj\":{\"NId\":" + id + ",\"CreatorId\":9500,\"NewsContent\":\"new\"}}"));
            web.Post("/Services/News.asmx/SetTop", "{\"nId\":" + id + ",\"IsTop\":true}");
            web.Post("/Services/News.asmx/SetColor", "{\"nId\":" + id + ",\"colorId\":3}");
            web.Post("/Services/News.asmx/SetTagId", "{\"nId\":" + id + ",\"tagId\":2}");
            string news = web.Post("/Services/News.asmx/GetNews", "{\"nId\":" + id + "}");
            Assert.Contains("\"NewsContent\":\"new\"", news);
            Assert.Contains("\"TagId\":2", news);
            Assert.Contains("\"IsTop\":true,\"ColorId\":3", news);
        }

        [Fact]
        public void Announcements_are_deleted_one_and_all_and_only_by_their_author()
        {
            Web web = Web.LoggedIn("user2", "user2"), other = Web.LoggedIn();
            int id = D(web.Post("/Services/News.asmx/bcps", "{\"obj\":{\"NewsContent\":\"x\"}}"));
            Assert.Equal("{\"d\":null}", other.Post("/Services/News.asmx/GetNews", "{\"nId\":" + id + "}"));
            Assert.Equal("{\"d\":false}", other.Post("/Services/News.asmx/DeleteNews", "{\"nId\":" + id + "}"));
            Assert.Equal("{\"d\":true}", web.Post("/Services/News.asmx/DeleteNews", "{\"nId\":" + id + "}"));
            web.Post("/Services/News.asmx/bcps", "{\"obj\":{\"NewsContent\":\"y\"}}");
            Assert.Equal("{\"d\":true}", web.Post("/Services/News.asmx/DeleteMyAllNews"));
            Assert.Equal("{\"d\":null}", web.Post("/Services/News.asmx/bgwList", "{\"tagId\":0,\"pageSize\":50,\"pageIndex\":1}"));
        }

        [Fact]
        public void Posts_are_listed_and_read()
        {
            Web web = Web.LoggedIn("user2", "user2");
            int id = D(web.Post("/Services/WeiBo.asmx/AddWeiBo", "{\"obj\":{\"MsgContent\":\"post to read\"}}"));
            Assert.Contains("\"WId\":" + id, web.Post("/Services/WeiBo.asmx/ezvList", "{\"tagId\":0,\"pageSize\":50,\"pageIndex\":1}"));
            Assert.Contains("\"WId\":" + id, web.Post("/Services/WeiBo.asmx/ezvList2", "{\"tagId\":0,\"fromDate\":null,\"toDate\":null}"));
            Assert.Contains("post to read", web.Post("/Services/WeiBo.asmx/GetWeiBo", "{\"wId\":" + id + "}"));
            Assert.Contains("\"WId\":" + id, web.Post("/Services/WeiBo.asmx/suk", "{\"tagId\":0,\"pageSize\":50}"));
        }

        [Fact]
        public void Post_shares_a_document_and_stores_its_notice()
        {
            Web web = Web.LoggedIn("user2", "user2");
            string answer = web.Post("/Services/WeiBo.asmx/SendMsg", "{\"msgContent\":\"shared\",\"msgContent2\":\"a post notice\",\"fileList\":" + Upload(web, "weiBo", "w.txt") + "}");
            string path = Regex.Match(answer, "FilePath\\\\\":\\\\\"([^\\\\]+)").Groups[1].Value;
            Assert.True(File.Exists(WebDir + path.Replace("//", "/")), path);
            Assert.Contains("shared", web.Post("/Services/WeiBo.asmx/GetWeiBo", "{\"wId\":" + NewId(answer) + "}"));
            Assert.Equal("1*vla*", StoredNotices(web, "a post notice"));
        }

        [Fact]
        public void Post_is_edited_pinned_coloured_and_tagged()
        {
            Web web = Web.LoggedIn("user2", "user2");
            int id = D(web.Post("/Services/WeiBo.asmx/AddWeiBo", "{\"obj\":{\"MsgContent\":\"old\"}}"));
            Assert.Contains("\"IsOK\":true", web.Post("/Services/WeiBo.asmx/UpdateWeiBo", "{\"obj\":{\"WId\":" + id + ",\"CreatorId\":9500,\"MsgContent\":\"new\"}}"));
            web.Post("/Services/WeiBo.asmx/SetTop", "{\"wId\":" + id + ",\"IsTop\":true}");
            web.Post("/Services/WeiBo.asmx/SetColor", "{\"wId\":" + id + ",\"colorId\":3}");
            web.Post("/Services/WeiBo.asmx/SetTagId", "{\"wId\":" + id + ",\"tagId\":2}");
            string post = web.Post("/Services/WeiBo.asmx/GetWeiBo", "{\"wId\":" + id + "}");
            Assert.Contains("\"IsTop\":true", post);
            Assert.Contains("\"ColorId\":3,\"TagId\":2", post);
            Assert.Contains("\"MsgContent\":\"new\"", post);
        }

        [Fact]
        public void Posts_are_deleted_one_and_all_and_only_by_their_author()
        {
            Web web = Web.LoggedIn("user2", "user2"), other = Web.LoggedIn();
            int id = D(web.Post("/Services/WeiBo.asmx/AddWeiBo", "{\"obj\":{\"MsgContent\":\"x\"}}"));
            Assert.Equal("{\"d\":false}", other.Post("/Services/WeiBo.asmx/DeleteWeiBo", "{\"wId\":" + id + "}"));
            Assert.Equal("{\"d\":true}", web.Post("/Services/WeiBo.asmx/DeleteWeiBo", "{\"wId\":" + id + "}"));
            web.Post("/Services/WeiBo.asmx/AddWeiBo", "{\"obj\":{\"MsgContent\":\"y\"}}");
            Assert.Equal("{\"d\":true}", web.Post("/Services/WeiBo.asmx/DeleteMyAllWeiBo"));
            Assert.Equal("{\"d\":null}", web.Post("/Services/WeiBo.asmx/ezvList", "{\"tagId\":0,\"pageSize\":50,\"pageIndex\":1}"));
        }

        static int SendLetter(string text)
        {
            return NewId(Web.LoggedIn().Post("/Services/WLetter.asmx/SendMsg", "{\"msgContent\":\"" + text + "\",\"fileList\":null,\"userList\":[9500],\"userNameList\":[\"user2\"]}"));
        }

        [Fact]
        public void Letters_are_read_in_the_inbox_and_the_sent_box()
        {
            int lId = SendLetter("read me");
            Web web = Web.LoggedIn("user2", "user2");
            Assert.Contains("\"LId\":" + lId, web.Post("/Services/WLetter.asmx/vgeList", "{\"tagId\":0,\"pageSize\":50,\"pageIndex\":1}"));
            Assert.Contains("\"LId\":" + lId, web.Post("/Services/WLetter.asmx/vgeList2", "{\"tagId\":0,\"fromDate\":null,\"toDate\":null}"));
            Assert.Contains("\"LId\":" + lId, web.Post("/Services/WLetter.asmx/suk", "{\"tagId\":0,\"pageSize\":50}"));
            Assert.Contains("\"IsRead\":false", web.Post("/Services/WLetter.asmx/GetWLetterRcv", "{\"lId\":" + lId + "}"));
            Assert.Equal("{\"d\":true}", web.Post("/Services/WLetter.asmx/SetRead", "{\"lId\":" + lId + ",\"isRead\":true}"));
            Assert.Contains("\"IsRead\":true", web.Post("/Services/WLetter.asmx/GetWLetterRcv", "{\"lId\":" + lId + "}"));
            Assert.Contains("read me", Web.LoggedIn().Post("/Services/WLetter.asmx/GetWLetterRcv2", "{\"lId\":" + lId + "}"));
            Assert.Contains("\"LId\":" + lId, Web.LoggedIn().Post("/Services/WLetter.asmx/vgeList", "{\"tagId\":3,\"pageSize\":50,\"pageIndex\":1}"));
        }

        [Fact]
        public void Letter_is_sent_to_its_receivers_only()
        {
            int lId = SendLetter("for user2");
            Assert.Contains("\"ReceiverName\":\"user2\"", Web.LoggedIn("user2", "user2").Post("/Services/WLetter.asmx/GetWLetterRcv", "{\"lId\":" + lId + "}"));
            Assert.Equal("{\"d\":null}", Web.LoggedIn().Post("/Services/WLetter.asmx/GetWLetterRcv", "{\"lId\":" + lId + "}"));
            Assert.Equal("{\"d\":null}", Web.LoggedIn().Post("/Services/WLetter.asmx/SendMsg", "{\"msgContent\":\"\",\"fileList\":null,\"userList\":[9500],\"userNameList\":[\"user2\"]}"));
            Assert.Equal("{\"d\":null}", new Web().Post("/Services/WLetter.asmx/vgeList", "{\"tagId\":0,\"pageSize\":50,\"pageIndex\":1}"));
        }

        [Fact]
        public void Letter_is_edited_pinned_coloured_and_tagged()
        {
            int lId = SendLetter("organise me");
            Web web = Web.LoggedIn("user2", "user2");
            string letter = web.Post("/Services/WLetter.asmx/GetWLetterRcv", "{\"lId\":" + lId + "}");
            int rcvId = int.Parse(Regex.Match(letter, "\"RcvId\":(\\d+)").Groups[1].Value);
            Assert.Contains("\"IsOK\":true", web.Post("/Services/WLetter.asmx/UpdateWLetterRcv", "{\"obj\":{\"RcvId\":" + rcvId + ",\"LId\":" + lId + ",\"ReceiverId\":9500,\"ReceiverName\":\"user2\",\"MsgContent\":\"organised\"}}"));
            web.Post("/Services/WLetter.asmx/SetTop", "{\"tagId\":0,\"lId\":" + lId + ",\"IsTop\":true}");
            web.Post("/Services/WLetter.asmx/SetColor", "{\"tagId\":0,\"lId\":" + lId + ",\"colorId\":3}");
            web.Post("/Services/WLetter.asmx/SetTagId", "{\"lId\":" + lId + ",\"tagId\":4}");
            letter = web.Post("/Services/WLetter.asmx/GetWLetterRcv", "{\"lId\":" + lId + "}");
            Assert.Contains("\"MsgContent\":\"organised\"", letter);
            Assert.Contains("\"IsTop\":true,\"ColorId\":3,\"TagId\":4", letter);
            // Tag 3 is a tag like the others, on the received letter.
            Assert.Equal("{\"d\":true}", web.Post("/Services/WLetter.asmx/SetTagId", "{\"lId\":" + lId + ",\"tagId\":3}"));
            Assert.Contains("\"TagId\":3", web.Post("/Services/WLetter.asmx/GetWLetterRcv", "{\"lId\":" + lId + "}"));
        }

        [Fact]
        public void Letters_are_deleted_from_the_inbox_and_the_sent_box()
        {
            int lId = SendLetter("delete me");
            Web web = Web.LoggedIn("user2", "user2"), sender = Web.LoggedIn();
            string letter = web.Post("/Services/WLetter.asmx/GetWLetterRcv", "{\"lId\":" + lId + "}");
            int rcvId = int.Parse(Regex.Match(letter, "\"RcvId\":(\\d+)").Groups[1].Value);
            Assert.Equal("{\"d\":false}", sender.Post("/Services/WLetter.asmx/DeleteWLetterRcv", "{\"tagId\":0,\"lId\":" + rcvId + "}"));
            Assert.Equal("{\"d\":true}", web.Post("/Services/WLetter.asmx/DeleteWLetterRcv", "{\"tagId\":0,\"lId\":" + rcvId + "}"));
            Assert.Equal("{\"d\":null}", web.Post("/Services/WLetter.asmx/GetWLetterRcv", "{\"lId\":" + lId + "}"));
            Assert.Equal("{\"d\":true}", sender.Post("/Services/WLetter.asmx/DeleteWLetterRcv", "{\"tagId\":3,\"lId\":" + lId + "}"));
            SendLetter("delete us");
            Assert.Equal("{\"d\":true}", web.Post("/Services/WLetter.asmx/DeleteMyAllWLetterRcv", "{\"tagId\":0}"));
            Assert.Equal("{\"d\":null}", web.Post("/Services/WLetter.asmx/vgeList", "{\"tagId\":0,\"pageSize\":50,\"pageIndex\":1}"));
        }
    }
}
