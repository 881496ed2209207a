using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Ixmefen.Tests
{
    /// <summary>
    /// Administration and designer jobs (J007-10, 11, 14-16, 74, 76): system e-mail through the SMTP stand-in (messages in run/mail),
    /// invitations, role/department/position lists, designer saves; on menus 9300-9302 and apps 9300/9302 of db/data.sql.
    /// </summary>
    public class AdminTests
    {
        static readonly string Mail = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../run/mail"));
        const string EmailConfig = "{\"obj\":{\"Smtp\":\"127.0.0.1\",\"Port\":2525,\"Sysemail\":\"system@localhost\",\"Username\":\"system@localhost\",\"Password\":\"system\"}}";

        static string[] Messages() => Directory.Exists(Mail) ? Directory.GetFiles(Mail, "*.eml") : new string[0];

        [Fact]
        public void System_email_is_read_without_its_password_and_saved_with_a_test_message()
        {
            Web web = Web.LoggedIn();
            string config = web.Post("/Services/LoginSystem.asmx/scw");
            Assert.Contains("\"Smtp\":\"127.0.0.1\",\"Port\":2525", config);
            Assert.Contains("\"Password\":\"\"", config);
            string[] before = Messages();
            Assert.Contains("\"IsOK\":true", web.Post("/Services/LoginSystem.asmx/SetSystemEmail", EmailConfig));
            Assert.Contains(Messages().Except(before), f => File.ReadAllText(f).Contains("RCPT TO:<system@localhost>"));
        }

        [Fact]
        public void System_email_is_for_the_administrator_only_and_needs_every_field()
        {
            Assert.Equal("{\"d\":null}", new Web().Post("/Services/LoginSystem.asmx/scw"));
            Web user = Web.LoggedIn("h007a", "admin");
            Assert.Equal("{\"d\":null}", user.Post("/Services/LoginSystem.asmx/scw"));
            Assert.Contains("您不是系统超级管理员！", user.Post("/Services/LoginSystem.asmx/SetSystemEmail", EmailConfig));
            Assert.Contains("您还没填写邮箱密码！", Web.LoggedIn().Post("/Services/LoginSystem.asmx/SetSystemEmail", EmailConfig.Replace("\"system\"}", "\"\"}")));
        }

        [Fact]
        public void Invite_records_the_invitation_and_mails_its_code()
        {
            string to = "h007a-" + Guid.NewGuid().ToString("N") + "@localhost";
            string answer = Web.LoggedIn().Post("/Services/LoginSystem.asmx/Invite", "{\"obj\":{\"Email\":\"" + to + "\",\"RealName\":\"h007a\"}}");
            Assert.Contains("\"IsOK\":true", answer);
            Assert.Contains(Messages(), f => File.ReadAllText(f).Contains("RCPT TO:<" + to + ">"));
        }

        [Fact]
        public void Role_department_and_position_lists()
        {
            Web web = Web.LoggedIn();
            Assert.Contains("系统管理员", web.Post("/Services/Role.asmx/GetRoleHtml_DropDownSelect", "{\"EntId\":9300,\"BindFieldName\":\"RoleId\"}"));
            Assert.Contains("\"PositionName\":\"经理\"", web.Post("/Services/WebService2.asmx/rmb"));
        }

        [Fact]
        public void Designer_saves_a_menu_and_reads_its_design_state()
        {
            Web web = Web.LoggedIn();
            Assert.Contains("\"IsOK\":true,\"NewId\":9302", web.Post("/Services/Menu_Run.asmx/SaveMenu", "{\"MenuObj\":{\"MenuId\":9302,\"MenuName\":\"h007a page\",\"ParentId\":9300}}"));
            Assert.Contains("\"NewId\":6", web.Post("/Services/Menu_Run.asmx/gjfstate", "{\"menuId\":9301}"));
            Assert.Contains("-5", new Web().Post("/Services/Menu_Run.asmx/gjfstate", "{\"menuId\":9301}"));
        }
    }
}
