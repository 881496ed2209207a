using System;
using System.IO;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;
using Xunit;

namespace Ixmefen.Tests
{
    /// <summary>The login rule, against the administrator of db/data.sql in the database that scripts/test.sh starts.</summary>
    public class LoginTests
    {
        /// <summary>Runs inside an ASP.NET application domain set up on web/Web.config, with a request and a session.</summary>
        public class InApp : MarshalByRefObject
        {
            public string Login(string userName, string password)
            {
                HttpContext.Current = new HttpContext(new SimpleWorkerRequest("default.aspx", "", new StringWriter()));
                SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("t", new SessionStateItemCollection(),
                    new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
                string msg;
                bool ok = Ixmefen.BLL.Ixmefen_UserView.Login(userName, password, out msg, false, 1);
                return ok + "|" + (msg != "") + "|" + Ixmefen.Common.GalroliaHelper.IsLogined() + "|" + Ixmefen.Common.GalroliaHelper.GetUserId_FromSession()
                    + "|" + Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
            }
        }

        static InApp NewApp()
        {
            string web = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../web"));
            string app = Path.Combine(Path.GetTempPath(), "ixmefen-tests-app");
            Directory.CreateDirectory(Path.Combine(app, "bin"));
            File.Copy(Path.Combine(web, "Web.config"), Path.Combine(app, "Web.config"), true);
            foreach (string dll in new[] { Path.Combine(web, "bin/Ixmefen.Web.dll"), typeof(InApp).Assembly.Location })
                File.Copy(dll, Path.Combine(app, "bin", Path.GetFileName(dll)), true);
            return (InApp)ApplicationHost.CreateApplicationHost(typeof(InApp), "/", app);
        }

        [Fact]
        public void Login_refuses_a_wrong_password_and_logs_the_right_one_in()
        {
            InApp app = NewApp();
            Assert.Equal("False|True|False|-1|", app.Login("admin", "wrong"));
            Assert.Equal("True|False|True|1|admin", app.Login("admin", "admin"));
        }
    }
}
