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

        /// <summary>Logs in on a new session; answers "ok|has message|IsLogined|user id|user name".</summary>
        public string Login(string userName, string password)
        {
            NewRequest("default.aspx", "");
            string msg;
            bool ok = Ixmefen.BLL.Ixmefen_UserView.Login(userName, password, out msg, false, 1);
            return ok + "|" + (msg != "") + "|" + Ixmefen.Common.GalroliaHelper.IsLogined() + "|" + Ixmefen.Common.GalroliaHelper.GetUserId_FromSession()
                + "|" + Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
        }

        /// <summary>The list report of an entity (ReportBegin.GetListReport), with a search-form "like" value when one is given; answers "entity name|head|html".</summary>
        public string ListReport(int entId, string conditionFromLeftTree, int pageSize, int currentPage, string likeField = null, string likeValue = null)
        {
            AdminRequest("default.aspx", "");
            var head = new System.Text.StringBuilder();
            var html = new System.Text.StringBuilder();
            var search = new Ixmefen.Common.Generic.List<Ixmefen.Model.SqlParam>();
            if (likeField != null) search.Add(new Ixmefen.Model.SqlParam(likeField, likeValue, 2, -1, "like", "and", false));
            string name = Ixmefen.ReportHelper.ReportBegin.GetListReport(entId, "", "", conditionFromLeftTree, "", "", pageSize, currentPage, ref search, ref head, ref html, true);
            return name + "|" + head + "|" + html;
        }

        /// <summary>The left tree of an entity (LTreeRList.GetSuperTreeHtml); answers "error|html".</summary>
        public string Tree(int entId)
        {
            AdminRequest("default.aspx", "");
            string error = "";
            string html = Ixmefen.Control.LTreeRList.GetSuperTreeHtml(entId, "T", ref error, Ixmefen.ConnectString.GetConnectionString_ByWebConfig());
            return error + "|" + html;
        }

        /// <summary>The nodes the tree page fetches (getTreeLiList): the children of a node, then the nodes found by text; answers "children|found".</summary>
        public string TreeNodes(int treeId, string parentValue, string findText)
        {
            AdminRequest("default.aspx", "");
            string conn = Ixmefen.ConnectString.GetConnectionString_ByWebConfig();
            return Ixmefen.Control.LTreeRList.GetTreeNodeHtml_CallBack(treeId, true, 1, 10, parentValue, null, 0, conn)
                + "|" + Ixmefen.Control.LTreeRList.SearchTreeHtml(treeId, 0, "CategoryName", findText, null, 0, conn);
        }

        /// <summary>Exports an entity's rows (OutPut.ExportToExcel) and reads the file back; answers "ok|file name|cells of each row, rows split by /".</summary>
        public string ExportToExcel(int entId, int moduleTypeId)
        {
            AdminRequest("default.aspx", "");
            bool ok = true;
            string name = Ixmefen.ReportHelper.OutPut.ExportToExcel(entId, moduleTypeId, "/UploadFiles/downloads/", 1, "", "", "", "", "", ref ok);
            if (!ok) return ok + "|" + name + "|";
            var rows = new System.Collections.Generic.List<string>();
            using (var fs = File.OpenRead(Path.Combine(HttpRuntime.AppDomainAppPath, "UploadFiles/downloads", name)))
            {
                var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(fs).GetSheetAt(0);
                for (int r = 0; r <= sheet.LastRowNum; r++)
                {
                    var cells = new System.Collections.Generic.List<string>();
                    foreach (var cell in sheet.GetRow(r).Cells) cells.Add(cell.ToString());
                    rows.Add(string.Join(",", cells));
                }
            }
            return ok + "|" + name + "|" + string.Join("/", rows);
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

        /// <summary>Template.Main for a menu page; answers "ok|error|area ids built" or the exception's type and message.</summary>
        public string TemplateMain(string query)
        {
            AdminRequest("Template.aspx", query);
            try
            {
                Ixmefen.Template t = new Ixmefen.Template();
                string err = "";
                bool ok = t.Main(false, true, new Ixmefen.Common.Generic.Dictionary<int, string>(), ref err);
                return ok + "|" + err + "|" + t.strHead.Length;
            }
            catch (Exception ex)
            {
                return (ex.InnerException ?? ex).GetType().Name + ": " + (ex.InnerException ?? ex).Message;
            }
        }

        /// <summary>FormBegin.GetAjaxForm for a record; answers the entity name or the exception's type.</summary>
        public string AjaxFormRender(int entId, string key)
        {
            AdminRequest("Template.aspx", "MenuId=9000&EntId=" + entId);
            try
            {
                System.Text.StringBuilder head = new System.Text.StringBuilder(), html = new System.Text.StringBuilder();
                return Ixmefen.FormHelper.FormBegin.GetAjaxForm(entId, key, 2, false, ref head, ref html, false);
            }
            catch (Exception ex)
            {
                return (ex.InnerException ?? ex).GetType().Name;
            }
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

        /// <summary>FormPublish.Publish_Top as the admin; answers "IsOK|NewId".</summary>
        public string PublishTop(bool cancel)
        {
            AdminRequest("Services/Ixmefen_Publish2.asmx", "");
            Ixmefen.Model.ReturnMsg r = Ixmefen.FormHelper.FormPublish.Publish_Top(cancel);
            return r.IsOK + "|" + r.NewId;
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

        /// <summary>Draws a CAPTCHA on a new session; answers "content type|drawn code passes|in lower case|another code passes".</summary>
        public string Captcha()
        {
            NewRequest("VerifyImage.ashx", "");
            new Ixmefen.Common.VerifyImage().ProcessRequest(HttpContext.Current);
            string code = (string)HttpContext.Current.Session[Ixmefen.Common.VerifyImage.SessionKey];
            return HttpContext.Current.Response.ContentType + "|" + Ixmefen.Common.VerifyImage.CheckVerifyCode(code) + "|"
                + Ixmefen.Common.VerifyImage.CheckVerifyCode(code.ToLower()) + "|" + Ixmefen.Common.VerifyImage.CheckVerifyCode(code == "2222" ? "3333" : "2222");
        }

        /// <summary>SumbitForm.InsertNewMsgToList, then a wait for the send timer; answers "messages stored|receivers stored|still queued".</summary>
        public string Notify(string content)
        {
            AdminRequest("Services/News.asmx", "");
            Ixmefen.FormHelper.SumbitForm.InsertNewMsgToList(9000, 9000, "产品", "", "9000", content, null, null);
            System.Threading.Thread.Sleep(3000);
            var p = new[] { new System.Data.SqlClient.SqlParameter("@c", content) };
            object msgs = Ixmefen.DBUtility.DbHelperSQL.GetSingle("select count(1) from Ixmefen_Message where MsgContent=@c", p);
            var p2 = new[] { new System.Data.SqlClient.SqlParameter("@c", content) };
            object rcvs = Ixmefen.DBUtility.DbHelperSQL.GetSingle("select count(1) from Ixmefen_MessageReceiver where MsgContent=@c", p2);
            return msgs + "|" + rcvs + "|" + Ixmefen.FormHelper.SumbitForm.sendMsgList.Count;
        }
    }
}
