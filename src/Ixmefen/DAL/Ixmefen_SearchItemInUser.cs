/*
 * Reads and writes rows of the Ixmefen_SearchItemInUser table and maps them to and from the
 * Ixmefen.Model entity of the same name. Each row links a search (SearchId, Title) to a user
 * (UserId, UserName) and also holds a SortOrder and an AccountId. Most static methods build SQL
 * text, bind key values as typed SqlParameters and hand the statement to DbHelperSQL. Any where,
 * field or order text from the caller is first cleaned by GalroliaHelper and then concatenated
 * into the SQL. Instance methods forward to the static ones, passing the ConnectionString field.
 * CommandInfo builders return the same insert, update and delete statements unexecuted, and the
 * last region answers reads from a whole-table DataTable held in Ixmefen.Cache.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using System.Collections.Generic;
namespace Ixmefen.DAL
{

	/// <summary>
	/// The selects here list the same seven columns in the same order. ConvertToObj,
	/// GetSqlParameter and the two GetSqlCommand helpers depend on that fixed column set. A column
	/// added to or removed from the table has to be changed in every select string and in each of
	/// those mappers.
	/// </summary>
	public class Ixmefen_SearchItemInUser
	{
	
		public const string OrderByStr = null;  
        /// <summary>
        /// Name of the primary key column. ConvertToObj reads the key through it, and GetMaxId and
        /// Query_page pass it to DbHelperSQL.
        /// </summary>
        public const string KeyField = "Id";
        /// <summary>
        /// Table name given to the DbHelperSQL helpers that build their own SQL: GetMaxId, the
        /// field-value Exists, the where Exists and Query_page. The literal SQL elsewhere in the
        /// class spells the table name out directly.
        /// </summary>
        public const string TableName = "Ixmefen_SearchItemInUser";

		/// <summary>
		/// Connection string used by every instance method. The static methods that test for null
		/// and empty send an empty value to the DbHelperSQL overloads that take no connection
		/// string.
		/// </summary>
		public string ConnectionString = "";
		/// <summary>
		/// Leaves ConnectionString empty, so instance calls take the default-connection branch of
		/// the static methods that check for an empty string.
		/// </summary>
		public Ixmefen_SearchItemInUser()
		{
			ConnectionString = "";
		}
		/// <summary>
		/// Binds all later instance calls to this connection. A null or empty argument behaves like
		/// the parameterless constructor in the methods that test for both.
		/// </summary>
		public Ixmefen_SearchItemInUser(string connectionString)
		{
		 ConnectionString = connectionString;
		}
        /// <summary>
		/// 得到最大ID.注: int m_MaxID = Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName);
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
		    // This test recurs through the class. A non-null, non-empty string selects the
		    // DbHelperSQL overload that takes an explicit connection, and anything else selects
		    // the default overload.
		    if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName,myConnectionString);
		    else return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName);
		}
        /// <summary>
        /// 得到记录数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // The count is the Rows.Count of the full result set, not the result of a count query.
            // A filter matching 250 rows loads all 250 rows into a DataSet and then returns 250.
            var strSql = new System.Text.StringBuilder();
            strSql.Append("select  [Id],[SearchId],[Title],[UserId],[UserName],[SortOrder],[AccountId]  from [Ixmefen_SearchItemInUser]");
            // The cleaned filter is placed after " where " as plain text, with no parameters. If
            // it is blank after trimming, the select has no filter and counts the whole table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "") ds = Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
            return ds.Tables[0].Rows.Count;
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int id, string myConnectionString)
        {
            // Runs count(1) for one key, with the Id bound as a four-byte int parameter.
            // DbHelperSQL.Exists turns that count query into the boolean result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_SearchItemInUser]");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
                    new SqlParameter("@Id", SqlDbType.Int,4)			};
		    parameters[0].Value = id;
		    if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(),myConnectionString, parameters);
		    else return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(), parameters);
		}
	     /// <summary>
		/// 是否存在特定字段值的记录
		/// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value are cleaned by two different helpers. DbHelperSQL then
            // builds the lookup from them and TableName, and isInt is passed through unchanged.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
		    if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt,fieldName,fieldValue,TableName,myConnectionString);
		    else return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
		}
		/// <summary>
		/// 是否存在特定条件的记录
		/// </summary>
        public static bool Exists(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // This overload takes no connection argument. It always uses the string returned by
            // ConnectString.GetConnectionString_ByWebConfig, not the default overload or the
            // instance field.
            return Ixmefen.DBUtility.DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        /// <summary>
	    /// 将DataRow转换成实体Dcx_SearchItemInUser，该函数要求DataRow的字段名必须与数据库的字段名一致．
	    /// </summary>
	    public static Ixmefen.Model.Ixmefen_SearchItemInUser ConvertToObj(DataRow dr)
	    {
	        // Columns are read by name, so the row can come from any select that contains these
	        // seven columns, in any order. A row missing one of them makes the DataRow indexer
	        // throw.
	        var model= new Ixmefen.Model.Ixmefen_SearchItemInUser();
            if (dr != null)
            {
                // Each value is turned to text and trimmed. The five integer columns then go
                // through TypeConverter.StrToInt, and Title and UserName are stored as trimmed
                // strings.
                model.Id = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.SearchId = TypeConverter.StrToInt(dr["SearchId"].ToString().Trim());
                model.Title = dr["Title"].ToString().Trim();
                model.UserId = TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
                model.UserName = dr["UserName"].ToString().Trim();
                model.SortOrder = TypeConverter.StrToInt(dr["SortOrder"].ToString().Trim());
                model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                return model;
            }
            // A null row gives null, not an empty entity. Callers that map a lookup miss this way
            // therefore receive null.
            return null;
	    }

        /// <summary>
        /// 根据DataTable的DataRow集合得到Dcx.Model.Ixmefen_SearchItemInUser对象的集合．
        /// </summary>
	    public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchItemInUser> ConvertObjToEntityList(ref DataRow[] drs)
	    {
	        // Builds one entity per row, in array order. A null DataRow in the array becomes a
	        // null entry in the list, because ConvertToObj returns null for it.
	        var resultList=new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchItemInUser>();
            Ixmefen.Model.Ixmefen_SearchItemInUser modelObj = new Ixmefen.Model.Ixmefen_SearchItemInUser();
	        // The loop reads drs.Length, so the array itself must exist. The ref parameter is
	        // never reassigned inside this method.
	        for (int i = 0; i < drs.Length; i++)
	        {
	            modelObj = ConvertToObj(drs[i]);
	            resultList.Add(modelObj);
	        }
	        return resultList;
	    }
        /// <summary>
        /// 得到一个对象实体的数据库SQL参数数组，该对象需赋上KeyField属性的值．
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_SearchItemInUser model)
        {
            // Parameter order is fixed: index 0 is @Id, and indexes 1 to 6 follow the column order
            // SearchId, Title, UserId, UserName, SortOrder, AccountId. The values below are set by
            // index, so any new parameter has to be appended and assigned in the same position.
            // Title and UserName are VarChar of size 50.
            SqlParameter[] parameters = {
                        new SqlParameter("@Id", SqlDbType.Int,4),
                        new SqlParameter("@SearchId", SqlDbType.Int,4),
                        new SqlParameter("@Title", SqlDbType.VarChar,50),
                        new SqlParameter("@UserId", SqlDbType.Int,4),
                        new SqlParameter("@UserName", SqlDbType.VarChar,50),
                        new SqlParameter("@SortOrder", SqlDbType.Int,4),
                        new SqlParameter("@AccountId", SqlDbType.Int,4)
			                  };
            parameters[0].Value = model.Id;
            // An Id below 1 marks an entity not yet inserted, and its @Id parameter becomes
            // InputOutput. The default insert text never uses @Id and returns the new key through
            // select @@IDENTITY instead.
            if (model.Id<1) parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.SearchId;
            parameters[2].Value = model.Title;
            parameters[3].Value = model.UserId;
            parameters[4].Value = model.UserName;
            parameters[5].Value = model.SortOrder;
            parameters[6].Value = model.AccountId;
            return parameters;
        }
        /// <summary>
        /// 得到插入实体的SQL语句(用于事务操作).
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A non-blank strSQL is used exactly as given, so a caller can supply its own
            // statement and still get the standard parameter set. Null or whitespace selects the
            // built-in insert.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_SearchItemInUser ( 
 [SearchId],[Title],[UserId],[UserName],[SortOrder],[AccountId] 
) values (
 @SearchId,@Title,@UserId,@UserName,@SortOrder,@AccountId 
) 
 ;select @@IdENTITY ";

            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 更新实体的SQL语句(用于事务操作).
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // Uses the same override rule as the insert builder. The default statement rewrites
            // all six data columns of the row whose Id equals @Id, so the entity's Id must already
            // hold an existing key.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_SearchItemInUser set [SearchId]=@SearchId,[Title]=@Title,[UserId]=@UserId,[UserName]=@UserName,[SortOrder]=@SortOrder,
[AccountId]=@AccountId
 where [Id]=@Id";

            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 得到执行一组插入实体的SQL语句的对象(用于事务操作).
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_SearchItemInUser modelObj, string strInsertSQL)
        {
            // Returns a one-element list so the insert can be combined with other command lists.
            // This insert CommandInfo is built without an EffentNextType argument, while the
            // update and delete builders pass WhenHaveContine.
            List<CommandInfo> cmdList = new List<CommandInfo>();
            cmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return cmdList;
        }
        /// <summary>
        /// 得到执行一组更新实体的SQL语句的对象(用于事务操作).
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_SearchItemInUser modelObj, string strUpdateSQL)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();
            // Same update text and parameter set that Update executes directly, built here but
            // left unexecuted and tagged with EffentNextType.WhenHaveContine.
            cmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return cmdList;
        }
        /// <summary>
        /// 给一个数据命令对象添加参数．
        /// </summary>
	    public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_SearchItemInUser model)
	    {
            // AddParameters has to run first. It creates the command when cmd is null, then clears
            // and re-adds the seven parameters that SetParameters fills by index. Both helpers
            // return true on every path, so the result carries no status.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
	        return true;
	    }
        /// <summary>
        /// 给一个数据命令对象添加参数．
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd,ref Ixmefen.Model.Ixmefen_SearchItemInUser model)
        {
            // Because cmd is passed by ref, a new SqlCommand created for a null argument is handed
            // back to the caller.
            if (cmd == null) cmd = new SqlCommand();
            // Clearing first lets one command be reused for several entities without piling up
            // duplicate parameter names.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@SearchId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Title", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@SortOrder", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int, 4));
            return true;
        }
        /// <summary>
        /// 给一个数据命令对象添加参数．
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd,ref Ixmefen.Model.Ixmefen_SearchItemInUser model)
        {
            // Values are assigned by position, from 0 for @Id to 6 for @AccountId, matching the
            // order of the Add calls in GetSqlCommand_AddParameters. A command holding fewer than
            // seven parameters makes these indexers throw.
            cmd.Parameters[0].Value = model.Id;
            cmd.Parameters[1].Value = model.SearchId;
            cmd.Parameters[2].Value = model.Title;
            cmd.Parameters[3].Value = model.UserId;
            cmd.Parameters[4].Value = model.UserName;
            cmd.Parameters[5].Value = model.SortOrder;
            cmd.Parameters[6].Value = model.AccountId;
            return true;
        }
        /// <summary>
        /// 得到执行一组删除实体的SQL语句的对象(用于事务操作).
        /// </summary>
	    public static List<CommandInfo> GetSqlCmdList_Delete(int id)
	    {
	        // Wraps GetCommandInfo_Delete in a list so that one keyed delete can be combined with
	        // other command lists.
	        var cmdList=new List<CommandInfo>();
            cmdList.Add(GetCommandInfo_Delete(id));    
	        return cmdList;
	    }
        /// <summary>
        /// 得到插入实体的CommandInfo(用于事务操作).
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_SearchItemInUser modelObj, string strInsertSQL)
        {
            
            // Uses the same insert text and parameters as Add, but packages them as a CommandInfo
            // instead of running them here.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// 得到更新实体的CommandInfo(用于事务操作).
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_SearchItemInUser modelObj, string strUpdateSQL)
        {
            
            // Same update text and parameters as Update, returned as one CommandInfo tagged with
            // EffentNextType.WhenHaveContine.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }
        /// <summary>
        /// 得到删除实体的CommandInfo(用于事务操作).
        /// </summary>
	    public static CommandInfo GetCommandInfo_Delete(int id)
	    {
	        // Deletes by primary key, with the Id bound as a four-byte int parameter. Like the
	        // other delete and update builders, the command carries
	        // EffentNextType.WhenHaveContine.
	        string strDelSQL = "delete  From [Ixmefen_SearchItemInUser]  where [Id]=@Id "; 
		    SqlParameter[] parameters = {
					    new SqlParameter("@Id", SqlDbType.Int,4)			};
		    parameters[0].Value = id;
	
		    return new CommandInfo(strDelSQL, parameters, EffentNextType.WhenHaveContine);
	    }
	   
	   
	    /// <summary>
	    /// 增加一条数据.
        /// 注意：请把主键Id的属性设置为0．
	    /// </summary>
	    public static int Add(Ixmefen.Model.Ixmefen_SearchItemInUser model,string strAddSQL, string myConnectionString)
		{
            // A null Title ends the call with -1 before any SQL runs. The method also returns -1
            // when the insert yields no scalar.
            if (model.Title == null) return -1;

		    // A null or blank strAddSQL selects the default insert, whose select @@IDENTITY
		    // supplies the scalar read below.
		    StringBuilder strSql = GetSqlString_Insert(strAddSQL);
		    SqlParameter[] parameters = GetSqlParameter(model);
		    object obj = null;
		    if (myConnectionString != null && myConnectionString != "") obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);	
		    else obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), parameters);			
				if (obj == null)
				{
					return -1;
				}
				else
				{
					// @@IDENTITY yields a numeric value rather than an int, so Convert.ToInt32
					// produces the new key. A returned 42 becomes the int 42.
					return Convert.ToInt32(obj);
				}
		}
        /// <summary>
        /// Passes null as the SQL text, so the default insert and its identity read are always
        /// used.
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_SearchItemInUser model, string myConnectionString)
		{
            return Add(model, null, myConnectionString);
		}
		
		
		
		/// <summary>
		///  更新一条数据.
        ///  注意：请把主键Id的值设为已存在的值．
		/// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_SearchItemInUser model,string strUpdateSQL, string myConnectionString)
		{
			// Null or blank strUpdateSQL selects the default update keyed on @Id. The result is
			// the bool returned by DbHelperSQL.ExecuteNonQuery.
			StringBuilder strSql= GetSqlString_Update(strUpdateSQL);
			SqlParameter[] parameters = GetSqlParameter(model);

		    if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
		    else return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
        /// <summary>
        /// Passes null as the SQL text, so the default statement that writes every data column by
        /// Id is used.
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_SearchItemInUser model, string myConnectionString)
		{
            return Update(model,null, myConnectionString);
		}
            
		
		/// <summary>
		/// 删除一条数据
		/// </summary>
        public static bool Delete(int id, string myConnectionString)
		{
			
			// Removes the single row with this key. The bool comes straight from
			// DbHelperSQL.ExecuteNonQuery.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_SearchItemInUser] ");
			strSql.Append(" where [Id]=@Id ");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;
			
		    if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString, parameters);
		    else return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 批量删除一批数据
		/// </summary>
        public static bool DeleteS(string strIds, string myConnectionString)
        {
            // Null or empty input returns false before any delete is sent.
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(strIds)) return false;
            string strTemp = strIds;
            // The input is a comma-separated list of ids. For "3, ,7" the blank entry is skipped,
            // and rows 3 and 7 are deleted by two separate statements.
            string[] ids = strTemp.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SearchItemInUser] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            // One parameter array is reused, and its value is replaced before each run. Each id
            // runs as its own statement, so a non-numeric entry makes int.Parse throw after
            // earlier ids are already deleted. The result of each ExecuteNonQuery is not
            // collected.
            foreach (string strId in ids)
            {
                if (strId.Trim() == "") continue;
                parameters[0].Value = int.Parse(strId.Trim());

                if (myConnectionString != null && myConnectionString != "") Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }

            // True means the list was processed. It does not show whether any row matched.
            return true;
        }
		
		/// <summary>
		/// Sends a delete with no where clause, which empties the whole table.
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
		{
			
			StringBuilder strSql=new StringBuilder();
		    strSql.Append("delete  From [Ixmefen_SearchItemInUser] ");
		    if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString);
		        else		    return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public static Ixmefen.Model.Ixmefen_SearchItemInUser GetModel(int id, string myConnectionString)
		{
			
			// Here the connection string goes to DbHelperSQL.Query as given, with none of the
			// null-or-empty branching the neighbouring methods use.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [Id],[SearchId],[Title],[UserId],[UserName],[SortOrder],[AccountId]   from [Ixmefen_SearchItemInUser] ");
			strSql.Append(" where [Id]=@Id ");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

            Ixmefen.Model.Ixmefen_SearchItemInUser model=new Ixmefen.Model.Ixmefen_SearchItemInUser();
            DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			// Returns null when the dataset is null, has no table, or has no row. Otherwise the
			// first row is mapped, and top 1 keeps the result to at most one row.
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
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
		///  得到一个数据集。
		/// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
		{
			
            // Returns all seven columns. The cleaned filter is appended only when it is not null
            // or empty, so such input returns the whole table. No order by is added, so rows come
            // back in whatever order the server returns.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [Id],[SearchId],[Title],[UserId],[UserName],[SortOrder],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SearchItemInUser] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
            else return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
        ///  得到一个数据集。
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {

            // Builds the same select as the overload above but runs it through the
            // DbHelperSQL.Query overloads that take parameters. This lets the by-UserId and
            // by-SearchId readers pass a filter such as "[UserId]=@UserId" with a bound value.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[SearchId],[Title],[UserId],[UserName],[SortOrder],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SearchItemInUser] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString,cmdParms);
            else return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), cmdParms);

        }
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // strFields replaces the whole column list, for example "[Id],[Title]". A list
            // narrower than the seven columns cannot be passed to ConvertToObj, which reads all
            // seven by name.
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_SearchItemInUser] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strOrderBy))
            {
                // strOrderBy is given without the keyword, for example "[SortOrder] desc", because
                // " Order by " is added here.
                strSql.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
            else return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        ///  得到一个数据集。
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // n is written into the text, so n = 5 gives "select top 5". No order by is added, so
            // which rows form the top n is left to the server.
            strSql.Append("select top " + n.ToString() + "  [Id],[SearchId],[Title],[UserId],[UserName],[SortOrder],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SearchItemInUser] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
            else return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 得到一个对象实体的集合
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchItemInUser> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when the query yields no dataset, no table or no
            // row. Otherwise every row is converted in table order.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;

            // Select() with no filter returns every row of the table as an array, the shape
            // ConvertObjToEntityList takes.
            var drs=ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Returns a page of limit rows in ascending Id order after skipping the first start
            // matching rows. A negative start is treated as 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            var strSql = new StringBuilder();
            // The first page needs no offset, so it is a plain top limit ordered by Id.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[SearchId],[Title],[UserId],[UserName],[SortOrder],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_SearchItemInUser] ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("");
                strSql.Append(" order by [Id]");
            }
            else
            {
                // Later pages use the last Id of the skipped block as a bound. The inner select
                // takes the first start matching Ids in Id order, max picks the largest, and the
                // outer query returns the next limit matches above it. With start = 20 and limit =
                // 10 it returns matches 21 to 30.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[SearchId],[Title],[UserId],[UserName],[SortOrder],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_SearchItemInUser] ");
                strSql.Append("  where [Id]> ");
                strSql.Append(" (select max ([Id]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a filter, the inner select ranges over a derived table of matching
                    // rows, so only matches count toward start. The outer query repeats the
                    // filter, because the Id bound alone would also admit non-matching rows.
                    strSql.Append(" (select * from [Ixmefen_SearchItemInUser] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_SearchItemInUser] ");
                strSql.Append(" order by [Id]) as T ");
                strSql.Append(" ) ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append("");
                strSql.Append(" order by [Id]");
            }
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
            else return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // strSort is appended as given and must carry its own keyword, for example "order by
            // [SortOrder]", because none is added here. An empty strSort leaves both branches
            // without an order.
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            var strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[SearchId],[Title],[UserId],[UserName],[SortOrder],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_SearchItemInUser] ");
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
                strSql.Append("  [Id],[SearchId],[Title],[UserId],[UserName],[SortOrder],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_SearchItemInUser] ");
                // Later pages exclude, with not in, the first start Ids under the same sort, then
                // take the next limit matching rows in that sort. With start = 10, limit = 5 and
                // strSort "order by [SortOrder]", the rows at sorted positions 11 to 15 are
                // returned when the sort order does not vary between the two selects.
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_SearchItemInUser] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_SearchItemInUser] ");
                strSql.Append(" " + strSort + ") ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is repeated outside the subquery. The excluded Ids then come only
                    // from matches, and the returned rows also match.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort);
            }

            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
            else return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 降序读取数据
        /// </summary>
        /// <param name="start">第一行索引,从0开始.比如从第2个数据开始请,第1个数据索引为0</param>
        /// <param name="limit">返回多少条数据</param>
        /// <param name="strWhere"></param>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages newest-first by Id. The first page is top limit ordered by Id desc, and later
            // pages drop the first start Ids in that descending order. With start = 2 and limit =
            // 3 over Ids 10 down to 1, Ids 10 and 9 are skipped and 8, 7, 6 are returned.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            var strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[SearchId],[Title],[UserId],[UserName],[SortOrder],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_SearchItemInUser] ");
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
                strSql.Append("  [Id],[SearchId],[Title],[UserId],[UserName],[SortOrder],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_SearchItemInUser] ");
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_SearchItemInUser] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_SearchItemInUser] ");
                strSql.Append(" order by  [Id] desc) ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter applies both inside the excluded block and to the returned rows,
                    // as in the ascending sort overload.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [Id] desc");
            }
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
            else return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }



        /// <summary>
        ///  读取一页数据.
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Cleans the condition and order text, then leaves all paging to
            // DbHelperSQL.Query_page with KeyField, the fixed column list and TableName. The four
            // counters are ref, so the helper can write page values back to the caller. The
            // connection string goes through as given.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            return Ixmefen.DBUtility.DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [Id],[SearchId],[Title],[UserId],[UserName],[SortOrder],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

		public static DataRow GetDataRow(int id, string myConnectionString)
		{
			// Runs the same keyed select as GetModel, without top 1, through
			// DbHelperSQL.Query_FirstRow. The row is returned without mapping.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [Id],[SearchId],[Title],[UserId],[UserName],[SortOrder],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_SearchItemInUser] ");
			strSql.Append(" where [Id]=@Id ");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)
					};
			parameters[0].Value = id;
			if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(),myConnectionString, parameters);
            else return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}
        public static DataSet GetDataSet(int id, string myConnectionString)
		{
			// Returns the row for this key inside a whole DataSet, for callers that want the table
			// rather than a single row or an entity.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [Id],[SearchId],[Title],[UserId],[UserName],[SortOrder],[AccountId]   ");
 strSql.Append(" FROM [Ixmefen_SearchItemInUser] ");
			strSql.Append(" where [Id]=@Id");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)
					};
			parameters[0].Value = id;
			if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(),myConnectionString, parameters);
		    else return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), parameters);
		}
		/// <summary>
		/// Returns the SqlDataReader from DbHelperSQL.ExecuteReader for one key. The caller owns
		/// the reader and should dispose it once it has been read.
		/// </summary>
		public static SqlDataReader GetReader(int id, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
           
            strSql.Append("select  [Id],[SearchId],[Title],[UserId],[UserName],[SortOrder],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_SearchItemInUser] ");
			strSql.Append(" where [Id]=@Id");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)
			};
			parameters[0].Value = id;
			if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString, parameters);
		    else return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
        /// <summary>
        /// 通过条件取得一个DataReader
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Uses the same cleaning and optional where clause as GetList, but returns the rows
            // through a reader instead of loading them into a DataSet.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[SearchId],[Title],[UserId],[UserName],[SortOrder],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SearchItemInUser] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString);
            else return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString());
        }






        /// <summary>
        /// 根据字段UserId得到数据表．
        /// </summary>
        public static SqlDataReader GetReader_byUserId(int userId, string myConnectionString)
        {
	        // Selects every row of one user, with UserId bound as an int parameter. Unlike the Id
	        // parameters above, no size is given.
	        StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [Id],[SearchId],[Title],[UserId],[UserName],[SortOrder],[AccountId]   ");
	        strSql.Append(" FROM [Ixmefen_SearchItemInUser] ");
		    strSql.Append(" where [UserId]=@UserId");
		    SqlParameter[] parameters = {
					                new SqlParameter("@UserId", SqlDbType.Int)			};
		    parameters[0].Value = userId;
		    if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString, parameters);
            else return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        public static DataRow[] GetDataRowS_byUserId(int userId, string myConnectionString)
        {
            // Delegates to the parameter-taking GetList, then turns its first table into a row
            // array. Null comes back only when there is no dataset or no table, and a user with no
            // rows gives an empty array.
            SqlParameter[] parameters = { new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            var resultDs = GetList("[UserId]=@UserId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (resultDs != null && resultDs.Tables.Count > 0)
            {
                drs = resultDs.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 根据字段UserId得到数据表
        /// </summary>
        public static DataSet GetDataSet_byUserId(int userId, string myConnectionString)
        {
            // Returns the parameter-taking GetList result for one user without any conversion.
            SqlParameter[] parameters = { new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            return GetList("[UserId]=@UserId", myConnectionString, parameters);
        }

        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchItemInUser> GetModelList_byUserId(int userId, string myConnectionString)
        {
            // Converts the row array from GetDataRowS_byUserId into entities, one per row, in
            // table order.
            var drs = GetDataRowS_byUserId(userId,myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据字段UserId删除数据表
        /// </summary>
        public static bool DeleteAll_byUserId(int userId, string myConnectionString)
        {
		    // Deletes every row of one user in a single statement. The bool comes from
		    // ExecuteNonQuery.
		    StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SearchItemInUser] ");
		    strSql.Append(" where [UserId]=@UserId ");
		    SqlParameter[] parameters = {
					    new SqlParameter("@UserId", SqlDbType.Int)
					    };
            parameters[0].Value = userId;
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString, parameters);
		    else return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
        /// <summary>
        /// 得到执行根据字段UserId删除数据表的CommandInfo(用于事务操作).
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byUserId(int userId)
        {
            // Same delete as DeleteAll_byUserId, returned as a CommandInfo to run later with other
            // commands.
            string strDelSQL = "delete  From [Ixmefen_SearchItemInUser]  where [UserId]=@UserId ";

            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)};
            parameters[0].Value = userId;

            return new CommandInfo(strDelSQL, parameters, EffentNextType.WhenHaveContine);
        }









        /// <summary>
        /// 根据字段UserId,SearchId得到数据表．
        /// </summary>
        public static SqlDataReader GetReader_byUserId(int userId,int searchId, string myConnectionString)
        {
            // Narrows one user's rows to a single SearchId. Both values are bound as int
            // parameters in the order of the where clause.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[SearchId],[Title],[UserId],[UserName],[SortOrder],[AccountId]   ");
	        strSql.Append(" FROM [Ixmefen_SearchItemInUser] ");
		    strSql.Append(" where [UserId]=@UserId and [SearchId]=@SearchId");
		    SqlParameter[] parameters = {
					                new SqlParameter("@UserId", SqlDbType.Int),			new SqlParameter("@SearchId",SqlDbType.Int)		};
		    parameters[0].Value = userId;			parameters[1].Value = searchId;
		    if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString, parameters);
            else return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        public static DataRow[] GetDataRowS_byUserId(int userId, int searchId, string myConnectionString)
        {
            // The two parameters are filled by index, UserId and then SearchId, matching the names
            // used in the filter text.
            SqlParameter[] parameters = { new SqlParameter("@UserId", SqlDbType.Int), new SqlParameter("@SearchId", SqlDbType.Int)			};
            parameters[0].Value = userId; parameters[1].Value = searchId;
            var resultDs = GetList("[UserId]=@UserId and [SearchId]=@SearchId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (resultDs != null && resultDs.Tables.Count > 0)
            {
                drs = resultDs.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 根据字段UserId,SearchId得到数据表
        /// </summary>
        public static DataSet GetDataSet_byUserId(int userId, int searchId, string myConnectionString)
        {
            SqlParameter[] parameters = { new SqlParameter("@UserId", SqlDbType.Int), new SqlParameter("@SearchId", SqlDbType.Int)			};
            parameters[0].Value = userId; parameters[1].Value = searchId;
            // Returns the DataSet for one user and search pair, straight from the parameter-taking
            // GetList.
            return GetList("[UserId]=@UserId and [SearchId]=@SearchId", myConnectionString, parameters);
        }

        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchItemInUser> GetModelList_byUserId(int userId, int searchId, string myConnectionString)
        {
            // Maps the row array for one user and search pair into entities.
            var drs = GetDataRowS_byUserId(userId, searchId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据字段UserId,SearchId删除数据表
        /// </summary>
        public static bool DeleteAll_byUserId(int userId, int searchId, string myConnectionString)
        {
		    // Deletes only the rows where both UserId and SearchId match, in one statement.
		    StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SearchItemInUser] ");
		    strSql.Append(" where [UserId]=@UserId and [SearchId]=@SearchId ");
		    SqlParameter[] parameters = {
					    new SqlParameter("@UserId", SqlDbType.Int), new SqlParameter("@SearchId", SqlDbType.Int)	
					    };
            parameters[0].Value = userId; parameters[1].Value = searchId;
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString, parameters);
		    else return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
        /// <summary>
        /// 得到执行根据字段UserId,SearchId删除数据表的CommandInfo(用于事务操作).
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byUserId(int userId, int searchId)
        {
            // Same two-key delete as DeleteAll_byUserId, packaged as a CommandInfo.
            string strDelSQL = "delete  From [Ixmefen_SearchItemInUser]  where [UserId]=@UserId and [SearchId]=@SearchId ";

            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int), new SqlParameter("@SearchId", SqlDbType.Int)};
            parameters[0].Value = userId; parameters[1].Value = searchId;

            return new CommandInfo(strDelSQL, parameters, EffentNextType.WhenHaveContine);
        }


        /// <summary>
        /// 根据字段SearchId得到数据表．
        /// </summary>
        public static SqlDataReader GetReader_bySearchId(int searchId, string myConnectionString)
        {
	        StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [Id],[SearchId],[Title],[UserId],[UserName],[SortOrder],[AccountId]   ");
	        strSql.Append(" FROM [Ixmefen_SearchItemInUser] ");
		    // Selects every row linked to one search, with SearchId bound as an int parameter.
		    strSql.Append(" where [SearchId]=@SearchId");
		    SqlParameter[] parameters = {
					                new SqlParameter("@SearchId", SqlDbType.Int)			};
		    parameters[0].Value = searchId;
		    if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString, parameters);
            else return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Same shape as the UserId version, keyed on SearchId. It returns null without a dataset
        /// or table and an empty array when nothing matches.
        /// </summary>
        public static DataRow[] GetDataRowS_bySearchId(int searchId, string myConnectionString)
        {
            SqlParameter[] parameters = { new SqlParameter("@SearchId", SqlDbType.Int)			};
            parameters[0].Value = searchId;
            var resultDs = GetList("[SearchId]=@SearchId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (resultDs != null && resultDs.Tables.Count > 0)
            {
                drs = resultDs.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 根据字段SearchId得到数据表
        /// </summary>
        public static DataSet GetDataSet_bySearchId(int searchId, string myConnectionString)
        {
            SqlParameter[] parameters = { new SqlParameter("@SearchId", SqlDbType.Int)			};
            parameters[0].Value = searchId;
            // Returns the DataSet for one search without conversion.
            return GetList("[SearchId]=@SearchId", myConnectionString, parameters);
        }

        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchItemInUser> GetModelList_bySearchId(int searchId, string myConnectionString)
        {
            // Maps every row linked to one search into an entity.
            var drs = GetDataRowS_bySearchId(searchId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据字段SearchId删除数据表
        /// </summary>
        public static bool DeleteAll_bySearchId(int searchId, string myConnectionString)
        {
		    // Deletes every row linked to one search in one statement.
		    StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SearchItemInUser] ");
		    strSql.Append(" where [SearchId]=@SearchId ");
		    SqlParameter[] parameters = {
					    new SqlParameter("@SearchId", SqlDbType.Int)
					    };
            parameters[0].Value = searchId;
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString, parameters);
		    else return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
        /// <summary>
        /// 得到执行根据字段SearchId删除数据表的CommandInfo(用于事务操作).
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_bySearchId(int searchId)
        {
            // Same search-keyed delete, packaged as a CommandInfo to run later.
            string strDelSQL = "delete  From [Ixmefen_SearchItemInUser]  where [SearchId]=@SearchId ";

            SqlParameter[] parameters = {
					new SqlParameter("@SearchId", SqlDbType.Int)};
            parameters[0].Value = searchId;

            return new CommandInfo(strDelSQL, parameters, EffentNextType.WhenHaveContine);
        }


        /// <summary>
        /// Each instance method from here on forwards to the static overload of the same name and
        /// adds the ConnectionString field as the last argument. A caller holding one instance per
        /// connection can then omit that argument.
        /// </summary>
        public int GetMaxId()
		{
			return GetMaxId(this.ConnectionString);
		}
		public int GetCount(string strWhere)
		{
			return GetCount(strWhere, this.ConnectionString);
		}
		/// <summary>
		/// Goes through the two-argument static Add, so the default insert text is used. The result
		/// is the new key, or -1.
		/// </summary>
		public int Add(Ixmefen.Model.Ixmefen_SearchItemInUser model)
		{
			return Add(model, this.ConnectionString);
		}
		/// <summary>
		/// Uses the default update text, so model.Id must already hold an existing key.
		/// </summary>
		public  bool Update(Ixmefen.Model.Ixmefen_SearchItemInUser model)
		{
			return Update(model, this.ConnectionString);
		}
		public bool Delete(int id)
		{
			return Delete(id, this.ConnectionString);
		}
		
		/// <summary>
		/// Returns false for null or empty strIds, and true once every listed id has been
		/// processed.
		/// </summary>
		public bool DeleteS(string strIds)
        {
            
        	return DeleteS(strIds, this.ConnectionString);
        }
		public bool DeleteAll()
		{
			return DeleteAll(this.ConnectionString);
		}
		 
		/// <summary>
		/// The static GetModel passes the connection string to DbHelperSQL.Query without the
		/// empty-string branch. An empty field here is therefore not replaced by the default
		/// overload.
		/// </summary>
		public Ixmefen.Model.Ixmefen_SearchItemInUser GetModel(int id)
		{
			return GetModel(id, this.ConnectionString);
		}
		public DataSet GetList(string strWhere)
		{
			return GetList(strWhere, this.ConnectionString);
		}
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, this.ConnectionString);
        }
		public DataSet GetList(int n,string strWhere)
		{
			return GetList(n,strWhere, this.ConnectionString);
		}

        /// <summary>
        /// Ascending Id paging with the instance connection. The first page is a plain top, and
        /// later pages use the largest skipped Id as the bound.
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
		{
            return Query(start, limit, strWhere, this.ConnectionString);
		}
        /// <summary>
        /// 降序读取数据
        /// </summary>
        /// <param name="start">第一行索引,从0开始.比如从第2个数据开始请,第1个数据索引为0</param>
        /// <param name="limit">返回多少条数据</param>
        /// <param name="strWhere"></param>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, this.ConnectionString);
        }

		public DataRow GetDataRow(int id)
		{
			return GetDataRow(id, this.ConnectionString);
		}
		public DataSet GetDataSet(int id)
		{
			return GetDataSet(id, this.ConnectionString);
		}
		/// <summary>
		/// Like the static form, this returns an open reader that the caller has to dispose.
		/// </summary>
		public SqlDataReader GetReader(int id)
		{
			return GetReader(id, this.ConnectionString);
		}
        /// <summary>
        /// 通过条件取得一个DataReader
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, this.ConnectionString);
        }


        
		/// <summary>
		/// 根据字段UserId得到数据表．
		/// </summary>
		public SqlDataReader GetReader_byUserId(int userId)
		{
			return GetReader_byUserId(userId, this.ConnectionString);
		}
        public DataRow[] GetDataRowS_byUserId(int userId)
        {
            return GetDataRowS_byUserId(userId, this.ConnectionString);
        }
		/// <summary>
		/// 根据字段UserId得到数据表
		/// </summary>
		public DataSet GetDataSet_byUserId(int userId)
		{
			return GetDataSet_byUserId(userId, this.ConnectionString);
		}
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchItemInUser> GetModelList_byUserId(int userId)
        {
            return GetModelList_byUserId(userId, this.ConnectionString);
        }

		/// <summary>
		/// 根据字段UserId删除数据表
		/// </summary>
		public bool DeleteAll_byUserId(int userId)
		{
			return DeleteAll_byUserId(userId, this.ConnectionString);
		}
        
        
        
        
        
        
        
        
        
        
        /// <summary>
		/// 根据字段UserId,SearchId得到数据表．
		/// </summary>
		public SqlDataReader GetReader_byUserId(int userId, int searchId)
		{
			return GetReader_byUserId(userId, searchId, this.ConnectionString);
		}
        public DataRow[] GetDataRowS_byUserId(int userId, int searchId)
        {
            return GetDataRowS_byUserId(userId, searchId, this.ConnectionString);
        }
		/// <summary>
		/// 根据字段UserId,SearchId得到数据表
		/// </summary>
		public DataSet GetDataSet_byUserId(int userId, int searchId)
		{
			return GetDataSet_byUserId(userId, searchId, this.ConnectionString);
		}
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchItemInUser> GetModelList_byUserId(int userId, int searchId)
        {
            return GetModelList_byUserId(userId, searchId, this.ConnectionString);
        }

		/// <summary>
		/// 根据字段UserId,SearchId删除数据表
		/// </summary>
		public bool DeleteAll_byUserId(int userId, int searchId)
		{
			return DeleteAll_byUserId(userId, searchId, this.ConnectionString);
		}
        
        
        
        
        
        
        
        
        /// <summary>
		/// 根据字段SearchId得到数据表．
		/// </summary>
		public SqlDataReader GetReader_bySearchId(int searchId)
		{
			return GetReader_bySearchId(searchId, this.ConnectionString);
		}
        public DataRow[] GetDataRowS_bySearchId(int searchId)
        {
            return GetDataRowS_bySearchId(searchId, this.ConnectionString);
        }
		/// <summary>
		/// 根据字段SearchId得到数据表
		/// </summary>
		public DataSet GetDataSet_bySearchId(int searchId)
		{
			return GetDataSet_bySearchId(searchId, this.ConnectionString);
		}
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchItemInUser> GetModelList_bySearchId(int searchId)
        {
            return GetModelList_bySearchId(searchId, this.ConnectionString);
        }

		/// <summary>
		/// 根据字段SearchId删除数据表
		/// </summary>
		public bool DeleteAll_bySearchId(int searchId)
		{
			return DeleteAll_bySearchId(searchId, this.ConnectionString);
		}
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        

        #region 从缓存取数据
        /// <summary>
        ///  从缓存取得一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_SearchItemInUser GetIxmefen_SearchItemInUserModel(int id)
        {
            // Looks the row up in the cached table, not in the database, and maps it. An Id absent
            // from the cache gives null, because ConvertToObj maps a null row to null.
            return ConvertToObj(Get_Ixmefen_SearchItemInUser_byKeyField(id));
        }


        /// <summary>
        ///  从缓存取得所有信息
        /// </summary>
        public static DataTable GetAll_Ixmefen_SearchItemInUser()
        {
            // The whole table is cached under the key "/Ixmefen_SearchItemInUser". On a miss it is
            // loaded through the default connection and stored with a lifetime argument of
            // 60*60*12, which is 43200. None of the write methods in this class clear or refresh
            // this entry.
            var dt=Ixmefen.Cache.Caches.GetCache("/Ixmefen_SearchItemInUser");
            if (dt == null)
            {
                var ds = DbHelperSQL.Query("SELECT  [Id],[SearchId],[Title],[UserId],[UserName],[SortOrder],[AccountId]   FROM [Ixmefen_SearchItemInUser] ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_SearchItemInUser", ds.Tables[0],60*60*12);                
                dt = ds.Tables[0];
            }
            return dt;
        }


        public static DataRow Get_Ixmefen_SearchItemInUser_byKeyField(int id)
        {
            // Repeats the load-on-miss step of GetAll_Ixmefen_SearchItemInUser with the same key
            // and lifetime, so either method can fill the cache for the other.
            var dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_SearchItemInUser");
            if (dt == null)
            {
                var ds = DbHelperSQL.Query("SELECT  [Id],[SearchId],[Title],[UserId],[UserName],[SortOrder],[AccountId]   FROM [Ixmefen_SearchItemInUser] ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_SearchItemInUser", ds.Tables[0],60*60*12);                
                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            // DataTable.Select takes a DataColumn filter expression, not SQL. For id 5 the filter
            // is "Id='5' ", and only the first match is returned.
            var drs= dt.Select("Id='" + id.ToString().Trim() + "' ");
            if(drs!=null && drs.Length>0) return drs[0];
            return null;
        } 
        
        public static DataRow[] Get_Ixmefen_SearchItemInUser_BystrWhere(string strWhere)
        {
            // strWhere is a DataTable filter expression, for example "[UserId]=5 and
            // [SearchId]=2", applied to the cached rows after the same cleaning used for SQL text.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            var dt = GetAll_Ixmefen_SearchItemInUser();
            if (dt == null) return null;
            return dt.Select(strWhere);
        } 
        
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchItemInUser> GetAllModel_ByWhere(string strWhere)
        {
            // The filter is cleaned here and again inside Get_Ixmefen_SearchItemInUser_BystrWhere.
            // The result holds one entity for each matching cached row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            var drs = Get_Ixmefen_SearchItemInUser_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        public static DataRow[] Get_Ixmefen_SearchItemInUser_byUserId(int userId)
        {
            // userId is an int, so concatenating it gives a plain numeric filter such as
            // "[UserId]=7".
            return Get_Ixmefen_SearchItemInUser_BystrWhere("[UserId]="+userId);
        } 
        
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchItemInUser> GetAllModel_ByUserId(int userId)
        {
            // Maps one user's cached rows into entities without going to the database.
            var drs = Get_Ixmefen_SearchItemInUser_byUserId(userId);
            return ConvertObjToEntityList(ref drs);
        }
    
        public static DataTable GetDataTable_ByUserId(int userId)
        {
            var dt = GetAll_Ixmefen_SearchItemInUser();
            // Clone copies the cached table's columns but not its rows, and ImportRow then copies
            // each matching row in. The returned table is a separate DataTable that holds only
            // this user's rows.
            var ret = dt.Clone();
            var drs = dt.Select("[UserId]=" + userId);
            foreach(var dr in drs)
            {
                ret.ImportRow(dr);
            }
            return ret;
        }
    
        public static DataRow[] Get_Ixmefen_SearchItemInUser_byUserId(int userId, int searchId)
        {
            // Joins both int keys with "and", for example "[UserId]=7 and [SearchId]=3", and
            // filters the cached rows.
            return Get_Ixmefen_SearchItemInUser_BystrWhere("[UserId]=" + userId + " and [SearchId]=" + searchId);
        } 
        
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchItemInUser> GetAllModel_ByUserId(int userId, int searchId)
        {
            // Maps the cached rows for one user and search pair into entities.
            var drs = Get_Ixmefen_SearchItemInUser_byUserId(userId, searchId);
            return ConvertObjToEntityList(ref drs);
        }
    
        public static DataTable GetDataTable_ByUserId(int userId, int searchId)
        {
            var dt = GetAll_Ixmefen_SearchItemInUser();
            var ret = dt.Clone();
            // Same clone-and-import copy as the single-key version, filtered on both UserId and
            // SearchId.
            var drs = dt.Select("[UserId]=" + userId + " and [SearchId]=" + searchId);
            foreach(var dr in drs)
            {
                ret.ImportRow(dr);
            }
            return ret;
        }
    
        public static DataRow[] Get_Ixmefen_SearchItemInUser_bySearchId(int searchId)
        {
            // Filters the cached rows on SearchId alone, for example "[SearchId]=3".
            return Get_Ixmefen_SearchItemInUser_BystrWhere("[SearchId]=" + searchId);
        } 
        
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchItemInUser> GetAllModel_BySearchId(int searchId)
        {
            // Maps the cached rows of one search into entities.
            var drs = Get_Ixmefen_SearchItemInUser_bySearchId(searchId);
            return ConvertObjToEntityList(ref drs);
        }
    
        public static DataTable GetDataTable_BySearchId(int searchId)
        {
            var dt = GetAll_Ixmefen_SearchItemInUser();
            var ret = dt.Clone();
            // Copies the cached rows of one search into a new table with the same columns, leaving
            // the cached table unchanged.
            var drs = dt.Select("[SearchId]=" + searchId);
            foreach(var dr in drs)
            {
                ret.ImportRow(dr);
            }
            return ret;
        }
    
        
        #endregion
	}
}
