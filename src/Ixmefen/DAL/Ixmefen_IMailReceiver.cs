/*
 * Reads and writes per-user mail records in the Ixmefen_IMailReceiver table, keyed by Id and
 * linked to a user by UserId and to a mail by MailId, and maps each row to and from the
 * Ixmefen.Model.Ixmefen_IMailReceiver entity. Every static method takes a connection string. When
 * that string is null or empty, the method calls the DbHelperSQL overload without one. Instance
 * methods forward their own ConnectionString. Writes pair GetSqlString_Insert or
 * GetSqlString_Update with GetSqlParameter, and reads build SELECT text and convert rows through
 * ConvertToObj. The cache region keeps the whole table in process memory and filters it there.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using System.Collections.Generic;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.DBUtility;
using System.Linq;
using Ixmefen.Cache;
namespace Ixmefen.DAL
{
	/// <summary>
    /// 邮件收件人
	/// </summary>
    public class Ixmefen_IMailReceiver
    {
        /// <summary> 
        /// 排序代码
        /// </summary>
        public const string OrderByStr = null;

        /// <summary> 
        /// 主键
        /// </summary>
        public const string KeyField = "Id";

        /// <summary> 
        /// 表名
        /// </summary>
        public const string TableName = "Ixmefen_IMailReceiver";

        /// <summary>
        /// SqlHelper连接字符串，空值指从Web.Config的[系统核心配置表]里获取连接设置
        /// </summary> 
        public string ConnectionString = "";

        #region 构造函数
        /// <summary>
        /// 使用默认连接字符串的构造函数
        /// </summary>
        public Ixmefen_IMailReceiver()
        {
            // An empty string is the value the static methods test for, together with null. It
            // sends calls to the DbHelperSQL overloads that take no connection argument. Instance
            // methods read this public field on every call, so assigning it later changes where
            // the following calls go.
            this.ConnectionString = "";
        }

        /// <summary>
        /// 使用自定义连接字符串的构造函数
        /// </summary>
        /// <param name="connectionString">连接字符串</param>
        public Ixmefen_IMailReceiver(string connectionString)
        {
            // Stored unchanged. Null and "" behave alike in the static methods: both pick the
            // DbHelperSQL default overloads. Any other value is handed to DbHelperSQL as the
            // connection argument.
            this.ConnectionString = connectionString;
        }
        #endregion

        #region GetMaxId
        /// <summary>
        /// 获取最大值ID
        /// </summary>
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        /// <returns></returns>
        public static int GetMaxId(string myConnectionString)
        {
            // Same null-or-empty branch used throughout the class. KeyField and TableName supply
            // the column and table, so the returned number comes entirely from
            // DbHelperSQL.GetMaxId.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 获取最大值ID
        /// </summary>
        /// <returns></returns>
        public int GetMaxId()
        {
            // Forwards this instance's ConnectionString, so an instance built with the
            // parameterless constructor reaches the default overload.
            return GetMaxId(this.ConnectionString);
        }
        #endregion

        #region Exists
        /// <summary>
        /// 返回记录总数
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        /// <returns></returns>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // The count is taken on the client. The full column list of every matching row is
            // fetched, and the number of rows in the first returned table is the result. For
            // example, a filter that matches 3 rows returns 3, and a blank filter counts the whole
            // table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" [Id],[UserId],[UserName],[MailId],[ReadDate],[DeleteDate],[IsRemoved],[IsDeleted],[IsRead],[IsReply],[ReplyDate],[ReplyContent],[SenderDate],[Title],[SenderUserId],[SenderUserName],[HaveAttachment],[Flag] ");
            strSql.Append(" from [" + TableName + "]");
            // strWhere is raw SQL filter text without the WHERE keyword. It passes through
            // GalroliaHelper.RemoveUnSafeOfSql before being appended. The Trim call below then
            // runs on the value that call returns, so that value must not be null.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
                strSql.Append(" where " + strWhere);

            // Tables[0] is read without a check on the count, so the DbHelperSQL query must come
            // back with at least one table.
            DataSet cou = null;
            if (myConnectionString != null && myConnectionString != "")
                cou = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                cou = DbHelperSQL.Query(strSql.ToString());
            return cou.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 返回记录总数
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public int GetCount(string strWhere)
        {
            // Instance form; the filter rules of the static overload apply unchanged.
            return GetCount(strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 是否存在该ID的记录
        /// </summary>
        /// <param name="id"></param> 
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static bool Exists(int id, string myConnectionString)
        {
            // Counts rows with the given key through a typed @Id parameter, so the id never
            // becomes part of the SQL text. How the count turns into a bool is decided by
            // DbHelperSQL.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [" + TableName + "]");
            strSql.Append(" where [Id]=@Id ");

            // The Int parameter with size 4 matches the [Id] column, and the same declaration is
            // repeated in each key lookup below.
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据字段判断记录是否存在
        /// </summary>
        /// <param name="isInt"></param>
        /// <param name="fieldName"></param>
        /// <param name="fieldValue"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value go through two different GalroliaHelper calls, one for
            // names and one for values. Both results go to DbHelperSQL.Exists together with
            // TableName, and isInt is passed through unchanged.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 根据字段判断记录是否存在
        /// </summary>
        /// <param name="strWhere">查询条件(不含Where)</param>
        public static bool Exists(string strWhere)
        {
            // This overload has no connection parameter. It resolves the connection through
            // ConnectString.GetConnectionString_ByWebConfig() on every call, so an instance's
            // ConnectionString plays no part here.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        #endregion

        #region 数据类型转换
        /// <summary>
        /// 数据行转换成[对象实例]
        /// </summary>
        public static Ixmefen.Model.Ixmefen_IMailReceiver ConvertToObj(DataRow dr)
        {
            // A null row yields null rather than an empty entity; the object created here is
            // returned only when dr is non-null. Each column is read by name and converted from
            // its ToString() text, so a DBNull value reaches the converters as an empty string.
            Ixmefen.Model.Ixmefen_IMailReceiver objReturn = new Ixmefen.Model.Ixmefen_IMailReceiver();
            if (dr != null)
            {
                // Only Id is read through KeyField; the other column names are literal strings. A
                // row from a query that leaves out any of these columns makes the DataRow indexer
                // throw ArgumentException. Every SELECT list in this class therefore names all
                // eighteen columns.
                objReturn.Id = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                objReturn.UserId = TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
                objReturn.UserName = dr["UserName"].ToString().Trim();
                objReturn.MailId = TypeConverter.StrToInt(dr["MailId"].ToString().Trim());
                // DateTime.MinValue is passed as the second argument to each of the four date
                // conversions. On the write side, GetSqlParameter and GetSqlCommand_SetParameters
                // send DBNull for any date equal to DateTime.MinValue, so that value represents a
                // NULL date in both directions.
                objReturn.ReadDate = TypeConverter.StrToDateTime(dr["ReadDate"].ToString().Trim(), DateTime.MinValue);
                objReturn.DeleteDate = TypeConverter.StrToDateTime(dr["DeleteDate"].ToString().Trim(), DateTime.MinValue);
                // IsRemoved, IsDeleted, IsRead, IsReply and HaveAttachment are Bit columns whose
                // text form is handed to TypeConverter.StrToBool.
                objReturn.IsRemoved = TypeConverter.StrToBool(dr["IsRemoved"].ToString().Trim());
                objReturn.IsDeleted = TypeConverter.StrToBool(dr["IsDeleted"].ToString().Trim());
                objReturn.IsRead = TypeConverter.StrToBool(dr["IsRead"].ToString().Trim());
                objReturn.IsReply = TypeConverter.StrToBool(dr["IsReply"].ToString().Trim());
                objReturn.ReplyDate = TypeConverter.StrToDateTime(dr["ReplyDate"].ToString().Trim(), DateTime.MinValue);
                // String columns are trimmed on the way in. Leading or trailing spaces stored in
                // UserName, ReplyContent, Title or SenderUserName therefore do not survive a round
                // trip through the entity.
                objReturn.ReplyContent = dr["ReplyContent"].ToString().Trim();
                objReturn.SenderDate = TypeConverter.StrToDateTime(dr["SenderDate"].ToString().Trim(), DateTime.MinValue);
                objReturn.Title = dr["Title"].ToString().Trim();
                objReturn.SenderUserId = TypeConverter.StrToInt(dr["SenderUserId"].ToString().Trim());
                objReturn.SenderUserName = dr["SenderUserName"].ToString().Trim();
                objReturn.HaveAttachment = TypeConverter.StrToBool(dr["HaveAttachment"].ToString().Trim());
                // Flag is stored in a TinyInt column but held as an int in the entity.
                objReturn.Flag = TypeConverter.StrToInt(dr["Flag"].ToString().Trim());
                return objReturn;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 将数据行数组转成实体列表
        /// </summary>
        /// <param name="drs"></param>
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMailReceiver> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Builds the list in array order, one entity per row through ConvertToObj, and an
            // empty array yields an empty list. The array is taken by ref but not reassigned. Its
            // Length is read directly.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMailReceiver> modelList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMailReceiver>();
            Ixmefen.Model.Ixmefen_IMailReceiver model = new Ixmefen.Model.Ixmefen_IMailReceiver();
            for (int n = 0; n < drs.Length; n++)
            {
                model = ConvertToObj(drs[n]);
                modelList.Add(model);
            }
            return modelList;
        }
        #endregion

        #region 获取实体方法===============================================
        /// <summary>
        /// 获取SqlParameter[]
        /// </summary>
        /// <param name="model">对象实体</param>
        /// <returns></returns>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_IMailReceiver model)
        {
            // One parameter per column, in column order, shared by the insert and update
            // statements. The assignments below use positions 0 to 17, so a new column needs
            // matching changes here, in GetSqlCommand_AddParameters and in
            // GetSqlCommand_SetParameters. VarChar with size -1 declares ReplyContent as
            // varchar(max).
            SqlParameter[] spReturn = {
					new SqlParameter("@Id", SqlDbType.Int,4),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@UserName", SqlDbType.VarChar,60),
					new SqlParameter("@MailId", SqlDbType.Int,4),
					new SqlParameter("@ReadDate", SqlDbType.DateTime),
					new SqlParameter("@DeleteDate", SqlDbType.DateTime),
					new SqlParameter("@IsRemoved", SqlDbType.Bit,1),
					new SqlParameter("@IsDeleted", SqlDbType.Bit,1),
					new SqlParameter("@IsRead", SqlDbType.Bit,1),
					new SqlParameter("@IsReply", SqlDbType.Bit,1),
					new SqlParameter("@ReplyDate", SqlDbType.DateTime),
					new SqlParameter("@ReplyContent", SqlDbType.VarChar,-1),
					new SqlParameter("@SenderDate", SqlDbType.DateTime),
					new SqlParameter("@Title", SqlDbType.VarChar,500),
					new SqlParameter("@SenderUserId", SqlDbType.Int,4),
					new SqlParameter("@SenderUserName", SqlDbType.VarChar,50),
					new SqlParameter("@HaveAttachment", SqlDbType.Bit,1),
					new SqlParameter("@Flag", SqlDbType.TinyInt,1)			};
            // @Id is filled in every case. For an Id below 1, such as the default 0, its direction
            // becomes InputOutput so the parameter can carry a value back after execution. The
            // default insert text never references @Id, while the default update text matches on
            // it.
            spReturn[0].Value = model.Id;
            if (model.Id < 1)
                spReturn[0].Direction = ParameterDirection.InputOutput;
            spReturn[1].Value = model.UserId;
            spReturn[2].Value = model.UserName;
            spReturn[3].Value = model.MailId;
            // A date equal to DateTime.MinValue goes out as DBNull.Value, matching how
            // ConvertToObj reads NULL back. That value also lies below the range of the SQL Server
            // datetime type.
            if (model.ReadDate != DateTime.MinValue)
                spReturn[4].Value = model.ReadDate;
            else
                spReturn[4].Value = DBNull.Value;
            if (model.DeleteDate != DateTime.MinValue)
                spReturn[5].Value = model.DeleteDate;
            else
                spReturn[5].Value = DBNull.Value;
            // Booleans go straight into Bit parameters with no conversion.
            spReturn[6].Value = model.IsRemoved;
            spReturn[7].Value = model.IsDeleted;
            spReturn[8].Value = model.IsRead;
            spReturn[9].Value = model.IsReply;
            if (model.ReplyDate != DateTime.MinValue)
                spReturn[10].Value = model.ReplyDate;
            else
                spReturn[10].Value = DBNull.Value;
            // Strings are copied into their parameters untrimmed, exactly as the entity holds
            // them.
            spReturn[11].Value = model.ReplyContent;
            if (model.SenderDate != DateTime.MinValue)
                spReturn[12].Value = model.SenderDate;
            else
                spReturn[12].Value = DBNull.Value;
            spReturn[13].Value = model.Title;
            spReturn[14].Value = model.SenderUserId;
            spReturn[15].Value = model.SenderUserName;
            spReturn[16].Value = model.HaveAttachment;
            // Flag is an int in the entity but a TinyInt parameter, so only values from 0 to 255
            // fit the column.
            spReturn[17].Value = model.Flag;

            return spReturn;
        }
        #endregion

        #region 获取SQL语句方法===============================================
        /// <summary>
        /// 获取 新增 structSql
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A non-blank caller statement replaces the default; null or whitespace selects the
            // built-in INSERT. The default lists every column except Id and ends with a second
            // statement that selects the new identity value. Add reads that value back as the new
            // key.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_IMailReceiver ( 
 [UserId],[UserName],[MailId],[ReadDate],[DeleteDate],[IsRemoved],[IsDeleted],[IsRead],[IsReply],[ReplyDate],[ReplyContent],[SenderDate],[Title],[SenderUserId],[SenderUserName],[HaveAttachment],[Flag] 
) values (
 @UserId,@UserName,@MailId,@ReadDate,@DeleteDate,@IsRemoved,@IsDeleted,@IsRead,@IsReply,@ReplyDate,@ReplyContent,@SenderDate,@Title,@SenderUserId,@SenderUserName,@HaveAttachment,@Flag 
) 
 ;select @@IdENTITY ";
            // A new StringBuilder is made on each call, so a caller that appends to it does not
            // affect later calls.
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 获取 修改 structSql
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {

            // Null or blank selects the default UPDATE, which rewrites every non-key column of the
            // row whose [Id] equals @Id. Every caller in this class fills the parameters from
            // GetSqlParameter, so a custom statement has to use the same @-names.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_IMailReceiver set [UserId]=@UserId,[UserName]=@UserName,[MailId]=@MailId,[ReadDate]=@ReadDate,[DeleteDate]=@DeleteDate,
[IsRemoved]=@IsRemoved,[IsDeleted]=@IsDeleted,[IsRead]=@IsRead,[IsReply]=@IsReply,[ReplyDate]=@ReplyDate,
[ReplyContent]=@ReplyContent,[SenderDate]=@SenderDate,[Title]=@Title,[SenderUserId]=@SenderUserId,[SenderUserName]=@SenderUserName,
[HaveAttachment]=@HaveAttachment,[Flag]=@Flag
 where [Id]=@Id";
            return new StringBuilder(strSQL);
        }
        #endregion

        #region 获取命令文本CommandInfo方法===============================================
        /// <summary>
        /// 获取 新增 命令文本CommandInfo（适用于MYSQL或SQLSERVER）
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_IMailReceiver modelObj, string strInsertSQL)
        {
            // Returns a list holding one command that pairs the insert text with the full
            // parameter set, ready to be merged with other CommandInfo lists. No EffentNextType is
            // given, unlike the update and delete builders.
            List<CommandInfo> lsReturn = new List<CommandInfo>();
            lsReturn.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return lsReturn;

        }
        /// <summary>
        /// 获取 修改 命令文本CommandInfo（适用于MYSQL或SQLSERVER）
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_IMailReceiver modelObj, string strUpdateSQL)
        {
            List<CommandInfo> lsReturn = new List<CommandInfo>();
            // Same as the insert builder, but tagged EffentNextType.ExcuteEffectRows, as every
            // update and delete CommandInfo in this class is.
            lsReturn.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            return lsReturn;

        }
        #endregion

        #region 获取SqlCommand===============================================
        /// <summary>
        /// 向cmd添加参数（带具体参数值）
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_IMailReceiver model)
        {
            // Order matters. The first call clears the command and adds the 18 parameters, and the
            // second assigns their values by position. cmd is passed by ref because the first call
            // creates a SqlCommand when cmd is null. The result is true in every case.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 向cmd添加参数（不带具体参数值）
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_IMailReceiver model)
        {
            // A null cmd is replaced with a new SqlCommand, which reaches the caller through the
            // ref parameter. Any parameters already on a passed-in command are removed, so this
            // method cannot extend an existing parameter set.
            if (cmd == null)
                cmd = new SqlCommand();
            cmd.Parameters.Clear();

            // Added in the same order as GetSqlParameter, so index n refers to the same column in
            // both places; GetSqlCommand_SetParameters depends on this order. The model argument
            // is not read in this method.
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.VarChar, 60));
            cmd.Parameters.Add(new SqlParameter("@MailId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ReadDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@DeleteDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@IsRemoved", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@IsDeleted", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@IsRead", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@IsReply", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@ReplyDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@ReplyContent", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@SenderDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@Title", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@SenderUserId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@SenderUserName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@HaveAttachment", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@Flag", SqlDbType.TinyInt, 1));

            // Returns true in every case, so the result says nothing about the command.
            return true;
        }

        /// <summary>
        /// 设置SqlCommand（带具体参数值）
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_IMailReceiver model)
        {
            // Assigns by index only, so the collection must have the layout
            // GetSqlCommand_AddParameters creates; with fewer than 18 parameters the indexer
            // throws. @Id keeps whatever direction it already has, because the InputOutput switch
            // lives only in GetSqlParameter.
            cmd.Parameters[0].Value = model.Id;
            cmd.Parameters[1].Value = model.UserId;
            cmd.Parameters[2].Value = model.UserName;
            cmd.Parameters[3].Value = model.MailId;
            // Same DateTime.MinValue-to-DBNull mapping as GetSqlParameter, applied to the four
            // date columns.
            if (model.ReadDate != DateTime.MinValue)
                cmd.Parameters[4].Value = model.ReadDate;
            else
                cmd.Parameters[4].Value = DBNull.Value;
            if (model.DeleteDate != DateTime.MinValue)
                cmd.Parameters[5].Value = model.DeleteDate;
            else
                cmd.Parameters[5].Value = DBNull.Value;
            cmd.Parameters[6].Value = model.IsRemoved;
            cmd.Parameters[7].Value = model.IsDeleted;
            cmd.Parameters[8].Value = model.IsRead;
            cmd.Parameters[9].Value = model.IsReply;
            if (model.ReplyDate != DateTime.MinValue)
                cmd.Parameters[10].Value = model.ReplyDate;
            else
                cmd.Parameters[10].Value = DBNull.Value;
            cmd.Parameters[11].Value = model.ReplyContent;
            if (model.SenderDate != DateTime.MinValue)
                cmd.Parameters[12].Value = model.SenderDate;
            else
                cmd.Parameters[12].Value = DBNull.Value;
            cmd.Parameters[13].Value = model.Title;
            cmd.Parameters[14].Value = model.SenderUserId;
            cmd.Parameters[15].Value = model.SenderUserName;
            cmd.Parameters[16].Value = model.HaveAttachment;
            cmd.Parameters[17].Value = model.Flag;
            // Returns true in every case; any failure shows up as an exception from the indexer
            // instead.
            return true;
        }
        #endregion

        #region 获取命令文本CommandInfo
        /// <summary>
        /// 获取命令文本CommandInfo[]，适用于事务语句
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int id)
        {
            // Wraps the single delete command in a list for callers that gather CommandInfo lists.
            List<CommandInfo> lsReturn = new List<CommandInfo>();
            lsReturn.Add(GetCommandInfo_Delete(id));
            return lsReturn;
        }
        /// <summary>
        /// CommandInfo 新增
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_IMailReceiver modelObj, string strInsertSQL)
        {
            // Builds the same command as GetSqlCmdList_Insert, without the list around it.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// CommandInfo 修改
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_IMailReceiver modelObj, string strUpdateSQL)
        {
            // Builds the same command as GetSqlCmdList_Update, including the ExcuteEffectRows tag.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }
        /// <summary>
        /// CommandInfo 删除
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int id)
        {
            // Deletes by key through a typed @Id. The table name is written out literally here, as
            // in the other delete statements, rather than taken from TableName.
            StringBuilder strSqlReturn = new StringBuilder();
            strSqlReturn.Append("delete  From [Ixmefen_IMailReceiver] ");
            strSqlReturn.Append(" where [Id]=@Id ");

            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            return new CommandInfo(strSqlReturn.ToString(), parameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion

        #region 新增方法
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="model">对象实体</param>
        /// <param name="strAddSQL">[@Id][@UserId][@UserName][@MailId][@ReadDate][@DeleteDate][@IsRemoved][@IsDeleted][@IsRead][@IsReply][@ReplyDate][@ReplyContent][@SenderDate][@Title][@SenderUserId][@SenderUserName][@HaveAttachment][@Flag]</param>
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        /// <returns></returns>
        public static int Add(Ixmefen.Model.Ixmefen_IMailReceiver model, string strAddSQL, string myConnectionString)
        {
            // strAddSQL may be null or blank to use the default INSERT. The insert and its
            // trailing identity select run as one scalar query through GetSingle. For example, if
            // the new row receives identity 42, GetSingle yields that value and Convert.ToInt32
            // turns it into 42.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null scalar maps to -1; any other result is converted with Convert.ToInt32.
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
        /// 新增
        /// </summary>
        /// <param name="model">对象实体</param>
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static int Add(Ixmefen.Model.Ixmefen_IMailReceiver model, string myConnectionString)
        {
            // Passing null as the SQL text selects the default INSERT from GetSqlString_Insert.
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="model">对象实体</param>
        public int Add(Ixmefen.Model.Ixmefen_IMailReceiver model)
        {
            // Instance form; the connection comes from this instance's ConnectionString.
            return Add(model, ConnectionString);
        }
        #endregion

        #region 更新
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model">对象实体</param>
        /// <param name="strUpdateSQL">[@Id][@UserId][@UserName][@MailId][@ReadDate][@DeleteDate][@IsRemoved][@IsDeleted][@IsRead][@IsReply][@ReplyDate][@ReplyContent][@SenderDate][@Title][@SenderUserId][@SenderUserName][@HaveAttachment][@Flag]</param>
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static bool Update(Ixmefen.Model.Ixmefen_IMailReceiver model, string strUpdateSQL, string myConnectionString)
        {
            // Builds the text and the parameters the same way Add does. The bool returned is
            // whatever DbHelperSQL.ExecuteNonQuery reports, so how an update that touches zero
            // rows is reported is decided there.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model">对象实体</param>
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static bool Update(Ixmefen.Model.Ixmefen_IMailReceiver model, string myConnectionString)
        {
            // Null selects the default UPDATE text, which matches the row by model.Id.
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model">对象实体</param>
        public bool Update(Ixmefen.Model.Ixmefen_IMailReceiver model)
        {
            return Update(model, ConnectionString);
        }
        #endregion

        #region 获得数据实体列表
        /// <summary>
        /// 获得数据实体列表
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMailReceiver> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when there is no DataSet, no table or no rows, so
            // callers must test for null. Otherwise every row becomes an entity in table order.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            else
            {
                // Select() with no filter returns every row of the table as the array that
                // ConvertObjToEntityList takes.
                DataRow[] drs2 = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref drs2);
            }
        }
        #endregion

        #region 删除方法

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static bool Delete(int id, string myConnectionString)
        {

            // Removes at most the one row with this key. The bool comes straight from
            // DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMailReceiver] ");
            strSql.Append(" where [Id]=@Id ");

            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除一条数据 
        /// </summary>
        /// <param name="id"></param> 
        public bool Delete(int id)
        {
            // Instance form; uses this instance's ConnectionString.
            return Delete(id, this.ConnectionString);
        }

        /// <summary>
        /// 批量删除 
        /// 例如:DeleteS("1,4,7,5")
        /// </summary>
        /// <param name="strIds"></param> 
        public static bool DeleteS(string strIds, string myConnectionString)
        {
            // Returns false only when Utils.StrIsNullOrEmpty rejects the id list. Otherwise the
            // loop runs and the method returns true, whatever the individual ExecuteNonQuery calls
            // report.
            if (Utils.StrIsNullOrEmpty(strIds))
                return false;

            // Splits on commas, so "1,4,,7" runs three deletes and skips the empty piece, with
            // spaces around each id trimmed. Each id is sent in its own ExecuteNonQuery call,
            // reusing one parameter array. A non-numeric piece makes int.Parse throw
            // FormatException after the ids before it have already been sent.
            string[] Keys = strIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMailReceiver] ");
            strSql.Append(" where [Id]=@Id ");

            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            foreach (string Key in Keys)
            {
                if (Key.Trim() == "")
                    continue;
                // The value of the shared parameter is overwritten on each pass, before the
                // command for that pass is executed.
                parameters[0].Value = int.Parse(Key.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            return true;
        }

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="strIds"></param>
        public bool DeleteS(string strIds)
        {
            return DeleteS(strIds, this.ConnectionString);
        }

        /// <summary>
        /// 删除所有数据
        /// </summary> 
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static bool DeleteAll(string myConnectionString)
        {
            // A DELETE with no WHERE clause, which removes every row of the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMailReceiver] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 删除所有数据
        /// </summary>  
        public bool DeleteAll()
        {
            // Instance form; uses this instance's ConnectionString.
            return DeleteAll(ConnectionString);
        }

        #endregion

        #region 获取实体对象Function
        /// <summary>
        /// 获得数据实体
        /// </summary> 
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static Ixmefen.Model.Ixmefen_IMailReceiver GetModel(int id, string myConnectionString)
        {
            // top 1 with a typed key returns the single matching row, which ConvertToObj turns
            // into an entity. A missing id, or an empty DataSet, returns null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [Id],[UserId],[UserName],[MailId],[ReadDate],[DeleteDate],[IsRemoved],[IsDeleted],[IsRead],[IsReply],[ReplyDate],[ReplyContent],[SenderDate],[Title],[SenderUserId],[SenderUserName],[HaveAttachment],[Flag]  ");
            strSql.Append(" from [Ixmefen_IMailReceiver] ");
            strSql.Append(" where [Id]=@Id ");

            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            Ixmefen.Model.Ixmefen_IMailReceiver model = new Ixmefen.Model.Ixmefen_IMailReceiver();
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

        /// <summary>
        /// 获得数据实体
        /// </summary>
        /// <param name="id"></param>  
        public Ixmefen.Model.Ixmefen_IMailReceiver GetModel(int id)
        {
            // Instance form; uses this instance's ConnectionString.
            return GetModel(id, this.ConnectionString);
        }

        #endregion

        #region  获取一个datatable列表===============================================
        /// <summary>
        /// 获得数据列表
        /// </summary> 
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Returns every column of the rows that match the optional raw filter. A filter that
            // is null or empty after cleaning returns the whole table. No ORDER BY is added, so
            // the row order is not specified.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[UserId],[UserName],[MailId],[ReadDate],[DeleteDate],[IsRemoved],[IsDeleted],[IsRead],[IsReply],[ReplyDate],[ReplyContent],[SenderDate],[Title],[SenderUserId],[SenderUserName],[HaveAttachment],[Flag]  ");
            strSql.Append(" FROM [Ixmefen_IMailReceiver] ");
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
        /// <param name="strWhere"></param>  
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, this.ConnectionString);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary> 
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same SELECT as the two-argument overload, except the filter may contain
            // @-placeholders filled from cmdParms. The byUserId helpers use this to run
            // "[UserId]=@UserId" with a typed parameter. The cleaned filter text must still
            // contain the placeholder names.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[UserId],[UserName],[MailId],[ReadDate],[DeleteDate],[IsRemoved],[IsDeleted],[IsRead],[IsReply],[ReplyDate],[ReplyContent],[SenderDate],[Title],[SenderUserId],[SenderUserName],[HaveAttachment],[Flag]  ");
            strSql.Append(" FROM [Ixmefen_IMailReceiver] ");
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
        #endregion

        #region 多表关联带查询×××××××××××××××××××××××××
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // Field list, filter and sort are each raw SQL fragments run through
            // RemoveUnSafeOfSql. strFields goes directly after SELECT, so it must be non-empty
            // text such as "[Id],[Title]". strOrderBy is given without the ORDER BY keywords,
            // which this method adds.
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_IMailReceiver] ");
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
        /// 获得数据列表
        /// </summary>
        /// <param name="strFields"></param>
        /// <param name="strWhere"></param>
        /// <param name="strOrderBy"></param>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            // Instance form of the field, filter and sort query.
            return GetList(strFields, strWhere, strOrderBy, this.ConnectionString);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary> 
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is written into the text as a number. For example, n = 5 gives "select top 5 ...",
            // so at most five matching rows return. Their order is not specified, because no ORDER
            // BY is added.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [Id],[UserId],[UserName],[MailId],[ReadDate],[DeleteDate],[IsRemoved],[IsDeleted],[IsRead],[IsReply],[ReplyDate],[ReplyContent],[SenderDate],[Title],[SenderUserId],[SenderUserName],[HaveAttachment],[Flag]  ");
            strSql.Append(" FROM [Ixmefen_IMailReceiver] ");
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
        /// 获得前几行数据
        /// </summary> 
        public DataSet GetList(int n, string strWhere)
        {
            // Instance form of the top-n query.
            return GetList(n, strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 获取分页数据集
        /// </summary>
        /// <param name="start">开始</param>
        /// <param name="limit">结束</param> 
        /// <param name="strWhere">附件条件</param> 
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages in ascending [Id] order, and a negative start is treated as 0. The first page
            // is a plain TOP over the filter. Later pages skip by key value rather than by row
            // position.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
            {
                start = 0;
            }

            StringBuilder strSql = new StringBuilder();
            // With start 0 and limit 10 this builds "select top 10 ... where <filter> order by
            // [Id]", which returns the ten lowest matching Ids.
            if (start == 0)
            {

                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[UserId],[UserName],[MailId],[ReadDate],[DeleteDate],[IsRemoved],[IsDeleted],[IsRead],[IsReply],[ReplyDate],[ReplyContent],[SenderDate],[Title],[SenderUserId],[SenderUserName],[HaveAttachment],[Flag]  ");
                strSql.Append(" FROM [Ixmefen_IMailReceiver] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("");
                strSql.Append(" order by [Id]");
            }
            else
            {
                // For start 20 and limit 10, the inner query takes the first 20 matching Ids in
                // ascending order from a filtered derived table. max() picks the 20th of them, and
                // the outer query returns the next 10 matching rows with a greater Id. If no rows
                // match, max() is NULL and the page is empty.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[UserId],[UserName],[MailId],[ReadDate],[DeleteDate],[IsRemoved],[IsDeleted],[IsRead],[IsReply],[ReplyDate],[ReplyContent],[SenderDate],[Title],[SenderUserId],[SenderUserName],[HaveAttachment],[Flag]  ");
                strSql.Append(" FROM [Ixmefen_IMailReceiver] ");
                strSql.Append(" where [Id]> ");
                strSql.Append(" (select max ([Id]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied in two places. Inside, it makes sure the skipped Ids
                    // are counted among matching rows only. Outside, it makes sure the returned
                    // page matches too. Both copies come from the same strWhere text.
                    strSql.Append(" (select * from [Ixmefen_IMailReceiver] where " + strWhere + ") as filtered_table ");
                }
                else
                    strSql.Append(" [Ixmefen_IMailReceiver] ");
                strSql.Append(" order by [Id] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append("");
                strSql.Append(" order by [Id]");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取分页数据集
        /// skip 开始
        /// top  结束
        /// </summary> 
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended verbatim after the filter and inside the subquery, so it must
            // carry the ORDER BY keywords itself, for example "order by [Title] desc". Page
            // skipping uses NOT IN over the first start Ids in that sort, so the sort is not
            // limited to Id.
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
                strSql.Append("  [Id],[UserId],[UserName],[MailId],[ReadDate],[DeleteDate],[IsRemoved],[IsDeleted],[IsRead],[IsReply],[ReplyDate],[ReplyContent],[SenderDate],[Title],[SenderUserId],[SenderUserName],[HaveAttachment],[Flag]  ");
                strSql.Append(" FROM [Ixmefen_IMailReceiver] ");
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
                strSql.Append("  [Id],[UserId],[UserName],[MailId],[ReadDate],[DeleteDate],[IsRemoved],[IsDeleted],[IsRead],[IsReply],[ReplyDate],[ReplyContent],[SenderDate],[Title],[SenderUserId],[SenderUserName],[HaveAttachment],[Flag]  ");
                strSql.Append(" FROM [Ixmefen_IMailReceiver] ");
                // For start 20, limit 10 and strSort "order by [Title]", the subquery lists the
                // first 20 matching Ids by Title. The outer query excludes those Ids, applies the
                // filter again and takes the next 10 rows by Title.
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_IMailReceiver] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_IMailReceiver] ");
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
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
        /// 获取分页数据集
        /// mystart   //开始
        /// mylimit   //结束
        /// </summary> 
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Instance form of the Id-ordered ascending pager.
            return Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 获取分页数据集(降序方式)
        /// mystart   //开始
        /// mylimit   //结束
        /// </summary> 
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Descending counterpart of Query, with the highest Id first. It skips with NOT IN
            // instead of the max() boundary the ascending pager uses.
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
                strSql.Append("  [Id],[UserId],[UserName],[MailId],[ReadDate],[DeleteDate],[IsRemoved],[IsDeleted],[IsRead],[IsReply],[ReplyDate],[ReplyContent],[SenderDate],[Title],[SenderUserId],[SenderUserName],[HaveAttachment],[Flag]  ");
                strSql.Append(" FROM [Ixmefen_IMailReceiver] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // First page: the limit highest matching Ids, so a limit of 10 returns the top ten
                // Ids in descending order.
                strSql.Append("  order by  [Id] desc");

            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[UserId],[UserName],[MailId],[ReadDate],[DeleteDate],[IsRemoved],[IsDeleted],[IsRead],[IsReply],[ReplyDate],[ReplyContent],[SenderDate],[Title],[SenderUserId],[SenderUserName],[HaveAttachment],[Flag]  ");
                strSql.Append(" FROM [Ixmefen_IMailReceiver] ");
                // For start 20 and limit 10, the subquery collects the 20 highest matching Ids.
                // The outer query excludes them and returns the next 10 in descending order. If 20
                // or fewer rows match, all of them are excluded and the page is empty.
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_IMailReceiver] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_IMailReceiver] ");
                strSql.Append(" order by  [Id] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [Id] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取分页数据集(降序方式)
        /// mystart   //开始
        /// mylimit   //结束
        /// </summary> 
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Instance form of the descending pager.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 分页取数据集(web.page特殊存储过程)
        /// </summary> 
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Only the condition and the order text are cleaned here. The paging itself goes to
            // DbHelperSQL.Query_page with this table's key, column list and name. pageSize,
            // pageIndex, pageCount and recCount are passed by ref, so any values that method
            // writes back reach the caller. tableTitle travels separately from TableName.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex,
                    ref pageCount, ref recCount, KeyField,
                    " [Id],[UserId],[UserName],[MailId],[ReadDate],[DeleteDate],[IsRemoved],[IsDeleted],[IsRead],[IsReply],[ReplyDate],[ReplyContent],[SenderDate],[Title],[SenderUserId],[SenderUserName],[HaveAttachment],[Flag] ",
                    TableName, sqlCondition, sqlOrderby, myConnectionString);

        }
        #endregion

        #region 获取数据行数据集类型
        /// <summary>
        /// 获取数据行
        /// </summary> 
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static DataRow GetDataRow(int id, string myConnectionString)
        {
            // Typed key lookup that hands back a single DataRow from DbHelperSQL.Query_FirstRow.
            // What comes back for a missing id is decided there.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[UserId],[UserName],[MailId],[ReadDate],[DeleteDate],[IsRemoved],[IsDeleted],[IsRead],[IsReply],[ReplyDate],[ReplyContent],[SenderDate],[Title],[SenderUserId],[SenderUserName],[HaveAttachment],[Flag]   ");
            strSql.Append(" FROM [Ixmefen_IMailReceiver] ");
            strSql.Append(" where [Id]=@Id ");

            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取数据行
        /// </summary>
        /// <param name="id"></param>  
        public DataRow GetDataRow(int id)
        {
            return GetDataRow(id, ConnectionString);
        }

        /// <summary>
        /// 获取数据集DataSet
        /// </summary> 
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static DataSet GetDataSet(int id, string myConnectionString)
        {
            // Same query as GetDataRow, but the whole DataSet is returned instead of a single row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[UserId],[UserName],[MailId],[ReadDate],[DeleteDate],[IsRemoved],[IsDeleted],[IsRead],[IsReply],[ReplyDate],[ReplyContent],[SenderDate],[Title],[SenderUserId],[SenderUserName],[HaveAttachment],[Flag]   ");
            strSql.Append(" FROM [Ixmefen_IMailReceiver] ");
            strSql.Append(" where [Id]=@Id");

            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获取数据集DataSet
        /// </summary> 
        public DataSet GetDataSet(int id)
        {
            return GetDataSet(id, ConnectionString);
        }

        /// <summary>
        /// 获取读取器SqlDataReader
        /// </summary> 
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static SqlDataReader GetReader(int id, string myConnectionString)
        {
            // Returns the SqlDataReader produced by DbHelperSQL.ExecuteReader. This method does
            // not close it, so disposing it is left to the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[UserId],[UserName],[MailId],[ReadDate],[DeleteDate],[IsRemoved],[IsDeleted],[IsRead],[IsReply],[ReplyDate],[ReplyContent],[SenderDate],[Title],[SenderUserId],[SenderUserName],[HaveAttachment],[Flag]   ");
            strSql.Append(" FROM [Ixmefen_IMailReceiver] ");
            strSql.Append(" where [Id]=@Id");

            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获取读取器SqlDataReader
        /// </summary> 
        /// <param name="id"></param>
        public SqlDataReader GetReader(int id)
        {
            return GetReader(id, ConnectionString);
        }

        /// <summary>
        /// 获取读取器SqlDataReader
        /// </summary> 
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The filter is raw text without WHERE, cleaned like the other filters. A blank result
            // reads every row of the table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[UserId],[UserName],[MailId],[ReadDate],[DeleteDate],[IsRemoved],[IsDeleted],[IsRead],[IsReply],[ReplyDate],[ReplyContent],[SenderDate],[Title],[SenderUserId],[SenderUserName],[HaveAttachment],[Flag]   ");
            strSql.Append(" FROM [Ixmefen_IMailReceiver] ");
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
        /// 获取读取器SqlDataReader
        /// </summary>
        /// <param name="strWhere"></param>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            // Instance form; the reader it returns must still be closed by the caller.
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        #endregion

        #region 关联数 一对多绑定  获取一个读取器列表===============================================

        /// <summary>
        /// 获取读取器SqlDataReader
        /// </summary> 
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static SqlDataReader GetReader_byUserId(int userId, string myConnectionString)
        {
            // Matches every row with the given UserId, so one user can yield several rows. The
            // value travels in a typed @UserId parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[UserId],[UserName],[MailId],[ReadDate],[DeleteDate],[IsRemoved],[IsDeleted],[IsRead],[IsReply],[ReplyDate],[ReplyContent],[SenderDate],[Title],[SenderUserId],[SenderUserName],[HaveAttachment],[Flag]   ");
            strSql.Append(" FROM [Ixmefen_IMailReceiver] ");
            strSql.Append(" where [UserId]=@UserId");

            SqlParameter[] parameters ={
				        new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取读取器SqlDataReader
        /// </summary>
        /// <param name="userId"></param>  
        public SqlDataReader GetReader_byUserId(int userId)
        {
            return GetReader_byUserId(userId, ConnectionString);
        }

        /// <summary>
        /// 获取DataRowS
        /// </summary> 
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static DataRow[] GetDataRowS_byUserId(int userId, string myConnectionString)
        {
            SqlParameter[] parameters ={
				        new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;

            // Reuses the parameterised GetList overload: the filter text names @UserId and the
            // parameter array fills it. Returns null when no DataSet or table comes back, and an
            // empty array when the user has no rows.
            DataSet ds = GetList("[UserId]=@UserId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 获取DataRowS
        /// </summary>
        /// <param name="userId"></param>   
        public DataRow[] GetDataRowS_byUserId(int userId)
        {
            return GetDataRowS_byUserId(userId, ConnectionString);
        }

        /// <summary>
        /// 获取DataRowS
        /// </summary> 
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static DataSet GetDataSet_byUserId(int userId, string myConnectionString)
        {
            SqlParameter[] parameters ={
				        new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;

            // Same GetList call as GetDataRowS_byUserId, returning the DataSet without extracting
            // its rows.
            return GetList("[UserId]=@UserId", myConnectionString, parameters);
        }
        /// <summary>
        /// 获取DataRowS
        /// </summary>
        /// <param name="userId"></param>   
        public DataSet GetDataSet_byUserId(int userId)
        {
            return GetDataSet_byUserId(userId, ConnectionString);
        }

        /// <summary>
        /// 获取T实体列表
        /// </summary> 
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMailReceiver> GetModelList_byUserId(int userId, string myConnectionString)
        {
            // Unlike GetModelList, which returns null for no rows, this gives an empty list when
            // the user has no rows, because ConvertObjToEntityList then receives an empty array.
            DataRow[] drs = GetDataRowS_byUserId(userId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 获取T实体列表
        /// </summary>
        /// <param name="userId"></param> 
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMailReceiver> GetModelList_byUserId(int userId)
        {
            return GetModelList_byUserId(userId, this.ConnectionString);
        }

        /// <summary>
        /// 删除 一对多
        /// </summary> 
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static bool DeleteAll_byUserId(int userId, string myConnectionString)
        {
            // Removes all of the user's rows in one statement. The bool comes from
            // DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMailReceiver] ");
            strSql.Append(" where [UserId]=@UserId ");
            SqlParameter[] parameters ={
				        new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除 一对多
        /// </summary>
        /// <param name="userId"></param>  
        public bool DeleteAll_byUserId(int userId)
        {
            return DeleteAll_byUserId(userId, ConnectionString);
        }

        /// <summary>
        /// CommandInfo 删除一对多中的多 
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byUserId(int userId)
        {
            // Same DELETE as DeleteAll_byUserId, packaged as a CommandInfo so the caller decides
            // when it runs, alongside other commands.
            string strSqlReturn = "delete  From [Ixmefen_IMailReceiver]  where [UserId]=@UserId ";
            SqlParameter[] parameters ={
				        new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            return new CommandInfo(strSqlReturn, parameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion

        #region 多关键字、 一对多绑定  获取一个读取器列表===============================================

        /// <summary>
        /// 获取读取器SqlDataReader
        /// </summary> 
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static SqlDataReader GetReader_byUserId(int userId, int mailId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[UserId],[UserName],[MailId],[ReadDate],[DeleteDate],[IsRemoved],[IsDeleted],[IsRead],[IsReply],[ReplyDate],[ReplyContent],[SenderDate],[Title],[SenderUserId],[SenderUserName],[HaveAttachment],[Flag]   ");
            strSql.Append(" FROM [Ixmefen_IMailReceiver] ");
            // Narrows the UserId match by MailId as well, so only the rows for this user and mail
            // pair are read. Both values are typed Int parameters.
            strSql.Append(" where [UserId]=@UserId and [MailId]=@MailId");

            SqlParameter[] parameters ={
				        new SqlParameter("@UserId", SqlDbType.Int),
                        new SqlParameter("@MailId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            parameters[1].Value = mailId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取读取器SqlDataReader
        /// </summary>
        /// <param name="userId"></param>  
        public SqlDataReader GetReader_byUserId(int userId, int mailId)
        {
            return GetReader_byUserId(userId, mailId, ConnectionString);
        }

        /// <summary>
        /// 获取DataRowS
        /// </summary> 
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static DataRow[] GetDataRowS_byUserId(int userId, int mailId, string myConnectionString)
        {
            SqlParameter[] parameters ={
				        new SqlParameter("@UserId", SqlDbType.Int),
                        new SqlParameter("@MailId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            parameters[1].Value = mailId;

            // Both placeholders appear in the filter text, and the two-item parameter array fills
            // them in the same GetList call.
            DataSet ds = GetList("[UserId]=@UserId and [MailId]=@MailId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 获取DataRowS
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="mailId"></param>  
        public DataRow[] GetDataRowS_byUserId(int userId, int mailId)
        {
            return GetDataRowS_byUserId(userId, mailId, ConnectionString);
        }

        /// <summary>
        /// 获取DataRowS
        /// </summary> 
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static DataSet GetDataSet_byUserId(int userId, int mailId, string myConnectionString)
        {
            SqlParameter[] parameters ={
				        new SqlParameter("@UserId", SqlDbType.Int),
                        new SqlParameter("@MailId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            parameters[1].Value = mailId;

            return GetList("[UserId]=@UserId and [MailId]=@MailId", myConnectionString, parameters);
        }
        /// <summary>
        /// 获取DataRowS
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="mailId"></param>   
        public DataSet GetDataSet_byUserId(int userId, int mailId)
        {
            return GetDataSet_byUserId(userId, mailId, ConnectionString);
        }

        /// <summary>
        /// 获取T实体列表
        /// </summary> 
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMailReceiver> GetModelList_byUserId(int userId, int mailId, string myConnectionString)
        {
            // Same empty-list behaviour as the single-key GetModelList_byUserId.
            DataRow[] drs = GetDataRowS_byUserId(userId, mailId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 获取T实体列表
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="mailId"></param>  
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMailReceiver> GetModelList_byUserId(int userId, int mailId)
        {
            return GetModelList_byUserId(userId, mailId, this.ConnectionString);
        }

        /// <summary>
        /// 删除 一对多
        /// </summary> 
        /// <param name="myConnectionString">配置信息的名称（在webConfig配置的appSettings）</param>
        public static bool DeleteAll_byUserId(int userId, int mailId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMailReceiver] ");
            // Deletes only rows where both UserId and MailId match, leaving the user's other rows
            // in place.
            strSql.Append(" where [UserId]=@UserId and [MailId]=@MailId ");
            SqlParameter[] parameters ={
				        new SqlParameter("@UserId", SqlDbType.Int),
                        new SqlParameter("@MailId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            parameters[1].Value = mailId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除 一对多
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="mailId"></param>  
        public bool DeleteAll_byUserId(int userId, int mailId)
        {
            return DeleteAll_byUserId(userId, mailId, ConnectionString);
        }

        /// <summary>
        /// CommandInfo 删除一对多中的多 
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byUserId(int userId, int mailId)
        {
            // CommandInfo form of the two-key delete, with the same statement text and parameters.
            string strSqlReturn = "delete  From [Ixmefen_IMailReceiver]  where [UserId]=@UserId and [MailId]=@MailId ";
            SqlParameter[] parameters ={
				        new SqlParameter("@UserId", SqlDbType.Int),
                        new SqlParameter("@MailId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            parameters[1].Value = mailId;
            return new CommandInfo(strSqlReturn, parameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion

        #region cache版Function===============================================
        /// <summary>
        /// 取得数据实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_IMailReceiver GetIxmefen_IMailReceiverModel(int id)
        {
            // Looks the row up in the cached whole table rather than the database, then converts
            // it. An id that is not found gives null, because ConvertToObj returns null for a null
            // row.
            return ConvertToObj(Get_Ixmefen_IMailReceiver_byKeyField(id));
        }

        /// <summary>
        /// 取得整表数据实体
        /// </summary>
        public static DataTable GetAll_Ixmefen_IMailReceiver()
        {

            // The whole table is cached under "/Ixmefen_IMailReceiver". On a miss it is loaded
            // with a full SELECT through the default DbHelperSQL.Query overload, so the cache does
            // not use any custom connection string. The write methods in this class leave this
            // entry alone, so their changes show up here only after it is reloaded.
            DataTable dt = Caches.GetCache("/Ixmefen_IMailReceiver");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[UserId],[UserName],[MailId],[ReadDate],[DeleteDate],[IsRemoved],[IsDeleted],[IsRead],[IsReply],[ReplyDate],[ReplyContent],[SenderDate],[Title],[SenderUserId],[SenderUserName],[HaveAttachment],[Flag]   FROM [Ixmefen_IMailReceiver] ");
                // 12 * 60 * 60 = 43200 seconds, the lifetime passed to Caches.AddIntoCache.
                Caches.AddIntoCache("/Ixmefen_IMailReceiver", ds.Tables[0], 12 * 60 * 60); //缓存12个小时--最后一个参数是[秒]
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 取得数据实体
        /// </summary>
        public static DataRow Get_Ixmefen_IMailReceiver_byKeyField(int id)
        {
            // Repeats the load-on-miss steps of GetAll_Ixmefen_IMailReceiver with the same key and
            // lifetime, so both methods fill and read one shared cached table.
            DataTable dt = Caches.GetCache("/Ixmefen_IMailReceiver");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[UserId],[UserName],[MailId],[ReadDate],[DeleteDate],[IsRemoved],[IsDeleted],[IsRead],[IsReply],[ReplyDate],[ReplyContent],[SenderDate],[Title],[SenderUserId],[SenderUserName],[HaveAttachment],[Flag]   FROM [Ixmefen_IMailReceiver] ");
                Caches.AddIntoCache("/Ixmefen_IMailReceiver", ds.Tables[0], 12 * 60 * 60); //缓存12个小时--最后一个参数是[秒]
                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            // Filters in memory using DataTable expression syntax, not SQL; for id 7 the
            // expression is "Id='7' ". Only the first match is returned, and no match gives null.
            DataRow[] drs = dt.Select("Id='" + id.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }

        /// <summary>
        /// 获取DataRow数组
        /// </summary>
        public static DataRow[] Get_Ixmefen_IMailReceiver_BystrWhere(string strWhere)
        {
            // strWhere is a DataTable.Select expression evaluated against the cached rows, not SQL
            // sent to the server. The rows returned belong to the cached table itself, so changing
            // them changes what every later cache read sees.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_IMailReceiver();
            if (dt == null) return null;
            return dt.Select(strWhere);
        }

        /// <summary>
        /// Converts the cached rows that match an in-memory filter expression into entities, in the
        /// order Select returns them.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMailReceiver> GetAllModel_ByWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_IMailReceiver_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// For userId 7 the expression becomes "[UserId]=7". The integer is concatenated directly
        /// into the filter text.
        /// </summary>
        public static DataRow[] Get_Ixmefen_IMailReceiver_byUserId(int userId)
        {
            return Get_Ixmefen_IMailReceiver_BystrWhere("[UserId]=" + userId);
        }

        /// <summary>
        /// Entity-list form of the cached UserId lookup.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMailReceiver> GetAllModel_ByUserId(int userId)
        {
            DataRow[] drs = Get_Ixmefen_IMailReceiver_byUserId(userId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 获取一个结构一致、只含指定UserId行的DataTable (一对多)
        /// UserId
        /// </summary>
        public static DataTable GetDataTable_ByUserId(int userId)
        {
            DataTable dtAll = GetAll_Ixmefen_IMailReceiver();
            // Clone copies only the column schema, and ImportRow then copies each matching row.
            // The returned table is therefore separate from the cache and can be changed without
            // affecting it.
            DataTable dtReturn = dtAll.Clone();
            DataRow[] drs = dtAll.Select("[UserId]=" + userId);
            foreach (DataRow dr in drs)
            {
                dtReturn.ImportRow(dr);
            }
            return dtReturn;
        }
        /// <summary>
        /// 获取DataRow数组
        /// </summary>
        public static DataRow[] Get_Ixmefen_IMailReceiver_byUserId(int userId, int mailId)
        {
            // For userId 7 and mailId 3 the expression is "[UserId]=7 and [MailId]=3", evaluated
            // over the cached rows.
            return Get_Ixmefen_IMailReceiver_BystrWhere("[UserId]=" + userId + " and [MailId]=" + mailId);
        }

        /// <summary>
        /// Entity-list form of the cached two-key lookup.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMailReceiver> GetAllModel_ByUserId(int userId, int mailId)
        {
            DataRow[] drs = Get_Ixmefen_IMailReceiver_byUserId(userId, mailId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 获取一个结构一致、只含指定UserId和MailId行的DataTable (一对多)
        /// UserId
        /// </summary>
        public static DataTable GetDataTable_ByUserId(int userId, int mailId)
        {
            DataTable dtAll = GetAll_Ixmefen_IMailReceiver();
            DataTable dtReturn = dtAll.Clone();
            // Same detached-copy approach as the single-key version, filtered on both UserId and
            // MailId.
            DataRow[] drs = dtAll.Select("[UserId]=" + userId + " and [MailId]=" + mailId);
            foreach (DataRow dr in drs)
            {
                dtReturn.ImportRow(dr);
            }
            return dtReturn;
        }
        #endregion
    }
}
