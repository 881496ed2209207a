/*
 * Reads and writes rows of the Ixmefen_GroupInterface_Run SQL Server table through DbHelperSQL,
 * and maps each row to and from the Ixmefen.Model entity of the same name. Static methods build
 * SELECT, INSERT, UPDATE and DELETE text. They bind EntId and CreatorId as parameters when a key
 * is given, and they pass caller-supplied where, field and order fragments through GalroliaHelper
 * filters before concatenating them. Most static methods take a connection string and use
 * DbHelperSQL's default-connection overloads when it is null or empty. ConvertToObj and
 * GetSqlParameter are the shared mapping points, and both treat DateTime.MinValue as "no date".
 * Instance methods forward to the static ones with the ConnectionString field, and a separate
 * group answers lookups from a whole-table DataTable held in Ixmefen.Cache.Caches.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using Ixmefen.Cache;
using System.Data.SqlClient;
using Ixmefen.Common.Generic;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_GroupInterface_Run
	/// </summary>
	public class Ixmefen_GroupInterface_Run
	{
		/// <summary>
		/// GetList and Query append this text directly after the optional WHERE clause; the leading
		/// spaces keep it separated from the condition. The keyset paging in Query(start, limit,
		/// strWhere, ...) depends on rows coming back in ascending EntId order.
		/// </summary>
		public const string OrderByStr="  order by  EntId asc ";
		/// <summary>
		/// Column name handed to DbHelperSQL.GetMaxId and Query_page as the key. ConvertToObj also
		/// uses it as the column index when reading EntId, so changing the value changes which
		/// column fills model.EntId.
		/// </summary>
		public const string KeyField="EntId";
		/// <summary>
		/// Passed to the DbHelperSQL helpers that need a table name. It also forms the cache key
		/// "/" + TableName that is shared by the cached lookups at the end of the class.
		/// </summary>
		public const string TableName="Ixmefen_GroupInterface_Run";
		/// <summary>
		/// Every instance wrapper reads this field. An empty value sends most static methods down
		/// their default-connection branch.
		/// </summary>
		public string ConnectionString="";

        /// <summary>
        ///构造函数
        /// </summary>
        public Ixmefen_GroupInterface_Run()
		{
			// Leaves the connection empty, so the instance wrappers reach DbHelperSQL through its
			// default-connection overloads.
			this.ConnectionString="";
		}

        /// <summary>
        ///构造函数
        /// </summary>
        /// <param name="connectionString">数据库连接字符串</param> 
		public Ixmefen_GroupInterface_Run(string connectionString)
		{
			// Stored unchanged and used by every later instance call. Most static methods treat
			// null and "" the same way: both select the default connection.
			this.ConnectionString=connectionString;
		}


		#region   基础方法

		#region   成员方法
        /// <summary>
        ///成功，返回通用列表最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // This is the connection pattern used across the class. A non-null, non-empty string
            // selects the helper overload that takes an explicit connection; otherwise the
            // overload without one is used. The maximum is taken over the KeyField column of
            // TableName.
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName);
		}

		/// <summary>
		/// 通过条件，查询通用列表数量
		/// </summary>
		/// <param name="strWhere">查询和条件</param>
		/// <param name="myConnectionString">连接字符串</param> 
		/// <returns>查询到的总数量</returns>
		public static int GetCount(string strWhere,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// Selects the full column list instead of count(*). The count is then the number of
			// rows in the returned table, so every matching row is transferred to the client just
			// to be counted.
			strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]  from [Ixmefen_GroupInterface_Run]");			
            // The filtered text replaces the caller's condition. It must be a bare condition
            // without the WHERE keyword, for example "[ModuleId]=3"; a blank result leaves the
            // query unfiltered.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
			{
				strSql.Append(" where " +strWhere);
			}
			            
			DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());

			// For example, if 12 rows match, the first table holds 12 rows and 12 is returned.
			return ds.Tables[0].Rows.Count;
		}

		/// <summary>
		/// 根据主键,判断通用列表是否存在
		/// </summary>
		/// <param name="entId">唯一编号</param>
		/// <param name="myConnectionString">连接字符串</param> 
		/// <returns>返回是否存在</returns>
		public static bool Exists(int entId,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// Uses count(1) with the key bound as @EntId, so no caller text is concatenated into
			// this query. DbHelperSQL.Exists turns the count result into the boolean.
			strSql.Append("select count(1) from [Ixmefen_GroupInterface_Run]");
			strSql.Append(" where [EntId]=@EntId ");
			SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
			parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="fieldName">字段</param>
        /// <param name="fieldValue">参数</param>
        /// <param name="myConnectionString">连接字符串</param>
        public static bool Exists(bool isInt, String fieldName, String fieldValue, string myConnectionString)
        {
            // The field name and the field value go through different GalroliaHelper filters, one
            // for names and one for values. Both results are then handed to DbHelperSQL.Exists
            // with TableName and the isInt flag.
            fieldName = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        #endregion

        #region   用与数据库读入
        /// <summary>
        /// 通过条件，查询是否存在
        /// </summary>        
        /// <param name="strWhere">查询和条件</param> 
        public static bool Exists(string strWhere)
        {
            // Unlike its siblings, this overload takes no connection argument and always uses the
            // connection string that ConnectString reads from web config.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

		#endregion

        #region  参数转换方法（DataRow,DataSet,Model）

        
        /// <summary>
		/// 根据通过DataRow类型的数据行，返回一个查询的实体
		/// </summary>
		/// <param name="dr">DataRow类型的数据行</param>
		/// <returns>查询到的通用列表实体类</returns>
		public static Ixmefen.Model.Ixmefen_GroupInterface_Run ConvertToObj(DataRow dr)
		{			
			
			// A null row yields a null model instead of an exception. The cached lookups
			// GetIxmefen_GroupInterface_RunModel and GetModel_ByCreatorId depend on this when no
			// row matches.
			if(dr!=null)
			{
				
				Ixmefen.Model.Ixmefen_GroupInterface_Run model =new Ixmefen.Model.Ixmefen_GroupInterface_Run();
				// Each column is read as text with ToString().Trim() and then parsed by
				// TypeConverter. A DBNull column becomes "" through DBNull.ToString() before
				// parsing.
				model.ReportId= Ixmefen.Common.TypeConverter.StrToGuid(dr["ReportId"].ToString().Trim());
				model.ReportName = dr["ReportName"].ToString().Trim();
				// EntId is read through the KeyField constant instead of a literal column name.
				model.EntId= Ixmefen.Common.TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
				model.ModuleId= Ixmefen.Common.TypeConverter.StrToInt(dr["ModuleId"].ToString().Trim());
				model.StaticHtml = dr["StaticHtml"].ToString().Trim();
				model.LoadingSql = dr["LoadingSql"].ToString().Trim();
				// Bit columns are read as their text form and parsed by TypeConverter.StrToBool.
				model.StartUsingJs= Ixmefen.Common.TypeConverter.StrToBool(dr["StartUsingJs"].ToString().Trim());
				model.AtServer= Ixmefen.Common.TypeConverter.StrToBool(dr["AtServer"].ToString().Trim());
				model.PageSize= Ixmefen.Common.TypeConverter.StrToInt(dr["PageSize"].ToString().Trim());
				model.DIYJsCss = dr["DIYJsCss"].ToString().Trim();
				model.AutoPublicJs = dr["AutoPublicJs"].ToString().Trim();
				model.AutoInitJs = dr["AutoInitJs"].ToString().Trim();
				model.AutoOtherJS = dr["AutoOtherJS"].ToString().Trim();
				model.OtherMsg = dr["OtherMsg"].ToString().Trim();
				model.CreatorId= Ixmefen.Common.TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
				model.Creator = dr["Creator"].ToString().Trim();
				// DateTime.MinValue is the fallback here, and GetSqlParameter and
				// GetSqlCommand_SetParameters write that same value back as DBNull. This keeps
				// unset dates on one sentinel in both directions.
				model.CreateTime= Ixmefen.Common.TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
				model.EditorId= Ixmefen.Common.TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
				model.Editor = dr["Editor"].ToString().Trim();
				model.EditTime= Ixmefen.Common.TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(), DateTime.MinValue);
				// Each of the 21 selected columns is copied, so any query whose rows reach this
				// method must select all of them by these names.
				model.AccountId= Ixmefen.Common.TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());				
					
				return model;
			}
			else
			{
				return null;
			}
		}

        /// <summary>
        /// 把DataRow[]数据实体列表转换成实体
        /// </summary>
        /// <param name="drs">DataRow[]数据实体列表 </param>
        /// <returns>返回List</returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_GroupInterface_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_GroupInterface_Run> interfaceList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_GroupInterface_Run>();
            Ixmefen.Model.Ixmefen_GroupInterface_Run modelObj = new Ixmefen.Model.Ixmefen_GroupInterface_Run();
            // Rows are converted in array order, and each row produces one entity, so the list
            // order matches the order the query or DataTable.Select returned.
            for (int n = 0; n < drs.Length; n++)
            {
                modelObj = ConvertToObj(drs[n]);
                interfaceList.Add(modelObj);
            }
            return interfaceList;
        }

        /// <summary>
        ///把list实体转换成通用的List
        /// </summary>
        /// <param name="modelListObj">list实体列表</param>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_GroupInterface_Run> ConvertToInterfaceList(Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_GroupInterface_Run> modelListObj)
        {
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_GroupInterface_Run> interfaceList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_GroupInterface_Run>();
            // A null input produces an empty list, not null. The new list holds the same model
            // objects as the input, in the same order.
            if (modelListObj != null)
            {
                for (int i = 0; i < modelListObj.Count; i++)
                {
                    interfaceList.Add((Ixmefen.Model.Ixmefen_GroupInterface_Run)modelListObj[i]);
                }
            }
            return interfaceList;
        }
        #region model
        /// <summary>
        /// 获取参数
        /// </summary>
        /// <param name="model">数据实体model</param>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_GroupInterface_Run model)
        {
            // The array order is significant: the code below assigns values by index 0 to 20. The
            // VarChar size -1 marks the text columns as unbounded (max) in SqlClient, and the Bit
            // and Int sizes follow their SQL types.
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
			// EntId is bound from the model, which means the default INSERT writes the key the
			// caller supplies instead of one generated by the server.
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
			// A model date left at DateTime.MinValue is sent as SQL NULL. This matters because
			// year 1 is below the smallest value SqlDbType.DateTime accepts.
			if (model.CreateTime != DateTime.MinValue)
                parameters[16].Value = model.CreateTime;
            else
                parameters[16].Value = DBNull.Value;	
			parameters[17].Value = model.EditorId;			
			parameters[18].Value = model.Editor;			
			// EditTime follows the same rule: MinValue becomes DBNull, and any other value is sent
			// unchanged.
			if (model.EditTime != DateTime.MinValue)
                parameters[19].Value = model.EditTime;
            else
                parameters[19].Value = DBNull.Value;	
			parameters[20].Value = model.AccountId;
			// A new array is built on every call. A SqlParameter can belong to only one command's
			// collection, so each CommandInfo built from this method gets its own instances.
			return parameters;
		}

        /// <summary>
        /// 获取SQL语句
        /// </summary>
        /// <param name="strSQL">数据实体命令SQL</param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank argument selects the default statement, which inserts all 21 columns
            // including EntId. Any non-blank text is used as given and must use the @-names that
            // GetSqlParameter binds.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL=@"
 Insert into Ixmefen_GroupInterface_Run ( 
 [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] 
) values (
 @ReportId,@ReportName,@EntId,@ModuleId,@StaticHtml,@LoadingSql,@StartUsingJs,@AtServer,@PageSize,@DIYJsCss,@AutoPublicJs,@AutoInitJs,@AutoOtherJS,@OtherMsg,@CreatorId,@Creator,@CreateTime,@EditorId,@Editor,@EditTime,@AccountId 
) 
  ";

            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 获取SQL语句
        /// </summary>
        /// <param name="strSQL">数据实体命令SQL</param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default UPDATE sets every column except EntId and CreatorId and uses both of
            // them to match. For example, a model with EntId 7 and CreatorId 3 changes nothing if
            // the stored row's CreatorId is 4.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL=@"update Ixmefen_GroupInterface_Run set [ReportId]=@ReportId,[ReportName]=@ReportName,[ModuleId]=@ModuleId,[StaticHtml]=@StaticHtml,
[LoadingSql]=@LoadingSql,[StartUsingJs]=@StartUsingJs,[AtServer]=@AtServer,[PageSize]=@PageSize,[DIYJsCss]=@DIYJsCss,
[AutoPublicJs]=@AutoPublicJs,[AutoInitJs]=@AutoInitJs,[AutoOtherJS]=@AutoOtherJS,[OtherMsg]=@OtherMsg,
[Creator]=@Creator,[CreateTime]=@CreateTime,[EditorId]=@EditorId,[Editor]=@Editor,[EditTime]=@EditTime,
[AccountId]=@AccountId
 where [EntId]=@EntId and [CreatorId]=@CreatorId";

            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 获取添加命令行
        /// </summary>
        /// <param name="modelObj">数据实体model</param>
        /// <param name="strInsertSQL">数据实体命令SQL语句</param>
        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_GroupInterface_Run modelObj, string strInsertSQL)
        {
            System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> sqlCmdList = new System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo>();

            // Returns a one-element list. This insert CommandInfo is built without an
            // EffentNextType, unlike the update and delete commands below.
            sqlCmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            
            return sqlCmdList;
        }

        /// <summary>
        /// 获取修改语句行
        /// </summary>
        /// <param name="modelObj">数据实体model</param>
        /// <param name="strUpdateSQL">数据实体命令SQL语句</param>
        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_GroupInterface_Run modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> sqlCmdList = new System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo>();
            // Builds the same update text and parameters as Update, wrapped with
            // EffentNextType.SolicitationEvent.
            sqlCmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent));
            return sqlCmdList;
        }

        /// <summary>
        /// 获取SqlCommand
        /// </summary>
        /// <param name="cmd">命令</param>
        /// <param name="model">数据实体model</param>
        /// <returns></returns>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_GroupInterface_Run model)
        {
            // The two calls must run in this order. AddParameters creates the 21 parameters, and
            // SetParameters then fills them by index.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 获取SqlCommand参数
        /// </summary>
        /// <param name="cmd">命令</param>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_GroupInterface_Run model)
        {
            // Because cmd is passed by ref, a null argument is replaced with a new SqlCommand, and
            // the caller receives that instance.
            if (cmd == null)
                cmd = new SqlCommand();

            // Clearing first means calling this method again on the same command rebuilds the 21
            // parameters instead of adding a second set.
            cmd.Parameters.Clear();

            // The sizes and types match GetSqlParameter, and the positions here must match the
            // indexes used by GetSqlCommand_SetParameters.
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
        /// 获取SqlCommand值
        /// </summary>
        /// <param name="cmd">命令</param>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_GroupInterface_Run model)
        {
            // Values are assigned by position, not by name, so index 0 must be @ReportId and index
            // 20 must be @AccountId. Reordering the Add calls without reordering these lines would
            // bind values to the wrong columns.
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
            // Uses the same DateTime.MinValue to DBNull rule as GetSqlParameter, so commands built
            // either way send identical values.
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
        /// 获取删除命令行
        /// </summary>
        /// <param name="entId">主键</param>
        /// <param name="creatorId">创建者</param>
        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Delete(Int32 entId, Int32 creatorId)
        {
            System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> sqlCmdList = new System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo>();
            // Wraps the two-key delete from GetCommandInfo_Delete in a list, presumably for
            // callers that batch several CommandInfo items together.
            sqlCmdList.Add(GetCommandInfo_Delete(entId, creatorId));
            return sqlCmdList;
        }
        /// <summary>
        /// 获取删除命令行
        /// </summary>
        /// <param name="entId">主键</param>
        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Delete(Int32 entId)
        {
            System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> sqlCmdList = new System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo>();
            // The one-key form deletes by EntId alone, whatever the row's CreatorId is.
            sqlCmdList.Add(GetCommandInfo_Delete(entId));
            return sqlCmdList;
        }

		


        /// <summary>
        /// 获取添加命令行
        /// </summary>
        /// <param name="modelObj">数据实体model</param>
        /// <param name="strInsertSQL">数据实体命令SQL语句</param>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_GroupInterface_Run modelObj, string strInsertSQL)
        {
            // The same text and parameters as GetSqlCmdList_Insert, returned as a single
            // CommandInfo instead of inside a list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        ///  获取修改语句行
        /// </summary>
        /// <param name="modelObj">数据实体model</param>
        /// <param name="strUpdateSQL">数据实体命令SQL语句</param>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_GroupInterface_Run modelObj, string strUpdateSQL)
        {
            // Passing a null or blank strUpdateSQL selects the default two-key UPDATE, whose WHERE
            // uses the @EntId and @CreatorId values from the model.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent);
        }

        /// <summary>
        /// 获取删除命令行 
        /// </summary>
        /// <param name="entId">主键</param>
        /// <param name="creatorId">创建者</param>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete(Int32 entId, Int32 creatorId)
        {
            // The row is removed only when both EntId and CreatorId match the arguments.
            string strSql = "delete  From [Ixmefen_GroupInterface_Run]  where [EntId]=@EntId and [CreatorId]=@CreatorId ";
            SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int,4),				
					new SqlParameter("@CreatorId", SqlDbType.Int)};			parameters[0].Value = entId;
			        // The @CreatorId parameter is declared without a size; the int value assigned
			        // here sets its value.
			        parameters[1].Value = creatorId;			
            return new CommandInfo(strSql, parameters, EffentNextType.SolicitationEvent);
        }

        /// <summary>
        /// 获取删除命令行 
        /// </summary>
        /// <param name="entId">主键</param>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete(Int32 entId)
        {
            // Matches on EntId alone, so every row with that EntId is targeted no matter who
            // created it.
            string strSql = "delete  From [Ixmefen_GroupInterface_Run]  where [EntId]=@EntId ";
            SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int,4)			};			parameters[0].Value = entId;
			            return new CommandInfo(strSql, parameters, EffentNextType.SolicitationEvent);
        }

		#endregion
		
		#region   执行SQL语句
		
		/// <summary>
		/// 增加一条通用列表
		/// </summary>
		/// <param name="model">通用列表实体类</param>
		/// <param name="strAddSQL">SQL语句</param>
		/// <param name="myConnectionString">连接字符串</param>
		/// <returns>返回主键</returns>
		public static int Add(Ixmefen.Model.Ixmefen_GroupInterface_Run model,string strAddSQL,string myConnectionString)
		{
			// GetSqlString_Insert supplies either the caller's text or the default INSERT.
			StringBuilder strSql=GetSqlString_Insert(strAddSQL);
			// " select @EntId" is appended only to the default statement, so GetSingle reads back
			// the EntId that was bound. For example, a model with EntId 15 is inserted and 15 is
			// returned. Custom SQL gets nothing appended, so it must produce its own scalar
			// result.
			if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @EntId ");
			SqlParameter[] parameters =GetSqlParameter(model);
			
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), parameters);
				
			// When GetSingle yields null, -1 is returned. A non-null result goes through
			// Convert.ToInt32.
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
		public static int Add(Ixmefen.Model.Ixmefen_GroupInterface_Run model,string myConnectionString)
        {
            // Passing null selects the default INSERT and, with it, the appended key read-back.
            return Add(model, null, myConnectionString);
        }
		
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		/// <param name="model">通用表对象实体</param>
		/// <param name="strUpdateSQL">更新命令</param>
		/// <param name="myConnectionString">连接字符串</param>
		public static bool Update(Ixmefen.Model.Ixmefen_GroupInterface_Run model,string strUpdateSQL,string myConnectionString)
		{
			// Both keys come from the model's EntId and CreatorId through GetSqlParameter. The
			// boolean result is whatever DbHelperSQL.ExecuteNonQuery reports.
			StringBuilder strSql=GetSqlString_Update(strUpdateSQL);
			SqlParameter[] parameters =GetSqlParameter(model);

			if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString,parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);

		}
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static bool Update(Ixmefen.Model.Ixmefen_GroupInterface_Run model,string myConnectionString)
        {
            // Uses the default two-key UPDATE text.
            return Update(model, null, myConnectionString);
        }
		
		
		/// <summary>
		/// 删除一条数据
		/// </summary>
		/// <param name="entId">唯一编号</param>
		/// <param name="creatorId">创建者</param>
		/// <param name="myConnectionString">连接字符串</param> 
		public static bool Delete(int entId, int creatorId, string myConnectionString)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_GroupInterface_Run] ");
			// Both conditions are parameterised, so only rows whose EntId and CreatorId both equal
			// the arguments are removed.
			strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
			SqlParameter[] parameters = {					
				new SqlParameter("@EntId", SqlDbType.Int,4),
				new SqlParameter("@CreatorId", SqlDbType.Int)};
			parameters[0].Value = entId;
			parameters[1].Value = creatorId;

			if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString,parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);

		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		/// <param name="entId">唯一编号</param>
		/// <param name="myConnectionString">连接字符串</param> 
		public static bool Delete(int entId, string myConnectionString)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_GroupInterface_Run] ");
			// Removes by EntId alone, regardless of CreatorId.
			strSql.Append(" where [EntId]=@EntId ");
			SqlParameter[] parameters = {					
				new SqlParameter("@EntId", SqlDbType.Int,4)			
				};
			parameters[0].Value = entId;
			
			if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
        /// <summary>
        /// 删除全部数据
        /// </summary>
        /// <param name="myConnectionString">连接字符串</param>
        public static bool DeleteAll(string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // There is no WHERE clause, so every row of the table is deleted.
            strSql.Append("delete  From [Ixmefen_GroupInterface_Run] ");
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

		#endregion
		
		#region   ExecuteDataRow
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        /// <param name="entId">唯一编号</param>
        /// <param name="creatorId">创建者</param>
        /// <param name="myConnectionString">连接字符串</param> 
        public static Ixmefen.Model.Ixmefen_GroupInterface_Run GetModel(int entId, int creatorId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// top 1 limits the result to one row, even though the two keys would normally identify
			// a single row anyway.
			strSql.Append("select  top 1  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_GroupInterface_Run] ");
			strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
				SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)};
			parameters[0].Value = entId;
			parameters[1].Value = creatorId;			

			Ixmefen.Model.Ixmefen_GroupInterface_Run model=new Ixmefen.Model.Ixmefen_GroupInterface_Run();
			// Unlike most methods here, the connection string is passed straight to
			// DbHelperSQL.Query, without the null-or-empty branch that selects the default
			// connection.
			DataSet ds=Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			// Returns null if the DataSet is null, has no tables, or the first table is empty;
			// otherwise returns the first row converted by ConvertToObj.
			if(ds !=null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{				
				DataRow dr=ds.Tables[0].Rows[0];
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
         /// <param name="entId">唯一编号</param>
        /// <param name="myConnectionString">连接字符串</param> 
        public static Ixmefen.Model.Ixmefen_GroupInterface_Run GetModel(int entId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_GroupInterface_Run] ");
			strSql.Append(" where [EntId]=@EntId ");
				SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
			parameters[0].Value = entId;

			Ixmefen.Model.Ixmefen_GroupInterface_Run model=new Ixmefen.Model.Ixmefen_GroupInterface_Run();
			// This single-key variant also passes myConnectionString directly to Query without the
			// empty check.
			DataSet ds=Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			if(ds !=null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{				
				DataRow dr=ds.Tables[0].Rows[0];
				model=ConvertToObj(dr);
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
        /// <param name="strWhere">查询条件</param>
        /// <param name="myConnectionString">连接字符串</param> 
        /// <returns>返回DataSet</returns>
        public static DataSet GetList(string strWhere, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_GroupInterface_Run] ");            
            // The filtered condition is appended after WHERE. Utils.StrIsNullOrEmpty decides
            // whether a WHERE clause is added at all.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere) == false)
            {
				strSql.Append(" where " + strWhere);
			}
			// OrderByStr is a non-blank constant, so this test always passes and results are
			// always sorted by ascending EntId.
			if(OrderByStr.Trim()!="")
			{
				strSql.Append(OrderByStr);
			}

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="myConnectionString">连接字符串</param> 
        /// <returns>返回DataSet</returns>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_GroupInterface_Run] ");
            // strWhere may refer to parameters supplied in cmdParms. For example,
            // GetDataRow_byCreatorId passes "[CreatorId]=@CreatorId" together with a bound
            // @CreatorId.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere) == false)
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            // This is the parameter-carrying Query overload, so cmdParms travel with the text on
            // both connection branches.
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		/// <param name="strFields">需要返回的列，如果为空默认为 *</param>
		/// <param name="strWhere">查询条件，如果为空表示全部，注意不要加Where</param>
		/// <param name="strOrderBy">排序条件，如果为空表示不排序，注意不要加Order By</param>
		/// <param name="myConnectionString">连接字符串</param> 
		/// <returns>返回DataSet</returns>
		public static DataSet GetList(string strFields,string strWhere,string strOrderBy,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
            // The column list is used exactly as returned by the filter, so the caller supplies
            // it, for example "[EntId],[ReportName]".
            strFields = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
			strSql.Append("select " + strFields);
			strSql.Append(" FROM [Ixmefen_GroupInterface_Run] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere) == false)
            {
                strSql.Append(" where " + strWhere);
			}
            // The " Order by " keyword is added here, so strOrderBy holds only the sort
            // expression, for example "[EditTime] desc".
            strOrderBy = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(strOrderBy) == false)
			{
				strSql.Append(" Order by " + strOrderBy );
			}

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据列表
		/// </summary>
		/// <param name="n">前n行</param>
		/// <param name="strWhere">查询条件</param>
		/// <param name="myConnectionString">连接字符串</param> 
		/// <returns>返回DataSet</returns>
		public static DataSet GetList(int n,string strWhere,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// n is formatted straight into "top n", and no ORDER BY is added, so the SQL query
			// alone does not determine which n rows are returned.
			strSql.Append("select top " + n.ToString() + "  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_GroupInterface_Run] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere) == false)
            {
                strSql.Append(" where " + strWhere);
			}

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
        /// 获取通用列表 列表
        /// </summary>
        /// <param name="strWhere">查找条件</param>
        /// <param name="myConnectionString">连接字符串</param> 
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_GroupInterface_Run> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = GetList(strWhere, myConnectionString);
            // Returns null, not an empty list, when there are no rows, so callers must check for
            // null before iterating.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            else
            {
                // Select() with no filter returns every row of the table as an array, in table
                // order, which is ascending EntId from GetList.
                DataRow[] drs = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref drs);
            } 
        }
		#endregion
		
		#region   分页获取数据列表
		/// <summary>
		/// 分页获取数据列表（排序字段默认是EntId）
		/// </summary>
		/// <param name="start">开始数</param>
		/// <param name="limit">限制　写入之前，请验证字段中的信息。</param>
		/// <param name="strWhere">查询条件</param>
		/// <param name="myConnectionString">连接字符串</param> 
		/// <returns></returns>
		public static DataSet Query(int start,int limit,string strWhere,string myConnectionString)
		{
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// A negative start is clamped to 0, which selects the simple first-page query.
			if (start < 0)
				start = 0;			
			StringBuilder strSql=new StringBuilder();
			// The first page is just the top limit matching rows in ascending EntId order.
			if (start == 0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_GroupInterface_Run] ");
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
				strSql.Append(" FROM [Ixmefen_GroupInterface_Run] ");
				// Later pages use the largest EntId of the first start matching rows as a lower
				// bound. With start 20 and limit 10, if those 20 rows end at EntId 20, this
				// returns the next 10 rows with EntId above 20.
				strSql.Append("  where [EntId]> ");
				strSql.Append(" (select max ([EntId]) from ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [EntId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
					// Wrapping the filtered rows in a derived table makes "top start" count only
					// rows that satisfy strWhere. That keeps the bound consistent with the outer
					// filter.
					strSql.Append(" (select * from [Ixmefen_GroupInterface_Run] where " + strWhere + ") as sevenvision_cn_table ");
				}
                else strSql.Append(" [Ixmefen_GroupInterface_Run] ");
				strSql.Append("  order by  EntId asc ) as T ");
				strSql.Append(" ) ");
				if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					// The outer query repeats the condition in parentheses, so rows past the bound
					// that do not match are excluded as well.
					strSql.Append(" and (" + strWhere + ")");
				}
				strSql.Append(OrderByStr);
			}

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		/// <param name="start">开始数</param>
		/// <param name="limit">限制　写入之前，请验证字段中的信息。</param>
		/// <param name="strWhere">查询条件</param>
		/// <param name="strSort">排序条件</param>
		/// <param name="myConnectionString">连接字符串</param> 
		/// <returns></returns>
		public static DataSet Query(int start,int limit,string strWhere,string strSort,string myConnectionString)
		{
			// Both the condition and the sort text pass through the same filter before being
			// concatenated.
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			strSort = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);
			if (start < 0)
				start = 0;
			StringBuilder strSql=new StringBuilder();
			if (start == 0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_GroupInterface_Run] ");
				if (strWhere.Trim()!="")
				{
					strSql.Append(" where " + strWhere);
				}
				// Only a space is prepended here, so strSort must include the ORDER BY keyword
				// itself, for example "order by [EditTime] desc". Query_page and
				// GetList(strFields, ...) handle their order argument differently.
				strSql.Append(" " + strSort);
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_GroupInterface_Run] ");
				// Paging here excludes the EntIds of the first start rows under the same filter
				// and sort instead of using a key bound. For example, start 20 skips whichever 20
				// EntIds come first in strSort order.
				strSql.Append("  where [EntId] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [EntId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
					strSql.Append("  [Ixmefen_GroupInterface_Run] where " + strWhere);
				}
                else strSql.Append(" [Ixmefen_GroupInterface_Run] ");

				// The same strSort orders the inner subquery and the outer query. That keeps the
				// set of skipped rows aligned with the order of the returned page.
				strSql.Append(" " + strSort + ") ");
				if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and (" + strWhere + ")");
				}

				strSql.Append(" " + strSort);
			}

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 倒序分页获取数据列表
		/// </summary>
		/// <param name="start">开始数</param>
		/// <param name="limit">限制　写入之前，请验证字段中的信息。</param>
		/// <param name="strWhere">查询条件</param>
		/// <param name="myConnectionString">连接字符串</param> 
		/// <returns></returns>
		public static DataSet Query_desc(int start,int limit,string strWhere,string myConnectionString)
		{
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (start < 0)
				start = 0;			
			StringBuilder strSql=new StringBuilder();
			if (start == 0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_GroupInterface_Run] ");
				// Calls strWhere.Trim() directly, whereas the later branch tests the condition
				// with Utils.StrIsNullOrEmpty.
				if (strWhere.Trim()!="")
				{
					strSql.Append(" where " + strWhere);
				}
				// The first page is the limit rows with the highest EntIds.
				strSql.Append("  order by  [EntId] desc");
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_GroupInterface_Run] ");
				strSql.Append("  where [EntId] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [EntId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
					strSql.Append("  [Ixmefen_GroupInterface_Run] where " + strWhere);
				}
                else strSql.Append(" [Ixmefen_GroupInterface_Run] ");
				// For example, with start 20 the subquery collects the 20 highest matching EntIds,
				// and the outer query returns the next limit rows below them, still in descending
				// order.
				strSql.Append(" order by  [EntId] desc) ");
				if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and (" + strWhere + ")");
				}

				// The outer result is sorted in the same descending order as the excluded set, so
				// consecutive pages do not overlap.
				strSql.Append(" order by  [EntId] desc");

			}

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 分页处理常用函数（排序字段默认是EntId）
		/// </summary>
		/// <param name="tableTitle">输入数据表标题</param>
		/// <param name="pageSize">输入每页的大小</param>
		/// <param name="pageIndex">输入当前页索引,引用用于输出当前页索引</param>
		/// <param name="pageCount">输出总页数</param>
		/// <param name="recCount">输出总记录数</param>
		/// <param name="sqlCondition">输入SQL条件</param>
        /// <param name="myConnectionString">连接字符串</param> 
		/// <returns>返回首页数据</returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
		{
			// The condition and the order text are filtered here. Page arithmetic and the returned
			// page are produced by DbHelperSQL.Query_page.
			sqlCondition = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
			sqlOrderby = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

			// The key column, the explicit column list and the table name go to the shared helper.
			// The ref arguments let the helper hand back the page size, page index, page count and
			// record count to the caller.
			return Ixmefen.DBUtility.DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount,ref recCount, KeyField , " [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] ", TableName, sqlCondition, sqlOrderby,myConnectionString);			
		}
		#endregion
		
		#region   分页获取实体列表

        #region 对实体类的DataRow类型的获取

        #region 根据外键获取 DataRow
        /// <summary>
        /// 根据ID获取信息   
        /// </summary>
        /// <param name="entId">唯一编号</param>
        /// <param name="creatorId">创建者</param>
        /// <param name="myConnectionString">连接字符串</param> 
        /// 
        /// <returns>返回DataRow</returns>
        public static DataRow GetDataRow(int entId, int creatorId, string myConnectionString)
        {
			StringBuilder sqlStr = new StringBuilder();
			sqlStr.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			sqlStr.Append(" FROM [Ixmefen_GroupInterface_Run] ");
			// Both keys are bound as parameters. Query_FirstRow returns the helper's first row for
			// this query.
			sqlStr.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)};
			parameters[0].Value = entId;
			parameters[1].Value = creatorId;			
			if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(sqlStr.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(sqlStr.ToString(), parameters);
		}

        /// <summary>
        /// 根据ID获取信息   
        /// </summary>
        /// <param name="entId">唯一编号</param>
        /// <param name="creatorId">创建者</param>
        /// <param name="myConnectionString">连接字符串</param> 
        /// 
        public static DataSet GetDataSet(int entId, int creatorId, string myConnectionString)
		{
			StringBuilder sqlStr = new StringBuilder();
			sqlStr.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			sqlStr.Append(" FROM [Ixmefen_GroupInterface_Run] ");
			// Returns the whole DataSet rather than one row, so every row matching both keys is
			// included.
			sqlStr.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)};
			parameters[0].Value = entId;
			parameters[1].Value = creatorId;			
			if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query(sqlStr.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(sqlStr.ToString(), parameters);
		}

        /// <summary>
        /// 根据ID获取信息   
        /// </summary>
        /// <param name="entId">唯一编号</param>
        /// <param name="creatorId">创建者</param>
        /// <param name="myConnectionString">连接字符串</param> 
        /// 
        public static SqlDataReader GetReader(int entId, int creatorId, string myConnectionString)
        {
			// The returned SqlDataReader stays open. The caller is responsible for closing or
			// disposing it once reading is done.
			StringBuilder sqlStr = new StringBuilder();
			sqlStr.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			sqlStr.Append(" FROM [Ixmefen_GroupInterface_Run] ");
			sqlStr.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)};
			parameters[0].Value = entId;
			parameters[1].Value = creatorId;			
			if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(sqlStr.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(sqlStr.ToString(), parameters);
		}

        #endregion




        #region 根据外键获取 DataRow
        /// <summary>
        /// 根据ID获取信息   
        /// </summary>
         /// <param name="entId">唯一编号</param>
        /// <param name="myConnectionString">连接字符串</param> 
        /// 
        /// <returns>返回DataRow</returns>
        public static DataRow GetDataRow(int entId, string myConnectionString)
        {
			StringBuilder sqlStr = new StringBuilder();
			sqlStr.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			sqlStr.Append(" FROM [Ixmefen_GroupInterface_Run] ");
			// Matches on EntId only. If several creators share an EntId, which row comes first is
			// left to the helper's first-row logic and the database.
			sqlStr.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int,4)		};
			parameters[0].Value = entId;
			if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(sqlStr.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(sqlStr.ToString(), parameters);
		}

        /// <summary>
        /// 根据ID获取信息   
        /// </summary>
         /// <param name="entId">唯一编号</param>
        /// <param name="myConnectionString">连接字符串</param> 
        /// 
        public static DataSet GetDataSet(int entId, string myConnectionString)
        {
			StringBuilder sqlStr = new StringBuilder();
			sqlStr.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			sqlStr.Append(" FROM [Ixmefen_GroupInterface_Run] ");
			// Returns every row with this EntId, across all creators.
			sqlStr.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int,4)		};
			parameters[0].Value = entId;
			if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query(sqlStr.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(sqlStr.ToString(), parameters);
		}

        /// <summary>
        /// 根据ID获取信息   
        /// </summary>
         /// <param name="entId">唯一编号</param>
        /// <param name="myConnectionString">连接字符串</param> 
        /// 
        public static SqlDataReader GetReader(int entId, string myConnectionString)
        {
			// As with the two-key reader, the caller must close the returned reader.
			StringBuilder sqlStr = new StringBuilder();
			sqlStr.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			sqlStr.Append(" FROM [Ixmefen_GroupInterface_Run] ");
			sqlStr.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int,4)		};
			parameters[0].Value = entId;
			if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(sqlStr.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(sqlStr.ToString(), parameters);
		}

        /// <summary>
        /// 根据ID获取信息  
        /// </summary>
        /// <param name="strWhere">条件</param> 
        /// <param name="myConnectionString">连接字符串</param> 
        /// <returns></returns>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The filtered condition is appended without parameters, so it must be complete SQL,
            // for example "[AtServer]=1".
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder sqlStr = new StringBuilder();
			sqlStr.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			sqlStr.Append(" FROM [Ixmefen_GroupInterface_Run] ");
            if (strWhere.Trim() != "")
            {
                sqlStr.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(sqlStr.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(sqlStr.ToString());
        }
        #endregion

        #region 根据索引函数获取 DataRow


        #region 根据creatorId索引获取 DataRow


        /// <summary>
        /// 获取SqlDataReader
        /// </summary>
        /// <param name="creatorId">创建者</param>
        /// <param name="myConnectionString">连接字符串</param> 
        /// 
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            sqlStr.Append(" FROM [Ixmefen_GroupInterface_Run] ");
            // Returns a reader over every row this creator owns, not only one row.
            sqlStr.Append(" where [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {					
					new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(sqlStr.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(sqlStr.ToString(), parameters);
        }

        /// <summary>
        /// 根据CreatorId获得数据行
        /// </summary>
        /// <param name="creatorId">创建者</param>
        /// <param name="myConnectionString">连接字符串</param> 
        /// 
        /// <returns>返回DataRow</returns>
        public static DataRow GetDataRow_byCreatorId(int creatorId, string myConnectionString)
        {
            SqlParameter[] parameters = {
										new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = creatorId;
            // Goes through GetList with a parameterised condition. Because GetList appends the
            // ascending EntId order, Rows[0] is this creator's row with the lowest EntId.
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
        /// 根据CreatorId获得数据列表
        /// </summary>
        /// <param name="creatorId">创建者</param>
        /// <param name="myConnectionString">连接字符串</param> 
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            SqlParameter[] parameters = {
										new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = creatorId;
            // Returns all of the creator's rows, ordered by ascending EntId.
            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }

        /// <summary>
        /// 根据索引获取 实体对象 
        /// </summary>
        /// <param name="creatorId">创建者</param>
        /// <param name="myConnectionString">连接字符串</param> 
        /// <returns>返回实体</returns>
        public static Ixmefen.Model.Ixmefen_GroupInterface_Run GetModel_byCreatorId(int creatorId, string myConnectionString)
        {
            DataRow dr = GetDataRow_byCreatorId(creatorId, myConnectionString);
            // A null row, meaning the creator has no rows, gives null rather than an empty model.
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
        /// <param name="creatorId">创建者</param>
        /// <param name="myConnectionString">连接字符串</param> 
        public static bool Delete_byCreatorId(int creatorId, string myConnectionString)
        {

			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_GroupInterface_Run] ");
			// Removes every row the creator owns, not just one.
			strSql.Append(" where [CreatorId]=@CreatorId ");
			SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)};
			parameters[0].Value = creatorId;

			if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString,parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);

        }

        #endregion




        #endregion
        #endregion

		#endregion

		#endregion   基础方法结束

		#region   扩展方法

        /// <summary>
        ///成功，返回通用列表最大ID
        /// </summary>
        public int GetMaxId()
        {
            // The instance methods below all pass the ConnectionString field to the matching
            // static overload. An instance built with the parameterless constructor therefore uses
            // the default connection wherever the static method checks for empty.
            return GetMaxId(ConnectionString);
        }
		/// <summary>
		/// 通过条件，查询通用列表数量
		/// </summary>
		/// <param name="strWhere">查询和条件</param> 
		/// <returns>查询到的总数量</returns>
		public int GetCount(string  strWhere)
		{
            return GetCount(strWhere, ConnectionString);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_GroupInterface_Run model)
        {
            // Uses the default INSERT, so the return value is the model's own EntId, or -1 if
            // nothing came back.
            return Add(model, ConnectionString);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_GroupInterface_Run model)
        {
            // Uses the default two-key UPDATE.
            return Update(model, ConnectionString);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="entId">唯一编号</param>
        /// <param name="creatorId">创建者</param>
        public bool Delete(int entId, int creatorId)
        {
            return Delete(entId, creatorId, ConnectionString);
        }
        /// <summary>
        /// 删除全部数据
        /// </summary>
        public bool DeleteAll()
        {
            // Deletes every row over this instance's connection.
            return DeleteAll(ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_GroupInterface_Run GetModel(int entId, int creatorId)
        {
            // The static GetModel receives this field without the empty-string branch, so an
            // instance from the parameterless constructor passes "" to DbHelperSQL.Query.
            return GetModel(entId, creatorId, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Results come back in ascending EntId order because the static GetList always appends
            // OrderByStr.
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
		/// 获得前几行数据列表
		/// </summary>
        public DataSet GetList(int n, string strWhere)	
		{
			return GetList(n,strWhere,ConnectionString);
		}

        /// <summary>
        /// 分页获取数据列表（排序字段默认是EntId）
        /// </summary>
		public DataSet Query(int start, int limit, string strWhere)
		{
			// start counts rows to skip, not pages. For example, page 3 with 10 rows per page
			// means start 20 and limit 10.
			return Query(start,limit,strWhere,ConnectionString);
		}	
		/// <summary>
		/// 倒序获取数据列表（排序字段默认是EntId）
		/// </summary>
        public DataSet Query_desc(int start,int limit,string strWhere)
		{
			// Same skip semantics as Query, counted from the highest EntId downward.
			return Query_desc(start,limit,strWhere,ConnectionString);
		}




 

        #region 对实体类的DataRow类型的获取

        #region 根据外键获取 DataRow
        /// <summary>
        /// 根据ID获取信息   
        /// </summary>
        /// <param name="entId">唯一编号</param>
        /// <param name="creatorId">创建者</param>
        /// 
        /// <returns>返回DataRow</returns>
        public DataRow GetDataRow(int entId, int creatorId)
        {
            // Forwards the two-key lookup using the instance connection.
            return GetDataRow(entId, creatorId, ConnectionString);
        }
        /// <summary>
        /// 根据ID获取信息   
        /// </summary>
        /// <param name="entId">唯一编号</param>
        /// <param name="creatorId">创建者</param>
        /// 
        public DataSet GetDataSet(int entId, int creatorId)
        {
            return GetDataSet(entId, creatorId, ConnectionString);
        }
        /// <summary>
        /// 根据ID获取信息   
        /// </summary>
        /// <param name="entId">唯一编号</param>
        /// <param name="creatorId">创建者</param>
        /// 
        public SqlDataReader GetReader(int entId, int creatorId)
        {
            return GetReader(entId, creatorId, ConnectionString);
        }




        /// <summary>
        /// 根据ID获取信息  
        /// </summary>
        /// <param name="strWhere">条件</param> 
        /// <returns></returns>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            // Caller must close the returned reader.
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        #endregion

        #region 根据索引函数获取 DataRow


        #region 根据creatorId索引获取 DataRow


        /// <summary>
        /// 获取SqlDataReader
        /// </summary>
        /// <param name="creatorId">创建者</param>
        /// 
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
           // Caller must close the returned reader.
           return  GetReader_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 根据CreatorId获得数据行
        /// </summary>
        /// <param name="creatorId">创建者</param>
        /// 
        /// <returns>返回DataRow</returns>
        public DataRow GetDataRow_byCreatorId(int creatorId)
        {
            // Gives the creator's row with the lowest EntId, or null.
            return GetDataRow_byCreatorId(creatorId, ConnectionString);
        }
        /// <summary>
        /// 根据CreatorId获得数据列表
        /// </summary>
        /// <param name="creatorId">创建者</param>
        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            return GetDataSet_byCreatorId(creatorId, ConnectionString);
        }
        /// <summary>
        /// 根据索引获取 实体对象 
        /// </summary>
        /// <param name="creatorId">创建者</param>
        /// <returns>返回实体</returns>
        public Ixmefen.Model.Ixmefen_GroupInterface_Run GetModel_byCreatorId(int creatorId)
        {
            return GetModel_byCreatorId(creatorId, ConnectionString);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="creatorId">创建者</param>
        public bool Delete_byCreatorId(int creatorId)
        {
            // Removes all of the creator's rows over the instance connection.
            return Delete_byCreatorId(creatorId, ConnectionString);
        }
        #endregion




        #endregion
        #endregion
		#endregion

		#region  个别方法

        #region ALLCURD

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		/// <param name="entId">唯一编号</param>
		/// <param name="creatorId">创建者</param>
		public static Ixmefen.Model.Ixmefen_GroupInterface_Run GetIxmefen_GroupInterface_RunModel(int entId, int creatorId)
		{					
			// Reads from the cached table, not directly from the database. A key with no matching
			// row gives a null row, which ConvertToObj turns into a null model.
			return ConvertToObj(Get_Ixmefen_GroupInterface_Run_byKeyField(entId, creatorId));

		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		/// <param name="entId">唯一编号</param>
		public static Ixmefen.Model.Ixmefen_GroupInterface_Run GetIxmefen_GroupInterface_RunModel(int entId)
		{					
			// Cached single-key lookup; null when no cached row has this EntId.
			return ConvertToObj(Get_Ixmefen_GroupInterface_Run_byKeyField(entId));

		}

        /// <summary>
        /// 获得数据表
        /// </summary>
        public static DataTable GetAll_Ixmefen_GroupInterface_Run()
        {
            // The whole table is cached under "/" + TableName. On a miss, every row is loaded in
            // ascending EntId order and stored, and later calls reuse that DataTable until the
            // cache drops it.
            DataTable EntList = Ixmefen.Cache.Caches.GetCache("/" + TableName);
            if (EntList == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_GroupInterface_Run]   order by  EntId asc ");
                // 43200 is passed to Caches.AddIntoCache as the expiry argument for this entry.
                // Add, Update and Delete in this class do not refresh the entry, so rows they
                // change reach these cached lookups only after it is rebuilt.
                Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                EntList = ds.Tables[0];
            }
            return EntList;
        }

        /// <summary>
        /// 获得数据表 ,根据键查询
        /// </summary>
		/// <param name="entId">唯一编号</param>
		/// <param name="creatorId">创建者</param>
        public static DataRow Get_Ixmefen_GroupInterface_Run_byKeyField(int entId, int creatorId)
        {
            // Repeats the load-on-miss logic of GetAll_Ixmefen_GroupInterface_Run and stores to
            // the same cache key.
            DataTable EntList = Ixmefen.Cache.Caches.GetCache("/" + TableName);
            if (EntList == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_GroupInterface_Run]   order by  EntId asc ");
                Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                EntList = ds.Tables[0];
            }
            if (EntList == null)
                return null;
            else
            {
                // This is a DataTable.Select expression, not T-SQL. For EntId 7 and creator 3 it
                // reads "EntId='7'  and CreatorId=3", and DataTable expression rules convert the
                // quoted text to compare with the integer column. The first matching row is
                // returned.
                DataRow[] drs = EntList.Select("EntId='" + entId.ToString().Trim() + "'"+"  and CreatorId=" + creatorId + "");
                if (drs != null && drs.Length > 0)
                    return drs[0];
                else return null;
            }
        }
        /// <summary>
        /// 获得数据表 ,根据键查询
        /// </summary>
		/// <param name="entId">唯一编号</param>
        public static DataRow Get_Ixmefen_GroupInterface_Run_byKeyField(int entId)
        {
            DataTable EntList = Ixmefen.Cache.Caches.GetCache("/" + TableName);
            if (EntList == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_GroupInterface_Run]   order by  EntId asc ");
                Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                EntList = ds.Tables[0];
            }
            if (EntList == null)
                return null;
            else
            {
                // Matches on EntId alone against the cached rows, using the same quoted comparison
                // as the two-key form.
                DataRow[] drs = EntList.Select("EntId='" + entId.ToString().Trim() + "' ");
                if (drs != null && drs.Length > 0)
                    return drs[0];
                else return null;
            }
        }
        /// <summary>
        /// 获取实体对象
        /// </summary>
        /// <param name="strWhere">条件过滤</param> 
        public static DataRow[] Get_Ixmefen_GroupInterface_Run_BystrWhere(string strWhere)
        {
            // The condition uses DataTable.Select expression syntax, for example "ModuleId = 3 AND
            // PageSize > 10". It is evaluated in memory against the cached table, not sent to SQL
            // Server.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable EntList = GetAll_Ixmefen_GroupInterface_Run();
            if (EntList == null)
                return null;
            else
                return EntList.Select(strWhere);
        }

        /// <summary>
        /// 获取数据列表
        /// </summary>
        /// <param name="strWhere">条件过滤</param> 
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_GroupInterface_Run> GetAllModel_ByWhere(string strWhere)   
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Builds one model per cached row that matches the condition, in the order
            // DataTable.Select returns them.
            DataRow[] drs = Get_Ixmefen_GroupInterface_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
        #endregion



        #region 根据索引获取 DataRow

        
        #region 根据creatorId索引查询数据行

        /// <summary>
        /// 获得数据表 ,根据creatorId索引查询数据
        /// </summary>
        /// <param name="creatorId">创建者</param>
        public static DataRow Get_Ixmefen_GroupInterface_Run_byCreatorId(int creatorId)
        {

            // The creator id is concatenated into a DataTable.Select expression, for example
            // "[CreatorId]=5". The first matching cached row is returned, or null if there is
            // none.
            DataRow[] drs = Get_Ixmefen_GroupInterface_Run_BystrWhere("[CreatorId]=" + creatorId + "");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else return null;
        }

        /// <summary>
        /// 根据creatorId获取 实体对象 
        /// </summary>
        /// <param name="creatorId">创建者</param>
        public static Ixmefen.Model.Ixmefen_GroupInterface_Run GetModel_ByCreatorId(int creatorId)
        {
            DataRow dr = Get_Ixmefen_GroupInterface_Run_byCreatorId(creatorId);
            // ConvertToObj maps a missing row to null, so a creator with no cached rows gives
            // null.
            return ConvertToObj(dr);
        }

        #endregion



        #endregion

        #endregion  ALLCURD
        #endregion  个别方法

    }
}
