/*
 * Provides data access for the Ixmefen_FilterView_Run table on SQL Server. Each static method
 * builds T-SQL text, binds SqlParameter values or splices in caller-supplied filter text after
 * passing it through GalroliaHelper, then hands the statement to DbHelperSQL. Rows come back as
 * DataSet, DataRow or SqlDataReader, or are mapped into Ixmefen.Model.Ixmefen_FilterView_Run
 * objects by ConvertToObj. Most static methods take a connection string and fall back to
 * DbHelperSQL's default-connection overloads when it is null or empty; the instance methods
 * forward to them using the ConnectionString field set by the constructor. Writes run directly or
 * are packaged as CommandInfo objects, all relying on the same fourteen column and parameter
 * names. A cached path loads the whole table once into a DataTable and answers lookups with
 * DataTable.Select.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using System.Collections.Generic;
using Ixmefen.Cache;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 表Dcx_FilterView_Run的数据访问接口 
	/// </summary>
	public class Ixmefen_FilterView_Run
	{
        #region BasicMethod
        /// <summary>
        /// Appended verbatim to the list queries and the ascending paging query. It carries its own
        /// leading 'order by', so it must stay a complete clause. Query's keyset paging lines up
        /// with it only while it sorts by EntId ascending.
        /// </summary>
        public const string OrderByStr = "  order by  EntId asc ";
        /// <summary>
        /// Key column name passed to DbHelperSQL.GetMaxId and Query_page. ConvertToObj also uses it
        /// to read the EntId value.
        /// </summary>
        public const string KeyField = "EntId";
        /// <summary>
        /// Table name handed to the DbHelperSQL helpers that build their own SQL (GetMaxId, the
        /// field-based and strWhere-based Exists, Query_page). The SQL written in this class names
        /// the table literally instead.
        /// </summary>
        public const string TableName = "Ixmefen_FilterView_Run";
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// 构造函数
        /// </summary>
        public Ixmefen_FilterView_Run()
        {
            // With an empty ConnectionString the instance wrappers use DbHelperSQL's
            // default-connection overloads. The exception is GetModel, which hands the empty
            // string to DbHelperSQL.Query as it is.
            ConnectionString = "";
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public Ixmefen_FilterView_Run(string connectionString)
        {
            // The stored string is passed as myConnectionString by every instance wrapper below.
            // Null or empty behaves like the parameterless constructor.
            ConnectionString = connectionString;
        }


        #region 静态方法


        /// <summary>
        /// 得到最大ID。
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // A non-empty string selects the overload bound to that connection. Null or empty
            // falls through to the default-connection overload on the next return. The same
            // two-way choice recurs in most methods below.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(Ixmefen_FilterView_Run.KeyField, Ixmefen_FilterView_Run.TableName, myConnectionString);
            return DbHelperSQL.GetMaxId(Ixmefen_FilterView_Run.KeyField, Ixmefen_FilterView_Run.TableName);
        }


        /// <summary>
        /// 获取记录总数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Counts by fetching every matching row with all fourteen columns, including the
            // varchar(max) text and script columns, and then counting them in memory.
            strSql.Append("select  [ReportId],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoInitJs],[AutoOtherJS],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]  from [Ixmefen_FilterView_Run]");
            // strWhere passes through GalroliaHelper.RemoveUnSafeOfSql and is then appended as raw
            // SQL after ' where '. A result that is blank after trimming adds no where clause, so
            // all rows are counted.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere); if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // The result is the number of rows DbHelperSQL loaded into the first table of the
            // returned DataSet.
            return ds.Tables[0].Rows.Count;
        }


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="entId"></param>
        public static bool Exists(int entId, String myConnectionString)
        {
            // Parameterized count(1) on EntId alone. The boolean result is whatever
            // DbHelperSQL.Exists derives from that scalar.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_FilterView_Run]");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {				
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 检查表中是否存在该字段
        /// </summary>
        /// <param name="isInt">是数字类型为true，字符型为false</param>
        /// <param name="fieldName">字段名称</param>
        /// <param name="fieldValue">字段值</param>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, String myConnectionString)
        {
            // The field name and the value go through separate GalroliaHelper routines before
            // DbHelperSQL.Exists builds its own query from them and TableName. isInt tells that
            // helper whether the value is numeric or character data, per the parameter doc.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, Ixmefen_FilterView_Run.TableName, myConnectionString);
            return DbHelperSQL.Exists(isInt, fieldName, fieldValue, Ixmefen_FilterView_Run.TableName);
        }


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(String strWhere)
        {
            // This overload takes no connection string. It always uses
            // ConnectString.GetConnectionString_ByWebConfig(), unlike the other Exists overloads,
            // which fall back to DbHelperSQL's default.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }


        /// <summary>
        /// 实体类转化
        /// </summary>
        public static Ixmefen.Model.Ixmefen_FilterView_Run ConvertToObj(DataRow dr)
        {
            // Reads each column by name and converts it through its string form, so a DBNull
            // becomes an empty string before conversion. TypeConverter decides what an empty or
            // unparsable value turns into for the Guid and int fields.
            Ixmefen.Model.Ixmefen_FilterView_Run model = new Ixmefen.Model.Ixmefen_FilterView_Run();
            // A null row gives null rather than an empty model. Cache lookups that miss therefore
            // surface as null to their callers.
            if (dr != null)
            {
                model.ReportId = TypeConverter.StrToGuid(dr["ReportId"].ToString().Trim());
                // EntId is read through KeyField, so changing that constant also changes which
                // column fills model.EntId.
                model.EntId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.ModuleId = TypeConverter.StrToInt(dr["ModuleId"].ToString().Trim());
                // String columns are trimmed on read, so leading and trailing whitespace in
                // StaticHtml and the script columns does not survive a read.
                model.StaticHtml = dr["StaticHtml"].ToString().Trim();
                model.DIYJsCss = dr["DIYJsCss"].ToString().Trim();
                model.AutoInitJs = dr["AutoInitJs"].ToString().Trim();
                model.AutoOtherJS = dr["AutoOtherJS"].ToString().Trim();
                model.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                model.Creator = dr["Creator"].ToString().Trim();
                // Empty or unparsable dates become DateTime.MinValue. GetSqlParameter and
                // GetSqlCommand_SetParameters turn MinValue back into DBNull, so a NULL date stays
                // NULL through a read-then-write round trip.
                model.CreateTime = TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
                model.EditorId = TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
                model.Editor = dr["Editor"].ToString().Trim();
                model.EditTime = TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(), DateTime.MinValue);
                model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                return model;
            }
            return null;
        }


        /// <summary>
        /// 将DataRow数组转化为实体列表
        /// </summary>
        /// <param name="drs"></param>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_FilterView_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Produces one model per row, in array order. The array must not be null because its
            // Length is read directly. A null element would be added as a null entry, since
            // ConvertToObj returns null for it.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_FilterView_Run> objList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_FilterView_Run>();
            Ixmefen.Model.Ixmefen_FilterView_Run entity = new Ixmefen.Model.Ixmefen_FilterView_Run();
            // An empty array leaves the list empty; it is still returned, not null.
            for (int j = 0; j < drs.Length; j++)
            {
                entity = Ixmefen_FilterView_Run.ConvertToObj(drs[j]);
                objList.Add(entity);
            }
            return objList;
        }


        /// <summary>
        /// 复制实体列表
        /// </summary>
        /// <param name="modelListObj"></param>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_FilterView_Run> ConvertToInterfaceList(Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_FilterView_Run> modelListObj)
        {
            // Makes a shallow copy: the new list holds the same model references, so changing an
            // element is visible through both lists. Null input yields an empty list rather than
            // null.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_FilterView_Run> AllPList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_FilterView_Run>();
            if (modelListObj != null)
            {
                for (int i = 0; i < modelListObj.Count; i++)
                {
                    AllPList.Add(modelListObj[i]);
                }
            }
            return AllPList;
        }


        /// <summary>
        /// 获取合适SQLSERVER参数对象
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_FilterView_Run model)
        {
            // Names here must stay in step with the insert and update templates, which refer to
            // the parameters by name. Positions must match the index-based assignments below. Size
            // -1 on VarChar declares varchar(max) for the text and script columns; Creator and
            // Editor are declared with sizes 50 and 40.
            SqlParameter[] parameters = {					
					new SqlParameter("@ReportId", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@ModuleId", SqlDbType.Int,4),
					new SqlParameter("@StaticHtml", SqlDbType.VarChar,-1),
					new SqlParameter("@DIYJsCss", SqlDbType.VarChar,-1),
					new SqlParameter("@AutoInitJs", SqlDbType.VarChar,-1),
					new SqlParameter("@AutoOtherJS", SqlDbType.VarChar,-1),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@Creator", SqlDbType.VarChar,50),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@EditorId", SqlDbType.Int,4),
					new SqlParameter("@Editor", SqlDbType.VarChar,40),
					new SqlParameter("@EditTime", SqlDbType.DateTime),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
            parameters[0].Value = model.ReportId;
            parameters[1].Value = model.EntId; if (model.EntId < 1) parameters[2].Direction = ParameterDirection.InputOutput;
            parameters[2].Value = model.ModuleId;
            parameters[3].Value = model.StaticHtml;
            parameters[4].Value = model.DIYJsCss;
            parameters[5].Value = model.AutoInitJs;
            parameters[6].Value = model.AutoOtherJS;
            parameters[7].Value = model.CreatorId;
            parameters[8].Value = model.Creator;
            // DateTime.MinValue is treated as unset and sent as DBNull, pairing with
            // ConvertToObj's MinValue fallback. Any other date is sent as is.
            if (model.CreateTime != DateTime.MinValue) parameters[9].Value = model.CreateTime; else parameters[9].Value = DBNull.Value;
            parameters[10].Value = model.EditorId;
            parameters[11].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue) parameters[12].Value = model.EditTime; else parameters[12].Value = DBNull.Value;
            parameters[13].Value = model.AccountId;
            return parameters;
        }


        #region *SqlString

        /// <summary>
        /// Returns the caller's insert SQL when it is non-blank, otherwise the default statement
        /// listing all fourteen columns. Custom SQL may only use parameter names that
        /// GetSqlParameter supplies. Returning a StringBuilder lets Add append a trailing
        /// statement.
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // Whitespace-only text counts as blank, so the default statement is used.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_FilterView_Run ( 
 [ReportId],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoInitJs],[AutoOtherJS],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] 
) values (
 @ReportId,@EntId,@ModuleId,@StaticHtml,@DIYJsCss,@AutoInitJs,@AutoOtherJS,@CreatorId,@Creator,@CreateTime,@EditorId,@Editor,@EditTime,@AccountId 
) 
  ";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// The default update matches rows on both EntId and CreatorId, so neither of those two
        /// columns is changed by it. A model whose CreatorId differs from the stored one affects no
        /// rows. The other twelve columns, including Creator and CreateTime, are overwritten from
        /// the model.
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // Null or whitespace-only text selects the default statement; anything else is used
            // verbatim.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_FilterView_Run set [ReportId]=@ReportId,[ModuleId]=@ModuleId,[StaticHtml]=@StaticHtml,[DIYJsCss]=@DIYJsCss,
[AutoInitJs]=@AutoInitJs,[AutoOtherJS]=@AutoOtherJS,[Creator]=@Creator,[CreateTime]=@CreateTime,
[EditorId]=@EditorId,[Editor]=@Editor,[EditTime]=@EditTime,[AccountId]=@AccountId
 where [EntId]=@EntId and [CreatorId]=@CreatorId";
            return new StringBuilder(strSQL);
        }


        /// <summary>
        /// 用于事物SqlCommand
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strInsertSQL"></param>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_FilterView_Run modelObj, string strInsertSQL)
        {
            // Wraps one insert in a single-element list for a caller that executes CommandInfo
            // lists together. It uses the CommandInfo constructor without an EffentNextType
            // argument, unlike the update and delete builders.
            List<CommandInfo> sqlCmdList = new List<CommandInfo>();
            sqlCmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlCmdList;
        }

        /// <summary>
        /// 用于事物SqlCommand
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strUpdateSQL"></param>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_FilterView_Run modelObj, string strUpdateSQL)
        {
            // Single-element list whose CommandInfo carries EffentNextType.WhenHaveContine, the
            // same flag used by GetCommandInfo_Update and both GetCommandInfo_Delete overloads.
            List<CommandInfo> sqlCmdList = new List<CommandInfo>();
            sqlCmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return sqlCmdList;
        }

        /// <summary>
        /// 获取合适命令参数对象
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_FilterView_Run model)
        {
            // Order matters: AddParameters clears and recreates the fourteen parameters, then
            // SetParameters writes them by index 0 to 13. Calling SetParameters alone on a command
            // that lacks these parameters would index past the collection. This method always
            // returns true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 增加参数到cmd，用于后面赋值
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_FilterView_Run model)
        {
            // A null command is replaced by a new SqlCommand, which reaches the caller through the
            // ref parameter. The model argument is not read here.
            if (cmd == null)
                cmd = new SqlCommand();
            // Clearing first keeps the fourteen parameters at indexes 0 to 13 even when the same
            // command is prepared repeatedly.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@ReportId", SqlDbType.UniqueIdentifier, 16));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ModuleId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@StaticHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@DIYJsCss", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@AutoInitJs", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@AutoOtherJS", SqlDbType.VarChar, -1));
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
        /// cmd赋参数值
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_FilterView_Run model)
        {
            // Writes by position, so it depends on the exact order created in
            // GetSqlCommand_AddParameters.
            cmd.Parameters[0].Value = model.ReportId;
            cmd.Parameters[1].Value = model.EntId;
            cmd.Parameters[2].Value = model.ModuleId;
            cmd.Parameters[3].Value = model.StaticHtml;
            cmd.Parameters[4].Value = model.DIYJsCss;
            cmd.Parameters[5].Value = model.AutoInitJs;
            cmd.Parameters[6].Value = model.AutoOtherJS;
            cmd.Parameters[7].Value = model.CreatorId;
            cmd.Parameters[8].Value = model.Creator;
            // Both dates use the same MinValue-to-DBNull handling as GetSqlParameter.
            if (model.CreateTime != DateTime.MinValue) cmd.Parameters[9].Value = model.CreateTime; else cmd.Parameters[9].Value = DBNull.Value;
            cmd.Parameters[10].Value = model.EditorId;
            cmd.Parameters[11].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue) cmd.Parameters[12].Value = model.EditTime; else cmd.Parameters[12].Value = DBNull.Value;
            cmd.Parameters[13].Value = model.AccountId;
            return true;
        }

        #endregion SqlString

        /// <summary>
        /// Wraps the delete on EntId and CreatorId as a one-element CommandInfo list for batched
        /// execution.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int entId, int creatorId)
        {
            List<CommandInfo> sqlCmdList = new List<CommandInfo>();
            sqlCmdList.Add(GetCommandInfo_Delete(entId, creatorId));
            return sqlCmdList;
        }
        /// <summary>
        /// Same as the overload above, but it matches on EntId only, so every row with that EntId
        /// is removed.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int entId)
        {
            List<CommandInfo> sqlCmdList = new List<CommandInfo>();
            sqlCmdList.Add(GetCommandInfo_Delete(entId));
            return sqlCmdList;
        }	

        #region Get_CommandInfo*

        /// <summary>
        /// Same statement and parameters as GetSqlCmdList_Insert, returned as a bare CommandInfo so
        /// a caller can mix it with other commands in one list.
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_FilterView_Run modelObj, string strInsertSQL)
        {
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// Update counterpart, flagged EffentNextType.WhenHaveContine. With the default SQL it
        /// matches rows on EntId and CreatorId.
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_FilterView_Run modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }
        /// <summary>
        /// Builds its own delete text instead of using a template. CreatorId is declared Int
        /// without a size, which does not matter for a fixed-size int.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int entId, int creatorId)
        {
            string scb = @"delete  From [Ixmefen_FilterView_Run]  where [EntId]=@EntId and [CreatorId]=@CreatorId ";
            SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)					};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;
            return new CommandInfo(scb, parameters, EffentNextType.WhenHaveContine);
        }
        /// <summary>
        /// Delete on EntId alone; every row carrying that EntId matches.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int entId)
        {
            string scb = @"delete  From [Ixmefen_FilterView_Run]  where [EntId]=@EntId ";
            SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;
            return new CommandInfo(scb, parameters, EffentNextType.WhenHaveContine);
        }


        #endregion Get_CommandInfo*

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_FilterView_Run model, string strAddSQL, String myConnectionString)
        {
            // With the default SQL, ' select @EntId ' is appended, so the scalar read back is the
            // @EntId value bound from model.EntId. With custom SQL nothing is appended, and the
            // result is whatever the custom batch returns first.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // Repeats the blank test from GetSqlString_Insert so the select is appended only to
            // the default statement.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @EntId ");
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // When DbHelperSQL.GetSingle returns null, -1 is reported. Otherwise the scalar goes
            // through Convert.ToInt32. Example: model.EntId = 42 with the default SQL returns 42
            // after the insert.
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
        /// Passes null as the SQL, so the default insert and the trailing select are used.
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_FilterView_Run model, String myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_FilterView_Run model, string strUpdateSQL, String myConnectionString)
        {
            // Uses the same parameter set as Add. The result is DbHelperSQL.ExecuteNonQuery's
            // bool, and that helper decides what zero affected rows means.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Null SQL selects the default update keyed on EntId and CreatorId.
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_FilterView_Run model, String myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int entId, int creatorId, String myConnectionString)
        {
            // Removes rows matching both EntId and CreatorId; a mismatched CreatorId leaves the
            // row in place.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_FilterView_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)					};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int entId, String myConnectionString)
        {
            // Deletes by EntId alone, without the CreatorId condition the two-key overload
            // applies.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_FilterView_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 删除全部数据
        /// </summary>
        public static bool DeleteAll(String myConnectionString)
        {
            // No where clause, so every row of the table is deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_FilterView_Run] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_FilterView_Run GetModel(int entId, int creatorId, String myConnectionString)
        {
            // Looks up top 1 on both keys and returns null when no row comes back.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [ReportId],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoInitJs],[AutoOtherJS],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_FilterView_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;
            Ixmefen.Model.Ixmefen_FilterView_Run model = new Ixmefen.Model.Ixmefen_FilterView_Run();
            // Here myConnectionString goes to DbHelperSQL.Query without the null-or-empty branch
            // used elsewhere. The instance GetModel therefore sends its ConnectionString exactly
            // as stored.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // Checks for a null DataSet, no tables and an empty table before reading Rows[0].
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
        public static Ixmefen.Model.Ixmefen_FilterView_Run GetModel(int entId, String myConnectionString)
        {
            // Lookup on EntId alone with top 1 and no order by. If several rows share the EntId,
            // the row returned is whichever the server yields first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [ReportId],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoInitJs],[AutoOtherJS],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_FilterView_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;
            Ixmefen.Model.Ixmefen_FilterView_Run model = new Ixmefen.Model.Ixmefen_FilterView_Run();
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
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, String myConnectionString)
        {
            // Selects all columns with an optional raw where clause and the fixed ascending EntId
            // order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoInitJs],[AutoOtherJS],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_FilterView_Run] ");
            // Utils.StrIsNullOrEmpty decides whether a where clause is added. The text reaches the
            // SQL after GalroliaHelper.RemoveUnSafeOfSql.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere); if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-empty constant, so this check always passes and results are
            // sorted by EntId ascending.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());
        }
        public static DataSet GetList(string strWhere, String myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoInitJs],[AutoOtherJS],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_FilterView_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere); if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, String myConnectionString)
        {
            // Caller-chosen select list, filter and sort, each passed through
            // GalroliaHelper.RemoveUnSafeOfSql and spliced in as SQL text. strOrderBy is given
            // without the 'order by' keyword, which is added here. Example: strFields
            // '[EntId],[Creator]' and strOrderBy 'EditTime desc' yield 'select [EntId],[Creator]
            // FROM [Ixmefen_FilterView_Run]  Order by EditTime desc'.
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_FilterView_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere); if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy); if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, String myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // n is concatenated into 'select top n'. There is no order by, so this query does not
            // define which n rows are returned.
            strSql.Append("select top " + n + "  [ReportId],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoInitJs],[AutoOtherJS],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_FilterView_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere); if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());
        }

        //--------------Ixmefen.Model.Ixmefen_FilterView_Run:ILIST-------------------

        /// <summary>
        /// 获得实体列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_FilterView_Run> GetModelList(string strWhere, String myConnectionString)
        {
            // Returns null, not an empty list, when the DataSet is missing or no rows match, so
            // callers must check for null. Rows arrive in EntId ascending order from GetList.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            else
            {
                // Select() with no filter copies every row of the table into an array for
                // ConvertObjToEntityList.
                DataRow[] drs = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref drs);
            }
        }

        //--------------Ixmefen.Model.Ixmefen_FilterView_Run:ILIST-------------------

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, String myConnectionString)
        {
            // Keyset-style paging in EntId ascending order. The first page is a plain top limit.
            // Later pages find the largest EntId among the first start matching rows and return
            // the next limit rows above it.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Negative offsets are treated as the first page.
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            // start == 0 takes the simple path without the boundary subquery.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoInitJs],[AutoOtherJS],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_FilterView_Run] ");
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
                strSql.Append("  [ReportId],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoInitJs],[AutoOtherJS],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_FilterView_Run] ");
                // Example with start 20, limit 10 and filter F: the inner query takes the top 20
                // EntIds matching F in ascending order, and max gives the 20th, say 57. The outer
                // query then returns the top 10 rows with EntId > 57 that also match F. With fewer
                // than 20 matches the page is empty; with no matches the max is NULL and no rows
                // return.
                strSql.Append("  where [EntId]> ");
                strSql.Append(" (select max ([EntId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied in a derived table named paged_table, so the top-start
                    // selection counts only matching rows.
                    strSql.Append(" (select * from [Ixmefen_FilterView_Run] where " + strWhere + ") as paged_table ");
                }
                else
                    strSql.Append(" [Ixmefen_FilterView_Run] ");
                // The inner order is spelled out here rather than taken from OrderByStr. It must
                // agree with the outer sort for the page boundary to line up.
                strSql.Append("  order by  EntId asc ) as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is repeated on the outer query so rows above the boundary still
                    // satisfy it.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, String myConnectionString)
        {
            // strSort is appended after a space as complete SQL, so it must carry its own 'order
            // by', for example 'order by EditTime desc'. An empty strSort leaves the pages
            // unordered. Pages after the first exclude the first start EntIds under the same sort
            // using NOT IN.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoInitJs],[AutoOtherJS],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_FilterView_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }

                // A blank strSort is still appended and only adds whitespace.
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoInitJs],[AutoOtherJS],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_FilterView_Run] ");
                // Example with start 20, limit 10 and strSort 'order by EditTime desc': the
                // subquery lists the top 20 matching EntIds in that order. The outer query returns
                // the top 10 matching rows whose EntId is not among them, again in that order.
                // Rows that tie on the sort key have no fixed order between them, so they can
                // shift across page boundaries.
                strSql.Append("  where [EntId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_FilterView_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_FilterView_Run] ");
                // The subquery uses the same strSort as the outer query, which is what lets it
                // identify the rows already shown on earlier pages.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, String myConnectionString)
        {
            // Uses the same NOT IN paging as the sorted Query overload, with the order fixed to
            // EntId descending in both the inner and outer query. start 0 returns the limit rows
            // with the highest EntIds; start 10 skips the 10 highest matching EntIds.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoInitJs],[AutoOtherJS],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_FilterView_Run] ");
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
                strSql.Append("  [ReportId],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoInitJs],[AutoOtherJS],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_FilterView_Run] ");
                strSql.Append("  where [EntId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_FilterView_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_FilterView_Run] ");
                // The inner order must stay identical to the outer 'order by [EntId] desc' so the
                // excluded set is exactly the earlier pages.
                strSql.Append(" order by  [EntId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by  [EntId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        /// jqGrid分页获取数据列表
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Only the condition and order text pass through GalroliaHelper here. tableTitle and
            // the paging values go to DbHelperSQL.Query_page, which receives the four counters by
            // ref and so can write page size, index, page count and record count back to the
            // caller.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // Paging, counting and SQL assembly happen in DbHelperSQL.Query_page, using KeyField,
            // this column list and TableName.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, Ixmefen_FilterView_Run.KeyField, " [ReportId],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoInitJs],[AutoOtherJS],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] ", Ixmefen_FilterView_Run.TableName, sqlCondition, sqlOrderby, myConnectionString);
        }


        /// <summary>
        /// 用于动态显示数据控件的数据--返回DataRow
        /// </summary>
        public static DataRow GetDataRow(int entId, int creatorId, String myConnectionString)
        {
            // Returns what DbHelperSQL.Query_FirstRow reads for the key pair; that helper decides
            // the result when nothing matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoInitJs],[AutoOtherJS],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_FilterView_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 用于动态显示数据控件的数据--返回DataSet
        /// </summary>
        public static DataSet GetDataSet(int entId, int creatorId, String myConnectionString)
        {
            // Same lookup as GetDataRow but returns the whole DataSet, so every row for the key
            // pair is included.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoInitJs],[AutoOtherJS],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_FilterView_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.Query(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 用于快速显示数据控件的数据--返回SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader(int entId, int creatorId, String myConnectionString)
        {
            // The caller owns the returned SqlDataReader and should dispose it once done reading.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoInitJs],[AutoOtherJS],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_FilterView_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 用于动态显示数据控件的数据--返回DataRow
        /// </summary>
        public static DataRow GetDataRow(int entId, String myConnectionString)
        {
            // EntId-only variant of GetDataRow, without the CreatorId condition.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoInitJs],[AutoOtherJS],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_FilterView_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 用于动态显示数据控件的数据--返回DataSet
        /// </summary>
        public static DataSet GetDataSet(int entId, String myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoInitJs],[AutoOtherJS],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_FilterView_Run] ");
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.Query(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 用于快速显示数据控件的数据--返回SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader(int entId, String myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoInitJs],[AutoOtherJS],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_FilterView_Run] ");
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 用于快速显示数据控件的数据--返回SqlDataReader
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, String myConnectionString)
        {
            // Raw-filter reader: strWhere passes through GalroliaHelper.RemoveUnSafeOfSql and,
            // when non-blank, is appended after ' where '. Unlike GetList, no order by is added.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoInitJs],[AutoOtherJS],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_FilterView_Run] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            return DbHelperSQL.ExecuteReader(strSql.ToString());
        }


        #region function of Creator

        /// <summary>
        /// 用于快速显示数据控件的数据--返回SqlDataReader
        /// </summary>
        /// <param name="creatorId">int</param>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, String myConnectionString)
        {
            // Streams every row for the creator; the reader is the caller's to dispose.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoInitJs],[AutoOtherJS],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_FilterView_Run] ");
            strSql.Append(" where [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters); ;
        }

        /// <summary>
        /// 用于动态显示数据控件的数据--返回DataRow
        /// </summary>
        /// <param name="creatorId">int</param>
        public static DataRow GetDataRow_byCreatorId(int creatorId, String myConnectionString)
        {
            // Delegates to the parameterized GetList, so CreatorId is sent as a parameter and rows
            // come back in EntId ascending order. The row returned is the creator's row with the
            // smallest EntId, or null when the creator has none.
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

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
        /// 用于动态显示数据控件的数据--返回DataSet
        /// </summary>
        /// <param name="creatorId">int</param>
        public static DataSet GetDataSet_byCreatorId(int creatorId, String myConnectionString)
        {
            // Returns all rows for the creator, in EntId ascending order via GetList.
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="creatorId">int</param>
        public static Ixmefen.Model.Ixmefen_FilterView_Run GetModel_byCreatorId(int creatorId, String myConnectionString)
        {
            // Reads from the database, not the cache. The similarly named GetModel_ByCreatorId
            // further down reads the cached table instead.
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
        /// 删除一条数据
        /// </summary>
        /// <param name="creatorId">int</param>
        public static bool Delete_byCreatorId(int creatorId, String myConnectionString)
        {
            // Removes every row created by this creator, regardless of EntId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_FilterView_Run] ");
            strSql.Append(" where [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {					
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        #endregion function of Creator




        #endregion  静态方法



        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // The instance wrappers from here on forward to the static overloads with the
            // ConnectionString field.
            return Ixmefen_FilterView_Run.GetMaxId(ConnectionString); ;
        }


        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetCount(string strWhere)
        {
            // Goes through GetCount, which loads the matching rows before counting them.
            return Ixmefen_FilterView_Run.GetCount(strWhere, ConnectionString);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_FilterView_Run model)
        {
            // Uses the default insert SQL; the return is Add's scalar or -1.
            return Ixmefen_FilterView_Run.Add(model, ConnectionString);
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_FilterView_Run model)
        {
            // Uses the default update, keyed on model.EntId and model.CreatorId.
            return Ixmefen_FilterView_Run.Update(model, ConnectionString);
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int entId, int creatorId)
        {
            return Ixmefen_FilterView_Run.Delete(entId, creatorId, ConnectionString);
        }


        /// <summary>
        /// 删除全部数据
        /// </summary>
        public bool DeleteAll()
        {
            return Ixmefen_FilterView_Run.DeleteAll(ConnectionString);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_FilterView_Run GetModel(int entId, int creatorId)
        {
            // Passes ConnectionString straight through. With the parameterless constructor,
            // DbHelperSQL.Query receives an empty string, because this static GetModel has no
            // default-connection fallback.
            return Ixmefen_FilterView_Run.GetModel(entId, creatorId, ConnectionString); ;
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return Ixmefen_FilterView_Run.GetList(strWhere, ConnectionString); ;
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return Ixmefen_FilterView_Run.GetList(strFields, strWhere, strOrderBy, ConnectionString); ;
        }


        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return Ixmefen_FilterView_Run.GetList(n, strWhere, ConnectionString); ;
        }


        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Ixmefen_FilterView_Run.Query(start, limit, strWhere, ConnectionString);
        }


        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Ixmefen_FilterView_Run.Query_desc(start, limit, strWhere, ConnectionString);
        }


        /// <summary>
        /// 用于动态显示数据控件的数据--返回DataRow
        /// </summary>
        public DataRow GetDataRow(int entId, int creatorId)
        {
            return Ixmefen_FilterView_Run.GetDataRow(entId, creatorId, ConnectionString);
        }


        /// <summary>
        /// 用于动态显示数据控件的数据--返回DataSet
        /// </summary>
        public DataSet GetDataSet(int entId, int creatorId)
        {
            return Ixmefen_FilterView_Run.GetDataSet(entId, creatorId, ConnectionString);
        }


        /// <summary>
        /// 用于快速显示数据控件的数据--返回SqlDataReader
        /// </summary>
        public SqlDataReader GetReader(int entId, int creatorId)
        {
            // Overload resolution picks the static three-argument GetReader, not this method, so
            // there is no recursion.
            return GetReader(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 用于快速显示数据控件的数据--返回SqlDataReader
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            // Resolves to the static two-argument GetReaderByWhere.
            return GetReaderByWhere(strWhere, ConnectionString);
        }


        #region function of Creator


        /// <summary>
        /// 用于快速显示数据控件的数据--返回SqlDataReader
        /// </summary>
        /// <param name="creatorId">int</param>
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            return Ixmefen_FilterView_Run.GetReader_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 用于动态显示数据控件的数据--返回DataRow
        /// </summary>
        /// <param name="creatorId">int</param>
        public DataRow GetDataRow_byCreatorId(int creatorId)
        {
            return Ixmefen_FilterView_Run.GetDataRow_byCreatorId(creatorId, ConnectionString);
        }


        /// <summary>
        /// 用于动态显示数据控件的数据--返回DataSet
        /// </summary>
        /// <param name="creatorId">int</param>
        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            return Ixmefen_FilterView_Run.GetDataSet_byCreatorId(creatorId, ConnectionString);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="creatorId">int</param>
        public Ixmefen.Model.Ixmefen_FilterView_Run GetModel_byCreatorId(int creatorId)
        {
            return Ixmefen_FilterView_Run.GetModel_byCreatorId(creatorId, ConnectionString);
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="creatorId">int</param>
        public bool Delete_byCreatorId(int creatorId)
        {
            return Ixmefen_FilterView_Run.Delete_byCreatorId(creatorId, ConnectionString);
        }


        #endregion function of Creator






        #region 简单缓存

        /// <summary>
        /// (data from Cache) 根据ID获取模型
        /// </summary>
        public static Ixmefen.Model.Ixmefen_FilterView_Run GetIxmefen_FilterView_RunModel(int entId, int creatorId)
        {
            // Cache-based lookup: a row missing from the cached table gives null, because
            // ConvertToObj maps a null row to null.
            return ConvertToObj(Get_Ixmefen_FilterView_Run_byKeyField(entId, creatorId));
        }

        /// <summary>
        /// (data from Cache) 根据ID获取模型
        /// </summary>
        public static Ixmefen.Model.Ixmefen_FilterView_Run GetIxmefen_FilterView_RunModel(int entId)
        {
            // EntId-only cached lookup; with several cached rows for that EntId, the first one
            // selected is converted.
            return ConvertToObj(Get_Ixmefen_FilterView_Run_byKeyField(entId));
        }

        /// <summary>
        /// (data from Cache) 获取全部数据datatable
        /// </summary>
        public static DataTable GetAll_Ixmefen_FilterView_Run()
        {
            // On a cache miss it loads the whole table in EntId order under the key
            // '/Ixmefen_FilterView_Run', passing 43200 to Caches.AddIntoCache. The load always
            // uses DbHelperSQL's default connection. No write method in this class touches this
            // cache entry, so changes made here do not show in cached reads while the entry
            // remains.
            DataTable result = Caches.GetCache("/Ixmefen_FilterView_Run");
            if (result == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoInitJs],[AutoOtherJS],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_FilterView_Run]   order by  EntId asc ");
                Caches.AddIntoCache("/Ixmefen_FilterView_Run", ds.Tables[0], 43200);
                result = ds.Tables[0];
            }
            return result;
        }
        /// <summary>
        /// (data from Cache) 根据ID获取一行数据datatable
        /// </summary>
        public static DataRow Get_Ixmefen_FilterView_Run_byKeyField(int entId, int creatorId)
        {
            // Shares the cache key and loading query with GetAll_Ixmefen_FilterView_Run, repeated
            // inline.
            DataTable result = Caches.GetCache("/Ixmefen_FilterView_Run");
            if (result == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoInitJs],[AutoOtherJS],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_FilterView_Run]   order by  EntId asc ");
                Caches.AddIntoCache("/Ixmefen_FilterView_Run", ds.Tables[0], 43200);
                result = ds.Tables[0];
            }
            if (result == null) return null;
            // Filters with DataTable.Select expression syntax, not T-SQL. Example: entId 5 and
            // creatorId 7 build the filter "EntId='5'  and CreatorId=7", and the quoted '5' is
            // converted to the column's type for comparison.
            DataRow[] drs = result.Select("EntId='" + entId.ToString().Trim() + "'  and CreatorId=" + creatorId + "");
            // Returns the first match, or null when the filter selects nothing.
            if (drs != null && drs.Length > 0) return drs[0]; else return null;
        }
        /// <summary>
        /// (data from Cache) 根据ID获取一行数据datatable
        /// </summary>
        public static DataRow Get_Ixmefen_FilterView_Run_byKeyField(int entId)
        {
            DataTable result = Caches.GetCache("/Ixmefen_FilterView_Run");
            if (result == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoInitJs],[AutoOtherJS],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_FilterView_Run]   order by  EntId asc ");
                Caches.AddIntoCache("/Ixmefen_FilterView_Run", ds.Tables[0], 43200);
                result = ds.Tables[0];
            }
            if (result == null) return null;
            // EntId-only filter; for example, entId 5 gives "EntId='5' ". If several cached rows
            // share that EntId, the first in the array is returned.
            DataRow[] drs = result.Select("EntId='" + entId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0) return drs[0]; else return null;
        }


        /// <summary>
        /// (data from Cache) 根据查询条件检索,返回数组 由DataTable 动态筛选获得数据
        /// </summary>
        public static DataRow[] Get_Ixmefen_FilterView_Run_BystrWhere(string strWhere)
        {
            // strWhere is a DataTable.Select expression evaluated on the cached table, so it must
            // use that expression syntax rather than T-SQL.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_FilterView_Run();
            if (dt == null) return null;
            // An empty filter string makes Select return all cached rows.
            return dt.Select(strWhere);
        }
        /// <summary>
        /// Maps the cached rows matching strWhere to models. The filter passes through
        /// GalroliaHelper.RemoveUnSafeOfSql here and again inside
        /// Get_Ixmefen_FilterView_Run_BystrWhere.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_FilterView_Run> GetAllModel_ByWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_FilterView_Run_BystrWhere(strWhere);
            // ConvertObjToEntityList reads drs.Length, so the array from the previous call must
            // not be null.
            return ConvertObjToEntityList(ref drs);
        }







        #region function of Creator


        /// <summary>
        /// (data from Cache) 根据ID获取一行数据datatable
        /// </summary>
        /// <param name="creatorId">int</param>
        public static DataRow Get_Ixmefen_FilterView_Run_byCreatorId(int creatorId)
        {
            // Example: creatorId 7 gives the filter '[CreatorId]=7'; brackets are valid column
            // delimiters in DataTable expressions. Only the first cached row for that creator is
            // returned.
            DataRow[] drs = Get_Ixmefen_FilterView_Run_BystrWhere("[CreatorId]=" + creatorId);
            if (drs != null && drs.Length > 0) return drs[0]; else return null;
        }


        /// <summary>
        /// (data from Cache) 根据ID获取模型
        /// </summary>
        /// <param name="creatorId">int</param>
        public static Ixmefen.Model.Ixmefen_FilterView_Run GetModel_ByCreatorId(int creatorId)
        {
            // Cache-backed counterpart of GetModel_byCreatorId; it returns null when the creator
            // has no cached row.
            DataRow dr = Get_Ixmefen_FilterView_Run_byCreatorId(creatorId);
            return ConvertToObj(dr);
        }





        #endregion function of Creator





        #endregion 简单缓存


        #endregion  BasicMethod

    }
}
