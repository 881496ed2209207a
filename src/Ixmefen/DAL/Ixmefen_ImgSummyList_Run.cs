/*
 * Maps rows of the Ixmefen_ImgSummyList_Run SQL Server table to and from the model class of the
 * same name. It also builds or runs inserts, updates, deletes, counts, existence checks, and
 * filtered and paged selects through DbHelperSQL. Static methods take a connection string and,
 * when it is null or empty, call the DbHelperSQL overload that takes none; the instance methods
 * pass the ConnectionString field to those static methods. Where, order and field fragments go
 * through GalroliaHelper before being concatenated into SQL, while key lookups bind typed
 * SqlParameters. GetSqlParameter and ConvertToObj are the shared mapping steps between model and
 * columns, and a cached copy of the whole table backs the final group of lookups.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;

using System.Web;
using System.Web.Caching;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.Cache;
using System.Data.Common;
using Ixmefen.Model;

namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:Ixmefen_ImgSummyList_Run
    /// </summary>
    public class Ixmefen_ImgSummyList_Run
    {
        /// <summary>
        /// Appended to the list queries, the paging queries and the cache load so they return rows
        /// in ascending EntId order. Query's keyset paging depends on this being an ascending order
        /// on EntId, so changing it changes which rows that method skips.
        /// </summary>
        public const string OrderByStr = "  order by  EntId asc ";

        #region  BasicMethod
        /// <summary>
        /// Names the EntId column: ConvertToObj reads it through this constant, and GetMaxId and
        /// Query_page pass it to DbHelperSQL.
        /// </summary>
        public const string KeyField = "EntId";
        public const string TableName = "Ixmefen_ImgSummyList_Run";
        /// <summary>
        /// Connection string used by the instance wrappers. An empty value, as set by the
        /// parameterless constructor, makes most static methods use DbHelperSQL's overloads that
        /// take no connection string.
        /// </summary>
        public string ConnectionString = "";
        public Ixmefen_ImgSummyList_Run()
        {
            ConnectionString = "";
        }
        /// <summary>
        /// The given string is stored unchanged and handed to the static methods by every instance
        /// wrapper.
        /// </summary>
        public Ixmefen_ImgSummyList_Run(string connectionString)
        {
            ConnectionString = connectionString;
        }

        #region GetMaxId,GetCount,Exists
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // This null-or-empty test recurs throughout the class: only a non-empty string selects
            // the DbHelperSQL overload that takes a connection string, and otherwise the overload
            // without one is used.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 根据查询条件得到数据的个数。
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // The count is obtained by selecting all columns of every matching row and taking the
            // row count, not by a count query; a where that is blank after processing counts the
            // whole table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]  from [Ixmefen_ImgSummyList_Run]");
            // The where text is passed through GalroliaHelper first and appended after " where "
            // only when it is non-blank after trimming.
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

            // The result is the row count of the first table, e.g. a where matching 12 rows
            // returns 12.
            return ds.Tables[0].Rows.Count;
        }
        /// <summary>
        /// 是否存在
        /// </summary>
        public static bool Exists(int entId, string myConnectionString)
        {
            // Counts rows with the given EntId and lets DbHelperSQL.Exists turn the count(1)
            // result into a bool.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_ImgSummyList_Run]");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters =
			{
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 是否存在
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The field name and the value go through separate name and value helpers before
            // DbHelperSQL.Exists receives them together with the table name; isInt is passed along
            // unchanged.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        /// <summary>
        /// 是否存在
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // Unlike the other static methods this overload takes no connection string and takes
            // its connection from ConnectString.GetConnectionString_ByWebConfig.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        #endregion

        #region  ConvertObj
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_ImgSummyList_Run ConvertToObj(DataRow dr)
        {
            // Builds a model by turning each column into a trimmed string and converting it, and
            // returns null for a null row. A database NULL becomes an empty string through
            // DBNull.ToString, so the TypeConverter calls receive "" for missing values.
            if (dr != null)
            {
                // A new model is filled field by field; because text columns are trimmed, leading
                // and trailing spaces stored in the table do not reach the model.
                Ixmefen.Model.Ixmefen_ImgSummyList_Run ret = new Ixmefen.Model.Ixmefen_ImgSummyList_Run();
                ret.ReportId = TypeConverter.StrToGuid(dr["ReportId"].ToString().Trim());
                ret.ReportName = dr["ReportName"].ToString().Trim();
                // EntId is read through KeyField and the other columns by literal name, so the row
                // must contain every one of these 21 columns or the DataRow indexer throws.
                ret.EntId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                ret.ModuleId = TypeConverter.StrToInt(dr["ModuleId"].ToString().Trim());
                ret.StaticHtml = dr["StaticHtml"].ToString().Trim();
                ret.LoadingSql = dr["LoadingSql"].ToString().Trim();
                ret.StartUsingJs = TypeConverter.StrToBool(dr["StartUsingJs"].ToString().Trim());
                ret.AtServer = TypeConverter.StrToBool(dr["AtServer"].ToString().Trim());
                ret.PageSize = TypeConverter.StrToInt(dr["PageSize"].ToString().Trim());
                ret.DIYJsCss = dr["DIYJsCss"].ToString().Trim();
                ret.AutoPublicJs= dr["AutoPublicJs"].ToString().Trim();
                ret.AutoInitJs = dr["AutoInitJs"].ToString().Trim();
                ret.AutoOtherJS = dr["AutoOtherJS"].ToString().Trim();
                ret.OtherMsg = dr["OtherMsg"].ToString().Trim();
                ret.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                ret.Creator = dr["Creator"].ToString().Trim();
                // DateTime.MinValue is StrToDateTime's second argument here, and GetSqlParameter
                // and GetSqlCommand_SetParameters send MinValue as DBNull, so a date read back as
                // MinValue is written as NULL.
                ret.CreateTime = TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
                ret.EditorId = TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
                ret.Editor = dr["Editor"].ToString().Trim();
                ret.EditTime = TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(), DateTime.MinValue);
                ret.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                return ret;
            }
            else
            {
                return null;
            }
        }
     
        /// <summary>
        /// 从DataRow转换到List
        /// </summary>
        /// <param name="drs">DataRow</param>
        /// <returns>List</returns>
        public static List<Ixmefen.Model.Ixmefen_ImgSummyList_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Converts each row in array order, so the list has one model per row in the same
            // order; drs is taken by ref but never reassigned here.
            List<Ixmefen.Model.Ixmefen_ImgSummyList_Run> _List = new List<Ixmefen.Model.Ixmefen_ImgSummyList_Run>();
            Ixmefen.Model.Ixmefen_ImgSummyList_Run _Entity = new Ixmefen.Model.Ixmefen_ImgSummyList_Run();
            // With a zero-length array the loop does not run and an empty list is returned.
            for (int i = 0; i < drs.Length; i++)
            {
                _Entity = ConvertToObj(drs[i]);
                _List.Add(_Entity);
            }
            return _List;
        }
        #endregion

        #region 6种增删改和Sql命令方式
        /// <summary>
        /// Builds the 21 parameters bound by both the insert and the update SQL. The Value
        /// assignments below address them by index, so this array and those assignments must stay
        /// in the same order. Size -1 on VarChar declares varchar(max) for the long text columns.
        /// </summary>
        public static SqlParameter[] GetSqlParameter(IReport_Run model)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@ReportId", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ReportName", SqlDbType.VarChar,50),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@ModuleId", SqlDbType.Int,4),
					new SqlParameter("@StaticHtml", SqlDbType.VarChar,-1),
					new SqlParameter("@LoadingSql", SqlDbType.VarChar,-1),
					new SqlParameter("@StartUsingJs", SqlDbType.Bit,1),
					new SqlParameter("@AtServer", SqlDbType.Bit,1),
					new SqlParameter("@PageSize", SqlDbType.Int,4),
					new SqlParameter("@DIYJsCss", SqlDbType.VarChar,-1),
					new SqlParameter("@AutoPublicJs", SqlDbType.VarChar,-1),
					new SqlParameter("@AutoInitJs", SqlDbType.VarChar,-1),
					new SqlParameter("@AutoOtherJS", SqlDbType.VarChar,-1),
					new SqlParameter("@OtherMsg", SqlDbType.VarChar,-1),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@Creator", SqlDbType.VarChar,50),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@EditorId", SqlDbType.Int,4),
					new SqlParameter("@Editor", SqlDbType.VarChar,40),
					new SqlParameter("@EditTime", SqlDbType.DateTime),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
            // Indexes follow the declaration order above: 0 is ReportId, 2 EntId, 14 CreatorId, 16
            // CreateTime, 19 EditTime and 20 AccountId.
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
            // A CreateTime or EditTime equal to DateTime.MinValue is sent as DBNull; any other
            // value is sent as given.
            if (model.CreateTime!=DateTime.MinValue)
                parameters[16].Value =model.CreateTime;
            else
                parameters[16].Value = DBNull.Value;
            parameters[17].Value = model.EditorId;
            parameters[18].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue)
                parameters[19].Value =model.EditTime;
            else
                parameters[19].Value = DBNull.Value;
            parameters[20].Value = model.AccountId;
            return parameters;
        }
        /// <summary>
        /// Returns the caller's SQL when it is non-blank, otherwise the default insert of all 21
        /// columns. The default uses the parameter names GetSqlParameter creates, so the two must
        /// change together.
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into Ixmefen_ImgSummyList_Run ( \n [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] \n) values (\n @ReportId,@ReportName,@EntId,@ModuleId,@StaticHtml,@LoadingSql,@StartUsingJs,@AtServer,@PageSize,@DIYJsCss,@AutoPublicJs,@AutoInitJs,@AutoOtherJS,@OtherMsg,@CreatorId,@Creator,@CreateTime,@EditorId,@Editor,@EditTime,@AccountId \n) \n  ";
            return new StringBuilder(strSQL);
        }
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update sets every column except EntId and CreatorId, which form the
            // where clause instead, so it changes a row only when both the model's EntId and its
            // CreatorId match. A non-blank strSQL replaces this text entirely and is run with the
            // same 21 bound parameters.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_ImgSummyList_Run set [ReportId]=@ReportId,[ReportName]=@ReportName,[ModuleId]=@ModuleId,[StaticHtml]=@StaticHtml,\n[LoadingSql]=@LoadingSql,[StartUsingJs]=@StartUsingJs,[AtServer]=@AtServer,[PageSize]=@PageSize,[DIYJsCss]=@DIYJsCss,\n[AutoPublicJs]=@AutoPublicJs,[AutoInitJs]=@AutoInitJs,[AutoOtherJS]=@AutoOtherJS,[OtherMsg]=@OtherMsg,\n[Creator]=@Creator,[CreateTime]=@CreateTime,[EditorId]=@EditorId,[Editor]=@Editor,[EditTime]=@EditTime,\n[AccountId]=@AccountId\n where [EntId]=@EntId and [CreatorId]=@CreatorId";
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 添加一条数据
        /// insert into Ixmefen_ImgSummyList_Run ( 
        ///						[ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] 
        ///					) values (
        ///						@ReportId,@ReportName,@EntId,@ModuleId,@StaticHtml,@LoadingSql,@StartUsingJs,@AtServer,@PageSize,@DIYJsCss,@AutoPublicJs,@AutoInitJs,@AutoOtherJS,@OtherMsg,@CreatorId,@Creator,@CreateTime,@EditorId,@Editor,@EditTime,@AccountId 
        ///					) 
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(IReport_Run modelObj,  string strInsertSQL)
        {
            // Wraps a single insert CommandInfo in a new list; a null or blank strInsertSQL
            // selects the default insert.
            System.Collections.Generic.List<CommandInfo> SqlCmdList = new System.Collections.Generic.List<CommandInfo>();
            SqlCmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return SqlCmdList;
        }
        /// <summary>
        /// 更新一条数据
        /// update Ixmefen_ImgSummyList_Run set [ReportId]=@ReportId,[ReportName]=@ReportName,[ModuleId]=@ModuleId,[StaticHtml]=@StaticHtml,
        /// [LoadingSql]=@LoadingSql,[StartUsingJs]=@StartUsingJs,[AtServer]=@AtServer,[PageSize]=@PageSize,[DIYJsCss]=@DIYJsCss,
        /// [AutoPublicJs]=@AutoPublicJs,[AutoInitJs]=@AutoInitJs,[AutoOtherJS]=@AutoOtherJS,[OtherMsg]=@OtherMsg,
        /// [Creator]=@Creator,[CreateTime]=@CreateTime,[EditorId]=@EditorId,[Editor]=@Editor,[EditTime]=@EditTime,
        /// [AccountId]=@AccountId
        /// where [EntId]=@EntId and [CreatorId]=@CreatorId
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(IReport_Run modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> SqlCmdList = new System.Collections.Generic.List<CommandInfo>();
            // The update CommandInfo carries EffentNextType.WhenHaveContine, which the insert
            // CommandInfo does not; the delete CommandInfos pass the same value.
            SqlCmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(),GetSqlParameter(modelObj),EffentNextType.WhenHaveContine));
            return SqlCmdList;
        }
        /// <summary>
        /// get command
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_ImgSummyList_Run model)
        {
            // Parameters must be added before values are set, because GetSqlCommand_SetParameters
            // writes positions 0 to 20 of the command's collection; this method returns true in
            // every case.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        /// <summary>
        /// get command
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_ImgSummyList_Run model)
        {
            // A null command is replaced by a new SqlCommand that reaches the caller through the
            // ref parameter, and existing parameters are cleared so repeated calls on one command
            // do not pile up duplicates.
            if (cmd == null)
                cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@ReportId", SqlDbType.UniqueIdentifier,16));
            cmd.Parameters.Add(new SqlParameter("@ReportName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@ModuleId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@StaticHtml", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@LoadingSql", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@StartUsingJs", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@AtServer", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@PageSize", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@DIYJsCss", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@AutoPublicJs", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@AutoInitJs", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@AutoOtherJS", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@OtherMsg", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@Creator", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@EditorId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@Editor", SqlDbType.VarChar,40));
            cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));
            return true;
        }
        /// <summary>
        /// get command parameters
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_ImgSummyList_Run model)
        {
            // Values are set by position in the order GetSqlCommand_AddParameters added them. A
            // command whose parameters were built some other way receives values under the wrong
            // names, or throws when it has fewer than 21.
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
            if (model.CreateTime!=DateTime.MinValue)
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
      

        /// <summary>
        ///  all delete
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int entId, int creatorId)
        {
            // Returns a one-element list holding the delete limited to both EntId and CreatorId.
            System.Collections.Generic.List<CommandInfo> SqlCmdList = new System.Collections.Generic.List<CommandInfo>();
            SqlCmdList.Add(GetCommandInfo_Delete(entId, creatorId));
            return SqlCmdList;
        }
        /// <summary>
        /// all delete
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int entId)
        {
            // This overload deletes every row with that EntId regardless of creator.
            System.Collections.Generic.List<CommandInfo> SqlCmdList = new System.Collections.Generic.List<CommandInfo>();
            SqlCmdList.Add(GetCommandInfo_Delete(entId));
            return SqlCmdList;
        }
        /// <summary>
        /// 添加一条数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(IReport_Run modelObj, string strInsertSQL)
        {
            // Single-command form of GetSqlCmdList_Insert, with the same default SQL when
            // strInsertSQL is blank.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(IReport_Run modelObj, string strUpdateSQL)
        {
            // Same SQL, parameters and EffentNextType value as GetSqlCmdList_Update, returned
            // without the list.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj),EffentNextType.WhenHaveContine);
        }
        /// <summary>
        /// all delete
        /// </summary>
		public static CommandInfo GetCommandInfo_Delete(int entId, int creatorId)
        {
			// Only builds the SQL text and bound parameters for later execution; nothing runs
			// against the database here.
			string SQLStringDelete = @"delete  From [Ixmefen_ImgSummyList_Run]  where [EntId]=@EntId and [CreatorId]=@CreatorId ";
			SqlParameter[] DParameters = {                
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
			DParameters[0].Value = entId;
			DParameters[1].Value = creatorId;
            return new CommandInfo(SQLStringDelete, DParameters,EffentNextType.WhenHaveContine);
        }
        /// <summary>
        /// all delete
        /// </summary>
		public static CommandInfo GetCommandInfo_Delete(int entId)
        {
			string SQLStringDelete = @"delete  From [Ixmefen_ImgSummyList_Run]  where [EntId]=@EntId ";
			SqlParameter[] DParameters = {                
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
			DParameters[0].Value = entId;
            return new CommandInfo(SQLStringDelete, DParameters,EffentNextType.WhenHaveContine);
        }
        public static int Add(IReport_Run model, string strAddSQL, string myConnectionString)
        {
            // Add runs the insert and returns a scalar from it.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // The blank test repeats the one inside GetSqlString_Insert, so " select @EntId " is
            // appended exactly when the default insert was chosen; a custom strAddSQL gets nothing
            // appended, and its own result decides the return value.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @EntId ");
            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null scalar yields -1; otherwise Convert.ToInt32 is applied, e.g. with the default
            // SQL a model with EntId 42 has the appended select yield 42, which is returned.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }
        public static int Add(IReport_Run model,  string myConnectionString)
        {
            // Passing null as the SQL selects the default insert together with the appended
            // select.
            return  Add(model,null, myConnectionString);
        }
        public static bool Update(IReport_Run model,  string strUpdateSQL, string myConnectionString)
        {
            // The result is the bool DbHelperSQL.ExecuteNonQuery returns, and the default
            // statement matches the row on the model's EntId and CreatorId.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public static bool Update(IReport_Run model,  string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }

		/// <summary>
		/// all delete
		/// </summary>
		public static bool Delete(int entId, int creatorId, string myConnectionString)
		{
			// Removes the rows that match both keys, with the usual empty-connection-string
			// fallback.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_ImgSummyList_Run] ");
			strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			parameters[1].Value = creatorId;
            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		/// <summary>
		/// all delete
		/// </summary>
		public static bool Delete(int entId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_ImgSummyList_Run] ");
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
        /// The delete has no where clause, so every row of the table is removed.
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_ImgSummyList_Run] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
		#endregion
         
		#region  GetModel

		#region /「GetModel、GetModelList、Query、GetDataRow、GetDataSet、GetReader」
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Ixmefen.Model.Ixmefen_ImgSummyList_Run GetModel(int entId, int creatorId, string myConnectionString)
		{
			// Selects at most one row matching both keys and maps it with ConvertToObj. The
			// connection string goes to DbHelperSQL.Query as given, without the empty-string
			// fallback the other methods use.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_ImgSummyList_Run] ");
			strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");

			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			parameters[1].Value = creatorId;

			// This model is replaced by ConvertToObj's result when a row exists and discarded
			// otherwise.
			Ixmefen.Model.Ixmefen_ImgSummyList_Run model = new Ixmefen.Model.Ixmefen_ImgSummyList_Run();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			// A null DataSet, a DataSet with no tables or an empty result each give null.
			if(ds !=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
			{
				DataRow dr = ds.Tables[0].Rows[0];
				model=ConvertToObj(dr);
            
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
		public static Ixmefen.Model.Ixmefen_ImgSummyList_Run GetModel(int entId,  string myConnectionString)
		{
			// Takes the first row with that EntId; the query has no order by, so it does not
			// decide which row comes back when several creators share an EntId.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_ImgSummyList_Run] ");
			strSql.Append(" where [EntId]=@EntId ");

			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
			parameters[0].Value = entId;

			Ixmefen.Model.Ixmefen_ImgSummyList_Run model = new Ixmefen.Model.Ixmefen_ImgSummyList_Run();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			if(ds !=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
			{
				DataRow dr = ds.Tables[0].Rows[0];
				model=ConvertToObj(dr);
            
                return model;
			}
			else
			{
				return null;
			}
		}
        #endregion

        #region /「GetModel、GetModelList、Query、GetDataRow、GetDataSet、GetReader」
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // The where is passed through GalroliaHelper and appended only when
            // Utils.StrIsNullOrEmpty reports it non-empty; OrderByStr follows, so rows come in
            // ascending EntId order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_ImgSummyList_Run] ");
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
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // This overload binds cmdParms, so strWhere can refer to placeholders; the byCreatorId
            // methods call it with "[CreatorId]=@CreatorId" and one matching parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_ImgSummyList_Run] ");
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
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // The field list, the where and the order fragments are each passed through
            // GalroliaHelper and inserted as text. strOrderBy is given without the "order by"
            // keyword, which this method adds; an empty strOrderBy adds no order clause.
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_ImgSummyList_Run] ");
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
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is written straight into "select top n" and no OrderByStr is appended, so the
            // query itself does not decide which n matching rows are returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_ImgSummyList_Run] ");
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

        public static List<Ixmefen.Model.Ixmefen_ImgSummyList_Run> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null rather than an empty list when there is no table or no row, so callers
            // must test for null before iterating.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            else
            {
                // Select with no filter returns every row of the table as an array for
                // ConvertObjToEntityList.
                DataRow[] drs = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref drs);
            }
        }

     

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(   int start, int limit, string strWhere, string myConnectionString)
        {
            // start is the number of matching rows to skip and limit the page size; a negative
            // start is treated as 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            // For the first page, a plain select of the top limit rows with the where and
            // ascending EntId order is enough.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_ImgSummyList_Run] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages use keyset paging: the inner query takes the first start EntIds of
                // the filtered set in ascending order, max picks the last of them, and the outer
                // query returns the next limit rows with a larger EntId. For start 20 and limit
                // 10, if the 20th matching EntId is 57, the page is the first 10 matching rows
                // with EntId above 57.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_ImgSummyList_Run] ");
                strSql.Append("  where [EntId]> ");
                strSql.Append(" (select max ([EntId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The where is applied inside a derived table so the top-start count covers
                    // filtered rows only.
                    strSql.Append(" (select * from [Ixmefen_ImgSummyList_Run] where " + strWhere + ") as paged_source_table ");
                }
                else
                    strSql.Append(" [Ixmefen_ImgSummyList_Run] ");
                // OrderByStr orders the inner top-start query, so the max is taken over the lowest
                // start EntIds; without an order, top start could pick any rows and the page
                // boundary would shift.
                strSql.Append(OrderByStr + ") as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The where is repeated so the page stays inside the filtered set, and it is
                    // wrapped in parentheses so an or inside strWhere stays grouped under the and.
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
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is inserted as text after a space, so it must carry its own "order by"
            // keyword, e.g. "order by [EntId] desc"; an empty strSort leaves the query with no
            // order clause.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_ImgSummyList_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // On the first page the sort text follows the where, giving the same order that
                // later pages use to decide which rows to skip.
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_ImgSummyList_Run] ");
                // Later pages exclude the first start EntIds of the filtered, sorted set with not
                // in and then take the next limit rows. For start 20 and limit 10 under "order by
                // [CreateTime] desc", the 20 newest matching EntIds are excluded and the next 10
                // newest are returned. Exclusion is by EntId, so any row sharing an EntId with an
                // excluded row is skipped as well.
                strSql.Append("  where [EntId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_ImgSummyList_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_ImgSummyList_Run] ");
                // The same strSort string orders both the not-in subquery and the outer query, so
                // the skipped rows are the ones earlier pages showed.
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
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same not-in scheme as the strSort overload, with the order fixed to EntId
            // descending, so the first page holds the highest EntIds; for start 10, the 10 highest
            // matching EntIds are excluded and the next limit rows are returned.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_ImgSummyList_Run] ");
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
                strSql.Append(" FROM [Ixmefen_ImgSummyList_Run] ");
                strSql.Append("  where [EntId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_ImgSummyList_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_ImgSummyList_Run] ");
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
        /// Passes the where and order fragments through GalroliaHelper and hands paging to
        /// DbHelperSQL.Query_page with the key column, the full column list and the table name. The
        /// page values are passed by ref, so the helper can write values back to the caller's
        /// variables.
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
        /// <summary>
        /// 得到一行记录
        /// </summary>
        public static DataRow GetDataRow(int entId, int creatorId, string myConnectionString)
        {
			// The row comes from DbHelperSQL.Query_FirstRow run on a select matching both keys.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_ImgSummyList_Run] ");
			strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");

			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			parameters[1].Value = creatorId;
            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到数据集
        /// </summary>
        public static DataSet GetDataSet(int entId, int creatorId, string myConnectionString)
        {
            // Returns the whole DataSet, so every row matching both keys is included rather than
            // only the first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_ImgSummyList_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获取DataReader
        /// </summary>
        public static SqlDataReader GetReader(int entId, int creatorId, string myConnectionString)
        {
			// The open SqlDataReader from DbHelperSQL.ExecuteReader is handed to the caller, who
			// has to read and close it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_ImgSummyList_Run] ");
			strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			parameters[1].Value = creatorId;
            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

		/// <summary>
		/// 得到一行记录
		/// </summary>
		public static DataRow GetDataRow(int entId, string myConnectionString)
		{
			// The EntId-only variants below match the rows of every creator with that EntId; this
			// one returns only the first of them.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_ImgSummyList_Run] ");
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
		/// 得到数据集
		/// </summary>
		public static DataSet GetDataSet(int entId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_ImgSummyList_Run] ");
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
		/// 获取DataReader
		/// </summary>
		public static SqlDataReader GetReader(int entId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_ImgSummyList_Run] ");
			strSql.Append(" where [EntId]=@EntId");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
			parameters[0].Value = entId;
            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 根据条件筛选获取DataReader
		/// </summary>
		public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
		{
            // When the where is blank after processing, the reader covers every row of the table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_ImgSummyList_Run] ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
		}
        #region 「creatorId」
        /// <summary>
        /// 获取DataReader
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
            // The CreatorId group filters only on CreatorId and binds it as a parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_ImgSummyList_Run] ");
            strSql.Append(" where [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到一行记录
        /// </summary>
        public static DataRow GetDataRow_byCreatorId(int creatorId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            // Goes through the parameterized GetList, whose ascending EntId order makes the
            // returned row the one with the lowest EntId for that creator; e.g. a creator owning
            // EntIds 8 and 3 gets the row for 3.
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
        /// 得到数据集
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_ImgSummyList_Run GetModel_byCreatorId(int creatorId, string myConnectionString)
        {
            // Maps that lowest-EntId row, or returns null when the creator has no rows.
            DataRow row = GetDataRow_byCreatorId(creatorId, myConnectionString);
            if (row != null)
            {
                return ConvertToObj(row);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Removes all rows of that creator in one statement.
        /// </summary>
        public static bool Delete_byCreatorId(int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_ImgSummyList_Run] ");
            strSql.Append(" where [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        #endregion
        #endregion

        #region /「GetModel、GetModelList、Query、GetDataRow、GetDataSet、GetReader」


        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // The instance methods below forward to the static overloads with the ConnectionString
            // field. Where the static method checks for an empty string, an instance built with
            // the parameterless constructor uses DbHelperSQL's overloads that take no connection
            // string.
            return GetMaxId(ConnectionString);
        }
        /// <summary>
        /// 根据查询条件得到数据的个数。
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }
        /// <summary>
        /// 添加一条数据
        /// </summary>
        public int Add(IReport_Run model)
        {
            // Uses the default insert SQL with the appended select of @EntId.
            return Add(model, ConnectionString);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(IReport_Run model)
        {
            return Update(model, ConnectionString);
        }
        /// <summary>
        /// all delete
        /// </summary>
        public bool Delete(int entId, int creatorId)
        {
            return Delete(entId, creatorId, ConnectionString);
        }
        public bool DeleteAll()
        {
            // Removes every row through the instance's connection string.
            return DeleteAll(ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_ImgSummyList_Run GetModel(int entId, int creatorId)
        {
            // GetModel passes the field to DbHelperSQL.Query unchanged, even when it is empty.
            return GetModel(entId, creatorId, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }
     

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Uses the ascending EntId keyset paging of the static Query.
            return Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 得到一行记录
        /// </summary>
        public DataRow GetDataRow(int entId, int creatorId)
        {
            return GetDataRow(entId, creatorId,  ConnectionString);
        }
        /// <summary>
        /// 得到数据集
        /// </summary>
        public DataSet GetDataSet(int entId, int creatorId)
        {
            return GetDataSet(entId, creatorId, ConnectionString);
        }
        /// <summary>
        /// 获取DataReader
        /// </summary>
        public SqlDataReader GetReader(int entId, int creatorId)
        {
            return GetReader(entId, creatorId, ConnectionString);

        }
        /// <summary>
        /// 根据条件筛选获取DataReader
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        #region 「creatorId」
        /// <summary>
        /// 获取DataReader
        /// </summary>
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            return GetReader_byCreatorId(creatorId, ConnectionString);
        }
        /// <summary>
        /// 得到一行记录
        /// </summary>
        public DataRow GetDataRow_byCreatorId(int creatorId)
        {
            return GetDataRow_byCreatorId(creatorId, ConnectionString);
        }
        /// <summary>
        /// 得到数据集
        /// </summary>
        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            return GetDataSet_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_ImgSummyList_Run GetModel_byCreatorId(int creatorId)
        {
            return GetModel_byCreatorId(creatorId, ConnectionString);
        }
        public bool Delete_byCreatorId(int creatorId)
        {
            return Delete_byCreatorId(creatorId, ConnectionString);
        }
        #endregion
        #endregion
        #endregion

        #region /「Exists」
        #endregion
        #endregion  BasicMethod

        #region  对服务器上的该表的所有数据进行读取写入缓存的方法
        /// <summary>
        /// 从缓存中得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_ImgSummyList_Run GetIxmefen_ImgSummyList_RunModel(int entId, int creatorId)
        {
            // Reads from the cached table, not the database; when no cached row matches,
            // ConvertToObj receives null and returns null.
            return ConvertToObj(Get_Ixmefen_ImgSummyList_Run_byKeyField(entId, creatorId));
        }
        /// <summary>
        /// 从缓存中得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_ImgSummyList_Run GetIxmefen_ImgSummyList_RunModel(int entId)
        {
            // Returns the first cached row with that EntId, whatever its creator, mapped by
            // ConvertToObj.
            return ConvertToObj(Get_Ixmefen_ImgSummyList_Run_byKeyField(entId));
        }

        /// <summary>
        /// 得到缓存中的所有行（注：取得的DataTable已经过处理，与数据服务器上的同名的表已经分离，对这个表的修改不会影响到数据服务器上的表）
        /// </summary>
        public static DataTable GetAll_Ixmefen_ImgSummyList_Run()
        {
            // The cache key is "/" plus the table name. On a miss, the full table is loaded in
            // ascending EntId order, stored under that key with 43200 passed to AddIntoCache, and
            // returned. None of this class's write methods touch this entry, so rows added,
            // changed or deleted through them are not seen here until the entry is loaded again.
            DataTable mydt = Caches.GetCache("/" + TableName);
            if (mydt == null)
            {
                DataSet myds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_ImgSummyList_Run] " + OrderByStr);
                Caches.AddIntoCache("/" + TableName, myds.Tables[0], 43200);
                mydt = myds.Tables[0];
            }
            return mydt;
        }
        /// <summary>
        ///得到服务器上的该表的某一行（注：取得的DataRow并没有被克隆出来，不能对其进行修改操作，否则会影响到数据服务器上的表）
        /// </summary>
        public static DataRow Get_Ixmefen_ImgSummyList_Run_byKeyField(int entId, int creatorId)
        {
            // A cache miss reloads the whole table just as GetAll_Ixmefen_ImgSummyList_Run does,
            // so the first lookup after the entry is gone costs a full table query.
            DataTable mydt = Caches.GetCache("/" + TableName);
            if (mydt == null)
            {
                DataSet myds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_ImgSummyList_Run] " + OrderByStr);
                Caches.AddIntoCache("/" + TableName, myds.Tables[0], 43200);
                mydt = myds.Tables[0];
            }
            // Returns null if no table is available after the load.
            if (mydt == null) return null;
            // The DataTable.Select filter is built as text, e.g. entId 5 and creatorId 7 give
            // "EntId='5'  and CreatorId=7"; the first matching row is returned, or null when none
            // match.
            DataRow[] drs = mydt.Select("EntId='" + entId.ToString().Trim() + "'  and CreatorId=" + creatorId + "");
            if (drs != null && drs.Length > 0) return drs[0];
            return null;
        }

        /// <summary>
        ///得到服务器上的该表的某一行（注：取得的DataRow并没有被克隆出来，不能对其进行修改操作，否则会影响到数据服务器上的表）
        /// </summary>
        public static DataRow Get_Ixmefen_ImgSummyList_Run_byKeyField(int entId)
        {
            DataTable mydt = Caches.GetCache("/" + TableName);
            if (mydt == null)
            {
                DataSet myds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_ImgSummyList_Run] " + OrderByStr);
                Caches.AddIntoCache("/" + TableName, myds.Tables[0], 43200);
                mydt = myds.Tables[0];
            }
            if (mydt == null) return null;
            // The EntId-only filter matches the row of any creator with that EntId and returns the
            // first one Select yields.
            DataRow[] drs = mydt.Select("EntId='" + entId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0) return drs[0];
            return null;
        }

        /// <summary>
        /// 返回实体对象，遍历全局进行过滤
        /// </summary>
        public static DataRow[] Get_Ixmefen_ImgSummyList_Run_BystrWhere(string strWhere)
        {                  
            // Filters the cached table in memory with DataTable.Select, so strWhere must use
            // DataTable expression syntax rather than T-SQL; an empty filter returns every row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);            
            DataTable dt = GetAll_Ixmefen_ImgSummyList_Run();
            // A null table yields null instead of an empty array.
            if (dt == null) return null;
            return dt.Select(strWhere);
        }

        /// <summary>
        ///返回实体对象，遍历全局进行过滤
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_ImgSummyList_Run> GetAllModel_ByWhere(string strWhere)
        {                  
            // The where goes through GalroliaHelper here and again inside
            // Get_Ixmefen_ImgSummyList_Run_BystrWhere, and the matching rows are then mapped in
            // the order Select returns them.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);            
            DataRow[] drs = Get_Ixmefen_ImgSummyList_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);            
        }

        /// <summary>
        /// 得到服务器上的该表的某一行（注：取得的DataRow并没有被克隆出来，不能对其进行修改操作，否则会影响到数据服务器上的表）
        /// </summary>
        public static DataRow Get_Ixmefen_ImgSummyList_Run_byCreatorId(int creatorId)
        {
            // Builds the filter "[CreatorId]=7" for creatorId 7 and returns the first matching
            // cached row, or null.
            DataRow[] drs = Get_Ixmefen_ImgSummyList_Run_BystrWhere("[CreatorId]=" + creatorId + "");
            if (drs != null && drs.Length > 0) return drs[0];
            return null;
        }
        /// <summary>
        /// 得到服务器上的该表的某一行
        /// </summary>
        public static Ixmefen.Model.Ixmefen_ImgSummyList_Run GetModel_ByCreatorId(int creatorId)
        {
            // This method (capital B) reads from the cache, while GetModel_byCreatorId above
            // queries the database; both map the row with ConvertToObj and return null when none
            // is found.
            DataRow dr = Get_Ixmefen_ImgSummyList_Run_byCreatorId(creatorId);
            return ConvertToObj(dr);
        }
        #endregion

        #region  方法拓展
        #endregion
    }
}
