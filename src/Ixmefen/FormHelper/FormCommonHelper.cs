using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.Script.Serialization;
using Ixmefen.DBUtility;
using Ixmefen.Model;

namespace Ixmefen.FormHelper
{
    /// <summary>
    /// 各类表单共用的取值: 实体主键、加载SQL、触发器SQL、控件绑定值
    /// </summary>
    public static class FormCommonHelper
    {
        #region 实体主键
        /// <summary>
        /// 表单实体及同一菜单下各实体的主键字段(取自实体数据表中标为主键的字段)
        /// </summary>
        public static Ixmefen.Common.Generic.Dictionary<int, EntityKeyField> GetKeyMsgs(int EntId, string OtherMsg)
        {
            Ixmefen.Common.Generic.Dictionary<int, EntityKeyField> keyMsgs = new Ixmefen.Common.Generic.Dictionary<int, EntityKeyField>();
            int menuId = Ixmefen.BLL.Ixmefen_Entity_Run.GetMenuId(EntId);
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Entity_Run> entityList = Ixmefen.BLL.Ixmefen_Entity_Run.GetEntityList_ByMenuId(menuId);
            if (entityList == null) return keyMsgs;
            foreach (Ixmefen.Model.Ixmefen_Entity_Run ent in entityList)
            {
                if (keyMsgs.ContainsKey(ent.EntId)) continue;
                Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DBTableField_Run> fieldList = Ixmefen.BLL.Ixmefen_DBTableField_Run.GetModelList_byDBTableId(ent.DBTableId, ConnectString.GetConnectionString_ByWebConfig());
                if (fieldList == null) continue;
                foreach (Ixmefen.Model.Ixmefen_DBTableField_Run field in fieldList)
                {
                    if (!field.IsKey) continue;
                    EntityKeyField keyField = new EntityKeyField();
                    keyField.KeyField = field.FieldName;
                    keyMsgs.Add(ent.EntId, keyField);
                    break;
                }
            }
            return keyMsgs;
        }
        #endregion

        #region 加载SQL与触发器
        /// <summary>
        /// 多实体表单的加载SQL(或触发器)中，实体 n 的一段写在 {{@Ent_n@}} 与 {{@/Ent_n@}} 之间；没有分段时整段即是。
        /// IsCount 为 true 时返回统计该SQL记录数的语句。
        /// </summary>
        public static string GetLoadingSql(int EntId, string LoadingSql, bool IsCount)
        {
            string sql = GetEntitySection(EntId, LoadingSql);
            if (!IsCount || string.IsNullOrEmpty(sql)) return sql;
            return "select count(1) from (" + sql + ") as T_Count";
        }

        /// <summary>
        /// 实体的触发器SQL; StrKey 记下已取过触发器的实体
        /// </summary>
        public static string GetSqlTrigger(int EntId, string TriggerSql, ref string StrKey)
        {
            string sql = GetEntitySection(EntId, TriggerSql);
            if (!string.IsNullOrEmpty(sql) && (StrKey == null || StrKey.IndexOf("," + EntId + ",") < 0))
            {
                StrKey = (StrKey == null ? "," : StrKey) + EntId + ",";
            }
            return sql;
        }

        private static string GetEntitySection(int EntId, string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            if (text.IndexOf("{{@Ent_") < 0) return text;
            string startMark = "{{@Ent_" + EntId + "@}}";
            string endMark = "{{@/Ent_" + EntId + "@}}";
            int start = text.IndexOf(startMark);
            if (start < 0) return "";
            start += startMark.Length;
            int end = text.IndexOf(endMark, start);
            if (end < 0) return "";
            return text.Substring(start, end - start).Trim();
        }
        #endregion

        #region 控件绑定值
        /// <summary>
        /// 按控件的绑定SQL取值: 替换系统变量与主键值后执行，表单中其它字段的值({{@字段名@}})作为参数传入；
        /// 返回的 ErrorMsg 为第一行第一列的值
        /// </summary>
        public static ReturnMsg GetCtrlBindValue(int EntId, string CtrlPrex, string FieldName, int FldId, int OpTypeId, int CtrlTypeId, string FieldAndValues,
            string strSQL, string SystemVariables, string KeyFieldName, string KeyFieldValue, string MKeyFieldValue, bool IsChild, int dbConnectId)
        {
            ReturnMsg msg = new ReturnMsg();
            if (string.IsNullOrEmpty(strSQL))
            {
                msg.ErrorMsg = "";
                return msg;
            }
            string sql = Ixmefen.DAL.GalroliaHelper.SQLReplaceAll(strSQL, EntId, KeyFieldName, KeyFieldValue, MKeyFieldValue);
            System.Collections.Generic.List<SqlParameter> parameters = new System.Collections.Generic.List<SqlParameter>();
            if (!string.IsNullOrEmpty(FieldAndValues))
            {
                System.Collections.Generic.Dictionary<string, object> values = new JavaScriptSerializer().Deserialize<System.Collections.Generic.Dictionary<string, object>>(FieldAndValues);
                foreach (System.Collections.Generic.KeyValuePair<string, object> item in values)
                {
                    string mark = "{{@" + item.Key + "@}}";
                    if (sql.IndexOf(mark) < 0) continue;
                    sql = sql.Replace(mark, "@" + item.Key);
                    parameters.Add(new SqlParameter("@" + item.Key, item.Value == null ? (object)DBNull.Value : item.Value.ToString()));
                }
            }
            try
            {
                DataSet ds = DbHelperSQL.Query(sql, ConnectString.GetConnectionString(dbConnectId), parameters.ToArray());
                msg.ErrorMsg = (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) ? ds.Tables[0].Rows[0][0].ToString() : "";
                msg.IsOK = true;
            }
            catch (Exception ex)
            {
                msg.ErrorMsg = ex.Message;
            }
            return msg;
        }
        #endregion
    }
}
