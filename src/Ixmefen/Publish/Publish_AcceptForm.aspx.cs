/*
 * Takes a posted form definition from the raw request body and passes it, with the URL-decoded
 * ModuleTypeId query value, to FormPublish.Accept_Form. The string it returns is written back as
 * plain text.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using Ixmefen.BLL;
using Ixmefen.Common;
using Ixmefen.FormHelper;


namespace Ixmefen.Publish
{
    public partial class Publish_AcceptForm : System.Web.UI.Page
    {



        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                HttpContext context = HttpContext.Current;
                context.Response.ContentType = "text/plain";



                // The whole body is read as bytes and decoded with Encoding.Default, the system's
                // default code page, so the sender has to use that encoding.
                byte[] bytes = context.Request.BinaryRead(context.Request.TotalBytes);
                string str = System.Text.Encoding.Default.GetString(bytes);

                int ModuleTypeId = TypeConverter.StrToInt(HttpUtility.UrlDecode(context.Request.QueryString["ModuleTypeId"]));

                string OK = "";
                // A body that is empty or only whitespace skips Accept_Form, and the response is
                // empty.
                if (str != null && str.Trim() != "")
                {
                    OK = FormPublish.Accept_Form(ModuleTypeId, str);
                }
                context.Response.Write(OK);
                Response.End();
            }
            else
            {
                Response.End();
            }
        }
    }
}
