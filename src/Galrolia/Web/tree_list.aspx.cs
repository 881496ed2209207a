/*
 * Builds a list page with a search form, a summary list and a left tree. Menu, entity, key, tree
 * and other conditions, search area, view ids, paging and flow id are read from the URL, and the
 * response ends if that fails. Scripts go into the shared strHead, then the search form, the
 * summary list (which returns the entity name) and the tree HTML are built in turn. Finally each
 * of the three HTML builders is wrapped in its own designing container, and all of them share
 * strHead.
 */
namespace Galrolia.Web
{
    using GalroliaHelper = Ixmefen.BLL.GalroliaHelper;
    using System;
    using System.Text;

    using Ixmefen.Common;

    using Ixmefen.BLL;
    using Ixmefen.Control;
    using Ixmefen.ReportHelper;
    using Ixmefen.FormHelper;
    using System.Web.UI;

    /// <summary>
    /// 详细列表
    /// </summary>
    public partial class Template_Tree_SummaryList : PageBase
    {
        /// <summary>
        /// These builders are protected so the page markup, which derives from this class, can read
        /// them.
        /// </summary>
        protected StringBuilder strTreeHtml = new StringBuilder();
        protected StringBuilder strSearchFormHtml = new StringBuilder();

        protected StringBuilder strHead = new StringBuilder();
        protected StringBuilder strListHtml = new StringBuilder();

        protected string MKeyFieldValue = "";                   //master key field value   
        protected string ConditionFromLeftTree = "";            //来自左树的条件
        protected string OtherCondition = "";                   //其它条件
        protected string SearchArea = "";                       //查询区域
        protected string ViewOptionIds = "";                    //视图 Id

        /// <summary>
        /// These start at -1 and are passed by reference to the URL parser below.
        /// </summary>
        protected int PageSize = -1;
        protected int CurrentPage = -1;
        protected int FlowId = -1;
        protected int MenuId = -1;
        protected int EntId = -1;
        protected string EntName = "";

        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!GalroliaHelper.GetUrlParamValue_ForList(ref MenuId, ref EntId, ref MKeyFieldValue, ref ConditionFromLeftTree, ref OtherCondition, ref SearchArea, ref ViewOptionIds, ref PageSize, ref CurrentPage, ref FlowId))
            {
                // A failed parse ends the response here, before any builder is filled.
                Response.End();
                return;
            }

            this.strHead.Append(ScriptLink.GetCommonJs());
            this.strHead.Append(ScriptLink.GetDialogJs());
            this.strHead.Append(ScriptLink.GetReportJs());
            this.strHead.Append(ScriptLink.GetFormCommonJs());
            this.strHead.Append(ScriptLink.GetSearchJs());

            FormBegin.GetSearchForm(EntId, ref this.strHead, ref this.strSearchFormHtml);

            EntName = ReportBegin.GetSummaryList(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree,
                OtherCondition, SearchArea, PageSize, CurrentPage, ref this.strHead, ref this.strListHtml, true);

            string strLeftTreeParameter = "";
            // The tree call also fills strLeftTreeParameter by reference, and the connection
            // string comes from web.config.
            strTreeHtml.Append(LTreeRList.GetSuperTreeHtml(EntId, ref strLeftTreeParameter, Ixmefen.ConnectString.GetConnectionString_ByWebConfig())); //左树参数

            // Only a non-null value with non-blank text is appended, so "" or "   " adds nothing.
            if (strLeftTreeParameter != null && strLeftTreeParameter.Trim() != "")
                strTreeHtml.Append(strLeftTreeParameter);

            // Each container call wraps a different builder, and all three share the same head.
            Ixmefen.Template.GetDesigningContainerHtml(2, MenuId, EntId, ref this.strHead, ref this.strSearchFormHtml);
            Ixmefen.Template.GetDesigningContainerHtml(10, MenuId, EntId, ref this.strHead, ref this.strListHtml);
            Ixmefen.Template.GetDesigningContainerHtml(5, MenuId, EntId, ref this.strHead, ref this.strTreeHtml);
        }
    }
}
