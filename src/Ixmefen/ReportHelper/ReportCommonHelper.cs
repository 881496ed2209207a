using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web;

using Ixmefen.Model;
using Ixmefen.DBUtility;

namespace Ixmefen.ReportHelper
{
    using SysList = System.Collections.Generic;
    /// <summary>
    /// 报表共用方法：权限脚本，实体数据的查询条件、分页查询
    /// </summary>
    public static class ReportCommonHelper
    {
        #region 权限脚本
        /// <summary>
        /// 各实体的操作权限，写成前端脚本对象 Power_{CtrlPrex}{EntId} = {CanInsert:..,CanUpdate:..,..}；
        /// 不检查权限时（CheckPower 为 false）全部为 true
        /// </summary>
        public static string GetPowerJs(int CurEntId, Ixmefen.Common.Generic.List<int> EntIdList, bool CheckPower, string CtrlPrex)
        {
            SysList.List<int> entIds = new SysList.List<int>();
            entIds.Add(CurEntId);
            if (EntIdList != null)
            {
                foreach (int id in EntIdList)
                    if (!entIds.Contains(id)) entIds.Add(id);
            }
            string userName = Ixmefen.BLL.UtilsBLL.GetUserName_FromSession();
            StringBuilder js = new StringBuilder();
            foreach (int entId in entIds)
            {
                bool isSetPower = true, isBoss = true, isDelete = true, isUpdate = true, isInsert = true, isChkMan = true, isOutputExcel = true;
                if (CheckPower)
                {
                    isSetPower = isBoss = isDelete = isUpdate = isInsert = isChkMan = isOutputExcel = false;
                    Ixmefen.Model.Ixmefen_Entity_Run ent = Ixmefen.DAL.Ixmefen_Entity_Run.GetIxmefen_Entity_RunModel(entId);
                    Ixmefen.BLL.GalroliaHelper.CheckOperatePower(ref ent, userName, ref isSetPower, ref isBoss, ref isDelete, ref isUpdate, ref isInsert, ref isChkMan, ref isOutputExcel);
                }
                js.Append("var Power_" + CtrlPrex + entId + " = {CanInsert:" + JsBool(isInsert) + ",CanUpdate:" + JsBool(isUpdate) + ",CanDelete:" + JsBool(isDelete)
                    + ",CanCheck:" + JsBool(isChkMan) + ",CanOutPut:" + JsBool(isOutputExcel) + ",CanDesign:" + JsBool(isSetPower) + "};\n");
            }
            return js.ToString();
        }

        private static string JsBool(bool value)
        {
            return value ? "true" : "false";
        }
        #endregion

        #region 查看权限
        /// <summary>
        /// 登录用户能否查看实体的列表：不检查权限、实体不要求权限、系统管理员，或所属角色有 CanViewList
        /// </summary>
        internal static bool CanViewList(Ixmefen.Model.Ixmefen_Entity_Run ent, bool CheckPower)
        {
            if (!CheckPower || !ent.CheckPower || Ixmefen.BLL.GalroliaHelper.IsSystemMnger())
                return true;
            foreach (Ixmefen.Model.Ixmefen_EntityPrivilege p in Ixmefen.BLL.Ixmefen_EntityPrivilege.GetMyPrivileges(ent.EntId, Ixmefen.BLL.UtilsBLL.GetUserId_FromSession()))
                if (p.CanViewList) return true;
            return false;
        }
        #endregion

        #region 实体数据
        /// <summary>
        /// 实体的主键字段名：实体数据表中 IsKey 的字段（Ixmefen_DBTableField_Run），没有时为空
        /// </summary>
        internal static string GetKeyField(Ixmefen.Model.Ixmefen_Entity_Run ent)
        {
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DBTableField_Run> fieldList = Ixmefen.BLL.Ixmefen_DBTableField_Run.GetModelList_byDBTableId(ent.DBTableId, Ixmefen.ConnectString.GetConnectionString_ByWebConfig());
            if (fieldList != null)
            {
                foreach (Ixmefen.Model.Ixmefen_DBTableField_Run field in fieldList)
                    if (field.IsKey) return field.FieldName == null ? "" : field.FieldName.Trim();
            }
            return "";
        }

        /// <summary>
        /// 取实体的数据（报表的行）。
        /// 报表定义有 LoadingSql 时按列表表单的做法执行它（替换系统变量、{{@StartRow@}}/{{@EndRow@}} 与查询参数）；
        /// 否则查询实体的数据表，条件为：主键值（MKeyFieldValue，半角逗号分隔）、左树节点值（实体左树的 BindFieldName 字段）、
        /// 筛选视图（ViewOptionIds）的条件、查询栏的参数（SqlParamList）。
        /// pageSize 小于1时不分页（全部行）。
        /// </summary>
        internal static DataTable GetReportRows(Ixmefen.Model.Ixmefen_Entity_Run ent, string LoadingSql, SqlCondition cdtn, string keyField, string fields, ref int pageSize, ref int currentPage, ref int recordCount, ref int pageCount)
        {
            string connectionString = Ixmefen.BLL.GalroliaHelper.GetDbConnectionString(ent.EntId);
            if (currentPage < 1) currentPage = 1;

            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(LoadingSql))
            {
                int startRow = pageSize < 1 ? 1 : (currentPage - 1) * pageSize + 1;
                int endRow = pageSize < 1 ? int.MaxValue : startRow + pageSize - 1;
                string sql = Ixmefen.BLL.GalroliaHelper.DealWithEntitySQL(LoadingSql, keyField, cdtn, cdtn.MKeyFieldValue, startRow, endRow);
                sql = Ixmefen.BLL.GalroliaHelper.SQLReplaceSearchFormParam(sql, cdtn.SqlParamList);
                DataSet dsSql = Ixmefen.BLL.GalroliaHelper.GetDataSet_NoSqlReplace(ent.EntId, sql, cdtn, connectionString);
                DataTable dtSql = dsSql.Tables.Count > 0 ? dsSql.Tables[0] : new DataTable();
                recordCount = dtSql.Rows.Count;
                pageCount = 1;
                return dtSql;
            }

            SysList.List<SqlParameter> parameters = new SysList.List<SqlParameter>();
            string where = GetWhere(ent, cdtn, keyField, parameters);
            string strWhere = where == "" ? "" : " where " + where;
            string orderBy = keyField == "" ? "" : " order by [" + keyField + "] asc";

            recordCount = DbHelperSQL.ExecuteScalar("select count(1) from [" + ent.DBTableName + "]" + strWhere, connectionString, parameters.ToArray());
            string strSql;
            if (pageSize < 1)
            {
                pageCount = 1;
                strSql = "select " + fields + " from [" + ent.DBTableName + "]" + strWhere + orderBy;
            }
            else
            {
                pageCount = (recordCount + pageSize - 1) / pageSize;
                if (currentPage > pageCount) currentPage = pageCount;
                if (currentPage < 1) currentPage = 1;
                if (currentPage == 1 || keyField == "")
                {
                    strSql = "select top (@PageSize) " + fields + " from [" + ent.DBTableName + "]" + strWhere + orderBy;
                }
                else
                {
                    strSql = "select top (@PageSize) " + fields + " from [" + ent.DBTableName + "] where " + (where == "" ? "" : "(" + where + ") and ")
                        + "[" + keyField + "] not in (select top (@Skip) [" + keyField + "] from [" + ent.DBTableName + "]" + strWhere + orderBy + ")" + orderBy;
                    SqlParameter skip = new SqlParameter("@Skip", SqlDbType.Int);
                    skip.Value = (currentPage - 1) * pageSize;
                    parameters.Add(skip);
                }
                SqlParameter size = new SqlParameter("@PageSize", SqlDbType.Int);
                size.Value = pageSize;
                parameters.Add(size);
            }
            DataSet ds = DbHelperSQL.Query(strSql, connectionString, parameters.ToArray());
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        /// <summary>
        /// 实体数据表的查询条件（不带 where），值都以参数传入
        /// </summary>
        private static string GetWhere(Ixmefen.Model.Ixmefen_Entity_Run ent, SqlCondition cdtn, string keyField, SysList.List<SqlParameter> parameters)
        {
            StringBuilder where = new StringBuilder();

            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(cdtn.MKeyFieldValue) && keyField != "")
            {
                string[] keys = cdtn.MKeyFieldValue.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                StringBuilder inList = new StringBuilder();
                for (int i = 0; i < keys.Length; i++)
                {
                    SqlParameter p = new SqlParameter("@MKey" + i, SqlDbType.VarChar, 100);
                    p.Value = keys[i].Trim();
                    parameters.Add(p);
                    inList.Append((i > 0 ? "," : "") + "@MKey" + i);
                }
                if (keys.Length > 0)
                    where.Append("[" + keyField + "] in (" + inList + ")");
            }

            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(cdtn.ConditionFromLeftTree))
            {
                Ixmefen.Model.Ixmefen_Tree_Run tree = Ixmefen.DAL.Ixmefen_Tree_Run.GetModel_byEntId(ent.EntId, Ixmefen.ConnectString.GetConnectionString_ByWebConfig());
                if (tree != null && !Ixmefen.Common.Utils.StrIsNullOrEmpty(tree.BindFieldName))
                {
                    SqlParameter p = new SqlParameter("@CondLT", SqlDbType.VarChar, 200);
                    p.Value = cdtn.ConditionFromLeftTree.Trim();
                    parameters.Add(p);
                    where.Append((where.Length > 0 ? " and " : "") + "[" + tree.BindFieldName.Trim() + "]=@CondLT");
                }
            }

            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(cdtn.ViewOptionIds))
            {
                StringBuilder view = new StringBuilder();
                foreach (string id in cdtn.ViewOptionIds.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int viewOptionId = Ixmefen.Common.TypeConverter.StrToInt(id.Trim(), 0);
                    if (viewOptionId < 1) continue;
                    Ixmefen.Model.Ixmefen_FilterViewCondition_Run c = Ixmefen.DAL.Ixmefen_FilterViewCondition_Run.GetModel(viewOptionId, Ixmefen.ConnectString.GetConnectionString_ByWebConfig());
                    if (c == null || c.EntId != ent.EntId || Ixmefen.Common.Utils.StrIsNullOrEmpty(c.SQLExpression)) continue;
                    if (view.Length > 0)
                        view.Append(c.ConditionRelation != null && c.ConditionRelation.Trim().ToLower() == "or" ? " or " : " and ");
                    view.Append("(" + c.SQLExpression + ")");
                }
                if (view.Length > 0)
                    where.Append((where.Length > 0 ? " and " : "") + "(" + view + ")");
            }

            if (cdtn.SqlParamList != null)
            {
                foreach (SqlParam param in cdtn.SqlParamList)
                {
                    if (param == null || Ixmefen.Common.Utils.StrIsNullOrEmpty(param.FieldName) || Ixmefen.Common.Utils.StrIsNullOrEmpty(param.Value))
                        continue;
                    string fieldName = param.FieldName.Trim().Replace("]", "");
                    string op = GetCompareOperator(param.CompareOperatorType);
                    // like 按文本比较（数字、日期字段也一样），值前后加 %
                    SqlParameter p = op == "like"
                        ? Ixmefen.DAL.GalroliaHelper.GetSqlParameter("P" + parameters.Count, "%" + param.Value.Trim() + "%", 2, 200)
                        : Ixmefen.DAL.GalroliaHelper.GetSqlParameter("P" + parameters.Count, param.Value, param.DataTypeId < 1 ? 2 : param.DataTypeId, param.Length < 1 ? 100 : param.Length);
                    parameters.Add(p);
                    if (where.Length > 0)
                        where.Append(param.LogicOperator != null && param.LogicOperator.Trim().ToLower() == "or" ? " or " : " and ");
                    where.Append("[" + fieldName + "] " + op + " " + p.ParameterName);
                }
            }
            return where.ToString();
        }

        private static string GetCompareOperator(string CompareOperatorType)
        {
            string op = CompareOperatorType == null ? "" : CompareOperatorType.Trim().ToLower();
            switch (op)
            {
                case "=":
                case "<>":
                case ">":
                case "<":
                case ">=":
                case "<=":
                case "like":
                    return op;
                default:
                    return "=";
            }
        }

        /// <summary>
        /// 查询的列：报表字段名（去重，主键在前）
        /// </summary>
        internal static string GetSelectFields(string keyField, SysList.IEnumerable<string> fieldNames)
        {
            SysList.List<string> names = new SysList.List<string>();
            if (keyField != "") names.Add(keyField);
            foreach (string name in fieldNames)
            {
                if (Ixmefen.Common.Utils.StrIsNullOrEmpty(name)) continue;
                string n = name.Trim().Replace("]", "");
                if (!names.Contains(n)) names.Add(n);
            }
            if (names.Count == 0) return "*";
            return "[" + string.Join("],[", names.ToArray()) + "]";
        }

        /// <summary>
        /// 行中字段的值（没有该列时为空）
        /// </summary>
        internal static string GetValue(DataRow dr, string fieldName)
        {
            if (dr == null || Ixmefen.Common.Utils.StrIsNullOrEmpty(fieldName)) return "";
            string n = fieldName.Trim();
            if (!dr.Table.Columns.Contains(n) || dr[n] == DBNull.Value) return "";
            return dr[n].ToString();
        }
        #endregion
    }
}
