/*
 * Builds a report page with a search form and a title list, following the same steps as the tree
 * page but without a tree. Page_Load reads the URL parameters into the fields and ends the
 * response if that fails. It then adds script links, fills the search form, and gets the list and
 * the entity name from ReportBegin.GetTitleList. Last, it passes both builders to
 * Template.GetDesigningContainerHtml.
 */
using System;
using System.Windows.Forms;
using System.Text;
using Ixmefen.BLL;
using Ixmefen.Common;
using Ixmefen.FormHelper;
using Ixmefen.ReportHelper;
namespace Ixmefen.Web
{
    using GalroliaHelper = Ixmefen.BLL.GalroliaHelper;
    public class Tp_Report_TitleList1111 : PageBase
    {
        protected StringBuilder strSearchFormHtml;
        protected StringBuilder strHead;
        protected StringBuilder strListHtml;

        protected string MKeyFieldValue;
        protected string ConditionFromLeftTree;
        protected string OtherCondition;
        protected string SearchArea;
        protected string ViewOptionIds;

        protected int PageSize;
        protected int CurrentPage;
        protected int FlowId;

        protected int MenuId;
        protected int EntId;
        protected string EntName;

        protected void Page_Load(object sender, EventArgs e)
        {
            bool flag = false;

            // Fills all ten parameter fields by ref, and a false result stops the page.
            flag = GalroliaHelper.GetUrlParamValue_ForList(ref MenuId, ref EntId, ref MKeyFieldValue, ref ConditionFromLeftTree, ref OtherCondition, ref SearchArea, ref ViewOptionIds, ref PageSize, ref CurrentPage, ref FlowId);

            if (!flag)
            {
                Response.End();
                return;
            }

            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetCommonJs());
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetDialogJs());
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetReportJs());
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetFormCommonJs());
            // Unlike the tree page, GetFormJs is not added here.
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetSearchJs());

            Ixmefen.FormHelper.FormBegin.GetSearchForm(EntId, ref strHead, ref strSearchFormHtml);
            // Returns the entity name and adds the report list to strListHtml, and its head
            // content goes into strHead.
            EntName = Ixmefen.ReportHelper.ReportBegin.GetTitleList(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref strHead, ref strListHtml, true);

            // Runs after the content is built so each container gets complete HTML.
            Template.GetDesigningContainerHtml(Template.Designing_Container_Type.搜索区, MenuId, EntId, ref strHead, ref strSearchFormHtml);
            Template.GetDesigningContainerHtml(Template.Designing_Container_Type.报表区, MenuId, EntId, ref strHead, ref strListHtml);
        }

        public Tp_Report_TitleList1111()
        {
            // Fields start empty or at -1 until Page_Load reads the parameters.
            strHead = new StringBuilder();
            strSearchFormHtml = new StringBuilder();
            strListHtml = new StringBuilder();

            MKeyFieldValue = "";
            ConditionFromLeftTree = "";
            OtherCondition = "";
            SearchArea = "";
            ViewOptionIds = "";

            PageSize = -1;
            CurrentPage = -1;
            FlowId = -1;

            MenuId = -1;
            EntId = -1;
            EntName = "";
        }
    }
}
