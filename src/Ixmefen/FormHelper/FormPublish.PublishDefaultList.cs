/*
 * Publishes a form definition to the database and cache. It first checks the session user, the
 * configured connection string and a value from BLL.GalroliaHelper. It then stamps the account,
 * creator id and creator name on the main record and lets FormPublishCommon rewrite the main and
 * field records against the entity list. Stored rows are replaced in one transaction: a delete
 * keyed on the entity id, an insert of the main record, then one insert per field. Once the
 * transaction commits, a publish record is added with any error ignored, and the cache is
 * refreshed for the form id; the default-form and list-form methods follow this same order.
 */
using System;
using System.Collections.Generic;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using Ixmefen.Model;
using Ixmefen.BLL;
using System.ComponentModel;

namespace Ixmefen.FormHelper
{
    /// <summary>
    /// 表单发布工具类
    /// </summary>
    public partial class FormPublish {      
        /// <summary>
        /// 发布常规界面模式
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private static ReturnMsg PublishDefaultForm(DefaultFormRun e,int appId)
        {
            // Each early return below sets only ErrorMsg on rmsg, leaving IsOK unset, except the
            // null-argument case which builds its own ReturnMsg.
            ReturnMsg rmsg = new ReturnMsg();
            string userName = UtilsBLL.GetUserName_FromSession();
            int userId = UtilsBLL.GetUserId_FromSession();
            int userAccountId = Common.GalroliaHelper.GetUserAccountId_FromSession();
            // Rejects the call when the session has no user id (anything below 1) or a name that
            // is null or only whitespace; this runs before any database access.
            if (userId < 1 || userName == null || userName.Trim() == "")
            {
                rmsg.ErrorMsg = Resources2.StringTable.lMtlC009t(51926);
                return rmsg;
            }
            string connectionString = ConnectString.GetConnectionString_ByWebConfig();
            if (connectionString == null || connectionString.Trim() == "")
            {
                rmsg.ErrorMsg = "系统连接不成功！请检查web.Config【ConnectionString】配置";
                return rmsg;
            }
            string dvString = BLL.GalroliaHelper.GetIxmefenEmail();
            // When GetDvString_IsInit returns true for the value from GetIxmefenEmail, publishing
            // stops here with a message.
            if (BLL.GalroliaHelper.GetDvString_IsInit(dvString))
            {
                rmsg.ErrorMsg = Resources2.StringTable.lMtlC009t(52018);
                return rmsg;
            }
            bool isPublished = false;
            if (e == null)
            {
                // A null argument returns a fresh ReturnMsg built with -1 and false instead of
                // rmsg.
                return new ReturnMsg(Resources2.StringTable.lMtlC009t(52068), -1, false);
            }
            if (e.FieldListObj == null)
            {
                rmsg.ErrorMsg = Resources2.StringTable.lMtlC009t(52092);
                return rmsg;
            }
            //界面Id
            int formId = e.MainObj.EntId;
            //实体表名称
            Common.Generic.List<Model.Ixmefen_Entity_Run> entityList = BLL.Ixmefen_Entity_Run.GetAllEntityBySEntId(formId);
            //实体id
            int entityId = BLL.Ixmefen_Entity_Run.ReturnEntId(formId, entityList);
            int menuId = e.MenuId;
            // An account id of zero or below from the session falls back to 1, so -1 or 0 is
            // stored as 1.
            SetDefaultFormAccountId(e.MainObj, userAccountId > 0 ? userAccountId : 1);
            SetDefaultFormCreatorId(e.MainObj, userId);
            SetDefaultFormCreator(e.MainObj, userName);
            // Must run before the commands are built, because the inserts below read MainObj and
            // FieldListObj after this call has replaced them by ref.
            FormPublishCommon<Model.Ixmefen_DefaultFormField_Run, Model.Ixmefen_DefaultForm_Run>.ReplacePublishFormMain(ref e.MainObj, ref e.FieldListObj, entityList, entityId, menuId);
            
            //把主表记录加入事务
            List<CommandInfo> cmdList = new List<CommandInfo>();
            // The delete is first in the list, so rows for this entity id are removed before the
            // inserts run inside the same transaction; it is keyed on entityId, not formId.
            CommandInfo cmdDefaultForm = BLL.Ixmefen_DefaultForm_Run.GetCommandInfo_Delete(entityId);//删除文件表删除相同界面Id记录
            cmdList.Add(cmdDefaultForm);
            CommandInfo cmdmain = GetDefaultFormInsertCommand(e.MainObj, null);
            cmdList.Add(cmdmain);

            // One insert per field in list order; an empty field list still publishes the main
            // record alone.
            for (int i = 0; i < (e.FieldListObj).Count; i++)
            {
                CommandInfo cmd = GetDefaultFormFieldInsertCommand((e.FieldListObj)[i], null);
                cmdList.Add(cmd);
            }
            try
            {
                // All commands run together through ExecuteSqlTran; on an exception the message
                // gets ee.Message appended and the method returns before the publish record and
                // cache are touched.
                DbHelperSQL.ExecuteSqlTran(cmdList, ConnectString.GetConnectionString_ByWebConfig());
            }
            catch (System.Exception ee)
            {
                rmsg.ErrorMsg = "执行界面发布失败！" + ee.Message;
                return rmsg;
            }
            try
            {
                // Any exception here is caught and dropped, so a failed publish record does not
                // change the result once the transaction has committed.
                AddPublishForForm(e.MainObj, appId, e.SystemId, e.SystemName, e.UserName, false);
            }
            catch { }
            // Reached only after a committed transaction, so the cache for formId matches what was
            // just written.
            BLL.Cache.UpdateCache(formId, e.MainObj, e.FieldListObj);
            isPublished = true;

            if (isPublished)
            {
                rmsg.IsOK = true;
            }
            else
            {
                rmsg.ErrorMsg = Resources2.StringTable.lMtlC009t(52184);
            }

            return rmsg;
        }

        /// <summary>
        /// 发布列表界面模式
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private static ReturnMsg PublishListForm(ListFormRun e,int appId)
        {
            // Follows the same checks and steps as PublishDefaultForm, with list-form setters,
            // command builders and model types.
            ReturnMsg rmsg = new ReturnMsg();
            string userName = UtilsBLL.GetUserName_FromSession();
            int userId = UtilsBLL.GetUserId_FromSession();
            int userAccountId = Common.GalroliaHelper.GetUserAccountId_FromSession();
            if (userId < 1 || userName == null || userName.Trim() == "")
            {
                rmsg.ErrorMsg = Resources2.StringTable.lMtlC009t(52220);
                return rmsg;
            }
            string connectionString = ConnectString.GetConnectionString_ByWebConfig();
            if (connectionString == null || connectionString.Trim() == "")
            {
                rmsg.ErrorMsg = "系统连接不成功！请检查web.Config【ConnectionString】配置";
                return rmsg;
            }
            string dvString = BLL.GalroliaHelper.GetIxmefenEmail();
            if (BLL.GalroliaHelper.GetDvString_IsInit(dvString))
            {
                rmsg.ErrorMsg = Resources2.StringTable.lMtlC009t(52312);
                return rmsg;
            }
            bool isPublished = false;
            if (e == null)
            {
                return new ReturnMsg(Resources2.StringTable.lMtlC009t(52362), -1, false);
            }
            if (e.FieldListObj == null)
            {
                rmsg.ErrorMsg = Resources2.StringTable.lMtlC009t(52386);
                return rmsg;
            }
            //界面Id
            int formId = e.MainObj.EntId;
            //实体表名称
            Common.Generic.List<Model.Ixmefen_Entity_Run> entityList = BLL.Ixmefen_Entity_Run.GetAllEntityBySEntId(formId);
            //实体id
            int entityId = BLL.Ixmefen_Entity_Run.ReturnEntId(formId, entityList);
            int menuId = e.MenuId;
            // As in the default path, an account id of zero or below is stored as 1.
            SetListFormAccountId(e.MainObj, userAccountId > 0 ? userAccountId : 1);
            SetListFormCreatorId(e.MainObj, userId);
            SetListFormCreator(e.MainObj, userName);
            // Rewrites the main and field records by ref before the insert commands read them.
            FormPublishCommon<Model.Ixmefen_ListFormField_Run, Model.Ixmefen_ListForm_Run>.ReplacePublishFormMain(ref e.MainObj, ref e.FieldListObj, entityList, entityId, menuId);

            //把主表记录加入事务
            List<CommandInfo> cmdList = new List<CommandInfo>();
            // Deletes existing list-form rows for this entity id ahead of the inserts in the same
            // transaction.
            CommandInfo cmdDefaultForm = BLL.Ixmefen_ListForm_Run.GetCommandInfo_Delete(entityId);//删除文件表删除相同界面Id记录
            cmdList.Add(cmdDefaultForm);
            CommandInfo cmdmain = GetListFormInsertCommand(e.MainObj, null);
            cmdList.Add(cmdmain);

            for (int i = 0; i < (e.FieldListObj).Count; i++)
            {
                CommandInfo cmd = GetListFormFieldInsertCommand((e.FieldListObj)[i], null);
                cmdList.Add(cmd);
            }
            try
            {
                // A failure returns the error text with ee.Message and skips the publish record
                // and cache update.
                DbHelperSQL.ExecuteSqlTran(cmdList, ConnectString.GetConnectionString_ByWebConfig());
            }
            catch (System.Exception ee)
            {
                rmsg.ErrorMsg = "执行界面发布失败！" + ee.Message;
                return rmsg;
            }
            try
            {
                // Calls BLL.Ixmefen_Publish.AddPublish directly rather than AddPublishForForm;
                // exceptions are ignored.
                BLL.Ixmefen_Publish.AddPublish(e.MainObj, appId, e.SystemId, e.SystemName, e.UserName, false);
            }
            catch { }
            // Refreshes the cache for formId with the rewritten main and field records after the
            // commit.
            BLL.Cache.UpdateCache(formId, e.MainObj, e.FieldListObj);
            isPublished = true;

            if (isPublished)
            {
                rmsg.IsOK = true;
            }
            else
            {
                rmsg.ErrorMsg = Resources2.StringTable.lMtlC009t(52478);
            }

            return rmsg;
        }
    }
}
