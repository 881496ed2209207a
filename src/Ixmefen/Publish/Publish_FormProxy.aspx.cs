/*
 * Replies with a fixed one-element array wrapped in a call to the function named by the
 * callbackparam request value. Page_Load hands a non-postback request to ProcessRequest and then
 * ends the response.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace Ixmefen.Publish
{
    public partial class Publish_FormProxy : System.Web.UI.Page
    {



        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                this.ProcessRequest(HttpContext.Current);

                Response.End();
            }
            else
            {
                Response.End();
            }
        }





        public override void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "text/plain";

            string strPackFunName = context.Request["callbackparam"];
            // A name that fails IsCallbackName is replaced by an empty string, so the body is just
            // the array in parentheses.
            if (!IsCallbackName(strPackFunName))
                strPackFunName = "";
            context.Response.Write(strPackFunName + "([ { name:\"John\"}])");
        }

        /// <summary>
        /// Accepts only non-empty names made of letters, digits, '_', '$' and '.'. For example,
        /// "jq.cb_1" passes and "cb(1)" fails at the '('.
        /// </summary>
        internal static bool IsCallbackName(string name)
        {
            if (string.IsNullOrEmpty(name))
                return false;
            foreach (char c in name)
            {
                if (!(char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '.'))
                    return false;
            }
            return true;
        }
    
    
    
    }
}
