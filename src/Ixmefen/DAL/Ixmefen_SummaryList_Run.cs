    /// <summary>
    /// Ixmefen_SummaryList_Run 数据访问类,对数据表[Ixmefen_SummaryList_Run]
    /// </summary>
using System;
using System.Data;
using System.Collections.Generic;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using System.Data.SqlClient;
using System.Text;
using Genericy = Ixmefen.Common.Generic;
using Cachey = Ixmefen.Cache;

namespace Ixmefen.DAL
{
    /// <summary>
    /// Reads and writes rows of the Ixmefen_SummaryList_Run table through DbHelperSQL. The static
    /// methods take an explicit connection string and fall back to the DbHelperSQL overloads
    /// without one when it is null or empty. The instance methods pass this.ConnectionString to
    /// those static methods. The last region serves lookups from one cached DataTable that holds
    /// the whole table.
    /// </summary>
    public class Ixmefen_SummaryList_Run
    {
        /// <summary>
        /// Appended verbatim right after a WHERE clause or table name, so its leading spaces keep
        /// the SQL valid. Query's keyset paging and the cached table's row order both depend on
        /// this sort being EntId ascending.
        /// </summary>
        public const string OrderByStr = "  order by  EntId asc ";
        /// <summary>
        /// Passed to DbHelperSQL.GetMaxId and DbHelperSQL.Query_page as the key column, so it must
        /// stay a real column name of the table.
        /// </summary>
        public const string KeyField = "EntId";
        /// <summary>
        /// Used for GetMaxId, the field Exists overloads, the delete CommandInfo strings and the
        /// cache key "/" + TableName; several SQL strings still spell the table name out literally.
        /// </summary>
        public const string TableName = "Ixmefen_SummaryList_Run";

        /// <summary>
        /// 如果 不是使用Web.config配置链接的话，请自动正确配置以下任何一个属性
        /// Ixmefen.DAL.Ixmefen_SummaryList_Run dal=new Ixmefen.DAL.Ixmefen_SummaryList_Run();
        /// dal.ConnectionString=""; //请在此字符串中放入你的数据库配置代码
        /// </summary>
        public string ConnectionString = "";

        #region 构造函数
        /// <summary>
        /// [Ixmefen.Maker生成代码] 不带参数的构造函数
        /// </summary>
        public Ixmefen_SummaryList_Run()
        {
            // With an empty string, every instance wrapper hands "" to its static method, and
            // those that test the string then take the DbHelperSQL branch without an explicit
            // connection string.
            ConnectionString = "";
        }

        /// <summary>
        /// [Ixmefen.Maker生成代码] 带一个参数的构造函数
        /// </summary>
        public Ixmefen_SummaryList_Run(string connectionString)
        {
            // Stored as given, with no checks. In the branches that test it, a null here behaves
            // exactly like an empty string.
            ConnectionString = connectionString;
        }
        #endregion


        #region GetMaxId
        /// <summary>
        /// [Ixmefen.Maker生成代码] 得到最大值ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // The same null-or-empty test picks the DbHelperSQL overload in most static methods
            // below; only a non-blank string is passed through as an explicit connection.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }
        #endregion

        #region GetCount(string strWhere)
        /// <summary>
        /// [Ixmefen.Maker生成代码] 获取记录总数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // The count is taken on the client: every column of every matching row is fetched and
            // the rows of the first result table are counted, so 3 matching rows return 3.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[StartUsingJs],[AtServer],[LoadingSql],[OtherMsg],[PageSize],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]  from [Ixmefen_SummaryList_Run]");
            // The filter passes through GalroliaHelper.RemoveUnSafeOfSql and is then appended as
            // raw SQL after " where ", so callers pass a bare predicate such as "[CreatorId]=5"
            // without the WHERE keyword.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // Both query paths must yield a DataSet with at least one table, because the return
            // line reads Tables[0] directly.
            DataSet dsObj = null;
            if (myConnectionString != null && myConnectionString != "")
                dsObj = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                dsObj = DbHelperSQL.Query(strSql.ToString());

            // Rows.Count of the first table is the result, so an empty match returns 0.
            return dsObj.Tables[0].Rows.Count;
        }
        #endregion
        #region Exists(int entId)
        /// <summary>
        /// [Ixmefen.Maker生成代码] 是否存在该记录
        /// </summary>
        public static bool Exists(int entId, string myConnectionString)
        {
            // Checks for a row by EntId alone, using a typed parameter rather than concatenated
            // text. DbHelperSQL.Exists interprets the count(1) result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_SummaryList_Run]");
            strSql.Append(" where [EntId]=@EntId ");
            // @EntId is declared as a 4-byte Int to match the EntId column.
            SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int,4)		};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        #endregion

        #region Exists(bool isInt, string fieldName, string fieldValue)
        /// <summary>
        /// [Ixmefen.Maker生成代码] 是否存在该记录
        /// </summary>
        //用法 : Exists(false, "fieldName", "fieldValue", "myConnectionString");
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value are cleaned by separate GalroliaHelper methods before
            // DbHelperSQL builds the lookup against TableName; isInt is forwarded unchanged.
            fieldName = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        #endregion

        #region Exists(string strWhere)
        /// <summary>
        /// [Ixmefen.Maker生成代码] 是否存在该记录
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // The filter is cleaned like the other free-text WHERE inputs before it reaches
            // DbHelperSQL.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Unlike the other overloads, this one takes no connection parameter and always uses
            // the connection string from ConnectString.GetConnectionString_ByWebConfig.
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        #endregion
        #region ConvertToObj
        /// <summary>
        /// [Ixmefen.Maker生成代码] 把dr转化成对象Dcx.Model.Ixmefen_SummaryList_Run
        /// </summary>
		public static Ixmefen.Model.Ixmefen_SummaryList_Run ConvertToObj(DataRow dr)
		{
		    // Maps a DataRow to the model by column name, so the row must contain every column
		    // read below or the DataRow indexer throws.
		    Ixmefen.Model.Ixmefen_SummaryList_Run modelObj = new Ixmefen.Model.Ixmefen_SummaryList_Run();
			
          // A null row returns null. GetIxmefen_SummaryList_RunModel and GetModel_ByCreatorId
          // depend on this to report "not found" without their own check.
          if (dr != null)
          {
		        // Each value goes through ToString().Trim() before conversion, so DBNull arrives
		        // as an empty string and the TypeConverter helper decides what it becomes.
		        modelObj.ReportId = Common.TypeConverter.StrToGuid(dr["ReportId"].ToString().Trim());
     		      // Text columns are trimmed, so leading or trailing whitespace in the stored
     		      // HTML, JS or SQL text does not survive a read.
     		      modelObj.ReportName = dr["ReportName"].ToString().Trim();
          modelObj.EntId = Common.TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
     		      modelObj.ModuleId = Common.TypeConverter.StrToInt(dr["ModuleId"].ToString().Trim());
     		      modelObj.StaticHtml = dr["StaticHtml"].ToString().Trim();
     		      modelObj.DIYJsCss = dr["DIYJsCss"].ToString().Trim();
     		      modelObj.AutoPublicJs = dr["AutoPublicJs"].ToString().Trim();
     		      modelObj.AutoInitJs = dr["AutoInitJs"].ToString().Trim();
     		      modelObj.AutoOtherJS = dr["AutoOtherJS"].ToString().Trim();
          // A bit column holds a bool, and bool.ToString gives "True" or "False"; that is the
          // string StrToBool receives.
          modelObj.StartUsingJs = Common.TypeConverter.StrToBool(dr["StartUsingJs"].ToString().Trim());
          modelObj.AtServer = Common.TypeConverter.StrToBool(dr["AtServer"].ToString().Trim());
     		      modelObj.LoadingSql = dr["LoadingSql"].ToString().Trim();
     		      modelObj.OtherMsg = dr["OtherMsg"].ToString().Trim();
          modelObj.PageSize = Common.TypeConverter.StrToInt(dr["PageSize"].ToString().Trim());
          modelObj.CreatorId = Common.TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
     		      modelObj.Creator = dr["Creator"].ToString().Trim();
     		      // DateTime.MinValue is the fallback passed to StrToDateTime. GetSqlParameter
     		      // turns MinValue back into DBNull, so the two methods use the same marker for
     		      // "no date".
     		      modelObj.CreateTime = Common.TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
          modelObj.EditorId = Common.TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
     		      modelObj.Editor = dr["Editor"].ToString().Trim();
     		      // EditTime follows the same MinValue convention as CreateTime.
     		      modelObj.EditTime = Common.TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(), DateTime.MinValue);
          modelObj.AccountId = Common.TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
			
            // Return the filled model only for a non-null row.
            return modelObj;
             }
            else
            {
                // Callers get null rather than an empty model when the row is null.
                return null;
            }
		}
		#endregion
		
        #region ConvertObjToEntityList
        /// <summary>
        /// [Ixmefen.Maker生成代码] 把DataRow[]转化为Genericy.List<Ixmefen.Model.Ixmefen_SummaryList_Run>
        /// </summary>
        public static Genericy.List<Ixmefen.Model.Ixmefen_SummaryList_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Builds one model per row in array order, so an empty array gives an empty list, not
            // null.
            Genericy.List<Ixmefen.Model.Ixmefen_SummaryList_Run> modelObjList = new Genericy.List<Ixmefen.Model.Ixmefen_SummaryList_Run>();
            Ixmefen.Model.Ixmefen_SummaryList_Run modelObj = new Ixmefen.Model.Ixmefen_SummaryList_Run();
            // The loop reads drs.Length, so the array passed in must not be null.
            for (int n = 0; n < drs.Length; n++)
            {
                // Each element goes through ConvertToObj, which applies the same column-by-name
                // mapping and trimming.
                modelObj = ConvertToObj(drs[n]);
                modelObjList.Add(modelObj);
            }
            return modelObjList;
        }
        #endregion
        #region ConvertToInterfaceList
        /// <summary>
        /// [Ixmefen.Maker生成代码] 把Genericy.List<Ixmefen.Model.Ixmefen_SummaryList_Run>转化为Genericy.List<Ixmefen.Model.IReport_Run>
        /// </summary>
        public static Genericy.List<Ixmefen.Model.IReport_Run> ConvertToInterfaceList(Genericy.List<Ixmefen.Model.Ixmefen_SummaryList_Run> modelListObj)
        {
            // A null input list yields an empty list, so callers of this method never receive
            // null.
            Genericy.List<Ixmefen.Model.IReport_Run> iModelListObj = new Genericy.List<Ixmefen.Model.IReport_Run>();
            if (modelListObj != null)
            {
                for (int n = 0; n < modelListObj.Count; n++)
                {
                    // Each model is added as IReport_Run, keeping the order of the input list.
                    iModelListObj.Add(modelListObj[n]);
                }
            }
            return iModelListObj;
        }
        #endregion
        #region GetSqlParameter

        /// <summary>
        /// [Ixmefen.Maker生成代码] 给参数赋值
        /// </summary>
		public static SqlParameter[] GetSqlParameter(Ixmefen.Model.IReport_Run model)
        {
			// Builds 21 parameters whose names match the @ placeholders in the default INSERT and
			// UPDATE strings. Their index order 0..20 is what the assignments below rely on. A
			// size of -1 declares a VarChar(max) parameter.
			SqlParameter[] parameters ={
					new SqlParameter("@ReportId",SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ReportName",SqlDbType.VarChar,50),
					new SqlParameter("@EntId",SqlDbType.Int,4),
					new SqlParameter("@ModuleId",SqlDbType.Int,4),
					new SqlParameter("@StaticHtml",SqlDbType.VarChar,-1),
					new SqlParameter("@DIYJsCss",SqlDbType.VarChar,-1),
					new SqlParameter("@AutoPublicJs",SqlDbType.VarChar,-1),
					new SqlParameter("@AutoInitJs",SqlDbType.VarChar,-1),
					new SqlParameter("@AutoOtherJS",SqlDbType.VarChar,-1),
					new SqlParameter("@StartUsingJs",SqlDbType.Bit,1),
					new SqlParameter("@AtServer",SqlDbType.Bit,1),
					new SqlParameter("@LoadingSql",SqlDbType.VarChar,-1),
					new SqlParameter("@OtherMsg",SqlDbType.VarChar,-1),
					new SqlParameter("@PageSize",SqlDbType.Int,4),
					new SqlParameter("@CreatorId",SqlDbType.Int,4),
					new SqlParameter("@Creator",SqlDbType.VarChar,50),
					new SqlParameter("@CreateTime",SqlDbType.DateTime),
					new SqlParameter("@EditorId",SqlDbType.Int,4),
					new SqlParameter("@Editor",SqlDbType.VarChar,40),
					new SqlParameter("@EditTime",SqlDbType.DateTime),
					new SqlParameter("@AccountId",SqlDbType.Int,4)			};
            // Values are copied from the model by index, so a parameter added or moved in the
            // array above must be matched here.
            parameters[0].Value = model.ReportId;
            parameters[1].Value = model.ReportName;
            parameters[2].Value = model.EntId;
            // When EntId is below 1, the parameter at index 3, which is @ModuleId, is set to
            // InputOutput; its value is still assigned from ModuleId on the next line.
            if(model.EntId<1)
                parameters[3].Direction = ParameterDirection.InputOutput;
            parameters[3].Value = model.ModuleId;
            parameters[4].Value = model.StaticHtml;
            parameters[5].Value = model.DIYJsCss;
            parameters[6].Value = model.AutoPublicJs;
            parameters[7].Value = model.AutoInitJs;
            parameters[8].Value = model.AutoOtherJS;
            parameters[9].Value = model.StartUsingJs;
            parameters[10].Value = model.AtServer;
            parameters[11].Value = model.LoadingSql;
            parameters[12].Value = model.OtherMsg;
            parameters[13].Value = model.PageSize;
            parameters[14].Value = model.CreatorId;
            parameters[15].Value = model.Creator;
            // A CreateTime equal to DateTime.MinValue is written as DBNull, so a model with no
            // date stores NULL instead of year 1.
            if (model.CreateTime != DateTime.MinValue)
                parameters[16].Value = model.CreateTime;
            else
                parameters[16].Value = System.DBNull.Value;
            parameters[17].Value = model.EditorId;
            parameters[18].Value = model.Editor;
            // EditTime gets the same MinValue-to-DBNull mapping as CreateTime.
            if (model.EditTime != DateTime.MinValue)
                parameters[19].Value = model.EditTime;
            else
                parameters[19].Value = System.DBNull.Value;
            parameters[20].Value = model.AccountId;
            // The array is new on each call, so one set of parameters is never shared between two
            // commands.
            return parameters;
        }
        #endregion
		
		#region 获取SqlString

        #region GetSqlString_Insert
        /// <summary>
        /// [Ixmefen.Maker生成代码] 获得Insert SQL字符串
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A caller's non-blank SQL replaces the default INSERT. It is still executed with
            // GetSqlParameter's parameters, so it may only use those @ names.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_SummaryList_Run ( 
 [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[StartUsingJs],[AtServer],[LoadingSql],[OtherMsg],[PageSize],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] 
) values (
 @ReportId,@ReportName,@EntId,@ModuleId,@StaticHtml,@DIYJsCss,@AutoPublicJs,@AutoInitJs,@AutoOtherJS,@StartUsingJs,@AtServer,@LoadingSql,@OtherMsg,@PageSize,@CreatorId,@Creator,@CreateTime,@EditorId,@Editor,@EditTime,@AccountId 
) 
  ";

            // A StringBuilder is returned so Add can append " select @EntId " to the default
            // statement.
            return new StringBuilder(strSQL);
        }
        #endregion

        #region GetSqlString_Update
        /// <summary>
        /// [Ixmefen.Maker生成代码] 获得Update SQL字符串
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // EntId and CreatorId appear only in the WHERE clause, so this statement cannot change
            // them. If the model has EntId 7 and CreatorId 3 but the stored row has CreatorId 4,
            // no row is updated.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_SummaryList_Run set [ReportId]=@ReportId,[ReportName]=@ReportName,[ModuleId]=@ModuleId,[StaticHtml]=@StaticHtml,
[DIYJsCss]=@DIYJsCss,[AutoPublicJs]=@AutoPublicJs,[AutoInitJs]=@AutoInitJs,[AutoOtherJS]=@AutoOtherJS,[StartUsingJs]=@StartUsingJs,
[AtServer]=@AtServer,[LoadingSql]=@LoadingSql,[OtherMsg]=@OtherMsg,[PageSize]=@PageSize,
[Creator]=@Creator,[CreateTime]=@CreateTime,[EditorId]=@EditorId,[Editor]=@Editor,[EditTime]=@EditTime,
[AccountId]=@AccountId
 where [EntId]=@EntId and [CreatorId]=@CreatorId";

            // A caller's non-blank UPDATE text is returned unchanged in place of the default.
            return new StringBuilder(strSQL);
        }
        #endregion

        #endregion
		
		#region 获取CmdInfo
        #region GetSqlCmdList_Insert
        /// <summary>
        /// [Ixmefen.Maker生成代码] 组合对象参数获得SqlCmdList
        /// 用法示例：List<CommandInfo> sqlCmdList = GetSqlCmdList_Insert(modelObj,sqlStr);
        /// 然后使用ExecuteSqlTran(sqlCmdList)的重载方法（通过集合批量执行Sql）
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.IReport_Run modelObj, string strInsertSQL)
        {
            // Wraps a single insert command in a list so the caller can add more commands before
            // running them as one batch through ExecuteSqlTran.
            List<CommandInfo> sqlCmd = new List<CommandInfo>();
            // The insert CommandInfo is built without an EffentNextType argument, while the update
            // and delete builders pass ExcuteEffectRows.
            sqlCmd.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlCmd;
        }
        #endregion
        #region GetSqlCmdList_Update
        /// <summary>
        /// [Ixmefen.Maker生成代码] 组合对象参数获得SqlCmdList
        /// 用法示例：List<CommandInfo> sqlCmdList = GetSqlCmdList_Update(modelObj,sqlStr);
        /// 然后使用ExecuteSqlTran(sqlCmdList)的重载方法（通过集合批量执行Sql）
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.IReport_Run modelObj, string strUpdateSQL)
        {
            List<CommandInfo> sqlCmd = new List<CommandInfo>();
            // Same batching as the insert list, but tagged with EffentNextType.ExcuteEffectRows.
            sqlCmd.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            return sqlCmd;
        }
        #endregion
        #region GetSqlCommand_添加Parameter
        /// <summary>
        /// /// <summary>
        /// [Ixmefen.Maker生成代码] SqlCommand 重载（添加参数，并赋值）
        /// </summary>
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_SummaryList_Run model)
        {
            // The order is required: SetParameters writes by index 0..20 into the collection that
            // AddParameters has just rebuilt.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        /// <summary>
        /// [Ixmefen.Maker生成代码] SqlCommand 重载（添加参数）
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_SummaryList_Run model)
        {
            // A null command is replaced by a new SqlCommand, and the caller sees it through the
            // ref parameter.
            if (cmd == null)
                cmd = new SqlCommand();
            // The collection is cleared first, so calling this again on the same command does not
            // duplicate parameters and the index positions stay 0..20.
            cmd.Parameters.Clear();
            // The names, types and sizes repeat GetSqlParameter's array, in the same order.
            cmd.Parameters.Add(new SqlParameter("@ReportId", SqlDbType.UniqueIdentifier, 16));
            cmd.Parameters.Add(new SqlParameter("@ReportName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ModuleId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@StaticHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@DIYJsCss", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@AutoPublicJs", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@AutoInitJs", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@AutoOtherJS", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@StartUsingJs", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@AtServer", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@LoadingSql", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@OtherMsg", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@PageSize", SqlDbType.Int, 4));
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
        /// [Ixmefen.Maker生成代码] SqlCommand 重载（添加值）
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_SummaryList_Run model)
        {

            // The command must already hold the 21 parameters in AddParameters order. This path
            // never switches any parameter to InputOutput, unlike GetSqlParameter.
            cmd.Parameters[0].Value = model.ReportId;
            cmd.Parameters[1].Value = model.ReportName;
            cmd.Parameters[2].Value = model.EntId;
            cmd.Parameters[3].Value = model.ModuleId;
            cmd.Parameters[4].Value = model.StaticHtml;
            cmd.Parameters[5].Value = model.DIYJsCss;
            cmd.Parameters[6].Value = model.AutoPublicJs;
            cmd.Parameters[7].Value = model.AutoInitJs;
            cmd.Parameters[8].Value = model.AutoOtherJS;
            cmd.Parameters[9].Value = model.StartUsingJs;
            cmd.Parameters[10].Value = model.AtServer;
            cmd.Parameters[11].Value = model.LoadingSql;
            cmd.Parameters[12].Value = model.OtherMsg;
            cmd.Parameters[13].Value = model.PageSize;
            cmd.Parameters[14].Value = model.CreatorId;
            cmd.Parameters[15].Value = model.Creator;
            // A MinValue CreateTime becomes DBNull, as in GetSqlParameter.
            if (model.CreateTime != DateTime.MinValue)
                cmd.Parameters[16].Value = model.CreateTime;
            else
                cmd.Parameters[16].Value = System.DBNull.Value;
            cmd.Parameters[17].Value = model.EditorId;
            cmd.Parameters[18].Value = model.Editor;
            
            // A MinValue EditTime becomes DBNull, as in GetSqlParameter.
            if (model.EditTime != DateTime.MinValue)
                cmd.Parameters[19].Value = model.EditTime;
            else
                cmd.Parameters[19].Value = System.DBNull.Value;
            // AccountId fills the last slot, index 20.
            cmd.Parameters[20].Value = model.AccountId;
            return true;
        }
        #endregion
        #region GetSqlCmdList_Delete
        /// <summary>
        /// [Ixmefen.Maker生成代码] 组合对象参数获得Delete SqlCmdList
        /// 用法示例：List<CommandInfo> sqlCmdList = GetSqlCmdList_Delete(entId, creatorId);
        /// 然后使用ExecuteSqlTran(sqlCmdList)的重载方法（通过集合批量执行Sql）
        /// </summary>
		public static List<CommandInfo> GetSqlCmdList_Delete(int entId, int creatorId)
        {
            // A one-element list holding the delete command for the matching EntId and CreatorId
            // pair.
            List<CommandInfo> sqlCmd = new List<CommandInfo>();
            sqlCmd.Add(GetCommandInfo_Delete(entId, creatorId));
            return sqlCmd;
        }
		
        /// <summary>
        /// [Ixmefen.Maker生成代码] 组合对象参数获得Delete SqlCmdList
        /// 用法示例：List<CommandInfo> sqlCmdList = GetSqlCmdList_Delete(entId);
        /// 然后使用ExecuteSqlTran(sqlCmdList)的重载方法（通过集合批量执行Sql）
        /// </summary>
		public static List<CommandInfo> GetSqlCmdList_Delete(int entId)
        {
            // A one-element list holding the delete command that matches EntId alone.
            List<CommandInfo> sqlCmd = new List<CommandInfo>();
            sqlCmd.Add(GetCommandInfo_Delete(entId));
            return sqlCmd;
        }
        #endregion
        #region GetCommandInfo_XXX
        /// <summary>
        /// [Ixmefen.Maker生成代码] 批次获得Insert CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.IReport_Run modelObj, string strInsertSQL)
        {
            // Builds the same statement and parameters as GetSqlCmdList_Insert, but returns a
            // single CommandInfo so a caller can mix it with other commands.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }            
        
        /// <summary>
        /// [Ixmefen.Maker生成代码] 批次获得Update CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.IReport_Run modelObj,string strUpdateSQL)
        {
            // The single-command form of GetSqlCmdList_Update, with the same ExcuteEffectRows tag.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }
        /// <summary>
        /// [Ixmefen.Maker生成代码] 批次获得Delete CommandInfo
        /// </summary>	
		public static CommandInfo GetCommandInfo_Delete(int entId, int creatorId)
		{
			// Both EntId and CreatorId must match, so a wrong creator removes nothing.
			string strSQL = "delete  From ["+Ixmefen_SummaryList_Run.TableName+"]  where [EntId]=@EntId and [CreatorId]=@CreatorId ";

			// @CreatorId is declared as Int without a size, unlike @EntId.
			SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int,4),new SqlParameter("@CreatorId",SqlDbType.Int)			};

			parameters[0].Value = entId;
			parameters[1].Value = creatorId;
            
            return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
		}
		
        /// <summary>
        /// [Ixmefen.Maker生成代码] 批次获得Delete CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int entId)
        {
            // Matches EntId alone, so any row with that EntId is removed whatever its CreatorId.
            string strSQL = "delete  From [" + Ixmefen_SummaryList_Run.TableName + "]  where [EntId]=@EntId ";

            SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int,4)			};

            parameters[0].Value = entId;

            return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion
        #endregion
		
        #region Add
        /// <summary>
        /// [Ixmefen.Maker生成代码] 增加一条数据,如果ID>0，则带ID插入
        /// 返回新增记录的EntId号
        /// </summary>
		public static int Add(Ixmefen.Model.IReport_Run model, string strAddSQL, string myConnectionString)
		{
			// A blank strAddSQL selects the default INSERT, and then " select @EntId " is appended
			// so GetSingle returns the EntId parameter value. With EntId 12 in the model, Add
			// returns 12.
			StringBuilder strSQL = GetSqlString_Insert(strAddSQL);
			// With custom SQL nothing is appended, so the return value is whatever first column
			// that SQL yields.
			if (strAddSQL == null || strAddSQL.Trim() == "") strSQL.Append(" select @EntId ");
			// The parameters always come from the model, whichever SQL text is used.
			SqlParameter[] parameters = GetSqlParameter(model);
            object obj;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSQL.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSQL.ToString(), parameters); ;

            // When GetSingle gives null, for example when the statement returns no result set, Add
            // returns -1.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                // Otherwise the scalar is converted to int and returned as the record's EntId.
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// [Ixmefen.Maker生成代码] 增加一条数据,如果ID>0，则带ID插入
        /// 返回新增记录的EntId号
        /// </summary>
        public static int Add(Ixmefen.Model.IReport_Run model, string myConnectionString)
        {
            // Passing null for the SQL selects the default INSERT plus " select @EntId ".
            return Add(model, null, myConnectionString);
        }
        #endregion
        #region Update
        /// <summary>
        /// [Ixmefen.Maker生成代码] 修改自定义字段
        /// </summary>
        /// <param name="model">实体</param>
        public static bool Update(Ixmefen.Model.IReport_Run model, string strUpdateSQL, string myConnectionString)
        {
            // A null or blank strUpdateSQL selects the default UPDATE keyed on EntId and
            // CreatorId. The bool result is whatever DbHelperSQL.ExecuteNonQuery reports.
            StringBuilder strSQL = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);
        }
        /// <summary>
        /// [Ixmefen.Maker生成代码] 修改自定义字段
        /// </summary>
        /// <param name="model">实体</param>
        public static bool Update(Ixmefen.Model.IReport_Run model, string myConnectionString)
        {
            // Passing null for the SQL uses the default UPDATE, so the model's EntId and CreatorId
            // pick the row.
            return Update(model, null, myConnectionString);
        }
        #endregion

        #region Delete
        /// <summary>
        /// [Ixmefen.Maker生成代码] 删除一条数据
        /// </summary>
        public static bool Delete(int entId, int creatorId, string myConnectionString)
        {
            // Deletes only when both EntId and CreatorId match, like GetCommandInfo_Delete, but
            // runs at once rather than returning a command.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete  From [Ixmefen_SummaryList_Run] ");
            strSQL.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");

            SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int,4),new SqlParameter("@CreatorId",SqlDbType.Int)			};

            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);
        }
        /// <summary>
        /// [Ixmefen.Maker生成代码] 删除一条数据
        /// </summary>
        public static bool Delete(int entId, string myConnectionString)
        {
            // Deletes every row with this EntId, whatever its CreatorId.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete  From [Ixmefen_SummaryList_Run] ");
            strSQL.Append(" where [EntId]=@EntId ");

            SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int,4)			};

            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);
        }
        /// <summary>
        /// [Ixmefen.Maker生成代码] 批量删除数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // There is no WHERE clause, so every row of the table is deleted.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete  From [Ixmefen_SummaryList_Run] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString());
        }
        #endregion


        #region GetModel
        /// <summary>
        /// [Ixmefen.Maker生成代码] 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_SummaryList_Run GetModel(int entId, int creatorId, string myConnectionString)
        {
            // Fetches at most one row matching both keys and maps it with ConvertToObj.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  top 1  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[StartUsingJs],[AtServer],[LoadingSql],[OtherMsg],[PageSize],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_SummaryList_Run] ");
            strSQL.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");

            SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int,4),new SqlParameter("@CreatorId",SqlDbType.Int)			};

            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            Ixmefen.Model.Ixmefen_SummaryList_Run modelObj = new Ixmefen.Model.Ixmefen_SummaryList_Run();
            // The connection string goes to DbHelperSQL.Query as is, without the null-or-empty
            // test that the other static methods apply.
            DataSet dsTemp = DbHelperSQL.Query(strSQL.ToString(), myConnectionString, parameters);
            // A null DataSet, a DataSet with no tables or an empty first table all return null.
            if (dsTemp != null && dsTemp.Tables.Count > 0 && dsTemp.Tables[0].Rows.Count > 0)
            {
                DataRow dr = dsTemp.Tables[0].Rows[0];
                modelObj = ConvertToObj(dr);
                return modelObj;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// [Ixmefen.Maker生成代码] 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_SummaryList_Run GetModel(int entId, string myConnectionString)
        {
            // Same as the two-key GetModel, but matches EntId alone and takes the first row
            // returned by TOP 1.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  top 1  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[StartUsingJs],[AtServer],[LoadingSql],[OtherMsg],[PageSize],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_SummaryList_Run] ");
            strSQL.Append(" where [EntId]=@EntId ");

            SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int,4)			};

            parameters[0].Value = entId;

            Ixmefen.Model.Ixmefen_SummaryList_Run modelObj = new Ixmefen.Model.Ixmefen_SummaryList_Run();
            // As in the two-key overload, the connection string is passed on without a
            // null-or-empty test.
            DataSet dsTemp = DbHelperSQL.Query(strSQL.ToString(), myConnectionString, parameters);
            if (dsTemp != null && dsTemp.Tables.Count > 0 && dsTemp.Tables[0].Rows.Count > 0)
            {
                DataRow dr = dsTemp.Tables[0].Rows[0];
                modelObj = ConvertToObj(dr);
                return modelObj;
            }
            else
            {
                return null;
            }
        }
        #endregion
        #region GetList
        /// <summary>
        /// [Ixmefen.Maker生成代码] 获得查询分页数据
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Selects every column, with an optional raw predicate after " where ".
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[StartUsingJs],[AtServer],[LoadingSql],[OtherMsg],[PageSize],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSQL.Append(" FROM [Ixmefen_SummaryList_Run] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // The WHERE clause is added only when the cleaned filter is not null or empty, so an
            // empty filter lists the whole table.
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSQL.Append(" where " + strWhere);
            }
            // OrderByStr is non-blank, so the rows always come back in EntId ascending order.
            if (OrderByStr.Trim() != "")
            {
                strSQL.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSQL.ToString());
        }

        /// <summary>
        /// [Ixmefen.Maker生成代码] 获得查询分页数据
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // The filter may refer to @ names supplied in cmdParms. GetDataRow_byCreatorId and
            // GetDataSet_byCreatorId call this overload with "[CreatorId]=@CreatorId".
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[StartUsingJs],[AtServer],[LoadingSql],[OtherMsg],[PageSize],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSQL.Append(" FROM [Ixmefen_SummaryList_Run] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSQL.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSQL.Append(OrderByStr);
            }
            // cmdParms is passed to both DbHelperSQL.Query overloads, with or without an explicit
            // connection.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSQL.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSQL.ToString(), cmdParms);
        }

        /// <summary>
        /// [Ixmefen.Maker生成代码] 获得查询分页数据
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // The caller chooses the column list. ConvertToObj can only map the result when every
            // column it reads is selected.
            StringBuilder strSQL = new StringBuilder();
            // The field list is cleaned like a filter and then placed directly after "select ", so
            // it must be valid SQL, such as "[EntId],[ReportName]".
            strFields = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSQL.Append("select " + strFields);
            strSQL.Append(" FROM [Ixmefen_SummaryList_Run] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSQL.Append(" where " + strWhere);
            }
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                // strOrderBy is given without the ORDER BY keyword, which is prefixed here, for
                // example "[EditTime] desc".
                strSQL.Append(" Order by " + Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy));
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSQL.ToString());
        }
        /// <summary>
        /// [Ixmefen.Maker生成代码] 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is written into "select top n". No ORDER BY is appended, so the SQL itself does
            // not fix which n rows come back.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select top " + n.ToString() + "  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[StartUsingJs],[AtServer],[LoadingSql],[OtherMsg],[PageSize],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSQL.Append(" FROM [Ixmefen_SummaryList_Run] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSQL.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSQL.ToString());
        }
        #endregion
        #region GetModelList
        /// <summary>
        /// [Ixmefen.Maker生成代码] 获得数据列表
        /// </summary>
        public static Genericy.List<Ixmefen.Model.Ixmefen_SummaryList_Run> GetModelList(string strWhere, string myConnectionString)
        {
            // GetList(strWhere, ...) applies the EntId ascending order, so the list follows it.
            DataSet dsTemp = GetList(strWhere, myConnectionString);
            // No data gives null, not an empty list, so callers must test for null.
            if (dsTemp == null || dsTemp.Tables.Count < 1 || dsTemp.Tables[0].Rows.Count < 1)
                return null;
            else{
                // Select() with no filter returns every row of the table as an array, which
                // ConvertObjToEntityList takes by ref.
                DataRow[] drs = dsTemp.Tables[0].Select();
                return ConvertObjToEntityList(ref drs);
            }
        }
        #endregion
        #region Query
        /// <summary>
        /// [Ixmefen.Maker生成代码] 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Keyset paging: start counts rows to skip, not pages. A negative start is treated as
            // 0.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
           	StringBuilder strSQL=new StringBuilder();
            // The first page is a plain TOP limit in OrderByStr order.
            if (start==0){
                strSQL.Append("select top ");
                strSQL.Append(limit.ToString());
                strSQL.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[StartUsingJs],[AtServer],[LoadingSql],[OtherMsg],[PageSize],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSQL.Append(" FROM [Ixmefen_SummaryList_Run] ");
                if(!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSQL.Append(" where "+strWhere);
                }
                strSQL.Append(OrderByStr);
            }else{
                strSQL.Append("select top "); 
                strSQL.Append(limit.ToString());
                strSQL.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[StartUsingJs],[AtServer],[LoadingSql],[OtherMsg],[PageSize],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSQL.Append(" FROM [Ixmefen_SummaryList_Run] ");
                // Later pages return rows whose EntId is above the largest EntId among the first
                // start matching rows. With start 20 and limit 10, the inner query takes the first
                // 20 matching EntIds, say up to 35, and the outer query returns the next 10 with
                // EntId above 35.
                strSQL.Append("  where [EntId]> ");
                strSQL.Append(" (select max ([EntId]) from ");
                strSQL.Append(" (select top ");
                strSQL.Append(start.ToString());
                strSQL.Append(" [EntId] from  ");
                if(!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied in a derived table before TOP, so the skipped rows are
                    // counted among matching rows only.
                    strSQL.Append(" (select * from [Ixmefen_SummaryList_Run] where "+strWhere+") as bravovio_cn_table ");
                }else
                    strSQL.Append(" [Ixmefen_SummaryList_Run] ");
                // TOP start with OrderByStr inside derived table T picks the lowest start EntIds,
                // and MAX then gives the page boundary. This works only because OrderByStr sorts
                // by EntId ascending.
                strSQL.Append(OrderByStr+") as T ");
                strSQL.Append(" ) ");
                if(!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is repeated on the outer query so the page also holds matching
                    // rows only.
                    strSQL.Append(" and ("+strWhere+")");
                }
                strSQL.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSQL.ToString());
        }
        /// <summary>
        /// [Ixmefen.Maker生成代码] 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort must hold the whole clause, such as "order by [CreateTime] desc", because
            // only a space is added before it.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
           	StringBuilder strSQL=new StringBuilder();
            if (start==0){
                strSQL.Append("select top ");
                strSQL.Append(limit.ToString());
                strSQL.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[StartUsingJs],[AtServer],[LoadingSql],[OtherMsg],[PageSize],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSQL.Append(" FROM [Ixmefen_SummaryList_Run] ");
                // Unlike the other overloads, this test calls Trim on the cleaned filter directly.
                if(strWhere.Trim()!="")
                {
                    strSQL.Append(" where "+strWhere);
                }
                // The first page uses the caller's sort.
                strSQL.Append(" "+strSort);
            }else{
                strSQL.Append("select top ");
                strSQL.Append(limit.ToString());
                strSQL.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[StartUsingJs],[AtServer],[LoadingSql],[OtherMsg],[PageSize],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSQL.Append(" FROM [Ixmefen_SummaryList_Run] ");
                // Later pages exclude the first start EntIds under the same sort and take the next
                // limit rows. With start 20, limit 10 and "order by [CreateTime] desc", the 20
                // newest are skipped and the next 10 returned.
                strSQL.Append("  where [EntId] not in ");
                strSQL.Append(" (select top ");
                strSQL.Append(start.ToString());
                strSQL.Append(" [EntId] from  ");
                if(!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // Here the filter goes straight into the subquery's WHERE rather than into a
                    // derived table.
                    strSQL.Append("  [Ixmefen_SummaryList_Run] where "+strWhere);
                }else
                    strSQL.Append(" [Ixmefen_SummaryList_Run] ");
                // The same strSort orders the subquery, so the excluded rows are exactly the
                // earlier pages.
                strSQL.Append(" "+strSort+") ");
                if(!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSQL.Append(" and ("+strWhere+")");
                }
                // The outer query repeats the sort so the page keeps the same order.
                strSQL.Append(" "+strSort);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSQL.ToString());
        }
        /// <summary>
        /// [Ixmefen.Maker生成代码] 分页获取数据列表
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Paging with a fixed EntId descending order, using NOT IN exclusion. With start 10,
            // limit 5 and EntIds 1 to 100, EntIds 100 to 91 are skipped and 90 to 86 returned.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
           	StringBuilder strSQL=new StringBuilder();
            if (start==0){
                strSQL.Append("select top ");
                strSQL.Append(limit.ToString());
                strSQL.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[StartUsingJs],[AtServer],[LoadingSql],[OtherMsg],[PageSize],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSQL.Append(" FROM [Ixmefen_SummaryList_Run] ");
                // Calls Trim on the cleaned filter directly, as the strSort overload of Query
                // does.
                if(strWhere.Trim()!="")
                {
                    strSQL.Append(" where "+strWhere);
                }
                strSQL.Append("  order by  [EntId] desc");
            }else{
                strSQL.Append("select top ");
                strSQL.Append(limit.ToString());
                strSQL.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[StartUsingJs],[AtServer],[LoadingSql],[OtherMsg],[PageSize],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSQL.Append(" FROM [Ixmefen_SummaryList_Run] ");
                strSQL.Append("  where [EntId] not in ");
                strSQL.Append(" (select top ");
                strSQL.Append(start.ToString());
                strSQL.Append(" [EntId] from  ");
                if(!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSQL.Append("  [Ixmefen_SummaryList_Run] where "+strWhere);
                }else
                    strSQL.Append(" [Ixmefen_SummaryList_Run] ");
                // The inner TOP start uses the same descending order as the outer query, so the
                // excluded rows are exactly the earlier pages.
                strSQL.Append(" order by  [EntId] desc) ");
                if(!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSQL.Append(" and ("+strWhere+")");
                }
                strSQL.Append(" order by [EntId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSQL.ToString());
        }
        #endregion
		
        #region 扩展_Query_page
        /// <summary>
        /// [Ixmefen.Maker生成代码] 分页获取数据列表
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Both the condition and the order clause are cleaned before being forwarded.
            sqlCondition = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            // Paging is done by DbHelperSQL.Query_page using KeyField, the full column list and
            // TableName. The four counters are passed by ref, so any values the helper writes
            // reach the caller.
            return DbHelperSQL.Query_page(tableTitle, ref  pageSize, ref  pageIndex, ref  pageCount, ref  recCount, KeyField, " [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[StartUsingJs],[AtServer],[LoadingSql],[OtherMsg],[PageSize],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
        #endregion

        #region 扩展GetDataRow
        /// <summary>
        /// [Ixmefen.Maker生成代码] 得到一条DataRow数据
        /// </summary>
        public static DataRow GetDataRow(int entId, int creatorId, string myConnectionString)
        {
            // Returns the row from DbHelperSQL.Query_FirstRow for the EntId and CreatorId pair,
            // with no model conversion.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[StartUsingJs],[AtServer],[LoadingSql],[OtherMsg],[PageSize],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
		    strSQL.Append(" FROM [Ixmefen_SummaryList_Run] ");
            strSQL.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters ={ new SqlParameter("@EntId", SqlDbType.Int,4),new SqlParameter("@CreatorId",SqlDbType.Int)			};
			parameters[0].Value = entId; parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return  DbHelperSQL.Query_FirstRow(strSQL.ToString(), myConnectionString, parameters) ; 
            else
                return DbHelperSQL.Query_FirstRow(strSQL.ToString(), parameters); 
        }
		
		
        /// <summary>
        /// [Ixmefen.Maker生成代码] 得到DataSet数据
        /// </summary>
        public static DataSet GetDataSet(int entId, int creatorId, string myConnectionString)
        {
            // The same query as the two-key GetDataRow, but the whole DataSet is returned.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[StartUsingJs],[AtServer],[LoadingSql],[OtherMsg],[PageSize],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
		    strSQL.Append(" FROM [Ixmefen_SummaryList_Run] ");
            strSQL.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters ={ new SqlParameter("@EntId", SqlDbType.Int,4),new SqlParameter("@CreatorId",SqlDbType.Int)			};
			parameters[0].Value = entId; parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSQL.ToString(), myConnectionString, parameters); 
            else
                return DbHelperSQL.Query(strSQL.ToString(), parameters); 

        }
        /// <summary>
        /// [Ixmefen.Maker生成代码] 得到SqlDataReader数据
        /// </summary>
        public static SqlDataReader GetReader(int entId, int creatorId, string myConnectionString)
        {
            // The SqlDataReader is returned to the caller, who reads it and then closes or
            // disposes it.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[StartUsingJs],[AtServer],[LoadingSql],[OtherMsg],[PageSize],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
		    strSQL.Append(" FROM [Ixmefen_SummaryList_Run] ");
            strSQL.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters ={ new SqlParameter("@EntId", SqlDbType.Int,4),new SqlParameter("@CreatorId",SqlDbType.Int)			};
			parameters[0].Value = entId; parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), parameters);
        }

        /// <summary>
        /// [Ixmefen.Maker生成代码] 得到一条DataRow数据
        /// </summary>
        public static DataRow GetDataRow(int entId, string myConnectionString)
        {
            // Matches EntId alone and returns the first row from DbHelperSQL.Query_FirstRow.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[StartUsingJs],[AtServer],[LoadingSql],[OtherMsg],[PageSize],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
		    strSQL.Append(" FROM [Ixmefen_SummaryList_Run] ");
            strSQL.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters ={ new SqlParameter("@EntId", SqlDbType.Int,4)			};
			parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return  DbHelperSQL.Query_FirstRow(strSQL.ToString(), myConnectionString, parameters) ; 
            else
                return DbHelperSQL.Query_FirstRow(strSQL.ToString(), parameters); 
        }
		
		
        /// <summary>
        /// [Ixmefen.Maker生成代码] 得到DataSet数据
        /// </summary>
        public static DataSet GetDataSet(int entId, string myConnectionString)
        {
            // EntId-only variant of GetDataSet, so every row with this EntId is included.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[StartUsingJs],[AtServer],[LoadingSql],[OtherMsg],[PageSize],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
		    strSQL.Append(" FROM [Ixmefen_SummaryList_Run] ");
            strSQL.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters ={ new SqlParameter("@EntId", SqlDbType.Int,4)			};
			parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSQL.ToString(), myConnectionString, parameters); 
            else
                return DbHelperSQL.Query(strSQL.ToString(), parameters); 

        }
        /// <summary>
        /// [Ixmefen.Maker生成代码] 得到SqlDataReader数据
        /// </summary>
        public static SqlDataReader GetReader(int entId, string myConnectionString)
        {
            // EntId-only reader. As with the other readers, the caller closes it.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[StartUsingJs],[AtServer],[LoadingSql],[OtherMsg],[PageSize],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
		    strSQL.Append(" FROM [Ixmefen_SummaryList_Run] ");
            strSQL.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters ={ new SqlParameter("@EntId", SqlDbType.Int,4)			};
			parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), parameters);
        }

        /// <summary>
        /// [Ixmefen.Maker生成代码] 得到SqlDataReader数据
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The filter is cleaned, then appended after " where " only when it is not blank.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[StartUsingJs],[AtServer],[LoadingSql],[OtherMsg],[PageSize],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSQL.Append(" FROM [Ixmefen_SummaryList_Run] ");
            // No ORDER BY is added, so the reader's row order is not fixed by this SQL.
            if (strWhere.Trim() != "")
            {
                strSQL.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSQL.ToString());
        }


		#region 扩展_byCreatorId
		/// <summary>
        /// [Ixmefen.Maker生成代码] 得到SqlDataReader数据
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
            // Can return many rows, one for each record the creator owns. The caller closes the
            // reader.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[StartUsingJs],[AtServer],[LoadingSql],[OtherMsg],[PageSize],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
		    strSQL.Append(" FROM [Ixmefen_SummaryList_Run] ");
            strSQL.Append(" where [CreatorId]=@CreatorId");
            SqlParameter[] parameters ={ new SqlParameter("@CreatorId",SqlDbType.Int)			};
			parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), parameters);
        }
		
        /// <summary>
        /// Goes through the parameterized GetList, so the first row is the creator's lowest EntId
        /// in OrderByStr order.
        /// </summary>
        public static DataRow GetDataRow_byCreatorId(int creatorId, string myConnectionString)
        {
            SqlParameter[] sqlparas ={ new SqlParameter("@CreatorId",SqlDbType.Int)			};
			sqlparas[0].Value = creatorId;

            // The filter text refers to @CreatorId, which is supplied in sqlparas.
            DataSet dsTemp = GetList("[CreatorId]=@CreatorId", myConnectionString, sqlparas);
            if (dsTemp != null && dsTemp.Tables.Count > 0 && dsTemp.Tables[0].Rows.Count > 0)
            {
                return  dsTemp.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Every row for the creator, in EntId ascending order, through the parameterized GetList.
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            SqlParameter[] sqlparas ={ new SqlParameter("@CreatorId",SqlDbType.Int)			};
			sqlparas[0].Value = creatorId;

            return GetList("[CreatorId]=@CreatorId", myConnectionString, sqlparas);
        }
        
        /// <summary>
        /// Maps the creator's lowest-EntId row, or returns null when the creator has none.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_SummaryList_Run GetModel_byCreatorId(int creatorId, string myConnectionString)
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
        /// Removes every row with this CreatorId in one statement.
        /// </summary>
        public static bool Delete_byCreatorId(int creatorId, string myConnectionString)
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete  From [Ixmefen_SummaryList_Run] ");
            strSQL.Append(" where [CreatorId]=@CreatorId ");

            SqlParameter[] parameters ={
					new SqlParameter("@CreatorId",SqlDbType.Int)			};

            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);
        }
		#endregion
        #endregion

        #region Instance methods

        #region GetMaxId
        /// <summary>
        /// [Ixmefen.Maker生成代码] 得到最大值ID
        /// </summary>
        public int GetMaxId()
        {
            // Instance wrappers pass this.ConnectionString. After the parameterless constructor it
            // is empty, so the static method's fallback branch runs.
            return GetMaxId(this.ConnectionString);
        }
        #endregion

        #region GetCount(string strWhere)
        /// <summary>
        /// [Ixmefen.Maker生成代码] 获取记录总数
        /// </summary>
        public int GetCount(string strWhere)
        {
            // Same client-side count as the static GetCount, on this instance's connection.
            return GetCount(strWhere, this.ConnectionString);
        }
        #endregion


        #region Add
        /// <summary>
        /// [Ixmefen.Maker生成代码] 增加一条数据,如果ID>0，则带ID插入
        /// 返回新增记录的EntId号
        /// </summary>
        public int Add(Ixmefen.Model.IReport_Run model)
        {
            // Uses the default INSERT, so the value returned is the model's EntId, or -1 when no
            // scalar comes back.
            return Add(model, this.ConnectionString);
        }
        #endregion
        #region Update
        /// <summary>
        /// [Ixmefen.Maker生成代码] 修改自定义字段
        /// </summary>
        public bool Update(Ixmefen.Model.IReport_Run model)
        {
            // Uses the default UPDATE, so the row is chosen by the model's EntId and CreatorId.
            return Update(model, this.ConnectionString);
        }
        #endregion

        #region Delete
        /// <summary>
        /// [Ixmefen.Maker生成代码] 删除一条数据
        /// </summary>
        public bool Delete(int entId, int creatorId)
        {
            // Deletes only when both EntId and CreatorId match.
            return Delete(entId, creatorId, this.ConnectionString);
        }

        /// <summary>
        /// [Ixmefen.Maker生成代码] 批量删除数据
        /// </summary>
        public bool DeleteAll()
        {
            // Deletes every row of the table on this instance's connection.
            return DeleteAll( this.ConnectionString  );
        }
        #endregion

        #region GetModel
        /// <summary>
        /// [Ixmefen.Maker生成代码] 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_SummaryList_Run GetModel(int entId, int creatorId)
        {
            // The static GetModel passes this string to DbHelperSQL.Query without the
            // null-or-empty test.
            return GetModel(entId, creatorId, this.ConnectionString);
        }
        #endregion

        #region GetList
        /// <summary>
        /// [Ixmefen.Maker生成代码] 获得查询分页数据
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Forwards to the raw-predicate GetList, so the rows come back in EntId ascending
            // order.
            return GetList(strWhere, this.ConnectionString);
        }

        /// <summary>
        /// [Ixmefen.Maker生成代码] 获得查询分页数据
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            // Caller-chosen columns, filter and order clause, on this instance's connection.
            return GetList(strFields, strWhere, strOrderBy, this.ConnectionString);
        }
        /// <summary>
        /// [Ixmefen.Maker生成代码] 获得前几行数据
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            // Top-n rows, with no ORDER BY added.
            return GetList(n, strWhere, this.ConnectionString);
        }
        #endregion

        /// <summary>
        /// Keyset paging in EntId ascending order. start is a row offset, not a page number.
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, this.ConnectionString);
        }
        /// <summary>
        /// NOT IN paging in EntId descending order.
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, this.ConnectionString);
        }

        #region 扩展GetDataRow
        /// <summary>
        /// [Ixmefen.Maker生成代码] 得到一条DataRow数据
        /// </summary>
        public DataRow GetDataRow(int entId, int creatorId)
        {
            // Returns the row that matches both keys, as given by DbHelperSQL.Query_FirstRow.
            return GetDataRow(entId, creatorId, this.ConnectionString);
        }

        /// <summary>
        /// [Ixmefen.Maker生成代码] 得到DataSet数据
        /// </summary>
        public DataSet GetDataSet(int entId, int creatorId)
        {
            // DataSet for the EntId and CreatorId pair.
            return GetDataSet(entId, creatorId, this.ConnectionString);
        }
        /// <summary>
        /// [Ixmefen.Maker生成代码] 得到SqlDataReader数据
        /// </summary>
        public SqlDataReader GetReader(int entId, int creatorId)
        {
            // The caller closes the returned reader.
            return GetReader(entId, creatorId, this.ConnectionString);
        }
        /// <summary>
        /// [Ixmefen.Maker生成代码] 得到SqlDataReader数据
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            // Filter is passed as raw predicate text, without the WHERE keyword.
            return GetReaderByWhere(strWhere, this.ConnectionString);
        }


        #region 扩展_byCreatorId
        /// <summary>
        /// [Ixmefen.Maker生成代码] 得到SqlDataReader数据
        /// </summary>
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            // The caller closes the returned reader, which may hold many rows for the creator.
            return GetReader_byCreatorId(creatorId, this.ConnectionString);
        }
        public DataRow GetDataRow_byCreatorId(int creatorId)
        {
            // First row for the creator in EntId ascending order, or null.
            return GetDataRow_byCreatorId(creatorId, this.ConnectionString);
        }
        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            // Every row for the creator through the parameterized GetList.
            return GetDataSet_byCreatorId(creatorId, this.ConnectionString);
        }
        public Ixmefen.Model.Ixmefen_SummaryList_Run GetModel_byCreatorId(int creatorId)
        {
            // Model for the creator's lowest-EntId row, or null.
            return GetModel_byCreatorId(creatorId, this.ConnectionString);
        }
        public bool Delete_byCreatorId(int creatorId)
        {
            // Deletes all of the creator's rows.
            return Delete_byCreatorId(creatorId, this.ConnectionString);
        }
        #endregion
        #endregion

        #endregion

        #region CacheData
        /// <summary>
        /// [Ixmefen.Maker生成代码] 使用缓存获实体数据
        /// </summary>
        public static Ixmefen.Model.Ixmefen_SummaryList_Run GetIxmefen_SummaryList_RunModel(int entId, int creatorId)
        {
            // Reads from the cached table. A miss returns null because ConvertToObj maps a null
            // row to null.
            return ConvertToObj(Get_Ixmefen_SummaryList_Run_byKeyField(entId, creatorId));
        }

        /// <summary>
        /// [Ixmefen.Maker生成代码] 使用缓存获实体数据
        /// </summary>
        public static Ixmefen.Model.Ixmefen_SummaryList_Run GetIxmefen_SummaryList_RunModel(int entId)
        {
            // Reads from the cached table by EntId only, taking the first match in cached order.
            return ConvertToObj(Get_Ixmefen_SummaryList_Run_byKeyField(entId));
        }
        /// <summary>
        /// [Ixmefen.Maker生成代码] 得到整个Model数据的DataTable
        /// </summary>
        public static DataTable GetAll_Ixmefen_SummaryList_Run()
        {
            // All cache methods here share the key "/" + TableName. Add, Update and Delete in this
            // class never touch that entry, so cached reads show the table as it was when it was
            // loaded until the entry expires.
            DataTable dataTable = Cachey.Caches.GetCache("/" + TableName);
            if (dataTable == null)
            {
                // On a miss the whole table is read through the DbHelperSQL overload without a
                // connection string, sorted by OrderByStr.
                DataSet dataSet = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[StartUsingJs],[AtServer],[LoadingSql],[OtherMsg],[PageSize],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_SummaryList_Run] " + OrderByStr);
                // 60 * 12 * 60 = 43200 is passed as the lifetime argument of Caches.AddIntoCache.
                Cachey.Caches.AddIntoCache("/" + TableName, dataSet.Tables[0], 60 * 12 * 60);
                dataTable = dataSet.Tables[0];
            }
            // Both the hit and the miss path return the same DataTable that sits in the cache.
            return dataTable;
        }
        /// <summary>
        /// [Ixmefen.Maker生成代码] 使用缓存，根据主键返回某条记录
        /// </summary>
        public static DataRow Get_Ixmefen_SummaryList_Run_byKeyField(int entId, int creatorId)
        {

            // Loads the table on a cache miss exactly as GetAll_Ixmefen_SummaryList_Run does, with
            // the same key, query and lifetime.
            DataTable dataTable = Cachey.Caches.GetCache("/" + TableName);
            if (dataTable == null)
            {
                DataSet dataSet = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[StartUsingJs],[AtServer],[LoadingSql],[OtherMsg],[PageSize],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_SummaryList_Run] " + OrderByStr);
                Cachey.Caches.AddIntoCache("/" + TableName, dataSet.Tables[0], 60 * 12 * 60);
                dataTable = dataSet.Tables[0];
            }

            if (dataTable == null)
                return null;
            else
            {
                // The filter uses DataTable expression syntax, not T-SQL. For entId 7 and
                // creatorId 3 it is "EntId='7'  and CreatorId=3", and the first match is returned.
                DataRow[] drs = dataTable.Select("EntId='" + entId.ToString().Trim() + "'  and CreatorId=" + creatorId + "");
                if (drs != null && drs.Length > 0)
                    return drs[0];
                else
                    return null;
            }
        }
        /// <summary>
        /// [Ixmefen.Maker生成代码] 使用缓存，根据主键返回某条记录
        /// </summary>
        public static DataRow Get_Ixmefen_SummaryList_Run_byKeyField(int entId)
        {

            // Cache load identical to the two-key overload.
            DataTable dataTable = Cachey.Caches.GetCache("/" + TableName);
            if (dataTable == null)
            {
                DataSet dataSet = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[StartUsingJs],[AtServer],[LoadingSql],[OtherMsg],[PageSize],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_SummaryList_Run] " + OrderByStr);
                Cachey.Caches.AddIntoCache("/" + TableName, dataSet.Tables[0], 60 * 12 * 60);
                dataTable = dataSet.Tables[0];
            }

            if (dataTable == null)
                return null;
            else
            {
                // For entId 7 the filter is "EntId='7' ", which matches on EntId alone, so the
                // first such row in EntId ascending order wins.
                DataRow[] drs = dataTable.Select("EntId='" + entId.ToString().Trim() + "' ");
                if (drs != null && drs.Length > 0)
                    return drs[0];
                else
                    return null;
            }
        }
        /// <summary>
        /// [Ixmefen.Maker生成代码] 根据条件过滤，如无数据返回空或是无记录DataSet
        /// </summary>
        public static DataRow[] Get_Ixmefen_SummaryList_Run_BystrWhere(string strWhere)
        {
            // strWhere is a DataTable.Select expression over the cached rows, not SQL sent to the
            // server; an empty filter returns every row.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // Goes through GetAll_Ixmefen_SummaryList_Run, so the whole table is loaded and cached
            // on first use.
            DataTable dataTable = GetAll_Ixmefen_SummaryList_Run();
            if (dataTable == null)
                return null;
            else
                return dataTable.Select(strWhere);
        }
        /// <summary>
        /// [Ixmefen.Maker生成代码] 根据数据条件过滤,如无数据返回空或是无记录DataSet
        /// </summary>
        public static Genericy.List<Ixmefen.Model.Ixmefen_SummaryList_Run> GetAllModel_ByWhere(string strWhere)
        {
            // The filter is cleaned here and cleaned again inside
            // Get_Ixmefen_SummaryList_Run_BystrWhere.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            DataRow[] drs = Get_Ixmefen_SummaryList_Run_BystrWhere(strWhere);
            // The matching rows are turned into models in cached order; an empty match gives an
            // empty list.
            return ConvertObjToEntityList(ref drs);
        }
		
		 /// <summary>
        /// [Ixmefen.Maker生成代码] 缓存 - 使用缓存DataTable，根据条件返回object[] 的数据
        /// </summary>
        public static DataRow Get_Ixmefen_SummaryList_Run_byCreatorId(int creatorId)
        {
            // Filters the cached table with an expression such as "[CreatorId]=5" and takes the
            // first match, which is the creator's lowest EntId.
            DataRow[] drs = Get_Ixmefen_SummaryList_Run_BystrWhere("[CreatorId]=" + creatorId + "");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        /// <summary>
        /// [Ixmefen.Maker生成代码] 根据创建者记录号，得到一条记录
        /// </summary>
        public static Ixmefen.Model.Ixmefen_SummaryList_Run GetModel_ByCreatorId( int creatorId )
        {
            
            // No matching row gives null, because ConvertToObj maps a null row to null.
            DataRow dr = Get_Ixmefen_SummaryList_Run_byCreatorId(creatorId);
            return ConvertToObj( dr );
        }
        #endregion




    }
}
