using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Ixmefen.Tests
{
    /// <summary>
    /// Part 007's personal modules over HTTP (J007-38…65): diary, documents, reminders, schedule. Records are user2's
    /// (id 9500 of db/data.sql); admin plays the other user.
    /// </summary>
    [Collection("user2")] // user2's logins (the IM pool sets its presence) and rows are shared by PersonalTests and ImTests
    public class PersonalTests
    {
        static readonly string WebDir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../web"));

        static int D(string answer) => int.Parse(Regex.Match(answer, "\"d\":(-?\\d+)").Groups[1].Value);
        static int NewId(string answer) => int.Parse(Regex.Match(answer, "\"NewId\":(\\d+)").Groups[1].Value);

        /// <summary>An upload as the upload handler leaves it in a temp folder the service names (a new guid a run: stored files stay).</summary>
        static string Upload(string folder, string name)
        {
            string guid = Guid.NewGuid().ToString("N");
            string dir = Path.Combine(WebDir, "UploadFiles/user/9500", folder, "Temp");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, guid + name), "abc");
            return "[{\"NewGuid\":\"" + guid + "\",\"FileName\":\"" + name + "\",\"FileSize\":3}]";
        }

        // J007-38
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

        // J007-39
        [Fact]
        public void Diary_entry_is_written_with_its_file_moved_out_of_temp()
        {
            Web web = Web.LoggedIn("user2", "user2");
            string answer = web.Post("/Services/Diary.asmx/SendMsg", "{\"msgContent\":\"with a file\",\"fileList\":" + Upload("diary", "d.txt") + "}");
            Assert.Contains("\"IsOK\":true", answer);
            string path = Regex.Match(answer, "FilePath\\\\\":\\\\\"([^\\\\]+)").Groups[1].Value;
            Assert.True(File.Exists(WebDir + path.Replace("//", "/")), path);
            Assert.Contains("with a file", web.Post("/Services/Diary.asmx/GetDiary", "{\"dyId\":" + NewId(answer) + "}"));
        }

        // J007-40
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

        // J007-41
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

        // J007-42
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

        // J007-43
        [Fact]
        public void Documents_are_uploaded_into_a_folder()
        {
            Web web = Web.LoggedIn("user2", "user2");
            int folder = NewId(web.Post("/Services/Document.asmx/bns", "{\"parentId\":0,\"fileName\":\"Uploads\"}"));
            string answer = web.Post("/Services/Document.asmx/AddDocuments", "{\"parentId\":" + folder + ",\"fileList\":" + Upload("mydisk", "u.txt") + "}");
            Assert.Contains("\"ParentId\":" + folder, answer);
            string path = Regex.Match(answer, "\"FilePath\":\"([^\"]+)").Groups[1].Value;
            Assert.True(File.Exists(WebDir + path.Replace("//", "/")), path);
        }

        // J007-44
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

        // J007-45
        [Fact]
        public void Documents_are_deleted_with_their_file_and_the_temp_folder_is_cleared()
        {
            Web web = Web.LoggedIn("user2", "user2");
            string answer = web.Post("/Services/Document.asmx/AddDocuments", "{\"parentId\":0,\"fileList\":" + Upload("mydisk", "x.txt") + "}");
            int id = int.Parse(Regex.Match(answer, "\"FileId\":(\\d+)").Groups[1].Value);
            string path = WebDir + Regex.Match(answer, "\"FilePath\":\"([^\"]+)").Groups[1].Value.Replace("//", "/");
            Assert.Contains("\"IsOK\":true", web.Post("/Services/Document.asmx/DeleteDocument", "{\"fileId\":" + id + "}"));
            Assert.False(File.Exists(path));
            Upload("mydisk", "t.txt");
            Assert.Equal("{\"d\":true}", web.Post("/Services/Document.asmx/mal"));
            Assert.False(Directory.Exists(Path.Combine(WebDir, "UploadFiles/user/9500/mydisk/Temp")));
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

        // J007-58
        [Fact]
        public void Reminders_are_listed_and_read()
        {
            Web web = Web.LoggedIn("user2", "user2");
            int id = D(web.Post("/Services/Remind.asmx/mpi", "{\"obj\":{\"RmContent\":\"call\",\"RemindDate\":\"\\/Date(1797179142000)\\/\"}}"));
            Assert.Contains("\"RmId\":" + id, web.Post("/Services/Remind.asmx/GetMyRemind", "{\"modeType\":0,\"fromDate\":null,\"toDate\":null}"));
            Assert.Contains("\"RmContent\":\"call\"", web.Post("/Services/Remind.asmx/fen", "{\"rmId\":" + id + "}"));
        }

        // J007-59, J007-60
        [Fact]
        public void Reminder_is_added_and_edited()
        {
            Web web = Web.LoggedIn("user2", "user2");
            int id = D(web.Post("/Services/Remind.asmx/mpi", "{\"obj\":{\"RmContent\":\"first\",\"RemindDate\":\"\\/Date(1797179142000)\\/\"}}"));
            Assert.True(id > 0);
            Assert.Contains("\"IsOK\":true", web.Post("/Services/Remind.asmx/UpdateRemind", "{\"obj\":{\"RmId\":" + id + ",\"CreatorId\":9500,\"RmContent\":\"second\",\"RemindDate\":\"\\/Date(1797179142000)\\/\"}}"));
            Assert.Contains("\"RmContent\":\"second\"", web.Post("/Services/Remind.asmx/fen", "{\"rmId\":" + id + "}"));
        }

        // J007-61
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

        // J007-62
        [Fact]
        public void Schedule_is_viewed_and_an_entry_read()
        {
            Web web = Web.LoggedIn("user2", "user2");
            int id = D(web.Post("/Services/Schedule.asmx/uyu", "{\"obj\":{\"Title\":\"meet\"," + Entry + "}}"));
            Assert.Contains("\"SId\":" + id, web.Post("/Services/Schedule.asmx/wcx", "{\"modeType\":0,\"fromDate\":null,\"toDate\":null}"));
            Assert.Contains("\"Title\":\"meet\"", web.Post("/Services/Schedule.asmx/hob", "{\"sId\":" + id + "}"));
        }

        // J007-63, J007-64
        [Fact]
        public void Schedule_entry_is_added_and_edited()
        {
            Web web = Web.LoggedIn("user2", "user2");
            int id = D(web.Post("/Services/Schedule.asmx/uyu", "{\"obj\":{\"Title\":\"plan\"," + Entry + "}}"));
            Assert.True(id > 0);
            Assert.Contains("\"IsOK\":true", web.Post("/Services/Schedule.asmx/gdf", "{\"obj\":{\"SId\":" + id + ",\"CreatorId\":9500,\"Title\":\"replanned\"," + Entry + "}}"));
            Assert.Contains("\"Title\":\"replanned\"", web.Post("/Services/Schedule.asmx/hob", "{\"sId\":" + id + "}"));
        }

        // J007-65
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
        }
    }
}
