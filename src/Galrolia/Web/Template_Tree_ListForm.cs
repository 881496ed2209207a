/*
 * Builds an entity page that has a tree, a search form and a list, keeping each part's HTML in its
 * own StringBuilder. Page_Load reads the URL parameters into the fields, and if that fails it ends
 * the response. Otherwise it adds script links to strHead, then fills the search form, the list
 * and the tree. Last, it passes each of the three builders to Template.GetDesigningContainerHtml,
 * which can also add to strHead.
 */
using System;
using System.Windows.Forms;
using System.Text;
using Ixmefen.BLL;
using Ixmefen.Common;
using Ixmefen.FormHelper;
using Ixmefen.Model;

namespace Galrolia.Web
{
    using GalroliaHelper = Ixmefen.BLL.GalroliaHelper;
    public class Template_Tree_ListForm : PageBase
    {
        /// <summary>
        /// The constructor creates these empty and Page_Load fills them, while helper calls add to
        /// strHead by ref as they go.
        /// </summary>
        protected StringBuilder strTreeHtml;
        protected StringBuilder strSearchFormHtml;
        protected StringBuilder strHead;
        protected StringBuilder strListHtml;

        protected string MKeyFieldValue;
        protected string ConditionFromLeftTree;
        protected string OtherCondition;
        protected string SearchArea;
        protected string ViewOptionIds;

        /// <summary>
        /// All three hold -1 until GetUrlParamValue_ForList sets them.
        /// </summary>
        protected int PageSize;
        protected int CurrentPage;
        protected int FlowId;

        protected int MenuId;
        protected int EntId;
        protected string EntName;

        protected void Page_Load(object sender, EventArgs e)
        {
            String strWhere_ICanDoTheseExamineTasks = null;
            bool flag = false;

            // One call fills every parameter field by ref, and the flag it returns decides whether
            // the page goes on.
            flag = GalroliaHelper.GetUrlParamValue_ForList(ref MenuId, ref EntId, ref MKeyFieldValue, ref ConditionFromLeftTree, ref OtherCondition, ref SearchArea, ref ViewOptionIds, ref PageSize, ref CurrentPage, ref FlowId);

            if (!flag)
            {
                // Ends the page when the parameters could not be read, and return keeps the
                // builders from being filled.
                Response.End();
                return;
            }

            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetCommonJs());
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetDialogJs());
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetReportJs());
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetFormCommonJs());
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetFormJs());
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetSearchJs());

            Ixmefen.FormHelper.FormBegin.GetSearchForm(EntId, ref strHead, ref strSearchFormHtml);
            // Returns the entity name and adds to both strHead and strListHtml, so the list's head
            // content comes after the search form's.
            EntName = Ixmefen.FormHelper.FormBegin.GetListForm(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref strHead, ref strListHtml, true);

            // Set to empty before the call, which can fill it by ref; the text goes into the tree
            // only when it is non-null and not just whitespace.
            strWhere_ICanDoTheseExamineTasks = "";
            strTreeHtml.Append(Ixmefen.Control.LTreeRList.GetSuperTreeHtml(EntId, ref strWhere_ICanDoTheseExamineTasks, Ixmefen.ConnectString.GetConnectionString_ByWebConfig()));
            if (strWhere_ICanDoTheseExamineTasks != null && strWhere_ICanDoTheseExamineTasks.Trim() != "")
            {
                strTreeHtml.Append(strWhere_ICanDoTheseExamineTasks);
            }

            // These run only after all three builders are full, so each container call gets the
            // finished HTML for its own region.
            Ixmefen.Template.GetDesigningContainerHtml(Ixmefen.Template.Designing_Container_Type.搜索区, MenuId, EntId, ref strHead, ref strSearchFormHtml);
            Ixmefen.Template.GetDesigningContainerHtml(Ixmefen.Template.Designing_Container_Type.表单区, MenuId, EntId, ref strHead, ref strListHtml);
            Ixmefen.Template.GetDesigningContainerHtml(Ixmefen.Template.Designing_Container_Type.树形区, MenuId, EntId, ref strHead, ref strTreeHtml);
        }

        /// <summary>
        /// 实例化类
        /// </summary>
        public Template_Tree_ListForm()
        {
            strHead = new StringBuilder();
            strSearchFormHtml = new StringBuilder();
            strListHtml = new StringBuilder();
            strTreeHtml = new StringBuilder();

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
