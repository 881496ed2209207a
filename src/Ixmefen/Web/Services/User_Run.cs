/*
 * Declares the User_Run script service, which has no web methods and only a static lock object.
 * Its attributes still make client proxies generate the ReturnMsg and TextValue types.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Services;

using Ixmefen.Model;
using Ixmefen.BLL;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using System.Web.Script.Services;
using System.Data.SqlClient;
using Ixmefen.Config;

namespace Ixmefen.Web.Services
{
    /// <summary>
    /// User_Run 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [GenerateScriptType(typeof(ReturnMsg))]
    [GenerateScriptType(typeof(TextValue))]
    [ScriptService]
    public class User_Run : System.Web.Services.WebService
    {
        
        private static Object lockHelper = new Object();
    }
}
