/*
 * Reads and writes rows of the Ixmefen_FilterViewCondition_Run table. Each method builds SQL text
 * with a SqlParameter array and passes it to DbHelperSQL, and returned DataRows are mapped onto
 * the model class through ConvertToObj. Most static methods take a connection string: when it is
 * non-empty they call the DbHelperSQL overload that accepts it, and otherwise they call the
 * overload without one. Each instance method forwards to a static overload with the
 * ConnectionString field set by the constructor. The extension region keeps the whole table as one
 * cached DataTable, loads it from the database on a miss, and filters it in memory with
 * DataTable.Select.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using Ixmefen.DBUtility;//请先添加引用
using Ixmefen.Common;//请先添加引用
using Ixmefen.Cache;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_FilterViewCondition_Run
	/// </summary>
    public class Ixmefen_FilterViewCondition_Run
    {
        #region  BasicMethod

        #region 自己源代码开始

        /// <summary>
        /// Appended straight after an optional where clause, so the text starts and ends with
        /// spaces. The inner subquery in Query(start, limit, strWhere, ...) repeats this order as
        /// its own literal, so both must change together or pages will overlap.
        /// </summary>
        public const string OrderByStr = "  order by  EntId  asc,ViewOptionId  asc ";

        /// <summary>
        /// ViewOptionId is the column matched by Exists, Delete, GetModel, the default update and
        /// the paging exclusion, not Id. ConvertToObj and Query_page also read the column name from
        /// here.
        /// </summary>
        public const string KeyField = "ViewOptionId";

        /// <summary>
        /// Only DbHelperSQL helpers that assemble their own SQL (GetMaxId, the field-based and
        /// where-based Exists, Query_page) receive this value. Every inline SQL string in this
        /// class spells the table name out, so a rename must touch both.
        /// </summary>
        public const string TableName = "Ixmefen_FilterViewCondition_Run";
        /// <summary>
        /// 当前对象连接字符串
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// 构造函数，初始化当前对象连接字符串
        /// </summary>
        public Ixmefen_FilterViewCondition_Run()
        {
            // Empty, not null, so instance calls fall through to the DbHelperSQL overloads without
            // a connection string.
            ConnectionString = "";
        }
        /// <summary>
        /// 构造函数，初始化当前对象连接字符串
        /// </summary>
        /// <param name="connectionString"></param>
        public Ixmefen_FilterViewCondition_Run(string connectionString)
        {
            // A null argument behaves like the parameterless constructor, because each static
            // method checks for both null and "" before choosing an overload.
            ConnectionString = connectionString;
        }


        /// <summary>
        /// 获取当前最大编号
        /// </summary>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static int GetMaxId(string myConnectionString)
        {
            // The same null-or-empty test appears throughout the class, so passing "" and passing
            // null give the same result.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // The count is the number of rows loaded into the DataSet, not a SQL count, so every
            // matching row is fetched in order to be counted.
            strSql.Append("select  [Id],[EntId],[ViewOptionId],[ConditionRelation],[SQLExpression],[AccountId]  from [Ixmefen_FilterViewCondition_Run]");
            // The filtered fragment goes in verbatim after " where ", so it must be a complete
            // condition such as "[EntId]=3"; adding a leading "where" would produce "where where".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);//在指定数据库上进行操作
            else
                ds = DbHelperSQL.Query(strSql.ToString());//在主数据库上进行操作
            // Assumes the query produced at least one table. Zero matching rows gives an empty
            // table and returns 0.
            return ds.Tables[0].Rows.Count;
        }



        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int viewOptionId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_FilterViewCondition_Run]");
            // Parameterised match on the key column. Whether true means "count above zero" is
            // decided by DbHelperSQL.Exists.
            strSql.Append(" where [ViewOptionId]=@ViewOptionId ");
            SqlParameter[] parameters = {
					new SqlParameter("@ViewOptionId", SqlDbType.Int,4)			};
            parameters[0].Value = viewOptionId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);//在指定数据库上进行操作
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);//在主数据库上进行操作
        }


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value are filtered by separate helpers, then passed apart so
            // DbHelperSQL builds the comparison. isInt is passed through unchanged.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);//在指定数据库上进行操作
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);//在主数据库上进行操作
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // Ignores any caller connection and always uses the connection string from
            // ConnectString.GetConnectionString_ByWebConfig, unlike the other Exists overloads.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }


        /// <summary>
        /// 将DataRow转化为实体对象
        /// </summary>
        public static Ixmefen.Model.Ixmefen_FilterViewCondition_Run ConvertToObj(DataRow dr)
        {
            // The model is created before the null check, but a null row still returns null rather
            // than an empty model.
            Ixmefen.Model.Ixmefen_FilterViewCondition_Run model = new Ixmefen.Model.Ixmefen_FilterViewCondition_Run();
            if (dr != null)
            {
                // Each column goes through ToString().Trim() before conversion. A DBNull column
                // becomes "", so integer fields hand "" to TypeConverter.StrToInt, and string
                // fields become empty strings, not null.
                model.Id = TypeConverter.StrToInt(dr["Id"].ToString().Trim());
                model.EntId = TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                // Reads the key column through KeyField, so this mapping follows any change to
                // that constant.
                model.ViewOptionId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.ConditionRelation = dr["ConditionRelation"].ToString().Trim();
                model.SQLExpression = dr["SQLExpression"].ToString().Trim();
                model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 将DataRow转化为实体对象
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_FilterViewCondition_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            List<Ixmefen.Model.Ixmefen_FilterViewCondition_Run> _EntityList = new List<Ixmefen.Model.Ixmefen_FilterViewCondition_Run>();
            // This initial instance is discarded: each loop pass replaces _Entity with the result
            // of ConvertToObj.
            Ixmefen.Model.Ixmefen_FilterViewCondition_Run _Entity = new Ixmefen.Model.Ixmefen_FilterViewCondition_Run();
            // drs must not be null, because its Length is read directly. An empty array gives an
            // empty list, and a null row inside the array adds a null entry.
            for (int i = 0; i < drs.Length; i++)
            {
                _Entity = ConvertToObj(drs[i]); ;
                _EntityList.Add(_Entity);
            }
            return _EntityList;
        }


        /// <summary>
        /// 根据 Model 获取参数
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_FilterViewCondition_Run model)
        {
            // The order of this array is fixed: the values below are set by index 0 to 5, and the
            // varchar sizes of 100 and 1000 set the declared parameter lengths.
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@ViewOptionId", SqlDbType.Int,4),
					new SqlParameter("@ConditionRelation", SqlDbType.VarChar,100),
					new SqlParameter("@SQLExpression", SqlDbType.VarChar,1000),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
            parameters[0].Value = model.Id;
            // An Id below 1 makes @Id InputOutput, so a caller-supplied insert that assigns @Id
            // can hand a value back through parameters[0]. The default insert text never names
            // @Id.
            if (model.Id < 1)
                parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.EntId;
            parameters[2].Value = model.ViewOptionId;
            parameters[3].Value = model.ConditionRelation;
            parameters[4].Value = model.SQLExpression;
            parameters[5].Value = model.AccountId;

            return parameters;
        }


        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // Null or whitespace selects the default insert. Any other text is used unchanged and
            // must use the parameter names created in GetSqlParameter.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_FilterViewCondition_Run ( 
 [EntId],[ViewOptionId],[ConditionRelation],[SQLExpression],[AccountId] 
) values (
 @EntId,@ViewOptionId,@ConditionRelation,@SQLExpression,@AccountId 
) 
  ";
            // The default insert lists ViewOptionId as a supplied column, so the caller provides
            // the key value and the table does not generate it here.
            return new StringBuilder(strSQL);
        }
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update writes every column except Id and ViewOptionId and finds the row
            // by ViewOptionId, so Update cannot change a row's ViewOptionId. @Id is bound but
            // unused by this text.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_FilterViewCondition_Run set [EntId]=@EntId,[ConditionRelation]=@ConditionRelation,[SQLExpression]=@SQLExpression,[AccountId]=@AccountId

 where [ViewOptionId]=@ViewOptionId";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// Wraps one insert command in a list for batch execution. Unlike the update and delete
        /// builders, it sets no EffentNextType.
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_FilterViewCondition_Run modelObj
            , string strInsertSQL)
        {
            List<Ixmefen.DBUtility.CommandInfo> cmdList = new List<Ixmefen.DBUtility.CommandInfo>();

            cmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));

            return cmdList;
        }
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_FilterViewCondition_Run modelObj
            , string strUpdateSQL)
        {
            List<Ixmefen.DBUtility.CommandInfo> cmdList = new List<Ixmefen.DBUtility.CommandInfo>();
            // Update and delete CommandInfos carry EffentNextType.WhenHaveContine. What that flag
            // does is decided by whichever code runs the command list.
            cmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString()
                   , GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));

            return cmdList;
        }


        /// <summary>
        /// Order matters: AddParameters creates the command when it is null and rebuilds the six
        /// parameters, then SetParameters fills them by position. Both helpers always return true,
        /// so the result carries no status.
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_FilterViewCondition_Run model)
        {
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_FilterViewCondition_Run model)
        {

            if (cmd == null) cmd = new SqlCommand();
            // Clearing first lets the same command be reused without its parameter collection
            // growing on each call.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ViewOptionId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ConditionRelation", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@SQLExpression", SqlDbType.VarChar, 1000));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int, 4));
            return true;
        }
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_FilterViewCondition_Run model)
        {
            // The positions 0 to 5 mirror the Add order in GetSqlCommand_AddParameters. Calling
            // this on a command whose parameters were not added that way either assigns values to
            // the wrong names or fails on a missing index.
            cmd.Parameters[0].Value = model.Id;
            cmd.Parameters[1].Value = model.EntId;
            cmd.Parameters[2].Value = model.ViewOptionId;
            cmd.Parameters[3].Value = model.ConditionRelation;
            cmd.Parameters[4].Value = model.SQLExpression;
            cmd.Parameters[5].Value = model.AccountId;

            return true;
        }


        /// <summary>
        /// 根据 viewOptionId 获取SqlCommandInfo列表
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int viewOptionId)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();
            // Returns a one-element list, so a single delete can be merged into a larger
            // CommandInfo batch.
            cmdList.Add(GetCommandInfo_Delete(viewOptionId));
            return cmdList;
        }

        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_FilterViewCondition_Run modelObj
            , string strInsertSQL)
        {
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_FilterViewCondition_Run modelObj
            , string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString()
                   , GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }


        /// <summary>
        /// 根据 viewOptionId 获取CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int viewOptionId)
        {
            // Matches on ViewOptionId alone, so every row with that value is removed whatever its
            // EntId.
            string strDelSql = "delete  From [Ixmefen_FilterViewCondition_Run] "
                + " where [ViewOptionId]=@ViewOptionId ";

            SqlParameter[] parameters = {
					new SqlParameter("@ViewOptionId", SqlDbType.Int,4)			};
            parameters[0].Value = viewOptionId;

            return new CommandInfo(strDelSql, parameters, EffentNextType.WhenHaveContine);
        }




        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_FilterViewCondition_Run model, string strAddSQL, string myConnectionString)
        {
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // Only the default insert gets " select @ViewOptionId " appended, so GetSingle returns
            // the caller-supplied key, not a generated one. For example, model.ViewOptionId = 15
            // makes Add return 15. Custom SQL returns whatever its own result yields.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @ViewOptionId ");
            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);//在指定数据库上进行操作
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);//在主数据库上进行操作
            // A null scalar, such as custom insert text that selects nothing, is reported as -1.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                // Convert.ToInt32 throws if the scalar is not numeric, for example when a custom
                // statement returns text.
                return Convert.ToInt32(obj);
            }
        }
        /// <summary> 
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_FilterViewCondition_Run model, string myConnectionString)
        {
            // Passing null chooses the default insert and the appended key select described above.
            return Add(model, null, myConnectionString);
        }

        ///<summary> 
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_FilterViewCondition_Run model, string strUpdateSQL, string myConnectionString)
        {
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            // Reuses the full six-parameter array, so custom update text may reference any model
            // field, including @Id.
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);//在指定数据库上进行操作
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);//在主数据库上进行操作
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_FilterViewCondition_Run model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int viewOptionId, string myConnectionString)
        {
            // Runs the same statement as GetCommandInfo_Delete but executes it immediately instead
            // of returning a CommandInfo.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_FilterViewCondition_Run] ");
            strSql.Append(" where [ViewOptionId]=@ViewOptionId ");
            SqlParameter[] parameters = {
					new SqlParameter("@ViewOptionId", SqlDbType.Int,4)			};
            parameters[0].Value = viewOptionId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);//在指定数据库上进行操作
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);//在主数据库上进行操作
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public static bool DeleteS(string strViewOptionIds, string myConnectionString)
        {
            // Null or empty input returns false before any SQL runs. Every other path returns
            // true, whatever the individual deletes report.
            if (Utils.StrIsNullOrEmpty(strViewOptionIds))
                return false;

            // A comma-separated list: "3, ,7," deletes 3 and 7 because blank entries are skipped.
            // A non-numeric entry such as "3a" makes int.Parse throw after the ids before it have
            // already been sent.
            string[] Ids = strViewOptionIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_FilterViewCondition_Run] ");
            strSql.Append(" where [ViewOptionId]=@ViewOptionId ");
            // One parameter array is reused across the loop, with only its Value replaced, and
            // each id runs as its own ExecuteNonQuery call.
            SqlParameter[] parameters = {
					new SqlParameter("@ViewOptionId", SqlDbType.Int,4)			};
            foreach (string id in Ids)
            {
                if (id.Trim() == "")
                    continue;
                parameters[0].Value = int.Parse(id.Trim());

                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);//在指定数据库上进行操作
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);//在主数据库上进行操作

            }
            return true;
        }
        /// <summary>
        /// No where clause: every row in the table is deleted.
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_FilterViewCondition_Run] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);//在指定数据库上进行操作
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());//在主数据库上进行操作
        }

        /// <summary>
        ///  获得数据实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_FilterViewCondition_Run GetModel(int viewOptionId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // top 1 keeps the first row even when several share the ViewOptionId.
            strSql.Append("select  top 1  [Id],[EntId],[ViewOptionId],[ConditionRelation],[SQLExpression],[AccountId]   from [Ixmefen_FilterViewCondition_Run] ");
            strSql.Append(" where [ViewOptionId]=@ViewOptionId ");
            SqlParameter[] parameters = {
					new SqlParameter("@ViewOptionId", SqlDbType.Int,4)			};
            parameters[0].Value = viewOptionId;

            // This placeholder is replaced by ConvertToObj on a hit. No row, an empty table or a
            // null DataSet all return null.
            Ixmefen.Model.Ixmefen_FilterViewCondition_Run model = new Ixmefen.Model.Ixmefen_FilterViewCondition_Run();
            // Unlike the other methods, the connection string goes straight to DbHelperSQL.Query
            // without the null-or-empty test, so an empty value is handled by that overload.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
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
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[EntId],[ViewOptionId],[ConditionRelation],[SQLExpression],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_FilterViewCondition_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-empty constant, so this test always passes and results are
            // sorted by EntId, then ViewOptionId.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);//在指定数据库上进行操作
            else
                return DbHelperSQL.Query(strSql.ToString());//在主数据库上进行操作
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[EntId],[ViewOptionId],[ConditionRelation],[SQLExpression],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_FilterViewCondition_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);//在指定数据库上进行操作
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);//在主数据库上进行操作
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // strFields is spliced in right after "select", so it must be a non-empty column list
            // such as "[Id],[EntId]".
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_FilterViewCondition_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // strOrderBy is given without the keywords, as in "EntId desc", because " Order by "
            // is prepended. An empty value leaves the result unsorted.
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
                strSql.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);//在指定数据库上进行操作
            else
                return DbHelperSQL.Query(strSql.ToString());//在主数据库上进行操作
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // n is formatted straight into "top". There is no order by, so which n rows come back
            // is not fixed by this query.
            strSql.Append("select top " + n.ToString() + "  [Id],[EntId],[ViewOptionId],[ConditionRelation],[SQLExpression],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_FilterViewCondition_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);//在指定数据库上进行操作
            else
                return DbHelperSQL.Query(strSql.ToString());//在主数据库上进行操作
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_FilterViewCondition_Run> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = GetList(strWhere, myConnectionString);
            // Returns null, not an empty list, when there are no rows. GetModelList_byEntId
            // returns an empty list instead.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            else
            {
                // Select() with no filter returns every row of the table as an array.
                DataRow[] drs = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref drs);
            }
        }




        /// <summary>
        /// 分页查询
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative start is treated as the first page.
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // The first page needs no exclusion: top limit of the filtered, ordered rows.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[EntId],[ViewOptionId],[ConditionRelation],[SQLExpression],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_FilterViewCondition_Run] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[EntId],[ViewOptionId],[ConditionRelation],[SQLExpression],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_FilterViewCondition_Run] ");
                // Later pages skip rows by exclusion. The inner query takes the first start
                // ViewOptionIds in EntId, ViewOptionId order, and the outer query takes the next
                // limit rows not in that set. For example, start=20 and limit=10 returns rows 21
                // to 30, provided ViewOptionId is unique.
                strSql.Append("  where [ViewOptionId] not in ");
                strSql.Append(" (select [ViewOptionId] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [ViewOptionId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // Wrapping the filter in a derived table makes top start count only matching
                    // rows, so the offset applies within the filtered set.
                    strSql.Append(" (select * from [Ixmefen_FilterViewCondition_Run] where " + strWhere + ") as filtered_table ");
                }
                else
                    strSql.Append(" [Ixmefen_FilterViewCondition_Run] ");
                // This repeats OrderByStr literally. If the two orders differ, the excluded rows
                // would not be the ones that precede the page.
                strSql.Append("  order by  EntId  asc,ViewOptionId  asc ) as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied again outside, because not in only removes earlier
                    // rows and would otherwise let non-matching rows through.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);//在指定数据库上进行操作
            else
                return DbHelperSQL.Query(strSql.ToString());//在主数据库上进行操作
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // strSort is appended raw, so it must include the keywords, as in "order by
            // ViewOptionId desc". It also orders the inner top start subquery.
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[EntId],[ViewOptionId],[ConditionRelation],[SQLExpression],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_FilterViewCondition_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // An empty strSort leaves both the page and the inner exclusion unordered, so
                // consecutive pages are not tied to any sequence.
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[EntId],[ViewOptionId],[ConditionRelation],[SQLExpression],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_FilterViewCondition_Run] ");
                strSql.Append("  where [ViewOptionId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [ViewOptionId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // Here the filter is applied directly inside the top start subquery, so the
                    // skipped rows are counted among matching rows only.
                    strSql.Append("  [Ixmefen_FilterViewCondition_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_FilterViewCondition_Run] ");
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is repeated on the outer query for the same reason as in the
                    // other Query overload.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort);

            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);//在指定数据库上进行操作
            else
                return DbHelperSQL.Query(strSql.ToString());//在主数据库上进行操作
        }
        /// <summary>
        /// 分页查询(ID倒序)
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[EntId],[ViewOptionId],[ConditionRelation],[SQLExpression],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_FilterViewCondition_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // Descending by key: start=0 and limit=5 returns the five highest ViewOptionIds
                // that match.
                strSql.Append("  order by  [ViewOptionId] desc");
            }
            else
            {

                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[EntId],[ViewOptionId],[ConditionRelation],[SQLExpression],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_FilterViewCondition_Run] ");
                strSql.Append("  where [ViewOptionId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [ViewOptionId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_FilterViewCondition_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_FilterViewCondition_Run] ");
                // The inner and outer orders are both ViewOptionId descending, so start=5 skips
                // those top five and continues downward.
                strSql.Append(" order by  [ViewOptionId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [ViewOptionId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);//在指定数据库上进行操作
            else
                return DbHelperSQL.Query(strSql.ToString());//在主数据库上进行操作
        }


        /// <summary>
        /// 分页查询
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // Paging is done entirely by DbHelperSQL.Query_page. pageSize, pageIndex, pageCount
            // and recCount are passed by ref, so any values that helper assigns reach the caller.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount,
                   KeyField, " [Id],[EntId],[ViewOptionId],[ConditionRelation],[SQLExpression],[AccountId] ",
                   TableName, sqlCondition, sqlOrderby, myConnectionString);
        }




        /// <summary>
        /// 获得数据行
        /// </summary>
        public static DataRow GetDataRow(int viewOptionId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[EntId],[ViewOptionId],[ConditionRelation],[SQLExpression],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_FilterViewCondition_Run] ");
            strSql.Append(" where [ViewOptionId]=@ViewOptionId ");
            SqlParameter[] parameters = {
					new SqlParameter("@ViewOptionId", SqlDbType.Int,4)			};
            parameters[0].Value = viewOptionId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);//在指定数据库上进行操作
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);//在主数据库上进行操作
        }

        /// <summary>
        /// 获得数据
        /// </summary>
        public static DataSet GetDataSet(int viewOptionId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[EntId],[ViewOptionId],[ConditionRelation],[SQLExpression],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_FilterViewCondition_Run] ");
            strSql.Append(" where [ViewOptionId]=@ViewOptionId");
            SqlParameter[] parameters = {
					new SqlParameter("@ViewOptionId", SqlDbType.Int,4)			};
            parameters[0].Value = viewOptionId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得数据
        /// </summary>
        public static SqlDataReader GetReader(int viewOptionId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[EntId],[ViewOptionId],[ConditionRelation],[SQLExpression],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_FilterViewCondition_Run] ");
            strSql.Append(" where [ViewOptionId]=@ViewOptionId");
            SqlParameter[] parameters = {
					new SqlParameter("@ViewOptionId", SqlDbType.Int,4)			};
            parameters[0].Value = viewOptionId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);//在指定数据库上进行操作
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);//在主数据库上进行操作
        }

        /// <summary>
        /// 获得数据
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[EntId],[ViewOptionId],[ConditionRelation],[SQLExpression],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_FilterViewCondition_Run] ");
            // The reader variant takes a raw, filtered where fragment, with no parameters and no
            // ordering.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);//在指定数据库上进行操作
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());//在主数据库上进行操作
        }
        /// <summary>
        /// 获得 EntId 的 数据实体类
        /// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[EntId],[ViewOptionId],[ConditionRelation],[SQLExpression],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_FilterViewCondition_Run] ");
            // Returns every row of the given EntId through a reader, unordered.
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);//在指定数据库上进行操作
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);//在主数据库上进行操作
        }

        /// <summary>
        /// 获取 EntId 的 数据行
        /// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            // Goes through the parameterised GetList, so rows come back sorted by OrderByStr.
            DataSet ds = GetList("[EntId]=@EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            // drs stays null when no DataSet or no table comes back. An empty table yields an
            // empty array.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获取 EntId 的 数据
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            // Same query as GetDataRowS_byEntId, but the DataSet is returned as is.
            return GetList("[EntId]=@EntId", myConnectionString, parameters);
        }

        /// <summary>
        /// 获得 EntId 的 数据实体类
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_FilterViewCondition_Run> GetModelList_byEntId(int entId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byEntId(entId, myConnectionString);
            // No matching rows gives an empty list, not null. A null drs would fail on the Length
            // read in ConvertObjToEntityList.
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除 EntId 的 数据
        /// </summary>
        public static bool DeleteAll_byEntId(int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_FilterViewCondition_Run] ");
            // Deletes every row of the EntId in one statement.
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);//在指定数据库上进行操作
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);//在主数据库上进行操作
        }

        /// <summary>
        /// 根据 EntId 获取CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
        {
            string strDelSql = "delete  From [Ixmefen_FilterViewCondition_Run]  where [EntId]=@EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            // The batch form of DeleteAll_byEntId, for grouping with other CommandInfos.
            return new CommandInfo(strDelSql, parameters, EffentNextType.WhenHaveContine);
        }

        /// <summary>
        /// 获得 EntId  ViewOptionId 的 数据实体类
        /// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, int viewOptionId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[EntId],[ViewOptionId],[ConditionRelation],[SQLExpression],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_FilterViewCondition_Run] ");
            // The two-key form narrows the EntId rows to a single ViewOptionId.
            strSql.Append(" where [EntId]=@EntId and [ViewOptionId]=@ViewOptionId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int) ,            
                    new SqlParameter("@ViewOptionId", SqlDbType.Int)             };
            parameters[0].Value = entId;
            parameters[1].Value = viewOptionId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);//在指定数据库上进行操作
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);//在主数据库上进行操作
        }

        /// <summary>
        /// 获取 EntId  ViewOptionId 的 数据行
        /// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, int viewOptionId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int) ,            
                    new SqlParameter("@ViewOptionId", SqlDbType.Int)             };
            parameters[0].Value = entId;
            parameters[1].Value = viewOptionId;

            // Both @ names in the fragment must match the two parameters supplied.
            DataSet ds = GetList("[EntId]=@EntId and [ViewOptionId]=@ViewOptionId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获取 EntId  ViewOptionId 的 数据
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, int viewOptionId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int) ,            
                    new SqlParameter("@ViewOptionId", SqlDbType.Int)             };
            parameters[0].Value = entId;
            parameters[1].Value = viewOptionId;

            return GetList("[EntId]=@EntId and [ViewOptionId]=@ViewOptionId", myConnectionString, parameters);
        }

        /// <summary>
        /// 获得 EntId  ViewOptionId 的 数据实体类
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_FilterViewCondition_Run> GetModelList_byEntId(int entId, int viewOptionId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byEntId(entId, viewOptionId, myConnectionString);
            // Same empty-list behaviour as the single-key version.
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除 EntId  ViewOptionId 的 数据
        /// </summary>
        public static bool DeleteAll_byEntId(int entId, int viewOptionId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_FilterViewCondition_Run] ");
            // Unlike Delete, a row is removed only when both EntId and ViewOptionId match.
            strSql.Append(" where [EntId]=@EntId and [ViewOptionId]=@ViewOptionId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int) ,            
                    new SqlParameter("@ViewOptionId", SqlDbType.Int)             };
            parameters[0].Value = entId;
            parameters[1].Value = viewOptionId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);//在指定数据库上进行操作
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);//在主数据库上进行操作
        }

        /// <summary>
        /// 根据 EntId  ViewOptionId 获取CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId, int viewOptionId)
        {
            string strDelSql = "delete  From [Ixmefen_FilterViewCondition_Run]  where [EntId]=@EntId and [ViewOptionId]=@ViewOptionId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int) ,            
                    new SqlParameter("@ViewOptionId", SqlDbType.Int)             };
            parameters[0].Value = entId;
            parameters[1].Value = viewOptionId;

            // The batch form of the two-key delete, flagged like the other delete commands.
            return new CommandInfo(strDelSql, parameters, EffentNextType.WhenHaveContine);
        }
        #endregion 自己源代码结束

        /// <summary>
        /// 获取当前最大编号
        /// </summary>
        public int GetMaxId()
        {
            // The wrappers below all pass the instance's ConnectionString to the static overload
            // of the same name.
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
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_FilterViewCondition_Run model)
        {
            // With the default insert, the returned value is the model's own ViewOptionId, or -1
            // when the scalar is null.
            return Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_FilterViewCondition_Run model)
        {
            // Uses the default update text, which locates the row by model.ViewOptionId.
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int viewOptionId)
        {
            // Removes every row with this ViewOptionId, whatever its EntId.
            return Delete(viewOptionId, ConnectionString);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteS(string strViewOptionIds)
        {
            // Same parsing rules as the static DeleteS: comma-separated integers, blanks skipped.
            return DeleteS(strViewOptionIds, ConnectionString);
        }
        /// <summary>
        /// 清空所有数据
        /// </summary>
        public bool DeleteAll()
        {
            // Deletes every row in the table on this instance's connection.
            return DeleteAll(ConnectionString);
        }

        /// <summary>
        ///  获得数据实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_FilterViewCondition_Run GetModel(int viewOptionId)
        {
            // Returns null when no row has the key.
            return GetModel(viewOptionId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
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


        /// <summary>
        /// 分页查询
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Same exclusion paging as the static overload, ordered by EntId and then
            // ViewOptionId.
            return Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 分页查询(ID倒序)
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 获得数据行
        /// </summary>
        public DataRow GetDataRow(int viewOptionId)
        {
            return GetDataRow(viewOptionId, ConnectionString);
        }
        /// <summary>
        /// 获得数据
        /// </summary>
        public DataSet GetDataSet(int viewOptionId)
        {
            return GetDataSet(viewOptionId, ConnectionString);
        }
        /// <summary>
        /// 获得数据
        /// </summary>
        public SqlDataReader GetReader(int viewOptionId)
        {
            // The caller still owns and must close the returned reader.
            return GetReader(viewOptionId, ConnectionString);
        }

        /// <summary>
        /// 获得数据
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        /// <summary>
        /// 获得 EntId 的 数据实体类
        /// </summary>
        public SqlDataReader GetReader_byEntId(int entId)
        {
            return GetReader_byEntId(entId, ConnectionString);
        }

        /// <summary>
        /// 获取 EntId 的 数据行
        /// </summary>
        public DataRow[] GetDataRowS_byEntId(int entId)
        {
            return GetDataRowS_byEntId(entId, ConnectionString);
        }

        /// <summary>
        /// 获取 EntId 的 数据
        /// </summary>
        public DataSet GetDataSet_byEntId(int entId)
        {
            return GetDataSet_byEntId(entId, ConnectionString);
        }

        /// <summary>
        /// 获得 EntId 的 数据实体类
        /// </summary>
        public List<Ixmefen.Model.Ixmefen_FilterViewCondition_Run> GetModelList_byEntId(int entId)
        {
            // Empty list on no match.
            return GetModelList_byEntId(entId, ConnectionString);
        }

        /// <summary>
        /// 删除 EntId 的 数据
        /// </summary>
        public bool DeleteAll_byEntId(int entId)
        {
            // Deletes every row of the EntId on this instance's connection.
            return DeleteAll_byEntId(entId, ConnectionString);
        }

        /// <summary>
        /// 获得 EntId  ViewOptionId 的 数据实体类
        /// </summary>
        public SqlDataReader GetReader_byEntId(int entId, int viewOptionId)
        {
            return GetReader_byEntId(entId, viewOptionId, ConnectionString);
        }

        /// <summary>
        /// 获取 EntId  ViewOptionId 的 数据行
        /// </summary>
        public DataRow[] GetDataRowS_byEntId(int entId, int viewOptionId)
        {
            return GetDataRowS_byEntId(entId, viewOptionId, ConnectionString);
        }

        /// <summary>
        /// 获取 EntId  ViewOptionId 的 数据
        /// </summary>
        public DataSet GetDataSet_byEntId(int entId, int viewOptionId)
        {
            return GetDataSet_byEntId(entId, viewOptionId, ConnectionString);
        }

        /// <summary>
        /// 获得 EntId  ViewOptionId 的 数据实体类
        /// </summary>
        public List<Ixmefen.Model.Ixmefen_FilterViewCondition_Run> GetModelList_byEntId(int entId, int viewOptionId)
        {
            return GetModelList_byEntId(entId, viewOptionId, ConnectionString);
        }

        /// <summary>
        /// 删除 EntId  ViewOptionId 的 数据
        /// </summary>
        public bool DeleteAll_byEntId(int entId, int viewOptionId)
        {
            // Two-key delete on this instance's connection.
            return DeleteAll_byEntId(entId, viewOptionId, ConnectionString);
        }


        #endregion  BasicMethod



        #region 扩展方法

        /// <summary>
        /// 得到一实体，如果为空，返回null。
        /// </summary>
        public static Ixmefen.Model.Ixmefen_FilterViewCondition_Run GetIxmefen_FilterViewCondition_RunModel(int viewOptionId)
        {
            // Reads from the cached whole table, not the database. No method in this class updates
            // that cache, so writes made through Add, Update or Delete are not seen here until the
            // cached table is replaced.
            return ConvertToObj(Get_Ixmefen_FilterViewCondition_Run_byKeyField(viewOptionId));
        }


        /// <summary>
        /// 获取 列表 所有数据 的 DataTable 
        /// </summary>
        public static DataTable GetAll_Ixmefen_FilterViewCondition_Run()
        {
            // Every cached reader in this region shares this cache key, so they all see one
            // snapshot.
            DataTable dt = Caches.GetCache("/Ixmefen_FilterViewCondition_Run");
            if (dt == null)
            {
                string strSql = "SELECT  [Id],[EntId],[ViewOptionId],[ConditionRelation],[SQLExpression],[AccountId]   FROM [Ixmefen_FilterViewCondition_Run]   order by  EntId  asc,ViewOptionId  asc ";
                // Always loads from the default database through DbHelperSQL.Query, whatever
                // connection string an instance was built with.
                DataSet ds = DbHelperSQL.Query(strSql);
                // The loaded table is cached under the shared key and then returned.
                Caches.AddIntoCache("/Ixmefen_FilterViewCondition_Run", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }
        /// <summary>
        /// 获得该主键为 ViewOptionId 的 DataRow
        /// </summary>
        public static DataRow Get_Ixmefen_FilterViewCondition_Run_byKeyField(int viewOptionId)
        {
            // This duplicates the load logic of GetAll_Ixmefen_FilterViewCondition_Run, so the
            // key, query and cache arguments must stay in step with it.
            DataTable dt = Caches.GetCache("/Ixmefen_FilterViewCondition_Run");
            if (dt == null)
            {
                string strSql = "SELECT  [Id],[EntId],[ViewOptionId],[ConditionRelation],[SQLExpression],[AccountId]   FROM [Ixmefen_FilterViewCondition_Run]   order by  EntId  asc,ViewOptionId  asc ";
                DataSet ds = DbHelperSQL.Query(strSql);
                Caches.AddIntoCache("/Ixmefen_FilterViewCondition_Run", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null)
                return null;
            // A DataTable expression, not SQL. For viewOptionId 15 the filter is
            // "ViewOptionId='15' ", and the quoted value is converted for comparison with the
            // column. Only the first match is returned.
            DataRow[] dr = dt.Select("ViewOptionId='" + viewOptionId.ToString().Trim() + "' ");
            if (dr != null && dr.Length > 0)
                return dr[0];
            else
                return null;
        }
        /// <summary>
        /// 获取对应条件的数据行
        /// </summary>
        public static DataRow[] Get_Ixmefen_FilterViewCondition_Run_BystrWhere(string strWhere)
        {
            // strWhere is applied with DataTable.Select syntax in memory, not sent to SQL Server;
            // for example "[EntId]=3". An empty filter returns every cached row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_FilterViewCondition_Run();
            if (dt == null)
                return null;
            return dt.Select(strWhere);
        }
        /// <summary>
        /// 获得所有数据 的 实体类集合
        /// </summary>      
        public static List<Ixmefen.Model.Ixmefen_FilterViewCondition_Run> GetAllModel_ByWhere(string strWhere)
        {
            // The where text is filtered here and then again inside
            // Get_Ixmefen_FilterViewCondition_Run_BystrWhere.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_FilterViewCondition_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 获取 Ixmefen_FilterViewCondition_Run 中指定主外键的数据行
        /// </summary>
        public static DataRow[] Get_Ixmefen_FilterViewCondition_Run_byEntId(int entId)
        {
            // The integer is concatenated into the expression, so entId 3 gives "[EntId]=3".
            return Get_Ixmefen_FilterViewCondition_Run_BystrWhere("[EntId]=" + entId);
        }
        /// <summary>
        /// 获得指定主外键的 全部数据 的 实体类集合
        /// </summary>      
        public static List<Ixmefen.Model.Ixmefen_FilterViewCondition_Run> GetAllModel_ByEntId(int entId)
        {
            DataRow[] drs = Get_Ixmefen_FilterViewCondition_Run_byEntId(entId);
            // Rows come from the cached snapshot, so this can differ from GetModelList_byEntId,
            // which queries the database.
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 获得指定主外键的 全部数据 的 DataTable 结构
        /// </summary>    
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            DataTable dt = GetAll_Ixmefen_FilterViewCondition_Run();
            // Clone copies only the schema, and ImportRow copies each matching row. The returned
            // table is therefore separate from the cached one and can be edited without touching
            // the cache.
            DataTable newdt = dt.Clone();
            DataRow[] rows = dt.Select("[EntId]=" + entId);
            foreach (DataRow row in rows)
            {
                newdt.ImportRow(row);
            }
            return newdt;
        }

        /// <summary>
        /// 获取 Ixmefen_FilterViewCondition_Run 中指定外键的数据行
        /// </summary>
        public static DataRow[] Get_Ixmefen_FilterViewCondition_Run_byEntId(int entId, int viewOptionId)
        {
            // For entId 3 and viewOptionId 15 the expression becomes "[EntId]=3 and
            // [ViewOptionId]=15".
            return Get_Ixmefen_FilterViewCondition_Run_BystrWhere("[EntId]=" + entId + " and [ViewOptionId]=" + viewOptionId);
        }
        /// <summary>
        /// 获得指定外键的 全部数据 的 实体类集合
        /// </summary>      
        public static List<Ixmefen.Model.Ixmefen_FilterViewCondition_Run> GetAllModel_ByEntId(int entId, int viewOptionId)
        {
            DataRow[] drs = Get_Ixmefen_FilterViewCondition_Run_byEntId(entId, viewOptionId);
            // Empty list when the cached table has no such pair, or null rows if no cached table
            // was found.
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 获得指定外键的 全部数据 的 DataTable 结构
        /// </summary>    
        public static DataTable GetDataTable_ByEntId(int entId, int viewOptionId)
        {
            DataTable dt = GetAll_Ixmefen_FilterViewCondition_Run();
            DataTable newdt = dt.Clone();
            // Same filter as above, copied into a detached table built from the cached schema.
            DataRow[] rows = dt.Select("[EntId]=" + entId + " and [ViewOptionId]=" + viewOptionId);
            foreach (DataRow row in rows)
            {
                newdt.ImportRow(row);
            }
            return newdt;
        }

        #endregion 扩展方法
    }
}
