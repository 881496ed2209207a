/*
 * Reads and writes rows of the Ixmefen_NavMenu_Default table, whose eight columns Id, MenuId,
 * SortOrder, ShowAtToolBar, MenuName, ParentId, ImgPath and AccountId map onto
 * Ixmefen.Model.Ixmefen_NavMenu_Default. Static methods build SQL text and SqlParameter arrays and
 * pass them to DbHelperSQL, or wrap them in CommandInfo objects for callers to run together.
 * Instance methods forward to those static methods with the ConnectionString field set by the
 * constructor. Results come back as DataSet, DataRow, SqlDataReader or model objects through
 * ConvertToObj. A final group loads the whole table once into Ixmefen.Cache.Caches and filters it
 * in memory with DataTable.Select instead of querying the database.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_NavMenu_Default
	/// </summary>
	public class Ixmefen_NavMenu_Default
	{
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "Ixmefen_NavMenu_Default";
        /// <summary>
        /// 排序
        /// </summary>
       public const string OrderByStr = " order by [Id] ";//查询时的默认排序。
        /// <summary>
        /// 关键字
        /// </summary>
        public const string KeyField = "Id";

        /// <summary>
        /// Holds the connection string that each instance method passes as the last argument to its
        /// static counterpart. The parameterless constructor leaves it empty, and an empty value
        /// makes those static methods call the DbHelperSQL overloads that take no connection
        /// string.
        /// </summary>
        public string ConnectionString = "";
		public Ixmefen_NavMenu_Default()
		{
            ConnectionString = "";
        }
        public Ixmefen_NavMenu_Default(string connectionString) {
            ConnectionString = connectionString; 
        }
		#region  BasicMethod
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // A null or empty string selects the DbHelperSQL overload without a connection string,
            // and any other value is passed on. Most static methods below repeat this same two-way
            // test, so a string such as "" and null behave alike throughout.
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
            // Counts rows by fetching every matching row with all eight columns and reading
            // Rows.Count on the client, not by running a SQL count. For example, a filter that
            // matches 500 rows returns 500 only after all 500 rows have been loaded into the
            // DataSet.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[MenuId],[SortOrder],[ShowAtToolBar],[MenuName],[ParentId],[ImgPath],[AccountId]  from [Ixmefen_NavMenu_Default]");
            // The cleaned strWhere is appended as raw condition text after " where ". It must
            // therefore be a complete expression such as "[ParentId]=0". A blank or
            // whitespace-only result adds no where clause, so the count covers the whole table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // Reads the first table of the result without a check, so this relies on DbHelperSQL
            // returning a DataSet that holds at least one table.
            return ds.Tables[0].Rows.Count;
        }
		/// <summary>
		/// 是否存在该记录
		/// </summary>
        public static bool Exists(int id, string myConnectionString)
		{
			// Tests for one primary key with a parameterised count(1) query. The id travels as @Id
			// and never appears in the SQL text. DbHelperSQL.Exists decides how the count becomes
			// the bool result.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_NavMenu_Default]");
			strSql.Append(" where [Id]=@Id ");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}

        /// <summary>
        /// Tests whether some row has fieldValue in the column fieldName. The name and the value go
        /// through separate GalroliaHelper routines before the check. isInt is forwarded unchanged
        /// to DbHelperSQL.Exists, which builds the comparison against TableName and decides how the
        /// value is written into it.
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        
        /// <summary>
        /// Unlike the overloads above, this one takes no connection argument. It always uses the
        /// connection string returned by ConnectString.GetConnectionString_ByWebConfig, so it
        /// cannot target another database the way the other methods can.
        /// </summary>
        public static bool Exists(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return Ixmefen.DBUtility.DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        /// <summary>
        /// Maps one row onto a new model by column name, so dr must come from a table that holds
        /// all eight columns. Each value is turned into text with ToString and Trim before
        /// TypeConverter parses it, so a DBNull cell reaches the converter as an empty string. A
        /// null row returns null rather than an empty model.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_NavMenu_Default ConvertToObj(DataRow dr)
        {
            Ixmefen.Model.Ixmefen_NavMenu_Default _ixmefen_navmenu_default = new Ixmefen.Model.Ixmefen_NavMenu_Default();
            if (dr != null)
            {


                // The key column is read through the KeyField constant. Renaming the key therefore
                // only needs that constant, together with the SQL texts that spell out [Id].
                _ixmefen_navmenu_default.Id = Ixmefen.Common.TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                _ixmefen_navmenu_default.MenuId = Ixmefen.Common.TypeConverter.StrToInt(dr["MenuId"].ToString().Trim());
                _ixmefen_navmenu_default.SortOrder = Ixmefen.Common.TypeConverter.StrToInt(dr["SortOrder"].ToString().Trim());
                // A bit column reads back as a bool, so ToString gives "True" or "False", and that
                // text is what StrToBool receives.
                _ixmefen_navmenu_default.ShowAtToolBar = Ixmefen.Common.TypeConverter.StrToBool(dr["ShowAtToolBar"].ToString().Trim());
                // Text columns are trimmed as well, so padding stored in fixed-width text is
                // dropped when the model is built.
                _ixmefen_navmenu_default.MenuName = dr["MenuName"].ToString().Trim();
                _ixmefen_navmenu_default.ParentId = Ixmefen.Common.TypeConverter.StrToInt(dr["ParentId"].ToString().Trim());
                _ixmefen_navmenu_default.ImgPath = dr["ImgPath"].ToString().Trim();
                _ixmefen_navmenu_default.AccountId = Ixmefen.Common.TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());


                return _ixmefen_navmenu_default;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Converts the rows in array order into a list of the same length. The ref modifier is
        /// never used to replace the caller's array. drs must not be null, because its Length is
        /// read unconditionally.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_NavMenu_Default> ConvertObjToEntityList(ref DataRow[] drs)
        {
            List<Ixmefen.Model.Ixmefen_NavMenu_Default> lstE = new List<Ixmefen.Model.Ixmefen_NavMenu_Default>();

            Ixmefen.Model.Ixmefen_NavMenu_Default _ixmefen_navmenu_default = new Ixmefen.Model.Ixmefen_NavMenu_Default();
            for (int i = 0; i < drs.Length; i++)
            {
                // A null entry in the array becomes a null entry in the list, because ConvertToObj
                // returns null for it. The list therefore keeps one position per row.
                _ixmefen_navmenu_default = ConvertToObj(drs[i]);
                lstE.Add(_ixmefen_navmenu_default);
            }

            return lstE;
        }


		/// <summary>
		/// 获取实体对应的 SqlParameter 数组
		/// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_NavMenu_Default model)
		{
			// Builds the eight parameters in the fixed order Id, MenuId, SortOrder, ShowAtToolBar,
			// MenuName, ParentId, ImgPath, AccountId, and then sets their values by index. The
			// array order and the index assignments below must therefore change together. The
			// default insert text ignores @Id and the default update uses it only in its where
			// clause, so one array serves both statements.
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4),
                    new SqlParameter("@MenuId", SqlDbType.Int,4),
                    new SqlParameter("@SortOrder", SqlDbType.Int,4),
                    new SqlParameter("@ShowAtToolBar", SqlDbType.Bit,1),
                    new SqlParameter("@MenuName", SqlDbType.VarChar,50),
                    new SqlParameter("@ParentId", SqlDbType.Int,4),
                    new SqlParameter("@ImgPath", SqlDbType.NChar,10),
                    new SqlParameter("@AccountId", SqlDbType.Int,4)};
			parameters[0].Value = model.Id;
			// An Id below 1 marks a model that has no stored key yet. For example, Id 0 sets @Id
			// to InputOutput, while Id 7 for an update leaves it a plain input.
			if(model.Id<1)parameters[0].Direction=ParameterDirection.InputOutput;////必须输出参数。
			// The indices 1 to 7 here follow the same positions as the constructor list above.
			// Index 3 is the bit @ShowAtToolBar and index 6 is @ImgPath.
			parameters[1].Value = model.MenuId;
			parameters[2].Value = model.SortOrder;
			parameters[3].Value = model.ShowAtToolBar;
			parameters[4].Value = model.MenuName;
			parameters[5].Value = model.ParentId;
			parameters[6].Value = model.ImgPath;
			parameters[7].Value = model.AccountId;
			return parameters;
		}

        //获取 插入的 SqlString
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank strSQL selects the built-in insert. That text leaves out Id and ends
            // with select @@IDENTITY, so the new key is the single value that Add converts. Any
            // other text is used verbatim and may only name parameters that GetSqlParameter
            // supplies.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_NavMenu_Default ( 
 [MenuId],[SortOrder],[ShowAtToolBar],[MenuName],[ParentId],[ImgPath],[AccountId] 
) values (
 @MenuId,@SortOrder,@ShowAtToolBar,@MenuName,@ParentId,@ImgPath,@AccountId 
) 
 ;select @@IdENTITY ";
            return new StringBuilder(strSQL);
        }


        //获取 修改的 SqlString
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update sets the seven non-key columns and finds the row by @Id, so the
            // model's Id must hold the key of the row to change. Custom text replaces this
            // statement verbatim and receives the same eight parameters.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_NavMenu_Default set [MenuId]=@MenuId,[SortOrder]=@SortOrder,[ShowAtToolBar]=@ShowAtToolBar,[MenuName]=@MenuName,[ParentId]=@ParentId,
[ImgPath]=@ImgPath,[AccountId]=@AccountId
 where [Id]=@Id";
            return new StringBuilder(strSQL);
        }


        //获取 操作 的 SqlCommand 列表
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_NavMenu_Default modelObj, string strInsertSQL)
        {
            // Returns a list holding just the insert command. Unlike the update list below, this
            // CommandInfo is built without an EffentNextType argument.
            System.Collections.Generic.List<CommandInfo> lstCmd = new System.Collections.Generic.List<CommandInfo>();
            lstCmd.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return lstCmd;
        }

        //获取 修改 的 SqlCommand 列表
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_NavMenu_Default modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> lstCmd = new System.Collections.Generic.List<CommandInfo>();
            // Each update command carries EffentNextType.WhenHaveContine, the same value that
            // every delete CommandInfo below uses. Its effect is decided wherever the CommandInfo
            // list is executed.
            lstCmd.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return lstCmd;
        }

        /// <summary>
        /// 获取 Model 实体 对象 对应的 SqlCommand
        /// <para>注意指定的Insert、Update 方法的顺序要和  GetSqlCommand_AddParameters 的一致哦</para>
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_NavMenu_Default model)
        {
            // Adds the parameters first and sets their values second, because SetParameters writes
            // by position. Calling SetParameters alone on a command built elsewhere would put
            // values into whatever parameters sit at indices 0 to 7. The result is always true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);

            return true;
        }

        /// <summary>
        /// 获取 Model 实体 对象 对应的 SqlCommand
        /// <para>注意指定的Insert、Update 方法的顺序要和  GetSqlCommand_SetParameters 的一致哦</para>
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_NavMenu_Default model)
        {
            // A null command is replaced by a new SqlCommand, and ref hands that object back to
            // the caller. Clear removes parameters left from earlier use, so the eight added below
            // land at indices 0 to 7.
            if (cmd == null)
                cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@MenuId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@SortOrder", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ShowAtToolBar", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@MenuName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@ParentId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ImgPath", SqlDbType.NChar, 10));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int, 4));

            return true;
        }


        /// <summary>
        /// 获取 Model 实体 对象 对应的 SqlCommand
        /// <para>注意指定的Insert、Update 方法的顺序要和  GetSqlCommand_AddParameters 的一致哦</para>
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_NavMenu_Default model)
        {
            // Indices 0 to 7 must match the Add order above, and cmd must already hold at least
            // eight parameters or the indexing throws. Unlike GetSqlParameter, this method never
            // changes a parameter's direction, so @Id stays an input even when model.Id is below
            // 1.
            cmd.Parameters[0].Value = model.Id;
            cmd.Parameters[1].Value = model.MenuId;
            cmd.Parameters[2].Value = model.SortOrder;
            cmd.Parameters[3].Value = model.ShowAtToolBar;
            cmd.Parameters[4].Value = model.MenuName;
            cmd.Parameters[5].Value = model.ParentId;
            cmd.Parameters[6].Value = model.ImgPath;
            cmd.Parameters[7].Value = model.AccountId;

            return true;
        }


        /// <summary>
        /// 获取 操作 的 SqlCommand 列表
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int id)
        {
            // Wraps the single delete-by-Id command from GetCommandInfo_Delete in a one-element
            // list, the same shape the insert and update list builders return.
            System.Collections.Generic.List<CommandInfo> lstCmd = new System.Collections.Generic.List<CommandInfo>();
            lstCmd.Add(GetCommandInfo_Delete(id));
            return lstCmd;
        }
		/// <summary>
		/// 获取 增加一条数据的 CommandInfo
		/// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_NavMenu_Default modelObj, string strInsertSQL)
		{
            // Combines the insert text with the model's parameters, so a null or blank
            // strInsertSQL gives the built-in insert ending in select @@IDENTITY.
            return new CommandInfo
            (  
                  GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)
            );
		}

        /// <summary>
        /// 获取 更新一条数据的 CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_NavMenu_Default modelObj, string strUpdateSQL)
        {
            // Same as the update list builder above, but returns the CommandInfo itself so a
            // caller can add it to a list it already holds.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }

        /// <summary>
        /// 获取 删除一条数据的 CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int id)
        {
            // Deletes at most the one row whose key equals id, passing the id as @Id so it never
            // appears in the SQL text.
            string strDetele = "delete  From [Ixmefen_NavMenu_Default]  where [Id]=@Id ";
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
            return new CommandInfo(strDetele, parameters, EffentNextType.WhenHaveContine);
        }


		/// <summary>
		/// 增加一条数据
		/// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_NavMenu_Default model, string strAddSQL, string myConnectionString)
		{
            // Runs the insert and returns its single scalar converted to int. With the default SQL
            // that scalar is the new identity, so a scalar of 42 returns 42. A null scalar returns
            // -1, which lets callers treat any negative result as "no key came back".
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters=GetSqlParameter(model);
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
        /// <summary>
        /// Passes null as strAddSQL so the built-in insert text is used.
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_NavMenu_Default model, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_NavMenu_Default.Add(model, null, myConnectionString);
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_NavMenu_Default model, string strUpdateSQL ,string myConnectionString)
        {
            // Returns the bool from DbHelperSQL.ExecuteNonQuery. With the built-in text the row is
            // found by the model's Id.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters =GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
			
		}
        /// <summary>
        /// Passes null as strUpdateSQL so the built-in update text is used.
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_NavMenu_Default model, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_NavMenu_Default.Update(model, null, myConnectionString);
	}

		/// <summary>
		/// 删除一条数据
		/// </summary>
        public static bool Delete(int id ,string myConnectionString)
		{
			
			// Deletes by primary key with a parameterised statement and returns what
			// DbHelperSQL.ExecuteNonQuery reports.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_NavMenu_Default] ");
			strSql.Append(" where [Id]=@Id ");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
        public static bool DeleteS(string strIds, string myConnectionString)
		{
			// strIds is a comma-separated list such as "3, 5,,9": each entry is trimmed, empty
			// entries are skipped, and 3, 5 and 9 are deleted one statement at a time. int.Parse
			// throws on an entry such as "x", and rows deleted before it stay deleted because each
			// statement is a separate call. The result is true whenever strIds is not empty,
			// whatever each delete returned.
			if (Utils.StrIsNullOrEmpty(strIds))
				return false;
			string[] __Ids =strIds.Split(',');
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_NavMenu_Default] ");
			strSql.Append(" where [Id]=@Id ");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			foreach(string s in __Ids)
			{
                if (s.Trim() == "")
                    continue;
				// The same parameter object is reused, and only its Value changes between
				// iterations.
				parameters[0].Value =int.Parse(s.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
			}
            return true;
		}


        /// <summary>
        /// 删除所有数据
        /// </summary>
        public static bool DeleteAll( string myConnectionString)
        {
            // The statement has no where clause, so it removes every row of the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_NavMenu_Default] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());

        }


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public static Ixmefen.Model.Ixmefen_NavMenu_Default GetModel(int id, string myConnectionString)
		{
			
			// Passes myConnectionString straight to DbHelperSQL.Query, without the null-or-empty
			// test that the other methods use.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  top 1  [Id],[MenuId],[SortOrder],[ShowAtToolBar],[MenuName],[ParentId],[ImgPath],[AccountId]   from [Ixmefen_NavMenu_Default] ");
			strSql.Append(" where [Id]=@Id ");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

			Ixmefen.Model.Ixmefen_NavMenu_Default _ixmefen_navmenu_default=new Ixmefen.Model.Ixmefen_NavMenu_Default();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			// Returns null when no row matches. The top 1 together with the key filter means at
			// most one row is read.
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
			{
                DataRow dr = ds.Tables[0].Rows[0];
                _ixmefen_navmenu_default=ConvertToObj(dr);
				return _ixmefen_navmenu_default;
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
            // Selects all eight columns so the rows can be handed to ConvertToObj, and adds a
            // where clause only when the cleaned condition is not empty.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[MenuId],[SortOrder],[ShowAtToolBar],[MenuName],[ParentId],[ImgPath],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_NavMenu_Default] ");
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
            strSql.Append("select  [Id],[MenuId],[SortOrder],[ShowAtToolBar],[MenuName],[ParentId],[ImgPath],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_NavMenu_Default] ");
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
		/// 获得数据列表
		/// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // strFields goes straight after select, so it must be a valid column list such as
            // "[Id],[MenuName]" or "*". The returned columns follow that list, and ConvertToObj
            // can only read rows that include all eight columns.
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_NavMenu_Default] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // strOrderBy is appended after " Order by ", so it must name only the sort terms, for
            // example "[SortOrder] desc".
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
            // n is written into "select top n". For example, n = 5 with strWhere "[ParentId]=0"
            // returns at most five rows. No order by is added, so which rows count as the first n
            // is left to the database.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [Id],[MenuId],[SortOrder],[ShowAtToolBar],[MenuName],[ParentId],[ImgPath],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_NavMenu_Default] ");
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
        /// 根据条件 返回  结果集
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_NavMenu_Default> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when there is no DataSet, no table or no row.
            // Callers must therefore test for null before using the result.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            else
            {
                // Select with no filter returns every row of the table in its current order, as
                // the array that ConvertObjToEntityList expects.
                DataRow[] drs = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref drs);
            }
        }


        /// <summary>
        /// 分页获取数据列表
        /// </summary>
		public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Returns a page in ascending Id order, where start counts rows to skip and is not a
            // page number. With start 0 it returns the first limit matching rows. Otherwise it
            // finds the largest Id among the first start matching rows and returns the next limit
            // matching rows above it. For example, start 20 and limit 10 find the 20th smallest
            // matching Id, say 57, and return up to 10 matching rows with Id above 57.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

			// A negative start is clamped to 0, which makes it return the first page.
			if(start<0)start=0;
            StringBuilder sqlAll = new StringBuilder();
			if(start==0)
			{
				sqlAll.Append("select top " );
				sqlAll.Append(limit.ToString());
                    sqlAll.Append("  [Id],[MenuId],[SortOrder],[ShowAtToolBar],[MenuName],[ParentId],[ImgPath],[AccountId]   ");
                sqlAll.Append(" FROM [Ixmefen_NavMenu_Default] ");
				 if(!Utils.StrIsNullOrEmpty(strWhere) )
				 {
					sqlAll.Append(" where " + strWhere);
				 }
                    // OrderByStr sorts the page by [Id], the same order the skip subquery uses, so
                    // the pages line up without gaps or overlap.
                    sqlAll.Append(OrderByStr);
			}
			else
			{
			    sqlAll.Append("select top " );
				sqlAll.Append(limit.ToString());
                    sqlAll.Append("  [Id],[MenuId],[SortOrder],[ShowAtToolBar],[MenuName],[ParentId],[ImgPath],[AccountId]   ");
                sqlAll.Append(" FROM [Ixmefen_NavMenu_Default] ");
				sqlAll.Append("  where [Id]> ");
                sqlAll.Append(" (select max ([Id]) from ");
                sqlAll.Append(" (select top ");
                sqlAll.Append(start.ToString());
				sqlAll.Append(" [Id] from  ");
				
				if(!Utils.StrIsNullOrEmpty(strWhere) )
				{
                    // With a filter, the inner top-start selection runs over a derived table of
                    // matching rows only, so the offset counts matching rows and not all rows.
                    sqlAll.Append(" (select * from [Ixmefen_NavMenu_Default] where " + strWhere + ") as bravovio_cn_table ");
				}
				else
				sqlAll.Append(" [Ixmefen_NavMenu_Default] ");
				sqlAll.Append(" order by [Id]) as T ");

				sqlAll.Append(" ) ");
            
				if(!Utils.StrIsNullOrEmpty(strWhere) )
				{
					// The filter is applied again outside the subquery, so the rows after the
					// offset must match it as well.
					sqlAll.Append(" and (" + strWhere + ")");
				}
                sqlAll.Append(OrderByStr);
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(sqlAll.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(sqlAll.ToString());
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere,string strSort, string myConnectionString)
        {
            // strSort must be a full clause with its keywords, such as " order by [SortOrder] ",
            // because it is appended as-is both inside the subquery and at the end. Later pages
            // exclude, with not in, the Ids of the first start matching rows under that sort, and
            // then take the next limit rows in the same sort. For example, start 30 and limit 15
            // skip 30 Ids and return up to 15 rows.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0) start = 0;
            StringBuilder sqlAll = new StringBuilder();
            if (start == 0)
            {
                sqlAll.Append("select top ");
                sqlAll.Append(limit.ToString());
                sqlAll.Append("  [Id],[MenuId],[SortOrder],[ShowAtToolBar],[MenuName],[ParentId],[ImgPath],[AccountId]   ");
                sqlAll.Append(" FROM [Ixmefen_NavMenu_Default] ");
                // This branch calls Trim on the cleaned strWhere, whereas the other branch tests
                // it with Utils.StrIsNullOrEmpty.
                if (strWhere.Trim() != "")
                {
                    sqlAll.Append(" where " + strWhere);
                }
                sqlAll.Append(" "+strSort);
            }
            else
            {
                sqlAll.Append("select top ");
                sqlAll.Append(limit.ToString());
                sqlAll.Append("  [Id],[MenuId],[SortOrder],[ShowAtToolBar],[MenuName],[ParentId],[ImgPath],[AccountId]   ");
                sqlAll.Append(" FROM [Ixmefen_NavMenu_Default] ");
                sqlAll.Append("  where [Id] not in ");
                sqlAll.Append(" (select top ");
                sqlAll.Append(start.ToString());
                sqlAll.Append(" [Id] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    sqlAll.Append("  [Ixmefen_NavMenu_Default] where " + strWhere);
                }
                else
                    sqlAll.Append(" [Ixmefen_NavMenu_Default] ");
                sqlAll.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is repeated outside the not in list so the returned rows also
                    // match it, while the list only removes the rows already skipped.
                    sqlAll.Append(" and (" + strWhere + ")");
                }
                sqlAll.Append(" " + strSort);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(sqlAll.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(sqlAll.ToString());
        }
        /// <summary>
        /// 分页获取数据列表
        /// <para>按Id Desc排序</para>
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages in descending Id order. Start 0 with limit 10 returns the ten highest matching
            // Ids, and start 10 excludes those ten Ids through not in and returns the next ten
            // below them.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            if (start < 0) start = 0;
            StringBuilder sqlAll = new StringBuilder();
            if (start == 0)
            {
                sqlAll.Append("select top ");
                sqlAll.Append(limit.ToString());
                sqlAll.Append("  [Id],[MenuId],[SortOrder],[ShowAtToolBar],[MenuName],[ParentId],[ImgPath],[AccountId]   ");
                sqlAll.Append(" FROM [Ixmefen_NavMenu_Default] ");
                if (strWhere.Trim() != "")
                {
                    sqlAll.Append(" where " + strWhere);
                }
                sqlAll.Append("  order by  [Id] desc");
            }
            else
            {
                sqlAll.Append("select top ");
                sqlAll.Append(limit.ToString());
                sqlAll.Append("  [Id],[MenuId],[SortOrder],[ShowAtToolBar],[MenuName],[ParentId],[ImgPath],[AccountId]   ");
                sqlAll.Append(" FROM [Ixmefen_NavMenu_Default] ");
                sqlAll.Append("  where [Id] not in ");
                sqlAll.Append(" (select top ");
                sqlAll.Append(start.ToString());
                sqlAll.Append(" [Id] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    sqlAll.Append("  [Ixmefen_NavMenu_Default] where " + strWhere);
                }
                else
                    sqlAll.Append(" [Ixmefen_NavMenu_Default] ");
                // The inner top-start list uses the same Id desc order as the outer query. The Ids
                // it excludes are therefore exactly the rows on the earlier pages.
                sqlAll.Append(" order by  [Id] desc) ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    sqlAll.Append(" and (" + strWhere + ")");
                }
                sqlAll.Append(" order by  [Id] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(sqlAll.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(sqlAll.ToString());
            
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition ,string sqlOrderby, string myConnectionString)
        {
            // Only the condition and order texts pass through RemoveUnSafeOfSql, and tableTitle is
            // forwarded unchanged. Because the four ints are passed by ref, DbHelperSQL.Query_page
            // can write page size, page index, page count and record count back to the caller.
            // KeyField and the fixed column list describe this table to it. myConnectionString is
            // forwarded without the null-or-empty test.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            DataSet ds;

            ds = DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [Id],[MenuId],[SortOrder],[ShowAtToolBar],[MenuName],[ParentId],[ImgPath],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
            return ds;
        }
        /// <summary>
        /// 根据主键返回DataRow
        /// </summary>
        public static DataRow GetDataRow(int id, string myConnectionString)
        {
            // Returns whatever DbHelperSQL.Query_FirstRow gives for the key query; at most one row
            // can match a given Id.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[MenuId],[SortOrder],[ShowAtToolBar],[MenuName],[ParentId],[ImgPath],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_NavMenu_Default] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

		/// <summary>
		/// 根据主键返回DataSet
		/// </summary>
        public static DataSet GetDataSet(int id, string myConnectionString)
		{
			// Returns the whole DataSet of the key query, so callers receive the table wrapper and
			// not just the row.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [Id],[MenuId],[SortOrder],[ShowAtToolBar],[MenuName],[ParentId],[ImgPath],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_NavMenu_Default] ");
			strSql.Append(" where [Id]=@Id");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 根据主键返回SqlDataReader
        /// <para>注意：用完后一定要执行  reader.Close();</para>
        /// </summary>
        public static SqlDataReader GetReader(int id, string myConnectionString)
        {
            // A SqlDataReader reads from an open connection, so the caller must read the rows it
            // needs before closing the reader.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[MenuId],[SortOrder],[ShowAtToolBar],[MenuName],[ParentId],[ImgPath],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_NavMenu_Default] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据条件获得SqlDataReader
        /// <para>注意：用完后一定要执行  reader.Close();</para>
        /// </summary>
        /// <param name="strWhere">条件（“GoodsName like '%xxx%' and Id = 6” ） </param>
        /// <returns></returns>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The cleaned condition goes after " where " as raw text. Trim is called on it, and a
            // blank result reads every row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[MenuId],[SortOrder],[ShowAtToolBar],[MenuName],[ParentId],[ImgPath],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_NavMenu_Default] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }

        #region  ExtensionMethod
        /// <summary>
        /// 获得SqlDataReader
        /// <para>注意：用完后一定要执行  reader.Close();</para>
        /// <para>根据字段[MenuId]获取数据</para>
        /// </summary>
        public static SqlDataReader GetReader_byMenuId(int menuId, string myConnectionString)
        {
            // Selects rows by MenuId with a parameter declared as SqlDbType.Int without a size.
            // The caller owns closing the reader, as with GetReader.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[MenuId],[SortOrder],[ShowAtToolBar],[MenuName],[ParentId],[ImgPath],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_NavMenu_Default] ");
            strSql.Append(" where [MenuId]=@MenuId");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得DataRow[]列表
        /// 根据字段[MenuId]获取DataRow[]数组
        /// </summary>
        public static DataRow[] GetDataRowS_byMenuId(int menuId, string myConnectionString)
        {
            // Filters through the parameterised GetList overload. It returns null only when no
            // DataSet or table comes back, and an empty array when no row matches.
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            DataSet ds = GetList("[MenuId]=@MenuId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 获得数据列表
        /// 根据字段[MenuId]获取DataSet
        /// </summary>
        public static DataSet GetDataSet_byMenuId(int menuId, string myConnectionString)
        {
            // Returns the DataSet from the parameterised GetList overload, holding all eight
            // columns of the rows whose MenuId equals menuId.
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            return GetList("[MenuId]=@MenuId", myConnectionString, parameters);
        }
        /// <summary>
        /// 获得数据实体列表
        /// 根据字段[MenuId]获取Dcx_NavMenu_DefaultList
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_NavMenu_Default> GetModelList_byMenuId(int menuId, string myConnectionString)
        {
            // Yields an empty list when no row matches, unlike GetModelList, which returns null in
            // that case.
            DataRow[] drs = GetDataRowS_byMenuId(menuId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 删除数据
        /// <para>根据字段[MenuId]删除记录</para>
        /// </summary>
        public static bool DeleteAll_byMenuId(int menuId, string myConnectionString)
        {
            // Removes every row whose MenuId equals menuId, which can be many rows or none.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_NavMenu_Default] ");
            strSql.Append(" where [MenuId]=@MenuId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取 根据字段[MenuId]删除记录 的  CommandInfo 
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byMenuId(int menuId)
        {
            // Builds the same MenuId delete as DeleteAll_byMenuId but returns it as a CommandInfo
            // with WhenHaveContine, for callers that run several commands together.
            string strDetele = "delete  From [Ixmefen_NavMenu_Default]  where [MenuId]=@MenuId ";
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            return new CommandInfo(strDetele, parameters, EffentNextType.WhenHaveContine);
        }

        /// <summary>
        /// 获得SqlDataReader
        /// <para>注意：用完后一定要执行  reader.Close();</para>
        /// <para>根据字段[ParentId]获取数据</para>
        /// </summary>
        public static SqlDataReader GetReader_byParentId(int parentId, string myConnectionString)
        {
            // Same shape as GetReader_byMenuId, but selects rows whose ParentId equals parentId.
            // The caller owns closing the reader.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[MenuId],[SortOrder],[ShowAtToolBar],[MenuName],[ParentId],[ImgPath],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_NavMenu_Default] ");
            strSql.Append(" where [ParentId]=@ParentId");
            SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
            parameters[0].Value = parentId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得DataRow[]列表
        /// 根据字段[ParentId]获取DataRow[]数组
        /// </summary>
        public static DataRow[] GetDataRowS_byParentId(int parentId, string myConnectionString)
        {
            // Returns null only when no DataSet or table comes back. When no row has that
            // ParentId, the result is an empty array.
            SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
            parameters[0].Value = parentId;
            DataSet ds = GetList("[ParentId]=@ParentId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 获得数据列表
        /// 根据字段[ParentId]获取DataSet
        /// </summary>
        public static DataSet GetDataSet_byParentId(int parentId, string myConnectionString)
        {
            // Returns the DataSet from the parameterised GetList overload for the rows whose
            // ParentId equals parentId.
            SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
            parameters[0].Value = parentId;
            return GetList("[ParentId]=@ParentId", myConnectionString, parameters);
        }
        /// <summary>
        /// 获得数据实体列表
        /// 根据字段[ParentId]获取Dcx_NavMenu_DefaultList
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_NavMenu_Default> GetModelList_byParentId(int parentId, string myConnectionString)
        {
            // Converts the ParentId rows into models in table order. No match gives an empty list.
            DataRow[] drs = GetDataRowS_byParentId(parentId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 删除数据
        /// <para>根据字段[ParentId]删除记录</para>
        /// </summary>
        public static bool DeleteAll_byParentId(int parentId, string myConnectionString)
        {
            // Removes every row whose ParentId equals parentId. The where clause applies only to
            // that column, so it only affects rows that point at that parent.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_NavMenu_Default] ");
            strSql.Append(" where [ParentId]=@ParentId ");
            SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
            parameters[0].Value = parentId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取 根据字段[ParentId]删除记录 的  CommandInfo 
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byParentId(int parentId)
        {
            // Builds the same ParentId delete as DeleteAll_byParentId but returns it as a
            // CommandInfo with WhenHaveContine.
            string strDetele = "delete  From [Ixmefen_NavMenu_Default]  where [ParentId]=@ParentId ";
            SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
            parameters[0].Value = parentId;
            return new CommandInfo(strDetele, parameters, EffentNextType.WhenHaveContine);
        }

        #endregion ExtensionMethod

        #region 普通 调用方法 。有连接属性
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Each instance method from here on passes the ConnectionString field as its last
            // argument. With the parameterless constructor that field is empty, so the static
            // methods call the DbHelperSQL overloads that take no connection string.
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
        public int Add(Ixmefen.Model.Ixmefen_NavMenu_Default model)
        {
            // Goes through the two-argument static Add, so the built-in insert is used and the new
            // key or -1 comes back.
            return Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_NavMenu_Default model)
        {
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int id)
        {
            return Delete(id, ConnectionString);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteS(string strIds)
        {
            // Forwards the comma-separated key list unchanged, so the parsing and skipping rules
            // of the static DeleteS apply here too.
            return DeleteS(strIds, ConnectionString);
        }


        /// <summary>
        /// 删除所有数据
        /// </summary>
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_NavMenu_Default GetModel(int id)
        {
            // The static GetModel passes this field straight to DbHelperSQL.Query, even when it is
            // empty.
            return GetModel(id, ConnectionString);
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
            return GetList(strFields,strWhere,strOrderBy, ConnectionString);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Pages in ascending Id order, with start as a row offset, through the static Query
            // overload that takes no sort clause.
            return Query(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 分页获取数据列表
        /// <para>按Id Desc排序</para>
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere,ConnectionString);
        }
        /// <summary>
        /// 根据主键返回DataRow
        /// </summary>
        public DataRow GetDataRow(int id)
        {
            return GetDataRow(id, ConnectionString);
        }
        /// <summary>
        /// 根据主键返回DataSet
        /// </summary>
        public DataSet GetDataSet(int id)
        {
            return GetDataSet(id, ConnectionString);
        }
        
        /// <summary>
        /// 根据主键返回SqlDataReader
        /// <para>注意：用完后一定要执行  reader.Close();</para>
        /// </summary>
        public SqlDataReader GetReader(int id)
        {
            return GetReader(id, ConnectionString);
        }
        /// <summary>
        /// 根据条件获得SqlDataReader
        /// <para>注意：用完后一定要执行  reader.Close();</para>
        /// </summary>
        /// <param name="strWhere">条件（“GoodsName like '%xxx%' and Id = 6” ） </param>
        /// <returns></returns>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            // The condition is raw SQL text, as the parameter note shows, and it is cleaned by the
            // static method this one calls.
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        #region  ExtensionMethod

        /// <summary>
        /// 获得SqlDataReader
        /// <para>注意：用完后一定要执行  reader.Close();</para>
        /// <para>根据字段[MenuId]获取数据</para>
        /// </summary>
        public SqlDataReader GetReader_byMenuId(int menuId)
        {
             // Forwards to the static MenuId reader, and the caller still owns closing the reader
             // it returns.
             return GetReader_byMenuId(menuId,ConnectionString);
        }
       /// <summary>
       /// 获得DataRow[]列表
       /// 根据字段[MenuId]获取DataRow[]数组
       /// </summary>
       public DataRow[] GetDataRowS_byMenuId(int menuId)
       {
             return GetDataRowS_byMenuId(menuId, ConnectionString);
       }
        /// <summary>
        /// 获得数据列表
        /// 根据字段[MenuId]获取DataSet
        /// </summary>
       public DataSet GetDataSet_byMenuId(int menuId)
       {
             return GetDataSet_byMenuId(menuId,ConnectionString);
       }
        /// <summary>
        /// 获得数据实体列表
        /// 根据字段[MenuId]获取Dcx_NavMenu_DefaultList
        /// </summary>
       public List<Ixmefen.Model.Ixmefen_NavMenu_Default> GetModelList_byMenuId(int menuId)
       {
             // Returns an empty list when nothing matches, following the static method it calls.
             return GetModelList_byMenuId(menuId,ConnectionString);
       }
        /// <summary>
        /// 删除数据
        /// <para>根据字段[MenuId]删除记录</para>
        /// </summary>
       public bool DeleteAll_byMenuId(int menuId)
       {
             // Deletes every row with this MenuId through the field's connection string.
             return DeleteAll_byMenuId(menuId,ConnectionString);
       }

       /// <summary>
       /// 获得SqlDataReader
       /// <para>注意：用完后一定要执行  reader.Close();</para>
       /// <para>根据字段[ParentId]获取数据</para>
       /// </summary>
       public SqlDataReader GetReader_byParentId(int parentId)
       {
           // Forwards to the static ParentId reader, and the caller still owns closing it.
           return GetReader_byParentId(parentId, ConnectionString);
       }
       /// <summary>
       /// 获得DataRow[]列表
       /// 根据字段[ParentId]获取DataRow[]数组
       /// </summary>
       public DataRow[] GetDataRowS_byParentId(int parentId)
       {
           return GetDataRowS_byParentId(parentId, ConnectionString);
       }
       /// <summary>
       /// 获得数据列表
       /// 根据字段[ParentId]获取DataSet
       /// </summary>
       public DataSet GetDataSet_byParentId(int parentId)
       {
           return GetDataSet_byParentId(parentId, ConnectionString);
       }
       /// <summary>
       /// 获得数据实体列表
       /// 根据字段[ParentId]获取Dcx_NavMenu_DefaultList
       /// </summary>
       public List<Ixmefen.Model.Ixmefen_NavMenu_Default> GetModelList_byParentId(int parentId)
       {
           // Returns an empty list when no row has this ParentId, following the static method it
           // calls.
           return GetModelList_byParentId(parentId, ConnectionString);
       }
       /// <summary>
       /// 删除数据
       /// <para>根据字段[ParentId]删除记录</para>
       /// </summary>
       public bool DeleteAll_byParentId(int parentId)
       {
           // Deletes every row with this ParentId through the field's connection string.
           return DeleteAll_byParentId(parentId, ConnectionString);
       }
        #endregion ExtensionMethod
        #endregion 普通 调用方法 。有连接属性
		#endregion  BasicMethod

        #region  ObjectCache

        /// <summary>
        /// 根据主键返回 Model.Ixmefen_NavMenu_Default 对象（缓存版）
        /// </summary>
        public static Ixmefen.Model.Ixmefen_NavMenu_Default GetIxmefen_NavMenu_DefaultModel(int id)
        {
            // Reads through the cache: an Id that is not in the cached table gives a null row, and
            // ConvertToObj turns that into a null model.
            return Ixmefen.DAL.Ixmefen_NavMenu_Default.ConvertToObj(Ixmefen.DAL.Ixmefen_NavMenu_Default.Get_Ixmefen_NavMenu_Default_byKeyField(id));
        }

        /// <summary>
        /// 获得全体记录（缓存版,核心方法）
        /// </summary>
        public static DataTable GetAll_Ixmefen_NavMenu_Default()
        {
            // Serves the whole table from Ixmefen.Cache.Caches under "/Ixmefen_NavMenu_Default",
            // passing 43200 as the last argument to AddIntoCache. When that entry is absent it
            // queries the table once and stores the result. None of the write methods above touch
            // this entry, so cached reads can differ from the table until the entry is gone.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_NavMenu_Default");
            if (dt == null)
            {
                // The load uses the DbHelperSQL.Query overload without a connection string, so the
                // cache always reflects that connection and never the ConnectionString field.
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[MenuId],[SortOrder],[ShowAtToolBar],[MenuName],[ParentId],[ImgPath],[AccountId]   FROM [Ixmefen_NavMenu_Default] ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_NavMenu_Default", ds.Tables[0],43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 根据主键获取一条 Model.Ixmefen_NavMenu_Default 对象(缓存版)
        /// </summary>
        public static DataRow Get_Ixmefen_NavMenu_Default_byKeyField(int id)
        {
            // Repeats the load-on-miss step of GetAll_Ixmefen_NavMenu_Default, so both must keep
            // the same cache key and column list.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_NavMenu_Default");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[MenuId],[SortOrder],[ShowAtToolBar],[MenuName],[ParentId],[ImgPath],[AccountId]   FROM [Ixmefen_NavMenu_Default] ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_NavMenu_Default", ds.Tables[0],43200);
                dt = ds.Tables[0];
            }
            if (dt == null)
                return null;
            // Filters in memory with DataTable.Select. For example, id 12 builds "Id='12' ", and
            // the first matching row is returned, or null when none match.
            DataRow[] drs = dt.Select("Id='" + id.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }

        /// <summary>
        /// 根据查询条件获得数据（缓存版，直接查询给定条件的dataRow[]。建议观察服务器内存，酌情注释）
        /// </summary>
        public static DataRow[] Get_Ixmefen_NavMenu_Default_BystrWhere(string strWhere)
        {
            // strWhere here is a DataTable.Select expression, not T-SQL, and it runs over the
            // whole cached table. An empty expression returns every row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_NavMenu_Default();
            if (dt == null)
                return null;
            return dt.Select(strWhere);
        }

        /// <summary>
        /// 根据条件返回实体列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_NavMenu_Default> GetAllModel_ByWhere(string strWhere)
        {
            // The cleaned condition goes to Get_Ixmefen_NavMenu_Default_BystrWhere, and the rows
            // come back in Select order to be converted into models.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs=Get_Ixmefen_NavMenu_Default_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 根据[menuId]字段查找匹配的 DataRow(from 缓存)  
        /// </summary>	
        public static DataRow[] Get_Ixmefen_NavMenu_Default_byMenuId(int menuId)
        {
            // Builds the Select expression from the integer, so menuId 3 gives "[MenuId]=3".
            return Get_Ixmefen_NavMenu_Default_BystrWhere("[MenuId]=" + menuId);
        }
        /// <summary>
        /// 根据[menuId]字段查找匹配的 List《ModelList》  
        /// </summary>	
        public static List<Ixmefen.Model.Ixmefen_NavMenu_Default> GetAllModel_ByMenuId(int menuId)
        {
            // Turns the cached rows for menuId into models. No match gives an empty list.
            DataRow[] drs = Get_Ixmefen_NavMenu_Default_byMenuId(menuId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据[menuId]字段查找匹配的 dataTable(from 缓存)  
        /// </summary>	
        public static DataTable GetDataTable_ByMenuId(int menuId)
        {
            // Clone copies only the schema, so dt starts empty with the same columns. ImportRow
            // copies each match into it, and the cached table itself is left unchanged.
            DataTable dt_All = GetAll_Ixmefen_NavMenu_Default();
            DataTable dt = dt_All.Clone();

            DataRow[] drs = dt_All.Select("[MenuId]=" + menuId);
            foreach (DataRow dr in drs)
            {
                dt.ImportRow(dr);
            }
            return dt;
        }


        /// <summary>
        /// 根据[parentId]字段查找匹配的 DataRow(from 缓存)  
        /// </summary>	
        public static DataRow[] Get_Ixmefen_NavMenu_Default_byParentId(int parentId)
        {
            // Builds the Select expression from the integer, so parentId 0 gives "[ParentId]=0".
            return Get_Ixmefen_NavMenu_Default_BystrWhere("[ParentId]=" + parentId);
        }
        /// <summary>
        /// 根据[parentId]字段查找匹配的 List《ModelList》  
        /// </summary>	
        public static List<Ixmefen.Model.Ixmefen_NavMenu_Default> GetAllModel_ByParentId(int parentId)
        {
            // Turns the cached rows for parentId into models, in the order Select returns them.
            DataRow[] drs = Get_Ixmefen_NavMenu_Default_byParentId(parentId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据[parentId]字段查找匹配的 dataTable(from 缓存)  
        /// </summary>	
        public static DataTable GetDataTable_ByParentId(int parentId)
        {
            // Same as GetDataTable_ByMenuId, but the matching rows are copied into an empty clone
            // by ParentId. The cached table itself is left unchanged.
            DataTable dt_All = GetAll_Ixmefen_NavMenu_Default();
            DataTable dt = dt_All.Clone();

            DataRow[] drs = dt_All.Select("[ParentId]=" + parentId);
            foreach (DataRow dr in drs)
            {
                dt.ImportRow(dr);
            }
            return dt;
        }

        #endregion  Cache
	}
}
