/*
 * Builds an entity form page from URL parameters. Page_Load reads the menu, entity, key value and
 * operate type into public fields, then fills the head buffers and the form buffer with script
 * links, a hidden type marker and form markup. The container form type for the menu and entity
 * decides the form: type 3 gets the Ajax form with container type 3, and every other type gets the
 * default form with container 18.
 */
using System;
using System.Linq;
using System.Web;
using System.Text;
using Ixmefen.BLL;
namespace Galrolia.Web
{
    public class Template_AjaxForm : Ixmefen.BLL.PageBase
    {
        /// <summary>
        /// These defaults stay in place until GetUrlParamValue overwrites them through its ref
        /// arguments.
        /// </summary>
        public int OperateType = 1;
        public string MKeyFieldValue = "";
        public int EntId = -1;
        public int MenuId = -1;
        public System.Text.StringBuilder strHead = new System.Text.StringBuilder();
        public System.Text.StringBuilder strFormHtml = new System.Text.StringBuilder();
        public string EntName = "";

        /// <summary>
        /// Holds only the hidden hidContainFormType input, kept apart from strHead.
        /// </summary>
        public System.Text.StringBuilder strHead2 = new System.Text.StringBuilder();

        protected void Page_Load(object sender, EventArgs e)
        {
            // If parameter reading fails, nothing is built and the response is ended at once.
            if (Ixmefen.BLL.GalroliaHelper.GetUrlParamValue(ref MenuId, ref EntId, ref MKeyFieldValue, ref OperateType))
            {
                // The script links go in first, so they come before anything the form builders add
                // to strHead by ref.
                strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetCommonJs());
                strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetDialogJs());
                strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetFormCommonJs());
                strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetFormJs());
                {
                    int type = Ixmefen.BLL.Ixmefen_MenuAppArea.GetContainFormType(MenuId, EntId);
                    // Only the value 3 takes the Ajax path. Any other value falls to the default
                    // form path.
                    if (type == 3)
                    {
                        strHead2.Append("<input type='hidden' id='hidContainFormType' val = '3'/>");
                        strHead2.Append("");
                        EntName = Ixmefen.FormHelper.FormBegin.GetAjaxForm(EntId, MKeyFieldValue, OperateType, false, ref strHead, ref strFormHtml, true);
                        Ixmefen.Template.GetDesigningContainerHtml(3, MenuId, EntId, ref strHead, ref strFormHtml);
                    }
                    else
                    {
                        strHead2.Append("<input type='hidden' id='hidContainFormType' val = '1'/>");
                        strHead2.Append("");
                        EntName = Ixmefen.FormHelper.FormBegin.GetDefaultForm(EntId, MKeyFieldValue, OperateType, false, ref strHead, ref strFormHtml, true);
                        Ixmefen.Template.GetDesigningContainerHtml(18, MenuId, EntId, ref strHead, ref strFormHtml);
                    }
                }
            }
            else
            {
                Response.End();
            }
        }
    }
}
