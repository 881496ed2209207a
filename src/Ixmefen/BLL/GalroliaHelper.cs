using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using Ixmefen.DBUtility;
using Ixmefen.Model;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 页面参数、会话、SQL 等帮助方法
    /// </summary>
    public class GalroliaHelper : Ixmefen.DAL.GalroliaHelper
    {
        /// <summary>
        /// URL 参数名：菜单Id
        /// </summary>
        public const string cst_Parameter_MenuId = "MenuId";

        /// <summary>
        /// URL 参数名：实体Id
        /// </summary>
        public const string cst_Parameter_EntId = "EntId";

        #region URL 参数
        /// <summary>
        /// 获取 URL 参数：MenuId、EntId
        /// </summary>
        public static bool GetUrlParamValue(ref int MenuId, ref int EntId)
        {
            MenuId = Ixmefen.Common.Request.GetQueryInt(cst_Parameter_MenuId, MenuId);
            EntId = Ixmefen.Common.Request.GetQueryInt(cst_Parameter_EntId, EntId);
            return MenuId > 0 || EntId > 0;
        }

        /// <summary>
        /// 获取 URL 参数：MenuId、EntId、MKeyFieldValue
        /// </summary>
        public static bool GetUrlParamValue(ref int MenuId, ref int EntId, ref string MKeyFieldValue)
        {
            MKeyFieldValue = GetQueryString("MKeyFieldValue", MKeyFieldValue);
            return GetUrlParamValue(ref MenuId, ref EntId);
        }

        /// <summary>
        /// 获取 URL 参数：MenuId、EntId、MKeyFieldValue、OperateType
        /// </summary>
        public static bool GetUrlParamValue(ref int MenuId, ref int EntId, ref string MKeyFieldValue, ref int OperateType)
        {
            OperateType = Ixmefen.Common.Request.GetQueryInt("OperateType", OperateType);
            return GetUrlParamValue(ref MenuId, ref EntId, ref MKeyFieldValue);
        }

        /// <summary>
        /// 获取列表页面的 URL 参数
        /// </summary>
        public static bool GetUrlParamValue_ForList(ref int MenuId, ref int EntId, ref string MKeyFieldValue, ref string ConditionFromLeftTree, ref string OtherCondition,
            ref string SearchArea, ref string ViewOptionIds, ref int PageSize, ref int CurrentPage, ref int FlowId)
        {
            ConditionFromLeftTree = GetQueryString("CondLT", ConditionFromLeftTree);
            OtherCondition = GetQueryString("OCon", OtherCondition);
            SearchArea = GetQueryString("SearchArea", SearchArea);
            ViewOptionIds = GetQueryString("viewopids", ViewOptionIds);
            PageSize = Ixmefen.Common.Request.GetQueryInt("PageSize", PageSize);
            CurrentPage = Ixmefen.Common.Request.GetQueryInt("CurrentPage", CurrentPage);
            FlowId = Ixmefen.Common.Request.GetQueryInt("FlowId", FlowId);
            return GetUrlParamValue(ref MenuId, ref EntId, ref MKeyFieldValue);
        }

        /// <summary>
        /// 获取列表页面的 URL 参数
        /// </summary>
        public static bool GetUrlParamValue_ForList2(ref int MenuId, ref int EntId, ref string MKeyFieldValue, ref string ConditionFromLeftTree, ref string OtherCondition,
            ref string SearchArea, ref string ViewOptionIds, ref int PageSize, ref int CurrentPage, ref int FlowId)
        {
            return GetUrlParamValue_ForList(ref MenuId, ref EntId, ref MKeyFieldValue, ref ConditionFromLeftTree, ref OtherCondition, ref SearchArea, ref ViewOptionIds, ref PageSize, ref CurrentPage, ref FlowId);
        }

        /// <summary>
        /// 获取列表页面的 URL 参数（含 OperateType）
        /// </summary>
        public static bool GetUrlParamValue_ForList3(ref int MenuId, ref int EntId, ref string MKeyFieldValue, ref string ConditionFromLeftTree, ref string OtherCondition,
            ref string SearchArea, ref string ViewOptionIds, ref int PageSize, ref int CurrentPage, ref int FlowId, ref int OperateType)
        {
            OperateType = Ixmefen.Common.Request.GetQueryInt("OperateType", OperateType);
            return GetUrlParamValue_ForList(ref MenuId, ref EntId, ref MKeyFieldValue, ref ConditionFromLeftTree, ref OtherCondition, ref SearchArea, ref ViewOptionIds, ref PageSize, ref CurrentPage, ref FlowId);
        }

        /// <summary>
        /// 是否在设计器中显示页面（URL 参数 IsDesigning=1）
        /// </summary>
        public static bool IsDesigningPage()
        {
            return GetQueryString("IsDesigning", "") == "1";
        }

        private static string GetQueryString(string key, string defValue)
        {
            string v = HttpContext.Current.Request.QueryString[key];
            return v == null ? defValue : HttpUtility.UrlDecode(v);
        }
        #endregion

        #region 会话与权限
        /// <summary>
        /// 当前登录用户是否系统管理员
        /// </summary>
        public static bool IsSystemMnger()
        {
            return Ixmefen_User.IsSystemMnger(UtilsBLL.GetUserId_FromSession());
        }

        /// <summary>
        /// 用户对实体的操作权限
        /// </summary>
        public static void CheckOperatePower(ref Ixmefen.Model.Ixmefen_Entity_Run MEnt, string UserName, ref bool IsSetPower, ref bool IsBoss, ref bool IsDelete,
            ref bool IsUpdate, ref bool IsInsert, ref bool IsChkMan, ref bool IsOutputExcel)
        {
            Ixmefen.Model.Ixmefen_User user = Ixmefen.DAL.Ixmefen_User.GetModel_ByUserName(UserName);
            if (MEnt == null || user == null)
                return;
            if (user.SuperAdmin)
            {
                IsSetPower = IsBoss = IsDelete = IsUpdate = IsInsert = IsChkMan = IsOutputExcel = true;
                return;
            }
            foreach (Ixmefen.Model.Ixmefen_EntityPrivilege p in Ixmefen_EntityPrivilege.GetMyPrivileges(MEnt.EntId, user.UserId))
            {
                IsDelete |= p.CanDelete;
                IsUpdate |= p.CanUpdate;
                IsInsert |= p.CanInsert;
                IsChkMan |= p.CanCheck;
                IsOutputExcel |= p.CanOutPut;
                IsSetPower |= p.CanDesign;
            }
        }

        /// <summary>
        /// 添加访问日志
        /// </summary>
        public static void AddSiteVisitLog(int pageId, bool isVisit)
        {
            Ixmefen.DAL.GalroliaHelper.AddSiteVisitLog(HttpContext.Current.Request.UserHostAddress, "", "", pageId, "", UtilsBLL.GetUserId_FromSession(), UtilsBLL.GetUserName_FromSession(), isVisit);
        }
        #endregion

        #region 数据库
        /// <summary>
        /// 检查字段值是否已存在（按实体所在数据库）
        /// </summary>
        public static int CheckIsExist(int EntId, string TableName, string FieldName, string FieldValue, int DataTypeId, string KeyFieldName, string KeyFieldValue, int KeyDataTypeId, int OperateType)
        {
            return Ixmefen.DAL.GalroliaHelper.CheckIsExist(TableName, FieldName, FieldValue, DataTypeId, KeyFieldName, KeyFieldValue, KeyDataTypeId, OperateType, GetDbConnectionString(EntId));
        }

        /// <summary>
        /// 实体所在数据库的连接字符串
        /// </summary>
        public static string GetDbConnectionString(int EntId)
        {
            Ixmefen.Model.Ixmefen_Entity_Run ent = Ixmefen.DAL.Ixmefen_Entity_Run.GetIxmefen_Entity_RunModel(EntId);
            return Ixmefen.ConnectString.GetConnectionString(GetDbConnectId(ent == null ? 0 : ent.DBConnectId));
        }

        /// <summary>
        /// 数据库连接Id（小于1时为主数据库）
        /// </summary>
        public static int GetDbConnectId(int DBConnectId)
        {
            return DBConnectId > 0 ? DBConnectId : 0;
        }

        /// <summary>
        /// 替换系统变量后，执行SQL得到DataSet
        /// </summary>
        public static DataSet GetDataSet(int EntId, string strSQL, string MKeyFieldValue, string UserName, string KeyFieldName, string MyConnectionString)
        {
            strSQL = Ixmefen.DAL.GalroliaHelper.SQLReplaceAll(strSQL, EntId, KeyFieldName, MKeyFieldValue, MKeyFieldValue);
            return Ixmefen.DAL.GalroliaHelper.GetDataSet("ds", strSQL, UtilsBLL.GetConnectionString(MyConnectionString));
        }

        /// <summary>
        /// 执行已替换的SQL（带查询参数）得到DataSet
        /// </summary>
        public static DataSet GetDataSet_NoSqlReplace(int EntId, string cmdSql, SqlCondition sqlCondition, string connectionString)
        {
            return DbHelperSQL.Query(cmdSql, UtilsBLL.GetConnectionString(connectionString), GetSqlParameters(sqlCondition));
        }

        /// <summary>
        /// 执行已替换的统计SQL（带查询参数）得到记录数
        /// </summary>
        public static int GetAllRecordCount_NoSqlReplace(int EntId, string cmdSql, SqlCondition sqlCondition, string connectionString)
        {
            DataSet ds = GetDataSet_NoSqlReplace(EntId, cmdSql, sqlCondition, connectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return 0;
            return Ixmefen.Common.TypeConverter.StrToInt(ds.Tables[0].Rows[0][0].ToString(), 0);
        }

        private static SqlParameter[] GetSqlParameters(SqlCondition sqlCondition)
        {
            if (sqlCondition == null || sqlCondition.SqlParamList == null || sqlCondition.SqlParamList.Count < 1)
                return new SqlParameter[0];
            return Ixmefen.DAL.GalroliaHelper.GetSqlParameterList(UtilsBLL.ToList(sqlCondition.SqlParamList));
        }

        /// <summary>
        /// 按行号范围（startRow 至 endRow）分页、替换查询参数，再替换实体SQL中的系统变量（SQLReplaceAll 把余下的 {{@…@}} 都替换掉）
        /// </summary>
        public static string DealWithEntitySQL(string LoadingSql, string KeyFieldName, SqlCondition sqlCondition, string MKeyFieldValue, int startRow, int endRow)
        {
            string sql = (LoadingSql == null ? "" : LoadingSql).Replace("{{@StartRow@}}", startRow.ToString()).Replace("{{@EndRow@}}", endRow.ToString());
            sql = SQLReplaceSearchFormParam(sql, sqlCondition == null ? null : sqlCondition.SqlParamList);
            return Ixmefen.DAL.GalroliaHelper.SQLReplaceAll(sql, sqlCondition == null ? -1 : sqlCondition.EntId, KeyFieldName, null, MKeyFieldValue);
        }

        /// <summary>
        /// 以查询参数替换SQL字符串中的 {{@字段名@}}（如 like '%{{@字段名@}}%'）：有值的参数接成 ' + @字段名 + '；没有值的留给 SQLReplaceAll 替换为空
        /// </summary>
        public static string SQLReplaceSearchFormParam(string strSQL, System.Collections.Generic.List<SqlParam> SqlParamList)
        {
            if (strSQL == null || SqlParamList == null)
                return strSQL;
            foreach (SqlParam p in SqlParamList)
            {
                if (p != null && !string.IsNullOrEmpty(p.FieldName) && p.Value != null && p.Value.Trim() != "" && strSQL.IndexOf("{{@" + p.FieldName + "@}}") >= 0)
                    strSQL = strSQL.Replace("{{@" + p.FieldName + "@}}", "' + @" + p.FieldName + " + '");
            }
            return strSQL;
        }

        /// <summary>
        /// 替换SQL语句中的系统变量
        /// </summary>
        public static string SQLReplaceAll(string SqlStr, int EntId, string KeyFieldName, string KeyFieldValue)
        {
            return Ixmefen.DAL.GalroliaHelper.SQLReplaceAll(SqlStr, EntId, KeyFieldName, KeyFieldValue, null);
        }
        #endregion

        #region 其它
        /// <summary>
        /// 复制消息对象
        /// </summary>
        public static Message CloneMessageObject(Message msgObj)
        {
            return (Message)Ixmefen.Common.GalroliaHelper.CloneObjectEx(msgObj);
        }

        /// <summary>
        /// 运行系统的验证码（系统Key）
        /// </summary>
        public static string GetVerifyKey_Run()
        {
            return Ixmefen_RuningSysParam.GetSystemKey();
        }

        /// <summary>
        /// 重置运行系统的验证码缓存
        /// </summary>
        public static void ResetVerifyKey_Run()
        {
            Ixmefen.Cache.Caches.ReSet_Ixmefen_RuningSysParam();
        }

        /// <summary>
        /// 系统在平台上的用户名（邮箱）
        /// </summary>
        public static string GetIxmefenEmail()
        {
            return Ixmefen.DAL.Ixmefen_User.GetMyIxmefenUserName();
        }

        /// <summary>
        /// 平台用户名是否仍为初始状态（未设置）
        /// </summary>
        public static bool GetDvString_IsInit(string dvString)
        {
            return dvString == null || dvString.Trim() == "";
        }

        /// <summary>
        /// 检测系统的状态（注册验证）
        /// </summary>
        public static ReturnMsg CheckSystemState(string verifyKey, string email)
        {
            string systemKey = GetVerifyKey_Run();
            if (string.IsNullOrEmpty(verifyKey) || verifyKey != systemKey || string.IsNullOrEmpty(email) || email != GetIxmefenEmail())
                return new ReturnMsg("系统验证未通过", -1, false);
            return new ReturnMsg("", 1, true);
        }
        #endregion
    }
}
