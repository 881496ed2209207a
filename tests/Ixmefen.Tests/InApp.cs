using System;
using System.Data;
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

        /// <summary>Caches a table under the data layer's key, resets it by its table name; answers "cached|after reset".</summary>
        public string CacheThenReset()
        {
            Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_Entity_Run", new DataTable("Ixmefen_Entity_Run"), 600);
            bool cached = Ixmefen.Cache.Caches.GetCache("/Ixmefen_Entity_Run") != null;
            Ixmefen.Cache.Caches.ReSet_Ixmefen_Entity_Run();
            return cached + "|" + (Ixmefen.Cache.Caches.GetCache("/Ixmefen_Entity_Run") != null);
        }

        /// <summary>A request for page?query on a new session.</summary>
        static void NewRequest(string page, string query)
        {
            HttpContext.Current = new HttpContext(new SimpleWorkerRequest(page, query, new StringWriter()));
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("t", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
        }

        /// <summary>A request for page?query on a new session with admin logged in, as the report and tree builders read the user from it.</summary>
        static void AdminRequest(string page, string query)
        {
            NewRequest(page, query);
            string msg;
            Ixmefen.BLL.Ixmefen_UserView.Login("admin", "admin", out msg, false, 1);
        }

        /// <summary>AjaxFormBase.CheckIsExist on h005f_Product; answers the codes for the given cases joined with '|'.</summary>
        public string CheckIsExist(params string[] cases)
        {
            var form = new Ixmefen.FormHelper.AjaxFormBase<Ixmefen.Model.Ixmefen_AjaxFormField_Run, Ixmefen.Model.Ixmefen_AjaxForm_Run>();
            var codes = new System.Collections.Generic.List<string>();
            foreach (string c in cases)
            {
                string[] a = c.Split(',');
                codes.Add(form.CheckIsExist("h005f_Product", a[0], a[1], a[2], "ProductId", a[3]).ToString());
            }
            return string.Join("|", codes);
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

        /// <summary>SumbitForm.InsertNewMsgToList, then a wait (30 s at most) for the send timer to store it and empty the queue; answers "messages stored|receivers stored|still queued".</summary>
        public string Notify(string content)
        {
            AdminRequest("Services/News.asmx", "");
            Ixmefen.FormHelper.SumbitForm.InsertNewMsgToList(9000, 9000, "产品", "", "9000", content, null, null);
            object msgs = null;
            for (int i = 0; i < 150 && ("1" != msgs + "" || Ixmefen.FormHelper.SumbitForm.sendMsgList.Count > 0); i++)
            {
                System.Threading.Thread.Sleep(200);
                var p = new[] { new System.Data.SqlClient.SqlParameter("@c", content) };
                msgs = Ixmefen.DBUtility.DbHelperSQL.GetSingle("select count(1) from Ixmefen_Message where MsgContent=@c", p);
            }
            var p2 = new[] { new System.Data.SqlClient.SqlParameter("@c", content) };
            object rcvs = Ixmefen.DBUtility.DbHelperSQL.GetSingle("select count(1) from Ixmefen_MessageReceiver where MsgContent=@c", p2);
            return msgs + "|" + rcvs + "|" + Ixmefen.FormHelper.SumbitForm.sendMsgList.Count;
        }
    }
}
