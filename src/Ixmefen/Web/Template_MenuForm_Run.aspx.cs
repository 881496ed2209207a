/*
 * Renders a menu form page. The menu id, entity id, key value and operation type come from the
 * URL, and four common script blocks are gathered into strHead. FormBegin.GetDefaultForm then
 * receives both builders by ref, and its returned entity name goes into EntName.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Ixmefen.Model;
using Ixmefen.ReportHelper;
using System.Text;
using Ixmefen.BLL;
using Ixmefen.Common;
using Ixmefen.FormHelper;

namespace Ixmefen.Web
{
    public partial class Template_MenuForm_Run : Ixmefen.BLL.PageBase
    {

        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        /// <summary>
        /// These defaults are overwritten through the ref arguments of GetUrlParamValue.
        /// </summary>
        public int OperateType = 1;
        public string MKeyFieldValue = "";
        public int EntId = -1;
        public int MenuId = -1;
        public StringBuilder strHead = new StringBuilder();
        public StringBuilder strFormHtml = new StringBuilder();
        public string EntName = "";


        protected void Page_Load(object sender, EventArgs e)
        {
            // If the URL parameters cannot be read, the response ends before any script or form is
            // built.
            if (!Ixmefen.BLL.GalroliaHelper.GetUrlParamValue(ref MenuId, ref EntId, ref MKeyFieldValue, ref OperateType))
            {
                Response.End();
            }


            // The script blocks are appended in this order before strHead is passed to
            // GetDefaultForm.
            strHead.Append(ScriptLink.GetCommonJs()); //线页面公用的脚本
            strHead.Append(ScriptLink.GetDialogJs());//预览打印redirect等
            strHead.Append(ScriptLink.GetFormCommonJs()); //表单公用的脚本
            strHead.Append(ScriptLink.GetFormJs());

            EntName = FormBegin.GetDefaultForm(EntId, MKeyFieldValue, OperateType, false, ref strHead, ref strFormHtml, true);
        }
    }
}
