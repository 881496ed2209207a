/*
 * Builds an Ajax form page from URL values: the menu, entity, key value and operation type are
 * read first, then script links and form markup are gathered into two builders, and the form
 * markup is wrapped in a designing container for the menu and entity. If the URL values can't be
 * read, the response is ended and nothing is built.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using Ixmefen.BLL;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.FormHelper;
using Ixmefen.ReportHelper;

namespace Galrolia.Web
{
    using GalroliaHelper = Ixmefen.BLL.GalroliaHelper;
    public class Template_AjaxForm2 : Ixmefen.BLL.PageBase
    {
        /// <summary>
        /// These defaults stay in place until the URL reading fills them.
        /// </summary>
        public int OperateType = 1;
        public string MKeyFieldValue = "";
        public int EntId = -1;
        public int MenuId = -1;
        public StringBuilder strHead = new StringBuilder(); //页头录入
        public StringBuilder strFormHtml = new StringBuilder();
        public string EntName = "";
        protected void Page_Load(object sender, EventArgs e)
        {
            //获得URL参数
            if (GalroliaHelper.GetUrlParamValue(ref MenuId, ref EntId, ref MKeyFieldValue, ref OperateType))
            {
                // Script links are appended before the form is built, so any head content the form
                // call adds comes after them.
                strHead.Append(ScriptLink.GetCommonJs());
                strHead.Append(ScriptLink.GetDialogJs());
                strHead.Append(ScriptLink.GetFormCommonJs());
                strHead.Append(ScriptLink.GetFormJs());
                // Returns the entity name while adding to both builders through the ref arguments.
                EntName = FormBegin.GetAjaxForm(EntId, MKeyFieldValue, OperateType, false, ref strHead, ref strFormHtml, true);
                Ixmefen.Template.GetDesigningContainerHtml(3, MenuId, EntId, ref strHead, ref strFormHtml);
            }
            else
            {
                Response.End();
            }
        }
    }
}
