/*
 * Reads and writes rows of the Ixmefen_DeptPrivilege table, whose columns are DeptPrivilegeId (the
 * key), UserId, DeptId, Remark and AccountId. Static methods build SQL text and SqlParameter
 * arrays, then hand them to DbHelperSQL, and ConvertToObj and ConvertObjToEntityList turn the
 * returned rows into model objects. Most statics take a connection string: when it is non-null and
 * non-empty they call the DbHelperSQL overload that accepts it, and otherwise the overload without
 * one. Instance methods forward to the statics with the instance's ConnectionString field. A cache
 * section loads the whole table once under a shared Ixmefen.Cache.Caches key and filters it in
 * memory, while other builders return CommandInfo objects for callers to run in batches.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.DBUtility;
namespace Ixmefen.DAL
{
    /// <summary>
    /// Keeps one connection string per instance for the forwarding wrappers further down; all
    /// queries live in static members, so static callers pass the connection string on every call.
    /// </summary>
    public class Ixmefen_DeptPrivilege
    {
        #region 自定义部分
        /// <summary>
        /// 自定义的Order语句
        /// </summary>
        public const string OrderByStr = " order by [DeptPrivilegeId] ";
        /// <summary>
        /// KeyField.
        /// </summary>
        public const string KeyField = "DeptPrivilegeId";
        /// <summary>
        /// Table.Name.
        /// </summary>
        public const string TableName = "Ixmefen_DeptPrivilege";
        /// <summary> 
        /// 一个连接字符串
        /// </summary> 
        public string ConnectionString = "";
        /// <summary>
        /// 初始化.
        /// </summary>
        public Ixmefen_DeptPrivilege()
        {
            // With an empty string, every instance call falls through to the DbHelperSQL overloads
            // that take no connection string.
            ConnectionString = "";
        }
        /// <summary>
        /// 用于实现不同连接字符串的实例.
        /// </summary>
        /// <param name="connectionString">connectionString.</param>
        public Ixmefen_DeptPrivilege(string connectionString)
        {
            // A null argument behaves like an empty one, because every check below tests for both
            // before using the string.
            ConnectionString = connectionString;
        }
        /// <summary>
        /// 获取最大索引.
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // This test recurs throughout the class: a non-null, non-empty string selects the
            // DbHelperSQL overload that takes it, and any other value selects the overload without
            // a connection string.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }
        /// <summary>
        /// 获取记录总数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // The count is not a SQL count: every matching row is fetched with all five columns,
            // and the result is the number of rows in the first returned table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DeptPrivilegeId],[UserId],[DeptId],[Remark],[AccountId]  from [Ixmefen_DeptPrivilege]");
            // strWhere is raw SQL text placed after "where"; for example "[DeptId]=3" produces
            // "... from [Ixmefen_DeptPrivilege] where [DeptId]=3", while a blank value after
            // trimming adds no clause at all.
            strWhere= GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // Reads Tables[0] directly, so this depends on the chosen Query overload returning a
            // DataSet that has at least one table.
            return ds.Tables[0].Rows.Count;
        }
        /// <summary>
        /// 是否存在该记录1
        /// </summary>
        public static bool Exists(int deptPrivilegeId, string myConnectionString)
        {
            // Uses a typed parameter for the key rather than concatenation; how the count(1)
            // result becomes a bool is decided inside DbHelperSQL.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_DeptPrivilege]");
            strSql.Append(" where [DeptPrivilegeId]=@DeptPrivilegeId ");
             SqlParameter[] parameters = {
					new SqlParameter("@DeptPrivilegeId", SqlDbType.Int,4)			};
            parameters[0].Value = deptPrivilegeId;
          if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 是否存在该记录2
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The field name and the field value each go through their own GalroliaHelper method
            // before DbHelperSQL builds the query from them; isInt is forwarded unchanged.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, Ixmefen_DeptPrivilege.TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, Ixmefen_DeptPrivilege.TableName);
        }
        /// <summary>
        /// 是否存在该记录3
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // Takes no connection string argument; it always uses the string returned by
            // ConnectString.GetConnectionString_ByWebConfig.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, Ixmefen_DeptPrivilege.TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DeptPrivilege ConvertToObj(DataRow dr)
        {
            // Each column is read through ToString and Trim, so a DBNull column becomes an empty
            // string first; the integer columns then go through TypeConverter.StrToInt, and Remark
            // is kept as the trimmed text. A null row returns null instead of the new model.
            Ixmefen.Model.Ixmefen_DeptPrivilege model = new Ixmefen.Model.Ixmefen_DeptPrivilege();
            if (dr != null)
            {
                model.DeptPrivilegeId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.UserId = TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
                model.DeptId = TypeConverter.StrToInt(dr["DeptId"].ToString().Trim());
                model.Remark = dr["Remark"].ToString().Trim();
                model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                return model;
            }
            else
                return null;
        }
        /// <summary>
        /// 把一个DataRow数组转化为EntityList.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DeptPrivilege> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // List here resolves through the using directive to Ixmefen.Common.Generic.List, not
            // to the System.Collections.Generic.List named in full for the CommandInfo lists.
            // Output order follows drs, and because drs.Length is read, a null array throws
            // NullReferenceException.
            List<Ixmefen.Model.Ixmefen_DeptPrivilege> dt = new List<Ixmefen.Model.Ixmefen_DeptPrivilege>();
            Ixmefen.Model.Ixmefen_DeptPrivilege model = new Ixmefen.Model.Ixmefen_DeptPrivilege();
            for (int n = 0; n < drs.Length; n++)
            {
                // A null row inside the array yields a null entry, since ConvertToObj returns null
                // for it.
                model = ConvertToObj(drs[n]);
                dt.Add(model);
            }
            return dt;
        }
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_DeptPrivilege model)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@DeptPrivilegeId", SqlDbType.Int,4),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@DeptId", SqlDbType.Int,4),
					new SqlParameter("@Remark", SqlDbType.VarChar,-1),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
            parameters[0].Value = model.DeptPrivilegeId;
            // A key below 1 (for example 0 on a model not yet saved) marks the parameter
            // InputOutput; keys of 1 or more keep the default Input direction.
            if (model.DeptPrivilegeId < 1)
                parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.UserId;
            parameters[2].Value = model.DeptId;
            // Declared as VarChar with size -1, the SqlClient convention for varchar(max), so
            // Remark has no length limit at this point.
            parameters[3].Value = model.Remark;
            parameters[4].Value = model.AccountId;
            return parameters;
        }
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // Null or whitespace selects the default insert, which leaves out the key column and
            // ends with "select @@IdENTITY" so that the single scalar it returns is the new key.
            // Custom SQL is used verbatim and must use the parameter names created by
            // GetSqlParameter.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into Ixmefen_DeptPrivilege ( \n [UserId],[DeptId],[Remark],[AccountId] \n) values (\n @UserId,@DeptId,@Remark,@AccountId \n) \n ;select @@IdENTITY ";
            StringBuilder strSql = new StringBuilder(strSQL);
            return strSql;
        }
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update writes all four non-key columns and matches the row on
            // @DeptPrivilegeId, so the model's key must already be set.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_DeptPrivilege set [UserId]=@UserId,[DeptId]=@DeptId,[Remark]=@Remark,[AccountId]=@AccountId\n where [DeptPrivilegeId]=@DeptPrivilegeId";
            StringBuilder strSql = new StringBuilder(strSQL);
            return strSql;
        }
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_DeptPrivilege modelObj, string strInsertSQL)
        {
            System.Collections.Generic.List<CommandInfo> sqlList = new System.Collections.Generic.List<CommandInfo>();
            // The insert CommandInfo is built without an EffentNextType argument, unlike the
            // update and delete builders, which pass EffentNextType.WhenHaveContine.
            sqlList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlList;
        }
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_DeptPrivilege modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> sqlList = new System.Collections.Generic.List<CommandInfo>();
            sqlList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return sqlList;
        }
        /// <summary>
        /// 给Cmd对象中传入参数.
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_DeptPrivilege model)
        {
            // The order matters: AddParameters clears the collection and creates the five
            // parameters, and SetParameters then writes to them by index 0..4. Always returns
            // true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        /// <summary>
        /// 给Cmd对象中添加参数.
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_DeptPrivilege model)
        {
            // Because cmd is passed by ref, a new SqlCommand created here reaches the caller;
            // Clear removes earlier parameters so repeated calls on one command never duplicate
            // names.
            if (cmd == null)
                cmd = new SqlCommand();
            cmd.Parameters.Clear();
			// The insertion order fixes the indexes that GetSqlCommand_SetParameters writes to, so
			// these lines and those indexes must change together.
			cmd.Parameters.Add( new SqlParameter("@DeptPrivilegeId", SqlDbType.Int,4));
			cmd.Parameters.Add( new SqlParameter("@UserId", SqlDbType.Int,4));
			cmd.Parameters.Add( new SqlParameter("@DeptId", SqlDbType.Int,4));
			cmd.Parameters.Add( new SqlParameter("@Remark", SqlDbType.VarChar,-1));
			cmd.Parameters.Add( new SqlParameter("@AccountId", SqlDbType.Int,4));
            return true;
        }
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_DeptPrivilege model)
        {
            // Assumes the collection holds exactly the parameters from GetSqlCommand_AddParameters
            // in that order; on a command without them, indexing by position would throw.
            cmd.Parameters[0].Value = model.DeptPrivilegeId;
            cmd.Parameters[1].Value = model.UserId;
            cmd.Parameters[2].Value = model.DeptId;
            cmd.Parameters[3].Value = model.Remark;
            cmd.Parameters[4].Value = model.AccountId;
            return true;
        }
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int deptPrivilegeId)
        {
            System.Collections.Generic.List<CommandInfo> sqlList = new System.Collections.Generic.List<CommandInfo>();
            // Wraps the single delete command from GetCommandInfo_Delete, so the list and non-list
            // forms always produce the same SQL.
            sqlList.Add(GetCommandInfo_Delete(deptPrivilegeId));
            return sqlList;
        }
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_DeptPrivilege modelObj, string strInsertSQL)
        {
            // Gives the same command as GetSqlCmdList_Insert, but as a bare CommandInfo for
            // callers that assemble their own list.
            return (new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
        }
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_DeptPrivilege modelObj, string strUpdateSQL)
        {
            return (new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
        }
        public static CommandInfo GetCommandInfo_Delete(int deptPrivilegeId)
        {
            // Deletes by key through a typed parameter and returns a CommandInfo without running
            // it.
            string strSql = "delete  From [Ixmefen_DeptPrivilege]  where [DeptPrivilegeId]=@DeptPrivilegeId ";
            SqlParameter[] parameters = {
					new SqlParameter("@DeptPrivilegeId", SqlDbType.Int,4)			};
            parameters[0].Value = deptPrivilegeId;
            return (new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine));
        }
        /// <summary>
        /// 增加一条记录，使用用户自定义的插入语句或空语句,使用指定的数据库连接串.
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_DeptPrivilege model, string strAddSQL, string myConnectionString)
        {
            // The scalar from GetSingle is the result: null gives -1, and anything else goes
            // through Convert.ToInt32. With the default insert, an identity of 57 comes back as
            // 57; a custom insert with no result set gives -1.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            if (obj == null)
            {
                return -1;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }
        public static int Add(Ixmefen.Model.Ixmefen_DeptPrivilege model, string myConnectionString)
        {
            // Passing null as the SQL selects the default insert text in GetSqlString_Insert.
            return Add(model, null, myConnectionString);
        }
        /// <summary>
        /// 更新一条记录.
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_DeptPrivilege model, string strUpdateSQL, string myConnectionString)
        {
            // Runs either the default update or the custom text with all five parameters; the bool
            // comes directly from DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public static bool Update(Ixmefen.Model.Ixmefen_DeptPrivilege model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int deptPrivilegeId, string myConnectionString)
        {
            // Builds the same delete-by-key SQL as GetCommandInfo_Delete, but runs it at once
            // rather than returning it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DeptPrivilege] ");
            strSql.Append(" where [DeptPrivilegeId]=@DeptPrivilegeId ");
			SqlParameter[] parameters = {
					new SqlParameter("@DeptPrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = deptPrivilegeId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public static bool DeleteS(string strDeptPrivilegeIds, string myConnectionString)
        {
            // Null or empty input returns false before anything runs. The string is split on
            // commas and blank entries are skipped, so "3,,5," deletes keys 3 and 5.
            if (Utils.StrIsNullOrEmpty(strDeptPrivilegeIds)) return false;
            string[] strIDS = strDeptPrivilegeIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DeptPrivilege] ");
            strSql.Append(" where [DeptPrivilegeId]=@DeptPrivilegeId ");
			// One parameter array is reused, and its value is overwritten for each id before that
			// id's statement runs.
			SqlParameter[] parameters = {
					new SqlParameter("@DeptPrivilegeId", SqlDbType.Int,4)			};
            foreach (string id in strIDS)
            {
                if (id.Trim() == "") continue;
                // int.Parse throws FormatException on an entry such as "a"; each id runs as its
                // own statement, so deletes for earlier ids stay in effect when a later entry
                // fails to parse.
                parameters[0].Value = int.Parse(id.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            // Returns true once the loop ends, whatever the individual ExecuteNonQuery calls
            // returned.
            return true;
        }
        /// <summary>
        /// 删除全部数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // Has no where clause, so every row in the table is deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DeptPrivilege] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DeptPrivilege GetModel(int deptPrivilegeId, string myConnectionString)
        {
            // Unlike its siblings, this passes myConnectionString straight to the three-argument
            // Query overload without the null-or-empty test.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [DeptPrivilegeId],[UserId],[DeptId],[Remark],[AccountId]   from [Ixmefen_DeptPrivilege] ");
            strSql.Append(" where [DeptPrivilegeId]=@DeptPrivilegeId ");
			SqlParameter[] parameters = {
					new SqlParameter("@DeptPrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = deptPrivilegeId;

            Ixmefen.Model.Ixmefen_DeptPrivilege model = new Ixmefen.Model.Ixmefen_DeptPrivilege();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // Returns null when there is no DataSet, no table or no row; "top 1" limits the result
            // to one row at most.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                model = ConvertToObj(dr);
                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Returns every column of the rows matching strWhere in the database's default order;
            // an empty filter after the helper returns the whole table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DeptPrivilegeId],[UserId],[DeptId],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DeptPrivilege] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DeptPrivilegeId],[UserId],[DeptId],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DeptPrivilege] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }
        /// <summary>
        /// strFields and strOrderBy are placed into the SQL as written: fields "[UserId],[DeptId]"
        /// with order "[DeptId] desc" give "select [UserId],[DeptId] FROM ... Order by [DeptId]
        /// desc". strFields has no default, so a caller must supply at least one column.
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_DeptPrivilege] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is written into the SQL as decimal text, for example "select top 5 ...", and no
            // order by is added.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [DeptPrivilegeId],[UserId],[DeptId],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DeptPrivilege] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// Returns null rather than an empty list when the query yields no rows.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DeptPrivilege> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 分页获得数据.
        /// </summary>
        /// <param name="start">起始行.</param>
        /// <param name="limit">行数.</param>
        /// <param name="strWhere">条件.</param>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // start is the number of matching rows to skip and limit is the page size; a negative
            // start is raised to 0. The first page is simply top limit ordered by key.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DeptPrivilegeId],[UserId],[DeptId],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_DeptPrivilege] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(Ixmefen_DeptPrivilege.OrderByStr);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DeptPrivilegeId],[UserId],[DeptId],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_DeptPrivilege] ");
                // Later pages page by key: the inner query takes the first start matching keys in
                // key order, and the outer query takes the next limit rows whose key is above the
                // largest of them. For start=20 and limit=10, if the 20th matching key is 45, the
                // result is the next 10 matching rows with keys above 45.
                strSql.Append("  where [DeptPrivilegeId]> ");
                strSql.Append(" (select max ([DeptPrivilegeId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [DeptPrivilegeId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is wrapped in a derived table aliased bravovio_cn_table so that
                    // "top start" counts only matching rows.
                    strSql.Append(" (select * from [Ixmefen_DeptPrivilege] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_DeptPrivilege] ");
                strSql.Append(" order by [DeptPrivilegeId] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is repeated on the outer query, because "key > max" alone would
                    // also return non-matching rows that follow the last skipped key.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(Ixmefen_DeptPrivilege.OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 按指定排序分页获得数据.
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended raw after a space, so it must carry the whole clause, such as
            // "order by [DeptId] desc"; an empty strSort leaves the result unordered.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DeptPrivilegeId],[UserId],[DeptId],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_DeptPrivilege] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DeptPrivilegeId],[UserId],[DeptId],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_DeptPrivilege] ");
                // Later pages exclude, with NOT IN, the first start keys under the same sort and
                // then take the top limit rows that remain; for start=20 and limit=10 this gives
                // rows 21 to 30 in strSort order.
                strSql.Append("  where [DeptPrivilegeId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [DeptPrivilegeId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_DeptPrivilege] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_DeptPrivilege] ");
                // The sort is placed inside the subquery so that the skipped keys are the first
                // start rows of the same ordering the outer query uses.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter appears again on the outer query, because NOT IN by itself would
                    // let rows that fail strWhere onto the page.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// Uses the same NOT IN scheme as the sorted Query, fixed to descending key order; with
        /// keys 1..100 and no filter, start=10 and limit=5 skip 100..91 and return 90..86.
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DeptPrivilegeId],[UserId],[DeptId],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_DeptPrivilege] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [DeptPrivilegeId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DeptPrivilegeId],[UserId],[DeptId],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_DeptPrivilege] ");
                strSql.Append("  where [DeptPrivilegeId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [DeptPrivilegeId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_DeptPrivilege] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_DeptPrivilege] ");
                strSql.Append(" order by  [DeptPrivilegeId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [DeptPrivilegeId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Only the condition and the order text go through the helper here; pageSize,
            // pageIndex, pageCount and recCount are passed by ref, so any values
            // DbHelperSQL.Query_page writes to them reach the caller. myConnectionString is
            // forwarded without the null-or-empty test.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [DeptPrivilegeId],[UserId],[DeptId],[Remark],[AccountId] ", Ixmefen_DeptPrivilege.TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataRow GetDataRow(int deptPrivilegeId, string myConnectionString)
        {
            // Returns only the first row from DbHelperSQL.Query_FirstRow, keyed on the integer
            // parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DeptPrivilegeId],[UserId],[DeptId],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DeptPrivilege] ");
            strSql.Append(" where [DeptPrivilegeId]=@DeptPrivilegeId ");
			SqlParameter[] parameters = {
					new SqlParameter("@DeptPrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = deptPrivilegeId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个对象实体.
        /// </summary>
        public static DataSet GetDataSet(int deptPrivilegeId, string myConnectionString)
        {
            // Runs the same key lookup as GetDataRow, but returns the whole DataSet so the caller
            // can inspect the table as well.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DeptPrivilegeId],[UserId],[DeptId],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DeptPrivilege] ");
            strSql.Append(" where [DeptPrivilegeId]=@DeptPrivilegeId");
			SqlParameter[] parameters = {
					new SqlParameter("@DeptPrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = deptPrivilegeId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获取SqlDataReader.
        /// </summary>
        public static SqlDataReader GetReader(int deptPrivilegeId, string myConnectionString)
        {
            // The returned SqlDataReader goes to the caller, who must close it when finished.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DeptPrivilegeId],[UserId],[DeptId],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DeptPrivilege] ");
            strSql.Append(" where [DeptPrivilegeId]=@DeptPrivilegeId");
			SqlParameter[] parameters = {
					new SqlParameter("@DeptPrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = deptPrivilegeId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 根据strWhere查询，并返回SqlDataReader.
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Like GetList, but returns a reader; strWhere.Trim is called on the helper's result
            // to decide whether to add the where clause.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DeptPrivilegeId],[UserId],[DeptId],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DeptPrivilege] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        /// <summary>
        /// The DeptId parameter is declared without a size, which makes no difference for the
        /// fixed-width Int type.
        /// </summary>
        public static SqlDataReader GetReader_byDeptId(int deptId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DeptPrivilegeId],[UserId],[DeptId],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DeptPrivilege] ");
            strSql.Append(" where [DeptId]=@DeptId");
			SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
			parameters[0].Value = deptId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        public static DataRow[] GetDataRowS_byDeptId(int deptId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
            parameters[0].Value = deptId;
            DataSet ds = Ixmefen.DAL.Ixmefen_DeptPrivilege.GetList("[DeptId]=@DeptId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        public static DataSet GetDataSet_byDeptId(int deptId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
            parameters[0].Value = deptId;
            // Uses the same filter and parameter as GetDataRowS_byDeptId, but returns the DataSet
            // unchanged.
            return Ixmefen.DAL.Ixmefen_DeptPrivilege.GetList("[DeptId]=@DeptId", myConnectionString, parameters);
        }
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DeptPrivilege> GetModelList_byDeptId(int deptId, string myConnectionString)
        {
            // A null array from GetDataRowS_byDeptId reaches ConvertObjToEntityList, which reads
            // drs.Length, so this depends on the query returning a table.
            DataRow[] drs = GetDataRowS_byDeptId(deptId, myConnectionString);
            return Ixmefen.DAL.Ixmefen_DeptPrivilege.ConvertObjToEntityList(ref drs);
        }
        public static bool DeleteAll_byDeptId(int deptId, string myConnectionString)
        {
            // Removes every row for one department in a single statement and returns the bool from
            // DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DeptPrivilege] ");
            strSql.Append(" where [DeptId]=@DeptId ");
			SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
			parameters[0].Value = deptId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public static CommandInfo GetCommandInfo_Delete_byDeptId(int deptId)
        {
            // The batchable form of DeleteAll_byDeptId, using the same SQL and parameter.
            string strSql = "delete  From [Ixmefen_DeptPrivilege]  where [DeptId]=@DeptId ";
            SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
            parameters[0].Value = deptId;
            return (new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine));
        }
        public static SqlDataReader GetReader_byUserId(int userId, string myConnectionString)
        {
            // The UserId methods from here on mirror the DeptId ones, changing only the column and
            // parameter name.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DeptPrivilegeId],[UserId],[DeptId],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DeptPrivilege] ");
            strSql.Append(" where [UserId]=@UserId");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
			parameters[0].Value = userId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        public static DataRow[] GetDataRowS_byUserId(int userId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            // Same null-versus-empty-array behaviour as GetDataRowS_byDeptId.
            DataSet ds = Ixmefen.DAL.Ixmefen_DeptPrivilege.GetList("[UserId]=@UserId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        public static DataSet GetDataSet_byUserId(int userId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            return Ixmefen.DAL.Ixmefen_DeptPrivilege.GetList("[UserId]=@UserId", myConnectionString, parameters);
        }
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DeptPrivilege> GetModelList_byUserId(int userId, string myConnectionString)
        {
            // Same precondition as GetModelList_byDeptId: a null array from the row lookup reaches
            // ConvertObjToEntityList.
            DataRow[] drs = GetDataRowS_byUserId(userId, myConnectionString);
            return Ixmefen.DAL.Ixmefen_DeptPrivilege.ConvertObjToEntityList(ref drs);
        }
        public static bool DeleteAll_byUserId(int userId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DeptPrivilege] ");
            strSql.Append(" where [UserId]=@UserId ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
			parameters[0].Value = userId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public static CommandInfo GetCommandInfo_Delete_byUserId(int userId)
        {
            // The batchable form of DeleteAll_byUserId.
            string strSql = "delete  From [Ixmefen_DeptPrivilege]  where [UserId]=@UserId ";
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            return (new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine));
        }
        #endregion//自定义部分
        #region MyRegion
        #region 实例化方法
        /// <summary>
        /// 获取最大索引.
        /// </summary>
        public int GetMaxId()
        {
            // Every instance wrapper in this region forwards to the static overload of the same
            // name, adding the ConnectionString field as the last argument.
            return GetMaxId(ConnectionString);
        }
        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }
        /// <summary>
        /// 增加一条记录
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_DeptPrivilege model)
        {
            return Add(model, ConnectionString);
        }
        /// <summary>
        /// 更新一条记录
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_DeptPrivilege model)
        {
            return Update(model, ConnectionString);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int deptPrivilegeId)
        {
            return Delete(deptPrivilegeId, ConnectionString);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteS(string strDeptPrivilegeIds)
        {
            return DeleteS(strDeptPrivilegeIds, ConnectionString);
        }
        /// <summary>
        /// 删除全部数据
        /// </summary>
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_DeptPrivilege GetModel(int deptPrivilegeId)
        {
            return GetModel(deptPrivilegeId, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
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
        public DataRow GetDataRow(int deptPrivilegeId)
        {
            return GetDataRow(deptPrivilegeId, ConnectionString);
        }
        public DataSet GetDataSet(int deptPrivilegeId)
        {
            return GetDataSet(deptPrivilegeId, ConnectionString);
        }
        public SqlDataReader GetReader(int deptPrivilegeId)
        {
            return GetReader(deptPrivilegeId, ConnectionString);
        }
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        public SqlDataReader GetReader_byDeptId(int deptId)
        {
            return GetReader_byDeptId(deptId, ConnectionString);
        }
        public DataRow[] GetDataRowS_byDeptId(int deptId)
        {
            return GetDataRowS_byDeptId(deptId, ConnectionString);
        }
        public DataSet GetDataSet_byDeptId(int deptId)
        {
            return GetDataSet_byDeptId(deptId, ConnectionString);
        }
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DeptPrivilege> GetModelList_byDeptId(int deptId)
        {
            return GetModelList_byDeptId(deptId, ConnectionString);
        }
        public bool DeleteAll_byDeptId(int deptId)
        {
            return DeleteAll_byDeptId(deptId, ConnectionString);
        }
        public SqlDataReader GetReader_byUserId(int userId)
        {
            return GetReader_byUserId(userId, ConnectionString);
        }
        public DataRow[] GetDataRowS_byUserId(int userId)
        {
            return GetDataRowS_byUserId(userId, ConnectionString);
        }
        public DataSet GetDataSet_byUserId(int userId)
        {
            return GetDataSet_byUserId(userId, ConnectionString);
        }
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DeptPrivilege> GetModelList_byUserId(int userId)
        {
            return GetModelList_byUserId(userId, ConnectionString);
        }
        public bool DeleteAll_byUserId(int userId)
        {
            return DeleteAll_byUserId(userId, ConnectionString);
        }
        #endregion//实例化成员方法
        #region Ixmefen_DeptPrivilege实例缓存处理部分
        /// <summary>
        /// 获取实体Model.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DeptPrivilege GetIxmefen_DeptPrivilegeModel(int deptPrivilegeId)
        {
            // Reads from the cached table rather than the database; when no cached row matches,
            // ConvertToObj receives null and this returns null.
            return ConvertToObj(Get_Ixmefen_DeptPrivilege_byKeyField(deptPrivilegeId));
        }
        /// <summary>
        /// 获取全部
        /// </summary>
        public static System.Data.DataTable GetAll_Ixmefen_DeptPrivilege()
        {
            // On a cache miss, the whole table is queried through the DbHelperSQL overload without
            // a connection string and Tables[0] is stored under "/Ixmefen_DeptPrivilege" with the
            // value 43200. None of this class's write methods touch that entry, so later reads
            // return the table as loaded until the entry leaves the cache.
            System.Data.DataTable dt = Ixmefen.Cache.Caches.GetCache("/" + "Ixmefen_DeptPrivilege");
            if (dt == null)
            {
                System.Data.DataSet ds = DbHelperSQL.Query("SELECT  [DeptPrivilegeId],[UserId],[DeptId],[Remark],[AccountId]   FROM [Ixmefen_DeptPrivilege] ");
                Ixmefen.Cache.Caches.AddIntoCache("/" + "Ixmefen_DeptPrivilege", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }
        /// <summary>
        /// 获取缓存中的一行.
        /// </summary>
        public static System.Data.DataRow Get_Ixmefen_DeptPrivilege_byKeyField(int deptPrivilegeId)
        {
            // Repeats the load in GetAll_Ixmefen_DeptPrivilege with the same key, so both methods
            // fill and read one shared cache entry.
            System.Data.DataTable dt = Ixmefen.Cache.Caches.GetCache("/" + "Ixmefen_DeptPrivilege");
            if (dt == null)
            {
                System.Data.DataSet ds = DbHelperSQL.Query("SELECT  [DeptPrivilegeId],[UserId],[DeptId],[Remark],[AccountId]   FROM [Ixmefen_DeptPrivilege] ");
                Ixmefen.Cache.Caches.AddIntoCache("/" + "Ixmefen_DeptPrivilege", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            // The filter is DataTable.Select syntax, not T-SQL; key 7 becomes "DeptPrivilegeId='7'
            // ", and the quoted literal is converted to the column type. The first match is
            // returned, or null when there is none.
            System.Data.DataRow[] drs = dt.Select("DeptPrivilegeId='" + deptPrivilegeId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            return null;
        }
        /// <summary>
        /// 获取缓存中的一行数组.
        /// </summary>
        public static System.Data.DataRow[] Get_Ixmefen_DeptPrivilege_BystrWhere(string strWhere)
        {
            // strWhere is run as a DataTable.Select expression against the cached table, for
            // example "[DeptId]=3"; an empty expression returns every cached row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            System.Data.DataTable dt = GetAll_Ixmefen_DeptPrivilege();
            if (dt == null) return null;
            return dt.Select(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DeptPrivilege> GetAllModel_ByWhere(string strWhere)
        {
            // The helper is applied here and again inside Get_Ixmefen_DeptPrivilege_BystrWhere, so
            // the filter goes through it twice.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_DeptPrivilege_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
        #region 普通IDepend
        /// <summary>
        /// 获取缓存中的一行数组.按deptId.
        /// </summary>
        public static DataRow[] Get_Ixmefen_DeptPrivilege_byDeptId(int deptId)
        {
            // deptId is concatenated as integer text, so 3 becomes the in-memory filter
            // "[DeptId]=3".
            return Get_Ixmefen_DeptPrivilege_BystrWhere("[DeptId]=" + deptId);
        }
        /// <summary>
        /// 获得数据列表.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DeptPrivilege> GetAllModel_ByDeptId(int deptId)
        {
            DataRow[] drs = Get_Ixmefen_DeptPrivilege_byDeptId(deptId);
            // Converts the cached rows for the department into model objects in cache order.
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 按deptId获取相应的表,当只需要读取数据时使用此方法，所要数据可能在缓存中
        /// </summary>
        public static System.Data.DataTable GetDataTable_ByDeptId(int deptId)
        {
            // Clone copies only the schema, and ImportRow copies each matching row into the new
            // table, so callers get a separate table whose changes leave the cached one as it is.
            System.Data.DataTable dt = GetAll_Ixmefen_DeptPrivilege();
            System.Data.DataTable newdt = dt.Clone();//复制表的架构
            DataRow[] drs = dt.Select("[DeptId]=" + deptId);
            foreach (DataRow dr in drs)
                newdt.ImportRow(dr);//添加目标行
            return newdt;
        }
        #endregion
        #region 普通IDepend
        /// <summary>
        /// 获取缓存中的一行数组.按userId.
        /// </summary>
        public static DataRow[] Get_Ixmefen_DeptPrivilege_byUserId(int userId)
        {
            // The in-memory counterpart of the database lookup by UserId; userId 12 becomes the
            // filter "[UserId]=12".
            return Get_Ixmefen_DeptPrivilege_BystrWhere("[UserId]=" + userId);
        }
        /// <summary>
        /// 获得数据列表.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DeptPrivilege> GetAllModel_ByUserId(int userId)
        {
            DataRow[] drs = Get_Ixmefen_DeptPrivilege_byUserId(userId);
            // Converts the cached rows for the user into model objects in cache order.
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 按userId获取相应的表,当只需要读取数据时使用此方法，所要数据可能在缓存中
        /// </summary>
        public static System.Data.DataTable GetDataTable_ByUserId(int userId)
        {
            // Works like GetDataTable_ByDeptId, filtering on UserId: matching rows are copied into
            // a fresh table with the cached schema.
            System.Data.DataTable dt = GetAll_Ixmefen_DeptPrivilege();
            System.Data.DataTable newdt = dt.Clone();//复制表的架构
            DataRow[] drs = dt.Select("[UserId]=" + userId);
            foreach (DataRow dr in drs)
                newdt.ImportRow(dr);//添加目标行
            return newdt;
        }
        #endregion
        #endregion//Ixmefen_DeptPrivilege实例缓存处理部分
        #endregion//MyRegion
    }
}
