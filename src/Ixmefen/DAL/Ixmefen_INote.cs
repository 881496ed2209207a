/*
 * Maps the Ixmefen_INote message table to Ixmefen.Model.Ixmefen_INote objects by building SQL text
 * and running it through DbHelperSQL. It covers existence checks, counting, single and batched
 * inserts, updates and deletes, filtered and paged reads, and a cached copy of the whole table.
 * Most static methods take a connection string and use the DbHelperSQL overload that accepts one
 * when it is non-empty, falling back to the overload without it otherwise. The instance methods
 * near the end forward the ConnectionString field into those static methods. Rows from the
 * database or the cache go through ConvertToObj, and models headed for the database go through
 * GetSqlParameter, whose fourteen parameters line up with the insert and update statements.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;

using Ixmefen.DBUtility;
using Ixmefen.Common;

namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:系统消息表
    /// 
    /// 
    /// </summary>
    public class Ixmefen_INote
    {
        #region  BasicMethod
        /// <summary>
        /// Fixed ascending sort appended by the four-argument Query. It starts and ends with a
        /// space so it can be concatenated straight after a where clause or a table name.
        /// </summary>
        public const string OrderByStr = " order by [NoteId] ";
        /// <summary>
        /// Key column name used by GetMaxId, ConvertToObj and Query_page. It must match the column
        /// that the SQL text elsewhere in this class hard-codes as [NoteId].
        /// </summary>
        public const string KeyField = "NoteId";                       // 主键字段字符串
        /// <summary>
        /// Passed to DbHelperSQL by GetMaxId, both Exists overloads that take a field or a where
        /// fragment, and Query_page. The SQL strings elsewhere name the table directly and do not
        /// read this constant.
        /// </summary>
        public const string TableName = "Ixmefen_INote";                   // 数据库表名,应改为与本表名称一致
        /// <summary>
        /// Read only by the instance methods at the end of the class. An empty value makes the
        /// static methods they call take the branch that passes no connection string.
        /// </summary>
        public string ConnectionString = "";

        /// <summary>
        /// Leaves ConnectionString empty, so instance calls fall through to the DbHelperSQL
        /// overloads without a connection string. GetModel is the exception: it passes the empty
        /// string on as given.
        /// </summary>
        public Ixmefen_INote()
        {
            ConnectionString = "";
        }

        /// <summary>
        /// Stores the connection string that each instance method forwards to its static
        /// counterpart.
        /// </summary>
        public Ixmefen_INote(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// 获取最大的 NoteId
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // A null or empty connection string selects the GetMaxId overload that takes none. The
            // same two-way test recurs throughout the class.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

		 /// <summary>
		/// 根据查询条件获取数据行数
		/// </summary>
		public static int GetCount(string strWhere, string myConnectionString)
		{
			// Counts matching rows by fetching all fourteen columns of each one and reading
			// Rows.Count of the first returned table on the client.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select "
                            +" [NoteId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[NoteContent],[SentDate],[ReadDate],[ReadFlag],[NoteFlag],[SenderDelete],[ReceiverDelete],[IsDeleted],[PhoneSms] " 
                            +" from [Ixmefen_INote]");
            // The where fragment passes through GalroliaHelper.RemoveUnSafeOfSql before it is
            // concatenated. For example, strWhere "ReadFlag=0" yields "... from [Ixmefen_INote]
            // where ReadFlag=0", while blank text after cleaning adds no where clause.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
           // With a connection string this uses Query_MyConnString. That is a different
           // DbHelperSQL method from the three-argument Query that GetModel calls.
           if (myConnectionString != null && myConnectionString != "")
               ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
           else
               ds = DbHelperSQL.Query(strSql.ToString());
           // Only the first table of the DataSet is read, and the count equals the number of rows
           // it holds.
           return ds.Tables[0].Rows.Count;
            
        }


		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(int noteId, string myConnectionString)
		{
			// A parameterized count(1) on the key, so noteId never enters the SQL text.
			// DbHelperSQL.Exists turns the result into the bool.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_INote]");
			strSql.Append(" where [NoteId]=@NoteId ");
		SqlParameter[] parameters = {
					new SqlParameter("@NoteId", SqlDbType.Int,4)			};
		parameters[0].Value = noteId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 根据表名Dcx_INote的字段获取是否存在该记录
		/// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
		{
            // Field name and value are cleaned by separate helpers, RemoveUnSafeOfSqlName and
            // RemoveUnSafeOfSqlValue. They are then handed with TableName to DbHelperSQL.Exists,
            // and isInt is forwarded unchanged.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
		}
        /// <summary>
        /// 根据表名Dcx_INote的where条件判断是否存在
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // Unlike the other Exists overloads, this one takes no connection string and always
            // uses ConnectString.GetConnectionString_ByWebConfig().
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        
        /// <summary>
        /// 将返回DataRow结果转化为model对象
        /// </summary>
        public static  Ixmefen.Model.Ixmefen_INote ConvertToObj(DataRow dr)
        {
            #region 读取到
                    // Returns null for a null row. Otherwise each column is read by name as
                    // trimmed text and converted, so the row must carry all fourteen columns under
                    // these names or the DataRow indexer throws.
                    Ixmefen.Model.Ixmefen_INote model=new Ixmefen.Model.Ixmefen_INote();
                    if (dr != null)
                    {
						// Integer columns go through TypeConverter.StrToInt on the trimmed text. A
						// DBNull cell reaches it as an empty string, because DBNull.ToString()
						// returns "".
						model.NoteId=TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
						model.SenderId=TypeConverter.StrToInt(dr["SenderId"].ToString().Trim());
						model.SenderName=dr["SenderName"].ToString().Trim();
						model.ReceiverId=TypeConverter.StrToInt(dr["ReceiverId"].ToString().Trim());
						model.ReceiverName=dr["ReceiverName"].ToString().Trim();
						model.NoteContent=dr["NoteContent"].ToString().Trim();
						
                        // DateTime.MinValue is the fallback passed to StrToDateTime.
                        // GetSqlParameter and GetSqlCommand_SetParameters write MinValue as
                        // DBNull, so whenever this fallback is returned, the column is written
                        // back as NULL on a later save.
                        model.SentDate = TypeConverter.StrToDateTime(dr["SentDate"].ToString().Trim(), DateTime.MinValue);
                        model.ReadDate = TypeConverter.StrToDateTime(dr["ReadDate"].ToString().Trim(), DateTime.MinValue);
						// Bit columns reach StrToBool as text; a bool cell in a DataRow renders as
						// "True" or "False".
						model.ReadFlag=TypeConverter.StrToBool(dr["ReadFlag"].ToString().Trim());
						model.NoteFlag=TypeConverter.StrToBool(dr["NoteFlag"].ToString().Trim());
						model.SenderDelete=TypeConverter.StrToBool(dr["SenderDelete"].ToString().Trim());
						model.ReceiverDelete=TypeConverter.StrToBool(dr["ReceiverDelete"].ToString().Trim());
						model.IsDeleted=TypeConverter.StrToBool(dr["IsDeleted"].ToString().Trim());
						model.PhoneSms=TypeConverter.StrToBool(dr["PhoneSms"].ToString().Trim());
				      return model;
                    }
                    else
                    {
                        // Null in, null out. GetIxmefen_INoteModel relies on this to return null
                        // for a key that is not in the cache.
                        return null;
                    }
            #endregion

        }

        /// <summary>
        /// 转化为实体模型列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_INote> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Converts each row with ConvertToObj in array order, giving one list entry per row,
            // and an empty array yields an empty list. drs must not be null, because its Length is
            // read directly.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_INote> objs = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_INote>();
            Ixmefen.Model.Ixmefen_INote o = new Ixmefen.Model.Ixmefen_INote();
            for (int i = 0; i < drs.Length; i++)
            {
                // A null element in drs becomes a null entry in the list, since ConvertToObj
                // returns null for it.
                o = ConvertToObj(drs[i]);
                objs.Add(o);
            }
            return objs;
        }

        /// <summary>
        /// 将实体类实体中的数据，转化为SqlParameters
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_INote model)
        {
			// Parameter positions are fixed: index 0 is @NoteId, and indexes 1 to 13 follow the
			// table's column order. The assignments below rely on these positions.
			SqlParameter[] parameters = {
					new SqlParameter("@NoteId", SqlDbType.Int,4),
					new SqlParameter("@SenderId", SqlDbType.Int,4),
					new SqlParameter("@SenderName", SqlDbType.VarChar,50),
					new SqlParameter("@ReceiverId", SqlDbType.Int,4),
					new SqlParameter("@ReceiverName", SqlDbType.VarChar,50),
					new SqlParameter("@NoteContent", SqlDbType.VarChar,200),
					new SqlParameter("@SentDate", SqlDbType.DateTime),
					new SqlParameter("@ReadDate", SqlDbType.DateTime),
					new SqlParameter("@ReadFlag", SqlDbType.Bit,1),
					new SqlParameter("@NoteFlag", SqlDbType.Bit,1),
					new SqlParameter("@SenderDelete", SqlDbType.Bit,1),
					new SqlParameter("@ReceiverDelete", SqlDbType.Bit,1),
					new SqlParameter("@IsDeleted", SqlDbType.Bit,1),
					new SqlParameter("@PhoneSms", SqlDbType.Bit,1)};
						// The key is always sent, even though the default insert text does not
						// reference @NoteId.
						parameters[0].Value = model.NoteId;
                        // A NoteId below 1, such as the default 0, makes @NoteId InputOutput. The
                        // default update matches rows on @NoteId, so an update with such a key
                        // matches no row.
                        if (model.NoteId < 1)
                            parameters[0].Direction = ParameterDirection.InputOutput;
						parameters[1].Value = model.SenderId;
						// SenderName and ReceiverName are bound to parameters declared
						// VarChar(50), and NoteContent to one declared VarChar(200).
						parameters[2].Value = model.SenderName;
						parameters[3].Value = model.ReceiverId;
						parameters[4].Value = model.ReceiverName;
						parameters[5].Value = model.NoteContent;
                        // DateTime.MinValue marks an absent date and is sent as DBNull so the
                        // column stores NULL; any other date is sent as it is.
                        if (model.SentDate != DateTime.MinValue)
                            parameters[6].Value = model.SentDate;
                        else
                            parameters[6].Value = DBNull.Value;
                        if (model.ReadDate != DateTime.MinValue)
                            parameters[7].Value = model.ReadDate;
                        else
                            parameters[7].Value = DBNull.Value;
						parameters[8].Value = model.ReadFlag;
						parameters[9].Value = model.NoteFlag;
						parameters[10].Value = model.SenderDelete;
						parameters[11].Value = model.ReceiverDelete;
						parameters[12].Value = model.IsDeleted;
						parameters[13].Value = model.PhoneSms;

                        return parameters;
        }
        /// <summary>
        /// 获取插入sql语句
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // sql语句 
			if (strSQL == null || strSQL.Trim() == "")
    				strSQL=@"
 Insert into Ixmefen_INote ( 
 [SenderId],[SenderName],[ReceiverId],[ReceiverName],[NoteContent],[SentDate],[ReadDate],[ReadFlag],[NoteFlag],[SenderDelete],[ReceiverDelete],[IsDeleted],[PhoneSms] 
) values (
 @SenderId,@SenderName,@ReceiverId,@ReceiverName,@NoteContent,@SentDate,@ReadDate,@ReadFlag,@NoteFlag,@SenderDelete,@ReceiverDelete,@IsDeleted,@PhoneSms 
) 
 ;select @@IdENTITY ";
            // Returns the default insert when strSQL is null or blank, otherwise the caller's text
            // unchanged. The default omits NoteId and ends with select @@IDENTITY, whose value Add
            // reads through GetSingle. Custom text may use any of the fourteen parameter names
            // GetSqlParameter supplies.
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 获取更新这条记录的Sql语句
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // sql语句 
			if (strSQL == null || strSQL.Trim() == "")
				strSQL=@"update Ixmefen_INote set [SenderId]=@SenderId,[SenderName]=@SenderName,[ReceiverId]=@ReceiverId,[ReceiverName]=@ReceiverName,[NoteContent]=@NoteContent,
[SentDate]=@SentDate,[ReadDate]=@ReadDate,[ReadFlag]=@ReadFlag,[NoteFlag]=@NoteFlag,[SenderDelete]=@SenderDelete,
[ReceiverDelete]=@ReceiverDelete,[IsDeleted]=@IsDeleted,[PhoneSms]=@PhoneSms
 where [NoteId]=@NoteId";
            // Same rule as the insert: null or blank strSQL selects the default. The default sets
            // the thirteen non-key columns of the row whose NoteId equals @NoteId, so the model's
            // NoteId chooses the row.
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 得到SqlCmdList
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_INote modelObj, string strInsertSQL)
        {
            // Wraps one insert command, built from GetSqlString_Insert and GetSqlParameter, in a
            // new list for callers that run several CommandInfo entries together. Nothing is
            // executed here.
            List<Ixmefen.DBUtility.CommandInfo> sqlCmdList = new List<CommandInfo>();
            SqlParameter[] parameters = GetSqlParameter(modelObj);
            sqlCmdList.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), parameters));
            return sqlCmdList;
        }
        /// <summary>
        /// 得到SqlCmdList
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_INote modelObj, string strUpdateSQL)
        {
            List<Ixmefen.DBUtility.CommandInfo> sqlCmdList = new List<CommandInfo>();
            // Values are copied from modelObj into the parameters at this call, so changing the
            // model afterwards does not reach the queued command.
            SqlParameter[] parameters = GetSqlParameter(modelObj);
            // The update entry carries EffentNextType.SolicitationEvent, while the insert entry
            // uses the two-argument CommandInfo constructor.
            sqlCmdList.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), parameters, EffentNextType.SolicitationEvent));
            return sqlCmdList;
        }
        /// <summary>
        /// 为SqlCommand对象添加参数并按实体赋值
        /// </summary>
        /// <param name="cmd">自由指定的一个SqlCommand对象</param>
        /// <param name="model">从界面得到的对象</param>
        /// <returns>始终为true</returns>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_INote model)
        {
            // Order matters. The add step clears the command and recreates the fourteen
            // parameters, then the set step fills them by index 0 to 13. Calling the set step on a
            // command with a different parameter layout would write into the wrong slots, or throw
            // if there are fewer than fourteen.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_INote model)
        {
            // cmd is passed by ref, so a null command is replaced by a new SqlCommand that the
            // caller receives. An existing command keeps its text and connection but loses all
            // earlier parameters.
            if (cmd == null)
                cmd = new SqlCommand();
            cmd.Parameters.Clear();
			cmd.Parameters.Add(new SqlParameter("@NoteId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@SenderId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@SenderName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@ReceiverId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@ReceiverName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@NoteContent", SqlDbType.VarChar,200));
			cmd.Parameters.Add(new SqlParameter("@SentDate", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@ReadDate", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@ReadFlag", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@NoteFlag", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@SenderDelete", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@ReceiverDelete", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@IsDeleted", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@PhoneSms", SqlDbType.Bit,1));

            return true;
        }
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_INote model)
        {
			// Values are written by position, matching the Add order in
			// GetSqlCommand_AddParameters. Unlike GetSqlParameter, this path leaves @NoteId as a
			// plain input even when NoteId is below 1.
			cmd.Parameters[0].Value = model.NoteId;
			cmd.Parameters[1].Value = model.SenderId;
			cmd.Parameters[2].Value = model.SenderName;
			cmd.Parameters[3].Value = model.ReceiverId;
			cmd.Parameters[4].Value = model.ReceiverName;
			cmd.Parameters[5].Value = model.NoteContent;
            // Same DateTime.MinValue-to-DBNull rule as GetSqlParameter, for both date columns.
            if (model.SentDate != DateTime.MinValue)
                cmd.Parameters[6].Value = model.SentDate;
            else
                cmd.Parameters[6].Value = DBNull.Value;
            if (model.ReadDate != DateTime.MinValue)
                cmd.Parameters[7].Value = model.ReadDate;
            else
                cmd.Parameters[7].Value = DBNull.Value;
			cmd.Parameters[8].Value = model.ReadFlag;
			cmd.Parameters[9].Value = model.NoteFlag;
			cmd.Parameters[10].Value = model.SenderDelete;
			cmd.Parameters[11].Value = model.ReceiverDelete;
			cmd.Parameters[12].Value = model.IsDeleted;
			cmd.Parameters[13].Value = model.PhoneSms;

            return true;
        }

        /// <summary>
        /// 获得删除数据库记录列表
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int noteId)
        {
            // A single-entry list holding the delete from GetCommandInfo_Delete, for callers that
            // combine CommandInfo lists.
            List<CommandInfo> sqlCmdList = new List<CommandInfo>();
            sqlCmdList.Add(GetCommandInfo_Delete(noteId));
            return sqlCmdList;
        }
        /// <summary>
        /// 获取插入sql语句
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_INote modelObj, string strInsertSQL)
        {
            // Pairs the insert text, default or supplied, with a fresh parameter array from the
            // model. No EffentNextType is given, unlike the update and delete entries.
            CommandInfo commandInfo = new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
            return commandInfo;
        }
        /// <summary>
        /// 获取更新语句
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_INote modelObj, string strUpdateSQL)
        {
            // Built the same way as the insert entry, but tagged EffentNextType.SolicitationEvent.
            CommandInfo commandInfo = new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent);
            return commandInfo;
        }

        /// <summary>
        /// 获得删除数据库记录列表
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int noteId)
        {
            // Deletes by key with @NoteId bound to noteId. The returned entry is only a
            // description and runs when the caller executes it.
            string strSQL = "delete  From [Ixmefen_INote]  where [NoteId]=@NoteId ";
			SqlParameter[] parameters = {
					new SqlParameter("@NoteId", SqlDbType.Int,4)			};
			parameters[0].Value = noteId;
            return new CommandInfo(strSQL, parameters, EffentNextType.SolicitationEvent);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
		public static int Add(Ixmefen.Model.Ixmefen_INote model, string strAddSQL, string myConnectionString)
		{
            // A null NoteContent returns -1 before any SQL is built. No other field is checked.
            if (model.NoteContent == null)
                return -1;

			// Null or blank strAddSQL selects the default insert, which ends in select @@IDENTITY.
			StringBuilder strSql=GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

			object obj=null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj=DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // -1 also covers a null result from GetSingle. Anything else goes through
            // Convert.ToInt32, so with the default insert the return is the new key; for example,
            // 42 when @@IDENTITY yields 42.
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
        public static int Add(Ixmefen.Model.Ixmefen_INote model, string myConnectionString)
        {
            // Runs Add with the default insert statement.
            return Ixmefen.DAL.Ixmefen_INote.Add(model, null, myConnectionString);
        }

        /// <summary>
        /// Runs the update text with all fourteen parameters and returns the bool from
        /// DbHelperSQL.ExecuteNonQuery unchanged.
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_INote model, string strUpdateSQL, string myConnectionString)
        {
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            // Parameters are rebuilt from the model on every call. The default update therefore
            // writes every non-key column, including NULL for any date still at DateTime.MinValue.
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return (DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters));
            else
                return (DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters));
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_INote model, string myConnectionString)
        {
            // Null strUpdateSQL selects the default update, keyed on the model's NoteId.
            return Ixmefen.DAL.Ixmefen_INote.Update(model,null, myConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
		public static bool Delete(int noteId, string myConnectionString)
		{
			// Parameterized delete of the row with this key; the bool comes straight from
			// DbHelperSQL.ExecuteNonQuery.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_INote] ");
			strSql.Append(" where [NoteId]=@NoteId ");
			SqlParameter[] parameters = {
					new SqlParameter("@NoteId", SqlDbType.Int,4)			};
			parameters[0].Value = noteId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public static bool DeleteS(string strNoteIds, string myConnectionString)
        {
            // Null or empty input returns false. Every other input returns true, whatever the
            // individual deletes report.
            if (Utils.StrIsNullOrEmpty(strNoteIds))
                return false;
            // Splits on commas and runs one delete per id, each a separate ExecuteNonQuery call.
            // For example, "3, 7,,9" deletes ids 3, 7 and 9, and the blank entry is skipped.
            string[] sArray = strNoteIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_INote] ");
            strSql.Append(" where [NoteId]=@NoteId ");
            SqlParameter[] parameters = {
					new SqlParameter("@NoteId", SqlDbType.Int,4)			};

            foreach (string strId in sArray)
            {//多个id循环删除
                if (strId.Trim() == "")
                    continue;
                // int.Parse throws FormatException for an entry such as "7a", which stops the loop
                // after the deletes already made. The same parameter array is reused, with its
                // value replaced for each id.
                parameters[0].Value = int.Parse(strId.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            return true;
        }

        /// <summary>
        /// 删除所有的记录
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // Removes every row of the table; there is no where clause.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_INote] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }


		/// <summary>
        /// 得到一个对象实体模型:系统消息表
		/// </summary>
		public static Ixmefen.Model.Ixmefen_INote GetModel(int noteId, string myConnectionString)
		{
			// top 1 with a key match returns at most one row. An empty result gives null;
			// otherwise the first row goes through ConvertToObj.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [NoteId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[NoteContent],[SentDate],[ReadDate],[ReadFlag],[NoteFlag],[SenderDelete],[ReceiverDelete],[IsDeleted],[PhoneSms]  "); 
 		    strSql.Append(" from [Ixmefen_INote] ");
			strSql.Append(" where [NoteId]=@NoteId ");

			SqlParameter[] parameters = {
					new SqlParameter("@NoteId", SqlDbType.Int,4)			};
			parameters[0].Value = noteId;

			Ixmefen.Model.Ixmefen_INote model=new Ixmefen.Model.Ixmefen_INote();
			// The connection string goes straight to DbHelperSQL.Query without the empty check
			// used elsewhere, so an empty string reaches that overload as it is.
			DataSet ds=DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			if(ds!=null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count>0)
			{
                // Only the first row is read; top 1 already limits the result to one.
                DataRow dr = ds.Tables[0].Rows[0];
			    model=ConvertToObj(dr);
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
			// Selects all fourteen columns with an optional where fragment. No order by is added,
			// so the database decides the row order.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");            strSql.Append(" [NoteId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[NoteContent],[SentDate],[ReadDate],[ReadFlag],[NoteFlag],[SenderDelete],[ReceiverDelete],[IsDeleted],[PhoneSms]  ");
			strSql.Append(" FROM [Ixmefen_INote] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Utils.StrIsNullOrEmpty decides whether a where clause is added, so null or empty
            // text after cleaning reads the whole table.
            if (!Utils.StrIsNullOrEmpty(strWhere))
                strSql.Append(" where " + strWhere);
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
			// Same statement as the two-argument GetList, but cmdParms are passed along so
			// strWhere can reference parameters. GetDataRowS_bySenderId and GetDataSet_bySenderId
			// use this to pass @SenderId.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");            strSql.Append(" [NoteId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[NoteContent],[SentDate],[ReadDate],[ReadFlag],[NoteFlag],[SenderDelete],[ReceiverDelete],[IsDeleted],[PhoneSms]  ");
			strSql.Append(" FROM [Ixmefen_INote] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
                strSql.Append(" where " + strWhere);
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
            // strFields sits right after select, so it must be a column list such as
            // "[NoteId],[NoteContent]" or *. strOrderBy is the bare sort expression, such as
            // "SentDate desc", because " Order by " is prefixed here.
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_INote] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
                strSql.Append(" where " + strWhere);
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
                strSql.Append(" Order by " + strOrderBy);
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
			// n is formatted into top n; for example, n=5 with strWhere "ReadFlag=0" returns at
			// most five such rows. With no order clause, the database decides which five.
			strSql.Append("select top " + n.ToString() + "  [NoteId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[NoteContent],[SentDate],[ReadDate],[ReadFlag],[NoteFlag],[SenderDelete],[ReceiverDelete],[IsDeleted],[PhoneSms]  ");
 			strSql.Append(" FROM [Ixmefen_INote] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
                strSql.Append(" where " + strWhere);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
        /// 通过记录获取实体模型列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_INote> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when no table or no row comes back. Otherwise every
            // row becomes a model through ConvertObjToEntityList.
            DataSet ds = Ixmefen.DAL.Ixmefen_INote.GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            // Select() with no filter returns all rows of the table as an array in table order.
            DataRow[] drs = ds.Tables[0].Select();
            return Ixmefen.DAL.Ixmefen_INote.ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 获取一个结果集
        /// </summary>
        /// <param name="start">记录开始的行，0为第一行</param>
        /// <param name="limit">返回的结果集为从开始行向后共limit行</param>
        /// <param name="strWhere"></param>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // A start below 0 is clamped to 0, and start 0 takes the simple top-limit branch,
            // sorted by NoteId ascending through OrderByStr.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [NoteId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[NoteContent],[SentDate],[ReadDate],[ReadFlag],[NoteFlag],[SenderDelete],[ReceiverDelete],[IsDeleted],[PhoneSms]  ");
                strSql.Append(" FROM [Ixmefen_INote] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr); // 排序
            }
            else
            {
                // Later pages skip by key. The inner query takes the first start NoteIds of the
                // filtered rows in ascending order, max picks the last of them, and the outer
                // query returns the next limit filtered rows with a larger NoteId. For example,
                // start=20 and limit=10 return the 21st to 30th matching rows by NoteId.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [NoteId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[NoteContent],[SentDate],[ReadDate],[ReadFlag],[NoteFlag],[SenderDelete],[ReceiverDelete],[IsDeleted],[PhoneSms]  ");
                strSql.Append(" FROM [Ixmefen_INote] ");
                strSql.Append("  where [NoteId]> ");
                strSql.Append(" (select max ([NoteId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [NoteId] from  ");
                // The filter is applied inside, through the derived table, and outside, through
                // the and clause, so the skipped rows and the returned rows come from the same
                // filtered set.
                if (!Utils.StrIsNullOrEmpty(strWhere))
                    strSql.Append(" (select * from [Ixmefen_INote] where " + strWhere + ") as bravovio_cn_table ");
                else
                    strSql.Append(" [Ixmefen_INote] ");
                // If the filtered set is empty, max yields NULL and [NoteId] > NULL matches
                // nothing. If the set holds fewer than start rows, max is its largest key and
                // again nothing follows, so the page comes back empty.
                strSql.Append(" order by [NoteId]) as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is wrapped in parentheses so an or inside strWhere stays combined
                    // with the NoteId bound.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr); // 排序
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }   

        /// <summary>
        /// 获取一个结果集
        /// </summary>
        ///<param name="start">记录开始的行，0为第一行</param>
        ///<param name="limit">返回的结果集为从开始行向后共limit行</param>
        /// <param name="strWhere"></param>
        /// <param name="strSort">排序</param>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended verbatim after a space, so it must carry its own keywords, for
            // example "order by SentDate desc". An empty strSort leaves both statements unsorted.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [NoteId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[NoteContent],[SentDate],[ReadDate],[ReadFlag],[NoteFlag],[SenderDelete],[ReceiverDelete],[IsDeleted],[PhoneSms]  ");
                strSql.Append(" FROM [Ixmefen_INote] ");
                // This branch tests strWhere.Trim() instead of Utils.StrIsNullOrEmpty, so
                // whitespace-only text also leaves out the where clause here.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(" " + strSort);
            }
            else
            {
                // Later pages exclude the first start keys with not in. The subquery selects the
                // top start NoteIds of the filtered rows under strSort, and the outer query
                // returns the next limit filtered rows in the same sort. For example, start=20 and
                // limit=10 skip the first twenty sorted rows and return rows 21 to 30.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [NoteId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[NoteContent],[SentDate],[ReadDate],[ReadFlag],[NoteFlag],[SenderDelete],[ReceiverDelete],[IsDeleted],[PhoneSms]  ");
                strSql.Append(" FROM [Ixmefen_INote] ");
                strSql.Append("  where [NoteId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [NoteId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                    strSql.Append("  [Ixmefen_INote] where " + strWhere);
                else
                    strSql.Append(" [Ixmefen_INote] ");
                // strSort closes the subquery here and is repeated at the end, so the same
                // ordering picks both the skipped rows and the returned rows.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // As in Query, the parenthesised filter keeps an or inside strWhere combined
                    // with the not in test.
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
        /// 获取一个结果集
        /// </summary>
        ///<param name="start">记录开始的行，0为第一行</param>
        ///<param name="limit">返回的结果集为从开始行向后共limit行</param>
        /// <param name="strWhere"></param>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same not in shape as the sorted Query, but with the order fixed to NoteId
            // descending, so pages start from the highest keys.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [NoteId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[NoteContent],[SentDate],[ReadDate],[ReadFlag],[NoteFlag],[SenderDelete],[ReceiverDelete],[IsDeleted],[PhoneSms]  ");
                strSql.Append(" FROM [Ixmefen_INote] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [NoteId] desc"); // 排序
            }
            else
            {
                // For example, start=20 and limit=10 exclude the twenty highest matching NoteIds
                // and return the next ten, still in descending order.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [NoteId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[NoteContent],[SentDate],[ReadDate],[ReadFlag],[NoteFlag],[SenderDelete],[ReceiverDelete],[IsDeleted],[PhoneSms]  ");
                strSql.Append(" FROM [Ixmefen_INote] ");
                strSql.Append("  where [NoteId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [NoteId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                    strSql.Append("  [Ixmefen_INote] where " + strWhere);
                else
                    strSql.Append(" [Ixmefen_INote] ");
                // The excluded keys are chosen in the same descending order as the outer query, so
                // consecutive pages do not overlap.
                strSql.Append(" order by  [NoteId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [NoteId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        } 

		/// <summary>
		/// 一般的分页查询方法
		/// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
		{
            // Condition and order fragments pass through RemoveUnSafeOfSql, and this method
            // supplies KeyField, the column list and TableName. The page arguments are passed by
            // ref, so the caller sees whatever values DbHelperSQL.Query_page leaves in them.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex,ref pageCount,ref recCount
                , KeyField
                , " [NoteId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[NoteContent],[SentDate],[ReadDate],[ReadFlag],[NoteFlag],[SenderDelete],[ReceiverDelete],[IsDeleted],[PhoneSms] "
                , TableName
                , sqlCondition
                , sqlOrderby
                , myConnectionString
                );
		}
		#endregion  BasicMethod

        #region 扩充方法

        /// <summary>
        /// 得到一个DataRow之对象
        /// </summary>
        public static DataRow GetDataRow(int noteId, string myConnectionString)
        {
            // Keyed select returned as a DataRow from DbHelperSQL.Query_FirstRow rather than as a
            // model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" [NoteId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[NoteContent],[SentDate],[ReadDate],[ReadFlag],[NoteFlag],[SenderDelete],[ReceiverDelete],[IsDeleted],[PhoneSms]  ");
            strSql.Append(" FROM [Ixmefen_INote] ");
            strSql.Append(" where [NoteId]=@NoteId ");
            SqlParameter[] parameters = {
					new SqlParameter("@NoteId", SqlDbType.Int,4)			};
            parameters[0].Value = noteId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 通过主键查询，得到一个DataSet
        /// </summary>
        public static DataSet GetDataSet(int noteId, string myConnectionString)
        {
            // Same keyed select as GetDataRow, but the whole DataSet is returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" [NoteId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[NoteContent],[SentDate],[ReadDate],[ReadFlag],[NoteFlag],[SenderDelete],[ReceiverDelete],[IsDeleted],[PhoneSms]  ");
            strSql.Append(" FROM [Ixmefen_INote] ");
            strSql.Append(" where [NoteId]=@NoteId");
            SqlParameter[] parameters = {
					new SqlParameter("@NoteId", SqlDbType.Int,4)			};
            parameters[0].Value = noteId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取一个SqlDataReader对象
        /// </summary>
        public static SqlDataReader GetReader(int noteId, string myConnectionString)
        {
            // Returns the SqlDataReader from DbHelperSQL.ExecuteReader as it is. Nothing here
            // reads or closes it; that is left to the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" [NoteId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[NoteContent],[SentDate],[ReadDate],[ReadFlag],[NoteFlag],[SenderDelete],[ReceiverDelete],[IsDeleted],[PhoneSms]  ");
            strSql.Append(" FROM [Ixmefen_INote] ");
            strSql.Append(" where [NoteId]=@NoteId");
            SqlParameter[] parameters = {
					new SqlParameter("@NoteId", SqlDbType.Int,4)			};
            parameters[0].Value = noteId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Free-form where version of GetReader. Blank text after cleaning reads all rows.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" [NoteId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[NoteContent],[SentDate],[ReadDate],[ReadFlag],[NoteFlag],[SenderDelete],[ReceiverDelete],[IsDeleted],[PhoneSms]  ");
            strSql.Append(" FROM [Ixmefen_INote] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        #region relation to other tables
        #region 1 Ixmefen_INote.SenderId is Ixmefen_ISendUser.UserId
        /// <summary>
        /// 获取数据库中[SenderId='*']字段返回的一个值
        /// </summary>
        public static SqlDataReader GetReader_bySenderId(int senderId, string myConnectionString)
        {
            // Parameterized reader over all notes with this SenderId. @SenderId is declared
            // SqlDbType.Int without a size, unlike @NoteId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" [NoteId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[NoteContent],[SentDate],[ReadDate],[ReadFlag],[NoteFlag],[SenderDelete],[ReceiverDelete],[IsDeleted],[PhoneSms]  ");
            strSql.Append(" FROM [Ixmefen_INote] ");
			strSql.Append(" where [SenderId]=@SenderId");
			SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)			};
			parameters[0].Value = senderId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获取该字段为此值的一组数据记录
        /// </summary>
        public static DataRow[] GetDataRowS_bySenderId(int senderId, string myConnectionString)
        {
			// Passes the literal filter "[SenderId]=@SenderId" to the parameter-accepting GetList,
			// so senderId stays a parameter. rows stays null when no table comes back; otherwise
			// it holds all rows, which is an empty array when nothing matches.
			SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)			};
			parameters[0].Value = senderId;

            DataSet ds = GetList("[SenderId]=@SenderId", myConnectionString, parameters);
            DataRow[] rows = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                rows = ds.Tables[0].Select();
            }
            return rows;
        }
        /// <summary>
        /// 获取该字段为此值的一组数据记录
        /// </summary>
        public static DataSet GetDataSet_bySenderId(int senderId, string myConnectionString)
        {
            // Same filter as GetDataRowS_bySenderId, but the DataSet is returned.
            SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)			};
            parameters[0].Value = senderId;

            return GetList("[SenderId]=@SenderId", myConnectionString, parameters);
        }

        /// <summary>
        /// 获取该字段为此值的一组数据记录(具有实体属性)
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_INote> GetModelList_bySenderId(int senderId, string myConnectionString)
        {
            // Each row from GetDataRowS_bySenderId becomes a model, in table order.
            DataRow[] drs = GetDataRowS_bySenderId(senderId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除该字段为此值的所有数据
        /// </summary>
        public static bool DeleteAll_bySenderId(int senderId, string myConnectionString)
        {
			// Removes every note with this SenderId in one parameterized delete.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_INote] ");
			strSql.Append(" where [SenderId]=@SenderId ");
			SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)			};
			parameters[0].Value = senderId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得删除数据库记录列表，在数据库的WHERE语句中字段为该值的所有记录
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_bySenderId(int senderId)
        {
            // Command-list form of DeleteAll_bySenderId, not executed here. Like the other delete
            // and update entries, it is tagged EffentNextType.SolicitationEvent.
            string strSql = "delete  From [Ixmefen_INote]  where [SenderId]=@SenderId ";
			SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)			};
			parameters[0].Value = senderId;
            return new CommandInfo(strSql, parameters, EffentNextType.SolicitationEvent);
        }
        #endregion
        #endregion
        #endregion

        #region 实例方法(使用ConnectionString)

        /// <summary>
        /// Instance wrappers: each passes the ConnectionString field as the last argument of the
        /// static method with the same name.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(ConnectionString);
        }
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }
        public int Add(Ixmefen.Model.Ixmefen_INote model)
        {
            return Add(model, ConnectionString);
        }
        public bool Update(Ixmefen.Model.Ixmefen_INote model)
        {
            return Update(model, ConnectionString);
        }
        public bool Delete(int noteId)
        {
            return Delete(noteId, ConnectionString);
        }
        public bool DeleteS(string strNoteIds)
        {
            return DeleteS(strNoteIds, ConnectionString);
        }
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }
        /// <summary>
        /// With an empty ConnectionString this reaches GetModel, which passes the empty string to
        /// DbHelperSQL.Query instead of falling back.
        /// </summary>
        public Ixmefen.Model.Ixmefen_INote GetModel(int noteId)
        {
            return GetModel(noteId, ConnectionString);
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
        /// <summary>
        /// These wrappers use the fixed NoteId orders. The Query overload that takes strSort,
        /// Query_page, Exists and the parameterized GetList have no instance form.
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, ConnectionString);
        }
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
        public DataRow GetDataRow(int noteId)
        {
            return GetDataRow(noteId, ConnectionString);
        }
        public DataSet GetDataSet(int noteId)
        {
            return GetDataSet(noteId, ConnectionString);
        }
        public SqlDataReader GetReader(int noteId)
        {
            return GetReader(noteId, ConnectionString);
        }
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        public SqlDataReader GetReader_bySenderId(int senderId)
        {
            return GetReader_bySenderId(senderId, ConnectionString);
        }
        public DataRow[] GetDataRowS_bySenderId(int senderId)
        {
            return GetDataRowS_bySenderId(senderId, ConnectionString);
        }
        public DataSet GetDataSet_bySenderId(int senderId)
        {
            return GetDataSet_bySenderId(senderId, ConnectionString);
        }
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_INote> GetModelList_bySenderId(int senderId)
        {
            return GetModelList_bySenderId(senderId, ConnectionString);
        }
        public bool DeleteAll_bySenderId(int senderId)
        {
            return DeleteAll_bySenderId(senderId, ConnectionString);
        }
        #endregion

        #region  直接对缓存表的命名空间

        #region Ixmefen_INote缓存


        /// <summary>
        /// 通过主键获取缓存的实体模型
        /// </summary>
        public static Ixmefen.Model.Ixmefen_INote GetIxmefen_INoteModel(int noteId)
        {
            // Reads through the cache: the row comes from Get_Ixmefen_INote_byKeyField and is
            // converted, so a key missing from the cached table gives null.
            return Ixmefen.DAL.Ixmefen_INote.ConvertToObj(Ixmefen.DAL.Ixmefen_INote.Get_Ixmefen_INote_byKeyField(noteId));
        }

        /// <summary>
        /// 获取Dcx_INote缓存
        /// </summary>
        public static DataTable GetAll_Ixmefen_INote()
        {
            // The whole table is cached under the key "/Ixmefen_INote". On a miss it is loaded
            // with the DbHelperSQL.Query overload that takes no connection string, then stored
            // along with the number 43200.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_INote");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [NoteId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[NoteContent],[SentDate],[ReadDate],[ReadFlag],[NoteFlag],[SenderDelete],[ReceiverDelete],[IsDeleted],[PhoneSms]   FROM [Ixmefen_INote] ");
                // None of the write methods in this class clear or refresh this entry, so the
                // cache methods return the table as it was when the entry was loaded.
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_INote", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }
        /// <summary>
        /// 通过主键从缓存中查找一条记录对应的DataRow
        /// </summary>
        /// <param name="noteId">主键值</param>
        public static DataRow Get_Ixmefen_INote_byKeyField(int noteId)
        {
            // Repeats the load-on-miss of GetAll_Ixmefen_INote with the same key and query, so
            // both methods fill the same cache entry.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_INote");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [NoteId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[NoteContent],[SentDate],[ReadDate],[ReadFlag],[NoteFlag],[SenderDelete],[ReceiverDelete],[IsDeleted],[PhoneSms]   FROM [Ixmefen_INote] ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_INote", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null)
                return null;
            // This is a DataTable.Select filter, not SQL: noteId 15 gives "NoteId='15' ". The
            // first matching row is returned, or null when none match.
            DataRow[] rows = dt.Select("NoteId='" + noteId.ToString().Trim() + "' ");
            if (rows != null && rows.Length > 0)
                return rows[0];
            else
                return null;
        }

        /// <summary>
        /// 从Dcx_INote缓存中获取某张数据表若干行
        /// </summary>
        /// <param name="strWhere">SQL的where条件</param>
        public static DataRow[] Get_Ixmefen_INote_BystrWhere(string strWhere)
        {
            // strWhere is a DataTable.Select expression run against the cached table, not T-SQL
            // sent to the server, for example "[SenderId]=12 and ReadFlag=false". An empty filter
            // returns every cached row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = Ixmefen_INote.GetAll_Ixmefen_INote();
            // Null comes back only if the cache method returns null; otherwise this is the Select
            // result, possibly an empty array.
            if (dt == null)
                return null;
            return dt.Select(strWhere);
        }
        /// <summary>
        /// 通过where条件来获取实体模型列表
        /// </summary>
        /// <param name="strWhere">SQL的where条件</param>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_INote> GetAllModel_ByWhere(string strWhere)
        {
            // Cleaning runs here and again inside Get_Ixmefen_INote_BystrWhere, so the filter
            // passes through RemoveUnSafeOfSql twice.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Ixmefen_INote.Get_Ixmefen_INote_BystrWhere(strWhere);
            return Ixmefen.DAL.Ixmefen_INote.ConvertObjToEntityList(ref drs);
        }
        #region relation to other tables
        #region 1 Ixmefen_INote.SenderId is Ixmefen_ISendUser.UserId
        /// <summary>
        /// 从Dcx_INote缓存中获取字段SenderId其值为senderId的DataRow
        /// </summary>
        public static DataRow[] Get_Ixmefen_INote_bySenderId(int senderId)
        {
            // The filter is built by concatenating the integer; for example, senderId 12 gives
            // "[SenderId]=12".
            return Get_Ixmefen_INote_BystrWhere("[SenderId]=" + senderId);
        }

        /// <summary>
        /// 从Dcx_INote缓存中获取字段SenderId其值为senderId的实体模型列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_INote> GetAllModel_BySenderId(int senderId)
        {
            // Models for one sender, taken from the cached table rather than the database.
            DataRow[] drs = Get_Ixmefen_INote_bySenderId(senderId);
            return Ixmefen.DAL.Ixmefen_INote.ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 从Dcx_INote缓存中获取字段SenderId其值为senderId的DataTable
        /// </summary>
        public static DataTable GetDataTable_BySenderId(int senderId)
        {
            // Clone copies the cached table's columns without rows, and ImportRow copies each
            // matching row into it. The returned table is therefore separate from the cached one
            // and can be changed without altering the cache.
            DataTable dt = Ixmefen_INote.GetAll_Ixmefen_INote();
            DataTable dtTemp = dt.Clone();
            DataRow[] rows = dt.Select("[SenderId]=" + senderId);
            foreach (DataRow dr in rows)
                dtTemp.ImportRow(dr);
            return dtTemp;
        }
        #endregion
        #endregion

        #endregion
        #endregion
    }
}
