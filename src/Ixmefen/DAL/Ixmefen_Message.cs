/*
 * Reads and writes rows of the Ixmefen_Message table and converts them to and from
 * Ixmefen.Model.Ixmefen_Message objects. Static methods build SQL text and SqlParameter arrays for
 * DbHelperSQL. Most of those that take myConnectionString pass it on only when it is non-empty,
 * and otherwise call the DbHelperSQL overload without one; the instance methods forward to them
 * with the ConnectionString field. Writes go from the model to GetSqlParameter to insert or update
 * text, which is either run at once or wrapped in CommandInfo for a batch. Reads go from SQL to a
 * DataSet, DataRow or reader, then through ConvertToObj. The byCaChe methods instead filter an
 * in-memory copy of the whole table, reloaded whenever Cache.Caches.GetCache returns null for
 * "/Ixmefen_Message".
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.DBUtility;//Please add references
namespace Ixmefen.DAL {
    /// <summary>
    /// 数据访问类:Ixmefen_Message
    /// </summary>
    public class Ixmefen_Message {
        /// <summary>
        /// Appended only by the ascending paging overload Query(start, limit, strWhere,
        /// myConnectionString). The leading and trailing spaces let it follow a where clause
        /// directly without extra padding.
        /// </summary>
        public const string OrderByStr = " order by [MsgId] ";
        /// <summary>
        /// Key column name. GetMaxId uses it, ConvertToObj uses it to read MsgId from a row, and
        /// Query_page passes it as the key for paging.
        /// </summary>
        public const string KeyField = "MsgId";
        /// <summary>
        /// Passed to the DbHelperSQL helpers (GetMaxId, Exists, Query_page). Every other statement
        /// in this class spells [Ixmefen_Message] literally, so changing this constant alone does
        /// not retarget them.
        /// </summary>
        public const string TableName = "Ixmefen_Message";
       
        /// <summary>
        /// Read by every instance method in the apihelper region. When it is empty, the static
        /// methods that test their connection argument fall back to the DbHelperSQL overloads that
        /// take no connection string.
        /// </summary>
        public string ConnectionString = ""; // 默认的数据链接字符串，不需要特别带入数据库连接参数情况下，可以使用该参数。
        #region 构造函数
        /// <summary>
        /// Leaves ConnectionString empty, so instance calls take the no-connection-string path
        /// wherever the static method checks for it.
        /// </summary>
        public Ixmefen_Message() {
            ConnectionString = "";
        }

        /// <summary>
        /// Stores the argument as given; a null here behaves like an empty string in the static
        /// methods that test for both.
        /// </summary>
        public Ixmefen_Message(string connectionString) {
            ConnectionString = connectionString;
        }
        #endregion
        
        #region  BasicMethod


        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString) {
            // The result is whatever DbHelperSQL.GetMaxId computes over KeyField in TableName; a
            // null or empty connection string selects the overload without one.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }


        /// <summary>
        /// 获取记录总数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString) {
            // Counts matches by selecting all 21 columns and returning the row count of the first
            // result table. For example, strWhere "[EntId]=3" produces "... from [Ixmefen_Message]
            // where [EntId]=3".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId]  from [Ixmefen_Message]");
	        // The string returned by RemoveUnSafeOfSql, not the caller's text, is what gets tested
	        // and appended below.
	        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A where string that is blank after trimming adds no where clause, so every row of
            // the table is counted.
            if (strWhere.Trim() != "") {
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
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int msgId, string myConnectionString) {
            // Tests one key with a parameterised count(1); how the count becomes true or false is
            // left to DbHelperSQL.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_Message]");
            strSql.Append(" where [MsgId]=@MsgId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int,4)			};
            // The id travels as an Int parameter, so no quoting or text handling applies to it.
            parameters[0].Value = msgId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }



        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString) {
            // The column name and the value go through different GalroliaHelper calls before
            // DbHelperSQL builds the lookup itself; isInt is forwarded unchanged.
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
        public static bool Exists(string strWhere) {
            // Unlike the other overloads, this one always uses the connection from
            // ConnectString.GetConnectionString_ByWebConfig and never a caller-supplied connection
            // string or the ConnectionString field.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }







        /// <summary>
        /// 将DataRow转换为实体对象
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Message ConvertToObj(DataRow dr) {
            // Reads each column by name, turns it into text with ToString().Trim(), and converts
            // numbers, booleans and the date through TypeConverter. A DBNull column becomes an
            // empty string before conversion. A column name missing from the row makes the DataRow
            // indexer throw, so any row passed in must carry all 21 columns.
            Ixmefen.Model.Ixmefen_Message model;
            if (dr != null) {
                model = new Ixmefen.Model.Ixmefen_Message();
                // The MsgId column is read through KeyField, so it stays aligned with that
                // constant.
                model.MsgId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.MsgContent = dr["MsgContent"].ToString().Trim();
                model.SenderId = TypeConverter.StrToInt(dr["SenderId"].ToString().Trim());
                model.SenderName = dr["SenderName"].ToString().Trim();
                // An empty or unparsable SentDate becomes DateTime.MinValue. GetSqlParameter and
                // GetSqlCommand_SetParameters turn MinValue back into DBNull, so a null date read
                // here is written back as null.
                model.SentDate = TypeConverter.StrToDateTime(dr["SentDate"].ToString().Trim(), DateTime.MinValue);
                model.KeyFieldValue = dr["KeyFieldValue"].ToString().Trim();
                model.EntId = TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                model.EntName = dr["EntName"].ToString().Trim();
                // Bit columns arrive as text such as "True" or "False"; what counts as true is
                // decided by TypeConverter.StrToBool.
                model.IsFlow = TypeConverter.StrToBool(dr["IsFlow"].ToString().Trim());
                model.RunId = TypeConverter.StrToInt(dr["RunId"].ToString().Trim());
                model.FlowId = TypeConverter.StrToInt(dr["FlowId"].ToString().Trim());
                model.NodeId = TypeConverter.StrToInt(dr["NodeId"].ToString().Trim());
                model.PrcsId = TypeConverter.StrToInt(dr["PrcsId"].ToString().Trim());
                model.MenuId = TypeConverter.StrToInt(dr["MenuId"].ToString().Trim());
                model.ShowEditBtn = TypeConverter.StrToBool(dr["ShowEditBtn"].ToString().Trim());
                model.SenderDelete = TypeConverter.StrToBool(dr["SenderDelete"].ToString().Trim());
                model.ReadTimes = TypeConverter.StrToInt(dr["ReadTimes"].ToString().Trim());
                model.ReplyCount = TypeConverter.StrToInt(dr["ReplyCount"].ToString().Trim());
                model.ColorId = TypeConverter.StrToInt(dr["ColorId"].ToString().Trim());
                // Text columns are trimmed on read, so a model loaded and then saved through
                // Update writes the trimmed text back.
                model.FileJson = dr["FileJson"].ToString().Trim();
                model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                return model;
            } else {
                return null;
            }
        }


        /// <summary>
        /// 将DataRow数组转换为实体对象集
        /// </summary>
        /// <param name="drs"></param>
        /// <returns></returns>
        public static List<Ixmefen.Model.Ixmefen_Message> ConvertObjToEntityList(ref DataRow[] drs) {
            // Produces one entry per row, in array order, by calling ConvertToObj on each row.
            List<Ixmefen.Model.Ixmefen_Message> modelObjList = new List<Ixmefen.Model.Ixmefen_Message>();
            Ixmefen.Model.Ixmefen_Message model = new Ixmefen.Model.Ixmefen_Message();
            // The array must not be null, because its Length is read on the first pass; an empty
            // array yields an empty list. A null element yields a null entry, because ConvertToObj
            // returns null for it.
            for (int n = 0; n < drs.Length; n++) {
                //将Row转换成“实体对象”
                model = ConvertToObj(drs[n]);
                modelObjList.Add(model);
            }
            return modelObjList;
        }
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_Message model) {
            SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int,4),
					new SqlParameter("@MsgContent", SqlDbType.VarChar,-1),
					new SqlParameter("@SenderId", SqlDbType.Int,4),
					new SqlParameter("@SenderName", SqlDbType.VarChar,50),
					new SqlParameter("@SentDate", SqlDbType.DateTime),
					new SqlParameter("@KeyFieldValue", SqlDbType.VarChar,50),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@EntName", SqlDbType.VarChar,50),
					new SqlParameter("@IsFlow", SqlDbType.Bit,1),
					new SqlParameter("@RunId", SqlDbType.Int,4),
					new SqlParameter("@FlowId", SqlDbType.Int,4),
					new SqlParameter("@NodeId", SqlDbType.Int,4),
					new SqlParameter("@PrcsId", SqlDbType.Int,4),
					new SqlParameter("@MenuId", SqlDbType.Int,4),
					new SqlParameter("@ShowEditBtn", SqlDbType.Bit,1),
					new SqlParameter("@SenderDelete", SqlDbType.Bit,1),
					new SqlParameter("@ReadTimes", SqlDbType.Int,4),
					new SqlParameter("@ReplyCount", SqlDbType.Int,4),
					new SqlParameter("@ColorId", SqlDbType.TinyInt,1),
					new SqlParameter("@FileJson", SqlDbType.VarChar,-1),
					new SqlParameter("@AccountId", SqlDbType.Int,4)
                                        };
            // A MsgId below 1 (for example 0 on a new model) marks the parameter InputOutput; an
            // existing id such as 42 leaves it as a plain input.
            parameters[0].Value = model.MsgId; if (model.MsgId < 1) parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.MsgContent;
            parameters[2].Value = model.SenderId;
            parameters[3].Value = model.SenderName;
            // DateTime.MinValue is the model's "no date" value and is sent as DBNull; any other
            // date is sent as is.
            if (model.SentDate != DateTime.MinValue) parameters[4].Value = model.SentDate; else parameters[4].Value = DBNull.Value;
            parameters[5].Value = model.KeyFieldValue;
            parameters[6].Value = model.EntId;
            parameters[7].Value = model.EntName;
            parameters[8].Value = model.IsFlow;
            parameters[9].Value = model.RunId;
            parameters[10].Value = model.FlowId;
            parameters[11].Value = model.NodeId;
            parameters[12].Value = model.PrcsId;
            parameters[13].Value = model.MenuId;
            parameters[14].Value = model.ShowEditBtn;
            parameters[15].Value = model.SenderDelete;
            parameters[16].Value = model.ReadTimes;
            parameters[17].Value = model.ReplyCount;
            // Sent as TinyInt, so the value must fit the SQL tinyint range of 0 to 255.
            parameters[18].Value = model.ColorId;
            parameters[19].Value = model.FileJson;
            parameters[20].Value = model.AccountId;
            return parameters;
        }
        public static StringBuilder GetSqlString_Insert(string strSQL) {
            if (strSQL == null || strSQL.Trim() == "") strSQL = "\n Insert into Ixmefen_Message ( \n [MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId] \n) values (\n @MsgContent,@SenderId,@SenderName,@SentDate,@KeyFieldValue,@EntId,@EntName,@IsFlow,@RunId,@FlowId,@NodeId,@PrcsId,@MenuId,@ShowEditBtn,@SenderDelete,@ReadTimes,@ReplyCount,@ColorId,@FileJson,@AccountId \n) \n ;select @@IdENTITY ";
            return new StringBuilder(strSQL);
        }
        public static StringBuilder GetSqlString_Update(string strSQL) {
            if (strSQL == null || strSQL.Trim() == "") strSQL = "update Ixmefen_Message set [MsgContent]=@MsgContent,[SenderId]=@SenderId,[SenderName]=@SenderName,[SentDate]=@SentDate,[KeyFieldValue]=@KeyFieldValue,\n[EntId]=@EntId,[EntName]=@EntName,[IsFlow]=@IsFlow,[RunId]=@RunId,[FlowId]=@FlowId,\n[NodeId]=@NodeId,[PrcsId]=@PrcsId,[MenuId]=@MenuId,[ShowEditBtn]=@ShowEditBtn,[SenderDelete]=@SenderDelete,\n[ReadTimes]=@ReadTimes,[ReplyCount]=@ReplyCount,[ColorId]=@ColorId,[FileJson]=@FileJson,[AccountId]=@AccountId\n\n where [MsgId]=@MsgId and [EntId]=@EntId";
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 获取Insert的SQL语句
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_Message modelObj, string strInsertSQL) {
            // Wraps a single insert in a list so it can join other CommandInfo lists. Unlike the
            // update and delete builders, it passes no EffentNextType.
            System.Collections.Generic.List<CommandInfo> list = new System.Collections.Generic.List<CommandInfo>();
            list.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return list;
        }
        /// <summary>
        /// 获取Update的SQL语句
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_Message modelObj, string strUpdateSQL) {
            System.Collections.Generic.List<CommandInfo> list = new System.Collections.Generic.List<CommandInfo>();
            // The update is tagged EffentNextType.WhenHaveContine; how that flag affects later
            // commands is decided by whatever executes the list.
            list.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return list;
        }


        #region SqlCommand 原始命令执行语句

        /// <summary>
        /// 获取 SqlCommand
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_Message model) {
            // Order matters: AddParameters must run first, because SetParameters fills
            // Parameters[0] to [20] by position. A null cmd is replaced by a new SqlCommand and
            // handed back through ref. The command text is not set here.
            GetSqlCommand_AddParameters(ref cmd,ref model);
            GetSqlCommand_SetParameters(ref cmd,ref model);
            return true;
        }

        /// <summary>
        /// 给SqlCommand添加参数
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Message model) {
            // Clearing before adding guarantees that indexes 0 to 20 hold exactly these
            // parameters, even when the command was already used with others.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@MsgId", SqlDbType.Int,4));
	   cmd.Parameters.Add(new SqlParameter("@MsgContent", SqlDbType.VarChar,-1));
	   cmd.Parameters.Add(new SqlParameter("@SenderId", SqlDbType.Int,4));
	   cmd.Parameters.Add(new SqlParameter("@SenderName", SqlDbType.VarChar,50));
	   cmd.Parameters.Add(new SqlParameter("@SentDate", SqlDbType.DateTime));
	   cmd.Parameters.Add(new SqlParameter("@KeyFieldValue", SqlDbType.VarChar,50));
	   cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int,4));
	   cmd.Parameters.Add(new SqlParameter("@EntName", SqlDbType.VarChar,50));
	   cmd.Parameters.Add(new SqlParameter("@IsFlow", SqlDbType.Bit,1));
	   cmd.Parameters.Add(new SqlParameter("@RunId", SqlDbType.Int,4));
	   cmd.Parameters.Add(new SqlParameter("@FlowId", SqlDbType.Int,4));
	   cmd.Parameters.Add(new SqlParameter("@NodeId", SqlDbType.Int,4));
	   cmd.Parameters.Add(new SqlParameter("@PrcsId", SqlDbType.Int,4));
	   cmd.Parameters.Add(new SqlParameter("@MenuId", SqlDbType.Int,4));
	   cmd.Parameters.Add(new SqlParameter("@ShowEditBtn", SqlDbType.Bit,1));
	   cmd.Parameters.Add(new SqlParameter("@SenderDelete", SqlDbType.Bit,1));
	   cmd.Parameters.Add(new SqlParameter("@ReadTimes", SqlDbType.Int,4));
	   cmd.Parameters.Add(new SqlParameter("@ReplyCount", SqlDbType.Int,4));
	   cmd.Parameters.Add(new SqlParameter("@ColorId", SqlDbType.TinyInt,1));
	   cmd.Parameters.Add(new SqlParameter("@FileJson", SqlDbType.VarChar,-1));
	   cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));

            return true;
        }

        /// <summary>
        /// 设置 SqlCommand参数
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Message model) {
            // Assumes the command already holds the 21 parameters in AddParameters order; on an
            // empty collection, the first index throws. Unlike GetSqlParameter, it never switches
            // @MsgId to InputOutput.
            cmd.Parameters[0].Value = model.MsgId;
            cmd.Parameters[1].Value = model.MsgContent;
            cmd.Parameters[2].Value = model.SenderId;
            cmd.Parameters[3].Value = model.SenderName;
            // Same rule as GetSqlParameter: DateTime.MinValue is written as DBNull.
            if (model.SentDate != DateTime.MinValue) cmd.Parameters[4].Value =model.SentDate; else cmd.Parameters[4].Value = DBNull.Value;
	   cmd.Parameters[5].Value = model.KeyFieldValue;
	   cmd.Parameters[6].Value = model.EntId;
	   cmd.Parameters[7].Value = model.EntName;
	   cmd.Parameters[8].Value = model.IsFlow;
	   cmd.Parameters[9].Value = model.RunId;
	   cmd.Parameters[10].Value = model.FlowId;
	   cmd.Parameters[11].Value = model.NodeId;
	   cmd.Parameters[12].Value = model.PrcsId;
	   cmd.Parameters[13].Value = model.MenuId;
	   cmd.Parameters[14].Value = model.ShowEditBtn;
	   cmd.Parameters[15].Value = model.SenderDelete;
	   cmd.Parameters[16].Value = model.ReadTimes;
	   cmd.Parameters[17].Value = model.ReplyCount;
	   cmd.Parameters[18].Value = model.ColorId;
	   cmd.Parameters[19].Value = model.FileJson;
	   cmd.Parameters[20].Value = model.AccountId;

            return true;
        }


        #endregion

        /// <summary>
        /// 获取Delete的SQL语句
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int msgId, int entId) {
            // One-element list holding the delete by MsgId and EntId, ready to be combined with
            // other command lists.
            System.Collections.Generic.List<CommandInfo> list = new System.Collections.Generic.List<CommandInfo>();
            list.Add(GetCommandInfo_Delete(msgId, entId));
            return list;
        }
        /// <summary>
        /// 获取Delete的SQL语句
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int msgId) {
            // One-element list holding the delete that matches on MsgId alone.
            System.Collections.Generic.List<CommandInfo> list = new System.Collections.Generic.List<CommandInfo>();
            list.Add(GetCommandInfo_Delete(msgId));
            return list;
        }






        /// <summary>
        /// 获取 CommandInfo对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_Message modelObj, string strInsertSQL) {
            // Same statement and parameters as GetSqlCmdList_Insert, returned as a single
            // CommandInfo instead of a list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// 获取 CommandInfo对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_Message modelObj, string strUpdateSQL) {
            // Single CommandInfo form of the update. A null or blank strUpdateSQL selects the
            // default statement that matches MsgId and EntId.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }

        /// <summary>
        /// 获取 CommandInfo对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int msgId, int entId) {
            // Deletes only the row whose MsgId and EntId both match. The @EntId parameter is
            // declared without an explicit size.
            string sql = "delete  From [Ixmefen_Message]  where [MsgId]=@MsgId and [EntId]=@EntId ";
            SqlParameter[] paras = { 
					    new SqlParameter("@MsgId", SqlDbType.Int,4),
					    new SqlParameter("@EntId", SqlDbType.Int)
					};
            paras[0].Value = msgId;
            paras[1].Value = entId;
            return new CommandInfo(sql, paras, EffentNextType.WhenHaveContine);
        }
        /// <summary>
        /// 获取 CommandInfo对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int msgId) {
            // Removes every row with this MsgId, whatever its EntId.
            string sql = "delete  From [Ixmefen_Message]  where [MsgId]=@MsgId ";
            SqlParameter[] paras = { 
					    new SqlParameter("@MsgId", SqlDbType.Int,4)
					};
            paras[0].Value = msgId;
            return new CommandInfo(sql, paras, EffentNextType.WhenHaveContine);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_Message model, string strAddSQL, string myConnectionString) {
            // A null MsgContent returns -1 before any database call; an empty string is allowed
            // through.
            if (model.MsgContent == null)
                return -1;

            // Passing null or blank strAddSQL selects the default insert, whose final select
            // supplies the new id.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null scalar is reported as -1. Otherwise Convert.ToInt32 turns the returned value,
            // for example a numeric 57 from @@IDENTITY, into 57.
            if (obj == null) {
                return -1;
            } else {
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_Message model, string myConnectionString) {
            // Uses the default insert text. The result is the new id, or -1 when MsgContent is
            // null or no scalar comes back.
            return Add(model, null, myConnectionString);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_Message model, string strUpdateSQL, string myConnectionString) {

            // The bool is whatever DbHelperSQL.ExecuteNonQuery reports; how the affected-row count
            // maps to true or false is decided there.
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
        public static bool Update(Ixmefen.Model.Ixmefen_Message model, string myConnectionString) {
            // Runs the default update, so the row is matched on model.MsgId together with
            // model.EntId.
            return Update(model, null, myConnectionString);
        }



        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int msgId, int entId, string myConnectionString) {

            // Deletes at most the rows matching both ids; the result comes from
            // DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Message] ");
            strSql.Append(" where [MsgId]=@MsgId and [EntId]=@EntId ");
            SqlParameter[] parameters = { 
					    new SqlParameter("@MsgId", SqlDbType.Int,4),
					    new SqlParameter("@EntId", SqlDbType.Int)
					};
            parameters[0].Value = msgId;
            parameters[1].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public static bool Delete(int msgId, string myConnectionString) {

            // Matches on MsgId only, so rows with this id under any EntId are removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Message] ");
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
        /// 删除数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString) {
            // No where clause: every row of the table is deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Message] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Message GetModel(int msgId, int entId, string myConnectionString) {

            // Returns null when the query yields no DataSet, no table or no row. Otherwise it
            // returns ConvertToObj of the first row; top 1 limits the result to one row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId]   from [Ixmefen_Message] ");
            strSql.Append(" where [MsgId]=@MsgId and [EntId]=@EntId ");
            SqlParameter[] parameters = {
					    new SqlParameter("@MsgId", SqlDbType.Int,4),
					    new SqlParameter("@EntId", SqlDbType.Int)
			};
            parameters[0].Value = msgId;
            parameters[1].Value = entId;

            Ixmefen.Model.Ixmefen_Message model = new Ixmefen.Model.Ixmefen_Message();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // All three checks guard the Rows[0] access below.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                DataRow dr = ds.Tables[0].Rows[0];
                model = ConvertToObj(dr);
                return model;
            } else {
                return null;
            }
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Message GetModel(int msgId, string myConnectionString) {

            // top 1 with no order by: if the same MsgId exists under more than one EntId, the
            // database decides which row is returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId]   from [Ixmefen_Message] ");
            strSql.Append(" where [MsgId]=@MsgId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int,4)			};
            parameters[0].Value = msgId;

            Ixmefen.Model.Ixmefen_Message model = new Ixmefen.Model.Ixmefen_Message();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                DataRow dr = ds.Tables[0].Rows[0];
                model = ConvertToObj(dr);
                return model;
            } else {
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString) {
            // The where text is appended only when Utils.StrIsNullOrEmpty rejects it; otherwise
            // the whole table is returned, with no fixed order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Message] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere)) {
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
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms) {
            // The where text may refer to @names supplied in cmdParms, which is how the
            // by-SenderId and by-EntId methods pass ids as parameters instead of text. The where
            // text still goes through RemoveUnSafeOfSql.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Message] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere)) {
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
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString) {

            // strFields follows "select " directly, so it must be a non-empty column list such as
            // "[MsgId],[SentDate]". The " Order by " keyword is added here, so strOrderBy holds
            // only the terms, for example "[SentDate] desc".
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_Message] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere)) {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
	     if (!Utils.StrIsNullOrEmpty(strOrderBy)) {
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
        public static DataSet GetList(int n, string strWhere, string myConnectionString) {
            // n is written into the text as a number: n = 10 gives "select top 10 ...". With no
            // order by, the database decides which 10 rows come back.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Message] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere)) {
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
        public static List<Ixmefen.Model.Ixmefen_Message> GetModelList(string strWhere, string myConnectionString) {
            // Returns null, not an empty list, when there is no DataSet, no table or no row.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;

            // Select() with no filter copies every row of the table into the array that
            // ConvertObjToEntityList takes by ref.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 获取分页数据集
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString) {
            // Ascending MsgId paging. For start = 20 and limit = 10, it finds the largest MsgId
            // among the first 20 matching rows in MsgId order and returns the next 10 matching
            // rows above it, that is rows 21 to 30. If only 15 rows match, nothing lies above that
            // largest MsgId, and the page is empty. A negative start is treated as 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            // First page: a plain top-limit select with the optional where clause, ordered by
            // MsgId.
            if (start == 0) {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Message] ");
                if (!Utils.StrIsNullOrEmpty(strWhere)) {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            } else {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Message] ");
                strSql.Append("  where [MsgId]> ");
                strSql.Append(" (select max ([MsgId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [MsgId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere)) {
                    // The filter is applied inside sub_table as well, so the start rows being
                    // skipped are counted among matching rows only.
                    strSql.Append(" (select * from [Ixmefen_Message] where " + strWhere + ") as sub_table ");
                } else
                    strSql.Append(" [Ixmefen_Message] ");
                strSql.Append(" order by [MsgId] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere)) {
                    // The parentheses keep an OR inside strWhere from escaping the MsgId bound.
                    // "[EntId]=1 or [EntId]=2" becomes "and ([EntId]=1 or [EntId]=2)".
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
        /// 获取分页数据集
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString) {
            // Paging by a caller-chosen order. strSort is appended verbatim after a space, so it
            // must include the keyword itself, for example "order by [SentDate] desc". Later pages
            // exclude the MsgIds of the first start rows under that order, then take the next
            // limit rows.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0) {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Message] ");
                if (strWhere.Trim() != "") {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(" " + strSort);
            } else {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Message] ");
                strSql.Append("  where [MsgId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [MsgId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere)) {
                    strSql.Append("  [Ixmefen_Message] where " + strWhere);
                } else
                    strSql.Append(" [Ixmefen_Message] ");
                // The same strSort closes the not-in subquery and the outer select, so the skipped
                // rows and the returned page come from one ordering.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere)) {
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
        /// 获取分页数据集（指定主键倒叙）
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString) {
            // Paging newest MsgId first. start = 0, limit = 5 gives the five highest MsgIds. start
            // = 5 excludes those five and returns the next five below them. A negative start is
            // treated as 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0) {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Message] ");
                if (strWhere.Trim() != "") {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [MsgId] desc");
            } else {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Message] ");
                strSql.Append("  where [MsgId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [MsgId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere)) {
                    strSql.Append("  [Ixmefen_Message] where " + strWhere);
                } else
                    strSql.Append(" [Ixmefen_Message] ");
                // The subquery orders by MsgId desc as well, so the rows skipped are exactly the
                // ones earlier pages showed.
                strSql.Append(" order by  [MsgId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere)) {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [MsgId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表 （适用于.NetFramework-2.0版本）  
        /// </summary>	 
        public static DataSet Query_page(/* 表 名 */ string tableTitle
            , /* 每页大小*/ref int pageSize/*输出参数*/
            , /*当前页*/ref int pageIndex/*输出参数*/
            , /*总页数*/ref int pageCount/*输出参数*/
            , /*总记录数*/ref int recCount/*输出参数*/
            , String sqlCondition, String sqlOrderby, string myConnectionString) {
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // Delegates to DbHelperSQL.Query_page, which sets pageSize, pageIndex, pageCount and
            // recCount through ref. This method adds KeyField, the 21-column list and TableName.
            // tableTitle and myConnectionString are passed on unchanged.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        /// <summary>
        /// 得到一行对象实体
        /// </summary>
        public static DataRow GetDataRow(int msgId, int entId, string myConnectionString) {

            // Same key match as GetModel, but the row comes back unconverted from
            // DbHelperSQL.Query_FirstRow.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Message] ");
            strSql.Append(" where [MsgId]=@MsgId and [EntId]=@EntId ");
            SqlParameter[] parameters = {
                     new SqlParameter("@MsgId", SqlDbType.Int,4),
                     new SqlParameter("@EntId", SqlDbType.Int)
 			};
            parameters[0].Value = msgId;
            parameters[1].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataSet GetDataSet(int msgId, int entId, string myConnectionString) {
            // No top clause: the whole DataSet is returned, with every row matching the MsgId and
            // EntId pair.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Message] ");
            strSql.Append(" where [MsgId]=@MsgId and [EntId]=@EntId");
            SqlParameter[] parameters = {
                  new SqlParameter("@MsgId", SqlDbType.Int,4),
                  new SqlParameter("@EntId", SqlDbType.Int)
			};
            parameters[0].Value = msgId;
            parameters[1].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个DataReader
        /// </summary>
        public static SqlDataReader GetReader(int msgId, int entId, string myConnectionString) {

            // Returns an open SqlDataReader positioned before the first row; the caller must close
            // or dispose it after reading.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Message] ");
            strSql.Append(" where [MsgId]=@MsgId and [EntId]=@EntId");
            SqlParameter[] parameters = {
                  new SqlParameter("@MsgId", SqlDbType.Int,4),
                  new SqlParameter("@EntId", SqlDbType.Int)
			};
            parameters[0].Value = msgId;
            parameters[1].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一行对象实体
        /// </summary>
        public static DataRow GetDataRow(int msgId, string myConnectionString) {

            // Matches on MsgId alone, with no order by, so when several EntIds share this MsgId,
            // which row comes first depends on the database.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Message] ");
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
        /// 得到一个对象实体
        /// </summary>
        public static DataSet GetDataSet(int msgId, string myConnectionString) {
            // Returns every row with this MsgId across all EntIds, in one DataSet.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Message] ");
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
        /// 得到一个DataReader
        /// </summary>
        public static SqlDataReader GetReader(int msgId, string myConnectionString) {

            // Reader over all rows with this MsgId; the caller closes it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Message] ");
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
        /// 获得DataReader数据
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString) {
            // Same where handling as GetCount: trimmed blank text adds no clause, and the reader
            // then covers the whole table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Message] ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }


        #region method For SenderId
         /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="senderId">  </param>
        /// <returns></returns>
        public static SqlDataReader GetReader_bySenderId(int senderId, string myConnectionString) {
            // SenderId is bound as an Int parameter, so it is never written into the SQL text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId]   ");
	        strSql.Append(" FROM [Ixmefen_Message] ");
             strSql.Append(" where [SenderId]=@SenderId");
             SqlParameter[] parameters = {
			 new SqlParameter("@SenderId", SqlDbType.Int) 		};
             parameters[0].Value = senderId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


         /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="senderId">  </param>
        /// <returns></returns>
        public static DataRow[] GetDataRowS_bySenderId(int senderId, string myConnectionString) {

	        // Returns null only when the DataSet is null or has no tables. When no row matches, it
	        // returns an empty array.
	        SqlParameter[] parameters = {
			new SqlParameter("@SenderId", SqlDbType.Int) 		};
            parameters[0].Value = senderId;

            // This where text goes through RemoveUnSafeOfSql inside GetList. Its @SenderId must
            // keep the same name as the parameter built above.
            DataSet ds = GetList("[SenderId]=@SenderId", myConnectionString, parameters);

            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0) {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="senderId">  </param>
        /// <returns></returns>
        public static DataSet GetDataSet_bySenderId(int senderId, string myConnectionString) {

	        // Same query as GetDataRowS_bySenderId, returned as the DataSet itself.
	        SqlParameter[] parameters = {
			new SqlParameter("@SenderId", SqlDbType.Int) 		};
            parameters[0].Value = senderId;

            return GetList("[SenderId]=@SenderId", myConnectionString, parameters);
        }

        /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="senderId">  </param>
        /// <returns></returns>
        public static List<Ixmefen.Model.Ixmefen_Message> GetModelList_bySenderId(int senderId, string myConnectionString) {

            // An empty result gives an empty list here, whereas GetModelList returns null when
            // nothing matches.
            DataRow[] drs = GetDataRowS_bySenderId(senderId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除
        /// </summary>
         public static bool DeleteAll_bySenderId(int senderId, string myConnectionString) {
            // Deletes every message whose SenderId matches, across all EntIds.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Message] ");
            strSql.Append(" where [SenderId]=@SenderId ");

            SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int) 		};
            parameters[0].Value = senderId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="senderId">  </param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Delete_bySenderId(int senderId) {
            // Deferred form of DeleteAll_bySenderId for a command batch, tagged WhenHaveContine
            // like the other deletes.
            string sql = "delete  From [Ixmefen_Message]  where [SenderId]=@SenderId ";
           SqlParameter[] paras = { 
					new SqlParameter("@SenderId", SqlDbType.Int) 		};
             paras[0].Value = senderId;
            return new CommandInfo(sql, paras, EffentNextType.WhenHaveContine);
        }
			#endregion


        #region method For SenderId,EntId

             /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="senderId">  </param>
        /// <param name="entId">  </param>
        /// <returns></returns>
        public static SqlDataReader GetReader_bySenderId(int senderId, int entId, string myConnectionString) {
            // Both ids are bound as parameters, and rows must match both; the caller closes the
            // returned reader.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId]   ");
	        strSql.Append(" FROM [Ixmefen_Message] ");
             strSql.Append(" where [SenderId]=@SenderId and [EntId]=@EntId");
             SqlParameter[] parameters = {
			 new SqlParameter("@SenderId", SqlDbType.Int) ,
			 new SqlParameter("@EntId", SqlDbType.Int) 		};
             parameters[0].Value = senderId;
             parameters[1].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


         /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="senderId">  </param>
        /// <param name="entId">  </param>
        /// <returns></returns>
        public static DataRow[] GetDataRowS_bySenderId(int senderId, int entId, string myConnectionString) {

	        // Same null and empty-array rules as the single-id version; both @names must match the
	        // GetList where text below.
	        SqlParameter[] parameters = {
			new SqlParameter("@SenderId", SqlDbType.Int) ,
			new SqlParameter("@EntId", SqlDbType.Int) 		};
            parameters[0].Value = senderId;
            parameters[1].Value = entId;

            DataSet ds = GetList("[SenderId]=@SenderId and [EntId]=@EntId", myConnectionString, parameters);

            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0) {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="senderId">  </param>
        /// <param name="entId">  </param>
        /// <returns></returns>
        public static DataSet GetDataSet_bySenderId(int senderId, int entId, string myConnectionString) {

	        // Passes both ids as parameters through the parameterised GetList overload.
	        SqlParameter[] parameters = {
			new SqlParameter("@SenderId", SqlDbType.Int) ,
			new SqlParameter("@EntId", SqlDbType.Int) 		};
            parameters[0].Value = senderId;
            parameters[1].Value = entId;

            return GetList("[SenderId]=@SenderId and [EntId]=@EntId", myConnectionString, parameters);
        }

        /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="senderId">  </param>
        /// <param name="entId">  </param>
        /// <returns></returns>
        public static List<Ixmefen.Model.Ixmefen_Message> GetModelList_bySenderId(int senderId, int entId, string myConnectionString) {

            // Converts the rows matching both SenderId and EntId; no matches gives an empty list.
            DataRow[] drs = GetDataRowS_bySenderId(senderId, entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除
        /// </summary>
         public static bool DeleteAll_bySenderId( int senderId, int entId, string myConnectionString) {
            // Removes only this sender's messages within this EntId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Message] ");
            strSql.Append(" where [SenderId]=@SenderId and [EntId]=@EntId ");

            SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int) ,
					new SqlParameter("@EntId", SqlDbType.Int) 		};
            parameters[0].Value = senderId;
            parameters[1].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="senderId">  </param>
        /// <param name="entId">  </param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Delete_bySenderId(int senderId, int entId) {
            // Batch form of DeleteAll_bySenderId(senderId, entId); the two parameters keep the
            // names used in the text.
            string sql = "delete  From [Ixmefen_Message]  where [SenderId]=@SenderId and [EntId]=@EntId ";
           SqlParameter[] paras = { 
					new SqlParameter("@SenderId", SqlDbType.Int) ,
					new SqlParameter("@EntId", SqlDbType.Int) 		};
             paras[0].Value = senderId;
             paras[1].Value = entId;
            return new CommandInfo(sql, paras, EffentNextType.WhenHaveContine);
        }
			#endregion

	
        #region method For EntId
         /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="entId">  </param>
        /// <returns></returns>
        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString) {
            // Reader over every message with this EntId; the caller closes it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId]   ");
	        strSql.Append(" FROM [Ixmefen_Message] ");
             strSql.Append(" where [EntId]=@EntId");
             SqlParameter[] parameters = {
			 new SqlParameter("@EntId", SqlDbType.Int) 		};
             parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


         /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="entId">  </param>
        /// <returns></returns>
        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString) {

	        // Returns an empty array when no row has this EntId, and null only when the query
	        // gives no DataSet or no table.
	        SqlParameter[] parameters = {
			new SqlParameter("@EntId", SqlDbType.Int) 		};
            parameters[0].Value = entId;

            DataSet ds = GetList("[EntId]=@EntId", myConnectionString, parameters);

            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0) {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="entId">  </param>
        /// <returns></returns>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString) {

	        // DataSet over all rows of one EntId, with the id bound as @EntId.
	        SqlParameter[] parameters = {
			new SqlParameter("@EntId", SqlDbType.Int) 		};
            parameters[0].Value = entId;

            return GetList("[EntId]=@EntId", myConnectionString, parameters);
        }

        /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="entId">  </param>
        /// <returns></returns>
        public static List<Ixmefen.Model.Ixmefen_Message> GetModelList_byEntId(int entId, string myConnectionString) {

            // Model list for one EntId, built from GetDataRowS_byEntId.
            DataRow[] drs = GetDataRowS_byEntId(entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除
        /// </summary>
         public static bool DeleteAll_byEntId(int entId, string myConnectionString) {
            // Deletes every message of this EntId, whatever the sender.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Message] ");
            strSql.Append(" where [EntId]=@EntId ");

            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int) 		};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="entId">  </param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId) {
            // Batch form of DeleteAll_byEntId.
            string sql = "delete  From [Ixmefen_Message]  where [EntId]=@EntId ";
           SqlParameter[] paras = { 
					new SqlParameter("@EntId", SqlDbType.Int) 		};
             paras[0].Value = entId;
            return new CommandInfo(sql, paras, EffentNextType.WhenHaveContine);
        }
					#endregion

	
		#endregion  BasicMethod
		#region  apihelper


		/// <summary>
		/// 得到最大MsgId
		/// </summary>
		public int GetMaxId() {
			// Instance methods from here to the cache region forward to the static overload of the
			// same name, adding the ConnectionString field as the connection argument.
			return GetMaxId(ConnectionString);
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetCount(string strWhere) {
			return GetCount(strWhere, ConnectionString);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Ixmefen.Model.Ixmefen_Message model) {
			// Goes through Add(model, null, ConnectionString), so the default insert is used, and
			// -1 signals a null MsgContent or no returned id.
			return Add(model, ConnectionString);
		}


		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Ixmefen.Model.Ixmefen_Message model) {
			// Runs the default update, keyed on the model's MsgId and EntId.
			return Update(model, ConnectionString);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int msgId, int entId) {
			return Delete(msgId, entId, ConnectionString);
		}


		/// <summary>
		/// 删除所以数据
		/// </summary>
		public bool DeleteAll() {
			// Empties the whole table on the ConnectionString connection.
			return DeleteAll(ConnectionString);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Ixmefen.Model.Ixmefen_Message GetModel(int msgId, int entId) {
			return GetModel(msgId, entId, ConnectionString);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere) {
			return GetList(strWhere, ConnectionString);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strFields, string strWhere, string strOrderBy) {
			return GetList(strFields, strWhere, strOrderBy, ConnectionString);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int n, string strWhere) {
			return GetList(n, strWhere, ConnectionString);
		}

		/// <summary>
		/// 获取分页数据集
		/// </summary>
		public DataSet Query(int start, int limit, string strWhere) {
			// Ascending MsgId paging on the ConnectionString connection; see the static overload
			// for how start and limit select the page.
			return Query(start, limit, strWhere, ConnectionString);
		}


		/// <summary>
		/// 获取分页数据集（指定主键倒叙）
		/// </summary>
		public DataSet Query_desc(int start, int limit, string strWhere) {
			return Query_desc(start, limit, strWhere, ConnectionString);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DataRow GetDataRow(int msgId, int entId) {
			return GetDataRow(msgId, entId, ConnectionString);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DataSet GetDataSet(int msgId, int entId) {
			return GetDataSet(msgId, entId, ConnectionString);
		}
		/// <summary>
		/// 得到一个DataReader
		/// </summary>
		public SqlDataReader GetReader(int msgId, int entId) {
			return GetReader(msgId, entId, ConnectionString);
		}
		/// <summary>
		/// 获得DataReader数据
		/// </summary>
		public SqlDataReader GetReaderByWhere(string strWhere) {
			return GetReaderByWhere(strWhere, ConnectionString);
		}


        #region 按 SenderId查询


        /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="senderId">  </param>
        /// <returns></returns>
        public SqlDataReader GetReader_bySenderId(int senderId) {
            return GetReader_bySenderId(senderId, ConnectionString);
        }

        /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="senderId">  </param>
        /// <returns></returns>
        public DataRow[] GetDataRowS_bySenderId(int senderId) {
            return GetDataRowS_bySenderId(senderId, ConnectionString);
        }

        /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="senderId">  </param>
        /// <returns></returns>
        public DataSet GetDataSet_bySenderId(int senderId) {
            return GetDataSet_bySenderId(senderId, ConnectionString);
        }

        /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="senderId">  </param>
        /// <returns></returns>
        public List<Ixmefen.Model.Ixmefen_Message> GetModelList_bySenderId(int senderId) {
            return GetModelList_bySenderId(senderId, ConnectionString);
        }

         /// <summary>
        /// 删除
        /// </summary>
        public bool DeleteAll_bySenderId(int senderId) {
            return DeleteAll_bySenderId(senderId, ConnectionString);
        }
	        #endregion


        #region 按 SenderId,EntId查询


        /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="senderId">  </param>
        /// <param name="entId">  </param>
        /// <returns></returns>
        public SqlDataReader GetReader_bySenderId(int senderId, int entId) {
            return GetReader_bySenderId(senderId, entId, ConnectionString);
        }

        /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="senderId">  </param>
        /// <param name="entId">  </param>
        /// <returns></returns>
        public DataRow[] GetDataRowS_bySenderId(int senderId, int entId) {
            return GetDataRowS_bySenderId(senderId, entId, ConnectionString);
        }

        /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="senderId">  </param>
        /// <param name="entId">  </param>
        /// <returns></returns>
        public DataSet GetDataSet_bySenderId(int senderId, int entId) {
            return GetDataSet_bySenderId(senderId, entId, ConnectionString);
        }

        /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="senderId">  </param>
        /// <param name="entId">  </param>
        /// <returns></returns>
        public List<Ixmefen.Model.Ixmefen_Message> GetModelList_bySenderId(int senderId, int entId) {
            return GetModelList_bySenderId(senderId, entId, ConnectionString);
        }

         /// <summary>
        /// 删除
        /// </summary>
        public bool DeleteAll_bySenderId(int senderId, int entId) {
            return DeleteAll_bySenderId(senderId, entId, ConnectionString);
        }
	        #endregion


        #region 按 EntId查询


        /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="entId">  </param>
        /// <returns></returns>
        public SqlDataReader GetReader_byEntId(int entId) {
            return GetReader_byEntId(entId, ConnectionString);
        }

        /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="entId">  </param>
        /// <returns></returns>
        public DataRow[] GetDataRowS_byEntId(int entId) {
            return GetDataRowS_byEntId(entId, ConnectionString);
        }

        /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="entId">  </param>
        /// <returns></returns>
        public DataSet GetDataSet_byEntId(int entId) {
            return GetDataSet_byEntId(entId, ConnectionString);
        }

        /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="entId">  </param>
        /// <returns></returns>
        public List<Ixmefen.Model.Ixmefen_Message> GetModelList_byEntId(int entId) {
            return GetModelList_byEntId(entId, ConnectionString);
        }

         /// <summary>
        /// 删除
        /// </summary>
        public bool DeleteAll_byEntId(int entId) {
            return DeleteAll_byEntId(entId, ConnectionString);
        }
	        #endregion


 		#endregion  apihelper

			
		#region 带缓存的方法组By_KeyField
			
		/// <summary>
		/// 得到一个对象实体(byCaChe)
		/// </summary>
		public static Ixmefen.Model.Ixmefen_Message GetIxmefen_MessageModel(int msgId, int entId) {
			// Looks the row up in the cached table. ConvertToObj returns null when no row matches.
			return ConvertToObj(Get_Ixmefen_Message_byKeyField(msgId, entId));
		}
		/// <summary>
		/// 得到一个对象实体(byCaChe)
		/// </summary>
		public static Ixmefen.Model.Ixmefen_Message GetIxmefen_MessageModel(int msgId) {
			// Cached lookup by MsgId alone; the first matching row in the cached table is
			// converted.
			return ConvertToObj(Get_Ixmefen_Message_byKeyField(msgId));
		}



		/// <summary>
		/// 得到一个对象全部记录（byCaChe）
		/// </summary>
        public static System.Data.DataTable GetAll_Ixmefen_Message() {
            // On a cache miss, this loads every row through the DbHelperSQL.Query overload without
            // a connection string. It stores the first table under "/Ixmefen_Message" with 43200
            // as the last AddIntoCache argument. No write method in this class touches this entry,
            // so inserts, updates and deletes are not seen here until the entry is replaced.
            System.Data.DataTable dt = Cache.Caches.GetCache("/Ixmefen_Message");
		    if (dt == null) {
		    //数据库获取记录        
                System.Data.DataSet ds = DbHelperSQL.Query("SELECT  [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId]   FROM [Ixmefen_Message] ");                
				Cache.Caches.AddIntoCache("/Ixmefen_Message", ds.Tables[0], 43200);
                dt = ds.Tables[0];
		   }
		   return dt;
	    }

		/// <summary>
		/// 得到一行（byCaChe）
		/// </summary>
		public static System.Data.DataRow Get_Ixmefen_Message_byKeyField(int msgId, int entId) {
			//检测缓存  
            System.Data.DataTable dt = Cache.Caches.GetCache("/Ixmefen_Message");
		    // Repeats GetAll_Ixmefen_Message's load-on-miss steps, so both paths fill the same
		    // cache key.
		    if (dt == null) {
		    //数据库获取记录          
                System.Data.DataSet ds = DbHelperSQL.Query("SELECT  [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId]   FROM [Ixmefen_Message] ");                
				Cache.Caches.AddIntoCache("/Ixmefen_Message", ds.Tables[0], 43200);
                dt = ds.Tables[0];
		   }

		   if (dt == null) return null;        
		   // DataTable expression syntax, not T-SQL: msgId = 42 and entId = 3 give "MsgId='42'
		   // and EntId=3", with MsgId compared against a quoted literal and EntId against a bare
		   // number.
		   DataRow[] drs = dt.Select("MsgId='" + msgId.ToString().Trim() + "'  and EntId=" + entId + "");
		   // Only the first match is returned; any further matches are ignored.
		   if (drs != null && drs.Length > 0)  return drs[0];  
		   return null;
        }

		/// <summary>
		/// 得到一行（byCaChe）
		/// </summary>
		public static System.Data.DataRow Get_Ixmefen_Message_byKeyField(int msgId) {
			//检测缓存  
            System.Data.DataTable dt = Cache.Caches.GetCache("/Ixmefen_Message");
		    if (dt == null) {
		    //数据库获取记录        
                System.Data.DataSet ds = DbHelperSQL.Query("SELECT  [MsgId],[MsgContent],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntId],[EntName],[IsFlow],[RunId],[FlowId],[NodeId],[PrcsId],[MenuId],[ShowEditBtn],[SenderDelete],[ReadTimes],[ReplyCount],[ColorId],[FileJson],[AccountId]   FROM [Ixmefen_Message] ");                
				Cache.Caches.AddIntoCache("/Ixmefen_Message", ds.Tables[0], 43200);
                dt = ds.Tables[0];
		   }

		   if (dt == null) return null;
		   // Filters on MsgId alone, so the first cached row with that id is returned, whatever
		   // its EntId.
		   DataRow[] drs = dt.Select("MsgId='" + msgId.ToString().Trim() + "' ");
		   if (drs != null && drs.Length > 0)  return drs[0];  
		   return null;
        }

		/// <summary>
		/// 获取当前实体类中的实体对象集(byCaChe)
		/// </summary>
		public static System.Data.DataRow[] Get_Ixmefen_Message_BystrWhere(string strWhere) {
		    // strWhere is a DataTable.Select expression, such as "[SenderId]=5", not SQL for the
		    // server. An empty filter makes Select return every cached row.
		    strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
		    DataTable dt = GetAll_Ixmefen_Message();	
            if (dt == null) return null;
            return dt.Select(strWhere);    
        }



        /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="strWhere">  </param>
        /// <returns></returns>
        public static List<Ixmefen.Model.Ixmefen_Message> GetAllModel_ByWhere(string strWhere) {
            // The filter passes through RemoveUnSafeOfSql here and again inside
            // Get_Ixmefen_Message_BystrWhere before the cached table is searched.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_Message_BystrWhere( strWhere );
            return ConvertObjToEntityList(ref drs);
	    }

		/// <summary>
		/// 获取实体对象集(byCaChe)
		/// </summary>
		public static System.Data.DataRow[] Get_Ixmefen_Message_bySenderId(int senderId) {
            // The int is concatenated as plain digits, so senderId = 5 gives the filter
            // "[SenderId]=5".
            return Get_Ixmefen_Message_BystrWhere("[SenderId]=" + senderId);
        }

        /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="senderId">  </param>
        /// <returns></returns>
        public static List<Ixmefen.Model.Ixmefen_Message> GetAllModel_BySenderId(int senderId) {
            // Converts the cached rows for one sender into models, in table order.
            DataRow[] drs = Get_Ixmefen_Message_bySenderId(senderId );
            return ConvertObjToEntityList(ref drs);
        }

          /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="senderId">  </param>
        /// <returns></returns>
        public static DataTable GetDataTable_BySenderId(int senderId) {
            // Clone copies only the schema, and ImportRow copies each matching row into it. The
            // returned table is separate from the cached one, so editing it leaves the cache
            // unchanged.
            DataTable dt = GetAll_Ixmefen_Message();
            DataTable newDT = dt.Clone(); 
            DataRow[] drs = dt.Select("[SenderId]=" + senderId );
            foreach(DataRow dr in drs ) {
  		     newDT.ImportRow(dr);           
            }
            return newDT;
        }
		/// <summary>
		/// 获取实体对象集(byCaChe)
		/// </summary>
		public static System.Data.DataRow[] Get_Ixmefen_Message_bySenderId(int senderId, int entId) {
            // Builds "[SenderId]=5 and [EntId]=3" for senderId 5 and entId 3, then filters the
            // cached table.
            return Get_Ixmefen_Message_BystrWhere("[SenderId]=" + senderId + " and [EntId]=" + entId );
        }

        /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="senderId">  </param>
        /// <param name="entId">  </param>
        /// <returns></returns>
        public static List<Ixmefen.Model.Ixmefen_Message> GetAllModel_BySenderId(int senderId, int entId) {
            // Model list for one sender within one EntId, taken from the cache.
            DataRow[] drs = Get_Ixmefen_Message_bySenderId(senderId, entId );
            return ConvertObjToEntityList(ref drs);
        }

          /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="senderId">  </param>
        /// <param name="entId">  </param>
        /// <returns></returns>
        public static DataTable GetDataTable_BySenderId(int senderId, int entId) {
            // Same copy-into-a-clone approach as the single-id version, filtered on both ids.
            DataTable dt = GetAll_Ixmefen_Message();
            DataTable newDT = dt.Clone(); 
            DataRow[] drs = dt.Select("[SenderId]=" + senderId  + " and [EntId]=" + entId);
            foreach(DataRow dr in drs ) {
  		     newDT.ImportRow(dr);           
            }
            return newDT;
        }
		/// <summary>
		/// 获取实体对象集(byCaChe)
		/// </summary>
		public static System.Data.DataRow[] Get_Ixmefen_Message_byEntId(int entId) {
            // Builds "[EntId]=3" for entId 3 and filters the cached table.
            return Get_Ixmefen_Message_BystrWhere("[EntId]=" + entId);
        }

        /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="entId">  </param>
        /// <returns></returns>
        public static List<Ixmefen.Model.Ixmefen_Message> GetAllModel_ByEntId(int entId) {
            // Model list for one EntId, taken from the cache.
            DataRow[] drs = Get_Ixmefen_Message_byEntId(entId );
            return ConvertObjToEntityList(ref drs);
        }

          /// <summary>
        /// 查询，优点和某某那个项目相同。
        /// 以 = 方式进行链接SQL语句别标记
        /// <para>以 IsEqual = true方式进行条件链接</para>
        /// </summary>
        /// <param name="entId">  </param>
        /// <returns></returns>
        public static DataTable GetDataTable_ByEntId(int entId) {
            // Returns a separate DataTable holding copies of the cached rows for one EntId; an
            // EntId with no rows gives an empty table with the full schema.
            DataTable dt = GetAll_Ixmefen_Message();
            DataTable newDT = dt.Clone(); 
            DataRow[] drs = dt.Select("[EntId]=" + entId );
            foreach(DataRow dr in drs ) {
  		     newDT.ImportRow(dr);           
            }
            return newDT;
        }
	         
		#endregion 带缓存的方法组By_KeyField
    }
}
