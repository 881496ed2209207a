/*
 * Reads and writes rows of the Ixmefen_IMRoomLgr table, each tying a RoomId to a UserId with a
 * user name, an IsController flag, a creation date and an AccountId, keyed by RId. Friend,
 * room-leave, rename and recount operations run stored procedures through
 * DbHelperSQL.RunProcedure. The other methods build SQL text, and most static ones take an
 * explicit connection string, falling back to DbHelperSQL's default connection when it is null or
 * empty; instance methods pass the ConnectionString field instead. GetSqlParameter and the
 * GetSqlString_* builders feed both the direct Add/Update calls and the CommandInfo builders that
 * queue statements for running together, while ConvertToObj turns result rows back into model
 * objects.
 */
using System;
using System.Text;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System.Collections.Generic;

using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.DBUtility;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_IMRoomLgr
	/// </summary>
	public partial class Ixmefen_IMRoomLgr
{
        /// <summary>
        /// Appended to both branches of the four-argument Query; its later-page branch skips rows
        /// by comparing against the largest RId already shown, which only lines up with pages when
        /// rows are ordered by ascending RId.
        /// </summary>
        public const string OrderByStr = " order by [RId] ";
        /// <summary>
        /// Column name read by ConvertToObj and handed to DbHelperSQL.GetMaxId and
        /// DbHelperSQL.Query_page as the key column.
        /// </summary>
        public const string KeyField = "RId";
        public const string TableName = "Ixmefen_IMRoomLgr";
    #region 存储过程操作
    
    /// <summary>
    /// 添加好友
    /// </summary>
    public static bool AddFriend(bool isController, int roomId, string roomUserName, int friendId, string friendName)
	{
		// Values are assigned by array index below, so index 4 is @roomUserName and index 5 is
		// @accountId even though the method's parameter list puts roomUserName second; reordering
		// this array means renumbering the assignments.
		SqlParameter[] parameters = { 
				new SqlParameter("@isController", SqlDbType.Bit), 
				new SqlParameter("@roomId", SqlDbType.Int,4), 
				new SqlParameter("@friendId", SqlDbType.Int,4), 
				new SqlParameter("@friendName", SqlDbType.VarChar,500),
                new SqlParameter("@roomUserName", SqlDbType.VarChar,500),
                new SqlParameter("@accountId", SqlDbType.Int,4)
				};
		
        parameters[0].Value = isController;
        parameters[1].Value = roomId;
        parameters[2].Value = friendId;
        parameters[3].Value = friendName;
		    parameters[4].Value = roomUserName;

        // The account comes from the session rather than from a caller argument; any value below
        // 1, such as 0 or -1, is sent to the procedure as 1.
        int accountId = GalroliaHelper.GetUserAccountId_FromSession();
        if (accountId < 1) { accountId = 1; }

        parameters[5].Value = accountId;

        int result = -1;
		// Success is decided only by the integer RunProcedure hands back through its out argument:
		// a value of 1 or more gives true, while 0 or the untouched starting value -1 gives false.
		DbHelperSQL.RunProcedure("IxmefenRun_IM_AddRoomLgr",parameters,out result ,ConnectString.GetConnectionString_ByWebConfig());
		if (result > 0) { return true; } else { return false; }

	}
    
	/// <summary>
	/// 删除好友
	/// </summary>
    public static bool DeleteFriend(int roomId, int userId, int friendId)
	{
		// The procedure parameters are ordered userId, friendId, roomId, unlike the method
		// signature, which takes roomId first.
		SqlParameter[] parameters = {
				new SqlParameter("@userId", SqlDbType.Int,4),
				new SqlParameter("@friendId", SqlDbType.Int,4),
				new SqlParameter("@roomId", SqlDbType.Int,4)
				};
		
        parameters[0].Value = userId;
		parameters[1].Value = friendId;
		parameters[2].Value = roomId;

		int result = -1;
        // Returns true only when the out result from the procedure is greater than zero.
        DbHelperSQL.RunProcedure("IxmefenRun_IM_DeleteFriend", parameters, out result, ConnectString.GetConnectionString_ByWebConfig());
        if (result > 0) { return true; } else { return false; }
	}
    
	/// <summary>
	/// 退出房间
	/// </summary>
    public static bool DeleteRoom(int roomId, int userId)
	{
		// Sends the room and the user leaving it to the procedure; the boolean comes from the
		// procedure's out result, greater than zero meaning true.
		SqlParameter[] parameters = {
                new SqlParameter("@roomId", SqlDbType.Int,4),
                new SqlParameter("@userId", SqlDbType.Int,4)
				};
        parameters[0].Value = roomId;
        parameters[1].Value = userId;

        int result = -1;
        DbHelperSQL.RunProcedure("IxmefenRun_IM_DeleteRoom", parameters, out result, ConnectString.GetConnectionString_ByWebConfig());
        if (result > 0) { return true; } else { return false; }

		
	}
    
    
    
	/// <summary>
	/// 更新房间联系人数量
	/// </summary>
	public static int UpdateRoomLgrCount(int roomId)
	{
		// Unlike the other procedure calls here, this one reads its answer from a returned result
		// set rather than an out value.
		SqlParameter[] parameters = {
                new SqlParameter("@roomId", SqlDbType.Int,4)
				};
        parameters[0].Value = roomId;
		
		int result = -1;
		System.Data.DataSet rDs = DbHelperSQL.RunProcedure("IxmefenRun_IM_UpdateRoomLgrCount",parameters,"1", ConnectString.GetConnectionString_ByWebConfig());
		// The first column of the first row is converted with TypeConverter.StrToInt, so a result
		// cell of "5" returns 5; a null DataSet, no table or no row returns -1.
		if (rDs!=null && rDs.Tables.Count>0 && rDs.Tables[0].Rows.Count>0) { return TypeConverter.StrToInt(rDs.Tables[0].Rows[0][0].ToString()); } else { return -1; }
		
	}
    
    
    
	/// <summary>
	/// 更新房间名称
	/// </summary>
    public static bool UpdateRoomName(int roomId, string roomName)
	{
		// The room name is declared as VarChar of length 200 for the procedure call.
		SqlParameter[] parameters = {
                new SqlParameter("@roomId", SqlDbType.Int,4),
                new SqlParameter("@roomName", SqlDbType.VarChar,200)
				};
        parameters[0].Value = roomId;
        parameters[1].Value = roomName;
		
		int result = -1;
		// Returns true only when the procedure's out result is greater than zero.
		DbHelperSQL.RunProcedure("IxmefenRun_IM_UpdateRoomName",parameters,out result ,ConnectString.GetConnectionString_ByWebConfig());
		if (result > 0) { return true; } else { return false; }
		
	}
    
    
    
    
    
    
    

    #endregion

    /// <summary>
    /// 链接字符串【默认为Dcx_ConnectionString】
    /// </summary>
    public string ConnectionString = "";
    /// <summary>
	/// 构造
	/// </summary>
	public Ixmefen_IMRoomLgr()
	{
		// An empty ConnectionString makes each instance wrapper hand "" to the static method,
		// which then takes its default-connection branch.
		ConnectionString = "";
	}

	public Ixmefen_IMRoomLgr(string connectionString)
	{
		// The given string is used by every instance wrapper in place of the default connection.
		ConnectionString = connectionString;
	}

	#region  BasicMethod
	
	/// <summary>
	/// 得到最大ID
	/// </summary>
    public static int GetMaxId(string myConnectionString)
	{
		// A null or empty string selects DbHelperSQL's default connection; otherwise the maximum
		// key is looked up through the given one.
		if (myConnectionString != null && myConnectionString != "")
			return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
		return DbHelperSQL.GetMaxId(KeyField, TableName);
	}

	/// <summary>
	/// 得到记录数
	/// </summary>
    public static int GetCount(string strWhere, string myConnectionString)
    {
        // The count is taken by loading every matching row with all seven columns and returning
        // how many rows came back, not by a SQL count.
        StringBuilder strSql = new StringBuilder();
        strSql.Append("select  [RId],[RoomId],[UserId],[UserName],[IsController],[CreateDate],[AccountId]  from [Ixmefen_IMRoomLgr]");
        
		strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        // Trim is called on the value returned by RemoveUnSafeOfSql, so that value must not be
        // null; a blank filter counts the whole table.
        if (strWhere.Trim() != "")
        {
            strSql.Append(" where " + strWhere);
        }

		DataSet ds=null;
		if(myConnectionString!=null && myConnectionString!="")
			ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
		else
			ds = DbHelperSQL.Query(strSql.ToString());
        // Reads Tables[0] without a null or table-count check, so it depends on the query helper
        // returning a DataSet with at least one table.
        return ds.Tables[0].Rows.Count;
    }
    /// <summary>
	/// 是否存在该记录
    /// </summary>
    public static bool Exists(int rId, string myConnectionString)
    {
        // Checks a single key with a parameterised count(1) query; the rId value travels as @RId
        // rather than as SQL text.
        StringBuilder strSql = new StringBuilder();
        strSql.Append("select count(1) from [Ixmefen_IMRoomLgr]");
        strSql.Append(" where [RId]=@RId ");
        SqlParameter[] parameters = {
					new SqlParameter("@RId", SqlDbType.Int,4)			};
        parameters[0].Value = rId;

        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
        return DbHelperSQL.Exists(strSql.ToString(), parameters);
    }
    /// <summary>
	/// 是否存在该记录
    /// </summary>
	public static bool Exists(bool isInt,string fieldName,string fieldValue, string myConnectionString)
	{
		// The column name and the value pass through separate GalroliaHelper routines before
		// DbHelperSQL builds the lookup against TableName; isInt is handed on to that helper
		// unchanged.
		fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
		fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
		if(myConnectionString!=null && myConnectionString!="")
			return DbHelperSQL.Exists(isInt,fieldName,fieldValue,TableName, myConnectionString);
		return DbHelperSQL.Exists(isInt,fieldName,fieldValue,TableName);
	}


   /// <summary>
   /// 判断是否有重复名称，新建时使用
   /// </summary>
    public static bool Exists(string strWhere)
    {
		// Always uses the connection from ConnectString.GetConnectionString_ByWebConfig, ignoring
		// any instance ConnectionString; strWhere is the whole condition text after
		// RemoveUnSafeOfSql.
		strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
    }


	/// <summary>
    /// 得到一个对象实体
	/// </summary>
    public static Ixmefen.Model.Ixmefen_IMRoomLgr ConvertToObj(DataRow dr)
	{
		{
            // A null row returns null rather than an empty model. Every column is read as text,
            // trimmed and converted through TypeConverter, so the row must contain all seven
            // column names or the indexer throws.
            Ixmefen.Model.Ixmefen_IMRoomLgr model = new Ixmefen.Model.Ixmefen_IMRoomLgr();

            if (dr != null)
            {
					model.RId=TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
					model.RoomId=TypeConverter.StrToInt(dr["RoomId"].ToString().Trim());
					model.UserId=TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
					model.UserName=dr["UserName"].ToString().Trim();
					model.IsController=TypeConverter.StrToBool(dr["IsController"].ToString().Trim());
					// A missing or unparsable CreateDate becomes DateTime.MinValue, which
					// GetSqlParameter and GetSqlCommand_SetParameters turn back into DBNull when
					// the model is saved, so a NULL date round-trips.
					model.CreateDate=TypeConverter.StrToDateTime(dr["CreateDate"].ToString().Trim(),DateTime.MinValue);
					model.AccountId=TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
				return model;
            }
            else
            {
				return null;
            }
		}
	}

    /// <summary>
    /// 把DataRow数组转换成List列表
    /// </summary>
    public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMRoomLgr> ConvertObjToEntityList(ref DataRow[] drs)
    {
        // drs must not be null; an empty array yields an empty list, and each row maps to one
        // entry in the same order.
        Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMRoomLgr> rList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMRoomLgr>();

        Ixmefen.Model.Ixmefen_IMRoomLgr model = new Ixmefen.Model.Ixmefen_IMRoomLgr();

        for (int n = 0; n < drs.Length; n++)
        {
            // The model created before the loop is replaced on every pass, so each list entry is a
            // fresh object from ConvertToObj.
            model = ConvertToObj(drs[n]);
            rList.Add(model);
        }

        return rList;
    }



    #region 对实体类Dcx_IMRoomLgr与SqlParameter数组的操作

    /// <summary>
    /// 把一个实体类转换成SqlParameter[] 参数数组。
    /// </summary>
    public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_IMRoomLgr model)
    {
				// Index positions 0 to 6 match the column order RId, RoomId, UserId, UserName,
				// IsController, CreateDate, AccountId, and the value assignments below depend on
				// that order; UserName is declared as VarChar of length 50.
				SqlParameter[] parameters = {
					new SqlParameter("@RId", SqlDbType.Int,4)	,
					new SqlParameter("@RoomId", SqlDbType.Int,4)	,
					new SqlParameter("@UserId", SqlDbType.Int,4)	,
					new SqlParameter("@UserName", SqlDbType.VarChar,50)	,
					new SqlParameter("@IsController", SqlDbType.Bit,1)	,
					new SqlParameter("@CreateDate", SqlDbType.DateTime) ,
					new SqlParameter("@AccountId", SqlDbType.Int,4)
                    };
            parameters[0].Value = model.RId;
            // For a model with no key yet (RId below 1) the @RId parameter becomes InputOutput, so
            // a value the statement writes to it can be read back from parameters[0]; the default
            // insert text does not use @RId and returns the new key through its select instead.
            if (model.RId < 1) {
                parameters[0].Direction = ParameterDirection.InputOutput;
            }
            parameters[1].Value = model.RoomId;
            parameters[2].Value = model.UserId;
            parameters[3].Value = model.UserName;
            parameters[4].Value = model.IsController;
            // DateTime.MinValue marks an unset date and is stored as NULL; any other date is sent
            // as is.
            if (model.CreateDate != DateTime.MinValue) { parameters[5].Value = model.CreateDate; } else { parameters[5].Value = DBNull.Value; }
            parameters[6].Value = model.AccountId;

        return parameters;
    }


    /// <summary>
    /// 获得Insert的SqlString。如果strSQL为空，则使用标准的SQL语句.
    /// </summary>
    public static StringBuilder GetSqlString_Insert(String strSQL)
    {
        // 生成标准SQL语句：
        if (strSQL == null || strSQL.Trim() == "")
            strSQL = @"
 Insert into Ixmefen_IMRoomLgr ( 
 [RoomId],[UserId],[UserName],[IsController],[CreateDate],[AccountId] 
) values (
 @RoomId,@UserId,@UserName,@IsController,@CreateDate,@AccountId 
) 
 ;select @@IdENTITY ";

        // The default insert leaves out RId and ends with select @@IdENTITY, so the query returns
        // the identity value SQL Server just generated; Add reads it back with GetSingle. A custom
        // strSQL may use any of the seven parameters from GetSqlParameter.
        return new StringBuilder(strSQL);
    }
    /// <summary>
    /// 获得Update的SqlString。如果strSQL为空，则使用标准的SQL语句.
    /// </summary>
    public static StringBuilder GetSqlString_Update(String strSQL)
    {
        // 生成标准SQL语句：
        if (strSQL == null || strSQL.Trim() == "")
            strSQL = @"update Ixmefen_IMRoomLgr set [RoomId]=@RoomId,[UserId]=@UserId,[UserName]=@UserName,[IsController]=@IsController,[CreateDate]=@CreateDate,
[AccountId]=@AccountId
 where [RId]=@RId";
        // The default update overwrites all six non-key columns for the row whose RId matches, so
        // the model must carry every current value; an unset CreateDate writes NULL.
        return new StringBuilder(strSQL);
    }
    /// <summary>
    /// 根据Model和SqlString字符串，返回添加Model的命令队列，用于做事物使用。
    /// </summary>
    /// <param name="strInsertSQL">如果strInsertSQL为空，则使用标准的SQL语句</param>
    public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_IMRoomLgr modelObj, string strInsertSQL)
    {
        List<CommandInfo> cmdList = new List<CommandInfo>();
        // Wraps the insert text and the model's parameters in a one-item list, so it can be merged
        // with other command lists and run together.
        cmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
        return cmdList;
    }
    /// <summary>
    /// 根据Model和SqlString字符串，返回修改Model的命令队列，用于做事物使用。
    /// </summary>
    /// <param name="strUpdateSQL">如果strUpdateSQL为空，则使用标准的SQL语句</param>
    public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_IMRoomLgr modelObj, string strUpdateSQL)
    {
        List<CommandInfo> cmdList = new List<CommandInfo>();
        // Unlike the insert list, this CommandInfo is built with EffentNextType.ExcuteEffectRows.
        cmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
        return cmdList;
    }




    /// <summary>
    /// 对传入的SqlCommand，添加参数数组，并根据Model设置参数值。
    /// </summary>
    public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_IMRoomLgr model)
    {
        // Parameters must be added before values are set, because SetParameters addresses them by
        // position 0 to 6 and would fail on an empty collection.
        GetSqlCommand_AddParameters(ref cmd, ref model);
        GetSqlCommand_SetParameters(ref cmd, ref model);
        return true;
    }

    /// <summary>
    /// 对传入的SqlCommand，添加参数数组，以备给SqlCommand使用 
    /// </summary>
    public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_IMRoomLgr model)
    {
        // Through ref, a null command is replaced by a new SqlCommand that the caller then
        // receives.
        if (cmd == null)
            cmd = new SqlCommand();

        // Clearing first lets the same command be prepared again without duplicate parameter
        // names.
        cmd.Parameters.Clear();

		// The add order must stay in step with the indices used in GetSqlCommand_SetParameters;
		// the types and sizes match GetSqlParameter.
		cmd.Parameters.Add(new SqlParameter("@RId", SqlDbType.Int,4));
		cmd.Parameters.Add(new SqlParameter("@RoomId", SqlDbType.Int,4));
		cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int,4));
		cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.VarChar,50));
		cmd.Parameters.Add(new SqlParameter("@IsController", SqlDbType.Bit,1));
		cmd.Parameters.Add(new SqlParameter("@CreateDate", SqlDbType.DateTime));
		cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));
        return true;
    }


    /// <summary>
    /// 对传入的SqlCommand，根据Model信息，设置参数数组，以备给SqlCommand使用 
    /// </summary>
    public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_IMRoomLgr model)
    {
        // Requires the seven parameters already added in this order; @RId here stays an input
        // parameter whatever its value, unlike in GetSqlParameter.
        cmd.Parameters[0].Value = model.RId;
        cmd.Parameters[1].Value = model.RoomId;
        cmd.Parameters[2].Value = model.UserId;
        cmd.Parameters[3].Value = model.UserName;
        cmd.Parameters[4].Value = model.IsController;
        // An unset date (DateTime.MinValue) is stored as NULL, matching GetSqlParameter.
        if (model.CreateDate != DateTime.MinValue) { cmd.Parameters[5].Value = model.CreateDate; } else { cmd.Parameters[5].Value = DBNull.Value; }
        cmd.Parameters[6].Value = model.AccountId;
        return true;
    }
    /// <summary>
    /// 根据Model返回该删除Model的命令队列，用于做事物使用。
    /// </summary>
    /// <param name="rId">主键值</param>
    public static List<CommandInfo> GetSqlCmdList_Delete(int rId)
    {
        List<CommandInfo> cmdList = new List<CommandInfo>();
        // Builds a one-item list around GetCommandInfo_Delete, so the same delete can join a batch
        // with other command lists.
        cmdList.Add(GetCommandInfo_Delete(rId));
        return cmdList;
    }
    /// <summary>
    /// 根据Model和SqlString字符串，返回添加Model的CommandInfo对象，用于做事物使用。
    /// </summary>
    /// <param name="strInsertSQL">如果strInsertSQL为空，则使用标准的SQL语句</param>
    public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_IMRoomLgr modelObj, string strInsertSQL)
    {
        // Same text and parameters as GetSqlCmdList_Insert, returned as a single CommandInfo
        // instead of a list.
        return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
    }
    /// <summary>
    /// 根据Model和SqlString字符串，返回修改Model的CommandInfo对象，用于做事物使用。
    /// </summary>
    /// <param name="strUpdateSQL">如果strUpdateSQL为空，则使用标准的SQL语句</param>
    public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_IMRoomLgr modelObj, string strUpdateSQL)
    {
        // Same text and parameters as GetSqlCmdList_Update, built with
        // EffentNextType.ExcuteEffectRows.
        return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
    }
    /// <summary>
    /// 根据主键返回删除Model的CommandInfo对象，用于做事物使用。
    /// </summary>
    public static CommandInfo GetCommandInfo_Delete(int rId)
    {
        // Deletes by key only; the key travels as @RId rather than as SQL text.
        string strSQL = @"delete  From [Ixmefen_IMRoomLgr] " +
                    @" where [RId]=@RId ";
        SqlParameter[] parameters = {
					new SqlParameter("@RId", SqlDbType.Int,4)			};
        parameters[0].Value = rId;
        return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);

    }

    #endregion


	/// <summary>
    /// 增加一条记录
    /// </summary>
    public static int Add(Ixmefen.Model.Ixmefen_IMRoomLgr model, string strAddSQL, string myConnectionString)
	{
        // Null or blank strAddSQL selects the default insert, whose trailing select makes the new
        // RId the single returned value.
        StringBuilder strSql = GetSqlString_Insert(strAddSQL);
        SqlParameter[] parameters = GetSqlParameter(model);

		object rResult=null;
		if(myConnectionString!=null && myConnectionString!="")
			rResult=DbHelperSQL.GetSingle(strSql.ToString(),myConnectionString, parameters);
		else
			rResult=DbHelperSQL.GetSingle(strSql.ToString(),parameters);

		// A null scalar, for example when a custom insert text selects nothing, is reported as -1.
		if(rResult==null)
        {
			return -1;
        }
		else
		{
            // @@IDENTITY comes back as a SQL numeric value, and Convert.ToInt32 narrows it to int;
            // a new row with RId 42 returns 42.
            return Convert.ToInt32(rResult);
		}
	}
    /// <summary>
    /// 增加一条记录
    /// </summary>
    public static int Add(Ixmefen.Model.Ixmefen_IMRoomLgr model, string myConnectionString)
    {
        // Passes null as the SQL text, so the default insert from GetSqlString_Insert is used.
        return Add(model, null, myConnectionString);
    }
    /// <summary>
    /// 更新一条记录,Update方法无需返回自增列的返回值
    /// </summary>
    public static bool Update(Ixmefen.Model.Ixmefen_IMRoomLgr model, string strUpdateSQL, string myConnectionString)
    {
        // Builds parameters from the whole model, so RId selects the row and the other six fields
        // replace its stored values; the boolean is whatever DbHelperSQL.ExecuteNonQuery returns.
        StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
        SqlParameter[] parameters = GetSqlParameter(model);
		if(myConnectionString!=null && myConnectionString!="")
			return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
		return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
    }
    /// <summary>
    /// 更新一条记录,Update方法无需返回自增列的返回值
    /// </summary>
    public static bool Update(Ixmefen.Model.Ixmefen_IMRoomLgr model, string myConnectionString)
    {
        // Passes null as the SQL text, so the default update from GetSqlString_Update is used.
        return Update(model, null, myConnectionString);
    }
    /// <summary>
    /// 删除一条记录
    /// </summary>
    public static bool Delete(int rId, string myConnectionString)
	{
		
		// Removes the row with the given RId; the result is passed through from
		// DbHelperSQL.ExecuteNonQuery.
		StringBuilder strSql=new StringBuilder();
		strSql.Append("delete  From [Ixmefen_IMRoomLgr] ");
		strSql.Append(" where [RId]=@RId ");
		SqlParameter[] parameters = {
					new SqlParameter("@RId", SqlDbType.Int,4)
			};
		parameters[0].Value = rId;

		if(myConnectionString!=null && myConnectionString!="")
			return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
		return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
	}
    /// <summary>
    /// 批量删除数据
    /// </summary>
    public static bool DeleteS(string strRIds, string myConnectionString)
    {
        // A null or empty id string returns false without touching the database.
        if(strRIds==null || Utils.StrIsNullOrEmpty(strRIds))
            return false;
        // Ids are comma-separated; "3,,7 " splits into "3", "" and "7 ", the empty piece is
        // skipped and rows 3 and 7 are deleted.
        string[] id_arr = strRIds.Split(',');
        
		StringBuilder strSql=new StringBuilder();
		strSql.Append("delete  From [Ixmefen_IMRoomLgr] ");
		strSql.Append(" where [RId]=@RId ");
		// One parameter array is reused for every id, with only its value replaced on each pass.
		SqlParameter[] parameters = {
					new SqlParameter("@RId", SqlDbType.Int,4)
			};
        foreach (string id_str in id_arr)
        {
            if (id_str.Trim() == "")
            { continue; }
            // Each id runs as its own statement, so a piece such as "x" makes int.Parse throw a
            // FormatException after the earlier ids have already been sent.
            parameters[0].Value = int.Parse(id_str.Trim());

            if (myConnectionString != null && myConnectionString != "")
                DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        // Returns true once the loop finishes, whatever each individual delete reported.
        return true;
    }
    #region DeleteAll()系列 数据项求反删除
    /// <summary>
    /// 删除所有记录
    /// </summary>
    public static bool DeleteAll(string myConnectionString)
	{
		
		// No WHERE clause: every row in the table is removed.
		StringBuilder strSql=new StringBuilder();
		strSql.Append("delete  From [Ixmefen_IMRoomLgr] ");

		if(myConnectionString!=null && myConnectionString!="")
			return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
		return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
	}
    #endregion DeleteAll() 数据项求反删除结束

    #region GetXXXXX系列方法

    /// <summary>
    /// 得到一个对象实体
    /// </summary>
    public static Ixmefen.Model.Ixmefen_IMRoomLgr GetModel(int rId, string myConnectionString)
	{
		
		// top 1 with a key filter loads at most one row, which ConvertToObj maps to a model.
		StringBuilder strSql=new StringBuilder();
        strSql.Append("select  top 1  [RId],[RoomId],[UserId],[UserName],[IsController],[CreateDate],[AccountId]   from [Ixmefen_IMRoomLgr] ");
		strSql.Append(" where [RId]=@RId ");
		SqlParameter[] parameters = {
					new SqlParameter("@RId", SqlDbType.Int,4)
			};
		parameters[0].Value = rId;

		Ixmefen.Model.Ixmefen_IMRoomLgr model=new Ixmefen.Model.Ixmefen_IMRoomLgr();
		// Hands myConnectionString to the connection-string overload of DbHelperSQL.Query without
		// the null-or-empty check the neighbouring methods make.
		DataSet rDs =DbHelperSQL.Query(strSql.ToString(),myConnectionString, parameters);
		if(rDs!=null && rDs.Tables.Count>0 && rDs.Tables[0].Rows.Count>0)
		{
            DataRow dr = rDs.Tables[0].Rows[0];
			model=ConvertToObj(dr);
            return model;
		}
		else
		{
			// No matching row gives null, not an empty model.
			return null;
		}
	}

    /// <summary>
    /// 获得数据列表
    /// </summary>
    public static DataSet GetList(string strWhere, string myConnectionString)
	{
		// Returns all seven columns for rows matching the optional filter, with no ORDER BY.
		StringBuilder strSql=new StringBuilder();

        strSql.Append("select  [RId],[RoomId],[UserId],[UserName],[IsController],[CreateDate],[AccountId]   ");
        strSql.Append(" FROM [Ixmefen_IMRoomLgr] ");

        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        // After RemoveUnSafeOfSql, an empty filter means no WHERE clause and the whole table is
        // read.
        if (!Utils.StrIsNullOrEmpty(strWhere))
        {
            strSql.Append(" where " + strWhere);
        }

		if(myConnectionString!=null && myConnectionString!="")
			return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
		return DbHelperSQL.Query(strSql.ToString());
	}
    /// <summary>
    /// 获得数据列表
    /// </summary>
    public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
    {
        // The filter may hold placeholders such as @RoomId that are bound from cmdParms; the
        // RoomId and UserId lookups below rely on this overload.
        StringBuilder strSql = new StringBuilder();

        strSql.Append("select  [RId],[RoomId],[UserId],[UserName],[IsController],[CreateDate],[AccountId]   ");
        strSql.Append(" FROM [Ixmefen_IMRoomLgr] ");

        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        if (!Utils.StrIsNullOrEmpty(strWhere))
        {
            strSql.Append(" where " + strWhere);
        }

        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
        return DbHelperSQL.Query(strSql.ToString(), cmdParms);
    }

	/// <summary>
	/// 获得指定字段的数据列表
	/// </summary>
    public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
	{
		StringBuilder strSql=new StringBuilder();
        // strFields is placed right after select, so it must be a non-empty column list such as
        // "[RId],[UserName]" or "*".
        strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
        strSql.Append("select " + strFields);
        strSql.Append(" FROM [Ixmefen_IMRoomLgr] ");
        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        if (!Utils.StrIsNullOrEmpty(strWhere))
        {
			strSql.Append(" where "+strWhere);
		}

        // Only the column part is expected here, because " Order by " is added by this method;
        // "[RId] desc" gives " Order by [RId] desc".
        strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
        if (!Utils.StrIsNullOrEmpty(strOrderBy))
        {
            strSql.Append(" Order by " + strOrderBy);
        }
		
		if(myConnectionString!=null && myConnectionString!="")
			return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
		return DbHelperSQL.Query(strSql.ToString());
	}


	/// <summary>
	/// 获得前几行数据
    /// </summary>
    public static DataSet GetList(int n, string strWhere, string myConnectionString)
	{
		StringBuilder strSql=new StringBuilder();
        // n is written into the text, so n = 5 produces select top 5; with no ORDER BY, SQL Server
        // picks which 5 matching rows come back.
        strSql.Append("select top " + n.ToString() + "  [RId],[RoomId],[UserId],[UserName],[IsController],[CreateDate],[AccountId]   ");
        strSql.Append(" FROM [Ixmefen_IMRoomLgr] ");
        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        if (!Utils.StrIsNullOrEmpty(strWhere))
        {
            strSql.Append(" where " + strWhere);
		}
		
		if(myConnectionString!=null && myConnectionString!="")
			return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
		return DbHelperSQL.Query(strSql.ToString());
	}

    /// <summary>
    /// 获得对象实体列表
    /// </summary>
    public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMRoomLgr> GetModelList(string strWhere, string myConnectionString)
    {
        // Returns null when nothing matches, whereas GetModelList_byRoomId and
        // GetModelList_byUserId give an empty list for an existing but empty table.
        DataSet ds = GetList(strWhere, myConnectionString);
        if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
            return null;

        // Select() with no filter copies every row of the first table into an array in table
        // order.
        DataRow[] rDs = ds.Tables[0].Select();
        return ConvertObjToEntityList(ref rDs);
    }

    /// <summary>
    /// 分页查询数据
    /// </summary>
    public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
    {

        // The filter is cleaned once here and then spliced into the SQL text in up to two places.
        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

        // A negative offset is treated as 0, the first page.
        if (start < 0)
        {
            start = 0;
        }


        StringBuilder strSql = new StringBuilder();

        // The first page needs no skipping: top limit of the filtered rows in RId order.
        if (start == 0)
        {
            strSql.Append("select top ");
            strSql.Append(limit.ToString());
            strSql.Append("  [RId],[RoomId],[UserId],[UserName],[IsController],[CreateDate],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMRoomLgr] ");
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append("" + OrderByStr + "");
        }
        else
        {
            // Later pages skip by key: with start 20 and limit 10, the inner query takes the first
            // 20 matching RIds in ascending order, the outer query keeps rows whose RId is above
            // the largest of them, say 57, and returns the next 10 in RId order.
            strSql.Append("select top ");
            strSql.Append(limit.ToString());
            strSql.Append("  [RId],[RoomId],[UserId],[UserName],[IsController],[CreateDate],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMRoomLgr] ");
            strSql.Append("  where [RId]> ");
            strSql.Append(" (select max ([RId]) from ");
            strSql.Append(" (select top ");
            strSql.Append(start.ToString());
            strSql.Append(" [RId] from  ");
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                // The filter is applied inside the derived table so that the skipped rows are
                // counted among matching rows only.
                strSql.Append(" (select * from [Ixmefen_IMRoomLgr] where " + strWhere + ") as bravovio_cn_table ");
            }
            else
                strSql.Append(" [Ixmefen_IMRoomLgr] ");

            strSql.Append(" order by [RId]) as T ");
            strSql.Append(" ) ");
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                // The same filter is repeated outside, so the returned page also holds matching
                // rows only.
                strSql.Append(" and (" + strWhere + ")");
            }
            strSql.Append("" + OrderByStr + "");
        }
        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
        return DbHelperSQL.Query(strSql.ToString());
    }


    /// <summary>
    /// 分页查询数据(按指定排序)
    /// </summary>
    public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
    {

        // Both the filter and the sort text pass through RemoveUnSafeOfSql before being spliced
        // in.
        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);

        if (start < 0)
        {
            start = 0;
        }

        StringBuilder strSql = new StringBuilder();

        if (start == 0)
        {
            strSql.Append("select top ");
            strSql.Append(limit.ToString());
            strSql.Append("  [RId],[RoomId],[UserId],[UserName],[IsController],[CreateDate],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMRoomLgr] ");
            // strSort is appended unchanged, so it must carry the keyword itself, for example
            // "order by [CreateDate] desc", or be blank.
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
            strSql.Append("  [RId],[RoomId],[UserId],[UserName],[IsController],[CreateDate],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMRoomLgr] ");
            // Later pages skip with NOT IN: with start 20, limit 10 and one sort text, the inner
            // query lists the first 20 matching RIds under that sort, and the outer query returns
            // the next 10 matching rows not in that list, in the same order.
            strSql.Append("  where [RId] not in ");
            strSql.Append(" (select top ");
            strSql.Append(start.ToString());
            strSql.Append(" [RId] from  ");
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append("  [Ixmefen_IMRoomLgr] where " + strWhere);
            }
            else
                strSql.Append(" [Ixmefen_IMRoomLgr] ");

            // Inner and outer queries use the same sort and filter, which keeps the skipped set
            // equal to the rows of earlier pages.
            strSql.Append(" " + strSort + ") ");
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" and (" + strWhere + ")");
            }
            strSql.Append(" " + strSort + "");
        }

        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
        return DbHelperSQL.Query(strSql.ToString());
    }


    /// <summary>
    /// 分页查询数据(按主键倒序排列)
    /// </summary>
    public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
    {

        // Same scheme as the sorted Query overload, with the sort fixed to descending RId.
        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

        if (start < 0)
        {
            start = 0;
        }

        StringBuilder strSql = new StringBuilder();

        if (start == 0)
        {
            strSql.Append("select top ");
            strSql.Append(limit.ToString());
            strSql.Append("  [RId],[RoomId],[UserId],[UserName],[IsController],[CreateDate],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMRoomLgr] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append("  order by  [RId] desc");
        }
        else
        {
            strSql.Append("select top ");
            strSql.Append(limit.ToString());
            strSql.Append("  [RId],[RoomId],[UserId],[UserName],[IsController],[CreateDate],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMRoomLgr] ");
            strSql.Append("  where [RId] not in ");
            strSql.Append(" (select top ");
            strSql.Append(start.ToString());
            strSql.Append(" [RId] from  ");

            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append("  [Ixmefen_IMRoomLgr] where " + strWhere);
            }
            else
                strSql.Append(" [Ixmefen_IMRoomLgr] ");
            // The inner query lists the newest start keys, so start 10 and limit 10 skip the 10
            // highest RIds and return the next 10.
            strSql.Append(" order by  [RId] desc) ");
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" and (" + strWhere + ")");
            }
            strSql.Append(" order by [RId] desc");
        }

        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
        return DbHelperSQL.Query(strSql.ToString());
    }


	/// <summary>
	/// 分页查询数据
	/// </summary>
	public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount,string sqlCondition,string sqlOrderby, string myConnectionString)
	{
        // Both the condition and the order text are cleaned before the paging helper uses them.
        sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
        sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

        // pageSize, pageIndex, pageCount and recCount are passed by ref so DbHelperSQL.Query_page
        // can update them for the caller; the key field, column list and table name come from this
        // class.
        return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [RId],[RoomId],[UserId],[UserName],[IsController],[CreateDate],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
	}
 

    /// <summary>
    /// 得到一行数据
    /// </summary>
    public static DataRow GetDataRow(int rId, string myConnectionString)
    {
        // Returns the first row from DbHelperSQL.Query_FirstRow for the key, looked up with a
        // parameterised @RId.
        StringBuilder strSql = new StringBuilder();
        strSql.Append("select  [RId],[RoomId],[UserId],[UserName],[IsController],[CreateDate],[AccountId]   ");
        strSql.Append(" FROM [Ixmefen_IMRoomLgr] ");
        strSql.Append(" where [RId]=@RId ");
        SqlParameter[] parameters = {
					new SqlParameter("@RId", SqlDbType.Int,4)
			};
        parameters[0].Value = rId;

        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
        return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
    }

    /// <summary>
    /// 得到一个查询记录的数据集
    /// </summary>
    public static DataSet GetDataSet(int rId, string myConnectionString)
    {

        // Same key query as GetDataRow, but the whole DataSet is returned.
        StringBuilder strSql = new StringBuilder();
        strSql.Append("select  [RId],[RoomId],[UserId],[UserName],[IsController],[CreateDate],[AccountId]   ");
        strSql.Append(" FROM [Ixmefen_IMRoomLgr] ");
        strSql.Append(" where [RId]=@RId");
        SqlParameter[] parameters = {
					new SqlParameter("@RId", SqlDbType.Int,4)
			};
        parameters[0].Value = rId;

        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
        return DbHelperSQL.Query(strSql.ToString(), parameters);
    }

    /// <summary>
    /// 得到一行数据
    /// </summary>
    public static SqlDataReader GetReader(int rId, string myConnectionString)
    {

        // Returns an open SqlDataReader for one key; the caller must read it and dispose of it.
        StringBuilder strSql = new StringBuilder();
        strSql.Append("select  [RId],[RoomId],[UserId],[UserName],[IsController],[CreateDate],[AccountId]   ");
        strSql.Append(" FROM [Ixmefen_IMRoomLgr] ");
        strSql.Append(" where [RId]=@RId");
        SqlParameter[] parameters = {
					new SqlParameter("@RId", SqlDbType.Int,4)
			};
        parameters[0].Value = rId;


        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
        return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
    }

    /// <summary>
    /// 根据指定过滤条件返回数据
    /// </summary>
    public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
    {
        // Trim is called on the cleaned filter, so it must not be null; a blank filter returns
        // every row through the reader.
        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

        StringBuilder strSql = new StringBuilder();
        strSql.Append("select  [RId],[RoomId],[UserId],[UserName],[IsController],[CreateDate],[AccountId]   ");
        strSql.Append(" FROM [Ixmefen_IMRoomLgr] ");
        if (strWhere.Trim() != "")
        {
            strSql.Append(" where " + strWhere);
        }

        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
        return DbHelperSQL.ExecuteReader(strSql.ToString());
    }
    #region  gets By对象字段 
    /// <summary>
    /// 得到数据(对应roomId)
    /// </summary>
    public static SqlDataReader GetReader_byRoomId(int roomId, string myConnectionString)
	{
		
		StringBuilder strSql=new StringBuilder();
        // Lists all membership rows of one room through an open reader that the caller must
        // dispose of.
        strSql.Append("select  [RId],[RoomId],[UserId],[UserName],[IsController],[CreateDate],[AccountId]   ");
        strSql.Append(" FROM [Ixmefen_IMRoomLgr] ");
		strSql.Append(" where [RoomId]=@RoomId");
		SqlParameter[] parameters = {new SqlParameter("@RoomId", SqlDbType.Int)};
		parameters[0].Value =roomId;

		
		if(myConnectionString!=null && myConnectionString!="")
			return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
		return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
	}


    /// <summary>
    /// 得到数据行集合(对应roomId)
    /// </summary>
    public static DataRow[] GetDataRowS_byRoomId(int roomId, string myConnectionString)
	{
        // Goes through the parameterised GetList, so the filter text "[RoomId]=@RoomId" also
        // passes RemoveUnSafeOfSql there and its @RoomId is bound from this array.
        SqlParameter[] parameters = { new SqlParameter("@RoomId", SqlDbType.Int) };
        parameters[0].Value = roomId;

        
        DataSet rDs =GetList("[RoomId]=@RoomId",myConnectionString, parameters);

        // null is returned only when no DataSet or table came back; a room with no members gives
        // an empty array.
        DataRow[] rDrs = null;
        if (rDs != null && rDs.Tables.Count > 0)
        {
            rDrs = rDs.Tables[0].Select();
        }
        return rDrs;
	}
    /// <summary>
    /// 得到数据(对应roomId)。得到的是Dcx_IMRoomLgr类型的DataSet
    /// </summary>
    public static DataSet GetDataSet_byRoomId(int roomId, string myConnectionString)
    {
        SqlParameter[] parameters = { new SqlParameter("@RoomId", SqlDbType.Int) };
        parameters[0].Value = roomId;

        // Same parameterised lookup as GetDataRowS_byRoomId, returned as the whole DataSet.
        return GetList("[RoomId]=@RoomId", myConnectionString, parameters);
    }

    /// <summary>
    /// 根据roomId查找数据，返回Dcx_IMRoomLgr实体类
    /// </summary>
    public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMRoomLgr> GetModelList_byRoomId(int roomId, string myConnectionString)
    {
        // The array from GetDataRowS_byRoomId goes straight to ConvertObjToEntityList, which needs
        // it non-null; an empty room gives an empty list.
        DataRow[] rDs = GetDataRowS_byRoomId(roomId, myConnectionString);
        return ConvertObjToEntityList(ref rDs);
    }


    /// <summary>
    /// 删除数据(对应roomId)
    /// </summary>
    public static bool DeleteAll_byRoomId(int roomId, string myConnectionString)
	{
		// Removes every membership row for the room in one statement; the boolean is passed
		// through from DbHelperSQL.ExecuteNonQuery.
		StringBuilder strSql=new StringBuilder();
		strSql.Append("delete  From [Ixmefen_IMRoomLgr] ");
		strSql.Append(" where [RoomId]=@RoomId ");
		SqlParameter[] parameters = {
					new SqlParameter("@RoomId", SqlDbType.Int)
			};
		parameters[0].Value = roomId;

		if(myConnectionString!=null && myConnectionString!="")
			return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
		return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
	}
    /// <summary>
    /// 根据roomId返回删除的CommandInfo对象，用于做事物使用。
    /// </summary>
    public static CommandInfo GetCommandInfo_Delete_byRoomId(int roomId)
    {
        // Queues the same room-wide delete as DeleteAll_byRoomId as a CommandInfo for running
        // together with other commands.
        string strSQL = @"delete  From [Ixmefen_IMRoomLgr]  where [RoomId]=@RoomId ";
        SqlParameter[] parameters = {new SqlParameter("@RoomId", SqlDbType.Int)};
        parameters[0].Value = roomId;
        return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);

    }


	/// <summary>
    /// 得到数据(对应userId)
	/// </summary>
    public static SqlDataReader GetReader_byUserId(int userId, string myConnectionString)
    {
        
        // Lists every room row for one user through an open reader that the caller must dispose
        // of.
        StringBuilder strSql = new StringBuilder();
        strSql.Append("select  [RId],[RoomId],[UserId],[UserName],[IsController],[CreateDate],[AccountId]   ");
        strSql.Append(" FROM [Ixmefen_IMRoomLgr] ");
        strSql.Append(" where [UserId]=@UserId");
        SqlParameter[] parameters = {new SqlParameter("@UserId", SqlDbType.Int)};
        parameters[0].Value = userId;


        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
        return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
    }


    /// <summary>
    /// 得到数据行集合(对应userId)
    /// </summary>
    public static DataRow[] GetDataRowS_byUserId(int userId, string myConnectionString)
    {
        SqlParameter[] parameters = { new SqlParameter("@UserId", SqlDbType.Int) };
        parameters[0].Value = userId;

        
        // Same parameterised GetList route as the RoomId version, filtering on [UserId]=@UserId.
        DataSet rDs =GetList("[UserId]=@UserId", myConnectionString, parameters);

        // null when no DataSet or table came back; a user with no rows gives an empty array.
        DataRow[] rDrs = null;
        if (rDs != null && rDs.Tables.Count > 0)
        {
            rDrs = rDs.Tables[0].Select();
        }
        return rDrs; 
    }
    /// <summary>
    /// 得到数据(对应userId)。得到的是Dcx_IMRoomLgr类型的DataSet
    /// </summary>
    public static DataSet GetDataSet_byUserId(int userId, string myConnectionString)
    {
        SqlParameter[] parameters = { new SqlParameter("@UserId", SqlDbType.Int) };
        parameters[0].Value = userId;

        // Returns the whole DataSet for the user's rows, using the parameterised GetList overload.
        return GetList("[UserId]=@UserId", myConnectionString, parameters);
    }

    /// <summary>
    /// 根据userId查找数据，返回Dcx_IMRoomLgr实体类
    /// </summary>
    public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMRoomLgr> GetModelList_byUserId(int userId, string myConnectionString)
    {
        // Passes the array straight to ConvertObjToEntityList, which needs it non-null; no rows
        // give an empty list.
        DataRow[] rDs = GetDataRowS_byUserId(userId, myConnectionString);
        return ConvertObjToEntityList(ref rDs);
    }


    /// <summary>
    /// 删除数据(对应userId)
    /// </summary>
    public static bool DeleteAll_byUserId(int userId, string myConnectionString)
    {
        // Removes every row for the user across all rooms in one statement.
        StringBuilder strSql = new StringBuilder();
        strSql.Append("delete  From [Ixmefen_IMRoomLgr] ");
        strSql.Append(" where [UserId]=@UserId ");
        SqlParameter[] parameters = { new SqlParameter("@UserId", SqlDbType.Int) };
        parameters[0].Value = userId;

        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
        return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
    }
    /// <summary>
    /// 根据userId返回删除的CommandInfo对象，用于做事物使用。
    /// </summary>
    public static CommandInfo GetCommandInfo_Delete_byUserId(int userId)
    {
        // Queues the user-wide delete as a CommandInfo for running together with other commands.
        string strSQL = @"delete  From [Ixmefen_IMRoomLgr]  where [UserId]=@UserId ";
        SqlParameter[] parameters = {new SqlParameter("@UserId", SqlDbType.Int)};
        parameters[0].Value = userId;
        return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);

    }




    #endregion 
    #endregion
    #endregion

    #region 创建他人使用的（重载）的方法

    /// <summary>
    ///返回Max主键值，该方法只完成了非空连接字符串的功能。
    /// </summary>
    public int GetMaxId()
    {
        // Each instance method passes the ConnectionString field to the static overload of the
        // same name; with the default constructor that field is "", which sends the call to the
        // default connection.
        return GetMaxId(ConnectionString);
    }
    /// <summary>
    /// 返回计数值，该方法只完成了非空连接字符串的功能。
    /// </summary>
    public int GetCount(string strWhere)
    {
        return GetCount(strWhere, ConnectionString);
    }
    /// <summary>
    /// 增加一条记录(该方法只完成了非空连接字符串的功能)。
    /// </summary>
    public int Add(Ixmefen.Model.Ixmefen_IMRoomLgr model)
    {
        // Calls the two-argument Add, so the default insert text is used and the new RId or -1 is
        // returned.
        return Add(model, ConnectionString);
    }
    /// <summary>
    /// 更新一条记录，(该方法只完成了非空连接字符串的功能)
    /// </summary>
    public bool Update(Ixmefen.Model.Ixmefen_IMRoomLgr model)
    {
        return Update(model, ConnectionString);
    }
    /// <summary>
    /// 删除一条数据(该方法只完成了非空连接字符串的功能)
    /// </summary>
    public bool Delete(int rId)
    {
        return Delete(rId, ConnectionString);
    }
    /// <summary>
    /// 批量删除数据(该方法只完成了非空连接字符串的功能)
    /// </summary>
    public bool DeleteS(string strRIds)
    {
        // Uses the same comma-separated id rules as the static DeleteS.
        return DeleteS(strRIds, ConnectionString);
    }
    /// <summary>
    /// 删除所有数据(该方法只完成了非空连接字符串的功能)
    /// </summary>
    public bool DeleteAll()
    {
        return DeleteAll(ConnectionString);
    }


    #region ===========================GetXXXXX系列方法;

    /// <summary>
    /// 得到一个对象实体，该方法只完成了非空连接字符串的功能
    /// </summary>
    public Ixmefen.Model.Ixmefen_IMRoomLgr GetModel(int rId)
    {
        // The field value goes straight to the static GetModel, which hands it to
        // DbHelperSQL.Query as given.
        return GetModel(rId, ConnectionString);
    }
    /// <summary>
    /// 获得数据列表(该方法只完成了非空连接字符串的功能)
    /// </summary>
    public DataSet GetList(string strWhere)
    {
        return GetList(strWhere,ConnectionString);
    }
    /// <summary>
    /// 获得数据列表(该方法只完成了非空连接字符串的功能)
    /// </summary>
    public DataSet GetList(string strFields,string strWhere, string strOrderBy)
    {
        return GetList(strFields,strWhere, strOrderBy, ConnectionString);
    }

    /// <summary>
    /// 获得前几行数据(该方法只完成了非空连接字符串的功能)
    /// </summary>
    public DataSet GetList(int n, string strWhere)
    {
        return GetList(n, strWhere, ConnectionString);
    }

    /// <summary>
    /// 分页查询数据，该方法只完成了非空连接字符串的功能
    /// </summary>
    public DataSet Query(int start, int limit, string strWhere)
    {
        // Ascending-RId paging through the four-argument static Query.
        return Query(start, limit, strWhere, ConnectionString);
    }

    /// <summary>
    /// 分页查询数据(按主键倒序排列)，该方法只完成了非空连接字符串的功能
    /// </summary>
    public DataSet Query_desc(int start, int limit, string strWhere)
    {
        return Query_desc(start, limit, strWhere, ConnectionString);
    }

    /// <summary>
    /// 得到一行数据，该方法只完成了非空连接字符串的功能
    /// </summary>
    public DataRow GetDataRow(int rId)
    {
        return GetDataRow(rId,ConnectionString);
    }
    /// <summary>
    /// 得到一行数据，该方法只完成了非空连接字符串的功能
    /// </summary>
    public DataSet GetDataSet(int rId)
    {
        return GetDataSet(rId,ConnectionString);
    }

    /// <summary>
    /// 得到一行数据，该方法只完成了非空连接字符串的功能
    /// </summary>
    public SqlDataReader GetReader(int rId)
    {
        return GetReader(rId,ConnectionString);
    }

    /// <summary>
    /// 根据指定过滤条件返回数据
    /// </summary>
    public SqlDataReader GetReaderByWhere(string strWhere)
    {
        return GetReaderByWhere(strWhere, ConnectionString);
    }
    #region GetXXXX系列方法 By某个字段


    /// <summary>
    /// 得到数据(对应roomId)
    /// </summary>
    public SqlDataReader GetReader_byRoomId(int roomId)
    {
        // The reader returned here must also be disposed of by the caller.
        return GetReader_byRoomId(roomId, ConnectionString);
    }
    /// <summary>
    /// 得到数据行列表(对应roomId) 通过System.Data.DataRow[]返回一个数据行集合
    /// </summary>
    public DataRow[] GetDataRowS_byRoomId(int roomId)
    {
        return GetDataRowS_byRoomId(roomId, ConnectionString);
    }
    /// <summary>
    /// 得到数据(对应roomId)。得到的是Dcx_IMRoomLgr类型的DataSet，该方法只为ConnectionString
    /// </summary>
    public DataSet GetDataSet_byRoomId(int roomId)
    {
        return GetDataSet_byRoomId(roomId, ConnectionString);
    }

    /// <summary>
    /// 根据roomId查找数据，返回Dcx_IMRoomLgr实体类
    /// </summary>
    public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMRoomLgr> GetModelList_byRoomId(int roomId)
    {
        // An empty room gives an empty list, as in the static overload.
        return GetModelList_byRoomId(roomId, ConnectionString);
    }

    /// <summary>
    /// 删除数据(对应roomId)，该方法只完成了非空连接字符串的功能
    /// </summary>
    public bool DeleteAll_byRoomId(int roomId)
    {
        return DeleteAll_byRoomId(roomId, ConnectionString);
    }



    /// <summary>
    /// 得到数据(对应userId)
    /// </summary>
    public SqlDataReader GetReader_byUserId(int userId)
    {
        return GetReader_byUserId(userId, ConnectionString);
    }
    /// <summary>
    /// 得到数据行列表(对应userId)。通过System.Data.DataRow[]返回一个数据行集合
    /// </summary>
    public DataRow[] GetDataRowS_byUserId(int userId)
    {
        return GetDataRowS_byUserId(userId, ConnectionString);
    }
    /// <summary>
    /// 得到数据(对应userId)。得到的是Dcx_IMRoomLgr类型的DataSet，该方法只为ConnectionString
    /// </summary>
    public DataSet GetDataSet_byUserId(int userId)
    {
        return GetDataSet_byUserId(userId, ConnectionString);
    }

    /// <summary>
    /// 根据userId查找数据，返回Dcx_IMRoomLgr实体类
    /// </summary>
    public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMRoomLgr> GetModelList_byUserId(int userId)
    {
        return GetModelList_byUserId(userId, ConnectionString);
    }

    /// <summary>
    /// 删除数据(对应userId)，该方法只完成了非空连接字符串的功能
    /// </summary>
    public bool DeleteAll_byUserId(int userId)
    {
        return DeleteAll_byUserId(userId, ConnectionString);
    }


    #endregion



    #endregion;

    #endregion

	}
}
