/*
 * Reads and writes rows of the Ixmefen_MenuPrivilegeRoleView view, where each row ties a menu id
 * and a role id to a set of bit flags. Most static methods build SQL text over the fifteen
 * columns, bind values through SqlParameter and hand the text to DbHelperSQL. When the connection
 * string they are given is non-empty, they use DbHelperSQL overloads that take it; when it is null
 * or empty, they use the overloads without it. The instance methods near the end forward the
 * ConnectionString field to those static methods. Rows become models only through ConvertToObj and
 * ConvertObjToEntityList, which both the database reads and the cached reads share. The cache
 * section loads the whole view once into a DataTable under a single key and then filters that
 * table in memory with DataTable.Select.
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
    /// 数据访问类:Ixmefen_MenuPrivilegeRoleView
    /// </summary>
    public  class Ixmefen_MenuPrivilegeRoleView
    {
		#region 基本属性及构造函数 
        /// <summary>
        /// Sort clause added to the end of the select text. GetList, Query and the cache loads use
        /// it. Its leading and trailing spaces let it go straight after a where clause. The paging
        /// subquery in Query repeats "order by MenuId,RoleId" as literal text, so if this value
        /// changes, that literal must change with it or paging will skip the wrong rows.
        /// </summary>
        public const string OrderByStr = "  order by  MenuId,RoleId ";
	   /// <summary>
	   /// Name of the key column. GetMaxId and Query_page pass it to DbHelperSQL, and ConvertToObj
	   /// uses it to read the id out of a DataRow.
	   /// </summary>
	   public const string KeyField="MenuPrivilegeId";
        /// <summary>
        /// View name handed to the DbHelperSQL helpers that build their own SQL (GetMaxId, Exists,
        /// Query_page). Most methods here write the bracketed view name directly into their SQL
        /// text instead.
        /// </summary>
        public const string TableName = "Ixmefen_MenuPrivilegeRoleView";
        /// <summary>
        /// Connection used by every instance wrapper. When it is left empty, each wrapped call
        /// falls through to the DbHelperSQL overload that takes no connection string.
        /// </summary>
        public string ConnectionString = "";
		
        public Ixmefen_MenuPrivilegeRoleView()
		{
            // With an empty string, the instance methods use DbHelperSQL's own default connection.
            ConnectionString = "";
		}
        
		/// <summary>
		/// 连接另一个数据库的数据访问构造函数
		/// </summary>
        public Ixmefen_MenuPrivilegeRoleView(string connectionString)
		{
            // Passing null or "" here has the same effect as the default constructor, because
            // every target method tests for both.
            ConnectionString = connectionString;
		}
		#endregion


        #region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // The highest-id lookup is left to DbHelperSQL, which is given the key column and the
            // view name; only the connection choice is made here.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 返回符合条件的记录数。
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Counts by loading every matching row and returning Rows.Count, not by running
            // count(1). For example, 120 matching rows means 120 rows are read into a DataSet just
            // to return 120.
            StringBuilder strSql=new StringBuilder();
			strSql.Append("select " + " [MenuPrivilegeId],[MenuId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean] " + " from [Ixmefen_MenuPrivilegeRoleView]");
            // The caller's where text is cleaned first and then added after " where " only if
            // something other than blanks is left. A blank filter counts the whole view.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            // A non-empty connection string goes to Query_MyConnString; otherwise Query runs
            // against the default connection.
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // Only the first table of the DataSet is used; its row count is the result.
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int menuPrivilegeId, string myConnectionString)
        {
            // The id is bound as a parameter, not concatenated into the text. The count(1) result
            // is turned into a bool by DbHelperSQL.Exists.
            StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_MenuPrivilegeRoleView]");
			strSql.Append(" where [MenuPrivilegeId]=@MenuPrivilegeId ");
			SqlParameter[] parameters = {
					new SqlParameter("@MenuPrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = menuPrivilegeId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在指定的值
        /// </summary>
        /// <param name="isInt">是否是int类型</param>
        /// <param name="fieldName">需要检查的字段名</param>
        /// <param name="fieldValue">需要检查的字段值</param>
        /// <param name="myConnectionString">连接</param>
        public static bool Exists(Boolean isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // Column names and values go through separate cleaners before DbHelperSQL composes the
            // test. isInt tells DbHelperSQL whether fieldValue is to be treated as a number.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 是否存在指定条件的行集--只能在链接到配置文件指定的数据库类型中使用
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // This overload takes no connection argument. It always reads the connection from
            // ConnectString.GetConnectionString_ByWebConfig, so an instance's ConnectionString has
            // no effect on it.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        /// <summary>
	    /// 根据给定的DataRow对象构造实体
	    /// </summary>
	    public static Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView ConvertToObj(DataRow dr)
	    {
			// Builds a model from a row by reading each column with ToString().Trim() and then
			// converting it with TypeConverter. A DBNull column becomes "" before conversion, so
			// what it turns into depends on TypeConverter. A null row gives null, not an empty
			// model.
			Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView model=new Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView();
			if (dr!=null) 
			{
				 // The key column is read through KeyField, so the row must have a column with
				 // that exact name.
				 model.MenuPrivilegeId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
				 model.MenuId = TypeConverter.StrToInt(dr["MenuId"].ToString().Trim());
				 model.RoleId = TypeConverter.StrToInt(dr["RoleId"].ToString().Trim());
				 // RoleName is the only column kept as text; it is trimmed of spaces at both ends.
				 model.RoleName = dr["RoleName"].ToString().Trim();
				 // The eleven flag columns are all parsed the same way with StrToBool.
				 model.CanViewList = TypeConverter.StrToBool(dr["CanViewList"].ToString().Trim());
				 model.CanBrowse = TypeConverter.StrToBool(dr["CanBrowse"].ToString().Trim());
				 model.CanInsert = TypeConverter.StrToBool(dr["CanInsert"].ToString().Trim());
				 model.CanDelete = TypeConverter.StrToBool(dr["CanDelete"].ToString().Trim());
				 model.CanUpdate = TypeConverter.StrToBool(dr["CanUpdate"].ToString().Trim());
				 model.CanOutPut = TypeConverter.StrToBool(dr["CanOutPut"].ToString().Trim());
				 model.CanInput = TypeConverter.StrToBool(dr["CanInput"].ToString().Trim());
				 model.CanCopy = TypeConverter.StrToBool(dr["CanCopy"].ToString().Trim());
				 model.CanPrint = TypeConverter.StrToBool(dr["CanPrint"].ToString().Trim());
				 model.CanCheck = TypeConverter.StrToBool(dr["CanCheck"].ToString().Trim());
				 model.CanClean = TypeConverter.StrToBool(dr["CanClean"].ToString().Trim());
				 return model;
			}
			else
			{
				return null;
			}
	    }

        /// <summary>
        /// 根据给定的DataRow对象构造实体List
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView> ConvertObjToEntityList(ref DataRow[] drs)
        {

            // Produces one model per row, in the same order as the array.
            List<Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView> entityList = new List<Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView>();
            Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView model = new Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView();
            // drs must not be null, because drs.Length is read before any row is looked at. An
            // empty array gives an empty list.
            for (int n = 0; n < drs.Length; n++)
            {
                // Each row goes through ConvertToObj, so a null entry in the array becomes a null
                // entry in the list.
                model = ConvertToObj(drs[n]);
                entityList.Add(model);
            }
            return entityList;

        }

        /// <summary>
        /// 根据实体构造执行参数
        /// </summary>
        /// <param name="model"></param>

        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView model)
        {
            // Declares one parameter per column, in a fixed order. The values below are set by
            // index, so that index order and this declaration order must stay the same. RoleName
            // is declared as VarChar 50, and each flag as a one-size Bit.
            SqlParameter[] parameters = {
					new SqlParameter("@MenuPrivilegeId", SqlDbType.Int,4),
					new SqlParameter("@MenuId", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@RoleName", SqlDbType.VarChar,50),
					new SqlParameter("@CanViewList", SqlDbType.Bit,1),
					new SqlParameter("@CanBrowse", SqlDbType.Bit,1),
					new SqlParameter("@CanInsert", SqlDbType.Bit,1),
					new SqlParameter("@CanDelete", SqlDbType.Bit,1),
					new SqlParameter("@CanUpdate", SqlDbType.Bit,1),
					new SqlParameter("@CanOutPut", SqlDbType.Bit,1),
					new SqlParameter("@CanInput", SqlDbType.Bit,1),
					new SqlParameter("@CanCopy", SqlDbType.Bit,1),
					new SqlParameter("@CanPrint", SqlDbType.Bit,1),
					new SqlParameter("@CanCheck", SqlDbType.Bit,1),
					new SqlParameter("@CanClean", SqlDbType.Bit,1)};
			// Each index matches its declaration above: 0 is the key, 1 MenuId, 2 RoleId, 3
			// RoleName, and 4 to 14 are the flags. Adding a column means adding it at the same
			// position in both places.
			parameters[0].Value = model.MenuPrivilegeId;
			parameters[1].Value = model.MenuId;
			parameters[2].Value = model.RoleId;
			parameters[3].Value = model.RoleName;
			parameters[4].Value = model.CanViewList;
			parameters[5].Value = model.CanBrowse;
			parameters[6].Value = model.CanInsert;
			parameters[7].Value = model.CanDelete;
			parameters[8].Value = model.CanUpdate;
			parameters[9].Value = model.CanOutPut;
			parameters[10].Value = model.CanInput;
			parameters[11].Value = model.CanCopy;
			parameters[12].Value = model.CanPrint;
			parameters[13].Value = model.CanCheck;
			parameters[14].Value = model.CanClean;
            return parameters;
        }
		
        /// <summary>
        /// 获取插入数据SQL语句，参数构造
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank strSQL is replaced by the default insert over all fifteen columns,
            // including MenuPrivilegeId. Any other text is used as given, and it may only use
            // parameter names that GetSqlParameter supplies.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_MenuPrivilegeRoleView ( 
 [MenuPrivilegeId],[MenuId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean] 
) values (
 @MenuPrivilegeId,@MenuId,@RoleId,@RoleName,@CanViewList,@CanBrowse,@CanInsert,@CanDelete,@CanUpdate,@CanOutPut,@CanInput,@CanCopy,@CanPrint,@CanCheck,@CanClean 
) 
  ";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 获取更新数据SQL语句，参数构造
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update writes the fourteen non-key columns and finds the row through
            // @MenuPrivilegeId in the where clause. Custom text given by the caller is used as
            // given.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_MenuPrivilegeRoleView set [MenuId]=@MenuId,[RoleId]=@RoleId,[RoleName]=@RoleName,[CanViewList]=@CanViewList,
[CanBrowse]=@CanBrowse,[CanInsert]=@CanInsert,[CanDelete]=@CanDelete,[CanUpdate]=@CanUpdate,[CanOutPut]=@CanOutPut,
[CanInput]=@CanInput,[CanCopy]=@CanCopy,[CanPrint]=@CanPrint,[CanCheck]=@CanCheck,[CanClean]=@CanClean

 where [MenuPrivilegeId]=@MenuPrivilegeId";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 获取指定语句的SqlCommandList。
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView modelObj, string strInsertSQL)
        {
            // Wraps a single insert CommandInfo in a list, for callers that run lists of commands.
            // Unlike the update and delete builders, it creates the CommandInfo without an
            // EffentNextType argument.
            System.Collections.Generic.List<CommandInfo> sqlList = new System.Collections.Generic.List<CommandInfo>();

            sqlList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlList;
        }

        /// <summary>
        /// 获取指定语句的SqlCommandList。
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> sqlList = new System.Collections.Generic.List<CommandInfo>();

            // Update commands carry EffentNextType.SolicitationEvent, as GetCommandInfo_Update and
            // both delete builders do.
            sqlList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent));
            return sqlList;
        }

        #region 实体操作
        /// <summary>
        /// 为SqlCommand添加并设置执行参数
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView model)
        {
            // The order matters: the add step must run first. The set step writes Parameters[0] to
            // [14] by position, and those positions exist only after the add step has filled the
            // collection.
            GetSqlCommand_AddParameters(ref cmd, ref model);

            GetSqlCommand_SetParameters(ref cmd, ref model);

            return true;
        }
        /// <summary>
        /// 为SqlCommand添加执行参数
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView model)
        {
            // If cmd is null, a new command is created. Because cmd is passed by ref, the caller
            // gets that new command back.
            if (cmd == null)
                cmd = new SqlCommand();

            // Clearing first means the fifteen parameters added below take positions 0 to 14
            // exactly, which GetSqlCommand_SetParameters relies on.
            cmd.Parameters.Clear();

            cmd.Parameters.Add(new SqlParameter("@MenuPrivilegeId", SqlDbType.Int,4));
	
			cmd.Parameters.Add(new SqlParameter("@MenuId", SqlDbType.Int,4));
	
			cmd.Parameters.Add(new SqlParameter("@RoleId", SqlDbType.Int,4));
	
			cmd.Parameters.Add(new SqlParameter("@RoleName", SqlDbType.VarChar,50));
	
			cmd.Parameters.Add(new SqlParameter("@CanViewList", SqlDbType.Bit,1));
	
			cmd.Parameters.Add(new SqlParameter("@CanBrowse", SqlDbType.Bit,1));
	
			cmd.Parameters.Add(new SqlParameter("@CanInsert", SqlDbType.Bit,1));
	
			cmd.Parameters.Add(new SqlParameter("@CanDelete", SqlDbType.Bit,1));
	
			cmd.Parameters.Add(new SqlParameter("@CanUpdate", SqlDbType.Bit,1));
	
			cmd.Parameters.Add(new SqlParameter("@CanOutPut", SqlDbType.Bit,1));
	
			cmd.Parameters.Add(new SqlParameter("@CanInput", SqlDbType.Bit,1));
	
			cmd.Parameters.Add(new SqlParameter("@CanCopy", SqlDbType.Bit,1));
	
			cmd.Parameters.Add(new SqlParameter("@CanPrint", SqlDbType.Bit,1));
	
			cmd.Parameters.Add(new SqlParameter("@CanCheck", SqlDbType.Bit,1));
	
			cmd.Parameters.Add(new SqlParameter("@CanClean", SqlDbType.Bit,1));
	               
            return true;
        }

        /// <summary>
        /// 设置SqlCommand的执行参数值
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView model)
        {
        	// Assumes cmd already holds the fifteen parameters in the order
        	// GetSqlCommand_AddParameters adds them. A null cmd throws here, and a shorter
        	// collection throws on the index.
        	cmd.Parameters[0].Value = model.MenuPrivilegeId;
			cmd.Parameters[1].Value = model.MenuId;
			cmd.Parameters[2].Value = model.RoleId;
			cmd.Parameters[3].Value = model.RoleName;
			cmd.Parameters[4].Value = model.CanViewList;
			cmd.Parameters[5].Value = model.CanBrowse;
			cmd.Parameters[6].Value = model.CanInsert;
			cmd.Parameters[7].Value = model.CanDelete;
			cmd.Parameters[8].Value = model.CanUpdate;
			cmd.Parameters[9].Value = model.CanOutPut;
			cmd.Parameters[10].Value = model.CanInput;
			cmd.Parameters[11].Value = model.CanCopy;
			cmd.Parameters[12].Value = model.CanPrint;
			cmd.Parameters[13].Value = model.CanCheck;
			cmd.Parameters[14].Value = model.CanClean;
			        
            return true;
        }

        #endregion

        /// <summary>
        /// 获取删除指定ID语句的SqlCommandList。
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete( int menuPrivilegeId)
        {
            // Same list wrapper as for insert and update, around a single delete-by-key
            // CommandInfo.
            System.Collections.Generic.List<CommandInfo> sqlList = new System.Collections.Generic.List<CommandInfo>();

            sqlList.Add(GetCommandInfo_Delete(menuPrivilegeId));
            return sqlList;
        }
        /// <summary>
        /// 获取指定语句的CommandInfo。
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView modelObj, string strInsertSQL)
        {
            // Same SQL text and parameters as GetSqlCmdList_Insert, but returned as a single
            // CommandInfo for callers that build their own list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// 获取指定语句的CommandInfo。
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView modelObj, string strUpdateSQL)
        {
            // Single-command form of GetSqlCmdList_Update, marked SolicitationEvent in the same
            // way.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent);
        }
        /// <summary>
        /// 获取删除指定ID的CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int menuPrivilegeId)
        {
            // Deletes only the row whose key matches; the id is bound as a parameter.
            string strSQL = @"delete  From [Ixmefen_MenuPrivilegeRoleView]  where [MenuPrivilegeId]=@MenuPrivilegeId ";
            SqlParameter[] parameters = {
					new SqlParameter("@MenuPrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = menuPrivilegeId;
            return new CommandInfo(strSQL, parameters, EffentNextType.SolicitationEvent);
        }

		
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView model, string strAddSQL,string myConnectionString)
        {
            //新增验证
            if (model.RoleName == null)
                return -1;

            // The only check before inserting is that RoleName is not null; a null RoleName
            // returns -1 and no SQL is run. The statement comes from GetSqlString_Insert, so a
            // null strAddSQL means the default insert text.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);

            SqlParameter[] parameters = GetSqlParameter(model);
            // GetSingle returns the first value the statement produces. That value, whatever
            // strAddSQL returns, is the result of this method.
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            // A null from GetSingle is reported as -1. Any other value is turned into an int with
            // Convert.ToInt32.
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
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView model, string myConnectionString)
        {
            // Passing null as the SQL text selects the default insert built by
            // GetSqlString_Insert.
            return Add(model, null , myConnectionString);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView model, string strUpdateSQL,string myConnectionString)
        {
            // Uses the default update text when strUpdateSQL is null or blank. The bool returned
            // is whatever DbHelperSQL.ExecuteNonQuery gives back.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);

            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView model, string myConnectionString)
        {
            // A null SQL text means the default update, keyed on MenuPrivilegeId.
            return Update(model, null,myConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int menuPrivilegeId,string myConnectionString)
        {
            // Deletes a single row by key, binding the id as a parameter.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [Ixmefen_MenuPrivilegeRoleView] ");
			strSql.Append(" where [MenuPrivilegeId]=@MenuPrivilegeId ");
			SqlParameter[] parameters = {
					new SqlParameter("@MenuPrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = menuPrivilegeId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 批量删除数据 
        /// </summary>
        public static bool DeleteS(string strMenuPrivilegeIds,string myConnectionString)
        {
            // A null or empty id list returns false and nothing is deleted.
            if (Utils.StrIsNullOrEmpty(strMenuPrivilegeIds))
                return false;

            // Splits the list on commas. For example, "3, 7,,9" gives "3", " 7", "" and "9"; the
            // blank piece is skipped and rows 3, 7 and 9 are deleted one statement at a time.
            string[] ary = strMenuPrivilegeIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_MenuPrivilegeRoleView] ");
            strSql.Append(" where [MenuPrivilegeId]=@MenuPrivilegeId ");
            // One parameter array is reused, and only its Value changes between executions.
            SqlParameter[] parameters = {
					new SqlParameter("@MenuPrivilegeId", SqlDbType.Int,4)			};
            foreach (string str1 in ary)
            {
                if (str1.Trim() == "")
                    continue;
                // int.Parse throws FormatException on a piece that is not a number. With "3,x",
                // row 3 is deleted first, then the exception leaves the loop.
                parameters[0].Value =int.Parse( str1.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            // Returns true once the loop ends; the result of each ExecuteNonQuery is not looked
            // at.
            return true;
        }

        /// <summary>
        /// 删除全部数据--危险操作
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // The statement has no where clause, so it removes every row of the view.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_MenuPrivilegeRoleView] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView GetModel(int menuPrivilegeId, string myConnectionString)
        {
            // Reads at most one row for the key with "top 1". The connection string is handed
            // straight to DbHelperSQL.Query with no empty-string test, unlike most methods here.
            StringBuilder strSql=new StringBuilder();
           strSql.Append("select " + " top 1 " + " [MenuPrivilegeId],[MenuId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean] " + "  from [Ixmefen_MenuPrivilegeRoleView] ");
			strSql.Append(" where [MenuPrivilegeId]=@MenuPrivilegeId ");
			SqlParameter[] parameters = {
					new SqlParameter("@MenuPrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = menuPrivilegeId;

			// This fresh model is replaced by ConvertToObj's result when a row is found, and is
			// not returned otherwise.
			Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView model=new Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			// A null DataSet, no tables or no rows all give null instead of an empty model.
			if(ds!=null&&ds.Tables.Count>0&&ds.Tables[0].Rows.Count>0)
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
            // The caller's where text is cleaned and then appended only when StrIsNullOrEmpty says
            // it is not empty. The rows come back sorted by OrderByStr.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + " [MenuPrivilegeId],[MenuId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean] " + "  ");
            strSql.Append(" FROM [Ixmefen_MenuPrivilegeRoleView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a constant with text in it, so this test always passes and every
            // result is sorted by MenuId, then RoleId.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same text as the plain GetList, but cmdParms are passed through. strWhere can
            // therefore use @ placeholders, as the by-MenuId and by-RoleId helpers do with
            // "[MenuId]=@MenuId".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + " [MenuPrivilegeId],[MenuId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean] " + "  ");
            strSql.Append(" FROM [Ixmefen_MenuPrivilegeRoleView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            // With a non-empty connection string this calls Query with that string and the
            // parameters, not Query_MyConnString.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // The caller gives the column list. It is cleaned and placed directly after "select",
            // so it must be valid select-list text such as "[MenuId],[RoleName]".
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_MenuPrivilegeRoleView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            // No default order is used here: " Order by " is added only when strOrderBy is
            // non-empty after cleaning.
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
            // n is written into "top" as a plain number. No order by is added, so which n rows
            // come back is left to SQL Server.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n + "" + " [MenuPrivilegeId],[MenuId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean] " + "  ");
            strSql.Append(" FROM [Ixmefen_MenuPrivilegeRoleView] ");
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
        /// 获得数据列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null rather than an empty list when the DataSet is missing, has no table or
            // has no rows.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            // Select() with no filter returns every row of the table as an array, which is the
            // array form ConvertObjToEntityList takes.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Returns up to limit rows after skipping start rows, in MenuId, RoleId order. A
            // negative start is treated as 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            // The first page needs no skipping, so it is a plain top-limit select with the filter
            // and the sort.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append(" " + " [MenuPrivilegeId],[MenuId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean] " + "  ");
                strSql.Append(" FROM [Ixmefen_MenuPrivilegeRoleView] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages leave out the ids of the first start rows. For example, start=20,
                // limit=10 and filter W gives: select top 10 ... where MenuPrivilegeId not in (the
                // top 20 ids of the rows matching W, in MenuId,RoleId order) and (W) order by
                // MenuId,RoleId. That returns rows 21 to 30.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
            	strSql.Append(" "+" [MenuPrivilegeId],[MenuId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean]"+"  ");
                strSql.Append(" FROM [Ixmefen_MenuPrivilegeRoleView] ");
                strSql.Append("  where [MenuPrivilegeId] not in ");
                strSql.Append(" (select [MenuPrivilegeId] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [MenuPrivilegeId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a filter, the inner top-start list is taken from a filtered derived
                    // table. SQL Server requires an alias on such a table, which bravovio_cn_table
                    // provides.
                    strSql.Append(" (select * from [Ixmefen_MenuPrivilegeRoleView] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_MenuPrivilegeRoleView] ");
                // The skipped ids must be chosen in the same order as the outer query, which is
                // why this literal matches OrderByStr. The derived table must also be aliased,
                // here as T.
                strSql.Append("  order by  MenuId,RoleId ) as T ");
                strSql.Append(" ) ");
                // The filter is applied a second time outside the subquery, joined with "and"
                // because the where clause is already open. Without it, rows that do not match the
                // filter would fill the page.
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());

        }

        /// <summary>
        /// 分页获取数据列表--可排序
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere,string strSort, string myConnectionString)
        {
            // Works like the other Query overload, except that strSort is inserted verbatim with
            // only a space before it. The caller must therefore pass the whole clause, for example
            // "order by RoleName desc", not just column names.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            // Negative offsets are treated as 0, which selects the simple first-page form.
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append(" " + " [MenuPrivilegeId],[MenuId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean] " + "  ");
                strSql.Append(" FROM [Ixmefen_MenuPrivilegeRoleView] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(" " + strSort);
            }
            else
            {
                // Skips the first start ids by the same "not in (select top start ...)" pattern.
                // Here the inner select reads the view directly with its own where clause and
                // strSort, not a derived table. For example, start=30, limit=15 returns rows 31 to
                // 45 in the caller's order.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
            	strSql.Append(" "+" [MenuPrivilegeId],[MenuId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean]"+"  ");
                strSql.Append(" FROM [Ixmefen_MenuPrivilegeRoleView] ");
                strSql.Append("  where [MenuPrivilegeId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
            	strSql.Append(" [MenuPrivilegeId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_MenuPrivilegeRoleView] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_MenuPrivilegeRoleView] ");
                // The subquery is sorted by the same strSort text as the outer query, so the
                // skipped ids are the first start rows in that order.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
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
        /// 倒序分页获取数据列表
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages by key, newest first. For example, with ids 1 to 100, start=10 and limit=5,
            // ids 100 to 91 are skipped and 90 to 86 are returned.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append(" " + " [MenuPrivilegeId],[MenuId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean] " + "  ");
                strSql.Append(" FROM [Ixmefen_MenuPrivilegeRoleView] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // The first page is simply the top limit ids in descending order, filtered when a
                // where text is given.
                strSql.Append("  order by  [MenuPrivilegeId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
            	strSql.Append(" "+" [MenuPrivilegeId],[MenuId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean]"+"  ");
                strSql.Append(" FROM [Ixmefen_MenuPrivilegeRoleView] ");
                strSql.Append("  where [MenuPrivilegeId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
            	strSql.Append(" [MenuPrivilegeId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_MenuPrivilegeRoleView] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_MenuPrivilegeRoleView] ");
                // The skipped ids are the top start ids in the same descending key order. Rows are
                // skipped by id, so the result depends only on the filter and the key.
                strSql.Append(" order by  [MenuPrivilegeId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [MenuPrivilegeId] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());

        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex,ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // The filter and the order text are cleaned here. The paging itself is done in
            // DbHelperSQL.Query_page, which gets the key column, the fifteen-column list and the
            // view name.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            // The size, index, page-count and record-count arguments are passed by ref, so any
            // values DbHelperSQL writes into them are visible to the caller. The connection string
            // is passed as given.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [MenuPrivilegeId],[MenuId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        /// <summary>
        /// 得到一个DataRow对象
        /// </summary>
        public static DataRow GetDataRow(int menuPrivilegeId, string myConnectionString)
        {
            // Looks up the key with a bound parameter and returns the first row
            // DbHelperSQL.Query_FirstRow yields.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + " [MenuPrivilegeId],[MenuId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean] " + "  ");
            strSql.Append(" FROM [Ixmefen_MenuPrivilegeRoleView] ");
            strSql.Append(" where [MenuPrivilegeId]=@MenuPrivilegeId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuPrivilegeId", SqlDbType.Int,4)			};
            parameters[0].Value = menuPrivilegeId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个DataSet对象
        /// </summary>
        public static DataSet GetDataSet(int menuPrivilegeId, string myConnectionString)
        {
            // Same lookup as GetDataRow, but the whole DataSet is returned so the caller can bind
            // it directly.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + " [MenuPrivilegeId],[MenuId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean] " + "  ");
            strSql.Append(" FROM [Ixmefen_MenuPrivilegeRoleView] ");
            strSql.Append(" where [MenuPrivilegeId]=@MenuPrivilegeId");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuPrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = menuPrivilegeId;
            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters); 
        }

        /// <summary>
        /// 获得一个对象实体--SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader(int menuPrivilegeId, string myConnectionString)
        {
            // The reader is returned without being read, so the caller owns it and must close it
            // to release its connection.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + " [MenuPrivilegeId],[MenuId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean] " + "  ");
            strSql.Append(" FROM [Ixmefen_MenuPrivilegeRoleView] ");
            strSql.Append(" where [MenuPrivilegeId]=@MenuPrivilegeId");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuPrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = menuPrivilegeId;
            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters); 
        }
        /// <summary>
        /// 得到一个对象实体--根据条件查找
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Free-text filter form of GetReader. A blank filter returns a reader over the whole
            // view, and the caller must close the reader.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select " + " [MenuPrivilegeId],[MenuId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean] " + "  ");
            strSql.Append(" FROM [Ixmefen_MenuPrivilegeRoleView] ");
            if (strWhere.Trim() != "")
            {
            	strSql.Append(" where " + strWhere);
            }
            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString()); 
        }
		#region 扩展方法--


		#region 功能菜单id--MenuId 
		/// <summary>
		/// 功能菜单id--MenuId 得到一个对象实体--SqlDataReader
		/// </summary>
        public static SqlDataReader GetReader_byMenuId(int menuId, string myConnectionString)
		{
			// The MenuId parameter is declared as Int with no size, unlike the key parameter
			// elsewhere, which is given size 4. The caller must close the reader.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select " + " [MenuPrivilegeId],[MenuId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean] " + "  ");
			strSql.Append(" FROM [Ixmefen_MenuPrivilegeRoleView] ");
			strSql.Append(" where [MenuId]=@MenuId");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)
					};
			parameters[0].Value = menuId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 功能菜单id--MenuId 得到一个对象实体，多个DataRow对象
		/// </summary>
        public static DataRow[] GetDataRowS_byMenuId(int menuId, string myConnectionString)
		{
            // Goes through the parameterized GetList, so rows are sorted by MenuId, RoleId. The
            // result is null when there is no DataSet or table, and an empty array when nothing
            // matches.
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)
					};
			parameters[0].Value = menuId;
            DataSet ds = GetList("[MenuId]=@MenuId", myConnectionString, parameters);
            DataRow[] drs = null;
			if(ds!=null&&ds.Tables.Count > 0)
			{
				drs=ds.Tables[0].Select();
			}
			return drs;
		}
		/// <summary>
		/// 功能菜单id--MenuId 得到一个对象实体--DataSet对象
		/// </summary>
		public static DataSet GetDataSet_byMenuId(int menuId, string myConnectionString)
		{
            // Same query as GetDataRowS_byMenuId, returned as the raw DataSet.
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)
					};
			parameters[0].Value = menuId;
            return GetList("[MenuId]=@MenuId", myConnectionString, parameters);
		}
		/// <summary>
		/// 功能菜单id--MenuId得到一个对象实体--扩展实体类对象
		/// </summary>
        public static List<Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView> GetModelList_byMenuId(int menuId, string myConnectionString)
		{
            // Hands the row array straight to ConvertObjToEntityList, which needs it to be
            // non-null.
            DataRow[] drs = GetDataRowS_byMenuId(menuId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
		}
              
        /// <summary>
        /// 功能菜单id--MenuId删除指定的行记录--所有对象实体
        /// </summary>
        public static bool DeleteAll_byMenuId(int menuId, string myConnectionString)
        {
            // Removes every row with this MenuId, not just one; the count is not limited.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_MenuPrivilegeRoleView] ");
            strSql.Append(" where [MenuId]=@MenuId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)
					};
            parameters[0].Value = menuId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        
		/// <summary>
		/// 功能菜单id--MenuId--获取删除指定ID的CommandInfo
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete_byMenuId( int menuId)
		{
			// Single-command form of DeleteAll_byMenuId for batch execution, marked
			// SolicitationEvent like the other delete commands.
			string	strSQL=@"delete  From [Ixmefen_MenuPrivilegeRoleView]  where [MenuId]=@MenuId ";
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)
					};
			parameters[0].Value = menuId;
			return new CommandInfo (strSQL,parameters,EffentNextType.SolicitationEvent);
		}
		#endregion 



		#region 角色id--RoleId 
		/// <summary>
		/// 角色id--RoleId 得到一个对象实体--SqlDataReader
		/// </summary>
        public static SqlDataReader GetReader_byRoleId(int roleId, string myConnectionString)
		{
			// Reader over every row for one RoleId. The caller must close it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select " + " [MenuPrivilegeId],[MenuId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean] " + "  ");
			strSql.Append(" FROM [Ixmefen_MenuPrivilegeRoleView] ");
			strSql.Append(" where [RoleId]=@RoleId");
            SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int)
					};
			parameters[0].Value = roleId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 角色id--RoleId 得到一个对象实体，多个DataRow对象
		/// </summary>
        public static DataRow[] GetDataRowS_byRoleId(int roleId, string myConnectionString)
		{
            // Runs the parameterized GetList with "[RoleId]=@RoleId". The result is null when no
            // table comes back and an empty array when nothing matches.
            SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int)
					};
			parameters[0].Value = roleId;
            DataSet ds = GetList("[RoleId]=@RoleId", myConnectionString, parameters);
            DataRow[] drs = null;
			if(ds!=null&&ds.Tables.Count > 0)
			{
				drs=ds.Tables[0].Select();
			}
			return drs;
		}
		/// <summary>
		/// 角色id--RoleId 得到一个对象实体--DataSet对象
		/// </summary>
		public static DataSet GetDataSet_byRoleId(int roleId, string myConnectionString)
		{
            // Same role filter, returned as the DataSet.
            SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int)
					};
			parameters[0].Value = roleId;
            return GetList("[RoleId]=@RoleId", myConnectionString, parameters);
		}
		/// <summary>
		/// 角色id--RoleId得到一个对象实体--扩展实体类对象
		/// </summary>
        public static List<Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView> GetModelList_byRoleId(int roleId, string myConnectionString)
		{
            // Role counterpart of GetModelList_byMenuId; the row array must not be null.
            DataRow[] drs = GetDataRowS_byRoleId(roleId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
		}
              
        /// <summary>
        /// 角色id--RoleId删除指定的行记录--所有对象实体
        /// </summary>
        public static bool DeleteAll_byRoleId(int roleId, string myConnectionString)
        {
            // Deletes every row with this RoleId, with the role bound as a parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_MenuPrivilegeRoleView] ");
            strSql.Append(" where [RoleId]=@RoleId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int)
					};
            parameters[0].Value = roleId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        
		/// <summary>
		/// 角色id--RoleId--获取删除指定ID的CommandInfo
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete_byRoleId( int roleId)
		{
			// CommandInfo form of DeleteAll_byRoleId, for running inside a command list.
			string	strSQL=@"delete  From [Ixmefen_MenuPrivilegeRoleView]  where [RoleId]=@RoleId ";
            SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int)
					};
			parameters[0].Value = roleId;
			return new CommandInfo (strSQL,parameters,EffentNextType.SolicitationEvent);
		}
		#endregion 

		#endregion 扩展方法

		#endregion  BasicMethod

        #region 实例方法

        /// <summary>
        /// Each instance method only adds this.ConnectionString to the matching static call. An
        /// instance built with the default constructor therefore works on DbHelperSQL's default
        /// connection.
        /// </summary>
        public int GetMaxId(){ return GetMaxId(this.ConnectionString); }           
        public int GetCount(string strWhere){ return GetCount(strWhere, this.ConnectionString); }
		/// <summary>
		/// The static Add chosen here passes null SQL text, so instances always use the default
		/// insert text.
		/// </summary>
		public int Add(Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView model){ return Add(model, this.ConnectionString); }
		public bool Update(Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView model){ return Update(model, this.ConnectionString); }
		public bool Delete(int menuPrivilegeId){ return Delete(menuPrivilegeId, this.ConnectionString); }
        public bool DeleteS(string strMenuPrivilegeIds) { return DeleteS(strMenuPrivilegeIds, this.ConnectionString); }
        public bool DeleteAll() { return DeleteAll(this.ConnectionString); }
        public Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView GetModel(int menuPrivilegeId) { return GetModel(menuPrivilegeId, this.ConnectionString); }
		public DataSet GetList(string strWhere){ return GetList(strWhere, this.ConnectionString); }
		public DataSet GetList(string  strFields,string strWhere,string strOrderBy){ return GetList(strFields, strWhere,strOrderBy, this.ConnectionString); }
        public DataSet GetList(int n, string strWhere) { return GetList(n,strWhere, this.ConnectionString); }
        public DataSet Query(int start, int limit, string strWhere) { return Query(start, limit, strWhere, this.ConnectionString); }
        public DataSet Query_desc(int start, int limit, string strWhere) { return Query_desc(start, limit, strWhere, ConnectionString); }
        public DataRow GetDataRow(int menuPrivilegeId) { return GetDataRow(menuPrivilegeId, this.ConnectionString); }
        public DataSet GetDataSet(int menuPrivilegeId) { return GetDataSet(menuPrivilegeId, this.ConnectionString); }
        public SqlDataReader GetReader(int menuPrivilegeId) { return GetReader(menuPrivilegeId, this.ConnectionString); }
        public SqlDataReader GetReaderByWhere(string strWhere) { return GetReaderByWhere(strWhere, this.ConnectionString); }
		#region 扩展方法--


		#region 功能菜单id--MenuId 
        /// <summary>
        /// Instance forms of the MenuId helpers, bound to this instance's connection.
        /// </summary>
        public SqlDataReader GetReader_byMenuId(int menuId) { return GetReader_byMenuId(menuId, this.ConnectionString); }
        public DataRow[] GetDataRowS_byMenuId(int menuId) { return GetDataRowS_byMenuId(menuId, this.ConnectionString); }
        public DataSet GetDataSet_byMenuId(int menuId) { return GetDataSet_byMenuId(menuId, this.ConnectionString); }
        public List<Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView> GetModelList_byMenuId(int menuId) { return GetModelList_byMenuId(menuId, this.ConnectionString); }
        public bool DeleteAll_byMenuId(int menuId) { return DeleteAll_byMenuId(menuId, this.ConnectionString); }
		#endregion




		#region 角色id--RoleId 
        /// <summary>
        /// Instance forms of the RoleId helpers, bound to this instance's connection.
        /// </summary>
        public SqlDataReader GetReader_byRoleId(int roleId) { return GetReader_byRoleId(roleId, this.ConnectionString); }
        public DataRow[] GetDataRowS_byRoleId(int roleId) { return GetDataRowS_byRoleId(roleId, this.ConnectionString); }
        public DataSet GetDataSet_byRoleId(int roleId) { return GetDataSet_byRoleId(roleId, this.ConnectionString); }
        public List<Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView> GetModelList_byRoleId(int roleId) { return GetModelList_byRoleId(roleId, this.ConnectionString); }
        public bool DeleteAll_byRoleId(int roleId) { return DeleteAll_byRoleId(roleId, this.ConnectionString); }
		#endregion 
        #endregion
        #endregion
        #region 缓存方法
        /// <summary>
        /// 从缓存得到一个对象实体
        /// </summary>
		public static  Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView GetIxmefen_MenuPrivilegeRoleViewModel(int menuPrivilegeId)
		{
		             // Looks the id up in the cached table, not the database. An id with no row
		             // gives ConvertToObj a null, so the result is null.
		             return ConvertToObj(Get_Ixmefen_MenuPrivilegeRoleView_byKeyField(menuPrivilegeId));
		}

        /// <summary>
        /// 得到整个角色菜单权限视图(Ixmefen_MenuPrivilegeRoleView)数据表视图
        /// </summary>
        public static DataTable GetAll_Ixmefen_MenuPrivilegeRoleView()
        {
            // Returns the whole view from the cache. On a miss, it queries the default connection
            // sorted by MenuId, RoleId, stores the first table under
            // "/Ixmefen_MenuPrivilegeRoleView" with 43200 as the cache argument, and returns it.
            // Nothing in this class removes that key, so cached reads can differ from rows changed
            // through the write methods until the entry goes.
            DataTable dataTable = Caches.GetCache("/Ixmefen_MenuPrivilegeRoleView");
            if (dataTable == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [MenuPrivilegeId],[MenuId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean]   FROM [Ixmefen_MenuPrivilegeRoleView]   order by  MenuId,RoleId ");
                Caches.AddIntoCache("/Ixmefen_MenuPrivilegeRoleView", ds.Tables[0], 43200);
                return ds.Tables[0];
            }
            return dataTable;
        }//end GetAll_Ixmefen_MenuPrivilegeRoleView


        #region ---缓存相应代码


        #region 得到实体数据表视图缓存
        /// <summary>
        /// 得到实体数据表视图缓存
        /// </summary>
        public static DataRow Get_Ixmefen_MenuPrivilegeRoleView_byKeyField(int menuPrivilegeId)
        {
            // Uses the same key and the same load query as GetAll_Ixmefen_MenuPrivilegeRoleView,
            // so either method can fill the cache for the other.
            DataTable dt = Caches.GetCache("/Ixmefen_MenuPrivilegeRoleView");
            if (dt == null) //从数据库进行缓存
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [MenuPrivilegeId],[MenuId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean]   FROM [Ixmefen_MenuPrivilegeRoleView]   order by  MenuId,RoleId");
                Caches.AddIntoCache("/Ixmefen_MenuPrivilegeRoleView", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            // This test guards the table that came from the cache or the query before Select is
            // called on it.
            if (dt == null) return null;
            // Filters in memory with a DataTable expression. For example, id 42 becomes
            // "MenuPrivilegeId='42' ", and the quoted text is compared with the column's type. The
            // first match is returned.
            DataRow[] drs = dt.Select("MenuPrivilegeId='" + menuPrivilegeId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            return null;
        }
        #endregion
        #region 得到实体数据表视图缓存--BystrWhere
        /// <summary>
        /// 得到实体数据表视图缓存--BystrWhere
        /// </summary>
        public static DataRow[] Get_Ixmefen_MenuPrivilegeRoleView_BystrWhere(string strWhere)
        {
            // The filter is a DataTable.Select expression, not SQL, for example "[MenuId]=5 and
            // CanBrowse=true". An empty expression returns every cached row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            DataTable dt = GetAll_Ixmefen_MenuPrivilegeRoleView();
            if (dt == null) return null;
            // Select returns the matching rows of the cached table itself, not copies.
            return dt.Select(strWhere);
        }
        /// <summary>
        /// 得到实体数据表视图缓存--BystrWhere--获得数组对象
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView> GetAllModel_ByWhere(string strWhere)
        {
            // The same cleaning runs again inside Get_Ixmefen_MenuPrivilegeRoleView_BystrWhere.
            // The rows found are turned into models in cache order.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_MenuPrivilegeRoleView_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
        #endregion



        #region 实体数据表视图缓存--(功能菜单id)
        /// <summary>
        /// 实体数据表视图缓存--(功能菜单id)以数组方式
        /// </summary>
        public static DataRow[] Get_Ixmefen_MenuPrivilegeRoleView_byMenuId(int menuId)
        {
            // Builds the expression from the int. For example, menuId 5 gives "[MenuId]=5",
            // evaluated against the cached table.
            return Get_Ixmefen_MenuPrivilegeRoleView_BystrWhere("[MenuId]=" + menuId);
        }
        /// <summary>
        /// 实体数据表视图缓存--(功能菜单id)以List对象方式--MenuId
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView> GetAllModel_ByMenuId(int menuId)
        {
            // Models for one menu, read from the cache rather than the database.
            DataRow[] drs = Get_Ixmefen_MenuPrivilegeRoleView_byMenuId(menuId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 实体数据表视图缓存--(功能菜单id)--以DataTable对象方式--MenuId
        /// </summary>
        public static DataTable GetDataTable_ByMenuId(int menuId)
        {
            // Clone copies only the schema, and ImportRow adds a copy of each matching row. The
            // returned table is therefore separate from the cache, and changes to it do not reach
            // the cached table. A menu with no rows gives an empty table with the full schema.
            DataTable dt = GetAll_Ixmefen_MenuPrivilegeRoleView();
            DataTable dtCopy = dt.Clone();
            DataRow[] drs = dt.Select("[MenuId]=" + menuId);

            foreach (DataRow dr in drs)
            {
                dtCopy.ImportRow(dr);
            }
            return dtCopy;
        }
        #endregion



        #region 实体数据表视图缓存--(角色id)
        /// <summary>
        /// 实体数据表视图缓存--(角色id)以数组方式
        /// </summary>
        public static DataRow[] Get_Ixmefen_MenuPrivilegeRoleView_byRoleId(int roleId)
        {
            // The same in-memory filter as for menus, on RoleId. For example, roleId 3 gives
            // "[RoleId]=3".
            return Get_Ixmefen_MenuPrivilegeRoleView_BystrWhere("[RoleId]=" + roleId);
        }
        /// <summary>
        /// 实体数据表视图缓存--(角色id)以List对象方式--RoleId
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_MenuPrivilegeRoleView> GetAllModel_ByRoleId(int roleId)
        {
            // Models for one role, taken from the cached rows.
            DataRow[] drs = Get_Ixmefen_MenuPrivilegeRoleView_byRoleId(roleId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 实体数据表视图缓存--(角色id)--以DataTable对象方式--RoleId
        /// </summary>
        public static DataTable GetDataTable_ByRoleId(int roleId)
        {
            // A separate copy of the cached rows for one role, made by cloning the schema and
            // importing each match, so the caller can change it freely.
            DataTable dt = GetAll_Ixmefen_MenuPrivilegeRoleView();
            DataTable dtCopy = dt.Clone();
            DataRow[] drs = dt.Select("[RoleId]=" + roleId);

            foreach (DataRow dr in drs)
            {
                dtCopy.ImportRow(dr);
            }
            return dtCopy;
        }
        #endregion

        #endregion
        #endregion

    }
}
