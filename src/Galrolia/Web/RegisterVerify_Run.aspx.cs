/*
 * Confirms a registration link on the first GET that carries a verify value. Ixmefen_User.Validate
 * checks the value and fills in the user id, the user type and any error text. On success the user
 * name is looked up and the browser is sent to the login page with it. Otherwise Validate's error
 * text is written out.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Galrolia.Web
{
    public partial class RegisterVerify_Run : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (Request.QueryString["verify"] != null)
                {
                    string str_Error = "";
                    string verify = Request.QueryString["verify"].ToString();
                    int UserID = 0;
                    int UserType = 0;
                    if (Ixmefen.BLL.Ixmefen_User.Validate(verify, ref UserID, ref UserType, ref str_Error))
                    {
                        string UserName = Ixmefen.BLL.Ixmefen_User.GetUserName(UserID, UserType);
                        // A null user name becomes an empty username value in the redirect URL.
                        Response.Redirect("/login.html?username=" + (UserName == null ? "" : UserName));
                    }
                    else
                    {
                        Response.Write(str_Error);
                        Response.End();
                    }
                }

            }
        }
    }
}
