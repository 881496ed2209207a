/*
 * Builds a page that shows a search form, a list report and a tree for one entity, each collected
 * as HTML in a protected StringBuilder that the page markup can emit. Page_Load reads the list
 * parameters from the URL and ends the response if they can't be read. Otherwise it appends script
 * links, fills each part, then wraps each part in a designing container. Every helper may add
 * header output to the shared strHead.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Text;
using Ixmefen.Common;
using Ixmefen.BLL;
using Ixmefen.Model;
using Ixmefen.DBUtility;
using Ixmefen.ReportHelper;

namespace Galrolia.Web
{
[System.ComponentModel.LicenseProviderAttribute(typeof(Licensing.LicenseProviderType))] 	public class Template_Tree_ListReport : Ixmefen.BLL.PageBase
	{
		protected StringBuilder strTreeHtml = new StringBuilder();
		protected StringBuilder strSearchFormHtml = new StringBuilder(), strHead = new StringBuilder();
		protected StringBuilder strListHtml = new StringBuilder();
        protected string MKeyFieldValue = "";
        protected string ConditionFromLeftTree = "";
		protected string OtherCondition = "";
		protected string SearchArea = "";
		protected string ViewOptionIds = "";
		protected int PageSize =-1,CurrentPage = -1 ;
		protected int FlowId = -1 ,MenuId = -1, EntId = -1;
		protected string EntName = "";

		public Template_Tree_ListReport()
		{
			// LicenseManager.Validate throws when no valid license is granted, so the page fails
			// at construction, before Page_Load runs.
			System.ComponentModel.LicenseManager.Validate(typeof(Template_Tree_ListReport));
		}

		protected void Page_Load(object sender, EventArgs e)
		{
            // The ref fields keep their defaults (-1 or empty) until this helper sets them; a
            // false result ends the response with no page output.
            if (!Ixmefen.BLL.GalroliaHelper.GetUrlParamValue_ForList(ref MenuId, ref EntId, ref MKeyFieldValue, ref ConditionFromLeftTree, ref OtherCondition, ref SearchArea, ref ViewOptionIds, ref PageSize, ref CurrentPage, ref FlowId))
			{
				Response.End();
				return;
			}
			strHead.Append(ScriptLink.GetCommonJs());
			strHead.Append(ScriptLink.GetDialogJs());
            strHead.Append(ScriptLink.GetReportJs());
		    strHead.Append(ScriptLink.GetFormCommonJs());
			strHead.Append(ScriptLink.GetSearchJs());
			Ixmefen.FormHelper.FormBegin.GetSearchForm(EntId, ref strHead, ref strSearchFormHtml);
            EntName = ReportBegin.GetListReport(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref strHead, ref strListHtml, true);
			var strTreeConstraint="";
            strTreeHtml.Append(Ixmefen.Control.LTreeRList.GetSuperTreeHtml(EntId, ref strTreeConstraint, Ixmefen.ConnectString.GetConnectionString_ByWebConfig()));
			// Any tree constraint text the helper returns is added after the tree HTML only when
			// it is not blank.
			if (strTreeConstraint != null && strTreeConstraint.Trim() !="")
				strTreeHtml.Append(strTreeConstraint);
			// Wrapping runs only after all three parts are built, so each container receives the
			// finished search, list and tree HTML.
			Ixmefen.Template.GetDesigningContainerHtml((int)Ixmefen.Common.Enumeration.EditType.Search, MenuId, EntId, ref strHead, ref strSearchFormHtml);
            Ixmefen.Template.GetDesigningContainerHtml((int)Ixmefen.Common.Enumeration.EditType.List, MenuId, EntId, ref strHead, ref strListHtml);
			Ixmefen.Template.GetDesigningContainerHtml((int)Ixmefen.Common.Enumeration.EditType.ListTree, MenuId, EntId, ref strHead, ref strTreeHtml);
		}
	}
}
