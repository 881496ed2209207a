/*
 * Builds tree HTML for script callers through ASMX web methods. Each method passes its arguments
 * to an overload of LTreeRList.GetSuperTreeHtml, along with a connection string read from the web
 * configuration, and wraps the result in a ReturnMsg carrying IsOK, ReturnValue and ErrorMsg.
 * Errors come back as text through a ref string.
 */
using System.Web.Script.Services;
using System.Web.Services;
using Ixmefen.Model;
using Ixmefen.Control;
using Ixmefen.Common;

namespace Ixmefen.Web.Services
{
    /// <summary>
    /// Control 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [ScriptService]
    [GenerateScriptType(typeof(TextId))]
    public class Control : System.Web.Services.WebService
    {
        public Control()
        {

        }
        private static object lockHelper = new object();

        /// <summary>
        /// 获取整个树HTML 
        /// </summary>
        [WebMethod(EnableSession = true, Description = "获取整个树HTML ")]
        public ReturnMsg GetSuperTreeHtmlByEntId(int entId, string ctrlPrex)
        {
            ReturnMsg msg = new ReturnMsg();
            // Starts empty, so a call that reports no error leaves ErrorMsg empty.
            string str_ErrorInfo = "";
            msg.ReturnValue = LTreeRList.GetSuperTreeHtml(entId, ctrlPrex, ref str_ErrorInfo,ConnectString.GetConnectionString_ByWebConfig());
            // Success needs both no error text and non-empty HTML. For example, an empty error
            // with empty HTML still gives IsOK false, so an empty tree counts as a failure.
            if (!Utils.StrIsNullOrEmpty(str_ErrorInfo) || Utils.StrIsNullOrEmpty(msg.ReturnValue))
                msg.IsOK = false;
            else
                msg.IsOK = true;
            // Copied even on success, when it is still the empty starting value.
            msg.ErrorMsg = str_ErrorInfo;
            return msg;
        }

        /// <summary>
        /// 获取整个树HTML 
        /// </summary>
        [WebMethod(EnableSession = true, Description = "获取整个树HTML ")]
        public ReturnMsg GetSuperTreeHtmlByTreeId(int treeId, string treeNodeJSonClick1, string treeNodeJSonClick2, string bindFieldName, int entId, int formType,bool hideTree)
        {
            ReturnMsg msg = new ReturnMsg();
            string str_ErrorInfo = "";
            // Same flow as the entId method. The click-handler strings, bind field name, form type
            // and hideTree go unchanged to the other overload.
            msg.ReturnValue = LTreeRList.GetSuperTreeHtml(treeId, ref str_ErrorInfo, treeNodeJSonClick1, treeNodeJSonClick2, bindFieldName, entId, formType, hideTree,ConnectString.GetConnectionString_ByWebConfig());
            if (!Utils.StrIsNullOrEmpty(str_ErrorInfo) || Utils.StrIsNullOrEmpty(msg.ReturnValue))
                msg.IsOK = false;
            else
                msg.IsOK = true;
            msg.ErrorMsg = str_ErrorInfo;
            return msg;
        }
    }
}
