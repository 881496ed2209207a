/*
 * Shows a browse report for an entity and key value read from the URL. If the read fails, the
 * response ends. Otherwise, common, dialog and report scripts go into strHead, and
 * ReportBegin.GetBrowseReport fills strRePortHtml and returns EntName. The report is then wrapped
 * in a designing container.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Text;
using Ixmefen.ReportHelper;
using Ixmefen.BLL;
using Ixmefen;

namespace Galrolia.Web
{
	 public class Template_Browse : PageBase
	{
        public string MKeyFieldValue = "";

		public int EntId = -1;
        public int MenuId = -1;

        public StringBuilder strHead = new StringBuilder();
        public StringBuilder strRePortHtml = new StringBuilder();
        public string EntName = "";

        protected void Page_Load(object sender, System.EventArgs e)
        {
			// The helper fills MenuId, EntId and MKeyFieldValue by ref, and a false result ends
			// the response before any HTML is built.
			if (GalroliaHelper.GetUrlParamValue(ref this.MenuId,ref this.EntId,ref MKeyFieldValue) == false) 
				{ Response.End() ; return; }

            strHead.Append(ScriptLink.GetCommonJs());
            strHead.Append(ScriptLink.GetDialogJs() );
            strHead.Append(ScriptLink.GetReportJs());

            this.EntName = ReportBegin.GetBrowseReport(EntId, MKeyFieldValue, ref strHead, ref strRePortHtml, true);

            // Runs last so it wraps the finished report HTML.
            Template.GetDesigningContainerHtml(16, this.MenuId, this.EntId, ref strHead, ref strRePortHtml);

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
