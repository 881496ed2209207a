/*
 * Reads and writes rows of the Ixmefen_NavMenu table, maps them to Ixmefen.Model.Ixmefen_NavMenu
 * objects, and builds the SQL text, parameters and CommandInfo objects that callers can run in
 * batches. Most static methods take a connection string and call the DbHelperSQL overload that
 * accepts it, falling back to the overload without one when it is null or empty. The instance
 * methods forward to those statics with the ConnectionString field. Filter, field and sort strings
 * go through GalroliaHelper.RemoveUnSafeOfSql before being concatenated into SQL, while id values
 * travel as SqlParameters. The cache region loads the whole table once into Ixmefen.Cache.Caches
 * under "/Ixmefen_NavMenu" and answers lookups with DataTable.Select; none of the write methods in
 * this class touch that cache entry.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.Model;
using System.Collections.Generic;
using Ixmefen.DBUtility;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_NavMenu
	/// </summary>
	public class Ixmefen_NavMenu
	{
		#region  BasicMethod
		/// <summary>
		/// Leading and trailing spaces let the paging queries append this directly after a where
		/// clause; the keyset branch of Query also depends on rows being ordered by [Id].
		/// </summary>
		public const string OrderByStr = " order by [Id] ";
		/// <summary>
		/// Primary key column name, shared by GetMaxId, ConvertToObj's column lookup and
		/// Query_page, so all three must agree with the table schema.
		/// </summary>
		public const string KeyField = "Id";
		/// <summary>
		/// Table name passed to DbHelperSQL helpers and used to build the cache key
		/// "/Ixmefen_NavMenu".
		/// </summary>
		public const string TableName = "Ixmefen_NavMenu";
		/// <summary>
		/// Connection string used by every instance method; an empty value sends those calls down
		/// the DbHelperSQL overloads that take no connection argument.
		/// </summary>
		public string ConnectionString = "";
		
		/// <summary>
		/// Leaves ConnectionString empty, so an instance built this way always uses the
		/// connection-less DbHelperSQL overloads.
		/// </summary>
		public Ixmefen_NavMenu()
		{ 
			ConnectionString = "";
		}
		
		/// <summary>
		/// Stores the given string; passing null has the same effect as the empty default, because
		/// each static method checks for both null and "".
		/// </summary>
		public Ixmefen_NavMenu(string connectionString)
		{ 
			ConnectionString = connectionString;
		}

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
			// Chooses the DbHelperSQL.GetMaxId overload by whether a connection string was
			// supplied; the key column and table come from the constants above.
			if(myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.GetMaxId(KeyField, TableName,myConnectionString);
			else
				return DbHelperSQL.GetMaxId(KeyField, TableName); 
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public static int GetCount(string strWhere,string myConnectionString)
		{
			// Counts matching rows by fetching every selected column of every matching row and
			// taking Rows.Count on the client, rather than running a SQL count.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[UserId],[UserName],[MenuId],[SortOrder],[ShowAtTop],[AfterSeparate],[MenuName],[ParentId],[ImgPath],[ProPath],[AccountId]  from [Ixmefen_NavMenu]");
			// The filter is cleaned before use and then appended as raw SQL after " where ", so it
			// must be a valid T-SQL predicate such as "[UserId]=3".
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(strWhere.Trim()!="")
			{
				// With a blank filter no where clause is added and the whole table is counted.
				strSql.Append(" where "+strWhere);
			}
			DataSet set=null;
			if(myConnectionString != null && myConnectionString != "")
				set = DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				set = DbHelperSQL.Query(strSql.ToString());

			// The count comes from the first table of the returned DataSet.
			return set.Tables[0].Rows.Count;
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(int id,string myConnectionString)
		{
			// Existence check by primary key; the id is bound as an Int parameter, so no string
			// building is involved.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_NavMenu]");
			strSql.Append(" where [Id]=@Id ");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;
			if(myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.Exists(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(bool isInt, string fieldName,string fieldValue, string myConnectionString)
		{
			// Column name and value are cleaned by separate helpers before being handed on; isInt
			// is passed through unchanged to DbHelperSQL.Exists.
			fieldName = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
			fieldValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
			if(myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
			else
				return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(string strWhere)
		{
			// Unlike the other overloads, this one takes no connection argument and always uses
			// the connection string from ConnectString.GetConnectionString_ByWebConfig.
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
		}

		/// <summary>
		/// 根据DataRow，获得 Ixmefen_NavMenu 的数据实体类（自定义的实体类型）。
		/// </summary>
		public static Ixmefen.Model.Ixmefen_NavMenu ConvertToObj(DataRow dr)
		{
			// Builds a model from a row by column name, so the row must contain all twelve
			// columns; a row from a narrower GetList(strFields, ...) query would fail on the first
			// missing column.
			Ixmefen.Model.Ixmefen_NavMenu model = new Ixmefen.Model.Ixmefen_NavMenu();
			if(dr != null)
			{ 
				// Every column is read through ToString().Trim(); a DBNull value becomes "", so
				// text fields end up as empty strings and numeric or bit fields get whatever
				// TypeConverter returns for "".
				model.Id = TypeConverter.StrToInt(dr[KeyField].ToString().Trim()); 
				model.UserId = TypeConverter.StrToInt(dr["UserId"].ToString().Trim()); 
				model.UserName = dr["UserName"].ToString().Trim(); 
				model.MenuId = TypeConverter.StrToInt(dr["MenuId"].ToString().Trim()); 
				model.SortOrder = TypeConverter.StrToInt(dr["SortOrder"].ToString().Trim()); 
				// Bit columns come out of a DataRow as bool, whose text form is "True" or "False",
				// and that text is what TypeConverter.StrToBool receives.
				model.ShowAtTop = TypeConverter.StrToBool(dr["ShowAtTop"].ToString().Trim()); 
				model.AfterSeparate = TypeConverter.StrToBool(dr["AfterSeparate"].ToString().Trim()); 
				model.MenuName = dr["MenuName"].ToString().Trim(); 
				model.ParentId = TypeConverter.StrToInt(dr["ParentId"].ToString().Trim()); 
				model.ImgPath = dr["ImgPath"].ToString().Trim(); 
				model.ProPath = dr["ProPath"].ToString().Trim(); 
				model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim()); 
				return model;
			}else{
				// A null row yields null, not an empty model, so callers must check the result.
				return null;
			}
		}

		/// <summary>
		/// 把DataRows的值添加到Dcx_NavMenu实体中
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_NavMenu> ConvertObjToEntityList(ref DataRow[] drs)
		{
			// Converts each row through ConvertToObj into a new list in the same order; drs must
			// not be null because the loop reads drs.Length, and a null element becomes a null
			// entry.
			Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_NavMenu> modelList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_NavMenu>();
			Ixmefen.Model.Ixmefen_NavMenu model = new Ixmefen.Model.Ixmefen_NavMenu();
			for (int n = 0; n < drs.Length; n++)
			{
				model = ConvertToObj(drs[n]);
				modelList.Add(model);
			}
			return modelList;
		}

		/// <summary>
		/// 得到一个参数数组
		/// </summary>
		public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_NavMenu model)
		{
			// Array positions are fixed: index 0 is @Id through index 11 is @AccountId, and the
			// assignments below depend on this order. Sizes mirror the column lengths, e.g. 50 for
			// names and 300 for paths.
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@UserName", SqlDbType.VarChar,50),
					new SqlParameter("@MenuId", SqlDbType.Int,4),
					new SqlParameter("@SortOrder", SqlDbType.Int,4),
					new SqlParameter("@ShowAtTop", SqlDbType.Bit,1),
					new SqlParameter("@AfterSeparate", SqlDbType.Bit,1),
					new SqlParameter("@MenuName", SqlDbType.VarChar,50),
					new SqlParameter("@ParentId", SqlDbType.Int,4),
					new SqlParameter("@ImgPath", SqlDbType.VarChar,300),
					new SqlParameter("@ProPath", SqlDbType.VarChar,300),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
			
			// A model whose Id is below 1 is treated as not yet saved: Id 0 makes @Id InputOutput,
			// while Id 5 leaves it as a plain input. The default insert text never references @Id
			// and reads the new key from select @@IdENTITY instead.
			parameters[0].Value = model.Id;
			//判断是否为自动编号：
			if( model.Id < 1 )
				parameters[0].Direction = ParameterDirection.InputOutput;
			// Index 1 is @UserId, matching the array above; reordering either list without the
			// other puts values in the wrong parameters.
			parameters[1].Value = model.UserId;
			parameters[2].Value = model.UserName;
			parameters[3].Value = model.MenuId;
			parameters[4].Value = model.SortOrder;
			parameters[5].Value = model.ShowAtTop;
			parameters[6].Value = model.AfterSeparate;
			parameters[7].Value = model.MenuName;
			parameters[8].Value = model.ParentId;
			parameters[9].Value = model.ImgPath;
			parameters[10].Value = model.ProPath;
			parameters[11].Value = model.AccountId;
			return parameters;
		}
		/// <summary>
		/// 得到 添加 的 StringBuilder
		/// </summary>
		public static StringBuilder GetSqlString_Insert(string strSQL)
		{
			// A null or whitespace-only strSQL selects the built-in insert, which lists every
			// column except Id and ends with select @@IdENTITY so a scalar call returns the new
			// key; any other text is used exactly as given.
			if( strSQL == null || strSQL.Trim() == "")
				strSQL = @"
 Insert into Ixmefen_NavMenu ( 
 [UserId],[UserName],[MenuId],[SortOrder],[ShowAtTop],[AfterSeparate],[MenuName],[ParentId],[ImgPath],[ProPath],[AccountId] 
) values (
 @UserId,@UserName,@MenuId,@SortOrder,@ShowAtTop,@AfterSeparate,@MenuName,@ParentId,@ImgPath,@ProPath,@AccountId 
) 
 ;select @@IdENTITY ";
			return new StringBuilder(strSQL);
		}
		/// <summary>
		/// 得到 修改 的 StringBuilder
		/// </summary>
		public static StringBuilder GetSqlString_Update(string strSQL)
		{
			// The built-in update writes every non-key column and matches the row by [Id]=@Id, so
			// the model's Id must identify an existing row or nothing is changed.
			if( strSQL == null || strSQL.Trim() == "")
				strSQL=@"update Ixmefen_NavMenu set [UserId]=@UserId,[UserName]=@UserName,[MenuId]=@MenuId,[SortOrder]=@SortOrder,[ShowAtTop]=@ShowAtTop,
[AfterSeparate]=@AfterSeparate,[MenuName]=@MenuName,[ParentId]=@ParentId,[ImgPath]=@ImgPath,[ProPath]=@ProPath,
[AccountId]=@AccountId
 where [Id]=@Id";
			return new StringBuilder(strSQL);
		}
		/// <summary>
		/// 得到 添加 的 CommandInfo列表
		/// </summary>
		public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_NavMenu modelObj,string strInsertSQL)
		{
			// Wraps a single insert in a list, for APIs that take a list of commands; no
			// EffentNextType is passed here, unlike the update and delete variants.
			List<CommandInfo> listSqlCmd = new List<CommandInfo>();
			listSqlCmd.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
			return listSqlCmd;
		}
		/// <summary>
		/// 得到 修改 的 CommandInfo列表
		/// </summary>
		public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_NavMenu modelObj,string strUpdateSQL)
		{
			List<CommandInfo> listSqlCmd = new List<CommandInfo>();
			// Update commands carry EffentNextType.ExcuteEffectRows, the same flag the delete
			// CommandInfo methods use.
			listSqlCmd.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
			return listSqlCmd;
		}
		
		/// <summary>
		/// 得到 SqlCommand
		/// </summary>
		public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_NavMenu model)
		{
			// Order matters: AddParameters must run first because SetParameters writes by index 0
			// to 11 and would fail on an empty collection.
			GetSqlCommand_AddParameters(ref cmd, ref model);
			GetSqlCommand_SetParameters(ref cmd, ref model);
			return true;
		}

		/// <summary>
		/// 得到 SqlCommand 添加参数
		/// </summary>
		public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_NavMenu model)
		{
			// Because cmd is passed by ref, a null command is replaced with a new SqlCommand that
			// the caller receives back.
			if (cmd == null)
				cmd = new SqlCommand();
			// Clearing first means repeated calls on the same command don't accumulate duplicate
			// parameters.
			cmd.Parameters.Clear();
			// The order in which parameters are added fixes the indexes
			// GetSqlCommand_SetParameters writes to.
			cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@MenuId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@SortOrder", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@ShowAtTop", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@AfterSeparate", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@MenuName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@ParentId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@ImgPath", SqlDbType.VarChar,300));
			cmd.Parameters.Add(new SqlParameter("@ProPath", SqlDbType.VarChar,300));
			cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));
			return true;
		}
		
		/// <summary>
		/// 得到 SqlCommand 设置参数值
		/// </summary>
		public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_NavMenu model)
		{
			// Assigns by position, so it assumes the layout from GetSqlCommand_AddParameters;
			// unlike GetSqlParameter, it leaves @Id as a plain input even when model.Id is below
			// 1.
			cmd.Parameters[0].Value = model.Id;
			cmd.Parameters[1].Value = model.UserId;
			cmd.Parameters[2].Value = model.UserName;
			cmd.Parameters[3].Value = model.MenuId;
			cmd.Parameters[4].Value = model.SortOrder;
			cmd.Parameters[5].Value = model.ShowAtTop;
			cmd.Parameters[6].Value = model.AfterSeparate;
			cmd.Parameters[7].Value = model.MenuName;
			cmd.Parameters[8].Value = model.ParentId;
			cmd.Parameters[9].Value = model.ImgPath;
			cmd.Parameters[10].Value = model.ProPath;
			cmd.Parameters[11].Value = model.AccountId;
			return true;
		}
		
		/// <summary>
		/// 得到 Delete 的 CommandInfo列表
		/// </summary>
		public static List<CommandInfo> GetSqlCmdList_Delete(int id)
		{
			// One-element list holding the delete-by-key command from GetCommandInfo_Delete.
			List<CommandInfo> listSqlCmd = new List<CommandInfo>();
			listSqlCmd.Add(GetCommandInfo_Delete(id));
			return listSqlCmd;
		}
		/// <summary>
		/// 得到 添加 的 CommandInfo
		/// </summary>
		public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_NavMenu modelObj,string strInsertSQL)
		{
			// Single-command form of GetSqlCmdList_Insert; a null or blank strInsertSQL falls back
			// to the built-in insert text.
			return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
		}
		/// <summary>
		/// 得到 修改 的 CommandInfo
		/// </summary>
		public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_NavMenu modelObj,string strUpdateSQL)
		{
			// Single-command form of GetSqlCmdList_Update, with the same ExcuteEffectRows flag.
			return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
		}
		/// <summary>
		/// 得到 删除 的 CommandInfo
		/// </summary>
		/// <param name="id"></param>
		public static CommandInfo GetCommandInfo_Delete(int id)
		{
			// Deletes at most the one row whose key matches; the id is bound as a parameter.
			string strSql = "delete  From [Ixmefen_NavMenu]  where [Id]=@Id ";
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

			return new CommandInfo(strSql, parameters,EffentNextType.ExcuteEffectRows);
		}
		
		/// <summary>
		/// 增加一条数据：返回ID,可以为空，为空时重新构造参数内容
		/// </summary>
		public static int Add(Ixmefen.Model.Ixmefen_NavMenu model, string strAddSQL, string myConnectionString)
		{
			// A null or blank strAddSQL selects the built-in insert; the whole model, @Id
			// included, is bound through GetSqlParameter.
			StringBuilder strSql=GetSqlString_Insert(strAddSQL);
			SqlParameter[] parameters = GetSqlParameter(model);

			object obj = null;

			// GetSingle returns the first column of the first result row, which with the built-in
			// text is the value of select @@IdENTITY.
			if(myConnectionString != null && myConnectionString != "")
				obj = DbHelperSQL.GetSingle(strSql.ToString(),myConnectionString,parameters);
			else
				obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);

			// A null scalar maps to -1, so callers can tell a failed insert from a real key, which
			// is at least 1 for an identity column.
			if (obj == null)
			{
				return -1;
			}
			else
			{
				// @@IDENTITY arrives as a numeric value, and Convert.ToInt32 turns e.g. 42 into
				// the int 42.
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static int Add(Ixmefen.Model.Ixmefen_NavMenu model, string myConnectionString)
		{
			// Passing null for the SQL text makes the called overload use the built-in insert.
			return Add(model,null,myConnectionString);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static bool Update(Ixmefen.Model.Ixmefen_NavMenu model, string strUpdateSQL, string myConnectionString)
		{
			// The built-in update is used when strUpdateSQL is null or blank; the result is
			// whatever bool DbHelperSQL.ExecuteNonQuery returns.
			StringBuilder strSql=GetSqlString_Update(strUpdateSQL);
			
			SqlParameter[] parameters = GetSqlParameter(model);

			if(myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static bool Update(Ixmefen.Model.Ixmefen_NavMenu model, string myConnectionString)
		{
			// Null SQL text selects the built-in update statement.
			return Update(model,null,myConnectionString);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int id, string myConnectionString)
		{
			// Deletes the row with this primary key and returns the helper's bool result.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_NavMenu] ");
			strSql.Append(" where [Id]=@Id ");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

			if(myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public static bool DeleteS(string strIds, string myConnectionString)
		{
			// A null or empty id list returns false at once, without touching the database.
			if (Ixmefen.Common.Utils.StrIsNullOrEmpty(strIds))
				return false;
			// Ids are comma-separated; "3, ,7," yields the entries "3", " ", "7" and "", and the
			// blank ones are skipped below.
			string[] idsPart = strIds.Split(',');
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete  From [Ixmefen_NavMenu] ");
			strSql.Append(" where [Id]=@Id ");
			// One parameter array serves every id in the loop; only its value is overwritten
			// before each delete.
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			foreach (string item in idsPart)
			{
				if (item.Trim() == "")
					continue;

				// Each entry is trimmed and passed to int.Parse, so a non-numeric entry throws
				// FormatException after the rows for earlier entries have already been deleted.
				parameters[0].Value = int.Parse(item.Trim());

				if(myConnectionString != null && myConnectionString != "")
					DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
				else
					DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
			}
			// The per-row results of ExecuteNonQuery are not checked, so the method returns true
			// whenever the list was non-empty and no exception occurred.
			return true;
		}
		/// <summary>
		/// 删除一个表的所有数据
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
		{
			// Builds a delete with no where clause, so every row in the table is removed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_NavMenu] ");
			if(myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Ixmefen.Model.Ixmefen_NavMenu GetModel(int id, string myConnectionString)
		{
			// Fetches at most one row by key. Unlike its neighbours, this method always calls the
			// Query overload that takes a connection string, even when myConnectionString is
			// empty.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [Id],[UserId],[UserName],[MenuId],[SortOrder],[ShowAtTop],[AfterSeparate],[MenuName],[ParentId],[ImgPath],[ProPath],[AccountId]   from [Ixmefen_NavMenu] ");
			strSql.Append(" where [Id]=@Id ");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

			Ixmefen.Model.Ixmefen_NavMenu model=new Ixmefen.Model.Ixmefen_NavMenu();
			DataSet ds = DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);

			// Returns null when the DataSet is null, has no tables or has no rows; otherwise the
			// first row goes through ConvertToObj.
			if(ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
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
			// Selects every column, with an optional cleaned where clause; no order by is added,
			// so row order is whatever the server returns.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[UserId],[UserName],[MenuId],[SortOrder],[ShowAtTop],[AfterSeparate],[MenuName],[ParentId],[ImgPath],[ProPath],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_NavMenu] ");
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
	
			if(myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
		{
			// Same query as above, but the cmdParms are sent with it, so strWhere can hold
			// parameter names such as "[UserId]=@UserId" whose values are bound rather than
			// concatenated. The byUserId and byMenuId methods build their filters this way.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[UserId],[UserName],[MenuId],[SortOrder],[ShowAtTop],[AfterSeparate],[MenuName],[ParentId],[ImgPath],[ProPath],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_NavMenu] ");
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}

			if(myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.Query(strSql.ToString(),myConnectionString,cmdParms);
			else
				return DbHelperSQL.Query(strSql.ToString(),cmdParms);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
		{
			// strFields is inserted right after "select", so the caller must supply a column list
			// such as "[Id],[MenuName]" or "*"; an empty list leaves nothing between select and
			// FROM.
			StringBuilder strSql=new StringBuilder();
			strFields = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
			strSql.Append("select " + strFields);
			strSql.Append(" FROM [Ixmefen_NavMenu] ");
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			// strOrderBy is given without the keyword, e.g. "[SortOrder] desc", because " Order by
			// " is prepended here.
			strOrderBy = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
			if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strOrderBy))
			{
				strSql.Append(" Order by " + strOrderBy);
			}

			if(myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public static DataSet GetList(int n, string strWhere, string myConnectionString)
		{
			// n is written into the text as a number, so GetList(10, ...) produces "select top 10
			// ..." with no ordering.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select top " + n.ToString() + "  [Id],[UserId],[UserName],[MenuId],[SortOrder],[ShowAtTop],[AfterSeparate],[MenuName],[ParentId],[ImgPath],[ProPath],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_NavMenu] ");
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			if(myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得实体列表
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_NavMenu> GetModelList(string strWhere, string myConnectionString)
		{
			// Returns null rather than an empty list when nothing matches, so callers need a null
			// check before iterating.
			DataSet ds = GetList(strWhere,myConnectionString);
			if(ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)	return null;
			DataRow[] drs = ds.Tables[0].Select();
			return ConvertObjToEntityList(ref drs);
		}
		
		#region  分页数据
		/// <summary>
		/// 获得分页数据
		/// </summary>
		public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
		{
			// Page query ordered by [Id]. start is the number of rows to skip, with negative
			// values clamped to 0, and limit is the page size.
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (start < 0)
				start = 0;
			StringBuilder strSql=new StringBuilder();
			// The first page needs no subquery: just the top limit filtered rows in Id order.
			if (start == 0)
            {
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [Id],[UserId],[UserName],[MenuId],[SortOrder],[ShowAtTop],[AfterSeparate],[MenuName],[ParentId],[ImgPath],[ProPath],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_NavMenu] ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
				strSql.Append(OrderByStr);
            }
            else
            {
				// Later pages use the key as a cursor. For start 20 and limit 10, the inner query
				// takes the first 20 filtered Ids in Id order, max() picks the 20th, and the outer
				// query returns the next 10 filtered rows with a larger Id.
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [Id],[UserId],[UserName],[MenuId],[SortOrder],[ShowAtTop],[AfterSeparate],[MenuName],[ParentId],[ImgPath],[ProPath],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_NavMenu] ");
                strSql.Append("  where [Id]> ");
                strSql.Append(" (select max ([Id]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied inside the subquery so the skipped rows are counted
                    // within the filtered set and not the whole table.
                    strSql.Append(" (select * from [Ixmefen_NavMenu] where " + strWhere + ") as filtered_table ");
                }
                else
                    strSql.Append(" [Ixmefen_NavMenu] ");
                strSql.Append(" order by [Id]) as T ");
                strSql.Append(" ) ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The same filter is repeated on the outer query so the returned page contains
                    // only filtered rows.
                    strSql.Append(" and (" + strWhere + ")");
                }
				strSql.Append(OrderByStr);
            }

			if(myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得分页数据
		/// </summary>
		public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
		{
			// Page query with a caller-chosen sort. strSort is appended as raw text, so it must
			// include the keyword, e.g. "order by [SortOrder]".
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			strSort = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);
			if (start < 0)
				start = 0;
			StringBuilder strSql=new StringBuilder();
			if (start == 0)
            {
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [Id],[UserId],[UserName],[MenuId],[SortOrder],[ShowAtTop],[AfterSeparate],[MenuName],[ParentId],[ImgPath],[ProPath],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_NavMenu] ");
                // This branch calls strWhere.Trim() directly, while the other branch uses
                // StrIsNullOrEmpty.
                if (strWhere.Trim()!="")
                {
                    strSql.Append(" where " + strWhere);
                }
				strSql.Append(" " + strSort);
            }
            else
            {
				// Later pages exclude the Ids of the first start rows under the same filter and
				// sort. For start 20 and limit 10, the outer query returns the top 10 rows not
				// among those 20 Ids.
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [Id],[UserId],[UserName],[MenuId],[SortOrder],[ShowAtTop],[AfterSeparate],[MenuName],[ParentId],[ImgPath],[ProPath],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_NavMenu] ");
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_NavMenu] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_NavMenu] ");
                // The sort is placed inside the subquery so "top start" picks the same leading
                // rows the previous pages showed, and is repeated at the end for the page itself.
                strSql.Append(" " + strSort + ") ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
				strSql.Append(" " + strSort);
            }

			if(myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得分页数据
		/// </summary>
		public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
		{
			// Newest-first paging on [Id] desc with the same skip and limit rules as Query;
			// negative start is clamped to 0.
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (start < 0)
				start = 0;
			StringBuilder strSql=new StringBuilder();
			if (start == 0)
            {
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [Id],[UserId],[UserName],[MenuId],[SortOrder],[ShowAtTop],[AfterSeparate],[MenuName],[ParentId],[ImgPath],[ProPath],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_NavMenu] ");
                if (strWhere.Trim()!="")
                {
                    strSql.Append(" where " + strWhere);
                }
				strSql.Append("  order by  [Id] desc");
            }
            else
            {
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [Id],[UserId],[UserName],[MenuId],[SortOrder],[ShowAtTop],[AfterSeparate],[MenuName],[ParentId],[ImgPath],[ProPath],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_NavMenu] ");
                // For start 20, the subquery takes the 20 highest filtered Ids and the outer query
                // returns the next limit rows below them, still ordered by Id descending.
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_NavMenu] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_NavMenu] ");
                strSql.Append(" order by  [Id] desc) ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append("  order by  [Id] desc");
            }

			if(myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得查询分页数据；参数cmdParms中的参数，需要自定义添加；pageIndex为0开始；
		/// </summary>
		public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
		{
			// Both strings are cleaned here and the actual paging is done by
			// DbHelperSQL.Query_page, which receives the key column, the full column list and the
			// table name. pageIndex starts at 0, and the size, index, count and record-count
			// arguments are passed by ref so the helper can update them.
			sqlCondition = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
			sqlOrderby = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
			return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [Id],[UserId],[UserName],[MenuId],[SortOrder],[ShowAtTop],[AfterSeparate],[MenuName],[ParentId],[ImgPath],[ProPath],[AccountId] ", TableName, sqlCondition, sqlOrderby,myConnectionString);
		}
		#endregion

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public static DataRow GetDataRow(int id,string myConnectionString)
		{
			// Returns the first row for this key from DbHelperSQL.Query_FirstRow.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[UserId],[UserName],[MenuId],[SortOrder],[ShowAtTop],[AfterSeparate],[MenuName],[ParentId],[ImgPath],[ProPath],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_NavMenu] ");
			strSql.Append(" where [Id]=@Id ");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

			if(myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.Query_FirstRow(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.Query_FirstRow(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public static DataSet GetDataSet(int id,string myConnectionString)
		{
			// Same key lookup as GetDataRow, but returns the whole DataSet.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[UserId],[UserName],[MenuId],[SortOrder],[ShowAtTop],[AfterSeparate],[MenuName],[ParentId],[ImgPath],[ProPath],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_NavMenu] ");
			strSql.Append(" where [Id]=@Id");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

			if(myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.Query(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public static SqlDataReader GetReader(int id, string myConnectionString)
		{
			// The returned SqlDataReader is left open for the caller to read, and the caller must
			// close it when done.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[UserId],[UserName],[MenuId],[SortOrder],[ShowAtTop],[AfterSeparate],[MenuName],[ParentId],[ImgPath],[ProPath],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_NavMenu] ");
			strSql.Append(" where [Id]=@Id");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

			if(myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
		{
			// Builds a where clause from the cleaned filter and returns an open reader over the
			// matching rows; the caller closes it.
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[UserId],[UserName],[MenuId],[SortOrder],[ShowAtTop],[AfterSeparate],[MenuName],[ParentId],[ImgPath],[ProPath],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_NavMenu] ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			if(myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString());
		}
		#endregion  BasicMethod
		#region  扩展方法
		/// <summary>
		/// 按[UserId]得到一个对象实体
		/// </summary>
		public static SqlDataReader GetReader_byUserId(int userId, string myConnectionString)
		{
			// Reader over every menu row for one user, with the user id bound as a parameter; the
			// caller closes the reader.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[UserId],[UserName],[MenuId],[SortOrder],[ShowAtTop],[AfterSeparate],[MenuName],[ParentId],[ImgPath],[ProPath],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_NavMenu] ");
			strSql.Append(" where [UserId]=@UserId");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
			parameters[0].Value = userId;

			if(myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 按[UserId]得到一个对象实体
		/// </summary>
		public static DataRow[] GetDataRowS_byUserId(int userId, string myConnectionString)
		{
			// Returns null when the DataSet is missing or has no tables, otherwise an array of the
			// rows, which is empty when the user has none.
			SqlParameter[] parameters = {
			new SqlParameter("@UserId", SqlDbType.Int) };
			parameters[0].Value = userId;
			// The filter text names @UserId and the matching parameter travels in cmdParms, so the
			// id value is never concatenated into SQL.
			DataSet ds = GetList("[UserId]=@UserId", myConnectionString, parameters);
			DataRow[] drs = null;
			if(ds != null && ds.Tables.Count > 0)
			{
				drs = ds.Tables[0].Select();
			}
			return drs;
		}
		/// <summary>
		/// 按[UserId]得到一个对象实体
		/// </summary>
		public static DataSet GetDataSet_byUserId(int userId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
			parameters[0].Value = userId;
			// Same parameterised filter as GetDataRowS_byUserId, returning the raw DataSet.
			return GetList("[UserId]=@UserId", myConnectionString, parameters);
		}
		/// <summary>
		/// 按[UserId]得到一个对象实体
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_NavMenu> GetModelList_byUserId(int userId, string myConnectionString)
		{
			// Maps the rows to models; ConvertObjToEntityList reads drs.Length, so it relies on
			// GetDataRowS_byUserId returning an array here.
			DataRow[] drs = GetDataRowS_byUserId(userId, myConnectionString);
			return ConvertObjToEntityList(ref drs);
		}
		/// <summary>
		/// 按[UserId]删除数据
		/// </summary>
		public static bool DeleteAll_byUserId(int userId, string myConnectionString)
		{
			// Removes every menu row belonging to the user and returns the helper's bool result.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_NavMenu] ");
			strSql.Append(" where [UserId]=@UserId ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
			
			parameters[0].Value = userId;
			if(myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 按[UserId]得到删除 的 CommandInfo
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete_byUserId(int userId)
		{
			// Batch form of DeleteAll_byUserId, flagged ExcuteEffectRows like the other delete
			// commands.
			string strSql = "delete  From [Ixmefen_NavMenu]  where [UserId]=@UserId ";
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
			parameters[0].Value = userId;

			return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
		}
		/// <summary>
		/// 按[UserId],[MenuId]得到一个对象实体
		/// </summary>
		public static SqlDataReader GetReader_byUserId(int userId,int menuId, string myConnectionString)
		{
			// Overload narrowing the user's rows to a single MenuId; both values are bound as Int
			// parameters, and the caller closes the reader.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[UserId],[UserName],[MenuId],[SortOrder],[ShowAtTop],[AfterSeparate],[MenuName],[ParentId],[ImgPath],[ProPath],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_NavMenu] ");
			strSql.Append(" where [UserId]=@UserId and [MenuId]=@MenuId");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@MenuId", SqlDbType.Int)
					};
			parameters[0].Value = userId;
			parameters[1].Value = menuId;

			if(myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 按[UserId],[MenuId]得到一个对象实体
		/// </summary>
		public static DataRow[] GetDataRowS_byUserId(int userId,int menuId, string myConnectionString)
		{
			SqlParameter[] parameters = {
			new SqlParameter("@UserId", SqlDbType.Int),
			new SqlParameter("@MenuId", SqlDbType.Int)};
			parameters[0].Value = userId;
			parameters[1].Value = menuId;
			// Both conditions are joined with "and", so a row must match the user and the menu;
			// null is returned when no table comes back.
			DataSet ds = GetList("[UserId]=@UserId and [MenuId]=@MenuId", myConnectionString, parameters);
			DataRow[] drs = null;
			if(ds != null && ds.Tables.Count > 0)
			{
				drs = ds.Tables[0].Select();
			}
			return drs;
		}
		/// <summary>
		/// 按[UserId],[MenuId]得到一个对象实体
		/// </summary>
		public static DataSet GetDataSet_byUserId(int userId,int menuId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@MenuId", SqlDbType.Int)
			};
			parameters[0].Value = userId;
			parameters[1].Value = menuId;
			// DataSet form of the user-and-menu lookup, using the same parameterised filter.
			return GetList("[UserId]=@UserId and [MenuId]=@MenuId", myConnectionString, parameters);
		}
		/// <summary>
		/// 按[UserId],[MenuId]得到一个对象实体
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_NavMenu> GetModelList_byUserId(int userId,int menuId, string myConnectionString)
		{
			// Maps the user-and-menu rows to models in the order returned.
			DataRow[] drs = GetDataRowS_byUserId(userId, menuId, myConnectionString);
			return ConvertObjToEntityList(ref drs);
		}
		/// <summary>
		/// 按[UserId],[MenuId]删除数据
		/// </summary>
		public static bool DeleteAll_byUserId(int userId,int menuId, string myConnectionString)
		{
			// Deletes only the rows matching both the user and the menu id.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_NavMenu] ");
			strSql.Append(" where [UserId]=@UserId and [MenuId]=@MenuId ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@MenuId", SqlDbType.Int)
					};
			
			parameters[0].Value = userId;
			parameters[1].Value = menuId;
			if(myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 按[UserId],[MenuId]得到删除 的 CommandInfo
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete_byUserId(int userId,int menuId)
		{
			// CommandInfo form of the user-and-menu delete, for batch execution.
			string strSql = "delete  From [Ixmefen_NavMenu]  where [UserId]=@UserId and [MenuId]=@MenuId ";
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@MenuId", SqlDbType.Int)
					};
			parameters[0].Value = userId;
			parameters[1].Value = menuId;

			return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
		}
		/// <summary>
		/// 按[MenuId]得到一个对象实体
		/// </summary>
		public static SqlDataReader GetReader_byMenuId(int menuId, string myConnectionString)
		{
			// Reader over all rows that reference this MenuId, whatever the user.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[UserId],[UserName],[MenuId],[SortOrder],[ShowAtTop],[AfterSeparate],[MenuName],[ParentId],[ImgPath],[ProPath],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_NavMenu] ");
			strSql.Append(" where [MenuId]=@MenuId");
			SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
			parameters[0].Value = menuId;

			if(myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 按[MenuId]得到一个对象实体
		/// </summary>
		public static DataRow[] GetDataRowS_byMenuId(int menuId, string myConnectionString)
		{
			SqlParameter[] parameters = {
			new SqlParameter("@MenuId", SqlDbType.Int) };
			parameters[0].Value = menuId;
			// Parameterised MenuId filter; returns null only when no table comes back.
			DataSet ds = GetList("[MenuId]=@MenuId", myConnectionString, parameters);
			DataRow[] drs = null;
			if(ds != null && ds.Tables.Count > 0)
			{
				drs = ds.Tables[0].Select();
			}
			return drs;
		}
		/// <summary>
		/// 按[MenuId]得到一个对象实体
		/// </summary>
		public static DataSet GetDataSet_byMenuId(int menuId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
			parameters[0].Value = menuId;
			// DataSet form of the MenuId lookup.
			return GetList("[MenuId]=@MenuId", myConnectionString, parameters);
		}
		/// <summary>
		/// 按[MenuId]得到一个对象实体
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_NavMenu> GetModelList_byMenuId(int menuId, string myConnectionString)
		{
			// Maps every row for the menu id to a model.
			DataRow[] drs = GetDataRowS_byMenuId(menuId, myConnectionString);
			return ConvertObjToEntityList(ref drs);
		}
		/// <summary>
		/// 按[MenuId]删除数据
		/// </summary>
		public static bool DeleteAll_byMenuId(int menuId, string myConnectionString)
		{
			// Removes the menu from every user who has it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_NavMenu] ");
			strSql.Append(" where [MenuId]=@MenuId ");
			SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
			
			parameters[0].Value = menuId;
			if(myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 按[MenuId]得到删除 的 CommandInfo
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete_byMenuId(int menuId)
		{
			// CommandInfo form of DeleteAll_byMenuId.
			string strSql = "delete  From [Ixmefen_NavMenu]  where [MenuId]=@MenuId ";
			SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
			parameters[0].Value = menuId;

			return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
		}
		#endregion


		#region  Method
		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			// Each instance method in this region forwards to the static overload with the
			// ConnectionString field.
			return Ixmefen_NavMenu.GetMaxId(ConnectionString);
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetCount(string strWhere)
		{
			// Counts by fetching rows, like the static GetCount.
			return GetCount(strWhere,ConnectionString);
		}
		/// <summary>
		/// 增加一条数据：返回ID,可以为空，为空时重新构造参数内容
		/// </summary>
		public int Add(Ixmefen.Model.Ixmefen_NavMenu model)
		{
			// Inserts with the built-in SQL and returns the new key, or -1 when no scalar came
			// back.
			return Add(model,ConnectionString);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Ixmefen.Model.Ixmefen_NavMenu model)
		{
			return Update(model,ConnectionString);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int id)
		{
			
			// Deletes one row by key using the stored connection string.
			return Delete(id,ConnectionString);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteS(string strIds)
		{
			// Same comma-list rules as the static DeleteS: blank entries are skipped and an
			// unparseable one throws.
			return DeleteS(strIds,ConnectionString);
		}
		/// <summary>
		/// 删除一个表的一个字段的所有数据
		/// </summary>
		public bool DeleteAll()
		{
			// Removes every row of the table through the stored connection string.
			return DeleteAll(ConnectionString);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Ixmefen.Model.Ixmefen_NavMenu GetModel(int id)
		{
			// Returns null when no row has this key.
			return GetModel(id,ConnectionString);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return GetList(strWhere,ConnectionString);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strFields, string strWhere, string strOrderBy)
		{
			return GetList(strFields, strWhere, strOrderBy,ConnectionString);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int n, string strWhere)
		{
			return GetList(n, strWhere,ConnectionString);
		}
		
		/// <summary>
		/// 获得分页数据
		/// </summary>
		public DataSet Query(int start, int limit, string strWhere)
		{
			// Forwards to the Id-ordered page query; the variant with a custom sort has no
			// instance wrapper.
			return Query(start, limit, strWhere, ConnectionString);
		}
		/// <summary>
		/// 获得分页数据
		/// </summary>
		public DataSet Query_desc(int start, int limit, string strWhere)
		{
			// Newest-first paging through the stored connection string.
			return Query_desc(start, limit, strWhere, ConnectionString);
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataRow GetDataRow(int id)
		{
			return GetDataRow(id,ConnectionString);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetDataSet(int id)
		{
			return GetDataSet(id,ConnectionString);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public SqlDataReader GetReader(int id)
		{
			// The caller owns the returned reader and must close it.
			return GetReader(id,ConnectionString);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public SqlDataReader GetReaderByWhere(string strWhere)
		{
			// Open reader over all rows matching the cleaned filter.
			return GetReaderByWhere(strWhere,ConnectionString);
		}
		#endregion  Method
		#region  扩展方法
		/// <summary>
		/// 按[UserId]得到一个对象实体
		/// </summary>
		public SqlDataReader GetReader_byUserId(int userId)
		{
			// The wrappers in this region repeat the static byUserId and byMenuId methods with the
			// stored connection string.
			return GetReader_byUserId(userId,ConnectionString);
		}
		/// <summary>
		/// 按[UserId]得到一个对象实体
		/// </summary>
		public DataRow[] GetDataRowS_byUserId(int userId)
		{
			return GetDataRowS_byUserId(userId,ConnectionString);
		}
		/// <summary>
		/// 按[UserId]得到一个对象实体
		/// </summary>
		public DataSet GetDataSet_byUserId(int userId)
		{
			return GetDataSet_byUserId(userId,ConnectionString);
		}
		/// <summary>
		/// 按[UserId]得到一个对象实体
		/// </summary>
		public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_NavMenu> GetModelList_byUserId(int userId)
		{
			// Returns models for every row owned by the user.
			return GetModelList_byUserId(userId,ConnectionString);
		}
		/// <summary>
		/// 按[UserId]删除数据
		/// </summary>
		public bool DeleteAll_byUserId(int userId)
		{
			// Deletes all of the user's menu rows.
			return DeleteAll_byUserId(userId,ConnectionString);
		}
		/// <summary>
		/// 按[UserId],[MenuId]得到一个对象实体
		/// </summary>
		public SqlDataReader GetReader_byUserId(int userId,int menuId)
		{
			return GetReader_byUserId(userId,menuId,ConnectionString);
		}
		/// <summary>
		/// 按[UserId],[MenuId]得到一个对象实体
		/// </summary>
		public DataRow[] GetDataRowS_byUserId(int userId,int menuId)
		{
			// Rows matching both the user and the menu id.
			return GetDataRowS_byUserId(userId,menuId,ConnectionString);
		}
		/// <summary>
		/// 按[UserId],[MenuId]得到一个对象实体
		/// </summary>
		public DataSet GetDataSet_byUserId(int userId,int menuId)
		{
			return GetDataSet_byUserId(userId,menuId,ConnectionString);
		}
		/// <summary>
		/// 按[UserId],[MenuId]得到一个对象实体
		/// </summary>
		public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_NavMenu> GetModelList_byUserId(int userId,int menuId)
		{
			return GetModelList_byUserId(userId,menuId,ConnectionString);
		}
		/// <summary>
		/// 按[UserId],[MenuId]删除数据
		/// </summary>
		public bool DeleteAll_byUserId(int userId,int menuId)
		{
			// Deletes rows matching both ids.
			return DeleteAll_byUserId(userId,menuId,ConnectionString);
		}
		/// <summary>
		/// 按[MenuId]得到一个对象实体
		/// </summary>
		public SqlDataReader GetReader_byMenuId(int menuId)
		{
			return GetReader_byMenuId(menuId,ConnectionString);
		}
		/// <summary>
		/// 按[MenuId]得到一个对象实体
		/// </summary>
		public DataRow[] GetDataRowS_byMenuId(int menuId)
		{
			return GetDataRowS_byMenuId(menuId,ConnectionString);
		}
		/// <summary>
		/// 按[MenuId]得到一个对象实体
		/// </summary>
		public DataSet GetDataSet_byMenuId(int menuId)
		{
			return GetDataSet_byMenuId(menuId,ConnectionString);
		}
		/// <summary>
		/// 按[MenuId]得到一个对象实体
		/// </summary>
		public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_NavMenu> GetModelList_byMenuId(int menuId)
		{
			// Models for every row with this menu id.
			return GetModelList_byMenuId(menuId,ConnectionString);
		}
		/// <summary>
		/// 按[MenuId]删除数据
		/// </summary>
		public bool DeleteAll_byMenuId(int menuId)
		{
			// Deletes the menu from every user.
			return DeleteAll_byMenuId(menuId,ConnectionString);
		}
		#endregion


		#region  缓存

		/// <summary>
		/// Looks the key up in the cached table rather than the database; a missing id gives a null
		/// row, which ConvertToObj turns into a null model.
		/// </summary>
		public static Ixmefen.Model.Ixmefen_NavMenu GetIxmefen_NavMenuModel(int id)
        {
			return ConvertToObj(Get_Ixmefen_NavMenu_byKeyField(id));
        }

        /// <summary>
        /// 得到缓存的全集DataTable
        /// </summary>
        public static DataTable GetAll_Ixmefen_NavMenu()
        {
            // Cached copy of the whole table. On a miss, every row is queried through the
            // connection-less DbHelperSQL.Query, stored under "/Ixmefen_NavMenu" with 43200 passed
            // as the third argument, and returned. The rows returned by the lookups below belong
            // to this shared table, so changing them changes the cached data.
            DataTable dtResult = Ixmefen.Cache.Caches.GetCache("/" + TableName);
            if (dtResult == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[UserId],[UserName],[MenuId],[SortOrder],[ShowAtTop],[AfterSeparate],[MenuName],[ParentId],[ImgPath],[ProPath],[AccountId]   FROM [Ixmefen_NavMenu] ");
                Ixmefen.Cache.Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dtResult = ds.Tables[0];
            }
            return dtResult;
        }

        /// <summary>
        /// 根据Id，获得模型类
        /// </summary>
        public static DataRow Get_Ixmefen_NavMenu_byKeyField(int id)
        {
            // Uses the same cache key and load query as GetAll_Ixmefen_NavMenu, so whichever
            // method runs first fills the entry for both.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[UserId],[UserName],[MenuId],[SortOrder],[ShowAtTop],[AfterSeparate],[MenuName],[ParentId],[ImgPath],[ProPath],[AccountId]   FROM [Ixmefen_NavMenu] ");
                Ixmefen.Cache.Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null)
                return null;
            // DataTable.Select expression syntax, not T-SQL. For id 5 the filter is "Id='5' ", and
            // the string literal is converted to the column type for the comparison. The first
            // match is returned, or null when there is none.
            DataRow[] drs = dt.Select("Id='"+id.ToString().Trim()+"' ");
            return (drs != null && drs.Length > 0) ? drs[0] : null;
        }
        
        /// <summary>
        /// 根据[strWhere]，获得[DataRow[]行数组]
        /// </summary>
        public static DataRow[] Get_Ixmefen_NavMenu_BystrWhere(string strWhere)
        {
			// The filter is evaluated by DataTable.Select against the cached rows, so it must use
			// DataColumn expression syntax, e.g. "[UserId]=7 and [ShowAtTop]=true".
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_NavMenu();
            if (dt == null)
                return null;
            return dt.Select(strWhere);
        }

		/// <summary>
        /// 根据strWhere，获得类数组
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_NavMenu> GetAllModel_ByWhere(string strWhere)
        {
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Filters the cached table and maps the matching rows to models in table order.
            DataRow[] drs = Get_Ixmefen_NavMenu_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
		
		/// <summary>
		/// 根据[UserId]，获得[DataRow[]行数组]
		/// </summary>
		public static DataRow[] Get_Ixmefen_NavMenu_byUserId(int userId)
		{
			// The int is concatenated into the expression, so userId 7 gives "[UserId]=7".
			return Get_Ixmefen_NavMenu_BystrWhere("[UserId]=" + userId);
		}
		/// <summary>
		/// 根据userId，获得类数组
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_NavMenu> GetAllModel_ByUserId(int userId)
		{
			// Models for the user's rows, taken from the cache with no database call once the
			// table is loaded.
			DataRow[] drs = Get_Ixmefen_NavMenu_byUserId(userId);
			return ConvertObjToEntityList(ref drs);
		}
		/// <summary>
		/// 根据userId，获得类数组
		/// </summary>
		public static DataTable GetDataTable_ByUserId(int userId)
		{
			// Clone copies only the schema, and ImportRow copies each matching row into it, so the
			// returned table can be changed without affecting the cached one.
			DataTable dt = GetAll_Ixmefen_NavMenu();
			DataTable newDt = dt.Clone();
			DataRow[] drs =  dt.Select("[UserId]=" + userId);
			foreach (DataRow dr in drs)
			{
				newDt.ImportRow(dr);
			}
			return newDt;
		}
		/// <summary>
		/// 根据[UserId],[MenuId]，获得[DataRow[]行数组]
		/// </summary>
		public static DataRow[] Get_Ixmefen_NavMenu_byUserId(int userId,int menuId)
		{
			// For userId 7 and menuId 12 the expression is "[UserId]=7 and [MenuId]=12".
			return Get_Ixmefen_NavMenu_BystrWhere("[UserId]=" + userId +" and [MenuId]="+ menuId);
		}
		/// <summary>
		/// 根据userId,menuId，获得类数组
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_NavMenu> GetAllModel_ByUserId(int userId,int menuId)
		{
			// Cached models matching both the user and the menu id.
			DataRow[] drs = Get_Ixmefen_NavMenu_byUserId(userId,menuId);
			return ConvertObjToEntityList(ref drs);
		}
		/// <summary>
		/// 根据userId,menuId，获得类数组
		/// </summary>
		public static DataTable GetDataTable_ByUserId(int userId,int menuId)
		{
			// Independent copy of the cached rows matching both ids, built with the same Clone and
			// ImportRow steps.
			DataTable dt = GetAll_Ixmefen_NavMenu();
			DataTable newDt = dt.Clone();
			DataRow[] drs =  dt.Select("[UserId]=" + userId +" and [MenuId]="+ menuId);
			foreach (DataRow dr in drs)
			{
				newDt.ImportRow(dr);
			}
			return newDt;
		}
		/// <summary>
		/// 根据[MenuId]，获得[DataRow[]行数组]
		/// </summary>
		public static DataRow[] Get_Ixmefen_NavMenu_byMenuId(int menuId)
		{
			// For menuId 12 the expression is "[MenuId]=12", evaluated against the cached table.
			return Get_Ixmefen_NavMenu_BystrWhere("[MenuId]=" + menuId);
		}
		/// <summary>
		/// 根据menuId，获得类数组
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_NavMenu> GetAllModel_ByMenuId(int menuId)
		{
			// Cached models for every user who has this menu id.
			DataRow[] drs = Get_Ixmefen_NavMenu_byMenuId(menuId);
			return ConvertObjToEntityList(ref drs);
		}
		/// <summary>
		/// 根据menuId，获得类数组
		/// </summary>
		public static DataTable GetDataTable_ByMenuId(int menuId)
		{
			// Detached copy of the cached rows for the menu id; edits to it do not reach the
			// cache.
			DataTable dt = GetAll_Ixmefen_NavMenu();
			DataTable newDt = dt.Clone();
			DataRow[] drs =  dt.Select("[MenuId]=" + menuId);
			foreach (DataRow dr in drs)
			{
				newDt.ImportRow(dr);
			}
			return newDt;
		}
		#endregion
	}
}
