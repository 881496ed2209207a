/*
 * Builds a page with a tree, a search form and a title list, each held in its own builder. URL
 * values are read first; on success the script links, search form, list and tree are built in that
 * order. The head builder is passed to every step, so head content piles up in call order. Each
 * content builder is then wrapped in a designing container keyed by the menu and entity, and if
 * the URL values can't be read the response is ended.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using Ixmefen.BLL;
using Ixmefen.Common;
using Ixmefen.ReportHelper;
using Ixmefen.Model;
using Ixmefen.Control;
using Ixmefen.FormHelper;
using Ixmefen.DBUtility;

namespace Galrolia.Web
{
    using GalroliaHelper = Ixmefen.BLL.GalroliaHelper;
    public class Template_Tree_TitleList : Ixmefen.BLL.PageBase
    {
        protected StringBuilder strTreeHtml = new StringBuilder();
        protected StringBuilder strSearchFormHtml = new StringBuilder();
        protected StringBuilder strHead = new StringBuilder();
        protected StringBuilder strListHtml = new StringBuilder();

        /// <summary>
        /// Filled by the URL reading; the key, condition, search, view and paging values go on
        /// unchanged to the title list.
        /// </summary>
        protected string MKeyFieldValue = "";
        protected string ConditionFromLeftTree = "";
        protected string OtherCondition = "";
        protected string SearchArea = "";
        protected string ViewOptionIds = "";
        protected int PageSize = -1;
        protected int CurrentPage = -1;
        protected int FlowId = -1;

        //以下3个参数配置用
        protected int MenuId = -1;
        protected int EntId = -1;
        protected string EntName = "";

        protected void Page_Load(object sender, EventArgs e)
        {
            //获得URL参数
            if (GalroliaHelper.GetUrlParamValue_ForList(ref MenuId, ref EntId, ref MKeyFieldValue, ref ConditionFromLeftTree, ref OtherCondition, ref SearchArea, ref ViewOptionIds, ref PageSize, ref CurrentPage, ref FlowId))
            {
                strHead.Append(ScriptLink.GetCommonJs());
                strHead.Append(ScriptLink.GetDialogJs());
                strHead.Append(ScriptLink.GetReportJs());
                strHead.Append(ScriptLink.GetFormCommonJs());
                strHead.Append(ScriptLink.GetSearchJs());
                FormBegin.GetSearchForm(EntId, ref strHead, ref strSearchFormHtml);
                // Returns the entity name and fills the list builder; because the search form runs
                // first, its head content comes before the list's.
                EntName = ReportBegin.GetTitleList(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref strHead, ref strListHtml, true);
                // Receives optional extra tree markup through the ref argument, kept apart from
                // the tree HTML that is returned.
                string TreeNewHtml = "";
                strTreeHtml.Append(LTreeRList.GetSuperTreeHtml(EntId, ref TreeNewHtml, Ixmefen.ConnectString.GetConnectionString_ByWebConfig()));

                // The extra markup is appended only when it holds non-blank text, so a null or
                // whitespace result adds nothing.
                if (TreeNewHtml != null && TreeNewHtml.Trim() != "")
                {
                  strTreeHtml.Append(TreeNewHtml);
                }
                // Each builder is wrapped on its own with a different container number; the tree
                // is wrapped last, after any extra markup was added.
                Ixmefen.Template.GetDesigningContainerHtml(2, MenuId, EntId, ref strHead, ref strSearchFormHtml);
                Ixmefen.Template.GetDesigningContainerHtml(9, MenuId, EntId, ref strHead, ref strListHtml);
                Ixmefen.Template.GetDesigningContainerHtml(5, MenuId, EntId, ref strHead, ref strTreeHtml);
            }
            else
            {
                Response.End();
            }
        }
    }
}
