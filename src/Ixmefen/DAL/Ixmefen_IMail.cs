/*
 * Maps rows of the Ixmefen_IMail SQL Server table to Ixmefen.Model.Ixmefen_IMail objects and back.
 * It builds SQL text and SqlParameter sets and hands them to DbHelperSQL to run. Most static
 * methods take a connection string and call the helper overloads without one when it is null or
 * empty; the instance methods forward the ConnectionString field to those static methods. Rows
 * read back go through ConvertToObj, and writes go through GetSqlParameter or the GetSqlCommand
 * pair, both of which must keep the same 23-column order as the SQL templates. The last region
 * loads the whole table into the Caches store once and answers key and filter lookups from that
 * in-memory DataTable.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using Ixmefen.Model;
using Ixmefen.Cache;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_IMail
	/// </summary>
	
  
	public class Ixmefen_IMail
	{
        #region BaseMethod

        /// <summary>
        /// Appended at the end of both branches of the four-argument Query, so every page there is
        /// ordered by ascending MailId, the order its key-based skip depends on.
        /// </summary>
        public const string OrderByStr = " order by [MailId] ";
        /// <summary>
        /// Column name of the primary key. ConvertToObj reads the key through it, and GetMaxId and
        /// Query_page pass it to the helper, so it has to match the [MailId] text written literally
        /// in the SQL strings.
        /// </summary>
        public const string KeyField = "MailId";
        /// <summary>
        /// Table name handed to DbHelperSQL by GetMaxId, the field-based Exists overloads and
        /// Query_page; the literal SQL strings elsewhere spell the table out and do not read this
        /// constant.
        /// </summary>
        public const string TableName = "Ixmefen_IMail";
        /// <summary>
        /// Connection string used by every instance method. An empty value makes the forwarded
        /// static methods that test for null or empty fall back to the DbHelperSQL overloads that
        /// take no connection string.
        /// </summary>
        public string ConnectionString = "";

        /// <summary>
        /// 构造函数
        /// </summary>
        public Ixmefen_IMail()
        {
            // An empty string selects the helper's default connection in the forwarded calls that
            // check for it.
            ConnectionString = "";
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="connectionString"></param>
        public Ixmefen_IMail(string connectionString)
        {
            // A null value is treated like an empty one by the forwarded methods that check for
            // null or empty.
            ConnectionString = connectionString;
        }

        /// <summary>
        /// 获得当前(本表对应的数据库连接对象)的最大主键值
        /// </summary>
        /// <returns></returns>
        public static int GetMaxId(string myConnectionString)
        {
            // The value DbHelperSQL.GetMaxId computes for the MailId column is returned unchanged.
            // This method only chooses which helper overload runs, and so which connection is
            // used.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        ///  获得数据表记录数
        /// </summary>
        /// <param name="strWhere">条件语句</param>
        /// <returns></returns>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // The count is taken on the client. Every matching row is fetched with all 23 columns,
            // and then ds.Tables[0].Rows.Count is returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("[MailId],[SenderUserId],[SenderUserName],[Title],[Body],[SenderDate],[SendSms],[SendEMail],[SenderMsgFlag],[ReceiverUserIds],[ReceiverUserNames],[ReadUserIds],[ReadUserNames],[DelUserIds],[DeleteUseIds],[IsDeleted],[MeetReceipt],[SendIxmefenSms],[HaveAttachment],[Flag],[EntId],[MenuId],[KeyFieldValue]  ");
            strSql.Append("from [Ixmefen_IMail]");
            // The filter is cleaned and then appended after "where" as raw T-SQL, so the caller
            // writes it against these column names, e.g. "[EntId]=3".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Trim is called on the cleaned value, so RemoveUnSafeOfSql has to return a non-null
            // string here. A blank filter leaves the query unfiltered, and the whole table is
            // counted.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query (strSql.ToString());
            // ds and its first table are read without a check, so this depends on the helper
            // returning a DataSet that holds one result table.
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int mailId, string myConnectionString)
        {
            // Runs a count(1) query with a typed @MailId parameter, so the id is never put into
            // the SQL text. DbHelperSQL.Exists receives the query and the parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_IMail]");
            strSql.Append(" where [MailId]=@MailId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MailId", SqlDbType.Int,4)};
            parameters[0].Value = mailId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value pass through separate cleaning helpers before
            // DbHelperSQL.Exists builds its statement from them, together with isInt and
            // TableName.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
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
            // This overload takes no connection string. It always uses the string returned by
            // ConnectString.GetConnectionString_ByWebConfig, so it cannot be pointed at another
            // database.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        /// <summary>
        /// 将一个对象转化成一个实体
        /// </summary>
        /// <param name="dr">从数据库中查找出来的值</param>
        /// <returns>将对象中的值赋到实体中</returns>
        public static Ixmefen.Model.Ixmefen_IMail ConvertToObj(DataRow dr)
        {
            // Every column is read with ToString().Trim(). A DBNull value therefore becomes an
            // empty string before conversion, and leading or trailing spaces in text columns such
            // as Body are dropped. Numeric, boolean and date columns are parsed from that text by
            // TypeConverter. The row must contain all 23 column names, because the DataRow indexer
            // throws for a missing column.
            Ixmefen.Model.Ixmefen_IMail l_Ixmefen_IMailModel = new Ixmefen.Model.Ixmefen_IMail();
            // A null row yields null rather than an empty model, so callers such as
            // GetIxmefen_IMailModel pass null through when a key is missing.
            if (dr != null)
            {
                // The key column is looked up through KeyField, while every other column name is
                // written literally below.
                l_Ixmefen_IMailModel.MailId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                l_Ixmefen_IMailModel.SenderUserId = TypeConverter.StrToInt(dr["SenderUserId"].ToString().Trim());
                l_Ixmefen_IMailModel.SenderUserName = dr["SenderUserName"].ToString().Trim();
                l_Ixmefen_IMailModel.Title = dr["Title"].ToString().Trim();
                l_Ixmefen_IMailModel.Body = dr["Body"].ToString().Trim();
                // A NULL SenderDate reaches TypeConverter as an empty string, with
                // DateTime.MinValue given as the fallback. GetSqlParameter turns that same value
                // back into DBNull on write.
                l_Ixmefen_IMailModel.SenderDate = TypeConverter.StrToDateTime(dr["SenderDate"].ToString().Trim(), DateTime.MinValue);
                l_Ixmefen_IMailModel.SendSms = TypeConverter.StrToBool(dr["SendSms"].ToString().Trim());
                l_Ixmefen_IMailModel.SendEMail = TypeConverter.StrToBool(dr["SendEMail"].ToString().Trim());
                l_Ixmefen_IMailModel.SenderMsgFlag = dr["SenderMsgFlag"].ToString().Trim();
                l_Ixmefen_IMailModel.ReceiverUserIds = dr["ReceiverUserIds"].ToString().Trim();
                l_Ixmefen_IMailModel.ReceiverUserNames = dr["ReceiverUserNames"].ToString().Trim();
                l_Ixmefen_IMailModel.ReadUserIds = dr["ReadUserIds"].ToString().Trim();
                l_Ixmefen_IMailModel.ReadUserNames = dr["ReadUserNames"].ToString().Trim();
                l_Ixmefen_IMailModel.DelUserIds = dr["DelUserIds"].ToString().Trim();
                l_Ixmefen_IMailModel.DeleteUseIds = dr["DeleteUseIds"].ToString().Trim();
                l_Ixmefen_IMailModel.IsDeleted = TypeConverter.StrToBool(dr["IsDeleted"].ToString().Trim());
                l_Ixmefen_IMailModel.MeetReceipt = TypeConverter.StrToBool(dr["MeetReceipt"].ToString().Trim());
                l_Ixmefen_IMailModel.SendIxmefenSms = TypeConverter.StrToBool(dr["SendIxmefenSms"].ToString().Trim());
                l_Ixmefen_IMailModel.HaveAttachment = TypeConverter.StrToBool(dr["HaveAttachment"].ToString().Trim());
                l_Ixmefen_IMailModel.Flag = TypeConverter.StrToInt(dr["Flag"].ToString().Trim());
                l_Ixmefen_IMailModel.EntId = TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                l_Ixmefen_IMailModel.MenuId = TypeConverter.StrToInt(dr["MenuId"].ToString().Trim());
                l_Ixmefen_IMailModel.KeyFieldValue = dr["KeyFieldValue"].ToString().Trim();
                return l_Ixmefen_IMailModel;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 将DataRow数组对象转化为实体
        /// </summary>
        /// <param name="drs"></param>
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMail> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Rows are converted one at a time in array order, so the list order equals the row
            // order. drs is not reassigned even though it is passed by ref. It must not be null,
            // because Length is read without a check.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMail> entityList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMail>();
            Ixmefen.Model.Ixmefen_IMail l_Ixmefen_IMailModel = new Ixmefen.Model.Ixmefen_IMail();
            for (int i = 0; i < drs.Length; i++)
            {
                // A null element in drs adds a null entry to the list, because ConvertToObj
                // returns null for a null row.
                l_Ixmefen_IMailModel = ConvertToObj(drs[i]);
                entityList.Add(l_Ixmefen_IMailModel);
            }
            return entityList;
        }

        /// <summary>
        /// 获取参数对象的所有SqlParameter参数
        /// </summary>
        /// <param name="model">Ixmefen_IMail对象</param>
        /// <returns>SqlParameter参数数组</returns>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_IMail model)
        {
            // Builds the 23 parameters in the same order as the columns in the templates.
            // GetSqlCommand_AddParameters repeats the same names, types and sizes, so a column
            // change has to be made there, here and in the SQL strings. Sizes follow the column
            // lengths; -1 on Body is how SqlParameter marks a varchar(max) value.
            SqlParameter[] parameters = {
					new SqlParameter("@MailId", SqlDbType.Int,4),
					new SqlParameter("@SenderUserId", SqlDbType.Int,4),
					new SqlParameter("@SenderUserName", SqlDbType.VarChar,50),
					new SqlParameter("@Title", SqlDbType.VarChar,500),
					new SqlParameter("@Body", SqlDbType.VarChar,-1),
					new SqlParameter("@SenderDate", SqlDbType.DateTime),
					new SqlParameter("@SendSms", SqlDbType.Bit,1),
					new SqlParameter("@SendEMail", SqlDbType.Bit,1),
					new SqlParameter("@SenderMsgFlag", SqlDbType.VarChar,20),
					new SqlParameter("@ReceiverUserIds", SqlDbType.VarChar,1000),
					new SqlParameter("@ReceiverUserNames", SqlDbType.VarChar,1000),
					new SqlParameter("@ReadUserIds", SqlDbType.VarChar,1000),
					new SqlParameter("@ReadUserNames", SqlDbType.VarChar,1000),
					new SqlParameter("@DelUserIds", SqlDbType.VarChar,500),
					new SqlParameter("@DeleteUseIds", SqlDbType.VarChar,500),
					new SqlParameter("@IsDeleted", SqlDbType.Bit,1),
					new SqlParameter("@MeetReceipt", SqlDbType.Bit,1),
					new SqlParameter("@SendIxmefenSms", SqlDbType.Bit,1),
					new SqlParameter("@HaveAttachment", SqlDbType.Bit,1),
					new SqlParameter("@Flag", SqlDbType.TinyInt,1),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@MenuId", SqlDbType.Int,4),
					new SqlParameter("@KeyFieldValue", SqlDbType.VarChar,50)};
            // Index 0 is MailId, and the indexes below follow the array order above. Inserting a
            // parameter shifts every later index.
            parameters[0].Value = model.MailId;
            // For a model not yet saved (MailId 0 or negative) the parameter becomes InputOutput,
            // so a statement that assigns @MailId can hand a value back through it. The default
            // insert template does not reference @MailId; it returns the new id through its
            // trailing select instead.
            if (model.MailId < 1)
                parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.SenderUserId;
            // Text values are assigned as they are, with no conversion of null strings to DBNull.
            parameters[2].Value = model.SenderUserName;
            parameters[3].Value = model.Title;
            parameters[4].Value = model.Body;
            // DateTime.MinValue is the model's marker for no date. It is sent as DBNull, so the
            // column is stored as NULL instead of year 1, which the SQL Server datetime type
            // cannot hold.
            if (model.SenderDate != DateTime.MinValue)
                parameters[5].Value = model.SenderDate;
            else
                parameters[5].Value = DBNull.Value;
            parameters[6].Value = model.SendSms;
            parameters[7].Value = model.SendEMail;
            parameters[8].Value = model.SenderMsgFlag;
            parameters[9].Value = model.ReceiverUserIds;
            parameters[10].Value = model.ReceiverUserNames;
            parameters[11].Value = model.ReadUserIds;
            parameters[12].Value = model.ReadUserNames;
            parameters[13].Value = model.DelUserIds;
            parameters[14].Value = model.DeleteUseIds;
            parameters[15].Value = model.IsDeleted;
            parameters[16].Value = model.MeetReceipt;
            parameters[17].Value = model.SendIxmefenSms;
            parameters[18].Value = model.HaveAttachment;
            // Flag goes out as TinyInt, so only values from 0 to 255 can be converted to that
            // type.
            parameters[19].Value = model.Flag;
            parameters[20].Value = model.EntId;
            parameters[21].Value = model.MenuId;
            parameters[22].Value = model.KeyFieldValue;

            return parameters;
        }

        /// <summary>
        /// 获得一个完整的插入操作的SQL语句模板
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A non-blank strSQL replaces the template entirely, so a custom statement must use
            // the parameter names that GetSqlParameter produces. Null, empty or whitespace-only
            // input selects the default.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
Insert into Ixmefen_IMail ( 
[SenderUserId],[SenderUserName],[Title],[Body],[SenderDate],[SendSms],[SendEMail],[SenderMsgFlag],[ReceiverUserIds],[ReceiverUserNames],[ReadUserIds],[ReadUserNames],[DelUserIds],[DeleteUseIds],[IsDeleted],[MeetReceipt],[SendIxmefenSms],[HaveAttachment],[Flag],[EntId],[MenuId],[KeyFieldValue] 
) values (
@SenderUserId,@SenderUserName,@Title,@Body,@SenderDate,@SendSms,@SendEMail,@SenderMsgFlag,@ReceiverUserIds,@ReceiverUserNames,@ReadUserIds,@ReadUserNames,@DelUserIds,@DeleteUseIds,@IsDeleted,@MeetReceipt,@SendIxmefenSms,@HaveAttachment,@Flag,@EntId,@MenuId,@KeyFieldValue 
) 
 ;select @@IdENTITY ";
            // The default template inserts the 22 non-key columns and ends with select @@IDENTITY.
            // Run as a scalar, it yields the last identity value of the session, which Add
            // converts and returns as the new id.
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 获得一个完整的修改操作的SQL语句模板
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update writes all 22 non-key columns of the row chosen by @MailId. Every
            // model field overwrites the stored value, including fields the caller left untouched,
            // so the model should be loaded in full before it is updated.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_IMail set [SenderUserId]=@SenderUserId,[SenderUserName]=@SenderUserName,[Title]=@Title,[Body]=@Body,[SenderDate]=@SenderDate,
[SendSms]=@SendSms,[SendEMail]=@SendEMail,[SenderMsgFlag]=@SenderMsgFlag,[ReceiverUserIds]=@ReceiverUserIds,[ReceiverUserNames]=@ReceiverUserNames,
[ReadUserIds]=@ReadUserIds,[ReadUserNames]=@ReadUserNames,[DelUserIds]=@DelUserIds,[DeleteUseIds]=@DeleteUseIds,[IsDeleted]=@IsDeleted,
[MeetReceipt]=@MeetReceipt,[SendIxmefenSms]=@SendIxmefenSms,[HaveAttachment]=@HaveAttachment,[Flag]=@Flag,[EntId]=@EntId,
[MenuId]=@MenuId,[KeyFieldValue]=@KeyFieldValue
 where [MailId]=@MailId";
            // A custom non-blank strUpdateSQL is returned as given and must use the same parameter
            // names.
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 获得一个完整的插入操作的SQL命令行列表
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_IMail modelObj, string strInsertSQL)
        {
            // Wraps the single insert command in a list, the shape used for command batches.
            // Unlike the update and delete variants, no EffentNextType is given.
            System.Collections.Generic.List<CommandInfo> sqllist = new System.Collections.Generic.List<CommandInfo>();
            sqllist.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqllist;
        }

        /// <summary> 
        /// 获得一个完整的修改操作的SQL命令行列表
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_IMail modelObj, string strUpdateSQL)
        {
            // Same as the insert list, except that the command carries
            // EffentNextType.WhenHaveContine, the value the delete commands also use.
            System.Collections.Generic.List<CommandInfo> sqllist = new System.Collections.Generic.List<CommandInfo>();
            sqllist.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return sqllist;
        }

        /// <summary>
        /// 获得参数对象的所有SqlParameter参数
        /// </summary>
        /// <param name="model">Ixmefen_IMail对象</param>
        /// <returns>是否成功</returns>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_IMail model)
        {
            // AddParameters has to run first. It creates the command when cmd is null, clears old
            // parameters and adds the 23 in fixed order; SetParameters then fills them by position
            // 0 to 22. On a command with fewer parameters, SetParameters alone would fail on a
            // missing index. Both steps return true unconditionally, so the result carries no
            // information.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 获得参数对象的所有SqlParameter参数
        /// </summary>
        /// <param name="model">Ixmefen_IMail对象</param>
        /// <returns>是否成功</returns>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_IMail model)
        {
            // cmd is a ref parameter, so a command created here replaces the caller's null
            // reference.
            if (cmd == null)
                cmd = new SqlCommand();
            // Clearing first lets one command be reused for several models without adding
            // duplicate parameter names.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@MailId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@SenderUserId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@SenderUserName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Title", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@Body", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@SenderDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@SendSms", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@SendEMail", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@SenderMsgFlag", SqlDbType.VarChar, 20));
            cmd.Parameters.Add(new SqlParameter("@ReceiverUserIds", SqlDbType.VarChar, 1000));
            cmd.Parameters.Add(new SqlParameter("@ReceiverUserNames", SqlDbType.VarChar, 1000));
            cmd.Parameters.Add(new SqlParameter("@ReadUserIds", SqlDbType.VarChar, 1000));
            cmd.Parameters.Add(new SqlParameter("@ReadUserNames", SqlDbType.VarChar, 1000));
            cmd.Parameters.Add(new SqlParameter("@DelUserIds", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@DeleteUseIds", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@IsDeleted", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@MeetReceipt", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@SendIxmefenSms", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@HaveAttachment", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@Flag", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@MenuId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@KeyFieldValue", SqlDbType.VarChar, 50));
            return true;
        }

        /// <summary>
        /// 获得参数对象的所有SqlParameter参数
        /// </summary>
        /// <param name="model">Ixmefen_IMail对象</param>
        /// <returns>是否成功</returns>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_IMail model)
        {
            // Values are set by index, not by name, so this order must match the Add calls in
            // GetSqlCommand_AddParameters. Unlike GetSqlParameter, this method never switches
            // MailId to InputOutput.
            cmd.Parameters[0].Value = model.MailId;
            cmd.Parameters[1].Value = model.SenderUserId;
            cmd.Parameters[2].Value = model.SenderUserName;
            cmd.Parameters[3].Value = model.Title;
            cmd.Parameters[4].Value = model.Body;
            // Same rule as GetSqlParameter: DateTime.MinValue is sent as DBNull.
            if (model.SenderDate != DateTime.MinValue)
                cmd.Parameters[5].Value = model.SenderDate;
            else
                cmd.Parameters[5].Value = DBNull.Value;
            cmd.Parameters[6].Value = model.SendSms;
            cmd.Parameters[7].Value = model.SendEMail;
            cmd.Parameters[8].Value = model.SenderMsgFlag;
            cmd.Parameters[9].Value = model.ReceiverUserIds;
            cmd.Parameters[10].Value = model.ReceiverUserNames;
            cmd.Parameters[11].Value = model.ReadUserIds;
            cmd.Parameters[12].Value = model.ReadUserNames;
            cmd.Parameters[13].Value = model.DelUserIds;
            cmd.Parameters[14].Value = model.DeleteUseIds;
            cmd.Parameters[15].Value = model.IsDeleted;
            cmd.Parameters[16].Value = model.MeetReceipt;
            cmd.Parameters[17].Value = model.SendIxmefenSms;
            cmd.Parameters[18].Value = model.HaveAttachment;
            cmd.Parameters[19].Value = model.Flag;
            cmd.Parameters[20].Value = model.EntId;
            cmd.Parameters[21].Value = model.MenuId;
            cmd.Parameters[22].Value = model.KeyFieldValue;

            return true;
        }
        /// <summary>
        /// 获得一个删除本对象的SQL命令行列表
        /// </summary>
        /// <param name="mailId">主键值</param>
        /// <returns>SQL命令行列表</returns>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int mailId)
        {
            // List form of GetCommandInfo_Delete, for callers that run command lists.
            System.Collections.Generic.List<CommandInfo> sqllist = new System.Collections.Generic.List<CommandInfo>();
            sqllist.Add(GetCommandInfo_Delete(mailId));
            return sqllist;
        }
        /// <summary>
        /// 获得一行操作的SQL命令行列表
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_IMail modelObj, string strInsertSQL)
        {
            // Single-command form of GetSqlCmdList_Insert; the same template and parameter rules
            // apply, and no EffentNextType is set.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 获得一行操作的SQL命令行列表
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_IMail modelObj, string strUpdateSQL)
        {
            // Single-command form of GetSqlCmdList_Update, carrying the same EffentNextType.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }
        /// <summary>
        /// 获得一行操作的SQL命令行列表
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int mailId)
        {
            // Deletes by key with a typed parameter. A mailId that matches no row still yields a
            // valid command that removes nothing.
            string strDelSQL = "delete  From [Ixmefen_IMail]  where [MailId]=@MailId ";
            SqlParameter[] parameters = {
					new SqlParameter("@MailId", SqlDbType.Int,4)};
            parameters[0].Value = mailId;
            return new CommandInfo(strDelSQL, parameters, EffentNextType.WhenHaveContine);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_IMail model, string strAddSQL, string myConnectionString)
        {
            // Null SenderUserName or Title returns -1 before any SQL runs. Empty strings are
            // accepted, and the other text fields are not checked here.
            if (model.SenderUserName == null)
                return -1;
            if (model.Title == null)
                return -1;
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj;
            // The helper runs the insert and returns a single value, which for the default
            // template comes from the trailing select @@IDENTITY.
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null result also gives -1, so callers get the same code for rejected input and for
            // an insert that produced no value.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                // Convert.ToInt32 accepts whatever numeric type the helper returned. For example,
                // an identity value of 57 comes back as the int 57.
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_IMail model, string myConnectionString)
        {
            // Passing null for the SQL selects the default insert template.
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_IMail model, string strUpdateSQL, string myConnectionString)
        {
            // Affects the row whose MailId equals model.MailId. The bool comes straight from
            // DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString,parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_IMail model, string myConnectionString)
        {
            // Passing null for the SQL selects the default update template.
            return Update(model, null, myConnectionString);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int mailId, string myConnectionString)
        {

            // Builds the same key delete as GetCommandInfo_Delete but runs it immediately instead
            // of returning a command.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMail] ");
            strSql.Append(" where [MailId]=@MailId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MailId", SqlDbType.Int,4)};
            parameters[0].Value = mailId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 批量删除数据
        /// </summary>
        public static bool DeleteS(string strMailIds, string myConnectionString)
        {
            // Null or empty input returns false without touching the database. Any other input
            // returns true after the loop, whatever the individual deletes reported.
            if (Utils.StrIsNullOrEmpty(strMailIds))
                return false;
            // Ids are comma-separated. For example, "3, 7,,9" splits into "3", " 7", "" and "9";
            // the blank entry is skipped, and rows 3, 7 and 9 are deleted by three separate
            // statements.
            string[] strTemp = strMailIds.Split(',');

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMail] ");
            strSql.Append(" where [MailId]=@MailId ");
            // One parameter array is reused for every id; only its Value changes between
            // executions.
            SqlParameter[] parameters = {
					new SqlParameter("@MailId", SqlDbType.Int,4)
					};
            foreach (string str in strTemp)
            {
                if (str.Trim() == "")
                    continue;
                // int.Parse throws on a non-numeric entry. Deletes already run for earlier ids
                // stay in effect, because each id is executed as its own statement and this method
                // opens no transaction.
                parameters[0].Value = int.Parse(str.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            return true;
        }

        /// <summary>
        /// 删除所有记录
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // With no where clause, every row of the table on the chosen connection is removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMail] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_IMail GetModel(int mailId, string myConnectionString)
        {
            // top 1 limits the result to one row. The connection string goes to DbHelperSQL.Query
            // as given, without the null-or-empty branch used by most other methods.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  ");
            strSql.Append("[MailId],[SenderUserId],[SenderUserName],[Title],[Body],[SenderDate],[SendSms],[SendEMail],[SenderMsgFlag],[ReceiverUserIds],[ReceiverUserNames],[ReadUserIds],[ReadUserNames],[DelUserIds],[DeleteUseIds],[IsDeleted],[MeetReceipt],[SendIxmefenSms],[HaveAttachment],[Flag],[EntId],[MenuId],[KeyFieldValue]  ");
            strSql.Append("from [Ixmefen_IMail] ");
            strSql.Append(" where [MailId]=@MailId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MailId", SqlDbType.Int,4)			};
            parameters[0].Value = mailId;

            Ixmefen.Model.Ixmefen_IMail model = new Ixmefen.Model.Ixmefen_IMail();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // A missing or empty result returns null rather than the empty model created above, so
            // callers must check for null.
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
            // Returns all columns with no order by, so SQL Server decides the row order. The
            // cleaned filter is appended as raw SQL, and a null or empty filter returns the whole
            // table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("[MailId],[SenderUserId],[SenderUserName],[Title],[Body],[SenderDate],[SendSms],[SendEMail],[SenderMsgFlag],[ReceiverUserIds],[ReceiverUserNames],[ReadUserIds],[ReadUserNames],[DelUserIds],[DeleteUseIds],[IsDeleted],[MeetReceipt],[SendIxmefenSms],[HaveAttachment],[Flag],[EntId],[MenuId],[KeyFieldValue]  ");
            strSql.Append(" FROM [Ixmefen_IMail] ");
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
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same query as the two-argument overload, but cmdParms are sent with it, so the
            // filter can refer to parameters. GetDataRowS_bySenderUserId uses this with
            // "[SenderUserId]=@SenderUserId" and a matching parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("[MailId],[SenderUserId],[SenderUserName],[Title],[Body],[SenderDate],[SendSms],[SendEMail],[SenderMsgFlag],[ReceiverUserIds],[ReceiverUserNames],[ReadUserIds],[ReadUserNames],[DelUserIds],[DeleteUseIds],[IsDeleted],[MeetReceipt],[SendIxmefenSms],[HaveAttachment],[Flag],[EntId],[MenuId],[KeyFieldValue]  ");
            strSql.Append(" FROM [Ixmefen_IMail] ");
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
            // The field list, filter and sort are each cleaned and pasted into the SQL. strOrderBy
            // is given without the keywords, because " Order by " is added here, e.g.
            // "[SenderDate] desc". The field list must name columns, e.g. "[MailId],[Title]".
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_IMail] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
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
            StringBuilder strSql = new StringBuilder();
            // n is written straight into top, so n = 0 returns no rows. With no order by, SQL
            // Server decides which n rows come back.
            strSql.Append("select top " + n.ToString() + "  ");
            strSql.Append("[MailId],[SenderUserId],[SenderUserName],[Title],[Body],[SenderDate],[SendSms],[SendEMail],[SenderMsgFlag],[ReceiverUserIds],[ReceiverUserNames],[ReadUserIds],[ReadUserNames],[DelUserIds],[DeleteUseIds],[IsDeleted],[MeetReceipt],[SendIxmefenSms],[HaveAttachment],[Flag],[EntId],[MenuId],[KeyFieldValue]  ");
            strSql.Append(" FROM [Ixmefen_IMail] ");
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
        /// 获得数据列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMail> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when the query finds no rows.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            // Select() with no filter copies all rows of the table into an array for
            // ConvertObjToEntityList.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages by key. start is the number of matching rows to skip and limit is the page
            // size, both counted in ascending MailId order. A negative start is treated as 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            // The first page needs no skip, so it is a plain top-limit query ordered by MailId.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  ");
                strSql.Append("[MailId],[SenderUserId],[SenderUserName],[Title],[Body],[SenderDate],[SendSms],[SendEMail],[SenderMsgFlag],[ReceiverUserIds],[ReceiverUserNames],[ReadUserIds],[ReadUserNames],[DelUserIds],[DeleteUseIds],[IsDeleted],[MeetReceipt],[SendIxmefenSms],[HaveAttachment],[Flag],[EntId],[MenuId],[KeyFieldValue]  ");
                strSql.Append(" FROM [Ixmefen_IMail] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  ");
                strSql.Append("[MailId],[SenderUserId],[SenderUserName],[Title],[Body],[SenderDate],[SendSms],[SendEMail],[SenderMsgFlag],[ReceiverUserIds],[ReceiverUserNames],[ReadUserIds],[ReadUserNames],[DelUserIds],[DeleteUseIds],[IsDeleted],[MeetReceipt],[SendIxmefenSms],[HaveAttachment],[Flag],[EntId],[MenuId],[KeyFieldValue]  ");
                strSql.Append(" FROM [Ixmefen_IMail] ");
                // Later pages find the highest MailId among the first start matching rows and
                // return the next limit rows above it. For example, start=20 and limit=10 finds
                // the 20th smallest matching MailId, say 45, and returns up to 10 matching rows
                // with MailId > 45. If no row matches, max yields NULL, and the comparison returns
                // no rows.
                strSql.Append("  where [MailId]> ");
                strSql.Append(" (select max ([MailId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [MailId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a filter, the skipped rows are counted inside a derived table named
                    // bravovio_cn_table, so only matching rows count toward start.
                    strSql.Append(" (select * from [Ixmefen_IMail] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_IMail] ");

                strSql.Append(" order by [MailId] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied again outside, because the MailId comparison alone
                    // would also let through rows that do not match it.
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
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // start and limit work as in the four-argument Query, but rows follow strSort. It is
            // appended verbatim, so it must include the keywords, e.g. "order by [SenderDate]
            // desc". It is used both in the skip subquery and for the page itself.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  ");
                strSql.Append("[MailId],[SenderUserId],[SenderUserName],[Title],[Body],[SenderDate],[SendSms],[SendEMail],[SenderMsgFlag],[ReceiverUserIds],[ReceiverUserNames],[ReadUserIds],[ReadUserNames],[DelUserIds],[DeleteUseIds],[IsDeleted],[MeetReceipt],[SendIxmefenSms],[HaveAttachment],[Flag],[EntId],[MenuId],[KeyFieldValue]  ");
                strSql.Append(" FROM [Ixmefen_IMail] ");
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
                strSql.Append("  ");
                strSql.Append("[MailId],[SenderUserId],[SenderUserName],[Title],[Body],[SenderDate],[SendSms],[SendEMail],[SenderMsgFlag],[ReceiverUserIds],[ReceiverUserNames],[ReadUserIds],[ReadUserNames],[DelUserIds],[DeleteUseIds],[IsDeleted],[MeetReceipt],[SendIxmefenSms],[HaveAttachment],[Flag],[EntId],[MenuId],[KeyFieldValue]  ");
                strSql.Append(" FROM [Ixmefen_IMail] ");
                // Later pages exclude, with not in, the MailIds of the first start rows in strSort
                // order, then take the next limit rows in that same order. For example, start=20
                // and limit=10 returns rows 21 to 30 of that order when strSort gives a stable
                // ordering.
                strSql.Append("  where [MailId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [MailId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // Inside the subquery the filter is attached directly to the table, so only
                    // matching rows are counted among the skipped ones.
                    strSql.Append("  [Ixmefen_IMail] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_IMail] ");
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is repeated outside so the page holds only matching rows, not
                    // every row missing from the skipped set.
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
        /// desc
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Newest-first paging by MailId. The start highest matching ids are skipped and the
            // next limit rows returned. For example, start=20 and limit=10 excludes the 20 largest
            // matching MailIds and returns the next 10, still in descending order. A negative
            // start counts as 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  ");
                strSql.Append("[MailId],[SenderUserId],[SenderUserName],[Title],[Body],[SenderDate],[SendSms],[SendEMail],[SenderMsgFlag],[ReceiverUserIds],[ReceiverUserNames],[ReadUserIds],[ReadUserNames],[DelUserIds],[DeleteUseIds],[IsDeleted],[MeetReceipt],[SendIxmefenSms],[HaveAttachment],[Flag],[EntId],[MenuId],[KeyFieldValue]  ");
                strSql.Append(" FROM [Ixmefen_IMail] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [MailId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  ");
                strSql.Append("[MailId],[SenderUserId],[SenderUserName],[Title],[Body],[SenderDate],[SendSms],[SendEMail],[SenderMsgFlag],[ReceiverUserIds],[ReceiverUserNames],[ReadUserIds],[ReadUserNames],[DelUserIds],[DeleteUseIds],[IsDeleted],[MeetReceipt],[SendIxmefenSms],[HaveAttachment],[Flag],[EntId],[MenuId],[KeyFieldValue]  ");
                strSql.Append(" FROM [Ixmefen_IMail] ");
                strSql.Append("  where [MailId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [MailId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_IMail] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_IMail] ");
                // The skip subquery and the outer query both sort by MailId desc, so the excluded
                // ids are exactly those of the earlier pages.
                strSql.Append(" order by  [MailId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [MailId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取指定表搜索语句
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // The condition and sort are cleaned here. Paging, counting and the SQL itself come
            // from DbHelperSQL.Query_page, which receives the key column, the full column list and
            // the table name. pageSize, pageIndex, pageCount and recCount are passed by ref, so
            // values the helper assigns reach the caller. The connection string is passed as
            // given.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [MailId],[SenderUserId],[SenderUserName],[Title],[Body],[SenderDate],[SendSms],[SendEMail],[SenderMsgFlag],[ReceiverUserIds],[ReceiverUserNames],[ReadUserIds],[ReadUserNames],[DelUserIds],[DeleteUseIds],[IsDeleted],[MeetReceipt],[SendIxmefenSms],[HaveAttachment],[Flag],[EntId],[MenuId],[KeyFieldValue] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataRow GetDataRow(int mailId, string myConnectionString)
        {
            // Selects by a typed @MailId and leaves the choice of returned row to Query_FirstRow.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("[MailId],[SenderUserId],[SenderUserName],[Title],[Body],[SenderDate],[SendSms],[SendEMail],[SenderMsgFlag],[ReceiverUserIds],[ReceiverUserNames],[ReadUserIds],[ReadUserNames],[DelUserIds],[DeleteUseIds],[IsDeleted],[MeetReceipt],[SendIxmefenSms],[HaveAttachment],[Flag],[EntId],[MenuId],[KeyFieldValue]  ");
            strSql.Append(" FROM [Ixmefen_IMail] ");
            strSql.Append(" where [MailId]=@MailId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MailId", SqlDbType.Int,4)			};
            parameters[0].Value = mailId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得一个对象实体
        /// </summary>
        public static DataSet GetDataSet(int mailId, string myConnectionString)
        {
            // Same query as GetDataRow, returned as a whole DataSet so callers can bind or inspect
            // the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("[MailId],[SenderUserId],[SenderUserName],[Title],[Body],[SenderDate],[SendSms],[SendEMail],[SenderMsgFlag],[ReceiverUserIds],[ReceiverUserNames],[ReadUserIds],[ReadUserNames],[DelUserIds],[DeleteUseIds],[IsDeleted],[MeetReceipt],[SendIxmefenSms],[HaveAttachment],[Flag],[EntId],[MenuId],[KeyFieldValue]  ");
            strSql.Append(" FROM [Ixmefen_IMail] ");
            strSql.Append(" where [MailId]=@MailId");
            SqlParameter[] parameters = {
					new SqlParameter("@MailId", SqlDbType.Int,4)			};
            parameters[0].Value = mailId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得一个对象实体
        /// </summary>
        public static SqlDataReader GetReader(int mailId, string myConnectionString)
        {
            // Returns a SqlDataReader over the matching row. The caller owns the reader and has to
            // close it when done with the result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("[MailId],[SenderUserId],[SenderUserName],[Title],[Body],[SenderDate],[SendSms],[SendEMail],[SenderMsgFlag],[ReceiverUserIds],[ReceiverUserNames],[ReadUserIds],[ReadUserNames],[DelUserIds],[DeleteUseIds],[IsDeleted],[MeetReceipt],[SendIxmefenSms],[HaveAttachment],[Flag],[EntId],[MenuId],[KeyFieldValue]  ");
            strSql.Append(" FROM [Ixmefen_IMail] ");
            strSql.Append(" where [MailId]=@MailId");
            SqlParameter[] parameters = {
					new SqlParameter("@MailId", SqlDbType.Int,4)			};
            parameters[0].Value = mailId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得一个对象实体
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Unlike GetReader, no parameters are sent, so the filter must be literal SQL. A blank
            // filter reads the whole table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("[MailId],[SenderUserId],[SenderUserName],[Title],[Body],[SenderDate],[SendSms],[SendEMail],[SenderMsgFlag],[ReceiverUserIds],[ReceiverUserNames],[ReadUserIds],[ReadUserNames],[DelUserIds],[DeleteUseIds],[IsDeleted],[MeetReceipt],[SendIxmefenSms],[HaveAttachment],[Flag],[EntId],[MenuId],[KeyFieldValue]  ");
            strSql.Append(" FROM [Ixmefen_IMail] ");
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
        /// 获得部分属性的DataReader
        /// </summary>
        public static SqlDataReader GetReader_bySenderUserId(int senderUserId, string myConnectionString)
        {
            // Filters by sender through an Int parameter declared without a size, and returns
            // every row for that sender, not only one.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("[MailId],[SenderUserId],[SenderUserName],[Title],[Body],[SenderDate],[SendSms],[SendEMail],[SenderMsgFlag],[ReceiverUserIds],[ReceiverUserNames],[ReadUserIds],[ReadUserNames],[DelUserIds],[DeleteUseIds],[IsDeleted],[MeetReceipt],[SendIxmefenSms],[HaveAttachment],[Flag],[EntId],[MenuId],[KeyFieldValue]  ");
            strSql.Append(" FROM [Ixmefen_IMail] ");
            strSql.Append(" where [SenderUserId]=@SenderUserId");
            SqlParameter[] parameters = {
					new SqlParameter("@SenderUserId", SqlDbType.Int)			};
            parameters[0].Value = senderUserId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataRow[] GetDataRowS_bySenderUserId(int senderUserId, string myConnectionString)
        {
            // Builds the parameter here and lets GetList's parameterised overload put
            // "[SenderUserId]=@SenderUserId" after where.
            SqlParameter[] parameters = {
					new SqlParameter("@SenderUserId", SqlDbType.Int)			};
            parameters[0].Value = senderUserId;
            DataSet l_DataSet = GetList("[SenderUserId]=@SenderUserId", myConnectionString, parameters);
            // null comes back only when the DataSet is null or has no tables. A sender with no
            // mail gives an empty array.
            DataRow[] l_DataRows = null;
            if (l_DataSet != null && l_DataSet.Tables.Count > 0)
            {
                l_DataRows = l_DataSet.Tables[0].Select();
            }
            return l_DataRows;
        }

        /// <summary>
        /// 获得部分属性的DataSet
        /// </summary>
        public static DataSet GetDataSet_bySenderUserId(int senderUserId, string myConnectionString)
        {
            // Same query as GetDataRowS_bySenderUserId, returned without turning it into rows.
            SqlParameter[] parameters = {
					new SqlParameter("@SenderUserId", SqlDbType.Int)			};
            parameters[0].Value = senderUserId;
            return GetList("[SenderUserId]=@SenderUserId", myConnectionString, parameters);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMail> GetModelList_bySenderUserId(int senderUserId, string myConnectionString)
        {
            // The row array is passed on unchanged, so ConvertObjToEntityList receives null
            // whenever GetDataRowS_bySenderUserId returns null.
            DataRow[] drs = GetDataRowS_bySenderUserId(senderUserId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }



        /// <summary>
        /// 删除所有记录
        /// </summary>
        public static bool DeleteAll_bySenderUserId(int senderUserId, string myConnectionString)
        {
            // Deletes every row of the given sender in one statement, with a typed parameter; the
            // result is what ExecuteNonQuery returns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMail] ");
            strSql.Append(" where [SenderUserId]=@SenderUserId ");
            SqlParameter[] parameters = {
					new SqlParameter("@SenderUserId", SqlDbType.Int)			};
            parameters[0].Value = senderUserId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得一行操作的SQL命令行列表
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_bySenderUserId(int senderUserId)
        {
            // Command form of DeleteAll_bySenderUserId for command lists, with the same
            // EffentNextType as the other update and delete commands.
            string strDelSQL = "delete  From [Ixmefen_IMail]  where [SenderUserId]=@SenderUserId ";
            SqlParameter[] parameters = {
					new SqlParameter("@SenderUserId", SqlDbType.Int)			};
            parameters[0].Value = senderUserId;
            return new CommandInfo(strDelSQL, parameters, EffentNextType.WhenHaveContine);
        }



        #endregion  BaseMethod

        #region OperateMethod
        /// <summary>
        /// 获得当前语句主键最大值+1
        /// </summary>
        public int GetMaxId()
        {
            // This and each method below forward to a static counterpart with the ConnectionString
            // field, so instances differ only in which database they address.
            return Ixmefen_IMail.GetMaxId(ConnectionString);
        }
        /// <summary>
        ///  获得数据表记录数
        /// </summary>
        /// <param name="strWhere">条件语句</param>
        /// <returns></returns>
        public int GetCount(string strWhere)
        {
            return Ixmefen_IMail.GetCount(strWhere, ConnectionString);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_IMail model)
        {
            // Goes through the two-argument static Add, so the default insert template is used.
            return Ixmefen_IMail.Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_IMail model)
        {
            // Goes through the two-argument static Update, so the default update template is used.
            return Ixmefen_IMail.Update(model, ConnectionString);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int mailId)
        {
            return Ixmefen_IMail.Delete(mailId, ConnectionString);
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteS(string strMailIds)
        {
            // Takes the same comma-separated id format as the static DeleteS.
            return Ixmefen_IMail.DeleteS(strMailIds, ConnectionString);
        }
        /// <summary>
        /// 删除所有记录
        /// </summary>
        public bool DeleteAll()
        {
            return Ixmefen_IMail.DeleteAll(ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_IMail GetModel(int mailId)
        {
            // The static GetModel uses the string as given, so an empty ConnectionString reaches
            // DbHelperSQL.Query unchanged.
            return Ixmefen_IMail.GetModel(mailId, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Overload resolution sends this to the static two-argument GetList, because of the
            // extra string argument; it does not call itself.
            return GetList(strWhere, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            // Resolves to the static four-argument GetList with the field list, filter and sort.
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            // Resolves to the static top-n GetList.
            return GetList(n, strWhere, ConnectionString);
        }


        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Ixmefen_IMail.Query(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// desc
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Resolves to the static four-argument Query_desc, not to itself.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }




        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataRow GetDataRow(int mailId)
        {
            // Resolves to the static GetDataRow that takes the connection string.
            return GetDataRow(mailId, ConnectionString);
        }
        /// <summary>
        /// 获得一个对象实体
        /// </summary>
        public DataSet GetDataSet(int mailId)
        {
            return GetDataSet(mailId, ConnectionString);
        }
        /// <summary>
        /// 获得一个对象实体
        /// </summary>
        public SqlDataReader GetReader(int mailId)
        {
            // The returned reader is owned by the caller, as with the static GetReader.
            return GetReader(mailId, ConnectionString);
        }
        /// <summary>
        /// 获得一个对象实体
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            // The filter must be literal SQL, as in the static GetReaderByWhere.
            return GetReaderByWhere(strWhere, ConnectionString);
        }



        /// <summary>
        /// 获得部分属性的DataReader
        /// </summary>
        public SqlDataReader GetReader_bySenderUserId(int senderUserId)
        {
            return GetReader_bySenderUserId(senderUserId, ConnectionString);
        }


        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataRow[] GetDataRowS_bySenderUserId(int senderUserId)
        {
            // Can return null or an empty array under the same conditions as the static version.
            return GetDataRowS_bySenderUserId(senderUserId, ConnectionString);
        }

        /// <summary>
        /// 获得部分属性的DataSet
        /// </summary>
        public DataSet GetDataSet_bySenderUserId(int senderUserId)
        {
            return GetDataSet_bySenderUserId(senderUserId, ConnectionString);
        }



        /// <summary>
        /// 获得数据列表
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMail> GetModelList_bySenderUserId(int senderUserId)
        {
            // Inherits the null-array behaviour of the static GetModelList_bySenderUserId.
            return GetModelList_bySenderUserId(senderUserId, ConnectionString);
        }



        /// <summary>
        /// 删除所有记录
        /// </summary>
        public bool DeleteAll_bySenderUserId(int senderUserId)
        {
            return Ixmefen_IMail.DeleteAll_bySenderUserId(senderUserId, ConnectionString);
        }

        #endregion OperateMethod

        #region Hashtable查询方法二

        /// <summary>
        /// 查询数据
        /// </summary>
        public static Ixmefen.Model.Ixmefen_IMail GetIxmefen_IMailModel(int mailId)
        {
            // Reads from the cached table, not directly from the database, so the model reflects
            // the table as it was when cached. An unknown mailId gives null through ConvertToObj.
            return ConvertToObj(Get_Ixmefen_IMail_byKeyField(mailId));
        }

        /// <summary>
        /// 得到最近所有数据
        /// </summary>
        public static DataTable GetAll_Ixmefen_IMail()
        {
            // The whole table is cached under "/Ixmefen_IMail". On a miss, all rows are loaded
            // through the helper's default connection and stored with the lifetime argument 43200.
            // This path never uses an instance ConnectionString.
            DataTable l_DataTable = Caches.GetCache("/Ixmefen_IMail");
            if (l_DataTable == null)
            {
                DataSet l_DataSet = DbHelperSQL.Query("SELECT  [MailId],[SenderUserId],[SenderUserName],[Title],[Body],[SenderDate],[SendSms],[SendEMail],[SenderMsgFlag],[ReceiverUserIds],[ReceiverUserNames],[ReadUserIds],[ReadUserNames],[DelUserIds],[DeleteUseIds],[IsDeleted],[MeetReceipt],[SendIxmefenSms],[HaveAttachment],[Flag],[EntId],[MenuId],[KeyFieldValue]   FROM [Ixmefen_IMail] ");
                // Add, Update and the delete methods in this class leave this cache entry as it
                // is, so cached reads can differ from the table until the entry is replaced.
                Caches.AddIntoCache("/Ixmefen_IMail", l_DataSet.Tables[0], 43200);
                l_DataTable = l_DataSet.Tables[0];
            }
            return l_DataTable;
        }


        /// <summary>
        /// 根据KeyField 得到最近有效数据
        /// </summary>
        public static DataRow Get_Ixmefen_IMail_byKeyField(int mailId)
        {
            // Repeats the load-on-miss steps of GetAll_Ixmefen_IMail with the same key and
            // lifetime, so both methods fill the same entry.
            DataTable l_DataTable = Caches.GetCache("/Ixmefen_IMail");
            if (l_DataTable == null)
            {
                DataSet l_DataSet = DbHelperSQL.Query("SELECT  [MailId],[SenderUserId],[SenderUserName],[Title],[Body],[SenderDate],[SendSms],[SendEMail],[SenderMsgFlag],[ReceiverUserIds],[ReceiverUserNames],[ReadUserIds],[ReadUserNames],[DelUserIds],[DeleteUseIds],[IsDeleted],[MeetReceipt],[SendIxmefenSms],[HaveAttachment],[Flag],[EntId],[MenuId],[KeyFieldValue]   FROM [Ixmefen_IMail] ");
                Caches.AddIntoCache("/Ixmefen_IMail", l_DataSet.Tables[0], 43200);
                l_DataTable = l_DataSet.Tables[0];
            }
            if (l_DataTable == null) return null;
            // DataTable.Select compares the quoted text with the MailId column, converting types.
            // For example, mailId 5 builds the filter MailId='5 ' and yields the first matching
            // row, or null when none matches.
            DataRow[] drs = l_DataTable.Select("MailId='" + mailId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        /// <summary>
        /// 查询当条件的数据行
        /// </summary>
        public static DataRow[] Get_Ixmefen_IMail_BystrWhere(string strWhere)
        {
            // The filter is a DataTable expression evaluated in memory, not T-SQL, e.g.
            // "[SenderUserId]=3". An empty expression selects all cached rows.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable l_DataTable = GetAll_Ixmefen_IMail();
            if (l_DataTable == null) return null;
            else
                return l_DataTable.Select(strWhere);
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMail> GetAllModel_ByWhere(string strWhere)
        {
            // The filter is cleaned here and again inside Get_Ixmefen_IMail_BystrWhere. The list
            // follows the order of the rows that Select returns.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_IMail_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 查询当绑定到键字段条件的数据行
        /// </summary>
        public static DataRow[] Get_Ixmefen_IMail_bySenderUserId(int senderUserId)
        {
            // The int is concatenated into the expression; sender 12, for example, gives
            // "[SenderUserId]=12".
            return Get_Ixmefen_IMail_BystrWhere("[SenderUserId]=" + senderUserId);
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMail> GetAllModel_BySenderUserId(int senderUserId)
        {
            // Converts the cached rows for the sender into models without another database query.
            DataRow[] drs = Get_Ixmefen_IMail_bySenderUserId(senderUserId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据 得到表Dcx_IMail 检索条件数据行
        /// </summary>
        /// <param name="senderUserId"></param>
        /// <returns></returns>
        public static DataTable GetDataTable_BySenderUserId(int senderUserId)
        {
            // Builds a separate table. Clone copies only the schema of the cached table and
            // ImportRow copies each matching row, so changes to the returned table leave the
            // cached one untouched.
            DataTable l_DataTable = GetAll_Ixmefen_IMail();

            DataTable NewTable = l_DataTable.Clone();
            DataRow[] rows = l_DataTable.Select("[SenderUserId]=" + senderUserId);
            foreach (DataRow row in rows)
                NewTable.ImportRow(row);
            return NewTable;
        }

        #endregion  Hashtable查询方法二
    }
}
