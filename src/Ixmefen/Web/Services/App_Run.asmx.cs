/*
 * Saves an application's configuration for one menu in a single database transaction. SumbitApp
 * checks the session user and the submitted object, then looks up the entity row to choose between
 * an insert and an update. It replaces the menu's area rows by a delete followed by one insert per
 * area, and runs all commands together. The two caches are reset only after the transaction
 * returns without an exception, so a failed save leaves them as they were.
 */
namespace Ixmefen.Web.Services
{
    using Ixmefen.BLL;
    using Ixmefen.Cache;
    using Ixmefen.Common;
    using Ixmefen.DBUtility;
    using Ixmefen.FormHelper;
    using Ixmefen.Model;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Web;
    using System.Web.Script.Serialization;
    using System.Web.Script.Services;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [ScriptService, GenerateScriptType(typeof(AppDesign_Run)), WebServiceBinding(ConformsTo=WsiProfiles.BasicProfile1_1), GenerateScriptType(typeof(Ixmefen.Model.Ixmefen_Entity_Run)), WebService(Namespace="http://tempuri.org/"), ToolboxItem(false), GenerateScriptType(typeof(ReturnMsg))]
    public class App_Run : WebService
    {
        private static object lockHelper = new object();

        [WebMethod(Description="保存应用的配置结果", EnableSession=true)]
        public ReturnMsg SumbitApp(AppDesign_Run AppObj)
        {
            ReturnMsg rm = new ReturnMsg();
            // A user id below 1 means no user is held in the session; the method returns before
            // touching the database.
            int userId = UtilsBLL.GetUserId_FromSession();
            if (userId < 1)
            {
                rm.ErrorMsg = "您的登陆信息已过期，请重新登陆。操作失败。";
                return rm;
            }
            if (((AppObj == null) || (AppObj.MenuId < 1)) || (AppObj.EntObj == null))
            {
                return new ReturnMsg("参数为空，保存失败！", -1, false);
            }
            if (AppObj.EntObj == null)
            {
                rm.ErrorMsg = "您提交的应用信息为空。操作失败。";
                return rm;
            }
            if (AppObj.AppAreaObj == null)
            {
                rm.ErrorMsg = "您提交的区域信息为空。操作失败。";
                return rm;
            }
            string strConn = ConnectString.GetConnectionString_ByWebConfig();
            if ((strConn == null) || (strConn.Trim() == ""))
            {
                rm.ErrorMsg = "您的数据库连接信息已过期，请重新配置，或者重新登陆。操作失败";
                return rm;
            }
            List<CommandInfo> cmdList = new List<CommandInfo>();
            // An existing row is detected by lookup: a null result or an EntId below 1 both count
            // as absent and produce an insert command; anything else produces an update.
            Ixmefen.Model.Ixmefen_Entity_Run runObj = Ixmefen.BLL.Ixmefen_Entity_Run.GetModel(AppObj.EntObj.EntId, strConn);
            if ((runObj == null) || (runObj.EntId < 1))
            {
                cmdList.Add(Ixmefen.BLL.Ixmefen_Entity_Run.GetCommandInfo_Insert(AppObj.EntObj, null));
            }
            else
            {
                cmdList.Add(Ixmefen.BLL.Ixmefen_Entity_Run.GetCommandInfo_Update(AppObj.EntObj, null));
            }
            // The delete is queued before the inserts, so within the transaction the menu's areas
            // for this entity are replaced, not appended to.
            cmdList.Add(Ixmefen.BLL.Ixmefen_MenuAppArea.GetCommandInfo_Delete_byMenuId(AppObj.MenuId, AppObj.EntObj.EntId));
            if (AppObj.AppAreaObj != null)
            {
                for (int i = 0; i < AppObj.AppAreaObj.Count; i++)
                {
                    // Areas with AreaId 0 or less are skipped; for areas with ids 3, 0 and 5, two
                    // insert commands are added.
                    if (AppObj.AppAreaObj[i].AreaId > 0)
                    {
                        cmdList.Add(Ixmefen.BLL.Ixmefen_MenuAppArea.GetCommandInfo_Insert(AppObj.AppAreaObj[i], null));
                    }
                }
            }
            try
            {
                // All queued commands run in one transaction; an exception's message is appended
                // to the error text and the caches are not reset.
                DbHelperSQL.ExecuteSqlTran(cmdList, ConnectString.GetConnectionString_ByWebConfig());
            }
            catch (Exception exp)
            {
                rm.ErrorMsg = "保存数据时失败，请检查数据库连接是否正常。详细原因：" + exp.Message;
                return rm;
            }
            Caches.ReSet_Ixmefen_Entity_Run();
            Caches.ReSet_Ixmefen_MenuAppArea();
            rm.IsOK = true;
            return rm;
        }
    }
}
