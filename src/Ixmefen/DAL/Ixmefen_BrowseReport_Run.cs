/*
 * Reads and writes rows of the Ixmefen_BrowseReport_Run table through DbHelperSQL, and maps each
 * row's 21 columns to and from the Ixmefen.Model report record. The static methods do the work and
 * take a connection string. Most of them fall back to DbHelperSQL's overloads without one when
 * that string is null or empty, and the instance methods near the end only forward the object's
 * ConnectionString field. Key lookups bind SqlParameter values, while free-form filters, field
 * lists and sorts pass through GalroliaHelper and are then spliced into the SQL text. Writes share
 * one column order between GetSqlParameter, the insert and update statements and ConvertToObj, and
 * the last region answers reads from a whole-table DataTable kept in Ixmefen.Cache and filtered in
 * memory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;//Please add references
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_BrowseReport_Run
	/// </summary>
	public class Ixmefen_BrowseReport_Run
	{
        /// <summary>
        /// Leaves ConnectionString empty, so instance calls reach the static overloads with "",
        /// which most of them treat as a request for DbHelperSQL's default connection.
        /// </summary>
        public Ixmefen_BrowseReport_Run()
        { ConnectionString = ""; }
        /// <summary>
        /// Stores the argument as given; downstream, null and "" behave the same wherever a static
        /// method branches on the string.
        /// </summary>
        public Ixmefen_BrowseReport_Run(string connectionString)
        { ConnectionString = connectionString; }

        #region BasicMethod

        #region  BasicMethod

        /// <summary>
        /// Appended verbatim after a table name or WHERE clause, so it carries its own surrounding
        /// spaces; GetList and the first page of Query sort by the key ascending with it.
        /// </summary>
        public const string OrderByStr = "  order by  EntId asc ";
        /// <summary>
        /// Column name handed to DbHelperSQL for GetMaxId and Query_page, and used by ConvertToObj
        /// to read EntId, so all three name the same column.
        /// </summary>
        public const string KeyField = "EntId";
        /// <summary>
        /// Given to the DbHelperSQL helpers that assemble their own SQL (GetMaxId, the field and
        /// filter Exists overloads, Query_page); the statements written out in this class spell the
        /// bracketed name themselves.
        /// </summary>
        public const string TableName = "Ixmefen_BrowseReport_Run";
        /// <summary>   
        /// 得到一个Id最大ID（此Id为主键）+1
        /// </summary>
        public static int GetMaxId(string myConnectionString) 
		{
            // A null or empty string selects the DbHelperSQL overload that takes no connection
            // string; the same two-way branch repeats through most of the class.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
			    return DbHelperSQL.GetMaxId(KeyField, TableName);
		}
        /// <summary>
        /// Public and mutable, and read by each instance method at call time, so assigning it
        /// redirects later calls. The initializer runs before either constructor body, which then
        /// overwrites it.
        /// </summary>
        public string ConnectionString = "";

        /// <summary>
        /// 得到记录数
        /// </summary>
        public static int GetCount(string strWhere,string myConnectionString)
        {
			// Counts by fetching every column of every matching row and reading Rows.Count in
			// memory, so the cost grows with the number of rows and the size of their text columns
			// rather than being left to a SQL count.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]  from [Ixmefen_BrowseReport_Run]");
            //对Sql语句进行防注入检查
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// A filter that is blank after trimming adds no WHERE clause, so the result is the row
			// count of the whole table.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where " + strWhere);
			}
			// Filled by one of two helpers: Query_MyConnString when a connection string is given,
			// Query otherwise.
			DataSet ds=null;
            if (myConnectionString != null && myConnectionString != "")
			    ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // Only the first result table is read; the single SELECT produces one.
            return ds.Tables[0].Rows.Count;
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(int entId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// count(1) over the rows whose EntId equals the parameter; DbHelperSQL.Exists receives
			// this text and returns the boolean.
			strSql.Append("select count(1) from [Ixmefen_BrowseReport_Run]");
			strSql.Append(" where [EntId]=@EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
			// The key travels as an Int parameter rather than being concatenated into the
			// statement text.
			parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
			    return DbHelperSQL.Exists(strSql.ToString(),myConnectionString,parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            //对Sql语句进行防注入检查
            fieldName = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            // The column name and its value go through two separate GalroliaHelper routines before
            // DbHelperSQL builds the lookup against TableName; isInt is passed through unchanged.
            fieldValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            // Same null-or-empty fallback as the other overloads; only this part of the method
            // depends on the connection string.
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
            //对Sql语句进行防注入检查
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Takes no connection-string argument and always uses the one ConnectString reads from
            // web configuration, so an instance's ConnectionString has no effect on this overload.
            string myConnectionString = ConnectString.GetConnectionString_ByWebConfig();
            return DbHelperSQL.Exists(strWhere, TableName, myConnectionString);
        }

		#endregion  BasicMethod
		#region  ExtensionMethod
        /// <summary>
        /// 得到一个对象实体 //by Ixmefen_BrowseReport_Run
        /// </summary>
        public static Ixmefen.Model.Ixmefen_BrowseReport_Run ConvertToObj(DataRow dr)
        {
            // A null row yields a null model, so callers can pass the result of a lookup that
            // found nothing straight in.
            if (dr != null)
            {
                // Filled field by field by column name; the row must contain all 21 columns,
                // otherwise the DataRow indexer throws on the first missing one.
                Ixmefen.Model.Ixmefen_BrowseReport_Run model = new Ixmefen.Model.Ixmefen_BrowseReport_Run();
				
				// Every column goes through ToString().Trim(). A database null arrives as DBNull,
				// whose ToString is empty, so text fields come back as "" and the TypeConverter
				// helpers decide what an empty string becomes.
				model.ReportId=Ixmefen.Common.TypeConverter.StrToGuid(dr["ReportId"].ToString().Trim());

                model.ReportName = dr["ReportName"].ToString().Trim();

				// Reads EntId through KeyField rather than a literal, so the two stay the same
				// column.
				model.EntId = Ixmefen.Common.TypeConverter.StrToInt(dr[KeyField].ToString().Trim());

				model.ModuleId=Ixmefen.Common.TypeConverter.StrToInt(dr["ModuleId"].ToString().Trim());

                model.StaticHtml = dr["StaticHtml"].ToString().Trim();

                model.LoadingSql = dr["LoadingSql"].ToString().Trim();
				
				// Bit columns are read back through their string form and StrToBool, not cast
				// directly.
				model.StartUsingJs=Ixmefen.Common.TypeConverter.StrToBool(dr["StartUsingJs"].ToString().Trim());
				
				model.AtServer=Ixmefen.Common.TypeConverter.StrToBool(dr["AtServer"].ToString().Trim());

				model.PageSize=Ixmefen.Common.TypeConverter.StrToInt(dr["PageSize"].ToString().Trim());

                model.DIYJsCss = dr["DIYJsCss"].ToString().Trim();

                model.AutoPublicJs = dr["AutoPublicJs"].ToString().Trim();

                model.AutoInitJs = dr["AutoInitJs"].ToString().Trim();

                model.AutoOtherJS = dr["AutoOtherJS"].ToString().Trim();

                model.OtherMsg = dr["OtherMsg"].ToString().Trim();

				model.CreatorId=Ixmefen.Common.TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());

                model.Creator = dr["Creator"].ToString().Trim();

				// DateTime.MinValue is the converter's fallback here. GetSqlParameter and
				// GetSqlCommand_SetParameters turn that same value back into DBNull, so a null
				// time can survive a read followed by a write.
				model.CreateTime=Ixmefen.Common.TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(),DateTime.MinValue);

				model.EditorId=Ixmefen.Common.TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());

                model.Editor = dr["Editor"].ToString().Trim();

				model.EditTime=Ixmefen.Common.TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(),DateTime.MinValue);

				model.AccountId=Ixmefen.Common.TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());

                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Converts the rows in array order, one model per row, so the list keeps the rows' order
        /// and an empty array yields an empty list. The array is only read; passing it by ref
        /// changes nothing here.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_BrowseReport_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_BrowseReport_Run> list = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_BrowseReport_Run>();
            // This instance is replaced on the first pass through the loop and otherwise unused.
            Ixmefen.Model.Ixmefen_BrowseReport_Run model = new Ixmefen.Model.Ixmefen_BrowseReport_Run();
            for (int n = 0; n < drs.Length; n++)
            {
                model = ConvertToObj(drs[n]);
                list.Add(model);
            }
            return list;
        }

        /// <summary>
        /// 获取记录的参数数组
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.IReport_Run model)
        {
            // Builds the 21 parameters in the column order of the built-in insert. The assignments
            // below address them by index, so adding or moving a column means changing the array,
            // the assignments, the statements and ConvertToObj together. A VarChar size of -1 is
            // the SqlClient convention for varchar(max).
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
            parameters[0].Value = model.ReportId;
            parameters[1].Value = model.ReportName;
            // Indices from here on must match the positions in the array above; for example, index
            // 2 is @EntId and index 20 is @AccountId.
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
            // A CreateTime equal to DateTime.MinValue is sent as DBNull, matching ConvertToObj's
            // fallback; SQL Server's datetime type cannot store year 1 in any case.
            if (model.CreateTime != DateTime.MinValue)
                parameters[16].Value = model.CreateTime;
            else
                parameters[16].Value = DBNull.Value;

            parameters[17].Value = model.EditorId;
            parameters[18].Value = model.Editor;
            // Same DBNull mapping for EditTime.
            if (model.EditTime != DateTime.MinValue)
                parameters[19].Value = model.EditTime;
            else
                parameters[19].Value = DBNull.Value;

            parameters[20].Value = model.AccountId;

			// A new array is built on every call, and a SqlParameter can sit in only one command's
			// collection at a time, so each CommandInfo gets its own parameter objects.
			return parameters;
		}

        //generate by Ixmefen_BrowseReport_Run
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank argument selects the built-in statement; anything else is used
            // verbatim. A custom statement may only refer to the 21 @ names, because
            // GetSqlParameter supplies exactly those.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_BrowseReport_Run ( 
 [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] 
) values (
 @ReportId,@ReportName,@EntId,@ModuleId,@StaticHtml,@LoadingSql,@StartUsingJs,@AtServer,@PageSize,@DIYJsCss,@AutoPublicJs,@AutoInitJs,@AutoOtherJS,@OtherMsg,@CreatorId,@Creator,@CreateTime,@EditorId,@Editor,@EditTime,@AccountId 
) 
  ";
            // Returned as a StringBuilder so that Add can append a trailing select to the built-in
            // text.
            return new StringBuilder(strSQL);
        }
        //generate by Ixmefen_BrowseReport_Run
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The WHERE clause matches both EntId and CreatorId, the two columns left out of the
            // SET list, so only a row with that creator changes. CreateTime is in the SET list, so
            // a model whose CreateTime is DateTime.MinValue writes NULL over the stored time.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_BrowseReport_Run set [ReportId]=@ReportId,[ReportName]=@ReportName,[ModuleId]=@ModuleId,[StaticHtml]=@StaticHtml,
[LoadingSql]=@LoadingSql,[StartUsingJs]=@StartUsingJs,[AtServer]=@AtServer,[PageSize]=@PageSize,[DIYJsCss]=@DIYJsCss,
[AutoPublicJs]=@AutoPublicJs,[AutoInitJs]=@AutoInitJs,[AutoOtherJS]=@AutoOtherJS,[OtherMsg]=@OtherMsg,
[Creator]=@Creator,[CreateTime]=@CreateTime,[EditorId]=@EditorId,[Editor]=@Editor,[EditTime]=@EditTime,
[AccountId]=@AccountId
 where [EntId]=@EntId and [CreatorId]=@CreatorId";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 向数据库里插入一条记录
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.IReport_Run modelObj, string strInsertSQL)
        {
            // Wraps one insert command in a list for DbHelperSQL's CommandInfo-based calls; unlike
            // the update and delete commands, it is built without an EffentNextType argument.
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlList;
        }
        /// <summary>
        /// 更新一条记录
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.IReport_Run modelObj, string strUpdateSQL)
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            // Carries EffentNextType.WhenHaveContine, which is left to whatever executes the
            // CommandInfo list to interpret.
            sqlList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return sqlList;
        }

        /// <summary>
        /// AddParameters must run before SetParameters, because the setter writes by index 0 to 20
        /// and those indices exist only after the adder has cleared the collection and added the 21
        /// parameters in order. The method returns true on every path; failures show up as
        /// exceptions.
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_BrowseReport_Run model)
        {
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        //generate by Ixmefen_BrowseReport_Run
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_BrowseReport_Run model)
        {
            // cmd is passed by ref, so a null command is replaced by a new SqlCommand that the
            // caller then receives.
            if (cmd == null)
                cmd = new SqlCommand();
            // Clearing first keeps a reused command from gaining duplicate @ names or indices
            // shifted by an earlier call.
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
            // The parameter names and types here mirror GetSqlParameter; the two lists must change
            // together.
            return true;
        }
        //generate by Ixmefen_BrowseReport_Run
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_BrowseReport_Run model)
        {
            // Assumes the layout left by GetSqlCommand_AddParameters. On a command with fewer
            // parameters these index writes throw, and on a different layout they put values under
            // the wrong names.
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
            // Same MinValue-to-DBNull mapping as GetSqlParameter, so both write paths store a
            // missing time as NULL.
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
        //删除记录
        public static List<CommandInfo> GetSqlCmdList_Delete(int entId,int creatorId)
        {
            // One-item list for batch execution, deleting by EntId together with CreatorId.
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(GetCommandInfo_Delete(entId, creatorId));
            return sqlList;
        }
        //删除记录
        public static List<CommandInfo> GetSqlCmdList_Delete(int entId)
        {
            // One-item list deleting by EntId alone, whatever the row's creator.
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(GetCommandInfo_Delete(entId));
            return sqlList;
        }
        //带命令缓存的数据访问类： 插入记录
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.IReport_Run modelObj, string strInsertSQL)
        {
            // Same text and parameters as GetSqlCmdList_Insert, returned as a bare CommandInfo so
            // callers can put it into a list of their own.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        //带命令缓存的数据访问类： 修改记录
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.IReport_Run modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }
        //带命令缓存的数据访问类：删除记录
        public static CommandInfo GetCommandInfo_Delete(int entId, int creatorId)
        {
            // Removes rows only when both the key and the creator match. The CreatorId parameter
            // has no size, which Int does not need.
            string cmdText = "delete  From [Ixmefen_BrowseReport_Run]  where [EntId]=@EntId and [CreatorId]=@CreatorId ";

            SqlParameter[] cmdParms ={
					new SqlParameter("@EntId", SqlDbType.Int,4),new SqlParameter("@CreatorId", SqlDbType.Int)			};
            cmdParms[0].Value = entId;
            cmdParms[1].Value = creatorId;
            return new CommandInfo(cmdText, cmdParms, EffentNextType.WhenHaveContine);
        }
        //带命令缓存的数据访问类：删除记录
        public static CommandInfo GetCommandInfo_Delete(int entId)
        {
            // Deletes by key alone, without the creator check of the overload above.
            string cmdText = "delete  From [Ixmefen_BrowseReport_Run]  where [EntId]=@EntId ";

            SqlParameter[] cmdParms ={
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            cmdParms[0].Value = entId;
            return new CommandInfo(cmdText, cmdParms, EffentNextType.WhenHaveContine);
        }
		/// <summary>
		/// 向数据库里插入一条记录
		/// </summary>
        public static int Add(Ixmefen.Model.IReport_Run model, string strAddSQL, string myConnectionString)
		{
            // The select @EntId is appended only to the built-in statement, so that batch returns
            // as its scalar the @EntId value that was sent. For example, a model with EntId 42
            // inserts and returns 42. With a custom statement nothing is appended, and the scalar
            // is whatever that statement yields.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @EntId ");
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null scalar from GetSingle becomes -1; anything else goes through Convert.ToInt32.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                return ( Convert.ToInt32(obj) );
            }
		}


        /// <summary>
        /// Passes null SQL, which selects the built-in insert with its trailing select.
        /// </summary>
        public static int Add(Ixmefen.Model.IReport_Run model, string myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public static bool Update(Ixmefen.Model.IReport_Run model, string strUpdateSQL, string myConnectionString)
		{
            // The boolean comes straight from DbHelperSQL.ExecuteNonQuery. With the built-in
            // statement, a model whose EntId and CreatorId do not both match a stored row changes
            // nothing.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        public static bool Update(Ixmefen.Model.IReport_Run model, string myConnectionString)
        {
            // Null SQL selects the built-in update keyed on EntId and CreatorId.
            return Update(model, null, myConnectionString);
        }
		/// <summary>
		/// 删除一条数据
		/// </summary> 
		public static bool Delete(int entId,int creatorId,string myConnectionString)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_BrowseReport_Run] ");
			strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
			// Two Int parameters, bound in the same order as they appear in the WHERE clause.
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),new SqlParameter("@CreatorId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
			    return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary> 
		public static bool Delete(int entId,string myConnectionString)
		{
			
			// Deletes by EntId regardless of creator, unlike the two-argument overload above.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_BrowseReport_Run] ");
			strSql.Append(" where [EntId]=@EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
			parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
			    return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
        public static bool DeleteAll(string myConnectionString)
		{
            // No WHERE clause, so every row of the table is removed in one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_BrowseReport_Run] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Ixmefen.Model.Ixmefen_BrowseReport_Run GetModel(int entId,int creatorId,string myConnectionString)
		{
			
			// Returns the first matching row mapped through ConvertToObj, or null when the query
			// finds nothing.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  top 1  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]  ");
			strSql.Append(" from [Ixmefen_BrowseReport_Run] ");
			strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),new SqlParameter("@CreatorId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			parameters[1].Value = creatorId;

            // Replaced by ConvertToObj's result when a row is found, and discarded otherwise.
            Ixmefen.Model.Ixmefen_BrowseReport_Run model = new Ixmefen.Model.Ixmefen_BrowseReport_Run();
            // The connection string goes to DbHelperSQL.Query as given, without the null-or-empty
            // branch used elsewhere, so an empty string reaches the helper unchanged.
            DataSet dsObj = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // Each guard is checked in turn, so a null DataSet, a DataSet with no tables and an
            // empty first table all lead to null.
            if (dsObj != null && dsObj.Tables.Count > 0 && dsObj.Tables[0].Rows.Count > 0)
			{
				DataRow dr = dsObj.Tables[0].Rows[0];

				model=ConvertToObj(dr);
				return model;
			}
			else
			{
				return null;
			}
		}
        //根据主键获取记录
        public static Ixmefen.Model.Ixmefen_BrowseReport_Run GetModel(int entId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]  ");
            strSql.Append(" from [Ixmefen_BrowseReport_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;

            // Same allocate-then-replace pattern as the two-key overload.
            Ixmefen.Model.Ixmefen_BrowseReport_Run model = new Ixmefen.Model.Ixmefen_BrowseReport_Run();
            // Looks up by EntId alone, so the row's creator is not checked, and the connection
            // string is again passed through without the empty-string branch.
            DataSet dsObj = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            if (dsObj != null && dsObj.Tables.Count > 0 && dsObj.Tables[0].Rows.Count > 0)
            {
                DataRow dr = dsObj.Tables[0].Rows[0];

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
			// Returns all 21 columns. A WHERE clause is added when the filtered strWhere is not
			// empty, and the result is ordered by EntId ascending because OrderByStr is a
			// non-empty constant.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_BrowseReport_Run] ");
            //对Sql语句进行防注入检查
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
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
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same query as the overload above, but the filter may refer to @ names whose values
            // come in cmdParms. GetDataRow_byCreatorId and GetDataSet_byCreatorId use this to pass
            // "[CreatorId]=@CreatorId" with a bound value.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_BrowseReport_Run] ");
            //对Sql语句进行防注入检查
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            // With parameters, both branches call DbHelperSQL.Query; the overload without
            // parameters uses Query_MyConnString instead.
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
            //对Sql语句进行防注入检查
            strFields = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
			// The select list, the filter and the sort all come from the caller and are spliced in
			// after the GalroliaHelper pass. Assuming the helper leaves them unchanged, fields
			// "[EntId]", filter "[ModuleId]=3" and sort "EntId desc" give "select [EntId] FROM
			// [Ixmefen_BrowseReport_Run]  where [ModuleId]=3 Order by EntId desc".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select " +strFields);
			strSql.Append(" FROM [Ixmefen_BrowseReport_Run] ");
            //对Sql语句进行防注入检查
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            //对Sql语句进行防注入检查
            strOrderBy = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            // An empty sort string leaves out the Order by keyword entirely, so the caller passes
            // only the column list, such as "EntId desc".
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strOrderBy))
			{
				strSql.Append(" Order by " + strOrderBy );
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
			// n is written into TOP as its decimal text, so n = 5 gives "select top 5". No ORDER
			// BY is added, so which rows SQL Server returns is not fixed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select top "+n.ToString()+"  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_BrowseReport_Run] ");
            //对Sql语句进行防注入检查
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
			    return DbHelperSQL.Query(strSql.ToString());
		}

        #region 根据自定义查询条件，在 start 开始，获数据列表
        /// <summary>
        /// 获得实体列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_BrowseReport_Run> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null rather than an empty list when nothing matches. Otherwise the models
            // come in EntId ascending order, because GetList sorts that way.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            // Select() with no filter returns every row of the table as an array.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }
		/// <summary>
		/// 获得查询分页数据
		/// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            //对Sql语句进行防注入检查
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// A negative offset is treated as the first page.
			if(start<0) start=0;

            StringBuilder strSql = new StringBuilder();
            // The first page is a plain TOP query. Later pages skip rows by key value rather than
            // by position, which works because the sort is EntId ascending.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_BrowseReport_Run] ");
                 
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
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
                strSql.Append(" FROM [Ixmefen_BrowseReport_Run] ");
                 
                // Later pages keep rows whose EntId is above the largest EntId among the first
                // start matching rows. With matching EntIds 1 to 100, start 20 and limit 10, the
                // inner TOP 20 gives 1 to 20, its max is 20, and the page is 21 to 30. When start
                // reaches past the last row, the max is the last EntId and the page is empty.
                strSql.Append("  where [EntId]> ");
                strSql.Append(" (select max ([EntId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter appears twice: inside the derived table, so only matching rows
                    // are counted as skipped, and again on the outer query, so only matching rows
                    // are returned. SQL Server requires derived tables to be aliased, hence
                    // filtered_table and T.
                    strSql.Append(" (select * from [Ixmefen_BrowseReport_Run] where " + strWhere + ") as filtered_table ");
                }
                else
                    strSql.Append(" [Ixmefen_BrowseReport_Run] ");
                 
                // This inner sort must agree with OrderByStr on the outer query, or the max taken
                // here would not mark the end of the previous page.
                strSql.Append("  order by  EntId asc ) as T ");
                strSql.Append(" ) ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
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
		/// 获得查询分页数据  根据自定义查询条件，在 start 开始，获数据列表
		/// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            //对Sql语句进行防注入检查
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // strSort is spliced in after a space with no keyword added, so it must carry its own
            // "order by". An empty strSort leaves both the skipped set and the page unordered.
            strSort = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);
			if(start<0) start=0;

			
            StringBuilder strSql=new StringBuilder();
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_BrowseReport_Run] ");
				if(strWhere.Trim()!="")
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append(" "+strSort);
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_BrowseReport_Run] ");
				// Later pages exclude, with NOT IN, the EntIds of the first start rows in strSort
				// order. With strSort "order by ReportName", start 20 and limit 10, the subquery
				// lists the EntIds of the first 20 rows by name, and the outer query returns the
				// next 10 by name, which relies on EntId identifying one row.
				strSql.Append("  where [EntId] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [EntId] from  ");
				if(!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					// The filter restricts the skipped set here and, through the and clause below,
					// the returned rows, so both count only matching rows.
					strSql.Append("  [Ixmefen_BrowseReport_Run] where "+strWhere);
				}
                else
                    strSql.Append(" [Ixmefen_BrowseReport_Run] ");
				strSql.Append(" "+strSort+") ");
				if(!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and ("+strWhere+")");
				}
				// The same sort text closes both the subquery and the outer query, so the skipped
				// rows and the page follow one order.
				strSql.Append(" "+strSort);
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
			    return DbHelperSQL.Query( strSql.ToString());
		}

		/// <summary>
		/// 获得查询分页数据  根据自定义查询条件，在 start 开始，获数据列表
		/// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            //对Sql语句进行防注入检查
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(start<0) start=0;

            StringBuilder strSql = new StringBuilder();
			// Same NOT IN paging as the strSort overload, with the sort fixed to EntId descending.
			// With EntIds 1 to 100 and limit 10, start 0 returns 100 down to 91; start 20 skips
			// 100 to 81 and returns 80 down to 71.
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_BrowseReport_Run] ");
				if(strWhere.Trim()!="")
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append("  order by  [EntId] desc");
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_BrowseReport_Run] ");
				strSql.Append("  where [EntId] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [EntId] from  ");
				if(!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append("  [Ixmefen_BrowseReport_Run] where "+strWhere);
				}
                else
                    strSql.Append(" [Ixmefen_BrowseReport_Run] ");
				// The subquery's descending order must match the outer order below, or the
				// excluded rows would not be the previous pages.
				strSql.Append(" order by  [EntId] desc) ");
				if(!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and ("+strWhere+")");
				}
				strSql.Append("  order by  [EntId] desc");
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
          
		}

		/// <summary>
		/// 查询分页存储过程  查询的存储过程PageHelper_DataList必须在数据库中存在
		/// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
		{
            //对Sql语句进行防注入检查
            sqlCondition = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            // The condition and the order text are filtered; tableTitle is passed on as received.
            sqlOrderby = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // DbHelperSQL.Query_page receives the key field, the 21-column list and the table
            // name. The four counters are passed by ref, so any values the helper writes to them
            // reach the caller after the call.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
		}
		#endregion 根据自定义查询条件，在 start 开始，获数据列表

    #region 获取DataRow、DataSet、SqlDataReader
		/// <summary>
		/// 获取数据集
		/// </summary>
        public static DataRow GetDataRow(int entId, int creatorId, string myConnectionString)
        {
            // Returns the first matching row as DbHelperSQL.Query_FirstRow gives it, without
            // conversion to a model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_BrowseReport_Run] ");
			strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),new SqlParameter("@CreatorId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}

        /// <summary>
        /// Same two-key lookup as GetDataRow, but returns the whole DataSet.
        /// </summary>
        public static DataSet GetDataSet(int entId, int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_BrowseReport_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
		}


        /// <summary>
        /// The caller owns the returned SqlDataReader and must close it; an open reader keeps its
        /// connection busy until then.
        /// </summary>
        public static SqlDataReader GetReader(int entId, int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_BrowseReport_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),new SqlParameter("@CreatorId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 获取数据集
		/// </summary>
        public static DataRow GetDataRow(int entId, string myConnectionString)
        {
            // Lookup by EntId alone, returning the first row without a model conversion.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_BrowseReport_Run] ");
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
        /// Returns the DataSet for the EntId-only lookup, unmapped.
        /// </summary>
        public static DataSet GetDataSet(int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_BrowseReport_Run] ");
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
        /// EntId-only reader; as with the two-key version, the caller must close it.
        /// </summary>
        public static SqlDataReader GetReader(int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_BrowseReport_Run] ");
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
		/// 获取数据集
		/// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            //对Sql语句进行防注入检查
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // Binds no parameters, since the filter is spliced into the text. A filter that is
            // blank after trimming gives a reader over every row.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_BrowseReport_Run] ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
		}

        /// <summary>
        /// 根据 creatorId返回查询记录的读取器
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
            // Filters on CreatorId alone, so the reader can yield several rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_BrowseReport_Run] ");
            strSql.Append(" where [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        //根据 creatorId 获取记录数据
        public static DataRow GetDataRow_byCreatorId(int creatorId, string myConnectionString)
        {
            // Reuses the parameterized GetList, which sorts by EntId ascending, so among several
            // rows with this creator the one with the lowest EntId comes back. For example, if
            // creator 7 owns EntIds 9 and 5, the row for 5 is returned.
            SqlParameter[] parameters ={
					new SqlParameter("@CreatorId", SqlDbType.Int)						};
            parameters[0].Value = creatorId;
            DataSet dsObj = GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
            if (dsObj != null && dsObj.Tables.Count > 0 && dsObj.Tables[0].Rows.Count > 0)
            {
                return dsObj.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }
        }

        //根据 creatorId 获取记录数据
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            // Returns every row with this creator, sorted by EntId ascending.
            SqlParameter[] parameters ={
					new SqlParameter("@CreatorId", SqlDbType.Int)						};
            parameters[0].Value = creatorId;
            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }

        //根据 creatorId 获取记录数据
        public static Ixmefen.Model.Ixmefen_BrowseReport_Run GetModel_byCreatorId(int creatorId, string myConnectionString)
        {

            // Null when the creator has no rows; ConvertToObj is then skipped.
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

        //根据 creatorId 删除记录
        public static bool Delete_byCreatorId(int creatorId, string myConnectionString)
        {
            // Removes every row with this creator, not just one.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_BrowseReport_Run] ");
            strSql.Append(" where [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        #endregion 获取DataRow
        
        #endregion  ExtensionMethod
        #endregion  BasicMethod

        #region 使用 ConnectionString的方法

        /// <summary>
        /// The instance methods from here on add nothing but the ConnectionString field. Where the
        /// static method branches on it, an empty field means DbHelperSQL's default connection.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(ConnectionString);
        }

        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }

		public int Add(Ixmefen.Model.IReport_Run model)
        {
            return Add(model, ConnectionString);
        }

        
		/// <summary>
		/// Uses the built-in update, keyed on the model's EntId and CreatorId.
		/// </summary>
		public bool Update(Ixmefen.Model.IReport_Run model)
        {
            return Update(model, ConnectionString);
        }


        public bool Delete(int entId,int creatorId)
        {
            return Delete(entId, creatorId, ConnectionString);

        }


        /// <summary>
        /// Removes every row through the instance's connection.
        /// </summary>
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }

        /// <summary>
        /// Forwards to the static GetModel, which hands the field to DbHelperSQL.Query even when it
        /// is empty.
        /// </summary>
        public Ixmefen.Model.Ixmefen_BrowseReport_Run GetModel(int entId,int creatorId)
		{
            return GetModel(entId, creatorId, ConnectionString);
		}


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
		public DataSet GetList(int n,string strWhere)
		{
            return GetList(n, strWhere, ConnectionString);
		}

        #region 根据自定义查询条件，在 start 开始，获数据列表


		/// <summary>
		/// 获得查询分页数据
		/// </summary>
		public DataSet Query(int start, int limit, string strWhere)
		{
			// Same key-based paging as the static overload, through the instance's connection.
			return Query(start, limit, strWhere, ConnectionString);
		}


		/// <summary>
		/// 获得查询分页数据  根据自定义查询条件，在 start 开始，获数据列表
		/// </summary>
		public DataSet Query_desc(int start, int limit, string strWhere)
		{
            // Pages by EntId descending through the instance's connection.
            return Query_desc(start, limit, strWhere, ConnectionString);
		}
		#endregion 根据自定义查询条件，在 start 开始，获数据列表


        #region 获取DataRow、DataSet、SqlDataReader

		/// <summary>
		/// 获取数据集
		/// </summary>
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
		/// <summary>
		/// 获取数据集
		/// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
		}

        /// <summary>
        /// 根据 creatorId返回查询记录的读取器
        /// </summary>
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            return GetReader_byCreatorId(creatorId, ConnectionString);
        }

        //根据 creatorId 获取记录数据
        public DataRow GetDataRow_byCreatorId(int creatorId)
        {
            return GetDataRow_byCreatorId(creatorId, ConnectionString);
        }

        //根据 creatorId 获取记录数据
        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            return GetDataSet_byCreatorId(creatorId, ConnectionString);
        }

        //根据 creatorId 获取记录数据
        public Ixmefen.Model.Ixmefen_BrowseReport_Run GetModel_byCreatorId(int creatorId)
        {
            return GetModel_byCreatorId(creatorId, ConnectionString);
        }

        //根据 creatorId 删除记录
        public bool Delete_byCreatorId(int creatorId)
        {
            return Delete_byCreatorId(creatorId,ConnectionString);
        }

        #endregion 获取DataRow

        #endregion

        #region 调用缓存
        #region  Get 获取对象实体，带缓存
        /// <summary>
        /// 获取对象实体，带缓存
        /// </summary>
        public static Ixmefen.Model.Ixmefen_BrowseReport_Run GetIxmefen_BrowseReport_RunModel(int entId, int creatorId)
        {
            // Finds the row in the cached whole-table DataTable rather than the database, then
            // maps it with ConvertToObj; the result is null when no cached row matches.
            return ConvertToObj(Get_Ixmefen_BrowseReport_Run_byKeyField(entId,creatorId));
        }
        /// <summary>
        /// 获取对象实体，带缓存
        /// </summary>
        public static Ixmefen.Model.Ixmefen_BrowseReport_Run GetIxmefen_BrowseReport_RunModel(int entId)
        {
            // EntId-only cached lookup, mapped the same way.
            return ConvertToObj(Get_Ixmefen_BrowseReport_Run_byKeyField(entId));
        }
        #endregion


        #region  Get 读取所有数据 DataTable / DataRow
        /// <summary>
        /// 获取整个表,返回：DataTable，在后面的代码中可以直接使用Helper.EntityHelper.DataTableToList(It.GetAll_Ixmefen_BrowseReport_Run())  转成List列表模式，添加 strWhere 的方法，以进行数据的查询和操作
        /// </summary>
        public static DataTable GetAll_Ixmefen_BrowseReport_Run()
        {
            // All cached reads share the key "/Ixmefen_BrowseReport_Run", so one load serves every
            // lookup until the entry leaves the cache.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_BrowseReport_Run");
            if (dt != null)
                return dt;

            // On a miss the full table is read through DbHelperSQL.Query without a connection
            // string, so cached data always comes from the default connection, whatever an
            // instance's ConnectionString holds.
            DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_BrowseReport_Run]   order by  EntId asc ");

            // The lifetime argument 12 * 60 * 60 is 43200. Nothing in this class removes or
            // refreshes the entry, so rows written through Add, Update or Delete stay invisible to
            // cached reads until the entry is replaced.
            Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_BrowseReport_Run", ds.Tables[0], 12 * 60 * 60); 
            return ds.Tables[0];
        }


        /// <summary>
        /// 获取一条数据，DataRow 直接操作数据，速度提高百倍，无 strWhere，操作时代入: [ColumnName]='" + value + "'   支持 keyField 格式为：strWhere="");
        /// </summary>
        public static DataRow Get_Ixmefen_BrowseReport_Run_byKeyField(int entId, int creatorId)
        {
            // Same load-on-miss as GetAll_Ixmefen_BrowseReport_Run, written out inline.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_BrowseReport_Run");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_BrowseReport_Run]   order by  EntId asc ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_BrowseReport_Run", ds.Tables[0], 12 * 60 * 60); 
                dt = ds.Tables[0];
            }

            if (dt == null)
                return null;
            // DataColumn expression syntax, evaluated in memory rather than as T-SQL. For entId 5
            // and creatorId 7 the filter is "EntId='5'  and CreatorId=7"; the quoted '5' is
            // converted to the column's type before comparing. Only the first match is returned.
            DataRow[] drs = dt.Select("EntId='" + entId.ToString().Trim() + "'  and CreatorId="+creatorId+"");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }

        /// <summary>
        /// 获取一条数据，DataRow 直接操作数据，速度提高百倍，无 strWhere，操作时代入: [ColumnName]='" + value + "'   支持 keyField 格式为：strWhere="");
        /// </summary>
        public static DataRow Get_Ixmefen_BrowseReport_Run_byKeyField(int entId)
        {
            // Same load-on-miss as the two-key overload.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_BrowseReport_Run");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_BrowseReport_Run]   order by  EntId asc ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_BrowseReport_Run", ds.Tables[0], 12 * 60 * 60); 
                dt = ds.Tables[0];
            }

            if (dt == null)
                return null;
            // Matches on EntId alone with the same in-memory syntax, for example "EntId='5' ".
            DataRow[] drs = dt.Select("EntId='" + entId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        /// <summary>
        /// 获取一组数据DataRow[] 格式为：strWhere="ColumnName='" + value + "'"    "'" + date.ToString() + "'" 按日期的格式;    int类型可以直接等用如：Id=55
        /// </summary>
        public static DataRow[] Get_Ixmefen_BrowseReport_Run_BystrWhere(string strWhere)
        {
            //对Sql语句进行防注入检查
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // The filter must use DataTable.Select expression syntax, such as [CreatorId]=7, not
            // T-SQL. A filter that reaches Select empty returns every cached row.
            DataTable dt = GetAll_Ixmefen_BrowseReport_Run();
            if (dt == null) return null;
            // The returned rows are the cached table's own DataRow objects, so changing their
            // values changes what later cached reads see.
            return dt.Select(strWhere);
        }



        /// <summary>
        /// 转成List列表模式，添加 strWhere 的方法，以进行数据的查询和操作
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_BrowseReport_Run> GetAllModel_ByWhere(string strWhere)
        {
            //对Sql语句进行防注入检查
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // The filter passes through GalroliaHelper here and again inside
            // Get_Ixmefen_BrowseReport_Run_BystrWhere.
            DataRow[] drs = Get_Ixmefen_BrowseReport_Run_BystrWhere(strWhere);
            // The models are new objects built from the cached rows, so editing them does not
            // alter the cache.
            return ConvertObjToEntityList(ref drs);
        }
        #endregion  Get 读取所有数据 DataTable / DataRow

        #region  Get 获取对象实体，带缓存
        /// <summary>
        /// 获取一条数据，DataRow 直接操作数据，速度提高百倍，代入其它字段名称即可操作:  CreatorId，
        /// </summary>
        public static DataRow Get_Ixmefen_BrowseReport_Run_byCreatorId(int creatorId)
        {
           // Builds an in-memory filter such as "[CreatorId]=7" and takes the first row Select
           // returns, or null when none match.
           DataRow[] drs = Get_Ixmefen_BrowseReport_Run_BystrWhere("[CreatorId]="+creatorId);
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        /// <summary>
        /// 获取对象实体，带缓存，根据  CreatorId
        /// </summary>
        public static Ixmefen.Model.Ixmefen_BrowseReport_Run GetModel_ByCreatorId(int creatorId)
        {
           // A creator with no cached rows gives a null row, which ConvertToObj turns into a null
           // model.
           DataRow dr = Get_Ixmefen_BrowseReport_Run_byCreatorId(creatorId);
           return ConvertToObj(dr);
        }
        #endregion
        #endregion
	}


}
