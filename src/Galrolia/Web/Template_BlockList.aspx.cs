/*
 * Builds a list page for an entity from URL parameters. Page_Load reads menu, entity, key value,
 * filter, search, view, paging and flow settings into fields. It stops the response if that read
 * fails. It then gathers script includes into strHead, a search form into strSearchFormHtml and
 * the list into strListHtml, and finally wraps the form and the list in designing containers.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Text;
using Ixmefen;
using Ixmefen.ReportHelper;

namespace Galrolia.Web
{
	public class Template_BlockList : Ixmefen.BLL.PageBase
	{
		protected StringBuilder strSearchFormHtml = new StringBuilder();

		protected StringBuilder strHead = new StringBuilder();
		protected StringBuilder strListHtml = new StringBuilder();

        protected string MKeyFieldValue = "";
        protected string ConditionFromLeftTree = "";
        protected string OtherCondition = "";
        protected string SearchArea = "";
        protected string ViewOptionIds = "";
        /// <summary>
        /// PageSize and CurrentPage start at -1 and are handed by ref to the URL helper, which may
        /// overwrite them.
        /// </summary>
        protected int PageSize = -1;
        protected int CurrentPage = -1;

        protected int FlowId = -1;

        protected int MenuId = -1;
        protected int EntId = -1;
        protected string EntName = "";


        protected void Page_Load(object sender, System.EventArgs e)
        {
            // All ten values are passed by ref, so the helper sets them. If it returns false, the
            // response ends and no HTML is built.
            if (Ixmefen.BLL.GalroliaHelper.GetUrlParamValue_ForList(ref MenuId , ref EntId , ref MKeyFieldValue, ref ConditionFromLeftTree, ref OtherCondition, ref SearchArea, ref ViewOptionIds, ref PageSize, ref CurrentPage, ref FlowId) == false) { Response.End(); return; }

            strHead.Append(ScriptLink.GetCommonJs());
            strHead.Append(ScriptLink.GetDialogJs());
            strHead.Append(ScriptLink.GetReportJs());
            strHead.Append(ScriptLink.GetFormCommonJs());
            strHead.Append(ScriptLink.GetSearchJs());

            // The search form may add to strHead as well as strSearchFormHtml, so both builders
            // are passed by ref.
            Ixmefen.FormHelper.FormBegin.GetSearchForm(EntId, ref strHead, ref strSearchFormHtml);

            // The list call fills strListHtml, may add to strHead, and returns the entity name
            // stored in EntName.
            this.EntName = ReportBegin.GetBlockList(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea,PageSize, CurrentPage, ref strHead, ref strListHtml, true);

            // Wrapping runs after the search form and list are built, because it works on the
            // already filled builders.
            Template.GetDesigningContainerHtml(2, MenuId, EntId, ref strHead, ref strSearchFormHtml);
            Template.GetDesigningContainerHtml(12, MenuId, EntId, ref strHead, ref strListHtml);

        }
        
		#region Web 窗体设计器生成的代码
		
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: 该调用是 ASP.NET Web 窗体设计器所必需的。
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{    
       
      
		}

		#endregion
	}
}
