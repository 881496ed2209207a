/*
 * Provides data access for chat room messages stored in the Ixmefen_IMRoomMsg table, keyed by
 * MsgId. Static methods build SQL text, either with SqlParameter values or by appending
 * caller-supplied filter strings, and pass it to DBUtility.DbHelperSQL. A non-empty connection
 * string selects the helper overload that takes one; null or "" selects the overload without one.
 * Rows come back as DataSet, DataRow, SqlDataReader or Model.Ixmefen_IMRoomMsg objects built by
 * ConvertToObj. Instance wrappers supply the ConnectionString field to the static methods, and a
 * separate group reads the whole table into a shared cache entry and filters it in memory.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Ixmefen.DAL
{
	/// <summary>
	/// Each database operation exists as a static method that takes the connection string
	/// explicitly. Most also have an instance overload with the same name that drops that parameter
	/// and uses the ConnectionString field instead.
	/// </summary>
	public class Ixmefen_IMRoomMsg
	{

        /// <summary>
        /// The leading and trailing spaces let this be appended directly after a WHERE clause or
        /// table name. It fixes newest-first order (highest MsgId first) for GetList, Query and the
        /// cached table load.
        /// </summary>
        public const string OrderByStr = @"  order by  MsgId desc ";
        public const string KeyField = @"MsgId";
        public const string TableName="Ixmefen_IMRoomMsg";

        /// <summary>
        /// Instance wrappers pass this value to the static methods. An empty string makes them use
        /// DbHelperSQL's default connection.
        /// </summary>
        public string ConnectionString = "";
        #region 构造 函数  
        /// <summary>
        /// With "" as the connection string, every instance wrapper falls through to the helper
        /// overloads that take no connection string.
        /// </summary>
        public Ixmefen_IMRoomMsg()
        {
            ConnectionString = "";
        }
        public Ixmefen_IMRoomMsg(string connectionString)
        {
            ConnectionString = connectionString;
        }
        #endregion
		#region 基本方法

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
            // This null-or-empty test is repeated throughout the class. A real value goes to the
            // overload that takes a connection string, and anything else uses the helper's default
            // connection.
            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName);
		}

		/// <summary>
		/// 根据条件返回数量 
		/// </summary>
		public static int GetCount(string strWhere, string myConnectionString)
		{
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			strSql.Append("select  [MsgId],[RoomId],[SenderId],[SenderName],[MsgContent],[SentDate],[Sms],[FileJson],[AccountId]  from [Ixmefen_IMRoomMsg]");
            // The filter is passed through the helper and then appended after " where " as raw SQL
            // text, so it must be a complete T-SQL condition such as "[RoomId]=5". A result of ""
            // or whitespace leaves the WHERE clause out.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			}
            System.Data.DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DBUtility.DbHelperSQL.Query(strSql.ToString());
	   
            // Every matching row is loaded into the DataSet first. For example, three messages in
            // room 5 give Tables[0] three rows, and the method returns 3.
            return ds.Tables[0].Rows.Count;
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(int msgId, string myConnectionString)
		{
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_IMRoomMsg]");
			strSql.Append(" where [MsgId]=@MsgId ");
			// Int with size 4 matches the int MsgId column. The helper decides existence from the
			// count(1) result.
			SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int,4)			};
			parameters[0].Value = msgId;
			
			if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DBUtility.DbHelperSQL.Exists(strSql.ToString(), parameters);
		}

		/// <summary>
		/// Checks for a row where an arbitrary column equals a value. The column name and the value
		/// are cleaned by two different helper routines, because one becomes an identifier and the
		/// other a literal. isInt is passed on unchanged for the helper to decide how the value is
		/// written.
		/// </summary>
		public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
		{
            //1.过滤特殊字符
            fieldName = Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);

            //2.过滤单引号里面插入进来的值
            fieldValue = Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            
            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
		}

        public static bool Exists(string strWhere)
        {
            //1.过滤单引号
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // This overload has no connection-string parameter and always uses the connection
            // returned by ConnectString.GetConnectionString_ByWebConfig, whatever an instance's
            // ConnectionString holds.
            return DBUtility.DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }



        /// <summary>
        /// 将DataRow类实例，转换为一个Dcx_IMRoomMsg类型的实例。
        /// </summary>
        public static Model.Ixmefen_IMRoomMsg ConvertToObj(System.Data.DataRow dr)
        {
            // A new model is created even when dr is null, but in that case the method returns
            // null instead of the model.
            Model.Ixmefen_IMRoomMsg model = new Model.Ixmefen_IMRoomMsg();
            if (dr != null)
            {
// Each column is read by name and converted through its string form with Common.TypeConverter, so
// the row must contain all nine columns. A partial select such as one from GetList(strFields, ...)
// only works here if it includes every one of them.
model.MsgId = Common.TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
model.RoomId=Common.TypeConverter.StrToInt(dr["RoomId"].ToString().Trim());
model.SenderId=Common.TypeConverter.StrToInt(dr["SenderId"].ToString().Trim());
model.SenderName=dr["SenderName"].ToString().Trim();
model.MsgContent=dr["MsgContent"].ToString().Trim();
// DateTime.MinValue is the fallback passed to the converter. GetSqlParameter and
// GetSqlCommand_SetParameters turn a MinValue SentDate back into DBNull when writing.
model.SentDate=Common.TypeConverter.StrToDateTime(dr["SentDate"].ToString().Trim(),DateTime.MinValue);
model.Sms=Common.TypeConverter.StrToBool(dr["Sms"].ToString().Trim());
model.FileJson=dr["FileJson"].ToString().Trim();
model.AccountId=Common.TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());

                return model;
            }
            else
            {
                // A null row gives a null model. This is how GetIxmefen_IMRoomMsgModel reports a
                // MsgId that is not in the cache.
                return null;
            }
        }


        /// <summary>
        /// Builds one model per row, in array order, and drops nothing, so a null element becomes a
        /// null list entry. An empty array gives an empty list. The array is passed by ref, but it
        /// is never reassigned here.
        /// </summary>
        public static Common.Generic.List<Model.Ixmefen_IMRoomMsg> ConvertObjToEntityList(ref System.Data.DataRow[] drs)
        {
            Common.Generic.List<Model.Ixmefen_IMRoomMsg> listT = new Common.Generic.List<Model.Ixmefen_IMRoomMsg>();

            // This initial instance is replaced on the first loop pass and is never added to the
            // list.
            Model.Ixmefen_IMRoomMsg model1 = new Model.Ixmefen_IMRoomMsg();

            for (int n = 0; n < drs.Length; n++)
            {
                model1 = ConvertToObj(drs[n]);
                listT.Add(model1);
            }

            return listT;
        }

        #endregion

		#region 存在一个该表实体 的方法

		  /// <summary>
        /// 根据 一个表实体相关属性的值，返回 该类的集合 参数，用于SQL 参数化.
        /// return SqlParameter[]
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Model.Ixmefen_IMRoomMsg model)
        {
            // The order of these nine parameters is the same as in GetSqlCommand_AddParameters.
            // Custom insert or update SQL passed to Add or Update receives exactly this set, so it
            // may reference any of these names.
            SqlParameter[] parameters = 
			{
			    new SqlParameter("@MsgId", SqlDbType.Int,4),
				new SqlParameter("@RoomId", SqlDbType.Int,4),
				new SqlParameter("@SenderId", SqlDbType.Int,4),
				new SqlParameter("@SenderName", SqlDbType.VarChar,50),
				new SqlParameter("@MsgContent", SqlDbType.VarChar,200),
				new SqlParameter("@SentDate", SqlDbType.DateTime),
				new SqlParameter("@Sms", SqlDbType.Bit,1),
				new SqlParameter("@FileJson", SqlDbType.VarChar,500),
				new SqlParameter("@AccountId", SqlDbType.Int,4)};
						
				parameters[0].Value = model.MsgId;
				parameters[1].Value = model.RoomId;
				parameters[2].Value = model.SenderId;
				parameters[3].Value = model.SenderName;
				parameters[4].Value = model.MsgContent;
				// MinValue marks an unset date. For example, a model created without setting
				// SentDate writes NULL into the column instead of 0001-01-01.
				if (model.SentDate != DateTime.MinValue)
				    parameters[5].Value = model.SentDate;
                else
				    parameters[5].Value = DBNull.Value;
					
				parameters[6].Value = model.Sms;
				parameters[7].Value = model.FileJson;
				parameters[8].Value = model.AccountId;
			

            return parameters;

        }
        /// <summary>
        /// 生成 insert操作的 SqlStringBuilder
        /// </summary>
        public static System.Text.StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A custom statement is used as is when it has any non-blank text. Only null or
            // whitespace selects the default nine-column insert.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_IMRoomMsg ( 
 [MsgId],[RoomId],[SenderId],[SenderName],[MsgContent],[SentDate],[Sms],[FileJson],[AccountId] 
) values (
 @MsgId,@RoomId,@SenderId,@SenderName,@MsgContent,@SentDate,@Sms,@FileJson,@AccountId 
) 
  ";
			
            // The insert includes MsgId, so the caller supplies the key. The table is not relied
            // on to generate it.
            return new System.Text.StringBuilder(strSQL);
        }


        /// <summary>
        /// 生成 update操作的 SqlStringBuilder
        /// </summary>
        public static System.Text.StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update rewrites all eight non-key columns of the row whose MsgId
            // matches. MsgId itself is only used to find the row.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_IMRoomMsg set [RoomId]=@RoomId,[SenderId]=@SenderId,[SenderName]=@SenderName,[MsgContent]=@MsgContent,
[SentDate]=@SentDate,[Sms]=@Sms,[FileJson]=@FileJson,[AccountId]=@AccountId
 where [MsgId]=@MsgId";

            return new System.Text.StringBuilder(strSQL);
        }

        /// <summary>
        /// 生成 Insert操作的 SqlCmdList
        /// </summary>
        public static System.Collections.Generic.List<DBUtility.CommandInfo> GetSqlCmdList_Insert(
             Model.Ixmefen_IMRoomMsg modelObj, string strInsertSQL)
        {
            // Returns a one-element list, so the result can be combined with other CommandInfo
            // lists before they are run together.
            System.Collections.Generic.List<DBUtility.CommandInfo> sqlcmdList
                          = new System.Collections.Generic.List<DBUtility.CommandInfo>();
            sqlcmdList.Add(new DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));

            return sqlcmdList;
        }

        /// <summary>
        /// 生成 update操作的 SqlCmdList
        /// </summary>
        public static System.Collections.Generic.List<DBUtility.CommandInfo> GetSqlCmdList_Update(
            Model.Ixmefen_IMRoomMsg modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<DBUtility.CommandInfo> sqlcmdList
                = new System.Collections.Generic.List<DBUtility.CommandInfo>();
            // Update and delete CommandInfos carry EffentNextType.SolicitationEvent, while insert
            // CommandInfos are built without an EffentNextType argument.
            sqlcmdList.Add(new DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj),
                DBUtility.EffentNextType.SolicitationEvent));

            return sqlcmdList;
        }


        /// <summary>
        /// 生成的 SqlCommand 和 参数化SqlParameters
        /// </summary>
        public static bool GetSqlCommand(ref System.Data.SqlClient.SqlCommand cmd, Model.Ixmefen_IMRoomMsg model)
        {
			// The order is required. SetParameters writes by index 0 to 8, and those positions
			// exist only after AddParameters has cleared the collection and added the nine
			// parameters.
			GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd,  ref model);

            return true;
        }

        /// <summary>
        /// 生成的 SqlCommand添加参数化，
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref System.Data.SqlClient.SqlCommand cmd, ref Model.Ixmefen_IMRoomMsg model)
        {
			
            // Because cmd is passed by ref, a null command is replaced here and the new instance
            // reaches the caller.
            if (cmd == null)
                cmd = new System.Data.SqlClient.SqlCommand();

            // Clearing first keeps the nine parameters at indexes 0 to 8, even when a command is
            // reused across several models.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MsgId", System.Data.SqlDbType.Int, 4));
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RoomId", System.Data.SqlDbType.Int,4));
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SenderId", System.Data.SqlDbType.Int,4));
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SenderName", System.Data.SqlDbType.VarChar,50));
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MsgContent", System.Data.SqlDbType.VarChar,200));
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SentDate", System.Data.SqlDbType.DateTime));
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Sms", System.Data.SqlDbType.Bit,1));
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FileJson", System.Data.SqlDbType.VarChar,500));
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AccountId", System.Data.SqlDbType.Int,4));


            return true;
        }

        /// <summary>
        /// 生成的 SqlCommand 设置参数化值，
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref System.Data.SqlClient.SqlCommand cmd, ref Model.Ixmefen_IMRoomMsg model)
        {
            // Positions follow the Add order: 0 MsgId, 1 RoomId, 2 SenderId, 3 SenderName, 4
            // MsgContent, 5 SentDate, 6 Sms, 7 FileJson, 8 AccountId. Reordering either method
            // alone would put values into the wrong parameters.
            cmd.Parameters[0].Value = model.MsgId;
			
			cmd.Parameters[1].Value = model.RoomId;
			
			cmd.Parameters[2].Value = model.SenderId;
			
			cmd.Parameters[3].Value = model.SenderName;
			
			cmd.Parameters[4].Value = model.MsgContent;
			
			// Uses the same MinValue-to-DBNull rule as GetSqlParameter, so both ways of building a
			// command store the same value for an unset date.
			if (model.SentDate != DateTime.MinValue)
				cmd.Parameters[5].Value = model.SentDate;
            else
				cmd.Parameters[5].Value = DBNull.Value;
				
			
			cmd.Parameters[6].Value = model.Sms;
			
			cmd.Parameters[7].Value = model.FileJson;
			
			cmd.Parameters[8].Value = model.AccountId;


            return true;
        }


        #endregion

        #region  Sql List<CommandInfo> 方法
        /// <summary>
        /// 生成 删除操作的 SqlCmdList
        /// </summary>
        public static System.Collections.Generic.List<DBUtility.CommandInfo> GetSqlCmdList_Delete(
            int msgId)
            {
                System.Collections.Generic.List<DBUtility.CommandInfo> sqlcmdList
                            = new System.Collections.Generic.List<DBUtility.CommandInfo>();
                // Wraps the single delete command in a list so it can be batched with other
                // CommandInfo lists.
                sqlcmdList.Add(GetCommandInfo_Delete(msgId));
                return sqlcmdList;
            }






        #endregion
        #region  CommandInfo  方法

        /// <summary>
        /// 生成 Insert操作的 CommandInfo
        /// </summary>
        public static DBUtility.CommandInfo GetCommandInfo_Insert(
            Model.Ixmefen_IMRoomMsg modelObj, string strInsertSQL)
        {
            // Nothing is executed here. The returned CommandInfo holds the SQL text and the filled
            // parameters for the helper to run later.
            return new DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));

        }

        /// <summary>
        /// 生成 update操作的 CommandInfo
        /// </summary>
        public static DBUtility.CommandInfo GetCommandInfo_Update(
            Model.Ixmefen_IMRoomMsg modelObj, string strUpdateSQL)
        {
            // Apart from the statement text, this differs from GetCommandInfo_Insert only in the
            // SolicitationEvent value passed to the CommandInfo.
            return new DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj),
                DBUtility.EffentNextType.SolicitationEvent);


        }

        
        /// <summary>
        /// 生成 delete操作的 CommandInfo
        /// </summary>
        public static DBUtility.CommandInfo GetCommandInfo_Delete(int msgId)
		{
			string strSql="delete  From [Ixmefen_IMRoomMsg]  where [MsgId]=@MsgId ";
			SqlParameter[] parameters = {		
					new SqlParameter("@MsgId", SqlDbType.Int,4)			};
			parameters[0].Value = msgId;


            // The delete is keyed on MsgId alone, so it removes at most the one row with that key.
            return new DBUtility.CommandInfo(strSql, parameters, DBUtility.EffentNextType.SolicitationEvent);
		}

        #endregion
        #region  ExecuteSql 方法
		/// <summary>
		/// 增加一条数据
		/// </summary>
        public static int Add(Model.Ixmefen_IMRoomMsg model, string strAddSQL, string myConnectionString)
		{
            // A null MsgContent is rejected before any SQL is built, and the method returns -1,
            // the same value as a failed insert. Other fields are not checked.
            if (model.MsgContent == null )
                return -1;
            System.Text.StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // Only the default insert gets " select @MsgId ", so GetSingle returns the key that
            // was inserted. For example, model.MsgId = 42 makes Add return 42. Custom SQL gets no
            // suffix, so its own last result set decides the return value.
            if (strAddSQL == null || strAddSQL.Trim() == "")
                strSql.Append(" select @MsgId ");
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), parameters);


            if (obj == null)
            {
                // -1 is also what callers see when MsgContent was null, so the two cases cannot be
                // told apart from the result.
                return -1;
            }
            else
            {
                // Convert.ToInt32 turns the scalar into the int key. For the default SQL this is
                // the parameter value echoed back, not a value generated by the table.
                return Convert.ToInt32(obj);
            }
		}
        public static int Add(Model.Ixmefen_IMRoomMsg model, string myConnectionString)
        {
            // A null custom SQL selects the default insert and its key-returning suffix.
            return Add(model, null, myConnectionString);

        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public static bool Update(Model.Ixmefen_IMRoomMsg model, string strUpdateSQL, string myConnectionString)
		{
            // The same nine parameters are sent as for an insert. The default update uses MsgId
            // only in its WHERE clause.
            System.Text.StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        public static bool Update(Model.Ixmefen_IMRoomMsg model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);

        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int msgId, string myConnectionString)
		{
			
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			// Deletes by primary key only. The bool returned by the helper is passed back
			// unchanged.
			strSql.Append("delete  From [Ixmefen_IMRoomMsg] ");
			strSql.Append(" where [MsgId]=@MsgId ");
			SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int,4)			};
			parameters[0].Value = msgId;

            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
		/// 批量删除数据
		/// </summary>
        public static bool DeleteS(string strMsgIds, string myConnectionString)
        {
            // A null or empty list of ids returns false without touching the database.
            if (Common.Utils.StrIsNullOrEmpty(strMsgIds))
                return false;
            
            // Ids are comma-separated. For "3, 7,,9" the entries "3", " 7", "" and "9" come out of
            // the split, the blank one is skipped and MsgId 3, 7 and 9 are deleted.
            string[] arrayString = strMsgIds.Split(',');

            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
			strSql.Append("delete  From [Ixmefen_IMRoomMsg] ");
			strSql.Append(" where [MsgId]=@MsgId ");
            
			SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int,4)			};

            // Each id runs as its own ExecuteNonQuery call. Deletes that were already issued stay
            // done if a later entry fails.
            foreach( string itemstr in arrayString )
            {
                if (itemstr.Trim() == "")
                {
                    continue;
                }
                // int.Parse throws on any non-numeric entry, such as "7a", and stops the loop at
                // that point. The one parameter object is reused, and its value is overwritten on
                // each pass.
                parameters[0].Value = int.Parse(itemstr.Trim());

                if (myConnectionString != null && myConnectionString != "")
                    DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }

            // The helper's per-call results are ignored, so true only means that every entry was
            // parsed and sent.
            return true;
        }

        /// <summary>
		/// 删除该表的所有数据
		/// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // No WHERE clause: every row in the table is deleted.
            strSql.Append("delete  From [Ixmefen_IMRoomMsg] ");
            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
			    return DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        #endregion 

        #region 实现逻辑 获取实体 和 获取列表 的方法


		/// <summary>
		/// 得到一个实体
		/// </summary>
        public static Model.Ixmefen_IMRoomMsg GetModel(int msgId, string myConnectionString)
		{
			
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			// top 1 together with the key filter returns at most one row.
			strSql.Append("select  top 1  [MsgId],[RoomId],[SenderId],[SenderName],[MsgContent],[SentDate],[Sms],[FileJson],[AccountId]   from [Ixmefen_IMRoomMsg] ");
			strSql.Append(" where [MsgId]=@MsgId ");
			SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int,4)			};
			parameters[0].Value = msgId;

            Model.Ixmefen_IMRoomMsg model = new Model.Ixmefen_IMRoomMsg();
            System.Data.DataSet ds = DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            

			// Null is returned when the query gave no DataSet, no table or no rows. Otherwise the
			// first row is mapped through ConvertToObj.
			if (ds!=null && ds.Tables.Count>0 &&  ds.Tables[0].Rows.Count > 0)
			{
                System.Data.DataRow dr = ds.Tables[0].Rows[0];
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
        public static System.Data.DataSet GetList(string strWhere, string myConnectionString)
		{
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			strSql.Append("select  [MsgId],[RoomId],[SenderId],[SenderName],[MsgContent],[SentDate],[Sms],[FileJson],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_IMRoomMsg] ");
            // The cleaned filter is inserted as raw SQL. Empty or null leaves the WHERE clause out
            // and returns the whole table.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            
            if (!Common.Utils.StrIsNullOrEmpty(strWhere))
            {
				strSql.Append(" where "+strWhere);
			}
            
            // OrderByStr is a non-empty constant, so this test always passes and the result is
            // always newest-first.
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
        public static System.Data.DataSet GetList(string strWhere, string myConnectionString,
            params SqlParameter[] cmdParms)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select  [MsgId],[RoomId],[SenderId],[SenderName],[MsgContent],[SentDate],[Sms],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMRoomMsg] ");
            
            // Unlike the other overloads, this filter may contain @-parameters whose values come
            // from cmdParms. For example, GetDataRowS_bySenderId passes "[SenderId]=@SenderId"
            // together with a matching SqlParameter.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            
            if (!Common.Utils.StrIsNullOrEmpty(strWhere))
			{
                strSql.Append(" where " + strWhere);
			}
            
            if (OrderByStr.Trim() != "")
                {
				strSql.Append(OrderByStr);
			}

            // The parameters travel with the query, so they are bound rather than written into the
            // SQL text.
            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DBUtility.DbHelperSQL.Query(strSql.ToString(), cmdParms);

        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
        public static System.Data.DataSet GetList(string strFields, string strWhere,
                            string strOrderBy, string myConnectionString)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strFields = Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
            // strFields becomes the select list as written. For example, "[MsgId],[SenderName]"
            // returns only those two columns, and the result cannot then be passed to
            // ConvertToObj.
            strSql.Append("select " + strFields);
			strSql.Append(" FROM [Ixmefen_IMRoomMsg] ");
			strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            
            if (!Common.Utils.StrIsNullOrEmpty(strWhere))
            {
				strSql.Append(" where "+strWhere);
			}
			
            //过滤排序
            strOrderBy = Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
                
            if (!Common.Utils.StrIsNullOrEmpty(strOrderBy))
			{
				// " Order by " is added here, so strOrderBy holds only the sort terms, for example
				// "[SentDate] desc". Empty means no order is given.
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
        public static System.Data.DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // n is written into the SQL as a number. No ORDER BY is appended in this overload, so
            // which n rows come back is up to the server.
            strSql.Append("select top " + n.ToString() + "  [MsgId],[RoomId],[SenderId],[SenderName],[MsgContent],[SentDate],[Sms],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMRoomMsg] ");
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            if (!Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DBUtility.DbHelperSQL.Query(strSql.ToString());
        }
		/// <summary>
		/// 普通的获得对象列表
		/// </summary>
        public static Common.Generic.List<Model.Ixmefen_IMRoomMsg> GetModelList(string strWhere, string myConnectionString)
		{
            System.Data.DataSet ds = GetList(strWhere, myConnectionString);
            // Null, not an empty list, is returned when nothing matches, so callers must check for
            // null.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;

            // Select() with no filter returns every row of the table, in table order, as an array
            // for ConvertObjToEntityList.
            System.Data.DataRow[] drs = ds.Tables[0].Select();
			return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
        public static System.Data.DataSet Query(int start, int limit, string strWhere, string myConnectionString)
		{
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // start is a count of rows to skip, not a page number. Negative values are treated as
            // 0.
            if (start < 0)
                start = 0;

			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			
            // The first page needs no subquery: it is simply the top limit rows in newest-first
            // order.
            if (start == 0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [MsgId],[RoomId],[SenderId],[SenderName],[MsgContent],[SentDate],[Sms],[FileJson],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_IMRoomMsg] ");
				
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" where " + strWhere);
				}
				
                strSql.Append(OrderByStr);
			}
			else
			{
                strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [MsgId],[RoomId],[SenderId],[SenderName],[MsgContent],[SentDate],[Sms],[FileJson],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_IMRoomMsg] ");

                // Later pages skip start rows by key value. Take the newest start matching MsgIds,
                // find the smallest of them, and keep only rows below it. For MsgIds 10 down to 1,
                // start 3 and limit 4: top 3 are 10, 9, 8, the minimum is 8, and the page is 7, 6,
                // 5, 4. This depends on the newest-first OrderByStr.
                strSql.Append("  where [MsgId]< ");
                strSql.Append(" (select min ([MsgId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [MsgId] from  ");
                
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
					// The filter is applied inside the subquery, so the rows skipped are the first
					// start matching rows and not the first start rows of the whole table.
					strSql.Append(" (select * from [Ixmefen_IMRoomMsg] where "+strWhere+") as sub_table ");
                }
                else
                    strSql.Append(" [Ixmefen_IMRoomMsg] ");

                strSql.Append(OrderByStr + ") as T ");
				strSql.Append(" ) ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
					// The filter is applied again outside the subquery, so the page also holds
					// only matching rows.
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
        /// 分页获取数据列表,带自定义排序
        /// </summary>
        public static System.Data.DataSet Query(int start, int limit, string strWhere, string strSort,
                        string myConnectionString)
        {
            // Both strings are inserted as raw SQL. strSort is appended after a single space with
            // no keyword added, so it must contain its own "order by", for example "order by
            // [SentDate] desc".
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);

            if (start < 0)
                start = 0;

            System.Text.StringBuilder strSql = new System.Text.StringBuilder();

            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MsgId],[RoomId],[SenderId],[SenderName],[MsgContent],[SentDate],[Sms],[FileJson],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_IMRoomMsg] ");

                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }

                // An empty strSort leaves the first page without any order.
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MsgId],[RoomId],[SenderId],[SenderName],[MsgContent],[SentDate],[Sms],[FileJson],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_IMRoomMsg] ");

                // This overload skips rows with NOT IN over the first start keys, so any sort
                // order works. For a sort giving ids 5, 2, 9, 1, 7 with start 2 and limit 2, ids 5
                // and 2 are excluded and the page is 9 and 1.
                strSql.Append("  where [MsgId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [MsgId] from  ");

                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_IMRoomMsg] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_IMRoomMsg] ");

                // The inner TOP and the outer query use the same strSort. This keeps the skipped
                // rows and the page in one consistent order.
                strSql.Append(" " + strSort + ") ");

                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }

                // The outer sort picks which remaining rows form the page.
                strSql.Append(" " + strSort);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DBUtility.DbHelperSQL.Query(strSql.ToString());

        }


        /// <summary>
        /// 分页获取数据列表,从大到小进行排序
        /// </summary>
        public static System.Data.DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            System.Text.StringBuilder strSql = new System.Text.StringBuilder();

            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MsgId],[RoomId],[SenderId],[SenderName],[MsgContent],[SentDate],[Sms],[FileJson],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_IMRoomMsg] ");

                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // The sort is fixed to [MsgId] desc here, whatever OrderByStr holds.
                strSql.Append("  order by  [MsgId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MsgId],[RoomId],[SenderId],[SenderName],[MsgContent],[SentDate],[Sms],[FileJson],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_IMRoomMsg] ");

                strSql.Append("  where [MsgId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [MsgId] from  ");

                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_IMRoomMsg] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_IMRoomMsg] ");

                // Both the subquery and the outer query sort by MsgId descending. The rows
                // excluded are therefore the newest start matches, and the page continues from
                // there.
                strSql.Append(" order by  [MsgId] desc) ");
                
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [MsgId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Filtering and ordering strings are cleaned here. Paging itself is done by
        /// DbHelperSQL.Query_page, which gets the key field, column list and table name from this
        /// class. The size, index and count arguments are ref, so the helper can write values back
        /// to the caller.
        /// </summary>
        public static System.Data.DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex,
                                                    ref int pageCount, ref int recCount,
                                                    string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            //1.过滤特殊字符
            sqlCondition = Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            // tableTitle and myConnectionString are passed through without the empty-string check
            // used elsewhere, so the helper handles them.
            return DBUtility.DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex,
                                      ref pageCount, ref recCount,
                                      KeyField, @" [MsgId],[RoomId],[SenderId],[SenderName],[MsgContent],[SentDate],[Sms],[FileJson],[AccountId] ",
                                      TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

		/// <summary>
		/// 获取 DataRow 实体
		/// </summary>
        public static System.Data.DataRow GetDataRow(int msgId, string myConnectionString)
		{
			
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			strSql.Append("select  [MsgId],[RoomId],[SenderId],[SenderName],[MsgContent],[SentDate],[Sms],[FileJson],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_IMRoomMsg] ");
			strSql.Append(" where [MsgId]=@MsgId ");
			SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int,4)			};
			parameters[0].Value = msgId;

            // The helper returns a single row rather than a DataSet, which suits a lookup by key.
            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 获取 所有列 实体
		/// </summary>
        public static System.Data.DataSet GetDataSet(int msgId, string myConnectionString)
		{
			
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			strSql.Append("select  [MsgId],[RoomId],[SenderId],[SenderName],[MsgContent],[SentDate],[Sms],[FileJson],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_IMRoomMsg] ");
			strSql.Append(" where [MsgId]=@MsgId");
			SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int,4)			};
			parameters[0].Value = msgId;

            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DBUtility.DbHelperSQL.Query(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 获取 SqlDataReader 实体
		/// </summary>
        public static System.Data.SqlClient.SqlDataReader GetReader(int msgId, string myConnectionString)
		{
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			strSql.Append("select  [MsgId],[RoomId],[SenderId],[SenderName],[MsgContent],[SentDate],[Sms],[FileJson],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_IMRoomMsg] ");
			strSql.Append(" where [MsgId]=@MsgId");
			SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int,4)			};
			parameters[0].Value = msgId;

            // The returned SqlDataReader is still open when it reaches the caller, who must read
            // it and close it.
            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 获取 SqlDataReader，其Where，需要用户手工写
		/// </summary>
        public static System.Data.SqlClient.SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
		{
			// The filter is cleaned and appended as raw SQL. Blank text returns every row.
			strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			strSql.Append("select  [MsgId],[RoomId],[SenderId],[SenderName],[MsgContent],[SentDate],[Sms],[FileJson],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_IMRoomMsg] ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
}

            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString());
		}


        /// <summary>
		/// SenderId ，获取 SqlDataReader实体
		/// </summary>
        public static System.Data.SqlClient.SqlDataReader GetReader_bySenderId(int senderId,
                                                                    string myConnectionString)
        {
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			strSql.Append("select  [MsgId],[RoomId],[SenderId],[SenderName],[MsgContent],[SentDate],[Sms],[FileJson],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_IMRoomMsg] ");
			strSql.Append(" where [SenderId]=@SenderId");
			SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)			};
			parameters[0].Value = senderId;

            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
		/// SenderId ，获取 DataRow[]  DataRow实体
		/// </summary>
        public static System.Data.DataRow[] GetDataRowS_bySenderId(int senderId,
                                                                    string myConnectionString)
        {
			SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)			};
			parameters[0].Value = senderId;
            // Goes through the parameterized GetList overload, so the sender id is bound and never
            // written into the filter text. Results are newest-first.
            System.Data.DataSet ds = GetList("[SenderId]=@SenderId", myConnectionString, parameters);
            System.Data.DataRow[] drs = null;
            // drs stays null when the query returned no DataSet or no table. An empty table gives
            // an empty array.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }


        /// <summary>
		/// 获取 所有列 实体 DataSet
		/// </summary>
        public static System.Data.DataSet GetDataSet_bySenderId(int senderId,
                                                                    string myConnectionString)
        {
			SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)			};
			parameters[0].Value = senderId;

            // Returns the DataSet from the parameterized GetList as is, newest-first.
            return GetList("[SenderId]=@SenderId", myConnectionString, parameters);
		}



        /// <summary>
		/// SenderId ，获取 对象列表
		/// </summary>
        public static Common.Generic.List<Model.Ixmefen_IMRoomMsg> GetModelList_bySenderId(int senderId,
                                                                    string myConnectionString)
        {
            System.Data.DataRow[] drs = GetDataRowS_bySenderId(senderId, myConnectionString);
            // The rows from GetDataRowS_bySenderId are mapped one for one. An empty array gives an
            // empty list.
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
		/// 批量删除数据 SenderId，所有相关记录
		/// </summary>
        public static bool DeleteAll_bySenderId(int senderId, string myConnectionString)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMRoomMsg] ");
			// Removes every message from this sender in one statement, across all rooms.
			strSql.Append(" where [SenderId]=@SenderId ");
            
            SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)
                    };

            parameters[0].Value = senderId;

            if (myConnectionString != null && myConnectionString != "")
                return DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

        }
        /// <summary>
		/// 批量删除数据 SenderId，所有相关记录
		/// </summary>
        public static DBUtility.CommandInfo GetCommandInfo_Delete_bySenderId(int senderId)

        {
            string strSql = "delete  From [Ixmefen_IMRoomMsg]  where [SenderId]=@SenderId ";
            SqlParameter[] parameters = {		
					new SqlParameter("@SenderId", SqlDbType.Int)
                    };
            parameters[0].Value = senderId;

            // The sender-wide delete is wrapped like the key delete, with the same
            // SolicitationEvent value, so it can be batched with other commands.
            return new DBUtility.CommandInfo(strSql, parameters, DBUtility.EffentNextType.SolicitationEvent);
        }




        #endregion

        #region 精简重载 Ixmefen_IMRoomMsg

        #region 公用方法 
        /// <summary>
        /// The instance overloads from here on only supply the ConnectionString field as the last
        /// argument to the static methods of the same name.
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
        /// Returns the same values as the static Add: the key for the default insert, or -1.
        /// </summary>
        public int Add(Model.Ixmefen_IMRoomMsg model)
        {
            return Add(model, ConnectionString);
        }
        public bool Update(Model.Ixmefen_IMRoomMsg model)
        {
            return Update(model,  ConnectionString);
        }

		public bool Delete(int msgId)
		{ 
			 return Delete( msgId, ConnectionString);
		}

        /// <summary>
		/// 批量删除数据
		/// </summary>
        public bool DeleteS(string strMsgIds)
        {
            return DeleteS(strMsgIds, ConnectionString);
        }

        /// <summary>
		/// 删除该表的所有数据
		/// </summary>
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
		}

        /// <summary>
        /// Returns null when no row has that MsgId.
        /// </summary>
        public Model.Ixmefen_IMRoomMsg GetModel(int msgId)
        {
            return GetModel(msgId,  ConnectionString);
        }


        public System.Data.DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }

        public System.Data.DataSet GetList(string strFields, string strWhere,
                                           string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }
        /// <summary>
		/// 获得前几行数据
		/// </summary>
        public System.Data.DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }

        /// <summary>
        /// start and limit mean the same here as in the static Query: rows to skip and rows to
        /// return.
        /// </summary>
        public System.Data.DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, ConnectionString);
        }
        // <summary>
        // 分页获取数据列表,从大到小进行排序
        // </summary>
        public System.Data.DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        public System.Data.DataRow GetDataRow(int msgId)
        {
            return GetDataRow(msgId, ConnectionString);
        }

        public System.Data.DataSet GetDataSet(int msgId)
        {
            return GetDataSet(msgId, ConnectionString);
        }
        public System.Data.SqlClient.SqlDataReader GetReader(int msgId)
        {
            return GetReader(msgId, ConnectionString);
        }

        public System.Data.SqlClient.SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        /// <summary>
		/// SenderId ，获取 SqlDataReader实体
		/// </summary>
        public System.Data.SqlClient.SqlDataReader GetReader_bySenderId( int senderId)
        {
            return GetReader_bySenderId( senderId, ConnectionString);
        }
        
        /// <summary>
		/// SenderId ，获取 DataRow[]  DataRow实体
		/// </summary>
        public System.Data.DataRow[] GetDataRowS_bySenderId( int senderId)
        {
            return GetDataRowS_bySenderId( senderId, ConnectionString);
        }

        /// <summary>
		/// 获取 所有列 实体 DataSet
		/// </summary>
        public System.Data.DataSet GetDataSet_bySenderId( int senderId)
        {
            return GetDataSet_bySenderId(senderId, ConnectionString);
        }




        /// <summary>
		/// SenderId ，获取 对象列表
		/// </summary>
        public Common.Generic.List<Model.Ixmefen_IMRoomMsg> GetModelList_bySenderId(
            int senderId)
        {
            return GetModelList_bySenderId(senderId, ConnectionString);

        }

        /// <summary>
		/// 批量删除数据 SenderId，所有相关记录
		/// </summary>
        public bool DeleteAll_bySenderId(int senderId)
        {
            return DeleteAll_bySenderId(senderId, ConnectionString);
        }


        #endregion 
        #endregion


        #region 逻辑删除 方法
        
        #endregion


        #region DataTable缓存操作方法

        /// <summary>
        /// 通过 Id，获取 缓存的实体，如果不存在，则从数据库读冲，并缓存
        /// </summary>
        public static Model.Ixmefen_IMRoomMsg GetIxmefen_IMRoomMsgModel(int msgId)
        {
            // Looks the row up in the cached table, not the database, so the result is only as
            // current as the cache entry.
            System.Data.DataRow dr = Get_Ixmefen_IMRoomMsg_byKeyField(msgId);
            return ConvertToObj(dr);
        }

        /// <summary>
        /// 获取 缓存的表，如果不存在，则从数据库读冲，并缓存
        /// </summary>
        public static System.Data.DataTable GetAll_Ixmefen_IMRoomMsg()
        {
            // All cache methods share the key "/Ixmefen_IMRoomMsg", which holds the full table. No
            // write method in this class updates or removes this entry, so inserts, updates and
            // deletes made through the class do not appear here while the entry exists.
            System.Data.DataTable dt = Cache.Caches.GetCache(@"/" + Ixmefen_IMRoomMsg.TableName);
            if (dt == null)
            {
                // The load uses the helper's default connection and reads every row, newest-first.
                System.Data.DataSet ds = DBUtility.DbHelperSQL.Query( @"SELECT " + @" [MsgId],[RoomId],[SenderId],[SenderName],[MsgContent],[SentDate],[Sms],[FileJson],[AccountId] "
  + @"  FROM [Ixmefen_IMRoomMsg] " + Ixmefen_IMRoomMsg.OrderByStr);

                // The expiry argument is 60 * 24 * 30 = 43200, in whatever unit
                // Caches.AddIntoCache takes.
                Cache.Caches.AddIntoCache("/" + Ixmefen_IMRoomMsg.TableName, ds.Tables[0], 60 * 24 * 30);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 通过 Id，获取 缓存的行，如果不存在，则从数据库读冲，并缓存
        /// </summary>
        public static System.Data.DataRow Get_Ixmefen_IMRoomMsg_byKeyField(int msgId)
        {
            System.Data.DataTable dt = Cache.Caches.GetCache(@"/" + Ixmefen_IMRoomMsg.TableName);
            if (dt == null)
            {
                // This load repeats the one in GetAll_Ixmefen_IMRoomMsg, so both methods fill the
                // same entry the same way.
                System.Data.DataSet ds = DBUtility.DbHelperSQL.Query( @"SELECT " + @" [MsgId],[RoomId],[SenderId],[SenderName],[MsgContent],[SentDate],[Sms],[FileJson],[AccountId] "
  + @"  FROM [Ixmefen_IMRoomMsg] " + Ixmefen_IMRoomMsg.OrderByStr);

                Cache.Caches.AddIntoCache("/" + Ixmefen_IMRoomMsg.TableName, ds.Tables[0], 60 * 24 * 30);
                dt = ds.Tables[0];
            }
            if (dt == null)
                return null;
            // DataTable.Select expressions are evaluated in memory. For msgId 42 the filter is
            // "MsgId='42' ", and the quoted literal is converted to the int column type for the
            // comparison. The first match is returned, or null if there is none.
            System.Data.DataRow[] drs = dt.Select(@"MsgId='" + msgId.ToString().Trim() + @"' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            return null;
        }

        /// <summary>
        /// 通过 Where，获取 缓存的行，如果不存在，则从数据库读冲，并缓存
        /// </summary>
        public static System.Data.DataRow[] Get_Ixmefen_IMRoomMsg_BystrWhere(string strWhere)
        {
            //1.过滤特殊字符
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // Filters the cached copy rather than querying the database, so the connection string
            // plays no part.
            System.Data.DataTable dt = GetAll_Ixmefen_IMRoomMsg();
            if (dt == null)
                return null;
            // DataTable.Select uses DataColumn expression syntax, not T-SQL, so only conditions
            // valid in that syntax work here. For example, "[SenderId]=7" is valid. The matching
            // rows come from the cached table itself.
            return dt.Select(strWhere);

        }

        /// <summary>
        /// 通过 Where，获取 实体
        /// </summary>
        public static Common.Generic.List<Model.Ixmefen_IMRoomMsg> GetAllModel_ByWhere(string strWhere)
        {
            //1.过滤特殊字符
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // The filter is cleaned here and again inside Get_Ixmefen_IMRoomMsg_BystrWhere.
            System.Data.DataRow[] drs = Get_Ixmefen_IMRoomMsg_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }



        /// <summary>
        /// 通过 SenderId，获取 缓存的行，如果不存在，则从数据库读冲，并缓存
        /// </summary>
        public static System.Data.DataRow[] Get_Ixmefen_IMRoomMsg_bySenderId(int senderId)
        {
            // The int is written straight into the expression. For example, senderId 7 gives
            // "[SenderId]=7".
            return Get_Ixmefen_IMRoomMsg_BystrWhere("[SenderId]=" + senderId);

        }

        /// <summary>
        /// 通过 SenderId，获取 实体
        /// </summary>
        public static Common.Generic.List<Model.Ixmefen_IMRoomMsg> GetAllModel_BySenderId(int senderId)
        {
            System.Data.DataRow[] drs = Get_Ixmefen_IMRoomMsg_bySenderId(senderId);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 通过 SenderId，获取 缓存的行表，如果不存在，则从数据库读冲，并缓存
        /// </summary>
        public static System.Data.DataTable GetDataTable_BySenderId(int senderId)
        {
            System.Data.DataTable dt = GetAll_Ixmefen_IMRoomMsg();
            // Clone copies only the schema. ImportRow then copies each matching row, so the
            // returned table can be changed without touching the cached one.
            System.Data.DataTable dtnew = dt.Clone();
            System.Data.DataRow[] drs =   dt.Select("[SenderId]=" + senderId);
            foreach (System.Data.DataRow dr in drs)
            {
                dtnew.ImportRow(dr);
            }
            return dtnew;
        }


        #endregion
	}

}
