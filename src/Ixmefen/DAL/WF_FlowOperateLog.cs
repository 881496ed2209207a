/*
 * Reads and writes rows of the WF_FlowOperateLog table and maps them to and from
 * Ixmefen.Model.WF_FlowOperateLog objects with fields such as UserId, RunId, FlowId, PrcsId,
 * OperateType, OperateTime, Ip, MAC, IsSucceeded and Remark. The database methods build a T-SQL
 * string, bind values through SqlParameter arrays where a value is known, and hand the text to
 * DbHelperSQL; most of them use the overload that takes a connection string only when the caller
 * passed a non-empty one, and otherwise fall back to the helper's default connection.
 * Caller-supplied filter, field and sort fragments go through GalroliaHelper before they are
 * concatenated into SQL. Rows turn into models through ConvertToObj and ConvertObjToEntityList,
 * and the instance methods wrap the statics using the ConnectionString field. The cache group at
 * the end filters a whole-table DataTable kept in Ixmefen.Cache.Caches, which it loads from the
 * database the first time the cache entry is missing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.DBUtility;

namespace Ixmefen.DAL
{
    /// <summary>
    ///实体层 数据库原始操作层
    ///</summary>
    public class WF_FlowOperateLog
    {
        #region 实体方法
        /// <summary>
        /// Appended by the ascending paging Query; its keyset step (Id greater than the largest Id
        /// already shown) only gives consecutive pages because both the inner and outer selects use
        /// this same ascending Id order.
        /// </summary>
        public const string OrderByStr = " order by [Id] ";
        /// <summary>
        /// Name of the Id column, shared by GetMaxId, ConvertToObj (which reads the row's Id
        /// through it) and Query_page (which hands it to the paging helper).
        /// </summary>
        public const string KeyField = "Id";
        public const string TableName = "WF_FlowOperateLog";
        /// <summary>
        /// Connection string used by every instance method; when it is left empty, the static
        /// methods they call take the DbHelperSQL overloads without a connection string.
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// Leaves ConnectionString empty, so instance calls run against the helper's default
        /// connection.
        /// </summary>
        public WF_FlowOperateLog()
        {
            ConnectionString = "";
        }
        /// <summary>
        /// Stores the given connection string for all later instance calls; null is kept as-is, and
        /// the static methods treat null like empty.
        /// </summary>
        public WF_FlowOperateLog(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// Delegates to DbHelperSQL.GetMaxId with the Id column and table name, picking the
        /// connection-string overload only for a non-empty myConnectionString.
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }
        /// <summary>
        /// Counts matching rows by fetching every matching row with all fifteen columns and
        /// returning the row count of the first result table; with strWhere "[FlowId]=3" and seven
        /// such rows the result is 7.
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[UserId],[UserName],[RunId],[RunName],[FlowId],[FlowName],[PrcsId],[PrcsName],[OperateType],[OperateTime],[Ip],[MAC],[IsSucceeded],[Remark]  from [WF_FlowOperateLog]");
            // The filter is cleaned before the empty check, so a fragment that GalroliaHelper
            // reduces to blanks adds no where clause and the count covers the whole table.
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
            // Reads the first table of the DataSet directly, so the helper must return a DataSet
            // with at least one table for this to succeed.
            return ds.Tables[0].Rows.Count;
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int id, string myConnectionString)
        {
            // Asks the database for count(1) of rows with the given Id and lets DbHelperSQL.Exists
            // turn that scalar into the boolean.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [WF_FlowOperateLog]");
            strSql.Append(" where [Id]=@Id ");
            // The Id value is bound as a 4-byte Int parameter instead of being pasted into the SQL
            // text.
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)};
            parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Existence check on an arbitrary column: the column name and the value are cleaned by two
        /// different GalroliaHelper routines before DbHelperSQL builds the query, and isInt is
        /// passed through so the helper can decide how to write the value.
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        /// <summary>
        /// Unlike the other overloads, this one takes no connection argument and always uses the
        /// connection string returned by ConnectString.GetConnectionString_ByWebConfig.
        /// </summary>
        public static bool Exists(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        #endregion

        #region 自定义方法
        /// <summary>
        /// 得到一个WF_FlowOperateLog对象实体
        /// </summary>
        public static Ixmefen.Model.WF_FlowOperateLog ConvertToObj(DataRow dr)
        {
            // Maps one row into a new model by reading each column by name, taking its string form
            // and trimming it; a null row gives null instead of a model. The row must contain all
            // fifteen column names, so a DataTable from a narrower select, such as GetList with
            // custom fields, cannot be passed here.
            Ixmefen.Model.WF_FlowOperateLog model = new Ixmefen.Model.WF_FlowOperateLog();
            if (dr != null)
            {
                // Every column goes through ToString first, so a DBNull value arrives as an empty
                // string; text fields then hold "" rather than null, and numeric fields get
                // whatever TypeConverter.StrToInt returns for "".
                model.Id = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                #region 同步架构 T-SQL 自动生成 2014/2/21 9:04:44
                model.UserId = TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
                model.UserName = dr["UserName"].ToString().Trim();
                model.RunId = TypeConverter.StrToInt(dr["RunId"].ToString().Trim());
                model.RunName = dr["RunName"].ToString().Trim();
                model.FlowId = TypeConverter.StrToInt(dr["FlowId"].ToString().Trim());
                model.FlowName = dr["FlowName"].ToString().Trim();
                model.PrcsId = TypeConverter.StrToInt(dr["PrcsId"].ToString().Trim());
                model.PrcsName = dr["PrcsName"].ToString().Trim();
                model.OperateType = TypeConverter.StrToInt(dr["OperateType"].ToString().Trim());
                // An OperateTime that is DBNull or unparsable becomes DateTime.MinValue, the same
                // value that GetSqlParameter and GetSqlCommand_SetParameters turn back into
                // DBNull, so a null time survives a read-then-update round trip.
                model.OperateTime = TypeConverter.StrToDateTime(dr["OperateTime"].ToString().Trim(), DateTime.MinValue);
                model.Ip = dr["Ip"].ToString().Trim();
                model.MAC = dr["MAC"].ToString().Trim();
                // A bit column's ToString gives "True" or "False", which TypeConverter.StrToBool
                // turns into the flag.
                model.IsSucceeded = TypeConverter.StrToBool(dr["IsSucceeded"].ToString().Trim());
                model.Remark = dr["Remark"].ToString().Trim();
                #endregion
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
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowOperateLog> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Builds one model per row, in the order of the array; the array must not be null, and
            // a null element becomes a null entry because ConvertToObj returns null for it.
            Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowOperateLog> models = new Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowOperateLog>();
            // This first instance is replaced on the first iteration, so for an empty array the
            // method returns an empty list and this object is never used.
            Ixmefen.Model.WF_FlowOperateLog model = new Ixmefen.Model.WF_FlowOperateLog();
            for (int n = 0; n < drs.Length; n++)
            {
                model = ConvertToObj(drs[n]);
                models.Add(model);
            }

            return models;
        }
        #endregion

        #region SqlString
        /// <summary>
        ///参数化  参数数组
        /// </summary> 
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.WF_FlowOperateLog model)
        {
            // The fifteen parameters always come in this fixed order with @Id at index 0, and the
            // value assignments below depend on those indexes. Insert and update both bind the
            // whole array, so the insert also carries @Id even though its SQL does not refer to
            // it. Remark uses size -1, which SqlClient treats as a varchar(max) parameter.
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@Id", SqlDbType.Int,4),
                new SqlParameter("@UserId", SqlDbType.Int,4),
                new SqlParameter("@UserName", SqlDbType.VarChar,25),
                new SqlParameter("@RunId", SqlDbType.Int,4),
                new SqlParameter("@RunName", SqlDbType.VarChar,100),
                new SqlParameter("@FlowId", SqlDbType.Int,4),
                new SqlParameter("@FlowName", SqlDbType.VarChar,100),
                new SqlParameter("@PrcsId", SqlDbType.Int,4),
                new SqlParameter("@PrcsName", SqlDbType.VarChar,200),
                new SqlParameter("@OperateType", SqlDbType.TinyInt,1),
                new SqlParameter("@OperateTime", SqlDbType.DateTime),
                new SqlParameter("@Ip", SqlDbType.VarChar,30),
                new SqlParameter("@MAC", SqlDbType.VarChar,30),
                new SqlParameter("@IsSucceeded", SqlDbType.Bit,1),
                new SqlParameter("@Remark", SqlDbType.VarChar,-1)};
            parameters[0].Value = model.Id;
            parameters[1].Value = model.UserId;
            parameters[2].Value = model.UserName;
            parameters[3].Value = model.RunId;
            parameters[4].Value = model.RunName;
            parameters[5].Value = model.FlowId;
            parameters[6].Value = model.FlowName;

            parameters[7].Value = model.PrcsId;
            parameters[8].Value = model.PrcsName;
            parameters[9].Value = model.OperateType;
            // DateTime.MinValue is the model's marker for no time, so it is written as SQL NULL
            // instead of a date that SQL Server's datetime type cannot hold.
            if (model.OperateTime != DateTime.MinValue)
                parameters[10].Value = model.OperateTime;
            else
                parameters[10].Value = System.DBNull.Value;
            parameters[11].Value = model.Ip;
            parameters[12].Value = model.MAC;
            parameters[13].Value = model.IsSucceeded;
            parameters[14].Value = model.Remark;

            return parameters;
        }

        /// <summary>
        /// 新增 没指定 转化标注 插入SqlString
        /// </summary> 
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // With no custom SQL, the default insert lists every column except Id and ends with
            // select @@IDENTITY, so the statement returns the identity value that Add reads
            // through GetSingle. A custom statement must use the same parameter names as
            // GetSqlParameter.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into WF_FlowOperateLog ( 
 [UserId],[UserName],[RunId],[RunName],[FlowId],[FlowName],[PrcsId],[PrcsName],[OperateType],[OperateTime],[Ip],[MAC],[IsSucceeded],[Remark] 
) values (
 @UserId,@UserName,@RunId,@RunName,@FlowId,@FlowName,@PrcsId,@PrcsName,@OperateType,@OperateTime,@Ip,@MAC,@IsSucceeded,@Remark 
) 
 ;select @@IdENTITY ";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        ///修改 没指定 Update SqlString
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update overwrites all fourteen non-key columns of the row whose Id
            // equals @Id, so a model with unset fields blanks those columns.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update WF_FlowOperateLog set [UserId]=@UserId,[UserName]=@UserName,[RunId]=@RunId,[RunName]=@RunName,[FlowId]=@FlowId,\n[FlowName]=@FlowName,[PrcsId]=@PrcsId,[PrcsName]=@PrcsName,[OperateType]=@OperateType,[OperateTime]=@OperateTime,\n[Ip]=@Ip,[MAC]=@MAC,[IsSucceeded]=@IsSucceeded,[Remark]=@Remark\n where [Id]=@Id";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 新增 没指定 转化标注  CommandInfo 转化标注
        /// </summary> 
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.WF_FlowOperateLog modelObj, string strInsertSQL)
        {
            // Wraps the single insert command in a list for callers that run a batch of
            // CommandInfo entries; unlike update and delete, the insert entry is built without an
            // EffentNextType value.
            List<CommandInfo> sqllist = new List<CommandInfo>();
            sqllist.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqllist;
        }

        /// <summary>
        ///修改 没指定  CommandInfo 转化标注
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.WF_FlowOperateLog modelObj, string strUpdateSQL)
        {
            // Same as the insert list but the entry carries EffentNextType.SolicitationTable,
            // which is passed through to CommandInfo unchanged.
            List<CommandInfo> sqllist = new List<CommandInfo>();
            sqllist.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationTable));
            return sqllist;
        }

        /// <summary>
        /// 参数化SqlCommand
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.WF_FlowOperateLog model)
        {
            // The order matters: the parameters must be added before they are given values,
            // because the setter addresses them by index.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }



        /// <summary>
        /// 参数化SqlCommand  只添加参数
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_FlowOperateLog model)
        {
            // A null command is replaced by a new one, and because cmd is passed by ref the caller
            // receives that new instance. Clearing first keeps repeated calls from stacking
            // duplicate parameters on a reused command.
            if (cmd == null)
                cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.VarChar, 25));
            cmd.Parameters.Add(new SqlParameter("@RunId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@RunName", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@FlowId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FlowName", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@PrcsId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@PrcsName", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@OperateType", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@OperateTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@Ip", SqlDbType.VarChar, 30));
            cmd.Parameters.Add(new SqlParameter("@MAC", SqlDbType.VarChar, 30));
            cmd.Parameters.Add(new SqlParameter("@IsSucceeded", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar, -1));
            return true;
        }
        /// <summary>
        /// 参数化SqlCommand  只赋值
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_FlowOperateLog model)
        {
            // Values are assigned by position, so this only works after
            // GetSqlCommand_AddParameters (or an identical parameter layout) has run on the same
            // command; the order must match the list there.
            cmd.Parameters[0].Value = model.Id;
            cmd.Parameters[1].Value = model.UserId;
            cmd.Parameters[2].Value = model.UserName;
            cmd.Parameters[3].Value = model.RunId;
            cmd.Parameters[4].Value = model.RunName;
            cmd.Parameters[5].Value = model.FlowId;
            cmd.Parameters[6].Value = model.FlowName;
            cmd.Parameters[7].Value = model.PrcsId;
            cmd.Parameters[8].Value = model.PrcsName;
            cmd.Parameters[9].Value = model.OperateType;
            if (model.OperateTime != DateTime.MinValue)
                cmd.Parameters[10].Value = model.OperateTime;
            else
                cmd.Parameters[10].Value = System.DBNull.Value;
            cmd.Parameters[11].Value = model.Ip;
            cmd.Parameters[12].Value = model.MAC;
            cmd.Parameters[13].Value = model.IsSucceeded;
            cmd.Parameters[14].Value = model.Remark;
            return true;
        }

        /// <summary>
        /// Wraps the single delete-by-Id command in a list so it can join a batch.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int id)
        {
            List<CommandInfo> sqllist = new List<CommandInfo>();
            sqllist.Add(GetCommandInfo_Delete(id));
            return sqllist;
        }

        /// <summary>
        /// 新增 没指定 转化标注  CommandInfo 转化标注
        /// </summary> 
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.WF_FlowOperateLog modelObj, string strInsertSQL)
        {
            // Single-command form of GetSqlCmdList_Insert: default or custom insert text plus the
            // full parameter array, without an EffentNextType value.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        ///修改 没指定  CommandInfo 转化标注
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.WF_FlowOperateLog modelObj, string strUpdateSQL)
        {
            // Single-command form of GetSqlCmdList_Update, tagged EffentNextType.SolicitationTable
            // like the list version.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationTable);
        }
        public static CommandInfo GetCommandInfo_Delete(int id)
        {
            // Deletes by Id with a bound parameter; the command is only built here and runs when
            // the caller executes the CommandInfo.
            string sqlString = "delete  From [WF_FlowOperateLog]  where [Id]=@Id ";

            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)	};
            parameters[0].Value = id;

            return new CommandInfo(sqlString, parameters, EffentNextType.SolicitationTable);

        }

        #endregion

        #region  执行SQL
        /// <summary>
        /// 新增 没指定 转化标注
        /// </summary> 
        public static int Add(Ixmefen.Model.WF_FlowOperateLog model, string strAddSQL, string myConnectionString)
        {
            // Returns -1 without touching the database when UserName is null; the other fields are
            // not checked.
            if (model.UserName == null)
                return -1;
            // A null or blank strAddSQL selects the default insert, whose trailing select
            // @@IDENTITY supplies the scalar read below.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            object obj = null;
            SqlParameter[] parameters = GetSqlParameter(model);
            #region 同步架构 T-SQL 自动生成 2014/2/21 9:04:44
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            #endregion
            // A null scalar (no result from the statement) is reported as -1, the same code as the
            // null-UserName case.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                // Otherwise the scalar is the new identity; if the inserted row gets identity 42,
                // the method returns 42.
                return Convert.ToInt32(obj);
            }
        }
        public static int Add(Ixmefen.Model.WF_FlowOperateLog model, string myConnectionString)
        {
            // Passes null as the SQL text so GetSqlString_Insert falls back to the default insert.
            return Ixmefen.DAL.WF_FlowOperateLog.Add(model, null, myConnectionString);
        }

        /// <summary>
        ///修改 没指定 Update SqlString
        /// </summary>
        public static bool Update(Ixmefen.Model.WF_FlowOperateLog model, string strUpdateSQL, string myConnectionString)
        {
            // Runs the default or custom update with all fifteen parameters and returns whatever
            // boolean DbHelperSQL.ExecuteNonQuery reports.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            #region 同步架构 T-SQL 自动生成 2014/2/21 9:04:44
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            #endregion
        }
        public static bool Update(Ixmefen.Model.WF_FlowOperateLog model, string myConnectionString)
        {
            // Null SQL text selects the default full-row update keyed on @Id.
            return Ixmefen.DAL.WF_FlowOperateLog.Update(model, null, myConnectionString);
        }

        public static bool Delete(int id, string myConnectionString)
        {
            // Deletes the single row whose Id matches, with the Id bound as a parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowOperateLog] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)	};
            parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 批量删除数据 strIds="1,2,3,4,5";
        /// </summary>
        public static bool DeleteS(string strIds, string myConnectionString)
        {
            // Returns false for a null or empty list before any database work.
            if (Utils.StrIsNullOrEmpty(strIds))
                return false;
            // Each comma-separated piece is trimmed, blank pieces are skipped, and the rest go
            // through int.Parse; for "1, ,3" rows 1 and 3 are deleted in two separate statements.
            string[] ids = strIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowOperateLog] ");
            strSql.Append(" where [Id]=@Id ");
            // One parameter array is reused for every id; only its value changes between
            // executions.
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)	};
            foreach (string s in ids)
            {
                if (s.Trim() == "")
                    continue;
                // A piece that is not a whole number makes int.Parse throw, after the statements
                // for earlier pieces have already been sent.
                parameters[0].Value = int.Parse(s.Trim());
                #region 同步架构 T-SQL 自动生成 2014/2/21 9:04:44
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
                #endregion
            }
            // Returns true whenever the list was non-empty and nothing threw; the results of the
            // individual deletes are not checked.
            return true;
        }



        /// <summary>
        /// 删除指定表中的所有记录
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // No where clause: every row of WF_FlowOperateLog is removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowOperateLog] ");

            #region 同步架构 T-SQL 自动生成 2014/2/21 9:04:44
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
            #endregion
        }



        /// <summary>
        /// 得到一个 对象实体
        /// </summary>
        public static Ixmefen.Model.WF_FlowOperateLog GetModel(int id, string myConnectionString)
        {

            // Fetches at most one row by Id and maps it with ConvertToObj; returns null when the
            // DataSet, its first table or its first row is missing.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [Id],[UserId],[UserName],[RunId],[RunName],[FlowId],[FlowName],[PrcsId],[PrcsName],[OperateType],[OperateTime],[Ip],[MAC],[IsSucceeded],[Remark]   from [WF_FlowOperateLog] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)    			};
            parameters[0].Value = id;
            Ixmefen.Model.WF_FlowOperateLog model = new Ixmefen.Model.WF_FlowOperateLog();
            // Unlike most methods here, this one does not branch on an empty connection string;
            // myConnectionString goes straight to the Query overload that takes one.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                model = Ixmefen.DAL.WF_FlowOperateLog.ConvertToObj(dr);
                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Returns all fifteen columns of the rows matching the cleaned filter; pass "" for no
            // filter, which adds no where clause.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[UserId],[UserName],[RunId],[RunName],[FlowId],[FlowName],[PrcsId],[PrcsName],[OperateType],[OperateTime],[Ip],[MAC],[IsSucceeded],[Remark]   ");
            strSql.Append(" FROM [WF_FlowOperateLog] ");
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
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Lets the filter refer to SqlParameter placeholders, such as "[UserId]=@UserId",
            // whose values arrive in cmdParms; the by-column methods below build their queries
            // through this overload.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[UserId],[UserName],[RunId],[RunName],[FlowId],[FlowName],[PrcsId],[PrcsName],[OperateType],[OperateTime],[Ip],[MAC],[IsSucceeded],[Remark]   ");
            strSql.Append(" FROM [WF_FlowOperateLog] ");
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
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // Caller chooses the select list, filter and sort; each goes through GalroliaHelper,
            // and the sort text is written after "Order by", so it holds only column names and
            // directions.
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            // strFields is used verbatim after cleaning, so an empty field list produces invalid
            // SQL.
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [WF_FlowOperateLog] ");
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
        /// 获得前几行数据列表
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {

            // n is written into the SQL as a number; since no order by is added, which n rows come
            // back is left to SQL Server.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [Id],[UserId],[UserName],[RunId],[RunName],[FlowId],[FlowName],[PrcsId],[PrcsName],[OperateType],[OperateTime],[Ip],[MAC],[IsSucceeded],[Remark]   ");
            strSql.Append(" FROM [WF_FlowOperateLog] ");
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
        #region 同步架构 T-SQL 自动生成 2014/2/21 9:04:44

        /// <summary>
        /// 获得数据列表 不带模型对象
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowOperateLog> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when the query yields no DataSet, no table or no
            // rows; otherwise one model per row.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            // Select() with no filter returns every row of the table as an array, in table order.
            DataRow[] drs = ds.Tables[0].Select();
            return Ixmefen.DAL.WF_FlowOperateLog.ConvertObjToEntityList(ref drs);
        }
        #endregion
        #endregion

        #region  BasicMethod  分页方法
        #region EF框架

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages in ascending Id order. start counts rows to skip and is raised to 0 if
            // negative; limit is the page size. The first page is a plain top query; later pages
            // skip by Id value instead of by position.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                #region 同步架构 T-SQL 自动生成 2014/2/21 9:04:44
                strSql.Append("  [Id],[UserId],[UserName],[RunId],[RunName],[FlowId],[FlowName],[PrcsId],[PrcsName],[OperateType],[OperateTime],[Ip],[MAC],[IsSucceeded],[Remark]   ");
                strSql.Append(" FROM [WF_FlowOperateLog] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
                #endregion
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                #region 同步架构 T-SQL 自动生成 2014/2/21 9:04:44
                strSql.Append("  [Id],[UserId],[UserName],[RunId],[RunName],[FlowId],[FlowName],[PrcsId],[PrcsName],[OperateType],[OperateTime],[Ip],[MAC],[IsSucceeded],[Remark]   ");
                strSql.Append(" FROM [WF_FlowOperateLog] ");
                // Later pages keep rows whose Id is greater than the largest Id among the first
                // start matching rows. Example: with start 20 and limit 10, the inner select takes
                // the 20 smallest matching Ids, max picks the 20th, and the outer top 10 returns
                // the next ten matching rows above it.
                strSql.Append("  where [Id]> " + "");
                strSql.Append(" (select max ([Id]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied inside a derived table so the skipped rows are counted
                    // among matching rows only.
                    strSql.Append(" (select * from [WF_FlowOperateLog] where " + strWhere + ") as paged_source_table ");
                }
                else
                    strSql.Append(" [WF_FlowOperateLog] ");
                strSql.Append(" order by [Id] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is repeated on the outer query because the subquery only finds
                    // the boundary Id; without it rows past the boundary that fail the filter
                    // would be returned.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
                #endregion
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
            // Pages with a caller-supplied sort; start and limit behave as in the other Query
            // overload, but later pages skip rows with not in instead of an Id boundary.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                #region 同步架构 T-SQL 自动生成 2014/2/21 9:04:44
                strSql.Append("  [Id],[UserId],[UserName],[RunId],[RunName],[FlowId],[FlowName],[PrcsId],[PrcsName],[OperateType],[OperateTime],[Ip],[MAC],[IsSucceeded],[Remark]   ");
                strSql.Append(" FROM [WF_FlowOperateLog] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // strSort is appended after a single space with no keyword added, so the caller
                // must pass the whole clause, for example "order by [OperateTime] desc", or "" for
                // no ordering.
                strSql.Append(" " + strSort);
                #endregion
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                #region 同步架构 T-SQL 自动生成 2014/2/21 9:04:44
                strSql.Append("  [Id],[UserId],[UserName],[RunId],[RunName],[FlowId],[FlowName],[PrcsId],[PrcsName],[OperateType],[OperateTime],[Ip],[MAC],[IsSucceeded],[Remark]   ");
                strSql.Append(" FROM [WF_FlowOperateLog] ");
                // Later pages exclude the Ids of the first start rows under the same sort and
                // filter, then take the next limit rows. Example: start 20, limit 10 returns rows
                // 21 to 30 of that ordering, as long as the sort gives the same order in both
                // selects.
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [WF_FlowOperateLog] where " + strWhere);
                }
                else
                    strSql.Append(" [WF_FlowOperateLog] ");
                // The same sort text closes the subquery, which is what makes the excluded Ids the
                // first start rows of that ordering.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is added again to the outer select, since the not in test alone
                    // would let non-matching rows through.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort);
                #endregion
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages in descending Id order using the not in pattern. With Ids 1 to 100, start 10
            // and limit 10, the subquery picks 100 down to 91, and the outer query returns 90 down
            // to 81.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                #region 同步架构 T-SQL 自动生成 2014/2/21 9:04:44
                strSql.Append("  [Id],[UserId],[UserName],[RunId],[RunName],[FlowId],[FlowName],[PrcsId],[PrcsName],[OperateType],[OperateTime],[Ip],[MAC],[IsSucceeded],[Remark]   ");
                strSql.Append(" FROM [WF_FlowOperateLog] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [Id] desc");
                #endregion
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                #region 同步架构 T-SQL 自动生成 2014/2/21 9:04:44
                strSql.Append("  [Id],[UserId],[UserName],[RunId],[RunName],[FlowId],[FlowName],[PrcsId],[PrcsName],[OperateType],[OperateTime],[Ip],[MAC],[IsSucceeded],[Remark]   ");
                strSql.Append(" FROM [WF_FlowOperateLog] ");
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [WF_FlowOperateLog] where " + strWhere);
                }
                else
                    strSql.Append(" [WF_FlowOperateLog] ");
                // The subquery must order by Id desc as the outer query does, or the excluded Ids
                // would not be the rows of the earlier pages.
                strSql.Append(" order by  [Id] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [Id] desc");
                #endregion
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        #endregion

        #region 分页查询

        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Cleans the condition and sort, then hands paging to DbHelperSQL.Query_page with this
            // table's name, Id column and full column list. The four counters are passed by ref so
            // the helper can write values back to the caller; tableTitle is passed on without
            // cleaning.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [Id],[UserId],[UserName],[RunId],[RunName],[FlowId],[FlowName],[PrcsId],[PrcsName],[OperateType],[OperateTime],[Ip],[MAC],[IsSucceeded],[Remark] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
        #endregion

        #endregion  BasicMethod

        #region  ExtensionMethod

        /// <summary>
        /// 获得一行数据
        /// </summary>
        public static DataRow GetDataRow(int id, string myConnectionString)
        {

            // Selects the row by bound Id and returns whatever DbHelperSQL.Query_FirstRow yields
            // for that result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[UserId],[UserName],[RunId],[RunName],[FlowId],[FlowName],[PrcsId],[PrcsName],[OperateType],[OperateTime],[Ip],[MAC],[IsSucceeded],[Remark]   ");
            strSql.Append(" FROM [WF_FlowOperateLog] ");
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
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public static DataSet GetDataSet(int id, string myConnectionString)
        {
            // Same Id lookup as GetDataRow but returns the whole DataSet, leaving the caller to
            // check for an empty table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[UserId],[UserName],[RunId],[RunName],[FlowId],[FlowName],[PrcsId],[PrcsName],[OperateType],[OperateTime],[Ip],[MAC],[IsSucceeded],[Remark]   ");
            strSql.Append(" FROM [WF_FlowOperateLog] ");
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
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public static SqlDataReader GetReader(int id, string myConnectionString)
        {
            // Runs the Id lookup as a reader; the caller owns the returned SqlDataReader and must
            // close it when done.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[UserId],[UserName],[RunId],[RunName],[FlowId],[FlowName],[PrcsId],[PrcsName],[OperateType],[OperateTime],[Ip],[MAC],[IsSucceeded],[Remark]   ");
            strSql.Append(" FROM [WF_FlowOperateLog] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Streams the rows matching the cleaned filter; a filter that is blank after cleaning
            // returns the whole table. The caller must close the reader.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[UserId],[UserName],[RunId],[RunName],[FlowId],[FlowName],[PrcsId],[PrcsName],[OperateType],[OperateTime],[Ip],[MAC],[IsSucceeded],[Remark]   ");
            strSql.Append(" FROM [WF_FlowOperateLog] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        #region UserId
        public static SqlDataReader GetReader_byUserId(int userId, string myConnectionString)
        {
            // Reader over all rows for one UserId, with the value bound as an Int parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[UserId],[UserName],[RunId],[RunName],[FlowId],[FlowName],[PrcsId],[PrcsName],[OperateType],[OperateTime],[Ip],[MAC],[IsSucceeded],[Remark]   ");
            strSql.Append(" FROM [WF_FlowOperateLog] ");
            strSql.Append(" where [UserId]=@UserId");
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)};
            parameters[0].Value = userId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public static DataRow[] GetDataRowS_byUserId(int userId, string myConnectionString)
        {
            // Routes through the parameterized GetList, so the "[UserId]=@UserId" filter is
            // matched with the bound value. Returns null when there is no DataSet or no table, and
            // an empty array when no rows match.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)};
            parameters[0].Value = userId;
            DataSet ds = GetList("[UserId]=@UserId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public static DataSet GetDataSet_byUserId(int userId, string myConnectionString)
        {
            // DataSet form of the UserId lookup; the same filter text and bound parameter as
            // GetDataRowS_byUserId.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)};
            parameters[0].Value = userId;
            return GetList("[UserId]=@UserId", myConnectionString, parameters);
        }

        /// <summary>
        /// 得到一个对象 显示列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowOperateLog> GetModelList_byUserId(int userId, string myConnectionString)
        {
            // Fetches the UserId rows and maps each to a model; the result holds one model per
            // matching row.
            DataRow[] drs = GetDataRowS_byUserId(userId, myConnectionString);
            return Ixmefen.DAL.WF_FlowOperateLog.ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool DeleteAll_byUserId(int userId, string myConnectionString)
        {
            // Removes every row for the given UserId, not just one.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowOperateLog] ");
            strSql.Append(" where [UserId]=@UserId ");
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)};
            parameters[0].Value = userId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        public static CommandInfo GetCommandInfo_Delete_byUserId(int userId)
        {
            // Builds the same UserId delete as a CommandInfo for batch use instead of running it.
            string sqlString = "delete  From [WF_FlowOperateLog]  where [UserId]=@UserId ";
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)};
            parameters[0].Value = userId;
            return new CommandInfo(sqlString, parameters, EffentNextType.SolicitationTable);
        }

        #endregion
        #region UserId
        public static SqlDataReader GetReader_byUserId(int userId, int operateType, string myConnectionString)
        {
            // Reader over the rows matching both UserId and OperateType; both values are bound as
            // Int parameters. The caller must close the reader.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[UserId],[UserName],[RunId],[RunName],[FlowId],[FlowName],[PrcsId],[PrcsName],[OperateType],[OperateTime],[Ip],[MAC],[IsSucceeded],[Remark]   ");
            strSql.Append(" FROM [WF_FlowOperateLog] ");
            strSql.Append(" where [UserId]=@UserId and [OperateType]=@OperateType");
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@OperateType", SqlDbType.Int)};
            parameters[0].Value = userId;
            parameters[1].Value = operateType;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public static DataRow[] GetDataRowS_byUserId(int userId, int operateType, string myConnectionString)
        {
            // Two-column filter run through the parameterized GetList; null when there is no
            // DataSet or table, otherwise the matching rows.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@OperateType", SqlDbType.Int)};
            parameters[0].Value = userId;
            parameters[1].Value = operateType;
            DataSet ds = GetList("[UserId]=@UserId and [OperateType]=@OperateType", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public static DataSet GetDataSet_byUserId(int userId, int operateType, string myConnectionString)
        {
            // DataSet form of the UserId and OperateType lookup.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@OperateType", SqlDbType.Int)};
            parameters[0].Value = userId;
            parameters[1].Value = operateType;
            return GetList("[UserId]=@UserId and [OperateType]=@OperateType", myConnectionString, parameters);
        }

        /// <summary>
        /// 得到一个对象 显示列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowOperateLog> GetModelList_byUserId(int userId, int operateType, string myConnectionString)
        {
            // Maps the rows for one UserId and OperateType pair to models.
            DataRow[] drs = GetDataRowS_byUserId(userId, operateType, myConnectionString);
            return Ixmefen.DAL.WF_FlowOperateLog.ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool DeleteAll_byUserId(int userId, int operateType, string myConnectionString)
        {
            // Deletes every row that matches both UserId and OperateType.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowOperateLog] ");
            strSql.Append(" where [UserId]=@UserId and [OperateType]=@OperateType ");
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@OperateType", SqlDbType.Int)};
            parameters[0].Value = userId;
            parameters[1].Value = operateType;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        public static CommandInfo GetCommandInfo_Delete_byUserId(int userId, int operateType)
        {
            // Deferred form of the UserId and OperateType delete, tagged
            // EffentNextType.SolicitationTable like the other delete commands.
            string sqlString = "delete  From [WF_FlowOperateLog]  where [UserId]=@UserId and [OperateType]=@OperateType ";
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@OperateType", SqlDbType.Int)};
            parameters[0].Value = userId;
            parameters[1].Value = operateType;
            return new CommandInfo(sqlString, parameters, EffentNextType.SolicitationTable);
        }

        #endregion
        #region FlowId
        public static SqlDataReader GetReader_byFlowId(int flowId, string myConnectionString)
        {
            // Reader over all rows of one FlowId; the caller must close it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[UserId],[UserName],[RunId],[RunName],[FlowId],[FlowName],[PrcsId],[PrcsName],[OperateType],[OperateTime],[Ip],[MAC],[IsSucceeded],[Remark]   ");
            strSql.Append(" FROM [WF_FlowOperateLog] ");
            strSql.Append(" where [FlowId]=@FlowId");
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = flowId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public static DataRow[] GetDataRowS_byFlowId(int flowId, string myConnectionString)
        {
            // Rows for one FlowId via the parameterized GetList; null when there is no DataSet or
            // table.
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = flowId;
            DataSet ds = GetList("[FlowId]=@FlowId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public static DataSet GetDataSet_byFlowId(int flowId, string myConnectionString)
        {
            // DataSet form of the FlowId lookup.
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = flowId;
            return GetList("[FlowId]=@FlowId", myConnectionString, parameters);
        }

        /// <summary>
        /// 得到一个对象 显示列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowOperateLog> GetModelList_byFlowId(int flowId, string myConnectionString)
        {
            // Maps the FlowId rows to models.
            DataRow[] drs = GetDataRowS_byFlowId(flowId, myConnectionString);
            return Ixmefen.DAL.WF_FlowOperateLog.ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool DeleteAll_byFlowId(int flowId, string myConnectionString)
        {
            // Removes every row with the given FlowId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowOperateLog] ");
            strSql.Append(" where [FlowId]=@FlowId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = flowId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        public static CommandInfo GetCommandInfo_Delete_byFlowId(int flowId)
        {
            // Deferred FlowId delete for batch execution.
            string sqlString = "delete  From [WF_FlowOperateLog]  where [FlowId]=@FlowId ";
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = flowId;
            return new CommandInfo(sqlString, parameters, EffentNextType.SolicitationTable);
        }

        #endregion
        #region FlowId
        public static SqlDataReader GetReader_byFlowId(int flowId, int userId, string myConnectionString)
        {
            // Reader over rows matching both FlowId and UserId, with FlowId first in the parameter
            // array as in the filter text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[UserId],[UserName],[RunId],[RunName],[FlowId],[FlowName],[PrcsId],[PrcsName],[OperateType],[OperateTime],[Ip],[MAC],[IsSucceeded],[Remark]   ");
            strSql.Append(" FROM [WF_FlowOperateLog] ");
            strSql.Append(" where [FlowId]=@FlowId and [UserId]=@UserId");
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@UserId", SqlDbType.Int)};
            parameters[0].Value = flowId;
            parameters[1].Value = userId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public static DataRow[] GetDataRowS_byFlowId(int flowId, int userId, string myConnectionString)
        {
            // FlowId and UserId rows through the parameterized GetList; null when there is no
            // DataSet or table.
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@UserId", SqlDbType.Int)};
            parameters[0].Value = flowId;
            parameters[1].Value = userId;
            DataSet ds = GetList("[FlowId]=@FlowId and [UserId]=@UserId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public static DataSet GetDataSet_byFlowId(int flowId, int userId, string myConnectionString)
        {
            // DataSet form of the FlowId and UserId lookup.
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@UserId", SqlDbType.Int)};
            parameters[0].Value = flowId;
            parameters[1].Value = userId;
            return GetList("[FlowId]=@FlowId and [UserId]=@UserId", myConnectionString, parameters);
        }

        /// <summary>
        /// 得到一个对象 显示列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowOperateLog> GetModelList_byFlowId(int flowId, int userId, string myConnectionString)
        {
            // Maps the FlowId and UserId rows to models.
            DataRow[] drs = GetDataRowS_byFlowId(flowId, userId, myConnectionString);
            return Ixmefen.DAL.WF_FlowOperateLog.ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool DeleteAll_byFlowId(int flowId, int userId, string myConnectionString)
        {
            // Deletes every row matching both FlowId and UserId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowOperateLog] ");
            strSql.Append(" where [FlowId]=@FlowId and [UserId]=@UserId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@UserId", SqlDbType.Int)};
            parameters[0].Value = flowId;
            parameters[1].Value = userId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        public static CommandInfo GetCommandInfo_Delete_byFlowId(int flowId, int userId)
        {
            // Deferred form of the FlowId and UserId delete.
            string sqlString = "delete  From [WF_FlowOperateLog]  where [FlowId]=@FlowId and [UserId]=@UserId ";
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@UserId", SqlDbType.Int)};
            parameters[0].Value = flowId;
            parameters[1].Value = userId;
            return new CommandInfo(sqlString, parameters, EffentNextType.SolicitationTable);
        }

        #endregion
        #region RunId
        public static SqlDataReader GetReader_byRunId(int runId, string myConnectionString)
        {
            // Reader over all rows for one RunId; the caller must close it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[UserId],[UserName],[RunId],[RunName],[FlowId],[FlowName],[PrcsId],[PrcsName],[OperateType],[OperateTime],[Ip],[MAC],[IsSucceeded],[Remark]   ");
            strSql.Append(" FROM [WF_FlowOperateLog] ");
            strSql.Append(" where [RunId]=@RunId");
            SqlParameter[] parameters = {
					new SqlParameter("@RunId", SqlDbType.Int)};
            parameters[0].Value = runId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public static DataRow[] GetDataRowS_byRunId(int runId, string myConnectionString)
        {
            // RunId rows via the parameterized GetList; null when there is no DataSet or table.
            SqlParameter[] parameters = {
					new SqlParameter("@RunId", SqlDbType.Int)};
            parameters[0].Value = runId;
            DataSet ds = GetList("[RunId]=@RunId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public static DataSet GetDataSet_byRunId(int runId, string myConnectionString)
        {
            // DataSet form of the RunId lookup.
            SqlParameter[] parameters = {
					new SqlParameter("@RunId", SqlDbType.Int)};
            parameters[0].Value = runId;
            return GetList("[RunId]=@RunId", myConnectionString, parameters);
        }

        /// <summary>
        /// 得到一个对象 显示列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowOperateLog> GetModelList_byRunId(int runId, string myConnectionString)
        {
            // Maps the RunId rows to models.
            DataRow[] drs = GetDataRowS_byRunId(runId, myConnectionString);
            return Ixmefen.DAL.WF_FlowOperateLog.ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool DeleteAll_byRunId(int runId, string myConnectionString)
        {
            // Removes every row with the given RunId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowOperateLog] ");
            strSql.Append(" where [RunId]=@RunId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RunId", SqlDbType.Int)};
            parameters[0].Value = runId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        public static CommandInfo GetCommandInfo_Delete_byRunId(int runId)
        {
            // Deferred RunId delete for batch execution.
            string sqlString = "delete  From [WF_FlowOperateLog]  where [RunId]=@RunId ";
            SqlParameter[] parameters = {
					new SqlParameter("@RunId", SqlDbType.Int)};
            parameters[0].Value = runId;
            return new CommandInfo(sqlString, parameters, EffentNextType.SolicitationTable);
        }

        #endregion
        #endregion  ExtensionMethod
        #region WebMethod

        /// <summary>
        /// 获得最大值
        /// </summary>
        public int GetMaxId()
        {
            // The instance wrappers from here on call the static method of the same name, adding
            // this.ConnectionString as the connection argument.
            return GetMaxId(this.ConnectionString);
        }
        public int GetCount(string strWhere)
        {
            // Same row-fetch count as the static GetCount, against this instance's connection.
            return GetCount(strWhere, this.ConnectionString);
        }
        /// <summary>
        /// 新增实体数据
        /// </summary>
        public int Add(Ixmefen.Model.WF_FlowOperateLog model)
        {
            // Goes through the overload that passes null SQL, so the default insert runs and the
            // new identity, or -1, is returned.
            return Add(model, this.ConnectionString);
        }
        /// <summary>
        /// 修改实体数据
        /// </summary>
        public bool Update(Ixmefen.Model.WF_FlowOperateLog model)
        {
            // Runs the default full-row update keyed on model.Id.
            return Update(model, this.ConnectionString);
        }
        /// <summary>
        /// 根据主键删除一条数据
        /// </summary>
        public bool Delete(int id)
        {
            // Deletes one row by Id on this instance's connection.
            return Delete(id, this.ConnectionString);

        }
        public bool DeleteS(string strIds)
        {
            // Comma-separated bulk delete; returns false for an empty list and true once every
            // piece has been sent.
            return DeleteS(strIds, this.ConnectionString);
        }

        /// <summary>
        /// 删除指定表中的所有记录
        /// </summary>
        public bool DeleteAll()
        {
            // Empties the whole table on this instance's connection.
            return DeleteAll(this.ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.WF_FlowOperateLog GetModel(int id)
        {
            // With an empty ConnectionString the static GetModel still passes it straight to
            // DbHelperSQL.Query, unlike the wrappers that branch on it.
            return GetModel(id, this.ConnectionString);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // All fifteen columns for the cleaned filter; pass "" for every row.
            return GetList(strWhere, this.ConnectionString);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            // Custom field list, filter and sort through the static four-argument GetList.
            return GetList(strFields, strWhere, strOrderBy, this.ConnectionString);
        }
        /// <summary>
        /// 获得前几行数据列表
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            // Top n rows for the filter, with no ordering added.
            return Ixmefen.DAL.WF_FlowOperateLog.GetList(n, strWhere, this.ConnectionString);
        }

        #region EF框架

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Ascending Id paging with the Id-boundary method; start below zero is treated as
            // zero.
            return Query(start, limit, strWhere, this.ConnectionString);
        }



        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Descending Id paging with the not in method.
            return Ixmefen.DAL.WF_FlowOperateLog.Query_desc(start, limit, strWhere, this.ConnectionString);
        }
        #endregion
        #region   Method

        #region   ExtensionMethod
        /// <summary>
        /// 获得一行数据
        /// </summary>
        public System.Data.DataRow GetDataRow(int id)
        {
            // Single-row lookup by Id through Query_FirstRow.
            return Ixmefen.DAL.WF_FlowOperateLog.GetDataRow(id, this.ConnectionString);
        }

        /// <summary>
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public System.Data.DataSet GetDataSet(int id)
        {
            // DataSet lookup by Id; check the first table for rows before use.
            return Ixmefen.DAL.WF_FlowOperateLog.GetDataSet(id, this.ConnectionString);
        }
        /// <summary>
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public System.Data.SqlClient.SqlDataReader GetReader(int id)
        {
            // Reader by Id; the caller must close it.
            return Ixmefen.DAL.WF_FlowOperateLog.GetReader(id, this.ConnectionString);
        }

        /// <summary>
        /// Reader over the cleaned filter; the caller must close it.
        /// </summary>
        public System.Data.SqlClient.SqlDataReader GetReaderByWhere(string strWhere)
        {
            return Ixmefen.DAL.WF_FlowOperateLog.GetReaderByWhere(strWhere, this.ConnectionString);
        }
        #region UserId
        public System.Data.SqlClient.SqlDataReader GetReader_byUserId(int userId)
        {
            // Reader over one UserId; the caller must close it.
            return Ixmefen.DAL.WF_FlowOperateLog.GetReader_byUserId(userId, this.ConnectionString);
        }
        /// <summary>
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public System.Data.DataRow[] GetDataRowS_byUserId(int userId)
        {
            // Matching rows for one UserId, or null when no table came back.
            return Ixmefen.DAL.WF_FlowOperateLog.GetDataRowS_byUserId(userId, this.ConnectionString);
        }

        /// <summary>
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public System.Data.DataSet GetDataSet_byUserId(int userId)
        {
            // DataSet of the rows for one UserId.
            return Ixmefen.DAL.WF_FlowOperateLog.GetDataSet_byUserId(userId, this.ConnectionString);
        }

        /// <summary>
        /// 得到一个对象 显示列表
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowOperateLog> GetModelList_byUserId(int userId)
        {
            // Models for one UserId.
            return Ixmefen.DAL.WF_FlowOperateLog.GetModelList_byUserId(userId, this.ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteAll_byUserId(int userId)
        {
            // Deletes all rows of one UserId.
            return Ixmefen.DAL.WF_FlowOperateLog.DeleteAll_byUserId(userId, this.ConnectionString);
        }

        #endregion
        #region UserId
        public System.Data.SqlClient.SqlDataReader GetReader_byUserId(int userId, int operateType)
        {
            // Reader over one UserId and OperateType pair; the caller must close it.
            return Ixmefen.DAL.WF_FlowOperateLog.GetReader_byUserId(userId, operateType, this.ConnectionString);
        }
        /// <summary>
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public System.Data.DataRow[] GetDataRowS_byUserId(int userId, int operateType)
        {
            // Rows for one UserId and OperateType pair, or null when no table came back.
            return Ixmefen.DAL.WF_FlowOperateLog.GetDataRowS_byUserId(userId, operateType, this.ConnectionString);
        }

        /// <summary>
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public System.Data.DataSet GetDataSet_byUserId(int userId, int operateType)
        {
            // DataSet for one UserId and OperateType pair.
            return Ixmefen.DAL.WF_FlowOperateLog.GetDataSet_byUserId(userId, operateType, this.ConnectionString);
        }

        /// <summary>
        /// 得到一个对象 显示列表
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowOperateLog> GetModelList_byUserId(int userId, int operateType)
        {
            // Models for one UserId and OperateType pair.
            return Ixmefen.DAL.WF_FlowOperateLog.GetModelList_byUserId(userId, operateType, this.ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteAll_byUserId(int userId, int operateType)
        {
            // Deletes all rows of one UserId and OperateType pair.
            return Ixmefen.DAL.WF_FlowOperateLog.DeleteAll_byUserId(userId, operateType, this.ConnectionString);
        }

        #endregion
        #region FlowId
        public System.Data.SqlClient.SqlDataReader GetReader_byFlowId(int flowId)
        {
            // Reader over one FlowId; the caller must close it.
            return Ixmefen.DAL.WF_FlowOperateLog.GetReader_byFlowId(flowId, this.ConnectionString);
        }
        /// <summary>
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public System.Data.DataRow[] GetDataRowS_byFlowId(int flowId)
        {
            // Rows for one FlowId, or null when no table came back.
            return Ixmefen.DAL.WF_FlowOperateLog.GetDataRowS_byFlowId(flowId, this.ConnectionString);
        }

        /// <summary>
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public System.Data.DataSet GetDataSet_byFlowId(int flowId)
        {
            // DataSet for one FlowId.
            return Ixmefen.DAL.WF_FlowOperateLog.GetDataSet_byFlowId(flowId, this.ConnectionString);
        }

        /// <summary>
        /// 得到一个对象 显示列表
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowOperateLog> GetModelList_byFlowId(int flowId)
        {
            // Models for one FlowId.
            return Ixmefen.DAL.WF_FlowOperateLog.GetModelList_byFlowId(flowId, this.ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteAll_byFlowId(int flowId)
        {
            // Deletes all rows of one FlowId.
            return Ixmefen.DAL.WF_FlowOperateLog.DeleteAll_byFlowId(flowId, this.ConnectionString);
        }

        #endregion
        #region FlowId
        public System.Data.SqlClient.SqlDataReader GetReader_byFlowId(int flowId, int userId)
        {
            // Reader over one FlowId and UserId pair; the caller must close it.
            return Ixmefen.DAL.WF_FlowOperateLog.GetReader_byFlowId(flowId, userId, this.ConnectionString);
        }
        /// <summary>
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public System.Data.DataRow[] GetDataRowS_byFlowId(int flowId, int userId)
        {
            // Rows for one FlowId and UserId pair, or null when no table came back.
            return Ixmefen.DAL.WF_FlowOperateLog.GetDataRowS_byFlowId(flowId, userId, this.ConnectionString);
        }

        /// <summary>
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public System.Data.DataSet GetDataSet_byFlowId(int flowId, int userId)
        {
            // DataSet for one FlowId and UserId pair.
            return Ixmefen.DAL.WF_FlowOperateLog.GetDataSet_byFlowId(flowId, userId, this.ConnectionString);
        }

        /// <summary>
        /// 得到一个对象 显示列表
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowOperateLog> GetModelList_byFlowId(int flowId, int userId)
        {
            // Models for one FlowId and UserId pair.
            return Ixmefen.DAL.WF_FlowOperateLog.GetModelList_byFlowId(flowId, userId, this.ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteAll_byFlowId(int flowId, int userId)
        {
            // Deletes all rows of one FlowId and UserId pair.
            return Ixmefen.DAL.WF_FlowOperateLog.DeleteAll_byFlowId(flowId, userId, this.ConnectionString);
        }

        #endregion
        #region RunId
        public System.Data.SqlClient.SqlDataReader GetReader_byRunId(int runId)
        {
            // Reader over one RunId; the caller must close it.
            return Ixmefen.DAL.WF_FlowOperateLog.GetReader_byRunId(runId, this.ConnectionString);
        }
        /// <summary>
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public System.Data.DataRow[] GetDataRowS_byRunId(int runId)
        {
            // Rows for one RunId, or null when no table came back.
            return Ixmefen.DAL.WF_FlowOperateLog.GetDataRowS_byRunId(runId, this.ConnectionString);
        }

        /// <summary>
        /// 获得数据列表 如果没有搜索条件 传入''
        /// </summary>
        public System.Data.DataSet GetDataSet_byRunId(int runId)
        {
            // DataSet for one RunId.
            return Ixmefen.DAL.WF_FlowOperateLog.GetDataSet_byRunId(runId, this.ConnectionString);
        }

        /// <summary>
        /// 得到一个对象 显示列表
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowOperateLog> GetModelList_byRunId(int runId)
        {
            // Models for one RunId.
            return Ixmefen.DAL.WF_FlowOperateLog.GetModelList_byRunId(runId, this.ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteAll_byRunId(int runId)
        {
            // Deletes all rows of one RunId.
            return Ixmefen.DAL.WF_FlowOperateLog.DeleteAll_byRunId(runId, this.ConnectionString);
        }

        #endregion
        #endregion  ExtensionMethod
        #endregion  Method
        #endregion
        #region cache

        public static Ixmefen.Model.WF_FlowOperateLog GetWF_FlowOperateLogModel(int id)
        {
             
            // Looks the row up in the cached table and maps it; ConvertToObj turns a missing row
            // into null, so an unknown id gives null.
            return ConvertToObj(Get_WF_FlowOperateLog_byKeyField(id));
        }
         
        public static System.Data.DataTable GetAll_WF_FlowOperateLog()
        {
            // Shared whole-table cache under the key "/WF_FlowOperateLog". The write methods in
            // this class do not touch this entry, so rows added, changed or deleted through them
            // do not show up here until the cache entry is gone and reloaded.
            System.Data.DataTable dt = Ixmefen.Cache.Caches.GetCache("/WF_FlowOperateLog");
            if (dt == null)
            {
                // On a cache miss the full table is read with the default connection, whatever
                // connection the instance methods use.
                DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [Id],[UserId],[UserName],[RunId],[RunName],[FlowId],[FlowName],[PrcsId],[PrcsName],[OperateType],[OperateTime],[Ip],[MAC],[IsSucceeded],[Remark]   FROM [WF_FlowOperateLog] ");
                // The first result table is stored with the fixed value 43200 passed to
                // AddIntoCache, and the same table object is returned, so callers share it with
                // the cache.
                Ixmefen.Cache.Caches.AddIntoCache("/WF_FlowOperateLog", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        } 

        public static System.Data.DataRow Get_WF_FlowOperateLog_byKeyField(int id)
        {
            #region cache
            // Repeats the load-on-miss steps of GetAll_WF_FlowOperateLog with the same key and
            // columns, so both methods fill and read one shared entry.
            System.Data.DataTable dt = Ixmefen.Cache.Caches.GetCache("/WF_FlowOperateLog");
            if (dt == null)
            {
                DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [Id],[UserId],[UserName],[RunId],[RunName],[FlowId],[FlowName],[PrcsId],[PrcsName],[OperateType],[OperateTime],[Ip],[MAC],[IsSucceeded],[Remark]   FROM [WF_FlowOperateLog] ");
                Ixmefen.Cache.Caches.AddIntoCache("/WF_FlowOperateLog", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            #endregion
            // Kept as a guard for a null table, which the load above replaces with the first
            // result table.
            if (dt == null)
                return null;
            // DataTable.Select uses DataColumn filter syntax, not T-SQL; the quoted id is compared
            // against the Id column. For id 42 the filter is "Id='42' " and the first match, if
            // any, is returned.
            DataRow[] drs = dt.Select("Id='" + id.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return (DataRow)drs[0];
            return null;
        }

        public static System.Data.DataRow[] Get_WF_FlowOperateLog_BystrWhere(string strWhere)
        {
            // The filter is cleaned and then used as a DataTable.Select expression on the cached
            // rows, so it must be written in DataColumn expression syntax rather than T-SQL.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            System.Data.DataTable dt = GetAll_WF_FlowOperateLog();
            if (dt == null)
                return null;
            // Returns the matching rows of the shared cached table, not copies, so changing them
            // changes the cache.
            return dt.Select(strWhere);
        }

        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowOperateLog> GetAllModel_ByWhere(string strWhere)
        {
            // Cleaned here and again inside Get_WF_FlowOperateLog_BystrWhere before the rows are
            // mapped to models.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_WF_FlowOperateLog_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        #region UserId
        public static System.Data.DataRow[] Get_WF_FlowOperateLog_byUserId(int userId)
        {
            // The integer is concatenated into the filter expression; for userId 7 the filter is
            // "[UserId]=7".
            return Get_WF_FlowOperateLog_BystrWhere("[UserId]=" + userId);
        }

        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowOperateLog> GetAllModel_ByUserId(int userId)
        {
            DataRow[] drs = Get_WF_FlowOperateLog_byUserId(userId);
            // Maps the cached rows for one UserId to models; null rows are passed on if the cached
            // table is missing.
            return ConvertObjToEntityList(ref drs);
        }

        public static System.Data.DataTable GetDataTable_ByUserId(int userId)
        {
            System.Data.DataTable dt = GetAll_WF_FlowOperateLog();
            // Clone copies only the column layout, and ImportRow copies each matching row into it,
            // so the returned table can be changed without affecting the cached one.
            System.Data.DataTable table = dt.Clone();
            DataRow[] drs = dt.Select("[UserId]=" + userId);
            foreach (DataRow dr in drs)
                table.ImportRow(dr);
            return table;
        }
        #endregion
        #region UserId
        public static System.Data.DataRow[] Get_WF_FlowOperateLog_byUserId(int userId, int operateType)
        {
            // Builds "[UserId]=7 and [OperateType]=2" for userId 7 and operateType 2 and applies
            // it to the cached table.
            return Get_WF_FlowOperateLog_BystrWhere("[UserId]=" + userId + " and [OperateType]=" + operateType);
        }

        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowOperateLog> GetAllModel_ByUserId(int userId, int operateType)
        {
            DataRow[] drs = Get_WF_FlowOperateLog_byUserId(userId, operateType);
            // Models for one UserId and OperateType pair taken from the cached table.
            return ConvertObjToEntityList(ref drs);
        }

        public static System.Data.DataTable GetDataTable_ByUserId(int userId, int operateType)
        {
            System.Data.DataTable dt = GetAll_WF_FlowOperateLog();
            // Independent table holding copies of the cached rows for one UserId and OperateType
            // pair.
            System.Data.DataTable table = dt.Clone();
            DataRow[] drs = dt.Select("[UserId]=" + userId + " and [OperateType]=" + operateType);
            foreach (DataRow dr in drs)
                table.ImportRow(dr);
            return table;
        }
        #endregion
        #region FlowId
        public static System.Data.DataRow[] Get_WF_FlowOperateLog_byFlowId(int flowId)
        {
            // Filters the cached table on FlowId with the value concatenated into the expression.
            return Get_WF_FlowOperateLog_BystrWhere("[FlowId]=" + flowId);
        }

        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowOperateLog> GetAllModel_ByFlowId(int flowId)
        {
            DataRow[] drs = Get_WF_FlowOperateLog_byFlowId(flowId);
            // Models for one FlowId taken from the cached table.
            return ConvertObjToEntityList(ref drs);
        }

        public static System.Data.DataTable GetDataTable_ByFlowId(int flowId)
        {
            System.Data.DataTable dt = GetAll_WF_FlowOperateLog();
            // Independent copy of the cached rows for one FlowId.
            System.Data.DataTable table = dt.Clone();
            DataRow[] drs = dt.Select("[FlowId]=" + flowId);
            foreach (DataRow dr in drs)
                table.ImportRow(dr);
            return table;
        }
        #endregion
        #region FlowId
        public static System.Data.DataRow[] Get_WF_FlowOperateLog_byFlowId(int flowId, int userId)
        {
            // Filters the cached table on both FlowId and UserId.
            return Get_WF_FlowOperateLog_BystrWhere("[FlowId]=" + flowId + " and [UserId]=" + userId);
        }

        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowOperateLog> GetAllModel_ByFlowId(int flowId, int userId)
        {
            DataRow[] drs = Get_WF_FlowOperateLog_byFlowId(flowId, userId);
            // Models for one FlowId and UserId pair taken from the cached table.
            return ConvertObjToEntityList(ref drs);
        }

        public static System.Data.DataTable GetDataTable_ByFlowId(int flowId, int userId)
        {
            System.Data.DataTable dt = GetAll_WF_FlowOperateLog();
            // Independent copy of the cached rows for one FlowId and UserId pair.
            System.Data.DataTable table = dt.Clone();
            DataRow[] drs = dt.Select("[FlowId]=" + flowId + " and [UserId]=" + userId);
            foreach (DataRow dr in drs)
                table.ImportRow(dr);
            return table;
        }
        #endregion
        #region RunId
        public static System.Data.DataRow[] Get_WF_FlowOperateLog_byRunId(int runId)
        {
            // Filters the cached table on RunId.
            return Get_WF_FlowOperateLog_BystrWhere("[RunId]=" + runId);
        }

        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowOperateLog> GetAllModel_ByRunId(int runId)
        {
            DataRow[] drs = Get_WF_FlowOperateLog_byRunId(runId);
            // Models for one RunId taken from the cached table.
            return ConvertObjToEntityList(ref drs);
        }

        public static System.Data.DataTable GetDataTable_ByRunId(int runId)
        {
            System.Data.DataTable dt = GetAll_WF_FlowOperateLog();
            // Independent copy of the cached rows for one RunId; the caller can change it without
            // touching the cache.
            System.Data.DataTable table = dt.Clone();
            DataRow[] drs = dt.Select("[RunId]=" + runId);
            foreach (DataRow dr in drs)
                table.ImportRow(dr);
            return table;
        }
        #endregion
        #endregion
    };
}
