/*
 * Reads and writes the Ixmefen_MailReceiver table and maps its eight columns to and from
 * Ixmefen.Model.Ixmefen_MailReceiver objects. Static methods build SQL text and SqlParameter
 * arrays and hand them to DbHelperSQL. They pick the overload with an explicit connection string
 * when that string is non-null and non-empty, and the default overload otherwise. The instance
 * methods forward to those static methods with the ConnectionString field. Free-text filter, field
 * and sort fragments pass through GalroliaHelper before being spliced into SQL, while ids go in as
 * parameters. A final group loads the whole table once into Cache.Caches and answers later lookups
 * by filtering that cached DataTable in memory.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
namespace Ixmefen.DAL
{
    /// <summary>
    /// Ixmefen_MailReceiver数据访问类:Ixmefen_MailReceiver
    /// </summary>
    public class Ixmefen_MailReceiver
    {
        /// <summary>
        /// Leaves ConnectionString empty, so every instance method on this object falls through to
        /// DbHelperSQL's default-connection overloads.
        /// </summary>
        public Ixmefen_MailReceiver()
        { ConnectionString = ""; }
        /// <summary>
        /// Instance methods pass this string to the static methods as their last argument; a null
        /// or empty value behaves like the parameterless constructor.
        /// </summary>
        public Ixmefen_MailReceiver(string connectionString)
        { ConnectionString = connectionString; }

        public const string OrderByStr = null;
        public const string KeyField = "Id";
        public const string TableName = "Ixmefen_MailReceiver";
        /// <summary>
        /// Per-instance connection string read by every instance method; an empty value selects the
        /// helper's default connection.
        /// </summary>
        public string ConnectionString = "";

        #region 基本方法=======================================

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // This is the connection rule used throughout the class: a non-null, non-empty string
            // picks the explicit-connection overload, and anything else picks the default one.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Counts by fetching every matching row with all eight columns and returning
            // Rows.Count of the first table, so the data transferred grows with the number of rows
            // matched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[ToEmailAddr],[UserId],[UserName],[MailId],[ReadDate],[IsRemoved],[IsDeleted]  from ["+TableName+"]");
            // The filter passes through GalroliaHelper and is then appended verbatim after where;
            // a blank result leaves the query unfiltered, so the whole table is counted.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);             //SecondEdit 防SQL注入
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where "+strWhere);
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
        public static bool Exists(int id,string myConnectionString)
        {
            // Parameterised count(1) on the key. The parameter name is built as "@" plus KeyField,
            // so it matches the @Id written into the text only while KeyField stays "Id".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from ["+TableName+"]");
            strSql.Append(" where ["+KeyField+"]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@"+KeyField+"", SqlDbType.Int,4)			};
            parameters[0].Value = id;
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
            // The column name and its value go through separate GalroliaHelper routines before
            // DbHelperSQL builds the lookup; isInt is forwarded unchanged to that helper.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);      //SecondEdit 防SQL注入
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);   //SecondEdit 防SQL注入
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
            // Unlike the other Exists overloads, this one takes no connection argument and always
            // uses ConnectString.GetConnectionString_ByWebConfig.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);             //SecondEdit 防SQL注入
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }


        #endregion  基本方法===========================


        #region  扩展方法=====================================

        #region  ConvertToObj=============================

        /// <summary>
        /// DataRow 转成为 实体类
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        static public Ixmefen.Model.Ixmefen_MailReceiver ConvertToObj(DataRow dr)
        {
            // Maps one row column by column, by name, trimming each value's string form before
            // converting it. A null row gives null rather than an empty model, so callers must
            // check the result.
            Ixmefen.Model.Ixmefen_MailReceiver model = new Ixmefen.Model.Ixmefen_MailReceiver();  
			if (dr!=null)
			{
				// Only the key column is read through KeyField; every other column is named
				// directly and must exist in the row, or the indexer throws.
				model.Id=TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
				model.ToEmailAddr=dr["ToEmailAddr"].ToString().Trim();
				model.UserId=TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
				model.UserName=dr["UserName"].ToString().Trim();
				model.MailId=TypeConverter.StrToInt(dr["MailId"].ToString().Trim());
				// DateTime.MinValue is supplied as the fallback. GetSqlParameter and
				// GetSqlCommand_SetParameters write MinValue back as DBNull, so MinValue stands
				// for an empty read date in both directions.
				model.ReadDate=TypeConverter.StrToDateTime(dr["ReadDate"].ToString().Trim(), DateTime.MinValue);
				model.IsRemoved=TypeConverter.StrToBool(dr["IsRemoved"].ToString().Trim());
				model.IsDeleted=TypeConverter.StrToBool(dr["IsDeleted"].ToString().Trim());

                return model;
			}
            return null;
        }

        /// <summary>
        /// 查询出来的所有的数据行转化为 泛型集合实体
        /// </summary>
        /// <param name="drs"></param>        
        /// <returns></returns>
        static public List<Ixmefen.Model.Ixmefen_MailReceiver> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Produces one list entry per row, in array order. The array itself must not be null
            // because drs.Length is read; an empty array yields an empty list.
            List<Ixmefen.Model.Ixmefen_MailReceiver> list = new List<Ixmefen.Model.Ixmefen_MailReceiver>();
            Ixmefen.Model.Ixmefen_MailReceiver obj = new Ixmefen.Model.Ixmefen_MailReceiver();
            for (int i = 0; i < drs.Length; i++)
            {
                // ConvertToObj returns null only for a null row, so a null element in drs becomes
                // a null entry in the list.
                obj = ConvertToObj(drs[i]);
                list.Add(obj);
            }
            return list;
        }
        #endregion  ConvertToObj

        #region  GetSqlParameter

        /// <summary>
        /// 把实体类转换为 SqlParameter[] 参数数组
        /// </summary>      
        /// <returns></returns>
        static public SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_MailReceiver model)
		{
			// Builds the eight parameters in a fixed order. GetSqlCommand_AddParameters declares
			// the same names, types and sizes in the same order, so the two must change together
			// whenever the table changes.
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4),
					new SqlParameter("@ToEmailAddr", SqlDbType.VarChar,60),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@UserName", SqlDbType.VarChar,60),
					new SqlParameter("@MailId", SqlDbType.Int,4),
					new SqlParameter("@ReadDate", SqlDbType.DateTime),
					new SqlParameter("@IsRemoved", SqlDbType.Bit,1),
					new SqlParameter("@IsDeleted", SqlDbType.Bit,1)};
			
			parameters[0].Value = model.Id;
            // An Id below 1 marks a not-yet-saved row, so the Id parameter becomes InputOutput.
            // For Id 0 only the direction changes and the value stays 0. For Id 5 it stays a plain
            // input that the update's where clause matches on.
            if (model.Id < 1) parameters[0].Direction = ParameterDirection.InputOutput;
			parameters[1].Value = model.ToEmailAddr;
			parameters[2].Value = model.UserId;
			parameters[3].Value = model.UserName;
			parameters[4].Value = model.MailId;
			// MinValue is the in-memory marker for "no read date" and is sent as DBNull; any other
			// date is sent unchanged.
			if(model.ReadDate!=DateTime.MinValue)
				parameters[5].Value = model.ReadDate;
			else
				parameters[5].Value = DBNull.Value;
				
			parameters[6].Value = model.IsRemoved;
			parameters[7].Value = model.IsDeleted;

			return parameters;
		}

        #endregion  GetSqlParameter

        #region  GetSqlString

        /// <summary>
        /// 获得插入的SQL语句
        /// </summary>
        /// <param name="strSQL"></param>
        static public StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank strSQL selects the built-in insert, and any non-blank text replaces
            // it entirely, so that text must use the parameter names from GetSqlParameter. The
            // default statement omits Id from the column list and ends with select @@IdENTITY, so
            // the new identity comes back as the single value Add reads.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL=@"
 Insert into Ixmefen_MailReceiver ( 
 [ToEmailAddr],[UserId],[UserName],[MailId],[ReadDate],[IsRemoved],[IsDeleted] 
) values (
 @ToEmailAddr,@UserId,@UserName,@MailId,@ReadDate,@IsRemoved,@IsDeleted 
) 
 ;select @@IdENTITY "; 
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 获得更新的SQL语句
        /// </summary>
        /// <param name="strSQL"></param>
        static public StringBuilder GetSqlString_Update(string strSQL)
        {
            // Uses the same override rule as the insert. The default statement sets every column
            // except Id and matches the row by @Id, so the model must carry the existing key.
            if (strSQL == null || strSQL.Trim() == "")
                 strSQL = @"update Ixmefen_MailReceiver set [ToEmailAddr]=@ToEmailAddr,[UserId]=@UserId,[UserName]=@UserName,[MailId]=@MailId,[ReadDate]=@ReadDate,
[IsRemoved]=@IsRemoved,[IsDeleted]=@IsDeleted
 where [Id]=@Id";
            return new StringBuilder(strSQL);
        }


        #endregion  GetSqlString

        #region  SqlCommand=========================================

        /// <summary>
        /// 获得插入的CommandInfo
        /// </summary>
        /// <returns></returns>
        static public System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_MailReceiver modelObj, string strInsertSQL)
        {
            // Wraps the insert text and its parameters in one CommandInfo inside a new list;
            // nothing is executed here.
            System.Collections.Generic.List<CommandInfo> sqlList = new System.Collections.Generic.List<CommandInfo>();
            sqlList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlList;
        }

        /// <summary>
        /// 获得更新的CommandInfo
        /// </summary>
        /// <returns></returns>
        static public System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_MailReceiver modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> sqlList = new System.Collections.Generic.List<CommandInfo>();
            // The update CommandInfo is tagged EffentNextType.SolicitationEvent, while the insert
            // CommandInfo is created without that argument.
            sqlList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent));
            return sqlList;
        }
        /// <summary>
        /// 获得Cmd命令
        /// </summary>
        static public bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_MailReceiver model)
        {
            // Order matters: AddParameters clears and recreates the eight parameters, and
            // SetParameters then fills them by position 0 to 7. A command lacking those parameters
            // cannot go through SetParameters alone. The method always returns true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model); 
            return true;
        }
        /// <summary>
        /// 创建Cmd对象的所有参数
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        static public bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_MailReceiver model)
        {
            // A command created here reaches the caller because cmd is passed by ref. Clear drops
            // any parameters left from earlier use, so positions 0 to 7 line up with
            // SetParameters.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();	
			cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@ToEmailAddr", SqlDbType.VarChar,60));
			cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.VarChar,60));
			cmd.Parameters.Add(new SqlParameter("@MailId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@ReadDate", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@IsRemoved", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@IsDeleted", SqlDbType.Bit,1));
			return true;
		}
        /// <summary>
        /// 设置参数的值
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        static public bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_MailReceiver model)
        {			
			// Values are assigned by position, not by name, so they depend on the order set in
			// GetSqlCommand_AddParameters. Unlike GetSqlParameter, the Id parameter keeps its
			// default direction here whatever its value.
			cmd.Parameters[0].Value = model.Id;
			cmd.Parameters[1].Value = model.ToEmailAddr;
			cmd.Parameters[2].Value = model.UserId;
			cmd.Parameters[3].Value = model.UserName;
			cmd.Parameters[4].Value = model.MailId; 
			// Applies the same MinValue-to-DBNull rule as GetSqlParameter.
			if(model.ReadDate!=DateTime.MinValue)
				cmd.Parameters[5].Value = model.ReadDate;
			else
				cmd.Parameters[5].Value = DBNull.Value;
				
			cmd.Parameters[6].Value = model.IsRemoved;
			cmd.Parameters[7].Value = model.IsDeleted; 
			return true;
		}

        /// <summary>
        /// 获得删除数据的CommandInfo
        /// </summary>
        /// <returns></returns>
        static public System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int id)
        {
            System.Collections.Generic.List<CommandInfo> sqlList = new System.Collections.Generic.List<CommandInfo>();
            // Returns a one-element list holding the command that GetCommandInfo_Delete builds,
            // for callers that collect command lists.
            sqlList.Add(Ixmefen_MailReceiver.GetCommandInfo_Delete(id));
            return sqlList;
        }
        /// <summary>
        /// 获得插入的CommandInfo
        /// </summary>
        /// <returns></returns>
        static public CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_MailReceiver modelObj, string strInsertSQL)
        {
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 获得更新的CommandInfo
        /// </summary>
        /// <returns></returns>
        static public CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_MailReceiver modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent);
        }

        static public CommandInfo GetCommandInfo_Delete(int id)
        {
            // The key is bound as @Id; only the constant table and key names are spliced into the
            // text.
            string strSql = "delete  From ["+TableName+"]  where ["+KeyField+"]=@Id ";
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
            return new CommandInfo(strSql, parameters, EffentNextType.SolicitationEvent);
        }

        #endregion  SqlCommand

        #region  Add ==========================

        /// <summary>
        /// 增加一条数据，返回递增后的主键ID
        /// </summary>
        static public int Add(Ixmefen.Model.Ixmefen_MailReceiver model, string strAddSQL, string myConnectionString)
        {
            // Runs the insert through GetSingle, whose first-column result is the identity
            // selected at the end of the default insert text. A custom strAddSQL must likewise end
            // with a query that returns the new key for the return value to hold it.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL); //组合语句
            SqlParameter[] parameters = GetSqlParameter(model);    //获得参数
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null result gives -1. Otherwise Convert.ToInt32 converts the value, so a decimal
            // 42 coming back from @@IDENTITY becomes 42.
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
        /// 增加一条数据，返回递增后的主键ID
        /// </summary>
        static public int Add(Ixmefen.Model.Ixmefen_MailReceiver model, string myConnectionString)
        {
            // Passes null for the SQL so the built-in insert statement is used.
            return Add(model, null, myConnectionString);
        }
        #endregion

        #region  Update ========================

        /// <summary>
        /// 更新一条数据
        /// </summary>
        static public bool Update(Ixmefen.Model.Ixmefen_MailReceiver model, string strUpdateSQL, string myConnectionString)
        {
            // Returns the bool that DbHelperSQL.ExecuteNonQuery reports; the row to change is
            // matched by model.Id through the default or supplied update text.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL); //组合语句
            SqlParameter[] parameters = GetSqlParameter(model);    //获得参数
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        static public bool Update(Ixmefen.Model.Ixmefen_MailReceiver model, string myConnectionString)
        {
            // Passes null for the SQL so the built-in update statement is used.
            return Update(model, null, myConnectionString);
        }

        #endregion  Update

        #region  Delete ========================

        /// <summary>
        /// 删除一条数据
        /// </summary>
        static public bool Delete(int id, string myConnectionString)
        {
            // Deletes one row by key, with the id bound as @Id.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From ["+TableName+"] ");
            strSql.Append(" where ["+KeyField+"]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 批量删除数据 可以删除 , 逗号分开的数据
        /// </summary>
        static public bool DeleteS(string strIds, string myConnectionString)
        {
            // A null or empty list returns false before any query runs. Otherwise each
            // comma-separated piece is trimmed and deleted by its own statement: "3, 5,,7" issues
            // three deletes, for 3, 5 and 7, and skips the empty piece.
            if (Utils.StrIsNullOrEmpty(strIds))
                return false;
            string[] ids = strIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From ["+TableName+"] ");
            strSql.Append(" where ["+KeyField+"]=@Id ");
            // One parameter array is reused across iterations; only its value changes before each
            // execution.
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            foreach (string id in ids)
            {
                if (id.Trim() == "")
                    continue;
                // int.Parse throws on a non-numeric piece such as "x". Deletes already run for
                // earlier pieces stay in effect, because nothing in this method groups them into
                // one transaction.
                parameters[0].Value = int.Parse(id.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            // Reports true once the loop ends, without looking at the result of each delete.
            return true;
        }

        /// <summary>
        /// 删除全部
        /// </summary>
        static public bool DeleteAll(string myConnectionString)
        {
            // Issues an unfiltered delete, removing every row of the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From ["+TableName+"] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        #endregion  Delete

        #region  GetModel ======================

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        static public Ixmefen.Model.Ixmefen_MailReceiver GetModel(int id, string myConnectionString)
        {
            // Fetches at most one row by key, using top 1 and a parameter, then maps it through
            // ConvertToObj; when no row matches, the result is null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [Id],[ToEmailAddr],[UserId],[UserName],[MailId],[ReadDate],[IsRemoved],[IsDeleted]   from ["+TableName+"] ");
            strSql.Append(" where ["+KeyField+"]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id; 

            Ixmefen.Model.Ixmefen_MailReceiver model = new Ixmefen.Model.Ixmefen_MailReceiver();
            // Here the connection string goes directly to DbHelperSQL.Query with no branch on
            // empty, so the helper's handling of an empty string decides which connection is used.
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


        #endregion  GetModel

        #region  GetList =========================

        /// <summary>
        /// 获得数据列表
        /// </summary>
        static public DataSet GetList(string strWhere, string myConnectionString)
        {
            // Returns all eight columns, with the where text taken verbatim after GalroliaHelper.
            // No order by is added, so row order is left to the server.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[ToEmailAddr],[UserId],[UserName],[MailId],[ReadDate],[IsRemoved],[IsDeleted]   ");
            strSql.Append(" FROM ["+TableName+"] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);             //SecondEdit 防SQL注入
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
        static public DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Lets the where text refer to @-parameters supplied in cmdParms; the by-UserId and
            // by-MailId lookups pass their ids this way. The text still passes through
            // GalroliaHelper first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[ToEmailAddr],[UserId],[UserName],[MailId],[ReadDate],[IsRemoved],[IsDeleted]   ");
            strSql.Append(" FROM ["+TableName+"] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);             //SecondEdit 防SQL注入
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // On the explicit-connection path this overload calls Query with the parameters,
            // whereas the plain overload calls Query_MyConnString.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        static public DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // Splices the field list, filter and sort in as text. For example, "[Id],[UserId]",
            // "[IsDeleted]=0" and "[Id] desc" give select [Id],[UserId] FROM
            // [Ixmefen_MailReceiver] where [IsDeleted]=0 Order by [Id] desc. A blank filter or
            // sort drops its clause.
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);           //SecondEdit 防SQL注入
            strSql.Append("select " + strFields );
            strSql.Append(" FROM ["+TableName+"] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);             //SecondEdit 防SQL注入
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);         //SecondEdit 防SQL注入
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
        /// 获得前几行数据列表
        /// </summary>
        static public DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is written straight into top, so GetList(10, ...) returns at most ten rows in no
            // stated order, and n of 0 returns no rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [Id],[ToEmailAddr],[UserId],[UserName],[MailId],[ReadDate],[IsRemoved],[IsDeleted]   ");
            strSql.Append(" FROM ["+TableName+"] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);             //SecondEdit 防SQL注入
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
        static public List<Ixmefen.Model.Ixmefen_MailReceiver> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when there is no table or no row; otherwise every
            // row becomes a model, in table order.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            else
            {
                // Select() with no filter returns every row as an array, the form
                // ConvertObjToEntityList takes.
                DataRow[] drs = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref drs);
            }
        }


        #endregion  GetList

        #region  GetPageList ======================

        /// <summary>
        /// 分页读取数据
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages by key range in ascending key order: start is the number of matching rows to
            // skip and limit is the page size. A negative start is treated as 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);         //防SQL注入
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // The first page needs no subquery: it is the top limit matching rows ordered by key.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[ToEmailAddr],[UserId],[UserName],[MailId],[ReadDate],[IsRemoved],[IsDeleted]   ");
                strSql.Append(" FROM ["+TableName+"] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(" order by [" + KeyField + "]");
            }
            else
            {
                // For start 20 and limit 10 the SQL becomes select top 10 ... where [Id] > (select
                // max([Id]) from (select top 20 [Id] from ... order by [Id]) as T) order by [Id].
                // That is the ten matching rows whose keys come after the twentieth matching key.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[ToEmailAddr],[UserId],[UserName],[MailId],[ReadDate],[IsRemoved],[IsDeleted]   ");
                strSql.Append(" FROM ["+TableName+"] ");
                strSql.Append("  where ["+KeyField+"]> ");
                strSql.Append(" (select max ([" + KeyField + "]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" ["+KeyField+"] from  ");
                // With a filter, the skipped keys come from a derived table of matching rows, and
                // the outer query repeats the same filter with and, so both the skipped rows and
                // the returned rows obey it.
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" (select * from ["+TableName+"] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" ["+TableName+"] ");
                strSql.Append(" order by [" + KeyField + "]) as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [" + KeyField + "]");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页读取数据，带字段指定
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Pages by exclusion rather than by key range: the outer query takes the top limit
            // rows whose key is not among the first start keys under the same sort text.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);         //防SQL注入
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);         //防SQL注入
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[ToEmailAddr],[UserId],[UserName],[MailId],[ReadDate],[IsRemoved],[IsDeleted]   ");
                strSql.Append(" FROM ["+TableName+"] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // strSort is appended as is, so it must carry its own order by keyword, for
                // example "order by [ReadDate] desc"; an empty sort leaves the order unspecified.
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[ToEmailAddr],[UserId],[UserName],[MailId],[ReadDate],[IsRemoved],[IsDeleted]   ");
                strSql.Append(" FROM ["+TableName+"] ");
                // For start 20, limit 10 and sort "order by [Id] desc", the SQL reads select top
                // 10 ... where [Id] not in (select top 20 [Id] from [Ixmefen_MailReceiver] order
                // by [Id] desc) order by [Id] desc.
                strSql.Append("  where ["+KeyField+"] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" ["+KeyField+"] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // Inside the subquery the filter follows the table name with where, and the
                    // outer query repeats it after and, so skipped and returned rows are drawn
                    // from the same matching set.
                    strSql.Append("  ["+TableName+"] where " + strWhere);
                }
                else
                    strSql.Append(" ["+TableName+"] ");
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
        /// 分页读取数据，带字段指定, 用于倒序，反向提取
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Uses the same not-in paging as the sorted overload, with the sort fixed to key
            // descending, so page one holds the highest keys. With keys 1 to 25, start 10 and
            // limit 10 return keys 15 down to 6.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);         //防SQL注入
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[ToEmailAddr],[UserId],[UserName],[MailId],[ReadDate],[IsRemoved],[IsDeleted]   ");
                strSql.Append(" FROM ["+TableName+"] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [" + KeyField + "] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[ToEmailAddr],[UserId],[UserName],[MailId],[ReadDate],[IsRemoved],[IsDeleted]   ");
                strSql.Append(" FROM ["+TableName+"] ");
                strSql.Append("  where ["+KeyField+"] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" ["+KeyField+"] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  ["+TableName+"] where " + strWhere);
                }
                else
                    strSql.Append(" ["+TableName+"] ");
                strSql.Append(" order by  [" + KeyField + "] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [" + KeyField + "] desc");               
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 用于Web中，获得带分页的字符串
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex,
                                                ref int pageCount, ref int recCount, string sqlCondition,
                                                string sqlOrderby, string myConnectionString)
            {
                // Only the condition and order text are processed here; counting, paging and the
                // SQL shape are left to DbHelperSQL.Query_page, which receives the key, the fixed
                // column list and the table name. The four paging values are passed by ref, so
                // whatever the helper assigns to them reaches the caller.
                sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);         //防SQL注入
                sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);             //防SQL注入
                return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [Id],[ToEmailAddr],[UserId],[UserName],[MailId],[ReadDate],[IsRemoved],[IsDeleted] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }


        #endregion  GetPageList

        #region 通过缓存读取

        #region  DataRow =======================

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        static public DataRow GetDataRow(int id, string myConnectionString)
        {
            // Returns the first row for the key as DbHelperSQL.Query_FirstRow yields it, without
            // mapping it to a model; this path reads the database directly and does not use
            // Cache.Caches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[ToEmailAddr],[UserId],[UserName],[MailId],[ReadDate],[IsRemoved],[IsDeleted]   ");
            strSql.Append(" FROM ["+TableName+"] ");
            strSql.Append(" where ["+KeyField+"]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id; 

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }


        #endregion  GetModel

        #region  DataSet =======================

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        static public DataSet GetDataSet(int id, string myConnectionString)
        {
            // Runs the same keyed query as GetDataRow but returns the whole DataSet, leaving the
            // table and row checks to the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[ToEmailAddr],[UserId],[UserName],[MailId],[ReadDate],[IsRemoved],[IsDeleted]   ");
            strSql.Append(" FROM ["+TableName+"] ");
            strSql.Append(" where ["+KeyField+"]=@Id");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id; 

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        #endregion  GetModel

        #region  SqlReader ==========

        /// <summary>
		/// 得到一个对象实体
		/// </summary>
        static public SqlDataReader GetReader(int id, string myConnectionString)
		{
            // Returns a SqlDataReader from the helper without mapping any rows; the caller reads
            // it and is responsible for closing it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[ToEmailAddr],[UserId],[UserName],[MailId],[ReadDate],[IsRemoved],[IsDeleted]   ");
            strSql.Append(" FROM ["+TableName+"] ");
            strSql.Append(" where ["+KeyField+"]=@Id");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id; 

			if (myConnectionString!=null &&myConnectionString!="")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);                
            else
                 return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters); 
		} 


        /// <summary>
		/// 得到一个对象实体By("[UserName] LIKE '%//M//%'")
		/// </summary>
        static public SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
		{
            // A blank filter returns a reader over the whole table; otherwise the filter, after
            // GalroliaHelper, is appended after where.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);            //防SQL注入
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[ToEmailAddr],[UserId],[UserName],[MailId],[ReadDate],[IsRemoved],[IsDeleted]   ");
            strSql.Append(" FROM ["+TableName+"] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());  
		}
 
        #endregion

        #endregion 通过缓存

        #region 扩展 by UserId


        #region  GetReader_byUserId


        /// <summary>
        /// 读出 BY UserId
        /// </summary>
        static public SqlDataReader GetReader_byUserId(int userId, string myConnectionString)
        {
            // Selects every row for one user, binding userId as @UserId; no size is given because
            // an Int parameter does not need one.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[ToEmailAddr],[UserId],[UserName],[MailId],[ReadDate],[IsRemoved],[IsDeleted]   ");
            strSql.Append(" FROM ["+TableName+"] ");
            strSql.Append(" where [UserId]=@UserId");
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value =  userId; 
             
             if (myConnectionString!=null &&myConnectionString!="")
                 return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);                
             else
                 return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);   
        }



        static public DataRow[] GetDataRowS_byUserId(int userId, string myConnectionString)
        {
            // Reuses the parameterised GetList overload with a fixed where text, so the user id
            // travels as a parameter rather than as text.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            DataSet ds = GetList("[UserId]=@UserId", myConnectionString, parameters);
            // Stays null when the DataSet is null or has no tables; otherwise it holds every
            // returned row, possibly none.
            DataRow[] drs=null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }            
            return drs;
        }

        
        static public DataSet GetDataSet_byUserId(int userId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            return GetList("[UserId]=@UserId", myConnectionString,parameters);
        }


        static public List<Ixmefen.Model.Ixmefen_MailReceiver> GetModelList_byUserId(int userId, string myConnectionString)
        {
            // When the user has no rows, the empty array becomes an empty list, unlike
            // GetModelList, which returns null in that case.
            DataRow[] drs = GetDataRowS_byUserId(userId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 删除 by UserId
        /// </summary>
        static public bool DeleteAll_byUserId(int userId, string myConnectionString)
        {
            // Removes every row for the user in one parameterised statement and returns the
            // helper's bool.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From ["+TableName+"] ");
            strSql.Append(" where [UserId]=@UserId ");
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除 by UserId
        /// </summary>
        static public CommandInfo GetCommandInfo_Delete_byUserId(int userId)
        {
            // Builds the per-user delete but does not run it; it carries the same
            // SolicitationEvent tag as the other delete and update commands.
            string strSql = "delete  From ["+TableName+"]  where [UserId]=@UserId ";
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            return new CommandInfo(strSql, parameters, EffentNextType.SolicitationEvent);
        }
        #endregion   end By userid

        #endregion  扩展 by userid 完


        #region 扩展 by UserId, MailId


        #region  GetReader_byUserId MailId


        /// <summary>
        /// 读出 BY UserId, MailId
        /// </summary>
        static public SqlDataReader GetReader_byUserId(int userId, int mailId, string myConnectionString)
        {
            // Both ids are bound as parameters, and a row must match both to be returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[ToEmailAddr],[UserId],[UserName],[MailId],[ReadDate],[IsRemoved],[IsDeleted]   ");
            strSql.Append(" FROM ["+TableName+"] ");
            strSql.Append(" where [UserId]=@UserId and [MailId]=@MailId");
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@MailId", SqlDbType.Int)};
            parameters[0].Value =  userId;
            parameters[1].Value = mailId; 
             
             if (myConnectionString!=null &&myConnectionString!="")
                 return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);                
             else
                 return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);   
        }



        static public DataRow[] GetDataRowS_byUserId(int userId, int mailId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@MailId", SqlDbType.Int)};
            parameters[0].Value = userId;
            parameters[1].Value = mailId;
            // Goes through the parameterised GetList, with both ids supplied as @UserId and
            // @MailId in that order.
            DataSet ds = GetList("[UserId]=@UserId and [MailId]=@MailId", myConnectionString, parameters);
            DataRow[] drs=null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }            
            return drs;
        }

        
        static public DataSet GetDataSet_byUserId(int userId, int mailId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@MailId", SqlDbType.Int)};
            parameters[0].Value = userId;
            parameters[1].Value = mailId;
            return GetList("[UserId]=@UserId and [MailId]=@MailId", myConnectionString,parameters);
        }


        static public List<Ixmefen.Model.Ixmefen_MailReceiver> GetModelList_byUserId(int userId, int mailId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byUserId(userId, mailId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 删除 by UserId, MailId
        /// </summary>
        static public bool DeleteAll_byUserId(int userId, int mailId, string myConnectionString)
        {
            // Deletes only the rows matching both the user and the mail id.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From ["+TableName+"] ");
            strSql.Append(" where [UserId]=@UserId and [MailId]=@MailId ");
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@MailId", SqlDbType.Int)};
            parameters[0].Value = userId;
            parameters[1].Value = mailId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除 by UserId, MailId
        /// </summary>
        static public CommandInfo GetCommandInfo_Delete_byUserId(int userId, int mailId)
        {
            // Builds the two-key delete for later execution by whoever collects CommandInfo
            // objects.
            string strSql = "delete  From ["+TableName+"]  where [UserId]=@UserId and [MailId]=@MailId ";
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@MailId", SqlDbType.Int)};
            parameters[0].Value = userId;
            parameters[1].Value = mailId;
            return new CommandInfo(strSql, parameters, EffentNextType.SolicitationEvent);
        }
        #endregion   end By userid

        #endregion  扩展 by userid 完

        #region BaseMethod
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Each instance method from here on forwards to the static method of the same name,
            // with the ConnectionString field as its last argument, so an empty field selects the
            // default connection.
            return Ixmefen_MailReceiver.GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetCount(string strWhere)
        {
            return Ixmefen_MailReceiver.GetCount(strWhere, ConnectionString);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_MailReceiver model)
        {
            return Ixmefen_MailReceiver.Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_MailReceiver model)
        {
            return Ixmefen_MailReceiver.Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int id)
        {
            return Ixmefen_MailReceiver.Delete(id, ConnectionString);
        }

        /// <summary>
        /// 批量删除数据 可以删除 , 逗号分开的数据
        /// </summary>
        public bool DeleteS(string strIds)
        {
            return Ixmefen_MailReceiver.DeleteS(strIds, ConnectionString);
        }

        /// <summary>
        /// 删除全部
        /// </summary>
        public bool DeleteAll()
        {
            // Forwards to the unfiltered delete, so every row in the table is removed.
            return Ixmefen_MailReceiver.DeleteAll( ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_MailReceiver GetModel(int id)
        {
            return Ixmefen_MailReceiver.GetModel(id, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return Ixmefen_MailReceiver.GetList(strWhere, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return Ixmefen_MailReceiver.GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }

        /// <summary>
        /// 获得前几行数据列表
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return Ixmefen_MailReceiver.GetList(n, strWhere, ConnectionString);
        }

        /// <summary>
        /// 分页读取数据
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Ixmefen_MailReceiver.Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 分页读取数据，带字段指定, 用于倒序，反向提取
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Ixmefen_MailReceiver.Query_desc(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataRow GetDataRow(int id)
        {
            return Ixmefen_MailReceiver.GetDataRow(id, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataSet GetDataSet(int id)
        {
            return Ixmefen_MailReceiver.GetDataSet(id, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SqlDataReader GetReader(int id)
        {
            return Ixmefen_MailReceiver.GetReader(id, ConnectionString);
        }


        /// <summary>
        /// 得到一个对象实体By("[UserName] LIKE '%//M//%'")
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return Ixmefen_MailReceiver.GetReaderByWhere(strWhere, ConnectionString);
        }
        #endregion

        #region 扩展 ====by UserId

        /// <summary>
        /// 读出 BY UserId
        /// </summary>
        public SqlDataReader GetReader_byUserId(int userId)
        {
            return Ixmefen_MailReceiver.GetReader_byUserId(userId, ConnectionString);
        }


        public DataRow[] GetDataRowS_byUserId(int userId)
        {
            return Ixmefen_MailReceiver.GetDataRowS_byUserId(userId, ConnectionString);
        }

        public DataSet GetDataSet_byUserId(int userId)
        {
            return Ixmefen_MailReceiver.GetDataSet_byUserId(userId, ConnectionString);       
        }

        public List<Ixmefen.Model.Ixmefen_MailReceiver> GetModelList_byUserId(int userId)
        {
            // This instance variant goes through the instance GetDataRowS_byUserId, so both the
            // row fetch and the mapping use this object's ConnectionString.
            DataRow[] drs = GetDataRowS_byUserId(userId);
            return Ixmefen_MailReceiver.ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 删除 by UserId
        /// </summary>
        public bool DeleteAll_byUserId(int userId)
        {
            return Ixmefen_MailReceiver.DeleteAll_byUserId(userId, ConnectionString);
        }
        #endregion  扩展 by userid 完

        #region 扩展 ====By UserId MailId


        /// <summary>
        /// 读出 BY UserId, MailId
        /// </summary>
        public SqlDataReader GetReader_byUserId(int userId,int mailId)
        {
            return Ixmefen_MailReceiver.GetReader_byUserId(userId, mailId, ConnectionString);
        }


        public DataRow[] GetDataRowS_byUserId(int userId,int mailId)
        {
            return Ixmefen_MailReceiver.GetDataRowS_byUserId(userId, mailId, ConnectionString);
        }

        public DataSet GetDataSet_byUserId(int userId,int mailId)
        {
            return Ixmefen_MailReceiver.GetDataSet_byUserId(userId, mailId, ConnectionString);
        }

        public List<Ixmefen.Model.Ixmefen_MailReceiver> GetModelList_byUserId(int userId, int mailId)
        {
            DataRow[] drs = GetDataRowS_byUserId(userId, mailId);
            return Ixmefen_MailReceiver.ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 删除 by UserId, MailId
        /// </summary>
        public bool DeleteAll_byUserId(int userId, int mailId)
        {
            return Ixmefen_MailReceiver.DeleteAll_byUserId(userId,mailId, ConnectionString);
        }
        #endregion  扩展 by userid 完

        #endregion  扩展方法===============完



        #region 扩展 by 缓存=======
        #region 通过缓存读取

        /// <summary>
        /// 获取实体表，如果缓存中有则从缓存中读取，没有从数据库读取并写入缓存[12 小时过期]
        /// </summary>
        static public Ixmefen.Model.Ixmefen_MailReceiver GetIxmefen_MailReceiverModel(int id)
        {
            // Looks the key up in the cached full table and maps the row; a missing key yields a
            // null row, which ConvertToObj turns into null.
            return ConvertToObj(Get_Ixmefen_MailReceiver_byKeyField(id));
        }
        /// <summary>
        /// 获取实体表所有数据，如果缓存中有则从缓存中读取，没有从数据库读取并写入缓存[12 小时过期]
        /// </summary>
        static public DataTable GetAll_Ixmefen_MailReceiver()
        {
            // The cache key "/Ixmefen_MailReceiver" is shared with
            // Get_Ixmefen_MailReceiver_byKeyField, so whichever method runs first loads the table
            // for both.
            DataTable dt1 = Cache.Caches.GetCache("/Ixmefen_MailReceiver");
            if (dt1 == null)
            {              
                // On a miss, the whole table is read over the default connection and stored with a
                // lifetime argument of 43200. The write methods in this class do not update or
                // clear this entry, so the cached rows can differ from the table until the entry
                // is replaced.
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[ToEmailAddr],[UserId],[UserName],[MailId],[ReadDate],[IsRemoved],[IsDeleted]   FROM ["+TableName+"] ");
                Cache.Caches.AddIntoCache("/Ixmefen_MailReceiver", ds.Tables[0], 43200);
                dt1 = ds.Tables[0];
            }
            return dt1;
        }
        /// <summary>
        /// 获取根据KeyField实体表，如果缓存中有则从缓存中读取，没有从数据库读取并写入缓存[12 小时过期]
        /// </summary>
        static public DataRow Get_Ixmefen_MailReceiver_byKeyField(int id)
        {
            // Repeats the load-on-miss logic of GetAll_Ixmefen_MailReceiver instead of calling it,
            // then filters the result in memory.
            DataTable dt1 = Cache.Caches.GetCache("/Ixmefen_MailReceiver");
            if (dt1 == null)
            {              
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[ToEmailAddr],[UserId],[UserName],[MailId],[ReadDate],[IsRemoved],[IsDeleted]   FROM ["+TableName+"] ");
                Cache.Caches.AddIntoCache("/Ixmefen_MailReceiver", ds.Tables[0], 43200);
                dt1 = ds.Tables[0]; 
            }
            if (dt1 == null) return null;
            // The DataTable.Select filter is built as text: id 42 gives "Id='42' ", where the
            // quoted value is compared against the integer Id column. Only the first match is
            // returned, and null when there is none.
            DataRow[] drs = dt1.Select(KeyField+@"='" + id.ToString().Trim() + @"' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            return null;
        }
        /// <summary>
        /// 获取实体表某几个字段的数据，如果缓存中有则从缓存中读取，没有从数据库读取并写入缓存[12 小时过期]
        /// </summary>
        static public DataRow[] Get_Ixmefen_MailReceiver_BystrWhere(string strWhere)
        {
            // The filter is evaluated by DataTable.Select on the cached table, so it must use
            // DataColumn expression syntax rather than T-SQL. The returned rows belong to the
            // cached table itself, so changing them changes what later callers see.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);            //防SQL注入
            DataTable dt1 = GetAll_Ixmefen_MailReceiver();
            if (dt1 == null) return null;
            // An empty filter string makes Select return every cached row.
            return dt1.Select(strWhere);
        }
        #endregion 通过缓存
        /// <summary>
        /// 获得数据列表
        /// </summary>
        static public List<Ixmefen.Model.Ixmefen_MailReceiver> GetAllModel_ByWhere(string strWhere)
        {
            // Runs the filter through GalroliaHelper here and again inside
            // Get_Ixmefen_MailReceiver_BystrWhere, then maps each cached row to a new model
            // object.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);            //防SQL注入
            DataRow[] drs = Get_Ixmefen_MailReceiver_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        ///  by UserID 带关联条件
        /// </summary>
        static public DataRow[] Get_Ixmefen_MailReceiver_byUserId(int userId)
        {
            // Builds the expression from the int, so userId 7 gives "[UserId]=7", which is
            // evaluated against the cached table.
            return Get_Ixmefen_MailReceiver_BystrWhere("[UserId]=" +  userId);
        }
        /// <summary>
        /// or UserID  获取泛型集合
        /// </summary>
        static public List<Ixmefen.Model.Ixmefen_MailReceiver> GetAllModel_ByUserId(int userId)
        {
            DataRow[] drs = Get_Ixmefen_MailReceiver_byUserId(userId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// or UserID  获取数据表DataTable
        /// </summary>
        static public DataTable GetDataTable_ByUserId(int userId)
        {
            DataTable dtAll =GetAll_Ixmefen_MailReceiver();
            // Clone copies only the schema, and ImportRow then copies each matching row's values,
            // so the returned table is detached from the cache and can be edited without affecting
            // it.
            DataTable dt = dtAll.Clone();
            DataRow[] drS = dtAll.Select("[UserId]=" + userId);
            foreach (DataRow dr in drS)
                dt.ImportRow(dr);
            return dt;
        }
        /// <summary>
        ///  by UserID,MailId 带关联条件
        /// </summary>
        static public DataRow[] Get_Ixmefen_MailReceiver_byUserId(int userId,int mailId)
        {
            // Joins both ids into one expression, so user 7 and mail 12 give "[UserId]=7 and
            // [MailId]=12".
            return Get_Ixmefen_MailReceiver_BystrWhere("[UserId]=" + userId+" and [MailId]="+mailId);
        }
        /// <summary>
        /// or UserID,MailId  获取泛型集合
        /// </summary>
        static public List<Ixmefen.Model.Ixmefen_MailReceiver> GetAllModel_ByUserId(int userId, int mailId)
        {
            DataRow[] drs = Get_Ixmefen_MailReceiver_byUserId(userId,mailId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// or UserID,MailId  获取数据表DataTable
        /// </summary>
        static public DataTable GetDataTable_ByUserId(int userId, int mailId)
        {
            // Uses the same schema-clone-and-import approach as the single-key version, so the
            // two-key result is also a detached copy.
            DataTable dtAll = GetAll_Ixmefen_MailReceiver();
            DataTable dt = dtAll.Clone();
            DataRow[] drS = dtAll.Select("[UserId]=" + userId+" and [MailId]="+mailId);
            foreach (DataRow dr in drS)
                dt.ImportRow(dr);
            return dt;
        }
        #endregion =================完
    }
}
