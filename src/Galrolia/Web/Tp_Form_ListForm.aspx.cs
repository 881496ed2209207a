/*
 * Builds a list page that uses FormHelper's GetListForm rather than a report list. URL parameters
 * are checked first, and the page ends if they fail. Script links, including one form script more
 * than the report list uses, go into strHead. Then the search form and the list are filled and
 * handed to GetDesigningContainerHtml. strHead passes by reference through every builder, so head
 * content builds up in call order.
 */
using System;
using Ixmefen.BLL;

namespace Galrolia.Web
{
    public class Tp_Form_ListForm : Ixmefen.BLL.PageBase
    {
        #region 页面级变量
        protected System.Text.StringBuilder strSearchFormHtml = new System.Text.StringBuilder();
        protected System.Text.StringBuilder strHead = new System.Text.StringBuilder();//放定义的块
        protected System.Text.StringBuilder strListHtml = new System.Text.StringBuilder();//放定义的块

        /// <summary>
        /// Each of these keeps its default unless GetUrlParamValue_ForList assigns it.
        /// </summary>
        protected int   MenuId = -1;
        protected int   EntId = -1;
        /// <summary>
        /// This value comes from the return value of GetListForm, not from the URL.
        /// </summary>
        protected string EntName = "";
        protected string MKeyFieldValue = "";
        protected string ConditionFromLeftTree = "";
        protected string OtherCondition = "";
        protected string SearchArea = "";
        protected string ViewOptionIds = "";
        protected int   PageSize = -1;
        protected int   CurrentPage = -1;
        protected int FlowId = -1;
        #endregion

        #region 页面初始化
        protected void Page_Load(object sender, System.EventArgs e)
        {
            #region 获取并验证 URL 传递过来的参数
            // Writes the parsed URL values into the ten fields through ref and reports whether
            // they are valid.
            bool IsRightParam = Ixmefen.BLL.GalroliaHelper.GetUrlParamValue_ForList(ref MenuId, ref EntId, ref MKeyFieldValue, ref ConditionFromLeftTree, ref OtherCondition, ref SearchArea, ref ViewOptionIds, ref PageSize, ref CurrentPage, ref FlowId);

            if (false == IsRightParam)//参数不正确
            {
                // Stops the page before any HTML is built, so no block is filled from the default
                // values.
                Response.End();
                return;
            }
            #endregion



            #region 拼接客户端JS CSS
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetCommonJs());
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetDialogJs());
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetReportJs());
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetFormCommonJs());
            // This is the one script this page adds beyond the shared set, placed before the
            // search script.
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetFormJs());
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetSearchJs());
            #endregion



            #region  填充表单搜索栏和表单列表中设计的块
            Ixmefen.FormHelper.FormBegin.GetSearchForm(EntId, ref strHead, ref strSearchFormHtml);//填充搜索栏设计块






            // Fills strListHtml through the form builder. It takes the same paging and condition
            // values as a report list.
            EntName = Ixmefen.FormHelper.FormBegin.GetListForm(EntId,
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
            Ixmefen.Template.GetDesigningContainerHtml(2, MenuId, EntId, ref strHead, ref strSearchFormHtml);
            // Uses 17 for the list container where the report-list page uses 1. The search form
            // still uses 2.
            Ixmefen.Template.GetDesigningContainerHtml(17, MenuId, EntId, ref strHead, ref strListHtml);
            #endregion
        }
        #endregion
    }
}
