/*
 * Shows a template page for a fixed entity and menu to system managers only. Main receives an
 * empty stylesheet list. Non-managers get a message, and a failure in Main writes its error text.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Ixmefen.Common;
using Ixmefen.BLL;
using Ixmefen.ReportHelper;
using Ixmefen.Common.Generic;

namespace Ixmefen.Web
{
    public partial class Tp_Form_List_Tree_InviteUser : Ixmefen.BLL.PageBase
    {

        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;



        protected void Page_Load(object sender, EventArgs e)
        {
            // Nothing is added to this list, so Main gets no extra stylesheet links for this page.
            Dictionary<int, string> list_JsLink = new Dictionary<int, string>();
            // Users who are not system managers get the message, and the response ends before the
            // template is created.
            if (!Ixmefen.BLL.Ixmefen_User.IsSystemMnger(Ixmefen.Common.GalroliaHelper.GetUserId_FromSession()))
            {
                HttpContext.Current.Response.Write("您无权限进行操作。");
                HttpContext.Current.Response.End();
            }

            // This replaces the Template from the field initializer, so only the fixed values set
            // below differ from a new instance.
            templateObj = new Template();
            //需特殊指定
            templateObj.OperateType_Out = 1;
            templateObj.MKeyFieldValue_Out = "";
            templateObj.EntId_Out = 2292;
            templateObj.MenuId_Out = 3274;//菜单ID






            string strError1 = "";
            // A false result from Main puts its error text in strError1, which is written before
            // the response ends.
            if (!templateObj.Main(true, true, list_JsLink,ref strError1))
            {
                HttpContext.Current.Response.Write(strError1);
                HttpContext.Current.Response.End();
            }


        }

        protected Template templateObj = new Template();
    }
}
