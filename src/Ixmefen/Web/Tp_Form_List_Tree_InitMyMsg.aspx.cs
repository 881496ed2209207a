/*
 * Shows a template-driven page for a fixed entity and menu. Page_Load gathers four stylesheet
 * links keyed by JsLinkList values, then sets fixed ids and an empty key value on a new Template
 * and runs Main with them. No role check runs before the template. When Main returns false, its
 * error text is written and the response ends.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Ixmefen.Common;
using Ixmefen.BLL;
using System.Data.SqlClient;
using Ixmefen.Common.Generic;
using Ixmefen.ReportHelper;

namespace Ixmefen.Web
{
    public partial class Tp_Form_List_Tree_InitMyMsg : Ixmefen.BLL.PageBase
    {

        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Each entry maps a JsLinkList value to a full link tag, and Main receives the whole
            // set.
            Dictionary<int, string> list_JsLink = new Dictionary<int, string>();
            
            list_JsLink.Add((int)JsLinkList.搜索框相关, "<link rel=\"stylesheet\" type=\"text/css\" href=\"/Css/style/default/module/search/search_002.css\"  media=\"all\" />\n");
            list_JsLink.Add((int)JsLinkList.列表框相关, "<link rel=\"stylesheet\" type=\"text/css\" href=\"/Css/style/default/module/listReport/listreport_001.css\"  media=\"all\" />\n");
            list_JsLink.Add((int)JsLinkList.表单框静态相关, "<link rel=\"stylesheet\" type=\"text/css\" href=\"/Css/style/default/module/defaultForm/p-defaultform008.css\"  media=\"all\" />\n");
            list_JsLink.Add((int)JsLinkList.表单框动态相关, "<link rel=\"stylesheet\" type=\"text/css\" href=\"/Css/style/default/module/ajaxForm/p-ajaxform008.css\"  media=\"all\" />\n");

                

            // This replaces the Template from the field initializer, so the fixed ids below apply
            // to a fresh instance.
            templateObj = new Template();
            //需特殊指定
            templateObj.OperateType_Out = 1;
            templateObj.MKeyFieldValue_Out = "";
            templateObj.EntId_Out = 2291;
            templateObj.MenuId_Out = 3415;

            string strError1 = "";
            // On a false return, strError1 holds the message that Main produced, and it becomes
            // the response.
            if (!templateObj.Main(true, true, list_JsLink,ref strError1))
            {
                HttpContext.Current.Response.Write(strError1);
                HttpContext.Current.Response.End();
            }
        }
        protected Template templateObj = new Template();
    }
}
