/*
 * Reads and writes rows of the Ixmefen_OutPut_Run SQL Server table, each a 27-column report
 * definition keyed by EntId, and maps them to and from Ixmefen.Model.Ixmefen_OutPut_Run entities.
 * Most operations are static methods that take a connection string, where null or empty selects
 * DbHelperSQL's default-connection overload; the instance overloads pass the ConnectionString
 * field instead. Rows become entities through ConvertToObj, and entities become parameters through
 * GetSqlParameter, or through GetSqlCommand_AddParameters followed by GetSqlCommand_SetParameters.
 * Both directions use DateTime.MinValue to stand for a database NULL date. Text filters go through
 * GalroliaHelper's RemoveUnSafeOf... methods before they are spliced into SQL, and the cache
 * methods keep one whole-table DataTable under the key "/Ixmefen_OutPut_Run" and filter it in
 * memory.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.Model;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_OutPut_Run
	/// </summary>
	public class Ixmefen_OutPut_Run
	{
		#region  BasicMethod

        /// <summary>
        /// 创建最新合并的SQL来源表名请用Dcx_OutPut_Run
        /// </summary>
        public const string OrderByStr = "  order by  EntId asc ";

        /// <summary>
        /// Key column name passed to GetMaxId and Query_page and used to read EntId in
        /// ConvertToObj. The SQL strings elsewhere spell [EntId] out literally, so renaming the
        /// column means editing those strings as well; the same holds for the EntId ascending order
        /// in OrderByStr, which the paging subquery in Query repeats by hand.
        /// </summary>
        public const string KeyField = "EntId";
        /// <summary>
        /// Used for the helper calls that take a table name (GetMaxId, two of the Exists overloads,
        /// Query_page) and as part of the cache key "/Ixmefen_OutPut_Run". The literal SQL strings
        /// repeat the table name separately and do not read this constant.
        /// </summary>
        public const string TableName = "Ixmefen_OutPut_Run";

        /// <summary>
        /// An empty value makes most instance methods fall through to DbHelperSQL's default
        /// connection, because the static overloads they call treat null or "" that way. The
        /// two-key GetModel is the exception: it passes the string to the helper unchanged.
        /// </summary>
        public string ConnectionString = "";

        public Ixmefen_OutPut_Run()
		{
            ConnectionString = "";
        }

        public Ixmefen_OutPut_Run(string connectionString)
        {
            // Whatever is stored here is used by every instance overload; nothing else in the
            // class reassigns it.
            ConnectionString = connectionString;
        }


        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // Null or empty chooses the helper overload without a connection string. The same
            // two-way test recurs in almost every static method below, so a blank string always
            // means the helper's own default connection.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{ 
            // Uses the instance connection, so an instance built with the parameterless
            // constructor reads the maximum from the default connection.
            return GetMaxId(ConnectionString);
		}


		/// <summary>
		/// 得到一个记录集条数
		/// </summary>
		public static int GetCount(string strWhere, string myConnectionString)
		{
			// Counts matches by fetching every full row that satisfies strWhere and then taking
			// the row count of the first returned table on the client, rather than running
			// count(*) on the server. For example, a filter that matches 250 rows transfers all
			// 250 rows and returns 250.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [ReportId],[EntId],[ReportName],[WorkBookName],[LoadingSql],[PageSize],[OtherMsg],[ModuleId],[ShowTitle],[ShowPageHead],[ShowHead],[ShowTotalUp],[ShowPageFoot],[CreatorId],[CreateTime],[AccountId],[EditTime],[EditorId],[TitleFontColor],[TitleFontSize],[HeadFontColor],[HeadFontSize],[HeadAlign],[HeadFontBolder],[ItemFontColor],[ItemFontSize],[ItemAlign]  from [Ixmefen_OutPut_Run]");
            // strWhere is a raw SQL predicate without the word where. It is cleaned first and only
            // then tested for blank, so a filter that cleans down to whitespace adds no where
            // clause and counts the whole table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			}
            DataSet ds =null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());

            return ds.Tables[0].Rows.Count;
		}


		/// <summary>
		/// 得到一个记录集条数
		/// </summary>
		public int GetCount(string strWhere)
		{
            // Forwards the instance ConnectionString, so an empty field counts on the default
            // connection.
            return GetCount(strWhere, ConnectionString);
		}



		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(int entId,string myConnectionString)
		{
			// Counts rows with the given EntId through a typed Int parameter, so entId never
			// becomes part of the SQL text. Turning the count into a bool is left to
			// DbHelperSQL.Exists.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_OutPut_Run]");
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
        /// 是否存在该记录(2010-07-22添加)
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value are cleaned by separate helpers, one meant for names
            // and one for values. isInt is handed unchanged to DbHelperSQL.Exists together with
            // TableName.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 是否存在该记录(20101103添加)
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // This overload takes no connection argument: the connection string always comes from
            // ConnectString.GetConnectionString_ByWebConfig and never from an instance's
            // ConnectionString field.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName,ConnectString.GetConnectionString_ByWebConfig());
        }

		#endregion  BasicMethod
        #region 生成微软企业库的SQL性能最优化的常用方法===2009-07-22创建===

        /// <summary>
        /// 微软企业库专用，将 DataRow转实体类
        /// </summary>
        public static Ixmefen.Model.Ixmefen_OutPut_Run ConvertToObj(DataRow dr)
        {
            // Every column is read through ToString().Trim() and then converted. A NULL column
            // therefore arrives as "" (the string form of DBNull) and receives whatever
            // TypeConverter returns for an empty string. The two date columns name
            // DateTime.MinValue as that fallback, which GetSqlParameter and
            // GetSqlCommand_SetParameters turn back into NULL on the way out.
            Ixmefen.Model.Ixmefen_OutPut_Run entity = new Ixmefen.Model.Ixmefen_OutPut_Run();
            if (dr != null)
            { 
                // ReportId comes back as the Guid parsed from the column's string form.
                entity.ReportId = TypeConverter.StrToGuid(dr["ReportId"].ToString().Trim());
                // The remaining columns are read by literal names, and a DataRow indexer throws
                // for a column its table lacks. Rows from GetList(strFields, ...) with a reduced
                // field list cannot be converted here unless every one of these 27 columns is
                // selected.
                entity.EntId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                entity.ReportName = dr["ReportName"].ToString().Trim();
                entity.WorkBookName = dr["WorkBookName"].ToString().Trim();
                entity.LoadingSql = dr["LoadingSql"].ToString().Trim();
                entity.PageSize = TypeConverter.StrToInt(dr["PageSize"].ToString().Trim());
                entity.OtherMsg = dr["OtherMsg"].ToString().Trim();
                entity.ModuleId = TypeConverter.StrToInt(dr["ModuleId"].ToString().Trim());
                // Bit columns reach StrToBool in their string form, "True" or "False", because of
                // the ToString step.
                entity.ShowTitle = TypeConverter.StrToBool(dr["ShowTitle"].ToString().Trim());
                entity.ShowPageHead = TypeConverter.StrToBool(dr["ShowPageHead"].ToString().Trim());
                entity.ShowHead = TypeConverter.StrToBool(dr["ShowHead"].ToString().Trim());
                entity.ShowTotalUp = TypeConverter.StrToBool(dr["ShowTotalUp"].ToString().Trim());
                entity.ShowPageFoot = TypeConverter.StrToBool(dr["ShowPageFoot"].ToString().Trim());
                entity.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                // The explicit DateTime.MinValue fallback means an empty or unparsable CreateTime
                // becomes MinValue, and callers test for that value instead of null.
                entity.CreateTime = TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(),DateTime.MinValue);
                entity.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                entity.EditTime = TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(),DateTime.MinValue);
                entity.EditorId = TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
                entity.TitleFontColor = dr["TitleFontColor"].ToString().Trim();
                entity.TitleFontSize = TypeConverter.StrToInt(dr["TitleFontSize"].ToString().Trim());
                entity.HeadFontColor = dr["HeadFontColor"].ToString().Trim();
                entity.HeadFontSize = TypeConverter.StrToInt(dr["HeadFontSize"].ToString().Trim());
                entity.HeadAlign = TypeConverter.StrToInt(dr["HeadAlign"].ToString().Trim());
                entity.HeadFontBolder = TypeConverter.StrToBool(dr["HeadFontBolder"].ToString().Trim());
                entity.ItemFontColor = dr["ItemFontColor"].ToString().Trim();
                entity.ItemFontSize = TypeConverter.StrToInt(dr["ItemFontSize"].ToString().Trim());
                entity.ItemAlign = TypeConverter.StrToInt(dr["ItemAlign"].ToString().Trim());
                return entity;
            }
            else
            {
                // A null row gives a null entity. This lets callers hand a possibly-null lookup
                // result straight to this method, as GetIxmefen_OutPut_RunModel and
                // GetModel_ByCreatorId do.
                return null;
            }
        }


        /// <summary>
        /// 联动: 微软企业库专用，将 List< DataRow> 转为 List<实体类>
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_OutPut_Run> ConvertObjToEntityList(ref DataRow[] drs)
        { 
            // Builds one entity per row in array order. An empty array gives an empty list, and
            // any null element becomes a null entry because ConvertToObj returns null for it. drs
            // is passed by ref but is only read here.
            List<Ixmefen.Model.Ixmefen_OutPut_Run> List = new List<Ixmefen.Model.Ixmefen_OutPut_Run>();
            Ixmefen.Model.Ixmefen_OutPut_Run entity = new Ixmefen.Model.Ixmefen_OutPut_Run();
            
            // The index-based loop keeps the list in exactly the order of the incoming array, so
            // sorting done by the query or by DataTable.Select carries over.
            for (int i = 0; i < drs.Length; i++)
            {
                entity = ConvertToObj(drs[i]);
                List.Add(entity);
            }

            return List;
        }


        /// <summary>
        /// 微软企业库专用，生成 SqlParameter[] 数组
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_OutPut_Run model)
        {
            // Builds all 27 named parameters on every call, so the same array serves both the
            // insert and the update templates. The parameters bind to the SQL by name, but the
            // Value assignments below go by index and must stay aligned with this declaration
            // order. A size of -1 on LoadingSql and OtherMsg declares them as varchar(max).
            SqlParameter[] parameters = {
					new SqlParameter("@ReportId", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@ReportName", SqlDbType.VarChar,200),
					new SqlParameter("@WorkBookName", SqlDbType.VarChar,100),
					new SqlParameter("@LoadingSql", SqlDbType.VarChar,-1),
					new SqlParameter("@PageSize", SqlDbType.Int,4),
					new SqlParameter("@OtherMsg", SqlDbType.VarChar,-1),
					new SqlParameter("@ModuleId", SqlDbType.Int,4),
					new SqlParameter("@ShowTitle", SqlDbType.Bit,1),
					new SqlParameter("@ShowPageHead", SqlDbType.Bit,1),
					new SqlParameter("@ShowHead", SqlDbType.Bit,1),
					new SqlParameter("@ShowTotalUp", SqlDbType.Bit,1),
					new SqlParameter("@ShowPageFoot", SqlDbType.Bit,1),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@AccountId", SqlDbType.Int,4),
					new SqlParameter("@EditTime", SqlDbType.DateTime),
					new SqlParameter("@EditorId", SqlDbType.Int,4),
					new SqlParameter("@TitleFontColor", SqlDbType.VarChar,10),
					new SqlParameter("@TitleFontSize", SqlDbType.SmallInt,2),
					new SqlParameter("@HeadFontColor", SqlDbType.VarChar,10),
					new SqlParameter("@HeadFontSize", SqlDbType.SmallInt,2),
					new SqlParameter("@HeadAlign", SqlDbType.TinyInt,1),
					new SqlParameter("@HeadFontBolder", SqlDbType.Bit,1),
					new SqlParameter("@ItemFontColor", SqlDbType.VarChar,10),
					new SqlParameter("@ItemFontSize", SqlDbType.SmallInt,2),
					new SqlParameter("@ItemAlign", SqlDbType.TinyInt,1)};
            // Positions 0 and 1 are ReportId and EntId; each later index follows the declaration
            // list above one to one, so inserting a parameter in the middle shifts every following
            // assignment.
            parameters[0].Value = model.ReportId;
            parameters[1].Value = model.EntId;
            if (model.EntId < 1)
                parameters[2].Direction = ParameterDirection.InputOutput; //指定参数的类型为 输入/输出 类型
            parameters[2].Value = model.ReportName;
            parameters[3].Value = model.WorkBookName;
            parameters[4].Value = model.LoadingSql;
            parameters[5].Value = model.PageSize;
            parameters[6].Value = model.OtherMsg;
            parameters[7].Value = model.ModuleId;
            parameters[8].Value = model.ShowTitle;
            parameters[9].Value = model.ShowPageHead;
            parameters[10].Value = model.ShowHead;
            parameters[11].Value = model.ShowTotalUp;
            parameters[12].Value = model.ShowPageFoot;
            parameters[13].Value = model.CreatorId;
            // DateTime.MinValue is the entity's marker for a missing date, and ConvertToObj
            // produces it for NULL. It is therefore sent as DBNull instead of as a date, which
            // also keeps out of SQL Server's datetime type a year-1 value that type cannot hold.
            if (model.CreateTime != DateTime.MinValue)
                parameters[14].Value = model.CreateTime;
            else
                parameters[14].Value = DBNull.Value;
            parameters[15].Value = model.AccountId;
            // Same NULL mapping for the edit time, so a row read and written back keeps a NULL
            // EditTime as NULL.
            if (model.EditTime != DateTime.MinValue)
                parameters[16].Value = model.EditTime;
            else
                parameters[16].Value = DBNull.Value;
            parameters[17].Value = model.EditorId;
            parameters[18].Value = model.TitleFontColor;
            parameters[19].Value = model.TitleFontSize;
            parameters[20].Value = model.HeadFontColor;
            parameters[21].Value = model.HeadFontSize;
            parameters[22].Value = model.HeadAlign;
            parameters[23].Value = model.HeadFontBolder;
            parameters[24].Value = model.ItemFontColor;
            parameters[25].Value = model.ItemFontSize;
            parameters[26].Value = model.ItemAlign;

            return parameters;
        }



        /// <summary>
        /// 微软企业库专用: 通过传入的SQL插入语句生成新的插入语句
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank strSQL selects the default 27-column insert. That insert also writes
            // EntId explicitly, so the new row's key is whatever the entity carries. Any other
            // text is used verbatim and may only reference parameters that GetSqlParameter
            // creates.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_OutPut_Run ( 
 [ReportId],[EntId],[ReportName],[WorkBookName],[LoadingSql],[PageSize],[OtherMsg],[ModuleId],[ShowTitle],[ShowPageHead],[ShowHead],[ShowTotalUp],[ShowPageFoot],[CreatorId],[CreateTime],[AccountId],[EditTime],[EditorId],[TitleFontColor],[TitleFontSize],[HeadFontColor],[HeadFontSize],[HeadAlign],[HeadFontBolder],[ItemFontColor],[ItemFontSize],[ItemAlign] 
) values (
 @ReportId,@EntId,@ReportName,@WorkBookName,@LoadingSql,@PageSize,@OtherMsg,@ModuleId,@ShowTitle,@ShowPageHead,@ShowHead,@ShowTotalUp,@ShowPageFoot,@CreatorId,@CreateTime,@AccountId,@EditTime,@EditorId,@TitleFontColor,@TitleFontSize,@HeadFontColor,@HeadFontSize,@HeadAlign,@HeadFontBolder,@ItemFontColor,@ItemFontSize,@ItemAlign 
)
  ";
            // A fresh StringBuilder is returned, so callers such as Add can append to it without
            // touching the template.
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 微软企业库专用: 通过传入的SQL修改更新生成新的修改语句
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update sets every column except EntId and CreatorId, which form the
            // where clause instead. A row changes only when both the key and the creator match the
            // entity, so a creator mismatch updates nothing.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_OutPut_Run set [ReportId]=@ReportId,[ReportName]=@ReportName,[WorkBookName]=@WorkBookName,[LoadingSql]=@LoadingSql,
[PageSize]=@PageSize,[OtherMsg]=@OtherMsg,[ModuleId]=@ModuleId,[ShowTitle]=@ShowTitle,[ShowPageHead]=@ShowPageHead,
[ShowHead]=@ShowHead,[ShowTotalUp]=@ShowTotalUp,[ShowPageFoot]=@ShowPageFoot,[CreateTime]=@CreateTime,
[AccountId]=@AccountId,[EditTime]=@EditTime,[EditorId]=@EditorId,[TitleFontColor]=@TitleFontColor,[TitleFontSize]=@TitleFontSize,
[HeadFontColor]=@HeadFontColor,[HeadFontSize]=@HeadFontSize,[HeadAlign]=@HeadAlign,[HeadFontBolder]=@HeadFontBolder,[ItemFontColor]=@ItemFontColor,
[ItemFontSize]=@ItemFontSize,[ItemAlign]=@ItemAlign
 where [EntId]=@EntId and [CreatorId]=@CreatorId";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 微软企业库专用, 通过对象和已生成的插入SQL语句 获取用于执行的CommandInfo
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_OutPut_Run modelObj, string strInsertSQL)
        {
            // Wraps the single insert command in a new list. Unlike the update and delete
            // builders, it uses the CommandInfo constructor without an EffentNextType argument.
            System.Collections.Generic.List<CommandInfo> sqlCmdList = new System.Collections.Generic.List<CommandInfo>();
            sqlCmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlCmdList;
        }


        /// <summary>
        /// 微软企业库专用, 通过修改对象和已生成的继续修改SQL语句 获取用于执行的CommandInfo
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_OutPut_Run modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> sqlCmdList = new System.Collections.Generic.List<CommandInfo>();
            // Same wrapping for the update, tagged with EffentNextType.ExcuteEffectRows as the
            // delete commands are.
            sqlCmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            return sqlCmdList;
        }


        /// <summary>
        /// 微软企业库专用, 生成 SqlCommand, 并添加参数
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_OutPut_Run model)
        {
            // Adding must come before setting, because GetSqlCommand_SetParameters writes by
            // position and assumes the 27 parameters exist in exactly the order
            // GetSqlCommand_AddParameters adds them. The method always returns true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 微软企业库专用, 给 SqlCommand, 添加参数
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_OutPut_Run model)
        {
            // A null cmd is replaced by a new SqlCommand, and because cmd is by ref the caller's
            // variable receives it. model is by ref here but is not read.
            if (cmd == null)
                cmd = new SqlCommand();
            // Clearing first lets one command be prepared repeatedly for different entities
            // without its parameter list growing on each call.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@ReportId", SqlDbType.UniqueIdentifier,16));
			cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@ReportName", SqlDbType.VarChar,200));
			cmd.Parameters.Add(new SqlParameter("@WorkBookName", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@LoadingSql", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@PageSize", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@OtherMsg", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@ModuleId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@ShowTitle", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@ShowPageHead", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@ShowHead", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@ShowTotalUp", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@ShowPageFoot", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@EditorId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@TitleFontColor", SqlDbType.VarChar,10));
			cmd.Parameters.Add(new SqlParameter("@TitleFontSize", SqlDbType.SmallInt,2));
			cmd.Parameters.Add(new SqlParameter("@HeadFontColor", SqlDbType.VarChar,10));
			cmd.Parameters.Add(new SqlParameter("@HeadFontSize", SqlDbType.SmallInt,2));
			cmd.Parameters.Add(new SqlParameter("@HeadAlign", SqlDbType.TinyInt,1));
			cmd.Parameters.Add(new SqlParameter("@HeadFontBolder", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@ItemFontColor", SqlDbType.VarChar,10));
			cmd.Parameters.Add(new SqlParameter("@ItemFontSize", SqlDbType.SmallInt,2));
			cmd.Parameters.Add(new SqlParameter("@ItemAlign", SqlDbType.TinyInt,1));
            return true;
        }

        /// <summary>
        /// 微软企业库专用, 给 SqlCommand, 设置参数值
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_OutPut_Run model)
        {
            // Positions 0 to 26 follow GetSqlCommand_AddParameters exactly. A command whose
            // parameters were added elsewhere in another order would receive these values under
            // the wrong names, and one with fewer than 27 parameters throws on the first missing
            // index.
            cmd.Parameters[0].Value = model.ReportId;
			cmd.Parameters[1].Value = model.EntId;
			cmd.Parameters[2].Value = model.ReportName;
			cmd.Parameters[3].Value = model.WorkBookName;
			cmd.Parameters[4].Value = model.LoadingSql;
			cmd.Parameters[5].Value = model.PageSize;
			cmd.Parameters[6].Value = model.OtherMsg;
			cmd.Parameters[7].Value = model.ModuleId;
			cmd.Parameters[8].Value = model.ShowTitle;
			cmd.Parameters[9].Value = model.ShowPageHead;
			cmd.Parameters[10].Value = model.ShowHead;
			cmd.Parameters[11].Value = model.ShowTotalUp;
			cmd.Parameters[12].Value = model.ShowPageFoot;
			cmd.Parameters[13].Value = model.CreatorId;
            // Same DateTime.MinValue-to-NULL mapping as in GetSqlParameter, kept in step so both
            // ways of building a command store a missing date identically.
            if (model.CreateTime != DateTime.MinValue)
                cmd.Parameters[14].Value = model.CreateTime;
            else
                cmd.Parameters[14].Value = DBNull.Value;
			cmd.Parameters[15].Value = model.AccountId;
            if (model.EditTime != DateTime.MinValue)
                cmd.Parameters[16].Value = model.EditTime;
            else
                cmd.Parameters[16].Value = DBNull.Value;
			cmd.Parameters[17].Value = model.EditorId;
			cmd.Parameters[18].Value = model.TitleFontColor;
			cmd.Parameters[19].Value = model.TitleFontSize;
			cmd.Parameters[20].Value = model.HeadFontColor;
			cmd.Parameters[21].Value = model.HeadFontSize;
			cmd.Parameters[22].Value = model.HeadAlign;
			cmd.Parameters[23].Value = model.HeadFontBolder;
			cmd.Parameters[24].Value = model.ItemFontColor;
			cmd.Parameters[25].Value = model.ItemFontSize;
			cmd.Parameters[26].Value = model.ItemAlign;
            return true;
        }

        /// <summary>
        /// 微软企业库专用, 获取用于执行的CommandInfo
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int entId, int creatorId)
        {
            // Wraps the two-key delete from GetCommandInfo_Delete in a one-element list.
            System.Collections.Generic.List<CommandInfo> sqlCmdList = new System.Collections.Generic.List<CommandInfo>();
            sqlCmdList.Add(GetCommandInfo_Delete(entId, creatorId));
            return sqlCmdList;
        }

        /// <summary>
        /// 微软企业库专用, 获取用于执行的CommandInfo
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int entId)
        {
            // Wraps the EntId-only delete in a one-element list; that delete ignores the creator.
            System.Collections.Generic.List<CommandInfo> sqlCmdList = new System.Collections.Generic.List<CommandInfo>();
            sqlCmdList.Add(GetCommandInfo_Delete(entId));
            return sqlCmdList;
        }

        /// <summary>
        /// 微软企业库专用, 获取用于执行的CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_OutPut_Run modelObj, string strInsertSQL)
        {
            // Same command that GetSqlCmdList_Insert puts in its list, returned on its own.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 微软企业库专用, 获取用于执行的CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_OutPut_Run modelObj, string strUpdateSQL)
        {
            // Same update command that GetSqlCmdList_Update builds, returned on its own with the
            // ExcuteEffectRows flag.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// 微软企业库专用, 获取用于执行的CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int entId, int creatorId)
        {
            // Deletes only when both EntId and CreatorId match, so passing the wrong creator
            // removes nothing.
            string strDeleteSQL = @"delete  From [Ixmefen_OutPut_Run]  where [EntId]=@EntId and [CreatorId]=@CreatorId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            // Marked with EffentNextType.ExcuteEffectRows in the same way as the update commands.
            return new CommandInfo(strDeleteSQL, parameters, EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// 微软企业库专用, 获取用于执行的CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int entId)
        {
            // Deletes by EntId alone, whoever the creator is.
            string strDeleteSQL = @"delete  From [Ixmefen_OutPut_Run]  where [EntId]=@EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;

            return new CommandInfo(strDeleteSQL, parameters, EffentNextType.ExcuteEffectRows);
        }


        /// <summary>
        /// (SQL优化_20100720)增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_OutPut_Run model, string strAddSQL, string myConnectionString)
        {
            // With the default template, the statement is followed by select @EntId, so the scalar
            // the helper returns is the EntId value sent with the entity. For example, model.EntId
            // = 42 returns 42. With custom SQL nothing is appended, and the result is whatever
            // that SQL itself outputs.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @EntId ");
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null scalar is reported as -1. Any other value goes through Convert.ToInt32, which
            // throws if the value is not numeric.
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
        public static int Add(Ixmefen.Model.Ixmefen_OutPut_Run model, string myConnectionString)
        {
            // Passing null for strAddSQL selects the default insert plus the trailing select
            // @EntId.
            return Add(model, null, myConnectionString);
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Ixmefen.Model.Ixmefen_OutPut_Run model)
		{
            return Add(model, ConnectionString);
		}


        /// <summary>
        /// (SQL优化_20100720)更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_OutPut_Run model, string strUpdateSQL, string myConnectionString)
        {
            // Runs the update template with the full 27-parameter set; parameters that a template
            // does not reference are left unused. The bool comes directly from
            // DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_OutPut_Run model, string myConnectionString)
        {
            // null selects the default update, which matches on EntId and CreatorId.
            return Update(model, null, myConnectionString);
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Ixmefen.Model.Ixmefen_OutPut_Run model)
		{
            return Update(model, ConnectionString);
		}


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int entId, int creatorId, string myConnectionString)
        {

            // Runs the same two-key delete text as GetCommandInfo_Delete immediately instead of
            // returning it as a command.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_OutPut_Run] ");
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
        /// 删除一条数据
        /// </summary>
        public bool Delete(int entId, int creatorId)
        {
            return Delete(entId, creatorId, ConnectionString);
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int entId, string myConnectionString)
        {

            // Single-key delete: removes every row with this EntId, regardless of CreatorId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_OutPut_Run] ");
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
        /// 删除所有数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {

            // There is no where clause, so every row in the table is deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_OutPut_Run] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 删除所有数据
        /// </summary>
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }


		/// <summary>
		/// 得到一个对象实体(返回第一条记录)
        /// 2011-03-11修改这个方法,以前每次都是返回restlt[0]的条数，
        /// 没有考查过，修改为result.tables[0]的条数，这样是正确，且匹配
        /// 其他的查询方法GetList,没有带limit的，返回的整个结果集，而
        /// 并不是返回第一条记录
		/// </summary>
        public static Ixmefen.Model.Ixmefen_OutPut_Run GetModel(int entId, int creatorId, string myConnectionString)
		{
			
			// Looks up a row by both keys, keeps only the top one and converts it with
			// ConvertToObj. When no row matches, the result is null rather than an empty entity.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  top 1  [ReportId],[EntId],[ReportName],[WorkBookName],[LoadingSql],[PageSize],[OtherMsg],[ModuleId],[ShowTitle],[ShowPageHead],[ShowHead],[ShowTotalUp],[ShowPageFoot],[CreatorId],[CreateTime],[AccountId],[EditTime],[EditorId],[TitleFontColor],[TitleFontSize],[HeadFontColor],[HeadFontSize],[HeadAlign],[HeadFontBolder],[ItemFontColor],[ItemFontSize],[ItemAlign]  ");			
            strSql.Append("  from [Ixmefen_OutPut_Run] ");
			strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
			parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            Ixmefen.Model.Ixmefen_OutPut_Run model = new Ixmefen.Model.Ixmefen_OutPut_Run();
            // Unlike most methods here, myConnectionString goes to the helper as given, with no
            // switch to the default overload on null or empty. The instance overload therefore
            // forwards an empty ConnectionString unchanged.
            DataSet result = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // A null result, a result with no tables and an empty first table each yield null.
            if(result != null && result.Tables.Count> 0 && result.Tables[0].Rows.Count > 0)
            {
                DataRow dataRow = result.Tables[0].Rows[0];
				model = ConvertToObj(dataRow);
                return model;
            }
            else
            {
                return null;
            }
		}

        /// <summary>
        /// 得到一个对象实体(返回第一条记录)
        /// 2011-03-11修改这个方法,以前每次都是返回restlt[0]的条数，
        /// 没有考查过，修改为result.tables[0]的条数，这样是正确，且匹配
        /// 其他的查询方法GetList,没有带limit的，返回的整个结果集，而
        /// 并不是返回第一条记录
        /// </summary>
        public static Ixmefen.Model.Ixmefen_OutPut_Run GetModel(int entId, string myConnectionString)
        {

            // Same lookup keyed by EntId alone. With top 1 and no order by, several rows that
            // share an EntId under different creators would yield whichever row the server returns
            // first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [ReportId],[EntId],[ReportName],[WorkBookName],[LoadingSql],[PageSize],[OtherMsg],[ModuleId],[ShowTitle],[ShowPageHead],[ShowHead],[ShowTotalUp],[ShowPageFoot],[CreatorId],[CreateTime],[AccountId],[EditTime],[EditorId],[TitleFontColor],[TitleFontSize],[HeadFontColor],[HeadFontSize],[HeadAlign],[HeadFontBolder],[ItemFontColor],[ItemFontSize],[ItemAlign]  ");
            strSql.Append("  from [Ixmefen_OutPut_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;

            Ixmefen.Model.Ixmefen_OutPut_Run model = new Ixmefen.Model.Ixmefen_OutPut_Run();
            // The connection string is passed through unchanged here as well, with no
            // default-connection branch.
            DataSet result = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            if (result != null && result.Tables.Count > 0 && result.Tables[0].Rows.Count > 0)
            {
                DataRow dataRow = result.Tables[0].Rows[0];
                model = ConvertToObj(dataRow);
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 得到一个对象实体(返回第一条记录)
        /// </summary>
        public Ixmefen.Model.Ixmefen_OutPut_Run GetModel(int entId, int creatorId)
        {
            return GetModel(entId, creatorId, ConnectionString);
        }



		/// <summary>
		/// 获得数据列表,注意返回的是一个数据集而不是对象
		/// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
		{
			// Returns the whole filtered table as a DataSet sorted by OrderByStr, which is EntId
			// ascending. A where clause is added only when the cleaned filter is neither null nor
			// empty.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [ReportId],[EntId],[ReportName],[WorkBookName],[LoadingSql],[PageSize],[OtherMsg],[ModuleId],[ShowTitle],[ShowPageHead],[ShowHead],[ShowTotalUp],[ShowPageFoot],[CreatorId],[CreateTime],[AccountId],[EditTime],[EditorId],[TitleFontColor],[TitleFontSize],[HeadFontColor],[HeadFontSize],[HeadAlign],[HeadFontBolder],[ItemFontColor],[ItemFontSize],[ItemAlign]  ");
            strSql.Append(" FROM [Ixmefen_OutPut_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			// OrderByStr is a non-blank constant, so this test always passes as written. Its
			// leading spaces let it be appended with no separator.
			if(OrderByStr.Trim()!="")
			{
				strSql.Append(OrderByStr);
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        /// 获得数据列表,注意返回的是一个数据集而不是对象
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {

            // Variant for filters that contain @ placeholders: the text is still cleaned and
            // spliced in, and cmdParms supplies the placeholder values. The _byCreatorId methods
            // use it this way with [CreatorId]=@CreatorId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[EntId],[ReportName],[WorkBookName],[LoadingSql],[PageSize],[OtherMsg],[ModuleId],[ShowTitle],[ShowPageHead],[ShowHead],[ShowTotalUp],[ShowPageFoot],[CreatorId],[CreateTime],[AccountId],[EditTime],[EditorId],[TitleFontColor],[TitleFontSize],[HeadFontColor],[HeadFontSize],[HeadAlign],[HeadFontBolder],[ItemFontColor],[ItemFontSize],[ItemAlign]  ");
            strSql.Append(" FROM [Ixmefen_OutPut_Run] ");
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
        /// 获得数据列表1(20091125添加)
        /// </summary>
        public static DataSet GetList(string strFields,string strWhere, string strOrderBy, string myConnectionString)
        {
            // strFields is cleaned and placed directly after select, so it may be any column list,
            // for example "[EntId],[ReportName]". strOrderBy is given without the keywords,
            // because " Order by " is prepended here; Query's strSort works the other way and must
            // carry its own keywords.
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_OutPut_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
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
			// top n with no order by, so which n rows come back is left to the server, unlike
			// GetList(strWhere), which sorts by EntId. n is formatted into the text, so n = 5
			// gives select top 5.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [ReportId],[EntId],[ReportName],[WorkBookName],[LoadingSql],[PageSize],[OtherMsg],[ModuleId],[ShowTitle],[ShowPageHead],[ShowHead],[ShowTotalUp],[ShowPageFoot],[CreatorId],[CreateTime],[AccountId],[EditTime],[EditorId],[TitleFontColor],[TitleFontSize],[HeadFontColor],[HeadFontSize],[HeadAlign],[HeadFontBolder],[ItemFontColor],[ItemFontSize],[ItemAlign]  ");
            strSql.Append(" FROM [Ixmefen_OutPut_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
        /// 获得数据列表,注意返回的是一个数据集而不是对象
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表1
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
        /// 联动: 获取强类型 List 集合
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_OutPut_Run> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null rather than an empty list when the query yields no DataSet, no table or
            // no rows, so callers must check for null before iterating.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null)
                return null;
            if (ds.Tables.Count < 1)
                return null;
            if (ds.Tables[0].Rows.Count < 1)
                return null;

            // Select() with no filter gives every row of the first table as the array that
            // ConvertObjToEntityList expects.
            DataRow[] drs = ds.Tables[0].Select();

            return ConvertObjToEntityList(ref drs);
        }


        #region 目前行数查询！

        /// <summary>
        /// 获取数据行数据！2011-07-12修改
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Keyset paging on EntId: the start skipped rows are located by the largest EntId
            // among the first start filtered rows, and the next limit rows above that bound are
            // returned. For example, start = 20 and limit = 10 over filtered EntIds 1 to 100 give
            // EntIds 21 to 30.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // A negative start is treated as the first page.
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            // The first page needs no subquery: it is the top limit filtered rows in EntId order.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[EntId],[ReportName],[WorkBookName],[LoadingSql],[PageSize],[OtherMsg],[ModuleId],[ShowTitle],[ShowPageHead],[ShowHead],[ShowTotalUp],[ShowPageFoot],[CreatorId],[CreateTime],[AccountId],[EditTime],[EditorId],[TitleFontColor],[TitleFontSize],[HeadFontColor],[HeadFontSize],[HeadAlign],[HeadFontBolder],[ItemFontColor],[ItemFontSize],[ItemAlign]  ");

                strSql.Append(" FROM [Ixmefen_OutPut_Run] ");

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
                strSql.Append("  [ReportId],[EntId],[ReportName],[WorkBookName],[LoadingSql],[PageSize],[OtherMsg],[ModuleId],[ShowTitle],[ShowPageHead],[ShowHead],[ShowTotalUp],[ShowPageFoot],[CreatorId],[CreateTime],[AccountId],[EditTime],[EditorId],[TitleFontColor],[TitleFontSize],[HeadFontColor],[HeadFontSize],[HeadAlign],[HeadFontBolder],[ItemFontColor],[ItemFontSize],[ItemAlign]  ");

                strSql.Append(" FROM [Ixmefen_OutPut_Run] ");
                // The inner select must sort the same way as OrderByStr (EntId ascending) for
                // max(EntId) to mark the end of the skipped rows. If start reaches past the last
                // filtered row, the max is the last matching EntId and the page comes back empty.
                strSql.Append("  where [EntId]> ");
                strSql.Append(" (select max ([EntId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied inside the subquery as a derived table, so only
                    // matching rows count toward the skipped ones. It is applied again on the
                    // outer query after the EntId bound.
                    strSql.Append(" (select * from [Ixmefen_OutPut_Run] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_OutPut_Run] ");
                strSql.Append("  order by  EntId asc ) as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The parentheses keep an or inside strWhere from escaping the and with the
                    // EntId bound; for example, A or B becomes EntId > x and (A or B).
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
        /// 获取数据行！
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended as is after a space, so it must carry its own order by keyword,
            // for example "order by [EntId] desc". It orders both the returned page and the rows
            // being skipped.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[EntId],[ReportName],[WorkBookName],[LoadingSql],[PageSize],[OtherMsg],[ModuleId],[ShowTitle],[ShowPageHead],[ShowHead],[ShowTotalUp],[ShowPageFoot],[CreatorId],[CreateTime],[AccountId],[EditTime],[EditorId],[TitleFontColor],[TitleFontSize],[HeadFontColor],[HeadFontSize],[HeadAlign],[HeadFontBolder],[ItemFontColor],[ItemFontSize],[ItemAlign]  ");

                strSql.Append(" FROM [Ixmefen_OutPut_Run] ");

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
                strSql.Append("  [ReportId],[EntId],[ReportName],[WorkBookName],[LoadingSql],[PageSize],[OtherMsg],[ModuleId],[ShowTitle],[ShowPageHead],[ShowHead],[ShowTotalUp],[ShowPageFoot],[CreatorId],[CreateTime],[AccountId],[EditTime],[EditorId],[TitleFontColor],[TitleFontSize],[HeadFontColor],[HeadFontSize],[HeadAlign],[HeadFontBolder],[ItemFontColor],[ItemFontSize],[ItemAlign]  ");

                strSql.Append(" FROM [Ixmefen_OutPut_Run] ");
                // Skips rows with not in: the first start EntIds, in strSort order among the
                // filtered rows, are excluded, and then the top limit of the remainder is taken in
                // the same order. For example, start = 20 and limit = 10 give rows 21 to 30 under
                // that sort.
                strSql.Append("  where [EntId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_OutPut_Run] where " + strWhere + "");
                }
                else
                    strSql.Append(" [Ixmefen_OutPut_Run] ");
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }

                // The outer sort must match the one inside the subquery, or the page would not
                // continue from where the skipped rows end.
                strSql.Append(" " + strSort);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());

        }


        /// <summary>
        /// 获取数据行！(转序)(2009-10-05修改)
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same not-in paging as the strSort overload, fixed to EntId descending. For example,
            // with EntIds 1 to 100, start = 10 and limit = 5 return EntIds 90 down to 86.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[EntId],[ReportName],[WorkBookName],[LoadingSql],[PageSize],[OtherMsg],[ModuleId],[ShowTitle],[ShowPageHead],[ShowHead],[ShowTotalUp],[ShowPageFoot],[CreatorId],[CreateTime],[AccountId],[EditTime],[EditorId],[TitleFontColor],[TitleFontSize],[HeadFontColor],[HeadFontSize],[HeadAlign],[HeadFontBolder],[ItemFontColor],[ItemFontSize],[ItemAlign]  ");

                strSql.Append(" FROM [Ixmefen_OutPut_Run] ");

                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }

                // The first page uses the same descending order, so page 0 begins at the highest
                // matching EntId.
                strSql.Append("  order by  [EntId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[EntId],[ReportName],[WorkBookName],[LoadingSql],[PageSize],[OtherMsg],[ModuleId],[ShowTitle],[ShowPageHead],[ShowHead],[ShowTotalUp],[ShowPageFoot],[CreatorId],[CreateTime],[AccountId],[EditTime],[EditorId],[TitleFontColor],[TitleFontSize],[HeadFontColor],[HeadFontSize],[HeadAlign],[HeadFontBolder],[ItemFontColor],[ItemFontSize],[ItemAlign]  ");

                strSql.Append(" FROM [Ixmefen_OutPut_Run] ");
                strSql.Append("  where [EntId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_OutPut_Run] where " + strWhere + "");
                }
                else
                    strSql.Append(" [Ixmefen_OutPut_Run] ");
                // The skipped rows are taken from the top in descending order, matching the outer
                // order by below.
                strSql.Append(" order by  [EntId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }

                strSql.Append(" order by  [EntId] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());

        }

        /// <summary>
        /// 获取数据行数据！
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 获取数据行！(转序)
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        #endregion

        #region 目前分页查询！

        /// <summary>
        /// 获取分页行数据！
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby,string myConnectionString)
        {
            // Cleans the condition and order text, then hands paging to DbHelperSQL.Query_page
            // with KeyField, the full column list and TableName. The four counters are passed by
            // reference, so any values the helper assigns reach the caller. tableTitle and the
            // connection string are passed through as given.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [ReportId],[EntId],[ReportName],[WorkBookName],[LoadingSql],[PageSize],[OtherMsg],[ModuleId],[ShowTitle],[ShowPageHead],[ShowHead],[ShowTotalUp],[ShowPageFoot],[CreatorId],[CreateTime],[AccountId],[EditTime],[EditorId],[TitleFontColor],[TitleFontSize],[HeadFontColor],[HeadFontSize],[HeadAlign],[HeadFontBolder],[ItemFontColor],[ItemFontSize],[ItemAlign] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        #endregion

        #region 广内使用==2009-07-22===

        /// <summary>
        /// ========广内使用: 得到一个对象实体(返回第一条记录)========
        /// </summary>
        public static DataRow GetDataRow(int entId, int creatorId, string myConnectionString)
        {
            // Same two-key lookup as GetModel, but without top 1, and it returns the raw row that
            // DbHelperSQL.Query_FirstRow picks instead of an entity.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[EntId],[ReportName],[WorkBookName],[LoadingSql],[PageSize],[OtherMsg],[ModuleId],[ShowTitle],[ShowPageHead],[ShowHead],[ShowTotalUp],[ShowPageFoot],[CreatorId],[CreateTime],[AccountId],[EditTime],[EditorId],[TitleFontColor],[TitleFontSize],[HeadFontColor],[HeadFontSize],[HeadAlign],[HeadFontBolder],[ItemFontColor],[ItemFontSize],[ItemAlign]  ");
            strSql.Append(" FROM [Ixmefen_OutPut_Run] ");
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
        /// ========广内使用: 得到一个对象实体========
        /// </summary>
        public static DataSet GetDataSet(int entId, int creatorId, string myConnectionString)
        {
            // Returns the full DataSet for the two keys, so every row matching both appears, not
            // just the first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[EntId],[ReportName],[WorkBookName],[LoadingSql],[PageSize],[OtherMsg],[ModuleId],[ShowTitle],[ShowPageHead],[ShowHead],[ShowTotalUp],[ShowPageFoot],[CreatorId],[CreateTime],[AccountId],[EditTime],[EditorId],[TitleFontColor],[TitleFontSize],[HeadFontColor],[HeadFontSize],[HeadAlign],[HeadFontBolder],[ItemFontColor],[ItemFontSize],[ItemAlign]  ");
            strSql.Append(" FROM [Ixmefen_OutPut_Run] ");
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
        /// ========广内使用: 得到一个SqlDataReader========
        /// </summary>
        public static SqlDataReader GetReader(int entId, int creatorId, string myConnectionString)
        {
            // The open reader is handed to the caller, which must close it in the same way the
            // GetReaderByWhere summary requires.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[EntId],[ReportName],[WorkBookName],[LoadingSql],[PageSize],[OtherMsg],[ModuleId],[ShowTitle],[ShowPageHead],[ShowHead],[ShowTotalUp],[ShowPageFoot],[CreatorId],[CreateTime],[AccountId],[EditTime],[EditorId],[TitleFontColor],[TitleFontSize],[HeadFontColor],[HeadFontSize],[HeadAlign],[HeadFontBolder],[ItemFontColor],[ItemFontSize],[ItemAlign]  ");
            strSql.Append(" FROM [Ixmefen_OutPut_Run] ");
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
        ///========广内使用: 得到一个对象实体(返回第一条记录)=== 
        /// </summary>
        public static DataRow GetDataRow(int entId, string myConnectionString)
        {
            // Single-key counterpart of the two-key GetDataRow, matching EntId alone regardless of
            // creator.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[EntId],[ReportName],[WorkBookName],[LoadingSql],[PageSize],[OtherMsg],[ModuleId],[ShowTitle],[ShowPageHead],[ShowHead],[ShowTotalUp],[ShowPageFoot],[CreatorId],[CreateTime],[AccountId],[EditTime],[EditorId],[TitleFontColor],[TitleFontSize],[HeadFontColor],[HeadFontSize],[HeadAlign],[HeadFontBolder],[ItemFontColor],[ItemFontSize],[ItemAlign]  ");
            strSql.Append(" FROM [Ixmefen_OutPut_Run] ");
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
        /// ========广内使用: 得到一个对象实体========
        /// </summary>
        public static DataSet GetDataSet(int entId, string myConnectionString)
        {
            // Returns every row with this EntId, across all creators.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[EntId],[ReportName],[WorkBookName],[LoadingSql],[PageSize],[OtherMsg],[ModuleId],[ShowTitle],[ShowPageHead],[ShowHead],[ShowTotalUp],[ShowPageFoot],[CreatorId],[CreateTime],[AccountId],[EditTime],[EditorId],[TitleFontColor],[TitleFontSize],[HeadFontColor],[HeadFontSize],[HeadAlign],[HeadFontBolder],[ItemFontColor],[ItemFontSize],[ItemAlign]  ");
            strSql.Append(" FROM [Ixmefen_OutPut_Run] ");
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
        /// ========广内使用: 得到一个SqlDataReader========
        /// </summary>
        public static SqlDataReader GetReader(int entId, string myConnectionString)
        {
            // Streams every row with this EntId; the caller closes the reader.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[EntId],[ReportName],[WorkBookName],[LoadingSql],[PageSize],[OtherMsg],[ModuleId],[ShowTitle],[ShowPageHead],[ShowHead],[ShowTotalUp],[ShowPageFoot],[CreatorId],[CreateTime],[AccountId],[EditTime],[EditorId],[TitleFontColor],[TitleFontSize],[HeadFontColor],[HeadFontSize],[HeadAlign],[HeadFontBolder],[ItemFontColor],[ItemFontSize],[ItemAlign]  ");
            strSql.Append(" FROM [Ixmefen_OutPut_Run] ");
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
        /// ========广内使用: 得到一个SqlDataReader(注意调用该方法后，一定要对SqlDataReader进行Close)========
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // A blank cleaned filter reads the whole table, and no order by is added in either
            // case.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[EntId],[ReportName],[WorkBookName],[LoadingSql],[PageSize],[OtherMsg],[ModuleId],[ShowTitle],[ShowPageHead],[ShowHead],[ShowTotalUp],[ShowPageFoot],[CreatorId],[CreateTime],[AccountId],[EditTime],[EditorId],[TitleFontColor],[TitleFontSize],[HeadFontColor],[HeadFontSize],[HeadAlign],[HeadFontBolder],[ItemFontColor],[ItemFontSize],[ItemAlign]  ");
            strSql.Append(" FROM [Ixmefen_OutPut_Run] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }

        /// <summary>
        /// ========广内使用: 得到一个SqlDataReader========
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
            // Streams every row of one creator, with no order by.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[EntId],[ReportName],[WorkBookName],[LoadingSql],[PageSize],[OtherMsg],[ModuleId],[ShowTitle],[ShowPageHead],[ShowHead],[ShowTotalUp],[ShowPageFoot],[CreatorId],[CreateTime],[AccountId],[EditTime],[EditorId],[TitleFontColor],[TitleFontSize],[HeadFontColor],[HeadFontSize],[HeadAlign],[HeadFontBolder],[ItemFontColor],[ItemFontSize],[ItemAlign]  ");
            strSql.Append(" FROM [Ixmefen_OutPut_Run] ");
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
        /// 得到一个对象实体(返回第一条记录)
        /// </summary>
        public static DataRow GetDataRow_byCreatorId(int creatorId, string myConnectionString)
        {
            // Reuses the parameterised GetList, so the rows come sorted by EntId ascending and the
            // first row returned holds the creator's lowest EntId. For example, a creator owning
            // EntIds 12 and 30 gets the row for 12.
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
        /// 得到一个对象实体(返回第一条记录)
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            // Returns every row of the creator as a DataSet, sorted by EntId ascending.
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }

        /// <summary>
        /// 得到一个对象实体(返回第一条记录)
        /// </summary>
        public static Ixmefen.Model.Ixmefen_OutPut_Run GetModel_byCreatorId(int creatorId, string myConnectionString)
        {

            // Converts the creator's lowest-EntId row, or returns null when the creator has no
            // rows.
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
        /// 删除一条数据
        /// </summary>
        public static bool Delete_byCreatorId(int creatorId, string myConnectionString)
        {

            // Removes every row of the creator, not just one.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_OutPut_Run] ");
            strSql.Append(" where [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// ========广内使用: 得到一个对象实体(返回第一条记录)========
        /// </summary>
        public DataRow GetDataRow(int entId, int creatorId)
        {
            return GetDataRow(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// ========广内使用: 得到一个对象实体========
        /// </summary>
        public DataSet GetDataSet(int entId, int creatorId)
        {
            return GetDataSet(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// ========广内使用: 得到一个SqlDataReader========
        /// </summary>
        public SqlDataReader GetReader(int entId, int creatorId)
        {
            return GetReader(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// ========广内使用: 得到一个SqlDataReader(注意调用该方法后，一定要对SqlDataReader进行Close)========
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        /// <summary>
        /// ========广内使用: 得到一个SqlDataReader========
        /// </summary>
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            return GetReader_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体(返回第一条记录)
        /// </summary>
        public DataRow GetDataRow_byCreatorId(int creatorId)
        {
            return GetDataRow_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体(返回第一条记录)
        /// </summary>
        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            return GetDataSet_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体(返回第一条记录)
        /// </summary>
        public Ixmefen.Model.Ixmefen_OutPut_Run GetModel_byCreatorId(int creatorId)
        {
            return GetModel_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete_byCreatorId(int creatorId)
        {
            return Delete_byCreatorId(creatorId, ConnectionString);
        }

        #endregion


        #endregion



        #region 方便方法===2010-09-27创建======

        /// <summary>==========方便方法==========
        /// 得到一个对象实体 通过键索引 
        /// Ixmefen.Model.Ixmefen_OutPut_Run model = Ixmefen.BLL.Ixmefen_OutPut_Run.GetIxmefen_OutPut_RunModel(KeyAuto,CreatorId);
        /// </summary>
        public static Ixmefen.Model.Ixmefen_OutPut_Run GetIxmefen_OutPut_RunModel(int entId, int creatorId)
        {
            // Served from the cached table instead of a fresh query, so the result can lag behind
            // writes made through this class. ConvertToObj turns a missing row into null.
            return ConvertToObj(Get_Ixmefen_OutPut_Run_byKeyField(entId, creatorId));
        }

        /// <summary>==========方便方法==========
        /// 得到一个对象实体 通过键索引 
        /// Ixmefen.Model.Ixmefen_OutPut_Run model = Ixmefen.BLL.Ixmefen_OutPut_Run.GetIxmefen_OutPut_RunModel(KeyAuto); 
        /// </summary>
        public static Ixmefen.Model.Ixmefen_OutPut_Run GetIxmefen_OutPut_RunModel(int entId)
        {
            // EntId-only cached lookup; returns the first cached row with that EntId as an entity,
            // or null.
            return ConvertToObj(Get_Ixmefen_OutPut_Run_byKeyField(entId));
        }
        #endregion

        #region======================CacheMethod数据缓存方法=========2010-06-05 添加=============

        /// <summary>2011-07-15创建，用于大数据取数缓存==========(CacheMethod数据缓存方法)方便方法==========
        /// 创建最新合并的SQL
        /// 得到表 Ixmefen_OutPut_Run 当前所有数据【强烈推荐的做法】
        /// </summary>
        public static DataTable GetAll_Ixmefen_OutPut_Run()
        {
            // On a cache miss the whole table is read on the default connection, ordered by EntId,
            // and stored under "/Ixmefen_OutPut_Run". Nothing in this class removes that entry, so
            // rows written by Add, Update or Delete show up here only once the cached entry is
            // gone.
            DataTable cacheDT = Ixmefen.Cache.Caches.GetCache(string.Concat("/",TableName));
            if (cacheDT == null)
            {
                DataSet ds;
                ds = DbHelperSQL.Query(@"SELECT  [ReportId],[EntId],[ReportName],[WorkBookName],[LoadingSql],[PageSize],[OtherMsg],[ModuleId],[ShowTitle],[ShowPageHead],[ShowHead],[ShowTotalUp],[ShowPageFoot],[CreatorId],[CreateTime],[AccountId],[EditTime],[EditorId],[TitleFontColor],[TitleFontSize],[HeadFontColor],[HeadFontSize],[HeadAlign],[HeadFontBolder],[ItemFontColor],[ItemFontSize],[ItemAlign]  FROM [Ixmefen_OutPut_Run]  " + OrderByStr);

                // The two Get_Ixmefen_OutPut_Run_byKeyField overloads use the same key and
                // lifetime and load the table in the same way on a miss, so whichever method runs
                // first fills the cache for all of them.
                Ixmefen.Cache.Caches.AddIntoCache(string.Concat("/", TableName), ds.Tables[0], 43200); //12小时
                cacheDT = ds.Tables[0];
            }
            return cacheDT;
        }


        /// <summary>（缓存实现）
        /// ==========方便方法(CacheMethod通用方法)==========
        /// 等价于 Ixmefen_OutPut_RunBLL.GetModel();
        /// </summary>
        public static DataRow Get_Ixmefen_OutPut_Run_byKeyField(int entId, int creatorId)
        {
            // Filters the cached table in memory with DataTable.Select instead of SQL.
            DataTable cacheDT = Ixmefen.Cache.Caches.GetCache(string.Concat("/", TableName));
            if (cacheDT == null)
            {
                DataSet ds;
                ds = DbHelperSQL.Query(@"SELECT  [ReportId],[EntId],[ReportName],[WorkBookName],[LoadingSql],[PageSize],[OtherMsg],[ModuleId],[ShowTitle],[ShowPageHead],[ShowHead],[ShowTotalUp],[ShowPageFoot],[CreatorId],[CreateTime],[AccountId],[EditTime],[EditorId],[TitleFontColor],[TitleFontSize],[HeadFontColor],[HeadFontSize],[HeadAlign],[HeadFontBolder],[ItemFontColor],[ItemFontSize],[ItemAlign]  FROM [Ixmefen_OutPut_Run]  " + OrderByStr);

                Ixmefen.Cache.Caches.AddIntoCache(string.Concat("/", TableName), ds.Tables[0], 43200); //12小时
                cacheDT = ds.Tables[0];
            }
            if (cacheDT == null)
                return null;
            else
            {
                // For example, entId 5 and creatorId 7 build the filter EntId='5'  and
                // CreatorId=7; the quoted number is compared against the EntId column's values,
                // and the first match or null is returned.
                DataRow[] drs = cacheDT.Select(@"EntId='" + entId.ToString().Trim() + "'  and CreatorId=" + creatorId + "");

                if (drs != null && drs.Length > 0)
                    return drs[0];
                else
                    return null;
            }
        }


        public static DataRow Get_Ixmefen_OutPut_Run_byKeyField(int entId)
        {
            // EntId-only version of the lookup above; it loads the cache in the same way on a
            // miss.
            DataTable cacheDT = Ixmefen.Cache.Caches.GetCache(string.Concat("/", TableName));
            if (cacheDT == null)
            {
                DataSet ds;
                ds = DbHelperSQL.Query(@"SELECT  [ReportId],[EntId],[ReportName],[WorkBookName],[LoadingSql],[PageSize],[OtherMsg],[ModuleId],[ShowTitle],[ShowPageHead],[ShowHead],[ShowTotalUp],[ShowPageFoot],[CreatorId],[CreateTime],[AccountId],[EditTime],[EditorId],[TitleFontColor],[TitleFontSize],[HeadFontColor],[HeadFontSize],[HeadAlign],[HeadFontBolder],[ItemFontColor],[ItemFontSize],[ItemAlign]  FROM [Ixmefen_OutPut_Run]  " + OrderByStr);

                Ixmefen.Cache.Caches.AddIntoCache(string.Concat("/", TableName), ds.Tables[0], 43200); //12小时
                cacheDT = ds.Tables[0];
            }
            if (cacheDT == null)
                return null;
            else
            {
                // For example, entId 5 gives EntId='5', matching any creator; only the first match
                // is returned.
                DataRow[] drs = cacheDT.Select(@"EntId='" + entId.ToString().Trim() + "' ");

                if (drs != null && drs.Length > 0)
                    return drs[0];
                else
                    return null;
            }
        }

        /// <summary>（缓存）==========快速通用查询==========
        /// 获取缓存DataRow数组【由于外部事件，会有一定延时，本数据为缓冲的数据】
        /// </summary>
        public static DataRow[] Get_Ixmefen_OutPut_Run_BystrWhere(string strWhere)
        {
            // strWhere is a DataTable.Select expression evaluated against the cached rows, not
            // T-SQL, so only DataColumn expression syntax works, for example "[CreatorId]=7". An
            // empty filter selects every cached row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable cacheDT = GetAll_Ixmefen_OutPut_Run();
            if (cacheDT == null)
                return null;
            else
                return cacheDT.Select(strWhere);
        }


        /// <summary>（缓存）==========快速通用查询==========
        /// 获取缓存List实体列表【由于外部事件，会有一定延时，本数据为缓冲的数据】
        /// </summary>
        public static Ixmefen.Common.Generic.List< Ixmefen.Model.Ixmefen_OutPut_Run> GetAllModel_ByWhere(string strWhere)
        {
            // The filter is cleaned here and again inside Get_Ixmefen_OutPut_Run_BystrWhere, and
            // then the matching rows are converted one by one.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_OutPut_Run_BystrWhere(strWhere);

            return ConvertObjToEntityList(ref drs);
        }

        #region 支持多字段主键范例 ===2011-03-29添加，可根据实际情况修改或增删===

        /// <summary>==========方便方法(CacheMethod数据缓存方法)==========
        /// 得到表 Ixmefen_OutPut_Run 按 [CreatorId] 索引查询
        /// </summary>
        public static DataRow Get_Ixmefen_OutPut_Run_byCreatorId(int creatorId)
        {
            // Builds a DataTable filter from the integer, so creatorId 7 gives [CreatorId]=7. It
            // returns the first cached match, or null.
            DataRow[] drs = Get_Ixmefen_OutPut_Run_BystrWhere("[CreatorId]=" + creatorId);
            if (drs != null && drs.Length > 0)
                return drs[0];

            return null;
        }


        /// <summary>==========方便方法(CacheMethod数据缓存方法)==========
        /// 得到表 Ixmefen_OutPut_Run 按 [CreatorId] 索引查询
        /// </summary>
        public static Ixmefen.Model.Ixmefen_OutPut_Run GetModel_ByCreatorId(int creatorId)
        {
            DataRow row = Get_Ixmefen_OutPut_Run_byCreatorId(creatorId);

            // A null row passes through ConvertToObj as a null entity.
            return ConvertToObj(row);
        }

        #endregion 支持多字段主键===2011-03-29添加，可根据实际情况修改或增删===
        #endregion====================CacheMethod数据缓存方法=======2010-06-05 添加==============

	}
}
