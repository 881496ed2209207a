/*
 * Runs the template's Main on each page load, and if Main returns false, writes the error text
 * that Main filled in and ends the response.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Ixmefen.BLL;

namespace Galrolia.Web
{
    public partial class Tp_ListReport : PageBase
    {
        protected Ixmefen.Template templateObj = new Ixmefen.Template();

        protected void Page_Load(object sender, EventArgs e)
        {
            Ixmefen.Common.Generic.Dictionary<int, string> validTables = new Ixmefen.Common.Generic.Dictionary<int, string>();
            // This creates a fresh instance that replaces the one made by the field initializer.
            templateObj = new Ixmefen.Template();
            string errorMessage = "";
            if (!templateObj.Main(true, true, validTables, ref errorMessage))
            {
                HttpContext.Current.Response.Write(errorMessage);
                Response.End();
            }
        }
    }
}
