/*
 * Builds the script block, search form and summary list for the entity taken from the request URL,
 * and keeps the output in string builders that the page can render. Page_Load runs only while
 * feature flag 28 is on. It parses the list parameters from the URL into the fields and ends the
 * response if parsing fails. Otherwise it appends script links to strHead, builds the search form,
 * then builds the summary list, and passes each result to GetDesigningContainerHtml. strHead is
 * shared by ref through all these calls.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Ixmefen.BLL;
using System.Text;
using Ixmefen.ReportHelper;

namespace Galrolia.Web
{
    public partial class Template_SearchSummaryList : PageBase
    {
        /// <summary>
        /// These builders remain empty unless Page_Load reaches its success branch.
        /// </summary>
        protected StringBuilder strSearchFormHtml = new StringBuilder();
        protected StringBuilder strHead = new StringBuilder();
        protected StringBuilder strListHtml = new StringBuilder();
        protected string MKeyFieldValue = "";
        protected string ConditionFromLeftTree = "";
        protected string OtherCondition = "";
        protected string SearchArea = "";
        protected string ViewOptionIds = "";
        /// <summary>
        /// The int parameters stay at -1 until the URL parsing overwrites them.
        /// </summary>
        protected int PageSize = -1;
        protected int CurrentPage = -1;
        protected int FlowId = -1;
        protected int MenuId = -1;
        protected int EntId = -1;
        protected string EntName = "";

        protected void Page_Load(object sender, EventArgs e)
        {
            // With the flag off nothing runs, and the page renders empty builders.
            if (Resources2.FeatureFlags.IsEnabled(28))
            {
                bool initResult;
                // All parameter fields are passed by ref so that a single call sets them, and
                // false signals failure.
                initResult = GalroliaHelper.GetUrlParamValue_ForList(ref MenuId, ref EntId, ref MKeyFieldValue, ref ConditionFromLeftTree, ref OtherCondition, ref SearchArea, ref ViewOptionIds, ref PageSize, ref CurrentPage, ref FlowId);
                if (!initResult)
                {
                    // Response.End halts the request before any HTML is generated.
                    Response.End();
                }
                else
                {
                    strHead.Append(ScriptLink.GetCommonJs());//公共js
                    strHead.Append(ScriptLink.GetDialogJs());
                    strHead.Append(ScriptLink.GetReportJs()); ;//report.js
                    strHead.Append(ScriptLink.GetFormCommonJs());//公共js
                    strHead.Append(ScriptLink.GetSearchJs());//search.js
                    Ixmefen.FormHelper.FormBegin.GetSearchForm(EntId, ref strHead, ref strSearchFormHtml);
                    // The list builder gets the URL filters and paging values, may add to strHead,
                    // and returns the entity name kept in EntName.
                    EntName = ReportBegin.GetSummaryList(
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
                        true);
                    Ixmefen.Template.GetDesigningContainerHtml(2, MenuId, EntId, ref strHead, ref strSearchFormHtml);
                    // These run after both builders are filled, since each call receives a
                    // finished builder by ref.
                    Ixmefen.Template.GetDesigningContainerHtml(10, MenuId, EntId, ref strHead, ref strListHtml);
                }
            }
        }
    }
}
