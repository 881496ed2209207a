/*
 * Reads and writes rows of the Ixmefen_WMailReply table for the reply model type, and also answers
 * lookups from a cached copy of that table. Most static methods build SQL text plus SqlParameter
 * arrays and hand them to DbHelperSQL. They pick the overload with an explicit connection string
 * when the one passed is non-null and non-empty, and the default-connection overload otherwise;
 * instance methods forward to the statics with the ConnectionString field. Rows come back as
 * DataSet, DataRow, SqlDataReader or, through ConvertToObj and ConvertObjToEntityList, as model
 * objects, while GetSqlParameter and the GetSqlCommand pair turn a model back into parameters and
 * map DateTime.MinValue to DBNull. Caller-supplied where, field and order fragments go through
 * GalroliaHelper cleaners before being concatenated, and the final group loads the whole table
 * into the cache under one key and filters it in memory with DataTable.Select.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.Cache;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_WMailReply
	/// </summary>
	public class Ixmefen_WMailReply
	{
		/// <summary>
		/// Appended verbatim by the four-argument Query, so it carries its own surrounding spaces
		/// and the "order by" keyword; its ascending ReplyId order matches the keyset subquery in
		/// that method.
		/// </summary>
		public const string OrderByStr = " order by [ReplyId] ";
   		/// <summary>
   		/// Column name used by GetMaxId, by ConvertToObj to read the id out of a row, and by
   		/// Query_page as the paging key.
   		/// </summary>
   		public const string KeyField = "ReplyId";
   		/// <summary>
   		/// Passed to the DbHelperSQL helpers that assemble their own SQL (GetMaxId, the field-based
   		/// and where-based Exists, Query_page); the hand-written SQL strings in this class spell
   		/// the table name out instead.
   		/// </summary>
   		public const string TableName = "Ixmefen_WMailReply";
        /// <summary>
        /// Connection string each instance method hands to its static counterpart; when empty, the
        /// statics that test for null or empty use the DbHelperSQL overload without a connection
        /// string.
        /// </summary>
        public string ConnectionString="";
        public Ixmefen_WMailReply()
        {
            // Leaves ConnectionString empty, so instance calls take the default-connection branch
            // wherever the static method tests for an empty string.
            ConnectionString = "";
        }

        public Ixmefen_WMailReply(string connectionString)
        {
            // Stored as given; a null here takes the same default-connection branch as an empty
            // string in the statics that test both.
            ConnectionString = connectionString;
        }

        #region  BasicMethod

        /// <summary>
        /// 获得数据库中的最大ID值，慎用。
        /// 防止sql注入
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // A non-null, non-empty string selects the overload that takes an explicit connection;
            // anything else uses the overload without one. Most methods below repeat this two-way
            // choice.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 得到数据条数
        /// 防止sql注入
        /// </summary>
        public static int GetCount(string strWhere,string myConnectionString)
		{
			// Counts by fetching every matching row with the full column list and reading the row
			// count of the first table, so the result equals the number of rows the where fragment
			// selects.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]  from [Ixmefen_WMailReply]");
			// The fragment is cleaned before the Trim test, so a clause that cleans down to
			// whitespace adds no where clause and the count covers the whole table.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
			// Assumes ds and its first table exist; a query that matches nothing gives a count of
			// 0.
			return ds.Tables[0].Rows.Count;
		}


        /// <summary>
        /// 检查指定条件的数据是否存在
        /// 防止sql注入
        /// </summary>
		public static bool Exists(int replyId,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// The scalar count(1) from this query is what DbHelperSQL.Exists receives to decide
			// the bool result.
			strSql.Append("select count(1) from [Ixmefen_WMailReply]");
			strSql.Append(" where [ReplyId]=@ReplyId ");
			// The key is bound as a 4-byte Int parameter, not concatenated into the text.
			SqlParameter[] parameters =  {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
			parameters[0].Value = replyId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(),parameters);

		}

        /// <summary>
        /// 检查数据是否已经存在
        /// 防止sql注入
        /// </summary>
        /// <param name="isInt">isInt True为数字 false 为字符</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="fieldValue">字段的值</param>
        /// <returns>True 已经存在 False 没有</returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // Name and value go through separate cleaners, one for identifiers and one for values,
            // before DbHelperSQL.Exists builds the query from them and TableName.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            // isInt is passed on unchanged; per the parameter doc it marks fieldValue as numeric
            // (true) or character data (false).
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 是否存在该记录
        /// 防止sql注入
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // The cleaned fragment goes to DbHelperSQL.Exists together with TableName.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // This overload takes no connection argument and always uses the string from
            // ConnectString.GetConnectionString_ByWebConfig.
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        /// <summary>
        /// DataRow对象转换为Model对象
        /// </summary>
        public static Model.Ixmefen_WMailReply ConvertToObj(DataRow dr)
        {
            // Allocated before the null test but discarded on that path, since a null row returns
            // null.
            Model.Ixmefen_WMailReply model = new Model.Ixmefen_WMailReply();
            if (dr != null)
            {
                // Each integer column is read as text with ToString().Trim() and parsed by
                // TypeConverter.StrToInt; a database NULL arrives as DBNull, whose ToString() is
                // the empty string, so StrToInt decides what "" becomes.
                model.ReplyId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.SnederId = TypeConverter.StrToInt(dr["SnederId"].ToString().Trim());
                model.MId = TypeConverter.StrToInt(dr["MId"].ToString().Trim());
                // String columns are trimmed, so leading or trailing spaces stored in the table do
                // not reach the model.
                model.ReplyContent = dr["ReplyContent"].ToString().Trim();
                // Dates parse with DateTime.MinValue as the fallback. GetSqlParameter and
                // GetSqlCommand_SetParameters turn MinValue back into DBNull, so a date that falls
                // back to MinValue here is written back as NULL.
                model.ReplyTime = TypeConverter.StrToDateTime(dr["ReplyTime"].ToString().Trim(), DateTime.MinValue);
                model.ReadTime = TypeConverter.StrToDateTime(dr["ReadTime"].ToString().Trim(), DateTime.MinValue);
                model.UserId = TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
                model.UserName = dr["UserName"].ToString().Trim();
                model.ParentId = TypeConverter.StrToInt(dr["ParentId"].ToString().Trim());
                return model;
            }
            // A null row yields a null model, which GetIxmefen_WMailReplyModel passes straight
            // back when a cache lookup finds nothing.
            return null;
        }

        /// <summary>
        /// 转换为实体集合。
        /// </summary>
        public static List<Model.Ixmefen_WMailReply> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // The list gets one entry per input row, in input order, including a null entry for
            // any null row.
            List<Model.Ixmefen_WMailReply> entityList = new List<Model.Ixmefen_WMailReply>();
            // The first instance is replaced on the first pass and unused when drs is empty, which
            // returns an empty list.
            Model.Ixmefen_WMailReply entity = new Model.Ixmefen_WMailReply();
            // drs must be non-null because its Length is read directly; the ref modifier is never
            // used to reassign it.
            for (int i = 0; i < drs.Length; i++)
            {
                entity = ConvertToObj(drs[i]);
                entityList.Add(entity);
            }
            return entityList;
        }

        /// <summary>
        /// 获得数据库操作语句参数列表
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Model.Ixmefen_WMailReply model)
        {
            // Nine parameters in fixed order (ReplyId, SnederId, MId, ReplyContent, ReplyTime,
            // ReadTime, UserId, UserName, ParentId); values below are set by index, so positions 0
            // to 8 must stay aligned with this list.
            SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@SnederId", SqlDbType.Int,4),
					new SqlParameter("@MId", SqlDbType.Int,4),
					new SqlParameter("@ReplyContent", SqlDbType.VarChar,200),
					new SqlParameter("@ReplyTime", SqlDbType.DateTime),
					new SqlParameter("@ReadTime", SqlDbType.DateTime),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@UserName", SqlDbType.VarChar,50),
					new SqlParameter("@ParentId", SqlDbType.Int,4)};

            parameters[0].Value = model.ReplyId;
            // A ReplyId below 1 makes the parameter InputOutput. A new model with ReplyId 0 gets
            // InputOutput, while one with ReplyId 15 stays a plain input, as the default update's
            // where clause uses it.
            if (model.ReplyId < 1) parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.SnederId;
            parameters[2].Value = model.MId;
            // Content and user name go in as the model holds them, declared VarChar 200 and
            // VarChar 50; Add rejects a null ReplyContent before reaching here, Update does not.
            parameters[3].Value = model.ReplyContent;
            // DateTime.MinValue is the "no date" sentinel: a model whose ReplyTime was never set
            // sends DBNull, and any other value is sent as the date.
            if (model.ReplyTime != DateTime.MinValue)
                parameters[4].Value = model.ReplyTime;
            else
                parameters[4].Value = DBNull.Value;
            // ReadTime follows the same rule, so a reply with ReadTime left at MinValue stores
            // NULL.
            if (model.ReadTime != DateTime.MinValue)
                parameters[5].Value = model.ReadTime;
            else
                parameters[5].Value = DBNull.Value;
            parameters[6].Value = model.UserId;
            parameters[7].Value = model.UserName;
            parameters[8].Value = model.ParentId;
		    // Each call builds a fresh array, so the result can go into one command's parameter
		    // collection without sharing SqlParameter instances with another command.
		    return parameters;
        }

        /// <summary>
        /// 得到插入数据库操作语句
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A caller-supplied statement wins; only a null or whitespace-only string falls back
            // to the built-in insert.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into Ixmefen_WMailReply ( \n [SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId] \n) values (\n @SnederId,@MId,@ReplyContent,@ReplyTime,@ReadTime,@UserId,@UserName,@ParentId \n) \n ;select @@IdENTITY ";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 得到更新数据库操作语句
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // Same rule as the insert builder: null or whitespace selects the default.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_WMailReply set [SnederId]=@SnederId,[MId]=@MId,[ReplyContent]=@ReplyContent,[ReplyTime]=@ReplyTime,[ReadTime]=@ReadTime,\n[UserId]=@UserId,[UserName]=@UserName,[ParentId]=@ParentId\n where [ReplyId]=@ReplyId and [MId]=@MId";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 获取Insert操作指令集
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Model.Ixmefen_WMailReply modelObj, string strInsertSQL)
        {
            // Wraps one insert command in a list for callers that take a List<CommandInfo>.
            List<CommandInfo> sqlCmdList = new List<CommandInfo>();
            // No EffentNextType argument is given here; the update and delete commands pass
            // SignleExecuteWithResultByInvokeTime.
            sqlCmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlCmdList;
        }

        /// <summary>
        /// 获取Update操作指令集
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Model.Ixmefen_WMailReply modelObj, string strUpdateSQL)
        {
            List<CommandInfo> sqlCmdList = new List<CommandInfo>();
            // Same list wrapping as the insert version, with
            // EffentNextType.SignleExecuteWithResultByInvokeTime carried into the CommandInfo.
            sqlCmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SignleExecuteWithResultByInvokeTime));
            return sqlCmdList;
        }

        /// <summary>
        /// 获得一个SqlCommand对象，用于执行添加
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Model.Ixmefen_WMailReply model)
        {
            // Order matters: AddParameters clears and recreates the nine parameters, then
            // SetParameters fills them by index. Calling SetParameters on a command without these
            // parameters fails on the index lookup.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            // Returns true on every path; the prepared command comes back through the ref
            // argument.
            return true;
        }

        /// <summary>
        /// 获得一个SqlCommand对象，用于执行添加操作
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Model.Ixmefen_WMailReply model)
        {
            // A null command is replaced by a new SqlCommand, and ref hands that instance back to
            // the caller.
            if (cmd == null) cmd = new SqlCommand();
            // Clearing first lets a reused command be prepared again without duplicate parameter
            // names piling up.
            cmd.Parameters.Clear();
            // Added in the same order as GetSqlParameter, because SetParameters addresses them by
            // position.
            cmd.Parameters.Add(new SqlParameter("@ReplyId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@SnederId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@MId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@ReplyContent", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@ReplyTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@ReadTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@ParentId", SqlDbType.Int,4));
            return true;
        }

        /// <summary>
        /// 获得一个SqlCommand对象，用于执行添加操作
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Model.Ixmefen_WMailReply model)
        {
            // Unlike GetSqlParameter, ReplyId stays an input parameter whatever its value.
            cmd.Parameters[0].Value = model.ReplyId;
            cmd.Parameters[1].Value = model.SnederId;
            cmd.Parameters[2].Value = model.MId;
            cmd.Parameters[3].Value = model.ReplyContent;
            // Same MinValue-to-DBNull mapping for both dates as in GetSqlParameter.
            if (model.ReplyTime != DateTime.MinValue)
                cmd.Parameters[4].Value = model.ReplyTime;
            else
                cmd.Parameters[4].Value = DBNull.Value;
            if (model.ReadTime != DateTime.MinValue)
                cmd.Parameters[5].Value = model.ReadTime;
            else
                cmd.Parameters[5].Value = DBNull.Value;
            cmd.Parameters[6].Value = model.UserId;
            cmd.Parameters[7].Value = model.UserName;
            cmd.Parameters[8].Value = model.ParentId;
            // Returns true on every path.
            return true;
        }

        /// <summary>
        /// 获取Delete操作指令集
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int replyId, int mId, int entId)
        {
            // One-element list around the delete that matches ReplyId, MId and EntId together.
            List<CommandInfo> sqlCmdList = new List<CommandInfo>();
            sqlCmdList.Add(GetCommandInfo_Delete(replyId, mId, entId));
            return sqlCmdList;
        }

        /// <summary>
        /// 获取Delete操作指令集
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int replyId)
        {
            // One-element list around the ReplyId-only delete.
            List<CommandInfo> sqlCmdList = new List<CommandInfo>();
            sqlCmdList.Add(GetCommandInfo_Delete(replyId));
            return sqlCmdList;
        }

        /// <summary>
        /// 获取Insert操作指令
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Model.Ixmefen_WMailReply modelObj, string strInsertSQL)
        {
            // Same statement and parameters as GetSqlCmdList_Insert, returned without the list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 获取Update操作指令
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Model.Ixmefen_WMailReply modelObj, string strUpdateSQL)
        {
            // Update command for one model, following the same default-statement rule as
            // GetSqlString_Update.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SignleExecuteWithResultByInvokeTime);
        }

        /// <summary>
        /// 获取Delete操作指令
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int replyId, int mId, int entId)
        {
            // Deletes only rows where all three values match; EntId is a table column, as the
            // cache query reads it, though the model does not carry it.
            string strSQL = "delete  From [Ixmefen_WMailReply]  where [ReplyId]=@ReplyId and [MId]=@MId and [EntId]=@EntId ";
            SqlParameter[] parameters =  {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@MId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            // The three values are bound by position to @ReplyId, @MId and @EntId.
            parameters[0].Value = replyId;
            parameters[1].Value = mId;
            parameters[2].Value = entId;

            return new CommandInfo(strSQL, parameters, EffentNextType.SignleExecuteWithResultByInvokeTime);
        }

        /// <summary>
        /// 获取Delete操作指令
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int replyId)
        {
            // Removes the row with this ReplyId whatever its MId or EntId.
            string strSQL = "delete  From [Ixmefen_WMailReply]  where [ReplyId]=@ReplyId ";
            SqlParameter[] parameters =  {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
            parameters[0].Value = replyId;

            return new CommandInfo(strSQL, parameters, EffentNextType.SignleExecuteWithResultByInvokeTime);
        }


        /// <summary>
        /// 增加一条数据，值为空值会被略过
        /// 返回大于0表示操作成功，反之则失败。
        /// 联合主键不能作为返回值。
        /// 防止SQL注入
        /// </summary>
        public static int Add(Model.Ixmefen_WMailReply model, string strAddSQL, string myConnectionString)
        {
            // A null ReplyContent returns -1 before any database call; an empty string passes this
            // test.
            if (model.ReplyContent == null) return -1;

            // A null strAddSQL selects the default insert, whose trailing identity select is what
            // GetSingle returns.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            // A null scalar maps to -1; otherwise the scalar is converted, so a new row given
            // identity 42 returns 42.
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
        /// 增加一条数据，值为空值会被略过
        /// 返回大于0表示操作成功，反之则失败。
        /// 联合主键不能作为返回值。
        /// 防止SQL注入
        /// </summary>
        public static int Add(Model.Ixmefen_WMailReply model, string myConnectionString)
        {
            // Passes null SQL so the default insert text is used.
            return Add(model, null, myConnectionString);
        }


        /// <summary>
        /// 更新一条数据，空值会被更新为空值。
        /// 防止SQL注入
        /// </summary>
        public static bool Update(Model.Ixmefen_WMailReply model, string strUpdateSQL, string myConnectionString)
        {
            // Parameters include ReplyId and MId, which the default where clause uses to find the
            // row.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            // The result is the bool from DbHelperSQL.ExecuteNonQuery on the chosen connection.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据，空值会被更新为空值。
        /// 防止SQL注入
        /// </summary>
        public static bool Update(Model.Ixmefen_WMailReply model, string myConnectionString)
        {
            // Null SQL selects the default update matching ReplyId and MId.
            return Update(model, null, myConnectionString);
        }


        /// <summary>
        /// 删除一条数据
        /// 防止SQL注入
        /// </summary>
        public static bool Delete(int replyId,int mId,int entId,string myConnectionString)
        {

            // Three-value delete: a row goes only when ReplyId, MId and EntId all match.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WMailReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId and [MId]=@MId and [EntId]=@EntId ");
            SqlParameter[] parameters =  {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@MId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = replyId;
            parameters[1].Value = mId;
            parameters[2].Value = entId;

            // Same connection choice as elsewhere; the bool comes from
            // DbHelperSQL.ExecuteNonQuery.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// 防止SQL注入
        /// </summary>
        public static bool Delete(int replyId, string myConnectionString)
        {
            // Single-key delete by ReplyId alone.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WMailReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId ");
            SqlParameter[] parameters =  {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
            parameters[0].Value = replyId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }	   

		       
		/// <summary>
		/// 删除所有数据
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
		{
			// No where clause, so every row in the table is deleted.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_WMailReply] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Model.Ixmefen_WMailReply GetModel(int replyId, int mId, int entId, string myConnectionString)
        {
            // top 1 returns at most one row even if several rows share the three values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   from [Ixmefen_WMailReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId and [MId]=@MId and [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@MId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = replyId;
            parameters[1].Value = mId;
            parameters[2].Value = entId;


            // Placeholder that ConvertToObj replaces on a hit; on a miss null is returned instead.
            Model.Ixmefen_WMailReply model = new Model.Ixmefen_WMailReply();
            // myConnectionString goes straight to DbHelperSQL.Query without the empty-string test
            // used by most other methods.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // A null DataSet, no tables or no rows all count as not found and return null.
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
        /// 得到一个对象实体
        /// </summary>
        public static Model.Ixmefen_WMailReply GetModel(int replyId, string myConnectionString)
        {
            // ReplyId-only lookup, returning at most one row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   from [Ixmefen_WMailReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId ");
            SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
            parameters[0].Value = replyId;

            Model.Ixmefen_WMailReply model = new Model.Ixmefen_WMailReply();
            // Same direct pass of the connection string as the three-value GetModel.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // Returns null when nothing matches.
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


		#region  一般方法

		/// <summary>
		/// 获得数据列表
		/// 慎用Select * ，使用固定字段列。
		/// 防止sql注入
		/// </summary>
		public static DataSet GetList(string strWhere,string myConnectionString)
		{
			// Fixed column list; EntId is filtered on by other methods but not returned here.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
			strSql.Append(" FROM [Ixmefen_WMailReply] ");
			// The cleaned fragment follows "where" only when Utils.StrIsNullOrEmpty reports it
			// non-empty.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
			    strSql.Append(" where " + strWhere);
			}
            // Neither branch passes parameters, so any values must be literal inside strWhere.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
        /// 返回DataSet
        /// 慎用Select * ，使用固定字段列。
        /// 防止sql注入
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Parameterised variant: the fragment may hold placeholders such as @EntId whose
            // values arrive in cmdParms.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
            strSql.Append(" FROM [Ixmefen_WMailReply] ");
            // The fixed fragments built by the _byEntId and _bySnederId helpers also pass through
            // this cleaner before being appended.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // cmdParms is forwarded on both branches.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

        /// <summary>
        /// 获得数据列表
        /// 慎用Select * ，使用固定字段列。
        /// 防止sql注入
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // The field list is cleaned and concatenated as written, so callers pass column text
            // such as "[ReplyId],[UserName]".
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_WMailReply] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // Order text is supplied without the keyword; " Order by " is prepended only when it
            // is non-empty.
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
        /// 慎用Select * ，使用固定字段列。
        /// 防止sql注入
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // n is written into the text, so n = 10 gives "select top 10" followed by the columns;
            // no order by is added.
            strSql.Append("select top " + n.ToString() + "  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
            strSql.Append(" FROM [Ixmefen_WMailReply] ");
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
        /// 获得实体集合
        /// 慎用Select * ，使用固定字段列。
        /// 防止sql注入
        /// </summary>
        public static List<Model.Ixmefen_WMailReply> GetModelList(string strWhere, string myConnectionString)
        {
            // Delegates to the two-argument GetList, which cleans the where fragment.
            DataSet ds = GetList(strWhere, myConnectionString);
            // Returns null, not an empty list, when there is no table or no row.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            // Select() with no filter returns every row of the table as the array
            // ConvertObjToEntityList expects.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 分页获取数据列表
        /// 慎用Select * ，使用固定字段列。
        /// 防止sql注入
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // A negative start is clamped to 0 and takes the first-page branch.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // First page: top limit rows in ascending ReplyId order, with the filter applied once.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
                strSql.Append(" FROM [Ixmefen_WMailReply] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                // OrderByStr supplies " order by [ReplyId] ".
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages use keyset paging: rows whose ReplyId is above the largest ReplyId
                // among the first start filtered rows in ascending order.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
                strSql.Append(" FROM [Ixmefen_WMailReply] ");
                strSql.Append("  where [ReplyId]> ");
                // Worked case: start 20, limit 10, filtered ids 1 to 100 with no gaps. The inner
                // top 20 gives 1 to 20, the max is 20, and the outer query returns 21 to 30; with
                // gaps the max still marks the last skipped row.
                strSql.Append(" (select max ([ReplyId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [ReplyId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied inside the skipped-rows subquery through a derived
                    // table, which SQL Server requires to carry an alias.
                    strSql.Append(" (select * from [Ixmefen_WMailReply] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_WMailReply] ");
                strSql.Append(" order by [ReplyId] ");
                // T aliases the top-start derived table for the same reason.
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                // The filter is repeated on the outer query in parentheses, so an OR inside
                // strWhere stays bound to the ReplyId condition.
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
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
        /// 分页获取数据列表。
        /// 慎用Select * ，使用固定字段列。
        /// 防止sql注入
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is cleaned and then appended as written, so it must include the "order by"
            // keyword itself, for example " order by [ReplyTime] desc ".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
                strSql.Append(" FROM [Ixmefen_WMailReply] ");
                // This first-page test calls Trim on the cleaned text rather than
                // Utils.StrIsNullOrEmpty.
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
                strSql.Append("  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
                strSql.Append(" FROM [Ixmefen_WMailReply] ");
                // Later pages exclude the first start ReplyIds under the same filter and sort
                // using not in, then take top limit of the rest in that sort.
                strSql.Append("  where [ReplyId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [ReplyId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_WMailReply] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_WMailReply] ");
                // The sort inside the subquery must match the outer sort so that the excluded
                // block is exactly the earlier pages.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // Outer filter in parentheses, as in the ascending Query.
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
        /// 分页获取数据列表
        /// 慎用Select * ，使用固定字段列。
        /// 防止sql注入
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same clamp of a negative start to 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
                strSql.Append(" FROM [Ixmefen_WMailReply] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // First page: highest ReplyIds first.
                strSql.Append("  order by  [ReplyId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
                strSql.Append(" FROM [Ixmefen_WMailReply] ");
                // Later pages drop the first start ReplyIds in descending order: with ids 1 to
                // 100, start 10 and limit 5 exclude 100 to 91 and return 90 to 86.
                strSql.Append("  where [ReplyId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [ReplyId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_WMailReply] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_WMailReply] ");
                strSql.Append(" order by  [ReplyId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                // The outer order stays descending to match the excluded block.
                strSql.Append(" order by [ReplyId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }



        /// <summary>
        /// 分页并且排序数据列表
        /// 慎用Select * ，使用固定字段列。
        /// 防止sql注入
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Both fragments are cleaned here; tableTitle is passed on unchanged.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // Paging is done by DbHelperSQL.Query_page using KeyField, the fixed column list and
            // TableName; the four ref integers let the helper write page values back to the
            // caller.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        /// <summary>
        /// 获得前几行数据1行
        /// 慎用Select * ，使用固定字段列。
        /// 防止sql注入
        /// </summary>
        public static DataRow GetDataRow(int replyId, int mId, int entId, string myConnectionString)
        {
            // Same three-value filter as GetModel, but returns the raw first row from
            // DbHelperSQL.Query_FirstRow instead of a model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
            strSql.Append(" FROM [Ixmefen_WMailReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId and [MId]=@MId and [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@MId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = replyId;
            parameters[1].Value = mId;
            parameters[2].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得数据列表
        /// 慎用Select * ，使用固定字段列。
        /// 防止sql注入
        /// </summary>
        public static DataSet GetDataSet(int replyId, int mId, int entId, string myConnectionString)
        {
            // Same three-value query returned as a whole DataSet.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
            strSql.Append(" FROM [Ixmefen_WMailReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId and [MId]=@MId and [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@MId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = replyId;
            parameters[1].Value = mId;
            parameters[2].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得数据列表
        /// 慎用Select * ，使用固定字段列。
        /// 防止sql注入
        /// </summary>
        public static SqlDataReader GetReader(int replyId, int mId, int entId, string myConnectionString)
        {
            // Same query as an open SqlDataReader; the caller owns the reader and must close or
            // dispose it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
            strSql.Append(" FROM [Ixmefen_WMailReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId and [MId]=@MId and [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@MId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = replyId;
            parameters[1].Value = mId;
            parameters[2].Value = entId;

            // Same empty-string choice between the two ExecuteReader overloads.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 获得前几行数据1行
        /// 慎用Select * ，使用固定字段列。
        /// 防止sql注入
        /// </summary>
        public static DataRow GetDataRow(int replyId, string myConnectionString)
        {
            // ReplyId-only first-row lookup through Query_FirstRow.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
            strSql.Append(" FROM [Ixmefen_WMailReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId ");
            SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
            parameters[0].Value = replyId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得数据列表
        /// 慎用Select * ，使用固定字段列。
        /// 防止sql注入
        /// </summary>
        public static DataSet GetDataSet(int replyId, string myConnectionString)
        {
            // ReplyId-only query returned as a DataSet.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
            strSql.Append(" FROM [Ixmefen_WMailReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId");
            SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
            parameters[0].Value = replyId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得数据列表
        /// 慎用Select * ，使用固定字段列。
        /// 防止sql注入
        /// </summary>
        public static SqlDataReader GetReader(int replyId, string myConnectionString)
        {
            // ReplyId-only reader; the caller closes it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
            strSql.Append(" FROM [Ixmefen_WMailReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId");
            SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
            parameters[0].Value = replyId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取一个数据读取器，按条件
        /// 慎用Select * ，使用固定字段列。
        /// 防止sql注入
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The cleaned fragment is appended only when its trimmed text is non-empty; no
            // parameters are passed, so values must be literal.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
            strSql.Append(" FROM [Ixmefen_WMailReply] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }

		#endregion  一般方法


        #region 在生成EntModel的DAL类的时候自动生成。方法名为：GetReader_by表名1_by表名2...

        /// <summary>
        /// 获得数据列表【经典示例方法】
        /// 慎用Select * ，使用固定字段列。
        /// 防止sql注入
        /// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
        {
            // Reader over all rows with one EntId, the value bound as a parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
            strSql.Append(" FROM [Ixmefen_WMailReply] ");
            strSql.Append(" where [EntId]=@EntId");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)
						};
			parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "") 
                    return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                    return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得数据列表【经典示例方法】
        /// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
        {
            // The parameter built here is passed through the params overload of GetList together
            // with the fixed "[EntId]=@EntId" fragment.
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)
						};
			parameters[0].Value = entId;

            DataSet ds = Ixmefen_WMailReply.GetList("[EntId]=@EntId", myConnectionString, parameters);
            // Stays null when the DataSet is null or has no tables; a table with no rows gives an
            // empty array.
            DataRow[] drs = null;
			if (ds != null && ds.Tables.Count > 0)
			{
				drs = ds.Tables[0].Select();
			}
            return drs;
        }
        /// <summary>
		/// 获得数据列表【经典示例方法】
		/// </summary>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)
						};
			parameters[0].Value = entId;

            // Same query as GetDataRowS_byEntId, returning the DataSet itself.
            return Ixmefen_WMailReply.GetList("[EntId]=@EntId", myConnectionString, parameters);
        }
        /// <summary>
        /// 获得数据列表【经典示例方法】
        /// 慎用Select * ，使用固定字段列。
        /// 防止sql注入
        /// </summary>
		public static List<Model.Ixmefen_WMailReply> GetModelList_byEntId(int entId, string myConnectionString)
        {
            // The array from GetDataRowS_byEntId goes straight to ConvertObjToEntityList, which
            // reads its Length.
            DataRow[] drs = GetDataRowS_byEntId(entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 删除一条数据【经典示例方法】
        /// 防止sql注入
        /// </summary>
        public static bool DeleteAll_byEntId(int entId, string myConnectionString) 
        {
            // Removes every row with this EntId, not a single row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WMailReply] ");
            strSql.Append(" where [EntId]=@EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)
						};
			parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "") 
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 获取Delete操作指令【经典示例方法】
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
		{
			// Same delete as DeleteAll_byEntId, packaged as a CommandInfo for later execution.
			string strSQL = "delete  From [Ixmefen_WMailReply]  where [EntId]=@EntId ";
            SqlParameter[] parameters =  {
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = entId;

			return new CommandInfo(strSQL, parameters, EffentNextType.SignleExecuteWithResultByInvokeTime);
        }
        /// <summary>
        /// 获得数据列表【经典示例方法】
        /// 慎用Select * ，使用固定字段列。
        /// 防止sql注入
        /// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, int mId, string myConnectionString)
        {
            // Two-value filter on EntId and MId, both bound as Int parameters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
            strSql.Append(" FROM [Ixmefen_WMailReply] ");
            strSql.Append(" where [EntId]=@EntId and [MId]=@MId");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@MId", SqlDbType.Int)
						};
			parameters[0].Value = entId;
            parameters[1].Value = mId;

            if (myConnectionString != null && myConnectionString != "") 
                    return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                    return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得数据列表【经典示例方法】
        /// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, int mId, string myConnectionString)
        {
            // SqlClient matches parameters to placeholders by name, so @EntId and @MId pair with
            // the fragment below.
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@MId", SqlDbType.Int)
						};
			parameters[0].Value = entId;
            parameters[1].Value = mId;

            // Fixed fragment with two placeholders, cleaned and appended by the parameterised
            // GetList.
            DataSet ds = Ixmefen_WMailReply.GetList("[EntId]=@EntId and [MId]=@MId", myConnectionString, parameters);
            DataRow[] drs = null;
			if (ds != null && ds.Tables.Count > 0)
			{
				drs = ds.Tables[0].Select();
			}
            return drs;
        }
        /// <summary>
		/// 获得数据列表【经典示例方法】
		/// </summary>
        public static DataSet GetDataSet_byEntId(int entId, int mId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@MId", SqlDbType.Int)
						};
			parameters[0].Value = entId;
            parameters[1].Value = mId;

            return Ixmefen_WMailReply.GetList("[EntId]=@EntId and [MId]=@MId", myConnectionString, parameters);
        }
        /// <summary>
        /// 获得数据列表【经典示例方法】
        /// 慎用Select * ，使用固定字段列。
        /// 防止sql注入
        /// </summary>
		public static List<Model.Ixmefen_WMailReply> GetModelList_byEntId(int entId, int mId, string myConnectionString)
        {
            // Converts the rows for this EntId and MId pair; the array comes from
            // GetDataRowS_byEntId and is not null-checked here.
            DataRow[] drs = GetDataRowS_byEntId(entId, mId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 删除一条数据【经典示例方法】
        /// 防止sql注入
        /// </summary>
        public static bool DeleteAll_byEntId(int entId, int mId, string myConnectionString) 
        {
            // Deletes all rows having this EntId and MId pair.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WMailReply] ");
            strSql.Append(" where [EntId]=@EntId and [MId]=@MId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@MId", SqlDbType.Int)
						};
			parameters[0].Value = entId;
            parameters[1].Value = mId;

            if (myConnectionString != null && myConnectionString != "") 
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 获取Delete操作指令【经典示例方法】
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId, int mId)
		{
			// Delete for the EntId and MId pair, returned unexecuted as a CommandInfo.
			string strSQL = "delete  From [Ixmefen_WMailReply]  where [EntId]=@EntId and [MId]=@MId ";
            SqlParameter[] parameters =  {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@MId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			parameters[1].Value = mId;

			return new CommandInfo(strSQL, parameters, EffentNextType.SignleExecuteWithResultByInvokeTime);
        }
        /// <summary>
        /// 获得数据列表【经典示例方法】
        /// 慎用Select * ，使用固定字段列。
        /// 防止sql注入
        /// </summary>
        public static SqlDataReader GetReader_bySnederId(int snederId, string myConnectionString)
        {
            // Reader over all rows with one SnederId; the caller closes it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
            strSql.Append(" FROM [Ixmefen_WMailReply] ");
            strSql.Append(" where [SnederId]=@SnederId");
			SqlParameter[] parameters = {
					new SqlParameter("@SnederId", SqlDbType.Int)
						};
			parameters[0].Value = snederId;

            if (myConnectionString != null && myConnectionString != "") 
                    return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                    return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得数据列表【经典示例方法】
        /// </summary>
        public static DataRow[] GetDataRowS_bySnederId(int snederId, string myConnectionString)
        {
            // SnederId value bound by name to the placeholder in the fragment passed to GetList.
            SqlParameter[] parameters = {
					new SqlParameter("@SnederId", SqlDbType.Int)
						};
			parameters[0].Value = snederId;

            // Null DataSet or missing tables leave drs null; otherwise the rows of the first table
            // are returned.
            DataSet ds = Ixmefen_WMailReply.GetList("[SnederId]=@SnederId", myConnectionString, parameters);
            DataRow[] drs = null;
			if (ds != null && ds.Tables.Count > 0)
			{
				drs = ds.Tables[0].Select();
			}
            return drs;
        }
        /// <summary>
		/// 获得数据列表【经典示例方法】
		/// </summary>
        public static DataSet GetDataSet_bySnederId(int snederId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@SnederId", SqlDbType.Int)
						};
			parameters[0].Value = snederId;

            // DataSet for one SnederId through the parameterised GetList.
            return Ixmefen_WMailReply.GetList("[SnederId]=@SnederId", myConnectionString, parameters);
        }
        /// <summary>
        /// 获得数据列表【经典示例方法】
        /// 慎用Select * ，使用固定字段列。
        /// 防止sql注入
        /// </summary>
		public static List<Model.Ixmefen_WMailReply> GetModelList_bySnederId(int snederId, string myConnectionString)
        {
            // Model list for one SnederId, built from GetDataRowS_bySnederId.
            DataRow[] drs = GetDataRowS_bySnederId(snederId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 删除一条数据【经典示例方法】
        /// 防止sql注入
        /// </summary>
        public static bool DeleteAll_bySnederId(int snederId, string myConnectionString) 
        {
            // Removes every row with this SnederId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WMailReply] ");
            strSql.Append(" where [SnederId]=@SnederId ");
			SqlParameter[] parameters = {
					new SqlParameter("@SnederId", SqlDbType.Int)
						};
			parameters[0].Value = snederId;

            if (myConnectionString != null && myConnectionString != "") 
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 获取Delete操作指令【经典示例方法】
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_bySnederId(int snederId)
		{
			// SnederId delete packaged as a CommandInfo.
			string strSQL = "delete  From [Ixmefen_WMailReply]  where [SnederId]=@SnederId ";
            SqlParameter[] parameters =  {
					new SqlParameter("@SnederId", SqlDbType.Int)			};
			parameters[0].Value = snederId;

			return new CommandInfo(strSQL, parameters, EffentNextType.SignleExecuteWithResultByInvokeTime);
        }
        /// <summary>
        /// 获得数据列表【经典示例方法】
        /// 慎用Select * ，使用固定字段列。
        /// 防止sql注入
        /// </summary>
        public static SqlDataReader GetReader_bySnederId(int snederId, int mId, string myConnectionString)
        {
            // Reader filtered on both SnederId and MId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
            strSql.Append(" FROM [Ixmefen_WMailReply] ");
            strSql.Append(" where [SnederId]=@SnederId and [MId]=@MId");
			SqlParameter[] parameters = {
					new SqlParameter("@SnederId", SqlDbType.Int),
					new SqlParameter("@MId", SqlDbType.Int)
						};
			parameters[0].Value = snederId;
            parameters[1].Value = mId;

            if (myConnectionString != null && myConnectionString != "") 
                    return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                    return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得数据列表【经典示例方法】
        /// </summary>
        public static DataRow[] GetDataRowS_bySnederId(int snederId, int mId, string myConnectionString)
        {
            // Both values bound by name to @SnederId and @MId.
            SqlParameter[] parameters = {
					new SqlParameter("@SnederId", SqlDbType.Int),
					new SqlParameter("@MId", SqlDbType.Int)
						};
			parameters[0].Value = snederId;
            parameters[1].Value = mId;

            // Two-placeholder fragment handed to the parameterised GetList.
            DataSet ds = Ixmefen_WMailReply.GetList("[SnederId]=@SnederId and [MId]=@MId", myConnectionString, parameters);
            DataRow[] drs = null;
			if (ds != null && ds.Tables.Count > 0)
			{
				drs = ds.Tables[0].Select();
			}
            return drs;
        }
        /// <summary>
		/// 获得数据列表【经典示例方法】
		/// </summary>
        public static DataSet GetDataSet_bySnederId(int snederId, int mId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@SnederId", SqlDbType.Int),
					new SqlParameter("@MId", SqlDbType.Int)
						};
			parameters[0].Value = snederId;
            parameters[1].Value = mId;

            return Ixmefen_WMailReply.GetList("[SnederId]=@SnederId and [MId]=@MId", myConnectionString, parameters);
        }
        /// <summary>
        /// 获得数据列表【经典示例方法】
        /// 慎用Select * ，使用固定字段列。
        /// 防止sql注入
        /// </summary>
		public static List<Model.Ixmefen_WMailReply> GetModelList_bySnederId(int snederId, int mId, string myConnectionString)
        {
            // Model list for the SnederId and MId pair.
            DataRow[] drs = GetDataRowS_bySnederId(snederId, mId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 删除一条数据【经典示例方法】
        /// 防止sql注入
        /// </summary>
        public static bool DeleteAll_bySnederId(int snederId, int mId, string myConnectionString) 
        {
            // Deletes all rows with this SnederId and MId pair.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WMailReply] ");
            strSql.Append(" where [SnederId]=@SnederId and [MId]=@MId ");
			SqlParameter[] parameters = {
					new SqlParameter("@SnederId", SqlDbType.Int),
					new SqlParameter("@MId", SqlDbType.Int)
						};
			parameters[0].Value = snederId;
            parameters[1].Value = mId;

            if (myConnectionString != null && myConnectionString != "") 
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 获取Delete操作指令【经典示例方法】
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_bySnederId(int snederId, int mId)
		{
			// Two-value delete returned as a CommandInfo.
			string strSQL = "delete  From [Ixmefen_WMailReply]  where [SnederId]=@SnederId and [MId]=@MId ";
            SqlParameter[] parameters =  {
					new SqlParameter("@SnederId", SqlDbType.Int),
					new SqlParameter("@MId", SqlDbType.Int)			};
			parameters[0].Value = snederId;
			parameters[1].Value = mId;

			return new CommandInfo(strSQL, parameters, EffentNextType.SignleExecuteWithResultByInvokeTime);
        }
		#endregion

        #endregion

        #region BasicMethod

        /// <summary>
        /// 实例的方法，获得数据库最大ID值，在Dcx_WMailReply类中实现。
        /// </summary>
        public int GetMaxId()
        {
            // Forwards with the instance's ConnectionString, which picks the default connection
            // when empty.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 实例的方法，得到数据条数
        /// 在Dcx_WMailReply类中实现。
        /// 防止sql注入
        /// </summary>
		public  int GetCount(string strWhere)
		{
			// Row count via the static GetCount on this instance's connection.
			return GetCount(strWhere ,ConnectionString);
		}

		/// <summary>
		/// 实例的方法，增加一条数据，值为空值会被略过
		/// 返回大于0表示操作成功，反之则失败。
		/// 防止sql注入
		/// </summary>
		public int Add(Model.Ixmefen_WMailReply model)
		{
            // Goes through the two-argument static Add, so the null-content check and default
            // insert apply and the new identity or -1 comes back.
            return Add(model, ConnectionString);
		}

        /// <summary>
        /// 实例的方法，更新一条数据，空值会被更新为空值。
        /// 防止sql注入
        /// </summary>
        public bool Update(Model.Ixmefen_WMailReply model)
        {
            // Uses the default update, which matches on ReplyId and MId.
            return Update(model,ConnectionString);
        }

        /// <summary>
        /// 实例的方法，删除一条数据
        /// 防止sql注入
        /// </summary>
        public bool Delete(int replyId,int mId,int entId)
        {
            // Three-value delete on this instance's connection.
            return Delete(replyId,mId,entId,ConnectionString);
        }

        /// <summary>
        /// 实例的方法，删除所有数据
        /// 在Dcx_WMailReply类中实现。
        /// </summary>
        public bool DeleteAll()
        {
            // Deletes every row in the table.
            return DeleteAll(ConnectionString);
        }

        /// <summary>
        /// 实例的方法，得到一个对象实体
        /// 在Dcx_WMailReply类中实现。
        /// </summary>
        public Model.Ixmefen_WMailReply GetModel(int replyId,int mId,int entId)
        {
            // The static GetModel passes the string straight to DbHelperSQL.Query, so an instance
            // built with the parameterless constructor hands it an empty string.
            return GetModel(replyId,mId,entId,ConnectionString);
        }

		#region  一般方法

		/// <summary>
		/// 实例的方法，获得数据列表
		/// 慎用Select * ，使用固定字段列。
		/// 在Dcx_WMailReply类中实现。
		/// 防止sql注入
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Unparameterised list by where fragment.
			return GetList(strWhere,ConnectionString);
		}


        /// <summary>
        /// 实例的方法，获得数据列表
        /// 慎用Select * ，使用固定字段列。
        /// 在Dcx_WMailReply类中实现。
        /// 防止sql注入
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            // Caller-chosen fields, filter and order, each cleaned by the static method.
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }

        /// <summary>
        /// 实例的方法，获得前几行数据
        /// 慎用Select * ，使用固定字段列。
        /// 在Dcx_WMailReply类中实现。
        /// 防止sql注入
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            // Top n rows with no ordering.
            return GetList(n, strWhere, ConnectionString);
        }

		/// <summary>
		/// 实例的方法，分页获取数据列表
		/// 慎用Select * ，使用固定字段列。
		/// 在Dcx_WMailReply类中实现。
		/// 防止sql注入
		/// </summary>
		public DataSet Query(int start,int limit,string strWhere)
		{
			// Ascending keyset paging by ReplyId.
			return Query(start,limit,strWhere,ConnectionString);
		}

        /// <summary>
        /// 实例的方法，分页获取数据列表
        /// 慎用Select * ，使用固定字段列。
        /// 在Dcx_WMailReply类中实现。
        /// 防止sql注入
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Descending paging by ReplyId.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 实例的方法，获得前几行数据1行
        /// 慎用Select * ，使用固定字段列。
        /// 在Dcx_WMailReply类中实现。
        /// 防止sql注入
        /// </summary>
        public DataRow GetDataRow(int replyId, int mId, int entId)
        {
            // First row for the three values, or whatever Query_FirstRow returns on no match.
            return GetDataRow(replyId, mId, entId, ConnectionString);
        }

        /// <summary>
        /// 实例的方法，获得数据列表
        /// 慎用Select * ，使用固定字段列。
        /// 在Dcx_WMailReply类中实现。
        /// 防止sql注入
        /// </summary>
        public DataSet GetDataSet(int replyId, int mId, int entId)
        {
            // Three-value query as a DataSet.
            return GetDataSet(replyId, mId, entId, ConnectionString);
        }

		/// <summary>
		/// 实例的方法，获得数据列表
		/// 慎用Select * ，使用固定字段列。
		/// 在Dcx_WMailReply类中实现。
		/// 防止sql注入
		/// </summary>
        public SqlDataReader GetReader(int replyId, int mId, int entId)
		{
			// The caller owns and closes the returned reader.
			return GetReader(replyId, mId, entId, ConnectionString);
		}

        /// <summary>
        /// 实例的方法，获取一个数据读取器，按条件
        /// 慎用Select * ，使用固定字段列。
        /// 在Dcx_WMailReply类中实现。
        /// 防止sql注入
        /// </summary>
        public SqlDataReader GetReaderByWhere( string strWhere)
        {
            // Reader for a where fragment; the caller closes it.
            return GetReaderByWhere(strWhere, ConnectionString);
        }


		#endregion  一般方法


        #region @@在方法名为：EntModel生成器的时候自动生成

        #region GetReader_by

        #region one key
        /// <summary>
        /// 实例的方法，获得数据列表
        /// 慎用Select * ，使用固定字段列。 这是经典的方法！
        /// 在Dcx_WMailReply类中实现。
        /// 防止sql注入
        /// </summary>
        public SqlDataReader GetReader_byEntId(int entId)
        {
            // Reader over one EntId on this instance's connection.
            return GetReader_byEntId(entId, ConnectionString);
        }
        /// <summary>
        /// 实例的方法，获得数据行集合【经典示例方法】
        /// </summary>
        public DataRow[] GetDataRowS_byEntId(int entId)
        {
            // May return null, as the static method does when no table comes back.
            return GetDataRowS_byEntId(entId, ConnectionString);
        }
        /// <summary>
        /// 实例的方法，获得数据列表【经典示例方法】
        /// </summary>
        public DataSet GetDataSet_byEntId(int entId)
        {
            // DataSet for one EntId.
            return GetDataSet_byEntId(entId, ConnectionString);
        }
        /// <summary>
        /// 实例的方法，获得数据列表【经典示例方法】
        /// </summary>
		public List<Model.Ixmefen_WMailReply> GetModelList_byEntId(int entId)
        {
			// Model list for one EntId.
			return GetModelList_byEntId(entId, ConnectionString);
        }
        /// <summary>
        /// 删除数据【eNotepad.NET插件生成】
        /// </summary>
        public bool DeleteAll_byEntId(int entId)
        {
            // Deletes every row with this EntId.
            return DeleteAll_byEntId(entId, ConnectionString);
        }

        #endregion





        #region two key
        /// <summary>
        /// 实例的方法，获得数据列表【经典示例方法】
        /// 慎用Select * ，使用固定字段列。 这是经典的方法！
        /// 在Dcx_WMailReply类中实现。
        /// 防止sql注入
        /// </summary>
        public SqlDataReader GetReader_byEntId(int entId, int mId)
        {
            // Reader over an EntId and MId pair.
            return GetReader_byEntId(entId, mId, ConnectionString);
        }
        /// <summary>
        /// 实例的方法，获得数据行集合【经典示例方法】
        /// </summary>
        public DataRow[] GetDataRowS_byEntId(int entId, int mId)
        {
            // Rows for the pair, or null when no table comes back.
            return GetDataRowS_byEntId(entId, mId, ConnectionString);
        }
        /// <summary>
        /// 实例的方法，获得数据列表【经典示例方法】
        /// </summary>
        public DataSet GetDataSet_byEntId(int entId, int mId)
        {
            // DataSet for the pair.
            return GetDataSet_byEntId(entId, mId, ConnectionString);
        }
        /// <summary>
        /// 实例的方法，获得数据列表【经典示例方法】
        /// </summary>
		public List<Model.Ixmefen_WMailReply> GetModelList_byEntId(int entId, int mId)
        {
			// Model list for the pair.
			return GetModelList_byEntId(entId, mId, ConnectionString);
        }
        /// <summary>
        /// 实例的方法，删除数据【eNotepad.NET插件生成】
        /// </summary>
        public bool DeleteAll_byEntId(int entId, int mId)
        {
            // Deletes every row with this EntId and MId pair.
            return DeleteAll_byEntId(entId, mId, ConnectionString);
        }

        #endregion

        #region one key
        /// <summary>
        /// 实例的方法，获得数据列表【经典示例方法】
        /// 慎用Select * ，使用固定字段列。 这是经典的方法！
        /// 在Dcx_WMailReply类中实现。
        /// 防止sql注入
        /// </summary>
        public SqlDataReader GetReader_bySnederId(int snederId)
        {
            // Reader over one SnederId.
            return GetReader_bySnederId(snederId, ConnectionString);
        }
        /// <summary>
        /// 实例的方法，获得数据行集合【经典示例方法】
        /// </summary>
        public DataRow[] GetDataRowS_bySnederId(int snederId)
        {
            // Rows for one SnederId, or null when no table comes back.
            return GetDataRowS_bySnederId(snederId, ConnectionString);
        }
        /// <summary>
        /// 实例的方法，获得数据列表【经典示例方法】
        /// </summary>
        public DataSet GetDataSet_bySnederId(int snederId)
        {
            // DataSet for one SnederId.
            return GetDataSet_bySnederId(snederId, ConnectionString);
        }
        /// <summary>
        /// 实例的方法，获得数据列表【经典示例方法】
        /// </summary>
		public List<Model.Ixmefen_WMailReply> GetModelList_bySnederId(int snederId)
        {
			// Model list for one SnederId.
			return GetModelList_bySnederId(snederId, ConnectionString);
        }
        /// <summary>
        /// 删除数据【eNotepad.NET插件生成】
        /// </summary>
        public bool DeleteAll_bySnederId(int snederId)
        {
            // Deletes every row with this SnederId.
            return DeleteAll_bySnederId(snederId, ConnectionString);
        }

        #endregion





        #region two key
        /// <summary>
        /// 实例的方法，获得数据列表【经典示例方法】
        /// 慎用Select * ，使用固定字段列。 这是经典的方法！
        /// 在Dcx_WMailReply类中实现。
        /// 防止sql注入
        /// </summary>
        public SqlDataReader GetReader_bySnederId(int snederId, int mId)
        {
            // Reader over a SnederId and MId pair.
            return GetReader_bySnederId(snederId, mId, ConnectionString);
        }
        /// <summary>
        /// 实例的方法，获得数据行集合【经典示例方法】
        /// </summary>
        public DataRow[] GetDataRowS_bySnederId(int snederId, int mId)
        {
            // Rows for the pair, or null when no table comes back.
            return GetDataRowS_bySnederId(snederId, mId, ConnectionString);
        }
        /// <summary>
        /// 实例的方法，获得数据列表【经典示例方法】
        /// </summary>
        public DataSet GetDataSet_bySnederId(int snederId, int mId)
        {
            // DataSet for the pair.
            return GetDataSet_bySnederId(snederId, mId, ConnectionString);
        }
        /// <summary>
        /// 实例的方法，获得数据列表【经典示例方法】
        /// </summary>
		public List<Model.Ixmefen_WMailReply> GetModelList_bySnederId(int snederId, int mId)
        {
			// Model list for the pair.
			return GetModelList_bySnederId(snederId, mId, ConnectionString);
        }
        /// <summary>
        /// 实例的方法，删除数据【eNotepad.NET插件生成】
        /// </summary>
        public bool DeleteAll_bySnederId(int snederId, int mId)
        {
            // Deletes every row with this SnederId and MId pair.
            return DeleteAll_bySnederId(snederId, mId, ConnectionString);
        }

        #endregion
        
        #endregion GetReader_by


        #endregion



        /// <summary>
        /// 获取Model实体对象
        /// </summary>
        public static Model.Ixmefen_WMailReply GetIxmefen_WMailReplyModel(int replyId, int mId, int entId)
		{
			// Reads the cached table, not the database. entId is passed on, but the cache filter
			// matches ReplyId and MId only; a miss gives a null row, which ConvertToObj turns into
			// null.
			return Ixmefen_WMailReply.ConvertToObj(Ixmefen_WMailReply.Get_Ixmefen_WMailReply_byKeyField( replyId,mId,entId));
		}


		/// <summary>
        /// 获取Model实体对象
        /// </summary>
        public static Model.Ixmefen_WMailReply GetIxmefen_WMailReplyModel(int replyId)
		{
			// Cache-only lookup by ReplyId, returning null when no cached row matches.
			return Ixmefen_WMailReply.ConvertToObj(Ixmefen_WMailReply.Get_Ixmefen_WMailReply_byKeyField( replyId));
		}




			/// <summary>
	/// 缓存 获取全部数据表，没有则自动初始化。
	/// </summary>
	public static DataTable GetAll_Ixmefen_WMailReply()
	{
        // Cache key "/Ixmefen_WMailReply", shared by every cache method in this class.
        DataTable dt = Caches.GetCache("/Ixmefen_WMailReply");
		if (dt == null)
		{
			// On a miss the whole table is loaded, including EntId, through the default-connection
			// overload.
			DataSet ds = DbHelperSQL.Query("SELECT  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId],[EntId]   FROM [Ixmefen_WMailReply] ");
			// Stored under the same key with 12 * 60 * 60 = 43200 as the third argument; none of
			// the write methods in this class touch this cache entry.
			Caches.AddIntoCache("/Ixmefen_WMailReply", ds.Tables[0], 12 * 60 * 60);
			dt = ds.Tables[0];
		}
		return dt;
	}

#region  开发助手生成代码
	/// <summary>
    /// 根据【ReplyId,MId】关键字段值，读取缓存表获取单行数据记录，选出符合条件的第1行。纯缓存操作。
	/// </summary>
	public static DataRow Get_Ixmefen_WMailReply_byKeyField(int replyId,int mId,int entId)
	{
        // Same load-on-miss steps as GetAll_Ixmefen_WMailReply, repeated inline.
        DataTable dt = Caches.GetCache("/Ixmefen_WMailReply");
		if (dt == null)
		{
			DataSet ds = DbHelperSQL.Query("SELECT  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId],[EntId]   FROM [Ixmefen_WMailReply] ");
			Caches.AddIntoCache("/Ixmefen_WMailReply", ds.Tables[0], 12 * 60 * 60);
			dt = ds.Tables[0];
		}

		// Guards the Select below against a missing table.
		if (dt == null) return null;
        // For replyId 5 and mId 2 the filter text is "ReplyId='5'  and MId=2"; entId plays no
        // part, and the first match is returned, or null.
        DataRow[] drs = dt.Select("ReplyId='" + replyId.ToString().Trim() + "'  and MId=" + mId + "");
        if (drs != null && drs.Length > 0) return drs[0];
        return null;
	}



    /// <summary>
    /// 根据【ReplyId】主键关键字段值，读取缓存表获取单行数据记录，选出符合条件的第1行。纯缓存操作。
    /// </summary>
    public static DataRow Get_Ixmefen_WMailReply_byKeyField(int replyId)
    {
        // Same inline load-on-miss as the three-value overload.
        DataTable dt = Caches.GetCache("/Ixmefen_WMailReply");
        if (dt == null)
        {
            DataSet ds = DbHelperSQL.Query("SELECT  [ReplyId],[SnederId],[MId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId],[EntId]   FROM [Ixmefen_WMailReply] ");
            Caches.AddIntoCache("/Ixmefen_WMailReply", ds.Tables[0], 12 * 60 * 60);
            dt = ds.Tables[0];
        }

        if (dt == null) return null;
        // For replyId 5 the filter is "ReplyId='5' ", and the first matching row is returned, or
        // null.
        DataRow[] drs = dt.Select("ReplyId='" + replyId.ToString().Trim() + "' ");
        if (drs != null && drs.Length > 0) return drs[0];
        return null;
    }
#endregion

	/// <summary>
	/// 根据String查询条件，读取缓存表获取数据记录，默认查询返回【1到多列数据行】DataRow[]。
	/// </summary>
	public static DataRow[] Get_Ixmefen_WMailReply_BystrWhere(string strWhere)
	{
		// The cleaned text is used as a DataTable.Select filter on the cached rows, so it follows
		// DataTable expression syntax rather than T-SQL; an empty filter returns all rows.
		strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        // GetAll_Ixmefen_WMailReply loads the table on a cache miss.
        DataTable dt = GetAll_Ixmefen_WMailReply();
		if (dt == null)
            return null;

        // The rows returned are rows of the table GetAll_Ixmefen_WMailReply returned.
        return dt.Select(strWhere);
	}




		/// <summary>
		/// 根据String查询条件，读取缓存表获取数据记录，默认查询返回【1到多列数据行】List Model。
		/// </summary>
		public static List< Model.Ixmefen_WMailReply> GetAllModel_ByWhere(string strWhere)
		{
			// The fragment is cleaned here and again inside Get_Ixmefen_WMailReply_BystrWhere.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Ixmefen_WMailReply.Get_Ixmefen_WMailReply_BystrWhere(strWhere);
            return Ixmefen_WMailReply.ConvertObjToEntityList(ref drs);
		}


		/// <summary>
		/// 根据EntId查询条件，读取缓存表获取数据记录，【1到多列数据行】DataRow[]
		/// </summary>
		public static DataRow[] Get_Ixmefen_WMailReply_byEntId(int entId)
		{
			// entId 8 builds "[EntId]=8"; bracketed column names are valid in DataTable
			// expressions.
			string strWhere = "[EntId]=" + entId;
			return Ixmefen_WMailReply.Get_Ixmefen_WMailReply_BystrWhere(strWhere);
		}


		/// <summary>
		/// 根据EntId查询条件，读取缓存表获取数据记录， 【1到多列数据行】默认查询返回List Model。
		/// </summary>
		public static List< Model.Ixmefen_WMailReply> GetAllModel_ByEntId(int entId)
		{
            // Rows matching the EntId filter, converted to models.
            DataRow[] drs = Ixmefen_WMailReply.Get_Ixmefen_WMailReply_byEntId(entId);
			return Ixmefen_WMailReply.ConvertObjToEntityList(ref drs);
		}

        /// <summary>
        /// 根据EntId查询条件，读取缓存表获取数据记录数据表DataTable
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            // The cached table is used without a null check before Clone.
            DataTable dt = Ixmefen_WMailReply.GetAll_Ixmefen_WMailReply();
            // Clone copies the schema only; ImportRow then copies each matching row, so edits to
            // the returned table leave the cached one unchanged.
            DataTable newdt = (DataTable)dt.Clone();

            DataRow[] drs = dt.Select("[EntId]=" + entId);
            foreach (DataRow dr in drs)
            {
                newdt.ImportRow(dr);
            }

            return newdt;
        }


		/// <summary>
		/// 根据EntId和MId查询条件，读取缓存表获取数据记录【1到多列数据行】DataRow[]
		/// </summary>
		public static DataRow[] Get_Ixmefen_WMailReply_byEntId(int entId, int mId)
		{
			// entId 8 and mId 2 build "[EntId]=8 and [MId]=2".
			string strWhere = "[EntId]=" + entId + " and [MId]=" + mId + "";
			return Ixmefen_WMailReply.Get_Ixmefen_WMailReply_BystrWhere(strWhere);
		}
		/// <summary>
		/// 根据EntId和MId查询条件，读取缓存表获取数据记录，【1到多列数据行】默认查询返回List Model。
		/// </summary>
		public static List< Model.Ixmefen_WMailReply> GetAllModel_ByEntId(int entId, int mId)
		{
            // Models for the EntId and MId pair, taken from the cached table.
            DataRow[] drs = Ixmefen_WMailReply.Get_Ixmefen_WMailReply_byEntId(entId, mId);
			return Ixmefen_WMailReply.ConvertObjToEntityList(ref drs);
		}

        /// <summary>
        /// 根据EntId和MId查询条件，读取缓存表获取数据记录数据表DataTable
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId, int mId)
        {
            // Starts from the cached table, loading it on a miss.
            DataTable dt = Ixmefen_WMailReply.GetAll_Ixmefen_WMailReply();
            DataTable newdt = (DataTable)dt.Clone();

            // Same two-value filter as Get_Ixmefen_WMailReply_byEntId, applied directly without
            // the cleaner.
            DataRow[] drs = dt.Select("[EntId]=" + entId + " and [MId]=" + mId + "");
            foreach (DataRow dr in drs)
            {
                newdt.ImportRow(dr);
            }

            return newdt;
        }


	/// <summary>
	/// 根据SnederId查询条件，读取缓存表获取数据记录，【1到多列数据行】DataRow[]
	/// </summary>
	public static DataRow[] Get_Ixmefen_WMailReply_bySnederId(int snederId)
	{
		// snederId 4 builds "[SnederId]=4".
		string strWhere = "[SnederId]=" + snederId ;
		return Ixmefen_WMailReply.Get_Ixmefen_WMailReply_BystrWhere(strWhere);
	}
	/// <summary>
	/// 根据SnederId查询条件，读取缓存表获取数据记录，【1到多列数据行】默认查询返回List Model。
	/// </summary>
	public static List< Model.Ixmefen_WMailReply> GetAllModel_BySnederId(int snederId)
	{
        // Models for one SnederId from the cached rows.
        DataRow[] drs = Ixmefen_WMailReply.Get_Ixmefen_WMailReply_bySnederId(snederId);
		return Ixmefen_WMailReply.ConvertObjToEntityList(ref drs);
	}

    /// <summary>
    /// 根据SnederId查询条件，读取缓存表获取数据记录，数据表DataTable
    /// </summary>
    public static DataTable GetDataTable_BySnederId(int snederId)
    {
        // Starts from the cached table, loading it on a miss.
        DataTable dt = Ixmefen_WMailReply.GetAll_Ixmefen_WMailReply();
        DataTable newdt = (DataTable)dt.Clone();

        // Matching rows are copied into the schema-only clone below.
        DataRow[] drs = dt.Select("[SnederId]=" + snederId + "");
        foreach (DataRow dr in drs)
        {
            newdt.ImportRow(dr);
        }

        return newdt;
    }


		/// <summary>
		/// 根据SnederId和MId查询条件，读取缓存表获取数据记录，【1到多列数据行】DataRow[]
		/// </summary>
		public static DataRow[] Get_Ixmefen_WMailReply_bySnederId(int snederId, int mId)
		{
			// snederId 4 and mId 2 build "[SnederId]=4 and [MId]=2".
			string strWhere = "[SnederId]=" + snederId + " and [MId]=" + mId + "";
			return Ixmefen_WMailReply.Get_Ixmefen_WMailReply_BystrWhere(strWhere);
		}
		/// <summary>
		/// 根据SnederId和MId查询条件，读取缓存表获取数据记录，【1到多列数据行】默认查询返回List Model。
		/// </summary>
		public static List< Model.Ixmefen_WMailReply> GetAllModel_BySnederId(int snederId, int mId)
		{
            // Models for the SnederId and MId pair from the cache.
            DataRow[] drs = Ixmefen_WMailReply.Get_Ixmefen_WMailReply_bySnederId(snederId, mId);
			return Ixmefen_WMailReply.ConvertObjToEntityList(ref drs);
		}

        /// <summary>
        /// 根据SnederId和MId查询条件，读取缓存表获取数据记录，数据表DataTable
        /// </summary>
        public static DataTable GetDataTable_BySnederId(int snederId, int mId)
        {
            // Starts from the cached table, loading it on a miss.
            DataTable dt = Ixmefen_WMailReply.GetAll_Ixmefen_WMailReply();
            DataTable newdt = (DataTable)dt.Clone();

            // Rows matching both values are imported into the new table, which is returned apart
            // from the cache.
            DataRow[] drs = dt.Select("[SnederId]=" + snederId + " and [MId]=" + mId + "");
            foreach (DataRow dr in drs)
            {
                newdt.ImportRow(dr);
            }

            return newdt;
        }


        #endregion 实体Model方法
    }
}
