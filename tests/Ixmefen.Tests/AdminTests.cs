using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Ixmefen.Tests
{
    /// <summary>
    /// Administration and designer jobs: system e-mail through the SMTP stand-in (messages in run/mail),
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
            Web user = Web.LoggedIn("user1", "admin");
            Assert.Equal("{\"d\":null}", user.Post("/Services/LoginSystem.asmx/scw"));
            Assert.Contains("您不是系统超级管理员！", user.Post("/Services/LoginSystem.asmx/SetSystemEmail", EmailConfig));
            Assert.Contains("您还没填写邮箱密码！", Web.LoggedIn().Post("/Services/LoginSystem.asmx/SetSystemEmail", EmailConfig.Replace("\"system\"}", "\"\"}")));
        }

        [Fact]
        public void Invite_records_the_invitation_and_mails_its_code()
        {
            string to = "user1-" + Guid.NewGuid().ToString("N") + "@localhost";
            string answer = Web.LoggedIn().Post("/Services/LoginSystem.asmx/Invite", "{\"obj\":{\"Email\":\"" + to + "\",\"RealName\":\"user1\"}}");
            Assert.Contains("\"IsOK\":true", answer);
            Assert.Contains(Messages(), f => File.ReadAllText(f).Contains("RCPT TO:<" + to + ">"));
            // No invitation is mailed for a caller who has not logged in.
            string other = "guest-" + Guid.NewGuid().ToString("N") + "@localhost";
            Assert.Contains("您未登陆系统！", new Web().Post("/Services/LoginSystem.asmx/Invite", "{\"obj\":{\"Email\":\"" + other + "\",\"RealName\":\"guest\"}}"));
            Assert.DoesNotContain(Messages(), f => File.ReadAllText(f).Contains("RCPT TO:<" + other + ">"));
        }

        [Fact]
        public void Role_department_and_position_lists()
        {
            Web web = Web.LoggedIn();
            Assert.Contains("系统管理员", web.Post("/Services/Role.asmx/GetRoleHtml_DropDownSelect", "{\"EntId\":9300,\"BindFieldName\":\"RoleId\"}"));
            Assert.Contains("\"PositionName\":\"经理\"", web.Post("/Services/WebService2.asmx/rmb"));
            Assert.Contains("\"Text\":\"经理\"", web.Post("/Services/Comman.asmx/rmb"));
            Assert.Contains("\"Text\":\"总部\"", web.Post("/Services/Comman.asmx/GetDeptList"));
            Assert.Contains("\"Text\":\"系统管理员\"", web.Post("/Services/Comman.asmx/GetRoleList"));
        }

        [Fact]
        public void Designer_saves_a_menu_which_shows_at_once_and_reads_its_design_state()
        {
            Web web = Web.LoggedIn();
            string name = "user1 page " + System.DateTime.Now.Ticks;
            Assert.Contains("menu_9301", web.Post("/Services/Menu_Run.asmx/GetTreeNodeHtml", "{\"TopMenuId\":9300}"));  // fills the menu cache
            Assert.Contains("\"IsOK\":true,\"NewId\":9302", web.Post("/Services/Menu_Run.asmx/SaveMenu", "{\"MenuObj\":{\"MenuId\":9302,\"MenuName\":\"" + name + "\",\"ParentId\":9300}}"));
            Assert.Contains(name, web.Post("/Services/Menu_Run.asmx/GetTreeNodeHtml", "{\"TopMenuId\":9300}"));
            Assert.Equal("{\"d\":\"/Tp_ListReport.aspx?MenuId=9302\"}", web.Post("/Services/Menu_Run.asmx/GetMenuUrl", "{\"MenuId\":9302}"));
            Assert.Contains("\"NewId\":6", web.Post("/Services/Menu_Run.asmx/gjfstate", "{\"menuId\":9301}"));
            Assert.Contains("-5", new Web().Post("/Services/Menu_Run.asmx/gjfstate", "{\"menuId\":9301}"));
        }

        [Fact]
        public void Designer_saves_an_app_with_its_page_areas()
        {
            string app = "{\"AppObj\":{\"MenuId\":9301,\"EntObj\":{\"EntId\":9302,\"MenuId\":9301,\"EntName\":\"user1 app\"},"
                + "\"AppAreaObj\":[{\"MenuId\":9301,\"EntId\":9302,\"AreaId\":2,\"ModuleTypeId\":1,\"TemplateId\":1}]}}";
            Assert.Contains("您的登陆信息已过期", new Web().Post("/Services/App_Run.asmx/SumbitApp", app));
            Web web = Web.LoggedIn();
            Assert.Contains("\"IsOK\":true", web.Post("/Services/App_Run.asmx/SumbitApp", app));
            Assert.Contains("\"EntId\":9302,\"GroupId\":0,\"MenuId\":9301", web.Post("/Services/MenuAppArea.asmx/GetArea_ByEntId", "{\"menuId\":9301,\"entId\":9302}"));
            Assert.Contains("\"EntName\":\"user1 app\"", web.Post("/Services/Entity_Run.asmx/GetEntityAndMenuList", "{\"EntId\":9302}"));
        }


        [Fact]
        public void Entity_check_before_a_save_looks_the_id_up_and_changes_nothing()
        {
            InApp app = InApp.Start();
            Assert.Equal(true, app.AsAdmin(() => Ixmefen.DAL.Ixmefen_Entity_Run.IsExits(1, 9000, 9398)));
            Assert.Equal(false, app.AsAdmin(() => Ixmefen.DAL.Ixmefen_Entity_Run.IsExits(1, 9398, 9000)));
            Assert.Equal(true, app.AsAdmin(() => Ixmefen.DAL.Ixmefen_Entity_Run.IsExits(1, 9000, 9398)));
        }

        [Fact]
        public void Menu_visits_are_for_the_system_manager_or_a_role_with_the_list_right()
        {
            InApp app = InApp.Start();
            Assert.Equal(true, app.AsAdmin(() => Ixmefen.DAL.Ixmefen_MenuPrivilege.CanVisitMenu("admin", 9000)));
            Assert.Equal(false, app.AsAdmin(() => Ixmefen.DAL.Ixmefen_MenuPrivilege.CanVisitMenu("user1", 9000)));
        }

        [Fact]
        public void Administration_pages_are_for_the_system_manager_only()
        {
            // Each page with what the administrator sees: its list, or the form licence check where the page is a form.
            string licence = "Ixmefen.FormHelper.FormCtrlValueClass";
            string[,] pages = { { "Tp_Form_AppPower.aspx?MenuId=3286&EntId=2023", "<td>系统管理员</td><td>9000</td>" },
                { "Tp_Form_MenuPower.aspx?MenuId=3288&EntId=2029", "<th fieldname=\"MenuName\">MenuName</th><th fieldname=\"RoleName\">" },
                { "Tp_Form_RoleMng.aspx?MenuId=3416&EntId=2278", "<td>系统管理员</td>" }, { "Tp_Form_MnSearchItem.aspx?MenuId=3294&EntId=2019", "<td>通讯录</td><td>通讯录</td>" },
                { "Tp_Form_List_Tree_InviteUser.aspx?MenuId=3274&EntId=2292", licence }, { "Tp_Form_List_Tree_SetSystemEmail.aspx?MenuId=3420&EntId=2293", licence },
                { "Tp_ListReport_UserMng.aspx?MenuId=9303&EntId=9303", "<td>user1</td><td>普通用户</td>" }, { "Tp_ListReport_EmployeeMng.aspx?MenuId=9303&EntId=9303", "<ul class=\"nav\">" } };
            Web admin = Web.LoggedIn(), user = Web.LoggedIn("user1", "admin");
            for (int i = 0; i < pages.GetLength(0); i++)
                Assert.Contains(pages[i, 1], admin.Get("/" + pages[i, 0]));
            Assert.Equal("您无权限进行操作。", user.Get("/" + pages[0, 0]));
            Assert.Contains(licence, user.Get("/Tp_Form_List_Tree_InitMyMsg.aspx?MenuId=3415&EntId=2291"));
        }

        [Fact]
        public void Schema_browse_lists_tables_and_fields_and_checks_a_new_name()
        {
            Web web = Web.LoggedIn();
            Assert.Equal("{\"d\":\"false\"}", web.Post("/Services/Comman.asmx/rch", "{\"taskId\":1,\"value1\":\"Ixmefen_User\",\"value2\":\"\",\"value3\":\"\"}"));
            Assert.Equal("{\"d\":\"true\"}", web.Post("/Services/Comman.asmx/rch", "{\"taskId\":1,\"value1\":\"user1_New\",\"value2\":\"\",\"value3\":\"\"}"));
            Assert.Equal("{\"d\":\"wrong\"}", web.Post("/Services/Comman.asmx/rch", "{\"taskId\":1,\"value1\":\"a;b\",\"value2\":\"\",\"value3\":\"\"}"));
            Assert.Equal("{\"d\":\"unlogin\"}", new Web().Post("/Services/Comman.asmx/rch", "{\"taskId\":1,\"value1\":\"x\",\"value2\":\"\",\"value3\":\"\"}"));
            Assert.Contains("Ixmefen_UserView", web.Post("/Services/Comman.asmx/GetDbTableList_noSysTem?jsoncallback=cb", "{\"GetDbTable\":false,\"GetView\":true}"));
            Assert.StartsWith("cb({\"Result\":\"DeptId,DeptCode,DeptName,", web.Post("/Services/Comman.asmx/tdj?jsoncallback=cb", "{\"dbTableName\":\"Ixmefen_Dept\",\"isView\":false}"));
            Assert.Equal("{\"d\":null}", new Web().Post("/Services/Comman.asmx/tdj?jsoncallback=cb", "{\"dbTableName\":\"Ixmefen_Dept\",\"isView\":false}"));
            Assert.Contains("\"Text\":\"办公\"", web.Post("/Services/Comman.asmx/dwgList"));
        }

        [Fact]
        public void Registration_check_refuses_a_wrong_key_and_the_machine_code_is_built_from_mono_failures()
        {
            Web web = Web.LoggedIn();
            Assert.Contains("系统验证未通过", web.Post("/Services/Comman.asmx/ifz", "{\"verifyKey\":\"wrong\",\"email\":\"admin\"}"));
            // NETAPI32 Netbios has no library on Mono (the MAC part stays empty) and WMI throws (its catch blocks answer "Error …").
            string code = Ixmefen.Common.DESEncrypt.Encrypt("Error CPUIDError HarddiskId");
            Assert.Contains("\"ErrorMsg\":\"task:" + code + "\"", web.Post("/Services/Comman.asmx/ifz_GetRster", "{\"verifyKey\":\"\",\"email\":\"\",\"taskList\":null}"));
            Assert.Equal("{\"d\":\"" + code + "\"}", web.Post("/Services/Comman.asmx/rch", "{\"taskId\":2,\"value1\":\"\",\"value2\":\"\",\"value3\":\"\"}"));
        }

        [Fact]
        public void Designer_user_name_is_kept_for_the_user_who_sets_it_without_unsafe_characters()
        {
            Web web = Web.LoggedIn("user1", "admin");
            Assert.Equal("{\"d\":true}", web.Post("/Services/Ixmefen_Publish2.asmx/SetMyIxmefenUserName", "{\"IxmefenUserName\":\"user1@publisher\"}"));
            Assert.Equal("{\"d\":\"user1publisher\"}", web.Post("/Services/Ixmefen_Publish2.asmx/GetMyIxmefenUserName"));
            Assert.NotEqual("{\"d\":\"user1publisher\"}", Web.LoggedIn().Post("/Services/Ixmefen_Publish2.asmx/GetMyIxmefenUserName"));
        }
    }
}
