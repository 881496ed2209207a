using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;

namespace Ixmefen.Tests
{
    /// <summary>
    /// Runs the back end's classes inside an ASP.NET application domain set up on web/Web.config (as the web host does),
    /// with a request and a session; the database is the one scripts/test.sh starts.
    /// </summary>
    public class InApp : MarshalByRefObject
    {
        static readonly Lazy<InApp> App = new Lazy<InApp>(Create);

        /// <summary>The one application domain that the tests share.</summary>
        public static InApp Start() => App.Value;

        static InApp Create()
        {
            string web = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../web"));
            string app = Path.GetFullPath(Path.Combine(web, "../run/tests-app"));
            Directory.CreateDirectory(Path.Combine(app, "bin"));
            File.Copy(Path.Combine(web, "Web.config"), Path.Combine(app, "Web.config"), true);
            foreach (string dll in new[] { Path.Combine(web, "bin/Ixmefen.Web.dll"), typeof(InApp).Assembly.Location })
                File.Copy(dll, Path.Combine(app, "bin", Path.GetFileName(dll)), true);
            return (InApp)ApplicationHost.CreateApplicationHost(typeof(InApp), "/", app);
        }

        /// <summary>Logs in on a new session; answers "ok|has message|IsLogined|user id|user name".</summary>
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

        /// <summary>Caches a table under the data layer's key, resets it by its table name; answers "cached|after reset".</summary>
        public string CacheThenReset()
        {
            Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_Entity_Run", new DataTable("Ixmefen_Entity_Run"), 600);
            bool cached = Ixmefen.Cache.Caches.GetCache("/Ixmefen_Entity_Run") != null;
            Ixmefen.Cache.Caches.ReSet_Ixmefen_Entity_Run();
            return cached + "|" + (Ixmefen.Cache.Caches.GetCache("/Ixmefen_Entity_Run") != null);
        }

        /// <summary>Draws a CAPTCHA on a new session; answers "content type|drawn code passes|in lower case|another code passes".</summary>
        public string Captcha()
        {
            HttpContext.Current = new HttpContext(new SimpleWorkerRequest("VerifyImage.ashx", "", new StringWriter()));
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("c", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            new Ixmefen.Common.VerifyImage().ProcessRequest(HttpContext.Current);
            string code = (string)HttpContext.Current.Session[Ixmefen.Common.VerifyImage.SessionKey];
            return HttpContext.Current.Response.ContentType + "|" + Ixmefen.Common.VerifyImage.CheckVerifyCode(code) + "|"
                + Ixmefen.Common.VerifyImage.CheckVerifyCode(code.ToLower()) + "|" + Ixmefen.Common.VerifyImage.CheckVerifyCode(code == "2222" ? "3333" : "2222");
        }
    }
}
