/*
 * Reads and writes rows of the Ixmefen_WMail SQL Server table, where each row is keyed by the
 * integer MId and can also be filtered by SenderId and EntId. Static methods build SQL text and
 * SqlParameter arrays and pass them to DbHelperSQL. They either run the SQL at once or wrap it in
 * CommandInfo objects that a caller runs later. Most of them take a connection string and use
 * DbHelperSQL's default overloads when it is null or empty. Rows come back as DataSet, DataRow,
 * SqlDataReader or, through ConvertToObj, as Model.Ixmefen_WMail objects. Instance methods forward
 * to the static ones with the ConnectionString field, and a last group answers lookups from a
 * whole-table copy held in Ixmefen.Cache.Caches.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.DBUtility;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类Dcx_WMail。
	/// tableTitle=FW收件箱
	/// </summary>
	public partial class Ixmefen_WMail
	{
		#region 构造函数和公共方法

		/* 排序条件 */
		public const string OrderByStr = " order by [MId]";
		/* 主键字段 */
		public const string KeyField = "MId"; 
		/// <summary>
		/// DbHelperSQL's GetMaxId, Exists and Query_page receive this as the table to act on, but
		/// the SQL strings built in this class spell the table name out directly, so renaming the
		/// table means changing this constant and every literal.
		/// </summary>
		public const string TableName = "Ixmefen_WMail";
        
        //数据库连接字符串，web.config来自动获取，可以动态设置.如果为空，则使用web.config中的连接字符串
        public string ConnectionString = "";

        /// <summary>
        /// 初始化。
        /// </summary>
        public Ixmefen_WMail() 
		{
		    // An empty string sends the static methods that test for null or empty to the
		    // DbHelperSQL overloads that take no connection string.
		    ConnectionString = "";
		}
        
        public Ixmefen_WMail(string connectionString)
        {
            // Stored and passed by every instance method below; null behaves like the empty string
            // wherever a static method checks for null or empty before choosing an overload.
            ConnectionString = connectionString;  
        }
        /// <summary>
        /// 得到最大ID
        /// </summary>
        /// <returns></returns>
		public static int GetMaxId(string myConnectionString)
		{
			// The connection string only selects which DbHelperSQL overload runs; null and empty
			// both mean the default connection. The same two-way choice repeats in most methods of
			// this class.
			if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId("MId", TableName, myConnectionString); 
            else
                return DbHelperSQL.GetMaxId("MId", TableName);
		}
		/// <summary>
		/// 获得记录数
		/// </summary>
		/// <returns></returns>
		public static int GetCount(string strWhere,string myConnectionString)
		{   
			// The count is taken on the client side: every matching row is fetched with all twenty
			// columns, and the row count of the first result table is returned.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]  from [Ixmefen_WMail]");
			// strWhere is raw predicate text without the WHERE keyword, for example "[SenderId]=7
			// and [IsTop]=1", and it goes through GalroliaHelper.RemoveUnSafeOfSql before it is
			// appended.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防注入
			// A filter that is blank after trimming leaves the statement unfiltered, so the whole
			// table is counted.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			DataSet ds = null; 
            if(myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
			
			// Tables[0] is indexed without a null check, so this needs the helper to return a
			// DataSet that holds one result table.
			return ds.Tables[0].Rows.Count;
		}

		/* 是否存在 */
		public static bool Exists(int mId, string myConnectionString) 
		{
			// Checks a parameterised count(1) on MId alone, so a match under any SenderId counts;
			// the true or false decision is made inside DbHelperSQL.Exists.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_WMail]");
			strSql.Append(" where [MId]=@MId ");
			SqlParameter[] parameters = {
					new SqlParameter("@MId", SqlDbType.Int,4)							};
			parameters[0].Value = mId;
			
			if(myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(),myConnectionString,parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/* 是否存在(基于StrField,StrValue属性) */
		public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
		{
			// The field name and the value are cleaned by separate helpers for names and for
			// values before DbHelperSQL.Exists builds the comparison against TableName; isInt is
			// passed through unchanged.
			fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);//防注入
			fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);//防注入
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
		}

		/* 是否存在strWhere条件的记录 */
		public static bool Exists(string strWhere)
		{
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防注入
            // Unlike the other Exists overloads, this one takes no connection string and always
            // uses the one returned by ConnectString.GetConnectionString_ByWebConfig.
            return DbHelperSQL.Exists(strWhere,TableName,ConnectString.GetConnectionString_ByWebConfig());
		}
        
        /// <summary>
        /// 得到一个对象实体
		/// </summary>
        /// <param name="dr">DataRow</param>
		public static Ixmefen.Model.Ixmefen_WMail ConvertToObj(DataRow dr)
		{
			// A null row yields null. Otherwise each column is read by name, turned into text,
			// trimmed and parsed with TypeConverter, so the row needs these twenty named columns
			// but not any particular column order.
			if (dr!=null)
			{
				Ixmefen.Model.Ixmefen_WMail model=new Ixmefen.Model.Ixmefen_WMail ();
				// MId is read through KeyField, so KeyField must keep naming the MId column.
				model.MId=Ixmefen.Common.TypeConverter.StrToInt(dr[KeyField].ToString().Trim()); 
				model.Title=dr["Title"].ToString().Trim();
				// Text columns are trimmed on read, so leading or trailing spaces stored in the
				// database are lost when a row is read, changed and written back.
				model.MsgContent=dr["MsgContent"].ToString().Trim();
				model.SenderId=Ixmefen.Common.TypeConverter.StrToInt(dr["SenderId"].ToString().Trim());
				model.SenderName=dr["SenderName"].ToString().Trim();
				// A SentDate that is DBNull or cannot be parsed becomes DateTime.MinValue.
				// GetSqlParameter and GetSqlCommand_SetParameters turn MinValue back into DBNull,
				// so a row read and saved again keeps its null SentDate.
				model.SentDate=Ixmefen.Common.TypeConverter.StrToDateTime(dr["SentDate"].ToString().Trim(),System.DateTime.MinValue);
				model.SenderDelete=Ixmefen.Common.TypeConverter.StrToBool(dr["SenderDelete"].ToString().Trim());
				model.IsTop=Ixmefen.Common.TypeConverter.StrToBool(dr["IsTop"].ToString().Trim());
				model.ColorId=Ixmefen.Common.TypeConverter.StrToInt(dr["ColorId"].ToString().Trim());
				model.ReceiverUserIds=dr["ReceiverUserIds"].ToString().Trim();
				model.ReceiverUserNames=dr["ReceiverUserNames"].ToString().Trim();
				model.MeetReceipt=Ixmefen.Common.TypeConverter.StrToBool(dr["MeetReceipt"].ToString().Trim());
				model.HaveAttachment=Ixmefen.Common.TypeConverter.StrToBool(dr["HaveAttachment"].ToString().Trim());
				model.FileJson=dr["FileJson"].ToString().Trim();
				model.EntId=Ixmefen.Common.TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
				model.EntName=dr["EntName"].ToString().Trim();
				model.MenuId=Ixmefen.Common.TypeConverter.StrToInt(dr["MenuId"].ToString().Trim());
				model.KeyFieldValue=dr["KeyFieldValue"].ToString().Trim();
				model.TagId=Ixmefen.Common.TypeConverter.StrToInt(dr["TagId"].ToString().Trim());
				model.AccountId=Ixmefen.Common.TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());

				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 得到一个DataRow数组转化为ModelList实体集合
		/// </summary>
        /// <param name="drs">DataRow</param>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_WMail> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Builds one model per row with ConvertToObj, in array order. drs is taken by ref but
            // never reassigned here. Its Length is read, so drs itself must be non-null, while an
            // empty array gives an empty list.
            Common.Generic.List<Ixmefen.Model.Ixmefen_WMail> entityList = new Common.Generic.List<Ixmefen.Model.Ixmefen_WMail>();
            // This first instance is overwritten on the first pass and is never added to the list.
            Ixmefen.Model.Ixmefen_WMail entityObj = new Ixmefen.Model.Ixmefen_WMail ();
			for (int i = 0; i < drs.Length; i++)       
			{
                entityObj = ConvertToObj(drs[i]);
                entityList.Add(entityObj);
			}

            return entityList;
        }
        /// <summary>
        /// 添加/修改实体时所需要的参数数组
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_WMail model)
        {
			// Builds the twenty parameters in a fixed order whose names match both the default
			// INSERT and the default UPDATE text. The same array serves both statements, and the
			// INSERT text simply never refers to @MId. A size of -1 on MsgContent and FileJson
			// marks varchar(max) in SqlClient.
			SqlParameter[] parameters = {
					new SqlParameter("@MId", SqlDbType.Int,4),
					new SqlParameter("@Title", SqlDbType.VarChar,500),
					new SqlParameter("@MsgContent", SqlDbType.VarChar,-1),
					new SqlParameter("@SenderId", SqlDbType.Int,4),
					new SqlParameter("@SenderName", SqlDbType.VarChar,50),
					new SqlParameter("@SentDate", SqlDbType.DateTime),
					new SqlParameter("@SenderDelete", SqlDbType.Bit,1),
					new SqlParameter("@IsTop", SqlDbType.Bit,1),
					new SqlParameter("@ColorId", SqlDbType.TinyInt,1),
					new SqlParameter("@ReceiverUserIds", SqlDbType.VarChar,1000),
					new SqlParameter("@ReceiverUserNames", SqlDbType.VarChar,1000),
					new SqlParameter("@MeetReceipt", SqlDbType.Bit,1),
					new SqlParameter("@HaveAttachment", SqlDbType.Bit,1),
					new SqlParameter("@FileJson", SqlDbType.VarChar,-1),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@EntName", SqlDbType.VarChar,50),
					new SqlParameter("@MenuId", SqlDbType.Int,4),
					new SqlParameter("@KeyFieldValue", SqlDbType.VarChar,50),
					new SqlParameter("@TagId", SqlDbType.Int,4),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
						
			// For a model whose MId is below 1, such as a new record with MId 0, @MId becomes
			// InputOutput, which lets the executed SQL assign it and the value be read from the
			// parameter afterwards. The default INSERT instead returns the new key through select
			// @@IDENTITY.
			parameters[0].Value = model.MId;if (model.MId<1) parameters[0].Direction = System.Data.ParameterDirection.InputOutput;
			parameters[1].Value = model.Title;
			parameters[2].Value = model.MsgContent;
			parameters[3].Value = model.SenderId;
			parameters[4].Value = model.SenderName;
			// DateTime.MinValue is the model's marker for no date and is sent as SQL NULL.
			// MinValue falls in year 1, below the lowest SQL Server datetime (1753), so it could
			// not be stored as a date anyway.
			if (model.SentDate != System.DateTime.MinValue)
                parameters[5].Value = model.SentDate;
            else
                parameters[5].Value = System.DBNull.Value;
   
			parameters[6].Value = model.SenderDelete;
			parameters[7].Value = model.IsTop;
			// ColorId is sent as tinyint, whose range is 0 to 255.
			parameters[8].Value = model.ColorId;
			parameters[9].Value = model.ReceiverUserIds;
			parameters[10].Value = model.ReceiverUserNames;
			parameters[11].Value = model.MeetReceipt;
			parameters[12].Value = model.HaveAttachment;
			parameters[13].Value = model.FileJson;
			parameters[14].Value = model.EntId;
			parameters[15].Value = model.EntName;
			parameters[16].Value = model.MenuId;
			parameters[17].Value = model.KeyFieldValue;
			parameters[18].Value = model.TagId;
			parameters[19].Value = model.AccountId;
	
			return parameters;
		}
        /// <summary>
        /// 生成Insert语句的SQL文本
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank strSQL selects the default INSERT. Any other text is used as given,
            // and it must use these parameter names because GetSqlParameter supplies all twenty.
            // The default leaves MId out so the database assigns it, and it ends with select
            // @@IDENTITY so that the single scalar Add reads is the new key.
            if (strSQL == null || strSQL.Trim() == "")
				strSQL = "\n"+" Insert into Ixmefen_WMail ("+
                                    " \n [Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]"+
                                    " \n) values (\n"+
                                    " @Title,@MsgContent,@SenderId,@SenderName,@SentDate,@SenderDelete,@IsTop,@ColorId,@ReceiverUserIds,@ReceiverUserNames,@MeetReceipt,@HaveAttachment,@FileJson,@EntId,@EntName,@MenuId,@KeyFieldValue,@TagId,@AccountId"+
                                    " \n) \n ;select @@IdENTITY ";

            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 生成Update语句的SQL文本
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default text sets every non-key column and matches on both MId and SenderId.
            // Because SenderId is also assigned from @SenderId, the statement never changes a
            // row's sender, and a model whose SenderId differs from the stored one updates no row.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_WMail set [Title]=@Title,[MsgContent]=@MsgContent,[SenderId]=@SenderId,[SenderName]=@SenderName,[SentDate]=@SentDate," +
                        "\n[SenderDelete]=@SenderDelete,[IsTop]=@IsTop,[ColorId]=@ColorId,[ReceiverUserIds]=@ReceiverUserIds,[ReceiverUserNames]=@ReceiverUserNames," +
						"\n[MeetReceipt]=@MeetReceipt,[HaveAttachment]=@HaveAttachment,[FileJson]=@FileJson,[EntId]=@EntId,[EntName]=@EntName," +
						"\n[MenuId]=@MenuId,[KeyFieldValue]=@KeyFieldValue,[TagId]=@TagId,[AccountId]=@AccountId"+
                        "\n where [MId]=@MId and [SenderId]=@SenderId";

            return new StringBuilder(strSQL);
        }

		/// <summary>
		/// Insert更新
		/// </summary>
        /// <param name="modelObj">实体Model</param>
		/// <param name="strInsertSQL">SQL语句</param>
		public static List<DBUtility.CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_WMail modelObj, string strInsertSQL)
		{
            // Returns a one-element list that a caller can append to other CommandInfo lists;
            // nothing touches the database here.
            List<DBUtility.CommandInfo> cmdList = new List<DBUtility.CommandInfo>();

            cmdList.Add(new DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));

            return cmdList;
		}
		/// <summary>
		/// Update更新
		/// </summary>
        /// <param name="modelObj">实体Model</param>
		/// <param name="strUpdateSQL">SQL语句</param>
		public static List<DBUtility.CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_WMail modelObj, string strUpdateSQL)
		{
            List<DBUtility.CommandInfo> cmdList = new List<DBUtility.CommandInfo>();

            // Update commands carry EffentNextType.NoLockSelect, while insert commands are built
            // without it; what the flag does is decided by DBUtility.CommandInfo and whatever
            // executes it.
            cmdList.Add(new DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.NoLockSelect));

            return cmdList;
		}
        /// <summary>
        /// 添加参数更新数据库SqlCommand对象值
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_WMail model)
        {
		    // Order matters: AddParameters clears and refills the collection before SetParameters
		    // assigns values by position. A null cmd is replaced by a new SqlCommand that reaches
		    // the caller through ref. The method returns true in every case.
		    GetSqlCommand_AddParameters(ref cmd,ref model);
		    GetSqlCommand_SetParameters(ref cmd,ref model);
			return true;
        }
			
        /// <summary>
        /// 添加参数更新数据库SqlCommand对象值
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_WMail model)
        {
            // Because cmd is passed by ref, a command created here is handed back to the caller.
            if (cmd == null)
                cmd = new SqlCommand();

            // Clearing first lets one SqlCommand be reused for another model without duplicate
            // parameter names piling up in its collection.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@MId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@Title", SqlDbType.VarChar,500));
			cmd.Parameters.Add(new SqlParameter("@MsgContent", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@SenderId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@SenderName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@SentDate", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@SenderDelete", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@IsTop", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@ColorId", SqlDbType.TinyInt,1));
			cmd.Parameters.Add(new SqlParameter("@ReceiverUserIds", SqlDbType.VarChar,1000));
			cmd.Parameters.Add(new SqlParameter("@ReceiverUserNames", SqlDbType.VarChar,1000));
			cmd.Parameters.Add(new SqlParameter("@MeetReceipt", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@HaveAttachment", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@FileJson", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@EntName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@MenuId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@KeyFieldValue", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@TagId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));
			return true;
        }

        /// <summary>
        /// 设置参数值更新数据库SqlCommand对象值
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_WMail model)
        {
			// Values are assigned by position 0 to 19, so this must follow
			// GetSqlCommand_AddParameters or other code that adds the same names in the same
			// order. model is passed by ref but is only read.
			cmd.Parameters[0].Value = model.MId;
			cmd.Parameters[1].Value = model.Title;
			cmd.Parameters[2].Value = model.MsgContent;
			cmd.Parameters[3].Value = model.SenderId;
			cmd.Parameters[4].Value = model.SenderName;
			// Applies the same MinValue-to-NULL rule as GetSqlParameter, so both paths store an
			// unset date the same way.
			if (model.SentDate != System.DateTime.MinValue)
                cmd.Parameters[5].Value = model.SentDate;
            else
                cmd.Parameters[5].Value = System.DBNull.Value;
   
			cmd.Parameters[6].Value = model.SenderDelete;
			cmd.Parameters[7].Value = model.IsTop;
			cmd.Parameters[8].Value = model.ColorId;
			cmd.Parameters[9].Value = model.ReceiverUserIds;
			cmd.Parameters[10].Value = model.ReceiverUserNames;
			cmd.Parameters[11].Value = model.MeetReceipt;
			cmd.Parameters[12].Value = model.HaveAttachment;
			cmd.Parameters[13].Value = model.FileJson;
			cmd.Parameters[14].Value = model.EntId;
			cmd.Parameters[15].Value = model.EntName;
			cmd.Parameters[16].Value = model.MenuId;
			cmd.Parameters[17].Value = model.KeyFieldValue;
			cmd.Parameters[18].Value = model.TagId;
			cmd.Parameters[19].Value = model.AccountId;
			return true;
        }

        /// <summary>
        /// Delete删除
        /// </summary>
        /// <param name="mId"></param>
        /// <param name="senderId"></param>
        /// <returns></returns>
        public static List<CommandInfo> GetSqlCmdList_Delete(int mId,int senderId)
        {
            // Wraps the two-key delete from GetCommandInfo_Delete in a list, the form the other
            // list-returning builders here use; no SQL runs here.
            List<CommandInfo> cmdList = new List<CommandInfo>();

            cmdList.Add(GetCommandInfo_Delete(mId,senderId));

            return cmdList;
        }
        /// <summary>
        /// Delete删除
        /// </summary>
        /// <param name="mId"></param>
        /// <returns></returns>
        public static List<CommandInfo> GetSqlCmdList_Delete(int mId)
        {
            // This single-key variant builds a command that deletes by MId whatever the row's
            // SenderId is.
            List<CommandInfo> cmdList = new List<CommandInfo>();

            cmdList.Add(GetCommandInfo_Delete(mId));

            return cmdList;
        }
        
        /// 插入一个Model属性对象。
		public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_WMail modelObj, string strInsertSQL)
		{
            // Builds the same command as GetSqlCmdList_Insert but returns it on its own instead of
            // inside a list, and it carries no EffentNextType.
            return new DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
		}

		/// <summary>
		/// 更新一个Model属性对象。
		/// </summary> 
		public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_WMail modelObj, string strUpdateSQL)
		{
            // Builds the same command as GetSqlCmdList_Update, returned on its own and flagged
            // NoLockSelect.
            return new DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.NoLockSelect);            
		}
		
		/// <summary>
		/// 根据主键,得到删除SQL
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete(int mId,int senderId)
		{
			//删除语句
			string strSql = "delete  From [Ixmefen_WMail] " +
						" where [MId]=@MId and [SenderId]=@SenderId ";
			
			// @SenderId is given no size, unlike @MId; for an Int parameter the type fixes the
			// width, so both declarations behave the same.
			SqlParameter[] parameters = {
				new SqlParameter("@MId", SqlDbType.Int,4),
				new SqlParameter("@SenderId", SqlDbType.Int)};
			
			parameters[0].Value = mId;
			parameters[1].Value = senderId;
			
            // The command removes only rows that match both keys, so a row with this MId under
            // another sender is left in place.
            return new DBUtility.CommandInfo(strSql, parameters, EffentNextType.NoLockSelect);
		}
		/// <summary>
		/// 根据主键,得到删除SQL
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete(int mId)
		{
			//删除语句
			string strSql = "delete  From [Ixmefen_WMail] " +
						" where [MId]=@MId ";
			
			SqlParameter[] parameters = {
				new SqlParameter("@MId", SqlDbType.Int,4)};
			
			parameters[0].Value = mId;
			
            // Matches on MId alone, so the row is removed whatever its SenderId is.
            return new DBUtility.CommandInfo(strSql, parameters, EffentNextType.NoLockSelect);
		}
		
		/* 增加一条数据 */
		public static int Add(Ixmefen.Model.Ixmefen_WMail model, string strAddSQL, string myConnectionString)
		{
			// A null Title or MsgContent returns -1 before any SQL runs, while empty strings are
			// allowed. -1 is also returned when the statement yields no scalar, so callers see one
			// failure value for both cases.
			if (model.Title == null)
				return -1;
			if (model.MsgContent == null)
				return -1;

			StringBuilder strSql= GetSqlString_Insert(strAddSQL);
   			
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
				// With the default text the scalar comes from select @@IDENTITY, which SQL Server
				// returns as a numeric value; Convert.ToInt32 turns it into the int key, for
				// example 1042. With a custom strAddSQL it is whatever value that text selects
				// first.
				return Convert.ToInt32(obj);
			}
		}

        public static int Add(Ixmefen.Model.Ixmefen_WMail model, string myConnectionString)
		{
			// Passing null as the SQL text makes GetSqlString_Insert fall back to the default
			// INSERT.
			return Ixmefen.DAL.Ixmefen_WMail.Add(model, null, myConnectionString);            
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static bool Update(Ixmefen.Model.Ixmefen_WMail model, string strUpdateSQL, string myConnectionString)
		{
			// Returns whatever DbHelperSQL.ExecuteNonQuery reports. With the default text, a model
			// whose SenderId does not match the stored row changes nothing.
			StringBuilder strSql= GetSqlString_Update(strUpdateSQL);

            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

		public static bool Update(Ixmefen.Model.Ixmefen_WMail model, string myConnectionString)
		{
            // Null SQL text selects the default UPDATE, which matches on MId and SenderId
            // together.
            return Ixmefen.DAL.Ixmefen_WMail.Update(model, null, myConnectionString);            
		}

		/// <summary>
		/// 根据主键,删除一条数据
		/// </summary>
		public static bool Delete(int mId,int senderId, string myConnectionString)
		{
			// Runs at once the same delete that GetCommandInfo_Delete(mId, senderId) only
			// packages.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_WMail] "  );
			strSql.Append(" where [MId]=@MId and [SenderId]=@SenderId ");
			
			SqlParameter[] parameters = {
					new SqlParameter("@MId", SqlDbType.Int,4),
					new SqlParameter("@SenderId", SqlDbType.Int)			};
			parameters[0].Value = mId;
			parameters[1].Value = senderId;
			
			if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 根据主键,删除一条数据
		/// </summary>
		public static bool Delete(int mId, string myConnectionString)
		{
			// Deletes by MId alone; any SenderId is accepted.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_WMail] "  );
			strSql.Append(" where [MId]=@MId "  );
			
			SqlParameter[] parameters = {
					new SqlParameter("@MId", SqlDbType.Int,4)			};
			parameters[0].Value = mId;
			
			if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 删除全部数据
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
		{
			// There is no WHERE clause: every row of Ixmefen_WMail is removed on the chosen
			// connection.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_WMail] "  );
			
			if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}
		#endregion
		#region  获取一个Model、DataSet、DataRow、SqlDataReader对象

		/// <summary>
		/// 得到一个对象实体。
		/// </summary>
		public static Ixmefen.Model.Ixmefen_WMail GetModel(int mId,int senderId, string myConnectionString)
		{
			// Reads the top 1 row matching both keys and converts it with ConvertToObj; null is
			// returned when nothing matches.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   from [Ixmefen_WMail] ");
			strSql.Append(" where [MId]=@MId and [SenderId]=@SenderId ");
			SqlParameter[] parameters = {
					new SqlParameter("@MId", SqlDbType.Int,4),
					new SqlParameter("@SenderId", SqlDbType.Int)			};
			parameters[0].Value = mId;
			parameters[1].Value = senderId;
			
			// This fresh model is only a placeholder: ConvertToObj replaces it, or it is dropped
			// when null is returned.
			Ixmefen.Model.Ixmefen_WMail model = new Ixmefen.Model.Ixmefen_WMail();
            // Unlike most methods here, the connection string goes straight to DbHelperSQL.Query
            // without the null-or-empty fallback, so an empty value reaches that overload
            // unchanged.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			if(ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count>0)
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
		/// 得到一个对象实体。
		/// </summary>
		public static Ixmefen.Model.Ixmefen_WMail GetModel(int mId, string myConnectionString)
		{
			// Matches MId only, so a row under any SenderId is returned.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   from [Ixmefen_WMail] ");
			strSql.Append(" where [MId]=@MId ");
			SqlParameter[] parameters = {
					new SqlParameter("@MId", SqlDbType.Int,4)			};
			parameters[0].Value = mId;
			
			Ixmefen.Model.Ixmefen_WMail model = new Ixmefen.Model.Ixmefen_WMail();
            // Passes the connection string through directly, as the two-key GetModel does.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			if(ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count>0)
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
			// Uses Utils.StrIsNullOrEmpty for the emptiness test, so a null or empty strWhere
			// returns every row with all twenty columns and no ORDER BY.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_WMail] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防注入
			if(Utils.StrIsNullOrEmpty(strWhere) == false)
			{
				strSql.Append(" where "+strWhere);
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
			// Lets a filter with placeholders such as @SenderId be bound by cmdParms. The
			// bySenderId and byEntId methods below pass their filters this way, so their values
			// stay out of the SQL text.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_WMail] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防注入
			if(Utils.StrIsNullOrEmpty(strWhere) == false)
			{
				strSql.Append(" where "+strWhere);
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
		}

        /* 获得指定字段的数据列表 */
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);//防注入
            // strFields is placed after select as written: for example "[MId],[Title]" gives
            // select [MId],[Title] FROM [Ixmefen_WMail]. strOrderBy holds only the column list,
            // because this method adds the Order by keyword itself.
            StringBuilder strSql = new StringBuilder("select " + strFields);
            strSql.Append(" FROM [Ixmefen_WMail] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防注入
            if (Utils.StrIsNullOrEmpty(strWhere) == false)
            {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);//防注入
            if (Utils.StrIsNullOrEmpty(strOrderBy) == false)
            {
                strSql.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
		/// 获得前n条数据列表
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// n is written into the text as a number, so n=5 gives select top 5. No ORDER BY is
			// added, so which rows come back is left to the database.
			strSql.Append("select top " + n.ToString() +"  [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_WMail] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防注入
			if(Utils.StrIsNullOrEmpty(strWhere) == false)
			{
				strSql.Append(" where "+strWhere);
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}
        /* 获得数据列表 new List<> */
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_WMail> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when the query yields no table or no rows, so
            // callers must test for null before iterating.
            DataSet dst = GetList(strWhere, myConnectionString);
            if (dst == null || dst.Tables.Count < 1 || dst.Tables[0].Rows.Count < 1) return null;
            // Select() with no filter copies the table's row references into the array that
            // ConvertObjToEntityList takes.
            DataRow[] drs = dst.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

		/* 分页获取数据列表基本方法 */
		public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
		{
			// start is a row offset, not a page number: page 3 with 10 rows per page means
			// start=20 and limit=10. A negative offset is clamped to 0.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防注入
			
			if (start < 0)
                start = 0;
			
			StringBuilder strSql=new StringBuilder();
			// The first page needs no subquery: it takes the top limit filtered rows in MId order.
			if (start == 0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_WMail] ");
				if (Utils.StrIsNullOrEmpty(strWhere) == false)
				{
					strSql.Append(" where "+strWhere);
				} 
				
				// OrderByStr begins with a space, so it can follow the table name or the filter
				// directly.
				strSql.Append(  ""+ 
                        OrderByStr);
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_WMail] ");
				// Later pages skip by key: the inner query takes the first start MIds of the
				// filtered rows in ascending order, and the outer query keeps rows whose MId is
				// above their maximum. With matching MIds 1 to 100, start=20 and limit=10, the
				// maximum is 20 and MIds 21 to 30 come back. If no row matches, the maximum is
				// NULL and nothing passes.
				strSql.Append("  where [MId]> ");
				strSql.Append(" (select max ([MId]) from ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [MId] from  ");

				if (Utils.StrIsNullOrEmpty(strWhere) == false)
				{
					// With a filter, the inner query reads a derived table aliased
					// bravovio_cn_table, so the skipped ids come only from matching rows.
					strSql.Append(" (select * from [Ixmefen_WMail] where "+strWhere+") as bravovio_cn_table ");
				} 
				else
					strSql.Append(" [Ixmefen_WMail] ");
				// The inner order by [MId] must match OrderByStr; otherwise the skipped ids would
				// not be the rows on earlier pages.
				strSql.Append(" order by [MId]) as T ");
				strSql.Append(" ) ");
				
				if (Utils.StrIsNullOrEmpty(strWhere) == false)
				{
					// The filter is repeated on the outer query, because MId above the maximum
					// alone would also let non-matching rows through.
					strSql.Append(" and ("+strWhere+")");
				} 
				
				strSql.Append(  ""+ 
                        OrderByStr);
			}

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}
		/* 分页获取数据列表基本方法 */
		public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
		{
			// strSort must be a full clause that includes its keyword, for example "order by
			// [SentDate] desc", because it is appended as given after the filter and again inside
			// the subquery.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防注入
			strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);//防注入
			if (start < 0)
                start = 0;
			
			StringBuilder strSql=new StringBuilder();
			if (start == 0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_WMail] ");
				// This branch tests strWhere.Trim() directly, where the other branch uses
				// Utils.StrIsNullOrEmpty.
				if (strWhere.Trim()!="")
				{
					strSql.Append(" where "+strWhere);
				} 
				
				strSql.Append(" "+ strSort);
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_WMail] ");
				// Later pages exclude the first start rows with NOT IN over the same filter and
				// sort, then take the top limit of what is left in that sort. With start=20 and
				// limit=10 this yields rows 21 to 30 of the sorted matches. Ending strSort with a
				// unique column such as [MId] keeps rows with equal sort values on the same side
				// of the cut in both places.
				strSql.Append("  where [MId] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [MId] from  ");
				
				if (Utils.StrIsNullOrEmpty(strWhere) == false)
				{
					strSql.Append("  [Ixmefen_WMail] where "+strWhere);
				} 
				else
					strSql.Append(" [Ixmefen_WMail] ");
				strSql.Append(" " + strSort  +") ");
				
				if (Utils.StrIsNullOrEmpty(strWhere) == false)
				{
					// As in Query, the filter is repeated outside so the remaining rows also match
					// it.
					strSql.Append(" and ("+strWhere+")");
				} 
					
				strSql.Append(" " +strSort);
			}

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}
		/* 分页获取数据列表基本方法 */
		public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
		{
			// Uses the same offset rule as Query, but shows the newest MId first and uses NOT IN
			// over the top start MIds in descending order. With MIds 1 to 100, start=20 and
			// limit=10, MIds 100 to 81 are excluded and 80 down to 71 are returned.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防注入
			
			if (start < 0)
                start = 0;
			
			StringBuilder strSql=new StringBuilder();
			if (start == 0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_WMail] ");
				if (strWhere.Trim()!="")
				{
					strSql.Append(" where "+strWhere);
				} 
				// Both the order column and its direction are fixed here; callers of this method
				// cannot change the sort.
				strSql.Append("  order by  [MId] desc");
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_WMail] ");
				strSql.Append("  where [MId] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [MId] from  ");
				
				if (Utils.StrIsNullOrEmpty(strWhere) == false)
				{
					strSql.Append("  [Ixmefen_WMail] where "+strWhere);
				} 
				else
					strSql.Append(" [Ixmefen_WMail] ");
				strSql.Append(" order by  [MId] desc) ");
				
				if (Utils.StrIsNullOrEmpty(strWhere) == false)
				{
					strSql.Append(" and ("+strWhere+")");
				} 
				strSql.Append(" order by [MId] desc");
			}

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}

		/* 得到分页数据(支持高效分页) */
		public static DataSet Query_page(string tableTitle,ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
		{
            // Cleans the condition and order texts, then leaves paging to DbHelperSQL.Query_page,
            // passing MId as the key, the fixed column list and TableName. The four ref counters
            // are passed by reference, so whatever that helper writes to them reaches the caller.
            // tableTitle and the connection string are passed on without checks.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);//防SQL注入
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);//防SQL注入
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
		}
		/// <summary>
		/// 根据主键取得DataRow
		/// </summary>
		public static DataRow GetDataRow(int mId,int senderId, string myConnectionString)
		{
			// Returns the row that DbHelperSQL.Query_FirstRow picks for the two-key match. No top
			// 1 is used in the SQL; choosing the first row is left to that helper.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_WMail] ");
			strSql.Append(" where [MId]=@MId and [SenderId]=@SenderId ");
			SqlParameter[] parameters = {
					new SqlParameter("@MId", SqlDbType.Int,4),
					new SqlParameter("@SenderId", SqlDbType.Int)			};
			parameters[0].Value = mId;
			parameters[1].Value = senderId;
			
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}
		
		/// <summary>
		/// Runs the same two-key query as GetDataRow but returns the whole DataSet instead of one
		/// row.
		/// </summary>
		public static DataSet GetDataSet(int mId,int senderId, string myConnectionString)
		{
            StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_WMail] ");
			strSql.Append(" where [MId]=@MId and [SenderId]=@SenderId"  );
			SqlParameter[] parameters = {
					new SqlParameter("@MId", SqlDbType.Int,4),
					new SqlParameter("@SenderId", SqlDbType.Int)			};
			parameters[0].Value = mId;
			parameters[1].Value = senderId;
			
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
		}

		/// <summary>
		/// Returns a SqlDataReader over the two-key match; the caller owns it and should dispose it
		/// when done, as with any data reader.
		/// </summary>
		public static SqlDataReader GetReader(int mId,int senderId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_WMail] ");
			strSql.Append(" where [MId]=@MId and [SenderId]=@SenderId"  );
			SqlParameter[] parameters = {
					new SqlParameter("@MId", SqlDbType.Int,4),
					new SqlParameter("@SenderId", SqlDbType.Int)			};
			parameters[0].Value = mId;
			parameters[1].Value = senderId;
			
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 根据主键取得DataRow
		/// </summary>
		public static DataRow GetDataRow(int mId, string myConnectionString)
		{
			// Matches MId only; Query_FirstRow chooses the row, as in the two-key version.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_WMail] ");
			strSql.Append(" where [MId]=@MId "  );
			SqlParameter[] parameters = {
					new SqlParameter("@MId", SqlDbType.Int,4)			};
			parameters[0].Value = mId;
			
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}
		
		/// <summary>
		/// Single-key DataSet version; any SenderId matches.
		/// </summary>
		public static DataSet GetDataSet(int mId, string myConnectionString)
		{
            StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_WMail] ");
			strSql.Append(" where [MId]=@MId" );
			SqlParameter[] parameters = {
					new SqlParameter("@MId", SqlDbType.Int,4)			};
			parameters[0].Value = mId;
			
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
		}

		/// <summary>
		/// Single-key reader; the caller disposes the returned reader.
		/// </summary>
		public static SqlDataReader GetReader(int mId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_WMail] ");
			strSql.Append(" where [MId]=@MId" );
			SqlParameter[] parameters = {
					new SqlParameter("@MId", SqlDbType.Int,4)			};
			parameters[0].Value = mId;
			
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}


		/// <summary>
		/// Reads through a forward-only reader; a filter that is blank after trimming streams the
		/// whole table.
		/// </summary>
		public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
		{
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);;//防注入
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_WMail] ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}

			if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
		}



        /// <summary>
        /// Returns every mail with this SenderId, with the id bound as a parameter rather than
        /// written into the text.
        /// </summary>
        public static SqlDataReader GetReader_bySenderId(int senderId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();            
			strSql.Append("select  [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_WMail] ");
			strSql.Append(" where [SenderId]=@SenderId"  );
            
			SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)};
			parameters[0].Value = senderId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Returns null only when no DataSet or no table comes back. When the table has no rows the
        /// result is an empty array, and Select() copies the row references into it.
        /// </summary>
        public static DataRow[] GetDataRowS_bySenderId(int senderId, string myConnectionString)
        {
			SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)};
			parameters[0].Value = senderId;
			
            // The filter text keeps the @SenderId placeholder, which the cmdParms overload of
            // GetList binds.
            DataSet ds = GetList("[SenderId]=@SenderId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }

            return drs;
        }
        /// <summary>
        /// Same parameterised query as GetDataRowS_bySenderId, returned as the DataSet itself.
        /// </summary>
        public static DataSet GetDataSet_bySenderId(int senderId, string myConnectionString)
        {
			SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)};
			parameters[0].Value = senderId;
			
            return GetList("[SenderId]=@SenderId", myConnectionString, parameters);
        }
        /// <summary>
        /// A sender with no mail gives an empty list here, unlike GetModelList, which returns null
        /// when nothing matches.
        /// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_WMail> GetModelList_bySenderId(int senderId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_bySenderId(senderId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// Deletes every mail from this sender in one statement.
        /// </summary>
        public static bool DeleteAll_bySenderId(int senderId, string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_WMail] "  );
			strSql.Append(" where [SenderId]=@SenderId "  );
			
			SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)		};
			parameters[0].Value = senderId;
			
			if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Builds the same delete as DeleteAll_bySenderId as a CommandInfo that runs later, flagged
        /// NoLockSelect like the other delete commands.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_bySenderId(int senderId)
        {
			//删除语句
			string strSql = "delete  From [Ixmefen_WMail] " +
						" where [SenderId]=@SenderId ";
			
			SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)		};
			parameters[0].Value = senderId;

            return new DBUtility.CommandInfo(strSql, parameters, EffentNextType.NoLockSelect);
		}
		
        /// <summary>
        /// Narrows the reader to one sender within one EntId, with both values bound as parameters.
        /// </summary>
        public static SqlDataReader GetReader_bySenderId(int senderId, int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();            
			strSql.Append("select  [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_WMail] ");
			strSql.Append(" where [SenderId]=@SenderId and [EntId]=@EntId"  );
            
			SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)		};
			parameters[0].Value = senderId;
			parameters[1].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Null only when no table comes back; otherwise the array holds the rows that match both
        /// values, and it may be empty.
        /// </summary>
        public static DataRow[] GetDataRowS_bySenderId(int senderId, int entId, string myConnectionString)
        {
			SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)		};
			parameters[0].Value = senderId;
			parameters[1].Value = entId;
			
            // Both placeholders in the filter text are bound through the cmdParms overload of
            // GetList.
            DataSet ds = GetList("[SenderId]=@SenderId and [EntId]=@EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }

            return drs;
        }
        /// <summary>
        /// Same two-value query, returned as the DataSet.
        /// </summary>
        public static DataSet GetDataSet_bySenderId(int senderId, int entId, string myConnectionString)
        {
			SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)		};
			parameters[0].Value = senderId;
			parameters[1].Value = entId;
			
            return GetList("[SenderId]=@SenderId and [EntId]=@EntId", myConnectionString, parameters);
        }
        /// <summary>
        /// Turns the rows that match both values into models; no match gives an empty list.
        /// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_WMail> GetModelList_bySenderId(int senderId, int entId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_bySenderId(senderId, entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// Deletes only this sender's mail within the given EntId; the sender's rows under other
        /// EntIds remain.
        /// </summary>
        public static bool DeleteAll_bySenderId(int senderId, int entId, string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_WMail] "  );
			strSql.Append(" where [SenderId]=@SenderId and [EntId]=@EntId "  );
			
			SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)		};
			parameters[0].Value = senderId;
			parameters[1].Value = entId;
			
			if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Packages the sender-and-EntId delete as a CommandInfo that runs later.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_bySenderId(int senderId, int entId)
        {
			//删除语句
			string strSql = "delete  From [Ixmefen_WMail] " +
						" where [SenderId]=@SenderId and [EntId]=@EntId ";
			
			SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)		};
			parameters[0].Value = senderId;
			parameters[1].Value = entId;

            return new DBUtility.CommandInfo(strSql, parameters, EffentNextType.NoLockSelect);
		}
		


        /// <summary>
        /// Reader over every mail carrying this EntId, whatever its sender.
        /// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();            
			strSql.Append("select  [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_WMail] ");
			strSql.Append(" where [EntId]=@EntId"  );
            
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
			parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Returns null only when no table comes back, and an empty array when the EntId has no
        /// rows.
        /// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
        {
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
			parameters[0].Value = entId;
			
            // The @EntId placeholder is bound by the cmdParms overload of GetList.
            DataSet ds = GetList("[EntId]=@EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }

            return drs;
        }
        /// <summary>
        /// Same EntId query, returned as the DataSet.
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
			parameters[0].Value = entId;
			
            return GetList("[EntId]=@EntId", myConnectionString, parameters);
        }
        /// <summary>
        /// Converts every row of this EntId into a model.
        /// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_WMail> GetModelList_byEntId(int entId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byEntId(entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// Removes all mail rows with this EntId, from every sender.
        /// </summary>
        public static bool DeleteAll_byEntId(int entId, string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_WMail] "  );
			strSql.Append(" where [EntId]=@EntId "  );
			
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)		};
			parameters[0].Value = entId;
			
			if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Packages the EntId delete as a CommandInfo that runs later.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
        {
			//删除语句
			string strSql = "delete  From [Ixmefen_WMail] " +
						" where [EntId]=@EntId ";
			
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)		};
			parameters[0].Value = entId;

            return new DBUtility.CommandInfo(strSql, parameters, EffentNextType.NoLockSelect);
		}
		 

        #endregion
        #region  实例方法

        /// <summary>
        /// 得到最大ID
        /// </summary>
        /// <returns></returns>
        public int GetMaxId()
		{
			// From here on each instance method forwards to its static counterpart with this
			// object's ConnectionString, so one instance keeps every call on the same connection.
			return Ixmefen.DAL.Ixmefen_WMail.GetMaxId(this.ConnectionString); 
		}
		/// <summary>
		/// 获得记录数
		/// </summary>
		/// <returns></returns>
		public int GetCount(string strWhere)
		{
			// Uses the same client-side count as the static GetCount.
			return Ixmefen.DAL.Ixmefen_WMail.GetCount(strWhere,ConnectionString);
		}

		public int Add(Ixmefen.Model.Ixmefen_WMail model)
		{
			// Goes through the two-argument static Add, so the default INSERT runs and -1 signals
			// a null Title, a null MsgContent or no returned key.
			return Ixmefen.DAL.Ixmefen_WMail.Add(model, ConnectionString);
		}
		public bool Update(Ixmefen.Model.Ixmefen_WMail model)
		{
			// Uses the default UPDATE, which matches on both MId and SenderId.
			return Ixmefen.DAL.Ixmefen_WMail.Update(model, ConnectionString);
		}
		/// <summary>
		/// 删除一条数据 by Keys(all)
		/// </summary>
		public bool Delete(int mId,int senderId)
		{
			
			// Removes only the row that matches both keys.
			return Ixmefen.DAL.Ixmefen_WMail.Delete(mId,senderId, ConnectionString);
		}
		/// <summary>
		/// 删除全部数据
		/// </summary>
		public bool DeleteAll()
		{
			// Empties the whole table on this instance's connection.
			return Ixmefen.DAL.Ixmefen_WMail.DeleteAll(ConnectionString);
		}


		/// <summary>
		/// 得到一个对象实体。
		/// </summary>
		public Ixmefen.Model.Ixmefen_WMail GetModel(int mId,int senderId)
		{
			// ConnectionString reaches DbHelperSQL.Query unchanged, because the static GetModel
			// has no empty-string fallback.
			return Ixmefen.DAL.Ixmefen_WMail.GetModel(mId,senderId, ConnectionString);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return Ixmefen.DAL.Ixmefen_WMail.GetList(strWhere, ConnectionString);
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            // strOrderBy takes only the column list; the static method adds the keyword.
            return Ixmefen.DAL.Ixmefen_WMail.GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(int n, string strWhere)
		{
			return Ixmefen.DAL.Ixmefen_WMail.GetList(n, strWhere, ConnectionString);
		}
		/* 分页获取数据列表基本方法 */ 
		public DataSet Query(int start, int limit, string strWhere)
		{
			// start is a row offset, as in the static Query, and ordering is by ascending MId.
			return Ixmefen.DAL.Ixmefen_WMail.Query(start, limit, strWhere, ConnectionString);
		}
		/* 分页获取数据列表基本方法 */   
		public DataSet Query_desc(int start, int limit, string strWhere)
		{
			// Same offset rule, newest MId first.
			return Ixmefen.DAL.Ixmefen_WMail.Query_desc(start, limit, strWhere, ConnectionString);
		}
		/// <summary>
		/// 根据主键取得DataRow
		/// </summary>
		public DataRow GetDataRow(int mId,int senderId)
		{
			return Ixmefen.DAL.Ixmefen_WMail.GetDataRow(mId,senderId, ConnectionString);
		}
		public DataSet GetDataSet(int mId,int senderId)
		{
			return Ixmefen.DAL.Ixmefen_WMail.GetDataSet(mId,senderId, ConnectionString);
		}

		/// <summary>
		/// The caller disposes the returned reader.
		/// </summary>
		public SqlDataReader GetReader(int mId,int senderId)
		{
			return Ixmefen.DAL.Ixmefen_WMail.GetReader(mId,senderId, ConnectionString);
		}
		public SqlDataReader GetReaderByWhere(string strWhere)
		{
			// Blank filter text streams the whole table.
			return Ixmefen.DAL.Ixmefen_WMail.GetReaderByWhere(strWhere, ConnectionString);
		}

        public SqlDataReader GetReader_bySenderId(int senderId)
        {
            return Ixmefen.DAL.Ixmefen_WMail.GetReader_bySenderId(senderId, ConnectionString);
        }
        public DataRow[] GetDataRowS_bySenderId(int senderId)
        {
            return Ixmefen.DAL.Ixmefen_WMail.GetDataRowS_bySenderId(senderId, ConnectionString);
        }
        public DataSet GetDataSet_bySenderId(int senderId)
        {
            return Ixmefen.DAL.Ixmefen_WMail.GetDataSet_bySenderId(senderId, ConnectionString);
        }
        /// <summary>
        /// Returns an empty list, not null, when the sender has no mail.
        /// </summary>
        public Common.Generic.List<Ixmefen.Model.Ixmefen_WMail> GetModelList_bySenderId(int senderId)
        {
            return Ixmefen.DAL.Ixmefen_WMail.GetModelList_bySenderId(senderId, ConnectionString); 
        }
        public bool DeleteAll_bySenderId(int senderId)
        {
            return Ixmefen.DAL.Ixmefen_WMail.DeleteAll_bySenderId(senderId, ConnectionString);
        }

        public SqlDataReader GetReader_bySenderId(int senderId, int entId)
        {
            return Ixmefen.DAL.Ixmefen_WMail.GetReader_bySenderId(senderId, entId, ConnectionString);
        }
        public DataRow[] GetDataRowS_bySenderId(int senderId, int entId)
        {
            return Ixmefen.DAL.Ixmefen_WMail.GetDataRowS_bySenderId(senderId, entId, ConnectionString);
        }
        public DataSet GetDataSet_bySenderId(int senderId, int entId)
        {
            return Ixmefen.DAL.Ixmefen_WMail.GetDataSet_bySenderId(senderId, entId, ConnectionString);
        }
        public Common.Generic.List<Ixmefen.Model.Ixmefen_WMail> GetModelList_bySenderId(int senderId, int entId)
        {
            return Ixmefen.DAL.Ixmefen_WMail.GetModelList_bySenderId(senderId, entId, ConnectionString); 
        }
        /// <summary>
        /// Limited to one sender within one EntId.
        /// </summary>
        public bool DeleteAll_bySenderId(int senderId, int entId)
        {
            return Ixmefen.DAL.Ixmefen_WMail.DeleteAll_bySenderId(senderId, entId, ConnectionString);
        }

        public SqlDataReader GetReader_byEntId(int entId)
        {
            return Ixmefen.DAL.Ixmefen_WMail.GetReader_byEntId(entId, ConnectionString);
        }
        public DataRow[] GetDataRowS_byEntId(int entId)
        {
            return Ixmefen.DAL.Ixmefen_WMail.GetDataRowS_byEntId(entId, ConnectionString);
        }
        public DataSet GetDataSet_byEntId(int entId)
        {
            return Ixmefen.DAL.Ixmefen_WMail.GetDataSet_byEntId(entId, ConnectionString);
        }
        public Common.Generic.List<Ixmefen.Model.Ixmefen_WMail> GetModelList_byEntId(int entId)
        {
            return Ixmefen.DAL.Ixmefen_WMail.GetModelList_byEntId(entId, ConnectionString); 
        }
        public bool DeleteAll_byEntId(int entId)
        {
            // Removes every row with this EntId.
            return Ixmefen.DAL.Ixmefen_WMail.DeleteAll_byEntId(entId, ConnectionString);
        }
       
        #endregion  实例方法
	    #region  WEB工具类主方法
        /// <summary>   
        /// 得到一个对象实体    by keyFileds主键
        /// </summary>
		public static Ixmefen.Model.Ixmefen_WMail GetIxmefen_WMailModel(int mId,int senderId)		
		{		
			// Looks the row up in the cached whole-table copy rather than running a query;
			// ConvertToObj returns null when no row matches.
			return ConvertToObj(Get_Ixmefen_WMail_byKeyField(mId,senderId));
		}
        /// <summary>   
        /// 得到一个对象实体    by keyFileds主键
        /// </summary>
		public static Ixmefen.Model.Ixmefen_WMail GetIxmefen_WMailModel(int mId)		
		{		
			// Single-key lookup in the same cached copy.
			return ConvertToObj(Get_Ixmefen_WMail_byKeyField(mId));
		}
		/* 取得所有Dcx_WMail*/		
        public static DataTable GetAll_Ixmefen_WMail()		
		{
            // On first use, or after the cache entry is gone, loads the whole table into the cache
            // under "/Ixmefen_WMail" and afterwards returns the cached table. The load always uses
            // DbHelperSQL's default connection, never an instance's ConnectionString. Add, Update
            // and the Delete methods here neither clear nor refresh this entry, so reads through
            // it show the table as it was when loaded.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_WMail");
			if (dt == null) {
			    DataSet ds = DbHelperSQL.Query("SELECT  [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   FROM [Ixmefen_WMail] ");
			    // 30 * 1440 = 43200 is passed as the lifetime argument; its unit is decided by
			    // Caches.AddIntoCache.
			    Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_WMail", ds.Tables[0], 30 * 1440);
                dt = ds.Tables[0];
			}
			return dt;
		}
		
		/// <summary>   
        /// 根据主键得到一个DataRow(by primary Keys)   
        /// </summary>
		public static DataRow Get_Ixmefen_WMail_byKeyField(int mId,int senderId)		
		{		
			// Uses the same cache key and load query as GetAll_Ixmefen_WMail, so whichever runs
			// first fills the entry for both.
			DataTable tb = Ixmefen.Cache.Caches.GetCache("/Ixmefen_WMail");
			if (tb == null) 
			{
			    DataSet ds = DbHelperSQL.Query("SELECT  [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   FROM [Ixmefen_WMail] ");
			    Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_WMail", ds.Tables[0], 30 * 1440);
			    tb = ds.Tables[0];
			}

            if (tb == null) return null;

            // The filter is a DataTable expression, not SQL: mId=5 and senderId=7 give "MId='5'
            // and SenderId=7". Only the first match is returned, and null when there is none.
            DataRow[] rowArray = tb.Select("MId='" + mId.ToString().Trim() + "'  and SenderId=" + senderId + "");			
            if(rowArray!=null && rowArray.Length>0) return rowArray[0];
            else return null;		
		}
        
        /// <summary>   /// 根据主键得到一个DataRow(by primary Keys)   
        /// </summary>
		public static DataRow Get_Ixmefen_WMail_byKeyField(int mId)		
		{		
			// Shares the cache entry with the two-key overload and GetAll_Ixmefen_WMail.
			DataTable tb = Ixmefen.Cache.Caches.GetCache("/Ixmefen_WMail");
			if (tb == null) 
			{
			    DataSet ds = DbHelperSQL.Query("SELECT  [MId],[Title],[MsgContent],[SenderId],[SenderName],[SentDate],[SenderDelete],[IsTop],[ColorId],[ReceiverUserIds],[ReceiverUserNames],[MeetReceipt],[HaveAttachment],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   FROM [Ixmefen_WMail] ");
			    Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_WMail", ds.Tables[0], 30 * 1440);
			    tb = ds.Tables[0];
			}

            if (tb == null) return null;

            // Matches on MId alone in the cached copy, so the first row with that MId is returned
            // whatever its sender.
            DataRow[] rowArray = tb.Select("MId='" + mId.ToString().Trim() + "' ");			
            if(rowArray!=null && rowArray.Length>0) return rowArray[0];
            else return null;		
		}
		 /// <summary>   /// 根据条件查找匹配行(dataTable通用匹配)   
		 /// </summary>		
		 public static DataRow[] Get_Ixmefen_WMail_BystrWhere(string strWhere)		
		 {		
			// strWhere must use DataColumn expression syntax, because DataTable.Select evaluates
			// it in memory over the cached copy, for example "[EntId]=3 and [IsTop]=true". An
			// empty filter returns every cached row.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);;//防注入
			 DataTable dt = GetAll_Ixmefen_WMail();
			 if (dt == null) return null;			
			 // The returned rows belong to the cached table itself, so changing them changes what
			 // later callers read from the cache.
			 return dt.Select(strWhere);		
		 }
         /// <summary>   /// 根据条件查找匹配记录(dataTable通用匹配)    
		 /// </summary>
         public static Common.Generic.List<Ixmefen.Model.Ixmefen_WMail> GetAllModel_ByWhere(string strWhere)
         {
			// The filter is cleaned here and again inside Get_Ixmefen_WMail_BystrWhere, so
			// RemoveUnSafeOfSql is applied to it twice.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);;//防注入
            DataRow[] rds = Get_Ixmefen_WMail_BystrWhere(strWhere);
            // An empty match gives an empty list, since Select returns an empty array rather than
            // null.
            return ConvertObjToEntityList(ref rds);
         }
		/// <summary>
		/// 根据SenderId匹配行数组
		/// </summary>
        public static DataRow[] Get_Ixmefen_WMail_bySenderId(int senderId)
        {
            // Builds the expression from the integer, so senderId 7 gives "[SenderId]=7", and
            // filters the cached copy.
            return Get_Ixmefen_WMail_BystrWhere("[SenderId]=" + senderId);
        }
        /// <summary>
        /// 根据SenderId匹配List集合对象
        /// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_WMail> GetAllModel_BySenderId(int senderId)
        {
            // Models for all cached rows of this sender; none gives an empty list.
            DataRow[] rds = Get_Ixmefen_WMail_bySenderId(senderId);
            return ConvertObjToEntityList(ref rds);
        }
        /// <summary>
        /// 根据SenderId过滤内存表Dcx_WMail得到DataTable 
        /// </summary>
        public static DataTable GetDataTable_BySenderId(int senderId)
        {
            // Clone copies only the schema; ImportRow then copies each matching row, so the
            // returned table can be changed without touching the cached one. No match gives an
            // empty table that still has every column.
            DataTable existTb = GetAll_Ixmefen_WMail();
            DataTable filterTb = existTb.Clone();
            DataRow[] rows = existTb.Select("[SenderId]=" + senderId + ""); 
            foreach (DataRow dr in rows)
            {
                filterTb.ImportRow(dr);
            }
            return filterTb;
        }
		/// <summary>
		/// 根据SenderId和EntId匹配行数组
		/// </summary>
        public static DataRow[] Get_Ixmefen_WMail_bySenderId(int senderId, int entId)
        {
            // For example, senderId 7 and entId 3 give "[SenderId]=7 and [EntId]=3".
            return Get_Ixmefen_WMail_BystrWhere("[SenderId]=" + senderId + " and [EntId]=" + entId + "");
        }
        /// <summary>
        /// 根据SenderId和EntId匹配List集合对象
        /// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_WMail> GetAllModel_BySenderId(int senderId, int entId)
        {
            // Models for the cached rows that match both values.
            DataRow[] rds = Get_Ixmefen_WMail_bySenderId(senderId, entId);
            return ConvertObjToEntityList(ref rds);
        }
        /// <summary>
        /// 根据SenderId和EntId过滤内存表Dcx_WMail得到DataTable 
        /// </summary>
        public static DataTable GetDataTable_BySenderId(int senderId, int entId)
        {
            // Same copy-out as the sender-only version, narrowed by EntId as well.
            DataTable existTb = GetAll_Ixmefen_WMail();
            DataTable filterTb = existTb.Clone();
            DataRow[] rows = existTb.Select("[SenderId]=" + senderId + " and [EntId]=" + entId + ""); 
            foreach (DataRow dr in rows)
            {
                filterTb.ImportRow(dr);
            }
            return filterTb;
        }
		/// <summary>
		/// 根据EntId匹配行数组
		/// </summary>
        public static DataRow[] Get_Ixmefen_WMail_byEntId(int entId)
        {
            // For example, entId 3 gives "[EntId]=3".
            return Get_Ixmefen_WMail_BystrWhere("[EntId]=" + entId + "");
        }
        /// <summary>
        /// 根据EntId匹配List集合对象
        /// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_WMail> GetAllModel_ByEntId(int entId)
        {
            // Models for every cached row with this EntId, from any sender.
            DataRow[] rds = Get_Ixmefen_WMail_byEntId(entId);
            return ConvertObjToEntityList(ref rds);
        }
        /// <summary>
        /// 根据EntId过滤内存表Dcx_WMail得到DataTable 
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            // Schema clone plus imported copies of the matching rows, kept apart from the cached
            // table.
            DataTable existTb = GetAll_Ixmefen_WMail();
            DataTable filterTb = existTb.Clone();
            DataRow[] rows = existTb.Select("[EntId]=" + entId + ""); 
            foreach (DataRow dr in rows)
            {
                filterTb.ImportRow(dr);
            }
            return filterTb;
        }
	#endregion
}
}
