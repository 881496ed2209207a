using Xunit;

namespace Ixmefen.Tests
{
    /// <summary>
    /// Account jobs: the session that the login sets, the activation link; on the administrator, user user1
    /// (no administrator) and the new user i17a (not yet activated) of db/data.sql with its activation row a0179170-….
    /// </summary>
    public class AccountTests
    {
        [Fact]
        public void Activation_link_activates_the_new_user_once_and_refuses_others()
        {
            Web web = new Web();
            const string Login = "{\"UserName\":\"i17a\",\"PassWord\":\"admin\",\"RemeberMe\":false}";
            Assert.Contains("\"IsOK\":false", web.Post("/Services/LoginSystem.asmx/Login", Login));
            Assert.Contains("login.html", web.Get("/RegisterVerify_Run.aspx?verify=a0179170-0000-4000-8000-000000009170"));
            Assert.Contains("\"IsOK\":true", web.Post("/Services/LoginSystem.asmx/Login", Login));
            Assert.Equal("验证码无效！", web.Get("/RegisterVerify_Run.aspx?verify=a0179170-0000-4000-8000-000000009170"));
            Assert.Equal("验证码无效！", web.Get("/RegisterVerify_Run.aspx?verify=a0179170-0000-4000-8000-000000009171"));
            Assert.Equal("验证码格式不正确！", web.Get("/RegisterVerify_Run.aspx?verify=not-a-key"));
        }

        [Fact]
        public void Child_departments_need_a_login()
        {
            Assert.Equal("{\"d\":null}", new Web().Post("/Services/LoginSystem.asmx/GetChildDeptList", "{\"deptId\":0}"));
            Assert.Contains("总部", Web.LoggedIn("user1", "admin").Post("/Services/LoginSystem.asmx/GetChildDeptList", "{\"deptId\":0}"));
        }

        [Fact]
        public void Who_am_I_reads_the_session_that_the_login_set_and_a_wrong_password_sets_none()
        {
            Web web = Web.LoggedIn();
            Assert.Contains("\"UserName\":\"admin\",\"RealName\":\"管理员\"", web.Post("/Services/Comman.asmx/zom"));
            Assert.Equal("{\"d\":\"admin\"}", web.Post("/Services/Comman.asmx/ylw"));
            Assert.Equal("{\"d\":1}", web.Post("/Services/Comman.asmx/lux"));
            Assert.Equal("{\"d\":1}", web.Post("/Services/Comman.asmx/mfj"));
            Assert.Equal("{\"d\":true}", web.Post("/Services/Comman.asmx/IsLogined"));
            Web anonymous = new Web();
            Assert.Contains("用户名或密码错误！", anonymous.Post("/Services/LoginSystem.asmx/Login", "{\"UserName\":\"admin\",\"PassWord\":\"wrong\",\"RemeberMe\":false}"));
            Assert.Equal("{\"d\":false}", anonymous.Post("/Services/Comman.asmx/IsLogined"));
            Assert.Equal("{\"d\":null}", anonymous.Post("/Services/Comman.asmx/zom"));
        }

        [Fact]
        public void Password_form_stops_at_the_form_licence_check()
        {
            Web web = Web.LoggedIn();
            Assert.Contains("LicenseException", web.Get("/Template_ChangePwd_Run.aspx"));
            Assert.Equal(500, web.Status);
        }
    }
}
