/*
 * Maps rows of the Ixmefen_DBConnect table to and from Ixmefen.Model.Ixmefen_DBConnect objects and
 * builds the SQL Server text and parameters used to read, insert, update and delete them. Most
 * static methods take a connection string and call the DbHelperSQL overload without one when it is
 * null or empty, while the instance methods hand the ConnectionString field to those static
 * methods. Reads end in ConvertToObj, which turns one DataRow into a model, or in
 * ConvertObjToEntityList, which does so for an array of rows. Writes share GetSqlParameter, whose
 * seventeen parameters line up by index with the column lists in the insert and update text, and
 * they can run at once or be returned as CommandInfo entries for a batch. A last group loads the
 * whole table once into a cache entry keyed "/Ixmefen_DBConnect" and filters that copy in memory
 * instead of querying again.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using Ixmefen.Common;

namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:Ixmefen_DBConnect
    /// </summary>
    public class Ixmefen_DBConnect
    {
        /// <summary>
        /// Appended verbatim right after an optional where clause in GetList and Query, so its
        /// leading spaces are the only separator: a filter "AccountId=5" yields " where AccountId=5
        /// order by  CreatorId ".
        /// </summary>
        public const string OrderByStr = "  order by  CreatorId ";
        /// <summary>
        /// Primary key column name, read by ConvertToObj when filling DBConnectId and passed to
        /// DbHelperSQL.GetMaxId and DbHelperSQL.Query_page.
        /// </summary>
        public const string KeyField = "DBConnectId";
	    /// <summary>
	    /// Table name handed to the DbHelperSQL helpers that build their own SQL; the SQL written
	    /// in this class names the table literally instead.
	    /// </summary>
	    public const string TableName="Ixmefen_DBConnect";
	    /// <summary>
	    /// Per-instance connection string read by every instance wrapper in the compatibility
	    /// region; left empty, it sends those calls down the default-connection branch of the
	    /// static methods that test for null or empty.
	    /// </summary>
	    public string ConnectionString="";
		/// <summary>
		/// Leaves ConnectionString empty, so instance calls use the default-connection overloads
		/// wherever the static method checks for an empty string.
		/// </summary>
		public Ixmefen_DBConnect()
		{
		    ConnectionString="";
		}
		/// <summary>
		/// Stores the string unchanged; a null here is treated like an empty string by the
		/// null-or-empty checks in the static methods.
		/// </summary>
		public Ixmefen_DBConnect(string connectionString)
        {
		    ConnectionString=connectionString;
		}
		#region  BasicMethod

        #region GetMaxId
        /// <summary>
		/// 得到最大ID
		/// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // This null-or-empty test is the pattern used across the class: a non-empty string
            // picks the overload that takes a connection string, anything else picks the overload
            // without one.
            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName);
		}
		#endregion

        #region GetCount
        /// <summary>
        /// 记录条数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Selects every column of the matching rows rather than a count, and the count is then
            // taken from the rows that come back.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DBConnectId],[DBConnectName],[DBConnectStr],[DBType],[DBDrive],[DBPassword],[DBUserName],[DBConnectOutTime],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[AccountId]  from [Ixmefen_DBConnect]");
            // The filter is run through GalroliaHelper.RemoveUnSafeOfSql and then concatenated
            // into the SQL text, so callers pass a bare condition without the word "where".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A blank filter adds no where clause, so the count then covers the whole table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DBUtility.DbHelperSQL.Query(strSql.ToString());

            // Reads the first table directly, so the result is the number of rows fetched; a
            // filter matching 3 rows returns 3.
            return ds.Tables[0].Rows.Count;
        }
        #endregion

        #region Exists: 是否存在？
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int dBConnectId, string myConnectionString)
        {
            // Counts rows with the given key; turning that count into true or false is left to
            // DbHelperSQL.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_DBConnect]");
            strSql.Append(" where [DBConnectId]=@DBConnectId ");

            SqlParameter[] parameters ={
					new SqlParameter("@DBConnectId", SqlDbType.Int,4)			};
            // The key is bound as an Int parameter rather than spliced into the text, so this
            // overload needs no filtering helper.
            parameters[0].Value = dBConnectId;

            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DBUtility.DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

         /// <summary>
        /// 判断记录是否存在
        /// </summary>
        /// <param name="isInt">判断的字段是否是数字类型（true:是int类型;false:不是int类型）</param>
        /// <param name="fieldName">要判断的字段名</param>
        /// <param name="fieldValue">要判断的字段值</param>
        public static bool Exists(bool isInt,string fieldName, string fieldValue, string myConnectionString)
        {
            // Name and value go through separate helpers because they are handed on as raw pieces;
            // DbHelperSQL.Exists builds the query against TableName, and isInt is forwarded
            // unchanged to tell it how to treat the value.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// Takes no connection-string parameter and always uses the string returned by
        /// ConnectString.GetConnectionString_ByWebConfig.
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // The where text is filtered and passed with TableName to DbHelperSQL.Exists, which
            // assembles the final statement.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DBUtility.DbHelperSQL.Exists(strWhere,TableName,ConnectString.GetConnectionString_ByWebConfig());
        }

        #endregion

        #region ConvertToObj
        /// <summary>
        /// 得到一个新实体类对象
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DBConnect ConvertToObj(DataRow dr)
		{
			// The model is created before the null check, but a null row returns null rather than
			// this empty model.
			Ixmefen.Model.Ixmefen_DBConnect model=new Ixmefen.Model.Ixmefen_DBConnect();
            if (dr != null)
            {
                // Numeric columns are converted from their trimmed text with
                // TypeConverter.StrToInt; a DBNull column gives an empty string from ToString
                // before conversion.
                model.DBConnectId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                // String columns are trimmed, so trailing spaces stored in the database are not
                // kept in the model.
                model.DBConnectName = dr["DBConnectName"].ToString().Trim();
                model.DBConnectStr = dr["DBConnectStr"].ToString().Trim();
                model.DBType = dr["DBType"].ToString().Trim();
                model.DBDrive = dr["DBDrive"].ToString().Trim();
                model.DBPassword = dr["DBPassword"].ToString().Trim();
                model.DBUserName = dr["DBUserName"].ToString().Trim();
                model.DBConnectOutTime = TypeConverter.StrToInt(dr["DBConnectOutTime"].ToString().Trim());
                model.CreatorAccountId = TypeConverter.StrToInt(dr["CreatorAccountId"].ToString().Trim());
                model.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                model.Creator = dr["Creator"].ToString().Trim();
                // DateTime.MinValue is passed as the fallback; GetSqlParameter and
                // GetSqlCommand_SetParameters turn MinValue back into DBNull, so the readers and
                // writers agree on that value as "no date".
                model.CreateTime = TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
                model.EditorId = TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
                model.Editor = dr["Editor"].ToString().Trim();
                // EditTime follows the same MinValue convention as CreateTime.
                model.EditTime = TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(), DateTime.MinValue);
                model.Remark = dr["Remark"].ToString().Trim();
                model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());

                // Only a non-null row reaches this return with the filled model.
                return model;
            }
            else
                return null;
		}
        #endregion

        #region ConvertObjToEntityList
        /// <summary>
        /// DataRow对象数组 转换为实体类List集合
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DBConnect> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Produces one list entry per row, in array order; a null row yields a null entry
            // because ConvertToObj returns null for it.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DBConnect> list = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DBConnect>();
            Ixmefen.Model.Ixmefen_DBConnect modelTemp = new Ixmefen.Model.Ixmefen_DBConnect();
            // An empty array gives an empty list, while a null array fails at drs.Length with a
            // NullReferenceException.
            for (int n = 0; n < drs.Length; n++)
            {
                modelTemp = ConvertToObj(drs[n]);
                list.Add(modelTemp);
            }
            return list;
        }
        #endregion

        #region GetSqlParameter
        /// <summary>
        /// Builds the seventeen parameters used by both the default insert and update text;
        /// SetParameters and the SQL strings depend on this exact order, index 0 for the key
        /// through index 16 for AccountId.
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_DBConnect model)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@DBConnectId", SqlDbType.Int,4),
					new SqlParameter("@DBConnectName", SqlDbType.VarChar,200),
					new SqlParameter("@DBConnectStr", SqlDbType.VarChar,500),
					new SqlParameter("@DBType", SqlDbType.VarChar,200),
					new SqlParameter("@DBDrive", SqlDbType.VarChar,200),
					new SqlParameter("@DBPassword", SqlDbType.VarChar,200),
					new SqlParameter("@DBUserName", SqlDbType.VarChar,200),
					new SqlParameter("@DBConnectOutTime", SqlDbType.Int,4),
					new SqlParameter("@CreatorAccountId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@Creator", SqlDbType.VarChar,50),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@EditorId", SqlDbType.Int,4),
					new SqlParameter("@Editor", SqlDbType.VarChar,50),
					new SqlParameter("@EditTime", SqlDbType.DateTime),
					new SqlParameter("@Remark", SqlDbType.VarChar,200),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};

            // A key below 1, such as 0 on a new model, marks the key parameter InputOutput, while
            // any key of 1 or more stays an input parameter.
            parameters[0].Value = model.DBConnectId;
            if (model.DBConnectId < 1)
                parameters[0].Direction = ParameterDirection.InputOutput;

            // String fields are copied as-is from the model; the declared sizes are the VarChar
            // lengths given to SqlParameter.
            parameters[1].Value = model.DBConnectName;
            parameters[2].Value = model.DBConnectStr;
            parameters[3].Value = model.DBType;
            parameters[4].Value = model.DBDrive;
            parameters[5].Value = model.DBPassword;
            parameters[6].Value = model.DBUserName;
            parameters[7].Value = model.DBConnectOutTime;
            parameters[8].Value = model.CreatorAccountId;
            parameters[9].Value = model.CreatorId;
            parameters[10].Value = model.Creator;
            // MinValue means "no date" and is sent as DBNull; any other value, for example a real
            // creation time, is sent unchanged.
            if (model.CreateTime == DateTime.MinValue)
        		parameters[11].Value = DBNull.Value;
        	else
        		parameters[11].Value = model.CreateTime;
            parameters[12].Value = model.EditorId;
            parameters[13].Value = model.Editor;
            // EditTime uses the same MinValue-to-DBNull rule as CreateTime at index 11.
            if (model.EditTime == DateTime.MinValue)
        		parameters[14].Value = DBNull.Value;
        	else
        		parameters[14].Value = model.EditTime;
            parameters[15].Value = model.Remark;
            parameters[16].Value = model.AccountId;

            // The array is new on every call, so each command gets its own parameter objects.
            return parameters;
        }
        #endregion

        #region GetSqlString
        /// <summary>
        /// A null or blank argument selects the default insert; any other text is used verbatim and
        /// must use the same parameter names as GetSqlParameter.
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // The default inserts sixteen columns, leaving DBConnectId to the database, and ends
            // with select @@IDENTITY so that Add's GetSingle call returns the new key.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_DBConnect ( 
 [DBConnectName],[DBConnectStr],[DBType],[DBDrive],[DBPassword],[DBUserName],[DBConnectOutTime],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[AccountId] 
) values (
 @DBConnectName,@DBConnectStr,@DBType,@DBDrive,@DBPassword,@DBUserName,@DBConnectOutTime,@CreatorAccountId,@CreatorId,@Creator,@CreateTime,@EditorId,@Editor,@EditTime,@Remark,@AccountId 
) 
 ;select @@IdENTITY ";

            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// A null or blank argument selects the default update; custom text is used verbatim with
        /// the parameters from GetSqlParameter.
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default text sets fifteen columns and matches on @DBConnectId; @CreatorId is
            // supplied but not referenced, so CreatorId keeps its stored value on update.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_DBConnect set [DBConnectName]=@DBConnectName,[DBConnectStr]=@DBConnectStr,[DBType]=@DBType,[DBDrive]=@DBDrive,[DBPassword]=@DBPassword,
[DBUserName]=@DBUserName,[DBConnectOutTime]=@DBConnectOutTime,[CreatorAccountId]=@CreatorAccountId,[Creator]=@Creator,
[CreateTime]=@CreateTime,[EditorId]=@EditorId,[Editor]=@Editor,[EditTime]=@EditTime,[Remark]=@Remark,
[AccountId]=@AccountId
 where [DBConnectId]=@DBConnectId";

            return new StringBuilder(strSQL);
        }
        #endregion

        #region GetSqlCmdList
        /// <summary>
        /// Wraps one insert CommandInfo in a new list for callers that run a list of commands
        /// together; the list holds exactly one entry.
        /// </summary>
        public static List<DBUtility.CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_DBConnect modelObj, string strInsertSQL)
        {
            List<DBUtility.CommandInfo> cmdList = new List<DBUtility.CommandInfo>();
            // Insert entries use the two-argument CommandInfo constructor, while update and delete
            // entries add EffentNextType.ExcuteEffectRows; what that flag changes is decided by
            // DBUtility.
            cmdList.Add(new DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return cmdList;
        }

        /// <summary>
        /// Returns a one-entry list holding the update command built from GetSqlString_Update and
        /// GetSqlParameter.
        /// </summary>
        public static List<DBUtility.CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_DBConnect modelObj, string strUpdateSQL)
        {
            List<DBUtility.CommandInfo> cmdList = new List<DBUtility.CommandInfo>();
            cmdList.Add(new DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), DBUtility.EffentNextType.ExcuteEffectRows));
            return cmdList;
        }

        /// <summary>
        /// Calls add before set on purpose: set writes by index 0 to 16 into the collection that
        /// add has just cleared and refilled, so set alone on a command with other parameters would
        /// assign values to the wrong ones.
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_DBConnect model)
        {
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            // Always returns true; nothing in either step reports failure through the return
            // value.
            return true;
        }

        /// <summary>
        /// cmd is passed by ref so a command created here for a null argument reaches the caller.
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_DBConnect model)
        {
            if (cmd == null)
                cmd = new SqlCommand();
                        
            // Clearing first makes the new parameters occupy indexes 0 to 16 regardless of what
            // the command held before.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@DBConnectId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@DBConnectName", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@DBConnectStr", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@DBType", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@DBDrive", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@DBPassword", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@DBUserName", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@DBConnectOutTime", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@CreatorAccountId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Creator", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@EditorId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Editor", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int, 4));

            return true;
        }

        /// <summary>
        /// Needs a non-null command that already has the seventeen parameters from
        /// GetSqlCommand_AddParameters in that order.
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_DBConnect model)
        {
            // Unlike GetSqlParameter, the key parameter is never switched to InputOutput here,
            // even for a key below 1.
            cmd.Parameters[0].Value = model.DBConnectId;
            cmd.Parameters[1].Value = model.DBConnectName;
            cmd.Parameters[2].Value = model.DBConnectStr;
            cmd.Parameters[3].Value = model.DBType;
            cmd.Parameters[4].Value = model.DBDrive;
            cmd.Parameters[5].Value = model.DBPassword;
            cmd.Parameters[6].Value = model.DBUserName;
            cmd.Parameters[7].Value = model.DBConnectOutTime;
            cmd.Parameters[8].Value = model.CreatorAccountId;
            cmd.Parameters[9].Value = model.CreatorId;
            cmd.Parameters[10].Value = model.Creator;
            // Same MinValue-to-DBNull rule as GetSqlParameter, applied to the command's existing
            // parameters.
            if (model.CreateTime == DateTime.MinValue)
        		cmd.Parameters[11].Value = DBNull.Value;
        	else
        		cmd.Parameters[11].Value = model.CreateTime;
            cmd.Parameters[12].Value = model.EditorId;
            cmd.Parameters[13].Value = model.Editor;
            if (model.EditTime == DateTime.MinValue)
        		cmd.Parameters[14].Value = DBNull.Value;
        	else
        		cmd.Parameters[14].Value = model.EditTime;
            cmd.Parameters[15].Value = model.Remark;
            cmd.Parameters[16].Value = model.AccountId;
            return true;
        }

        /// <summary>
        /// Returns a one-entry list holding the delete-by-key command from GetCommandInfo_Delete.
        /// </summary>
        public static List<DBUtility.CommandInfo> GetSqlCmdList_Delete(int dBConnectId)
        {
            List<DBUtility.CommandInfo> cmdList = new List<DBUtility.CommandInfo>();
            cmdList.Add(GetCommandInfo_Delete(dBConnectId));
            return cmdList;
        }

        /// <summary>
        /// Pairs the insert text, default or custom, with a fresh parameter array from the model.
        /// </summary>
        public static DBUtility.CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_DBConnect modelObj, string strInsertSQL)
        {
            return new DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        public static DBUtility.CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_DBConnect modelObj, string strUpdateSQL)
        {
            return new DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), DBUtility.EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// Deletes by key using a parameter rather than concatenated text.
        /// </summary>
        public static DBUtility.CommandInfo GetCommandInfo_Delete(int dBConnectId)
        {
            string strSQL = "delete  From [Ixmefen_DBConnect]  where [DBConnectId]=@DBConnectId ";
            SqlParameter[] parameters ={
					new SqlParameter("@DBConnectId", SqlDbType.Int,4)};
            parameters[0].Value = dBConnectId;
            return new DBUtility.CommandInfo(strSQL, parameters, DBUtility.EffentNextType.ExcuteEffectRows);
        }
        #endregion
                
        #region Add，Update，Delete操作
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_DBConnect model, string strAddSQL, string myConnectionString)
        {
            // A model with a null Creator returns -1 before any SQL is built, the same value used
            // when the insert yields no result.
            if (model.Creator == null)
                return -1;

            // A null or blank strAddSQL means the default insert text with its trailing select
            // @@IDENTITY.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            // GetSingle returning null maps to -1.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                // With the default text the scalar is the new identity value, so an insert that
                // receives key 42 returns 42.
                return Convert.ToInt32(obj);
            }

        }

        /// <summary>
        /// Passes null as the SQL so the default insert text is used.
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_DBConnect model, string myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_DBConnect model, string strUpdateSQL, string myConnectionString)
        {
            // A null or blank strUpdateSQL means the default text, which matches on the model's
            // DBConnectId.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            // The boolean comes straight from DbHelperSQL.ExecuteNonQuery; what it reports is
            // defined there.
            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Passes null as the SQL so the default update text is used.
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_DBConnect model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int dBConnectId, string myConnectionString)
        {
            // Removes the single row whose key matches the parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DBConnect] ");
            strSql.Append(" where [DBConnectId]=@DBConnectId ");
            SqlParameter[] parameters = {
					new SqlParameter("@DBConnectId", SqlDbType.Int,4)};
            parameters[0].Value = dBConnectId;

            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 批量根据主键ID删除数据
        /// </summary>
        /// <param name="strDBConnectIds">id列表，如"1,2,3,4,5"</param>
        public static bool DeleteS(string strDBConnectIds, string myConnectionString)
        {
            // A null or empty id list returns false without touching the database.
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(strDBConnectIds))
                return false;

            // Splits on commas only: "1, 2,,3" becomes "1", " 2", "" and "3", which after trimming
            // run as deletes of 1, 2 and 3 while the empty piece is skipped.
            string[] idList = strDBConnectIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DBConnect] ");
            strSql.Append(" where [DBConnectId]=@DBConnectId ");
            // One parameter array is reused for every id; only its Value changes between
            // executions.
            SqlParameter[] parameters ={
					new SqlParameter("@DBConnectId", SqlDbType.Int,4)};
            foreach (string strTemp in idList)
            {
                if (strTemp.Trim() == "")
                    continue;
                // int.Parse throws FormatException on a piece such as "a", which ends the loop
                // after the deletes already executed for earlier ids.
                parameters[0].Value = int.Parse(strTemp.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            // Returns true once the loop finishes, whatever each ExecuteNonQuery call reported.
            return true;
        }

        /// <summary>
        /// Issues a delete with no where clause, so every row of the table is removed.
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DBConnect] ");

            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        #endregion
        
        #region GetModel
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DBConnect GetModel(int dBConnectId, string myConnectionString)
        {
            // top 1 limits the result to one row even if the key column held duplicates.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [DBConnectId],[DBConnectName],[DBConnectStr],[DBType],[DBDrive],[DBPassword],[DBUserName],[DBConnectOutTime],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[AccountId]   from [Ixmefen_DBConnect] ");
            strSql.Append(" where [DBConnectId]=@DBConnectId ");
            SqlParameter[] parameters = {
					new SqlParameter("@DBConnectId", SqlDbType.Int,4)			};
            parameters[0].Value = dBConnectId;

            Ixmefen.Model.Ixmefen_DBConnect model = new Ixmefen.Model.Ixmefen_DBConnect();
            // The connection string is passed as given, with no null-or-empty fallback to the
            // default-connection overload.
            DataSet ds = DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // Returns null when the result is null, has no table or has no rows; otherwise the
            // first row converted by ConvertToObj.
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
        #endregion
        
        #region GetList
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Returns all columns, filtered by an optional condition and always ordered by
            // OrderByStr.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DBConnectId],[DBConnectName],[DBConnectStr],[DBType],[DBDrive],[DBPassword],[DBUserName],[DBConnectOutTime],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DBConnect] ");
            // The condition is filtered and concatenated into the text without the word "where".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-blank constant, so this branch always appends the CreatorId
            // ordering.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same shape as the overload above, but the condition may refer to values in cmdParms,
            // as in "[CreatorId]=@CreatorId".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DBConnectId],[DBConnectName],[DBConnectStr],[DBType],[DBDrive],[DBPassword],[DBUserName],[DBConnectOutTime],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DBConnect] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            // Parameters are forwarded on both branches, so parameterised conditions work with the
            // default connection too.
            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DBUtility.DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // Field list, condition and ordering are each run through RemoveUnSafeOfSql and
            // concatenated; strOrderBy is given without "order by", which is added here.
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_DBConnect] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            // When strOrderBy is empty no order clause is added, unlike the other GetList
            // overloads.
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + strOrderBy);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is written into the text as "top n"; with no order by, which n rows come back is
            // left to the database.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [DBConnectId],[DBConnectName],[DBConnectStr],[DBType],[DBDrive],[DBPassword],[DBUserName],[DBConnectOutTime],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DBConnect] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Returns null, not an empty list, when there are no rows, which differs from
        /// GetModelList_byCreatorId.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DBConnect> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            else
            {
                // Select with no filter copies every row of the first table into an array for
                // ConvertObjToEntityList.
                DataRow[] drs = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref drs);
            }
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages by exclusion: the first page takes "top limit", later pages take "top limit"
            // of the rows whose key is not among the first start keys in CreatorId order.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative start is treated as 0, i.e. the first page.
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            // With start 20 and limit 10, the else branch excludes the first 20 keys of the
            // filtered table ordered by CreatorId and returns the next 10.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DBConnectId],[DBConnectName],[DBConnectStr],[DBType],[DBDrive],[DBPassword],[DBUserName],[DBConnectOutTime],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_DBConnect] ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
			    strSql.Append("  [DBConnectId],[DBConnectName],[DBConnectStr],[DBType],[DBDrive],[DBPassword],[DBUserName],[DBConnectOutTime],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[AccountId]   ");
			    strSql.Append(" FROM [Ixmefen_DBConnect] ");
			    strSql.Append("  where [DBConnectId] not in ");
                strSql.Append(" (select [DBConnectId] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [DBConnectId] from  ");
			    if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			    {
                    // The filter is applied inside the subquery that picks the keys to skip, so
                    // skipped rows are counted among matching rows only.
                    strSql.Append(" (select * from [Ixmefen_DBConnect] where " + strWhere + ") as bravovio_cn_table ");
                }
                else 
                    strSql.Append(" [Ixmefen_DBConnect] ");
			    // Hard-coded to the same ordering as OrderByStr; the two must change together for
			    // the excluded keys to match the page order.
			    strSql.Append("  order by  CreatorId ");
                strSql.Append(" ) as T ");
                strSql.Append(" ) ");
			    if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			    {
				    // The filter is repeated outside the subquery so the returned page also
				    // satisfies it.
				    strSql.Append(" and (" + strWhere + ")");
			    }
			    strSql.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended after a single space with nothing added, so it must contain the
            // keywords itself, e.g. "order by [DBConnectId]".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
			if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DBConnectId],[DBConnectName],[DBConnectStr],[DBType],[DBDrive],[DBPassword],[DBUserName],[DBConnectOutTime],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_DBConnect] ");
                // On the first page the where clause is added only when the trimmed condition is
                // non-empty.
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
			    strSql.Append("  [DBConnectId],[DBConnectName],[DBConnectStr],[DBType],[DBDrive],[DBPassword],[DBUserName],[DBConnectOutTime],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_DBConnect] ");
			    strSql.Append("  where [DBConnectId] not in ");
                // Later pages skip the first start keys of the filtered table taken in the same
                // strSort order used for the outer query.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [DBConnectId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_DBConnect] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_DBConnect] ");
                // The same sort text closes the inner key subquery and then orders the outer
                // result.
                strSql.Append(" " + strSort + ") ");
			    if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			    {
				    strSql.Append(" and (" + strWhere + ")");
			    }
			    strSql.Append(" " + strSort);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same exclusion paging as Query, ordered by key descending: with keys 1 to 100, start
            // 10 and limit 5 skip keys 100 to 91 and return 90 to 86.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DBConnectId],[DBConnectName],[DBConnectStr],[DBType],[DBDrive],[DBPassword],[DBUserName],[DBConnectOutTime],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_DBConnect] ");
                // A blank condition on the first page leaves the query unfiltered.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [DBConnectId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
			    strSql.Append("  [DBConnectId],[DBConnectName],[DBConnectStr],[DBType],[DBDrive],[DBPassword],[DBUserName],[DBConnectOutTime],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_DBConnect] ");
			    strSql.Append("  where [DBConnectId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [DBConnectId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_DBConnect] where " + strWhere);
                }
                else 
                    strSql.Append(" [Ixmefen_DBConnect] ");
			    // The skipped keys are taken in the same descending key order that the outer query
			    // uses.
			    strSql.Append(" order by  [DBConnectId] desc) ");
			    if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			    {
				    strSql.Append(" and (" + strWhere + ")");
			    }
                strSql.Append(" order by [DBConnectId] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Delegates paging to DbHelperSQL.Query_page with KeyField, the full column list and
        /// TableName; the ref counters let values written there reach the caller.
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Condition and ordering are filtered here; tableTitle and the counters are forwarded
            // unchanged.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DBUtility.DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [DBConnectId],[DBConnectName],[DBConnectStr],[DBType],[DBDrive],[DBPassword],[DBUserName],[DBConnectOutTime],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
        #endregion  GetList

        #region 传统做法

        /// <summary>
        /// 传统的根据主键ID得到一行数据
        /// </summary>
        public static DataRow GetDataRow(int dBConnectId, string myConnectionString)
        {
            // Returns only the first matching row, as chosen by DbHelperSQL.Query_FirstRow.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DBConnectId],[DBConnectName],[DBConnectStr],[DBType],[DBDrive],[DBPassword],[DBUserName],[DBConnectOutTime],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DBConnect] ");
            strSql.Append(" where [DBConnectId]=@DBConnectId ");
            SqlParameter[] parameters = {
					new SqlParameter("@DBConnectId", SqlDbType.Int,4)			};
            parameters[0].Value = dBConnectId;

            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 传统的根据主键ID得到一个DataSet
        /// </summary>
        public static DataSet GetDataSet(int dBConnectId, string myConnectionString)
        {
            // Same key query as GetDataRow but returns the whole DataSet.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DBConnectId],[DBConnectName],[DBConnectStr],[DBType],[DBDrive],[DBPassword],[DBUserName],[DBConnectOutTime],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DBConnect] ");
            strSql.Append(" where [DBConnectId]=@DBConnectId");
            SqlParameter[] parameters = {
					new SqlParameter("@DBConnectId", SqlDbType.Int,4)			};
            parameters[0].Value = dBConnectId;
            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DBUtility.DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 传统的根据主键ID得到一个SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader(int dBConnectId, string myConnectionString)
        {
            // The reader from DbHelperSQL.ExecuteReader is returned to the caller, who is
            // responsible for closing it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DBConnectId],[DBConnectName],[DBConnectStr],[DBType],[DBDrive],[DBPassword],[DBUserName],[DBConnectOutTime],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DBConnect] ");
            strSql.Append(" where [DBConnectId]=@DBConnectId");
            SqlParameter[] parameters = {
					new SqlParameter("@DBConnectId", SqlDbType.Int,4)			};
            parameters[0].Value = dBConnectId;
            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Like GetList but returns a reader and adds no ordering.
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DBConnectId],[DBConnectName],[DBConnectStr],[DBType],[DBDrive],[DBPassword],[DBUserName],[DBConnectOutTime],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DBConnect] ");
            // A blank condition after filtering adds no where clause, so every row is read.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString());
        }


        /// <summary>
        /// 根据CreatorId得到一个SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
            // Filters on CreatorId with an Int parameter instead of concatenated text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DBConnectId],[DBConnectName],[DBConnectStr],[DBType],[DBDrive],[DBPassword],[DBUserName],[DBConnectOutTime],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DBConnect] ");
            strSql.Append(" where [CreatorId]=@CreatorId");
            SqlParameter[] cmdParms =
                {
                    new SqlParameter("@CreatorId", SqlDbType.Int)
                };
            cmdParms[0].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), cmdParms);
        }

        public static DataRow[] GetDataRowS_byCreatorId(int creatorId, string myConnectionString)
        {
            // Reuses the parameterised GetList overload, so the rows come back ordered by
            // CreatorId.
            SqlParameter[] cmdParms =
                {
                    new SqlParameter("@CreatorId", SqlDbType.Int)
                };
            cmdParms[0].Value = creatorId;
            DataSet ds = GetList("[CreatorId]=@CreatorId", myConnectionString, cmdParms);
            DataRow[] drReturn = null;
            // Returns null when the DataSet is null or has no tables, and an empty array when the
            // table has no rows.
            if (ds != null && ds.Tables.Count > 0)
            {
                drReturn = ds.Tables[0].Select();
            }
            return drReturn;
        }

        /// <summary>
        /// Same query as GetDataRowS_byCreatorId, returned as the DataSet itself.
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            SqlParameter[] cmdParms =
                {
                    new SqlParameter("@CreatorId", SqlDbType.Int)
                };
            cmdParms[0].Value = creatorId;
            return GetList("[CreatorId]=@CreatorId", myConnectionString, cmdParms);
        }

        /// <summary>
        /// An empty row array from the query gives an empty list here.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DBConnect> GetModelList_byCreatorId(int creatorId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byCreatorId(creatorId, myConnectionString);
           return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// Removes every row created by the given CreatorId in one statement.
        /// </summary>
        public static bool DeleteAll_byCreatorId(int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DBConnect] ");
            strSql.Append(" where [CreatorId]=@CreatorId ");
            SqlParameter[] cmdParms =
                {
                    new SqlParameter("@CreatorId", SqlDbType.Int)
                };
            cmdParms[0].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), cmdParms);
        }

        /// <summary>
        /// Builds the same delete as DeleteAll_byCreatorId as a CommandInfo for a batch, flagged
        /// with ExcuteEffectRows.
        /// </summary>
        public static DBUtility.CommandInfo GetCommandInfo_Delete_byCreatorId(int creatorId)
        {
            string strSQL = "delete  From [Ixmefen_DBConnect]  where [CreatorId]=@CreatorId ";
            SqlParameter[] parameters ={
					new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = creatorId;
            return new DBUtility.CommandInfo(strSQL, parameters, DBUtility.EffentNextType.ExcuteEffectRows);
        }
        
        #endregion 传统做法
        #endregion BasicMethod
        #region  ExtensionMethod
        //以下为自定义方法，供扩展 ixmefen_generate 调用

        #region 兼容旧版本

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Each wrapper in this region forwards to the static overload of the same name, adding
            // the instance's ConnectionString as the last argument.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 记录条数
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_DBConnect model)
        {
            // Forwards to the two-argument static Add, so the default insert text is used.
            return Add(model, ConnectionString);
        }
        

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_DBConnect model)
        {
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int dBConnectId)
        {

            // Removes one row by key through the static Delete.
            return Delete(dBConnectId, ConnectionString);
        }
        
        /// <summary>
        /// 批量根据主键ID删除数据
        /// </summary>
        public bool DeleteS(string strDBConnectIds)
        {
            // Comma-separated ids are handled by the static DeleteS, including its skipping of
            // blank pieces.
            return DeleteS(strDBConnectIds, ConnectionString);
        }

        /// <summary>
        /// 删除全部数据
        /// </summary>
        public bool DeleteAll()
        {
            // Removes every row through the connection given by ConnectionString, or the default
            // one when it is empty.
            return DeleteAll(ConnectionString);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_DBConnect GetModel(int dBConnectId)
        {
            // The static GetModel passes ConnectionString straight to DbHelperSQL.Query, including
            // when it is empty.
            return GetModel(dBConnectId, ConnectionString);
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
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Pages in CreatorId order through the static Query.
            return Query(start, limit, strWhere, ConnectionString);
        }
        
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Pages in descending key order through the static Query_desc.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        

        /// <summary>
        /// 传统的根据主键ID得到一行数据
        /// </summary>
        public DataRow GetDataRow(int dBConnectId)
        {
            return GetDataRow(dBConnectId, ConnectionString);
        }

        /// <summary>
        /// 传统的根据主键ID得到一个DataSet
        /// </summary>
        public DataSet GetDataSet(int dBConnectId)
        {
            return GetDataSet(dBConnectId, ConnectionString);
        }

        /// <summary>
        /// 传统的根据主键ID得到一个SqlDataReader
        /// </summary>
        public SqlDataReader GetReader(int dBConnectId)
        {
            // The returned reader must still be closed by the caller.
            return GetReader(dBConnectId, ConnectionString);
        }

        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere( strWhere, ConnectionString);
        }


        /// <summary>
        /// 根据CreatorId得到一个SqlDataReader
        /// </summary>
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            return GetReader_byCreatorId(creatorId, ConnectionString);
        }

        public System.Data.DataRow[] GetDataRowS_byCreatorId(int creatorId)
        {
            return GetDataRowS_byCreatorId(creatorId, ConnectionString);
        }

        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            return GetDataSet_byCreatorId(creatorId, ConnectionString);
        }

        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DBConnect> GetModelList_byCreatorId(int creatorId)
        {
            return GetModelList_byCreatorId(creatorId, ConnectionString);
        }

        public bool DeleteAll_byCreatorId(int creatorId)
        {
            return DeleteAll_byCreatorId(creatorId, ConnectionString);
        }
        #endregion  兼容旧版本

        #region 使用Cache缓存 同 ConnectionString


        #region  Model
        /// <summary>
        /// 线程安全的对象数据，不允许修改 不受事务影响 只支持主键ID查询速度快
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DBConnect GetIxmefen_DBConnectModel(int dBConnectId)
        {
            // Reads from the cached table, not the database; an id with no cached row gives a null
            // row and ConvertToObj then returns null.
            return ConvertToObj(Get_Ixmefen_DBConnect_byKeyField(dBConnectId));
        }

        #endregion


        #region GetAllTable
        /// <summary>
        /// 对象表 不允许修改 不受事务影响
        /// </summary>
        public static DataTable GetAll_Ixmefen_DBConnect()
        {
            // Looks up the cache entry first; only a miss triggers a database read.
            DataTable dt = Cache.Caches.GetCache("/Ixmefen_DBConnect");
            if (dt == null)
            {
                // The load uses the one-argument Query, so the cache is always filled from the
                // default connection and never from ConnectionString.
                DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [DBConnectId],[DBConnectName],[DBConnectStr],[DBType],[DBDrive],[DBPassword],[DBUserName],[DBConnectOutTime],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[AccountId]   FROM [Ixmefen_DBConnect]   order by  CreatorId ");
                // The full table is stored under the same key that every cache reader in this
                // class uses, with 43200 passed to AddIntoCache; Add, Update and Delete here do
                // not touch this entry.
                Cache.Caches.AddIntoCache("/Ixmefen_DBConnect", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }

            return dt;
        }

        /// <summary>
        ///  对象行数据，线程安全的对象数据，不允许修改 不受事务影响 只支持主键ID查询速度快
        /// </summary>
        public static DataRow Get_Ixmefen_DBConnect_byKeyField(int dBConnectId)
        {
            // Repeats the loading code of GetAll_Ixmefen_DBConnect, so the key, query and value
            // passed to AddIntoCache must be kept identical in both places.
            DataTable dt = Cache.Caches.GetCache("/Ixmefen_DBConnect");
            if (dt == null)
            {
                DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [DBConnectId],[DBConnectName],[DBConnectStr],[DBType],[DBDrive],[DBPassword],[DBUserName],[DBConnectOutTime],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[AccountId]   FROM [Ixmefen_DBConnect]   order by  CreatorId ");
                Cache.Caches.AddIntoCache("/Ixmefen_DBConnect", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            // Builds a DataTable filter, not SQL: key 7 gives "DBConnectId='7' ".
            DataRow[] drReturn = dt.Select("DBConnectId='" + dBConnectId.ToString().Trim() + "' ");
            // Returns the first match, or null when the key is not in the cached table.
            if (drReturn != null && drReturn.Length > 0)
                return drReturn[0];
            return null;
        }

        /// <summary>
        /// The condition is applied with DataTable.Select, so it uses DataTable expression syntax;
        /// an empty condition returns every cached row.
        /// </summary>
        public static DataRow[] Get_Ixmefen_DBConnect_BystrWhere(String strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_DBConnect();
            // Returns null only if GetAll_Ixmefen_DBConnect yields no table.
            if (dt == null) return null;
            return dt.Select(strWhere);
        }

        /// <summary>
        /// 线程安全的 只读 对象表 不受事务影响
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DBConnect> GetAllModel_ByWhere(String strWhere)
        {
            // The result goes through ConvertObjToEntityList, so models are new objects built from
            // the cached rows.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_DBConnect_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        ///  对象行数据
        /// </summary>
        public static DataRow[] Get_Ixmefen_DBConnect_byCreatorId(int creatorId)
        {
            // Concatenates the id into a DataTable expression, e.g. creatorId 12 gives
            // "[CreatorId]=12"; square brackets around a column name are accepted there.
            return Get_Ixmefen_DBConnect_BystrWhere("[CreatorId]=" + creatorId);
        }

       
        /// <summary>
        /// 线程安全的对象表 不允许修改 不受事务影响
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DBConnect> GetAllModel_ByCreatorId(int creatorId)
        {
            // Converts the cached rows for this creator into new model objects.
            DataRow[] drs =Get_Ixmefen_DBConnect_byCreatorId(creatorId);
            return ConvertObjToEntityList(ref drs);
        }

          /// <summary>
        /// 线程安全的对象表 不允许修改 A和M用 不受事务影响
        /// </summary>
        public static DataTable GetDataTable_ByCreatorId(int creatorId)
        {
            // Filters the cached table in memory rather than querying the database.
            DataTable dt = GetAll_Ixmefen_DBConnect();
            // Clone copies the schema without rows, giving an empty table with the same columns.
            DataTable nDt = dt.Clone();
            DataRow[] drs = dt.Select("[CreatorId]=" + creatorId);
            foreach (DataRow dr in drs)
            {
                // ImportRow copies each matching row into the new table, so changes to the
                // returned table do not reach the cached one.
                nDt.ImportRow(dr);
            }
            // Returns an empty table with the full schema when the creator has no rows.
            return nDt;
        }

        #endregion GetAllTable

        #endregion 使用Cache缓存
        #endregion  ExtensionMethod
    }
}
