/*
 * Publishes Ajax forms and search forms, and rewrites the id columns of a form dataset. Both
 * publish methods first check the current user, the connection string, the publish code and the
 * form. They then resolve the entity id and stamp the account and creator on the main record. Next
 * they run one transactional batch that deletes the old main row and inserts the new main row and
 * its fields. Only after that batch succeeds do they record the publish, ignoring any error there,
 * and refresh the form cache.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;

using Ixmefen.BLL;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.DBUtility;
using Ixmefen.Common.Generic;

namespace Ixmefen.FormHelper
{
    public partial class FormPublish
    {
        /// <summary>
        /// 替换表单的EntId和MenuId
        /// </summary>
        /// <param name="ds">表单数据集</param>
        /// <param name="EntId">表单实体Id</param>
        /// <param name="MenuId">表单菜单Id</param>
        /// <param name="SystemId">系统Id</param>
        public static void ReplaceMenuIdEntId(ref DataSet ds, int EntId, int MenuId, int SystemId)
        {
            // Only the first table is changed; a null dataset, a dataset with no tables or an
            // empty first table is left as it is.
            if (ds != null && ds.Tables.Count >= 1 && ds.Tables[0].Rows.Count >= 1)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // BeginEdit and EndEdit group the up to three column writes into one edit of
                    // the row.
                    ds.Tables[0].Rows[i].BeginEdit();
                    // An id is written only when it is positive, so 0 keeps the row's value; e.g.
                    // EntId=5, MenuId=0, SystemId=3 sets EntId and SystemId and leaves MenuId.
                    if (EntId > 0)
                    {
                        // 替换EntId
                        ds.Tables[0].Rows[i]["EntId"] = EntId;
                    }
                    if (MenuId > 0)
                    {
                        // 替换MenuId
                        ds.Tables[0].Rows[i]["MenuId"] = MenuId;
                    }
                    if (SystemId > 0)
                    {
                        // 替换SystemId
                        ds.Tables[0].Rows[i]["SystemId"] = SystemId;
                    }
                    ds.Tables[0].Rows[i].EndEdit();
                }
            }
        }//ReplaceMenuIdEntId_end

        /// <summary>
        /// AjaxForm 发布
        /// </summary>
        private static ReturnMsg PublishAjaxForm(AjaxFormRun Form, int MenuId)
        {
            ReturnMsg msg = new ReturnMsg();
            String UserName = GetCurrentUserName();
            int UserId = GetCurrentUserId();
            //获取登录账户的账户Id
            int AccountId = GetCurrentAccountId();
            // Each failed check returns the message before anything is resolved or written to the
            // database.
            if (UserId < 1 || UserName == null || UserName.Trim() == "") { msg.ErrorMsg = "未获取到登录用户！"; return msg; }
            String ConnectionString = Helper.ConfigKeys.ConnectionStrings_IxmefenDB;
            if (ConnectionString == null || ConnectionString.Trim() == "") { msg.ErrorMsg = "数据库连接字符串为空！"; return msg; }
            String PublishKey = GetPublishCode();
            if (string.IsNullOrEmpty(PublishKey)) { msg.ErrorMsg = "发布校验失败！"; return msg; }
            // Form is checked only after the user, connection and publish-code checks, so those
            // errors take precedence; MainObj itself is not checked before use below.
            if (Form == null) { return new ReturnMsg("Form参数为null！", -1, false); }
            if (Form.FieldListObj == null) { msg.ErrorMsg = "Form.FieldListObj为null！"; return msg; }
            // SEntId keys the cache update at the end, while the resolved EntityId is what the
            // delete targets and what ReplacePublishFormMain receives.
            int EntId = Form.MainObj.SEntId;
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Entity_Run> EntityList = Ixmefen.BLL.Ixmefen_Entity_Run.GetAllEntityBySEntId(EntId);
            int EntityId = Ixmefen.BLL.Ixmefen_Entity_Run.ReturnEntId(EntId, EntityList);
            // Form.MenuId goes to ReplacePublishFormMain, whereas the MenuId parameter is passed
            // only to AddPublishForForm.
            int MenuiD = Form.MenuId;
            // When no positive account id is found for the login, the account falls back to 1.
            Form.MainObj.AccountId = AccountId > 0 ? AccountId : 1;
            Form.MainObj.CreatorId = UserId;
            Form.MainObj.Creator = UserName;

            //增加字段
            FormPublishCommon<Ixmefen.Model.Ixmefen_AjaxFormField_Run, Ixmefen.Model.Ixmefen_AjaxForm_Run>.ReplacePublishFormMain(ref Form.MainObj, ref Form.FieldListObj, EntityList, EntityId, MenuiD);

            //开启事务
            System.Collections.Generic.List<CommandInfo> command = new System.Collections.Generic.List<CommandInfo>();

            //删除表单主体表
            command.Add(Ixmefen.BLL.Ixmefen_AjaxForm_Run.GetCommandInfo_Delete(EntityId));

            //插入主体
            command.Add(Ixmefen.BLL.Ixmefen_AjaxForm_Run.GetCommandInfo_Insert(Form.MainObj, null));

            //加载表单字段
            for (int a = 0; a < Form.FieldListObj.Count; a++)
            {
                // The delete, the main insert and one insert per field go into one list, so the
                // old definition is replaced by a single ExecuteSqlTran call.
                command.Add(Ixmefen.BLL.Ixmefen_AjaxFormField_Run.GetCommandInfo_Insert(Form.FieldListObj[a], null));
            }
            try
            {
                // The connection string is read again from config here rather than from the
                // validated local variable.
                DbHelperSQL.ExecuteSqlTran(command, Helper.ConfigKeys.ConnectionStrings_IxmefenDB);
            }
            catch (Exception ex)
            {
                // The full exception text, stack included, is returned, and neither the publish
                // record nor the cache is touched.
                msg.ErrorMsg = "发布失败，原因：" + ex.ToString();
                return msg;
            }
            try
            {
                // A failure while recording the publish is swallowed, so the form still reports
                // success once the database batch has run.
                AddPublishForForm(Form.MainObj, MenuId, Form.SystemId, Form.SystemName, Form.UserName, false);
            }
            catch { }

            //更新表单缓存
            Ixmefen.BLL.Cache.UpdateCache(EntId, Form.MainObj, Form.FieldListObj);

            // Reached only after the batch succeeded; the cache has already been refreshed with
            // the stamped main record and fields.
            msg.IsOK = true;
            return msg;
        }

        /// <summary>
        /// SearchForm 发布
        /// </summary>
        private static ReturnMsg PublishSearchForm(SearchFormRun Form, int MenuId)
        {
            // Follows the same steps as PublishAjaxForm but uses the search-form model and BLL
            // types, so a change to one method usually needs the same change in the other.
            ReturnMsg msg = new ReturnMsg();
            String UserName = GetCurrentUserName();
            int UserId = GetCurrentUserId();
            //获取登录账户的账户Id
            int AccountId = GetCurrentAccountId();
            if (UserId < 1 || UserName == null || UserName.Trim() == "") { msg.ErrorMsg = "未获取到登录用户！"; return msg; }
            String ConnectionString = Helper.ConfigKeys.ConnectionStrings_IxmefenDB;
            if (ConnectionString == null || ConnectionString.Trim() == "") { msg.ErrorMsg = "数据库连接字符串为空！"; return msg; }
            String PublishKey = GetPublishCode();
            if (string.IsNullOrEmpty(PublishKey)) { msg.ErrorMsg = "发布校验失败！"; return msg; }
            if (Form == null) { return new ReturnMsg("Form参数为Null！", -1, false); }
            if (Form.FieldListObj == null) { msg.ErrorMsg = "Form.FieldListObj为Null！"; return msg; }
            //查询的表单的Id
            int EntId = Form.MainObj.SEntId;
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Entity_Run> EntityList = Ixmefen.BLL.Ixmefen_Entity_Run.GetAllEntityBySEntId(EntId);
            int EntityId = Ixmefen.BLL.Ixmefen_Entity_Run.ReturnEntId(EntId, EntityList);
            int MenuiD = Form.MenuId;
            // As in the Ajax path, the account falls back to 1 when the login has no positive
            // account id.
            Form.MainObj.AccountId = AccountId > 0 ? AccountId : 1;
            Form.MainObj.CreatorId = UserId;
            Form.MainObj.Creator = UserName;

            //增加字段
            FormPublishCommon<Ixmefen.Model.Ixmefen_SearchFormField_Run, Ixmefen.Model.Ixmefen_SearchForm_Run>.ReplacePublishFormMain(ref Form.MainObj, ref Form.FieldListObj, EntityList, EntityId, MenuiD);

            //开启事务
            System.Collections.Generic.List<CommandInfo> command = new System.Collections.Generic.List<CommandInfo>();

            //删除表单主体表
            command.Add(Ixmefen.BLL.Ixmefen_SearchForm_Run.GetCommandInfo_Delete(EntityId));

            //插入主体
            command.Add(Ixmefen.BLL.Ixmefen_SearchForm_Run.GetCommandInfo_Insert(Form.MainObj, null));

            //加载表单字段
            for (int a = 0; a < Form.FieldListObj.Count; a++)
            {
                // The field inserts follow the delete and the main insert in the same list, so all
                // of them are sent in one ExecuteSqlTran call.
                command.Add(Ixmefen.BLL.Ixmefen_SearchFormField_Run.GetCommandInfo_Insert(Form.FieldListObj[a], null));
            }
            //执行SQL
            try
            {
                DbHelperSQL.ExecuteSqlTran(command, Helper.ConfigKeys.ConnectionStrings_IxmefenDB);
            }
            catch (Exception ex)
            {
                // A failed batch returns at once, leaving the cache and the publish record as they
                // were.
                msg.ErrorMsg = "发布失败，原因：" + ex.ToString();
                return msg;
            }

            try
            {
                // Recording errors are ignored here as well; only the database batch decides
                // success.
                AddPublishForForm(Form.MainObj, MenuId, Form.SystemId, Form.SystemName, Form.UserName, false);
            }
            catch { }
            //更新表单缓存
            Ixmefen.BLL.Cache.UpdateCache(EntId, Form.MainObj, Form.FieldListObj);

            // The cache is keyed by SEntId, not by the resolved EntityId used for the delete.
            msg.IsOK = true;
            return msg;
        }
    }
}
