/*
 * Two page classes build HTML and script text into protected StringBuilder fields during
 * Page_Load. Each reads the menu and entity ids from the URL and ends the response when that
 * lookup fails. Otherwise it collects script links in strHead, builds its main content, builds a
 * tree plus any filter text, and then passes both builders through GetDesigningContainerHtml with
 * the shared strHead.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using System.Web.UI;

namespace Galrolia.Web
{
    /// <summary>
    /// Main content is a browse report built into strRePortHtml.
    /// </summary>
    public class Template_Tree_Detail : Ixmefen.BLL.PageBase
    {
        protected StringBuilder strTreeHtml = new StringBuilder();
        protected StringBuilder strHead = new StringBuilder();
        protected StringBuilder strRePortHtml = new StringBuilder();

        /// <summary>
        /// The new modifier hides the PageBase members of the same names, so base-class code still
        /// reads its own copies, not these.
        /// </summary>
        protected new int FlowId = -1;
        protected new int MenuId = -1;
        protected new int EntId = -1;
        protected new string EntName = "";
        protected new string MKeyFieldValue = "";

        protected void Page_Load(object sender, EventArgs e)
        {
            // MenuId and EntId start at -1 and are filled through ref; when this returns false,
            // Response.End stops the page before any builder is filled.
            if (Ixmefen.BLL.GalroliaHelper.GetUrlParamValue(ref MenuId, ref EntId))
            {
                strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetCommonJs());
                strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetDialogJs());
                strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetReportJs());
                EntName = Ixmefen.ReportHelper.ReportBegin.GetBrowseReport(EntId, MKeyFieldValue, ref strHead, ref strRePortHtml, true);

                string FilterSql = "";
                strTreeHtml.Append(Ixmefen.Control.LTreeRList.GetSuperTreeHtml(EntId, ref FilterSql, Ixmefen.ConnectString.GetConnectionString_ByWebConfig()));
                // GetSuperTreeHtml fills FilterSql through ref; it is appended only when
                // non-blank, so null or whitespace adds nothing.
                if (FilterSql != null && FilterSql.Trim() != "")
                {
                    strTreeHtml.Append(FilterSql);
                }

                // Runs after both contents exist; both calls share strHead, so head text from each
                // call accumulates in one builder.
                Ixmefen.Template.GetDesigningContainerHtml(16, MenuId, EntId, ref strHead, ref strRePortHtml);
                Ixmefen.Template.GetDesigningContainerHtml(5, MenuId, EntId, ref strHead, ref strTreeHtml);
            }
            else
            {
                Response.End();
            }
        }
    }

    /// <summary>
    /// Same flow as Template_Tree_Detail, but it adds form scripts and builds an ajax form into
    /// strFormHtml.
    /// </summary>
    public class Template_Tree_AjaxForm : Ixmefen.BLL.PageBase
    {
        /// <summary>
        /// Public and initialised to 1; Page_Load passes it to GetAjaxForm unchanged.
        /// </summary>
        public int OperateType = 1;

        protected StringBuilder strTreeHtml = new StringBuilder();
        protected StringBuilder strHead = new StringBuilder();
        protected StringBuilder strFormHtml = new StringBuilder();

        protected new int FlowId = -1;
        protected new int MenuId = -1;
        protected new int EntId = -1;
        protected new string EntName = "";
        protected new string MKeyFieldValue = "";

        protected void Page_Load(object sender, EventArgs e)
        {
            if (Ixmefen.BLL.GalroliaHelper.GetUrlParamValue(ref MenuId, ref EntId))
            {
                strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetCommonJs());
                strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetDialogJs());
                strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetFormCommonJs());
                strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetFormJs());

                EntName = Ixmefen.FormHelper.FormBegin.GetAjaxForm(EntId, MKeyFieldValue, OperateType, false, ref strHead, ref strFormHtml, true);

                string FilterSql = "";
                strTreeHtml.Append(Ixmefen.Control.LTreeRList.GetSuperTreeHtml(EntId, ref FilterSql, Ixmefen.ConnectString.GetConnectionString_ByWebConfig()));
                if (FilterSql != null && FilterSql.Trim() != "")
                {
                    strTreeHtml.Append(FilterSql);
                }

                Ixmefen.Template.GetDesigningContainerHtml(3, MenuId, EntId, ref strHead, ref strFormHtml);
                Ixmefen.Template.GetDesigningContainerHtml(5, MenuId, EntId, ref strHead, ref strTreeHtml);
            }
            else
            {
                Response.End();
            }
        }
    }
}
