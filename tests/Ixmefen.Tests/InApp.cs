using System;
using System.IO;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;

// The test classes run one after another: Mono's cross-domain calls into the ASP.NET domain, made from several
// threads at once, now and then failed to load Ixmefen.Web there or crashed the test host.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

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
            // Ixmefen.Web.dll with the libraries beside it in web/bin (NPOI for the Excel export).
            var dlls = new System.Collections.Generic.List<string>(Directory.GetFiles(Path.Combine(web, "bin"), "*.dll")) { typeof(InApp).Assembly.Location };
            foreach (string dll in dlls)
                File.Copy(dll, Path.Combine(app, "bin", Path.GetFileName(dll)), true);
            return (InApp)ApplicationHost.CreateApplicationHost(typeof(InApp), "/", app);
        }

        /// <summary>A request for page?query on a new session.</summary>
        static void NewRequest(string page, string query)
        {
            HttpContext.Current = new HttpContext(new SimpleWorkerRequest(page, query, new StringWriter()));
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("t", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
        }

        /// <summary>Draws the CAPTCHA image (/VerifyImage.ashx) on a new session and sends Form_Run.asmx's rnk the code it put there,
        /// then that code with its first character changed; answers the two checks joined with '|'.</summary>
        public string Captcha()
        {
            NewRequest("VerifyImage.ashx", "");
            new Ixmefen.Common.VerifyImage().ProcessRequest(HttpContext.Current);
            string code = (string)HttpContext.Current.Session[Ixmefen.Common.VerifyImage.SessionKey];
            var service = new Ixmefen.Web.Services.Form_Run();
            return service.rnk(code) + "|" + service.rnk((code[0] == '2' ? "3" : "2") + code.Substring(1));
        }

        /// <summary>A request for page?query on a new session with admin logged in, as the report and tree builders read the user from it.</summary>
        static void AdminRequest(string page, string query)
        {
            NewRequest(page, query);
            string msg;
            Ixmefen.BLL.Ixmefen_UserView.Login("admin", "admin", out msg, false, 1);
        }

        /// <summary>Runs call (a lambda that captures nothing) on a new request with admin logged in; answers what it returns.</summary>
        public object AsAdmin(Func<object> call)
        {
            AdminRequest("Default.aspx", "");
            return call();
        }

        /// <summary>FormPublish.AcceptAllPublish as the admin; answers what it returns.</summary>
        public string AcceptAllPublish(int moduleTypeId, string json)
        {
            AdminRequest("Services/Ixmefen_Publish2.asmx", "");
            try
            {
                return Ixmefen.FormHelper.FormPublish.AcceptAllPublish(moduleTypeId, json);
            }
            catch (Exception ex)
            {
                return (ex.InnerException ?? ex).GetType().Name + ": " + (ex.InnerException ?? ex).Message;
            }
        }
    }
}
