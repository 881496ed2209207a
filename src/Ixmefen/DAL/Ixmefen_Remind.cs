/*
 * Reads and writes rows of the Ixmefen_Remind table on SQL Server and maps them to
 * Ixmefen.Model.Ixmefen_Remind objects. The static methods build SQL text and SqlParameter arrays
 * and pass them to DbHelperSQL. Most of them use the overload that takes a connection string only
 * when the string passed in is non-null and non-empty. Instance methods forward to those statics
 * with the ConnectionString field. Another group loads the whole table once into
 * Ixmefen.Cache.Caches under one shared key and answers lookups from that DataTable in memory. A
 * few methods call stored procedures instead of building SQL.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;//Please add reference
using Ixmefen.Common;
using System.Collections.Generic;

namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:Ixmefen_Remind
    /// </summary>
    public class Ixmefen_Remind
    {

        #region  BasicMethod
        /// <summary>
        /// Query(start, limit, strWhere, ...) appends this after the WHERE clause in both of its
        /// page branches, so every page is sorted by key ascending. The spaces at both ends let it
        /// be joined without adding separators.
        /// </summary>
        public const string OrderByStr = " order by [RmId] ";
        /// <summary>
        /// Primary key column name. ConvertToObj reads the id through it, and GetMaxId and
        /// Query_page pass it to DbHelperSQL. The literal column lists throughout the class spell
        /// the same name out again, so renaming the column means editing it here and in each of
        /// those lists.
        /// </summary>
        public const string KeyField="RmId";
        public const string TableName="Ixmefen_Remind";
        /// <summary>
        /// The instance methods hand this to the statics. An empty value, which the default
        /// constructor leaves, sends most statics to the DbHelperSQL overload without a connection
        /// string. GetModel passes it on without that test.
        /// </summary>
        public string ConnectionString ="";
        /// <summary>
        /// Because ConnectionString stays empty, every instance call takes the default-connection
        /// branch wherever the static it forwards to has one.
        /// </summary>
        public Ixmefen_Remind()
        {
            ConnectionString="";
        }

        public Ixmefen_Remind(string connectionString)
        {
            ConnectionString = connectionString;
        }


        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // This test recurs throughout the class. A non-null, non-empty string selects the
            // DbHelperSQL overload that takes it. Null or "" falls back to the overload without a
            // connection string.
            if (null != myConnectionString && "" != myConnectionString)
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);

            return DbHelperSQL.GetMaxId(KeyField, TableName);
        }


        /// <summary>
        /// 根据查询条件查询记录总数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // The count is taken on the client. Every matching row is fetched with all seventeen
            // columns, and Rows.Count of the first returned table is the result.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select  [RmId],[RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId]  from [Ixmefen_Remind]");
            // strWhere is a bare SQL condition without the WHERE keyword. After the helper call it
            // is appended verbatim, so "[EntId]=7" produces "... from [Ixmefen_Remind] where
            // [EntId]=7". A blank condition counts the whole table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (null != myConnectionString && "" != myConnectionString)
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 是否存在该记录(by 主键)
        /// </summary>
        public static bool Exists(int rmId, string myConnectionString)
        {
            // The server counts the rows whose RmId equals the typed Int parameter, and
            // DbHelperSQL.Exists turns that scalar into the bool returned here.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_Remind]");
            strSql.Append(" where " + "[RmId]=@RmId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RmId", SqlDbType.Int,4)			};
            parameters[0].Value = rmId;

            if (null != myConnectionString && "" != myConnectionString)
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value go through separate GalroliaHelper calls. They are
            // then passed with isInt and TableName to DbHelperSQL.Exists, which builds the query
            // itself; isInt is passed through unchanged.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (null != myConnectionString && "" != myConnectionString)
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);

            return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // Unlike the other Exists overloads, this one takes no connection argument. It always
            // uses the string from ConnectString.GetConnectionString_ByWebConfig, and strWhere is
            // forwarded as a condition on this table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        #endregion  BasicMethod


        #region 静态
        /// <summary>
        /// 通用的从表中获取实体对象的方法
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Remind ConvertToObj(DataRow dr)
        {
            // A null row yields null instead of a model. GetIxmefen_RemindModel relies on this to
            // report a cache miss as a null model.
            Ixmefen.Model.Ixmefen_Remind model = new Ixmefen.Model.Ixmefen_Remind();

            if (dr != null)
            {
                // Each column is read by name, turned into a string, trimmed, and parsed by
                // TypeConverter. A DBNull cell reaches the parser as an empty string, and the
                // result then depends on TypeConverter's handling of that input.
                model.RmId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.RmContent = dr["RmContent"].ToString().Trim();
                model.TypeId = TypeConverter.StrToInt(dr["TypeId"].ToString().Trim());
                // DateTime.MinValue is passed as the fallback value. The writers below turn
                // MinValue back into DBNull, so reading and writing agree on MinValue as the
                // marker for no date.
                model.RemindDate = TypeConverter.StrToDateTime(dr["RemindDate"].ToString().Trim(), System.DateTime.MinValue);
                model.RepeatType = TypeConverter.StrToInt(dr["RepeatType"].ToString().Trim());
                model.RemindType = TypeConverter.StrToInt(dr["RemindType"].ToString().Trim());
                model.RemindValue = TypeConverter.StrToInt(dr["RemindValue"].ToString().Trim());
                // SendEmail, SendSms and IsRead reach StrToBool as text. A bit column in a
                // DataTable holds bool values, whose string form is True or False.
                model.SendEmail = TypeConverter.StrToBool(dr["SendEmail"].ToString().Trim());
                model.SendSms = TypeConverter.StrToBool(dr["SendSms"].ToString().Trim());
                model.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                model.CreatorName = dr["CreatorName"].ToString().Trim();
                model.CreateDate = TypeConverter.StrToDateTime(dr["CreateDate"].ToString().Trim(), System.DateTime.MinValue);
                model.EntId = TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                model.EntName = dr["EntName"].ToString().Trim();
                model.KeyFieldValue = TypeConverter.StrToInt(dr["KeyFieldValue"].ToString().Trim());
                model.IsRead = TypeConverter.StrToBool(dr["IsRead"].ToString().Trim());
                model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());

                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 用DataRow数组构造实体类列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Remind> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Builds one model per array entry, in array order, through ConvertToObj. A null entry
            // in drs becomes a null element, and an empty array gives an empty list. The array is
            // never reassigned, so the ref only passes the caller's variable through.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Remind> modelList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Remind>();
            Ixmefen.Model.Ixmefen_Remind model = new Ixmefen.Model.Ixmefen_Remind();
            for (int n = 0; n < drs.Length; n++)
            {
                //转换
                model = ConvertToObj(drs[n]);
                modelList.Add(model);
            }
            return modelList;
        }


        /// <summary>
        /// 获得数据参数列表 (17个)
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_Remind model)
        {
            // The parameter order is fixed. Index 0 is @RmId, and indexes 1 to 16 follow the
            // column order of the select lists. The assignments below address parameters only by
            // index, so adding or moving one means renumbering every later index. Size -1 on the
            // VarChar is the SqlClient value for varchar(max).
            SqlParameter[] parameters = {
                    new SqlParameter("@RmId", SqlDbType.Int,4),
                    new SqlParameter("@RmContent", System.Data.SqlDbType.VarChar,-1) ,
                    new SqlParameter("@TypeId", System.Data.SqlDbType.Int,4) ,
                    new SqlParameter("@RemindDate", System.Data.SqlDbType.DateTime) ,
                    new SqlParameter("@RepeatType", System.Data.SqlDbType.SmallInt,2) ,
                    new SqlParameter("@RemindType", System.Data.SqlDbType.SmallInt,2) ,
                    new SqlParameter("@RemindValue", System.Data.SqlDbType.SmallInt,2) ,
                    new SqlParameter("@SendEmail", System.Data.SqlDbType.Bit,1) ,
                    new SqlParameter("@SendSms", System.Data.SqlDbType.Bit,1) ,
                    new SqlParameter("@CreatorId", System.Data.SqlDbType.Int,4) ,
                    new SqlParameter("@CreatorName", System.Data.SqlDbType.VarChar,50) ,
                    new SqlParameter("@CreateDate", System.Data.SqlDbType.DateTime) ,
                    new SqlParameter("@EntId", System.Data.SqlDbType.Int,4) ,
                    new SqlParameter("@EntName", System.Data.SqlDbType.VarChar,50) ,
                    new SqlParameter("@KeyFieldValue", System.Data.SqlDbType.Int,4) ,
                    new SqlParameter("@IsRead", System.Data.SqlDbType.Bit,1) ,
                    new SqlParameter("@AccountId", System.Data.SqlDbType.Int,4)};
            // The direction of @RmId depends on the model. A fresh model with RmId 0 gets
            // InputOutput, while a saved record with RmId 12 keeps the default Input. The default
            // insert text never refers to @RmId; the new key comes back from its trailing select
            // @@IDENTITY instead.
            parameters[0].Value = model.RmId;
            if (model.RmId < 1) parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.RmContent;
            parameters[2].Value = model.TypeId;
            // MinValue is sent as DBNull because year 1 is outside the range of SQL Server's
            // datetime type. An unset RemindDate is therefore stored as NULL. CreateDate follows
            // the same rule further down.
            if (model.RemindDate != DateTime.MinValue)
                parameters[3].Value = model.RemindDate;
            else
                parameters[3].Value = DBNull.Value;
            // These three go into SmallInt parameters, which carry the range -32768 to 32767, even
            // though ConvertToObj parses the columns with StrToInt.
            parameters[4].Value = model.RepeatType;
            parameters[5].Value = model.RemindType;
            parameters[6].Value = model.RemindValue;
            parameters[7].Value = model.SendEmail;
            parameters[8].Value = model.SendSms;
            parameters[9].Value = model.CreatorId;
            parameters[10].Value = model.CreatorName;
            if (model.CreateDate != DateTime.MinValue)
                parameters[11].Value = model.CreateDate;
            else
                parameters[11].Value = DBNull.Value;
            parameters[12].Value = model.EntId;
            parameters[13].Value = model.EntName;
            parameters[14].Value = model.KeyFieldValue;
            parameters[15].Value = model.IsRead;
            parameters[16].Value = model.AccountId;
            return parameters;
        }




        /// <summary>
        /// Sql语句 -- 插入 -- 用于事务处理
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            //主键自增 不用传
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into Ixmefen_Remind ( \n [RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId] \n" + ") values (\n @RmContent,@TypeId,@RemindDate,@RepeatType,@RemindType,@RemindValue,@SendEmail,@SendSms,@CreatorId,@CreatorName,@CreateDate,@EntId,@EntName,@KeyFieldValue,@IsRead,@AccountId \n" + ") \n ;select @@"+"IDENTITY";
            // When strSQL is null or blank, the default text inserts the sixteen non-key columns
            // and ends with select @@IDENTITY (the split literal joins into that name), so running
            // it as a scalar query yields the new RmId. Any other strSQL is used verbatim and is
            // run with the seventeen parameters from GetSqlParameter, so its placeholders must use
            // those names.
            return new StringBuilder(strSQL);
        }


        /// <summary>
        /// Sql语句 -- 更新-- 用于事务处理
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update sets every column except RmId and CreatorId and matches on both.
            // With a model of RmId 5 and CreatorId 3, the statement changes row 5 only if that
            // row's CreatorId is 3; otherwise it affects no rows. CreatorId is therefore never
            // rewritten by this statement.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_Remind set [RmContent]=@RmContent,[TypeId]=@TypeId,[RemindDate]=@RemindDate,[RepeatType]=@RepeatType,[RemindType]=@RemindType,\n" +
                    "[RemindValue]=@RemindValue,[SendEmail]=@SendEmail,[SendSms]=@SendSms,[CreatorName]=@CreatorName,\n" +
                    "[CreateDate]=@CreateDate,[EntId]=@EntId,[EntName]=@EntName,[KeyFieldValue]=@KeyFieldValue,[IsRead]=@IsRead,\n" +
                    "[AccountId]=@AccountId\n where [RmId]=@RmId and [CreatorId]=@CreatorId";

            return new StringBuilder(strSQL);
        }


        /// <summary>
        /// 返回执行 -- 插入 -- 作为数据库事务的参数
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_Remind modelObj, string strInsertSQL)
        {
            // Returns a one-element list holding the same text and parameters that Add would run,
            // without executing anything. Callers can concatenate such lists to batch several
            // commands.
            List<CommandInfo> sqllist = new List<CommandInfo>();
            sqllist.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqllist;
        }

        /// <summary>
        ///  返回执行 -- 更新 -- 作为数据库事务的参数
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_Remind modelObj, string strUpdateSQL)
        {
            List<CommandInfo> sqllist = new List<CommandInfo>();
            // The update entry carries EffentNextType.SolicitationEvent, while the insert entry
            // uses the two-argument CommandInfo constructor. How that flag is acted on is decided
            // by whatever executes the list.
            sqllist.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent));
            return sqllist;
        }

        /// <summary>
        /// 获取sqlcommand
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_Remind model)
        {
            // Adds the seventeen parameters and then fills them, always returning true. The order
            // matters: GetSqlCommand_SetParameters writes by index and assumes exactly the list
            // that AddParameters has just built.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 添加参数到sqlcommand的参数设置中
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Remind model)
        {
            // A null cmd is replaced by a new SqlCommand, which the caller sees through the ref.
            // Existing parameters are cleared first, so repeated calls on one command do not add a
            // second copy of each name.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();
            // Names, types and sizes mirror GetSqlParameter one for one, so each index maps to the
            // same column in both methods.
            cmd.Parameters.Add(new SqlParameter("@RmId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@RmContent", System.Data.SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@TypeId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@RemindDate", System.Data.SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@RepeatType", System.Data.SqlDbType.SmallInt, 2));
            cmd.Parameters.Add(new SqlParameter("@RemindType", System.Data.SqlDbType.SmallInt, 2));
            cmd.Parameters.Add(new SqlParameter("@RemindValue", System.Data.SqlDbType.SmallInt, 2));
            cmd.Parameters.Add(new SqlParameter("@SendEmail", System.Data.SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@SendSms", System.Data.SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@CreatorName", System.Data.SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@CreateDate", System.Data.SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@EntId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@EntName", System.Data.SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@KeyFieldValue", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@IsRead", System.Data.SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@AccountId", System.Data.SqlDbType.Int, 4));
            return true;
        }

        /// <summary>
        /// 根据参数设置sqlcommand
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Remind model)
        {
            // Assumes cmd already holds the parameters in AddParameters order. Unlike
            // GetSqlParameter, this method leaves @RmId as Input even when RmId is below 1. The
            // model arrives by ref but is only read.
            cmd.Parameters[0].Value = model.RmId;
            cmd.Parameters[1].Value = model.RmContent;
            cmd.Parameters[2].Value = model.TypeId;
            if (model.RemindDate != DateTime.MinValue)
                cmd.Parameters[3].Value = model.RemindDate;
            else
                cmd.Parameters[3].Value = DBNull.Value;
            cmd.Parameters[4].Value = model.RepeatType;
            cmd.Parameters[5].Value = model.RemindType;
            cmd.Parameters[6].Value = model.RemindValue;
            cmd.Parameters[7].Value = model.SendEmail;
            cmd.Parameters[8].Value = model.SendSms;
            cmd.Parameters[9].Value = model.CreatorId;
            cmd.Parameters[10].Value = model.CreatorName;
            if (model.CreateDate != DateTime.MinValue)
                cmd.Parameters[11].Value = model.CreateDate;
            else
                cmd.Parameters[11].Value = DBNull.Value;
            cmd.Parameters[12].Value = model.EntId;
            cmd.Parameters[13].Value = model.EntName;
            cmd.Parameters[14].Value = model.KeyFieldValue;
            cmd.Parameters[15].Value = model.IsRead;
            cmd.Parameters[16].Value = model.AccountId;
            return true;
        }


        /// <summary>
        /// 返回执行 -- 删除 -- 作为数据库事务的参数
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int rmId, int creatorId)
        {
            // Both overloads wrap the matching GetCommandInfo_Delete result in a one-element list.
            List<CommandInfo> sqllist = new List<CommandInfo>();
            sqllist.Add(GetCommandInfo_Delete( rmId,  creatorId));
            return sqllist;
        }
        /// <summary>
        /// 返回执行 -- 删除 -- 作为数据库事务的参数
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int rmId)
        {
            List<CommandInfo> sqllist = new List<CommandInfo>();
            sqllist.Add(GetCommandInfo_Delete(rmId));
            return sqllist;
        }


        /// <summary>
        /// Single-command forms of the list builders above. They produce the same CommandInfo
        /// values, so a caller can mix them with commands for other tables in one list.
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_Remind modelObj, string strInsertSQL)
        {
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_Remind modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent);
        }

        public static CommandInfo GetCommandInfo_Delete(int rmId, int creatorId)
        {
            // Deletes only when both RmId and CreatorId match. @CreatorId is declared without a
            // size, which SqlClient ignores for the fixed-length Int type anyway.
            string SQLStringObj = "delete  From [Ixmefen_Remind] " +
                                  " where [RmId]=@RmId and [CreatorId]=@CreatorId ";
            System.Data.SqlClient.SqlParameter[] parametersUpdate = {
            new SqlParameter("@RmId", SqlDbType.Int,4),
            new SqlParameter("@CreatorId", SqlDbType.Int)};
            parametersUpdate[0].Value = rmId;
            parametersUpdate[1].Value = creatorId;
            return new CommandInfo(SQLStringObj, parametersUpdate, EffentNextType.SolicitationEvent);
        }

        public static CommandInfo GetCommandInfo_Delete(int rmId)
        {
            // Key-only form with no creator condition, so any row with that RmId is removed.
            string SQLStringObj = "delete  From [Ixmefen_Remind] " +
                                  " where [RmId]=@RmId ";
            System.Data.SqlClient.SqlParameter[] parametersUpdate = {
            new SqlParameter("@RmId", SqlDbType.Int,4)};
            parametersUpdate[0].Value = rmId;
            return new CommandInfo(SQLStringObj, parametersUpdate, EffentNextType.SolicitationEvent);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_Remind model, string strAddSQL, string myConnectionString)
        {
            // A null RmContent or CreatorName returns -1 before anything is sent to the database.
            // A null scalar result also gives -1, so -1 covers both cases.
            if (model.RmContent == null) return -1;
            if (model.CreatorName == null) return -1;


            StringBuilder strSql = GetSqlString_Insert(strAddSQL);

            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
            if (null != myConnectionString && "" != myConnectionString)
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            if (obj == null)
            {
                return -1;
            }
            else
            {
                // With the default text the scalar is the @@IDENTITY value, returned as a decimal.
                // For a row stored as RmId 42, Convert.ToInt32 yields 42 and Add returns it.
                return Convert.ToInt32(obj);
            }

        }




        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_Remind model, string myConnectionString)
        {
            // Passing null as the SQL text makes GetSqlString_Insert choose its default insert
            // statement.
            return Add(model, null, myConnectionString);
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_Remind model, string strUpdateSQL, string myConnectionString)
        {
            // No checks are made on the model before the parameters are built. The bool comes
            // straight from DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (null != myConnectionString && "" != myConnectionString)
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);

            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_Remind model, string myConnectionString)
        {
            // Null selects the default update text, which includes the CreatorId match described
            // in GetSqlString_Update.
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 删除一条数据 (by 自身条件:rmId)
        /// </summary>
        public static bool Delete(int rmId, int creatorId, string myConnectionString)
        {
            // Runs at once the same statement that GetCommandInfo_Delete(rmId, creatorId) packages
            // for a batch. A creator mismatch leaves the row in place.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Remind] ");
            strSql.Append(" where " +
            "[RmId]=@RmId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RmId", SqlDbType.Int,4),
            new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = rmId;
            parameters[1].Value = creatorId;

            if (null != myConnectionString && "" != myConnectionString)
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);

            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

        }
        /// <summary>
        /// 删除一条数据 (by 自身条件:rmId)
        /// </summary>
        public static bool Delete(int rmId, string myConnectionString)
        {
            // Key-only counterpart. The instance wrappers expose only the RmId-and-CreatorId
            // overload, not this one.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Remind] ");
            strSql.Append(" where " + "[RmId]=@RmId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RmId", SqlDbType.Int,4)			};
            parameters[0].Value = rmId;

            if (null != myConnectionString && "" != myConnectionString)
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);

            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

        }

        /// <summary>
        /// 删除所有数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {

            // Removes every row of the table with no condition. The only input is which connection
            // to use.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Remind] ");
            if (null != myConnectionString && "" != myConnectionString)
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);

            return DbHelperSQL.ExecuteNonQuery(strSql.ToString());

        }


        /// <summary>
        /// 得到一个对象实体 (by 自身条件)
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Remind GetModel(int rmId, int creatorId, string myConnectionString)
        {

            // "top 1" limits the result to a single row. A null DataSet, a DataSet without tables,
            // or an empty table returns null instead of an empty model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [RmId],[RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId]   from [Ixmefen_Remind] ");
            strSql.Append(" where " + "[RmId]=@RmId and [CreatorId]=@CreatorId ");

            SqlParameter[] parameters = {
					new SqlParameter("@RmId", SqlDbType.Int,4),
                    new SqlParameter("@CreatorId", SqlDbType.Int)
			};

            parameters[0].Value = rmId;
            parameters[1].Value = creatorId;

            Ixmefen.Model.Ixmefen_Remind model = new Ixmefen.Model.Ixmefen_Remind();
            // myConnectionString goes to DbHelperSQL.Query as given, without the null-or-empty
            // test used elsewhere, so this method has no default-connection branch.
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
        /// 得到一个对象实体 (by 自身条件)
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Remind GetModel(int rmId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            // Same shape as the overload above but keyed on RmId alone. The same unchecked
            // connection handling applies.
            strSql.Append("select  top 1  [RmId],[RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId]   from [Ixmefen_Remind] ");
            strSql.Append(" where " + "[RmId]=@RmId ");

            SqlParameter[] parameters = {
					new SqlParameter("@RmId", SqlDbType.Int,4)			};

            parameters[0].Value = rmId;

            Ixmefen.Model.Ixmefen_Remind model = new Ixmefen.Model.Ixmefen_Remind();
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
        /// 根据条件查询数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Returns all seventeen columns. strWhere is appended after " where " only when
            // Utils.StrIsNullOrEmpty reports it non-empty, so null or empty returns the whole
            // table. No ORDER BY is added.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RmId],[RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Remind] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (null != myConnectionString && "" != myConnectionString)
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);

            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据条件查询数据列表 (带参数)
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // This overload also forwards SqlParameters, so strWhere may use placeholders such as
            // @CreatorId, and the byCreatorId helpers below rely on it. A usable connection string
            // goes to DbHelperSQL.Query here rather than to Query_MyConnString.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RmId],[RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Remind] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (null != myConnectionString && "" != myConnectionString)
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);

            return DbHelperSQL.Query(strSql.ToString(), cmdParms);

        }
        /// <summary>
        /// 根据条件查询数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // strFields, strWhere and strOrderBy each go through RemoveUnSafeOfSql and are then
            // spliced in as text. strFields follows "select" directly, so it must be a column list
            // such as "[RmId],[RemindDate]". strOrderBy follows " Order by ", so it holds only the
            // sort terms, for example "[RemindDate] desc".
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_Remind] ");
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

            if (null != myConnectionString && "" != myConnectionString)
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);

            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据条件查询数据列表
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // n is concatenated into the TOP clause, so n = 10 gives "select top 10 [RmId],...".
            // No ORDER BY is added, so SQL Server chooses which ten matching rows come back.
            strSql.Append("select top " + n + "  [RmId],[RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Remind] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (null != myConnectionString && "" != myConnectionString)
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);

            return DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        /// 获得数据列表 -- < 自定义List<>类型 >
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Remind> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null rather than an empty list when the DataSet is null, has no table, or
            // has no rows. Otherwise Select() with no filter copies every row of the first table
            // into the array passed to ConvertObjToEntityList.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (null == ds || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 分页语句
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // start is the number of rows to skip and limit is the page size. A negative start is
            // treated as 0, so start -5 returns the first page.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;

            StringBuilder strSql = new StringBuilder();
            // The first page needs no skipping, so it is a plain TOP query under the filter,
            // sorted by OrderByStr.
            if (start == 0)
            {

                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RmId],[RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Remind] ");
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
                strSql.Append("  [RmId],[RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Remind] ");
                // Later pages skip by key. The inner query takes the first start RmIds in
                // ascending order, and its max is the last key already shown. The outer query then
                // takes the next limit rows above that key. For example, start 20 and limit 10
                // over RmIds 1 to 100 with no filter gives a max of 20 and returns RmIds 21 to 30.
                strSql.Append("  where [RmId]> ");
                strSql.Append(" (select max (" + "[RmId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [RmId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a filter, the inner TOP runs over the filtered rows wrapped in the
                    // derived table bravovio_cn_table, so start counts only matching rows. The
                    // same filter is added to the outer query with "and (...)", so the page itself
                    // also holds only matching rows.
                    strSql.Append(" (select * from [Ixmefen_Remind] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_Remind] ");
                // SQL Server requires an alias on a derived table, here T, before max can be
                // selected from it. The ORDER BY inside is allowed only because that subquery has
                // TOP.
                strSql.Append(" order by [RmId]) as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }

            if (null != myConnectionString && "" != myConnectionString)
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);

            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页语句
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // In this overload strSort is appended after a single space and no ORDER BY keyword is
            // added. The caller must pass the whole clause, for example "order by [RemindDate]
            // desc". An empty strSort leaves the pages unsorted.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0) start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {

                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RmId],[RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Remind] ");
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
                strSql.Append("  [RmId],[RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Remind] ");
                // Later pages exclude, with NOT IN, the keys of the first start rows under the
                // same filter and sort, then take the next limit rows. For example, start 20,
                // limit 10 and strSort "order by [RmId] desc" over RmIds 1 to 100 exclude 100 down
                // to 81 and return 80 down to 71.
                strSql.Append("  where [RmId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [RmId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_Remind] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_Remind] ");
                // strSort is applied to both the inner and outer query, so the skipped rows and
                // the returned rows follow one order. The repeated filter after the closing
                // parenthesis keeps rows outside the condition off the page.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort);
            }

            if (null != myConnectionString && "" != myConnectionString)
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);

            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页语句(按主键倒序)
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;

            StringBuilder strSql = new StringBuilder();
            // Same NOT IN scheme as the sorted Query, with the order fixed to [RmId] descending.
            // On the first page start 0 and limit 10 over RmIds 1 to 50 return 50 down to 41.
            if (start == 0)//最初页
            {

                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RmId],[RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Remind] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(" " + @" order by  [RmId] desc");


            }
            else
            {
                // Continuing that example, start 10 excludes the top ten keys, 50 to 41, and
                // returns 40 down to 31. The inner and outer ORDER BY must stay identical for
                // pages to neither overlap nor leave gaps.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RmId],[RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Remind] ");
                strSql.Append("  where [RmId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [RmId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_Remind] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_Remind] ");
                strSql.Append(" " + @" order by  [RmId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + @" order by  [RmId] desc");
            }

            if (null != myConnectionString && "" != myConnectionString)
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);

            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页语句
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Both text arguments go through RemoveUnSafeOfSql. The key name, the fixed column
            // list and TableName come from this class, and tableTitle and myConnectionString are
            // passed as given. The four counters are passed by reference, so
            // DbHelperSQL.Query_page can write values back to the caller.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [RmId],[RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId] " /*FieldShown*/, TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        /// <summary>
        /// 得到一行数据 (by 自身条件)
        /// </summary>
        public static DataRow GetDataRow(int rmId, int creatorId, string myConnectionString)
        {
            // GetDataRow, GetDataSet and GetReader run the same RmId-and-CreatorId query. They
            // differ only in which DbHelperSQL call shapes the result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RmId],[RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Remind] ");
            strSql.Append(" where " + "[RmId]=@RmId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RmId", SqlDbType.Int,4),
                    new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = rmId;
            parameters[1].Value = creatorId;

            if (null != myConnectionString && "" != myConnectionString)
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);

            return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到数据集 (by 自身条件)
        /// </summary>
        public static DataSet GetDataSet(int rmId, int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RmId],[RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Remind] ");
            strSql.Append(" where " + "[RmId]=@RmId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@RmId", SqlDbType.Int,4),
                    new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = rmId;
            parameters[1].Value = creatorId;

            if (null != myConnectionString && "" != myConnectionString)
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);

            return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到SqlDataReader (by 自身条件)
        /// </summary>
        public static SqlDataReader GetReader(int rmId, int creatorId, string myConnectionString)
        {
            // The caller receives an open SqlDataReader and must close or dispose it; until then
            // the reader holds its connection.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RmId],[RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Remind] ");
            strSql.Append(" where " + "[RmId]=@RmId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@RmId", SqlDbType.Int,4),
                    new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = rmId;
            parameters[1].Value = creatorId;

            if (null != myConnectionString && "" != myConnectionString)
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);

            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一行数据 (by 主键)
        /// </summary>
        public static DataRow GetDataRow(int rmId, string myConnectionString)
        {
            // The three key-only readers below match the ones above but drop the CreatorId
            // condition.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RmId],[RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Remind] ");
            strSql.Append(" where " + "[RmId]=@RmId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RmId", SqlDbType.Int,4)			};
            parameters[0].Value = rmId;

            if (null != myConnectionString && "" != myConnectionString)
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);

            return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到数据集 (by 主键)
        /// </summary>
        public static DataSet GetDataSet(int rmId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RmId],[RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Remind] ");
            strSql.Append(" where " + "[RmId]=@RmId");
            SqlParameter[] parameters = {
					new SqlParameter("@RmId", SqlDbType.Int,4)			};
            parameters[0].Value = rmId;

            if (null != myConnectionString && "" != myConnectionString)
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);

            return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到SqlDataReader (by 主键)
        /// </summary>
        public static SqlDataReader GetReader(int rmId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RmId],[RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Remind] ");
            strSql.Append(" where " + "[RmId]=@RmId");
            SqlParameter[] parameters = {
					new SqlParameter("@RmId", SqlDbType.Int,4)			};
            parameters[0].Value = rmId;

            if (null != myConnectionString && "" != myConnectionString)
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);

            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据条件得到SqlDataReader
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Same filter handling as GetList, but the blank test is strWhere.Trim(). The rows
            // stream through a reader that the caller must dispose.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RmId],[RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Remind] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (null != myConnectionString && "" != myConnectionString)
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);

            return DbHelperSQL.ExecuteReader(strSql.ToString());
        }

        /// <summary>
        /// 根据 创建者Id 得到SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
            // Returns every reminder of one creator, with creatorId bound as a typed Int
            // parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RmId],[RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Remind] ");
            strSql.Append(" where " + "[CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            if (null != myConnectionString && "" != myConnectionString)
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);

            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据 创建者Id 获得一批记录行
        /// </summary>
        public static DataRow[] GetDataRowS_byCreatorId(int creatorId, string myConnectionString)
        {
            // The @CreatorId parameter is built here, and the parameterised GetList splices
            // "[CreatorId]=@CreatorId" in as the filter. The placeholder name in that text must
            // match the parameter name.
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            DataSet ds = GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
            DataRow[] drs = null;
            // Returns null when no DataSet or no table comes back. A query with no matching rows
            // gives an empty array instead.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 根据 创建者Id 获得数据集
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }

        /// <summary>
        /// 根据 创建者Id 获得一批记录对象
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Remind> GetModelList_byCreatorId(int creatorId, string myConnectionString)
        {
            // The rows go straight to ConvertObjToEntityList. Unlike GetModelList, an empty result
            // is not mapped to null, so a creator with no rows gets an empty list.
            DataRow[] drs = GetDataRowS_byCreatorId(creatorId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据 创建者Id 删除数据
        /// </summary>
        public static bool DeleteAll_byCreatorId(int creatorId, string myConnectionString)
        {
            // Removes all reminders of that creator in one statement. The bool comes from
            // DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Remind] ");
            strSql.Append(" where " + "[CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            if (null != myConnectionString && "" != myConnectionString)
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);

            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 返回执行 -- 根据 创建者Id 删除 -- 作为数据库事务的参数
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byCreatorId(int creatorId)
        {
            // Transaction form of DeleteAll_byCreatorId with the same text and parameter. Nothing
            // is executed here.
            string SQLStringObj = "delete  From [Ixmefen_Remind] " +
                                  " where [CreatorId]=@CreatorId ";
            System.Data.SqlClient.SqlParameter[] parametersUpdate = {
            new SqlParameter("@CreatorId", SqlDbType.Int)};
            parametersUpdate[0].Value = creatorId;
            return new CommandInfo(SQLStringObj, parametersUpdate, EffentNextType.SolicitationEvent);
        }

        /// <summary>
        /// 根据 创建者Id,租户Id 得到SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, int entId, string myConnectionString)
        {
            // Adds [EntId] to the creator filter, so a row must match both values. Each parameter
            // is bound by name, so their order in the array does not matter to the SQL text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RmId],[RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Remind] ");
            strSql.Append(" where " + "[CreatorId]=@CreatorId and [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int),
                    new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            parameters[1].Value = entId;

            if (null != myConnectionString && "" != myConnectionString)
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);

            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据 创建者Id,租户Id 获得一批记录行
        /// </summary>
        public static DataRow[] GetDataRowS_byCreatorId(int creatorId, int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int),
                    new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            parameters[1].Value = entId;

            // Both placeholders travel in one filter string to the parameterised GetList, together
            // with the two parameters built above.
            DataSet ds = GetList("[CreatorId]=@CreatorId and [EntId]=@EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 根据 创建者Id,租户Id 获得数据集
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int),
                    new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            parameters[1].Value = entId;

            return GetList("[CreatorId]=@CreatorId and [EntId]=@EntId", myConnectionString, parameters);
        }

        /// <summary>
        /// 根据 创建者Id,租户Id 获得一批记录对象
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Remind> GetModelList_byCreatorId(int creatorId, int entId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byCreatorId(creatorId, entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据 创建者Id,租户Id 删除数据
        /// </summary>
        public static bool DeleteAll_byCreatorId(int creatorId, int entId, string myConnectionString)
        {
            // Removes only that creator's rows within the given EntId. Rows of the same creator
            // under another EntId stay.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Remind] ");
            strSql.Append(" where " + "[CreatorId]=@CreatorId and [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int),
                    new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            parameters[1].Value = entId;

            if (null != myConnectionString && "" != myConnectionString)
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);

            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 返回执行 -- 根据 创建者Id,租户Id 删除 -- 作为数据库事务的参数
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byCreatorId(int creatorId, int entId)
        {
            // Batch form of the delete above. It has the same two-condition text and is built
            // without being executed.
            string SQLStringObj = "delete  From [Ixmefen_Remind] " +
                                  " where [CreatorId]=@CreatorId and [EntId]=@EntId ";
            System.Data.SqlClient.SqlParameter[] parametersUpdate = {
            new SqlParameter("@CreatorId", SqlDbType.Int),
            new SqlParameter("@EntId", SqlDbType.Int)};
            parametersUpdate[0].Value = creatorId;
            parametersUpdate[1].Value = entId;
            return new CommandInfo(SQLStringObj, parametersUpdate, EffentNextType.SolicitationEvent);
        }
        #endregion 静态


        #region 实例
        /// <summary>
        /// Each instance method forwards to the static of the same name, passing the
        /// ConnectionString field and adding no logic of its own.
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
        /// Add and Update forward to the two-argument statics, so instances always use the default
        /// insert and update text.
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_Remind model)
        {
            return Add(model, ConnectionString);
        }

        public bool Update(Ixmefen.Model.Ixmefen_Remind model)
        {
            return Update(model, ConnectionString);
        }

        public bool Delete(int rmId, int creatorId)
        {
            return Delete(rmId, creatorId, ConnectionString);
        }

        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }

        /// <summary>
        /// This wrapper inherits the static GetModel's unchecked connection handling, so an
        /// instance built with the default constructor reaches DbHelperSQL.Query with an empty
        /// string.
        /// </summary>
        public Ixmefen.Model.Ixmefen_Remind GetModel(int rmId, int creatorId)
        {
            return GetModel(rmId, creatorId, ConnectionString);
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

        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, ConnectionString);
        }

        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        public DataRow GetDataRow(int rmId, int creatorId)
        {
            return GetDataRow(rmId, creatorId, ConnectionString);
        }

        public DataSet GetDataSet(int rmId, int creatorId)
        {
            return GetDataSet(rmId, creatorId, ConnectionString);
        }

        public SqlDataReader GetReader(int rmId, int creatorId)
        {
            return GetReader(rmId, creatorId, ConnectionString);
        }

        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            return GetReader_byCreatorId(creatorId, ConnectionString);
        }

        public DataRow[] GetDataRowS_byCreatorId(int creatorId)
        {
            return GetDataRowS_byCreatorId(creatorId, ConnectionString);
        }

        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            return GetDataSet_byCreatorId(creatorId, ConnectionString);
        }

        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Remind> GetModelList_byCreatorId(int creatorId)
        {
            return GetModelList_byCreatorId(creatorId, ConnectionString);
        }

        public bool DeleteAll_byCreatorId(int creatorId)
        {
            return DeleteAll_byCreatorId(creatorId, ConnectionString);
        }

        public SqlDataReader GetReader_byCreatorId(int creatorId, int entId)
        {
            return GetReader_byCreatorId(creatorId, entId, ConnectionString);
        }

        public DataRow[] GetDataRowS_byCreatorId(int creatorId, int entId)
        {
            return GetDataRowS_byCreatorId(creatorId, entId, ConnectionString);
        }

        public DataSet GetDataSet_byCreatorId(int creatorId, int entId)
        {
            return GetDataSet_byCreatorId(creatorId, entId, ConnectionString);
        }

        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Remind> GetModelList_byCreatorId(int creatorId, int entId)
        {
            return GetModelList_byCreatorId(creatorId, entId, ConnectionString);
        }

        public bool DeleteAll_byCreatorId(int creatorId, int entId)
        {
            return DeleteAll_byCreatorId(creatorId, entId, ConnectionString);
        }
        #endregion 实例


        #region  ExtensionMethod
        /// <summary>
        /// 根据主键获取实体对象
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Remind GetIxmefen_RemindModel(int rmId, int creatorId)
        {
            // Answers from the cached copy of the whole table, not from a fresh query. A miss
            // gives a null row, which ConvertToObj turns into a null model.
            return ConvertToObj(Get_Ixmefen_Remind_byKeyField(rmId, creatorId));
        }
        /// <summary>
        /// 根据自身条件获取实体对象
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Remind GetIxmefen_RemindModel(int rmId)
        {
            return ConvertToObj(Get_Ixmefen_Remind_byKeyField(rmId)); ;
        }
		/// <summary>
		///  返回整张表
		/// </summary>
        public static DataTable GetAll_Ixmefen_Remind()
        {
            // The cache key is "/" plus the table name, "/Ixmefen_Remind", and both
            // Get_Ixmefen_Remind_byKeyField overloads use the same key. Whichever method runs
            // first loads the table for all of them.
            string cacheKey = "/" + TableName;
            System.Data.DataTable cacheObj=Ixmefen.Cache.Caches.GetCache(cacheKey) as System.Data.DataTable;
            if (cacheObj == null)
            {
                // On a miss the full table is read through DbHelperSQL.Query without a connection
                // string. It is stored with 43200 as the third AddIntoCache argument and returned
                // directly. No write method in this class removes or refreshes the entry, so
                // lookups show the table as it was when it was loaded.
                System.Data.DataSet ds = DbHelperSQL.Query("SELECT  [RmId],[RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId]   FROM [Ixmefen_Remind] ");
                Ixmefen.Cache.Caches.AddIntoCache(cacheKey, ds.Tables[0], 43200);
                cacheObj = ds.Tables[0];
            }
            return cacheObj;
        }
        

        /// <summary>
        /// (根据 主键)获得一条记录
        /// </summary>
        public static DataRow Get_Ixmefen_Remind_byKeyField(int rmId, int creatorId)
        {
            string cacheKey = "/" + TableName;
            System.Data.DataTable cacheObj = Ixmefen.Cache.Caches.GetCache(cacheKey) as System.Data.DataTable;
            if (cacheObj == null)
            {
                System.Data.DataSet ds = DbHelperSQL.Query("SELECT  [RmId],[RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId]   FROM [Ixmefen_Remind] ");
                Ixmefen.Cache.Caches.AddIntoCache(cacheKey, ds.Tables[0], 43200);
                cacheObj = ds.Tables[0];
            }

            if (cacheObj == null) return null;
            // The filter uses DataTable expression syntax in memory, not T-SQL. For rmId 5 and
            // creatorId 3 the text is " RmId='5'  and CreatorId=3". Only the first matching row is
            // returned, and that row belongs to the cached table.
            System.Data.DataRow[] drs = cacheObj.Select(" RmId='" + rmId.ToString().Trim() + "'  and CreatorId=" + creatorId + "");
            if (drs != null && drs.Length > 0)
                return drs[0];
            return null;
        }
        /// <summary>
        /// (根据 主键)获得一条记录
        /// </summary>
        public static DataRow Get_Ixmefen_Remind_byKeyField(int rmId)
        {
            string cacheKey = "/" + TableName;
            System.Data.DataTable cacheObj = Ixmefen.Cache.Caches.GetCache(cacheKey) as System.Data.DataTable;
            if (cacheObj == null)
            {
                System.Data.DataSet ds = DbHelperSQL.Query("SELECT  [RmId],[RmContent],[TypeId],[RemindDate],[RepeatType],[RemindType],[RemindValue],[SendEmail],[SendSms],[CreatorId],[CreatorName],[CreateDate],[EntId],[EntName],[KeyFieldValue],[IsRead],[AccountId]   FROM [Ixmefen_Remind] ");
                Ixmefen.Cache.Caches.AddIntoCache(cacheKey, ds.Tables[0], 43200);
                cacheObj = ds.Tables[0];
            }

            if (cacheObj == null) return null;
            // Key-only lookup in the same cached table with the same first-match rule.
            System.Data.DataRow[] drs = cacheObj.Select(" RmId='" + rmId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            return null;
        }

        /// <summary>
        /// @ 根据字符条件查询 -- 返回行(s)
        /// </summary>
        public static DataRow[] Get_Ixmefen_Remind_BystrWhere(string strWhere)
        {
            // strWhere is a DataTable.Select filter over the cached table, not SQL sent to the
            // server, so column names and operators follow DataColumn expression rules. The
            // returned rows belong to the cached table, so editing them changes what later callers
            // read.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            var dt=GetAll_Ixmefen_Remind();
            if (dt == null) return null;
            return dt.Select(strWhere); 
        }

        /// <summary>
        /// @ 根据字符条件查询 -- 返回对象集合 查询(_ 可用"?"替代字符进行查询)
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Remind> GetAllModel_ByWhere(string strWhere)
        {
            // The filter is cleaned here and again inside Get_Ixmefen_Remind_BystrWhere, so it
            // passes through RemoveUnSafeOfSql twice before reaching the DataTable.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            System.Data.DataRow[] drs = Get_Ixmefen_Remind_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据 创建者Id 获得一批记录行
        /// </summary>
        public static DataRow[] Get_Ixmefen_Remind_byCreatorId(int creatorId)
        { 
                // creatorId is an int, so concatenation yields a plain numeric filter such as
                // "[CreatorId]=3".
                return Get_Ixmefen_Remind_BystrWhere("[CreatorId]=" + creatorId + "");
        }
        /// <summary>
        /// 根据 创建者Id 获得一批记录对象
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Remind> GetAllModel_ByCreatorId(int creatorId)
        {
            DataRow[] drs = Get_Ixmefen_Remind_byCreatorId(creatorId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据 创建者Id 获得一批记录(表)
        /// </summary>
        public static DataTable GetDataTable_ByCreatorId(int creatorId)
        {
            // Clone copies only the schema, and ImportRow copies each matching row into the new
            // table. The returned table is therefore detached: editing it leaves the cached table
            // untouched, unlike the row arrays from Get_Ixmefen_Remind_byCreatorId.
            DataTable dt = GetAll_Ixmefen_Remind();
            DataTable dtClone = dt.Clone(); ;
            DataRow[] drArr = dt.Select("[CreatorId]=" + creatorId + "");
            foreach (DataRow dr in drArr)
                dtClone.ImportRow(dr);
            return dtClone;
        }

        /// <summary>
        /// 根据 创建者Id,租户Id 获得一批记录行
        /// </summary>
        public static DataRow[] Get_Ixmefen_Remind_byCreatorId(int creatorId, int entId)
        { 
                // For example, creatorId 3 and entId 7 give the filter "[CreatorId]=3 and
                // [EntId]=7", evaluated against the cached table.
                return Get_Ixmefen_Remind_BystrWhere("[CreatorId]=" + creatorId + " and [EntId]=" + entId + "");
        }
        /// <summary>
        /// 根据 创建者Id,租户Id 获得一批记录对象
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Remind> GetAllModel_ByCreatorId(int creatorId, int entId)
        {
            DataRow[] drs = Get_Ixmefen_Remind_byCreatorId(creatorId, entId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据 创建者Id,租户Id 获得一批记录(表)
        /// </summary>
        public static DataTable GetDataTable_ByCreatorId(int creatorId, int entId)
        {
            // Same detached-copy approach as the single-creator overload, with the EntId condition
            // added to the in-memory filter.
            DataTable dt = GetAll_Ixmefen_Remind();
            DataTable dtClone = dt.Clone();
            DataRow[] drArr = dt.Select("[CreatorId]=" + creatorId + " and [EntId]=" + entId + "");
            foreach (DataRow dr in drArr)
                dtClone.ImportRow(dr);
            return dtClone;
        }
        

        /// <summary>
        /// 获取提醒记录 （日历显示式）
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <param name="modeType">模式：全部=1、提醒=2、任务=3</param>
        /// <param name="fromDate">查询起始</param>
        /// <param name="toDate">查询结束</param>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Remind> GetMyRemind(int userId, int modeType, DateTime? fromDate, DateTime? toDate)
        {
            // Returns null at once when GalroliaHelper.IsLogined() is false. The userId argument
            // is then used as given, not read from the login.
            if (!Ixmefen.Common.GalroliaHelper.IsLogined())
                return null;
            System.Data.IDataParameter[] parameters ={
                new System.Data.SqlClient.SqlParameter("@userId", System.Data.SqlDbType.Int,4),
                new System.Data.SqlClient.SqlParameter("@fromDate", System.Data.SqlDbType.DateTime),
                new System.Data.SqlClient.SqlParameter("@toDate", System.Data.SqlDbType.DateTime),
                new System.Data.SqlClient.SqlParameter("@modeType", System.Data.SqlDbType.Int,4)
			};
            parameters[0].Value = userId;
            // A date equal to DateTime.MinValue is sent as DBNull, following the same convention
            // as GetSqlParameter.
            if (fromDate != System.DateTime.MinValue)
                parameters[1].Value = fromDate;
            else
                parameters[1].Value = System.DBNull.Value;
            if (toDate != System.DateTime.MinValue)
                parameters[2].Value = toDate;
            else
                parameters[2].Value = System.DBNull.Value;
            parameters[3].Value = modeType;
            
            // The rows come from the stored procedure IxmefenRun_Remind_GetList, run on the string
            // from ConnectString.GetConnectionString_ByWebConfig. modeType goes in as an int
            // parameter, and userId is passed a second time as a string in RunProcedure's third
            // argument.
            System.Data.DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_Remind_GetList", parameters, userId.ToString(), ConnectString.GetConnectionString_ByWebConfig());
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Remind> modelList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Remind>();
                System.Data.DataRow dr = null;
                Ixmefen.Model.Ixmefen_Remind model = null;
                for (int n = 0; n < ds.Tables[0].Rows.Count; n++)
                {
                    dr = ds.Tables[0].Rows[n];
                    // Only RmId, RmContent, TypeId, RepeatType and RemindDate are mapped; the
                    // other properties keep the model's defaults. The procedure's result therefore
                    // needs at least these five columns. An empty result returns null rather than
                    // an empty list.
                    model = new Ixmefen.Model.Ixmefen_Remind();
                    model.RmId = Ixmefen.Common.TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                    model.RmContent = dr["RmContent"].ToString().Trim();
                    model.TypeId = Ixmefen.Common.TypeConverter.StrToInt(dr["TypeId"].ToString().Trim());
                    model.RepeatType = Ixmefen.Common.TypeConverter.StrToInt(dr["RepeatType"].ToString().Trim());
                    model.RemindDate = Ixmefen.Common.TypeConverter.StrToDateTime(dr["RemindDate"].ToString().Trim(), System.DateTime.MinValue);
                    modelList.Add(model);
                }
                return modelList;
            }
            return null;
        }

        /// <summary>
        /// 删除一条提醒记录 ( 根据userId,rmId)
        /// </summary>
        /// <param name="userId">用户Id,防止非法删除</param>
        public static bool DeleteRemind(int userId,int rmId)
        {    
            System.Data.IDataParameter[] parameters ={
				new System.Data.SqlClient.SqlParameter("@userId", System.Data.SqlDbType.Int,4),
				new System.Data.SqlClient.SqlParameter("@rmId", System.Data.SqlDbType.Int,4)
			};
            parameters[0].Value = userId;
            parameters[1].Value = rmId;
            int n = -1;
            // IxmefenRun_Remind_Delete receives both ids. n starts at -1, and the method returns
            // true only when RunProcedure leaves n above 0.
            DbHelperSQL.RunProcedure("IxmefenRun_Remind_Delete", parameters, out n, ConnectString.GetConnectionString_ByWebConfig());
            if (n > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 删除某用户下的所有提醒记录
        /// </summary>
        public static bool DeleteMyAllRemind(int userId)
        { 
                System.Data.IDataParameter[] parameters ={
				new System.Data.SqlClient.SqlParameter("@userId", System.Data.SqlDbType.Int,4)
			};
                parameters[0].Value = userId;
                int n = -1;
                // Same pattern with @userId alone: true only when IxmefenRun_Remind_DeleteAll
                // leaves n above 0.
                DbHelperSQL.RunProcedure("IxmefenRun_Remind_DeleteAll", parameters, out n, ConnectString.GetConnectionString_ByWebConfig());
                if (n > 0)
                    return true;
                else
                    return false;
        }

        #endregion ExtensionMethod







    }
}
