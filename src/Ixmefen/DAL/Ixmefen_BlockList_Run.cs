/*
 * Reads and writes rows of the SQL Server table [Ixmefen_BlockList_Run], mapping them to
 * Ixmefen.Model.Ixmefen_BlockList_Run objects and back. Static methods build SQL text and
 * SqlParameter arrays and pass them to DbHelperSQL; most of them use the overload that takes a
 * connection string when one is non-empty and the default overload otherwise. ConvertToObj turns
 * result rows into models, and GetSqlParameter turns models into parameters for inserts and
 * updates, which are either run directly or returned as CommandInfo. Instance methods forward to
 * the static ones with the ConnectionString field, and a final group filters a whole-table
 * DataTable cached under one key in Ixmefen.Cache.Caches.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using System.Security.Cryptography;
using System.Web.UI;
using System.Collections.Generic;
using Ixmefen.Common;
using Ixmefen.DBUtility;//Please add references 
using Ixmefen.Model;
using Ixmefen.Cache;
using TypeConverter = Ixmefen.Common.TypeConverter;
namespace Ixmefen.DAL{
	/// <summary>
	/// 数据层 Ixmefen_BlockList_Run。
	/// 时间：2014/10/26 19:26:23
	/// 版本：3段式框架：BLL层,DAL层,Model层. 
	/// </summary>
	public class Ixmefen_BlockList_Run
	{
        /// <summary>
        /// Appended as it stands by GetList and by both paths of Query(start, limit, strWhere), and
        /// its leading and trailing spaces let it follow a where clause directly. The offset branch
        /// of Query relies on this being ascending EntId, because it skips rows by comparing
        /// against the largest EntId of the earlier rows.
        /// </summary>
        public const string OrderByStr = "  order by  EntId asc ";

        /// <summary>
        /// Used as the column name by ConvertToObj to read the id, by GetMaxId and by Query_page.
        /// The SQL strings elsewhere spell [EntId] out, so changing this constant alone does not
        /// change those queries.
        /// </summary>
        public const string KeyField = "EntId";//Default Key.
        /// <summary>
        /// Passed to DbHelperSQL by GetMaxId, the Exists overloads and Query_page. Every other
        /// query writes [Ixmefen_BlockList_Run] literally, so renaming the table means changing
        /// both places.
        /// </summary>
        public const string TableName = "Ixmefen_BlockList_Run";//Table 

        #region 内部初始化 ConnectionString 参数
        /// <summary>
        /// Connection string that the instance methods forward. An empty value makes most static
        /// methods fall back to the DbHelperSQL overloads that take no connection string.
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// Leaves ConnectionString empty, so instance calls use the helper's default connection.
        /// The exception is GetModel, where the static method passes the string on unchanged.
        /// </summary>
        public Ixmefen_BlockList_Run()
        {
            ConnectionString = "";
        }
        /// <summary>
        /// Stores the given string for every instance method to forward. Null and "" both lead to
        /// the default-connection branch in the methods that test for them.
        /// </summary>
        public Ixmefen_BlockList_Run(string connectionString)
        {
            ConnectionString = connectionString;
        }
        #endregion


		#region  BasicMethod

		#region  ExistsMethod
		
        /// <summary>
        /// 获取最大的Id
        /// </summary>
        public static int GetMaxId(string myConnectionString)
		{
            // This branching recurs throughout the class: a non-null, non-empty connection string
            // selects the helper overload that takes it, and otherwise the overload without one is
            // used.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
		}

         /// <summary>
        /// 返回记录数。
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Counts by selecting every column of the matching rows into a DataSet and returning
            // the row count, so all matching rows are loaded. For 500 matching rows, 500 full rows
            // are read to return 500.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]  from [Ixmefen_BlockList_Run]");
            // strWhere is passed through GalroliaHelper.RemoveUnSafeOfSql and then appended as raw
            // SQL after " where ", so it must be a complete condition such as "[CreatorId]=7".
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

            // Only the first table of the DataSet is read; the single select above produces
            // exactly one table.
            DataTable dt = ds.Tables[0];
            return dt.Rows.Count;
        }

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(int entId,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// count(1) over the rows whose EntId equals the bound parameter; DbHelperSQL.Exists
			// turns that scalar into the bool result.
			strSql.Append("select count(1) from [Ixmefen_BlockList_Run]");
			strSql.Append(" where [EntId]=@EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
			parameters[0].Value = entId;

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
            // The name and the value go through separate GalroliaHelper routines before the helper
            // builds the comparison. isInt and TableName are forwarded unchanged to
            // DbHelperSQL.Exists.
            fieldName =GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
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
            // Unlike the other Exists overloads, this one takes no connection string and always
            // uses ConnectString.GetConnectionString_ByWebConfig().
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
		#endregion  ExistsMethod
		
		
		#region  ConvertMethod
        //[Ixmefen_BlockList_Run] 实体类转换Method 将dr转换成Model      
		public static Ixmefen.Model.Ixmefen_BlockList_Run ConvertToObj(DataRow dr)
        {
            // Each column is read as text with ToString().Trim() and then parsed by TypeConverter,
            // so a DBNull column reaches the parser as "". The DateTime.MinValue default given to
            // StrToDateTime is the same value that GetSqlParameter and GetSqlCommand_SetParameters
            // turn into DBNull when writing.
            Ixmefen.Model.Ixmefen_BlockList_Run model = new Ixmefen.Model.Ixmefen_BlockList_Run();
            if (dr != null)
            {
                // ReportId is a GUID column and is parsed from its string form by
                // TypeConverter.StrToGuid.
                model.ReportId = TypeConverter.StrToGuid(dr["ReportId"].ToString().Trim());
                model.ReportName = dr["ReportName"].ToString().Trim();
                // The id is read through the KeyField constant, while the other columns are named
                // directly.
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
                model.CreateTime = TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
                model.EditorId = TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
                model.Editor = dr["Editor"].ToString().Trim();
                model.EditTime = TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(), DateTime.MinValue);
                model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                return model;
            }
            else
            {
                // A null row gives a null model, not an empty one, and callers such as
                // GetIxmefen_BlockList_RunModel return that null as it is.
                return null;
            }
        }
        
        /// <summary>
        /// 将数据行集合转换为实体类集合。
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_BlockList_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // drs must not be null, because drs.Length is read unconditionally. An empty array
            // yields an empty list, and a null element yields a null entry because ConvertToObj
            // returns null for it. The ref parameter is only read.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_BlockList_Run> models = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_BlockList_Run>();
            // This first instance is replaced on the first loop pass and is never added to the
            // list.
            Ixmefen.Model.Ixmefen_BlockList_Run modelT = new Ixmefen.Model.Ixmefen_BlockList_Run();
            for (int n = 0; n < drs.Length; n++)
            {
                modelT = ConvertToObj(drs[n]);
                models.Add(modelT);
            }
            return models;
        }
        /// <summary>
        /// 将实体类集合转换成接口集合
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.IReport_Run> ConvertToInterfaceList(Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_BlockList_Run> modelListObj)
        {
            // Copies each reference into a list typed by the IReport_Run interface; the models
            // themselves are not cloned. A null input gives an empty list.
            Ixmefen.Common.Generic.List<Ixmefen.Model.IReport_Run> returnList = new Ixmefen.Common.Generic.List<Ixmefen.Model.IReport_Run>();
            if (modelListObj != null)
            {
                for (int i = 0; i < modelListObj.Count; i++)
                {
                    returnList.Add(modelListObj[i]);
                }
            }
            return returnList;
        }
		/// <summary>
		/// <para>从Model获取SqlPara</para>
		/// </summary>
		public static SqlParameter[] GetSqlParameter(Ixmefen.Model.IReport_Run model)
		{
            // Positions in this array are fixed, from index 0 (@ReportId) to index 20
            // (@AccountId), and the assignments below address them by index. Inserting a parameter
            // therefore means renumbering every later assignment. A size of -1 declares
            // varchar(max).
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
			// Values are assigned in the array order above. ReportId is a Guid bound as
			// UniqueIdentifier.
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
			// DateTime.MinValue stands for "no time" and is sent as DBNull. A model whose
			// CreateTime was never set therefore writes NULL instead of year 1, which lies outside
			// the SQL Server datetime range.
			if (model.CreateTime != DateTime.MinValue)
                parameters[16].Value = model.CreateTime;
            else
                parameters[16].Value = DBNull.Value;
			parameters[17].Value = model.EditorId;
			parameters[18].Value = model.Editor;
            // EditTime follows the same DateTime.MinValue-to-DBNull rule as CreateTime.
            if (model.EditTime != DateTime.MinValue)
                parameters[19].Value = model.EditTime;
            else
                parameters[19].Value = DBNull.Value;
			parameters[20].Value = model.AccountId;
			return parameters;
        }

		#endregion ConvertMethod

        #region  SqlDebugWriteMethod 
        /// 获取Insert语句；strSQL为空时使用默认语句。
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank strSQL selects the default insert of all 21 columns. A statement
            // supplied by the caller must use the same @ names, because GetSqlParameter supplies
            // exactly those.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into Ixmefen_BlockList_Run ( \n [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] \n) values (\n @ReportId,@ReportName,@EntId,@ModuleId,@StaticHtml,@LoadingSql,@StartUsingJs,@AtServer,@PageSize,@DIYJsCss,@AutoPublicJs,@AutoInitJs,@AutoOtherJS,@OtherMsg,@CreatorId,@Creator,@CreateTime,@EditorId,@Editor,@EditTime,@AccountId \n) \n  ";
            return new StringBuilder(strSQL);
        }

        /// 获取Update语句；strSQL为空时使用默认语句。
		public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update sets every column except EntId and CreatorId and matches on both
            // of them, so a stored row whose CreatorId differs from the model's is left untouched.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_BlockList_Run set [ReportId]=@ReportId,[ReportName]=@ReportName,[ModuleId]=@ModuleId,[StaticHtml]=@StaticHtml,\n[LoadingSql]=@LoadingSql,[StartUsingJs]=@StartUsingJs,[AtServer]=@AtServer,[PageSize]=@PageSize,[DIYJsCss]=@DIYJsCss,\n[AutoPublicJs]=@AutoPublicJs,[AutoInitJs]=@AutoInitJs,[AutoOtherJS]=@AutoOtherJS,[OtherMsg]=@OtherMsg,\n[Creator]=@Creator,[CreateTime]=@CreateTime,[EditorId]=@EditorId,[Editor]=@Editor,[EditTime]=@EditTime,\n[AccountId]=@AccountId\n where [EntId]=@EntId and [CreatorId]=@CreatorId";
            return new StringBuilder(strSQL);
        }
        

		/// <summary>
        /// 组装SQL Command对像数组 
		/// <para>Model For：Ixmefen_BlockList_Run</para>
		/// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.IReport_Run modelObj, string strInsertSQL)
        {
            // Returns a one-element list built from GetSqlString_Insert and GetSqlParameter.
            // Unlike the update and delete commands, it passes no EffentNextType, so CommandInfo's
            // default for that argument applies.
            List<CommandInfo> cmdList = new List<CommandInfo>();
            cmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return cmdList;
        }


        /// <summary>
        /// 组装SQL Command对像数组 
        /// <para>Model For：Ixmefen_BlockList_Run</para>
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.IReport_Run modelObj, string strUpdateSQL)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();
            // Update commands carry EffentNextType.ExcuteEffectRows, as the delete commands do.
            cmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            return cmdList;
        }

        /// <summary>
        /// 通过目标Command对象的Parameters获得数据：必须先在外部初始化Cmd的Parameters对像
        /// <para>Model For：Ixmefen_BlockList_Run</para>
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_BlockList_Run model) {
            // The order of these two calls matters. AddParameters clears and recreates the 21
            // parameters, then SetParameters writes their values by position; running
            // SetParameters on a command prepared in a different order would put values into the
            // wrong parameters. The method always returns true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model); 
            return true; 
        }

        /// <summary>
        /// 添加参数项目信息提供外部调用
        /// <para>Model For：Ixmefen_BlockList_Run</para>
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_BlockList_Run model)
        {
            // Because cmd is passed by ref, a null command is replaced with a new SqlCommand, and
            // the caller's variable then holds it. Clearing first drops any parameters that were
            // already on the command.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();
            // The add order here must match both GetSqlParameter and the indexes used in
            // GetSqlCommand_SetParameters.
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
        /// 参数项目信息已添加后，设置它们的值
        /// <para>Model For：Ixmefen_BlockList_Run</para>
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_BlockList_Run model) {
            // GetSqlCommand_AddParameters, or an identical add order, must have run first, because
            // values are assigned by index only.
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
            // DateTime.MinValue becomes DBNull here exactly as it does in GetSqlParameter.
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

        /// <summary>
        /// 多条SQL语句实现事务
        /// <para>Model For：Ixmefen_BlockList_Run</para>
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int entId, int creatorId)
        {
            // Returns a one-element list holding the delete that matches both EntId and CreatorId.
            List<CommandInfo> cmdList = new List<CommandInfo>();

            cmdList.Add(GetCommandInfo_Delete(entId, creatorId));
            return cmdList;
        }

        /// <summary>
        /// 多条SQL语句实现事务
        /// <para>Model For：Ixmefen_BlockList_Run</para>
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int entId)
        {
            // Returns a one-element list holding the delete that matches EntId alone. It removes
            // every row with that EntId, whatever its creator.
            List<CommandInfo> cmdList = new List<CommandInfo>();

            cmdList.Add(GetCommandInfo_Delete(entId));
            return cmdList;
        }

		//以下方法供其他项目引用
        /// <summary>
        /// 得到一个对像实体
        /// <para>Model For：Ixmefen_BlockList_Run</para>
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.IReport_Run modelObj, string strInsertSQL)
        {
            // Builds the same statement and parameters as GetSqlCmdList_Insert, returned as a bare
            // CommandInfo instead of a list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }


        /// <summary>
        /// 得到一个对像实体
        /// <para>Model For：Ixmefen_BlockList_Run</para>
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.IReport_Run modelObj, string strUpdateSQL)
        {
            // Builds the same command as the single element of GetSqlCmdList_Update, tagged with
            // EffentNextType.ExcuteEffectRows.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }


        /// <summary>
        /// 得到一个对像实体
        /// <para>Model For：Ixmefen_BlockList_Run</para>
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int entId, int creatorId)
        {
            // Builds the command without running it. When the command is later executed, a row is
            // removed only if both EntId and CreatorId match.
            string strSql = "delete  From [Ixmefen_BlockList_Run] " + " where [EntId]=@EntId and [CreatorId]=@CreatorId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),					
                    new SqlParameter("@CreatorId", SqlDbType.Int)					};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }
        /// <summary>
        /// 得到一个对像实体
        /// <para>Model For：Ixmefen_BlockList_Run</para>
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int entId)
        {
            // Matches on EntId alone, so rows of every creator that share this EntId are removed.
            string strSql = "delete  From [Ixmefen_BlockList_Run] " + " where [EntId]=@EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)					};
            parameters[0].Value = entId;

            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }
		#endregion  SqlDebugWriteMethod
		


        #region  Add, Update,Delete方法

		/// <summary>
		/// 增加一条数据
		/// </summary>
        public static int Add(Ixmefen.Model.IReport_Run model, string strAddSQL, string myConnectionString)
		{
            // GetSqlString_Insert returns the default statement when strAddSQL is blank. Only in
            // that case is " select @EntId " appended, so that GetSingle has a value to return.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // select @EntId echoes the parameter that GetSqlParameter filled from model.EntId, so
            // Add returns the id the caller supplied: a model with EntId 42 yields 42. A custom
            // statement gets nothing appended and returns whatever its own first result column is.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @EntId ");
            SqlParameter[] parameters = GetSqlParameter(model);
            
            Object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // -1 means the helper returned null. Any other result goes through Convert.ToInt32,
            // which throws if the value cannot be read as an integer.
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
        /// Convenience overload that always uses the default insert statement.
        /// </summary>
        public static int Add(Ixmefen.Model.IReport_Run model, string myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }

        public static bool Update(Ixmefen.Model.IReport_Run model, string strUpdateSQL, string myConnectionString)
        {
            // Uses the default update when strUpdateSQL is blank. The bool result is whatever
            // DbHelperSQL.ExecuteNonQuery returns.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Always uses the default update, so the model's EntId and CreatorId must both match the
        /// stored row.
        /// </summary>
        public static bool Update(Ixmefen.Model.IReport_Run model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }

		public static bool Delete(int entId, int creatorId,string myConnectionString)
		{
            // Runs the same delete as GetCommandInfo_Delete(entId, creatorId) directly, removing a
            // row only when both ids match.
            StringBuilder strSql = new StringBuilder();
			strSql.Append("delete  From [Ixmefen_BlockList_Run] ");
			strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),					
                    new SqlParameter("@CreatorId", SqlDbType.Int)					};
			parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
		public static bool Delete(int entId, string myConnectionString)
		{
            // Removes every row with this EntId, whatever its CreatorId.
            StringBuilder strSql = new StringBuilder();
			strSql.Append("delete  From [Ixmefen_BlockList_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)					};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除全部数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // There is no where clause, so every row in the table is removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_BlockList_Run] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        #endregion  Add, Update,Delete方法


        #region  GetModelMethod 已对生成的Model进行优化处理

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_BlockList_Run GetModel(int entId,int creatorId,string myConnectionString)
        {
            // top 1 returns a single row even if several match. The only filter is EntId and
            // CreatorId, and no order by is given.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_BlockList_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),					
                    new SqlParameter("@CreatorId", SqlDbType.Int)					};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            Ixmefen.Model.Ixmefen_BlockList_Run model = new Ixmefen.Model.Ixmefen_BlockList_Run();
            // Unlike most methods here, this passes myConnectionString straight to
            // DbHelperSQL.Query without the empty-string fallback. An instance built with the
            // default constructor therefore passes "" through.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // A null DataSet, a DataSet with no tables and a table with zero rows all return null.
            // Otherwise the first row is mapped with ConvertToObj.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];//通过Rows属性取得查询结果的第一行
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
        public static Ixmefen.Model.Ixmefen_BlockList_Run GetModel(int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Works like the two-key GetModel but filters on EntId only. When several creators
            // share an EntId, the query does not fix which row comes back.
            strSql.Append("select  top 1  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_BlockList_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)};
            parameters[0].Value = entId;

            Ixmefen.Model.Ixmefen_BlockList_Run model = new Ixmefen.Model.Ixmefen_BlockList_Run();
            // Passes the connection string straight through, as the two-key overload does.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];//通过Rows属性取得查询结果的第一行
                model = ConvertToObj(dr);
                return model;
            }
            else
            {
                return null;
            }
        }
        #endregion  GetModelMethod
		#region  GetListMethod

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strWhere,string myConnectionString)
		{
            StringBuilder strSql = new StringBuilder();
			// Returns all columns, always sorted by OrderByStr. An empty strWhere after
			// GalroliaHelper.RemoveUnSafeOfSql returns the whole table.
			strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_BlockList_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
			{
                strSql.Append(" where " + strWhere);
			}
            // OrderByStr is a non-empty constant, so this test always passes. It would matter only
            // if the constant were changed to blank.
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
        public static DataSet GetList(string strWhere, string myConnectionString,params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            // Runs the same query as GetList(strWhere, connection) but with cmdParms, so strWhere
            // may reference parameters such as @CreatorId that the caller binds. The byCreatorId
            // methods use it this way.
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_BlockList_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            // Uses the DbHelperSQL.Query overloads that take parameters instead of
            // Query_MyConnString.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

		/// <summary>
		/// 获得数据列表(比GetList更高效,需设定主键KeyField)
		/// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
		{
            StringBuilder strSql = new StringBuilder();
            // strFields goes directly after select, so it must be a column list such as
            // "[EntId],[ReportName]" or "*". strOrderBy is given without the keyword, for example
            // "EntId desc", because " Order by " is prepended.
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
			strSql.Append(" FROM [Ixmefen_BlockList_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
			{
                strSql.Append(" where " + strWhere);
			}
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            // A blank strOrderBy leaves the result without an order by, unlike the other GetList
            // overloads.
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
            StringBuilder strSql = new StringBuilder();
            // n is written into the SQL as digits, so n = 5 gives "select top 5". No order by is
            // appended, so the server decides which rows make up the first n.
            strSql.Append("select top " + n.ToString() + "  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			
            strSql.Append(" FROM [Ixmefen_BlockList_Run] ");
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
		/// 获得数据实体类列表
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_BlockList_Run> GetModelList(string strWhere, string myConnectionString)
		{
            // Returns null, not an empty list, when the query yields no table or no rows.
            // Otherwise every row, in ascending EntId order, becomes a model.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            else
            {
                // Select() with no filter returns every row of the table as an array for
                // ConvertObjToEntityList.
                DataRow[] drs = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref drs);
            }
		}
	
		#endregion  GetMethod
		#region  QueryMethod

		/// <summary>
		/// 获取分页
		/// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Offset paging: start is the number of rows to skip and limit is the page size. A
            // negative start is treated as 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();

            // The first page needs no subquery; it is simply the top limit rows in ascending EntId
            // order.
            if (start == 0)
            { 
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
				
				strSql.Append(" FROM [Ixmefen_BlockList_Run] ");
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
				
				strSql.Append(" FROM [Ixmefen_BlockList_Run] ");
				// Later pages take rows whose EntId is above the largest EntId among the first
				// start matching rows. With start = 20 and limit = 10, the subquery picks the 20
				// lowest matching EntIds and takes their maximum, and the outer query returns the
				// next 10 matching rows above it.
				strSql.Append("  where [EntId]> ");
				strSql.Append(" (select max ([EntId]) from ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  "); 
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					// When there is a filter, the inner top-start selection reads from a derived
					// table, so it counts only matching rows. The outer query then applies
					// strWhere again below.
					strSql.Append(" (select * from [Ixmefen_BlockList_Run] where " + strWhere + ") as bravovio_cn_table ");
				}
				else
					strSql.Append(" [Ixmefen_BlockList_Run] ");
                // Ordering the inner top-start by the same ascending EntId is what makes its
                // maximum the last EntId of the skipped rows.
                strSql.Append(OrderByStr);
                strSql.Append(") as T ");
				strSql.Append(" ) ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and (" + strWhere + ")"); 
				}
                // The final ascending EntId order returns the page in the same order the skip was
                // computed in.
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

		/// <summary>
		/// 获取分页
		/// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended raw after a space, so it must be a full clause including the
            // keyword, for example "order by [EntId] desc". An empty strSort leaves the query
            // unordered.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);

            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();

            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
				
                strSql.Append(" FROM [Ixmefen_BlockList_Run] ");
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
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
				
                strSql.Append(" FROM [Ixmefen_BlockList_Run] ");
                // Later pages exclude the EntIds of the first start rows under the same filter and
                // sort, then take the next limit rows. With start = 20, limit = 10 and strSort
                // "order by [ReportName]", the subquery lists the first 20 EntIds by ReportName
                // and the outer query returns the next 10.
                strSql.Append("  where [EntId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_BlockList_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_BlockList_Run] ");
                // The sort sits inside the not in subquery so that top start picks the same
                // leading rows an earlier page returned. It is repeated at the end to order the
                // page itself.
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
		/// 获取倒序的分页
		/// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Uses the same skip-and-take scheme as the two-sort Query, but always orders by EntId
            // descending, so page one holds the highest EntIds.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();

            if (start == 0)
            { 
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
				
				strSql.Append(" FROM [Ixmefen_BlockList_Run] ");
				if ( strWhere.Trim()!="" )
				{
					strSql.Append(" where " + strWhere); 
				}
				// The first page is simply the top limit rows by EntId descending.
				strSql.Append("  order by  [EntId] desc");
            }
            else
            {
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
				
				strSql.Append(" FROM [Ixmefen_BlockList_Run] ");
				// With start = 20 and limit = 10, the subquery lists the 20 highest matching
				// EntIds, and the outer query returns the next 10 below them, still in descending
				// order.
				strSql.Append("  where [EntId] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  "); 
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append("  [Ixmefen_BlockList_Run] where " + strWhere);
				}
				else
					strSql.Append(" [Ixmefen_BlockList_Run] ");
                strSql.Append(" order by  [EntId] desc) ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and (" + strWhere + ")"); 
				}
				// The final descending order sorts the page itself.
				strSql.Append(" order by [EntId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

		/// <summary>
		/// 获取分页GridView显示用
		/// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount,
            string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Both strings go through GalroliaHelper.RemoveUnSafeOfSql. Everything else happens in
            // DbHelperSQL.Query_page, which receives KeyField, the column list and TableName.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            // pageSize, pageIndex, pageCount and recCount are passed by ref, so any values the
            // helper assigns to them are visible to the caller after the call. tableTitle is
            // forwarded unchanged.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

		
		#region  GetRowDataMethod
		/// <summary>
		/// 获得数据行DataRow
		/// </summary>
        public static DataRow GetDataRow(int entId,int creatorId,string myConnectionString)
        {
			StringBuilder strSql=new StringBuilder();
			// Uses the same two-key filter as GetModel but returns the raw first row through
			// Query_FirstRow, leaving conversion to the caller.
			strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_BlockList_Run] ");
			strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),					
                    new SqlParameter("@CreatorId", SqlDbType.Int)					};
			parameters[0].Value = entId;
            parameters[1].Value = creatorId;
            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

		/// <summary>
		/// 获得数据行DataSet
		/// </summary>
        public static DataSet GetDataSet(int entId, int creatorId, string myConnectionString)
        {
			StringBuilder strSql=new StringBuilder();
			// Returns every row that matches both ids as a DataSet instead of a single row.
			strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_BlockList_Run] ");
			strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),					
                    new SqlParameter("@CreatorId", SqlDbType.Int)					};
			parameters[0].Value = entId;
            parameters[1].Value = creatorId;
            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

		/// <summary>
		/// 获得数据行Reader
		/// </summary>
        public static SqlDataReader GetReader(int entId, int creatorId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// Returns an open SqlDataReader. The caller must read and dispose it, and the data can
			// be read only while it stays open.
			strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_BlockList_Run] ");
			strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),					
                    new SqlParameter("@CreatorId", SqlDbType.Int)					};
			parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 获得数据行DataRow
		/// </summary>
        public static DataRow GetDataRow(int entId, string myConnectionString)
        {
			StringBuilder strSql=new StringBuilder();
			// Filters on EntId only, and Query_FirstRow takes the first row the server returns if
			// several creators share that EntId.
			strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_BlockList_Run] ");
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
		/// 获得数据行DataSet
		/// </summary>
        public static DataSet GetDataSet(int entId, string myConnectionString)
        {
			StringBuilder strSql=new StringBuilder();
			// EntId-only variant that returns every matching row as a DataSet.
			strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_BlockList_Run] ");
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
		/// 获得数据行Reader
		/// </summary>
        public static SqlDataReader GetReader(int entId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// EntId-only reader. The caller must dispose it, as with the two-key GetReader.
			strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_BlockList_Run] ");
			strSql.Append(" where [EntId]=@EntId");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
			parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        #endregion  GetRowDataMethod

        //根据Where查询结果选出数据行的集合
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // strWhere is appended as raw SQL after " where ". No order by is added, unlike
            // GetList.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_BlockList_Run] ");
            if (strWhere.Trim() != "")
			{
                strSql.Append(" where " + strWhere); 
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());	  }
    
        #region  ExtensionMethod_By creatorId
        /// <summary>
        /// 获取指定 creatorId 的数据行Reader
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
            // Returns a reader over every row of this creator, not just the first one.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_BlockList_Run] ");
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
        /// 获取指定 creatorId 数据行DataRow
        /// </summary>
        public static DataRow GetDataRow_byCreatorId(int creatorId, string myConnectionString)
        {
            // Binds @CreatorId and goes through the parameterised GetList, whose OrderByStr makes
            // the first returned row the creator's lowest EntId. For rows with EntId 5 and 9, it
            // returns the row with 5.
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            DataSet ds = GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0];//通过Rows属性取得查询结果的第一行
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 获得数据行DataSet
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            // Runs the same query as GetDataRow_byCreatorId but returns all of the creator's rows
            // in ascending EntId order.
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }
        /// <summary>
        /// Reads from the database. GetModel_ByCreatorId near the end of the class differs only in
        /// its capital B and reads the cached table instead. Returns null when the creator has no
        /// rows.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_BlockList_Run GetModel_byCreatorId(int creatorId, string myConnectionString)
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
        /// 根据 CreatorId 删除数据行记录
        /// </summary>
        public static bool Delete_byCreatorId(int creatorId, string myConnectionString)
        {
            // Removes every row whose CreatorId matches, across all EntIds.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_BlockList_Run] ");
            strSql.Append(" where [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        #endregion  ExtensionMethod_By creatorId



        #endregion 外接方法
        #endregion  BasicMethod

        #region ===============以下代码提供实例使用===============
        #region 通过实例实现对方法的调用

        /// <summary>
        /// 获取最大的Id
        /// </summary>
        public int GetMaxId()
        {
            // The instance wrappers from here on forward to the static overloads with the
            // ConnectionString field. An instance built with the default constructor therefore
            // uses the default connection wherever the static method tests for an empty string.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 返回记录数。
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        public int GetCount(string strWhere)
        {
            // Counts by loading all matching rows, as the static GetCount does.
            return GetCount(strWhere, ConnectionString);
        }

        #region   Insert Update Delete

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.IReport_Run  model)
        {
            // Uses the default insert statement and returns the model's EntId, or -1, as the
            // static Add does.
            return Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public bool Update(Ixmefen.Model.IReport_Run  model)
        {
            // Uses the default update, which matches on both EntId and CreatorId.
            return Update(model,  ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int entId,int creatorId)
        {
            // Removes the row only when both ids match.
            return Delete(entId,creatorId,ConnectionString);
        }

        /// <summary>
        /// 删除全部数据
        /// </summary>
        public bool DeleteAll()
        {
            // Removes every row of the table.
            return DeleteAll(ConnectionString);
        }
        #endregion InsertUpdateDelete

        #region Get+Query+GetDataList+DataRow

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_BlockList_Run GetModel(int entId,int creatorId)
        {
            // Passes ConnectionString straight through. With the default constructor that value is
            // "", which the static GetModel hands to DbHelperSQL.Query unchanged.
            return GetModel(entId,  creatorId, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Returns the full-column list sorted by ascending EntId.
            return GetList(strWhere, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表(比GetList更高效,需设定主键KeyField)
        /// </summary>
        public DataSet GetList(string strFields, string strWhere,string strOrderBy )
        {
            // strFields and strOrderBy are raw SQL fragments, and a blank strOrderBy leaves the
            // result unsorted.
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            // No sort is applied, so these are the first n rows as the server returns them.
            return GetList(n, strWhere, ConnectionString);
        }

        /// <summary>
        /// 获得分页列表
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Pages in ascending EntId order; the static Query shows how start and limit are
            // applied.
            return Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 获得分页列表
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Pages in descending EntId order.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 获得数据行DataRow
        /// </summary>
        public DataRow GetDataRow(int entId,int creatorId)
        {
            // Returns the raw first row that matches both ids, without conversion.
            return GetDataRow(entId,  creatorId, ConnectionString);
        }

        /// <summary>
        /// 获得数据行DataSet
        /// </summary>
        public DataSet GetDataSet(int entId,int creatorId)
        {
            // Returns every row that matches both ids as a DataSet.
            return GetDataSet(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 获得数据行Reader
        /// </summary>
        public SqlDataReader GetReader(int entId, int creatorId)
        {
            // The caller must dispose the returned reader.
            return GetReader(entId,  creatorId,  ConnectionString);
        }

        /// <summary>
        /// 根据Where条件查询 生成的数据行Reader。
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            // Returns an unordered reader over the rows that match strWhere.
            return GetReaderByWhere(strWhere,  ConnectionString);
        }

        /// <summary>
        /// 获得数据行Reader_By CreatorId
        /// </summary>
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            // Returns a reader over all of the creator's rows, which the caller must dispose.
            return GetReader_byCreatorId(creatorId,  ConnectionString);
        }
        /// <summary>
        /// 获取指定 CreatorId 的数据行DataRow
        /// </summary>
        public DataRow GetDataRow_byCreatorId(int creatorId)
        {
            // Returns the creator's row with the lowest EntId, read from the database.
            return GetDataRow_byCreatorId(creatorId,  ConnectionString);
        }
        /// <summary>
        /// 获得数据行DataSet
        /// </summary>
        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            // Returns all of the creator's rows in ascending EntId order.
            return GetDataSet_byCreatorId(creatorId,  ConnectionString);
        }
        public Ixmefen.Model.Ixmefen_BlockList_Run GetModel_byCreatorId(int creatorId)
        {
            // Reads from the database, not from the cache-backed GetModel_ByCreatorId.
            return GetModel_byCreatorId(creatorId,  ConnectionString);
        }
        /// <summary>
        /// 根据条件删除数据行记录
        /// </summary>
        public bool Delete_byCreatorId(int creatorId)
        {
            // Deletes all of the creator's rows.
            return Delete_byCreatorId(creatorId,  ConnectionString);
        }
        #endregion Get+Query+GetDataList+DataRow
        #endregion
        #endregion ============================================

            #region ==============缓存部分===============
        #region 相关方法
        //读取缓存的相关方法都在这里Cache层

        /// <summary>
        /// 通过主键从缓存得到Model。
        /// </summary>
        public static Ixmefen.Model.Ixmefen_BlockList_Run  GetIxmefen_BlockList_RunModel(int entId,int creatorId)
        {
            // Looks the row up in the shared cached table, so a row added or changed after the
            // table was cached is not seen until the cache entry is gone. Returns null when no row
            // matches, because ConvertToObj maps a null row to null.
            return ConvertToObj(Get_Ixmefen_BlockList_Run_byKeyField(entId, creatorId));            
        }

        public static Ixmefen.Model.Ixmefen_BlockList_Run GetIxmefen_BlockList_RunModel(int entId)
        {
            // Single-key variant: the first cached row with this EntId is used, whatever its
            // CreatorId.
            return ConvertToObj(Get_Ixmefen_BlockList_Run_byKeyField(entId));            
        }

        /// <summary>
        /// 得到DataTable:第一次使用从数据库中读，之后使用将缓存中读。
        /// </summary>
        public static DataTable GetAll_Ixmefen_BlockList_Run()
        {
            // All three loaders share the cache key "/Ixmefen_BlockList_Run". On a miss, the
            // full-table query runs, its first table is stored for 720 * 60 = 43200 in
            // Caches.AddIntoCache's duration units, and that table is returned. None of this
            // class's insert, update or delete methods remove the entry.
            DataTable dtResult = Ixmefen.Cache.Caches.GetCache("/Ixmefen_BlockList_Run") as DataTable;
            if (dtResult == null)
            {
                // Always uses the default connection, whatever ConnectionString an instance holds.
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_BlockList_Run]   order by  EntId asc ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_BlockList_Run", ds.Tables[0], 720 * 60);
                dtResult = ds.Tables[0];
            }
            return dtResult;
        }

        /// <summary>
        /// 得到某一行对象:第一次使用从数据库中读，之后使用将缓存中读。
        /// </summary>
		public static DataRow Get_Ixmefen_BlockList_Run_byKeyField(int entId,int creatorId)
        {
            DataTable dtResult = Ixmefen.Cache.Caches.GetCache("/Ixmefen_BlockList_Run") as DataTable;
            if (dtResult == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_BlockList_Run]   order by  EntId asc ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_BlockList_Run", ds.Tables[0], 720 * 60);
                dtResult = ds.Tables[0];
            }
            if (dtResult == null)
                return null;
            else
            {
                // Filters in memory with DataTable.Select expression syntax, not T-SQL. entId 42
                // and creatorId 7 produce "EntId='42'  and CreatorId=7". The first match is
                // returned, or null when there is none.
                DataRow[] drs = dtResult.Select("EntId='" + entId.ToString().Trim() + "'  and CreatorId=" + creatorId + "");
                if (drs != null && drs.Length > 0)
                    return drs[0];
                else
                    return null;
            }
        }
        


		/// <summary>
		/// 得到某一行对象:第一次使用从数据库中读，之后使用将缓存中读。
		/// </summary>
        public static DataRow Get_Ixmefen_BlockList_Run_byKeyField(int entId)
        {
            DataTable dtResult = Ixmefen.Cache.Caches.GetCache("/Ixmefen_BlockList_Run") as DataTable;
            if (dtResult == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_BlockList_Run]   order by  EntId asc ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_BlockList_Run", ds.Tables[0], 720 * 60);
                dtResult = ds.Tables[0];
            }
            if (dtResult == null)
                return null;
            else
            {

                // Applies the same in-memory filter on EntId alone, for example "EntId='42' ", and
                // returns the first match.
                DataRow[] drs = dtResult.Select("EntId='" + entId.ToString().Trim() + "' ");
                if (drs != null && drs.Length > 0)
                    return drs[0];
                else
                    return null;
            }
        }
        

		/// <summary>
		/// 得到对像实体。。
		/// </summary>
        public static DataRow[] Get_Ixmefen_BlockList_Run_BystrWhere(string strWhere)
        {
            // strWhere is a DataTable.Select filter expression, not SQL, such as "[CreatorId]=7".
            // An empty filter returns every cached row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // On a cache miss, GetAll_Ixmefen_BlockList_Run loads the table first.
            DataTable dtResult = GetAll_Ixmefen_BlockList_Run();
            if (dtResult == null)
                return null;
            else
                return dtResult.Select(strWhere);
        }

        /// <summary>
        /// 通过Where 获取 得到列表泛型对象.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_BlockList_Run> GetAllModel_ByWhere(string strWhere)
        {
            // The filter passes through GalroliaHelper.RemoveUnSafeOfSql here and again inside
            // Get_Ixmefen_BlockList_Run_BystrWhere. No matching rows gives an empty list.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            DataRow[] drs = Get_Ixmefen_BlockList_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);             
        }

        
        //以下按系列主键查询方式
        public static DataRow  Get_Ixmefen_BlockList_Run_byCreatorId(int creatorId)
        {
            // The filter is built from the integer, so creatorId 7 gives "[CreatorId]=7". The
            // first matching cached row is returned, or null.
            DataRow[] drs = Get_Ixmefen_BlockList_Run_BystrWhere("[CreatorId]=" + creatorId);
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        /// <summary>
        /// Cache-backed counterpart of the database method GetModel_byCreatorId. Returns null when
        /// the cached table has no row for the creator.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_BlockList_Run GetModel_ByCreatorId(int creatorId)
        {
            DataRow dr = Get_Ixmefen_BlockList_Run_byCreatorId(creatorId);
            return ConvertToObj(dr);
        }
        #endregion
        #endregion
    } 
}
