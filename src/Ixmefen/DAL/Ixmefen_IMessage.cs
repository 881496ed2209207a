/*
 * Reads, writes and deletes rows of the fourteen-column Ixmefen_IMessage table keyed by MsgId, and
 * calls the chat stored procedures that page, count, list unread and delete messages. Static
 * methods build SQL text or parameter arrays and pass them to DbHelperSQL, usually choosing the
 * overload with a connection string when one is non-empty; instance methods only forward the
 * ConnectionString field. Results return as DataSet, DataRow, SqlDataReader or model lists built
 * by ConvertToObj, and writes either run at once or become CommandInfo entries for a batch. A
 * separate path caches the whole table under "/Ixmefen_IMessage" and filters that copy.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.Model;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.Cache;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问层:Ixmefen_IMessage 
	/// </summary>
	public partial class Ixmefen_IMessage
	{
		#region 基础定义

		/// <summary>
		/// Appended verbatim to the SQL of both plain GetList overloads and both branches of
		/// Query(start, limit, strWhere), so rows come back newest MsgId first. The offset subquery
		/// in that Query method hard-codes the same ordering, so the two must stay in step: if this
		/// constant changed alone, the skipped rows would be chosen by one order and the returned
		/// page by another.
		/// </summary>
		public const string OrderByStr = "  order by  MsgId desc ";
        //用于cache缓存的键
        public const string KeyField = "MsgId";
        /// <summary>
        /// TableName goes to DbHelperSQL.GetMaxId, both field-based Exists calls and Query_page,
        /// and also forms the cache key "/" + TableName used by the in-memory lookups further down;
        /// KeyField above names the column those helpers and the cached DataTable.Select filter
        /// treat as the key.
        /// </summary>
        public const string TableName = "Ixmefen_IMessage";
        /// <summary>
        /// Instance-level connection string that every instance method forwards to its static
        /// counterpart. Left empty, the static methods fall back to the DbHelperSQL overloads that
        /// take no connection string; GetModel is the exception, since it passes the value on
        /// without testing it.
        /// </summary>
        public string ConnectionString = "";//数据连接字符串

        /// <summary>
        /// 初始化，连接字符串默认为string.Empty即使用配置文件中的连接字符串
        /// </summary>
        public Ixmefen_IMessage()
        {
            ConnectionString = string.Empty;//使用默认连接字符串
        }

        /// <summary>
        /// 初始化连接字符串connectionString，可以为string.Empty
        /// </summary>
        /// <param name="connectionString">数据库连接字符串
        /// 如果设置为string.Empty，那么程序自动使用配置文件中的连接字符串</param>
        public Ixmefen_IMessage(string connectionString)
        {
            ConnectionString = connectionString;
        }
        #endregion

        #region 自动生成的方法。
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // The null-or-empty test here is the pattern used by nearly every static method below:
            // a non-empty string selects the DbHelperSQL overload that receives it, while null or
            // "" selects the overload without one, so the same method serves both the default
            // database and an explicitly named one. The maximum is taken over KeyField (MsgId) of
            // TableName.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString); 
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 得到符合strWhere条件的记录数
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="myConnectionString">数据库连接字符串，如果设置为string.Empty，那么程序自动使用配置文件中的连接字符串</param>
        /// <returns></returns>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // The count is derived by selecting every column of every matching row and returning
            // the row count of the first table, not by a SQL count. For example, with strWhere
            // "[ReceiverId]=5" and 30 such messages, 30 full rows are loaded into the DataSet and
            // 30 is returned.
            strSql.Append("select  [MsgId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[MsgContent],[SentDate],[ReadDate],[ReadFlag],[Sms],[SenderDelete],[ReceiverDelete],[FileJson],[AccountId]  from [Ixmefen_IMessage]");
            // strWhere is raw T-SQL predicate text, without the where keyword, that is
            // concatenated after this cleanup rather than bound as parameters; callers must pass a
            // complete boolean expression.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//去掉坏字符
            // A blank predicate adds no where clause, so the count covers the whole table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            return ds.Tables[0].Rows.Count;

        }

        /// <summary>
        /// 是否存在该模型
        /// </summary>
        /// <param name="msgId">消息ID。</param>
        /// <returns>bool</returns>
        public static bool Exists(int msgId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // A parameterised count(1) on MsgId; how that single number becomes true or false is
            // decided inside DbHelperSQL.Exists.
            strSql.Append("select count(1) from [Ixmefen_IMessage]");
            strSql.Append(" where [MsgId]=@MsgId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int,4)			};
            parameters[0].Value = msgId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 存在记录 isInt字段值是否为int类型,fieldValue字段值,fieldName字段名称     
        /// </summary>
        /// <param name="isInt">true是,0时候不传</param>
        /// <param name="fieldName">字段名称</param>
        /// <param name="fieldValue">字段值</param>
        /// <returns></returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The field name and value go through separate cleanup helpers and are handed to
            // DbHelperSQL.Exists together with TableName, instead of being bound here as
            // SqlParameter objects; isInt is forwarded unchanged.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        /// <summary>
        /// 存在记录
        /// </summary>
        /// <returns></returns>
        public static bool Exists(string strWhere)
        {
            // This overload takes no connection-string argument and always uses
            // ConnectString.GetConnectionString_ByWebConfig, so it cannot be pointed at another
            // database the way the other Exists overloads can.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//去掉坏字符
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        /// <summary>
        /// 将数据行转为实体对象，需要数据行中的字段名称和数据实体类一致
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>Ixmefen_IMessage</returns>
        public static Ixmefen.Model.Ixmefen_IMessage ConvertToObj(DataRow dr)//Ixmefen_IMessage
        {
            // Each column is read by name, turned into text with ToString().Trim() and then
            // converted, so the DataRow must carry all fourteen column names or the indexer
            // throws. A database NULL arrives as DBNull, whose text is empty; the dates pass
            // DateTime.MinValue as the fallback, and GetSqlParameter maps MinValue back to NULL,
            // so when the converter falls back, an unread message's NULL ReadDate survives a
            // load-and-save round trip.
            Ixmefen.Model.Ixmefen_IMessage model = new Ixmefen.Model.Ixmefen_IMessage();
            if (dr != null)
            {
                model.MsgId = TypeConverter.StrToInt(dr["MsgId"].ToString().Trim());
                 
				//[SenderId] 
                model.SenderId = TypeConverter.StrToInt(dr["SenderId"].ToString().Trim());  
                  
                //[SenderName] 
                model.SenderName = dr["SenderName"].ToString().Trim();
                 
				//[ReceiverId] 
                model.ReceiverId = TypeConverter.StrToInt(dr["ReceiverId"].ToString().Trim());  
                  
                //[ReceiverName] 
                model.ReceiverName = dr["ReceiverName"].ToString().Trim();
                  
                //[MsgContent] 
                model.MsgContent = dr["MsgContent"].ToString().Trim();
                 
				//[SentDate] 
                model.SentDate = TypeConverter.StrToDateTime(dr["SentDate"].ToString().Trim(),DateTime.MinValue);  
                 
				//[ReadDate] 
                model.ReadDate = TypeConverter.StrToDateTime(dr["ReadDate"].ToString().Trim(),DateTime.MinValue);  
                
                //[ReadFlag] 
                model.ReadFlag = TypeConverter.StrToBool(dr["ReadFlag"].ToString().Trim());
                
                //[Sms] 
                model.Sms = TypeConverter.StrToBool(dr["Sms"].ToString().Trim());
                
                //[SenderDelete] 
                model.SenderDelete = TypeConverter.StrToBool(dr["SenderDelete"].ToString().Trim());
                
                //[ReceiverDelete] 
                model.ReceiverDelete = TypeConverter.StrToBool(dr["ReceiverDelete"].ToString().Trim());
                  
                //[FileJson] 
                model.FileJson = dr["FileJson"].ToString().Trim();
                 
				//[AccountId] 
                model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                
                return model;
            }
            else
            {
                // A null row yields a null model rather than an empty one;
                // GetIxmefen_IMessageModel relies on this to return null when a key is not found.
                return null;
            }
        }

        /// <summary>
        ///数据行集合转为实体集合
        /// </summary>
        /// <param name="drs">数据行集合</param>
        /// <returns>List</returns>
        public static List<Ixmefen.Model.Ixmefen_IMessage> ConvertObjToEntityList(ref DataRow[] drs)//List<Ixmefen_IMessage>
        {
            // Returns one model per row in array order; an empty array gives an empty list. The
            // model allocated before the loop is overwritten on the first pass, and the ref
            // modifier changes nothing for the caller because drs is never reassigned here.
            List<Ixmefen.Model.Ixmefen_IMessage> vos = new List<Ixmefen.Model.Ixmefen_IMessage>();
            Ixmefen.Model.Ixmefen_IMessage model = new Ixmefen.Model.Ixmefen_IMessage();
            for (int i = 0; i < drs.Length; i++)
            {
                model = ConvertToObj(drs[i]);
                vos.Add(model);
            }
            return vos;
        }

        /// <summary>
        ///返回 SqlParameter[];
        /// </summary>
        /// <param name="model"> Ixmefen_IMessage对象</param>
        /// <returns>SqlParameter[]</returns>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_IMessage model)
        {   SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int,4),						
					new SqlParameter("@SenderId", SqlDbType.Int,4),						
					new SqlParameter("@SenderName", SqlDbType.VarChar,50),						
					new SqlParameter("@ReceiverId", SqlDbType.Int,4),						
					new SqlParameter("@ReceiverName", SqlDbType.VarChar,50),						
					new SqlParameter("@MsgContent", SqlDbType.VarChar,1000),						
					new SqlParameter("@SentDate", SqlDbType.DateTime),						
					new SqlParameter("@ReadDate", SqlDbType.DateTime),						
					new SqlParameter("@ReadFlag", SqlDbType.Bit,1),						
					new SqlParameter("@Sms", SqlDbType.Bit,1),						
					new SqlParameter("@SenderDelete", SqlDbType.Bit,1),						
					new SqlParameter("@ReceiverDelete", SqlDbType.Bit,1),						
					new SqlParameter("@FileJson", SqlDbType.VarChar,500),						
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
			// Values are assigned by position, so indexes 0 to 13 must stay in the order of the
			// declarations above, which also matches GetSqlCommand_AddParameters and the @ names
			// of the insert and update statements. The fixed sizes cap the text sent: SqlClient
			// transmits at most 50 characters of each name, 1000 of MsgContent and 500 of
			// FileJson.
			parameters[0].Value = model.MsgId;						
			parameters[1].Value = model.SenderId;						
			parameters[2].Value = model.SenderName;						
			parameters[3].Value = model.ReceiverId;						
			parameters[4].Value = model.ReceiverName;						
			parameters[5].Value = model.MsgContent;						
		    // DateTime.MinValue stands for no date: a model whose SentDate equals it, for example
		    // one built from a row whose SentDate was NULL, writes NULL instead, which also keeps
		    // a value outside the range of SQL Server's datetime type from being sent.
		    if(model.SentDate!=DateTime.MinValue)
			    parameters[6].Value = model.SentDate;
            else
                parameters[6].Value=DBNull.Value;

		    // Same rule for ReadDate, so a message that has not been read keeps ReadDate NULL
		    // through inserts and updates.
		    if(model.ReadDate!=DateTime.MinValue)
			    parameters[7].Value = model.ReadDate;
            else
                parameters[7].Value=DBNull.Value;
			// The four flags go in as they are; with SqlDbType.Bit a true value is stored as 1 and
			// false as 0.
			parameters[8].Value = model.ReadFlag;						
			parameters[9].Value = model.Sms;						
			parameters[10].Value = model.SenderDelete;						
			parameters[11].Value = model.ReceiverDelete;						
			parameters[12].Value = model.FileJson;						
			parameters[13].Value = model.AccountId;	        return parameters;
        }

        //返回 插入数据的SQL语句
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // Any non-blank strSQL is returned unchanged, letting a caller substitute its own
            // statement as long as it uses the same @ names that GetSqlParameter supplies. The
            // default inserts an explicit MsgId, so the key stored is the model's MsgId value
            // rather than one generated by this code.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_IMessage ( 
 [MsgId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[MsgContent],[SentDate],[ReadDate],[ReadFlag],[Sms],[SenderDelete],[ReceiverDelete],[FileJson],[AccountId] 
) values (
 @MsgId,@SenderId,@SenderName,@ReceiverId,@ReceiverName,@MsgContent,@SentDate,@ReadDate,@ReadFlag,@Sms,@SenderDelete,@ReceiverDelete,@FileJson,@AccountId 
) 
  ";
            // A StringBuilder is returned so that Add can append its trailing select to the
            // default statement.
            return new StringBuilder(strSQL);
        }
        //返回 更新数据的SQL语句
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default statement overwrites all thirteen non-key columns of the row whose MsgId
            // equals the model's MsgId, so a model must be fully populated, typically by loading
            // it first, before a change to one field is saved; otherwise unset fields overwrite
            // the stored values.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_IMessage set [SenderId]=@SenderId,[SenderName]=@SenderName,[ReceiverId]=@ReceiverId,[ReceiverName]=@ReceiverName,
[MsgContent]=@MsgContent,[SentDate]=@SentDate,[ReadDate]=@ReadDate,[ReadFlag]=@ReadFlag,[Sms]=@Sms,
[SenderDelete]=@SenderDelete,[ReceiverDelete]=@ReceiverDelete,[FileJson]=@FileJson,[AccountId]=@AccountId
 where [MsgId]=@MsgId";
            return new StringBuilder(strSQL);
        }

        //返回 插入数据的SQL语句
        //不能对修改主键的字段进行插入数据和修改数据的SQL语句处理
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_IMessage modelObj, string strInsertSQL)
        {
            // Wraps the single insert in a list so it can be combined with other CommandInfo lists
            // into one batch. The insert uses the two-argument CommandInfo constructor, while the
            // update and delete builders add EffentNextType.ExcuteEffectRows; what that flag
            // changes is decided by whatever executes the CommandInfo list.
            System.Collections.Generic.List<CommandInfo> sqlcmdList = new System.Collections.Generic.List<CommandInfo>();
            sqlcmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlcmdList;
        }

        //返回 更新数据的SQL语句
        //不能对修改主键的字段进行插入数据和修改数据的SQL语句处理
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_IMessage modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> sqlcmdList = new System.Collections.Generic.List<CommandInfo>();
            sqlcmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            return sqlcmdList;
        }


        /// <summary>
        /// 得到SQLStringAndSqlParameter
        /// </summary>
        /// <param name="model">model表数据实体</param>
        /// <returns>true 成功</returns>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_IMessage model)
        {
            // The two steps must run in this order: SetParameters indexes positions 0 to 13, so it
            // relies on AddParameters having created the fourteen parameters in that order. The
            // method always returns true and sets no CommandText; the caller supplies the SQL, for
            // example from GetSqlString_Insert.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 得到SQLStringAndSqlParameter
        /// </summary>
        /// <param name="model">model表数据实体</param>
        /// <returns>true 成功</returns>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_IMessage model)
        {
            // A null cmd is replaced with a new SqlCommand, and because cmd is passed by ref the
            // caller receives that instance. Clearing first means a command reused for several
            // rows ends up with exactly these fourteen parameters instead of accumulating
            // duplicates on each call.
            if (cmd == null)
                cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@MsgId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@SenderId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@SenderName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@ReceiverId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ReceiverName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@MsgContent", SqlDbType.VarChar, 1000));
            cmd.Parameters.Add(new SqlParameter("@SentDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@ReadDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@ReadFlag", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@Sms", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@SenderDelete", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@ReceiverDelete", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@FileJson", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int, 4));
            return true;
        }
        /// <summary>
        /// 得到SQLStringAndSqlParameter
        /// </summary>
        /// <param name="model">model表数据实体</param>
        /// <returns>true 成功</returns>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_IMessage model)
        {
            // Positions must match the Add order above: index 0 is @MsgId through index 13,
            // @AccountId. The model is passed by ref but only read.
            cmd.Parameters[0].Value = model.MsgId;
            cmd.Parameters[1].Value = model.SenderId;
            cmd.Parameters[2].Value = model.SenderName;
            cmd.Parameters[3].Value = model.ReceiverId;
            cmd.Parameters[4].Value = model.ReceiverName;
            cmd.Parameters[5].Value = model.MsgContent;
            // Same MinValue-to-NULL rule as GetSqlParameter, for both dates.
            if (model.SentDate != DateTime.MinValue)
                cmd.Parameters[6].Value = model.SentDate;
            else
                cmd.Parameters[6].Value = DBNull.Value;
            if (model.ReadDate != DateTime.MinValue)
                cmd.Parameters[7].Value = model.ReadDate;
            else
                cmd.Parameters[7].Value = DBNull.Value;
            cmd.Parameters[8].Value = model.ReadFlag;
            cmd.Parameters[9].Value = model.Sms;
            cmd.Parameters[10].Value = model.SenderDelete;
            cmd.Parameters[11].Value = model.ReceiverDelete;
            cmd.Parameters[12].Value = model.FileJson;
            cmd.Parameters[13].Value = model.AccountId;
            return true;
        }



        //不能对修改主键的字段进行插入数据和修改数据的SQL语句处理
		
		    #region//CommandInfo  不能对修改主键的字段进行插入数据和修改数据的SQL语句处理 


        /// <summary>
        ///返回 删除一条数据的SQL语句
        /// </summary>
        /// <param name=" msgId"> 消息ID。</param>
        /// <returns>SqlCmd</returns>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int msgId)
        {
            // A one-element list so a delete can be concatenated with other CommandInfo lists and
            // run in one batch.
            System.Collections.Generic.List<CommandInfo> sqlcmdList = new System.Collections.Generic.List<CommandInfo>();
            sqlcmdList.Add(GetCommandInfo_Delete(msgId));
            return sqlcmdList;
        }

        /// <summary>
        /// 返回 插入数据的SQL语句
        /// 不能对修改主键的字段进行插入数据和修改数据的SQL语句处理
        /// </summary>
        /// <param name="modelObj">Ixmefen_IMessage对象</param>
        /// <param name="strInsertSQL">插入数据的SQL语句</param>
        /// <returns>CommandInfo</returns>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_IMessage modelObj, string strInsertSQL)
        {
            // Returns the bare CommandInfo for callers that build their own list; a null or blank
            // strInsertSQL selects the default insert statement.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 返回 更新数据的SQL语句
        /// 不能对修改主键的字段进行插入数据和修改数据的SQL语句处理
        /// </summary>
        /// <param name="modelObj">Ixmefen_IMessage对象</param>
        /// <param name="strUpdateSQL">更新数据的SQL语</param>
        /// <returns>CommandInfo</returns>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_IMessage modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }
        
        /// <summary>
        /// 返回 删除一条数据的SQLStringAndSqlParameters
        /// </summary>
        /// <param name="msgId">消息ID。</param>
        /// <returns>SQLStringAndSqlParameters</returns>
        public static CommandInfo GetCommandInfo_Delete(int msgId)
        {
            // Parameterised on MsgId and marked with ExcuteEffectRows like the update builders;
            // the delete goes straight to the table without consulting the SenderDelete or
            // ReceiverDelete flags.
            string strSql = "delete  From [Ixmefen_IMessage]  where [MsgId]=@MsgId ";
            SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int,4)			};
            parameters[0].Value = msgId;
            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }


		#endregion


        /// <summary>
        /// 增加一条数据，同时返回其主键
        /// </summary>
        /// <param name="model">Ixmefen_IMessage模型实体</param>
        /// <param name="strAddSQL">增加一条数据的SQL语句</param>
        /// <returns>主键</returns>
        public static int Add(Ixmefen.Model.Ixmefen_IMessage model, string strAddSQL, string myConnectionString)
        {
            // A null MsgContent stops the insert before any SQL runs and returns -1, the same
            // value as a missing scalar result below, so -1 alone does not tell the caller which
            // case occurred.
            if (model.MsgContent==null)
                return -1;

            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // Only the default statement gets the trailing select, which returns the @MsgId value
            // that was sent. The result is therefore the model's own MsgId, not a value generated
            // by the database: a model with MsgId 42 returns 42 after a successful insert. With a
            // custom strAddSQL the result is the first value that statement produces, or -1 when
            // DbHelperSQL.GetSingle returns null.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @MsgId ");
            SqlParameter[] parameters = GetSqlParameter(model);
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
        /// 增加一条数据，同时返回其主键 
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_IMessage model, string myConnectionString)
        {
            // Passing null picks the default insert statement and with it the trailing select of
            // @MsgId.
            return Add(model, (string)null, myConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">Ixmefen_IMessage模型实体</param>
        /// <param name="strUpdateSQL">更新数据的SQL语句</param>
        /// <returns>true表示成功，false表示失败</returns>
        public static bool Update(Ixmefen.Model.Ixmefen_IMessage model, string strUpdateSQL, string myConnectionString)
        {
            // Whatever the statement, the parameters always come from GetSqlParameter, and the
            // boolean is whatever DbHelperSQL.ExecuteNonQuery reports; this method adds no check
            // of its own.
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
        /// <param name="model">Ixmefen_IMessage模型实体</param>
        /// <returns>true表示成功，false表示失败</returns>
        public static bool Update(Ixmefen.Model.Ixmefen_IMessage model, string myConnectionString)
        {
            return Update(model, (string)null, myConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="msgId">消息ID。</param>
        /// <returns></returns>
        public static bool Delete(int msgId, string myConnectionString)
        {
            

            // Removes the row with the given MsgId directly in the table, independent of the
            // SenderDelete and ReceiverDelete flags and of the IxmefenRun_IM_DeleteMsg procedure
            // used by DeleteMsg further down.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMessage] ");
            strSql.Append(" where [MsgId]=@MsgId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int,4)			};
            parameters[0].Value = msgId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Splits strMsgIds on commas, trims each piece and skips any that is not an int, then runs
        /// one delete per id, reusing the same parameter array with a new value each time. For "12,
        /// 15,x,,20" it deletes 12, 15 and 20 in three separate calls. The individual results are
        /// not inspected: the method returns true for every non-empty input, even if nothing
        /// matched.
        /// </summary>
        public static bool DeleteS(string strMsgIds, string myConnectionString)
        {
            if (Utils.StrIsNullOrEmpty(strMsgIds))
                return false;
            string[] idsArray = strMsgIds.Split(new Char[] { ',' });
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMessage] ");
            strSql.Append(" where [MsgId]=@MsgId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int,4)			};

            foreach (string mid in idsArray)
            {
                //验证mid是不是整数？如果不是，匹配下一个
                int msgId;
                if (!int.TryParse(mid.Trim(), out msgId))
                {
                    continue;
                }

                parameters[0].Value = msgId;
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

            }

            return true;
        }
        /// <summary>
        /// 删除该表中的所有数据
        /// </summary>
        /// 
        public static bool DeleteAll(string myConnectionString)
        {
            // No where clause: every row of the table is removed in one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMessage] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 获得 Ixmefen_IMessage实体对象，使用该方法必须将数据模型中的主键字段放在第一列  
        /// </summary>
        public static Ixmefen.Model.Ixmefen_IMessage GetModel(int msgId, string myConnectionString)
        {

            // Unlike most methods here, myConnectionString is not tested for null or empty; it is
            // passed as given to the three-argument DbHelperSQL.Query, which is also what the
            // instance GetModel sends while ConnectionString is still empty. top 1 limits the read
            // to one row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [MsgId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[MsgContent],[SentDate],[ReadDate],[ReadFlag],[Sms],[SenderDelete],[ReceiverDelete],[FileJson],[AccountId]   from [Ixmefen_IMessage] ");
            strSql.Append(" where [MsgId]=@MsgId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int,4)			};
            parameters[0].Value = msgId;

            Ixmefen.Model.Ixmefen_IMessage model = new Ixmefen.Model.Ixmefen_IMessage();//Ixmefen_IMessage
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);

            // Null is returned when the DataSet, its first table or any row is missing; otherwise
            // the first row is mapped through ConvertToObj and the model allocated above is
            // discarded.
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
            // Builds select, optional where and the fixed OrderByStr; the OrderByStr test always
            // passes for the constant's current value. A predicate that Utils.StrIsNullOrEmpty
            // judges empty after cleanup returns the whole table newest first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MsgId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[MsgContent],[SentDate],[ReadDate],[ReadFlag],[Sms],[SenderDelete],[ReceiverDelete],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMessage] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//去掉坏字符
            if (Utils.StrIsNullOrEmpty(strWhere) == false)
            {
                strSql.Append(" where " + strWhere);
            }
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
            // Meant for predicates that refer to @ parameters, such as "[SenderId]=@SenderId":
            // only the predicate text goes through RemoveUnSafeOfSql, while the values travel in
            // cmdParms. Here the named-connection branch uses DbHelperSQL.Query, the overload that
            // also carries cmdParms.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MsgId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[MsgContent],[SentDate],[ReadDate],[ReadFlag],[Sms],[SenderDelete],[ReceiverDelete],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMessage] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//去掉坏字符
            if (Utils.StrIsNullOrEmpty(strWhere) == false)
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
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
            // The caller controls all three clauses: strFields is inserted right after select and
            // must name at least one column or *, and strOrderBy is given without the keyword
            // because " Order by " is added here. Example: fields "[MsgId],[MsgContent]", where
            // "[ReceiverId]=5" and order "[SentDate] desc" produce select [MsgId],[MsgContent]
            // FROM [Ixmefen_IMessage] where [ReceiverId]=5 Order by [SentDate] desc, provided the
            // cleanup leaves those strings unchanged.
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);//去掉坏字符
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_IMessage] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//去掉坏字符
            if (Utils.StrIsNullOrEmpty(strWhere) == false)
            {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);//去掉坏字符
            if (Utils.StrIsNullOrEmpty(strOrderBy) == false)
            {
                strSql.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }


        // 获得前几行数据
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is written straight into TOP and no ORDER BY is added, so which n rows SQL Server
            // returns is not fixed by this query. n = 0 returns an empty table and SQL Server
            // rejects a negative n.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [MsgId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[MsgContent],[SentDate],[ReadDate],[ReadFlag],[Sms],[SenderDelete],[ReceiverDelete],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMessage] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//去掉坏字符
            if (Utils.StrIsNullOrEmpty(strWhere) == false)
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }


       




        #endregion

		#region 公共局部方法

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_IMessage> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when no rows match, so callers need a null check
            // before iterating.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;

            // Select() with no filter returns every row of the table, which GetList filled newest
            // first.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);

        }

        /// <summary>
        /// 从SQL数据库中查询数据列表，分页，种不支持表连接，效率最高
        /// 但是不支持表连接，可以使用视图，但是视图的排序非常消耗资源容易产生错误，建议采用
        /// 如果collum个数多，可以改为指定select collum1,collum2
        /// 从第start位置开始，读取limit数量的数据
        /// start从0开始
        /// order by MsgId desc
        /// </summary>
        /// <param name="strWhere">条件（注意不支持表连接）</param>
        /// <returns>DataSet</returns>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages by key rather than by row number: when start is above zero the query finds the
            // smallest MsgId among the first start matching rows in newest-first order, then
            // returns the next limit rows with a smaller MsgId. Example: matching MsgIds 10 down
            // to 1, start 3, limit 2: the subquery keeps 10, 9 and 8, its minimum is 8, and the
            // page is 7 and 6. start is a row offset, not a page number.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//去掉坏字符

            // A negative offset is treated as the first page.
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            // The first page needs its own branch: through the else branch, select top 0 would
            // return no rows, min would be NULL, and MsgId < NULL matches nothing, so the first
            // page would come back empty.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MsgId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[MsgContent],[SentDate],[ReadDate],[ReadFlag],[Sms],[SenderDelete],[ReceiverDelete],[FileJson],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_IMessage] ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MsgId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[MsgContent],[SentDate],[ReadDate],[ReadFlag],[Sms],[SenderDelete],[ReceiverDelete],[FileJson],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_IMessage] ");
                strSql.Append("  where [MsgId]< ");
                strSql.Append(" (select min ([MsgId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [MsgId] from  ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    // The offset is counted among matching rows only, so the filter goes inside
                    // the subquery as a derived table and the outer query applies it again with
                    // and. Example: strWhere "[ReceiverId]=5" matching MsgIds 20, 17, 12 and 9,
                    // with start 2: the subquery yields 20 and 17, min is 17, and the page is 12
                    // and 9. Once start reaches the number of matches the page is empty.
                    strSql.Append(" (select * from [Ixmefen_IMessage] where " + strWhere + ") as filtered_table ");
                }
                else
                    strSql.Append(" [Ixmefen_IMessage] ");
                strSql.Append("  order by  MsgId desc ) as T ");
                strSql.Append(" ) ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    // The parentheses keep an or inside strWhere from escaping the MsgId bound.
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
        /// 从SQL数据库中查询数据列表，分页，种不支持表连接，效率最高
        /// 但是不支持表连接，可以使用视图，但是视图的排序非常消耗资源容易产生错误，建议采用
        /// 如果collum个数多，可以改为指定select collum1,collum2
        /// 从第start位置开始，读取limit数量的数据
        /// start从0开始
        /// </summary>
        /// <param name="strWhere">条件（注意不支持表连接）</param>
        /// <param name="strSort">定义如何排序</param>
        /// <returns>DataSet</returns>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is a complete clause including the order by keywords, because it is appended
            // with only a leading space, for example "order by [SentDate] desc". For later pages
            // the first start matching MsgIds under that sort are excluded with not in and the
            // next limit rows are taken under the same sort, so the sort must give a deterministic
            // order for both queries to agree on what was skipped.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//去掉坏字符
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);//去掉坏字符

            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MsgId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[MsgContent],[SentDate],[ReadDate],[ReadFlag],[Sms],[SenderDelete],[ReceiverDelete],[FileJson],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_IMessage] ");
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
                strSql.Append("  [MsgId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[MsgContent],[SentDate],[ReadDate],[ReadFlag],[Sms],[SenderDelete],[ReceiverDelete],[FileJson],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_IMessage] ");
                // Example: sort "order by [SentDate] asc", start 20, limit 10: the inner top 20
                // picks the twenty earliest matching messages by SentDate, and the outer top 10
                // returns the ten that follow them.
                strSql.Append("  where [MsgId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [MsgId] from  ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append("  [Ixmefen_IMessage] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_IMessage] ");
                strSql.Append(" " + strSort + ") ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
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
        /// 性能好，生成desc后再数据库取数据，比较快
        /// 从第start位置开始，读取limit数量的数据
        /// 开始start=0,结束start=count-1
        /// Limit要大于0
        /// </summary>
        /// <returns>DataSet</returns>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same not in scheme as the sorted Query overload, but with the order fixed to [MsgId]
            // desc in both the inner and outer query. Example: MsgIds 10 down to 1 with no
            // predicate, start 3, limit 2: the inner query excludes 10, 9 and 8 and the page is 7
            // and 6, the same rows the min-based Query returns for those arguments. limit 0 yields
            // an empty page.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//去掉坏字符
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MsgId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[MsgContent],[SentDate],[ReadDate],[ReadFlag],[Sms],[SenderDelete],[ReceiverDelete],[FileJson],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_IMessage] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [MsgId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MsgId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[MsgContent],[SentDate],[ReadDate],[ReadFlag],[Sms],[SenderDelete],[ReceiverDelete],[FileJson],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_IMessage] ");
                strSql.Append("  where [MsgId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [MsgId] from  ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append("  [Ixmefen_IMessage] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_IMessage] ");
                strSql.Append(" order by  [MsgId] desc) ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append("  order by  [MsgId] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 此方法为分页模块使用，与普通方法一样
        /// </summary>
        /// <param name="tableTitle">标题,由哪些列组成，如果为*则是所有</param>
        /// <param name="pageSize">分页大小</param>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageCount">总页码数</param>
        /// <param name="recCount">记录总数</param>
        /// <param name="sqlCondition">条件（WHERE语句）</param>
        /// <param name="sqlOrderby">排序（ORDER BY语句）</param>
        /// <returns>DataSet</returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount,
                                           string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Only the condition and the ordering are cleaned here; paging itself is done by
            // DbHelperSQL.Query_page, which receives KeyField, the fourteen-column list and
            // TableName. The four counters are passed by ref, so that helper can write page size,
            // index, page count and record count back to the caller. myConnectionString is passed
            // on without the null-or-empty test used elsewhere.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [MsgId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[MsgContent],[SentDate],[ReadDate],[ReadFlag],[Sms],[SenderDelete],[ReceiverDelete],[FileJson],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }


        /// <summary>
        /// /获得 一个DataRow，使用该方法必须将数据模型中的主键字段放在第一列  
        /// </summary>
        public static DataRow GetDataRow(int msgId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            // DbHelperSQL.Query_FirstRow returns the first row of the result; what comes back when
            // no message has this MsgId is decided by that helper.
            strSql.Append("select  [MsgId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[MsgContent],[SentDate],[ReadDate],[ReadFlag],[Sms],[SenderDelete],[ReceiverDelete],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMessage] ");
            strSql.Append(" where [MsgId]=@MsgId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int,4)			};
            parameters[0].Value = msgId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 获得DataSet
        /// </summary>
        public static DataSet GetDataSet(int msgId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Same single-MsgId select as GetDataRow, but the caller gets the whole DataSet and
            // checks for rows itself.
            strSql.Append("select  [MsgId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[MsgContent],[SentDate],[ReadDate],[ReadFlag],[Sms],[SenderDelete],[ReceiverDelete],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMessage] ");
            strSql.Append(" where [MsgId]=@MsgId");
            SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int,4)			};
            parameters[0].Value = msgId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 方法ReaderBind
        /// </summary>
        public static SqlDataReader GetReader(int msgId, string myConnectionString)
        {
            // Returns an open SqlDataReader over the rows with this MsgId; the caller must close
            // or dispose it when done, since nothing here does.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MsgId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[MsgContent],[SentDate],[ReadDate],[ReadFlag],[Sms],[SenderDelete],[ReceiverDelete],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMessage] ");
            strSql.Append(" where [MsgId]=@MsgId");
            SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int,4)			};
            parameters[0].Value = msgId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 方法ReaderBind
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // strWhere is raw predicate text cleaned by RemoveUnSafeOfSql; no ORDER BY is added,
            // unlike GetList, so the reader yields rows in whatever order SQL Server chooses.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//去掉坏字符

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MsgId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[MsgContent],[SentDate],[ReadDate],[ReadFlag],[Sms],[SenderDelete],[ReceiverDelete],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMessage] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }

        /// <summary>
        /// 方法ReaderBind
        /// 获得数据列表 
        /// </summary>
        public static SqlDataReader GetReader_bySenderId(int senderId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Every message sent by senderId to any receiver, in no fixed order; the caller closes
            // the reader.
            strSql.Append("select  [MsgId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[MsgContent],[SentDate],[ReadDate],[ReadFlag],[Sms],[SenderDelete],[ReceiverDelete],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMessage] ");
            strSql.Append(" where [SenderId]=@SenderId");
            SqlParameter[] parameters ={
					new SqlParameter("@SenderId",SqlDbType.Int)			};
            parameters[0].Value = senderId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 方法ReaderBind
        /// 获得一个对象，使用该方法必须将数据模型中的主键字段放在第一列  
        /// </summary>
        public static DataRow[] GetDataRowS_bySenderId(int senderId, string myConnectionString)
        {
            // Goes through the parameterised GetList, so rows arrive newest first. The result is
            // null when no DataSet or table came back and an empty array when the sender has no
            // messages.
            SqlParameter[] parameters ={
					new SqlParameter("@SenderId",SqlDbType.Int)			};
            parameters[0].Value = senderId;

            DataSet ds = GetList("[SenderId]=@SenderId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }

            return drs;
        }

        /// <summary>
        /// 获得数据列表 
        /// </summary>
        public static DataSet GetDataSet_bySenderId(int senderId, string myConnectionString)
        {
            // Same query as GetDataRowS_bySenderId, returning the DataSet itself.
            SqlParameter[] parameters ={
					new SqlParameter("@SenderId",SqlDbType.Int)			};
            parameters[0].Value = senderId;

            return GetList("[SenderId]=@SenderId", myConnectionString, parameters);
        }

        /// <summary>
        /// 方法ReaderBind
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_IMessage> GetModelList_bySenderId(int senderId, string myConnectionString)
        {
            // An empty array becomes an empty list here, whereas GetModelList returns null for no
            // rows.
            DataRow[] drs = GetDataRowS_bySenderId(senderId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 方法ReaderBind
        /// 删除数据列表，已知该数据列表的SenderId=senderId 
        /// </summary>
        public static bool DeleteAll_bySenderId(int senderId, string myConnectionString)
        {
            // Removes every row whose SenderId matches, whatever the receiver and whatever the
            // SenderDelete or ReceiverDelete flags say.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMessage] ");
            strSql.Append(" where [SenderId]=@SenderId ");
            SqlParameter[] parameters ={
					new SqlParameter("@SenderId",SqlDbType.Int)			};
            parameters[0].Value = senderId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        ///返回 删除数据列表的查询语句SQLStringList，已知该数据列表的SenderId=senderId 
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_bySenderId(int senderId)
        {
            // Batch form of DeleteAll_bySenderId: the same delete wrapped as a CommandInfo with
            // ExcuteEffectRows.
            string strSql = "delete  From [Ixmefen_IMessage]  where [SenderId]=@SenderId ";
            SqlParameter[] parameters ={
					new SqlParameter("@SenderId",SqlDbType.Int)			};
            parameters[0].Value = senderId;
            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// 方法ReaderBind
        /// 获得数据列表 
        /// </summary>
        public static SqlDataReader GetReader_bySenderId(int senderId, int receiverId, string myConnectionString)
        {
            // Matches one direction only: rows sent by senderId to receiverId. Replies from
            // receiverId back to senderId need a second call with the arguments swapped.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MsgId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[MsgContent],[SentDate],[ReadDate],[ReadFlag],[Sms],[SenderDelete],[ReceiverDelete],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMessage] ");
            strSql.Append(" where [SenderId]=@SenderId and [ReceiverId]=@ReceiverId");
            SqlParameter[] parameters ={
					new SqlParameter("@SenderId",SqlDbType.Int),new SqlParameter("@ReceiverId",SqlDbType.Int)			};
            parameters[0].Value = senderId;
            parameters[1].Value = receiverId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 方法ReaderBind
        /// 获得一个对象，使用该方法必须将数据模型中的主键字段放在第一列  
        /// </summary>
        public static DataRow[] GetDataRowS_bySenderId(int senderId, int receiverId, string myConnectionString)
        {
            SqlParameter[] parameters ={
					new SqlParameter("@SenderId",SqlDbType.Int),new SqlParameter("@ReceiverId",SqlDbType.Int)			};
            parameters[0].Value = senderId;
            parameters[1].Value = receiverId;

            // The two-column predicate is passed as text with @ names and the values travel in
            // parameters; the result is null or newest-first rows exactly as in the one-argument
            // version.
            DataSet ds = GetList("[SenderId]=@SenderId and [ReceiverId]=@ReceiverId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }

            return drs;
        }

        /// <summary>
        /// 获得数据列表 
        /// </summary>
        public static DataSet GetDataSet_bySenderId(int senderId, int receiverId, string myConnectionString)
        {
            SqlParameter[] parameters ={
					new SqlParameter("@SenderId",SqlDbType.Int),new SqlParameter("@ReceiverId",SqlDbType.Int)			};
            parameters[0].Value = senderId;
            parameters[1].Value = receiverId;

            return GetList("[SenderId]=@SenderId and [ReceiverId]=@ReceiverId", myConnectionString, parameters);
        }

        /// <summary>
        /// 方法ReaderBind
        /// 获得一个对象，使用该方法必须将数据模型中的主键字段放在第一列  
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_IMessage> GetModelList_bySenderId(int senderId, int receiverId, string myConnectionString)
        {
            // Models for that one direction of the conversation; an empty list when there are
            // none.
            DataRow[] drs = GetDataRowS_bySenderId(senderId, receiverId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 方法ReaderBind
        /// 删除数据列表，已知该数据列表的SenderId=senderId and ReceiverId=receiverId 
        /// </summary>
        public static bool DeleteAll_bySenderId(int senderId, int receiverId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMessage] ");
            // Deletes only the senderId-to-receiverId direction; messages the receiver sent back
            // stay in place.
            strSql.Append(" where [SenderId]=@SenderId and [ReceiverId]=@ReceiverId ");
            SqlParameter[] parameters ={
					new SqlParameter("@SenderId",SqlDbType.Int),new SqlParameter("@ReceiverId",SqlDbType.Int)			};
            parameters[0].Value = senderId;
            parameters[1].Value = receiverId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

        }

        /// <summary>
        ///返回 删除数据列表的查询语句SQLStringList，已知该数据列表的SenderId=senderId and ReceiverId=receiverId 
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_bySenderId(int senderId, int receiverId)
        {
            // Batch form of the two-id delete, marked with ExcuteEffectRows.
            string strSql = "delete  From [Ixmefen_IMessage]  where [SenderId]=@SenderId and [ReceiverId]=@ReceiverId ";
            SqlParameter[] parameters ={
					new SqlParameter("@SenderId",SqlDbType.Int),new SqlParameter("@ReceiverId",SqlDbType.Int)			};
            parameters[0].Value = senderId;
            parameters[1].Value = receiverId;

            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// 方法ReaderBind
        /// 获得数据列表 
        /// </summary>
        public static SqlDataReader GetReader_byReceiverId(int receiverId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Every message addressed to receiverId, whatever its sender or read state, in no
            // fixed order; the caller closes the reader.
            strSql.Append("select  [MsgId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[MsgContent],[SentDate],[ReadDate],[ReadFlag],[Sms],[SenderDelete],[ReceiverDelete],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMessage] ");
            strSql.Append(" where [ReceiverId]=@ReceiverId");
            SqlParameter[] parameters ={
					new SqlParameter("@ReceiverId",SqlDbType.Int)			};
            parameters[0].Value = receiverId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 方法ReaderBind
        /// 获得一个对象，使用该方法必须将数据模型中的主键字段放在第一列  
        /// </summary>
        public static DataRow[] GetDataRowS_byReceiverId(int receiverId, string myConnectionString)
        {
            SqlParameter[] parameters ={
					new SqlParameter("@ReceiverId",SqlDbType.Int)			};
            parameters[0].Value = receiverId;

            // Rows come back newest first through GetList; null when no table came back, an empty
            // array when none match.
            DataSet ds = GetList("[ReceiverId]=@ReceiverId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }

            return drs;
        }

        /// <summary>
        /// 获得数据列表 
        /// </summary>
        public static DataSet GetDataSet_byReceiverId(int receiverId, string myConnectionString)
        {
            SqlParameter[] parameters ={
					new SqlParameter("@ReceiverId",SqlDbType.Int)			};
            parameters[0].Value = receiverId;

            return GetList("[ReceiverId]=@ReceiverId", myConnectionString, parameters);
        }

        /// <summary>
        /// 方法ReaderBind
        /// 获得一个对象，使用该方法必须将数据模型中的主键字段放在第一列  
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_IMessage> GetModelList_byReceiverId(int receiverId, string myConnectionString)
        {
            // An empty array becomes an empty list, as in the sender version.
            DataRow[] drs = GetDataRowS_byReceiverId(receiverId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 方法ReaderBind
        /// 删除数据列表，已知该数据列表的ReceiverId=receiverId 
        /// </summary>
        public static bool DeleteAll_byReceiverId(int receiverId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMessage] ");
            // Removes all messages addressed to receiverId, from any sender.
            strSql.Append(" where [ReceiverId]=@ReceiverId ");
            SqlParameter[] parameters ={
					new SqlParameter("@ReceiverId",SqlDbType.Int)			};
            parameters[0].Value = receiverId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        ///返回 删除数据列表的查询语句SQLStringList，已知该数据列表的ReceiverId=receiverId 
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byReceiverId(int receiverId)
        {
            // Batch form of DeleteAll_byReceiverId with ExcuteEffectRows.
            string strSql = "delete  From [Ixmefen_IMessage]  where [ReceiverId]=@ReceiverId ";
            SqlParameter[] parameters ={
					new SqlParameter("@ReceiverId",SqlDbType.Int)			};
            parameters[0].Value = receiverId;

            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// The instance methods from here on forward the ConnectionString field to the static
        /// overloads of the same name, so an object made with the parameterless constructor sends
        /// "" and gets the default-connection path, except through GetModel, which hands "" to
        /// DbHelperSQL.Query unchanged.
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
        /// Returns the MsgId the default insert echoes back, or -1 when MsgContent is null or no
        /// value came back.
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_IMessage model)
        {
            return Add(model, ConnectionString);
        }

        public bool Update(Ixmefen.Model.Ixmefen_IMessage model)
        {
            return Update(model, ConnectionString);
        }

        public bool Delete(int msgId)
        {
            return Delete(msgId, ConnectionString);
        }
        /// <summary>
        /// Same comma-separated id list as the static DeleteS; returns true for any non-empty
        /// input.
        /// </summary>
        public bool DeleteS(string strMsgIds)
        {
            return DeleteS(strMsgIds, ConnectionString);
        }

        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }

        public Ixmefen.Model.Ixmefen_IMessage GetModel(int msgId)
        {
            return GetModel(msgId, ConnectionString);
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
        /// 分页获取数据列表
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet Query(int start, int limit, string strWhere)
        {
           // start is a row offset; negative values are treated as zero.
           return Query(start, limit, strWhere, ConnectionString);
        }
        


        /// <summary>
        /// 性能好，生成desc后再取数据
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }


        public DataRow GetDataRow(int msgId)
        {
            return GetDataRow(msgId, ConnectionString);
        }

        public DataSet GetDataSet(int msgId)
        {
            return GetDataSet(msgId, ConnectionString);
        }
        public SqlDataReader GetReader(int msgId)
        {
            return GetReader(msgId, ConnectionString);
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

        public List<Ixmefen.Model.Ixmefen_IMessage> GetModelList_bySenderId(int senderId)
        {
            return GetModelList_bySenderId(senderId, ConnectionString);
        }

        public bool DeleteAll_bySenderId(int senderId)
        {
            return DeleteAll_bySenderId(senderId, ConnectionString);
        }

        public SqlDataReader GetReader_bySenderId(int senderId, int receiverId)
        {
            return GetReader_bySenderId(senderId, receiverId, ConnectionString);
        }

        public DataRow[] GetDataRowS_bySenderId(int senderId, int receiverId)
        {
            return GetDataRowS_bySenderId(senderId, receiverId, ConnectionString);
        }

        public DataSet GetDataSet_bySenderId(int senderId, int receiverId)
        {
            return GetDataSet_bySenderId(senderId, receiverId, ConnectionString);
        }

        public List<Ixmefen.Model.Ixmefen_IMessage> GetModelList_bySenderId(int senderId, int receiverId)
        {
            return GetModelList_bySenderId(senderId, receiverId, ConnectionString);
        }

        public bool DeleteAll_bySenderId(int senderId, int receiverId)
        {
            return DeleteAll_bySenderId(senderId, receiverId, ConnectionString);
        }

        public SqlDataReader GetReader_byReceiverId(int receiverId)
        {
            return GetReader_byReceiverId(receiverId, ConnectionString);
        }

        public DataRow[] GetDataRowS_byReceiverId(int receiverId)
        {
            return GetDataRowS_byReceiverId(receiverId, ConnectionString);
        }

        public DataSet GetDataSet_byReceiverId(int receiverId)
        {
            return GetDataSet_byReceiverId(receiverId, ConnectionString);
        }

        public List<Ixmefen.Model.Ixmefen_IMessage> GetModelList_byReceiverId(int receiverId)
        {
            return GetModelList_byReceiverId(receiverId, ConnectionString);
        }

        public bool DeleteAll_byReceiverId(int receiverId)
        {
            return DeleteAll_byReceiverId(receiverId, ConnectionString);
        }

        #endregion

        #region 获取Model的键值和Model的实体集方法
        /// <summary>
        /// 获得 Ixmefen_IMessage实体对象，使用该方法必须将数据模型中的主键字段放在第一列   
        /// </summary>
        public static Ixmefen.Model.Ixmefen_IMessage GetIxmefen_IMessageModel(int msgId)
        {
            // Reads from the cached full table rather than querying by key; an unknown msgId makes
            // Get_Ixmefen_IMessage_byKeyField return null, which ConvertToObj turns into a null
            // model.
            return ConvertToObj(Get_Ixmefen_IMessage_byKeyField(msgId));
        }
        /// <summary>
        /// 获得全部的数据，要使用某个数据所在行，请根据KeyField转换为DataRow，
        ///      先会去缓存里面获取，没有的话再到数据库，使用后请做判断是否为空
        /// </summary>
        public static DataTable GetAll_Ixmefen_IMessage()
        {
            // On a cache miss the whole table is read newest first, stored under
            // "/Ixmefen_IMessage" with 43200 as the AddIntoCache argument, and the same DataTable
            // object that was just cached is returned. Inserts, updates and deletes in this class
            // do not touch this entry, so its rows can differ from the table until the entry is
            // replaced.
            DataTable dt = Caches.GetCache("/" + TableName) as DataTable;
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query(@"SELECT  [MsgId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[MsgContent],[SentDate],[ReadDate],[ReadFlag],[Sms],[SenderDelete],[ReceiverDelete],[FileJson],[AccountId]   FROM [Ixmefen_IMessage]   order by  MsgId desc ");
                Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }
        /// <summary>
        /// 根据键获取每行数据,通常键都是Id，主键可以通过get,set来控制，
        ///1请用唯一键字段进行判断，如果超过一条记录也只第一条，如果要取多条记录 使用get_all_TableName[strWhere];
        ///2其它类型的字段可能会重复，请使用get_all_mpuserinfo["strWhere"]的返回值进行自定义
        /// </summary>
        public static DataRow Get_Ixmefen_IMessage_byKeyField(int msgId)
        {
            // Repeats the cache-or-load step of GetAll_Ixmefen_IMessage, then filters the
            // DataTable in memory. For msgId 7 the filter is MsgId='7'; the DataTable expression
            // engine compares the quoted text against the integer column, and only the first
            // matching row is returned.
            DataTable dt = Caches.GetCache("/" + TableName) as DataTable;
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query(@"SELECT  [MsgId],[SenderId],[SenderName],[ReceiverId],[ReceiverName],[MsgContent],[SentDate],[ReadDate],[ReadFlag],[Sms],[SenderDelete],[ReceiverDelete],[FileJson],[AccountId]   FROM [Ixmefen_IMessage]   order by  MsgId desc ");
                Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null)
                return null;
            DataRow[] drs = dt.Select(KeyField + "='" + msgId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            return null;
        }
        /// <summary>
        /// 根据行内数据，获取一个结果集
        /// </summary>
        public static DataRow[] Get_Ixmefen_IMessage_BystrWhere(string strWhere)
        {
            // strWhere here is a DataTable filter expression, not T-SQL: DataTable.Select
            // evaluates it against the cached rows, and an empty filter returns every row. The
            // result is null only when GetAll_Ixmefen_IMessage returned no table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//去掉坏字符
            DataTable dt = GetAll_Ixmefen_IMessage();
            if (dt == null)
                return null;
            else
                return dt.Select(strWhere);
        }
        /// <summary>
        /// 根据行内数据，获取一个实体集
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_IMessage> GetAllModel_ByWhere(string strWhere)
        {
            // The predicate is cleaned here and again inside Get_Ixmefen_IMessage_BystrWhere, so
            // it passes through RemoveUnSafeOfSql twice before DataTable.Select sees it.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//去掉坏字符
            DataRow[] drs = Get_Ixmefen_IMessage_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }



        /// <summary>
        ///  根据SenderId获取数据行
        /// </summary>
        public static DataRow[] Get_Ixmefen_IMessage_bySenderId(int senderId)
        {
            // The integer is concatenated into the filter, so senderId 12 gives [SenderId]=12;
            // brackets around column names are valid in DataTable expressions.
            return Get_Ixmefen_IMessage_BystrWhere("[SenderId]=" + senderId);
        }

        /// <summary>
        /// 根据SenderId获取实体集
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_IMessage> GetAllModel_BySenderId(int senderId)
        {
            DataRow[] drs = Get_Ixmefen_IMessage_bySenderId(senderId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据SenderId获取DataTable
        /// </summary>
        public static DataTable GetDataTable_BySenderId(int senderId)
        {
            // Clone copies only the schema of the cached table, and ImportRow copies each matching
            // row into the new one, so the caller gets a detached table it can change without
            // altering the cached rows.
            DataTable orginTb = GetAll_Ixmefen_IMessage();
            DataTable returnTb = orginTb.Clone(); ;
            DataRow[] drs = orginTb.Select("[SenderId]=" + senderId);
            foreach (DataRow dr in drs)
            {
                returnTb.ImportRow(dr);
            }
            return returnTb;
        }


        /// <summary>
        ///  根据SenderId,ReceiverId获取数据行
        /// </summary>
        public static DataRow[] Get_Ixmefen_IMessage_bySenderId(int senderId, int receiverId)
        {
            // Filter for one direction of a conversation: senderId 3 and receiverId 8 give
            // [SenderId]=3 and [ReceiverId]=8, evaluated on the cached table.
            return Get_Ixmefen_IMessage_BystrWhere("[SenderId]=" + senderId + " and [ReceiverId]=" + receiverId);
        }

        /// <summary>
        /// 根据SenderId,ReceiverId获取实体集
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_IMessage> GetAllModel_BySenderId(int senderId, int receiverId)
        {
            DataRow[] drs = Get_Ixmefen_IMessage_bySenderId(senderId, receiverId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据SenderId,ReceiverId获取DataTable
        /// </summary>
        public static DataTable GetDataTable_BySenderId(int senderId, int receiverId)
        {
            // Detached copy as in the one-argument version, limited to rows from senderId to
            // receiverId.
            DataTable orginTb = GetAll_Ixmefen_IMessage();
            DataTable returnTb = orginTb.Clone(); ;
            DataRow[] drs = orginTb.Select("[SenderId]=" + senderId + " and [ReceiverId]=" + receiverId);
            foreach (DataRow dr in drs)
            {
                returnTb.ImportRow(dr);
            }
            return returnTb;
        }


        /// <summary>
        ///  根据ReceiverId获取数据行
        /// </summary>
        public static DataRow[] Get_Ixmefen_IMessage_byReceiverId(int receiverId)
        {
            // Same in-memory filtering as the sender lookup, on ReceiverId.
            return Get_Ixmefen_IMessage_BystrWhere("[ReceiverId]=" + receiverId);
        }

        /// <summary>
        /// 根据ReceiverId获取实体集
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_IMessage> GetAllModel_ByReceiverId(int receiverId)
        {
            DataRow[] drs = Get_Ixmefen_IMessage_byReceiverId(receiverId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据ReceiverId获取DataTable
        /// </summary>
        public static DataTable GetDataTable_ByReceiverId(int receiverId)
        {
            // Detached copy of the cached rows addressed to receiverId.
            DataTable orginTb = GetAll_Ixmefen_IMessage();
            DataTable returnTb = orginTb.Clone(); ;
            DataRow[] drs = orginTb.Select("[ReceiverId]=" + receiverId);
            foreach (DataRow dr in drs)
            {
                returnTb.ImportRow(dr);
            }
            return returnTb;
        }

        #endregion

        public static List<Ixmefen_IMessage2> GetMessage(int PageSize, int PageIndex, int userId, int friendId)
        {
            // Passing DateTime.MinValue for both dates makes the main overload send DBNull for
            // @fromDate and @toDate.
            return Ixmefen_IMessage.GetMessage(PageSize, PageIndex, userId, friendId, DateTime.MinValue, DateTime.MinValue);
        }
        public static List<Ixmefen_IMessage2> GetMessage(int PageIndex, int userId, int friendId)
        {
            // Fixes the page size at 100.
            return Ixmefen_IMessage.GetMessage(100, PageIndex, userId, friendId, DateTime.MinValue, DateTime.MinValue);
        }
        public static List<Ixmefen_IMessage2> GetMessage(int PageIndex, int friendId)
        {
            // The user id comes from GalroliaHelper.GetUserId_FromSession instead of from the
            // caller; the page size is 100.
            int userId = GalroliaHelper.GetUserId_FromSession();
            return Ixmefen_IMessage.GetMessage(100, PageIndex, userId, friendId, DateTime.MinValue, DateTime.MinValue);
        }
        /// <summary>
        /// Pages a conversation through the IxmefenRun_IM_GetMsg procedure, which defines what a
        /// page holds and how the two ids are matched. Every procedure call in this class uses
        /// ConnectString.GetConnectionString_ByWebConfig, so these methods take no
        /// connection-string argument.
        /// </summary>
        public static List<Ixmefen_IMessage2> GetMessage(int PageSize, int PageIndex, int userId, int friendId, DateTime? fromDate, DateTime? toDate)
        {
            IDataParameter[] parameters ={
                  new SqlParameter("@PageSize",SqlDbType.Int),//4
                  new SqlParameter("@PageIndex", SqlDbType.Int),//4
                  new SqlParameter("@userId", SqlDbType.Int),//4
                  new SqlParameter("@friendId", SqlDbType.Int),//4
                  new SqlParameter("@fromDate", SqlDbType.DateTime),
                  new SqlParameter("@toDate", SqlDbType.DateTime)
            	  };
            parameters[0].Value = PageSize;
            parameters[1].Value = PageIndex;
            parameters[2].Value = userId;
            parameters[3].Value = friendId;
            // fromDate is nullable and compared with a lifted !=, so only an explicit
            // DateTime.MinValue maps to DBNull.Value; a null fromDate is not equal to MinValue and
            // is assigned as a null Value instead. GetAllUnreadMessage2 and GetRoomMessageCount
            // test for null separately.
            if (fromDate != DateTime.MinValue)
                parameters[4].Value = fromDate;
            else
                parameters[4].Value = DBNull.Value;
            if (toDate != DateTime.MinValue)
                parameters[5].Value = toDate;
            else
                parameters[5].Value = DBNull.Value;

            // The third argument passed to RunProcedure is the user id as text; how it is used is
            // internal to DbHelperSQL.
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_IM_GetMsg", parameters, userId.ToString(), ConnectString.GetConnectionString_ByWebConfig());
            // Only the columns read below are mapped; receiver fields of Ixmefen_IMessage2 are not
            // assigned. No rows gives null rather than an empty list.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                List<Ixmefen_IMessage2> list = new List<Ixmefen_IMessage2>();
                DataRow dr = null;
                Ixmefen_IMessage2 model = null;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dr = ds.Tables[0].Rows[i];
                    model = new Ixmefen_IMessage2();
                    // KeyField supplies the column name, so the procedure's result must expose the
                    // key as MsgId.
                    model.MsgId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                    model.SenderId = TypeConverter.StrToInt(dr["SenderId"].ToString().Trim());
                    model.SenderName = dr["SenderName"].ToString().Trim();
                    model.MsgContent = dr["MsgContent"].ToString().Trim();
                    model.SentDate = TypeConverter.StrToDateTime(dr["SentDate"].ToString().Trim(), System.DateTime.MinValue);
                    model.ReadFlag = TypeConverter.StrToBool(dr["ReadFlag"].ToString().Trim());
                    model.FileJson = dr["FileJson"].ToString().Trim();
                    list.Add(model);
                }
                return list;
            }
            else
                return null;
        }
        /// <summary>
        /// The count is read from the first cell of the first table; 0 is returned for no rows, a
        /// non-integer cell and a true count of zero alike. The date parameters follow the same
        /// MinValue rule as GetMessage.
        /// </summary>
        public static int GetMessageCount(int userId, int friendId, DateTime? fromDate, DateTime? toDate)
        {
            IDataParameter[] parameters ={
                  new SqlParameter("@userId", SqlDbType.Int),//4
                  new SqlParameter("@friendId", SqlDbType.Int),//4
                  new SqlParameter("@fromDate", SqlDbType.DateTime),
                  new SqlParameter("@toDate", SqlDbType.DateTime)
            	  };
            parameters[0].Value = userId;
            parameters[1].Value = friendId;
            if (fromDate != DateTime.MinValue)
                parameters[2].Value = fromDate;
            else
                parameters[2].Value = DBNull.Value;
            if (toDate != DateTime.MinValue)
                parameters[3].Value = toDate;
            else
                parameters[3].Value = DBNull.Value;
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_IM_GetMsgCount", parameters, userId.ToString(), ConnectString.GetConnectionString_ByWebConfig());
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                if (Validator.IsValidInt(ds.Tables[0].Rows[0][0].ToString()))
                    return TypeConverter.StrToInt(ds.Tables[0].Rows[0][0].ToString());
            }
            return 0;
        }

        /// <summary>
        /// 获取所有未读消息
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="fromDate">从fromDate开始的消息</param>
        /// <returns></returns>
        public static List<Ixmefen_IMessage2> GetAllUnreadMessage2(int userId, DateTime? fromDate)
        {
            // Combines two result sets: table 0 holds direct messages, given RoomId 0, and table 1
            // holds room messages with RoomId read from the row. For 3 direct and 2 room rows the
            // list has 5 models, the 3 direct ones first. Room rows do not set ReadFlag, and the
            // method returns null when both tables are empty.
            IDataParameter[] parameters ={
                  new SqlParameter("@userId", SqlDbType.Int),//4
                  new SqlParameter("@fromDate", SqlDbType.DateTime)
            	  };
            parameters[0].Value = userId;
            // Both null and DateTime.MinValue send DBNull here.
            if (fromDate != null && fromDate != DateTime.MinValue)
                parameters[1].Value = fromDate;
            else
                parameters[1].Value = DBNull.Value;
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_IM_GetAllUnreadMsg", parameters, userId.ToString(), ConnectString.GetConnectionString_ByWebConfig());
            List<Ixmefen_IMessage2> list = new List<Ixmefen_IMessage2>();
            DataRow dr = null;
            Ixmefen_IMessage2 model = null;
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dr = ds.Tables[0].Rows[i];
                    model = new Ixmefen_IMessage2();
                    model.MsgId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                    model.SenderId = TypeConverter.StrToInt(dr["SenderId"].ToString().Trim());
                    model.SenderName = dr["SenderName"].ToString().Trim();
                    model.MsgContent = dr["MsgContent"].ToString().Trim();
                    model.SentDate = TypeConverter.StrToDateTime(dr["SentDate"].ToString().Trim(), System.DateTime.MinValue);
                    model.ReadFlag = TypeConverter.StrToBool(dr["ReadFlag"].ToString().Trim());
                    model.FileJson = dr["FileJson"].ToString().Trim();
                    model.RoomId = 0;
                    list.Add(model);
                }
            }
            if (ds != null && ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    dr = ds.Tables[1].Rows[i];
                    model = new Ixmefen_IMessage2();
                    model.MsgId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                    model.SenderId = TypeConverter.StrToInt(dr["SenderId"].ToString().Trim());
                    model.SenderName = dr["SenderName"].ToString().Trim();
                    model.MsgContent = dr["MsgContent"].ToString().Trim();
                    model.SentDate = TypeConverter.StrToDateTime(dr["SentDate"].ToString().Trim(), System.DateTime.MinValue);
                    model.FileJson = dr["FileJson"].ToString().Trim();
                    model.RoomId = TypeConverter.StrToInt(dr["RoomId"].ToString().Trim());
                    list.Add(model);
                }
            }
            if (list.Count > 0)
                return list;
            else
                return null;
        }
        /// <summary>
        /// 获取所有未读消息
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="fromDate">从fromDate开始的消息</param>
        /// <returns></returns>
        public static DataSet GetAllUnreadMessage(int userId, DateTime? fromDate)
        {
            // Runs the same procedure as GetAllUnreadMessage2 but returns its DataSet unmapped;
            // here a null fromDate is not caught by the MinValue test and is assigned as a null
            // Value.
            IDataParameter[] parameters ={
                  new SqlParameter("@userId", SqlDbType.Int),//4
                  new SqlParameter("@fromDate", SqlDbType.DateTime)
            	  };
            parameters[0].Value = userId;
            if (fromDate != DateTime.MinValue)
                parameters[1].Value = fromDate;
            else
                parameters[1].Value = DBNull.Value;
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_IM_GetAllUnreadMsg", parameters, userId.ToString(), ConnectString.GetConnectionString_ByWebConfig());
            return ds;
        }

        /// <summary>
        /// Runs IxmefenRun_IM_GetMaxMsgId with an empty parameter array and returns the DataSet as
        /// is; the procedure defines what it contains.
        /// </summary>
        public static DataSet GetMaxMsgId()
        {
            IDataParameter[] parameters ={            	  };
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_IM_GetMaxMsgId", parameters, "1", ConnectString.GetConnectionString_ByWebConfig());
            return ds;
        }


        /// <summary>
        /// Room counterpart of GetMessage, using IxmefenRun_IM_GetRoomMsg with the same paging
        /// arguments and the same MinValue rule for the dates.
        /// </summary>
        public static List<Ixmefen_IMessage2> GetRoomMessage(int PageSize, int PageIndex, int userId, int roomId, DateTime? fromDate, DateTime? toDate)
        {
            IDataParameter[] parameters ={
                  new SqlParameter("@PageSize",SqlDbType.Int),//4
                  new SqlParameter("@PageIndex", SqlDbType.Int),//4
                  new SqlParameter("@userId", SqlDbType.Int),//4
                  new SqlParameter("@roomId", SqlDbType.Int),//4
                  new SqlParameter("@fromDate", SqlDbType.DateTime),
                  new SqlParameter("@toDate", SqlDbType.DateTime)
            	  };
            parameters[0].Value = PageSize;
            parameters[1].Value = PageIndex;
            parameters[2].Value = userId;
            parameters[3].Value = roomId;
            if (fromDate != DateTime.MinValue)
                parameters[4].Value = fromDate;
            else
                parameters[4].Value = DBNull.Value;
            if (toDate != DateTime.MinValue)
                parameters[5].Value = toDate;
            else
                parameters[5].Value = DBNull.Value;

            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_IM_GetRoomMsg", parameters, userId.ToString(), ConnectString.GetConnectionString_ByWebConfig());
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // A result of exactly one row whose first cell converts to -1 is the procedure's
                // refusal marker. That case and an empty result both give null, so a null return
                // does not say which happened.
                if (ds.Tables[0].Rows.Count == 1 && TypeConverter.StrToInt(ds.Tables[0].Rows[0][0].ToString().Trim()) == -1)
                {//没有访问权限
                    return null;
                }
                else
                {//有访问权限
                    List<Ixmefen_IMessage2> list = new List<Ixmefen_IMessage2>();
                    DataRow dr = null;
                    Ixmefen_IMessage2 model = null;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dr = ds.Tables[0].Rows[i];
                        model = new Ixmefen_IMessage2();
                        // RoomId is read for each room message, while ReadFlag is not.
                        model.MsgId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                        model.SenderId = TypeConverter.StrToInt(dr["SenderId"].ToString().Trim());
                        model.RoomId = TypeConverter.StrToInt(dr["RoomId"].ToString().Trim());
                        model.SenderName = dr["SenderName"].ToString().Trim();
                        model.MsgContent = dr["MsgContent"].ToString().Trim();
                        model.SentDate = TypeConverter.StrToDateTime(dr["SentDate"].ToString().Trim(), System.DateTime.MinValue);
                        model.FileJson = dr["FileJson"].ToString().Trim();
                        list.Add(model);
                    }
                    return list;
                }
            }
            else
                return null;
        }
        /// <summary>
        /// HasValue is checked first, so a null date and DateTime.MinValue both send DBNull. Unlike
        /// the user-scoped calls, the room id is the text passed as RunProcedure's third argument,
        /// and 0 is returned for no rows or a non-integer first cell.
        /// </summary>
        public static int GetRoomMessageCount(int roomId, DateTime? fromDate, DateTime? toDate)
        {
            IDataParameter[] parameters ={
                  new SqlParameter("@roomId", SqlDbType.Int),//4
                  new SqlParameter("@fromDate", SqlDbType.DateTime),
                  new SqlParameter("@toDate", SqlDbType.DateTime)
            	  };
            parameters[0].Value = roomId;
            if (fromDate.HasValue && fromDate != DateTime.MinValue)
                parameters[1].Value = fromDate;
            else
                parameters[1].Value = DBNull.Value;
            if (toDate.HasValue && toDate != DateTime.MinValue)
                parameters[2].Value = toDate;
            else
                parameters[2].Value = DBNull.Value;
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_IM_GetRoomMsgCount", parameters, roomId.ToString(), ConnectString.GetConnectionString_ByWebConfig());
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                if (Validator.IsValidInt(ds.Tables[0].Rows[0][0].ToString()))
                    return TypeConverter.StrToInt(ds.Tables[0].Rows[0][0].ToString());
            }
            return 0;
        }


        /// <summary>
        /// 删除聊天消息，如果删除的是room消息，请设置receiverId=0
        /// </summary>
        /// <returns></returns>
        public static bool DeleteMsg(int userId, int senderId, int receiverId, int msgId)
        {
            // The procedure's outcome comes back through the out returnCode, and only a positive
            // code counts as success. The -1 initializer never reaches the test, because an out
            // argument is always assigned by the callee.
            IDataParameter[] parameters ={
                   new SqlParameter("@userId", SqlDbType.Int),
                   new SqlParameter("@senderId", SqlDbType.Int),
                   new SqlParameter("@receiverId", SqlDbType.Int),
                   new SqlParameter("@msgId", SqlDbType.Int)
            	  };
            parameters[0].Value = userId;
            parameters[1].Value = senderId;
            parameters[2].Value = receiverId;
            parameters[3].Value = msgId;

            int returnCode = -1;
            DbHelperSQL.RunProcedure("IxmefenRun_IM_DeleteMsg", parameters, out returnCode, ConnectString.GetConnectionString_ByWebConfig());
            if (returnCode > 0)
                return true;
            else
                return false;
        }


        /// <summary>
        /// Sends userId and friendId to IxmefenRun_IM_DeleteAllMsg; what is removed, and for whom,
        /// is decided by that procedure. Success is a positive return code.
        /// </summary>
        public static bool DeleteAllMsg(int userId, int friendId)
        {
            IDataParameter[] parameters ={
                   new SqlParameter("@userId", SqlDbType.Int),
                   new SqlParameter("@friendId", SqlDbType.Int)
            	  };
            parameters[0].Value = userId;
            parameters[1].Value = friendId;

            int returnCode = -1;
            DbHelperSQL.RunProcedure("IxmefenRun_IM_DeleteAllMsg", parameters, out returnCode, ConnectString.GetConnectionString_ByWebConfig());
            if (returnCode > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Date-bounded deletion through IxmefenRun_IM_DeleteMsgBySendDate; DateTime.MinValue sends
        /// DBNull, while a null fromDate fails that test and is assigned as a null Value.
        /// </summary>
        public static bool DeleteMsg(int userId, int friendId, DateTime? fromDate)
        {
            IDataParameter[] parameters ={
                   new SqlParameter("@userId", SqlDbType.Int),
                   new SqlParameter("@friendId", SqlDbType.Int),
                   new SqlParameter("@fromDate", SqlDbType.DateTime)
            	  };
            parameters[0].Value = userId;
            parameters[1].Value = friendId;
            if (fromDate != DateTime.MinValue)
                parameters[2].Value = fromDate;
            else
                parameters[2].Value = DBNull.Value;


            int returnCode = -1;
            DbHelperSQL.RunProcedure("IxmefenRun_IM_DeleteMsgBySendDate", parameters, out returnCode, ConnectString.GetConnectionString_ByWebConfig());
            if (returnCode > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Sends userId, roomId and msgId to IxmefenRun_IM_DeleteMsg and reports success on a
        /// positive return code.
        /// </summary>
        public static bool DeleteRoomMsg(int userId, int roomId, int msgId)
        {
            IDataParameter[] parameters ={
                   new SqlParameter("@userId", SqlDbType.Int),
                   new SqlParameter("@roomId", SqlDbType.Int),
                   new SqlParameter("@msgId", SqlDbType.Int)
            	  };
            parameters[0].Value = userId;
            parameters[1].Value = roomId;
            parameters[2].Value = msgId;

            int returnCode = -1;
            DbHelperSQL.RunProcedure("IxmefenRun_IM_DeleteMsg", parameters, out returnCode, ConnectString.GetConnectionString_ByWebConfig());
            if (returnCode > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Sends userId and roomId to IxmefenRun_IM_DeleteAllMsg; success is a positive return
        /// code.
        /// </summary>
        public static bool DeleteRoomAllMsg(int userId, int roomId)
        {
            IDataParameter[] parameters ={
                   new SqlParameter("@userId", SqlDbType.Int),
                   new SqlParameter("@roomId", SqlDbType.Int)
            	  };
            parameters[0].Value = userId;
            parameters[1].Value = roomId;

            int returnCode = -1;
            DbHelperSQL.RunProcedure("IxmefenRun_IM_DeleteAllMsg", parameters, out returnCode, ConnectString.GetConnectionString_ByWebConfig());
            if (returnCode > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Room version of the date-bounded delete, through IxmefenRun_IM_DeleteRoomMsgBySendDate,
        /// with the same DateTime.MinValue rule for fromDate.
        /// </summary>
        public static bool DeleteRoomMsg(int userId, int roomId, DateTime? fromDate)
        {
            IDataParameter[] parameters ={
                   new SqlParameter("@userId", SqlDbType.Int),
                   new SqlParameter("@roomId", SqlDbType.Int),
                   new SqlParameter("@fromDate", SqlDbType.DateTime)
            	  };
            parameters[0].Value = userId;
            parameters[1].Value = roomId;
            if (fromDate != DateTime.MinValue)
                parameters[2].Value = fromDate;
            else
                parameters[2].Value = DBNull.Value;

            int returnCode = -1;
            DbHelperSQL.RunProcedure("IxmefenRun_IM_DeleteRoomMsgBySendDate", parameters, out returnCode, ConnectString.GetConnectionString_ByWebConfig());
            if (returnCode > 0)
                return true;
            else
                return false;
        }


    }
}
