/*
 * An ASP.NET web service, callable from browser script, that saves four kinds of form definitions
 * (Default, Ajax, List, Search) and reads form data back. Each save method checks the submitted
 * object, then the session user, then the configured connection string. It then builds one ordered
 * batch: delete the form's main record, delete its fields, insert the submitted main record, and
 * insert each submitted field. The batch goes to DbHelperSQL.ExecuteSqlTran in a single call, and
 * the matching two caches are reset only after that call returns without an exception. The two
 * read methods hand their arguments to FormBegin and return its result unchanged.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using System.Web.Script.Services;
using Ixmefen.Common;
using Ixmefen.Cache;
using Ixmefen.Config;
using Ixmefen.BLL;
using Ixmefen.DAL;
using Ixmefen.Model;
using Ixmefen.DBUtility;
using Ixmefen.FormHelper;
using Ixmefen.ReportHelper;


namespace Ixmefen.Web.Services
{
    using Ixmefen_DefaultForm_Run = Ixmefen.BLL.Ixmefen_DefaultForm_Run;
    using Ixmefen_AjaxForm_Run = Ixmefen.BLL.Ixmefen_AjaxForm_Run;
    using Ixmefen_ListForm_Run = Ixmefen.BLL.Ixmefen_ListForm_Run;
    using Ixmefen_SearchForm_Run = Ixmefen.BLL.Ixmefen_SearchForm_Run;
    using Ixmefen_DefaultFormField_Run = Ixmefen.Model.Ixmefen_DefaultFormField_Run;
    using Ixmefen_AjaxFormField_Run = Ixmefen.Model.Ixmefen_AjaxFormField_Run;
    using Ixmefen_ListFormField_Run = Ixmefen.Model.Ixmefen_ListFormField_Run;
    using Ixmefen_SearchFormField_Run = Ixmefen.Model.Ixmefen_SearchFormField_Run;
    /// <summary>
    /// ScriptService lets browser script call these methods with JSON. Each GenerateScriptType has
    /// ASP.NET AJAX emit a client-side type for the listed model, so script can build the arguments
    /// and read ReturnMsg results.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
     [System.Web.Script.Services.ScriptService]


    [System.Web.Script.Services.GenerateScriptType(typeof(Ixmefen.Model.Ixmefen_AjaxFormField_Run))]
    [System.Web.Script.Services.GenerateScriptType(typeof(Ixmefen.Model.Ixmefen_AjaxForm_Run))]
    [System.Web.Script.Services.GenerateScriptType(typeof(Ixmefen.Model.AjaxFormRun))]
    [System.Web.Script.Services.GenerateScriptType(typeof(Ixmefen.Model.ReturnMsg))]


    public class FormHelp : System.Web.Services.WebService
    {
        static object lockHelper = new object();
        public FormHelp()
        {

        }


        #region 保存表单
        /// <summary>
        /// EnableSession is required because the login check below reads the user name and id from
        /// session state; without it that check would fail.
        /// </summary>
        [WebMethod(Description = "保存 DefaultForm表单", EnableSession = true)]
        public Ixmefen.Model.ReturnMsg SumbitForm_DefaultForm(Ixmefen.Model.DefaultFormRun FieldObj)
        {

            // EntId must be at least 1, so EntId 0 fails here before the session is read. A field
            // list that is present but empty passes, and the save then writes the main record with
            // no fields.
            if (FieldObj == null || FieldObj.EntId < 1 || FieldObj.FieldListObj == null)
                return new ReturnMsg("参数为空，保存失败！");



            // 会话、连接字符串校验
            Ixmefen.Model.ReturnMsg _return = new ReturnMsg();
            if (FieldObj.FieldListObj == null)
            {
                _return.ErrorMsg = "您提交的字段列表为空。操作失败。";
                return _return;
            }
            // The user name and user id both come from the session; the variable named
            // IsConfig_Main_Database holds the id.
            string User = UtilsBLL.GetUserName_FromSession();
            int IsConfig_Main_Database = UtilsBLL.GetUserId_FromSession();
            // The save is rejected when the id is below 1 or the name is null or blank. For
            // example, id 5 with name "  " is rejected because Trim leaves an empty string.
            if (IsConfig_Main_Database < 1 || User == null || User.Trim() == "")
            {
                _return.ErrorMsg = "您的登陆信息已过期，请重新登陆。操作失败。";
                return _return;
            }
            // An empty or missing connection string stops the save before any command is built.
            string ConnStr = ConnectString.GetConnectionString_ByWebConfig();
            if (ConnStr == null || ConnStr.Trim() == "")
            {
                _return.ErrorMsg = "您的数据库连接信息已过期，请重新配置，或者重新登陆。操作失败";
                return _return;
            }


            // 处理信息
            Ixmefen.Common.Generic.List<Ixmefen_DefaultFormField_Run> fieldList = new Ixmefen.Common.Generic.List<Ixmefen_DefaultFormField_Run>();
            // Commands run in the order they are added, so the deletes must stay ahead of the
            // inserts.
            List<CommandInfo> cmdList = new List<CommandInfo>();
            // Deleting first makes the save a full replace: the inserts swap the stored form and
            // its fields for the submitted set, rather than adding rows beside the old ones. The
            // field delete is keyed by the form's EntId, not by field ids.
            cmdList.Add(Ixmefen_DefaultForm_Run.GetCommandInfo_Delete(FieldObj.EntId));
            cmdList.Add(Ixmefen.BLL.Ixmefen_DefaultFormField_Run.GetCommandInfo_Delete_byForm_EntId(FieldObj.EntId));
            // The main record is inserted from MainObj as submitted; nothing here sets its key
            // from FieldObj.EntId.
            cmdList.Add(Ixmefen_DefaultForm_Run.GetCommandInfo_Insert(FieldObj.MainObj));
            // One insert is added per field. With three fields the batch holds 3 + 3 = 6 commands.
            for (int i = 0; i < FieldObj.FieldListObj.Count; i++)
            {
                cmdList.Add(Ixmefen.BLL.Ixmefen_DefaultFormField_Run.GetCommandInfo_Insert(FieldObj.FieldListObj[i]));

            }
            try
            {
                // The whole batch is passed in one call. The connection string is read again from
                // configuration here instead of reusing ConnStr.
                DbHelperSQL.ExecuteSqlTran(cmdList, ConnectString.GetConnectionString_ByWebConfig());
            }
            catch (Exception e)
            {
                // Any exception becomes an error message carrying e.Message, and the caches are
                // left as they were on this path.
                _return.ErrorMsg = "保存数据时失败，请检查数据库连接是否正常。详细原因：" + e.Message;
                return _return;

            }
            // 重置缓存
            Caches.ReSet_Ixmefen_DefaultForm_Run();
            // The form cache and its field cache are reset only after the database call succeeds,
            // so later reads pick up the new definition.
            Caches.ReSet_Ixmefen_DefaultFormField_Run();
            // IsOK is set only on this success path; none of the earlier returns in this method
            // set it.
            _return.IsOK = true;
            return _return;

        }
        /// <summary>
        /// Follows the same check, delete-then-insert and cache-reset order as
        /// SumbitForm_DefaultForm, applied to the AjaxForm records and caches.
        /// </summary>
        [WebMethod(Description = "“仅” 保存  AjaxForm表单", EnableSession = true)]
        public Ixmefen.Model.ReturnMsg SumbitForm_AjaxForm(Ixmefen.Model.AjaxFormRun FieldObj)
        {

            if (FieldObj == null || FieldObj.EntId < 1 || FieldObj.FieldListObj == null)
                return new ReturnMsg("参数为空，保存失败！");



            // 会话、连接字符串校验
            Ixmefen.Model.ReturnMsg _return = new ReturnMsg();
            if (FieldObj.FieldListObj == null)
            {
                _return.ErrorMsg = "您提交的字段列表为空。操作失败。";
                return _return;
            }
            string User = UtilsBLL.GetUserName_FromSession();
            int IsConfig_Main_Database = UtilsBLL.GetUserId_FromSession();
            if (IsConfig_Main_Database < 1 || User == null || User.Trim() == "")
            {
                _return.ErrorMsg = "您的登陆信息已过期，请重新登陆。操作失败。";
                return _return;
            }
            string ConnStr = ConnectString.GetConnectionString_ByWebConfig();
            if (ConnStr == null || ConnStr.Trim() == "")
            {
                _return.ErrorMsg = "您的数据库连接信息已过期，请重新配置，或者重新登陆。操作失败";
                return _return;
            }


            // 处理信息
            Ixmefen.Common.Generic.List<Ixmefen_AjaxFormField_Run> fieldList = new Ixmefen.Common.Generic.List<Ixmefen_AjaxFormField_Run>();
            List<CommandInfo> cmdList = new List<CommandInfo>();
            cmdList.Add(Ixmefen_AjaxForm_Run.GetCommandInfo_Delete(FieldObj.EntId));
            // This field delete comes from the DAL class, while the field inserts below come from
            // the BLL class.
            cmdList.Add(Ixmefen.DAL.Ixmefen_AjaxFormField_Run.GetCommandInfo_Delete_byForm_EntId(FieldObj.EntId));
            cmdList.Add(Ixmefen_AjaxForm_Run.GetCommandInfo_Insert(FieldObj.MainObj));
            for (int i = 0; i < FieldObj.FieldListObj.Count; i++)
            {
                cmdList.Add(Ixmefen.BLL.Ixmefen_AjaxFormField_Run.GetCommandInfo_Insert(FieldObj.FieldListObj[i]));

            }
            try
            {
                // On success the AjaxForm caches are reset; on failure the catch returns first and
                // the caches are left unchanged.
                DbHelperSQL.ExecuteSqlTran(cmdList, ConnectString.GetConnectionString_ByWebConfig());
            }
            catch (Exception e)
            {
                _return.ErrorMsg = "保存数据时失败，请检查数据库连接是否正常。详细原因：" + e.Message;
                return _return;

            }
            // 重置缓存
            Caches.ReSet_Ixmefen_AjaxForm_Run();
            // Both Ajax caches are reset together so the form and its fields are reloaded from the
            // same saved state.
            Caches.ReSet_Ixmefen_AjaxFormField_Run();
            _return.IsOK = true;
            return _return;

        }
        /// <summary>
        /// Follows the same check, delete-then-insert and cache-reset order as the other save
        /// methods, applied to ListForm records.
        /// </summary>
        [WebMethod(Description = "保存 ListForm表单", EnableSession = true)]
        public Ixmefen.Model.ReturnMsg SumbitForm_ListForm(Ixmefen.Model.ListFormRun FieldObj)
        {

            if (FieldObj == null || FieldObj.EntId < 1 || FieldObj.FieldListObj == null)
                return new ReturnMsg("参数为空，保存失败！");



            // 会话、连接字符串校验
            Ixmefen.Model.ReturnMsg _return = new ReturnMsg();
            if (FieldObj.FieldListObj == null)
            {
                _return.ErrorMsg = "您提交的字段列表为空。操作失败。";
                return _return;
            }
            string User = UtilsBLL.GetUserName_FromSession();
            int IsConfig_Main_Database = UtilsBLL.GetUserId_FromSession();
            if (IsConfig_Main_Database < 1 || User == null || User.Trim() == "")
            {
                _return.ErrorMsg = "您的登陆信息已过期，请重新登陆。操作失败。";
                return _return;
            }
            string ConnStr = ConnectString.GetConnectionString_ByWebConfig();
            if (ConnStr == null || ConnStr.Trim() == "")
            {
                _return.ErrorMsg = "您的数据库连接信息已过期，请重新配置，或者重新登陆。操作失败";
                return _return;
            }


            // 处理信息
            Ixmefen.Common.Generic.List<Ixmefen_ListFormField_Run> fieldList = new Ixmefen.Common.Generic.List<Ixmefen_ListFormField_Run>();
            List<CommandInfo> cmdList = new List<CommandInfo>();
            cmdList.Add(Ixmefen_ListForm_Run.GetCommandInfo_Delete(FieldObj.EntId));
            // As in the Ajax save, the field delete comes from the DAL class and the inserts come
            // from the BLL class.
            cmdList.Add(Ixmefen.DAL.Ixmefen_ListFormField_Run.GetCommandInfo_Delete_byForm_EntId(FieldObj.EntId));
            cmdList.Add(Ixmefen_ListForm_Run.GetCommandInfo_Insert(FieldObj.MainObj));
            for (int i = 0; i < FieldObj.FieldListObj.Count; i++)
            {
                cmdList.Add(Ixmefen.BLL.Ixmefen_ListFormField_Run.GetCommandInfo_Insert(FieldObj.FieldListObj[i]));

            }
            try
            {
                // The ListForm batch runs in one call, and the catch below returns before any
                // cache reset.
                DbHelperSQL.ExecuteSqlTran(cmdList, ConnectString.GetConnectionString_ByWebConfig());
            }
            catch (Exception e)
            {
                _return.ErrorMsg = "保存数据时失败，请检查数据库连接是否正常。详细原因：" + e.Message;
                return _return;

            }
            // 重置缓存
            Caches.ReSet_Ixmefen_ListForm_Run();
            // Reset follows the form cache so that both ListForm caches are cleared after a
            // successful write.
            Caches.ReSet_Ixmefen_ListFormField_Run();
            _return.IsOK = true;
            return _return;

        }
        /// <summary>
        /// Follows the same check, delete-then-insert and cache-reset order as the other save
        /// methods, applied to SearchForm records.
        /// </summary>
        [WebMethod(Description = "保存 SearchForm表单", EnableSession = true)]
        public Ixmefen.Model.ReturnMsg SumbitForm_SearchForm(Ixmefen.Model.SearchFormRun FieldObj)
        {

            if (FieldObj == null || FieldObj.EntId < 1 || FieldObj.FieldListObj == null)
                return new ReturnMsg("参数为空，保存失败！");



            // 会话、连接字符串校验
            Ixmefen.Model.ReturnMsg _return = new ReturnMsg();
            if (FieldObj.FieldListObj == null)
            {
                _return.ErrorMsg = "您提交的字段列表为空。操作失败。";
                return _return;
            }
            string User = UtilsBLL.GetUserName_FromSession();
            int IsConfig_Main_Database = UtilsBLL.GetUserId_FromSession();
            if (IsConfig_Main_Database < 1 || User == null || User.Trim() == "")
            {
                _return.ErrorMsg = "您的登陆信息已过期，请重新登陆。操作失败。";
                return _return;
            }
            string ConnStr = ConnectString.GetConnectionString_ByWebConfig();
            if (ConnStr == null || ConnStr.Trim() == "")
            {
                _return.ErrorMsg = "您的数据库连接信息已过期，请重新配置，或者重新登陆。操作失败";
                return _return;
            }


            // 处理信息
            Ixmefen.Common.Generic.List<Ixmefen_SearchFormField_Run> fieldList = new Ixmefen.Common.Generic.List<Ixmefen_SearchFormField_Run>();
            List<CommandInfo> cmdList = new List<CommandInfo>();
            cmdList.Add(Ixmefen_SearchForm_Run.GetCommandInfo_Delete(FieldObj.EntId));
            // The field delete comes from the DAL class and the inserts come from the BLL class,
            // as in the Ajax and List saves.
            cmdList.Add(Ixmefen.DAL.Ixmefen_SearchFormField_Run.GetCommandInfo_Delete_byForm_EntId(FieldObj.EntId));
            cmdList.Add(Ixmefen_SearchForm_Run.GetCommandInfo_Insert(FieldObj.MainObj));
            for (int i = 0; i < FieldObj.FieldListObj.Count; i++)
            {
                cmdList.Add(Ixmefen.BLL.Ixmefen_SearchFormField_Run.GetCommandInfo_Insert(FieldObj.FieldListObj[i]));

            }
            try
            {
                // The SearchForm batch runs in one call, and a failure returns its message without
                // touching the caches.
                DbHelperSQL.ExecuteSqlTran(cmdList, ConnectString.GetConnectionString_ByWebConfig());
            }
            catch (Exception e)
            {
                _return.ErrorMsg = "保存数据时失败，请检查数据库连接是否正常。详细原因：" + e.Message;
                return _return;

            }
            // 重置缓存
            Caches.ReSet_Ixmefen_SearchForm_Run();
            // Both SearchForm caches are reset only on the success path, just before IsOK is set.
            Caches.ReSet_Ixmefen_SearchFormField_Run();
            _return.IsOK = true;
            return _return;

        }
        #endregion




        #region 获取表单的值

        /// <summary>
        /// Unlike the save methods, this one checks neither the session nor its arguments itself.
        /// </summary>
        [WebMethod(EnableSession = true, Description = "获取表单的值配置")]
        public Ixmefen.Common.Generic.List<Ixmefen.FormHelper.FormCtrlValueClass> GetDefaultFormData(int EntId, string CtrlPrex,int dbConnectId)
        {
            // EntId, CtrlPrex and dbConnectId are passed unchanged, and the returned list goes
            // straight to the caller.
            return Ixmefen.FormHelper.FormBegin.GetDefaultFormData(EntId, CtrlPrex, dbConnectId);
        }

        /// <summary>
        /// Returns list-form data as JSON, as the description says, based on the given
        /// SqlCondition.
        /// </summary>
        [WebMethod(EnableSession = true, Description = "获取列表表单的数据 JSON格式")]
        public ReturnValue GetListForm_DataJson(SqlCondition sqlCdtn,int TypeId)
        {
            // Only sqlCdtn is passed to FormBegin, and its ReturnValue is returned as is.
            return Ixmefen.FormHelper.FormBegin.GetListForm_DataJson(sqlCdtn);
        }


        #endregion

    }
}
