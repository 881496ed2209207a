/*
 * Returns tree list items as an HTML fragment. The request needs a logged-in session and non-blank
 * issearch and pindex query values. If any is missing, a Chinese message is written and the
 * response ends. The query values are read and URL-decoded where needed. They are then passed,
 * with the configured connection string, to LTreeRList. LTreeRList either builds node HTML through
 * its callback method or runs a search, and its result becomes the whole response.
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
using Ixmefen.Control;
using System.Data.SqlClient;
using Ixmefen.Common.Generic;

namespace Galrolia.Web
{
    public partial class getTreeLiList : System.Web.UI.Page
    {

        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;



        string CurUserName = "";
        string LeftValue = ""; // 权限赋值字符串

        private void Page_Load(object sender, System.EventArgs e)
        {
            // A session value that is missing or only whitespace counts as logged out. Both
            // session keys are then reset to empty strings before the message is written.
            if (Session["CurUserName"] != null)
                CurUserName = Session["CurUserName"].ToString().Trim();
            if (Session["CurUserName"] == null || CurUserName.Trim() == "")
            {
                Session["CurUserName"] = "";
                Session["CurUserId"] = "";

                Response.Write("登陆已过期，请重新登陆！");
                Response.End();
            }

            // Response.End stops the page here, so every later line can rely on issearch and
            // pindex being present and non-blank.
            if (HttpContext.Current.Request.QueryString["issearch"] == null || HttpContext.Current.Request.QueryString["issearch"].Trim() == "")
            {
                Response.Write("网址参数issearch有误，请检查！");
                Response.End();
            }
            if (HttpContext.Current.Request.QueryString["pindex"] == null || HttpContext.Current.Request.QueryString["pindex"].Trim() == "")
            {
                Response.Write("网址参数pindex有误，请检查！");
                Response.End();
            }



            // findStr becomes an empty string when stext is absent, while the stext variable below
            // stays null. Both end up URL-decoded.
            string findStr = HttpContext.Current.Request.QueryString["stext"] == null ? "" : HttpContext.Current.Request.QueryString["stext"].ToString().Trim();

            // issearch and pindex go through int.Parse, so a value such as "abc" throws instead of
            // producing one of the messages above.
            int isSearch = HttpContext.Current.Request.QueryString["issearch"] == null ? 0 : int.Parse(HttpContext.Current.Request.QueryString["issearch"].ToString().Trim());
            int pindex = HttpContext.Current.Request.QueryString["pindex"] == null ? -1 : int.Parse(HttpContext.Current.Request.QueryString["pindex"].ToString().Trim());
            string fieldname = HttpContext.Current.Request.QueryString["fieldname"] == null ? "" : HttpContext.Current.Request.QueryString["fieldname"].ToString().Trim();

            findStr = HttpUtility.UrlDecode(findStr);
            fieldname = HttpUtility.UrlDecode(fieldname);
            int maxindex = HttpContext.Current.Request.QueryString["maxindex"] == null ? 0 : int.Parse(HttpContext.Current.Request.QueryString["maxindex"].ToString().Trim());
            string strHtml = "";
            int FormType = HttpContext.Current.Request.QueryString["FormType"] == null ? 0 : int.Parse(HttpContext.Current.Request.QueryString["FormType"].ToString().Trim());
            int EntId = HttpContext.Current.Request.QueryString["entid"] == null ? 0 : int.Parse(HttpContext.Current.Request.QueryString["entid"].ToString().Trim());
            int TreeMenuId = HttpContext.Current.Request.QueryString["TreeId"] == null ? 0 : int.Parse(HttpContext.Current.Request.QueryString["TreeId"].ToString().Trim());
            string stext = HttpContext.Current.Request.QueryString["stext"] == null ? null : HttpUtility.UrlDecode(HttpContext.Current.Request.QueryString["stext"].Trim());


            // An absent or empty LinkFieldValue falls back to stext. A request with only stext=abc
            // therefore passes abc as both arguments.
            string LinkFieldValue = HttpContext.Current.Request.QueryString["LinkFieldValue"] == null ? null : HttpUtility.UrlDecode(HttpContext.Current.Request.QueryString["LinkFieldValue"].Trim());

            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(LinkFieldValue))
                LinkFieldValue = stext;


            string ConnectString = Ixmefen.ConnectString.GetConnectionString_ByWebConfig();

            string strLijs = HttpContext.Current.Request.QueryString["lijs"] == null ? null : HttpUtility.UrlDecode(HttpContext.Current.Request.QueryString["lijs"].Trim());
            // True when the parameter is absent or exactly "1". Any other value that is present,
            // such as IsFirstDataSource=0, gives false.
            bool IsFirstDataSource = HttpContext.Current.Request.QueryString["IsFirstDataSource"] != null && !(HttpContext.Current.Request.QueryString["IsFirstDataSource"].Trim() == "1") ? false : true;

            // The node callback runs only when issearch is 0 and stext has non-blank text. Both
            // issearch=1 and issearch=0 with an empty stext go to SearchTreeHtml, which receives
            // fieldname, findStr and lijs.
            if (isSearch == 0 && stext != null && stext.Trim() != "")
            {
                strHtml = LTreeRList.GetTreeNodeHtml_CallBack(TreeMenuId, IsFirstDataSource, pindex, maxindex, stext, LinkFieldValue, FormType, ConnectString);
            }
            else
            {
                strHtml = LTreeRList.SearchTreeHtml(TreeMenuId, pindex, fieldname, findStr, strLijs, FormType, ConnectString);
            }

            // The generated HTML is the entire response body.
            Response.Write(strHtml);
            Response.End();
        }




    }
}
