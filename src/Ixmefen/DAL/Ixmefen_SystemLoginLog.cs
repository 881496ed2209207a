/*
 * Reads and writes rows of the Ixmefen_SystemLoginLog table, whose columns are Id, Guid, UserName,
 * PWD, LoginTime, LogoutTime, IP, MAC, Region, IsSucceeded and Remark. Most static methods take a
 * connection string. When it is non-empty they call the DbHelperSQL overload that accepts it;
 * otherwise they call the overload without one. The instance methods pass the object's
 * ConnectionString field into those same statics. ConvertToObj turns a DataRow into a model, and
 * GetSqlParameter turns a model back into eleven parameters; both treat DateTime.MinValue as a
 * database null. A separate group loads the whole table into Caches and filters it in memory.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.DBUtility;
using Ixmefen.Cache;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_SystemLoginLog
	/// </summary>
	public class Ixmefen_SystemLoginLog
	{
		// 对应的数据库连接ConnectionString
		public string ConnectionString = "";

		/// <summary>
		/// With this constructor ConnectionString is empty, so most instance methods fall back to
		/// the DbHelperSQL overloads that take no connection string. GetModel is the exception: it
		/// hands the empty string to DbHelperSQL.Query as is.
		/// </summary>
		public Ixmefen_SystemLoginLog()
		{
			ConnectionString = "";
		}
		
		/// <summary>
		/// The given string is stored unchanged. A null here also sends the statics that test for
		/// null and empty down the branch without a connection string.
		/// </summary>
		public Ixmefen_SystemLoginLog(string connectionString)
		{
			this.ConnectionString = connectionString;
		}

		#region  BasicMethod

		// 表的排序方式
		public const string OrderByStr = "  order by  LoginTime desc ";
		// 是否为存储过程传输类型的,主键
		public const string KeyField = "Guid";
		// 表名
		public const string TableName = "Ixmefen_SystemLoginLog";
		/// <summary>
		/// 得到最大ID
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
			// KeyField and TableName are forwarded unchanged. The connection string decides only
			// which DbHelperSQL.GetMaxId overload is called.
			if( myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.GetMaxId(KeyField,TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
		}


		/// <summary>
		/// 得到满足条件的记录数
		/// </summary>
		public static int GetCount(string strWhere,string myConnectionString)
		{
			// The count is taken on the client. The full column list is selected for every
			// matching row, and the result is the row count of the first returned table. For
			// example, a filter that matches 3 rows fetches those 3 rows and returns 3.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[Guid],[UserName],[PWD],[LoginTime],[LogoutTime],[IP],[MAC],[Region],[IsSucceeded],[Remark]  from [Ixmefen_SystemLoginLog]");
			// The caller's filter goes through GalroliaHelper.RemoveUnSafeOfSql and is then
			// spliced in after " where " as raw text. It must therefore be a T-SQL condition
			// without the where keyword, for example "[IsSucceeded]=0".
			strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
			// A filter that is blank after trimming adds no where clause, so every row of the
			// table is counted.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
			// Tables[0] is read directly, so this relies on the helper returning a DataSet with at
			// least one table.
			return ds.Tables[0].Rows.Count;
		}




        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(Guid guId, string myConnectionString)
        {
            // Looks up the row through a typed UniqueIdentifier parameter rather than concatenated
            // text. DbHelperSQL.Exists turns the count(1) result into the returned bool.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_SystemLoginLog]");
            strSql.Append(" where [Guid]=@GuId ");
            SqlParameter[] parameters = {
						new SqlParameter("@GuId",  SqlDbType.UniqueIdentifier,16)		};
            parameters[0].Value = guId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }


		/// <summary>
		/// 是否存在该记录(通过检索指定的字段)
		/// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
		{
			// The field name and the value pass through two different GalroliaHelper routines, one
			// for names and one for values. They are then handed, with TableName and the unchanged
			// isInt flag, to DbHelperSQL.Exists.
			fieldName = GalroliaHelper.RemoveUnSafeOfSqlName( fieldName );
			fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue( fieldValue );
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(string strWhere)
		{
			// Unlike the other lookups, this overload takes no connection string and always uses
			// ConnectString.GetConnectionString_ByWebConfig(). The filter is passed to the helper
			// together with TableName instead of being concatenated here.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
			return DbHelperSQL.Exists(strWhere,TableName, ConnectString.GetConnectionString_ByWebConfig());
		}
		#endregion  BasicMethod

		#region  ExtensionMethod

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Model.Ixmefen_SystemLoginLog ConvertToObj(DataRow dr)
		{
			// Each column is read by name, turned into a string and trimmed before any typed
			// parsing. A database null therefore reaches the converters as an empty string. The
			// date converters get DateTime.MinValue as their second argument. That is the same
			// value GetSqlParameter and GetSqlCommand_SetParameters turn back into DBNull on
			// write.
			Model.Ixmefen_SystemLoginLog model=new Model.Ixmefen_SystemLoginLog();
			if (dr != null)
			{
				model.Id = TypeConverter.StrToInt(dr["Id"].ToString().Trim());
				// KeyField is the constant "Guid", so this reads the same Guid column the literal
				// names refer to elsewhere.
				model.Guid = TypeConverter.StrToGuid(dr[KeyField].ToString().Trim());
				model.UserName = dr["UserName"].ToString().Trim();
				model.PWD = dr["PWD"].ToString().Trim();
				model.LoginTime = TypeConverter.StrToDateTime(dr["LoginTime"].ToString().Trim(), DateTime.MinValue);
				model.LogoutTime = TypeConverter.StrToDateTime(dr["LogoutTime"].ToString().Trim(), DateTime.MinValue);
				model.IP = dr["IP"].ToString().Trim();
				model.MAC = dr["MAC"].ToString().Trim();
				model.Region = dr["Region"].ToString().Trim();
				model.IsSucceeded = TypeConverter.StrToBool(dr["IsSucceeded"].ToString().Trim());
				model.Remark = dr["Remark"].ToString().Trim();
				return model;
			}
			else
			{
				// A null row gives a null model, not an empty one. ConvertObjToEntityList passes
				// such nulls straight into its list.
				return null;
			}
		}



        /// <summary>
        /// 转换为对象实体列表; 传入的是 ref System.Data.DataRow[] drs; drs = ds.Tables[0].Select();
        /// </summary>
        public static List<Model.Ixmefen_SystemLoginLog> ConvertObjToEntityList(ref System.Data.DataRow[] drs)
        {
            // drs must be non-null, because its Length is read directly. An empty array gives an
            // empty list. Rows are converted in array order, and a null entry adds a null element
            // to the result.
            List<Model.Ixmefen_SystemLoginLog> mList = new List<Model.Ixmefen_SystemLoginLog>();
            // This starting instance is replaced on the first iteration and is itself never added
            // to the list.
            Model.Ixmefen_SystemLoginLog modelObj = new Model.Ixmefen_SystemLoginLog();
            for (int i = 0; i < drs.Length; i++)
            {
                modelObj = ConvertToObj(drs[i]);
                mList.Add(modelObj);
            }
            return mList;
        }

		#endregion  ExtensionMethod

		#region  SqlParameter


		/// <summary>
		/// 组装并返回一个SqlParameter[]数组
		/// </summary>
		public static SqlParameter[] GetSqlParameter(Model.Ixmefen_SystemLoginLog model)
		{
			// The array order is fixed: Id, Guid, UserName, PWD, LoginTime, LogoutTime, IP, MAC,
			// Region, IsSucceeded, Remark. GetSqlCommand_AddParameters builds the same list again.
			// A column change therefore has to be made in both places and in the SQL text of
			// GetSqlString_Insert and GetSqlString_Update.
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4),
					new SqlParameter("@Guid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@UserName", SqlDbType.VarChar,50),
					new SqlParameter("@PWD", SqlDbType.VarChar,200),
					new SqlParameter("@LoginTime", SqlDbType.DateTime),
					new SqlParameter("@LogoutTime", SqlDbType.DateTime),
					new SqlParameter("@IP", SqlDbType.VarChar,50),
					new SqlParameter("@MAC", SqlDbType.NChar,10),
					new SqlParameter("@Region", SqlDbType.VarChar,200),
					new SqlParameter("@IsSucceeded", SqlDbType.Bit,1),
					new SqlParameter("@Remark", SqlDbType.VarChar,200)};
			parameters[0].Value = model.Id;
			
			// An Id below 1, such as 0 on a new model, switches @Id to InputOutput so that an
			// executed statement may write a value back into it. An Id of 5 stays a plain input.
			// The built-in insert does not reference @Id; Add reads the generated key through
			// SCOPE_IDENTITY instead.
			if (model.Id < 1)
				parameters[0].Direction = ParameterDirection.InputOutput;
			
			parameters[1].Value = model.Guid;
			parameters[2].Value = model.UserName;
			parameters[3].Value = model.PWD;
			// DateTime.MinValue marks a missing time. A LoginTime of MinValue is sent as DBNull,
			// and any other value is sent as it is. LogoutTime below follows the same rule.
			if ( model.LoginTime !=DateTime.MinValue  )
				parameters[4].Value = model.LoginTime;
			else
				parameters[4].Value = DBNull.Value; 
			if ( model.LogoutTime !=DateTime.MinValue  )
				parameters[5].Value = model.LogoutTime;
			else
				parameters[5].Value = DBNull.Value; 
			parameters[6].Value = model.IP;
			parameters[7].Value = model.MAC;
			parameters[8].Value = model.Region;
			parameters[9].Value = model.IsSucceeded;
			parameters[10].Value = model.Remark;
			return parameters;
		}

		#endregion  SqlParameter

		#region  CommandText

        /// <summary>
        /// 得到要执行的Insert的SQL语句
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or whitespace-only strSQL selects the built-in ten-column insert, which
            // leaves out Id. Any other text is used verbatim, so a custom statement may only
            // reference parameter names that GetSqlParameter produces.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_SystemLoginLog ( 
 [Guid],[UserName],[PWD],[LoginTime],[LogoutTime],[IP],[MAC],[Region],[IsSucceeded],[Remark] 
) values (
 @Guid,@UserName,@PWD,@LoginTime,@LogoutTime,@IP,@MAC,@Region,@IsSucceeded,@Remark 
) 
  ";
            // A fresh StringBuilder is returned on each call. Callers such as Add can therefore
            // append to it without changing the template text.
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 得到要执行的Update的SQL语句
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The built-in update matches on [GuId]=@GuId and sets every column except Id and
            // Guid. Each call overwrites all nine data columns with the model's values, including
            // DBNull for MinValue dates.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_SystemLoginLog set [UserName]=@UserName,[PWD]=@PWD,[LoginTime]=@LoginTime,[LogoutTime]=@LogoutTime,
[IP]=@IP,[MAC]=@MAC,[Region]=@Region,[IsSucceeded]=@IsSucceeded,[Remark]=@Remark

 where [GuId]=@GuId";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 得到一个要执行的SQLCmdList, Insert一条数据
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Model.Ixmefen_SystemLoginLog modelObj, string strInsertSQL)
        {
            System.Collections.Generic.List<CommandInfo> sqlCmdList = new System.Collections.Generic.List<CommandInfo>();
            // The list holds exactly one command, with the same insert text and parameters that
            // Add uses. The SCOPE_IDENTITY select is not appended, so executing it does not hand
            // back the new Id.
            sqlCmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlCmdList;
        }

        /// <summary>
        /// 得到一个要执行的SQLCmdList, Update一条数据
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Model.Ixmefen_SystemLoginLog modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> sqlCmdList = new System.Collections.Generic.List<CommandInfo>();
            // Same as the insert list, except that the CommandInfo carries
            // EffentNextType.SolicitationEvent. The update and delete builders in this class pass
            // that value; the insert builders leave the argument out.
            sqlCmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent));
            return sqlCmdList;
        }

		/// <summary>
		/// GetSqlCommand, 直接赋值给SqlCommand
		/// </summary>
		public static bool GetSqlCommand(ref SqlCommand cmd, Model.Ixmefen_SystemLoginLog model)
		{
			// The parameters are recreated first and then filled, and the method always returns
			// true. Running SetParameters alone on a command whose collection was not built by
			// AddParameters would assign values by position to whatever parameters that command
			// holds.
			GetSqlCommand_AddParameters(ref cmd, ref model);
			GetSqlCommand_SetParameters(ref cmd, ref model);
			return true;
		}


		/// <summary>
		/// GetSqlCommand 新增参数, 直接赋值给SqlCommand
		/// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Model.Ixmefen_SystemLoginLog model)
		{
			// When cmd is null, a new SqlCommand is created. Because cmd is passed by ref, the
			// caller's variable then points to it. On an existing command, CommandText and
			// connection are left as they were.
			if (cmd == null)
                cmd = new SqlCommand();
            
			// Existing parameters are dropped so that positions 0 to 10 line up with the order in
			// which SetParameters assigns values.
			cmd.Parameters.Clear();

			cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@Guid", SqlDbType.UniqueIdentifier,16));
			cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@PWD", SqlDbType.VarChar,200));
			cmd.Parameters.Add(new SqlParameter("@LoginTime", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@LogoutTime", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@IP", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@MAC", SqlDbType.NChar,10));
			cmd.Parameters.Add(new SqlParameter("@Region", SqlDbType.VarChar,200));
			cmd.Parameters.Add(new SqlParameter("@IsSucceeded", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar,200));

			return true;
		}


		/// <summary>
		/// SqlCommand赋值
		/// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Model.Ixmefen_SystemLoginLog model)
		{
			// Values are assigned by position, not by name. Index 0 must be @Id and index 10 must
			// be @Remark, exactly as GetSqlCommand_AddParameters created them, and cmd must not be
			// null. Unlike GetSqlParameter, this never changes @Id's direction, whatever its
			// value.
			cmd.Parameters[0].Value=model.Id;
			cmd.Parameters[1].Value=model.Guid;
			cmd.Parameters[2].Value=model.UserName;
			cmd.Parameters[3].Value=model.PWD;
			// Same MinValue-to-DBNull rule as GetSqlParameter, for LoginTime here and LogoutTime
			// below.
			if ( model.LoginTime !=DateTime.MinValue )
				cmd.Parameters[4].Value=model.LoginTime;
			else
				cmd.Parameters[4].Value=DBNull.Value; 
			if ( model.LogoutTime !=DateTime.MinValue )
				cmd.Parameters[5].Value=model.LogoutTime;
			else
				cmd.Parameters[5].Value=DBNull.Value; 
			cmd.Parameters[6].Value=model.IP;
			cmd.Parameters[7].Value=model.MAC;
			cmd.Parameters[8].Value=model.Region;
			cmd.Parameters[9].Value=model.IsSucceeded;
			cmd.Parameters[10].Value=model.Remark;
			return true;
		}

		/// <summary>
		/// 得到一个要执行的SQLCmdList, Delete一条数据
		/// </summary>
		public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(Guid guId)
		{
			// Wraps GetCommandInfo_Delete in a one-item list, matching the shape of the insert and
			// update list builders.
			System.Collections.Generic.List<CommandInfo> sqlCmdList = new System.Collections.Generic.List<CommandInfo>();
			sqlCmdList.Add(GetCommandInfo_Delete(guId));
			return sqlCmdList;
		}

		#endregion  CommandText

		#region  Delegate Method

		/// <summary>
		/// 得到一个要执行的SQLCmdList, Insert一条数据
		/// </summary>
        public static CommandInfo GetCommandInfo_Insert(Model.Ixmefen_SystemLoginLog modelObj, string strInsertSQL)
		{
			// Single-command form of GetSqlCmdList_Insert. A null or blank strInsertSQL selects
			// the built-in insert text.
			return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
		}

		/// <summary>
		/// 得到一个要执行的SQLCmdList, Update一条数据
		/// </summary>
        public static CommandInfo GetCommandInfo_Update(Model.Ixmefen_SystemLoginLog modelObj, string strUpdateSQL)
		{
			// Single-command form of GetSqlCmdList_Update, carrying the same SolicitationEvent
			// value.
			return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent);
		}

		/// <summary>
		/// 得到一个要执行的SQLCmdList, Delete一条数据
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete(Guid guId)
		{
            // The delete is only built here, keyed on Guid through a typed UniqueIdentifier
            // parameter. It runs when the caller executes the returned CommandInfo.
            string delSql = "delete  From [Ixmefen_SystemLoginLog]  where [GuId]=@GuId ";

			SqlParameter[] parameters = {
					new SqlParameter("@GuId", SqlDbType.UniqueIdentifier,16)};
			parameters[0].Value = guId;

            return new CommandInfo(delSql, parameters, EffentNextType.SolicitationEvent);
		}

		#endregion Delegate Method

		#region  Add/Update/Delete

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static int Add(Model.Ixmefen_SystemLoginLog model, string strAddSQL, string myConnectionString)
		{
			// A model whose UserName is null is rejected with -1 before any database call. An
			// empty string is accepted.
			if (model.UserName == null)
				return -1;	// 必须输入用户名

			StringBuilder strSql=GetSqlString_Insert(strAddSQL);
			// SCOPE_IDENTITY is appended only to the built-in insert, so with the default text the
			// returned scalar is the new identity. A custom strAddSQL gets no suffix, and the
			// result is whatever GetSingle returns for that text.
			if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select SCOPE_IDENTITY() ");
			SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;

            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);


			// -1 covers both the null-UserName rejection and a null scalar from GetSingle, so
			// callers cannot tell these two apart by the value.
			if (obj == null)
			{
				return -1;
			}
			else
			{
				// SCOPE_IDENTITY yields a numeric value, which reaches .NET as a decimal.
				// Convert.ToInt32 turns, for example, 42m into 42.
				return Convert.ToInt32(obj);
			}
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
        public static int Add(Model.Ixmefen_SystemLoginLog model, string myConnectionString)
		{
            // Passing null for the SQL selects the built-in insert plus SCOPE_IDENTITY.
            return Add(model, null, myConnectionString);
		}



		/// <summary>
		/// 更新一条数据
		/// </summary>
        public static bool Update(Model.Ixmefen_SystemLoginLog model, string strUpdateSQL, string myConnectionString)
		{
			// The full eleven-parameter array is sent. The built-in update text does not use @Id,
			// and the bool result comes straight from DbHelperSQL.ExecuteNonQuery.
			StringBuilder strSql=GetSqlString_Update(strUpdateSQL);
			SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
        public static bool Update(Model.Ixmefen_SystemLoginLog model, string myConnectionString)
		{
            // Null SQL selects the built-in update, which is keyed on the model's Guid.
            return Update(model, null, myConnectionString);
		}



		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(Guid guId,string myConnectionString)
		{
			// Removes the row whose Guid matches, using a typed parameter. The bool is whatever
			// DbHelperSQL.ExecuteNonQuery returns.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_SystemLoginLog] ");
			strSql.Append(" where [GuId]=@GuId ");
			SqlParameter[] parameters = {
					new SqlParameter("@GuId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = guId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}


		/// <summary>
		/// 批量删除数据1
		/// </summary>
		public static bool DeleteS(string strGuIds , string myConnectionString)
		{
			// A null or empty list returns false without touching the database.
			if ( Utils.StrIsNullOrEmpty(strGuIds) )
				return false;
			// The input is a comma-separated list of Guid strings. For example, three items with a
			// blank middle one split into three pieces; the blank piece is skipped and two deletes
			// run, each on a trimmed value.
			string[] GuIdsList = strGuIds.Split(',');
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_SystemLoginLog] ");
			strSql.Append(" where [GuId]=@GuId ");
			// Here the key is bound as VarChar(100) text instead of UniqueIdentifier. One
			// parameter array is reused for every statement, with only its Value changed between
			// calls.
			SqlParameter[] parameters = {
					new SqlParameter("@GuId", SqlDbType.VarChar, 100)			};

			// Each id is deleted in its own ExecuteNonQuery call, and the result of each call is
			// discarded.
			foreach(string strGuId in GuIdsList)
			{
				if (strGuId.Trim()=="")
					continue;
				parameters[0].Value = strGuId.Trim();
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
			}
			
			// True only means the list was non-empty. It is returned even when some or all of the
			// deletes matched no row.
			return true;
		}



		/// <summary>
		/// 删除数据All
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
		{

			// The delete has no where clause, so it clears every row of the table over the chosen
			// connection.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_SystemLoginLog] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}



		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Model.Ixmefen_SystemLoginLog GetModel(Guid guId, string myConnectionString)
		{
			
			// top 1 means only the first row matching the Guid is read.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [Id],[Guid],[UserName],[PWD],[LoginTime],[LogoutTime],[IP],[MAC],[Region],[IsSucceeded],[Remark]   from [Ixmefen_SystemLoginLog] ");
			strSql.Append(" where [GuId]=@GuId ");
			SqlParameter[] parameters = {
					new SqlParameter("@GuId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = guId;

			Model.Ixmefen_SystemLoginLog model = new Model.Ixmefen_SystemLoginLog();
            // The connection string goes to DbHelperSQL.Query as given, without the null-or-empty
            // branch the other methods use.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			// A null DataSet, a missing table or zero rows all return null rather than an empty
			// model.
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
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strWhere, string myConnectionString)
		{
			// Filter handling is the same as in GetCount. OrderByStr then adds "order by LoginTime
			// desc", so the newest logins come first.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[Guid],[UserName],[PWD],[LoginTime],[LogoutTime],[IP],[MAC],[Region],[IsSucceeded],[Remark]   ");
			strSql.Append(" FROM [Ixmefen_SystemLoginLog] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			// OrderByStr is a non-blank constant, so this test always passes.
			if(OrderByStr.Trim()!="")
			{
				strSql.Append(OrderByStr);
			}

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}


        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Guid],[UserName],[PWD],[LoginTime],[LogoutTime],[IP],[MAC],[Region],[IsSucceeded],[Remark]   ");
            strSql.Append(" FROM [Ixmefen_SystemLoginLog] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            // Both branches call DbHelperSQL.Query, with and without the connection string. The
            // first GetList overload calls Query_MyConnString instead.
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
			// strFields is inserted right after "select", for example "[UserName],[IP]" or
			// "count(1)". The columns of the returned table are therefore decided by the caller.
			strFields = GalroliaHelper.RemoveUnSafeOfSql( strFields );
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select "+ strFields );
			strSql.Append(" FROM [Ixmefen_SystemLoginLog] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			// strOrderBy is given without the keyword, so "LoginTime desc" becomes " Order by
			// LoginTime desc". An empty value adds no ordering, which leaves the row order up to
			// the server.
			strOrderBy = GalroliaHelper.RemoveUnSafeOfSql( strOrderBy );
			if(!Utils.StrIsNullOrEmpty(strOrderBy))
			{
				strSql.Append(" Order by " + strOrderBy );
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
			StringBuilder strSql=new StringBuilder();
			// n goes straight into the top clause; for example, n = 5 gives "select top 5". No
			// order by is added, so which n rows come back is decided by the server.
			strSql.Append("select top " + n.ToString() + "  [Id],[Guid],[UserName],[PWD],[LoginTime],[LogoutTime],[IP],[MAC],[Region],[IsSucceeded],[Remark]   ");
			strSql.Append(" FROM [Ixmefen_SystemLoginLog] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}

    /// <summary>
    /// 获得数据对象实体列表
    /// </summary>
		public static List<Model.Ixmefen_SystemLoginLog> GetModelList(string strWhere, string myConnectionString)
		{
			// Returns null, not an empty list, when the query yields no DataSet, no table or no
			// rows. Otherwise each row maps to one model.
			DataSet ds = GetList(strWhere, myConnectionString);

            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
		}

		#endregion  Add/Update/Delete




		#region  PagerMethod

        /// <summary>
        /// 搜索函数, 得到DataSet
        /// </summary>
		public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
		{
			// start is the number of matching rows to skip and limit is the page size. A negative
			// start is treated as 0.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
			if(start <0)
				start = 0;
			StringBuilder strSql=new StringBuilder();
			// The first page is a plain top-limit query. Later pages exclude the Guids of the
			// first start rows instead of using an offset clause.
			if (start == 0)
			{
				strSql.Append("select top ");
                strSql.Append(limit.ToString());
				strSql.Append("  [Id],[Guid],[UserName],[PWD],[LoginTime],[LogoutTime],[IP],[MAC],[Region],[IsSucceeded],[Remark]   ");
				strSql.Append(" FROM [Ixmefen_SystemLoginLog] ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" where " + strWhere);
				}
				strSql.Append(OrderByStr);			
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [Id],[Guid],[UserName],[PWD],[LoginTime],[LogoutTime],[IP],[MAC],[Region],[IsSucceeded],[Remark]   ");
				strSql.Append(" FROM [Ixmefen_SystemLoginLog] ");
				// Example with start = 20 and limit = 10. The inner query takes the top 20 Guids
				// by LoginTime desc from the filtered rows. The outer query drops those Guids,
				// applies the filter again and takes the next top 10 in the same order, which
				// gives rows 21 to 30.
				strSql.Append("  where [Guid] not in ");
				strSql.Append(" (select [Guid] from ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [Guid] from  ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					// The filter is wrapped in a derived table so that the top-start pick counts
					// only matching rows. bravovio_cn_table and T are the aliases SQL Server
					// requires for derived tables.
					strSql.Append(" (select * from [Ixmefen_SystemLoginLog] where " + strWhere + ") as bravovio_cn_table ");
				}
				else
					strSql.Append(" [Ixmefen_SystemLoginLog] ");

				// This inner order has to stay the same as OrderByStr. Otherwise the skipped rows
				// and the page rows would be ranked differently.
				strSql.Append("  order by  LoginTime desc ) as T ");
				strSql.Append(" ) ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					// The filter is applied again on the outer query, because the not-in test
					// alone would also let non-matching rows through.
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
		/// 搜索函数, 得到DataSet
		/// </summary>
		public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
		{
			// strSort must carry its own keyword, for example "order by IP asc", because it is
			// appended after a single space. Both the filter and the sort text go through
			// RemoveUnSafeOfSql first.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
			strSort = GalroliaHelper.RemoveUnSafeOfSql( strSort );
			if(start <0)
				start = 0;
			StringBuilder strSql=new StringBuilder();
			if (start == 0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [Id],[Guid],[UserName],[PWD],[LoginTime],[LogoutTime],[IP],[MAC],[Region],[IsSucceeded],[Remark]   ");
				strSql.Append(" FROM [Ixmefen_SystemLoginLog] ");
				// A blank filter means the first page has no where clause and is ordered only by
				// strSort.
				if(strWhere.Trim() != "")
				{
					strSql.Append(" where "+strWhere);
				}				
				strSql.Append(" "+ strSort);			
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [Id],[Guid],[UserName],[PWD],[LoginTime],[LogoutTime],[IP],[MAC],[Region],[IsSucceeded],[Remark]   ");
				strSql.Append(" FROM [Ixmefen_SystemLoginLog] ");
				strSql.Append("  where [Guid] not in ");
				// Here the inner top-start query reads the table directly, with the filter and
				// strSort inside the parentheses. The same strSort then orders the outer page, so
				// the skipped rows and the page rows are ranked the same way.
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [Guid] from  ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append("  [Ixmefen_SystemLoginLog] where "+strWhere);
				}
				else
					strSql.Append(" [Ixmefen_SystemLoginLog] ");
				strSql.Append(" "+ strSort +") ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and (" + strWhere + ")");
				}				
				strSql.Append(" "+  strSort);			
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 搜索函数, 得到DataSet, 排序方式 desc
		/// </summary>
		public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
		{
			// Same skip-by-exclusion scheme as Query, but both the inner and outer queries rank by
			// [Guid] desc instead of LoginTime.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
			if(start <0)
				start = 0;
			StringBuilder strSql=new StringBuilder();
			if (start == 0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [Id],[Guid],[UserName],[PWD],[LoginTime],[LogoutTime],[IP],[MAC],[Region],[IsSucceeded],[Remark]   ");
				strSql.Append(" FROM [Ixmefen_SystemLoginLog] ");
				if(strWhere.Trim() != "")
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append("  order by  [Guid] desc");		
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [Id],[Guid],[UserName],[PWD],[LoginTime],[LogoutTime],[IP],[MAC],[Region],[IsSucceeded],[Remark]   ");
				strSql.Append(" FROM [Ixmefen_SystemLoginLog] ");
				strSql.Append("  where [Guid] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [Guid] from  ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append("  [Ixmefen_SystemLoginLog] where "+strWhere);
				}
				else
					strSql.Append(" [Ixmefen_SystemLoginLog] ");
				// The inner order must match the outer order by [Guid] desc below, or the excluded
				// rows would not be the ones preceding this page.
				strSql.Append(" order by  [Guid] desc) ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and (" + strWhere + ")");
				}				
				strSql.Append(" order by [Guid] desc");			
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}



		/// <summary>
		/// 搜索函数, 得到DataSet, 用于分页搜索
		/// </summary>
		public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby,string myConnectionString)
		{
			// Only the condition and order text go through RemoveUnSafeOfSql here. Paging is done
			// by DbHelperSQL.Query_page, which receives KeyField, the column list and TableName.
			// The four counters are passed by ref so the helper can update them for the caller,
			// and the connection string is passed without the empty check.
			sqlCondition = GalroliaHelper.RemoveUnSafeOfSql( sqlCondition );
			sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql( sqlOrderby );
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [Id],[Guid],[UserName],[PWD],[LoginTime],[LogoutTime],[IP],[MAC],[Region],[IsSucceeded],[Remark] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
		}




        /// <summary>
        /// 获得数据列表DataRow
        /// </summary>
        public static DataRow GetDataRow(Guid guId, string myConnectionString)
        {

            // Returns what DbHelperSQL.Query_FirstRow gives for the Guid lookup. The text has no
            // top 1, so picking the first row is left to that helper.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Guid],[UserName],[PWD],[LoginTime],[LogoutTime],[IP],[MAC],[Region],[IsSucceeded],[Remark]   ");
            strSql.Append(" FROM [Ixmefen_SystemLoginLog] ");
            strSql.Append(" where [GuId]=@GuId ");
            SqlParameter[] parameters = {
					new SqlParameter("@GuId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = guId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }



		/// <summary>
		/// 获得数据列表DataSet
		/// </summary>
		public static DataSet GetDataSet(Guid guId, string myConnectionString)
		{
			
			// Same Guid lookup as GetDataRow, but the whole DataSet is returned instead of one
			// row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[Guid],[UserName],[PWD],[LoginTime],[LogoutTime],[IP],[MAC],[Region],[IsSucceeded],[Remark]   ");
			strSql.Append(" FROM [Ixmefen_SystemLoginLog] ");
			strSql.Append(" where [GuId]=@GuId");
			SqlParameter[] parameters = {
					new SqlParameter("@GuId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = guId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
		}





		/// <summary>
		/// 获得数据列表SqlDataReader
		/// </summary>
		public static SqlDataReader GetReader(Guid guId, string myConnectionString)
		{

			// The SqlDataReader from DbHelperSQL.ExecuteReader is returned unread, so reading it,
			// and closing it afterwards, is left to the caller.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[Guid],[UserName],[PWD],[LoginTime],[LogoutTime],[IP],[MAC],[Region],[IsSucceeded],[Remark]   ");
			strSql.Append(" FROM [Ixmefen_SystemLoginLog] ");
			strSql.Append(" where [GuId]=@GuId");
			SqlParameter[] parameters = {
					new SqlParameter("@GuId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = guId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}




		/// <summary>
		/// 获得数据列表 SqlDataReader
		/// </summary>
		public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
		{
			// Filter rules are the same as in GetCount. No order by is added here, unlike GetList.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[Guid],[UserName],[PWD],[LoginTime],[LogoutTime],[IP],[MAC],[Region],[IsSucceeded],[Remark]   ");
			strSql.Append(" FROM [Ixmefen_SystemLoginLog] ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
		}



		#endregion  PagerMethord
		
		#region  Other ForeignKeyEntity




		/// <summary>
		/// 获得数据列表 SqlDataReader
		/// </summary>
		public static SqlDataReader GetReader_byUserName(string userName, string myConnectionString)
		{

			// Exact match on UserName through a VarChar(50) parameter; all matching rows are
			// streamed to the caller.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[Guid],[UserName],[PWD],[LoginTime],[LogoutTime],[IP],[MAC],[Region],[IsSucceeded],[Remark]   ");
			strSql.Append(" FROM [Ixmefen_SystemLoginLog] ");
			strSql.Append(" where [UserName]=@UserName");
			SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			};
			parameters[0].Value = userName;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}



		/// <summary>
		/// 获得数据列表DataRow
		/// </summary>
		public static DataRow[] GetDataRowS_byUserName( string userName, string myConnectionString)
		{

			// Reuses the parameterised GetList overload with a placeholder filter. Returns null
			// when no DataSet or no table came back, and an empty array when the table has no
			// rows.
			SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			};
			parameters[0].Value = userName;
			DataSet ds = GetList("[UserName]=@UserName", myConnectionString, parameters);
			DataRow[] returnDataRow = null;
			if( ds != null && ds.Tables.Count>0)
			{
				returnDataRow = ds.Tables[0].Select();
			}
			return returnDataRow;
		}


		/// <summary>
		/// 获得数据列表DataSet
		/// </summary>
		public static DataSet GetDataSet_byUserName(string userName, string myConnectionString)
		{

			SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			};
			parameters[0].Value = userName;
			// Returns GetList's DataSet as it is, without a null check.
			return GetList("[UserName]=@UserName", myConnectionString, parameters);
		}


		/// <summary>
		/// 获得数据列表 List[Model.Ixmefen_SystemLoginLog]
		/// </summary>
		public static List<Model.Ixmefen_SystemLoginLog> GetModelList_byUserName( string userName , string myConnectionString)
		{
			// Each returned row is converted through ConvertToObj; an empty match gives an empty
			// list.
			DataRow[] drs = GetDataRowS_byUserName( userName , myConnectionString);
			return ConvertObjToEntityList(ref drs);
		}


		/// <summary>
		/// 删除数据UserName
		/// </summary>
		public static bool DeleteAll_byUserName(string userName, string myConnectionString)
		{
			// Deletes every row whose UserName equals the argument, which may be many rows, not
			// just one.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_SystemLoginLog] ");
			strSql.Append(" where [UserName]=@UserName ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			};
			parameters[0].Value = userName;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 得到一个要执行的SQLCmdList, Delete一条数据
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete_byUserName(string userName)
		{
            // Builds the same delete as DeleteAll_byUserName without running it, for the caller to
            // execute.
            string delSql = "delete  From [Ixmefen_SystemLoginLog]  where [UserName]=@UserName ";
			SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			};
			parameters[0].Value = userName;

            return new CommandInfo(delSql, parameters, EffentNextType.SolicitationEvent);
		}

		/// <summary>
		/// 获得数据列表 SqlDataReader
		/// </summary>
		public static SqlDataReader GetReader_byIP(string iP, string myConnectionString)
		{

			// Exact match on IP through a VarChar(50) parameter, following the same pattern as
			// GetReader_byUserName.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[Guid],[UserName],[PWD],[LoginTime],[LogoutTime],[IP],[MAC],[Region],[IsSucceeded],[Remark]   ");
			strSql.Append(" FROM [Ixmefen_SystemLoginLog] ");
			strSql.Append(" where [IP]=@IP");
			SqlParameter[] parameters = {
					new SqlParameter("@IP", SqlDbType.VarChar,50)			};
			parameters[0].Value = iP;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}


		/// <summary>
		/// 获得数据列表DataRow
		/// </summary>
		public static DataRow[] GetDataRowS_byIP( string iP, string myConnectionString)
		{

			SqlParameter[] parameters = {
					new SqlParameter("@IP", SqlDbType.VarChar,50)			};
			parameters[0].Value = iP;
			// Same as GetDataRowS_byUserName, but the placeholder filter is on IP.
			DataSet ds = GetList("[IP]=@IP", myConnectionString, parameters);
			DataRow[] returnDataRow = null;
			if( ds != null && ds.Tables.Count>0)
			{
				returnDataRow = ds.Tables[0].Select();
			}
			return returnDataRow;
		}


		/// <summary>
		/// 获得数据列表DataSet
		/// </summary>
		public static DataSet GetDataSet_byIP(string iP, string myConnectionString)
		{

			SqlParameter[] parameters = {
					new SqlParameter("@IP", SqlDbType.VarChar,50)			};
			parameters[0].Value = iP;
			return GetList("[IP]=@IP", myConnectionString, parameters);
		}


		/// <summary>
		/// 获得数据列表 List[Model.Ixmefen_SystemLoginLog]
		/// </summary>
		public static List<Model.Ixmefen_SystemLoginLog> GetModelList_byIP( string iP , string myConnectionString)
		{
			DataRow[] drs = GetDataRowS_byIP( iP , myConnectionString);
			return ConvertObjToEntityList(ref drs);
		}


		/// <summary>
		/// 删除数据IP
		/// </summary>
		public static bool DeleteAll_byIP(string iP, string myConnectionString)
		{
			// Deletes every row recorded with the given IP.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_SystemLoginLog] ");
			strSql.Append(" where [IP]=@IP ");
			SqlParameter[] parameters = {
					new SqlParameter("@IP", SqlDbType.VarChar,50)			};
			parameters[0].Value = iP;

			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 得到一个要执行的SQLCmdList, Delete一条数据
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete_byIP(string iP)
		{
            // Builds, without running, the same delete as DeleteAll_byIP.
            string delSql = "delete  From [Ixmefen_SystemLoginLog]  where [IP]=@IP ";
			SqlParameter[] parameters = {
					new SqlParameter("@IP", SqlDbType.VarChar,50)			};
			parameters[0].Value = iP;

            return new CommandInfo(delSql, parameters, EffentNextType.SolicitationEvent);
		}

		/// <summary>
		/// 获得数据列表 SqlDataReader
		/// </summary>
		public static SqlDataReader GetReader_byRegion(int region, string myConnectionString)
		{

			// The region argument is an int and is bound here as SqlDbType.Int.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[Guid],[UserName],[PWD],[LoginTime],[LogoutTime],[IP],[MAC],[Region],[IsSucceeded],[Remark]   ");
			strSql.Append(" FROM [Ixmefen_SystemLoginLog] ");
			strSql.Append(" where [Region]=@Region");
			SqlParameter[] parameters = {
					new SqlParameter("@Region", SqlDbType.Int)			};
			parameters[0].Value = region;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}


		/// <summary>
		/// 获得数据列表DataRow
		/// </summary>
        public static DataRow[] GetDataRowS_byRegion(int region, string myConnectionString)
		{

			SqlParameter[] parameters = {
					new SqlParameter("@Region", SqlDbType.Int)			};
			parameters[0].Value = region;
			// Uses the parameterised GetList with a placeholder filter, the same way the UserName
			// and IP variants do.
			DataSet ds = GetList("[Region]=@Region", myConnectionString, parameters);
			DataRow[] returnDataRow = null;
			if( ds != null && ds.Tables.Count>0)
			{
				returnDataRow = ds.Tables[0].Select();
			}
			return returnDataRow;
		}


		/// <summary>
		/// 获得数据列表DataSet
		/// </summary>
        public static DataSet GetDataSet_byRegion(int region, string myConnectionString)
		{

			SqlParameter[] parameters = {
					new SqlParameter("@Region", SqlDbType.Int)			};
			parameters[0].Value = region;
			return GetList("[Region]=@Region", myConnectionString, parameters);
		}


		/// <summary>
		/// 获得数据列表 List[Model.Ixmefen_SystemLoginLog]
		/// </summary>
        public static List<Model.Ixmefen_SystemLoginLog> GetModelList_byRegion( int region , string myConnectionString)
		{
			DataRow[] drs = GetDataRowS_byRegion( region , myConnectionString);
            return ConvertObjToEntityList(ref drs);
		}


		/// <summary>
		/// 删除数据Region
		/// </summary>
        public static bool DeleteAll_byRegion(int region, string myConnectionString)
		{
			// Deletes every row with the given Region value.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_SystemLoginLog] ");
			strSql.Append(" where [Region]=@Region ");
			SqlParameter[] parameters = {
					new SqlParameter("@Region", SqlDbType.Int)			};
			parameters[0].Value = region;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

		/// <summary>
		/// 得到一个要执行的SQLCmdList, Delete一条数据
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete_byRegion(int region)
		{
            // Builds, without running, the same delete as DeleteAll_byRegion.
            string delSql = "delete  From [Ixmefen_SystemLoginLog]  where [Region]=@Region ";
			SqlParameter[] parameters = {
					new SqlParameter("@Region", SqlDbType.Int)			};
			parameters[0].Value = region;

            return new CommandInfo(delSql, parameters, EffentNextType.SolicitationEvent);
		}
        #endregion  Other ForeignKeyEntity

        #region  实例方法, 使用当前对象的ConnectionString

        /// <summary>
        /// Each wrapper below forwards to the static overload of the same name with this object's
        /// ConnectionString. The connection is therefore whatever the field holds at the time of
        /// the call, set by the constructor or assigned later.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(ConnectionString);
        }

        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }

        /// <summary>
        /// Uses the built-in insert and returns the new Id, or -1.
        /// </summary>
        public int Add(Model.Ixmefen_SystemLoginLog model)
        {
            return Add(model, ConnectionString);
        }

        public bool Update(Model.Ixmefen_SystemLoginLog model)
        {
            return Update(model, ConnectionString);
        }

        public bool Delete(Guid guId)
        {
            return Delete(guId, ConnectionString);
        }

        /// <summary>
        /// Takes a comma-separated Guid list, with the same rules as the static DeleteS.
        /// </summary>
        public bool DeleteS(string strGuIds)
        {
            return DeleteS(strGuIds, ConnectionString);
        }

        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }

        public Model.Ixmefen_SystemLoginLog GetModel(Guid guId)
        {
            return GetModel(guId, ConnectionString);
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

        public DataRow GetDataRow(Guid guId)
        {
            return GetDataRow(guId, ConnectionString);
        }

        public DataSet GetDataSet(Guid guId)
        {
            return GetDataSet(guId, ConnectionString);
        }

        public SqlDataReader GetReader(Guid guId)
        {
            return GetReader(guId, ConnectionString);
        }

        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        public SqlDataReader GetReader_byUserName(string userName)
        {
            return GetReader_byUserName(userName, ConnectionString);
        }

        public DataRow[] GetDataRowS_byUserName(string userName)
        {
            return GetDataRowS_byUserName(userName, ConnectionString);
        }

        public DataSet GetDataSet_byUserName(string userName)
        {
            return GetDataSet_byUserName(userName, ConnectionString);
        }

        public List<Model.Ixmefen_SystemLoginLog> GetModelList_byUserName(string userName)
        {
            return GetModelList_byUserName(userName, ConnectionString);
        }

        public bool DeleteAll_byUserName(string userName)
        {
            return DeleteAll_byUserName(userName, ConnectionString);
        }

        public SqlDataReader GetReader_byIP(string iP)
        {
            return GetReader_byIP(iP, ConnectionString);
        }

        public DataRow[] GetDataRowS_byIP(string iP)
        {
            return GetDataRowS_byIP(iP, ConnectionString);
        }

        public DataSet GetDataSet_byIP(string iP)
        {
            return GetDataSet_byIP(iP, ConnectionString);
        }

        public List<Model.Ixmefen_SystemLoginLog> GetModelList_byIP(string iP)
        {
            return GetModelList_byIP(iP, ConnectionString);
        }

        public bool DeleteAll_byIP(string iP)
        {
            return DeleteAll_byIP(iP, ConnectionString);
        }

        public SqlDataReader GetReader_byRegion(int region)
        {
            return GetReader_byRegion(region, ConnectionString);
        }

        public DataRow[] GetDataRowS_byRegion(int region)
        {
            return GetDataRowS_byRegion(region, ConnectionString);
        }

        public DataSet GetDataSet_byRegion(int region)
        {
            return GetDataSet_byRegion(region, ConnectionString);
        }

        public List<Model.Ixmefen_SystemLoginLog> GetModelList_byRegion(int region)
        {
            return GetModelList_byRegion(region, ConnectionString);
        }

        public bool DeleteAll_byRegion(int region)
        {
            return DeleteAll_byRegion(region, ConnectionString);
        }

        #endregion  实例方法

        #region 系统自定义扩展方法

        /// <summary>
        /// 得到一个Dcx_SystemLoginLog对象实体
        /// </summary>
        public static Model.Ixmefen_SystemLoginLog GetIxmefen_SystemLoginLogModel( Guid guId )
        {
            // Reads from the cached table, not through the connection-aware queries. A Guid that
            // is not found gives a null row, and therefore a null model.
            DataRow dr = Get_Ixmefen_SystemLoginLog_byKeyField(guId);
            return ConvertToObj(dr);
        }


        #region GetList by Cache 统一用主键Guid, where查询, 返回 DataRow[] 和 对象 list

        /// <summary>
        /// 获得所有的数据表 DataTable, Ixmefen_SystemLoginLog
        /// </summary>
        public static DataTable GetAll_Ixmefen_SystemLoginLog()
        {
            // The whole table is cached under the key "/Ixmefen_SystemLoginLog". On a miss it is
            // loaded with the Query overload that takes no connection string, so the cached data
            // comes from that default connection whatever ConnectionString an instance holds.
            DataTable dtCache = Caches.GetCache("/Ixmefen_SystemLoginLog") as DataTable;
            if (dtCache == null)
            {
                DataSet ds = DbHelperSQL.Query(@"SELECT  [Id],[Guid],[UserName],[PWD],[LoginTime],[LogoutTime],[IP],[MAC],[Region],[IsSucceeded],[Remark]   FROM [Ixmefen_SystemLoginLog]   order by  LoginTime desc ");
                // 60 * 12 * 60 = 43200, the value the comment reads as 12 hours.
                // Get_Ixmefen_SystemLoginLog_byKeyField uses the same key and lifetime, so
                // whichever method runs first fills the entry for both. Add, Update and Delete in
                // this class do not touch this entry.
                Caches.AddIntoCache("/Ixmefen_SystemLoginLog", ds.Tables[0], 60 * 12 * 60);// 12小时过期

                dtCache = ds.Tables[0];
            }
            return dtCache;
        }

        /// <summary>
        /// 从主键GuId上得到一行记录
        /// </summary>
        public static DataRow Get_Ixmefen_SystemLoginLog_byKeyField(Guid guId)
        {
            // Repeats the cache-or-load step of GetAll_Ixmefen_SystemLoginLog with the same key,
            // query and lifetime.
            DataTable dtCache = Caches.GetCache("/Ixmefen_SystemLoginLog") as DataTable;
            if (dtCache == null)
            {
                DataSet ds = DbHelperSQL.Query(@"SELECT  [Id],[Guid],[UserName],[PWD],[LoginTime],[LogoutTime],[IP],[MAC],[Region],[IsSucceeded],[Remark]   FROM [Ixmefen_SystemLoginLog]   order by  LoginTime desc ");
                Caches.AddIntoCache("/Ixmefen_SystemLoginLog", ds.Tables[0], 60 * 12 * 60);
                dtCache = ds.Tables[0];
            }
            if (dtCache == null) return null;
            // The DataTable filter compares the Guid column with the key's standard hyphenated
            // string form. The first match is returned, and no match gives null.
            DataRow[] drs = dtCache.Select("Guid='" + guId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }

        /// <summary>
        /// 根据查询条件,得到数据的行数组
        /// </summary>
        public static DataRow[] Get_Ixmefen_SystemLoginLog_BystrWhere(string strWhere)
        {
            // The filter here is a DataTable.Select expression run against the cached rows, not
            // T-SQL, although it still passes through RemoveUnSafeOfSql. An empty expression
            // returns every cached row, and the rows returned belong to the cached table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dtCache = GetAll_Ixmefen_SystemLoginLog();
            if (dtCache == null) return null;
            return dtCache.Select(strWhere);
        }

        /// <summary>
        /// 根据具体的条件语句,得到模型对象实体的列表
        /// </summary>
        public static List<Model.Ixmefen_SystemLoginLog> GetAllModel_ByWhere(string strWhere)
        {
            // RemoveUnSafeOfSql runs here and again inside Get_Ixmefen_SystemLoginLog_BystrWhere.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            DataRow[] drArray = Get_Ixmefen_SystemLoginLog_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drArray);
        }



        #endregion







        #region 系统自动扩展 GetList by Cache, 从Cache中取数据, 而不是从数据库中读取


        #region 系统自动扩展方法 UniqueIndex 字段



        #endregion



        #region 通过 userName 从Cache, 返回结果集中得到数据



        /// <summary>
        /// 从userName, 得到对应的行 DataRow[], 从Cache中取数据
        /// </summary>
        public static DataRow[] Get_Ixmefen_SystemLoginLog_byUserName(string userName)
        {
            // Single quotes are doubled to fit the quoted literal of the Select expression, so a'b
            // becomes [UserName]='a''b'. userName must be non-null, because ToString and Trim are
            // called on it.
            return Get_Ixmefen_SystemLoginLog_BystrWhere("[UserName]='" + userName.ToString().Trim().Replace("'", "''") + "'");
        }


        /// <summary>
        /// 返回强类型实体列表
        /// </summary>
        public static List<Model.Ixmefen_SystemLoginLog> GetAllModel_ByUserName(string userName)
        {
            // An empty match gives an empty list.
            DataRow[] drArray = Get_Ixmefen_SystemLoginLog_byUserName(userName);
            return ConvertObjToEntityList(ref drArray);
        }

        /// <summary>
        /// 返回满足的数据DataTable
        /// </summary>
        public static DataTable GetDataTable_ByUserName(string userName)
        {
            // Filters the cached table directly instead of going through
            // Get_Ixmefen_SystemLoginLog_BystrWhere, so RemoveUnSafeOfSql is not applied to this
            // expression.
            DataTable dtTemp = GetAll_Ixmefen_SystemLoginLog();
            // Clone copies only the schema, and ImportRow then copies each matching row. The
            // returned table is therefore a separate DataTable holding just the matches.
            DataTable dtCloned = dtTemp.Clone();
            DataRow[] drs = dtTemp.Select("[UserName]='" + userName.ToString().Trim().Replace("'", "''") + "'");
            foreach (DataRow dr in drs)
            {
                dtCloned.ImportRow(dr);
            }
            return dtCloned;
        }
        #endregion


        #region 通过 iP 从Cache, 返回结果集中得到数据



        /// <summary>
        /// 从iP, 得到对应的行 DataRow[], 从Cache中取数据
        /// </summary>
        public static DataRow[] Get_Ixmefen_SystemLoginLog_byIP(string iP)
        {
            // The IP is trimmed and placed between single quotes in the Select expression.
            return Get_Ixmefen_SystemLoginLog_BystrWhere("[IP]='" + iP.ToString().Trim() + "'");
        }


        /// <summary>
        /// 返回强类型实体列表
        /// </summary>
        public static List<Model.Ixmefen_SystemLoginLog> GetAllModel_ByIP(string iP)
        {
            // An empty match gives an empty list.
            DataRow[] drArray = Get_Ixmefen_SystemLoginLog_byIP(iP);
            return ConvertObjToEntityList(ref drArray);
        }

        /// <summary>
        /// 返回满足的数据DataTable
        /// </summary>
        public static DataTable GetDataTable_ByIP(string iP)
        {
            // Same copy-out pattern as GetDataTable_ByUserName, filtered on IP.
            DataTable dtTemp = GetAll_Ixmefen_SystemLoginLog();
            DataTable dtCloned = dtTemp.Clone();
            DataRow[] drs = dtTemp.Select("[IP]='" + iP.ToString().Trim() + "'");
            foreach (DataRow dr in drs)
            {
                dtCloned.ImportRow(dr);
            }
            return dtCloned;
        }
        #endregion


        #region 通过 region 从Cache, 返回结果集中得到数据



        /// <summary>
        /// 从region, 得到对应的行 DataRow[], 从Cache中取数据
        /// </summary>
        public static DataRow[] Get_Ixmefen_SystemLoginLog_byRegion(int region)
        {
            // Region is an int, so it is appended unquoted; for example, 3 gives [Region]=3.
            return Get_Ixmefen_SystemLoginLog_BystrWhere("[Region]=" + region);
        }


        /// <summary>
        /// 返回强类型实体列表
        /// </summary>
        public static List<Model.Ixmefen_SystemLoginLog> GetAllModel_ByRegion(int region)
        {
            // An empty match gives an empty list.
            DataRow[] drArray = Get_Ixmefen_SystemLoginLog_byRegion(region);
            return ConvertObjToEntityList(ref drArray);
        }

        /// <summary>
        /// 返回满足的数据DataTable
        /// </summary>
        public static DataTable GetDataTable_ByRegion(int region)
        {
            DataTable dtTemp = GetAll_Ixmefen_SystemLoginLog();
            DataTable dtCloned = dtTemp.Clone();
            // The unquoted number is compared with the cached Region column, and the matches are
            // copied into a new table as in the other GetDataTable_By methods.
            DataRow[] drs = dtTemp.Select("[Region]=" + region);
            foreach (DataRow dr in drs)
            {
                dtCloned.ImportRow(dr);
            }
            return dtCloned;
        }
        #endregion


        #endregion




        #endregion 系统自定义扩展方法

	}
}
