/*
 * Reads and writes rows of the Ixmefen_DiaryReply table and maps them to and from
 * Ixmefen.Model.Ixmefen_DiaryReply objects. Static methods build SQL text and SqlParameter arrays
 * and hand them to DbHelperSQL. Most of them take a connection string and use DbHelperSQL's
 * default-connection overloads when it is null or empty. GetSqlParameter and
 * GetSqlString_Insert/GetSqlString_Update are shared by the direct Add/Update calls and by the
 * CommandInfo builders, so parameter names and positions must stay in step with the SQL text.
 * Instance methods only forward to the statics with the ConnectionString field. A separate group
 * of static methods answers lookups from one DataTable of the whole table, cached under the key
 * "/Ixmefen_DiaryReply".
 */
using System;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.DBUtility;
using Ixmefen.Cache;

using System.Data.SqlClient;
using System.Data;
using System.Text;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Ixmefen.Model;
namespace Ixmefen.DAL
{
    /// <summary>
    /// Ixmefen_DiaryReply
    /// </summary>
	public class Ixmefen_DiaryReply
	{
        /// <summary>
        /// Appended as-is to both branches of Query(start, limit, strWhere). Its leading and
        /// trailing spaces keep it from fusing with the surrounding SQL, and the ascending ReplyId
        /// order is what that method's paging subquery relies on.
        /// </summary>
        public const string OrderByStr = " order by [ReplyId] ";
        /// <summary>
        /// Passed to DbHelperSQL.GetMaxId and DbHelperSQL.Query_page as the key column name.
        /// </summary>
        public const string KeyField = "ReplyId";
        /// <summary>
        /// Handed to the DbHelperSQL helpers that build their own SQL (GetMaxId, the Exists
        /// overloads, Query_page). The SQL strings written in this class spell the table name out
        /// literally, so renaming the table means editing those strings as well.
        /// </summary>
        public const string TableName = "Ixmefen_DiaryReply";
        /// <summary>
        /// Read by every instance method and passed to the matching static overload. When it is
        /// null or empty, those overloads switch to DbHelperSQL's default-connection calls;
        /// GetModel is the exception and passes it straight to Query.
        /// </summary>
        public string ConnectionString = "";

        #region Constructor
        /// <summary>
        /// 构造函数
        /// </summary>
        public Ixmefen_DiaryReply()
        {
            // An empty string makes every forwarded static call that has the null-or-empty test
            // take its default-connection branch.
            this.ConnectionString = "";
        }

        /// <summary>
        /// 构造函数(带连接字符串)
        /// </summary>
        /// <param name="connectionString">数据库连接字符串</param>
        public Ixmefen_DiaryReply(string connectionString)
        {
            // Stored unchanged with no check here; each static call tests it for null or empty
            // when it runs.
            this.ConnectionString = connectionString;
        }
        #endregion
        #region BasicMethod
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // This is the branching used throughout the class: a non-empty string goes to the
            // overload that takes it, and null or "" goes to the overload that uses DbHelperSQL's
            // own connection.
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(Ixmefen_DiaryReply.KeyField, Ixmefen_DiaryReply.TableName, myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(Ixmefen_DiaryReply.KeyField, Ixmefen_DiaryReply.TableName);
        }
        /// <summary>
        /// 获取记录总数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Counts by selecting all seven columns of every matching row and returning the first
            // table's row count, so the work grows with the number of matches. For example,
            // strWhere "[DyId]=3" with 12 such replies loads 12 rows and returns 12.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReplyId],[DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName]  from [Ixmefen_DiaryReply]");
            // strWhere is raw SQL text appended after WHERE, once it has passed through
            // RemoveUnSafeOfSql.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Whitespace-only text adds no WHERE clause, so the whole table is counted.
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
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int replyId, string myConnectionString)
        {
            // The count(1) query is bound to @ReplyId, and the single count it returns is
            // evaluated by DbHelperSQL.Exists.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_DiaryReply]");
                strSql.Append(" where [ReplyId]=@ReplyId ");
            SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
            // Declared as a 4-byte Int, like the ReplyId parameter in every other parameter list
            // in this class.
            parameters[0].Value = replyId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
               return DbHelperSQL.Exists(strSql.ToString(),parameters);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value go through two different helpers because the name is
            // used as an identifier and the value as data. isInt is forwarded with them unchanged.
            fieldName = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt,fieldName,fieldValue,TableName,myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string strWhere)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Unlike the other Exists overloads, this one takes no connection argument and always
            // uses ConnectString.GetConnectionString_ByWebConfig().
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        #endregion  BasicMethod

        #region  转换 Object
        /// <summary>
        /// 转化 model
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DiaryReply ConvertToObj(DataRow dr)
        {
            // A null row yields null, not the empty model created here. Otherwise every column is
            // read by name, so the DataRow must contain all seven columns, or the DataRow indexer
            // throws.
            Ixmefen.Model.Ixmefen_DiaryReply model = new Ixmefen.Model.Ixmefen_DiaryReply();
            if (dr != null)
            {
                // Integer columns go through ToString and TypeConverter.StrToInt, so a DBNull
                // value reaches the converter as an empty string.
                model.ReplyId = Ixmefen.Common.TypeConverter.StrToInt(dr["ReplyId"].ToString().Trim());
                            model.DyId = Ixmefen.Common.TypeConverter.StrToInt(dr["DyId"].ToString().Trim());
                            model.ParentId = Ixmefen.Common.TypeConverter.StrToInt(dr["ParentId"].ToString().Trim());
                            // Text columns are trimmed, so leading or trailing spaces stored in
                            // ReplyContent or CreatorName are lost on read.
                            model.ReplyContent = dr["ReplyContent"].ToString().Trim();
                            model.CreatorId = Ixmefen.Common.TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                            // DateTime.MinValue is the second argument here. MinValue is also the
                            // value that GetSqlParameter and GetSqlCommand_SetParameters send as
                            // DBNull.Value for CreateTime.
                            model.CreateTime = Ixmefen.Common.TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
                            model.CreatorName = dr["CreatorName"].ToString().Trim();
                            return model;
            }
            else { return null; }            
        }


        /// <summary>
        /// Converts each row with ConvertToObj, one list entry per row in input order, and an empty
        /// array gives an empty list. The ref array is only read and is never reassigned.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DiaryReply> ConvertObjToEntityList(ref DataRow[] drs)
        {
            List<Ixmefen.Model.Ixmefen_DiaryReply> modelList = new List<Ixmefen.Model.Ixmefen_DiaryReply>();
            // This instance is replaced on the first loop pass and is never added to the list
            // itself.
            Ixmefen.Model.Ixmefen_DiaryReply model = new Ixmefen.Model.Ixmefen_DiaryReply();
            for (int n = 0; n < drs.Length; n++)
            {
                //转换
                model = ConvertToObj(drs[n]);
                modelList.Add(model);
            }
            return modelList;
        }
        #endregion

        #region  执行简单SQL语句

        #region 得到SqlParameter[]
        /// <summary>
        /// 取得一个Model对象的参数
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_DiaryReply model)
        {
		    // Values are assigned by index below, so this order (ReplyId, DyId, ParentId,
		    // ReplyContent, CreatorId, CreateTime, CreatorName) must match those assignments and
		    // the names used in the insert and update text. VarChar with size -1 declares
		    // ReplyContent as varchar(max).
		    SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@DyId", SqlDbType.Int,4),
					new SqlParameter("@ParentId", SqlDbType.Int,4),
					new SqlParameter("@ReplyContent", SqlDbType.VarChar,-1),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@CreatorName", SqlDbType.VarChar,50)
                                          };
            parameters[0].Value = model.ReplyId;
              // When ReplyId is 0 or negative, @ReplyId becomes InputOutput; for example, 0 gives
              // InputOutput while 7 keeps the default Input. The value is set to the model's
              // ReplyId either way, and the built-in insert text does not reference @ReplyId.
              if (model.ReplyId < 1)
                parameters[0].Direction = ParameterDirection.InputOutput;
    				parameters[1].Value = model.DyId;
					parameters[2].Value = model.ParentId;
					parameters[3].Value = model.ReplyContent;
					parameters[4].Value = model.CreatorId;
                    // DateTime.MinValue is sent as SQL NULL. This also keeps a value below the
                    // smallest one SqlDbType.DateTime accepts from reaching the server.
                    if (model.CreateTime != DateTime.MinValue)
                        parameters[5].Value = model.CreateTime;
                    else
                        parameters[5].Value = DBNull.Value;
					parameters[6].Value = model.CreatorName;
                              return parameters;
                    
        }

        #endregion 得到SqlParameter[]

        #region 得到SqlString 

        /// <summary>
        /// 得到 Insert 的 SQL 语句(返回可能的DataKeyField的值)
        /// </summary>
        /// <param name="strSQL">自定SQL添加语句,如：strSQL="Insert into ... "。 为空表示 使用自动生成的SQL语句</param>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // Null or whitespace-only strSQL selects the built-in statement. Any other text is
            // used verbatim and has to use the parameter names that GetSqlParameter creates.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into Ixmefen_DiaryReply ( \n [DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName] \n) values (\n @DyId,@ParentId,@ReplyContent,@CreatorId,@CreateTime,@CreatorName \n) \n ;select @@IdENTITY ";
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 得到更新的SQL
        /// </summary>
        /// <param name="strSQL">自定SQL更新语句,如：strSQL="update ... "。 为空表示 使用自动生成的SQL语句</param>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // Same rule as GetSqlString_Insert: blank text picks the built-in statement, and
            // anything else is used verbatim.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_DiaryReply set [DyId]=@DyId,[ParentId]=@ParentId,[ReplyContent]=@ReplyContent,[CreatorId]=@CreatorId,[CreateTime]=@CreateTime,\n[CreatorName]=@CreatorName\n where [ReplyId]=@ReplyId and [DyId]=@DyId";
            return new StringBuilder(strSQL);
        }
        #endregion 得到SqlString 

        #region 得到 使用事务时的  SQL语句数组 和 参数数组

        /// <summary>
        /// 得到需要执行的命令数组。 Insert 语句，即：添加
        /// 得到需要执行的命令数组。 SQL 自动语句
        /// </summary>
        /// <param name="modelObj">数据实体类</param>
        /// <param name="strInsertSQL">自定SQL添加语句,如：strSQL="Insert into ... "。 为空表示 使用自动生成的SQL语句</param>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_DiaryReply modelObj, string strInsertSQL)
        {
            // Returns a one-element list with the same SQL and parameters that Add uses.
            System.Collections.Generic.List<CommandInfo> SQLStringList = new System.Collections.Generic.List<CommandInfo>();//多条SQL语句
            SQLStringList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return SQLStringList;
        }
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_DiaryReply modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> SQLStringList = new System.Collections.Generic.List<CommandInfo>();//多条SQL语句
            // Unlike the insert list, this CommandInfo carries EffentNextType.ExcuteEffectRows.
            SQLStringList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj),EffentNextType.ExcuteEffectRows));
            return SQLStringList;
        }
        #endregion 得到 使用事务时的  SQL语句数组 和 参数数组

        #region 事务处理

        #region Command 和 参数

        /// <summary>
        /// AddParameters must run before SetParameters, because the setter writes Parameters[0] to
        /// [6] by position and needs those seven entries to exist. Always returns true; the model
        /// passed by ref is never reassigned.
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_DiaryReply model)
        {
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 添加参数类型
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand  cmd, ref Ixmefen.Model.Ixmefen_DiaryReply  model)
        {
            // Creates a command when cmd is null, and the caller sees the new object through ref.
            if (cmd == null)  cmd = new SqlCommand();
           // Clearing first means a reused command ends up with exactly these seven parameters in
           // this order, with no leftovers from an earlier use.
           cmd.Parameters.Clear();
			cmd.Parameters.Add(new SqlParameter("@ReplyId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@DyId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@ParentId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@ReplyContent", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@CreatorName", SqlDbType.VarChar,50));
            return true;
        }

        /// <summary>
        /// 设置参数类型
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_DiaryReply model)
        {
            // Depends on the positional layout set up by GetSqlCommand_AddParameters.
            cmd.Parameters[0].Value = model.ReplyId;
			cmd.Parameters[1].Value = model.DyId;
			cmd.Parameters[2].Value = model.ParentId;
			cmd.Parameters[3].Value = model.ReplyContent;
			cmd.Parameters[4].Value = model.CreatorId;
            // Same MinValue-to-DBNull rule for CreateTime as in GetSqlParameter.
            if (model.CreateTime != DateTime.MinValue)
                cmd.Parameters[5].Value = model.CreateTime;
            else
                cmd.Parameters[5].Value = DBNull.Value;
			cmd.Parameters[6].Value = model.CreatorName;
                         return true;
                
        }

        #endregion
        #region 得到 使用事务时的  SQL语句数组 和 参数数组

        /// <summary>
        /// 得到需要执行的命令数组。 Delete 语句，即：删除
        /// 得到需要执行的命令数组。 SQL 自动语句
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int replyId, int dyId)
        {
            // One-element list holding the two-key delete from GetCommandInfo_Delete(replyId,
            // dyId).
            System.Collections.Generic.List<CommandInfo> SQLStringList = new System.Collections.Generic.List<CommandInfo>();//多条SQL语句
            SQLStringList.Add(GetCommandInfo_Delete(replyId, dyId));
            return SQLStringList;
        }
        /// <summary>
		/// 得到需要执行的命令数组。 Delete 语句，即：删除
		/// 得到需要执行的命令数组。 SQL 自动语句
		/// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int replyId)
        {
            System.Collections.Generic.List<CommandInfo> SQLStringList = new System.Collections.Generic.List<CommandInfo>();//多条SQL语句
            // One-element list holding the ReplyId-only delete, which removes the row whatever its
            // DyId is.
            SQLStringList.Add(GetCommandInfo_Delete( replyId));
            return SQLStringList;
        }
        #endregion 得到 Command或事务时的  SQL语句数组 和 参数数组

        #region 得到 CommandInfo(如从 CommandInfoList 中获取 CommandInfo 对象)
        /// <summary>
        /// 得到 Insert 语句，即：添加
        /// 得到 CommandInfo
        /// </summary>
        /// <param name="modelObj">数据实体类</param>
        /// <param name="strInsertSQL">自定SQL添加语句,如：strSQL="Insert into ... "。 为空表示 使用自动生成的SQL语句</param>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_DiaryReply modelObj, string strInsertSQL)
        {
            // Same statement and parameters as GetSqlCmdList_Insert, returned as a single
            // CommandInfo instead of a list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
		/// 得到 Update 语句，即：更新
		/// 得到需要执行的命令数组。 SQL 自动语句
		/// </summary>
		public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_DiaryReply modelObj, string strUpdateSQL)
        {
            // Same update as GetSqlCmdList_Update, with the ExcuteEffectRows flag, returned on its
            // own.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }
       
        /// <summary>
        /// 得到 Delete 语句，即：删除
        /// 得到需要执行的命令数组。 SQL 自动语句
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int replyId, int dyId)
        {
            string strSQL = "delete  From [Ixmefen_DiaryReply]  where [ReplyId]=@ReplyId and [DyId]=@DyId ";
		// The DyId parameter has no explicit size; for SqlDbType.Int the size is fixed at 4 bytes
		// anyway.
		SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@DyId", SqlDbType.Int)
                                          };
		parameters[0].Value = replyId;
		parameters[1].Value = dyId;

            return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }
        /// <summary>
		/// 得到 Delete 语句，即：删除
		/// 得到需要执行的命令数组。 SQL 自动语句
		/// </summary>
        public static CommandInfo GetCommandInfo_Delete(int replyId)
        {
            // Deletes by ReplyId alone, so the DyId value is not checked.
            string strSQL = "delete  From [Ixmefen_DiaryReply]  where [ReplyId]=@ReplyId ";
            SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};

            parameters[0].Value = replyId;

            return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }
        
        #endregion 得到 CommandInfo(如从 CommandInfoList 中获取 CommandInfo 对象)
        #endregion 事务处理
        #endregion

        #region  执行简单SQL语句

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="strAddSQL">自定SQL添加语句,如：strSQL="Insert into ... "。 为空表示 使用自动生成的SQL语句</param>
        public static int Add(Ixmefen.Model.Ixmefen_DiaryReply model, string strAddSQL, string myConnectionString)
        {
          				// A blank strAddSQL selects the built-in insert, which ends with "select
          				// @@IDENTITY".
          				StringBuilder strSql=GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null scalar gives -1. Otherwise the scalar is converted to int; for example, a
            // returned decimal 42 becomes 42. A custom strAddSQL has to produce the key as its
            // scalar for the return value to be a ReplyId.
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
        public static int Add(Ixmefen.Model.Ixmefen_DiaryReply model, string myConnectionString)
        {
            // Passing null for the SQL text selects the built-in insert.
            return Ixmefen_DiaryReply.Add(model, null,myConnectionString);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>

        /// <param name="strUpdateSQL">自定SQL更新语句,如：strSQL="update ... "。 为空表示 使用自动生成的SQL语句</param>
        public static bool Update(Ixmefen.Model.Ixmefen_DiaryReply model,string strUpdateSQL, string myConnectionString)
        {
                    			// Returns the bool from DbHelperSQL.ExecuteNonQuery. Which rows
                    			// match is set by the WHERE clause in GetSqlString_Update.
                    			StringBuilder strSql=GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_DiaryReply model, string myConnectionString)
        {
            // Null SQL text selects the built-in update, which matches on ReplyId and DyId.
            return Ixmefen_DiaryReply.Update(model,null, myConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int replyId, int dyId, string myConnectionString)
        {
            
        // Same statement as GetCommandInfo_Delete(replyId, dyId), but it runs immediately instead
        // of being returned as a CommandInfo.
        StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DiaryReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId and [DyId]=@DyId ");
		SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@DyId", SqlDbType.Int)
                                          };
		parameters[0].Value = replyId;
		parameters[1].Value = dyId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString,parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int replyId, string myConnectionString)
        {
            
        // ReplyId-only delete, run immediately; any DyId matches.
        StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DiaryReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId ");
            SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
            parameters[0].Value = replyId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString,parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除一批表中的数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // There is no WHERE clause, so this removes every row in the table.
            strSql.Append("delete  From [Ixmefen_DiaryReply] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DiaryReply GetModel(int replyId,int dyId, string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            // "top 1" together with both keys. The method returns null when nothing matches;
            // otherwise it returns the first row converted through ConvertToObj.
            strSql.Append("select  top 1  [ReplyId],[DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName]   from [Ixmefen_DiaryReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId and [DyId]=@DyId ");
SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@DyId", SqlDbType.Int)
                           };
            parameters[0].Value = replyId;
			parameters[1].Value = dyId;

            Ixmefen.Model.Ixmefen_DiaryReply model = new Ixmefen.Model.Ixmefen_DiaryReply();
            // Unlike most methods here, the connection string goes straight to this Query
            // overload, with no null-or-empty branch.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString,parameters);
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
        public static Ixmefen.Model.Ixmefen_DiaryReply GetModel(int replyId, string myConnectionString)
        {
            // Looks up by ReplyId only and converts the first row the server returns.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  top 1  [ReplyId],[DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName]   from [Ixmefen_DiaryReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId ");
            SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
            parameters[0].Value = replyId;

            Ixmefen.Model.Ixmefen_DiaryReply model = new Ixmefen.Model.Ixmefen_DiaryReply();
            // The connection string is passed directly here as well, as in the two-key GetModel.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString,parameters);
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
            StringBuilder strSql=new StringBuilder();
            // The only filter is strWhere. When StrIsNullOrEmpty is true for it, every row is
            // returned.
            strSql.Append("select  [ReplyId],[DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName]   ");
            strSql.Append(" FROM [Ixmefen_DiaryReply] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!strWhere.StrIsNullOrEmpty())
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
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms )
        {
            // Lets the WHERE text refer to named parameters. The ByDyId methods pass
            // "[DyId]=@DyId" and bind the value through cmdParms, so the id is not written into
            // the SQL string.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [ReplyId],[DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName]   ");
            strSql.Append(" FROM [Ixmefen_DiaryReply] ");
            // The clause still passes through RemoveUnSafeOfSql, so parameter markers such as
            // @DyId have to come out of that helper unchanged for the bindings to match.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!strWhere.StrIsNullOrEmpty())
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString,cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

		
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            // strFields replaces the whole column list. Rows from a narrower list lack columns
            // that ConvertToObj reads by name.
            strFields = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_DiaryReply] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!strWhere.StrIsNullOrEmpty())
            {
                strSql.Append(" where " + strWhere);
            }

                // strOrderBy holds only the sort terms; " Order by " is added here. Query(start,
                // limit, strWhere, strSort) differs: there the caller supplies the keyword.
                strOrderBy = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!strOrderBy.StrIsNullOrEmpty())
            {
                strSql.Append(" Order by " + strOrderBy);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
		/// 获得前几行数据列表
		/// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            // n is formatted into the SQL; for example, n = 5 gives "select top 5 ...". No ORDER
            // BY is added, so the server decides which n rows come back.
            strSql.Append("select top " + n.ToString() + "  [ReplyId],[DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName]   ");
            strSql.Append(" FROM [Ixmefen_DiaryReply] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!strWhere.StrIsNullOrEmpty())
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        public static List<Ixmefen.Model.Ixmefen_DiaryReply> GetModelList(string strWhere, string myConnectionString)
		{
            // Returns null, not an empty list, when no rows come back, so callers must handle both
            // null and a filled list.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            else
            {
                // Select() with no filter returns every row of the table as an array.
                DataRow[] drs = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref drs);
            }
		}
        #region 绑定数据
        /// <summary>
        /// Paging by key: it finds the largest ReplyId among the first start matching rows in
        /// ascending order, then returns the next limit matching rows above it.
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative start is clamped to 0, which takes the simple first-page branch.
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // With nothing to skip, the first page is just "top limit" ordered by ReplyId.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReplyId],[DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName]   ");
                strSql.Append(" FROM [Ixmefen_DiaryReply] ");
                if (!strWhere.StrIsNullOrEmpty())
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReplyId],[DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName]   ");
                strSql.Append(" FROM [Ixmefen_DiaryReply] ");
                // Example with start = 20 and limit = 10. The inner "select top 20 [ReplyId] ...
                // order by [ReplyId]" yields the 20 smallest matching ids. If the largest of those
                // is 57, the outer query returns the 10 matching rows with ReplyId > 57, in
                // ReplyId order.
                strSql.Append("  where [ReplyId]> ");
                strSql.Append(" (select max ([ReplyId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [ReplyId] from  ");
                if (!strWhere.StrIsNullOrEmpty())
                {
                    // When there is a filter, the skipped ids come from a derived table holding
                    // only the filtered rows, so the skipped part counts matching rows only.
                    strSql.Append(" (select * from [Ixmefen_DiaryReply] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_DiaryReply] ");
                strSql.Append(" order by [ReplyId] ");
                // SQL Server requires a derived table in FROM to have an alias, hence "as T".
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                if (!strWhere.StrIsNullOrEmpty())
                {
                    // The filter is applied again to the outer rows, so ids above the cut-off that
                    // fail strWhere are not returned.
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
        /// Paging with a caller-supplied sort: rows whose ReplyId is among the first start rows
        /// under strSort are excluded, and then the top limit of the rest are taken.
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);

            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReplyId],[DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName]   ");
                strSql.Append(" FROM [Ixmefen_DiaryReply] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // strSort is appended as-is after the WHERE clause, so it must be a complete
                // clause such as "order by [CreateTime] desc".
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReplyId],[DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName]   ");
                strSql.Append(" FROM [Ixmefen_DiaryReply] ");
                // Example with start = 20, limit = 10 and strSort "order by [ReplyId] desc". The
                // subquery picks the first 20 ids in that order, and the outer query returns the
                // next 10 rows in the same sort, leaving those 20 out.
                strSql.Append("  where [ReplyId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [ReplyId] from  ");
                if (!strWhere.StrIsNullOrEmpty())
                {
                    // Here strWhere follows the table name directly inside the subquery, without
                    // the derived table used by the other Query overload.
                    strSql.Append("  [Ixmefen_DiaryReply] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_DiaryReply] ");
                // strSort is placed inside the parentheses so the subquery's "top start" follows
                // the same order as the outer select.
                strSql.Append(" " + strSort + ") ");
                if (!strWhere.StrIsNullOrEmpty())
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
        /// Same exclusion scheme as the strSort overload, with the order fixed to ReplyId
        /// descending, so the first page holds the highest ids.
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReplyId],[DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName]   ");
                strSql.Append(" FROM [Ixmefen_DiaryReply] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // With nothing to skip, the first page is the top limit rows by descending
                // ReplyId.
                strSql.Append("  order by  [ReplyId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReplyId],[DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName]   ");
                strSql.Append(" FROM [Ixmefen_DiaryReply] ");
                strSql.Append("  where [ReplyId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [ReplyId] from  ");
                if (!strWhere.StrIsNullOrEmpty())
                {
                    strSql.Append("  [Ixmefen_DiaryReply] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_DiaryReply] ");
                // Example with start = 10 and limit = 5: the 10 highest matching ReplyIds are
                // excluded, and the next 5 are returned from highest down.
                strSql.Append(" order by  [ReplyId] desc) ");
                if (!strWhere.StrIsNullOrEmpty() )
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [ReplyId] desc");
            }


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Cleans the condition and order text, then passes paging to DbHelperSQL.Query_page
        /// together with the key column, the fixed column list and the table name. pageSize,
        /// pageIndex, pageCount and recCount are ref parameters, so any values that helper assigns
        /// reach the caller.
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            sqlCondition = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);

            sqlOrderby = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            // This column list fixes which columns each page contains, and it matches what
            // ConvertToObj reads.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [ReplyId],[DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName] ", TableName,
            sqlCondition, sqlOrderby, myConnectionString);
        }

        #endregion
        //得到某个对象实体
        public static DataRow GetDataRow(int replyId, int dyId, string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            // Same filter as the two-key GetModel, but it returns the first raw row from
            // DbHelperSQL.Query_FirstRow instead of a model, and it does not use "top 1".
            strSql.Append("select  [ReplyId],[DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName]   ");
            strSql.Append(" FROM [Ixmefen_DiaryReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId and [DyId]=@DyId ");
SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@DyId", SqlDbType.Int)
                           };
            parameters[0].Value = replyId;
			parameters[1].Value = dyId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString,parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(),parameters);
        }
        /// <summary>
		/// 得到某个对象实体
		/// </summary>
        public static DataSet GetDataSet(int replyId, int dyId, string myConnectionString)
        {
            // Returns the whole DataSet for the two keys, leaving row handling to the caller.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [ReplyId],[DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName]   ");
            strSql.Append(" FROM [Ixmefen_DiaryReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId and [DyId]=@DyId");
SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@DyId", SqlDbType.Int)
                           };
            parameters[0].Value = replyId;
			parameters[1].Value = dyId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString,parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
		/// 得到某个对象实体
		/// </summary>
        public static SqlDataReader GetReader(int replyId, int dyId, string myConnectionString)
        {
            // Returns an open SqlDataReader, which the caller has to close.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [ReplyId],[DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName]   ");
            strSql.Append(" FROM [Ixmefen_DiaryReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId and [DyId]=@DyId");
SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@DyId", SqlDbType.Int)
                           };
            parameters[0].Value = replyId;
			parameters[1].Value = dyId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString,parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


        //得到某个对象实体
        public static DataRow GetDataRow(int replyId, string myConnectionString)
        {
            // ReplyId-only form of GetDataRow: the first matching raw row, whatever its DyId.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [ReplyId],[DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName]   ");
            strSql.Append(" FROM [Ixmefen_DiaryReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId ");
            SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
            parameters[0].Value = replyId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString,parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(),parameters);
        }
        /// <summary>
		/// 得到某个对象实体
		/// </summary>
        public static DataSet GetDataSet(int replyId, string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [ReplyId],[DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName]   ");
            strSql.Append(" FROM [Ixmefen_DiaryReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId");
            SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
            parameters[0].Value = replyId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString,parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
		/// 得到某个对象实体
		/// </summary>
        public static SqlDataReader GetReader(int replyId, string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [ReplyId],[DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName]   ");
            strSql.Append(" FROM [Ixmefen_DiaryReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId");
            SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
            parameters[0].Value = replyId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString,parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// strWhere is raw SQL text appended after WHERE. Blank text makes the reader cover every
        /// row.
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
                //检查 传入的语句是否存在明显SQl注入
                strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // The braces that follow are an unconditional block, so the statements inside always
            // run.
            StringBuilder strSql=new StringBuilder();
            {
                strSql.Append("select  [ReplyId],[DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName]   ");
                strSql.Append(" FROM [Ixmefen_DiaryReply] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }

        #region 关于 DyId 的方法
        //得到某个对象实体

        public static SqlDataReader GetReader_byDyId(int dyId, string myConnectionString)
        {
            // Reader over every reply with the given DyId, with the value bound as a parameter.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [ReplyId],[DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName]   ");
            strSql.Append(" FROM [Ixmefen_DiaryReply] ");
            strSql.Append(" where [DyId]=@DyId");
            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int)			};
            parameters[0].Value = dyId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString,parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }



        /// <summary>
        /// Delegates to the parameterised GetList. It returns null only when no DataSet or table
        /// comes back, and an empty array when no row matches.
        /// </summary>
        public static DataRow[] GetDataRowS_byDyId(int dyId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int)			};
            parameters[0].Value = dyId;
            DataSet ds = GetList("[DyId]=@DyId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;

        }

        public static DataSet GetDataSet_byDyId(int dyId, string myConnectionString)
        {

            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int)			};
            parameters[0].Value = dyId;
            return GetList("[DyId]=@DyId", myConnectionString, parameters);

        }
        /// <summary>
        /// Passes the array from GetDataRowS_byDyId straight to ConvertObjToEntityList, so no
        /// matches gives an empty list, unlike GetModelList, which returns null.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DiaryReply> GetModelList_byDyId(int dyId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byDyId(dyId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// Removes every reply for one DyId in a single statement and returns ExecuteNonQuery's
        /// bool.
        /// </summary>
        public static bool DeleteAll_byDyId( int dyId,  string myConnectionString)
        {
            
        StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DiaryReply] ");
            strSql.Append(" where [DyId]=@DyId ");
            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int)			};
            parameters[0].Value = dyId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString,parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除一条数据(Commandinfo格式)
        /// </summary>
         public static CommandInfo GetCommandInfo_Delete_byDyId( int dyId)
        {
			// Same delete as DeleteAll_byDyId, packaged as a CommandInfo with the ExcuteEffectRows
			// flag instead of running at once.
			string strSql = "delete  From [Ixmefen_DiaryReply]  where [DyId]=@DyId ";
		SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int)			};
		parameters[0].Value = dyId;

            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }




        #endregion 关于 DyId 的方法

        #region 关于 DyId 和 CreatorId 的方法
        //得到某个对象实体

        public static SqlDataReader GetReader_byDyId(int dyId, int creatorId, string myConnectionString)
        {
            // Narrows GetReader_byDyId to the replies of one CreatorId; the reader must be closed
            // by the caller.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [ReplyId],[DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName]   ");
            strSql.Append(" FROM [Ixmefen_DiaryReply] ");
            strSql.Append(" where [DyId]=@DyId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = dyId;
			parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString,parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }



        public static DataRow[] GetDataRowS_byDyId(int dyId, int creatorId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = dyId;
			parameters[1].Value = creatorId;
            // Both values are bound as parameters. The filter text still passes through
            // RemoveUnSafeOfSql inside GetList.
            DataSet ds = GetList("[DyId]=@DyId and [CreatorId]=@CreatorId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;

        }

        public static DataSet GetDataSet_byDyId(int dyId, int creatorId, string myConnectionString)
        {

            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = dyId;
			parameters[1].Value = creatorId;
            return GetList("[DyId]=@DyId and [CreatorId]=@CreatorId", myConnectionString, parameters);

        }
        /// <summary>
        /// No matches gives an empty list, as in the one-argument GetModelList_byDyId.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DiaryReply> GetModelList_byDyId(int dyId, int creatorId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byDyId(dyId, creatorId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// Deletes only the rows that match both DyId and CreatorId.
        /// </summary>
        public static bool DeleteAll_byDyId( int dyId,int creatorId,  string myConnectionString)
        {
            
        StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DiaryReply] ");
            strSql.Append(" where [DyId]=@DyId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = dyId;
			parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString,parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除一条数据(Commandinfo格式)
        /// </summary>
         public static CommandInfo GetCommandInfo_Delete_byDyId( int dyId, int creatorId)
        {
			// CommandInfo form of the two-column delete, carrying the same ExcuteEffectRows flag
			// as the other delete builders.
			string strSql = "delete  From [Ixmefen_DiaryReply]  where [DyId]=@DyId and [CreatorId]=@CreatorId ";
		SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
		parameters[0].Value = dyId;
		parameters[1].Value = creatorId;

            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }




        #endregion 关于 DyId 和 CreatorId 的方法
        #endregion 执行简单SQL 语句

		#region  成员方法

		/// <summary>
		/// Each instance member only adds this.ConnectionString. Results, null returns and edge
		/// cases are those of the static overloads they call.
		/// </summary>
		public int GetMaxId()
		{
		    return Ixmefen_DiaryReply.GetMaxId(this.ConnectionString); 
		}
		/// <summary>
		/// Counts by loading the matching rows, as the static GetCount does.
		/// </summary>
		public int GetCount(string strWhere)
		{
		    return Ixmefen_DiaryReply.GetCount(strWhere,ConnectionString);
		}

		/// <summary>
		/// Returns the new ReplyId from the built-in insert, or -1 when no scalar comes back.
		/// </summary>
		public int Add(Ixmefen.Model.Ixmefen_DiaryReply model)
		{
		    return Ixmefen_DiaryReply.Add(model,ConnectionString);
		}
		/// <summary>
		/// Matches on both ReplyId and DyId, so the model's DyId must equal the stored one.
		/// </summary>
		public  bool Update(Ixmefen.Model.Ixmefen_DiaryReply model)
		{
		    return Ixmefen_DiaryReply.Update(model,ConnectionString);
		}
		
		public  bool Delete(int replyId,int dyId)
		{
		    return Ixmefen_DiaryReply.Delete(replyId,dyId,ConnectionString);
		}
		
		/// <summary>
		/// 删除一批表中的数据
		/// </summary>
        public bool DeleteAll()
        {
            // Deletes every row in the table over this instance's connection.
            return Ixmefen_DiaryReply.DeleteAll(ConnectionString);
        }


		/// <summary>
		/// Returns null when no row matches the two keys.
		/// </summary>
		public  Ixmefen.Model.Ixmefen_DiaryReply GetModel(int replyId,int dyId)
		{
		    return Ixmefen_DiaryReply.GetModel( replyId, dyId, ConnectionString);
		}

        public  DataSet GetList(string strWhere)
		{
		    return Ixmefen_DiaryReply.GetList( strWhere, ConnectionString);
		}
		
		/// <summary>
		/// strOrderBy holds only the sort terms; the keyword is added by the static overload.
		/// </summary>
		public  DataSet GetList(string strFields, string strWhere, string strOrderBy)
		{
            return Ixmefen_DiaryReply.GetList(strFields, strWhere, strOrderBy, ConnectionString);
		}
        /// <summary>
        /// No ORDER BY is applied, so which n rows come back is up to the server.
        /// </summary>
        public DataSet GetList(int n, string strWhere)
		{
            return Ixmefen_DiaryReply.GetList(n, strWhere, ConnectionString);
		}
        #region 绑定数据
        /// <summary>
        /// Ascending key paging; see the worked example in the static Query.
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Ixmefen_DiaryReply.Query(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// Descending ReplyId paging; page 0 holds the highest ids.
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Ixmefen_DiaryReply.Query_desc(start, limit, strWhere, ConnectionString);
        }
        //得到某个对象实体
        public DataRow GetDataRow(int replyId, int dyId)
        {
            return Ixmefen_DiaryReply.GetDataRow(replyId, dyId, ConnectionString);

        }
        /// <summary>
		/// 得到某个对象实体
		/// </summary>
        public DataSet GetDataSet(int replyId, int dyId)
        {
            return Ixmefen_DiaryReply.GetDataSet( replyId, dyId, ConnectionString);
        }

        /// <summary>
		/// 得到某个对象实体
		/// </summary>
        public SqlDataReader GetReader(int replyId, int dyId)
        {
            return Ixmefen_DiaryReply.GetReader( replyId, dyId, ConnectionString);
        }

        /// <summary>
        /// strWhere is raw SQL text; the returned reader must be closed by the caller.
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return Ixmefen_DiaryReply.GetReaderByWhere(strWhere, ConnectionString);
        }
        #endregion

        #region 关于 DyId 的方法
        //得到某个对象实体

        public SqlDataReader GetReader_byDyId(int dyId)
        {
            return Ixmefen_DiaryReply.GetReader_byDyId(dyId, ConnectionString);
        }



        /// <summary>
        /// Returns null only when no table comes back, and an empty array when nothing matches.
        /// </summary>
        public DataRow[] GetDataRowS_byDyId(int dyId)
        {
            return Ixmefen_DiaryReply.GetDataRowS_byDyId(dyId, ConnectionString);

        }

        public DataSet GetDataSet_byDyId(int dyId)
        {

            return Ixmefen_DiaryReply.GetDataSet_byDyId(dyId, ConnectionString);

        }
        /// <summary>
        /// Returns an empty list, not null, when nothing matches.
        /// </summary>
        public List<Ixmefen.Model.Ixmefen_DiaryReply> GetModelList_byDyId(int dyId)
        {
            return Ixmefen_DiaryReply.GetModelList_byDyId(dyId, ConnectionString);
        }

        /// <summary>
        /// Removes all replies for the DyId over this instance's connection.
        /// </summary>
        public bool DeleteAll_byDyId(int dyId)
        {
            return Ixmefen_DiaryReply.DeleteAll_byDyId(dyId,ConnectionString);
        }



        #endregion 关于 DyId 的方法
        #region 关于 DyId 和 CreatorId 的方法
        //得到某个对象实体

        public SqlDataReader GetReader_byDyId(int dyId, int creatorId)
        {
            return Ixmefen_DiaryReply.GetReader_byDyId(dyId, creatorId, ConnectionString);
        }



        public DataRow[] GetDataRowS_byDyId(int dyId, int creatorId)
        {
            return Ixmefen_DiaryReply.GetDataRowS_byDyId(dyId, creatorId, ConnectionString);

        }

        public DataSet GetDataSet_byDyId(int dyId, int creatorId)
        {

            return Ixmefen_DiaryReply.GetDataSet_byDyId(dyId, creatorId, ConnectionString);

        }
        /// <summary>
        /// Two-column filter; no matches gives an empty list.
        /// </summary>
        public List<Ixmefen.Model.Ixmefen_DiaryReply> GetModelList_byDyId(int dyId, int creatorId)
        {
            return Ixmefen_DiaryReply.GetModelList_byDyId(dyId, creatorId, ConnectionString);
        }

        /// <summary>
        /// Deletes only the rows matching both values.
        /// </summary>
        public bool DeleteAll_byDyId(int dyId,int creatorId)
        {
            return Ixmefen_DiaryReply.DeleteAll_byDyId(dyId,creatorId,ConnectionString);
        }



        #endregion 关于 DyId 和 CreatorId 的方法
        #endregion 成员方法

		#region 静态缓存方法

        /// <summary>
        /// Served from the cached table, not the database. When the cache holds no such row,
        /// ConvertToObj turns the null row into a null result.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DiaryReply GetIxmefen_DiaryReplyModel(int replyId,int dyId)
        {
                    return Ixmefen_DiaryReply.ConvertToObj ( Get_Ixmefen_DiaryReply_byKeyField(replyId ,dyId));
        }
       
        public static Ixmefen.Model.Ixmefen_DiaryReply GetIxmefen_DiaryReplyModel(int replyId)
        {
            return Ixmefen_DiaryReply.ConvertToObj(Get_Ixmefen_DiaryReply_byKeyField(replyId));
        }
        /// <summary>
        /// On a cache miss, loads the full table and stores it under "/Ixmefen_DiaryReply", passing
        /// 60 * 24 * 30 (43200) to AddIntoCache. Later calls get that same DataTable, and Add,
        /// Update and the Delete methods in this class do not touch the entry, so their writes do
        /// not appear here until the entry is replaced.
        /// </summary>
        public static DataTable GetAll_Ixmefen_DiaryReply()
        {
            DataTable dt = Caches.GetCache("/Ixmefen_DiaryReply");
            if (dt == null)
            {
                // This query always uses DbHelperSQL's default connection, whatever connection an
                // instance holds.
                DataSet ds = DbHelperSQL.Query("SELECT  [ReplyId],[DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName]   FROM [Ixmefen_DiaryReply] ");
                // The DataTable put into the cache is the same object returned below, so callers
                // receive the cached table itself.
                Caches.AddIntoCache("/Ixmefen_DiaryReply", ds.Tables[0], 60 * 24 * 30);
                dt = ds.Tables[0];
            }
            return dt;
        }

        public static DataRow Get_Ixmefen_DiaryReply_byKeyField(int replyId,int dyId)
        {           
            // Repeats the load-on-miss logic of GetAll_Ixmefen_DiaryReply with the same key, so
            // whichever method runs first fills the cache for all the others.
            DataTable dt = Caches.GetCache("/Ixmefen_DiaryReply");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [ReplyId],[DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName]   FROM [Ixmefen_DiaryReply] ");
                Caches.AddIntoCache("/Ixmefen_DiaryReply", ds.Tables[0], 60 * 24 * 30);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            // Builds DataTable.Select filter text. For replyId 5 and dyId 3 it reads "ReplyId='5'
            // and DyId=3", and only the first match is returned.
            DataRow[] drs = dt.Select("ReplyId='" + replyId.ToString().Trim() + "'  and DyId="+dyId+"");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        public static DataRow Get_Ixmefen_DiaryReply_byKeyField(int replyId)
        {
            DataTable dt = Caches.GetCache("/Ixmefen_DiaryReply");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [ReplyId],[DyId],[ParentId],[ReplyContent],[CreatorId],[CreateTime],[CreatorName]   FROM [Ixmefen_DiaryReply] ");
                Caches.AddIntoCache("/Ixmefen_DiaryReply", ds.Tables[0], 60 * 24 * 30);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            // ReplyId-only lookup in the cached table. For replyId 5 the filter is "ReplyId='5' ",
            // and the first match, or null, is returned.
            DataRow[] drs = dt.Select("ReplyId='" + replyId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }

        

        /// <summary>
        /// strWhere is DataTable.Select filter syntax run against the cached table, not SQL sent to
        /// the server. The returned rows belong to that shared table, so changing them changes the
        /// cached copy.
        /// </summary>
        public static DataRow[] Get_Ixmefen_DiaryReply_BystrWhere(string strWhere)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = Ixmefen_DiaryReply.GetAll_Ixmefen_DiaryReply();
            if (dt == null) return null;
            // An empty filter returns every cached row.
            return dt.Select(strWhere);            
        }
        
        public static List<Ixmefen.Model.Ixmefen_DiaryReply> GetAllModel_ByWhere(string strWhere)
        {
            // strWhere passes through RemoveUnSafeOfSql here and again inside
            // Get_Ixmefen_DiaryReply_BystrWhere.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_DiaryReply_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        public static DataRow[] Get_Ixmefen_DiaryReply_byDyId( int dyId)
        {
			// The integer is concatenated into the filter; for example, dyId 3 gives "[DyId]=3".
			return  Get_Ixmefen_DiaryReply_BystrWhere("[DyId]=" + dyId );
        }
        public static List<Ixmefen.Model.Ixmefen_DiaryReply> GetAllModel_ByDyId( int dyId)
        {
            DataRow[] drs = Get_Ixmefen_DiaryReply_byDyId( dyId);
            return ConvertObjToEntityList(ref drs);
        }
        
        /// <summary>
        /// Works on the cached table, so rows written after the cache was filled are not included.
        /// </summary>
        public static DataTable GetDataTable_ByDyId(int dyId)
        {
			 DataTable dt = GetAll_Ixmefen_DiaryReply();
            // Clone copies only the schema, and ImportRow copies each matching row, so the
            // returned table is detached and can be edited without touching the cached rows.
            DataTable newdt = dt.Clone();
            DataRow[] rows = dt.Select("[DyId]=" + dyId );
            foreach (DataRow row in rows)
            {
                newdt.ImportRow(row);
            }
            return newdt;
        }


        public static DataRow[] Get_Ixmefen_DiaryReply_byDyId( int dyId, int creatorId)
        {
			// For example, dyId 3 and creatorId 8 give "[DyId]=3 and [CreatorId]=8".
			return  Get_Ixmefen_DiaryReply_BystrWhere("[DyId]=" + dyId +" and [CreatorId]=" + creatorId );
        }
        public static List<Ixmefen.Model.Ixmefen_DiaryReply> GetAllModel_ByDyId( int dyId, int creatorId)
        {
            DataRow[] drs = Get_Ixmefen_DiaryReply_byDyId( dyId, creatorId);
            return ConvertObjToEntityList(ref drs);
        }
        
        /// <summary>
        /// Same detached copy as the one-argument GetDataTable_ByDyId, filtered on both DyId and
        /// CreatorId.
        /// </summary>
        public static DataTable GetDataTable_ByDyId(int dyId,int creatorId)
        {
			 DataTable dt = GetAll_Ixmefen_DiaryReply();
            DataTable newdt = dt.Clone();
            DataRow[] rows = dt.Select("[DyId]=" + dyId +" and [CreatorId]=" + creatorId );
            foreach (DataRow row in rows)
            {
                newdt.ImportRow(row);
            }
            return newdt;
        }


		#endregion 静态缓存方法



    }

}
