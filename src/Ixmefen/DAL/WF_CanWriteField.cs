/*
 * Reads and writes the WF_CanWriteField table in SQL Server. Each row ties a flow and a node to a
 * field name and a control name, along with entity and flow details. Most static methods take a
 * connection string, and HasConnString decides whether to pass it to DbHelperSQL or to call the
 * overload without one. The instance methods forward to those statics with the ConnectionString
 * field. The Cache region loads the whole table once through Caches and answers lookups in memory
 * with DataTable.Select. Update_CanWriteField reads the flow through WF_FlowType, compares the
 * submitted field list with the node's saved rows, and commits the inserts and deletes as one
 * ExecuteSqlTran batch.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.Model;
using Ixmefen.DBUtility;
using Ixmefen.Cache;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:WF_CanWriteField
    /// 流程字段权限(可写)
	/// </summary>
	public class WF_CanWriteField
	{
        /// <summary>
        /// Sorts by FlowId, then NodeId. It starts with spaces so it can be appended straight after
        /// a where clause or a table name. Query repeats the same ordering inside its paging
        /// subquery, so the two must stay in step.
        /// </summary>
        public const string OrderByStr = "  order by  FlowId asc ,NodeId asc ";
        /// <summary>
        /// Primary key column name, used by GetMaxId, ConvertToObj and Query_page.
        /// </summary>
        public const string KeyField = "Id";
        public const string TableName = "WF_CanWriteField";

        /// <summary>
        /// The leading and trailing spaces matter because callers glue this directly onto "select"
        /// or "select top N" and " FROM". For n = 5, GetList builds "select top 5  [Id],..." with
        /// no extra separator needed.
        /// </summary>
        private const string SelectFields = "  [Id],[FlowId],[NodeId],[EntId],[EntName],[FldId],[FieldName],[CtrlByName],[FlowName],[TypeId]   ";
        /// <summary>
        /// The single cache slot that holds the full table loaded by GetAll_WF_CanWriteField.
        /// </summary>
        private const string CacheKey = "/WF_CanWriteField";

        /// <summary>
        /// Used only by the instance wrappers. Where a static overload checks HasConnString, an
        /// empty value here makes it use the DbHelperSQL overload without a connection string.
        /// </summary>
        public string ConnectionString = "";

		/// <summary>
		/// Leaves the connection string empty, so instance calls take the no-connection-string
		/// branches of the statics that test it.
		/// </summary>
		public WF_CanWriteField()
        {
            ConnectionString = "";
        }

        public WF_CanWriteField(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// Null and "" both count as absent. A string of spaces counts as present and is passed on
        /// as is.
        /// </summary>
        private static bool HasConnString(string myConnectionString)
        {
            return myConnectionString != null && myConnectionString != "";
        }

		#region  Method
        /// <summary>
        /// DbHelperSQL works out the maximum from the key column and table name passed here.
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            if (HasConnString(myConnectionString))
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// Counts by fetching every matching row with all ten columns and reading the client-side
        /// row count, not with a SQL count. strWhere is a bare predicate without the "where"
        /// keyword, and it is filtered by RemoveUnSafeOfSql before use.
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[NodeId],[EntId],[EntName],[FldId],[FieldName],[CtrlByName],[FlowName],[TypeId]  from [WF_CanWriteField]");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Only a non-blank condition adds " where ", so an empty strWhere counts the whole
            // table.
            if (strWhere.Trim() != "")
                strSql.Append(" where " + strWhere);

            DataSet ds;
            if (HasConnString(myConnectionString))
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // The result is the number of rows loaded into the first table of the DataSet.
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// The Id is bound as a parameter, never concatenated, and DbHelperSQL.Exists turns the
        /// count(1) result into a bool.
        /// </summary>
        public static bool Exists(int id, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [WF_CanWriteField]");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
                new SqlParameter("@Id", SqlDbType.Int, 4)};
            parameters[0].Value = id;

            if (HasConnString(myConnectionString))
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// The column name and the value go through separate filters, one for names and one for
        /// values. isInt is handed unchanged to DbHelperSQL together with the table name.
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (HasConnString(myConnectionString))
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// Unlike the other overloads, this one has no connection-string parameter. It always uses
        /// ConnectString.GetConnectionString_ByWebConfig.
        /// </summary>
        public static bool Exists(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        /// <summary>
        /// Maps one row to a model, and a null row gives null. Every column is read through
        /// ToString().Trim(), so a DBNull turns into "" before TypeConverter.StrToInt sees it. The
        /// row must contain all ten named columns, since the DataRow indexer throws on a column
        /// name it does not have.
        /// </summary>
        public static Model.WF_CanWriteField ConvertToObj(DataRow dr)
        {
            if (dr == null)
                return null;

            Model.WF_CanWriteField model = new Model.WF_CanWriteField();
            model.Id = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
            model.FlowId = TypeConverter.StrToInt(dr["FlowId"].ToString().Trim());
            model.NodeId = TypeConverter.StrToInt(dr["NodeId"].ToString().Trim());
            model.EntId = TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
            model.EntName = dr["EntName"].ToString().Trim();
            model.FldId = TypeConverter.StrToInt(dr["FldId"].ToString().Trim());
            model.FieldName = dr["FieldName"].ToString().Trim();
            model.CtrlByName = dr["CtrlByName"].ToString().Trim();
            model.FlowName = dr["FlowName"].ToString().Trim();
            model.TypeId = TypeConverter.StrToInt(dr["TypeId"].ToString().Trim());
            return model;
        }

        /// <summary>
        /// Builds one model per row, in array order. drs must not be null because its Length is
        /// read, and an empty array gives an empty list.
        /// </summary>
        public static List<Model.WF_CanWriteField> ConvertObjToEntityList(ref DataRow[] drs)
        {
            List<Model.WF_CanWriteField> list = new List<Model.WF_CanWriteField>();
            for (int i = 0; i < drs.Length; i++)
            {
                list.Add(ConvertToObj(drs[i]));
            }
            return list;
        }

        public static SqlParameter[] GetSqlParameter(Model.WF_CanWriteField model)
        {
            // The array positions are fixed. Index 0 is @Id and indexes 1 to 9 follow the column
            // order, and the assignments below rely on those positions. @TypeId is sent as
            // TinyInt.
            SqlParameter[] parameters = {
                new SqlParameter("@Id", SqlDbType.Int, 4),
                new SqlParameter("@FlowId", SqlDbType.Int, 4),
                new SqlParameter("@NodeId", SqlDbType.Int, 4),
                new SqlParameter("@EntId", SqlDbType.Int, 4),
                new SqlParameter("@EntName", SqlDbType.VarChar, 100),
                new SqlParameter("@FldId", SqlDbType.Int, 4),
                new SqlParameter("@FieldName", SqlDbType.VarChar, 100),
                new SqlParameter("@CtrlByName", SqlDbType.VarChar, 100),
                new SqlParameter("@FlowName", SqlDbType.VarChar, 100),
                new SqlParameter("@TypeId", SqlDbType.TinyInt, 1)};

            parameters[0].Value = model.Id;
            // A model with Id below 1 is treated as new, and @Id becomes InputOutput so the
            // command can write a value back into it. Ids of 1 or more stay plain input, as the
            // default update's where clause needs.
            if (model.Id < 1)
                parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.FlowId;
            parameters[2].Value = model.NodeId;
            parameters[3].Value = model.EntId;
            parameters[4].Value = model.EntName;
            parameters[5].Value = model.FldId;
            parameters[6].Value = model.FieldName;
            parameters[7].Value = model.CtrlByName;
            parameters[8].Value = model.FlowName;
            parameters[9].Value = model.TypeId;
            return parameters;
        }

        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into WF_CanWriteField ( \n [FlowId],[NodeId],[EntId],[EntName],[FldId],[FieldName],[CtrlByName],[FlowName],[TypeId] \n) values (\n @FlowId,@NodeId,@EntId,@EntName,@FldId,@FieldName,@CtrlByName,@FlowName,@TypeId \n) \n ;select @@IdENTITY ";
            return new StringBuilder(strSQL);
        }

        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update WF_CanWriteField set [FlowId]=@FlowId,[NodeId]=@NodeId,[EntId]=@EntId,[EntName]=@EntName,[FldId]=@FldId,\n[FieldName]=@FieldName,[CtrlByName]=@CtrlByName,[FlowName]=@FlowName,[TypeId]=@TypeId\n where [Id]=@Id";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// Wraps a single insert command in a list so it can be merged into a larger command batch.
        /// The update and delete variants below do the same.
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Model.WF_CanWriteField modelObj, string strInsertSQL)
        {
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
            cmdList.Add(GetCommandInfo_Insert(modelObj, strInsertSQL));
            return cmdList;
        }

        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Model.WF_CanWriteField modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
            cmdList.Add(GetCommandInfo_Update(modelObj, strUpdateSQL));
            return cmdList;
        }

        /// <summary>
        /// AddParameters must run before SetParameters, because SetParameters writes by index into
        /// the ten slots that AddParameters has just created.
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Model.WF_CanWriteField model)
        {
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Model.WF_CanWriteField model)
        {
            if (cmd == null)
                cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FlowId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@NodeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@EntName", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@FldId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FieldName", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@CtrlByName", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@FlowName", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@TypeId", SqlDbType.TinyInt, 1));
            return true;
        }

        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Model.WF_CanWriteField model)
        {
            cmd.Parameters[0].Value = model.Id;
            cmd.Parameters[1].Value = model.FlowId;
            cmd.Parameters[2].Value = model.NodeId;
            cmd.Parameters[3].Value = model.EntId;
            cmd.Parameters[4].Value = model.EntName;
            cmd.Parameters[5].Value = model.FldId;
            cmd.Parameters[6].Value = model.FieldName;
            cmd.Parameters[7].Value = model.CtrlByName;
            cmd.Parameters[8].Value = model.FlowName;
            cmd.Parameters[9].Value = model.TypeId;
            return true;
        }

        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int id)
        {
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
            cmdList.Add(GetCommandInfo_Delete(id));
            return cmdList;
        }

        /// <summary>
        /// Builds the insert command from the same SQL and parameter builders that Add uses. It
        /// passes no EffentNextType, whereas the update and delete builders pass CheckEffectRows.
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Model.WF_CanWriteField modelObj, string strInsertSQL)
        {
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        public static CommandInfo GetCommandInfo_Update(Model.WF_CanWriteField modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.CheckEffectRows);
        }

        /// <summary>
        /// Parameterized delete of one row by Id, marked CheckEffectRows for use in a batched
        /// command list.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int id)
        {
            string strSql = "delete  From [WF_CanWriteField]  where [Id]=@Id ";
            SqlParameter[] parameters = {
                new SqlParameter("@Id", SqlDbType.Int, 4)};
            parameters[0].Value = id;
            return new CommandInfo(strSql, parameters, EffentNextType.CheckEffectRows);
        }

        /// <summary>
        /// Executes the insert as a scalar query. A null result is reported as -1, and anything
        /// else goes through Convert.ToInt32, which with the default SQL is the new identity value.
        /// </summary>
        public static int Add(Model.WF_CanWriteField model, string strAddSQL, string myConnectionString)
        {
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj;
            if (HasConnString(myConnectionString))
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            if (obj == null)
                return -1;
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// Passing null for the SQL selects the default insert statement.
        /// </summary>
        public static int Add(Model.WF_CanWriteField model, string myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// Returns whatever bool DbHelperSQL.ExecuteNonQuery reports for the update. The model's Id
        /// picks the row.
        /// </summary>
        public static bool Update(Model.WF_CanWriteField model, string strUpdateSQL, string myConnectionString)
        {
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (HasConnString(myConnectionString))
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        public static bool Update(Model.WF_CanWriteField model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// Removes the single row whose Id matches. The Id is bound as a parameter.
        /// </summary>
        public static bool Delete(int id, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_CanWriteField] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
                new SqlParameter("@Id", SqlDbType.Int, 4)};
            parameters[0].Value = id;

            if (HasConnString(myConnectionString))
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Takes comma-separated Ids. Pieces are trimmed and blank ones skipped, so "3, 7,,9"
        /// deletes 3, 7 and 9 with three separate statements that reuse one parameter. The
        /// statements are not wrapped in a transaction. A non-numeric piece makes int.Parse throw
        /// after the earlier Ids are already deleted. The per-Id results are not inspected, and
        /// true comes back once the loop ends.
        /// </summary>
        public static bool DeleteS(string strIds, string myConnectionString)
        {
            // Null or empty input returns false without contacting the database.
            if (Utils.StrIsNullOrEmpty(strIds))
                return false;

            string[] ids = strIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_CanWriteField] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
                new SqlParameter("@Id", SqlDbType.Int, 4)};

            foreach (string id in ids)
            {
                if (id.Trim() == "")
                    continue;

                parameters[0].Value = int.Parse(id.Trim());
                if (HasConnString(myConnectionString))
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            return true;
        }

        /// <summary>
        /// No where clause, so every row in the table is removed.
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_CanWriteField] ");
            if (HasConnString(myConnectionString))
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// Unlike most overloads here, the connection string goes straight to DbHelperSQL.Query
        /// without the HasConnString test. The method returns null when no row has the Id.
        /// </summary>
        public static Model.WF_CanWriteField GetModel(int id, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [Id],[FlowId],[NodeId],[EntId],[EntName],[FldId],[FieldName],[CtrlByName],[FlowName],[TypeId]   from [WF_CanWriteField] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
                new SqlParameter("@Id", SqlDbType.Int, 4)};
            parameters[0].Value = id;

            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return ConvertToObj(ds.Tables[0].Rows[0]);
            return null;
        }

        /// <summary>
        /// Applies the filtered condition, then always appends OrderByStr, because the Trim test on
        /// that constant is always true.
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + SelectFields);
            strSql.Append(" FROM [WF_CanWriteField] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
                strSql.Append(" where " + strWhere);
            if (OrderByStr.Trim() != "")
                strSql.Append(OrderByStr);

            if (HasConnString(myConnectionString))
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Same query shape, but strWhere may refer to @ parameters whose values come in cmdParms.
        /// The byNodeId and byFlowId helpers build their filters this way, so their results also
        /// come back ordered by FlowId, NodeId.
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + SelectFields);
            strSql.Append(" FROM [WF_CanWriteField] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
                strSql.Append(" where " + strWhere);
            if (OrderByStr.Trim() != "")
                strSql.Append(OrderByStr);

            if (HasConnString(myConnectionString))
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

        /// <summary>
        /// The column list, the condition and the sort are all supplied by the caller and each is
        /// filtered. strOrderBy is just the sort list, because " Order by " is added here, and a
        /// blank sort leaves the result unordered.
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [WF_CanWriteField] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
                strSql.Append(" where " + strWhere);
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
                strSql.Append(" Order by " + strOrderBy);

            if (HasConnString(myConnectionString))
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Takes the first n matching rows. With no ORDER BY, SQL Server decides which n rows those
        /// are. For n = 5, the query starts "select top 5  [Id],...".
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + SelectFields);
            strSql.Append(" FROM [WF_CanWriteField] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
                strSql.Append(" where " + strWhere);

            if (HasConnString(myConnectionString))
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Returns null, not an empty list, when nothing matches. Otherwise it converts all rows of
        /// the first table.
        /// </summary>
        public static List<Model.WF_CanWriteField> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;

            DataRow[] rows = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref rows);
        }

        /// <summary>
        /// Offset paging. start is the number of rows to skip, with negatives clamped to 0, and
        /// limit is the page size. For start = 20 and limit = 10, it selects the top 10 rows whose
        /// Id is not among the first 20 Ids, in FlowId, NodeId order, of the filtered set. The
        /// outer query also repeats the filter, so the page stays inside the filtered set.
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top ");
            strSql.Append(limit.ToString());
            strSql.Append(SelectFields);
            strSql.Append(" FROM [WF_CanWriteField] ");
            // The first page needs no exclusion subquery. It is just the filter plus the top-limit
            // cap.
            if (start == 0)
            {
                if (!Utils.StrIsNullOrEmpty(strWhere))
                    strSql.Append(" where " + strWhere);
            }
            else
            {
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select [Id] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                    strSql.Append(" (select * from [WF_CanWriteField] where " + strWhere + ") as filter_table ");
                else
                    strSql.Append(" [WF_CanWriteField] ");
                // The inner ordering must match OrderByStr, which is appended to the outer query
                // below, so that the excluded rows are exactly the ones before the requested page.
                strSql.Append("  order by  FlowId asc ,NodeId asc ) as T ");
                strSql.Append(" ) ");
                // Without repeating the filter here, the NOT IN test alone would let rows outside
                // the filter onto the page.
                if (!Utils.StrIsNullOrEmpty(strWhere))
                    strSql.Append(" and (" + strWhere + ")");
            }
            strSql.Append(OrderByStr);

            if (HasConnString(myConnectionString))
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Same offset paging as Query, but strSort is appended raw both inside the exclusion
        /// subquery and at the end. It must therefore carry its own keyword, for example "order by
        /// [Id] desc". A blank strSort leaves both parts unordered.
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top ");
            strSql.Append(limit.ToString());
            strSql.Append(SelectFields);
            strSql.Append(" FROM [WF_CanWriteField] ");
            // For start = 0, a non-blank filter becomes the where clause and no exclusion subquery
            // is built.
            if (start == 0)
            {
                if (strWhere.Trim() != "")
                    strSql.Append(" where " + strWhere);
            }
            else
            {
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                    strSql.Append("  [WF_CanWriteField] where " + strWhere);
                else
                    strSql.Append(" [WF_CanWriteField] ");
                // The subquery takes its top start Ids from the table with the where clause
                // applied directly, sorted by the same strSort as the outer query.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                    strSql.Append(" and (" + strWhere + ")");
            }
            strSql.Append(" " + strSort);

            if (HasConnString(myConnectionString))
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Pages newest Id first. For start = 10 and limit = 10, it skips the ten highest matching
        /// Ids and returns the next ten, still in descending Id order. Both branches add "order by
        /// [Id] desc" themselves, so OrderByStr is not used.
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top ");
            strSql.Append(limit.ToString());
            strSql.Append(SelectFields);
            strSql.Append(" FROM [WF_CanWriteField] ");
            if (start == 0)
            {
                if (strWhere.Trim() != "")
                    strSql.Append(" where " + strWhere);
                strSql.Append("  order by  [Id] desc");
            }
            else
            {
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                    strSql.Append("  [WF_CanWriteField] where " + strWhere);
                else
                    strSql.Append(" [WF_CanWriteField] ");
                // The excluded Ids are the top start by descending Id among the filtered rows,
                // which matches the outer sort.
                strSql.Append(" order by  [Id] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                    strSql.Append(" and (" + strWhere + ")");
                strSql.Append(" order by [Id] desc");
            }

            if (HasConnString(myConnectionString))
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Filters the condition and the ordering, then hands the paging to DbHelperSQL.Query_page
        /// with the key column, the explicit column list and the table name. The four counters are
        /// ref parameters, so the helper can write page and record counts back to the caller. The
        /// connection string is passed through without the HasConnString test.
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [Id],[FlowId],[NodeId],[EntId],[EntName],[FldId],[FieldName],[CtrlByName],[FlowName],[TypeId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        /// <summary>
        /// The Id is bound as a parameter. DbHelperSQL.Query_FirstRow decides what comes back when
        /// no row matches.
        /// </summary>
        public static DataRow GetDataRow(int id, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + SelectFields);
            strSql.Append(" FROM [WF_CanWriteField] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
                new SqlParameter("@Id", SqlDbType.Int, 4)};
            parameters[0].Value = id;

            if (HasConnString(myConnectionString))
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Same Id query as GetDataRow, but it returns the whole DataSet.
        /// </summary>
        public static DataSet GetDataSet(int id, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + SelectFields);
            strSql.Append(" FROM [WF_CanWriteField] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters = {
                new SqlParameter("@Id", SqlDbType.Int, 4)};
            parameters[0].Value = id;

            if (HasConnString(myConnectionString))
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Returns an open SqlDataReader. The caller owns it and must Close or Dispose it, as
        /// Update_CanWriteField does with the reader it gets from WF_FlowType.
        /// </summary>
        public static SqlDataReader GetReader(int id, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + SelectFields);
            strSql.Append(" FROM [WF_CanWriteField] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters = {
                new SqlParameter("@Id", SqlDbType.Int, 4)};
            parameters[0].Value = id;

            if (HasConnString(myConnectionString))
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Builds the query from a filtered predicate. A blank predicate reads the whole table. The
        /// reader must be closed by the caller.
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + SelectFields);
            strSql.Append(" FROM [WF_CanWriteField] ");
            if (strWhere.Trim() != "")
                strSql.Append(" where " + strWhere);

            if (HasConnString(myConnectionString))
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            return DbHelperSQL.ExecuteReader(strSql.ToString());
        }

        /// <summary>
        /// Reads every row for the node across all flows. The caller closes the reader.
        /// </summary>
        public static SqlDataReader GetReader_byNodeId(int nodeId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + SelectFields);
            strSql.Append(" FROM [WF_CanWriteField] ");
            strSql.Append(" where [NodeId]=@NodeId");
            SqlParameter[] parameters = {
                new SqlParameter("@NodeId", SqlDbType.Int)};
            parameters[0].Value = nodeId;

            if (HasConnString(myConnectionString))
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Gives null when the query returns no table, and an empty array when the table has no
        /// rows.
        /// </summary>
        public static DataRow[] GetDataRowS_byNodeId(int nodeId, string myConnectionString)
        {
            DataSet ds = GetDataSet_byNodeId(nodeId, myConnectionString);
            DataRow[] rows = null;
            if (ds != null && ds.Tables.Count > 0)
                rows = ds.Tables[0].Select();
            return rows;
        }

        /// <summary>
        /// Goes through the parameterized GetList, so the rows come back ordered by FlowId, NodeId.
        /// </summary>
        public static DataSet GetDataSet_byNodeId(int nodeId, string myConnectionString)
        {
            SqlParameter[] parameters = {
                new SqlParameter("@NodeId", SqlDbType.Int)};
            parameters[0].Value = nodeId;
            return GetList("[NodeId]=@NodeId", myConnectionString, parameters);
        }

        /// <summary>
        /// Converts each row of the node to a model. A result table with no rows gives an empty
        /// list.
        /// </summary>
        public static List<Model.WF_CanWriteField> GetModelList_byNodeId(int nodeId, string myConnectionString)
        {
            DataRow[] rows = GetDataRowS_byNodeId(nodeId, myConnectionString);
            return ConvertObjToEntityList(ref rows);
        }

        /// <summary>
        /// Removes the node's rows under every FlowId. The overload below also restricts by flow.
        /// </summary>
        public static bool DeleteAll_byNodeId(int nodeId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_CanWriteField] ");
            strSql.Append(" where [NodeId]=@NodeId ");
            SqlParameter[] parameters = {
                new SqlParameter("@NodeId", SqlDbType.Int)};
            parameters[0].Value = nodeId;

            if (HasConnString(myConnectionString))
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Builds the same node-wide delete as a CommandInfo so it can join a transaction batch.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byNodeId(int nodeId)
        {
            string strSql = "delete  From [WF_CanWriteField]  where [NodeId]=@NodeId ";
            SqlParameter[] parameters = {
                new SqlParameter("@NodeId", SqlDbType.Int)};
            parameters[0].Value = nodeId;
            return new CommandInfo(strSql, parameters, EffentNextType.CheckEffectRows);
        }

        /// <summary>
        /// Reads rows for one node within one flow. The caller closes the reader.
        /// </summary>
        public static SqlDataReader GetReader_byNodeId(int nodeId, int flowId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + SelectFields);
            strSql.Append(" FROM [WF_CanWriteField] ");
            strSql.Append(" where [NodeId]=@NodeId and [FlowId]=@FlowId");
            SqlParameter[] parameters = {
                new SqlParameter("@NodeId", SqlDbType.Int),
                new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = nodeId;
            parameters[1].Value = flowId;

            if (HasConnString(myConnectionString))
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Null when no table comes back, otherwise all matching rows for the node and flow pair.
        /// </summary>
        public static DataRow[] GetDataRowS_byNodeId(int nodeId, int flowId, string myConnectionString)
        {
            DataSet ds = GetDataSet_byNodeId(nodeId, flowId, myConnectionString);
            DataRow[] rows = null;
            if (ds != null && ds.Tables.Count > 0)
                rows = ds.Tables[0].Select();
            return rows;
        }

        /// <summary>
        /// Both filters are bound as parameters through the parameterized GetList, with the usual
        /// FlowId, NodeId ordering.
        /// </summary>
        public static DataSet GetDataSet_byNodeId(int nodeId, int flowId, string myConnectionString)
        {
            SqlParameter[] parameters = {
                new SqlParameter("@NodeId", SqlDbType.Int),
                new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = nodeId;
            parameters[1].Value = flowId;
            return GetList("[NodeId]=@NodeId and [FlowId]=@FlowId", myConnectionString, parameters);
        }

        public static List<Model.WF_CanWriteField> GetModelList_byNodeId(int nodeId, int flowId, string myConnectionString)
        {
            DataRow[] rows = GetDataRowS_byNodeId(nodeId, flowId, myConnectionString);
            return ConvertObjToEntityList(ref rows);
        }

        /// <summary>
        /// Deletes only the rows where both NodeId and FlowId match.
        /// </summary>
        public static bool DeleteAll_byNodeId(int nodeId, int flowId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_CanWriteField] ");
            strSql.Append(" where [NodeId]=@NodeId and [FlowId]=@FlowId ");
            SqlParameter[] parameters = {
                new SqlParameter("@NodeId", SqlDbType.Int),
                new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = nodeId;
            parameters[1].Value = flowId;

            if (HasConnString(myConnectionString))
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Node and flow delete packaged as a CommandInfo for a batch.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byNodeId(int nodeId, int flowId)
        {
            string strSql = "delete  From [WF_CanWriteField]  where [NodeId]=@NodeId and [FlowId]=@FlowId ";
            SqlParameter[] parameters = {
                new SqlParameter("@NodeId", SqlDbType.Int),
                new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = nodeId;
            parameters[1].Value = flowId;
            return new CommandInfo(strSql, parameters, EffentNextType.CheckEffectRows);
        }

        /// <summary>
        /// Reads all rows of one flow. The caller must close the reader.
        /// </summary>
        public static SqlDataReader GetReader_byFlowId(int flowId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + SelectFields);
            strSql.Append(" FROM [WF_CanWriteField] ");
            strSql.Append(" where [FlowId]=@FlowId");
            SqlParameter[] parameters = {
                new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = flowId;

            if (HasConnString(myConnectionString))
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Null when no table comes back, otherwise every row of the flow.
        /// </summary>
        public static DataRow[] GetDataRowS_byFlowId(int flowId, string myConnectionString)
        {
            DataSet ds = GetDataSet_byFlowId(flowId, myConnectionString);
            DataRow[] rows = null;
            if (ds != null && ds.Tables.Count > 0)
                rows = ds.Tables[0].Select();
            return rows;
        }

        /// <summary>
        /// Binds FlowId as a parameter and reuses the parameterized GetList.
        /// </summary>
        public static DataSet GetDataSet_byFlowId(int flowId, string myConnectionString)
        {
            SqlParameter[] parameters = {
                new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = flowId;
            return GetList("[FlowId]=@FlowId", myConnectionString, parameters);
        }

        public static List<Model.WF_CanWriteField> GetModelList_byFlowId(int flowId, string myConnectionString)
        {
            DataRow[] rows = GetDataRowS_byFlowId(flowId, myConnectionString);
            return ConvertObjToEntityList(ref rows);
        }

        /// <summary>
        /// Removes every row belonging to the flow, across all its nodes.
        /// </summary>
        public static bool DeleteAll_byFlowId(int flowId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_CanWriteField] ");
            strSql.Append(" where [FlowId]=@FlowId ");
            SqlParameter[] parameters = {
                new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = flowId;

            if (HasConnString(myConnectionString))
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Flow-wide delete as a CommandInfo for batched execution.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byFlowId(int flowId)
        {
            string strSql = "delete  From [WF_CanWriteField]  where [FlowId]=@FlowId ";
            SqlParameter[] parameters = {
                new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = flowId;
            return new CommandInfo(strSql, parameters, EffentNextType.CheckEffectRows);
        }

        /// <summary>
        /// The instance methods from here to the end of the region forward to the statics using the
        /// ConnectionString field.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(ConnectionString);
        }

        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }

        public int Add(Model.WF_CanWriteField model)
        {
            return Add(model, ConnectionString);
        }

        public bool Update(Model.WF_CanWriteField model)
        {
            return Update(model, ConnectionString);
        }

        public bool Delete(int id)
        {
            return Delete(id, ConnectionString);
        }

        public bool DeleteS(string strIds)
        {
            return DeleteS(strIds, ConnectionString);
        }

        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }

        /// <summary>
        /// The static GetModel does not test for an empty string, so an empty ConnectionString is
        /// passed on as is.
        /// </summary>
        public Model.WF_CanWriteField GetModel(int id)
        {
            return GetModel(id, ConnectionString);
        }

        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }

        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }

        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }

        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, ConnectionString);
        }

        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        public DataRow GetDataRow(int id)
        {
            return GetDataRow(id, ConnectionString);
        }

        public DataSet GetDataSet(int id)
        {
            return GetDataSet(id, ConnectionString);
        }

        public SqlDataReader GetReader(int id)
        {
            return GetReader(id, ConnectionString);
        }

        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        public SqlDataReader GetReader_byNodeId(int nodeId)
        {
            return GetReader_byNodeId(nodeId, ConnectionString);
        }

        public DataRow[] GetDataRowS_byNodeId(int nodeId)
        {
            return GetDataRowS_byNodeId(nodeId, ConnectionString);
        }

        public DataSet GetDataSet_byNodeId(int nodeId)
        {
            return GetDataSet_byNodeId(nodeId, ConnectionString);
        }

        public List<Model.WF_CanWriteField> GetModelList_byNodeId(int nodeId)
        {
            return GetModelList_byNodeId(nodeId, ConnectionString);
        }

        public bool DeleteAll_byNodeId(int nodeId)
        {
            return DeleteAll_byNodeId(nodeId, ConnectionString);
        }

        public SqlDataReader GetReader_byNodeId(int nodeId, int flowId)
        {
            return GetReader_byNodeId(nodeId, flowId, ConnectionString);
        }

        public DataRow[] GetDataRowS_byNodeId(int nodeId, int flowId)
        {
            return GetDataRowS_byNodeId(nodeId, flowId, ConnectionString);
        }

        public DataSet GetDataSet_byNodeId(int nodeId, int flowId)
        {
            return GetDataSet_byNodeId(nodeId, flowId, ConnectionString);
        }

        public List<Model.WF_CanWriteField> GetModelList_byNodeId(int nodeId, int flowId)
        {
            return GetModelList_byNodeId(nodeId, flowId, ConnectionString);
        }

        public bool DeleteAll_byNodeId(int nodeId, int flowId)
        {
            return DeleteAll_byNodeId(nodeId, flowId, ConnectionString);
        }

        public SqlDataReader GetReader_byFlowId(int flowId)
        {
            return GetReader_byFlowId(flowId, ConnectionString);
        }

        public DataRow[] GetDataRowS_byFlowId(int flowId)
        {
            return GetDataRowS_byFlowId(flowId, ConnectionString);
        }

        public DataSet GetDataSet_byFlowId(int flowId)
        {
            return GetDataSet_byFlowId(flowId, ConnectionString);
        }

        public List<Model.WF_CanWriteField> GetModelList_byFlowId(int flowId)
        {
            return GetModelList_byFlowId(flowId, ConnectionString);
        }

        public bool DeleteAll_byFlowId(int flowId)
        {
            return DeleteAll_byFlowId(flowId, ConnectionString);
        }
        #endregion

        #region  Cache
        /// <summary>
        /// Looks the Id up in the cached table. ConvertToObj turns a missing row into null.
        /// </summary>
        public static Model.WF_CanWriteField GetWF_CanWriteFieldModel(int id)
        {
            return ConvertToObj(Get_WF_CanWriteField_byKeyField(id));
        }

        /// <summary>
        /// Cache-aside loader. On a miss, it reads the whole table in FlowId, NodeId order through
        /// the DbHelperSQL.Query overload that takes no connection string, stores the first table
        /// under CacheKey with 43200 passed to Caches, and returns it. None of this class's write
        /// methods touch CacheKey, so cached reads can differ from the database until the entry is
        /// reloaded.
        /// </summary>
        public static DataTable GetAll_WF_CanWriteField()
        {
            DataTable dt = Caches.GetCache(CacheKey);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[FlowId],[NodeId],[EntId],[EntName],[FldId],[FieldName],[CtrlByName],[FlowName],[TypeId]   FROM [WF_CanWriteField]   order by  FlowId asc ,NodeId asc ");
                // On this path the caller gets the same table object that was just stored, so
                // modifying it would change the cached data.
                Caches.AddIntoCache(CacheKey, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// Filters in memory with DataTable expression syntax. For id 5 the filter is "Id='5' ",
        /// and the quoted value is converted to the column's type for the comparison. Only the
        /// first match is returned, or null when none match.
        /// </summary>
        public static DataRow Get_WF_CanWriteField_byKeyField(int id)
        {
            DataTable dt = GetAll_WF_CanWriteField();
            if (dt == null)
                return null;

            DataRow[] rows = dt.Select("Id='" + id.ToString().Trim() + "' ");
            if (rows != null && rows.Length > 0)
                return rows[0];
            return null;
        }

        /// <summary>
        /// strWhere is a DataTable expression, not T-SQL, evaluated against the cached rows. An
        /// empty expression returns all rows.
        /// </summary>
        public static DataRow[] Get_WF_CanWriteField_BystrWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_WF_CanWriteField();
            if (dt == null)
                return null;
            return dt.Select(strWhere);
        }

        /// <summary>
        /// Converts the cached rows that match the filter into models. The filter runs through
        /// RemoveUnSafeOfSql here and again inside the lookup.
        /// </summary>
        public static List<Model.WF_CanWriteField> GetAllModel_ByWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] rows = Get_WF_CanWriteField_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref rows);
        }

        /// <summary>
        /// The integer is concatenated directly, so node 12 gives "[NodeId]=12".
        /// </summary>
        public static DataRow[] Get_WF_CanWriteField_byNodeId(int nodeId)
        {
            return Get_WF_CanWriteField_BystrWhere("[NodeId]=" + nodeId);
        }

        public static List<Model.WF_CanWriteField> GetAllModel_ByNodeId(int nodeId)
        {
            DataRow[] rows = Get_WF_CanWriteField_byNodeId(nodeId);
            return ConvertObjToEntityList(ref rows);
        }

        /// <summary>
        /// Clone copies only the schema, and ImportRow copies each matching row, so the returned
        /// table is separate from the cached one and safe to change.
        /// </summary>
        public static DataTable GetDataTable_ByNodeId(int nodeId)
        {
            DataTable all = GetAll_WF_CanWriteField();
            DataTable result = all.Clone();
            foreach (DataRow row in all.Select("[NodeId]=" + nodeId))
                result.ImportRow(row);
            return result;
        }

        /// <summary>
        /// Combines both integer filters into one expression, for example "[NodeId]=3 and
        /// [FlowId]=8".
        /// </summary>
        public static DataRow[] Get_WF_CanWriteField_byNodeId(int nodeId, int flowId)
        {
            return Get_WF_CanWriteField_BystrWhere("[NodeId]=" + nodeId + " and [FlowId]=" + flowId);
        }

        public static List<Model.WF_CanWriteField> GetAllModel_ByNodeId(int nodeId, int flowId)
        {
            DataRow[] rows = Get_WF_CanWriteField_byNodeId(nodeId, flowId);
            return ConvertObjToEntityList(ref rows);
        }

        /// <summary>
        /// Builds a detached table of the cached rows for one node and flow pair.
        /// </summary>
        public static DataTable GetDataTable_ByNodeId(int nodeId, int flowId)
        {
            DataTable all = GetAll_WF_CanWriteField();
            DataTable result = all.Clone();
            foreach (DataRow row in all.Select("[NodeId]=" + nodeId + " and [FlowId]=" + flowId))
                result.ImportRow(row);
            return result;
        }

        /// <summary>
        /// In-memory lookup of every cached row for one flow.
        /// </summary>
        public static DataRow[] Get_WF_CanWriteField_byFlowId(int flowId)
        {
            return Get_WF_CanWriteField_BystrWhere("[FlowId]=" + flowId);
        }

        public static List<Model.WF_CanWriteField> GetAllModel_ByFlowId(int flowId)
        {
            DataRow[] rows = Get_WF_CanWriteField_byFlowId(flowId);
            return ConvertObjToEntityList(ref rows);
        }

        /// <summary>
        /// Detached copy of the cached rows for one flow.
        /// </summary>
        public static DataTable GetDataTable_ByFlowId(int flowId)
        {
            DataTable all = GetAll_WF_CanWriteField();
            DataTable result = all.Clone();
            foreach (DataRow row in all.Select("[FlowId]=" + flowId))
                result.ImportRow(row);
            return result;
        }
        #endregion

        #region  Method
        /// <summary>
        /// 修改可写字段的设置
        /// </summary>
        public static bool Update_CanWriteField(int FlowId, int NodeId, string FieldNames, string CtrlBynames, ref string ErrorMsg, string MyConnectionString)
        {
            //保存字段权限设置

            int entId = -1;
            string entName = "";
            string flowName = "";

            //读取流程信息
            System.Data.SqlClient.SqlDataReader reader = WF_FlowType.GetReader( FlowId ,MyConnectionString );
            // The flow row supplies EntId, EntName and FlowName for every insert below. A blank
            // EntId leaves entId at -1. The reader is closed on both the found and not-found paths
            // before the method goes on.
            if (reader.Read())
            {
                if (reader["EntId"].ToString().Trim() != "")
                    entId = int.Parse(reader["EntId"].ToString().Trim());

                entName = reader["EntName"].ToString().Trim();
                flowName = reader["FlowName"].ToString().Trim();
            }
            else
            {
                // Sets ErrorMsg to a "flow not found" message and returns false without writing
                // anything.
                ErrorMsg = "无法找到流程！";
               
                reader.Close();
                reader.Dispose();
                return false;
            }
            reader.Close();
            reader.Dispose();

            // A flow with no bound entity, meaning entId below 1, is rejected before any change is
            // queued.
            if (entId < 1)
            {
                ErrorMsg = "您还没为此流程绑定实体！";
                return false;
            }

            System.Collections.Generic.List<DBUtility.CommandInfo> cmdList = new System.Collections.Generic.List<DBUtility.CommandInfo>();
            // The insert sets seven columns and leaves FldId and TypeId out. The delete targets
            // one row by its Id.
            string sqlDel = "delete from  [WF_CanWriteField] where [id]=@id ";
            string sqlInst = "INSERT INTO [WF_CanWriteField]([NodeId],[FlowId],[FlowName],[EntId],[EntName],[FieldName],[CtrlByname]) \nvalues (@NodeId,@FlowId,@FlowName,@EntId,@EntName,@FieldName,@CtrlByname)";

            // The saved rows are fetched by NodeId alone, so that node's rows under any FlowId
            // take part in the comparison and may be queued for deletion.
            System.Data.DataSet ds = GetDataSet_byNodeId( NodeId, MyConnectionString );

            // Fields and controls are paired by position, and the shorter list sets the count.
            // FieldNames "A,B,C" with CtrlBynames "x,y" yields (A,x) and (B,y), and C is ignored.
            // Pairs with a blank side are skipped.
            string[] Fields = FieldNames.Split(',');
            string[] Ctrls = CtrlBynames.Split(',');
            CommandInfo cmd = null;
            System.Data.SqlClient.SqlParameter[] parameters;
            for (int i = 0; i < Fields.Length && i < Ctrls.Length; i++)
            {
                string field = Fields.GetValue(i).ToString().Trim();
                string ctrlBy = Ctrls.GetValue(i).ToString().Trim();

                if (field == "" || ctrlBy == "")
                    continue;

                // Looks for a saved row with the same trimmed FieldName. Example: saved A (Id 4)
                // and B (Id 7), submitted "B,C" with "y,z". B matches and is kept unchanged, even
                // if its saved control name differs from y. C is queued for insert. A is left over
                // and queued for delete.
                bool isExists = false;
                int m;
                for (m = 0; m < ds.Tables[0].Rows.Count; m++)
                {
                    if (ds.Tables[0].Rows[m]["FieldName"].ToString().Trim() == field)
                    {
                        isExists = true;
                        break;
                    }
                }
                if (isExists)
                {
                    // RemoveAt takes the row out of the in-memory table only. It is not deleted
                    // from the database, and it no longer appears in the delete loop below. If a
                    // field name is submitted twice, the second occurrence finds no row and queues
                    // another insert.
                    ds.Tables[0].Rows.RemoveAt(m);
                    continue;
                }

                parameters = new System.Data.SqlClient.SqlParameter[] {
					new System.Data.SqlClient.SqlParameter("@NodeId", System.Data.SqlDbType.Int,4),
                    new System.Data.SqlClient.SqlParameter("@FlowId", System.Data.SqlDbType.Int,4),
					new System.Data.SqlClient.SqlParameter("@FlowName", System.Data.SqlDbType.VarChar,200),
					new System.Data.SqlClient.SqlParameter("@EntId", System.Data.SqlDbType.Int,4),
                    new System.Data.SqlClient.SqlParameter("@EntName", System.Data.SqlDbType.VarChar,200),
					new System.Data.SqlClient.SqlParameter("@FieldName", System.Data.SqlDbType.VarChar,200),
					new System.Data.SqlClient.SqlParameter("@CtrlByname", System.Data.SqlDbType.VarChar,200)};
                
                parameters[0].Value = NodeId;
                parameters[1].Value = FlowId;
                parameters[2].Value = flowName;
                parameters[3].Value = entId;
                parameters[4].Value = entName;
                parameters[5].Value = field;
                parameters[6].Value = ctrlBy;

                cmd = new DBUtility.CommandInfo(sqlInst, parameters);
                cmdList.Add(cmd);
            }

            // Every row still in the table is a saved field missing from the submission, and a
            // delete by its Id is queued for it. The inserts were queued before these deletes.
            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                if (dr.RowState != System.Data.DataRowState.Deleted)
                {
                    parameters = new System.Data.SqlClient.SqlParameter[] {
                    new System.Data.SqlClient.SqlParameter("@id", System.Data.SqlDbType.Int,4)};
                    parameters[0].Value = int.Parse( dr["id"].ToString() );

                    cmd = new DBUtility.CommandInfo(sqlDel, parameters);
                    cmdList.Add(cmd);
                }
            }

            // Inserts and deletes run together in one ExecuteSqlTran call. When there is nothing
            // to change, the method reports success without touching the database.
            if (cmdList.Count > 0)
            {
                int IsOk = DBUtility.DbHelperSQL.ExecuteSqlTran(cmdList, MyConnectionString);

                // Any result of 0 or more counts as success, and a negative result sets the
                // failure message and returns false.
                if (IsOk >= 0)
                {
                    ErrorMsg = "保存成功！";
                    return true;
                }
                else
                {
                    ErrorMsg = "提交失败！";
                    return false;
                }
            }
            else
            {
                ErrorMsg = "保存成功！";

                return true;
            }
        }
		#endregion
	}
}
