/*
 * Builds a page with a left tree, a search form and an image summary list for one entity, using
 * the same flow as the block-list template. Page_Load reads the menu, entity, filter and paging
 * values from the URL and ends the response if that read fails. It then fills strHead with script
 * links, after which the search form, image summary list and tree helpers append head content and
 * body HTML. Finally, each body builder is passed to a designing container call.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Management;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Windows.Forms;

using Ixmefen;
using Ixmefen.BLL;
using Ixmefen.Control;
using Ixmefen.ReportHelper;

namespace Galrolia.Web
{
	/// <summary>
    /// 通常的树 + 图表一览
	/// </summary>
	public class Template_Tree_ImgSummyList : PageBase
	{
		protected StringBuilder strTreeHtml = new StringBuilder();
		protected StringBuilder strSearchFormHtml = new StringBuilder();
		protected StringBuilder strHead = new StringBuilder();
		protected StringBuilder strListHtml = new StringBuilder();
		
		protected string MKeyFieldValue="" ;
		protected string ConditionFromLeftTree="" ;
		protected string OtherCondition="";
		protected string SearchArea = "";
		protected string ViewOptionIds="" ;
		protected int PageSize=-1 ;
		protected int CurrentPage=-1 ;
		protected int FlowId=-1;
		
		protected int MenuId=-1; //菜单的ID值
		protected int EntId=-1;  //实体的ID值，menu与ent有1:n的关系
		protected string EntName="";
		

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// A false return ends the response, so the later builders stay empty and the fields
			// keep their -1 or empty defaults.
			if( !GalroliaHelper.GetUrlParamValue_ForList(ref MenuId, ref EntId, ref MKeyFieldValue, ref ConditionFromLeftTree , ref OtherCondition , ref SearchArea , ref ViewOptionIds,
                ref PageSize, ref CurrentPage , ref FlowId ) )
			{
				Response.End();
				return;
			}
			
			strHead.Append( ScriptLink.GetCommonJs());

			strHead.Append( ScriptLink.GetDialogJs() ) ;
			strHead.Append( ScriptLink.GetReportJs() ) ;
			strHead.Append( ScriptLink.GetFormCommonJs() ) ;
			strHead.Append( ScriptLink.GetSearchJs() ) ;

			Ixmefen.FormHelper.FormBegin.GetSearchForm( EntId , ref strHead , ref strSearchFormHtml); 
		
			// The image summary list helper returns the entity name. It takes the same conditions
			// and paging values that the URL read produced.
			EntName = Ixmefen.ReportHelper.ReportBegin.GetImgSummyList( EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition,SearchArea, PageSize, CurrentPage , ref strHead,ref strListHtml, true);

			string treeKeyValue = "";
			// A non-blank treeKeyValue set by the tree helper is added after the tree HTML. A null
			// or blank value adds nothing.
			strTreeHtml.Append( LTreeRList.GetSuperTreeHtml(EntId , ref treeKeyValue , ConnectString.GetConnectionString_ByWebConfig())) ;
			if( treeKeyValue != null && treeKeyValue.Trim() != "" )
			{
				strTreeHtml.Append( treeKeyValue );
			}

			Template.GetDesigningContainerHtml( 2,MenuId,EntId,ref strHead,ref strSearchFormHtml); 
			// Kind 11 is the container used for the image summary list. The block-list template
			// uses 12 here, and both templates use 2 and 5 for the search form and the tree.
			Template.GetDesigningContainerHtml( 11,MenuId,EntId,ref strHead,ref strListHtml );
			Template.GetDesigningContainerHtml( 5,MenuId,EntId,ref strHead,ref strTreeHtml );
		}

	}
}
