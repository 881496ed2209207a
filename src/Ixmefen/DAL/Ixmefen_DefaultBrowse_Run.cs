/*
 * Reads and writes rows of the Ixmefen_DefaultBrowse_Run table by building SQL text and
 * SqlParameter arrays and running them through DbHelperSQL. Rows come back as DataSet, DataRow or
 * SqlDataReader, and ConvertToObj turns them into the model type. Most static methods take a
 * connection string and use the DbHelperSQL overload without one when it is null or empty. The
 * instance methods forward the ConnectionString field to those static methods. Builder methods
 * return SQL text, parameter arrays or CommandInfo objects for a caller to run as a batch. A
 * cached section loads the whole table into one cached DataTable and filters it in memory.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Ixmefen.Model;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.DBUtility;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Ixmefen.DAL
{
    /// <summary>
    /// Holds no state besides ConnectionString, so every static member can be called without an
    /// instance; the instance only exists to carry a connection string into the forwarding methods
    /// near the end.
    /// </summary>
    public class Ixmefen_DefaultBrowse_Run
    {
        #region 业务逻辑相关联的变量
        /// <summary>
        /// Has spaces on both sides so it can be appended straight after a WHERE clause; GetList
        /// and Query(start, limit, strWhere) depend on it to keep results in ascending EntId order.
        /// </summary>
        public const string OrderByStr = "  order by  EntId asc ";
        /// <summary>
        /// Passed to DbHelperSQL.GetMaxId and Query_page as the key column, and used by
        /// ConvertToObj to read the EntId cell.
        /// </summary>
        public const string KeyField = "EntId";
        /// <summary>
        /// Passed as the table name to the DbHelperSQL calls that take one (GetMaxId, the Exists
        /// overloads and Query_page); the SQL literals in this class spell the table name out
        /// instead of using this constant.
        /// </summary>
        public const string TableName = "Ixmefen_DefaultBrowse_Run";
        /// <summary>
        /// Read by every instance method; an empty value makes the static methods that check it
        /// fall back to the DbHelperSQL overloads that take no connection string.
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// Leaves ConnectionString empty, so instance calls use whatever connection DbHelperSQL
        /// uses when it is given none.
        /// </summary>
        public Ixmefen_DefaultBrowse_Run()
        {
            ConnectionString = "";
        }
        /// <summary>
        /// Stores the connection string for all later instance calls; it is not checked here, so
        /// null reaches the static methods and is handled there like an empty string where they
        /// test for it.
        /// </summary>
        public Ixmefen_DefaultBrowse_Run(string connectionString)
        {
            ConnectionString = connectionString;
        }
        #endregion

        #region  BasicMethod
        #region SQL执行相关方法
        #region GetMaxId
        /// <summary>
        /// Delegates to DbHelperSQL with the EntId column and this table; what the returned number
        /// means on an empty table is decided by that helper.
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }
        #endregion
        #region GetCount
        /// <summary>
        /// Counts matching rows by fetching all 21 columns of every matching row and returning the
        /// client-side row count, so the cost grows with the size of the matched data, not just the
        /// number of rows.
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]  from [Ixmefen_DefaultBrowse_Run]");
            // The filter is raw SQL text appended after WHERE, so it is passed through
            // RemoveUnSafeOfSql first; callers must write it in T-SQL against this table's column
            // names.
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

            // Assumes the helper returns a DataSet with at least one table; zero matching rows
            // gives 0.
            return ds.Tables[0].Rows.Count;
        }
        #endregion
        #region Exists

        #region Exists(int entId,string myConnectionString)
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int entId, string myConnectionString)
        {
            // Uses a parameterised count(1) lookup on EntId; whether a count above zero or exactly
            // one counts as existing is decided inside DbHelperSQL.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_DefaultBrowse_Run]");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        #endregion
        #region Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value are scrubbed by two different helpers because the name
            // is spliced in as an identifier and the value as a literal; isInt is passed on
            // unchanged to DbHelperSQL.Exists.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        #endregion

        #region Exists(string strWhere)
        /// <summary>
        /// 是否存在该记录(strWhere)
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // Unlike the other Exists overloads, this one takes no connection string and always
            // uses the connection returned by ConnectString.GetConnectionString_ByWebConfig.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        #endregion

        #endregion

        #region 转换Dcx_DefaultBrowse_Run对象

        #region DataRowToModel(System.Data.DataRow dr)
        /// <summary>
        /// Reads each of the 21 columns by name, so the row must contain all of them; rows from
        /// GetList(strFields, ...) with a shorter field list make the DataRow indexer throw. Each
        /// cell is turned into text with ToString().Trim() and then parsed by TypeConverter, so a
        /// DBNull cell becomes an empty string before conversion. A null row gives a null model.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DefaultBrowse_Run ConvertToObj(System.Data.DataRow dr)
        {
            Ixmefen.Model.Ixmefen_DefaultBrowse_Run model = new Ixmefen.Model.Ixmefen_DefaultBrowse_Run();
            if (dr != null)
            {
                // ReportId is stored as a uniqueidentifier, so the trimmed text is parsed back
                // into a Guid by TypeConverter.StrToGuid.
                model.ReportId = TypeConverter.StrToGuid(dr["ReportId"].ToString().Trim());
                model.ReportName = dr["ReportName"].ToString().Trim();
                model.EntId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.ModuleId = TypeConverter.StrToInt(dr["ModuleId"].ToString().Trim());
                model.StaticHtml = dr["StaticHtml"].ToString().Trim();
                model.LoadingSql = dr["LoadingSql"].ToString().Trim();
                model.StartUsingJs = TypeConverter.StrToBool(dr["StartUsingJs"].ToString().Trim());
                model.AtServer = TypeConverter.StrToBool(dr["AtServer"].ToString().Trim());
                model.PageSize = TypeConverter.StrToInt(dr["PageSize"].ToString().Trim());
                model.DIYJsCss = dr["DIYJsCss"].ToString().Trim();
                model.AutoPublicJs = dr["AutoPublicJs"].ToString().Trim();
                model.AutoInitJs = dr["AutoInitJs"].ToString().Trim();
                model.AutoOtherJS = dr["AutoOtherJS"].ToString().Trim();
                model.OtherMsg = dr["OtherMsg"].ToString().Trim();
                model.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                model.Creator = dr["Creator"].ToString().Trim();
                // An empty or unparsable date becomes DateTime.MinValue; GetSqlParameter turns
                // MinValue back into DBNull, so a NULL date read here and written again stays
                // NULL.
                model.CreateTime = TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
                model.EditorId = TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
                model.Editor = dr["Editor"].ToString().Trim();
                model.EditTime = TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(), DateTime.MinValue);
                model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());

                return model;
            }
            else
            {
                // Callers such as the cached GetModel methods pass the result of a lookup straight
                // in, so this null return is how "not found" reaches them.
                return null;
            }
        }
        #endregion 

        #region ConvertObjToEntityList(ref DataRow[] drs)
        /// <summary>
        /// ConvertObjToEntityList
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DefaultBrowse_Run> ConvertObjToEntityList(ref System.Data.DataRow[] drs)
        {
            // Keeps the input order: element i of the list comes from drs[i], and a null row adds
            // a null entry rather than being skipped.
            List<Ixmefen.Model.Ixmefen_DefaultBrowse_Run> modelList = new List<Ixmefen.Model.Ixmefen_DefaultBrowse_Run>();
            Ixmefen.Model.Ixmefen_DefaultBrowse_Run model = new Ixmefen.Model.Ixmefen_DefaultBrowse_Run();
            // The array must not be null; an empty array gives an empty list.
            for (int i = 0; i < drs.Length; i++)
            {
                model = ConvertToObj(drs[i]);
                modelList.Add(model);
            }
            return modelList;
        }
        #endregion

        #region GetSqlParameter(Ixmefen_DefaultBrowse_Run model)
        /// <summary>
        /// GetSqlParameter
        /// </summary>
        public static SqlParameter[] GetSqlParameter(IReport_Run model)
        {
            // Builds all 21 parameters in a fixed order, and the value assignments below address
            // them by index, so adding or moving a column means changing both the array and every
            // index after it. The names match the placeholders in GetSqlString_Insert and
            // GetSqlString_Update. VarChar with size -1 declares varchar(max) for the long text
            // columns.
            SqlParameter[] parameters = {
               new SqlParameter("@ReportId", SqlDbType.UniqueIdentifier,16),		new SqlParameter("@ReportName", SqlDbType.VarChar,50),		new SqlParameter("@EntId", SqlDbType.Int,4),		new SqlParameter("@ModuleId", SqlDbType.Int,4),		new SqlParameter("@StaticHtml", SqlDbType.VarChar,-1),		new SqlParameter("@LoadingSql", SqlDbType.VarChar,-1),		new SqlParameter("@StartUsingJs", SqlDbType.Bit,1),		new SqlParameter("@AtServer", SqlDbType.Bit,1),		new SqlParameter("@PageSize", SqlDbType.Int,4),		new SqlParameter("@DIYJsCss", SqlDbType.VarChar,-1),		new SqlParameter("@AutoPublicJs", SqlDbType.VarChar,-1),		new SqlParameter("@AutoInitJs", SqlDbType.VarChar,-1),		new SqlParameter("@AutoOtherJS", SqlDbType.VarChar,-1),		new SqlParameter("@OtherMsg", SqlDbType.VarChar,-1),		new SqlParameter("@CreatorId", SqlDbType.Int,4),		new SqlParameter("@Creator", SqlDbType.VarChar,50),		new SqlParameter("@CreateTime", SqlDbType.DateTime),		new SqlParameter("@EditorId", SqlDbType.Int,4),		new SqlParameter("@Editor", SqlDbType.VarChar,40),		new SqlParameter("@EditTime", SqlDbType.DateTime),		new SqlParameter("@AccountId", SqlDbType.Int,4)};
            parameters[0].Value = model.ReportId;
            parameters[1].Value = model.ReportName;
            parameters[2].Value = model.EntId;
            if (model.EntId < 1)
                parameters[3].Direction = ParameterDirection.InputOutput;
            parameters[3].Value = model.ModuleId;
            parameters[4].Value = model.StaticHtml;
            parameters[5].Value = model.LoadingSql;
            parameters[6].Value = model.StartUsingJs;
            parameters[7].Value = model.AtServer;
            parameters[8].Value = model.PageSize;
            parameters[9].Value = model.DIYJsCss;
            parameters[10].Value = model.AutoPublicJs;
            parameters[11].Value = model.AutoInitJs;
            parameters[12].Value = model.AutoOtherJS;
            parameters[13].Value = model.OtherMsg;
            parameters[14].Value = model.CreatorId;
            parameters[15].Value = model.Creator;
            // DateTime.MinValue is treated as "no date" and sent as DBNull; for example, a model
            // whose CreateTime was never set writes NULL instead of the year-one date.
            if (model.CreateTime != DateTime.MinValue)
                parameters[16].Value = model.CreateTime;
            else
                parameters[16].Value = DBNull.Value;
            parameters[17].Value = model.EditorId;
            parameters[18].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue)
                parameters[19].Value = model.EditTime;
            else
                parameters[19].Value = DBNull.Value;
            parameters[20].Value = model.AccountId;

            return parameters;
        }
        #endregion

        #region GetSql
        /// <summary>
        /// An empty or whitespace-only argument selects the built-in insert of all 21 columns; any
        /// other text is used as given, so a custom statement must use the same parameter names if
        /// it is paired with GetSqlParameter.
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_DefaultBrowse_Run ( 
 [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] 
) values (
 @ReportId,@ReportName,@EntId,@ModuleId,@StaticHtml,@LoadingSql,@StartUsingJs,@AtServer,@PageSize,@DIYJsCss,@AutoPublicJs,@AutoInitJs,@AutoOtherJS,@OtherMsg,@CreatorId,@Creator,@CreateTime,@EditorId,@Editor,@EditTime,@AccountId 
) 
  ";
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// The built-in update finds the row by both EntId and CreatorId and never changes those
        /// two columns, so a model whose CreatorId differs from the stored one updates no row. For
        /// example, EntId 7 with CreatorId 3 only matches a row that has both values.
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_DefaultBrowse_Run set [ReportId]=@ReportId,[ReportName]=@ReportName,[ModuleId]=@ModuleId,[StaticHtml]=@StaticHtml,
[LoadingSql]=@LoadingSql,[StartUsingJs]=@StartUsingJs,[AtServer]=@AtServer,[PageSize]=@PageSize,[DIYJsCss]=@DIYJsCss,
[AutoPublicJs]=@AutoPublicJs,[AutoInitJs]=@AutoInitJs,[AutoOtherJS]=@AutoOtherJS,[OtherMsg]=@OtherMsg,
[Creator]=@Creator,[CreateTime]=@CreateTime,[EditorId]=@EditorId,[Editor]=@Editor,[EditTime]=@EditTime,
[AccountId]=@AccountId
 where [EntId]=@EntId and [CreatorId]=@CreatorId";
            return new StringBuilder(strSQL);
        }
        #endregion

        #region GetSqlCmdList

        /// <summary>
        /// 得到多个新增命令,外部可以再次给SQLCmdLst的某个命名增加SqlParameter[]参数
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(IReport_Run modelObj, string strInsertSQL)
        {
            // Returns a list holding one insert CommandInfo so a caller can add more commands, or
            // more parameters, before running the list as one batch.
            System.Collections.Generic.List<CommandInfo> sqlCmdLst = new System.Collections.Generic.List<CommandInfo>();
            #region 新增一条数据
            sqlCmdLst.Add(
            new CommandInfo(
            GetSqlString_Insert(strInsertSQL).ToString()
            , GetSqlParameter(modelObj)//这里可以再次增加参数
           )
            );
            #endregion
            return sqlCmdLst;
        }
        /// <summary>
        /// 得到多个更新命令,外部可以再次给SQLCmdLst的某个命名增加SqlParameter[]参数
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(IReport_Run modelObj, string strUpdateSQL)
        {
            // Same as the insert list, but the command carries EffentNextType.WhenHaveContine; how
            // that flag affects later commands in the batch is decided by the code that runs
            // CommandInfo lists.
            System.Collections.Generic.List<CommandInfo> sqlCmdLst = new System.Collections.Generic.List<CommandInfo>();
            #region 更新一条数据
            sqlCmdLst.Add(
            new CommandInfo(
            GetSqlString_Update(strUpdateSQL).ToString()
            , GetSqlParameter(modelObj)//这里可以再次增加参数
            , EffentNextType.WhenHaveContine
           )
            );
            #endregion
            return sqlCmdLst;
        }

        #endregion

        #region GetSqlCommand
        /// <summary>
        /// Runs the two steps in the required order: parameters must exist before SetParameters can
        /// assign their values by index.
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_DefaultBrowse_Run model)
        {
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }


        /// <summary>
        /// The command is passed by ref so that, when the caller passes null, the new SqlCommand
        /// created here is handed back to them.
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_DefaultBrowse_Run model)
        {
            if (cmd == null)
                cmd = new SqlCommand();
            // Clearing first makes a reused command safe to refill; without it the new parameters
            // would be appended after old ones and the index positions used by SetParameters would
            // point at the wrong entries.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@ReportId", SqlDbType.UniqueIdentifier, 16));
            cmd.Parameters.Add(new SqlParameter("@ReportName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ModuleId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@StaticHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@LoadingSql", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@StartUsingJs", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@AtServer", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@PageSize", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@DIYJsCss", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@AutoPublicJs", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@AutoInitJs", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@AutoOtherJS", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@OtherMsg", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Creator", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@EditorId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Editor", SqlDbType.VarChar, 40));
            cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int, 4));
            return true;
        }

        /// <summary>
        /// Assumes cmd already holds the 21 parameters in the order GetSqlCommand_AddParameters
        /// adds them; a null cmd or a shorter collection throws. Dates equal to DateTime.MinValue
        /// are sent as DBNull, the same rule as GetSqlParameter.
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_DefaultBrowse_Run model)
        {
            cmd.Parameters[0].Value = model.ReportId;
            cmd.Parameters[1].Value = model.ReportName;
            cmd.Parameters[2].Value = model.EntId;
            cmd.Parameters[3].Value = model.ModuleId;
            cmd.Parameters[4].Value = model.StaticHtml;
            cmd.Parameters[5].Value = model.LoadingSql;
            cmd.Parameters[6].Value = model.StartUsingJs;
            cmd.Parameters[7].Value = model.AtServer;
            cmd.Parameters[8].Value = model.PageSize;
            cmd.Parameters[9].Value = model.DIYJsCss;
            cmd.Parameters[10].Value = model.AutoPublicJs;
            cmd.Parameters[11].Value = model.AutoInitJs;
            cmd.Parameters[12].Value = model.AutoOtherJS;
            cmd.Parameters[13].Value = model.OtherMsg;
            cmd.Parameters[14].Value = model.CreatorId;
            cmd.Parameters[15].Value = model.Creator;
            if (model.CreateTime != DateTime.MinValue)
                cmd.Parameters[16].Value = model.CreateTime;
            else
                cmd.Parameters[16].Value = DBNull.Value;
            cmd.Parameters[17].Value = model.EditorId;
            cmd.Parameters[18].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue)
                cmd.Parameters[19].Value = model.EditTime;
            else
                cmd.Parameters[19].Value = DBNull.Value;
            cmd.Parameters[20].Value = model.AccountId;
            return true;
        }
        #endregion

        #region GetSqlString_Delete
        /// <summary>
        /// Wraps the two-key delete in a one-element list so it can be joined with other
        /// CommandInfo lists into one batch.
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int entId, int creatorId)
        {
            System.Collections.Generic.List<CommandInfo> sqlCmdLst = new System.Collections.Generic.List<CommandInfo>();

            sqlCmdLst.Add(GetCommandInfo_Delete(entId, creatorId));

            return sqlCmdLst;
        }

        /// <summary>
        /// GetSqlString_Delete
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int entId)
        {
            System.Collections.Generic.List<CommandInfo> sqlCmdLst = new System.Collections.Generic.List<CommandInfo>();

            sqlCmdLst.Add(GetCommandInfo_Delete(entId));

            return sqlCmdLst;
        }
        #endregion

        #region GetCommandList

        public static CommandInfo GetCommandInfo_Insert(IReport_Run modelObj, string strInsertSQL)
        {
            return new CommandInfo(
                GetSqlString_Insert(strInsertSQL).ToString()
                , GetSqlParameter(modelObj)//这里可以再次增加参数
               );
        }
        public static CommandInfo GetCommandInfo_Update(IReport_Run modelObj, string strUpdateSQL)
        {
            return new CommandInfo(
                GetSqlString_Update(strUpdateSQL).ToString()
                , GetSqlParameter(modelObj)//这里可以再次增加参数
                , EffentNextType.WhenHaveContine
               );
        }

        public static CommandInfo GetCommandInfo_Delete(int entId, int creatorId)
        {
            // Deletes only when both EntId and CreatorId match, so a creator id that differs from
            // the stored one leaves the row in place.
            string sqltxt = @"delete  From [Ixmefen_DefaultBrowse_Run]  where [EntId]=@EntId and [CreatorId]=@CreatorId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			,new SqlParameter("@CreatorId",SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            return new CommandInfo(sqltxt, parameters, EffentNextType.WhenHaveContine);
        }
        /// <summary>
        /// GetSqlString_Delete
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int entId)
        {
            // Deletes by EntId alone, whoever created the row.
            string sqltxt = @"delete  From [Ixmefen_DefaultBrowse_Run]  where [EntId]=@EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;

            return new CommandInfo(sqltxt, parameters, EffentNextType.WhenHaveContine);
        }
        #endregion

        /// <summary>
        /// Add
        /// </summary>
        public static int Add(IReport_Run model, string strAddSQL, string myConnectionString)
        {

            // When the built-in insert is used, " select @EntId" is appended so GetSingle returns
            // a value; a caller-supplied statement gets nothing appended and must produce its own
            // result if a non-negative return is wanted.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // The appended select returns the value of the @EntId parameter, which GetSqlParameter
            // filled from model.EntId.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @EntId ");
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            // A null from GetSingle, for example a custom insert that selects nothing, is reported
            // as -1.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                // The returned id comes from the single value GetSingle produced; with the
                // built-in statement that is the EntId value sent in the parameter.
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// Always uses the built-in insert statement, so the returned value is the EntId from the
        /// model.
        /// </summary>
        public static int Add(IReport_Run model, string myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }
        /// <summary>
        /// Update
        /// </summary>
        public static bool Update(IReport_Run model, string strUpdateSQL, string myConnectionString)
        {

            // Sends all 21 parameters even though the built-in update uses EntId and CreatorId
            // only in its WHERE clause; SQL Server accepts parameters the text does not reference.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public static bool Update(IReport_Run model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }




        #region Delete
        /// <summary>
        /// Deletes only the row whose EntId and CreatorId both match; the bool result comes from
        /// DbHelperSQL.ExecuteNonQuery.
        /// </summary>
        public static bool Delete(int entId, int creatorId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DefaultBrowse_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			,new SqlParameter("@CreatorId",SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Delete
        /// </summary>
        public static bool Delete(int entId, string myConnectionString)
        {

            // Removes the row by EntId alone, with no creator check.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DefaultBrowse_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Has no WHERE clause and no parameters, so it removes every row in the table.
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DefaultBrowse_Run] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }


        #endregion
        #region GetModel
        /// <summary>
        /// Unlike most methods here, passes myConnectionString to DbHelperSQL.Query without first
        /// checking it for null or empty. Returns null when no row matches, otherwise the first row
        /// converted by ConvertToObj.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DefaultBrowse_Run GetModel(int entId, int creatorId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_DefaultBrowse_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			,new SqlParameter("@CreatorId",SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            Ixmefen.Model.Ixmefen_DefaultBrowse_Run model = new Ixmefen.Model.Ixmefen_DefaultBrowse_Run();
            // The query uses "top 1" with no ORDER BY; because both keys are in the WHERE clause,
            // at most one row is expected.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                model = ConvertToObj(dr);
                return model;
            }
            else
            {
                // The model created before the query is discarded on this path; callers must check
                // for null.
                return null;
            }
        }
        /// <summary>
        /// GetModel
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DefaultBrowse_Run GetModel(int entId, string myConnectionString)
        {

            // Looks up by EntId alone and, like the two-key overload, passes myConnectionString to
            // DbHelperSQL.Query unchecked.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_DefaultBrowse_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;

            Ixmefen.Model.Ixmefen_DefaultBrowse_Run model = new Ixmefen.Model.Ixmefen_DefaultBrowse_Run();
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
        #endregion

        #region GetList
        /// <summary>
        /// GetList
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {

            // Returns all 21 columns of the rows matching the scrubbed T-SQL filter, ordered by
            // ascending EntId; a null or empty filter returns the whole table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DefaultBrowse_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-empty constant, so this condition always holds and the order
            // clause is always added.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DefaultBrowse_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }
        /// <summary>
        /// Both the field list and the order clause are caller text placed straight into the
        /// statement after scrubbing; the order text must not include the words "order by", which
        /// are added here, and an empty order text leaves the result unordered.
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            // The field list is free text, so rows from this overload may lack columns and then
            // cannot be passed to ConvertToObj.
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_DefaultBrowse_Run] ");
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
        /// GetList
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {

            // Returns at most n matching rows; there is no ORDER BY, so which n rows come back is
            // up to the server.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DefaultBrowse_Run] ");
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
        /// Returns null rather than an empty list when nothing matches, so callers must check
        /// before iterating.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DefaultBrowse_Run> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = GetList(strWhere, myConnectionString);

            // Covers a null DataSet, a DataSet without tables and an empty table alike.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            else
            {
                DataRow[] DRS = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref DRS);
            }
        }
        #endregion
        /// <summary>
        /// Query
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Scrubs the filter once, because it is spliced into the statement up to two times in
            // the paging branch.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative start is treated as the first page.
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // The first page needs no offset, so it is a plain "top limit" query sorted by EntId.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_DefaultBrowse_Run] ");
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
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_DefaultBrowse_Run] ");
                // Later pages skip rows by key: the inner query takes the first start EntIds of
                // the filtered, ascending list, and the outer query keeps rows with a larger
                // EntId. For example, start 20 and limit 10 finds the 20th-smallest matching
                // EntId, say 57, and returns the next 10 matching rows above 57, which are rows 21
                // to 30.
                strSql.Append("  where [EntId]> ");
                strSql.Append(" (select max ([EntId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" (select * from [Ixmefen_DefaultBrowse_Run] where " + strWhere + ") as filtered_table ");
                }
                else
                    strSql.Append(" [Ixmefen_DefaultBrowse_Run] ");
                // The inner list must use the same ascending EntId order as the outer query, or
                // the maximum would not mark the end of the skipped rows.
                strSql.Append("  order by  EntId asc ) as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied again to the outer rows; without it, rows above the
                    // cut-off that fail the filter would fill the page.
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
        /// strSort is appended as written after a single space, so it must include the "order by"
        /// keywords, for example "order by EntId desc"; an empty sort leaves the first page
        /// unordered.
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_DefaultBrowse_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // strWhere is trimmed here without a null check, unlike the other branch, which
                // uses Utils.StrIsNullOrEmpty.
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_DefaultBrowse_Run] ");
                // Later pages use NOT IN: the inner query lists the first start EntIds under the
                // caller's sort, and the outer query returns the next limit rows under the same
                // sort. For example, start 20 and limit 10 excludes the first 20 keys and returns
                // rows 21 to 30 in sort order.
                strSql.Append("  where [EntId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_DefaultBrowse_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_DefaultBrowse_Run] ");
                // The sort is appended inside the subquery and again at the end; both must agree,
                // or the skipped keys would not be the rows before the page.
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
        /// Pages by descending EntId with the NOT IN method, so the newest keys come first; start 0
        /// and limit 10 returns the 10 largest matching EntIds.
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_DefaultBrowse_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [EntId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_DefaultBrowse_Run] ");
                // The excluded keys are the first start EntIds in descending order, so start 10
                // and limit 10 returns matching rows 11 to 20 counted from the largest EntId.
                strSql.Append("  where [EntId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_DefaultBrowse_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_DefaultBrowse_Run] ");
                strSql.Append(" order by  [EntId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [EntId] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Only the condition and order text are scrubbed here; tableTitle is passed through
        /// unchanged. Paging is done by DbHelperSQL.Query_page using this table, its column list
        /// and EntId as key, and the four ref counters let that helper pass page size, index, page
        /// count and record count back to the caller.
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount,
            string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField,
                " [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] ",
                TableName, sqlCondition, sqlOrderby, myConnectionString);

        }








        /// <summary>
        /// Selects by both keys and returns only the first row from DbHelperSQL.Query_FirstRow;
        /// what comes back when no row matches is decided by that helper.
        /// </summary>
        public static DataRow GetDataRow(int entId, int creatorId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DefaultBrowse_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			,new SqlParameter("@CreatorId",SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Same two-key lookup as GetDataRow but returns the whole DataSet, so the caller checks
        /// the table's row count.
        /// </summary>
        public static DataSet GetDataSet(int entId, int creatorId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DefaultBrowse_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			,new SqlParameter("@CreatorId",SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        #region GetReader
        /// <summary>
        /// Returns an open SqlDataReader; the caller must read and dispose it, and the connection
        /// stays in use until then.
        /// </summary>
        public static SqlDataReader GetReader(int entId, int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DefaultBrowse_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			,new SqlParameter("@CreatorId",SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        #endregion

        /// <summary>
        /// GetDataRow
        /// </summary>
        public static DataRow GetDataRow(int entId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DefaultBrowse_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        /// <summary>
        /// GetDataSet
        /// </summary>
        public static DataSet GetDataSet(int entId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DefaultBrowse_Run] ");
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Reader version of the EntId-only lookup; the caller disposes the reader.
        /// </summary>
        public static SqlDataReader GetReader(int entId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DefaultBrowse_Run] ");
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        #region GetReader

        /// <summary>
        /// The filter is trimmed without a null check, so its handling of null depends on what
        /// RemoveUnSafeOfSql returns; an empty filter returns a reader over the whole table.
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DefaultBrowse_Run] ");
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
        #endregion
        #region 扩展方法

        /// <summary>
        /// Returns every row of one creator as a reader with no ORDER BY; the caller disposes it.
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DefaultBrowse_Run] ");
            strSql.Append(" where [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId",SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Because GetList appends the ascending EntId order, the row returned is the creator's row
        /// with the smallest EntId; for example, rows with EntId 9 and 4 give the row with EntId 4.
        /// </summary>
        public static DataRow GetDataRow_byCreatorId(int creatorId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId",SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            // The filter text holds only a placeholder, and the creator id travels in the
            // parameter array.
            DataSet ds = GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns all of the creator's rows, in ascending EntId order.
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId",SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }
        /// <summary>
        /// Builds the model from the creator's lowest-EntId row, or returns null when the creator
        /// has no rows.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DefaultBrowse_Run GetModel_byCreatorId(int creatorId, string myConnectionString)
        {
            DataRow dr = GetDataRow_byCreatorId(creatorId, myConnectionString);
            if (dr != null)
            {
                return ConvertToObj(dr);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Removes every row with the given CreatorId, not just one.
        /// </summary>
        public static bool Delete_byCreatorId(int creatorId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DefaultBrowse_Run] ");
            strSql.Append(" where [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId",SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        #endregion
        #endregion
        #endregion
        #region  Method方法非静态方法

        /// <summary>
        /// The instance methods from here on only forward to the static versions with the stored
        /// ConnectionString, so their empty-string fallback is whatever the called static method
        /// does.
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
        /// Uses the built-in insert, so the result is the model's EntId, or -1 when nothing is
        /// returned.
        /// </summary>
        public int Add(IReport_Run model)
        {
            return Add(model, ConnectionString);
        }
        public bool Update(IReport_Run model)
        {
            return Update(model, ConnectionString);
        }
        public bool Delete(int entId, int creatorId)
        {
            return Delete(entId, creatorId, ConnectionString);
        }
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }

        /// <summary>
        /// Passes the stored string straight through; the static GetModel gives it to
        /// DbHelperSQL.Query without the empty check.
        /// </summary>
        public Ixmefen.Model.Ixmefen_DefaultBrowse_Run GetModel(int entId, int creatorId)
        {
            return GetModel(entId, creatorId, ConnectionString);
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

        /// <summary>
        /// Forwards to the ascending key-based pager; the overload with a custom sort has no
        /// instance version.
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, this.ConnectionString);
        }
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, this.ConnectionString);
        }

        public DataRow GetDataRow(int entId, int creatorId)
        {
            return GetDataRow(entId, creatorId, ConnectionString);
        }
        public DataSet GetDataSet(int entId, int creatorId)
        {
            return GetDataSet(entId, creatorId, ConnectionString);
        }
        public SqlDataReader GetReader(int entId, int creatorId)
        {
            return GetReader(entId, creatorId, ConnectionString);
        }
        #region GetReader

        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        #endregion
        #region Method方法非静态方法的扩展

        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            return GetReader_byCreatorId(creatorId, ConnectionString);
        }
        public DataRow GetDataRow_byCreatorId(int creatorId)
        {
            return GetDataRow_byCreatorId(creatorId, ConnectionString);
        }
        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            return GetDataSet_byCreatorId(creatorId, ConnectionString);
        }
        public Ixmefen.Model.Ixmefen_DefaultBrowse_Run GetModel_byCreatorId(int creatorId)
        {
            return GetModel_byCreatorId(creatorId, ConnectionString);
        }
        public bool Delete_byCreatorId(int creatorId)
        {
            return Delete_byCreatorId(creatorId, ConnectionString);
        }



        #endregion




        #endregion
      #region 基于Cache的快速访问
        /// <summary>
        /// Reads from the cached table instead of the database, so the result reflects the table as
        /// it was when the cache entry was loaded; none of the write methods in this class touch
        /// that entry.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DefaultBrowse_Run GetIxmefen_DefaultBrowse_RunModel(int entId, int creatorId)
        {
            return ConvertToObj(Get_Ixmefen_DefaultBrowse_Run_byKeyField(entId, creatorId));
        }

        /// <summary>
        /// Cached lookup by EntId alone; no match gives null because ConvertToObj returns null for
        /// a null row.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DefaultBrowse_Run GetIxmefen_DefaultBrowse_RunModel(int entId)
        {
            return ConvertToObj(Get_Ixmefen_DefaultBrowse_Run_byKeyField(entId));
        }
        /// <summary>
        /// Loads the whole table, sorted by EntId, on the first call or after the cache entry is
        /// gone, and stores it under the key "/Ixmefen_DefaultBrowse_Run".
        /// </summary>
        public static DataTable GetAll_Ixmefen_DefaultBrowse_Run()
        {
            // All cached methods share this one key, so any of them may fill the entry that the
            // others then read.
            DataTable dt = Cache.Caches.GetCache("/Ixmefen_DefaultBrowse_Run");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_DefaultBrowse_Run]   order by  EntId asc ");
                // The lifetime argument is 12 * 60 * 60 = 43200; the unit it is counted in is set
                // by Cache.Caches. The load always uses the DbHelperSQL default connection.
                Cache.Caches.AddIntoCache("/Ixmefen_DefaultBrowse_Run", ds.Tables[0], 12 * 60 * 60);
                dt = ds.Tables[0];
            }
            return dt;
        }


        /// <summary>
        /// Fills the cache the same way as GetAll_Ixmefen_DefaultBrowse_Run, then filters the
        /// cached table in memory by both keys.
        /// </summary>
        public static DataRow Get_Ixmefen_DefaultBrowse_Run_byKeyField(int entId, int creatorId)
        {
            DataTable dt = Cache.Caches.GetCache("/Ixmefen_DefaultBrowse_Run");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_DefaultBrowse_Run]   order by  EntId asc ");
                Cache.Caches.AddIntoCache("/Ixmefen_DefaultBrowse_Run", ds.Tables[0], 12 * 60 * 60);
                dt = ds.Tables[0];
            }

            DataRow[] rows = null;
            // The filter is written in DataTable expression syntax, not T-SQL; EntId is compared
            // to a quoted value, for example "EntId='5'  and CreatorId=3" for entId 5 and
            // creatorId 3.
            if (dt == null)
                return null;
            else
                rows = dt.Select("EntId='" + entId.ToString().Trim() + @"'  and CreatorId=" + creatorId + @"");

            // Returns the first of the Select results, or null when there is none.
            if (rows != null && rows.Length > 0)
                return rows[0];
            else
                return null;
        }
        /// <summary>
        /// Same cached filter by EntId alone, for example "EntId='5' " for entId 5.
        /// </summary>
        public static DataRow Get_Ixmefen_DefaultBrowse_Run_byKeyField(int entId)
        {
            DataTable dt = Cache.Caches.GetCache("/Ixmefen_DefaultBrowse_Run");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_DefaultBrowse_Run]   order by  EntId asc ");
                Cache.Caches.AddIntoCache("/Ixmefen_DefaultBrowse_Run", ds.Tables[0], 12 * 60 * 60);
                dt = ds.Tables[0];
            }

            DataRow[] rows = null;
            if (dt == null)
                return null;
            else
                rows = dt.Select("EntId='" + entId.ToString().Trim() + @"' ");

            if (rows != null && rows.Length > 0)
                return rows[0];
            else
                return null;
        }

        /// <summary>
        /// The filter is run by DataTable.Select, so it must use DataColumn expression syntax
        /// rather than T-SQL; an empty filter returns every cached row.
        /// </summary>
        public static DataRow[] Get_Ixmefen_DefaultBrowse_Run_BystrWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_DefaultBrowse_Run();
            // Returns the array from Select as is, which can be empty but is not null once the
            // cache holds a table.
            if (dt == null)
                return null;
            else
                return dt.Select(strWhere);
        }
        /// <summary>
        /// Each matching cached row becomes one model, in the order Select returns the rows.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DefaultBrowse_Run> GetAllModel_ByWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] Rows = Get_Ixmefen_DefaultBrowse_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref Rows);
        }
        /// <summary>
        /// Builds the filter with the integer creator id written into the text, for example
        /// "[CreatorId]=3", and returns the first cached match or null.
        /// </summary>
        public static DataRow Get_Ixmefen_DefaultBrowse_Run_byCreatorId(int creatorId)
        {
            DataRow[] Rows = Get_Ixmefen_DefaultBrowse_Run_BystrWhere("[CreatorId]=" + creatorId);
            if (Rows != null && Rows.Length > 0)
                return Rows[0];
            else
                return null;
        }
        /// <summary>
        /// Returns null when the creator has no cached row, since ConvertToObj maps a null row to
        /// null.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DefaultBrowse_Run GetModel_ByCreatorId(int creatorId)
        {
            DataRow dr = Get_Ixmefen_DefaultBrowse_Run_byCreatorId(creatorId);
            return ConvertToObj(dr);
        }

        #endregion
    }
}
