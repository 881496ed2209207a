/*
 * Builds the default browse page for one entity. Menu id, entity id and key value are read from
 * the URL, and the response ends if that read fails. Otherwise the common, dialog and report
 * scripts go into strHead, and ReportBegin fills strRePortHtml and returns the entity name. Last,
 * the report HTML is wrapped in a designing container, and both head and HTML builders are shared
 * by reference throughout.
 */
namespace Galrolia.Web
{
	using GalroliaHelper = Ixmefen.BLL.GalroliaHelper;
	using System;
	using System.Text;
	using Ixmefen.ReportHelper;

	using Ixmefen.BLL;
	using Ixmefen.Common;

	/// <summary>
	/// 默认浏览
	/// </summary>
	public partial class Template_DefaultBrowse : PageBase
	{
		/// <summary>
		/// key 字段值
		/// </summary>
		public string MKeyFieldValue = "";

		/// <summary>
		/// 实体编号
		/// </summary>
		public int EntId = -1;

		/// <summary>
		/// 菜单编号
		/// </summary>
		public int MenuId = -1; 

        /// <summary>
        /// 头生成器
        /// </summary>
        public StringBuilder strHead = new StringBuilder();

        /// <summary>
        /// HTML生成器
        /// </summary>
        public StringBuilder strRePortHtml = new StringBuilder(); 

		/// <summary>
		/// 实体名
		/// </summary>
		public string EntName = "";

		protected void Page_Load(object sender, System.EventArgs e)
		{
            // When the URL values can't be read, the response ends here, so nothing below runs and
            // no partial page is sent.
            if (!GalroliaHelper.GetUrlParamValue(ref MenuId, ref EntId, ref MKeyFieldValue))
            {
                Response.End();
                return;
            }

            strHead.Append(ScriptLink.GetCommonJs());
            strHead.Append(ScriptLink.GetDialogJs());
            strHead.Append(ScriptLink.GetReportJs());

            EntName = ReportBegin.GetDefaultBrowse(EntId, MKeyFieldValue, ref this.strHead, ref this.strRePortHtml, true);
            // This runs after GetDefaultBrowse, so the container gets builders that already hold
            // the report's head and HTML.
            Ixmefen.Template.GetDesigningContainerHtml(19, MenuId, EntId, ref this.strHead, ref strRePortHtml);
        }
    }
}
