/*
 * Reads and writes rows of the SQL Server table Ixmefen_WLetter through DbHelperSQL. ConvertToObj
 * maps a DataRow to an Ixmefen.Model.Ixmefen_WLetter, and GetSqlParameter or
 * GetSqlCommand_SetParameters map a model back to thirteen positional SqlParameters. Most static
 * methods take a connection string and call the DbHelperSQL overload without one when it is null
 * or empty. The instance methods only forward to those statics with the ConnectionString field.
 * The cache region loads the whole table once under the key "/" + TableName and answers lookups by
 * filtering that in-memory DataTable with DataTable.Select; none of the write methods here touch
 * that cache entry.
 */
using System;
using System.Data;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Model;
using Ixmefen.Cache;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_WLetter
	/// </summary>
	public class Ixmefen_WLetter
	{
        #region 构造函数,排序,主键,表名属性

        public const string OrderByStr = null;
        /// <summary>
        /// ConvertToObj reads the LId value through this constant, and GetMaxId and Query_page pass
        /// it to DbHelperSQL. It therefore has to name a column present in every row this class
        /// selects.
        /// </summary>
        public const string KeyField = "LId";//没有主键的请写"",有多个主键请用","分开
        /// <summary>
        /// Used as the table argument for DbHelperSQL helpers and as the cache key suffix, giving
        /// the key "/Ixmefen_WLetter" in the cache methods.
        /// </summary>
        public const string TableName = "Ixmefen_WLetter";

        /// <summary>
        /// Read by each instance method and passed on as myConnectionString. An empty value makes
        /// the static methods choose the DbHelperSQL overloads that take no connection string.
        /// </summary>
        public string ConnectionString = "";

        /// <summary>
        /// With an empty ConnectionString, instance calls go through the no-connection-string
        /// branches of the static methods.
        /// </summary>
        public Ixmefen_WLetter()
		{
            ConnectionString = "";
        }
        /// <param name="connectionString">WEB配置文件中指定连接串的key</param>
        public Ixmefen_WLetter(string connectionString)
		{
            // Stored unchanged; each instance method hands it to the matching static overload.
            ConnectionString = connectionString;
        }
        #endregion 构造函数

        #region Exists是否存在

        /// <summary>
		/// 得到最大Id
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
            // A null or empty string selects the DbHelperSQL.GetMaxId overload without a
            // connection argument. Both branches pass KeyField and TableName, so the maximum is
            // taken over LId of Ixmefen_WLetter.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
            
		}

		/// <summary>
        ///  查询符合条件的记录数量
		/// </summary>
        /// <param name="strWhere">strWhere条件不带where</param>
		public static int GetCount(string strWhere, string myConnectionString)
		{
            // The count is the number of rows the full select returns to the client, taken from
            // Rows.Count. For example, three matching letters give 3.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId]  from [Ixmefen_WLetter]");
            // The cleaned condition is appended as raw SQL after " where ", so the caller writes
            // it without the keyword, such as "[SenderId]=5". Trim is then called on the helper's
            // result, so that result has to be non-null.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(strWhere.Trim()!="")
			{
                strSql.Append(" where "+strWhere);
			}
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // Reads Tables[0] without a check, so this relies on the query returning a DataSet
            // with at least one table.
            return ds.Tables[0].Rows.Count;
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(int lId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// The id is sent as the @LId parameter rather than spliced into the text.
			// DbHelperSQL.Exists turns the count(1) scalar into the bool.
			strSql.Append("select count(1) from [Ixmefen_WLetter]");
			strSql.Append(" where [LId]=@LId ");
            SqlParameter[] parameters ={
					new SqlParameter("@LId", SqlDbType.Int,4)			};
            parameters[0].Value = lId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(),parameters);
            
		}

        /// <summary>
        /// 判断列表是否存在某指定字段的值
        /// </summary>
        /// <param name="fieldName">字段名</param>
        /// <param name="fieldValue">字段值</param>
        /// <returns>bool</returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The name and the value go through separate helpers before DbHelperSQL builds the
            // lookup from them together with TableName. isInt is forwarded unchanged.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);

        }

        /// <summary>
        /// Unlike the other overloads, this one takes no connection argument. It always uses the
        /// string returned by ConnectString.GetConnectionString_ByWebConfig().
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // strWhere is a condition without the where keyword. DbHelperSQL.Exists combines it
            // with TableName.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        #endregion Exists是否存在


		#region ConvertToObj

        /// <summary>
        /// 转换成Dcx_WLetter
        /// </summary>
        public static Ixmefen.Model.Ixmefen_WLetter ConvertToObj(DataRow dr)
        {
            // Each column is read by name through ToString().Trim(). A DBNull value becomes ""
            // before it reaches the TypeConverter calls, and string columns come out trimmed.
            Ixmefen.Model.Ixmefen_WLetter model = new Ixmefen.Model.Ixmefen_WLetter();
            // A null row gives a null model. GetIxmefen_WLetterModel relies on this when the cache
            // lookup finds no match, and ConvertObjToEntityList adds such a null to its list as
            // is.
            if (dr != null)
            {
                // The key column is read through KeyField, so the row must contain LId. Every
                // select in this class lists it.
                model.LId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.MsgContent = dr["MsgContent"].ToString().Trim();
                model.SenderId = TypeConverter.StrToInt(dr["SenderId"].ToString().Trim());
                model.SenderName = dr["SenderName"].ToString().Trim();
                // DateTime.MinValue is passed as the fallback. The write paths treat MinValue as
                // "no date" and send DBNull, so a model read here with that fallback is written
                // back with a NULL SentDate.
                model.SentDate = TypeConverter.StrToDateTime(dr["SentDate"].ToString().Trim(),DateTime.MinValue);
                model.SenderDelete = TypeConverter.StrToBool(dr["SenderDelete"].ToString().Trim());
                model.ReceiverUserIds = dr["ReceiverUserIds"].ToString().Trim();
                model.ReceiverUserNames = dr["ReceiverUserNames"].ToString().Trim();
                model.IsTop = TypeConverter.StrToBool(dr["IsTop"].ToString().Trim());
                model.ColorId = TypeConverter.StrToInt(dr["ColorId"].ToString().Trim());
                model.FileJson = dr["FileJson"].ToString().Trim();
                model.TagId = TypeConverter.StrToInt(dr["TagId"].ToString().Trim());
                model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 转换成Dcx_WLetter-List
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_WLetter> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Builds one model per row, in the order of the array. An empty array gives an empty
            // list.
            List<Ixmefen.Model.Ixmefen_WLetter> List = new List<Ixmefen.Model.Ixmefen_WLetter>();
            Ixmefen.Model.Ixmefen_WLetter model = new Ixmefen.Model.Ixmefen_WLetter();
            // drs.Length is read directly, so the array must be non-null.
            for (int n = 0; n < drs.Length; n++)
            {
                // ConvertToObj creates a new model on each call, so list entries share no state.
                model = ConvertToObj(drs[n]); 
                List.Add(model);
            }

            return List;
        }

        #endregion ConvertToObj


        #region GetSqlParameter_等公共方法

        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_WLetter model)
        {
            // The array order is fixed: index 0 is @LId and indexes 1 to 12 follow the column
            // order of the insert text. GetSqlCommand_AddParameters builds the same order, and
            // both setter methods index by position. A size of -1 on a VarChar parameter is the
            // SqlClient convention for varchar(max).
            SqlParameter[] parameters ={
					new SqlParameter("@LId", SqlDbType.Int,4),
					new SqlParameter("@MsgContent", SqlDbType.VarChar,-1),
					new SqlParameter("@SenderId", SqlDbType.Int,4),
					new SqlParameter("@SenderName", SqlDbType.VarChar,50),
					new SqlParameter("@SentDate", SqlDbType.DateTime),
					new SqlParameter("@SenderDelete", SqlDbType.Bit,1),
					new SqlParameter("@ReceiverUserIds", SqlDbType.VarChar,-1),
					new SqlParameter("@ReceiverUserNames", SqlDbType.VarChar,-1),
					new SqlParameter("@IsTop", SqlDbType.Bit,1),
					new SqlParameter("@ColorId", SqlDbType.TinyInt,1),
					new SqlParameter("@FileJson", SqlDbType.VarChar,-1),
					new SqlParameter("@TagId", SqlDbType.Int,4),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
            parameters[0].Value = model.LId;
            // A model not yet stored (LId 0) gets an InputOutput @LId, while LId 7 stays Input.
            // The default insert text does not reference @LId, and Add takes the new id from the
            // scalar result instead.
            if (model.LId < 1) parameters[0].Direction = ParameterDirection.InputOutput;//int32
            parameters[1].Value = model.MsgContent;//string
            parameters[2].Value = model.SenderId;//Int32
            parameters[3].Value = model.SenderName;//string
            // MinValue stands for "no date" and is sent as DBNull. This matches the fallback
            // ConvertToObj uses when reading SentDate.
            if (model.SentDate != DateTime.MinValue)
                parameters[4].Value = model.SentDate;//DateTime
            else
                parameters[4].Value = DBNull.Value;
            parameters[5].Value = model.SenderDelete;//Boolean
            parameters[6].Value = model.ReceiverUserIds;//string
            parameters[7].Value = model.ReceiverUserNames;//string
            parameters[8].Value = model.IsTop;//Boolean
            parameters[9].Value = model.ColorId;//Byte
            parameters[10].Value = model.FileJson;//string
            parameters[11].Value = model.TagId;//Int32
            parameters[12].Value = model.AccountId;//Int32
            return parameters;
        }

        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank argument selects the default insert of the twelve non-key columns,
            // followed by "select @@IdENTITY" so the query's scalar result is the new identity
            // value. Any other text is used verbatim. It is run with the full GetSqlParameter
            // array, so it has to use those @ names.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into Ixmefen_WLetter ( \n "
                              + " [MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId] \n"
                              + ") values (\n "
                              + " @MsgContent,@SenderId,@SenderName,@SentDate,@SenderDelete,@ReceiverUserIds,@ReceiverUserNames,@IsTop,@ColorId,@FileJson,@TagId,@AccountId \n"
                + ") \n ;select @@IdENTITY ";
            StringBuilder strSql = new StringBuilder(strSQL);
            return strSql;
        }
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update sets twelve columns but matches on both LId and SenderId. A model
            // with LId 10 and SenderId 3 therefore changes nothing if row 10 belongs to sender 4.
            // Because @SenderId is in both the SET and the WHERE, this statement cannot move a
            // letter to another sender.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_WLetter set [MsgContent]=@MsgContent,[SenderId]=@SenderId,[SenderName]=@SenderName,[SentDate]=@SentDate,[SenderDelete]=@SenderDelete,\n"
            + "[ReceiverUserIds]=@ReceiverUserIds,[ReceiverUserNames]=@ReceiverUserNames,[IsTop]=@IsTop,[ColorId]=@ColorId,[FileJson]=@FileJson,\n"
            + "[TagId]=@TagId,[AccountId]=@AccountId\n"
				+" where [LId]=@LId and [SenderId]=@SenderId";
            StringBuilder strSql = new StringBuilder(strSQL);
            return strSql;
        }

        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_WLetter modelObj, string strInsertSQL)
        {
            System.Collections.Generic.List<CommandInfo> sqlCmdList = new System.Collections.Generic.List<CommandInfo>();
            // Wraps the insert in a one-element list, with the same parameters GetSqlParameter
            // builds for Add.
            sqlCmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlCmdList;
        }
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_WLetter modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> sqlCmdList = new System.Collections.Generic.List<CommandInfo>();
            // Unlike the insert list, the update CommandInfo carries
            // EffentNextType.WhenHaveContine.
            sqlCmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return sqlCmdList;
        }


        /// <param name="model">表对应的data实体; 用此方法前,model需要有赋值</param>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_WLetter model)
        {
            // The order matters. AddParameters clears and recreates the thirteen parameters, and
            // SetParameters then writes into them by index 0 to 12. Calling SetParameters alone on
            // a command with fewer parameters would fail on the missing indexes. The method
            // returns true whatever happens.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_WLetter model)
        {
            // A null command is replaced by a new SqlCommand, and the caller sees it through the
            // ref parameter.
            if (cmd == null)
                cmd = new SqlCommand();
            // Clearing first makes the indexes start at 0 again. Without it, existing parameters
            // would sit at the positions SetParameters writes to.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@LId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@MsgContent", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@SenderId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@SenderName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@SentDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@SenderDelete", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@ReceiverUserIds", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@ReceiverUserNames", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@IsTop", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@ColorId", SqlDbType.TinyInt,1));
			cmd.Parameters.Add(new SqlParameter("@FileJson", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@TagId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));
            return true;
        }

        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_WLetter model)
        {
            // Positions have to match GetSqlCommand_AddParameters. Unlike GetSqlParameter, this
            // method leaves the direction of @LId as created.
            cmd.Parameters[0].Value = model.LId;
            cmd.Parameters[1].Value = model.MsgContent;//string
            cmd.Parameters[2].Value = model.SenderId;//Int32
            cmd.Parameters[3].Value = model.SenderName;//string
            // Same sentinel rule as GetSqlParameter: DateTime.MinValue is sent as DBNull.
            if (model.SentDate != DateTime.MinValue)
                cmd.Parameters[4].Value = model.SentDate;//DateTime
            else
                cmd.Parameters[4].Value = DBNull.Value;//DateTime
            cmd.Parameters[5].Value = model.SenderDelete;//Boolean
            cmd.Parameters[6].Value = model.ReceiverUserIds;//string
            cmd.Parameters[7].Value = model.ReceiverUserNames;//string
            cmd.Parameters[8].Value = model.IsTop;//Boolean
            cmd.Parameters[9].Value = model.ColorId;//Byte
            cmd.Parameters[10].Value = model.FileJson;//string
            cmd.Parameters[11].Value = model.TagId;//Int32
            cmd.Parameters[12].Value = model.AccountId;//Int32
            return true;
        }

        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int lId, int senderId)
        {
            System.Collections.Generic.List<CommandInfo> sqlCmdList = new System.Collections.Generic.List<CommandInfo>();
            // A one-element list holding the LId-and-SenderId delete from GetCommandInfo_Delete.
            sqlCmdList.Add(GetCommandInfo_Delete(lId, senderId));
            return sqlCmdList;
        }
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int lId)
        {
            System.Collections.Generic.List<CommandInfo> sqlCmdList = new System.Collections.Generic.List<CommandInfo>();
            // A one-element list holding the delete by LId alone.
            sqlCmdList.Add(GetCommandInfo_Delete(lId));
            return sqlCmdList;
        }

        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_WLetter modelObj, string strInsertSQL)
        {
            // The same command GetSqlCmdList_Insert puts in its list, returned on its own.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_WLetter modelObj, string strUpdateSQL)
        {
            // The same command GetSqlCmdList_Update puts in its list, including the
            // WhenHaveContine flag.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }
        public static CommandInfo GetCommandInfo_Delete(int lId, int senderId)
        {
            // Deletes only when both ids match, with the same two-key rule as the default update
            // text. @SenderId is declared without a size, which SqlClient does not require for
            // Int.
            string strWhere = "delete  From [Ixmefen_WLetter]  where [LId]=@LId and [SenderId]=@SenderId ";
            SqlParameter[] parameters ={
					new SqlParameter("@LId", SqlDbType.Int,4),			
					new SqlParameter("@SenderId", SqlDbType.Int)			};
            parameters[0].Value = lId;
            parameters[1].Value = senderId;
            return new CommandInfo(strWhere, parameters, EffentNextType.WhenHaveContine);
        }
        public static CommandInfo GetCommandInfo_Delete(int lId)
        {
            // Matches on LId only, so the sender is not checked.
            string strWhere = "delete  From [Ixmefen_WLetter]  where [LId]=@LId ";
            SqlParameter[] parameters ={
					new SqlParameter("@LId", SqlDbType.Int,4)			};
            parameters[0].Value = lId;
            return new CommandInfo(strWhere, parameters, EffentNextType.WhenHaveContine);
        }

        #endregion GetSqlParameter_等公共方法


        #region 增删改操作


        /// <summary>
        /// 增加一条数据  
		/// <para>仅当model.MsgContent != null 时执行insert;
		/// 当model.MsgContent == null 时不执行insert;</para>
        /// <para>strAddSQL不为空时将代替默认的insert语句执行</para>
		/// <para>无自增值返回时: 返回1 表示成功,返回其它 表示失败</para>
		/// <para>有自增值返回时: 返回值小于1 表示失败,返回值大于等于1 表示成功：其值表示自动增加的标识值</para>
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_WLetter model, string strAddSQL, string myConnectionString)
        {
			// A null MsgContent returns -1 without touching the database. Callers cannot tell this
			// -1 apart from the one returned when the scalar is null.
			if (model.MsgContent == null) {return -1;}
            // Null or blank strAddSQL gives the default insert, whose trailing select makes
            // GetSingle return the identity. For example, a new row with identity 42 makes this
            // method return 42.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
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
                // Custom insert text that selects no value reaches the null branch above and
                // returns -1.
                int rows = Convert.ToInt32(obj);
                return rows;
            }
        }
        public static int Add(Ixmefen.Model.Ixmefen_WLetter model, string myConnectionString)
        {
            // Passing null for the SQL text selects the default insert statement.
            return Add(model, null, myConnectionString);
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_WLetter model, string strUpdateSQL, string myConnectionString)
		{
            // Null or blank strUpdateSQL gives the default two-key update. The bool comes straight
            // from DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
        public static bool Update(Ixmefen.Model.Ixmefen_WLetter model, string myConnectionString)
        {
            // Uses the default update text, so the model's LId and SenderId must both match the
            // stored row.
            return Update(model,null, myConnectionString);
        }


		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int lId, int senderId, string myConnectionString)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_WLetter] ");
			// Both ids must match, so the same LId under another sender is left in place.
			strSql.Append(" where [LId]=@LId and [SenderId]=@SenderId ");
			SqlParameter[] parameters ={
					new SqlParameter("@LId", SqlDbType.Int,4),			
					new SqlParameter("@SenderId", SqlDbType.Int)			};
			parameters[0].Value = lId;
			parameters[1].Value = senderId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int lId, string myConnectionString)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_WLetter] ");
			// Removes the row by LId alone, whatever its SenderId.
			strSql.Append(" where [LId]=@LId ");
			SqlParameter[] parameters ={
					new SqlParameter("@LId", SqlDbType.Int,4)			};
			parameters[0].Value = lId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        public static bool DeleteAll(string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // No where clause: this deletes every row of Ixmefen_WLetter.
            strSql.Append("delete  From [Ixmefen_WLetter] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
        #endregion 增删改操作

        #region GetModel_方法

        public static Ixmefen.Model.Ixmefen_WLetter GetModel(int lId, int senderId, string myConnectionString)
		{
			
			StringBuilder strSql=new StringBuilder();
			// top 1 together with the two-key filter returns at most one row.
			strSql.Append("select  top 1  [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId]   from [Ixmefen_WLetter] ");
			strSql.Append(" where [LId]=@LId and [SenderId]=@SenderId ");
			SqlParameter[] parameters ={
					new SqlParameter("@LId", SqlDbType.Int,4),			
					new SqlParameter("@SenderId", SqlDbType.Int)			};
			parameters[0].Value = lId;
			parameters[1].Value = senderId;

            Ixmefen.Model.Ixmefen_WLetter model = new Ixmefen.Model.Ixmefen_WLetter();
            // The connection-string overload of Query is called directly here, with no branch for
            // an empty string.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
                DataRow dr = ds.Tables[0].Rows[0];
				// The model created above is replaced by the converted row. When no row is found,
				// null is returned rather than an empty model.
				model = ConvertToObj(dr);
				return model;
			}
			else
			{
				return null;
			}
		}
        public static Ixmefen.Model.Ixmefen_WLetter GetModel(int lId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            // The filter is LId alone, so the sender is not checked.
            strSql.Append("select  top 1  [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId]   from [Ixmefen_WLetter] ");
            strSql.Append(" where [LId]=@LId ");
            SqlParameter[] parameters ={
					new SqlParameter("@LId", SqlDbType.Int,4)			};
            parameters[0].Value = lId;

            Ixmefen.Model.Ixmefen_WLetter model = new Ixmefen.Model.Ixmefen_WLetter();
            // Same direct call of the connection-string Query overload as the two-key GetModel.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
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

		#endregion GetModel_方法

		#region GetList_等列表方法

		/// <summary>
		/// 获得Dcx_WLetter数据列表
		/// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
            // A null or empty condition after cleaning leaves out the where clause, so every row
            // is returned, in no set order.
            strSql.Append("select  [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_WLetter] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}

            // Query_MyConnString is used when a connection string is given, and the default Query
            // otherwise.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得Dcx_WLetter数据列表
		/// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WLetter] ");
            // The condition may name @ parameters supplied in cmdParms. The _bySenderId and
            // _byEntId helpers use this overload with texts such as "[SenderId]=@SenderId".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            // The parameterised path uses DbHelperSQL.Query in both branches, not
            // Query_MyConnString.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }
		/// <summary>
		/// 获得Dcx_WLetter数据列表
		/// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// The column list is cleaned and placed right after "select ", for example
			// "[LId],[SenderName]". An empty list leaves no columns in the statement.
			strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
			strSql.Append("select "+ strFields);
			strSql.Append(" FROM [Ixmefen_WLetter] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			// The caller gives only the order expression, such as "[SentDate] desc". This overload
			// adds " Order by " itself.
			strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
			if(!Utils.StrIsNullOrEmpty(strOrderBy))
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
			StringBuilder strSql=new StringBuilder();
			// n is written into the text as a number, so n = 5 gives "select top 5". With no order
			// by, which rows come back is left to the server.
			strSql.Append("select top "+n.ToString()+"  [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_WLetter] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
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
		/// 获取记录列表
		/// </summary>
        public static List<Ixmefen.Model.Ixmefen_WLetter> GetModelList(string strWhere, string myConnectionString)
		{
            DataSet ds = GetList(strWhere, myConnectionString);
            // No rows give null rather than an empty list, so callers must test for null.
            if (ds == null || ds.Tables.Count<1 || ds.Tables[0].Rows.Count<1)
            {
                return null;
            }
			else
            {
                // Select() with no filter returns all rows of the table as an array for
                // ConvertObjToEntityList.
                DataRow[] drs = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref drs);
            }
		}

		/// <summary>
		/// 分页查询
		/// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
		{
            // Pages by LId in ascending order. A negative start is treated as 0, and limit is
            // written into "top" unchanged.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (start < 0)
				start = 0;
			StringBuilder strSql=new StringBuilder();
			// The first page needs no boundary, so it is a plain top-limit query ordered by LId.
			if(start==0)//没有比较值,不用一行一行比较
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
                strSql.Append("  [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_WLetter] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                // The order by [LId] is what makes the boundary query for the following pages line
                // up with this page.
                strSql.Append(" order by [LId] ");
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
                strSql.Append("  [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_WLetter] ");
				// Later pages take the largest LId among the first start matching rows and return
				// the next limit rows above it. For example, with LIds 1 to 100, no filter, start
				// 20 and limit 10, the boundary is 20 and the page is 21 to 30.
				strSql.Append("  where [LId]> ");
				strSql.Append(" (select max ([LId]) from ");
				strSql.Append(" (select top " );
				strSql.Append(start.ToString());
				strSql.Append(" [LId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied inside the boundary subquery and again on the outer
                    // query, so both count only matching rows. If fewer than start rows match, the
                    // boundary is the last matching LId and the page is empty.
                    strSql.Append(" (select * from [Ixmefen_WLetter] where " + strWhere + ") as paged_source_table ");
                }
                else
                    strSql.Append(" [Ixmefen_WLetter] ");
                strSql.Append(" order by [LId]) as T ");
				strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [LId] ");
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 分页查询(带排序)
		/// </summary>
		public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
		{
            // strSort is appended raw in three places, so it must carry its own keyword, such as
            // "order by [SentDate] desc", and be valid both in the subquery and on the outer
            // query.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
		    strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
			if (start < 0)
				start = 0;
			StringBuilder strSql=new StringBuilder();
			if(start==0)//没有比较值,不用一行一行比较
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
                strSql.Append("  [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_WLetter] ");
                // Calls Trim on the cleaned value, so the helper's result for strWhere has to be
                // non-null here.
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
                strSql.Append("  [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_WLetter] ");
				// Skips the first start rows in strSort order by excluding their LIds, then takes
				// limit more rows in the same order. For example, start 20 and limit 10 return the
				// 21st to 30th rows of that ordering.
				strSql.Append("  where [LId] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [LId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_WLetter] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_WLetter] ");
				strSql.Append(" " + strSort + ") ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					// The filter is applied to the outer query as well, so the page and the
					// skipped rows come from the same subset.
					strSql.Append(" and ("+strWhere+")");
				}
				strSql.Append(" " + strSort);
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}
		
		/// <summary>
		/// 分页查询(带排序,desc)
		/// </summary>
		public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
		{
            // Same exclusion paging as the sorted overload, with the order fixed to LId
            // descending.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (start < 0)
				start = 0;
			StringBuilder strSql=new StringBuilder();
			if(start==0)//没有比较值,不用一行一行比较
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
                strSql.Append("  [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_WLetter] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
				// Plain top-limit by LId descending for the first page. Trim needs a non-null
				// cleaned condition here.
				strSql.Append("  order by  [LId] desc");
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
                strSql.Append("  [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_WLetter] ");
				// With LIds 1 to 100, start 20 and limit 10, the subquery lists 100 down to 81.
				// The outer query excludes those and returns 80 down to 71.
				strSql.Append("  where [LId] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [LId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_WLetter] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_WLetter] ");
				strSql.Append(" order by  [LId] desc) ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and ("+strWhere+")");
				}
				strSql.Append(" order by [LId] desc");
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
        /// 分页查询复杂SQL(带排序)
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, 
            ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // The condition and the order text are cleaned here. Paging, the column list and the
            // key column are then handled by DbHelperSQL.Query_page.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // The four counters are passed by ref, so any values DbHelperSQL.Query_page writes to
            // them reach the caller. The connection string goes through unchanged, with no
            // empty-string branch.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId] ", 
                TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
		#endregion GetList_等列表方法

        #region GetDataRow_方法

        public static DataRow GetDataRow(int lId, int senderId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_WLetter] ");
			// Both ids are bound as parameters. DbHelperSQL.Query_FirstRow reduces the result to a
			// single row.
			strSql.Append(" where [LId]=@LId and [SenderId]=@SenderId ");
			SqlParameter[] parameters ={
					new SqlParameter("@LId", SqlDbType.Int,4),			
					new SqlParameter("@SenderId", SqlDbType.Int)			};
			parameters[0].Value = lId;
			parameters[1].Value = senderId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}

        public static DataSet GetDataSet(int lId, int senderId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WLetter] ");
            // Same two-key filter as GetDataRow, but the whole DataSet is returned.
            strSql.Append(" where [LId]=@LId and [SenderId]=@SenderId");
            SqlParameter[] parameters ={
					new SqlParameter("@LId", SqlDbType.Int,4),			
					new SqlParameter("@SenderId", SqlDbType.Int)			};
            parameters[0].Value = lId;
            parameters[1].Value = senderId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        public static SqlDataReader GetReader(int lId, int senderId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WLetter] ");
            // The caller receives an open SqlDataReader and has to close or dispose it after
            // reading, since it stays attached to its connection while open.
            strSql.Append(" where [LId]=@LId and [SenderId]=@SenderId");
            SqlParameter[] parameters ={
					new SqlParameter("@LId", SqlDbType.Int,4),			
					new SqlParameter("@SenderId", SqlDbType.Int)			};
            parameters[0].Value = lId;
            parameters[1].Value = senderId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


        public static DataRow GetDataRow(int lId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_WLetter] ");
			// One-key form: the row is chosen by LId regardless of sender.
			strSql.Append(" where [LId]=@LId ");
			SqlParameter[] parameters ={
					new SqlParameter("@LId", SqlDbType.Int,4)			};
			parameters[0].Value = lId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}

        public static DataSet GetDataSet(int lId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WLetter] ");
            // One-key form of GetDataSet, filtering on LId alone.
            strSql.Append(" where [LId]=@LId");
            SqlParameter[] parameters ={
					new SqlParameter("@LId", SqlDbType.Int,4)			};
            parameters[0].Value = lId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        public static SqlDataReader GetReader(int lId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WLetter] ");
            // One-key form of GetReader. The reader must be closed by the caller.
            strSql.Append(" where [LId]=@LId");
            SqlParameter[] parameters ={
					new SqlParameter("@LId", SqlDbType.Int,4)			};
            parameters[0].Value = lId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
		{
            // The cleaned condition is later trimmed, so the helper's result has to be non-null.
            // Blank text returns a reader over the whole table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_WLetter] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
		}

        public static SqlDataReader GetReader_bySenderId(int senderId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_WLetter] ");
			// Returns every letter of one sender through a reader the caller must close.
			strSql.Append(" where [SenderId]=@SenderId");
			SqlParameter[] parameters ={
					new SqlParameter("@SenderId", SqlDbType.Int)			};
			parameters[0].Value = senderId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

        public static DataRow[] GetDataRowS_bySenderId(int senderId, string myConnectionString)
        {
            SqlParameter[] parameters ={
					new SqlParameter("@SenderId", SqlDbType.Int)			};
            parameters[0].Value = senderId;

            // Builds the filter as a parameterised condition through the GetList overload that
            // takes SqlParameters.
            DataSet ds = GetList("[SenderId]=@SenderId", myConnectionString, parameters);
            DataRow[] drs = null;
            // Returns null when no table came back, and an empty array when the table has no rows.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        public static DataSet GetDataSet_bySenderId(int senderId, string myConnectionString)
        {
            SqlParameter[] parameters ={
					new SqlParameter("@SenderId", SqlDbType.Int)			};
            parameters[0].Value = senderId;

            // The same parameterised query as GetDataRowS_bySenderId, returned as a DataSet.
            return GetList("[SenderId]=@SenderId", myConnectionString, parameters);
        }

        public static List<Ixmefen.Model.Ixmefen_WLetter> GetModelList_bySenderId(int senderId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_bySenderId(senderId, myConnectionString);
            // ConvertObjToEntityList needs a non-null array, so this relies on
            // GetDataRowS_bySenderId finding a table. A sender without letters gives an empty
            // list.
            return ConvertObjToEntityList(ref drs);
        }
        public static bool DeleteAll_bySenderId(int senderId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WLetter] ");
            // Deletes all letters of the sender in one statement.
            strSql.Append(" where [SenderId]=@SenderId ");
            SqlParameter[] parameters ={
					new SqlParameter("@SenderId", SqlDbType.Int)			};
            parameters[0].Value = senderId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public static CommandInfo GetCommandInfo_Delete_bySenderId(int senderId)
        {
            // The same delete as DeleteAll_bySenderId, packaged as a CommandInfo flagged
            // WhenHaveContine.
            string strWhere = "delete  From [Ixmefen_WLetter]  where [SenderId]=@SenderId ";
            SqlParameter[] parameters ={
					new SqlParameter("@SenderId", SqlDbType.Int)			};
            parameters[0].Value = senderId;
            return new CommandInfo(strWhere, parameters, EffentNextType.WhenHaveContine);
        }
        public static SqlDataReader GetReader_bySenderId(int senderId, int entId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_WLetter] ");
			// Filters on SenderId and EntId together. EntId is a table column, but it is not among
			// the columns this select returns.
			strSql.Append(" where [SenderId]=@SenderId and [EntId]=@EntId");
			SqlParameter[] parameters ={
					new SqlParameter("@SenderId", SqlDbType.Int),			
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = senderId;
			parameters[1].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

        public static DataRow[] GetDataRowS_bySenderId(int senderId, int entId, string myConnectionString)
        {
            SqlParameter[] parameters ={
					new SqlParameter("@SenderId", SqlDbType.Int),			
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = senderId;
            parameters[1].Value = entId;

            // Both values are bound as parameters in the condition given to GetList.
            DataSet ds = GetList("[SenderId]=@SenderId and [EntId]=@EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            // Null without a table, and an empty array when nothing matches.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        public static DataSet GetDataSet_bySenderId(int senderId, int entId, string myConnectionString)
        {
            SqlParameter[] parameters ={
					new SqlParameter("@SenderId", SqlDbType.Int),			
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = senderId;
            parameters[1].Value = entId;

            // The two-parameter filter, returned as a DataSet.
            return GetList("[SenderId]=@SenderId and [EntId]=@EntId", myConnectionString, parameters);
        }

        public static List<Ixmefen.Model.Ixmefen_WLetter> GetModelList_bySenderId(int senderId, int entId, string myConnectionString)
        {
            // Same non-null array requirement as the one-argument overload.
            DataRow[] drs = GetDataRowS_bySenderId(senderId, entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        public static bool DeleteAll_bySenderId(int senderId, int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WLetter] ");
            // Removes only the rows matching both the sender and the EntId value.
            strSql.Append(" where [SenderId]=@SenderId and [EntId]=@EntId ");
            SqlParameter[] parameters ={
					new SqlParameter("@SenderId", SqlDbType.Int),			
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = senderId;
            parameters[1].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public static CommandInfo GetCommandInfo_Delete_bySenderId(int senderId, int entId)
        {
            // The CommandInfo form of the two-column delete.
            string strWhere = "delete  From [Ixmefen_WLetter]  where [SenderId]=@SenderId and [EntId]=@EntId ";
            SqlParameter[] parameters ={
					new SqlParameter("@SenderId", SqlDbType.Int),			
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = senderId;
            parameters[1].Value = entId;
            return new CommandInfo(strWhere, parameters, EffentNextType.WhenHaveContine);
        }
        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_WLetter] ");
			// Filters on EntId alone, with the same column list as the other readers.
			strSql.Append(" where [EntId]=@EntId");
			SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
        {
            SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            // Parameterised EntId filter through GetList.
            DataSet ds = GetList("[EntId]=@EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            // Returns the DataSet rather than a row array.
            return GetList("[EntId]=@EntId", myConnectionString, parameters);
        }

        public static List<Ixmefen.Model.Ixmefen_WLetter> GetModelList_byEntId(int entId, string myConnectionString)
        {
            // Relies on GetDataRowS_byEntId returning an array, since ConvertObjToEntityList reads
            // its Length.
            DataRow[] drs = GetDataRowS_byEntId(entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        public static bool DeleteAll_byEntId(int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WLetter] ");
            // Deletes every row with the given EntId.
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
        {
            // The CommandInfo form of DeleteAll_byEntId.
            string strWhere = "delete  From [Ixmefen_WLetter]  where [EntId]=@EntId ";
            SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            return new CommandInfo(strWhere, parameters, EffentNextType.WhenHaveContine);
        }
        #endregion GetDataRow_方法

        #region 执行带参数的SQL语句

        #endregion 执行带参数的SQL语句


        #region 对象方法

        public int GetMaxId()
		{
            // Calls the static GetMaxId with this instance's ConnectionString.
            return Ixmefen_WLetter.GetMaxId(ConnectionString);
        }
        public int GetCount(string strWhere)
        {
            // Resolves to the static two-argument GetCount.
            return GetCount(strWhere, ConnectionString);
        }
        /// <summary>
		/// 增加一条数据,仅当model.MsgContent != null 时执行insert; 当model.MsgContent == null 时不执行insert;
		/// <para>返回值小于1 表示失败,返回值大于等于1 表示成功：其值表示自动增加的标识值</para>
		/// </summary>
		public int Add(Ixmefen.Model.Ixmefen_WLetter model)
		{
            // Goes through the default insert, so a model with null MsgContent returns -1 without
            // a database call.
            return Ixmefen_WLetter.Add(model, ConnectionString);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Ixmefen.Model.Ixmefen_WLetter model)
		{
            // Uses the default update text, so the row matches only when the model's LId and
            // SenderId both match.
            return Ixmefen_WLetter.Update(model, ConnectionString);
		}


		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int lId, int senderId)
		{
            // Two-key delete with this instance's connection string.
            return Ixmefen_WLetter.Delete(lId, senderId, ConnectionString);
		}
        public bool DeleteAll()
        {
            // Deletes every row in the table.
            return Ixmefen_WLetter.DeleteAll(ConnectionString);
        }
		public Ixmefen.Model.Ixmefen_WLetter GetModel(int lId, int senderId)
		{
            // Returns null when no row matches both ids.
            return Ixmefen_WLetter.GetModel(lId,senderId, ConnectionString);
		}

		public DataSet GetList(string strWhere)
		{
            // An empty condition returns all rows.
            return Ixmefen_WLetter.GetList(strWhere, ConnectionString);
		}

		public DataSet GetList(string strFields, string strWhere, string strOrderBy)
		{
            // The order argument is given without "order by", as the static overload adds it.
            return Ixmefen_WLetter.GetList(strFields,strWhere, strOrderBy, ConnectionString);
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
        public DataSet GetList(int n, string strWhere)
		{
            // No order by is added, so which n rows come back is left to the server.
            return Ixmefen_WLetter.GetList(n, strWhere, ConnectionString);
		}

        /// <summary>
        /// 分页查询
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Ascending LId paging with a boundary subquery.
            return Ixmefen_WLetter.Query(start, limit, strWhere, ConnectionString);
        }

		/// <summary>
		/// 分页查询(带排序,desc)
		/// </summary>
		public DataSet Query_desc(int start, int limit, string strWhere) {
            // Descending LId paging with a NOT IN subquery.
            return Ixmefen_WLetter.Query_desc(start, limit, strWhere, ConnectionString);
		}

        public DataRow GetDataRow(int lId, int senderId)
        {
            return Ixmefen_WLetter.GetDataRow(lId,  senderId, ConnectionString);
        }
        public DataSet GetDataSet(int lId, int senderId)
        {
            return Ixmefen_WLetter.GetDataSet(lId, senderId, ConnectionString);
        }
        public SqlDataReader GetReader(int lId, int senderId)
        {
            return Ixmefen_WLetter.GetReader(lId, senderId, ConnectionString);
        }


        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            // The reader returned must be closed by the caller.
            return Ixmefen_WLetter.GetReaderByWhere(strWhere, ConnectionString);
        }


        public SqlDataReader GetReader_bySenderId(int senderId)
        {
            return Ixmefen_WLetter.GetReader_bySenderId(senderId, ConnectionString);
        }

        public DataRow[] GetDataRowS_bySenderId(int senderId)
        {
            return Ixmefen_WLetter.GetDataRowS_bySenderId(senderId, ConnectionString);
        }

        public DataSet GetDataSet_bySenderId(int senderId)
        {
            return Ixmefen_WLetter.GetDataSet_bySenderId(senderId, ConnectionString);
        }

        public List<Ixmefen.Model.Ixmefen_WLetter> GetModelList_bySenderId(int senderId)
        {
            // The extra string argument makes this call bind to the static overload, not recurse
            // into itself.
            return GetModelList_bySenderId(senderId, ConnectionString);
        }
        public bool DeleteAll_bySenderId(int senderId)
        {
            return Ixmefen_WLetter.DeleteAll_bySenderId(senderId, ConnectionString);
        }
        public SqlDataReader GetReader_bySenderId(int senderId, int entId)
        {
            return Ixmefen_WLetter.GetReader_bySenderId(senderId, entId, ConnectionString);
        }

        public DataRow[] GetDataRowS_bySenderId(int senderId, int entId)
        {
            return Ixmefen_WLetter.GetDataRowS_bySenderId(senderId, entId, ConnectionString);
        }

        public DataSet GetDataSet_bySenderId(int senderId, int entId)
        {
            return Ixmefen_WLetter.GetDataSet_bySenderId(senderId, entId, ConnectionString);
        }

        public List<Ixmefen.Model.Ixmefen_WLetter> GetModelList_bySenderId(int senderId, int entId)
        {
            // Binds to the static three-argument overload for the same reason.
            return GetModelList_bySenderId(senderId, entId, ConnectionString);
        }
        public bool DeleteAll_bySenderId(int senderId, int entId)
        {
            return Ixmefen_WLetter.DeleteAll_bySenderId(senderId, entId, ConnectionString);
        }
        public SqlDataReader GetReader_byEntId(int entId)
        {
            return Ixmefen_WLetter.GetReader_byEntId(entId, ConnectionString);
        }

        public DataRow[] GetDataRowS_byEntId(int entId)
        {
            return Ixmefen_WLetter.GetDataRowS_byEntId(entId, ConnectionString);
        }

        public DataSet GetDataSet_byEntId(int entId)
        {
            return Ixmefen_WLetter.GetDataSet_byEntId(entId, ConnectionString);
        }

        public List<Ixmefen.Model.Ixmefen_WLetter> GetModelList_byEntId(int entId)
        {
            // Binds to the static two-argument overload through its string parameter.
            return GetModelList_byEntId(entId, ConnectionString);
        }
        public bool DeleteAll_byEntId(int entId)
        {
            return Ixmefen_WLetter.DeleteAll_byEntId(entId, ConnectionString);
        }
        #endregion 对象方法

        #region Cache+2 Get_Ixmefen_WLetter_byKeyField ..

        /// <summary>
        /// Cache+2 Get_Ixmefen_WLetter_byKeyField 方法; 
        /// 从缓存中获取实体类型Dcx.Model.Ixmefen_WLetter; 
        /// <para>缓存Key:"/" + TableName </para>
        /// </summary>
        public static Ixmefen.Model.Ixmefen_WLetter GetIxmefen_WLetterModel(int lId, int senderId)
        {
            // A missing row in the cache gives null from Get_Ixmefen_WLetter_byKeyField, which
            // ConvertToObj passes on as a null model.
            return Ixmefen_WLetter.ConvertToObj(Get_Ixmefen_WLetter_byKeyField(lId, senderId));
        }
        /// <summary>
        /// Cache+2 Get_Ixmefen_WLetter_byKeyField 方法; 
        /// 从缓存中获取实体类型Dcx.Model.Ixmefen_WLetter; 
        /// <para>缓存Key:"/" + TableName </para>
        /// </summary>
        public static Ixmefen.Model.Ixmefen_WLetter GetIxmefen_WLetterModel(int lId)
        {
            // One-key lookup in the cached table, converted to a model or null.
            return Ixmefen_WLetter.ConvertToObj(Get_Ixmefen_WLetter_byKeyField(lId));
        }

        /// <summary>
        /// 从缓存中获取DataTable类型对象; 
        /// <para>缓存Key:"/" + TableName </para>
        /// </summary>
        public static DataTable GetAll_Ixmefen_WLetter()
        {
            // On a cache miss, the whole table, including EntId, is loaded through the default
            // connection and stored with the value 43200 passed to AddIntoCache. Later calls reuse
            // that DataTable until the cache gives it up.
            DataTable dt = Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId],[EntId]   FROM [Ixmefen_WLetter] ");
                Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 从缓存中获取DataRow类型对象; 
        /// <para>缓存Key:"/" + TableName </para>
        /// </summary>
        public static DataRow Get_Ixmefen_WLetter_byKeyField(int lId, int senderId)
        {
            // Same load-on-miss step as GetAll_Ixmefen_WLetter, under the same key, so both share
            // one cached table.
            DataTable dt = Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId],[EntId]   FROM [Ixmefen_WLetter] ");
                Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null)
                return null;

            // Uses DataTable expression syntax, not T-SQL. For lId 5 and senderId 3 the filter is
            // "LId='5'  and SenderId=3", and the first matching row is returned.
            DataRow[] drs = dt.Select("LId='" + lId.ToString().Trim() + "'  and SenderId=" + senderId + "");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }

		/// <summary>
		/// 从缓存中获取DataRow类型对象; 
		/// <para>缓存Key:"/" + TableName </para>
		/// </summary>
        public static DataRow Get_Ixmefen_WLetter_byKeyField(int lId)
		{
			DataTable dt = Caches.GetCache("/" + TableName);
			if (dt == null)
			{
				DataSet ds = DbHelperSQL.Query("SELECT  [LId],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[ReceiverUserIds],[ReceiverUserNames],[IsTop],[ColorId],[FileJson],[TagId],[AccountId],[EntId]   FROM [Ixmefen_WLetter] ");
				Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
				dt = ds.Tables[0];
			}
			if (dt == null) 
				return null;

            // Matches LId alone, so with several senders under one LId the first row in table
            // order wins.
            DataRow[] drs = dt.Select("LId='" + lId.ToString().Trim() + "' ");
			if (drs != null && drs.Length > 0)
				return drs[0];
			else 
				return null;
		}

        #endregion Cache+2 Get_Ixmefen_WLetter_byKeyField ..

        #region Cache+2 Get_Ixmefen_WLetter_BystrWhere ..

        /// <summary>
        /// 从缓存中获取符合 SQL语句条件"strWhere"的 DataRow数组; 
        /// <para>Get_Ixmefen_WLetter_BystrWhere(string strWhere) 用法示例: Get_Ixmefen_WLetter_BystrWhere("Id=1");//得到Id=1的Dcx_WLetter对象; </para>
        /// <para>  </para>
        /// <para>缓存Key:"/" + TableName </para>
        /// </summary>
        /// <param name="strWhere">SQL语句条件"strWhere"</param>
        public static DataRow[] Get_Ixmefen_WLetter_BystrWhere(string strWhere)
        {
            // strWhere is a DataTable.Select expression evaluated in memory, not SQL run on the
            // server. For example, "[SenderId]=7" filters the cached rows.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            
            DataTable dt = GetAll_Ixmefen_WLetter();

            // Null comes back only when no table is available. Select itself returns an empty
            // array when nothing matches.
            if (dt == null)
                return null;

            return dt.Select(strWhere);
        }

        /// <summary>
        /// 从缓存中获取符合 SQL语句条件"strWhere"的 Ixmefen.Model列表; 
        /// <para>Get_Ixmefen_WLetter_BystrWhere(string strWhere) 用法示例: 
        /// <para>GetAll_Ixmefen_WLetter_BystrWhere("Id=1");//得到Id=1的Dcx_WLetter对象; </para>
        /// <para>  </para>
        /// <para>缓存Key:"/" + TableName </para></para>
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_WLetter> GetAllModel_ByWhere(string strWhere)
        {
            // The condition is cleaned here and again inside Get_Ixmefen_WLetter_BystrWhere before
            // filtering.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_WLetter_BystrWhere(strWhere);
            // No matches give an empty list, since Select returns an empty array.
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        ///  从缓存中获取符合条件"senderId"的 DataRow数组; 
        /// <para>缓存Key:"/" + TableName </para>
        /// </summary>
        public static DataRow[] Get_Ixmefen_WLetter_bySenderId(int senderId)
        {
			// The integer is concatenated into the expression, so senderId 7 gives "[SenderId]=7".
			return Get_Ixmefen_WLetter_BystrWhere("[SenderId]=" + senderId);
        }
        
        /// <summary>
        ///  从缓存中获取符合条件"senderId"的 Ixmefen.Model.Ixmefen_WLetter 对象; 
        /// <para>缓存Key:"/" + TableName </para>
        /// </summary>      
        public static List<Ixmefen.Model.Ixmefen_WLetter> GetAllModel_BySenderId(int senderId)
        {
            // Converts the cached rows of one sender into models.
            DataRow[] drs = Get_Ixmefen_WLetter_bySenderId(senderId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 从缓存中获取 DataTable对象; 
        /// <para>缓存Key:"/" + TableName </para>
        /// </summary>
        public static DataTable GetDataTable_BySenderId(int senderId)
        {
            DataTable dt = GetAll_Ixmefen_WLetter();
            // Clone copies only the schema. ImportRow then copies each matching row, so the
            // returned table is separate from the cached one, and changing it leaves the cache as
            // it was.
            DataTable dtNew = dt.Clone();
            DataRow[] drs = dt.Select("[SenderId]=" + senderId + "");
            foreach (DataRow dr in drs)
                dtNew.ImportRow(dr);
            return dtNew;
        }

        /// <summary>
        ///  从缓存中获取符合条件"senderId"的 DataRow数组; 
        /// <para>缓存Key:"/" + TableName </para>
        /// </summary>
        public static DataRow[] Get_Ixmefen_WLetter_bySenderId(int senderId, int entId)
        {
			// senderId 7 and entId 2 give "[SenderId]=7 and [EntId]=2". EntId is present in the
			// cached table because the cache load selects it.
			return Get_Ixmefen_WLetter_BystrWhere("[SenderId]=" + senderId + " and [EntId]=" + entId );
        }
        
        /// <summary>
        ///  从缓存中获取符合条件"senderId"的 Ixmefen.Model.Ixmefen_WLetter 对象; 
        /// <para>缓存Key:"/" + TableName </para>
        /// </summary>      
        public static List<Ixmefen.Model.Ixmefen_WLetter> GetAllModel_BySenderId(int senderId, int entId)
        {
            // Converts the rows matching both values into models.
            DataRow[] drs = Get_Ixmefen_WLetter_bySenderId(senderId, entId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 从缓存中获取 DataTable对象; 
        /// <para>缓存Key:"/" + TableName </para>
        /// </summary>
        public static DataTable GetDataTable_BySenderId(int senderId, int entId)
        {
            // A detached copy holding only the rows that match both values.
            DataTable dt = GetAll_Ixmefen_WLetter();
            DataTable dtNew = dt.Clone();
            DataRow[] drs = dt.Select("[SenderId]=" + senderId + " and [EntId]=" + entId + "");
            foreach (DataRow dr in drs)
                dtNew.ImportRow(dr);
            return dtNew;
        }

        /// <summary>
        ///  从缓存中获取符合条件"entId"的 DataRow数组; 
        /// <para>缓存Key:"/" + TableName </para>
        /// </summary>
        public static DataRow[] Get_Ixmefen_WLetter_byEntId(int entId)
        {
			// entId 2 gives "[EntId]=2", evaluated against the cached table.
			return Get_Ixmefen_WLetter_BystrWhere("[EntId]=" + entId);
        }
        
        /// <summary>
        ///  从缓存中获取符合条件"entId"的 Ixmefen.Model.Ixmefen_WLetter 对象; 
        /// <para>缓存Key:"/" + TableName </para>
        /// </summary>      
        public static List<Ixmefen.Model.Ixmefen_WLetter> GetAllModel_ByEntId(int entId)
        {
            // No matching rows give an empty list.
            DataRow[] drs = Get_Ixmefen_WLetter_byEntId(entId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 从缓存中获取 DataTable对象; 
        /// <para>缓存Key:"/" + TableName </para>
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            // Relies on GetAll_Ixmefen_WLetter returning a table, since Clone is called on it
            // directly.
            DataTable dt = GetAll_Ixmefen_WLetter();
            DataTable dtNew = dt.Clone();
            DataRow[] drs = dt.Select("[EntId]=" + entId + "");
            foreach (DataRow dr in drs)
                dtNew.ImportRow(dr);
            return dtNew;
        }
        #endregion Cache+2 Get_Ixmefen_WLetter_BystrWhere ..
	}
}
