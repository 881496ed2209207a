/*
 * Reads and writes rows of the Ixmefen_UserVerify SQL Server table, which is keyed by the GuidCode
 * column and is also looked up by UserId and AccountId. Every insert and update builds one fixed
 * seven-parameter set through GetSqlParameter. That set is paired with either the default insert
 * or update text or with SQL the caller supplies. The command is then run directly, or handed back
 * as CommandInfo objects for the caller to run in a batch. Most static methods that run SQL take a
 * connection string and fall back to the DbHelperSQL overloads without one when it is null or
 * empty, and the instance methods forward the connectionString field. A last group loads the whole
 * table once into a shared cached DataTable and filters it in memory with DataTable.Select.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Ixmefen.DBUtility;//Please add references
using System.Linq;
using Ixmefen.Common.Generic;
namespace Ixmefen.DAL
{
    /// <summary>
    /// Holds no state besides connectionString. All the SQL work lives in static methods, and the
    /// instance methods near the end only forward to them with that field.
    /// </summary>
    public class Ixmefen_UserVerify
    {
        #region  语句组

        /// <summary>
        /// Appended verbatim by the first Query overload. The leading and trailing spaces let it
        /// follow a table name or where clause directly.
        /// </summary>
        public const string OrderByStr = " order by [GuidCode] ";
        /// <summary>
        /// Passed with TableName to DbHelperSQL.GetMaxId and DbHelperSQL.Query_page, so it must
        /// match the key column name used in the SQL text below.
        /// </summary>
        public const string KeyField = "GuidCode";
        public const string TableName = "Ixmefen_UserVerify";
        /// <summary>
        /// The static overloads reached from the instance wrappers treat an empty value as a
        /// request for the DbHelperSQL calls without a connection string. GetModel is the one
        /// exception.
        /// </summary>
        public string connectionString = "";
        /// <summary>
        /// Leaves connectionString empty, so instance calls take the DbHelperSQL overloads without
        /// an explicit connection string.
        /// </summary>
        public Ixmefen_UserVerify() { connectionString = ""; }
        public Ixmefen_UserVerify(string connectionString) { this.connectionString = connectionString; }

        public static int GetMaxId(string MyConnectionString)
        {
            // A null or empty connection string selects the helper overload without one. The same
            // check precedes most database calls in this class.
            if (MyConnectionString != null && MyConnectionString != ""){ return DbHelperSQL.GetMaxId(KeyField, TableName, MyConnectionString); }
            return DbHelperSQL.GetMaxId(KeyField, TableName);//其实本质上,已经使用了默认的数据库连接
        }

        /// <summary>
        /// Counts by fetching every matching row with all seven columns and returning the row count
        /// of the first table, so the cost grows with the size of the result. strWhere must not be
        /// null, because Trim is called on it. A blank strWhere counts the whole table. For
        /// example, strWhere "[State]=1" appends " where [State]=1" and returns however many rows
        /// come back.
        /// </summary>
        public static int GetCount(string strWhere, string MyConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [GuidCode],[UserId],[AccountId],[CreateDate],[VerifyDate],[State],[EmailIsSend]  from [Ixmefen_UserVerify]");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (MyConnectionString != null && MyConnectionString != ""){ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), MyConnectionString); }else ds = DbHelperSQL.Query(strSql.ToString());
            return ds.Tables[0].Rows.Count;
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(Guid GuidCode, string MyConnectionString)
        {
            // Runs a count(1) with GuidCode bound as a uniqueidentifier parameter.
            // DbHelperSQL.Exists turns that count into the true or false result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_UserVerify]");
            strSql.Append(" where [GuidCode]=@GuidCode ");
            SqlParameter[] parameters = {
					new SqlParameter("@GuidCode", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = GuidCode;
            if (MyConnectionString != null && MyConnectionString != "")
            {
                return DbHelperSQL.Exists(strSql.ToString(), MyConnectionString, parameters);
            }
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(bool IsInt, string FieldName, string FieldValue, string MyConnectionString)
        {
            // Hands the column name, the value, the IsInt flag and TableName to
            // DbHelperSQL.Exists, which builds the statement itself.
            if (MyConnectionString != null && MyConnectionString != ""){return DbHelperSQL.Exists(IsInt,FieldName,FieldValue,TableName, MyConnectionString);}else return DbHelperSQL.Exists(IsInt,FieldName,FieldValue,TableName);
        }
        /// <summary>
        /// Unlike the other Exists overloads, this one takes no connection string. It always reads
        /// the connection from ConnectString.GetConnectionString_ByWebConfig, and StrWhere is
        /// passed along as condition text.
        /// </summary>
        public static bool Exists(string StrWhere)
        {
            return DbHelperSQL.Exists(StrWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        /// <summary>
        /// 从DataRow转换成Model对象  
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_UserVerify ConvertToObj(System.Data.DataRow dr)
        {
            // Each column is read as trimmed text and parsed back through Common.TypeConverter, so
            // a DBNull becomes an empty string before conversion. Both dates get DateTime.MinValue
            // as the second argument, which pairs with GetSqlParameter turning MinValue into
            // SqlDateTime.MinValue on write. A null row returns null, not the empty model created
            // here.
            Ixmefen.Model.Ixmefen_UserVerify model = new Ixmefen.Model.Ixmefen_UserVerify();
            if (dr != null)
            {
                model.GuidCode = Common.TypeConverter.StrToGuid(dr["GuidCode"].ToString().Trim());
                model.UserId = Common.TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
                model.AccountId = Common.TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                model.CreateDate = Common.TypeConverter.StrToDateTime(dr["CreateDate"].ToString().Trim(), DateTime.MinValue);
                model.VerifyDate = Common.TypeConverter.StrToDateTime(dr["VerifyDate"].ToString().Trim(), DateTime.MinValue);
                model.State = Common.TypeConverter.StrToBool(dr["State"].ToString().Trim());
                model.EmailIsSend = Common.TypeConverter.StrToBool(dr["EmailIsSend"].ToString().Trim());
                return model;
            }
            return null;
        }
        /// <summary>
        /// 数据库中的实体数组数据 转换为 .Net实体对象数组
        /// </summary>
        /// <param name="drs"></param>
        /// <returns></returns>
        public static List<Model.Ixmefen_UserVerify> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Maps each row through ConvertToObj in array order. drs must not be null, because
            // drs.Length is read for the loop. An empty array yields an empty list. The ref
            // keyword only passes the array variable, which is not reassigned.
            List<Model.Ixmefen_UserVerify> lstInfos = new List<Model.Ixmefen_UserVerify>();
            Model.Ixmefen_UserVerify modelObj = new Model.Ixmefen_UserVerify();
            for (int i = 0; i < drs.Length; i++)
            {
                modelObj = ConvertToObj(drs[i]);
                lstInfos.Add(modelObj);
            }
            return lstInfos;
        }
        /// <summary>
        /// 获得Sql参数数组
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static SqlParameter[] GetSqlParameter(Model.Ixmefen_UserVerify model)
        {
            // Builds the parameters in the fixed order GuidCode, UserId, AccountId, CreateDate,
            // VerifyDate, State, EmailIsSend. The insert and update text refer to them by name,
            // while GetSqlCommand_AddParameters and GetSqlCommand_SetParameters use the same
            // positions. Adding a column therefore means changing all of these in step.
            SqlParameter[] parameters = {
					new SqlParameter("@GuidCode", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@AccountId", SqlDbType.Int,4),
					new SqlParameter("@CreateDate", SqlDbType.DateTime),
					new SqlParameter("@VerifyDate", SqlDbType.DateTime),
					new SqlParameter("@State", SqlDbType.Bit,1),
					new SqlParameter("@EmailIsSend", SqlDbType.Bit,1)};
            parameters[0].Value = model.GuidCode;
            parameters[1].Value = model.UserId;
            parameters[2].Value = model.AccountId;
            // The SQL Server datetime type cannot hold DateTime.MinValue (year 1); its lowest
            // value is SqlDateTime.MinValue, 1753-01-01. An unset date, such as the CreateDate of
            // a new model that was never assigned, is therefore sent as 1753-01-01 00:00:00 rather
            // than an out-of-range value. The ToString and Convert.ToDateTime round trip turns the
            // SqlDateTime into a plain DateTime.
            parameters[3].Value = model.CreateDate != DateTime.MinValue ? model.CreateDate : Convert.ToDateTime(System.Data.SqlTypes.SqlDateTime.MinValue.ToString());
            parameters[4].Value = model.VerifyDate != DateTime.MinValue ? model.VerifyDate : Convert.ToDateTime(System.Data.SqlTypes.SqlDateTime.MinValue.ToString());
            parameters[5].Value = model.State;
            parameters[6].Value = model.EmailIsSend;

            return parameters;
        }
        /// <summary>
        /// 获得插入操作的sql语句
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank strSQL selects the default insert of all seven columns. Custom text
            // must use the same @ names that GetSqlParameter produces. The trailing "select
            // @@ROWCOUNT" makes the batch return the number of inserted rows as a scalar, which
            // Add returns, so a successful single insert gives 1.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_UserVerify ( 
 [GuidCode],[UserId],[AccountId],[CreateDate],[VerifyDate],[State],[EmailIsSend] 
) values (
 @GuidCode,@UserId,@AccountId,@CreateDate,@VerifyDate,@State,@EmailIsSend 
);select @@ROWCOUNT ";

            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 获得update更新操作的sql语句
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default statement keys on GuidCode and rewrites CreateDate, VerifyDate, State
            // and EmailIsSend, leaving UserId and AccountId as stored. Text passed in replaces
            // this statement and may refer to any of the seven parameter names.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_UserVerify set [CreateDate]=@CreateDate,[VerifyDate]=@VerifyDate,
[State]=@State,[EmailIsSend]=@EmailIsSend
 where [GuidCode]=@GuidCode";

            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 生成插入一条记录的SQL语句的SqlParameter[],返回包含Insert语句的  CommandInfo []
        /// </summary>
        /// <param name="strSQL_Insert">默认的,不传任何值,或者传入null</param>
        /// <returns></returns>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Model.Ixmefen_UserVerify modelObj, string strSQL_Insert)
        {
            // Wraps one insert command in a list so the caller can join it with other CommandInfo
            // entries and run them as one batch. Nothing is executed here. Unlike the update and
            // delete commands, this one carries no EffentNextType flag.
            System.Collections.Generic.List<CommandInfo> sqlCmdList = new System.Collections.Generic.List<CommandInfo>();
            sqlCmdList.Add(new CommandInfo(GetSqlString_Insert(strSQL_Insert).ToString(), GetSqlParameter(modelObj)));
            return sqlCmdList;
        }

        /// <summary>
        /// 生成更新一条记录的SQL语句的SqlParameter[],返回包含Update语句的  CommandInfo 
        /// </summary>
        /// <param name="strSQL_update">默认的,不传任何值,或者传入null</param>
        /// <returns></returns>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Model.Ixmefen_UserVerify modelObj, string strSQL_update)
        {
            System.Collections.Generic.List<CommandInfo> sqlCmdList = new System.Collections.Generic.List<CommandInfo>();
            // The command is tagged EffentNextType.ExcuteEffectRowsMustEqualOne. That tag only
            // takes effect where the list is executed, not in this method.
            sqlCmdList.Add(new CommandInfo(GetSqlString_Update(strSQL_update).ToString(), GetSqlParameter(modelObj),EffentNextType.ExcuteEffectRowsMustEqualOne));
            return sqlCmdList;
        }
        /// <summary>
        /// 获得ADO.NET的sql语句执行命令   带参数添加  
        /// </summary>
        /// <param name="cmd">sql语句命令对象</param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool GetSqlCommand(ref SqlCommand cmd, Model.Ixmefen_UserVerify model)
        {
            // Order matters: AddParameters clears the command's parameters and creates the seven
            // slots, and only then can SetParameters fill them by index. Both helpers return true
            // unconditionally, so the result carries no information.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        /// <summary>
        /// 获得ADO.NET的sql语句执行命令  添加参数
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Model.Ixmefen_UserVerify model)
        {
            // A null command is replaced by a new SqlCommand, and because cmd is passed by ref the
            // caller receives it. An existing command has its parameters cleared first, so a
            // second call does not add duplicate names.
            if (cmd == null)
                cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@GuidCode", SqlDbType.UniqueIdentifier,16));
            cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@CreateDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@VerifyDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@State", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@EmailIsSend", SqlDbType.Bit,1));
            return true;
        }
        /// <summary>
        /// 获得ADO.NET的sql语句执行命令  设置参数值
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Model.Ixmefen_UserVerify model)
        {
            // Values are written by position, so cmd must already hold the seven parameters in
            // GetSqlParameter's order, as GetSqlCommand_AddParameters creates them. A command with
            // fewer parameters throws on the missing index, and a null model throws on the first
            // read. Both dates get the same MinValue substitution as in GetSqlParameter.
            cmd.Parameters[0].Value = model.GuidCode;
            cmd.Parameters[1].Value = model.UserId;
            cmd.Parameters[2].Value = model.AccountId;
            cmd.Parameters[3].Value = model.CreateDate != DateTime.MinValue ? model.CreateDate : Convert.ToDateTime(System.Data.SqlTypes.SqlDateTime.MinValue.ToString());
            cmd.Parameters[4].Value = model.VerifyDate != DateTime.MinValue ? model.VerifyDate : Convert.ToDateTime(System.Data.SqlTypes.SqlDateTime.MinValue.ToString());
            cmd.Parameters[5].Value = model.State;
            cmd.Parameters[6].Value = model.EmailIsSend;

            return true;
        }


        #region // 删除

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(Guid GuidCode)
        {

            // Builds the key-based delete through GetCommandInfo_Delete and wraps it in a
            // one-element list for batch execution.
            System.Collections.Generic.List<CommandInfo> CommandInfoList = new System.Collections.Generic.List<CommandInfo>();
            CommandInfoList.Add(GetCommandInfo_Delete(GuidCode));
            return CommandInfoList;
        }
        #endregion

        #region // 生成 包含增删改的 CommandInfo对象 ，包含单个对象的 方式
        /// <summary>
        /// 生成插入一条记录的SQL语句的SqlParameter[],返回包含Insert语句的  CommandInfo 
        /// </summary>
        /// <param name="strSQL_Insert">默认的,不传任何值,或者传入null</param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Insert(Model.Ixmefen_UserVerify modelObj, string strSQL_Insert)
        {
            // Returns the same insert command as the list form but without the list, so the caller
            // can add it to an existing batch. A null or blank strSQL_Insert selects the default
            // insert.
            return new CommandInfo(GetSqlString_Insert(strSQL_Insert).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 生成更新一条记录的SQL语句的SqlParameter[],返回包含Update语句的  CommandInfo 
        /// </summary>
        /// <param name="strSQL_update">默认的,不传任何值,或者传入null</param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Update(Model.Ixmefen_UserVerify modelObj, string strSQL_update)
        {
            // Returns the same flagged update command as GetSqlCmdList_Update, without the list
            // wrapper.
            return new CommandInfo(GetSqlString_Update(strSQL_update).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRowsMustEqualOne);
        }

        #region // 删除

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(Guid GuidCode)
        {

            // Binds GuidCode as a uniqueidentifier parameter and flags the command
            // ExcuteEffectRowsMustEqualOne, matching the update command.
            string sql = @"delete  From [Ixmefen_UserVerify]  where [GuidCode]=@GuidCode ";
            SqlParameter[] parameters = {
					new SqlParameter("@GuidCode", SqlDbType.UniqueIdentifier,16)			};

            parameters[0].Value = GuidCode;

            return new CommandInfo(sql, parameters, EffentNextType.ExcuteEffectRowsMustEqualOne);
        }
        #endregion
        #endregion



        #region //数据库直连时使用的操作方式

        public static int Add(Model.Ixmefen_UserVerify model, string strSQL_add, string MyConnectionString)
        {
            StringBuilder strSql = GetSqlString_Insert(strSQL_add);
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            if (MyConnectionString != null && MyConnectionString != "")
            {
                obj = DbHelperSQL.GetSingle(strSql.ToString(), MyConnectionString, parameters);
            }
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
        /// Shortcut that always uses the default insert text.
        /// </summary>
        public static int Add(Model.Ixmefen_UserVerify model, string MyConnectionString)
        {
            return Add(model, null, MyConnectionString);
        }
        /// <summary>
        /// The bool comes straight from DbHelperSQL.ExecuteNonQuery, which decides how affected
        /// rows map to true or false. A null or blank strSQL_update selects the GuidCode-keyed
        /// default statement.
        /// </summary>
        public static bool Update(Model.Ixmefen_UserVerify model, string strSQL_update, string MyConnectionString)
        {
            StringBuilder strSql = GetSqlString_Update(strSQL_update);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (MyConnectionString != null && MyConnectionString != "")
            {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), MyConnectionString, parameters);
            }
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Uses the default update text, which matches on GuidCode.
        /// </summary>
        public static bool Update(Model.Ixmefen_UserVerify model, string MyConnectionString)
        {
            return Update(model, null, MyConnectionString);
        }
        /// <summary>
        /// Runs the key-based delete at once, whereas GetCommandInfo_Delete only builds the same
        /// statement for later execution.
        /// </summary>
        public static bool Delete(Guid GuidCode, string MyConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserVerify] ");
            strSql.Append(" where [GuidCode]=@GuidCode ");
            SqlParameter[] parameters = {
					new SqlParameter("@GuidCode", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = GuidCode;
            if (MyConnectionString != null && MyConnectionString != "")
            {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), MyConnectionString, parameters);
            }
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public static bool DeleteS(string strGuidCodes, string MyConnectionString)
        {
            // A null or blank id list does nothing and still returns true.
            if (strGuidCodes == null || strGuidCodes.Trim() == "") return true;
            // Splits on commas only. For example, "id1, ,id2" gives three pieces: the middle one
            // is blank after Trim and is skipped, and the other two are trimmed before use.
            string[] sArray = strGuidCodes.Split(',');

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserVerify] ");
            strSql.Append(" where [GuidCode]=@GuidCode ");
            SqlParameter[] parameters = {
					new SqlParameter("@GuidCode", SqlDbType.VarChar,100)			};

            // One parameter array is reused, with its value overwritten before each execution, so
            // each id runs as its own delete statement. The results of the individual deletes are
            // not collected, and the method returns true once the loop ends.
            foreach (string o in sArray)
            {
                if (o.Trim() == "")
                    continue;
                parameters[0].Value = o.Trim();
                if (MyConnectionString != null && MyConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), MyConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            return true;
        }
        /// <summary>
        /// 删除所有的数据
        /// </summary>
        public static bool DeleteAll(string MyConnectionString)
        {
            // Deletes every row in the table, with no where clause. The result is whatever
            // DbHelperSQL.ExecuteNonQuery reports.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserVerify] ");

            if (MyConnectionString != null && MyConnectionString != ""){return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), MyConnectionString);}else return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_UserVerify GetModel(Guid GuidCode, string MyConnectionString)
        {

            // Uses top 1 on a key match, so at most one row comes back. The connection string goes
            // to DbHelperSQL.Query as given, without the null-or-empty fallback the other methods
            // apply.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [GuidCode],[UserId],[AccountId],[CreateDate],[VerifyDate],[State],[EmailIsSend]   from [Ixmefen_UserVerify] ");
            strSql.Append(" where [GuidCode]=@GuidCode ");
            SqlParameter[] parameters = {
					new SqlParameter("@GuidCode", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = GuidCode;


            Ixmefen.Model.Ixmefen_UserVerify model = new Ixmefen.Model.Ixmefen_UserVerify();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(),  MyConnectionString, parameters);
            // A missing dataset, table or row each yields null, so callers must check for null
            // before using the model.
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
        /// 获得记录列表
        /// </summary>
        public static DataSet GetList(string strWhere, string MyConnectionString)
        {
            // strWhere is appended after " where " as raw SQL text, and a null or blank value
            // returns the whole table. No order by clause is added, so the row order is left to
            // the server.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [GuidCode],[UserId],[AccountId],[CreateDate],[VerifyDate],[State],[EmailIsSend]   ");
            strSql.Append(" FROM [Ixmefen_UserVerify] ");
            if (strWhere != null && strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (MyConnectionString != null && MyConnectionString != ""){return DbHelperSQL.Query_MyConnString(strSql.ToString(), MyConnectionString);}else return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// Builds the same statement as the overload above, but strWhere may refer to @ parameters
        /// supplied in cmdParms. These go to the parameterised DbHelperSQL.Query overloads, and the
        /// by-AccountId and by-UserId helpers use this form.
        /// </summary>
        public static DataSet GetList(string strWhere, string MyConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [GuidCode],[UserId],[AccountId],[CreateDate],[VerifyDate],[State],[EmailIsSend]   ");
            strSql.Append(" FROM [Ixmefen_UserVerify] ");
            if (strWhere != null && strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (MyConnectionString != null && MyConnectionString != ""){return DbHelperSQL.Query(strSql.ToString(), MyConnectionString, cmdParms);}else return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }
        /// <summary>
        /// 获得记录列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string MyConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // strFields is inserted verbatim as the select list, for example "[UserId],[State]",
            // so the returned columns depend on the caller. strOrderBy is given without the "order
            // by" keywords, which this method adds.
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_UserVerify] ");
            if (strWhere != null && strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (strOrderBy != null && strOrderBy.Trim() != "")
            {
                strSql.Append(" Order by " + strOrderBy);
            }

            if (MyConnectionString != null && MyConnectionString != ""){return DbHelperSQL.Query_MyConnString(strSql.ToString(), MyConnectionString);}else return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得列表,按strOrderBy排序的前 n条 记录
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string MyConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // n goes into "select top n". With no order by clause, the server decides which n rows
            // are returned. For example, n = 5 with strWhere "[State]=0" produces "select top 5
            // ... where [State]=0".
            strSql.Append("select top " + n.ToString() + "  [GuidCode],[UserId],[AccountId],[CreateDate],[VerifyDate],[State],[EmailIsSend]   ");
            strSql.Append(" FROM [Ixmefen_UserVerify] ");
            if (strWhere != null && strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (MyConnectionString != null && MyConnectionString != ""){return DbHelperSQL.Query_MyConnString(strSql.ToString(), MyConnectionString);}else return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得记录列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_UserVerify> GetModelList(string strWhere, string MyConnectionString)
        {
            // Returns null, not an empty list, when nothing matches or the dataset is missing.
            // GetModelList_byUserId differs here and returns an empty list when no rows match.
            DataSet dsTemp = GetList(strWhere, MyConnectionString);
            if (dsTemp == null || dsTemp.Tables.Count < 1 || dsTemp.Tables[0].Rows.Count < 1 )return null;
            // Select() with no filter returns every row of the table as an array, the form
            // ConvertObjToEntityList expects.
            DataRow[] drs = dsTemp.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 分页:获得前几页的数据
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string MyConnectionString)
        {
            // start is a row offset, not a page number, and a negative value is clamped to 0. The
            // first page is a plain "top limit" query.
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();

            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [GuidCode],[UserId],[AccountId],[CreateDate],[VerifyDate],[State],[EmailIsSend]   ");
                strSql.Append(" FROM [Ixmefen_UserVerify] ");
                if (strWhere != null && strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // The first page is ordered by GuidCode so that it lines up with the key
                // comparison used for later pages.
                strSql.Append(OrderByStr);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [GuidCode],[UserId],[AccountId],[CreateDate],[VerifyDate],[State],[EmailIsSend]   ");
                strSql.Append(" FROM [Ixmefen_UserVerify] ");

                // Later pages compare keys. The inner query takes the first start GuidCodes in
                // GuidCode order after strWhere, max() picks the last of them, and the outer query
                // returns the next limit rows with a larger GuidCode that also pass strWhere. For
                // example, start = 20 and limit = 10 return rows 21 to 30 in GuidCode order, using
                // SQL Server's ordering of uniqueidentifier values.
                strSql.Append("  where [GuidCode]> ");
                strSql.Append(" (select max ([GuidCode]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [GuidCode] from  ");
                if (strWhere != null && strWhere.Trim() != "")
                {
                    // When filtering, the inner query reads from a derived table named
                    // paged_source_table, so strWhere applies before top picks the first start
                    // keys.
                    strSql.Append(" (select * from [Ixmefen_UserVerify] where " + strWhere + ") as paged_source_table ");
                }
                else
                    strSql.Append(" [Ixmefen_UserVerify] ");

                strSql.Append(" order by [GuidCode] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");

                if (strWhere != null && strWhere.Trim() != "")
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }
            if (MyConnectionString != null && MyConnectionString != ""){return DbHelperSQL.Query_MyConnString(strSql.ToString(), MyConnectionString);}else return DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        /// 分页:获得前几页的数据
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string MyConnectionString)
        {
            // strSort is appended verbatim and must carry its own "order by" keywords, for example
            // "order by [CreateDate] desc". It is used both inside the subquery and on the outer
            // query, so both see the same order. A negative start is clamped to 0.
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();

            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [GuidCode],[UserId],[AccountId],[CreateDate],[VerifyDate],[State],[EmailIsSend]   ");
                strSql.Append(" FROM [Ixmefen_UserVerify] ");
                // strWhere must not be null on this first-page path, because Trim is called on it
                // without the null check used on later pages.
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
                strSql.Append("  [GuidCode],[UserId],[AccountId],[CreateDate],[VerifyDate],[State],[EmailIsSend]   ");
                strSql.Append(" FROM [Ixmefen_UserVerify] ");

                // Later pages exclude, with "not in", the first start keys in strSort order and
                // then take the next limit rows in the same order. For example, start = 10 and
                // limit = 10 with "order by [CreateDate]" skip the ten earliest rows and return
                // the following ten. Rows with equal sort values can fall on either side of that
                // cut.
                strSql.Append("  where [GuidCode] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [GuidCode] from  ");
                if (strWhere != null && strWhere.Trim() != "")
                {
                    strSql.Append("  [Ixmefen_UserVerify] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_UserVerify] ");

                // Closes the "not in" subquery right after its sort. The outer filter follows as "
                // and (...)" because the "not in" test already opened the where clause.
                strSql.Append(" " + strSort + ") ");
                if (strWhere != null && strWhere.Trim() != "")
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort);

            }
            if (MyConnectionString != null && MyConnectionString != ""){return DbHelperSQL.Query_MyConnString(strSql.ToString(), MyConnectionString);}else return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页:获得前几页的数据
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string MyConnectionString)
        {
            // Same offset paging as the sorted Query overload, but fixed to descending GuidCode
            // order. A negative start is clamped to 0, and strWhere must not be null when start is
            // 0 because it is trimmed without a check.
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [GuidCode],[UserId],[AccountId],[CreateDate],[VerifyDate],[State],[EmailIsSend]   ");
                strSql.Append(" FROM [Ixmefen_UserVerify] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [GuidCode] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [GuidCode],[UserId],[AccountId],[CreateDate],[VerifyDate],[State],[EmailIsSend]   ");
                strSql.Append(" FROM [Ixmefen_UserVerify] ");

                // Skips, with "not in", the first start keys in descending GuidCode order. It then
                // returns the next limit rows in the same descending order, filtered again by
                // strWhere.
                strSql.Append("  where [GuidCode] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [GuidCode] from  ");
                if (strWhere != null && strWhere.Trim() != "")
                {
                    strSql.Append("  [Ixmefen_UserVerify] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_UserVerify] ");

                strSql.Append(" order by  [GuidCode] desc) ");

                if (strWhere != null && strWhere.Trim() != "")
                {
                    strSql.Append(" and (" + strWhere + ")");
                }

                strSql.Append(" order by [GuidCode] desc");
            }
            if (MyConnectionString != null && MyConnectionString != ""){return DbHelperSQL.Query_MyConnString(strSql.ToString(), MyConnectionString);}else return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_page(string TableTitle, ref int PageSize, ref int PageIndex, ref int PageCount, ref int RecCount, string SQLCondition, string SQLOrderby, string MyConnectionString)
        {
            // All paging work happens in DbHelperSQL.Query_page, which receives this class's key
            // field, seven-column list and table name. The four counters are passed by ref, so any
            // values written there reach the caller.
            return DbHelperSQL.Query_page(TableTitle, ref PageSize, ref PageIndex, ref PageCount, ref RecCount, KeyField, @" [GuidCode],[UserId],[AccountId],[CreateDate],[VerifyDate],[State],[EmailIsSend] ", TableName, SQLCondition, SQLOrderby, MyConnectionString);

        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataRow GetDataRow(Guid GuidCode, string MyConnectionString)
        {

            // Looks up by GuidCode without top 1 and lets DbHelperSQL.Query_FirstRow return the
            // first row of the result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [GuidCode],[UserId],[AccountId],[CreateDate],[VerifyDate],[State],[EmailIsSend]   ");
            strSql.Append(" FROM [Ixmefen_UserVerify] ");
            strSql.Append(" where [GuidCode]=@GuidCode ");
            SqlParameter[] parameters = {
					new SqlParameter("@GuidCode", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = GuidCode;


            if (MyConnectionString != null && MyConnectionString != ""){return DbHelperSQL.Query_FirstRow(strSql.ToString(), MyConnectionString, parameters);}else return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据主键,得到记录
        /// </summary>
        public static DataSet GetDataSet(Guid GuidCode, string MyConnectionString)
        {

            // Returns the whole DataSet for the key lookup rather than a single row or model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [GuidCode],[UserId],[AccountId],[CreateDate],[VerifyDate],[State],[EmailIsSend]   ");
            strSql.Append(" FROM [Ixmefen_UserVerify] ");
            strSql.Append(" where [GuidCode]=@GuidCode");
            SqlParameter[] parameters = {
					new SqlParameter("@GuidCode", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = GuidCode;


            if (MyConnectionString != null && MyConnectionString != ""){return DbHelperSQL.Query(strSql.ToString(), MyConnectionString, parameters);}else return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 根据主键,得到DataReader
        /// </summary>
        public static SqlDataReader GetReader(Guid GuidCode, string MyConnectionString)
        {

            // Returns an open SqlDataReader over the key match. The caller is responsible for
            // reading and closing it, since nothing here disposes it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [GuidCode],[UserId],[AccountId],[CreateDate],[VerifyDate],[State],[EmailIsSend]   ");
            strSql.Append(" FROM [Ixmefen_UserVerify] ");
            strSql.Append(" where [GuidCode]=@GuidCode");
            SqlParameter[] parameters = {
					new SqlParameter("@GuidCode", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = GuidCode;
            if (MyConnectionString != null && MyConnectionString != ""){return DbHelperSQL.ExecuteReader(strSql.ToString(), MyConnectionString, parameters);}else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据strWhere,得到记录
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string MyConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [GuidCode],[UserId],[AccountId],[CreateDate],[VerifyDate],[State],[EmailIsSend]   ");
            strSql.Append(" FROM [Ixmefen_UserVerify] ");
            // strWhere must not be null, because Trim is called on it. Blank text returns a reader
            // over the whole table. No parameters are bound, so the condition must be complete SQL
            // text.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }


            if (MyConnectionString != null && MyConnectionString != ""){return DbHelperSQL.ExecuteReader(strSql.ToString(), MyConnectionString);}else return DbHelperSQL.ExecuteReader(strSql.ToString());
        }


        /// <summary>
        /// 根据主键,得到DataReader
        /// </summary>
        public static SqlDataReader GetReader_byAccountId(int AccountId, string MyConnectionString)
        {

            // Binds AccountId as an int parameter. Several rows may match, and the reader yields
            // all of them.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [GuidCode],[UserId],[AccountId],[CreateDate],[VerifyDate],[State],[EmailIsSend]   ");
            strSql.Append(" FROM [Ixmefen_UserVerify] ");
            strSql.Append(" where [AccountId]=@AccountId");
            SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int)		};
            parameters[0].Value = AccountId;
            if (MyConnectionString != null && MyConnectionString != ""){return DbHelperSQL.ExecuteReader(strSql.ToString(), MyConnectionString, parameters);}else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据主键,得到一个对象实体
        /// </summary>
        public static DataRow GetDataRow_byAccountId(int AccountId, string MyConnectionString)
        {
            // Goes through the parameterised GetList overload with the condition
            // "[AccountId]=@AccountId" and keeps only the first row. With no order clause, the
            // server decides which row comes first when several match. Returns null when nothing
            // matches.
            SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int)		};
            parameters[0].Value = AccountId;
            DataSet ds = GetList("[AccountId]=@AccountId", MyConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0];
            }
            else
                return null;
        }

        /// <summary>
        /// 根据主键,得到记录
        /// </summary>
        public static DataSet GetDataSet_byAccountId(int AccountId, string MyConnectionString)
        {
            // Returns every row for the account as a DataSet, through the parameterised GetList.
            SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int)		};
            parameters[0].Value = AccountId;
            return GetList("[AccountId]=@AccountId", MyConnectionString, parameters);

        }

        /// <summary>
        /// 根据主键,得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_UserVerify GetModel_byAccountId(int AccountId,string MyConnectionString)
        {
            // Builds on GetDataRow_byAccountId, so it maps the first matching row and returns null
            // when there is none.
            DataRow dr = GetDataRow_byAccountId(AccountId,MyConnectionString);
            if (dr != null)
            {
                return ConvertToObj(dr);
            }
            else
                return null;
        }

        /// <summary>
        /// Deletes every row for the account, not just one, and returns
        /// DbHelperSQL.ExecuteNonQuery's result.
        /// </summary>
        public static bool Delete_byAccountId(int AccountId, string MyConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserVerify] ");
            strSql.Append(" where [AccountId]=@AccountId ");
            SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int)			};
            parameters[0].Value = AccountId;
            if (MyConnectionString != null && MyConnectionString != ""){return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), MyConnectionString, parameters);}else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 根据主键,得到DataReader
        /// </summary>
        public static SqlDataReader GetReader_byAccountId(int AccountId, int UserId,string MyConnectionString)
        {

            // Matches on both AccountId and UserId. The parameters are bound by name, so their
            // order in the array does not affect the SQL text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [GuidCode],[UserId],[AccountId],[CreateDate],[VerifyDate],[State],[EmailIsSend]   ");
            strSql.Append(" FROM [Ixmefen_UserVerify] ");
            strSql.Append(" where [AccountId]=@AccountId and [UserId]=@UserId");
            SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int),
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = AccountId;
            parameters[1].Value = UserId;
            if (MyConnectionString != null && MyConnectionString != ""){return DbHelperSQL.ExecuteReader(strSql.ToString(), MyConnectionString, parameters);}else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据主键,得到一个对象实体
        /// </summary>
        public static DataRow GetDataRow_byAccountId(int AccountId, int UserId,string MyConnectionString)
        {
            // Same first-row choice as the single-key version, with both columns in the condition
            // passed to the parameterised GetList.
            SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int),
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = AccountId;
            parameters[1].Value = UserId;
            DataSet ds = GetList("[AccountId]=@AccountId and [UserId]=@UserId", MyConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0];
            }
            else
                return null;
        }

        /// <summary>
        /// 根据主键,得到记录
        /// </summary>
        public static DataSet GetDataSet_byAccountId(int AccountId, int UserId, string MyConnectionString)
        {
            // Returns every row that matches both ids, as a DataSet.
            SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int),
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = AccountId;
            parameters[1].Value = UserId;
            return GetList("[AccountId]=@AccountId and [UserId]=@UserId", MyConnectionString, parameters);
        }

        /// <summary>
        /// 根据主键,得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_UserVerify GetModel_byAccountId(int AccountId, int UserId, string MyConnectionString)
        {
            // Maps the first row that matches both ids, or returns null when none does.
            DataRow dr = GetDataRow_byAccountId(AccountId, UserId, MyConnectionString);
            if (dr != null)
            {
                return ConvertToObj(dr);
            }
            else
                return null;
        }

        /// <summary>
        /// Deletes every row that matches both ids through ExecuteNonQuery.
        /// </summary>
        public static bool Delete_byAccountId(int AccountId, int UserId, string MyConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserVerify] ");
            strSql.Append(" where [AccountId]=@AccountId and [UserId]=@UserId ");
            SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int),
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = AccountId;
            parameters[1].Value = UserId;
            if (MyConnectionString != null && MyConnectionString != ""){return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), MyConnectionString, parameters);}else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 根据主键,得到DataReader
        /// </summary>
        public static SqlDataReader GetReader_byUserId(int UserId,string MyConnectionString)
        {

            // Returns an open reader over all rows for the user. The caller closes it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [GuidCode],[UserId],[AccountId],[CreateDate],[VerifyDate],[State],[EmailIsSend]   ");
            strSql.Append(" FROM [Ixmefen_UserVerify] ");
            strSql.Append(" where [UserId]=@UserId");
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)		};
            parameters[0].Value = UserId;
            if (MyConnectionString != null && MyConnectionString != ""){return DbHelperSQL.ExecuteReader(strSql.ToString(), MyConnectionString, parameters);}else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据主键,得到一个对象实体
        /// </summary>
        public static DataRow[] GetDataRowS_byUserId(int UserId, string MyConnectionString)
        {
            // Fetches every row for the user through the parameterised GetList and returns them as
            // an array.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)		};
            parameters[0].Value = UserId;
            DataSet ds = GetList("[UserId]=@UserId", MyConnectionString, parameters);
            // drs stays null when the dataset or its tables are missing. A table with no matching
            // rows gives an empty array instead, and GetModelList_byUserId depends on that
            // difference.
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 根据主键,得到记录
        /// </summary>
        public static DataSet GetDataSet_byUserId(int UserId, string MyConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)		};
            parameters[0].Value = UserId;
            return GetList("[UserId]=@UserId", MyConnectionString, parameters);
        }

        /// <summary>
        /// 根据主键,得到一个对象实体
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_UserVerify> GetModelList_byUserId(int UserId, string MyConnectionString)
        {
            // A null array from GetDataRowS_byUserId reaches ConvertObjToEntityList, which reads
            // its Length, so a missing dataset surfaces as an exception. No matching rows gives an
            // empty list.
            DataRow[] drs = GetDataRowS_byUserId(UserId, MyConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// Removes every row for the user and returns ExecuteNonQuery's result.
        /// </summary>
        public static bool DeleteAll_byUserId(int UserId, string MyConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserVerify] ");
            strSql.Append(" where [UserId]=@UserId ");
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = UserId;
            if (MyConnectionString != null && MyConnectionString != ""){return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), MyConnectionString, parameters);}else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        #region // 删除
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byUserId(int UserId)
        {

            // Builds, without running it, a delete of all rows for the user. It carries the same
            // ExcuteEffectRowsMustEqualOne tag as the key-based delete command.
            string sql = @"delete  From [Ixmefen_UserVerify]  where [UserId]=@UserId ";
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = UserId;
            return new CommandInfo(sql, parameters, EffentNextType.ExcuteEffectRowsMustEqualOne);
        }
        #endregion

        #endregion


        #region   ==加上这个区域的注释,可以避免被代码生成器替换掉==
        #region // 直接对象操作方法,需要在连接字符串中配置数据库连接才可使用
        /// <summary>
        /// Each instance method from here on forwards to the static overload of the same name,
        /// adding this.connectionString.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(this.connectionString);
        }
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, this.connectionString);
        }
        public int Add(Model.Ixmefen_UserVerify model)
        {
            return Add(model, this.connectionString);
        }
        public bool Update(Model.Ixmefen_UserVerify model)
        {
            return Update(model, this.connectionString);
        }
        public bool Delete(Guid GuidCode)
        {
            return Delete(GuidCode, this.connectionString);
        }
        public bool DeleteS(string strGuidCodes)
        {
            return DeleteS(strGuidCodes, this.connectionString);
        }
        public bool DeleteAll()
        {
            return DeleteAll(this.connectionString);
        }
        public Ixmefen.Model.Ixmefen_UserVerify GetModel(Guid GuidCode)
        {

            // Passes connectionString straight through, because the static GetModel applies no
            // fallback when it is empty.
            return GetModel(GuidCode, this.connectionString);
        }
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, this.connectionString);
        }
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, this.connectionString);

        }
        public DataSet GetList(int n, string strWhere)
        {

            return GetList(n, strWhere, this.connectionString);

        }
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, this.connectionString);
        }
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, this.connectionString);
        }

        public DataRow GetDataRow(Guid GuidCode)
        {
            return GetDataRow(GuidCode,this.connectionString);
        }
        public DataSet GetDataSet(Guid GuidCode)
        {
            return GetDataSet(GuidCode,this.connectionString);
        }
        public SqlDataReader GetReader(Guid GuidCode)
        {
            return GetReader(GuidCode,this.connectionString);
        }
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere,this.connectionString);
        }
        public SqlDataReader GetReader_byAccountId(int AccountId)
        {
            return GetReader_byAccountId(AccountId, this.connectionString);
        }
        public DataRow GetDataRow_byAccountId(int AccountId)
        {
            return GetDataRow_byAccountId(AccountId, this.connectionString);
        }
        public DataSet GetDataSet_byAccountId(int AccountId)
        {
            return GetDataSet_byAccountId(AccountId, this.connectionString);
        }
        public Ixmefen.Model.Ixmefen_UserVerify GetModel_byAccountId(int AccountId)
        {
            return GetModel_byAccountId(AccountId, this.connectionString);
        }
        public bool Delete_byAccountId(int AccountId)
        {
            return Delete_byAccountId(AccountId, this.connectionString);
        }
        public SqlDataReader GetReader_byAccountId(int AccountId, int UserId)
        {
            return GetReader_byAccountId(AccountId, UserId, this.connectionString);
        }
        public DataRow GetDataRow_byAccountId(int AccountId, int UserId)
        {
            return GetDataRow_byAccountId(AccountId, UserId, this.connectionString);
        }
        public DataSet GetDataSet_byAccountId(int AccountId, int UserId)
        {
            return GetDataSet_byAccountId(AccountId, UserId, this.connectionString);
        }
        public Ixmefen.Model.Ixmefen_UserVerify GetModel_byAccountId(int AccountId, int UserId)
        {
            return GetModel_byAccountId(AccountId, UserId, this.connectionString);
        }
        public bool Delete_byAccountId(int AccountId, int UserId)
        {
            return Delete_byAccountId(AccountId, UserId, this.connectionString);
        }
        public SqlDataReader GetReader_byUserId(int UserId)
        {
            return GetReader_byUserId(UserId, this.connectionString);
        }
        public DataRow[] GetDataRowS_byUserId(int UserId)
        {
            return GetDataRowS_byUserId(UserId, this.connectionString);
        }
        public DataSet GetDataSet_byUserId(int UserId)
        {
            return GetDataSet_byUserId(UserId, this.connectionString);
        }
        public List<Ixmefen.Model.Ixmefen_UserVerify> GetModelList_byUserId(int UserId)
        {
            return GetModelList_byUserId(UserId, this.connectionString);
        }
        public bool DeleteAll_byUserId(int UserId)
        {
            return DeleteAll_byUserId(UserId, this.connectionString);
        }
        #endregion

        #region //缓存数据表的实体对象操作 ，以后就调用这些方法了，不用直接使用ADO.NET去执行数据实体操作，性能稍差一些，如果想提高性能执行Sql，可以参考系统的DCX.BLL获得数据实体组，立刻转换成对象，在对象内存中处理，最后再保存，这样才可以真正发挥对象的性能优势
        /// <summary>
        /// Reads from the cached table rather than the database. A missing key gives a null row,
        /// which ConvertToObj turns into a null result.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_UserVerify GetIxmefen_UserVerifyModel(Guid GuidCode) { return Ixmefen.DAL.Ixmefen_UserVerify.ConvertToObj(Get_Ixmefen_UserVerify_byKeyField(GuidCode)); }
        /// <summary>
        /// Returns the full table cached under "/Ixmefen_UserVerify", loading it with the
        /// DbHelperSQL call that takes no connection string on a miss. On a miss, the table stored
        /// in the cache is the same instance that is returned. No method in this class refreshes or
        /// removes this entry after Add, Update or Delete, so cached rows may differ from the
        /// database.
        /// </summary>
        public static DataTable GetAll_Ixmefen_UserVerify()
        {
            DataTable dbcache = Ixmefen.Cache.Caches.GetCache("/Ixmefen_UserVerify");
            if (dbcache == null)
            {
                //Cache中不存在记录
                DataSet dsTemp = Ixmefen.DBUtility.DbHelperSQL.Query(@"SELECT  [GuidCode],[UserId],[AccountId],[CreateDate],[VerifyDate],[State],[EmailIsSend]   FROM [Ixmefen_UserVerify] ");
                // The third argument, 43200, goes to Caches.AddIntoCache unchanged. The cache key
                // must match the one used in Get_Ixmefen_UserVerify_byKeyField, which repeats this
                // load.
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_UserVerify", dsTemp.Tables[0], 43200);
                dbcache = dsTemp.Tables[0];
            }
            return dbcache;
        }
        /// <summary>
        /// Repeats the cache lookup and load of GetAll_Ixmefen_UserVerify inline, then searches the
        /// cached table in memory.
        /// </summary>
        public static DataRow Get_Ixmefen_UserVerify_byKeyField(Guid GuidCode) {

            DataTable dbcache = Ixmefen.Cache.Caches.GetCache("/Ixmefen_UserVerify");
            if (dbcache == null)
            {
                //Cache中不存在记录
                DataSet dsTemp = Ixmefen.DBUtility.DbHelperSQL.Query(@"SELECT  [GuidCode],[UserId],[AccountId],[CreateDate],[VerifyDate],[State],[EmailIsSend]   FROM [Ixmefen_UserVerify] ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_UserVerify", dsTemp.Tables[0], 43200);
                dbcache = dsTemp.Tables[0];
            }
            if (dbcache == null) return null;
            // DataTable.Select compares the GuidCode column with the key's Guid.ToString() text
            // inside quotes. Only the first match is returned, or null when there is none.
            DataRow[] drs = dbcache.Select("GuidCode='" + GuidCode.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0) return drs[0]; return null; }
        /// <summary>
        /// 根据自定义的条件获得数据实体列表集合
        /// </summary>
        /// <param name="strWhere">自定义的条件</param>
        /// <returns>该实体的数据表的行的集合</returns>
        public static DataRow[] Get_Ixmefen_UserVerify_BystrWhere(string strWhere)
        {
            // strWhere is a DataTable filter expression, not SQL. DataTable.Select evaluates it in
            // memory against the cached rows, for example "[State]=true". A null table gives null.
            DataTable dt = GetAll_Ixmefen_UserVerify();
            if (dt == null) return null;
            return dt.Select(strWhere);

        }
        /// <summary>
        /// Maps every cached row that passes the filter. If nothing matches, the result is an empty
        /// list.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_UserVerify> GetAllModel_ByWhere(string strWhere)
        {
            DataRow[] drs = Get_Ixmefen_UserVerify_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据主键,得到数据行
        /// </summary>
        public static DataRow Get_Ixmefen_UserVerify_byAccountId(int AccountId)
        {
            // AccountId = 42, for example, builds the filter "[AccountId]=42". The first cached
            // match is returned, or null when none.
            DataRow[] drs = Get_Ixmefen_UserVerify_BystrWhere("[AccountId]=" + AccountId);
            if (drs != null && drs.Length > 0) return drs[0]; return null;
        }

        /// <summary>
        /// 根据主键,得到一个对象实体
        /// </summary>
        /// <param name="AccountId"></param>
        /// <returns></returns>
        public static Ixmefen.Model.Ixmefen_UserVerify GetModel_ByAccountId(int AccountId)
        {
            // Cache-based counterpart of GetModel_byAccountId (lower-case b), which queries the
            // database instead. Both return null when no row matches.
            DataRow dr = Get_Ixmefen_UserVerify_byAccountId(AccountId);
            return ConvertToObj(dr);
        }
        /// <summary>
        /// 根据主键,得到数据行
        /// </summary>
        public static DataRow Get_Ixmefen_UserVerify_byAccountId(int AccountId,int UserId)
        {
            // For example, AccountId = 42 and UserId = 7 build the filter "[AccountId]=42 and
            // [UserId]=7". The first cached match is returned.
            DataRow[] drs = Get_Ixmefen_UserVerify_BystrWhere("[AccountId]=" + AccountId+" and [UserId]=" + UserId);
            if (drs != null && drs.Length > 0) return drs[0]; return null;
        }

        /// <summary>
        /// 根据主键,得到一个对象实体
        /// </summary>
        /// <param name="AccountId"></param>
        /// <returns></returns>
        public static Ixmefen.Model.Ixmefen_UserVerify GetModel_ByAccountId(int AccountId,int UserId)
        {
            // Maps the first cached row for both ids, or returns null through ConvertToObj when
            // there is none.
            DataRow dr = Get_Ixmefen_UserVerify_byAccountId(AccountId,UserId);
            return ConvertToObj(dr);
        }
        /// <summary>
        /// 根据主键,得到数据行
        /// </summary>
        public static DataRow[] Get_Ixmefen_UserVerify_byUserId(int UserId)
        {
            // Returns every cached row for the user, or an empty array when none match.
            return Get_Ixmefen_UserVerify_BystrWhere("[UserId]=" + UserId);
        }

        /// <summary>
        /// 根据主键,得到一个对象实体
        /// </summary>
        /// <param name="UserId"></param>
        /// <returns></returns>
        public static List<Ixmefen.Model.Ixmefen_UserVerify> GetAllModel_ByUserId(int UserId)
        {
            // An empty row array maps to an empty list.
            DataRow[] drs = Get_Ixmefen_UserVerify_byUserId(UserId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// Returns a new table that holds only the user's rows from the cache.
        /// </summary>
        public static DataTable GetDataTable_ByUserId(int UserId)
        {
            DataTable dt = GetAll_Ixmefen_UserVerify();
            // Clone copies the schema without rows, and ImportRow copies each matching row into
            // it. Editing the returned table therefore leaves the cached table unchanged.
            DataTable dtClone = dt.Clone();
            DataRow[] drs = dt.Select("[UserId]=" + UserId);
            foreach (DataRow dr in drs)
            {
                dtClone.ImportRow(dr);
            }
            return dtClone;
        }
        #endregion
        #endregion

        #endregion
    }
}
