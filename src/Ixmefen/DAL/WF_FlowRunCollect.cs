/*
 * Reads and writes rows of the SQL Server table WF_FlowRunCollect and maps them to
 * Ixmefen.Model.WF_FlowRunCollect objects through ConvertToObj and ConvertObjToEntityList. Most
 * static methods take a connection string: a null or empty one sends the statement to the
 * DbHelperSQL overload without a connection argument, and any other value goes to the overload
 * that takes it. The instance methods near the end only forward to those static overloads with the
 * stored ConnectionString. All writes draw their nine parameters from GetSqlParameter, or from the
 * GetSqlCommand pair, in one fixed order, and either run at once or are packed into CommandInfo
 * objects without running. A last group loads the whole table once into an Ixmefen.Cache entry and
 * filters it in memory with DataTable.Select; none of the write methods here touch that entry.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.Model;
namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:WF_FlowRunCollect
    /// </summary>
    public class WF_FlowRunCollect
    {
        /// <summary>
        /// Appended as it stands by Query(start, limit, strWhere, ...) in both of its branches; the
        /// spaces on both sides let it follow a table name or a where clause directly.
        /// </summary>
        public const string OrderByStr = " order by [Id] ";
        /// <summary>
        /// Primary-key column name used by GetMaxId, Query_page, ConvertToObj and the cached lookup
        /// in Get_WF_FlowRunCollect_byKeyField; the hand-written SQL text in this class spells [Id]
        /// out and does not read this constant, so both must change together.
        /// </summary>
        public const string KeyField = "Id";
        /// <summary>
        /// Table name given to the DbHelperSQL helpers that assemble their own SQL (GetMaxId, the
        /// two helper-based Exists overloads and Query_page); the statements written out in this
        /// class name [WF_FlowRunCollect] directly.
        /// </summary>
        public const string TableName = "WF_FlowRunCollect";

        /// <summary>
        /// Connection string used by every instance method, each of which passes it to the static
        /// overload of the same name; an empty or null value selects the DbHelperSQL variant that
        /// takes no connection string.
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// Leaves ConnectionString empty, so calls made through this instance go to the DbHelperSQL
        /// overloads without a connection argument.
        /// </summary>
        public WF_FlowRunCollect()
        {
            this.ConnectionString = "";
        }
        /// <summary>
        /// Stores the string as given; null behaves like empty later, because each static overload
        /// tests for both before choosing a helper.
        /// </summary>
        public WF_FlowRunCollect(string connectionString)
        {
            this.ConnectionString = connectionString;
        }

        #region  BasicMethod


        /// <summary>
        /// 获取最大Id
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // The same two-way test, null or empty versus a real string, recurs in most static
            // methods below and decides which helper overload runs.
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Counts by fetching every matching row with all nine columns and returning how many
            // rows arrived in the first result table; no count(*) is sent to the server.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]  ");
            strSql.Append("from [WF_FlowRunCollect]");
            //可以自定义检测是否包含有SQL危险字符的字段
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // The condition is text, not a bound parameter: whatever RemoveUnSafeOfSql returns is
            // appended after where, so it must be a complete SQL Server condition such as
            // [RunId]=3, and a blank string counts the whole table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
            // The count is the number of rows held in memory, so a filter matching 5,000 rows
            // loads all 5,000 rows before 5000 is returned.
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int id, string myConnectionString)
        {
            // Looks the key up through a bound @Id parameter; turning the count(1) result into
            // true or false is left to DbHelperSQL.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [WF_FlowRunCollect]");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)};
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The field name and the value are cleaned by two different helpers, one for names and
            // one for values, before DbHelperSQL builds the statement from them, isInt and
            // TableName.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // Unlike the other Exists overloads there is no connection argument: the condition
            // always runs on the string from ConnectString.GetConnectionString_ByWebConfig, and
            // the helper builds the statement from strWhere and TableName.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return Ixmefen.DBUtility.DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }


        /// <summary>
        /// 将DataRow类型转化为实体
        /// </summary>
        public static Ixmefen.Model.WF_FlowRunCollect ConvertToObj(DataRow dr)
        {
            // Copies one row into a new model, reading each column by name, so the row must
            // contain all nine columns; the DataRow indexer throws ArgumentException for a column
            // the row lacks. A null row gives null.
            if (dr != null)
            {
                Ixmefen.Model.WF_FlowRunCollect obj = new Ixmefen.Model.WF_FlowRunCollect();
                // Each value goes through ToString().Trim() first; for a database NULL,
                // DBNull.ToString() is an empty string, so text fields become "" and number fields
                // get whatever TypeConverter.StrToInt returns for an empty string.
                obj.Id = Ixmefen.Common.TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                obj.FlowId = Ixmefen.Common.TypeConverter.StrToInt(dr["FlowId"].ToString().Trim());
                obj.FlowName = dr["FlowName"].ToString().Trim();
                obj.RunId = Ixmefen.Common.TypeConverter.StrToInt(dr["RunId"].ToString().Trim());
                obj.RunName = dr["RunName"].ToString().Trim();
                obj.UserId = Ixmefen.Common.TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
                obj.UserName = dr["UserName"].ToString().Trim();
                // DateTime.MinValue is passed as the fallback; it is also the value
                // GetSqlParameter and GetSqlCommand_SetParameters send as DBNull, so a NULL
                // CreateDate is written back as NULL, provided StrToDateTime returns the fallback
                // for an empty string.
                obj.CreateDate = Ixmefen.Common.TypeConverter.StrToDateTime(dr["CreateDate"].ToString().Trim(), DateTime.MinValue);
                obj.Remark = dr["Remark"].ToString().Trim();
                return obj;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Converts the rows in array order, so the list has exactly drs.Length entries; a null
        /// element becomes a null entry, since ConvertToObj returns null for it, and an empty array
        /// gives an empty list. The array is taken by ref but never reassigned.
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRunCollect> ConvertObjToEntityList(ref DataRow[] drs)
        {
            List<Ixmefen.Model.WF_FlowRunCollect> objList = new List<Ixmefen.Model.WF_FlowRunCollect>();
            Ixmefen.Model.WF_FlowRunCollect model = new Ixmefen.Model.WF_FlowRunCollect();
            for (int i = 0; i < drs.Length; i++)
            {
                model = ConvertToObj(drs[i]);
                objList.Add(model);
            }
            return objList;
        }

        /// <summary>
        /// 得到SqlParameter数组对象
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.WF_FlowRunCollect model)
        {
            // Builds the nine parameters in the same order as the columns; the SQL text refers to
            // them by name, but the index assignments below rely on this order, so adding or
            // moving one means renumbering them. Size -1 on @Remark makes it varchar(max).
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4),
					new SqlParameter("@FlowId", SqlDbType.Int,4),
					new SqlParameter("@FlowName", SqlDbType.VarChar,200),
					new SqlParameter("@RunId", SqlDbType.Int,4),
					new SqlParameter("@RunName", SqlDbType.VarChar,200),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@UserName", SqlDbType.VarChar,200),
					new SqlParameter("@CreateDate", SqlDbType.DateTime),
					new SqlParameter("@Remark", SqlDbType.VarChar,-1)};
            parameters[0].Value = model.Id;
            // For an Id of 0 or below, @Id becomes InputOutput, so a statement that assigns @Id
            // can return a value through parameters[0].Value after it runs; the built-in insert
            // text does not use @Id and returns the key with select @@IdENTITY instead.
            if (model.Id < 1)
                parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.FlowId;
            parameters[2].Value = model.FlowName;
            parameters[3].Value = model.RunId;
            parameters[4].Value = model.RunName;
            parameters[5].Value = model.UserId;
            parameters[6].Value = model.UserName;
            // The DateTime.MinValue default is sent as DBNull, so the column is stored as NULL;
            // SQL Server's datetime type starts in 1753 and cannot hold year 1.
            if (model.CreateDate != DateTime.MinValue)
                parameters[7].Value = model.CreateDate;
            else
                parameters[7].Value = System.DBNull.Value;
            parameters[8].Value = model.Remark;
            return parameters;
        }

        /// <summary>
        /// 得到 SQL缺省命令字符串
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank strSQL selects the built-in insert; any other text is used unchanged
            // and must use the parameter names from GetSqlParameter. The default names eight
            // columns, so Id comes from the database, and ends with select @@IdENTITY, which
            // reports the last identity value made in the session, including by any trigger the
            // insert fires.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @" 
Insert into WF_FlowRunCollect ( 
 [FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark] 
) values (
 @FlowId,@FlowName,@RunId,@RunName,@UserId,@UserName,@CreateDate,@Remark 
) 
 ;select @@IdENTITY ";
            StringBuilder s = new StringBuilder(strSQL);
            return s;
        }
        /// <summary>
        /// 得到 SQL缺省命令字符串
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // Same rule as the insert: blank selects the built-in update, which sets all eight
            // non-key columns from their parameters and matches the row on @Id, so the model's Id
            // must hold the stored key.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update WF_FlowRunCollect set [FlowId]=@FlowId,[FlowName]=@FlowName,[RunId]=@RunId,[RunName]=@RunName,[UserId]=@UserId,
[UserName]=@UserName,[CreateDate]=@CreateDate,[Remark]=@Remark
 where [Id]=@Id";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 得到 插入的语句字符串
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.WF_FlowRunCollect modelObj, string strInsertSQL)
        {
            // Returns a new list with one entry holding the insert text and its parameters;
            // nothing is executed here, and further CommandInfo entries can be added to the list.
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
            cmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return cmdList;
        }
        /// <summary>
        /// Same as GetSqlCmdList_Insert for the update text, except the CommandInfo also receives
        /// EffentNextType.ExcuteEffectRows, which the insert entries do not set.
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.WF_FlowRunCollect modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
            cmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            return cmdList;
        }

        /// <summary>
        /// 赋值SqlCommond对象
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.WF_FlowRunCollect model)
        {
            // The two calls must stay in this order: the first clears and recreates the nine
            // parameters, the second fills them by index, and running only the second on a command
            // without them fails with an index out of range. Both return true, so this does too.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 得到SqlCommand参数
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_FlowRunCollect model)
        {
            // Because cmd is passed by ref, a null command is replaced by a new one that reaches
            // the caller, still without text or connection; Clear drops any earlier parameters so
            // that indexes 0 to 8 line up with the names added below.
            if (cmd == null)
                cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FlowId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FlowName", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@RunId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@RunName", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@CreateDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar, -1));
            return true;
        }
        /// <summary>
        /// 赋值SqlCommond参数
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_FlowRunCollect model)
        {
            // Fills the values by position 0 to 8, in the order GetSqlCommand_AddParameters
            // created them. Unlike GetSqlParameter, @Id stays an input parameter here even when Id
            // is 0 or below.
            cmd.Parameters[0].Value = model.Id;
            cmd.Parameters[1].Value = model.FlowId;
            cmd.Parameters[2].Value = model.FlowName;
            cmd.Parameters[3].Value = model.RunId;
            cmd.Parameters[4].Value = model.RunName;
            cmd.Parameters[5].Value = model.UserId;
            cmd.Parameters[6].Value = model.UserName;
            // The same MinValue-to-DBNull rule as GetSqlParameter, so both write paths store a
            // missing date as NULL.
            if (model.CreateDate != DateTime.MinValue)
                cmd.Parameters[7].Value = model.CreateDate;
            else
                cmd.Parameters[7].Value = System.DBNull.Value;
            cmd.Parameters[8].Value = model.Remark;
            return true;
        }

        /// <summary>
        /// 得到 删除的语句字符串
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int id)
        {
            // Delegates to GetCommandInfo_Delete, so the list form and the single-command form
            // hold the same delete statement.
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
            cmdList.Add(GetCommandInfo_Delete(id));
            return cmdList;
        }
        /// <summary>
        /// 得到 插入的语句字符串
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.WF_FlowRunCollect modelObj, string strInsertSQL)
        {
            // Single-command form of GetSqlCmdList_Insert, with the same choice of text and the
            // same nine parameters, including @Id turning InputOutput for an Id of 0 or below.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// 得到 修改的语句字符串
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.WF_FlowRunCollect modelObj, string strUpdateSQL)
        {
            // Built like the entry in GetSqlCmdList_Update, ExcuteEffectRows included.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }
        /// <summary>
        /// 得到 删除的语句字符串
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int id)
        {
            // Only the statement and its bound @Id are prepared here; the row is removed when
            // whoever holds the returned CommandInfo executes it.
            string strDataSql = "delete  From [WF_FlowRunCollect]  where [Id]=@Id ";
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)};
            parameters[0].Value = id;
            return new CommandInfo(strDataSql, parameters, EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// 增加一条数据，使用默认SQL，non-query命令类型
        /// </summary>
        public static int Add(Ixmefen.Model.WF_FlowRunCollect model, string strAddSQL, string myConnectionString)
        {
            // Runs the insert as a scalar query: GetSingle returns the first value of the result,
            // which with the built-in text is the @@IDENTITY value, a decimal such as 42 that
            // Convert.ToInt32 turns into 42. The new key is only returned; model.Id is not
            // changed.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null result from GetSingle is reported as -1, so callers can tell it from a real
            // key.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// Passing null as strAddSQL selects the built-in insert text.
        /// </summary>
        public static int Add(Ixmefen.Model.WF_FlowRunCollect model, string myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.WF_FlowRunCollect model, string strUpdateSQL, string myConnectionString)
        {
            // Returns the bool from DbHelperSQL.ExecuteNonQuery as it is; how the affected-row
            // count turns into true or false is decided there.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public static bool Update(Ixmefen.Model.WF_FlowRunCollect model, string myConnectionString)
        {
            // Passing null as strUpdateSQL selects the built-in update text.
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int id, string myConnectionString)
        {
            // Removes the single row whose key equals id, with id bound as @Id.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunCollect] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)};
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        public static bool DeleteS(string strIds, string myConnectionString)
        {
            // Takes a comma-separated list of keys: "3, ,7" splits into "3", " " and "7", the
            // blank piece is skipped, and rows 3 and 7 are deleted by two separate statements.
            // Input that Utils.StrIsNullOrEmpty reports as empty returns false before any
            // statement runs.
            if (Utils.StrIsNullOrEmpty(strIds))
                return false;

            string[] ids = strIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunCollect] ");
            strSql.Append(" where [Id]=@Id ");
            // One parameter array serves every key; only its Value changes in each pass, so each
            // statement sees the current key.
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)};
            foreach (string id in ids)
            {
                if (id.Trim() == "") continue;
                // int.Parse throws on a piece that is not a whole number, such as "a" or "3.5";
                // keys earlier in the list have then already been deleted, because each statement
                // runs on its own.
                parameters[0].Value = int.Parse(id.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            // True only means the loop finished; the ExecuteNonQuery results are not checked, so
            // keys that matched no row still give true.
            return true;
        }
        /// <summary>
        /// 删除全部数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // No where clause: every row of the table is deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunCollect] ");

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.WF_FlowRunCollect GetModel(int id, string myConnectionString)
        {
            // Reads at most one row by key and maps it with ConvertToObj; no match, or a DataSet
            // without tables, gives null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
            strSql.Append(" from [WF_FlowRunCollect] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)};
            parameters[0].Value = id;
            Ixmefen.Model.WF_FlowRunCollect modelObj = new Ixmefen.Model.WF_FlowRunCollect();
            // The connection string goes to this Query overload as given; this method has no
            // branch for an empty string.
            DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];

                modelObj = ConvertToObj(row);
                return modelObj;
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
            // Returns all nine columns for rows matching the cleaned strWhere text; an empty
            // condition returns the whole table. With no order by, row order is whatever SQL
            // Server returns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
            strSql.Append(" FROM [WF_FlowRunCollect] ");
            //可以自定义检测是否包含有SQL危险字符的字段
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            return myConnectionString != null && myConnectionString != ""
              ? Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString)
                : Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same query as the overload above, but the condition may hold placeholders such as
            // @UserId whose values come from cmdParms; the _by methods below use it with fixed
            // conditions like [UserId]=@UserId, which still pass through RemoveUnSafeOfSql first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
            strSql.Append(" FROM [WF_FlowRunCollect] ");
            //可以自定义检测是否包含有SQL危险字符的字段
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            // With parameters, the empty-connection branch calls Query(sql, cmdParms) and the
            // other Query(sql, connection, cmdParms), whereas the overload without parameters uses
            // Query_MyConnString.
            return myConnectionString != null && myConnectionString != ""
                ? Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms)
                : Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // strFields becomes the select list, so it must name the columns to return, for
            // example [Id],[RunName]; the result then holds only those columns, and ConvertToObj
            // can read its rows only if all nine are listed.
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [WF_FlowRunCollect] ");
            //可以自定义检测是否包含有SQL危险字符的字段
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // strOrderBy holds only the sort terms, for example [CreateDate] desc; this method
            // adds the Order by keyword itself, while Query with strSort expects the keyword
            // inside the string.
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + strOrderBy);
            }

            return myConnectionString != null && myConnectionString != ""
              ? Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString)
                : Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is written into the SQL as a number, so n = 5 gives select top 5; with no order
            // by, which 5 matching rows come back is not fixed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
            strSql.Append(" FROM [WF_FlowRunCollect] ");
            //可以自定义检测是否包含有SQL危险字符的字段
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            return myConnectionString != null && myConnectionString != ""
              ? Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString)
                : Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得 实体对象 列表
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRunCollect> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when the query yields no table or no rows, so
            // callers must check for null before iterating.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            // Select() without a filter returns every row of the table as an array, the form
            // ConvertObjToEntityList takes.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 获得数据分页列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages in key order: start is a row offset, not a page number, and limit is the page
            // size. The first page is a plain top query; later pages skip rows by finding the
            // largest Id among the first start matching rows.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // A negative offset is treated as 0, meaning the first page; limit is not checked and
            // goes into the SQL text as given.
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
                strSql.Append(" FROM [WF_FlowRunCollect] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                // Sorts by Id ascending, the same order the offset subquery in the other branch
                // uses, so consecutive pages join up.
                strSql.Append(OrderByStr);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
                strSql.Append(" FROM [WF_FlowRunCollect] ");
                // For start = 20 and limit = 10, the inner select takes the first 20 matching Ids
                // in ascending order, max picks the 20th, and the outer select returns up to 10
                // matching rows with a larger Id, rows 21 to 30. If start reaches the number of
                // matches, max is the largest matching Id and the page is empty.
                strSql.Append("  where [Id]> ");
                strSql.Append(" (select max ([Id]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a condition, the offset is counted over a derived table of matching
                    // rows, and the same condition is repeated on the outer select, so both parts
                    // count only matching rows.
                    strSql.Append(" (select * from [WF_FlowRunCollect] where " + strWhere + ") as sub_table ");
                }
                else
                    strSql.Append(" [WF_FlowRunCollect] ");
                strSql.Append(" order by [Id] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The condition is wrapped in parentheses so that an or inside it cannot group
                    // with the Id comparison in the wrong order.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);

            }

            return myConnectionString != null && myConnectionString != ""
              ? Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString)
                : Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据分页列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended as it stands, so it must carry the keyword, for example order by
            // [CreateDate] desc. Later pages exclude the first start rows with not in, rather than
            // comparing Ids as the overload without strSort does.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);

            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
                strSql.Append(" FROM [WF_FlowRunCollect] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // A blank strSort leaves the first page unsorted, so which limit rows come back is
                // not fixed.
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
                strSql.Append(" FROM [WF_FlowRunCollect] ");
                // For start = 20, limit = 10 and strSort order by [CreateDate] desc, the subquery
                // lists the Ids of the first 20 matching rows in that order, and the outer select
                // returns the next 10 matching rows, sorted the same way, whose Id is not among
                // them.
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The condition and the sort both go into the subquery, so it counts the same
                    // rows in the same order as the outer select.
                    strSql.Append("  [WF_FlowRunCollect] where " + strWhere);
                }
                else
                    strSql.Append(" [WF_FlowRunCollect] ");
                // The closing parenthesis ends the not in subquery; the outer condition and sort
                // follow after it.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort);

            }
            return myConnectionString != null && myConnectionString != ""
              ? Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString)
                : Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        /// 获得数据分页列表
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Newest-first paging: the same not in offset as the strSort overload, with the sort
            // fixed to [Id] desc in both the subquery and the outer select.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
                strSql.Append(" FROM [WF_FlowRunCollect] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [Id] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
                strSql.Append(" FROM [WF_FlowRunCollect] ");
                // With Ids 1 to 100, no condition, start = 20 and limit = 10, the subquery holds
                // Ids 100 down to 81, so the outer select returns Ids 80 down to 71.
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [WF_FlowRunCollect] where " + strWhere);
                }
                else
                    strSql.Append(" [WF_FlowRunCollect] ");
                strSql.Append(" order by  [Id] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [Id] desc");
            }
            return myConnectionString != null && myConnectionString != ""
              ? Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString)
                : Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得分页列表
        /// </summary>
        public static DataSet Query_page(string tableTitle,ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Cleans the condition and sort, then leaves the paging to DbHelperSQL.Query_page
            // together with the key name, the nine-column list and TableName. The four counters
            // are passed by ref, so values the helper assigns reach the caller, and the connection
            // string is passed straight through.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return Ixmefen.DBUtility.DbHelperSQL.Query_page(tableTitle,ref pageSize, ref pageIndex, ref pageCount, ref recCount,
                KeyField, @" [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataRow GetDataRow(int id, string myConnectionString)
        {

            // Returns the row DbHelperSQL.Query_FirstRow gives for the key lookup, not converted;
            // ConvertToObj can map it to a model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
            strSql.Append(" FROM [WF_FlowRunCollect] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)};
            parameters[0].Value = id;

            return myConnectionString != null && myConnectionString != ""
               ? Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters)
                 : Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataSet GetDataSet(int id, string myConnectionString)
        {
            // Same key lookup as GetDataRow, returning the DataSet from Query instead of a single
            // row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
            strSql.Append(" FROM [WF_FlowRunCollect] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)};
            parameters[0].Value = id;

            return myConnectionString != null && myConnectionString != ""
              ? Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters)
                : Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 执行sql返回Reader
        /// </summary>
        public static SqlDataReader GetReader(int id, string myConnectionString)
        {
            // Returns the SqlDataReader from DbHelperSQL.ExecuteReader for the key lookup; nothing
            // here reads or closes it, so the caller must close or dispose it when done.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
            strSql.Append(" FROM [WF_FlowRunCollect] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)};
            parameters[0].Value = id;
            return myConnectionString != null && myConnectionString != ""
              ? Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters)
                : Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 执行sql返回Reader
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            //可以自定义检测是否包含有SQL危险字符的字段
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Reader form of GetList: the cleaned condition follows where when it is not blank,
            // and all nine columns come back; closing the reader is again up to the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
            strSql.Append(" FROM [WF_FlowRunCollect] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return myConnectionString != null && myConnectionString != ""
              ? Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString)
                : Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString());
        }

        #region  外键字段

        /// <summary>
        /// 执行sql返回Reader
        /// </summary>
        public static SqlDataReader GetReader_byUserId(int userId, string myConnectionString)
        {
            // Reads the rows for one UserId as a reader, with the id bound as @UserId rather than
            // written into the text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
            strSql.Append(" FROM [WF_FlowRunCollect] ");
            strSql.Append(" where [UserId]=@UserId");
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int)};
            parameters[0].Value = userId;
            return myConnectionString != null && myConnectionString != ""
              ? Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters)
                : Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }




        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataRow[] GetDataRowS_byUserId(int userId, string myConnectionString)
        {
            // Runs the parameterised GetList with the fixed condition [UserId]=@UserId and returns
            // the rows of its first table: null when the DataSet is null or has no tables, an
            // empty array when nothing matches.
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int)};
            parameters[0].Value = userId;
            DataSet ds = GetList("[UserId]=@UserId", myConnectionString, parameters);
            DataRow[] drs = null; ;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetDataSet_byUserId(int userId, string myConnectionString)
        {
            // Same query as GetDataRowS_byUserId, returned as the DataSet.
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int)};
            parameters[0].Value = userId;
            return GetList("[UserId]=@UserId", myConnectionString, parameters);
        }

        /// <summary>
        /// 获得 实体对象 列表
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRunCollect> GetModelList_byUserId(int userId, string myConnectionString)
        {
            // Maps the rows from GetDataRowS_byUserId; a search with no match gives an empty list,
            // while GetModelList returns null for no rows.
            DataRow[] drs = GetDataRowS_byUserId(userId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }




        /// <summary>
        /// 删除外键表所有数据
        /// </summary>
        public static bool DeleteAll_byUserId(int userId, string myConnectionString)
        {
            // Deletes every row for that user in one statement and returns the helper's result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunCollect] ");
            strSql.Append(" where [UserId]=@UserId ");
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int)};
            parameters[0].Value = userId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 得到 删除的语句字符串
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byUserId(int userId)
        {
            // Prepares, without running, the same delete as DeleteAll_byUserId.
            string strDataSql = "delete  From [WF_FlowRunCollect]  where [UserId]=@UserId ";
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int)};
            parameters[0].Value = userId;
            return new CommandInfo(strDataSql, parameters, EffentNextType.ExcuteEffectRows);
        }


        /// <summary>
        /// 执行sql返回Reader
        /// </summary>
        public static SqlDataReader GetReader_byUserId(int userId, int runId, string myConnectionString)
        {
            // Both keys must match, since the condition joins @UserId and @RunId with and.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
            strSql.Append(" FROM [WF_FlowRunCollect] ");
            strSql.Append(" where [UserId]=@UserId and [RunId]=@RunId");
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@RunId", SqlDbType.Int)};
            parameters[0].Value = userId;
            parameters[1].Value = runId;
            return myConnectionString != null && myConnectionString != ""
              ? Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters)
                : Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }




        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataRow[] GetDataRowS_byUserId(int userId, int runId, string myConnectionString)
        {
            // SqlClient binds parameters by name, so @UserId and @RunId reach the right
            // placeholders whatever their order in the array.
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@RunId", SqlDbType.Int)};
            parameters[0].Value = userId;
            parameters[1].Value = runId;
            DataSet ds = GetList("[UserId]=@UserId and [RunId]=@RunId", myConnectionString, parameters);
            DataRow[] drs = null; ;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetDataSet_byUserId(int userId, int runId, string myConnectionString)
        {
            // DataSet form of the two-key lookup, through the same parameterised GetList.
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@RunId", SqlDbType.Int)};
            parameters[0].Value = userId;
            parameters[1].Value = runId;
            return GetList("[UserId]=@UserId and [RunId]=@RunId", myConnectionString, parameters);
        }

        /// <summary>
        /// 获得 实体对象 列表
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRunCollect> GetModelList_byUserId(int userId, int runId, string myConnectionString)
        {
            // Maps the two-key rows; an empty match gives an empty list.
            DataRow[] drs = GetDataRowS_byUserId(userId, runId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }




        /// <summary>
        /// 删除外键表所有数据
        /// </summary>
        public static bool DeleteAll_byUserId(int userId, int runId, string myConnectionString)
        {
            // Deletes only rows where both UserId and RunId match.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunCollect] ");
            strSql.Append(" where [UserId]=@UserId and [RunId]=@RunId ");
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@RunId", SqlDbType.Int)};
            parameters[0].Value = userId;
            parameters[1].Value = runId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 得到 删除的语句字符串
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byUserId(int userId, int runId)
        {
            // Prepares, without running, the two-key delete of DeleteAll_byUserId.
            string strDataSql = "delete  From [WF_FlowRunCollect]  where [UserId]=@UserId and [RunId]=@RunId ";
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@RunId", SqlDbType.Int)};
            parameters[0].Value = userId;
            parameters[1].Value = runId;
            return new CommandInfo(strDataSql, parameters, EffentNextType.ExcuteEffectRows);
        }
        /// <summary>
        /// 执行sql返回Reader
        /// </summary>
        public static SqlDataReader GetReader_byRunId(int runId, string myConnectionString)
        {
            // Reads the rows of one RunId as a reader, with the id bound as @RunId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
            strSql.Append(" FROM [WF_FlowRunCollect] ");
            strSql.Append(" where [RunId]=@RunId");
            SqlParameter[] parameters ={
					new SqlParameter("@RunId", SqlDbType.Int)};
            parameters[0].Value = runId;
            return myConnectionString != null && myConnectionString != ""
              ? Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters)
                : Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }




        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataRow[] GetDataRowS_byRunId(int runId, string myConnectionString)
        {
            // Rows for one RunId through the parameterised GetList: null when the DataSet is null
            // or has no tables, otherwise every row of its first table.
            SqlParameter[] parameters ={
					new SqlParameter("@RunId", SqlDbType.Int)};
            parameters[0].Value = runId;
            DataSet ds = GetList("[RunId]=@RunId", myConnectionString, parameters);
            DataRow[] drs = null; ;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetDataSet_byRunId(int runId, string myConnectionString)
        {
            // DataSet form of the RunId lookup.
            SqlParameter[] parameters ={
					new SqlParameter("@RunId", SqlDbType.Int)};
            parameters[0].Value = runId;
            return GetList("[RunId]=@RunId", myConnectionString, parameters);
        }

        /// <summary>
        /// 获得 实体对象 列表
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRunCollect> GetModelList_byRunId(int runId, string myConnectionString)
        {
            // Maps the RunId rows to models through ConvertObjToEntityList.
            DataRow[] drs = GetDataRowS_byRunId(runId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }




        /// <summary>
        /// 删除外键表所有数据
        /// </summary>
        public static bool DeleteAll_byRunId(int runId, string myConnectionString)
        {
            // Deletes every row with that RunId in one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunCollect] ");
            strSql.Append(" where [RunId]=@RunId ");
            SqlParameter[] parameters ={
					new SqlParameter("@RunId", SqlDbType.Int)};
            parameters[0].Value = runId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 得到 删除的语句字符串
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byRunId(int runId)
        {
            // Prepares, without running, the same delete as DeleteAll_byRunId.
            string strDataSql = "delete  From [WF_FlowRunCollect]  where [RunId]=@RunId ";
            SqlParameter[] parameters ={
					new SqlParameter("@RunId", SqlDbType.Int)};
            parameters[0].Value = runId;
            return new CommandInfo(strDataSql, parameters, EffentNextType.ExcuteEffectRows);
        }


        /// <summary>
        /// 执行sql返回Reader
        /// </summary>
        public static SqlDataReader GetReader_byRunId(int runId, int flowId, string myConnectionString)
        {
            // Both RunId and FlowId must match for a row to be read.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
            strSql.Append(" FROM [WF_FlowRunCollect] ");
            strSql.Append(" where [RunId]=@RunId and [FlowId]=@FlowId");
            SqlParameter[] parameters ={
					new SqlParameter("@RunId", SqlDbType.Int),
					new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = runId;
            parameters[1].Value = flowId;
            return myConnectionString != null && myConnectionString != ""
              ? Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters)
                : Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }




        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataRow[] GetDataRowS_byRunId(int runId, int flowId, string myConnectionString)
        {
            // Same pattern as GetDataRowS_byRunId, with @FlowId bound as well.
            SqlParameter[] parameters ={
					new SqlParameter("@RunId", SqlDbType.Int),
					new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = runId;
            parameters[1].Value = flowId;
            DataSet ds = GetList("[RunId]=@RunId and [FlowId]=@FlowId", myConnectionString, parameters);
            DataRow[] drs = null; ;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetDataSet_byRunId(int runId, int flowId, string myConnectionString)
        {
            // DataSet form of the RunId and FlowId lookup.
            SqlParameter[] parameters ={
					new SqlParameter("@RunId", SqlDbType.Int),
					new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = runId;
            parameters[1].Value = flowId;
            return GetList("[RunId]=@RunId and [FlowId]=@FlowId", myConnectionString, parameters);
        }

        /// <summary>
        /// 获得 实体对象 列表
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRunCollect> GetModelList_byRunId(int runId, int flowId, string myConnectionString)
        {
            // Maps the rows that match both RunId and FlowId.
            DataRow[] drs = GetDataRowS_byRunId(runId, flowId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }




        /// <summary>
        /// 删除外键表所有数据
        /// </summary>
        public static bool DeleteAll_byRunId(int runId, int flowId, string myConnectionString)
        {
            // Deletes only rows where both RunId and FlowId match.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunCollect] ");
            strSql.Append(" where [RunId]=@RunId and [FlowId]=@FlowId ");
            SqlParameter[] parameters ={
					new SqlParameter("@RunId", SqlDbType.Int),
					new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = runId;
            parameters[1].Value = flowId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 得到 删除的语句字符串
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byRunId(int runId, int flowId)
        {
            // Prepares, without running, the two-key delete of DeleteAll_byRunId.
            string strDataSql = "delete  From [WF_FlowRunCollect]  where [RunId]=@RunId and [FlowId]=@FlowId ";
            SqlParameter[] parameters ={
					new SqlParameter("@RunId", SqlDbType.Int),
					new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = runId;
            parameters[1].Value = flowId;
            return new CommandInfo(strDataSql, parameters, EffentNextType.ExcuteEffectRows);
        }
        /// <summary>
        /// 执行sql返回Reader
        /// </summary>
        public static SqlDataReader GetReader_byFlowId(int flowId, string myConnectionString)
        {
            // Reads the rows of one FlowId as a reader, with the id bound as @FlowId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
            strSql.Append(" FROM [WF_FlowRunCollect] ");
            strSql.Append(" where [FlowId]=@FlowId");
            SqlParameter[] parameters ={
					new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = flowId;
            return myConnectionString != null && myConnectionString != ""
              ? Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters)
                : Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }




        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataRow[] GetDataRowS_byFlowId(int flowId, string myConnectionString)
        {
            // Rows for one FlowId through the parameterised GetList, with the same null and empty
            // rules as the other _byRunId and _byUserId row methods.
            SqlParameter[] parameters ={
					new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = flowId;
            DataSet ds = GetList("[FlowId]=@FlowId", myConnectionString, parameters);
            DataRow[] drs = null; ;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetDataSet_byFlowId(int flowId, string myConnectionString)
        {
            // DataSet form of the FlowId lookup.
            SqlParameter[] parameters ={
					new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = flowId;
            return GetList("[FlowId]=@FlowId", myConnectionString, parameters);
        }

        /// <summary>
        /// 获得 实体对象 列表
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRunCollect> GetModelList_byFlowId(int flowId, string myConnectionString)
        {
            // Maps the FlowId rows to models.
            DataRow[] drs = GetDataRowS_byFlowId(flowId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }




        /// <summary>
        /// 删除外键表所有数据
        /// </summary>
        public static bool DeleteAll_byFlowId(int flowId, string myConnectionString)
        {
            // Deletes every row with that FlowId in one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunCollect] ");
            strSql.Append(" where [FlowId]=@FlowId ");
            SqlParameter[] parameters ={
					new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = flowId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 得到 删除的语句字符串
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byFlowId(int flowId)
        {
            // Prepares, without running, the same delete as DeleteAll_byFlowId.
            string strDataSql = "delete  From [WF_FlowRunCollect]  where [FlowId]=@FlowId ";
            SqlParameter[] parameters ={
					new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = flowId;
            return new CommandInfo(strDataSql, parameters, EffentNextType.ExcuteEffectRows);
        }




        #endregion



        #endregion  BasicMethod

        #region 重载方法



        /// <summary>
        /// 获取最大Id
        /// </summary>
        public int GetMaxId()
        {
            // Each instance method forwards to its static overload with this.ConnectionString, so
            // an object made with the default constructor uses the helper's default connection.
            return GetMaxId(this.ConnectionString);
        }
        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetCount(string strWhere)
        {
            // The condition follows the same text rules as the static GetCount, and all matching
            // rows are loaded to be counted.
            return GetCount(strWhere, this.ConnectionString);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.WF_FlowRunCollect model)
        {
            // Returns the new key from the static Add, or -1, using the built-in insert text; the
            // model's Id stays as it was.
            return Add(model, this.ConnectionString);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.WF_FlowRunCollect model)
        {
            // Uses the built-in update text, so model.Id must hold the stored key.
            return Update(model, this.ConnectionString);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int id)
        {
            return Delete(id, this.ConnectionString);
        }
        public bool DeleteS(string strIds)
        {
            // Same comma-list handling as the static DeleteS, including the exception on a
            // non-numeric piece.
            return DeleteS(strIds, this.ConnectionString);
        }

        /// <summary>
        /// 删除全部数据
        /// </summary>
        public bool DeleteAll()
        {
            return DeleteAll(this.ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.WF_FlowRunCollect GetModel(int id)
        {
            // Returns null when the key has no row.
            return GetModel(id, this.ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // An empty condition returns the whole table.
            return GetList(strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            // strOrderBy takes the sort terms without the Order by keyword.
            return GetList(strFields, strWhere, strOrderBy, this.ConnectionString);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            // n goes into select top as a number, with no ordering.
            return GetList(n, strWhere, this.ConnectionString);
        }


        /// <summary>
        /// 获得数据分页列表
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // start is a row offset; pages follow in ascending Id order.
            return Query(start, limit, strWhere, this.ConnectionString);
        }
        /// <summary>
        /// 获得数据分页列表
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // start is a row offset; pages follow in descending Id order.
            return Query_desc(start, limit, strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataRow GetDataRow(int id)
        {
            return GetDataRow(id, this.ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataSet GetDataSet(int id)
        {
            return GetDataSet(id, this.ConnectionString);
        }


        /// <summary>
        /// 执行sql返回Reader
        /// </summary>
        public SqlDataReader GetReader(int id)
        {
            // The caller must close the returned reader.
            return GetReader(id, this.ConnectionString);
        }


        /// <summary>
        /// 执行sql返回Reader
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            // The caller must close the returned reader.
            return GetReaderByWhere(strWhere, this.ConnectionString);
        }



        #region  外键字段

        /// <summary>
        /// 执行sql返回Reader
        /// </summary>
        public SqlDataReader GetReader_byUserId(int userId)
        {
            // The caller must close the returned reader.
            return GetReader_byUserId(userId, this.ConnectionString);
        }




        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataRow[] GetDataRowS_byUserId(int userId)
        {
            return GetDataRowS_byUserId(userId, this.ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetDataSet_byUserId(int userId)
        {
            return GetDataSet_byUserId(userId, this.ConnectionString);
        }

        /// <summary>
        /// 获得 实体对象 列表
        /// </summary>
        public List<Ixmefen.Model.WF_FlowRunCollect> GetModelList_byUserId(int userId)
        {
            // An empty match gives an empty list.
            return GetModelList_byUserId(userId, this.ConnectionString);
        }




        /// <summary>
        /// 删除外键表所有数据
        /// </summary>
        public bool DeleteAll_byUserId(int userId)
        {
            // Deletes every row for the user.
            return DeleteAll_byUserId(userId, this.ConnectionString);
        }



        /// <summary>
        /// 执行sql返回Reader
        /// </summary>
        public SqlDataReader GetReader_byUserId(int userId, int runId)
        {
            return GetReader_byUserId(userId, runId, this.ConnectionString);
        }




        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataRow[] GetDataRowS_byUserId(int userId, int runId)
        {
            return GetDataRowS_byUserId(userId, runId, this.ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetDataSet_byUserId(int userId, int runId)
        {
            return GetDataSet_byUserId(userId, runId, this.ConnectionString);
        }

        /// <summary>
        /// 获得 实体对象 列表
        /// </summary>
        public List<Ixmefen.Model.WF_FlowRunCollect> GetModelList_byUserId(int userId, int runId)
        {
            // Both keys must match.
            return GetModelList_byUserId(userId, runId, this.ConnectionString);
        }




        /// <summary>
        /// 删除外键表所有数据
        /// </summary>
        public bool DeleteAll_byUserId(int userId, int runId)
        {
            return DeleteAll_byUserId(userId, runId, this.ConnectionString);
        }



        /// <summary>
        /// 执行sql返回Reader
        /// </summary>
        public SqlDataReader GetReader_byRunId(int runId)
        {
            return GetReader_byRunId(runId, this.ConnectionString);
        }




        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataRow[] GetDataRowS_byRunId(int runId)
        {
            return GetDataRowS_byRunId(runId, this.ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetDataSet_byRunId(int runId)
        {
            return GetDataSet_byRunId(runId, this.ConnectionString);
        }

        /// <summary>
        /// 获得 实体对象 列表
        /// </summary>
        public List<Ixmefen.Model.WF_FlowRunCollect> GetModelList_byRunId(int runId)
        {
            // Maps the rows for one RunId.
            return GetModelList_byRunId(runId, this.ConnectionString);
        }




        /// <summary>
        /// 删除外键表所有数据
        /// </summary>
        public bool DeleteAll_byRunId(int runId)
        {
            return DeleteAll_byRunId(runId, this.ConnectionString);
        }



        /// <summary>
        /// 执行sql返回Reader
        /// </summary>
        public SqlDataReader GetReader_byRunId(int runId, int flowId)
        {
            return GetReader_byRunId(runId, flowId, this.ConnectionString);
        }




        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataRow[] GetDataRowS_byRunId(int runId, int flowId)
        {
            return GetDataRowS_byRunId(runId, flowId, this.ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetDataSet_byRunId(int runId, int flowId)
        {
            return GetDataSet_byRunId(runId, flowId, this.ConnectionString);
        }

        /// <summary>
        /// 获得 实体对象 列表
        /// </summary>
        public List<Ixmefen.Model.WF_FlowRunCollect> GetModelList_byRunId(int runId, int flowId)
        {
            // Both keys must match.
            return GetModelList_byRunId(runId, flowId, this.ConnectionString);
        }




        /// <summary>
        /// 删除外键表所有数据
        /// </summary>
        public bool DeleteAll_byRunId(int runId, int flowId)
        {
            return DeleteAll_byRunId(runId, flowId, this.ConnectionString);
        }



        /// <summary>
        /// 执行sql返回Reader
        /// </summary>
        public SqlDataReader GetReader_byFlowId(int flowId)
        {
            return GetReader_byFlowId(flowId, this.ConnectionString);
        }




        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataRow[] GetDataRowS_byFlowId(int flowId)
        {
            return GetDataRowS_byFlowId(flowId, this.ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetDataSet_byFlowId(int flowId)
        {
            return GetDataSet_byFlowId(flowId, this.ConnectionString);
        }

        /// <summary>
        /// 获得 实体对象 列表
        /// </summary>
        public List<Ixmefen.Model.WF_FlowRunCollect> GetModelList_byFlowId(int flowId)
        {
            // Maps the rows for one FlowId.
            return GetModelList_byFlowId(flowId, this.ConnectionString);
        }




        /// <summary>
        /// 删除外键表所有数据
        /// </summary>
        public bool DeleteAll_byFlowId(int flowId)
        {
            // Deletes every row for the flow.
            return DeleteAll_byFlowId(flowId, this.ConnectionString);
        }




        #endregion



        #endregion


        #region gets


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.WF_FlowRunCollect GetWF_FlowRunCollectModel(int id)
        {
            // Looks the key up in the cached table rather than in the database and maps the row; a
            // key missing from the cached copy gives null through ConvertToObj.
            return ConvertToObj(Get_WF_FlowRunCollect_byKeyField(id));
        }



        /// <summary>
        /// 获取表所有数据
        /// </summary>
        public static System.Data.DataTable GetAll_WF_FlowRunCollect()
        {
            // Returns the whole table from the cache entry /WF_FlowRunCollect, loading it with one
            // unfiltered query on the default connection when the entry is missing. None of the
            // write methods in this class touch that entry, so rows added, changed or deleted
            // through them do not show up here while it stays cached.
            System.Data.DataTable dt = Ixmefen.Cache.Caches.GetCache("/WF_FlowRunCollect");
            if (dt == null)
            {
                System.Data.DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query(@"SELECT  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   FROM [WF_FlowRunCollect] ");
                // Stores the first table under the same key that Get_WF_FlowRunCollect_byKeyField
                // reads, so a load by either method serves both.
                Ixmefen.Cache.Caches.AddIntoCache("/WF_FlowRunCollect", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }
        /// <summary>
        /// Repeats the cache load of GetAll_WF_FlowRunCollect, then filters in memory with
        /// DataTable.Select instead of SQL; for id 5 the filter text is Id='5', and the first
        /// matching row, or null, is returned.
        /// </summary>
        public static System.Data.DataRow Get_WF_FlowRunCollect_byKeyField(int id)
        {
            System.Data.DataTable dt = Ixmefen.Cache.Caches.GetCache("/WF_FlowRunCollect");
            if (dt == null)
            {
                System.Data.DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query(@"SELECT  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   FROM [WF_FlowRunCollect] ");
                Ixmefen.Cache.Caches.AddIntoCache("/WF_FlowRunCollect", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            System.Data.DataRow[] drs = dt.Select(KeyField + "='" + id.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        /// <summary>
        /// The condition is a DataTable.Select expression run in memory against the cached table,
        /// not T-SQL, so only that expression syntax works, for example [RunId]=3 and
        /// [UserName]='x'; the returned rows belong to the table GetAll_WF_FlowRunCollect returned.
        /// </summary>
        public static System.Data.DataRow[] Get_WF_FlowRunCollect_BystrWhere(string strWhere)
        {
            //可以自定义检测是否包含有SQL危险字符的字段
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            System.Data.DataTable dt = GetAll_WF_FlowRunCollect();
            if (dt == null)
                return null;
            else
                return dt.Select(strWhere);
        }
        /// <summary>
        /// The filter is cleaned here and once more inside Get_WF_FlowRunCollect_BystrWhere before
        /// the rows are mapped to models.
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRunCollect> GetAllModel_ByWhere(string strWhere)
        {
            //可以自定义检测是否包含有SQL危险字符的字段
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            System.Data.DataRow[] drs = Get_WF_FlowRunCollect_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }



        #region  外键字段
        /// <summary>
        /// Builds the filter from the integer, so userId 12 gives [UserId]=12, evaluated against
        /// the cached table.
        /// </summary>
        public static System.Data.DataRow[] Get_WF_FlowRunCollect_byUserId(int userId)
        {
            return Get_WF_FlowRunCollect_BystrWhere("[UserId]=" + userId);
        }

        /// <summary>
        /// Model list for one user from the cache; a search with no match gives an empty list.
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRunCollect> GetAllModel_ByUserId(int userId)
        {
            System.Data.DataRow[] drs = Get_WF_FlowRunCollect_byUserId(userId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// Clone copies only the schema and ImportRow copies each matching row into it, so the
        /// result is a separate table whose edits leave the cached table unchanged. Here the filter
        /// goes to Select directly, without RemoveUnSafeOfSql.
        /// </summary>
        public static System.Data.DataTable GetDataTable_ByUserId(int userId)
        {
            System.Data.DataTable dt = GetAll_WF_FlowRunCollect();
            System.Data.DataTable tempDt = dt.Clone();
            System.Data.DataRow[] drs = dt.Select("[UserId]=" + userId);
            foreach (System.Data.DataRow dr in drs)
                tempDt.ImportRow(dr);
            return tempDt;
        }






        /// <summary>
        /// userId 12 and runId 3 give the filter [UserId]=12 and [RunId]=3.
        /// </summary>
        public static System.Data.DataRow[] Get_WF_FlowRunCollect_byUserId(int userId, int runId)
        {
            return Get_WF_FlowRunCollect_BystrWhere("[UserId]=" + userId + " and [RunId]=" + runId);
        }

        /// <summary>
        /// Maps the cached rows that match both keys.
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRunCollect> GetAllModel_ByUserId(int userId, int runId)
        {
            System.Data.DataRow[] drs = Get_WF_FlowRunCollect_byUserId(userId, runId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// Separate copy of the rows that match both keys, built the same way as the single-key
        /// GetDataTable_ByUserId.
        /// </summary>
        public static System.Data.DataTable GetDataTable_ByUserId(int userId, int runId)
        {
            System.Data.DataTable dt = GetAll_WF_FlowRunCollect();
            System.Data.DataTable tempDt = dt.Clone();
            System.Data.DataRow[] drs = dt.Select("[UserId]=" + userId + " and [RunId]=" + runId);
            foreach (System.Data.DataRow dr in drs)
                tempDt.ImportRow(dr);
            return tempDt;
        }






        /// <summary>
        /// runId 3 gives the filter [RunId]=3 against the cached table.
        /// </summary>
        public static System.Data.DataRow[] Get_WF_FlowRunCollect_byRunId(int runId)
        {
            return Get_WF_FlowRunCollect_BystrWhere("[RunId]=" + runId);
        }

        /// <summary>
        /// Maps the cached rows for one RunId.
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRunCollect> GetAllModel_ByRunId(int runId)
        {
            System.Data.DataRow[] drs = Get_WF_FlowRunCollect_byRunId(runId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// Separate copy of the cached rows for one RunId; edits to it do not reach the cache.
        /// </summary>
        public static System.Data.DataTable GetDataTable_ByRunId(int runId)
        {
            System.Data.DataTable dt = GetAll_WF_FlowRunCollect();
            System.Data.DataTable tempDt = dt.Clone();
            System.Data.DataRow[] drs = dt.Select("[RunId]=" + runId);
            foreach (System.Data.DataRow dr in drs)
                tempDt.ImportRow(dr);
            return tempDt;
        }






        /// <summary>
        /// runId 3 and flowId 8 give [RunId]=3 and [FlowId]=8.
        /// </summary>
        public static System.Data.DataRow[] Get_WF_FlowRunCollect_byRunId(int runId, int flowId)
        {
            return Get_WF_FlowRunCollect_BystrWhere("[RunId]=" + runId + " and [FlowId]=" + flowId);
        }

        /// <summary>
        /// Maps the cached rows that match both RunId and FlowId.
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRunCollect> GetAllModel_ByRunId(int runId, int flowId)
        {
            System.Data.DataRow[] drs = Get_WF_FlowRunCollect_byRunId(runId, flowId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// Separate copy of the cached rows matching both keys, filtered without RemoveUnSafeOfSql.
        /// </summary>
        public static System.Data.DataTable GetDataTable_ByRunId(int runId, int flowId)
        {
            System.Data.DataTable dt = GetAll_WF_FlowRunCollect();
            System.Data.DataTable tempDt = dt.Clone();
            System.Data.DataRow[] drs = dt.Select("[RunId]=" + runId + " and [FlowId]=" + flowId);
            foreach (System.Data.DataRow dr in drs)
                tempDt.ImportRow(dr);
            return tempDt;
        }






        /// <summary>
        /// flowId 8 gives the filter [FlowId]=8 against the cached table.
        /// </summary>
        public static System.Data.DataRow[] Get_WF_FlowRunCollect_byFlowId(int flowId)
        {
            return Get_WF_FlowRunCollect_BystrWhere("[FlowId]=" + flowId);
        }

        /// <summary>
        /// Maps the cached rows for one FlowId.
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRunCollect> GetAllModel_ByFlowId(int flowId)
        {
            System.Data.DataRow[] drs = Get_WF_FlowRunCollect_byFlowId(flowId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// Separate copy of the cached rows for one FlowId; edits to it leave the cached table
        /// unchanged.
        /// </summary>
        public static System.Data.DataTable GetDataTable_ByFlowId(int flowId)
        {
            System.Data.DataTable dt = GetAll_WF_FlowRunCollect();
            System.Data.DataTable tempDt = dt.Clone();
            System.Data.DataRow[] drs = dt.Select("[FlowId]=" + flowId);
            foreach (System.Data.DataRow dr in drs)
                tempDt.ImportRow(dr);
            return tempDt;
        }

        #endregion

        #endregion gets........
    }
}
