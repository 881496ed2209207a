/*
 * Builds a default entity form page. Page_Load reads the menu, entity, key value and operate type
 * from the URL into public fields. It then fills strHead with script links and strFormHtml with
 * the default form markup and designing container 18. If the parameters can't be read, it ends the
 * response.
 */
using System;
using System.Linq;
using System.Web;
using System.Text;
using Ixmefen.BLL;

namespace Galrolia.Web
{
    public class Tp_Form_DefaultForm : Ixmefen.BLL.PageBase
    {
        public int OperateType = 1;
        public string MKeyFieldValue = "";
        public int EntId = -1;
        public int MenuId = -1;
        public System.Text.StringBuilder strHead = new System.Text.StringBuilder();
        public System.Text.StringBuilder strFormHtml = new System.Text.StringBuilder();
       

        public string EntName = "";

        protected void Page_Load(object sender, EventArgs e)
        {
            if (Ixmefen.BLL.GalroliaHelper.GetUrlParamValue(ref MenuId, ref EntId, ref MKeyFieldValue, ref OperateType))
            {
                strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetCommonJs());
                strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetDialogJs());
                strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetFormCommonJs());
                strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetFormJs());

                // GetDefaultForm appends to both buffers by ref after the script links, and its
                // return value becomes EntName.
                EntName = Ixmefen.FormHelper.FormBegin.GetDefaultForm(EntId, MKeyFieldValue, OperateType, false, ref strHead, ref strFormHtml, true);
                Ixmefen.Template.GetDesigningContainerHtml(18, MenuId, EntId, ref strHead, ref strFormHtml);
            }
            else
            {
                Response.End();
            }
        }
    }
}
