/*
 * Builds a search list page for one entity. It reads the list parameters from the URL and ends the
 * response if they fail validation. It then gathers script links into strHead and fills
 * strSearchFormHtml and strListHtml. strHead is passed by reference to every later builder, so
 * each one can add head content beside its own block. The container calls come last, after both
 * blocks are filled.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Ixmefen.Common;
using Ixmefen.Model;

namespace Galrolia.Web
{
	/// <summary>
	/// Template_SearchList 的摘要说明。
	/// </summary>
    public class Template_SearchList : Ixmefen.BLL.PageBase
    {
        #region 页面级变量
        /// <summary>
        /// Holds the search-bar block. GetSearchForm fills it first, and the container call with 2
        /// then works on it.
        /// </summary>
        protected System.Text.StringBuilder strSearchFormHtml = new System.Text.StringBuilder();
        protected System.Text.StringBuilder strHead = new System.Text.StringBuilder();//放定义的块
        protected System.Text.StringBuilder strListHtml = new System.Text.StringBuilder();//放定义的块

        /// <summary>
        /// The -1 and empty defaults remain for any value that the URL helper leaves unset.
        /// </summary>
        protected int MenuId = -1;
        protected int EntId = -1;
        /// <summary>
        /// This value is not taken from the URL. It is set from the return value of GetListReport.
        /// </summary>
        protected string EntName = "";
        protected string MKeyFieldValue = "";
        protected string ConditionFromLeftTree = "";
        protected string OtherCondition = "";
        protected string SearchArea = "";
        protected string ViewOptionIds = "";
        protected int PageSize = -1;
        protected int CurrentPage = -1;
        protected int FlowId = -1;
        #endregion

        #region 页面初始化
        protected void Page_Load(object sender, System.EventArgs e)
        {

            #region 获取并验证 URL 传递过来的参数
            // The ten fields are passed by ref, so the helper writes the parsed values straight
            // into them. The bool tells whether those values were accepted.
            bool IsRightParam = Ixmefen.BLL.GalroliaHelper.GetUrlParamValue_ForList(ref MenuId, ref EntId, ref MKeyFieldValue, ref ConditionFromLeftTree, ref OtherCondition, ref SearchArea, ref ViewOptionIds, ref PageSize, ref CurrentPage, ref FlowId);

            if (false == IsRightParam)//参数不正确
            {
                // Ends the response before any block is built. The return keeps the rest of
                // Page_Load from running on the default values.
                Response.End();
                return;
            }
            #endregion

            #region 拼接客户端JS CSS
            // These links are appended before any builder runs, so they sit ahead of anything the
            // builders add to strHead.
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetCommonJs());
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetDialogJs());
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetReportJs());
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetFormCommonJs());
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetSearchJs());
            #endregion

            #region  填充表单搜索栏和表单列表中设计的块
            // strHead is passed as well, so the search form can place its own head content
            // alongside strSearchFormHtml.
            Ixmefen.FormHelper.FormBegin.GetSearchForm(EntId, ref strHead, ref strSearchFormHtml);//填充搜索栏设计块
            // Fills strListHtml from the entity, key value, view options, conditions, search area
            // and paging values read from the URL.
            EntName = Ixmefen.ReportHelper.ReportBegin.GetListReport(
                                                                            EntId,
                                                                            MKeyFieldValue,
                                                                            ViewOptionIds,
                                                                            ConditionFromLeftTree,
                                                                            OtherCondition,
                                                                            SearchArea,
                                                                            PageSize,
                                                                            CurrentPage,
                                                                            ref strHead,
                                                                            ref strListHtml,
                                                                            true
                                                                            );
            #endregion    

            #region 填充设计容器
            // This runs only after both blocks are complete. Here 2 goes with the search form and
            // 1 with the list.
            Ixmefen.Template.GetDesigningContainerHtml(2, MenuId, EntId, ref strHead, ref strSearchFormHtml);
            Ixmefen.Template.GetDesigningContainerHtml(1, MenuId, EntId, ref strHead, ref strListHtml);
            #endregion
        }
        #endregion

    }
}
