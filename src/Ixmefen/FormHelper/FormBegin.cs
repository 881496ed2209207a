using System;
using System.Data;
using System.Text;
using Ixmefen.Model;

namespace Ixmefen.FormHelper
{
    using SqlParamList = Ixmefen.Common.Generic.List<Ixmefen.Model.SqlParam>;

    /// <summary>
    /// 表单入口: 按实体取运行态的表单定义(搜索、Ajax、默认、列表表单)，交给对应的表单类生成 HTML 与脚本
    /// </summary>
    public static class FormBegin
    {
        #region 搜索表单
        /// <summary>
        /// 搜索栏; 返回搜索栏上已有值的查询参数(来自默认值或 URL)，供其后的列表使用
        /// </summary>
        public static SqlParamList GetSearchForm(int EntId, ref StringBuilder strHead, ref StringBuilder strFormHtml)
        {
            SqlParamList sqlParamList = new SqlParamList();
            Ixmefen_SearchForm_Run formObj = DAL.Ixmefen_SearchForm_Run.GetIxmefen_SearchForm_RunModel(EntId);
            Ixmefen.Common.Generic.List<Ixmefen_SearchFormField_Run> fieldList = DAL.Ixmefen_SearchFormField_Run.GetAllModel_ByForm_EntId(EntId);
            if (formObj == null || fieldList == null) return sqlParamList;
            if (strHead == null) strHead = new StringBuilder();
            if (strFormHtml == null) strFormHtml = new StringBuilder();

            StringBuilder jsInitForm = new StringBuilder();
            StringBuilder jsOther = new StringBuilder();
            StringBuilder diyJsCss = new StringBuilder();
            StringBuilder divDropDownHtml = new StringBuilder();
            StringBuilder formHtml = new StringBuilder();
            SearchForm<Ixmefen_SearchFormField_Run, Ixmefen_SearchForm_Run>.Create_SearchFormHtml(EntId, ref fieldList, ref jsInitForm, ref jsOther, ref diyJsCss, ref divDropDownHtml, ref formHtml);

            strHead.Append(formObj.DIYJsCss);
            strHead.Append(diyJsCss.ToString());
            AppendScript(strHead, formObj.AutoPublicJs + jsInitForm.ToString() + jsOther.ToString() + formObj.AutoInitJs + formObj.AutoOtherJS);
            strFormHtml.Append(formObj.StaticHtml);
            strFormHtml.Append(formHtml.ToString());
            strFormHtml.Append(divDropDownHtml.ToString());
            strHead.Append(formObj.DIYJsCss2);

            System.Web.HttpRequest request = System.Web.HttpContext.Current == null ? null : System.Web.HttpContext.Current.Request;
            for (int i = 0; i < fieldList.Count; i++)
            {
                Ixmefen_SearchFormField_Run field = fieldList[i];
                if (field.CtrlTypeId <= 0) continue;
                string value = request == null ? null : request.QueryString[field.FieldName.Trim()];
                if (string.IsNullOrEmpty(value)) value = field.DefaultValue;
                if (Ixmefen.Common.Utils.StrIsNullOrEmpty(value)) continue;
                sqlParamList.Add(new SqlParam(field.FieldName.Trim(), value, field.RunDataTypeId, -1, field.CompareOperatorType, "and", false));
            }
            return sqlParamList;
        }
        #endregion

        #region Ajax 表单与默认表单
        /// <summary>
        /// Ajax 表单(录入界面); 返回实体名称
        /// </summary>
        public static string GetAjaxForm(int EntId, string MKeyFieldValue, int OperateType, bool AlwayInsertState, ref StringBuilder strHead, ref StringBuilder strFormHtml, bool CheckPower)
        {
            Ixmefen_AjaxForm_Run formObj = DAL.Ixmefen_AjaxForm_Run.GetIxmefen_AjaxForm_RunModel(EntId);
            Ixmefen.Common.Generic.List<Ixmefen_AjaxFormField_Run> fieldList = Ixmefen.BLL.UtilsBLL.ToList(DAL.Ixmefen_AjaxFormField_Run.GetAllModel_ByForm_EntId(EntId));
            if (formObj == null) return "";
            string ctrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.AjaxFormArea);
            AjaxForm<Ixmefen_AjaxFormField_Run, Ixmefen_AjaxForm_Run>.Create_AjaxForm(ref formObj, ref fieldList, EntId, MKeyFieldValue, OperateType, AlwayInsertState, ref strHead, ref strFormHtml, CheckPower, false, ctrlPrex, formObj.NoInit);
            return GetEntName(EntId);
        }

        /// <summary>
        /// 默认表单; 返回实体名称
        /// </summary>
        public static string GetDefaultForm(int EntId, string MKeyFieldValue, int OperateType, bool AlwayInsertState, ref StringBuilder strHead, ref StringBuilder strFormHtml, bool CheckPower)
        {
            Ixmefen_DefaultForm_Run formObj = DAL.Ixmefen_DefaultForm_Run.GetIxmefen_DefaultForm_RunModel(EntId);
            Ixmefen.Common.Generic.List<Ixmefen_DefaultFormField_Run> fieldList = Ixmefen.BLL.UtilsBLL.ToList(DAL.Ixmefen_DefaultFormField_Run.GetAllModel_ByForm_EntId(EntId));
            if (formObj == null) return "";
            string ctrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.DefaultFormArea);
            AjaxForm<Ixmefen_DefaultFormField_Run, Ixmefen_DefaultForm_Run>.Create_AjaxForm(ref formObj, ref fieldList, EntId, MKeyFieldValue, OperateType, AlwayInsertState, ref strHead, ref strFormHtml, CheckPower, false, ctrlPrex, formObj.NoInit);
            return GetEntName(EntId);
        }

        /// <summary>
        /// 默认表单(或 CtrlPrex 为 Ajax 表单前缀时的 Ajax 表单)各字段的默认值
        /// </summary>
        public static Ixmefen.Common.Generic.List<FormCtrlValueClass> GetDefaultFormData(int EntId, string CtrlPrex, int dbConnectId)
        {
            string connectionString = ConnectString.GetConnectionString(dbConnectId);
            if (IsAjaxFormPrex(CtrlPrex))
            {
                Ixmefen.Common.Generic.List<Ixmefen_AjaxFormField_Run> ajaxFields = Ixmefen.BLL.UtilsBLL.ToList(DAL.Ixmefen_AjaxFormField_Run.GetAllModel_ByForm_EntId(EntId));
                return AjaxForm<Ixmefen_AjaxFormField_Run, Ixmefen_AjaxForm_Run>.GetDefaultFormData(EntId, ref ajaxFields, connectionString);
            }
            Ixmefen.Common.Generic.List<Ixmefen_DefaultFormField_Run> fieldList = Ixmefen.BLL.UtilsBLL.ToList(DAL.Ixmefen_DefaultFormField_Run.GetAllModel_ByForm_EntId(EntId));
            return AjaxForm<Ixmefen_DefaultFormField_Run, Ixmefen_DefaultForm_Run>.GetDefaultFormData(EntId, ref fieldList, connectionString);
        }

        /// <summary>
        /// 同 GetDefaultFormData，以 JSON 返回
        /// </summary>
        public static string GetDefaultFormData_Json(int EntId, string CtrlPrex, int dbConnectId)
        {
            string connectionString = ConnectString.GetConnectionString(dbConnectId);
            if (IsAjaxFormPrex(CtrlPrex))
            {
                Ixmefen.Common.Generic.List<Ixmefen_AjaxFormField_Run> ajaxFields = Ixmefen.BLL.UtilsBLL.ToList(DAL.Ixmefen_AjaxFormField_Run.GetAllModel_ByForm_EntId(EntId));
                return AjaxForm<Ixmefen_AjaxFormField_Run, Ixmefen_AjaxForm_Run>.GetDefaultFormDataJson(EntId, ref ajaxFields, connectionString);
            }
            Ixmefen.Common.Generic.List<Ixmefen_DefaultFormField_Run> fieldList = Ixmefen.BLL.UtilsBLL.ToList(DAL.Ixmefen_DefaultFormField_Run.GetAllModel_ByForm_EntId(EntId));
            return AjaxForm<Ixmefen_DefaultFormField_Run, Ixmefen_DefaultForm_Run>.GetDefaultFormDataJson(EntId, ref fieldList, connectionString);
        }

        /// <summary>
        /// 默认表单所显示记录的值(JSON)
        /// </summary>
        public static ReturnValue GetDefaultForm_DataJson(int CurEntId, string MKeyFieldValue, bool CheckPower, int dbConnectId)
        {
            Ixmefen_DefaultForm_Run formObj = DAL.Ixmefen_DefaultForm_Run.GetIxmefen_DefaultForm_RunModel(CurEntId);
            Ixmefen.Common.Generic.List<Ixmefen_DefaultFormField_Run> fieldList = Ixmefen.BLL.UtilsBLL.ToList(DAL.Ixmefen_DefaultFormField_Run.GetAllModel_ByForm_EntId(CurEntId));
            return GetFormDataJson<Ixmefen_DefaultFormField_Run, Ixmefen_DefaultForm_Run>(CurEntId, formObj, fieldList, MKeyFieldValue, dbConnectId);
        }

        /// <summary>
        /// Ajax 表单所显示记录的值(JSON)
        /// </summary>
        public static ReturnValue GetAjaxForm_DataJson(int CurEntId, string MKeyFieldValue, bool CheckPower, int dbConnectId)
        {
            Ixmefen_AjaxForm_Run formObj = DAL.Ixmefen_AjaxForm_Run.GetIxmefen_AjaxForm_RunModel(CurEntId);
            Ixmefen.Common.Generic.List<Ixmefen_AjaxFormField_Run> fieldList = Ixmefen.BLL.UtilsBLL.ToList(DAL.Ixmefen_AjaxFormField_Run.GetAllModel_ByForm_EntId(CurEntId));
            return GetFormDataJson<Ixmefen_AjaxFormField_Run, Ixmefen_AjaxForm_Run>(CurEntId, formObj, fieldList, MKeyFieldValue, dbConnectId);
        }

        private static ReturnValue GetFormDataJson<Field, Form>(int EntId, Form formObj, Ixmefen.Common.Generic.List<Field> fieldList, string MKeyFieldValue, int dbConnectId)
            where Field : IFormField_Run where Form : IForm_Run
        {
            ReturnValue ret = new ReturnValue();
            if (formObj == null || fieldList == null)
            {
                ret.ErrObj = new ReturnMsg("", -1, false);
                return ret;
            }
            Ixmefen.Common.Generic.Dictionary<int, EntityKeyField> keyMsgs = FormCommonHelper.GetKeyMsgs(EntId, formObj.OtherMsg);
            string keyField = keyMsgs.ContainsKey(EntId) ? keyMsgs[EntId].KeyField : "";
            string sql = FormCommonHelper.GetLoadingSql(EntId, formObj.LoadingSql, false);
            DataSet ds = Ixmefen.BLL.GalroliaHelper.GetDataSet(EntId, sql, MKeyFieldValue, Ixmefen.BLL.UtilsBLL.GetUserName_FromSession(), keyField, ConnectString.GetConnectionString(dbConnectId));
            int rowCount = 0;
            ret.Json = FormBase<Field, Form>.GetJson(ref ds, ref rowCount, EntId, ref fieldList, keyField).ToString();
            ret.ErrObj = new ReturnMsg("", rowCount, true);
            return ret;
        }
        #endregion

        #region 列表表单
        /// <summary>
        /// 可编辑列表; 返回实体名称
        /// </summary>
        public static string GetListForm(int EntId, string MKeyFieldValue, string ViewOptionIds, string ConditionFromLeftTree, string OtherCondition, string SearchArea, int PageSize, int CurrentPage,
            ref StringBuilder strHead, ref StringBuilder strFormHtml, bool CheckPower)
        {
            SqlParamList sqlParamList = null;
            return GetListForm(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref sqlParamList, ref strHead, ref strFormHtml, CheckPower);
        }

        /// <summary>
        /// 可编辑列表，带搜索栏的查询参数; 返回实体名称
        /// </summary>
        public static string GetListForm(int EntId, string MKeyFieldValue, string ViewOptionIds, string ConditionFromLeftTree, string OtherCondition, string SearchArea, int PageSize, int CurrentPage,
            ref SqlParamList sqlParamList, ref StringBuilder strHead, ref StringBuilder strFormHtml, bool CheckPower)
        {
            Ixmefen_ListForm_Run formObj = DAL.Ixmefen_ListForm_Run.GetIxmefen_ListForm_RunModel(EntId);
            Ixmefen.Common.Generic.List<Ixmefen_ListFormField_Run> fieldList = DAL.Ixmefen_ListFormField_Run.GetAllModel_ByForm_EntId(EntId);
            if (formObj == null || fieldList == null) return "";
            if (strHead == null) strHead = new StringBuilder();
            if (strFormHtml == null) strFormHtml = new StringBuilder();
            string ctrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.ListFormArea);
            ListForm<Ixmefen_ListFormField_Run, Ixmefen_ListForm_Run>.Create_AjaxForm(EntId, ref formObj, ref fieldList, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage,
                ref sqlParamList, ref strHead, ref strFormHtml, CheckPower, ctrlPrex);
            return GetEntName(EntId);
        }

        /// <summary>
        /// 列表表单一页记录的值(JSON)，按查询条件与分页
        /// </summary>
        public static ReturnValue GetListForm_DataJson(SqlCondition sqlCdtn)
        {
            ReturnValue ret = new ReturnValue();
            Ixmefen_ListForm_Run formObj = DAL.Ixmefen_ListForm_Run.GetIxmefen_ListForm_RunModel(sqlCdtn.EntId);
            Ixmefen.Common.Generic.List<Ixmefen_ListFormField_Run> fieldList = DAL.Ixmefen_ListFormField_Run.GetAllModel_ByForm_EntId(sqlCdtn.EntId);
            if (formObj == null || fieldList == null)
            {
                ret.ErrObj = new ReturnMsg("", -1, false);
                return ret;
            }
            if (sqlCdtn.PageSize < 1) sqlCdtn.PageSize = formObj.PageSize > 0 ? formObj.PageSize : 20;
            if (sqlCdtn.CurrentPage < 1) sqlCdtn.CurrentPage = 1;
            Ixmefen.Common.Generic.Dictionary<int, EntityKeyField> keyMsgs = FormCommonHelper.GetKeyMsgs(sqlCdtn.EntId, formObj.OtherMsg);
            string keyField = keyMsgs.ContainsKey(sqlCdtn.EntId) ? keyMsgs[sqlCdtn.EntId].KeyField : "";
            int startRow = (sqlCdtn.CurrentPage - 1) * sqlCdtn.PageSize + 1;
            int endRow = startRow + sqlCdtn.PageSize - 1;
            string sql = Ixmefen.BLL.GalroliaHelper.DealWithEntitySQL(formObj.LoadingSql, "", sqlCdtn, null, startRow, endRow);
            sql = Ixmefen.BLL.GalroliaHelper.SQLReplaceSearchFormParam(sql, sqlCdtn.SqlParamList);
            string connectionString = Ixmefen.BLL.GalroliaHelper.GetDbConnectionString(sqlCdtn.EntId);
            DataSet ds = Ixmefen.BLL.GalroliaHelper.GetDataSet_NoSqlReplace(sqlCdtn.EntId, FormCommonHelper.GetLoadingSql(sqlCdtn.EntId, sql, false), sqlCdtn, connectionString);
            int allCount = Ixmefen.BLL.GalroliaHelper.GetAllRecordCount_NoSqlReplace(sqlCdtn.EntId, FormCommonHelper.GetLoadingSql(sqlCdtn.EntId, sql, true), sqlCdtn, connectionString);
            int rowCount = 0;
            ret.Json = FormBase<Ixmefen_ListFormField_Run, Ixmefen_ListForm_Run>.GetJson(ref ds, ref rowCount, sqlCdtn.EntId, ref fieldList, keyField).ToString();
            ret.ErrObj = new ReturnMsg("", allCount, true);
            return ret;
        }
        #endregion

        #region 内部
        private static bool IsAjaxFormPrex(string CtrlPrex)
        {
            return CtrlPrex == CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.AjaxFormArea);
        }

        private static string GetEntName(int EntId)
        {
            Ixmefen.Model.Ixmefen_Entity_Run ent = Ixmefen.BLL.Cache.GetEntity(EntId);
            return ent == null ? "" : ent.EntName;
        }

        private static void AppendScript(StringBuilder strHead, string script)
        {
            if (string.IsNullOrEmpty(script) || script.Trim() == "") return;
            strHead.Append("<script type=\"text/javascript\">\n" + script + "\n</script>\n");
        }
        #endregion
    }
}
