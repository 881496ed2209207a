/*
 * Maps rows of the Ixmefen_DefaultForm_Run SQL Server table to and from
 * Ixmefen.Model.Ixmefen_DefaultForm_Run objects, and wraps reads, inserts, updates and deletes on
 * that table in static methods that build SQL text and hand it to DbHelperSQL. Most static methods
 * take a connection string as their last argument. They use it when it is non-empty and otherwise
 * call the DbHelperSQL overload that takes none. The instance methods at the end pass the
 * ConnectionString field set by the constructor. Writes share GetSqlParameter or the GetSqlCommand
 * pair, whose parameters are matched by index, and reads return a DataSet, DataRow, SqlDataReader
 * or models built by ConvertToObj. A cache section keeps the whole table under one key and filters
 * it in memory with DataTable.Select.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using Ixmefen.Model;
using Ixmefen.Cache;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_DefaultForm_Run
	/// </summary>
	public class Ixmefen_DefaultForm_Run
	{
		/// <summary>
		/// Appended verbatim after the WHERE text by GetList(strWhere, ...) and by both branches of
		/// Query(start, limit, strWhere, ...); the leading spaces keep it from running into the
		/// previous token. The later-page branch of that Query finds its boundary with max([EntId])
		/// over the first start rows, which only lines up with the page order while this constant
		/// sorts by EntId ascending.
		/// </summary>
		public const string OrderByStr = "  order by  EntId asc ";
		/// <summary>
		/// Key column handed to DbHelperSQL.GetMaxId and DbHelperSQL.Query_page; the hard-coded SQL
		/// elsewhere in this class names [EntId] directly rather than reading this constant, so
		/// renaming the key means editing those strings as well.
		/// </summary>
		public const string KeyField = "EntId";
		/// <summary>
		/// Table name handed to the DbHelperSQL helpers that take it as an argument (GetMaxId,
		/// Exists, Query_page); the SQL strings built in this class spell the name out themselves
		/// and do not read this constant.
		/// </summary>
		public const string TableName = "Ixmefen_DefaultForm_Run";
		/// <summary>
		/// Connection string used by the instance wrappers at the end of the class. When it is
		/// empty, most of the static methods those wrappers call fall back to the DbHelperSQL
		/// overload that takes no connection string.
		/// </summary>
		public string ConnectionString = "";

		#region 构造函数
		/// <summary>
		/// Leaves ConnectionString empty, so the instance wrappers pass an empty string and most
		/// static methods then use DbHelperSQL's own default connection. GetModel(entId, creatorId)
		/// is the exception: it forwards the empty string to DbHelperSQL.Query as it is.
		/// </summary>
		public Ixmefen_DefaultForm_Run()
		{
			ConnectionString = "";
		}
		/// <summary>
		/// Stores the string as given. A null here is treated by the static methods like an empty
		/// string, because they check for both before using it.
		/// </summary>
		public Ixmefen_DefaultForm_Run( string connectionString )
		{
			ConnectionString = connectionString;
		}
		#endregion


		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
		    // Delegates to DbHelperSQL.GetMaxId with the EntId column and this table. A null or
		    // empty connection string selects the overload without one, and most methods below
		    // repeat this same two-way choice.
		    if(myConnectionString!=null&&myConnectionString!="")
		        return DbHelperSQL.GetMaxId(KeyField,TableName, myConnectionString); 
            return DbHelperSQL.GetMaxId(KeyField, TableName);
		}
		/// <summary>
		/// 根据查询条件得到记录行数
		/// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
		{
			// Counts matching rows by fetching them: the full column list is selected with the
			// optional WHERE text, and the result is the number of rows in the first table of the
			// returned DataSet. For example, strWhere "[CreatorId]=7" yields "select [FormId],...
			// from [Ixmefen_DefaultForm_Run] where [CreatorId]=7", and the method returns however
			// many rows that brings back.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[OtherMsg],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]  from [Ixmefen_DefaultForm_Run]");
		    // strWhere is raw SQL text from the caller. It goes through
		    // GalroliaHelper.RemoveUnSafeOfSql and is then concatenated after " where ", so it has
		    // to be a boolean SQL expression written without the WHERE keyword.
		    strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet result = null;
            if (myConnectionString != null && myConnectionString != "")
                result = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                result = DbHelperSQL.Query(strSql.ToString());
            // No ORDER BY is added because only the row count is used, and result.Tables[0] is
            // read without a check on the DataSet.
            return result.Tables[0].Rows.Count;
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
        public static bool Exists(int entId, string myConnectionString)
		{
			// Runs select count(1) with a typed @EntId parameter, so the key is bound rather than
			// concatenated. DbHelperSQL.Exists turns the scalar into the bool, so the exact test
			// (any row versus one row) is decided inside that helper.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_DefaultForm_Run]");
			strSql.Append(" where [EntId]=@EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)};
			parameters[0].Value = entId;
			// Same connection-string choice as GetMaxId: the overload taking the string is used
			// only when it is non-null and non-empty.
			if(myConnectionString!=null&&myConnectionString!="")
			    return DbHelperSQL.Exists(strSql.ToString(),myConnectionString, parameters);
		    return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}


		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(bool isInt,string fieldName, string fieldValue, string myConnectionString)
		{
            // The column name and the value go through two different GalroliaHelper routines, one
            // for names and one for values, before DbHelperSQL.Exists builds the lookup against
            // this table. isInt is passed straight on to that helper unchanged.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);//安全处理
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);//安全处理
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
		}

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // Unlike the other methods, this overload takes no connection string and uses
            // ConnectString.GetConnectionString_ByWebConfig(), so it ignores the ConnectionString
            // field of any instance. strWhere is filtered by RemoveUnSafeOfSql first, like the
            // other free-text conditions.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
		#endregion  BasicMethod

		#region  扩展方法

        #region Convert
        /// <summary>
        /// 将DataRow对象转换为实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DefaultForm_Run ConvertToObj(DataRow dr)
        {
            // Reads 31 columns by name, so the DataRow must come from a query that selected every
            // one of them; an absent column makes the DataRow indexer throw. Rows from
            // GetList(strFields, ...) with a narrower field list therefore cannot feed this
            // method. A null row gives a null model rather than an exception.
            if (dr != null)
            {
                Ixmefen.Model.Ixmefen_DefaultForm_Run model = new Ixmefen.Model.Ixmefen_DefaultForm_Run();
                // Every value is turned into a string and trimmed before use, and a DBNull column
                // becomes an empty string this way because DBNull.ToString() returns one. Numbers,
                // flags and the Guid are then parsed back from that text by TypeConverter, so the
                // result follows its parsing rules rather than the column's SQL type.
                model.FormId = TypeConverter.StrToGuid(dr["FormId"].ToString().Trim());
                model.FormName = dr["FormName"].ToString().Trim();
                model.EntId = TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                model.ModuleId = TypeConverter.StrToInt(dr["ModuleId"].ToString().Trim());
                // Text columns are trimmed, so leading or trailing spaces stored in HTML, script
                // or SQL columns such as StaticHtml and LoadingSql do not survive into the model.
                model.StaticHtml = dr["StaticHtml"].ToString().Trim();
                model.DropDownHtml = dr["DropDownHtml"].ToString().Trim();
                model.NoInit = TypeConverter.StrToBool(dr["NoInit"].ToString().Trim());
                model.DIYJsCss = dr["DIYJsCss"].ToString().Trim();
                model.DIYJsCss2 = dr["DIYJsCss2"].ToString().Trim();
                model.AutoPublicJs = dr["AutoPublicJs"].ToString().Trim();
                model.AutoInitJs = dr["AutoInitJs"].ToString().Trim();
                model.AutoOtherJS = dr["AutoOtherJS"].ToString().Trim();
                model.LoadingSql = dr["LoadingSql"].ToString().Trim();
                model.PageSize = TypeConverter.StrToInt(dr["PageSize"].ToString().Trim());
                model.OtherMsg = dr["OtherMsg"].ToString().Trim();
                model.InsertTrigger = dr["InsertTrigger"].ToString().Trim();
                model.UpdateTrigger = dr["UpdateTrigger"].ToString().Trim();
                model.DeleteTrigger = dr["DeleteTrigger"].ToString().Trim();
                model.AtServer = TypeConverter.StrToBool(dr["AtServer"].ToString().Trim());
                model.IsIPLimit = TypeConverter.StrToBool(dr["IsIPLimit"].ToString().Trim());
                model.IsSchedule = TypeConverter.StrToBool(dr["IsSchedule"].ToString().Trim());
                model.IsSupportMsg = TypeConverter.StrToBool(dr["IsSupportMsg"].ToString().Trim());
                // DateTime.MinValue is the fallback for the four date columns. GetSqlParameter and
                // GetSqlCommand_SetParameters treat that same value as no date and write DBNull,
                // so a model whose date took the fallback here is written back as NULL.
                model.BeginTime = TypeConverter.StrToDateTime(dr["BeginTime"].ToString().Trim(), DateTime.MinValue);
                model.EndTime = TypeConverter.StrToDateTime(dr["EndTime"].ToString().Trim(), DateTime.MinValue);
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
                return null;
            }
        }

        /// <summary>
        /// Converts each row in array order through ConvertToObj and collects the results in an
        /// Ixmefen.Common.Generic.List. An empty array gives an empty list, and a null element adds
        /// a null entry. The array is taken by ref but never reassigned, so the caller's variable
        /// is unchanged.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DefaultForm_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DefaultForm_Run> entityList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DefaultForm_Run>();
            Ixmefen.Model.Ixmefen_DefaultForm_Run tempEntity = new Ixmefen.Model.Ixmefen_DefaultForm_Run();
            for (int i = 0; i < drs.Length; i++)
            {
                tempEntity = ConvertToObj(drs[i]);
                entityList.Add(tempEntity);
            }
            return entityList;
        }
        #endregion

        #region 生成sql和参数的内部common方法,目前用于6个带CommandInfo的方法

        /// <summary>
        /// 生成增加记录的SqlParameter[]部分，基本和字段一致，可以用工具生成后，稍微改动
        /// </summary>
        public static SqlParameter[] GetSqlParameter(IForm_Run model)
        {
            // Builds the 31 parameters shared by the insert and update statements. Values are
            // assigned by position below, so the order of this array, the index assignments and
            // the @ names in GetSqlString_Insert and GetSqlString_Update must stay aligned. Size
            // -1 on a VarChar parameter is how SqlParameter marks varchar(max). The default update
            // uses @EntId and @CreatorId only in its WHERE clause.
            SqlParameter[] parameters = {
					new SqlParameter("@FormId", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@FormName", SqlDbType.VarChar,50),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@ModuleId", SqlDbType.Int,4),
					new SqlParameter("@StaticHtml", SqlDbType.VarChar,-1),
					new SqlParameter("@DropDownHtml", SqlDbType.VarChar,-1),
					new SqlParameter("@NoInit", SqlDbType.Bit,1),
					new SqlParameter("@DIYJsCss", SqlDbType.VarChar,-1),
					new SqlParameter("@DIYJsCss2", SqlDbType.VarChar,-1),
					new SqlParameter("@AutoPublicJs", SqlDbType.VarChar,-1),
					new SqlParameter("@AutoInitJs", SqlDbType.VarChar,-1),
					new SqlParameter("@AutoOtherJS", SqlDbType.VarChar,-1),
					new SqlParameter("@LoadingSql", SqlDbType.VarChar,-1),
					new SqlParameter("@PageSize", SqlDbType.Int,4),
					new SqlParameter("@OtherMsg", SqlDbType.VarChar,-1),
					new SqlParameter("@InsertTrigger", SqlDbType.VarChar,-1),
					new SqlParameter("@UpdateTrigger", SqlDbType.VarChar,-1),
					new SqlParameter("@DeleteTrigger", SqlDbType.VarChar,-1),
					new SqlParameter("@AtServer", SqlDbType.Bit,1),
					new SqlParameter("@IsIPLimit", SqlDbType.Bit,1),
					new SqlParameter("@IsSchedule", SqlDbType.Bit,1),
					new SqlParameter("@IsSupportMsg", SqlDbType.Bit,1),
					new SqlParameter("@BeginTime", SqlDbType.DateTime),
					new SqlParameter("@EndTime", SqlDbType.DateTime),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@Creator", SqlDbType.VarChar,50),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@EditorId", SqlDbType.Int,4),
					new SqlParameter("@Editor", SqlDbType.VarChar,40),
					new SqlParameter("@EditTime", SqlDbType.DateTime),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
            parameters[0].Value = model.FormId;
            parameters[1].Value = model.FormName;
            parameters[2].Value = model.EntId;

            if (model.EntId<1) //如果是自动增长ID
             parameters[3].Direction = ParameterDirection.InputOutput;

            parameters[3].Value = model.ModuleId;
            parameters[4].Value = model.StaticHtml;
            parameters[5].Value = model.DropDownHtml;
            parameters[6].Value = model.NoInit;
            parameters[7].Value = model.DIYJsCss;
            parameters[8].Value = model.DIYJsCss2;
            parameters[9].Value = model.AutoPublicJs;
            parameters[10].Value = model.AutoInitJs;
            parameters[11].Value = model.AutoOtherJS;
            parameters[12].Value = model.LoadingSql;
            parameters[13].Value = model.PageSize;
            parameters[14].Value = model.OtherMsg;
            parameters[15].Value = model.InsertTrigger;
            parameters[16].Value = model.UpdateTrigger;
            parameters[17].Value = model.DeleteTrigger;
            parameters[18].Value = model.AtServer;
            parameters[19].Value = model.IsIPLimit;
            parameters[20].Value = model.IsSchedule;
            parameters[21].Value = model.IsSupportMsg;
            // A DateTime.MinValue in any of the four date fields is sent as DBNull. For example, a
            // model with BeginTime left at its default stores NULL in [BeginTime] rather than year
            // 1, which SQL Server's datetime type cannot hold in any case.
            if (model.BeginTime != DateTime.MinValue)
                parameters[22].Value = model.BeginTime;
            else parameters[22].Value = DBNull.Value;
            if (model.EndTime != DateTime.MinValue)
                parameters[23].Value = model.EndTime;
            else parameters[23].Value = DBNull.Value;
            parameters[24].Value = model.CreatorId;
            parameters[25].Value = model.Creator;
            if (model.CreateTime != DateTime.MinValue)
                parameters[26].Value = model.CreateTime;
            else parameters[26].Value = DBNull.Value;
            parameters[27].Value = model.EditorId;
            parameters[28].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue)
                parameters[29].Value = model.EditTime;
            else parameters[29].Value = DBNull.Value;
            parameters[30].Value = model.AccountId;
            return parameters;

        }

        /// <summary>
        /// 生成增加记录的语句部分
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank strSQL selects the built-in INSERT over all 31 columns; any other
            // text is used unchanged, so a caller-supplied statement must use the same @ names
            // GetSqlParameter produces. A StringBuilder is returned so that Add can append to it.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL=@"
 Insert into Ixmefen_DefaultForm_Run ( 
 [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[OtherMsg],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] 
) values (
 @FormId,@FormName,@EntId,@ModuleId,@StaticHtml,@DropDownHtml,@NoInit,@DIYJsCss,@DIYJsCss2,@AutoPublicJs,@AutoInitJs,@AutoOtherJS,@LoadingSql,@PageSize,@OtherMsg,@InsertTrigger,@UpdateTrigger,@DeleteTrigger,@AtServer,@IsIPLimit,@IsSchedule,@IsSupportMsg,@BeginTime,@EndTime,@CreatorId,@Creator,@CreateTime,@EditorId,@Editor,@EditTime,@AccountId 
) 
  ";

            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 生成更新记录的语句部分
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default UPDATE rewrites every column except EntId and CreatorId and matches rows
            // on both of them, so an update changes no row when the model's CreatorId differs from
            // the stored one. A non-blank strSQL replaces this text entirely and must use the same
            // parameter names.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL=@"update Ixmefen_DefaultForm_Run set [FormId]=@FormId,[FormName]=@FormName,[ModuleId]=@ModuleId,[StaticHtml]=@StaticHtml,
[DropDownHtml]=@DropDownHtml,[NoInit]=@NoInit,[DIYJsCss]=@DIYJsCss,[DIYJsCss2]=@DIYJsCss2,[AutoPublicJs]=@AutoPublicJs,
[AutoInitJs]=@AutoInitJs,[AutoOtherJS]=@AutoOtherJS,[LoadingSql]=@LoadingSql,[PageSize]=@PageSize,[OtherMsg]=@OtherMsg,
[InsertTrigger]=@InsertTrigger,[UpdateTrigger]=@UpdateTrigger,[DeleteTrigger]=@DeleteTrigger,[AtServer]=@AtServer,[IsIPLimit]=@IsIPLimit,
[IsSchedule]=@IsSchedule,[IsSupportMsg]=@IsSupportMsg,[BeginTime]=@BeginTime,[EndTime]=@EndTime,
[Creator]=@Creator,[CreateTime]=@CreateTime,[EditorId]=@EditorId,[Editor]=@Editor,[EditTime]=@EditTime,
[AccountId]=@AccountId
 where [EntId]=@EntId and [CreatorId]=@CreatorId";

            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 得到执行增加的所有语句
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Insert(IForm_Run modelObj, string strInsertSQL)
        {
            // Returns a one-element list holding the same command that GetCommandInfo_Insert
            // builds, for callers that run lists of CommandInfo objects. The blank-text fallback
            // of GetSqlString_Insert applies here too.
            List<CommandInfo> sqlcmdList = new List<CommandInfo>();
            sqlcmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlcmdList;
        }

        /// <summary>
        /// 得到执行更新的所有语句
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Update(IForm_Run modelObj, string strUpdateSQL)
        {
            List<CommandInfo> sqlcmdList = new List<CommandInfo>();
            // Same as the insert list but for the update, and this CommandInfo carries
            // EffentNextType.ExcuteEffectRows, which the insert variant leaves out.
            // GetCommandInfo_Update builds an identical command.
            sqlcmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            return sqlcmdList;
        }

        
        /// <summary>
        /// 生成增加语句的部分,目前还不支持自动增长
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_DefaultForm_Run model)
        {
            // AddParameters must run before SetParameters, because the latter writes by index into
            // the collection the former fills. Only parameters are set; the caller still supplies
            // CommandText and the connection. The method returns true whenever it returns.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        

        /// <summary>
        /// 添加参数框架
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_DefaultForm_Run model)
        {

            // A null command is replaced with a new SqlCommand, and because cmd is passed by ref
            // the caller's variable receives it. Clearing first lets one command be reused for
            // several models without collecting duplicate names. The Add order below fixes the
            // indexes 0 to 30 that GetSqlCommand_SetParameters writes.
            if (cmd == null)
                cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@FormId", SqlDbType.UniqueIdentifier,16));
            cmd.Parameters.Add(new SqlParameter("@FormName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@ModuleId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@StaticHtml", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@DropDownHtml", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@NoInit", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@DIYJsCss", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@DIYJsCss2", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@AutoPublicJs", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@AutoInitJs", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@AutoOtherJS", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@LoadingSql", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@PageSize", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@OtherMsg", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@InsertTrigger", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@UpdateTrigger", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@DeleteTrigger", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@AtServer", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@IsIPLimit", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@IsSchedule", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@IsSupportMsg", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@BeginTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@EndTime", SqlDbType.DateTime));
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
        /// 对参数框架赋值
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_DefaultForm_Run model)
        {
            // Requires the 31-parameter layout from GetSqlCommand_AddParameters; with a shorter
            // collection, the index access throws. The model is passed by ref but only read.
            cmd.Parameters[0].Value = model.FormId;
            cmd.Parameters[1].Value = model.FormName;
            cmd.Parameters[2].Value = model.EntId;
            cmd.Parameters[3].Value = model.ModuleId;
            cmd.Parameters[4].Value = model.StaticHtml;
            cmd.Parameters[5].Value = model.DropDownHtml;
            cmd.Parameters[6].Value = model.NoInit;
            cmd.Parameters[7].Value = model.DIYJsCss;
            cmd.Parameters[8].Value = model.DIYJsCss2;
            cmd.Parameters[9].Value = model.AutoPublicJs;
            cmd.Parameters[10].Value = model.AutoInitJs;
            cmd.Parameters[11].Value = model.AutoOtherJS;
            cmd.Parameters[12].Value = model.LoadingSql;
            cmd.Parameters[13].Value = model.PageSize;
            cmd.Parameters[14].Value = model.OtherMsg;
            cmd.Parameters[15].Value = model.InsertTrigger;
            cmd.Parameters[16].Value = model.UpdateTrigger;
            cmd.Parameters[17].Value = model.DeleteTrigger;
            cmd.Parameters[18].Value = model.AtServer;
            cmd.Parameters[19].Value = model.IsIPLimit;
            cmd.Parameters[20].Value = model.IsSchedule;
            cmd.Parameters[21].Value = model.IsSupportMsg;
            // Follows the same DateTime.MinValue-to-DBNull rule as GetSqlParameter, so both write
            // paths store the same NULLs for unset dates.
            if (model.BeginTime != DateTime.MinValue)
                cmd.Parameters[22].Value = model.BeginTime;
            else cmd.Parameters[22].Value = DBNull.Value;
            if (model.EndTime != DateTime.MinValue)
                cmd.Parameters[23].Value = model.EndTime;
            else cmd.Parameters[23].Value = DBNull.Value;
            cmd.Parameters[24].Value = model.CreatorId;
            cmd.Parameters[25].Value = model.Creator;
            if (model.CreateTime != DateTime.MinValue)
                cmd.Parameters[26].Value = model.CreateTime;
            else cmd.Parameters[26].Value = DBNull.Value;
            cmd.Parameters[27].Value = model.EditorId;
            cmd.Parameters[28].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue)
                cmd.Parameters[29].Value = model.EditTime;
            else cmd.Parameters[29].Value = DBNull.Value;
            cmd.Parameters[30].Value = model.AccountId;
            return true;

            
        }

        


        /// <summary>
        /// 得到执行删除的所有语句
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Delete(int entId, int creatorId)
        {
            // One-element list around the two-key GetCommandInfo_Delete, which removes a row only
            // when both EntId and CreatorId match.
            List<CommandInfo> sqlcmdList = new List<CommandInfo>();
            sqlcmdList.Add(GetCommandInfo_Delete(entId, creatorId));
            return sqlcmdList;
        }

        /// <summary>
        /// 得到执行删除的所有语句
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Delete(int entId)
        {
            // Single-key variant that deletes by EntId whatever the row's CreatorId.
            List<CommandInfo> sqlcmdList = new List<CommandInfo>();
            sqlcmdList.Add(GetCommandInfo_Delete(entId));
            return sqlcmdList;
        }

        #endregion

        #region 可用于执行分布式事务的方法

        /// <summary>
        /// 生成增加记录的语句部分
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(IForm_Run modelObj, string strInsertSQL)
        {
            // Builds the insert command without running it, so a caller can group it with other
            // CommandInfo objects and run them together. Unlike Add, no " select @EntId " is
            // appended here.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 生成更新记录的语句部分
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(IForm_Run modelObj, string strUpdateSQL)
        {
            // Update command carrying EffentNextType.ExcuteEffectRows, like the list form. The
            // text falls back to the default UPDATE when strUpdateSQL is blank.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }


        
        /// <summary>
        /// 生成删除的语句部分
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int entId, int creatorId)
        {
            // Matches both EntId and CreatorId. @CreatorId is declared without a size, which
            // SqlParameter accepts for an Int.
            string strDelSQL = "delete  From [Ixmefen_DefaultForm_Run]  where [EntId]=@EntId and [CreatorId]=@CreatorId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
					,new SqlParameter("@CreatorId", SqlDbType.Int)
					};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;
            return new CommandInfo(strDelSQL, parameters, EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// 生成删除的语句部分
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int entId)
        {
            // Deletes by EntId alone, so it removes the row whatever its CreatorId.
            string strDelSQL = "delete  From [Ixmefen_DefaultForm_Run]  where [EntId]=@EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
					};
            parameters[0].Value = entId;
            return new CommandInfo(strDelSQL, parameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion

        #region 不可用于执行分布式事务的方法
        /// <summary>
		/// 增加一条数据
		/// </summary>
        public static int Add(IForm_Run model, string strAddSQL, string myConnectionString)
		{
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // With no custom SQL, " select @EntId " is appended after the INSERT so that
            // DbHelperSQL.GetSingle can read back the @EntId value that was sent; for a model with
            // EntId 12 the expected result is 12. With custom SQL nothing is appended, and the
            // return value is whatever scalar that SQL produces.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @EntId ");

			SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(),  parameters);
			// A null scalar is reported as -1, for example when custom SQL produces no result row.
			// Otherwise Convert.ToInt32 converts it, and a value it cannot handle, such as DBNull,
			// throws instead of giving -1.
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
        public static int Add(IForm_Run model, string myConnectionString)
        {
            // Default-SQL form of Add, so the result is the @EntId sent in the model, or -1 when
            // GetSingle yields null.
            return Add(model, null, myConnectionString);
        }


		/// <summary>
		/// 更新一条数据
		/// </summary>
        public static bool Update(IForm_Run model, string strUpdateSQL, string myConnectionString)
		{
            // Uses the default or supplied UPDATE text with the same 31 parameters as the insert.
            // The bool comes from DbHelperSQL.ExecuteNonQuery, so how a zero-row update is
            // reported is decided there.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);

			SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(IForm_Run model, string myConnectionString)
        {
            // Default-SQL update, which matches rows on both EntId and CreatorId taken from the
            // model.
            return Update(model, null, myConnectionString);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int entId, int creatorId, string myConnectionString)
		{
			// Same statement as the two-key GetCommandInfo_Delete, but run at once rather than
			// returned as a CommandInfo.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_DefaultForm_Run] ");
			 strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
					,new SqlParameter("@CreatorId", SqlDbType.Int)
					};
			parameters[0].Value = entId;
			parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int entId, string myConnectionString)
        {
            // Same statement as GetCommandInfo_Delete(entId), run directly and matching on EntId
            // only.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DefaultForm_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
					};
            parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除所有数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // There is no WHERE clause, so every row of the table is deleted. Nothing in this
            // class clears the cache entry that the Cache section reads.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DefaultForm_Run] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public static Ixmefen.Model.Ixmefen_DefaultForm_Run GetModel(int entId, int creatorId, string myConnectionString)
		{
			// Reads at most one row (top 1) that matches both keys and converts it with
			// ConvertToObj; no match or an empty result gives null. The model created before the
			// query is replaced or discarded on both paths.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  top 1  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[OtherMsg],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_DefaultForm_Run] ");
			 strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
					,new SqlParameter("@CreatorId", SqlDbType.Int)
					};
			parameters[0].Value = entId;
			parameters[1].Value = creatorId;
			
		    Ixmefen.Model.Ixmefen_DefaultForm_Run model = new Ixmefen.Model.Ixmefen_DefaultForm_Run();
            // myConnectionString goes to DbHelperSQL.Query as it is, without the empty-string
            // check used elsewhere, so an empty value reaches the helper unchanged.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
			{
				DataRow dr=ds.Tables[0].Rows[0];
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
        public static Ixmefen.Model.Ixmefen_DefaultForm_Run GetModel(int entId, string myConnectionString)
        {
            // Same as the two-key GetModel but matches on EntId only. With top 1 and no ORDER BY,
            // the server decides which row comes back when several rows share an EntId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[OtherMsg],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_DefaultForm_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
					};
            parameters[0].Value = entId;

            Ixmefen.Model.Ixmefen_DefaultForm_Run model = new Ixmefen.Model.Ixmefen_DefaultForm_Run();
            // As in the two-key form, the connection string is passed through without the empty
            // check.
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
        public static DataSet GetList(string strWhere, string myConnectionString)
		{
			// Selects every column, adds the filtered WHERE text if there is any, then OrderByStr,
			// so rows come back in ascending EntId order. GetModelList and the instance
			// GetList(strWhere) rely on this overload.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[OtherMsg],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_DefaultForm_Run] ");
		    strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-empty constant, so this test only matters if the constant is
            // ever emptied.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());
		}
        /// <summary>
        /// 2011-7-27增加：使用参数化sql语句获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same query as the overload above, but cmdParms travel with it, so strWhere can
            // reference @ names such as "[CreatorId]=@CreatorId" (as GetDataRow_byCreatorId does)
            // instead of embedding values in the text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[OtherMsg],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DefaultForm_Run] ");
            // strWhere still passes through RemoveUnSafeOfSql, so any @ placeholders in it have to
            // come out of that call intact for the parameters to bind.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            // This path calls DbHelperSQL.Query rather than Query_MyConnString because it needs
            // the overload that accepts parameters.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
		{
			// strFields is inserted after SELECT as written; for example, "[EntId],[FormName]"
			// gives "select [EntId],[FormName] FROM [Ixmefen_DefaultForm_Run] ...". Rows from a
			// narrowed list cannot be passed to ConvertToObj, which expects all 31 columns.
			StringBuilder strSql=new StringBuilder();
		    strFields=GalroliaHelper.RemoveUnSafeOfSql(strFields);
			strSql.Append("select "+strFields);
			strSql.Append(" FROM [Ixmefen_DefaultForm_Run] ");
		    strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
		    
            // strOrderBy is given without the keyword, as in "[EditTime] desc", because " Order by
            // " is added here. When it is empty, no ordering is applied at all, not even
            // OrderByStr.
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
                strSql.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
		{
			// n is written straight into the SELECT; for n = 5 the text begins "select top 5
			// [FormId],...".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select top "+n.ToString()+"  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[OtherMsg],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_DefaultForm_Run] ");
		    strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            
            // No ORDER BY is appended, so which n rows come back is left to the server.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());
		}
        
        /// <summary>
        /// 获得对象实体列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DefaultForm_Run> GetModelList(string strWhere, string myConnectionString)
        {
            // Builds on GetList(strWhere, conn), so models come back in ascending EntId order.
            DataSet ds = GetList(strWhere, myConnectionString);
            // An empty or missing result gives null rather than an empty list, so callers must
            // check for null before iterating.
            if (ds == null || ds.Tables.Count<1 || ds.Tables[0].Rows.Count < 1)  return null;
            // Select() with no filter returns all rows of the table as an array, which
            // ConvertObjToEntityList then converts.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 获得查询分页数据
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Returns a page of up to limit rows that follow the first start matches, ordered by
            // ascending EntId. A negative start is clamped to 0.
            strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder(); strSql.Append("select ");
            // The first page needs no boundary, so it is a plain top-limit select with OrderByStr;
            // for start 0 and limit 10, that gives the ten lowest EntIds that pass the filter.
            if (start == 0)
            {
                strSql.Append(" top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[OtherMsg],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_DefaultForm_Run] ");
                    if (!Utils.StrIsNullOrEmpty(strWhere))
                    {
                        strSql.Append(" where " + strWhere);
                    }
                strSql.Append(OrderByStr);
            }
            else
            {
                strSql.Append(" top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[OtherMsg],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_DefaultForm_Run] ");
                
                // Later pages skip rows by key value. The inner query takes the top start EntIds
                // of the filtered rows in ascending order, max() of them is the last EntId already
                // shown, and the outer query keeps only larger EntIds. For start 20 and limit 10,
                // the outer filter is [EntId] > (select max([EntId]) from (select top 20 [EntId]
                // ... order by EntId asc) as T), which yields matches 21 to 30.
                strSql.Append("  where [EntId]> ");
                strSql.Append(" (select max ([EntId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                    // With a filter, the inner top-start scan runs over a derived table of the
                    // filtered rows only, so the skipped rows are counted among matches.
                    if (!Utils.StrIsNullOrEmpty(strWhere))
                    {
                        strSql.Append(" (select * from [Ixmefen_DefaultForm_Run] where " + strWhere + ") as bravovio_cn_table ");
                    }
                    else
                        strSql.Append(" [Ixmefen_DefaultForm_Run] ");
                strSql.Append(OrderByStr + ") as T ");
                strSql.Append(" ) ");
                    // The filter is repeated on the outer query because the key boundary alone
                    // would let non-matching rows with larger EntIds into the page.
                    if (!Utils.StrIsNullOrEmpty(strWhere))
                    {
                        strSql.Append(" and (" + strWhere + ")");
                    }
                strSql.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得查询分页数据
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Same paging with an order chosen by the caller. strSort is appended raw after a
            // space, so it must include the keyword itself, as in "order by [EditTime] desc". Both
            // strWhere and strSort go through RemoveUnSafeOfSql first.
            strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
		    strSort=GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder(); 
            strSql.Append("select ");
            if (start == 0)
            {
                strSql.Append(" top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[OtherMsg],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_DefaultForm_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // On the first page strSort is the only ordering; a blank strSort leaves the page
                // unordered.
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append(" top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[OtherMsg],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_DefaultForm_Run] ");
                // Later pages exclude the first start keys with NOT IN instead of a max()
                // boundary, which works for any strSort. For start 20, limit 10 and "order by
                // [EditTime] desc" the text is "select top 10 ... where [EntId] not in (select top
                // 20 [EntId] from [Ixmefen_DefaultForm_Run] where filter order by [EditTime] desc)
                // and (filter) order by [EditTime] desc".
                strSql.Append("  where [EntId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_DefaultForm_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_DefaultForm_Run] ");
                // The same strSort is used inside the subquery and on the outer query, so the
                // skipped keys and the returned page follow one order.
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
        /// 获得查询分页数据
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same NOT IN paging as the strSort overload, but fixed to descending EntId, so the
            // first page holds the highest keys. For start 10 and limit 10, the rows are the 11th
            // to 20th highest EntIds that pass the filter.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder(); strSql.Append("select ");
            if (start == 0)
            {
                strSql.Append(" top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[OtherMsg],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_DefaultForm_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // The descending order is hard-coded here rather than taken from OrderByStr.
                strSql.Append("  order by  [EntId] desc");

            }
            else
            {
                strSql.Append(" top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[OtherMsg],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_DefaultForm_Run] ");
                strSql.Append("  where [EntId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_DefaultForm_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_DefaultForm_Run] ");
                // The subquery and the outer query below both sort by [EntId] desc, so the
                // excluded keys are exactly the ones on earlier pages.
                strSql.Append(" order by  [EntId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }

                strSql.Append(" order by [EntId] desc");

            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex,ref int pageCount,ref int recCount, 
            string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Only the condition and the order text pass through RemoveUnSafeOfSql; tableTitle
            // goes on unchanged.
            sqlCondition=GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby=GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // The paging itself, and any values written back through the ref arguments, are left
            // to DbHelperSQL.Query_page, which receives EntId as the key field, the full column
            // list and this table's name.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount,ref recCount, 
                KeyField, " [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[OtherMsg],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] ",
                TableName, sqlCondition,  sqlOrderby, myConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataRow GetDataRow(int entId, int creatorId, string myConnectionString)
        {
            // Fetches the rows that match both keys, and DbHelperSQL.Query_FirstRow supplies the
            // first one. Unlike GetModel, this returns the raw DataRow, which the caller can pass
            // to ConvertToObj.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[OtherMsg],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DefaultForm_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
					,new SqlParameter("@CreatorId", SqlDbType.Int)
			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
		
        /// <summary>
        /// 得到数据集，比得到APi的方法，主要为了兼容vonle的旧ado操作代码
        /// </summary>
        public static DataSet GetDataSet(int entId, int creatorId, string myConnectionString)
        {
            // Same two-key query as GetDataRow, but returns the whole DataSet from
            // DbHelperSQL.Query for callers that work with DataSets directly.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[OtherMsg],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DefaultForm_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
					,new SqlParameter("@CreatorId", SqlDbType.Int)
			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 通过sqldataReader获取对象实体
        /// </summary>
        public static SqlDataReader GetReader(int entId, int creatorId, string myConnectionString)
        {
            // Returns the SqlDataReader from DbHelperSQL.ExecuteReader over the same two-key
            // query. The caller should close it when done, because an open SqlDataReader keeps its
            // connection in use.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[OtherMsg],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DefaultForm_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
					,new SqlParameter("@CreatorId", SqlDbType.Int)
			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataRow GetDataRow(int entId, string myConnectionString)
        {
            // EntId-only form of GetDataRow, so any CreatorId matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[OtherMsg],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DefaultForm_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到数据集，比得到APi的方法，主要为了兼容vonle的旧ado操作代码
        /// </summary>
        public static DataSet GetDataSet(int entId, string myConnectionString)
        {
            // EntId-only form of GetDataSet, returning every column of the matching rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[OtherMsg],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DefaultForm_Run] ");
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 通过sqldataReader获取对象实体
        /// </summary>
        public static SqlDataReader GetReader(int entId, string myConnectionString)
        {
            // EntId-only form of GetReader; the same rule about closing the returned reader
            // applies.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[OtherMsg],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DefaultForm_Run] ");
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获取满足where条件的sqlDataReader
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Filtered reader with no ORDER BY, so rows arrive in whatever order the server
            // returns; the caller must close the reader.
            strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[OtherMsg],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DefaultForm_Run] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            return DbHelperSQL.ExecuteReader(strSql.ToString());
        }


        #region 常用于FK的方法
        /// <summary>
        /// 得到数据集，获取某外键下所有记录（用于FK查询）。目前返回List包括model和dataRow两种
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {

            // Streams every row for one CreatorId through a parameterised query. Unlike
            // GetDataRow_byCreatorId, this returns all matches rather than just the first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[OtherMsg],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_DefaultForm_Run] ");
            strSql.Append(" where [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)
			};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);

        }

        /// <summary>
        /// 获取某外键下所有记录（用于FK查询）。目前返回List仅包括DataRow
        /// </summary>
        public static DataRow GetDataRow_byCreatorId(int creatorId, string myConnectionString)
        {
            // Goes through the parameterised GetList overload with the text
            // "[CreatorId]=@CreatorId", so the CreatorId is bound rather than concatenated.
            SqlParameter[] parameters = { new SqlParameter("@CreatorId", SqlDbType.Int) };
            parameters[0].Value = creatorId;
            DataSet ds = GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // GetList orders by ascending EntId, so this is the lowest-EntId row for the
                // CreatorId; for rows with EntId 3 and 8 under CreatorId 7, the row with EntId 3
                // is returned. No match gives null.
                return ds.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 得到数据集，比得到APi的方法，主要为了兼容vonle的旧ado操作代码
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            // Returns all rows for the CreatorId, in ascending EntId order, as the DataSet from
            // the same parameterised GetList overload.
            SqlParameter[] parameters = { new SqlParameter("@CreatorId", SqlDbType.Int) };
            parameters[0].Value = creatorId;
            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }

        /// <summary>
        /// 获取某外键下所有记录（用于FK查询）。目前返回List仅包括DataRow
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DefaultForm_Run GetModel_byCreatorId(int creatorId, string myConnectionString)
        {
            // Converts only the lowest-EntId row that GetDataRow_byCreatorId picks for the
            // CreatorId, or returns null when there is none.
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
        /// 删除某外键下所有记录
        /// </summary>
        public static bool Delete_byCreatorId(int creatorId, string myConnectionString)
        {
            // Removes every row with the given CreatorId, however many EntIds that covers.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DefaultForm_Run] ");
            strSql.Append(" where [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)
					};
            parameters[0].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        #endregion //结束用于FK的方法
        #endregion

        #endregion  ExtensionMethod

        #region V1.4 重载增加最简方法：少了myconnectionString参数

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // The instance wrappers below forward to the static overloads with the
            // ConnectionString field added as the last argument.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 根据查询条件得到记录行数
        /// </summary>
        public int GetCount(string strWhere)
        {
            // Counts by fetching rows, as the static GetCount does, over the instance connection.
            return GetCount(strWhere, ConnectionString);
        }

        /// <summary>
        /// 增加一条数据.如果插入成功则返回最大ID
        /// </summary>
        public int Add(IForm_Run model)
        {
            // Uses the default INSERT, so the result is the @EntId sent in the model, or -1.
            return Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(IForm_Run model)
        {
            // Default UPDATE over the instance connection, matched on the model's EntId and
            // CreatorId.
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int entId, int creatorId)
        {
            // Two-key delete, so the row is removed only when CreatorId matches as well.
            return Delete(entId, creatorId, ConnectionString);
        }
        /// <summary>
        /// 删除对应的记录
        /// </summary>
        public bool DeleteAll()
        {
            // Deletes every row in the table over the instance connection.
            return DeleteAll(ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_DefaultForm_Run GetModel(int entId, int creatorId)
        {
            // Forwards the field as it is, and the static GetModel passes it on to
            // DbHelperSQL.Query even when it is empty.
            return GetModel(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表-strWhere
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Rows come back in ascending EntId order, with the optional WHERE text.
            return GetList(strWhere, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            // The field list and order text are inserted as written; see the static overload for
            // the expected form.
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
        /// 获得查询分页数据
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Ascending-EntId paging with the max() boundary.
            return Query(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 获得查询分页数据
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Descending-EntId paging with the NOT IN exclusion.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataRow GetDataRow(int entId, int creatorId)
        {
            return GetDataRow(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到数据集，比得到APi的方法，主要为了兼容vonle的旧ado操作代码
        /// </summary>
        public DataSet GetDataSet(int entId, int creatorId)
        {
            return GetDataSet(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 通过sqldataReader获取对象实体
        /// </summary>
        public SqlDataReader GetReader(int entId, int creatorId)
        {
            // The returned reader belongs to the caller, who should close it.
            return GetReader(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 获取满足where条件的sqlDataReader
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            // The filtered reader comes back unordered and must be closed by the caller.
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        /// <summary>
        /// 得到数据集，获取某外键下所有记录（用于FK查询）。目前返回List包括model和dataRow两种
        /// </summary>
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            return GetReader_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 获取某外键下所有记录（用于FK查询）。目前返回List仅包括DataRow
        /// </summary>
        public DataRow GetDataRow_byCreatorId(int creatorId)
        {
            // Returns only the lowest-EntId row for the CreatorId.
            return GetDataRow_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到数据集，比得到APi的方法，主要为了兼容vonle的旧ado操作代码
        /// </summary>
        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            return GetDataSet_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 获取某外键下所有记录（用于FK查询）。目前返回List仅包括DataRow
        /// </summary>
        public Ixmefen.Model.Ixmefen_DefaultForm_Run GetModel_byCreatorId(int creatorId)
        {
            // Database lookup; the cache-backed GetModel_ByCreatorId differs from it only in
            // letter case.
            return GetModel_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete_byCreatorId(int creatorId)
        {
            // Removes all rows for the CreatorId, not just one.
            return Delete_byCreatorId(creatorId, ConnectionString);
        }
        #endregion //结束V1.4重载增加

        #region Cache版

        /// <summary>
        /// Cache-backed lookup that finds the row for both keys in the cached table and converts
        /// it. A miss yields null because ConvertToObj returns null for a null row.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DefaultForm_Run GetIxmefen_DefaultForm_RunModel(int entId, int creatorId)
        {
            return ConvertToObj(Get_Ixmefen_DefaultForm_Run_byKeyField(entId, creatorId));
        }

        /// <summary>
        /// Cache-backed EntId-only lookup that returns the first cached row with that EntId,
        /// whatever its CreatorId, or null.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DefaultForm_Run GetIxmefen_DefaultForm_RunModel(int entId)
        {
            return ConvertToObj(Get_Ixmefen_DefaultForm_Run_byKeyField(entId));
        }

        public static DataTable GetAll_Ixmefen_DefaultForm_Run()
        {
            // Returns the DataTable stored under "/Ixmefen_DefaultForm_Run" and loads the whole
            // table in ascending EntId order on a miss. The load uses DbHelperSQL.Query without a
            // connection string, so the cache ignores any per-call or per-instance connection.
            DataTable dt = Caches.GetCache("/Ixmefen_DefaultForm_Run");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[OtherMsg],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_DefaultForm_Run]   order by  EntId asc ");
                // Add, Update and the Delete methods of this class do not touch this key, so rows
                // they change are not reflected in cached reads until the entry is replaced.
                Caches.AddIntoCache("/Ixmefen_DefaultForm_Run", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        public static DataRow Get_Ixmefen_DefaultForm_Run_byKeyField(int entId, int creatorId)
        {
            // Repeats the cache load of GetAll_Ixmefen_DefaultForm_Run inline, with the same key
            // and query, so every cache method fills and reads the same entry.
            DataTable dt = Caches.GetCache("/Ixmefen_DefaultForm_Run");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[OtherMsg],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_DefaultForm_Run]   order by  EntId asc ");
                Caches.AddIntoCache("/Ixmefen_DefaultForm_Run", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }

            if (dt == null) return null;
            // Filters in memory with DataTable.Select. For entId 5 and creatorId 7, the expression
            // is "EntId='5'  and CreatorId=7", and the quoted value is converted to the column's
            // type for the comparison. The first match is returned, or null when there is none.
            DataRow[] drs = dt.Select("EntId='" + entId.ToString().Trim() + "'  and CreatorId=" + creatorId + "");
            if (drs != null && drs.Length > 0) return drs[0];
            else return null;
        }

        public static DataRow Get_Ixmefen_DefaultForm_Run_byKeyField(int entId)
        {
            DataTable dt = Caches.GetCache("/Ixmefen_DefaultForm_Run");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[OtherMsg],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_DefaultForm_Run]   order by  EntId asc ");
                Caches.AddIntoCache("/Ixmefen_DefaultForm_Run", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }

            if (dt == null) return null;
            // Same in-memory filter on EntId only, for example "EntId='5' ". When several
            // CreatorIds share one EntId, the first row in the cached order is returned.
            DataRow[] drs = dt.Select("EntId='" + entId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            return null;
        }
        /// <summary>
        /// strWhere is a DataTable.Select filter expression, not T-SQL, so only the syntax
        /// DataColumn expressions support can be used. It still passes through RemoveUnSafeOfSql
        /// first, and an empty filter passed to Select returns all rows.
        /// </summary>
        public static DataRow[] Get_Ixmefen_DefaultForm_Run_BystrWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_DefaultForm_Run();
            if (dt == null) return null;
            return dt.Select(strWhere);
        }
        /// <summary>
        /// Filters the text with RemoveUnSafeOfSql here and again inside
        /// Get_Ixmefen_DefaultForm_Run_BystrWhere, then converts every matching cached row into a
        /// model.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DefaultForm_Run> GetAllModel_ByWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_DefaultForm_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }



        public static DataRow Get_Ixmefen_DefaultForm_Run_byCreatorId(int creatorId)
        {
            // For creatorId 7 the filter is "[CreatorId]=7"; the first matching cached row is
            // returned, or null when there is none.
            DataRow[] drs = Get_Ixmefen_DefaultForm_Run_BystrWhere("[CreatorId]="+creatorId);
            if (drs != null && drs.Length > 0) return drs[0];
            else return null;
        }

        /// <summary>
        /// Converts the row from the cache lookup and gives null when no cached row has that
        /// CreatorId. This differs from GetModel_byCreatorId only in letter case: this one reads
        /// the cache, while that one queries the database.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DefaultForm_Run GetModel_ByCreatorId(int creatorId)
        {
            DataRow dr = Get_Ixmefen_DefaultForm_Run_byCreatorId(creatorId);
            return ConvertToObj(dr);
        }

        #endregion
	}
}
