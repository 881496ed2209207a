/*
 * Reads and writes rows of the Ixmefen_Trade table (TradeId, TradeName, SortOrder) through
 * DbHelperSQL and maps them to Model.Ixmefen_Trade objects. Most static methods take a connection
 * string, and when it is null or empty they call the DbHelperSQL overload that has no connection
 * argument, so the helper's default connection is used. The instance methods only forward the
 * ConnectionString field to those static methods. Writes bind the three columns through
 * GetSqlParameter or the GetSqlCommand pair, or are packaged as CommandInfo objects for a caller
 * to run later. A final group loads the whole table once into Ixmefen.Cache under one key and
 * filters that copy in memory.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.DBUtility;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_Trade
	/// </summary>
	public partial class Ixmefen_Trade
	{
		#region 初始化……
		/// <summary>
		/// Has leading and trailing spaces so it can be appended straight after a table name or
		/// WHERE clause. The paging and list methods reuse it, and the paging subqueries depend on
		/// this TradeId-first ordering.
		/// </summary>
		public const string OrderByStr=	"  order by  TradeId,SortOrder ";
		/// <summary>
		/// The primary key column name, spliced into the paging SQL and passed to
		/// DbHelperSQL.GetMaxId and Query_page.
		/// </summary>
		public const string KeyField="TradeId";
		public const string TableName="Ixmefen_Trade";


		/// <summary>
		/// Stays empty unless the second constructor sets it. Because it is empty, every instance
		/// method passes "" to its static counterpart, which then falls back to the default
		/// connection.
		/// </summary>
		public string ConnectionString="";
		public Ixmefen_Trade()
		{
			ConnectionString="";
		}

		public Ixmefen_Trade(string connectionString)
		{
			ConnectionString=connectionString;
		}
		#endregion

		#region  BasicMethod

		#region 和数据库表的公开方法……
		
		/// <summary>
		/// 得到最大ID字段的值
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
			// The null-or-empty test used throughout the class chooses between an explicit
			// connection and the DbHelperSQL default.
			if(myConnectionString!=null && myConnectionString!=""){
				return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
			}else{
				return 	DbHelperSQL.GetMaxId(KeyField, TableName); 
			}
		}
		
		

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public static int GetCount(string strWhere,string myConnectionString)
		{
			// Counts rows by loading every matching row, then reading Rows.Count from the first
			// table. With strWhere "SortOrder>5" and three matching rows, the result is 3.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [TradeId],[TradeName],[SortOrder]  from [Ixmefen_Trade]");
			// The cleaned text is appended after " where " without parameters, so it must be a
			// complete boolean expression with no WHERE keyword.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere );
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			DataSet ds=null;
			if(myConnectionString!=null && myConnectionString!=""){
				ds	= DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
			}else{
				ds	= DbHelperSQL.Query(strSql.ToString());
			}
			return ds.Tables[0].Rows.Count;
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(int tradeId,string myConnectionString)
		{

			// Key lookup through a typed @TradeId parameter, so no caller text enters this SQL.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_Trade]");
			strSql.Append(" where [TradeId]=@TradeId " );

			SqlParameter[] parameters = {
					new SqlParameter("@TradeId", SqlDbType.Int,4)			};
			parameters[0].Value = tradeId;
			if(myConnectionString!=null && myConnectionString!=""){
				return DbHelperSQL.Exists(strSql.ToString(),myConnectionString, parameters);
			}else{
				return DbHelperSQL.Exists(strSql.ToString(), parameters);
			}
		}
		

		/// <summary>
		/// 判断表中是否存在指定记录，如果是要字符型的字段，要写成： FieldName='1'
		/// </summary>
		/// <param name="isInt">是否是数字型的字段</param>
		/// <param name="fieldName">字段名</param>
		/// <param name="fieldValue">字段值</param>
		/// <param name="myConnectionString">数据库连接字符串</param>
		/// <returns></returns>
		public static bool Exists(bool isInt,string fieldName,string fieldValue,string myConnectionString)
		{
			// Name and value are cleaned separately. Per the doc comment, a string field still
			// needs its own quoting in the value, as in FieldName='1'.
			fieldName=GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
			fieldValue=GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
			if(myConnectionString!=null && myConnectionString!=""){
				return DbHelperSQL.Exists(isInt,fieldName,fieldValue,TableName, myConnectionString);
			}else{
				return DbHelperSQL.Exists(isInt,fieldName,fieldValue,TableName);
			}
		}
		
		
		/// <summary>
		/// 判断表中是否存在指定记录
		/// </summary>
		/// <param name="strWhere">判断的字符串条件，如果为""则全部判断</param>
		/// <returns>如果存在指定记录则返回true,不存在则返回false</returns>
		public static bool Exists(string strWhere)
		{
			// Unlike the other overloads, this one has no connection argument and always uses the
			// string from ConnectString.GetConnectionString_ByWebConfig.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			return DbHelperSQL.Exists(strWhere,TableName,ConnectString.GetConnectionString_ByWebConfig());
		}
		

		#endregion



		#region "ConvertToObj" 将 DataRow 转换为 对象
		/// <summary>
		/// 将 DataRow 转换为 对象
		/// </summary>
		/// <param name="dr"></param>
		/// <returns></returns>
		public static Model.Ixmefen_Trade ConvertToObj(DataRow dr)
		{
			// A null row gives null rather than an empty model, so callers must check the result.
			Model.Ixmefen_Trade objModel=new Model.Ixmefen_Trade();
			if(dr!=null)
			{
				// Each value goes through ToString().Trim() before conversion, so a DBNull becomes
				// "" before TypeConverter.StrToInt sees it and TradeName becomes "".
				objModel.TradeId= TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
				objModel.TradeName= dr["TradeName"].ToString().Trim();
				objModel.SortOrder= TypeConverter.StrToInt(dr["SortOrder"].ToString().Trim());
				return objModel;
			}else{
				return null;
			}
		}
		#endregion


		#region "ConvertObjToEntityList" 将 DataRows 转换为 List<T>
		/// <summary>
		/// 将 DataRows 转换为 List<T>
		/// </summary>
		/// <param name="drs"></param>
		/// <returns></returns>
		public static Ixmefen.Common.Generic.List<Model.Ixmefen_Trade> ConvertObjToEntityList(ref DataRow[] drs)
		{
			// Keeps the order of drs. A null entry in the array adds a null element, because
			// ConvertToObj returns null for it.
			Ixmefen.Common.Generic.List<Model.Ixmefen_Trade> objModelList=new Ixmefen.Common.Generic.List<Model.Ixmefen_Trade>();
			// This first instance is replaced on the first pass of the loop. With an empty array
			// the list is returned empty.
			Model.Ixmefen_Trade objModel=new Model.Ixmefen_Trade();
			for(int n=0;n<drs.Length;n++)
			{
				objModel=ConvertToObj(drs[n] );
				objModelList.Add(objModel);
			}
			return objModelList;
		}
		#endregion


		#region  获取SqlParameter[] 等 SQL语句和执行对象 
		/// <summary>
		/// 获取将对象字段转换为对应的 SqlParameter[] 数组
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public static SqlParameter[] GetSqlParameter(Model.Ixmefen_Trade model)
		{
					  // Parameter order (TradeId, TradeName, SortOrder) matches the names used by
					  // both default SQL strings. TradeName is limited to VarChar 50.
					  SqlParameter[] parameters = {
				new SqlParameter("@TradeId", SqlDbType.Int,4),
				new SqlParameter("@TradeName", SqlDbType.VarChar,50),
				new SqlParameter("@SortOrder", SqlDbType.Int,4)			};
			parameters[0].Value = model.TradeId;
			// A model with TradeId 0 (a new record) marks @TradeId as InputOutput. An existing id
			// such as 7 leaves it as plain Input for the update.
			if(model.TradeId<1) parameters[0].Direction=System.Data.ParameterDirection.InputOutput;
			parameters[1].Value = model.TradeName;
			parameters[2].Value = model.SortOrder;
			return parameters;
		}
		
		/// <summary>
		/// 获取 Insert 对象数据到数据库的SQL语句
		/// </summary>
		/// <returns></returns>
		public static StringBuilder GetSqlString_Insert(string strSQL)
		{
			// A null or blank strSQL selects the default insert. The default omits TradeId and
			// ends with select @@IDENTITY, so the generated key comes back as the single scalar
			// that Add reads.
			if(strSQL==null || strSQL.Trim()=="")strSQL=@"
 Insert into Ixmefen_Trade ( 
 [TradeName],[SortOrder] 
) values (
 @TradeName,@SortOrder 
) 
 ;select @@IdENTITY ";
			return new StringBuilder(strSQL);
		}

		/// <summary>
		/// 获取 Update 对象数据到数据库的SQL语句
		/// </summary>
		/// <returns></returns>
		public static StringBuilder GetSqlString_Update(string strSQL)
		{
			// The default update matches on @TradeId, so the model must carry the existing key. A
			// custom strSQL must use the same parameter names as GetSqlParameter.
			if(strSQL==null || strSQL.Trim()=="")strSQL=@"update Ixmefen_Trade set [TradeName]=@TradeName,[SortOrder]=@SortOrder
 where [TradeId]=@TradeId";
			return new StringBuilder(strSQL);
		}
		
		/// <summary>
		/// 获取待批量执行的 Insert/Update 操作的SQL语句的列表
		/// </summary>
		/// <param name="modelObj"></param>
		/// <param name="strInsertSQL"></param>
		/// <returns></returns>
		public static List<DBUtility.CommandInfo> GetSqlCmdList_Insert(Model.Ixmefen_Trade modelObj,string strInsertSQL)
		{
			List<DBUtility.CommandInfo> sqlList=new List<DBUtility.CommandInfo>();
			// The insert CommandInfo is built without an EffentNextType argument, while the update
			// and delete versions pass SolicitationEvent.
			sqlList.Add(new DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(),GetSqlParameter(modelObj)));
			return sqlList;
		}

		/// <summary>
		/// 获取待批量执行的 Insert/Update 操作的SQL语句的列表
		/// </summary>
		/// <param name="modelObj"></param>
		/// <param name="strUpdateSQL"></param>
		/// <returns></returns>
		public static List<DBUtility.CommandInfo> GetSqlCmdList_Update(Model.Ixmefen_Trade modelObj,string strUpdateSQL)
		{
			List<DBUtility.CommandInfo> sqlList=new List<DBUtility.CommandInfo>();
			// The list always holds exactly one command. Callers can merge several such lists
			// before running them together.
			sqlList.Add(new DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(),GetSqlParameter(modelObj),EffentNextType.SolicitationEvent ));
			return sqlList;
		}
		#region "GetSqlCommand 带参数的SQL语句,SqlCommand类型" ///创建SQL执行命令


		/// <summary>
		/// /带参数的SQL语句,SqlCommand类型
		/// </summary>
		/// <param name="cmd">SqlCommand类型的指定对像</param>
		/// <param name="model">将要加入的数据对象</param>
		/// <returns>已初始化参数的Command对象</returns>
		public static bool GetSqlCommand(ref SqlCommand cmd,Model.Ixmefen_Trade model)
		{
			// Order matters: AddParameters creates the three parameters, and SetParameters then
			// fills them by position 0, 1 and 2.
			GetSqlCommand_AddParameters(ref cmd,ref model);
			GetSqlCommand_SetParameters(ref cmd,ref model);
			return true;
		}

		/// <summary>
		/// /为指定 SqlCommand 添加参数
		/// </summary>
		/// <param name="cmd">SqlCommand类型的指定对像</param>
		/// <param name="model">将要加入的数据对象</param>
		/// <returns>已初始化参数的Command对象</returns>
		public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd,ref Model.Ixmefen_Trade model)
		{
			// The ref parameter lets a freshly created SqlCommand reach the caller when none was
			// passed in.
			if(cmd==null)cmd=new SqlCommand();
			// Clearing first means the same command can be reused for several models without
			// collecting duplicate @TradeId entries.
			cmd.Parameters.Clear();//防止参数重复
			cmd.Parameters.Add(new SqlParameter("@TradeId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@TradeName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@SortOrder", SqlDbType.Int,4));
			return true;
		}
		
		/// <summary>
		/// /为指定 SqlCommand 初始化参数对象
		/// </summary>
		/// <param name="cmd">SqlCommand类型的指定对像</param>
		/// <param name="model">将要加入的数据对象</param>
		/// <returns>已初始化参数的Command对象</returns>
		public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd,ref Model.Ixmefen_Trade model)
		{
			// Relies on the positions set by GetSqlCommand_AddParameters. Calling this first, or
			// after other parameters were added, binds values to the wrong slots.
			cmd.Parameters[0].Value = model.TradeId;
			cmd.Parameters[1].Value = model.TradeName;
			cmd.Parameters[2].Value = model.SortOrder;
			return true;
		}
				#endregion

		/// <summary>
		/// 获取将对象数据从数据库删除的SQL语句的列表
		/// </summary>
		/// <param name="tradeId"></param>
		/// <returns></returns>
		public static List<DBUtility.CommandInfo> GetSqlCmdList_Delete(int tradeId)
		{
			List<DBUtility.CommandInfo> sqlList=new List<DBUtility.CommandInfo>();
			// Wraps a single delete command so it can join a batch built from the other
			// GetSqlCmdList methods.
			sqlList.Add(GetCommandInfo_Delete(tradeId));
			return sqlList;
		}
		
		
		/// <summary>
		/// 带SQL,添加一条待执行的数据库操作指令
		/// </summary>
		public static DBUtility.CommandInfo GetCommandInfo_Insert(Model.Ixmefen_Trade modelObj,string strInsertSQL)
		{
			// Same SQL and parameters as GetSqlCmdList_Insert, returned as one CommandInfo instead
			// of a one-item list.
			return new DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(),GetSqlParameter(modelObj));
		}

		/// <summary>
		/// 带SQL,添加一条待执行的数据库操作指令
		/// </summary>
		public static DBUtility.CommandInfo GetCommandInfo_Update(Model.Ixmefen_Trade modelObj,string strUpdateSQL)
		{
			// Passes EffentNextType.SolicitationEvent, matching the update list method.
			return new DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(),GetSqlParameter(modelObj),EffentNextType.SolicitationEvent ); 
		}

		/// <summary>
		/// 带SQL,添加一条待执行的删除数据库操作指令
		/// </summary>
		public static DBUtility.CommandInfo GetCommandInfo_Delete(int tradeId)
		{
			// The delete is keyed only on @TradeId, so it removes at most the row with that key.
			string strDeleteSQL="delete  From [Ixmefen_Trade]  where [TradeId]=@TradeId ";
			SqlParameter[] parameters = {
					new SqlParameter("@TradeId", SqlDbType.Int,4)};
			parameters[0].Value = tradeId;

			return new DBUtility.CommandInfo(strDeleteSQL,parameters,EffentNextType.SolicitationEvent );
		}

		
		#endregion  获取SqlParameter[] 等 SQL语句和执行对象


		#region "Add/Update/Delete 增加/更新/删除"

		/// <summary>
		///  增加一条数据
		/// </summary>
		public static int Add(Model.Ixmefen_Trade model,string strAddSQL,string myConnectionString)
		{
			// A null TradeName returns -1 before any database call, which is the same value
			// returned when no scalar comes back.
			if(model.TradeName==null) return -1;
			
			StringBuilder strSql0= GetSqlString_Insert(strAddSQL);
			SqlParameter[] parameters = GetSqlParameter(model);

			Object obj =null;

			if(myConnectionString!=null && myConnectionString!=""){
				// GetSingle returns the first column of the first row, which for the default SQL
				// is the @@IDENTITY value.
				obj = DbHelperSQL.GetSingle(strSql0.ToString(),myConnectionString, parameters);
			}else{
				obj = DbHelperSQL.GetSingle(strSql0.ToString(), parameters);
			}
			if (obj == null)
			{
				return -1;
			}
			else{
				// With the default insert, a new row that receives identity 42 makes Add return
				// 42. A custom strAddSQL must itself end with a query yielding the key for this to
				// hold.
				return Convert.ToInt32(obj);
			}
		}
		
		/// <summary>
		///  增加一条数据
		/// </summary>
		public static int Add(Model.Ixmefen_Trade model,string myConnectionString)
		{
			// Passing null for the SQL selects the default insert text inside GetSqlString_Insert.
			return Add(model,null,myConnectionString);
		}

		/// <summary>
		///  更新一条数据
		/// </summary>
		public static bool Update(Model.Ixmefen_Trade model,string strUpdateSQL,string myConnectionString)
		{
			// Binds all three columns. A model with TradeId below 1 still runs, but its @TradeId
			// parameter is InputOutput and matches no normal key.
			StringBuilder strSql0= GetSqlString_Update(strUpdateSQL);
			SqlParameter[] parameters = GetSqlParameter(model);
			if(myConnectionString!=null && myConnectionString!=""){
				return DbHelperSQL.ExecuteNonQuery(strSql0.ToString(),myConnectionString, parameters);
			}else{
				return DbHelperSQL.ExecuteNonQuery(strSql0.ToString(), parameters);
			}
		}

		/// <summary>
		///  更新一条数据
		/// </summary>
		public static bool Update(Model.Ixmefen_Trade model,string myConnectionString)
		{
			return Update(model,null,myConnectionString);
		}


		/// <summary>
		/// 删除一条数据，根据： int tradeId
		/// </summary>
		public static bool Delete(int tradeId,string myConnectionString)
		{
			
			// Rebuilds the same delete as GetCommandInfo_Delete, but runs it immediately instead
			// of returning it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_Trade] ");
			strSql.Append(" where [TradeId]=@TradeId ");
			SqlParameter[] parameters = {
					new SqlParameter("@TradeId", SqlDbType.Int,4)};
			parameters[0].Value = tradeId;

			if(myConnectionString!=null && myConnectionString!=""){
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString, parameters);
			}else{
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
			}
		}


		/// <summary>
		/// 批量删除数据
		/// </summary>
		public static bool DeleteS(string strTradeIds, string myConnectionString)
		{
			// Null or empty input returns false with no database call.
			if(Utils.StrIsNullOrEmpty(strTradeIds)) return false;
			// For example, "1, 2,,3" splits into "1", " 2", "" and "3". The empty entry is skipped
			// and rows 1, 2 and 3 are deleted by three separate statements.
			string[] arrTemp=strTradeIds.Split(',');
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_Trade] ");
			strSql.Append(" where [TradeId]=@TradeId ");
			// One parameter array is shared by every statement, and only its Value changes on each
			// pass.
			SqlParameter[] parameters = {new SqlParameter("@TradeId", SqlDbType.Int,4)};  
			foreach(string tString in arrTemp)
			{
				if(tString.Trim()=="")continue;
				// int.Parse throws a FormatException on text such as "a". Any ids before it in the
				// list have already been deleted by then.
				parameters[0].Value = int.Parse(tString.Trim());
				if(myConnectionString!=null && myConnectionString!=""){
					DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString, parameters);
				}else{
					DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
				}
			}
			// The results of the individual ExecuteNonQuery calls are ignored. Any non-empty input
			// that parses returns true.
			return true;
		}
		
		/// <summary>
		/// 删除整个表的数据,全部
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
		{
			// No WHERE clause, so every row in the table is removed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_Trade] ");
			if(myConnectionString!=null && myConnectionString!=""){
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString);
			}else{
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
			}
		}


		#endregion



		#region 获取泛型类对象等
		/// <summary>
		/// 得到一个对象实体，根据：int tradeId
		/// </summary>
		public static Model.Ixmefen_Trade GetModel(int tradeId,string myConnectionString)
		{

			StringBuilder strSql=new StringBuilder();
			// top 1 limits the result to one row even if the key were not unique.
			strSql.Append("select  top 1  [TradeId],[TradeName],[SortOrder]   from [Ixmefen_Trade] ");
			strSql.Append(" where [TradeId]=@TradeId "  );

			SqlParameter[] parameters = {
					new SqlParameter("@TradeId", SqlDbType.Int,4)};
			parameters[0].Value = tradeId;

			Model.Ixmefen_Trade model=new Model.Ixmefen_Trade();
			// Here the connection string is passed as given, with no switch to the default
			// overload as in the other methods.
			DataSet ds =DbHelperSQL.Query(strSql.ToString(),myConnectionString, parameters);
			// Returns null when the query yields no table or no rows. Otherwise it returns the
			// mapped first row.
			if(ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) 
			{
				DataRow dr=ds.Tables[0].Rows[0];
				model=ConvertToObj(dr);
				return model;
			}else{
				return null;
			}
		}
				

		/// <summary>
		/// /获取符合条件的表数据，返回数据集
		/// </summary>
		/// <param name="strWhere">查询条件</param>
		public static DataSet GetList(string strWhere,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [TradeId],[TradeName],[SortOrder]   ");
			strSql.Append(" FROM [Ixmefen_Trade] ");
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere );
			// Utils.StrIsNullOrEmpty decides whether a WHERE clause is appended, so a null filter
			// lists the whole table.
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}

			// OrderByStr is a non-empty constant, so this branch always appends the TradeId,
			// SortOrder ordering.
			if(OrderByStr.Trim()!="")
			{
				strSql.Append(OrderByStr);
			}
			if(myConnectionString!=null && myConnectionString!=""){
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			}else{
				return DbHelperSQL.Query(strSql.ToString());
			}
		}
		
		/// <summary>
		/// /获取符合条件的表数据
		/// </summary>
		/// <param name="strWhere">条件</param>
		/// <param name="myConnectionString">字符串格式的数据库连结字符串   myConnectionString==null  则调用默认的数据库连接</param>
		/// <param name="cmdParms">SQL参数</param>
		public static DataSet GetList(string strWhere,string myConnectionString,params SqlParameter[] cmdParms)
		{
			// Same SQL as the previous overload. The added cmdParms let strWhere refer to named
			// parameters, which DbHelperSQL binds.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [TradeId],[TradeName],[SortOrder]   ");
			strSql.Append(" FROM [Ixmefen_Trade] ");
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere );
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}

			if(OrderByStr.Trim()!="")
			{
				strSql.Append(OrderByStr);
			}
			if(myConnectionString!=null && myConnectionString!=""){
				return DbHelperSQL.Query(strSql.ToString(),myConnectionString,cmdParms);
			}else{
				return DbHelperSQL.Query(strSql.ToString(),cmdParms);
			}
		}
		
		/// <summary>
		/// 获取符合查询条件的数据列表，指定返回的字段和排序
		/// </summary>
		/// <param name="strFields">如： A,B,C,  ,后不能接空格</param>
		public static DataSet GetList(string strFields, string strWhere, string strOrderBy,string myConnectionString)
		{
			// strFields is spliced directly after select. An empty value is not replaced with a
			// column list.
			if(!Utils.StrIsNullOrEmpty(strFields)) strFields=GalroliaHelper.RemoveUnSafeOfSql(strFields );
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select " + strFields);
			strSql.Append(" FROM [Ixmefen_Trade] ");
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere );
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			// Here the sort text is given without the keyword, and " Order by " is prepended. When
			// strOrderBy is empty, no ordering is applied.
			if(!Utils.StrIsNullOrEmpty(strOrderBy)) strOrderBy=GalroliaHelper.RemoveUnSafeOfSql(strOrderBy );
			if(!Utils.StrIsNullOrEmpty(strOrderBy))
			{
				strSql.Append(" Order by " + strOrderBy);
			}
			if(myConnectionString!=null && myConnectionString!=""){
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			}else{
				return DbHelperSQL.Query(strSql.ToString());
			}
		}

		
		/// <summary>
		/// 获取前n行符合条件的表数据，返回数据集
		/// </summary>
		/// <param name="n">前n条记录</param>
		/// <param name="strWhere">查询条件</param>
		public static DataSet GetList(int n, string strWhere,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// n is written into TOP as a number. No ordering is added, so which n rows come back
			// is up to the server.
			strSql.Append("select top "+n.ToString()+"  [TradeId],[TradeName],[SortOrder]   ");
			strSql.Append(" FROM [Ixmefen_Trade] ");
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere );
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			if(myConnectionString!=null && myConnectionString!=""){
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			}else{
				return DbHelperSQL.Query(strSql.ToString());
			}
		}
		
		/// <summary>
		/// 获取符合条件的表数据，返回对象列表
		/// </summary>
		/// <param name="strWhere">查询条件</param>
		public static Ixmefen.Common.Generic.List<Model.Ixmefen_Trade> GetModelList(string strWhere,string myConnectionString)
		{
			DataSet ds = GetList(strWhere,myConnectionString);
			// Returns null, not an empty list, when nothing matches. Callers must check for null
			// before iterating.
			if(ds==null || ds.Tables.Count<1 || ds.Tables[0].Rows.Count<1)return null;
			// Select() with no filter returns every row of the table in its current order, which
			// GetList set to TradeId, SortOrder.
			DataRow[] drArray=ds.Tables[0].Select();
			return ConvertObjToEntityList(ref drArray);
		}
		
		/// <summary>
		/// /查询数据，根据 start行数和limit行数
		/// </summary>
		public static DataSet Query(int start,int limit,string strWhere,string myConnectionString)
		{
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere );
			// A negative start is treated as the first page.
			if(start<0)start=0;
			
			StringBuilder strSql=new StringBuilder();
			// The first page needs no subquery, just TOP limit with the standard ordering.
			if(start==0){//通用ANSI SQL分页
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [TradeId],[TradeName],[SortOrder]   ");
				strSql.Append(" FROM [Ixmefen_Trade] ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append(OrderByStr);
			}else{
				//通用ANSI SQL分页
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [TradeId],[TradeName],[SortOrder]   ");
				strSql.Append(" FROM [Ixmefen_Trade] ");
				// Keyset paging: skip the first start rows by taking only keys greater than the
				// largest TradeId among them. For example, start=20 and limit=10 return the ten
				// rows after the twentieth key in TradeId order.
				strSql.Append("  where [TradeId]> ");
				strSql.Append(" (select max (["+KeyField+"]) from ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" ["+KeyField+"] from  ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					// With a filter, the inner TOP start runs over the filtered rows, so the
					// skipped rows are counted within the same filter as the outer query.
					strSql.Append(" (select * from [Ixmefen_Trade] where "+strWhere+") as bravovio_cn_table ");
				}else
					strSql.Append(" [Ixmefen_Trade] ");

				strSql.Append(OrderByStr+" ) as T ");
				strSql.Append(" ) ");

				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					// The filter is applied again to the outer query, so rows that pass the key
					// test but not the filter are excluded.
					strSql.Append(" and (" + strWhere + ")");
				}
				strSql.Append(OrderByStr);
			}


			if(myConnectionString!=null && myConnectionString!=""){
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			}else{
				return DbHelperSQL.Query(strSql.ToString());
			}
		}

		/// <summary>
		/// /查询数据，根据 start行数和limit行数
		/// </summary>
		public static DataSet Query(int start,int limit,string strWhere,string strSort,string myConnectionString)
		{
			// strSort is appended with only a leading space, so it must carry its own "order by"
			// keyword, for example "order by SortOrder".
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere );
			strSort=GalroliaHelper.RemoveUnSafeOfSql(strSort );
			if(start<0)start=0;
			
			StringBuilder strSql=new StringBuilder();
			if(start==0){//通用ANSI SQL分页
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [TradeId],[TradeName],[SortOrder]   ");
				strSql.Append(" FROM [Ixmefen_Trade] ");
				if(strWhere.Trim()!="")
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append(" "+strSort);
			}else{
				//通用ANSI SQL分页
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [TradeId],[TradeName],[SortOrder]   ");
				
				strSql.Append(" FROM [Ixmefen_Trade] ");
				// Offset paging with NOT IN: the first start TradeIds under strSort are excluded
				// and the next limit rows are taken. The inner and outer queries must use the same
				// strSort for the pages to line up.
				strSql.Append("  where [TradeId] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [TradeId] from  ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
				  strSql.Append("  [Ixmefen_Trade] where "+strWhere);
				}else
				    strSql.Append(" [Ixmefen_Trade] ");

				// strSort sits inside the subquery's parentheses, ordering the TOP start rows that
				// are excluded.
				strSql.Append(" "+strSort+") ");

				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and (" + strWhere + ")");
				}
				strSql.Append(" "+strSort);
			}


			if(myConnectionString!=null && myConnectionString!=""){
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			}else{
				return DbHelperSQL.Query(strSql.ToString());
			}
		}
		
		
		/// <summary>
		/// /查询数据，根据 start行数和limit行数
		/// </summary>
		public static DataSet Query_desc(int start,int limit,string strWhere,string myConnectionString)
		{
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere );
			if(start<0)start=0;
			
			StringBuilder strSql=new StringBuilder();
			// Same scheme as the NOT IN paging in the sorted overload, but the order is fixed to
			// TradeId descending, so the first page holds the highest keys.
			if(start==0){//通用ANSI SQL分页
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [TradeId],[TradeName],[SortOrder]   ");
				strSql.Append(" FROM [Ixmefen_Trade] ");
				if(strWhere.Trim()!="")
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append("  order by  ["+KeyField+"] desc");
			}else{
				//通用ANSI SQL分页
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [TradeId],[TradeName],[SortOrder]   ");
				
				strSql.Append(" FROM [Ixmefen_Trade] ");
				// For example, start=10 and limit=5 exclude the ten highest TradeIds that match
				// the filter and return the next five going downwards.
				strSql.Append("  where ["+KeyField+"] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" ["+KeyField+"] from  ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
				  strSql.Append("  [Ixmefen_Trade] where "+strWhere);
				}else
				    strSql.Append(" [Ixmefen_Trade] ");

				strSql.Append(" order by  ["+KeyField+"] desc) ");

				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and (" + strWhere + ")");
				}
				strSql.Append(" order by  ["+KeyField+"] desc");
			}

			if(myConnectionString!=null && myConnectionString!=""){
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			}else{
				return DbHelperSQL.Query(strSql.ToString());
			}
		}
		
		
		
		/// <summary>
		/// 查询数据，根据分页参数返回数据集，使用 ref 地址传递
		/// </summary>
		/// <param name="pageSize">每页的行数</param>
		/// <param name="pageIndex">开页页数</param>
		/// <param name="pageCount">返回的总页数，如果不需要计算，请设置为 null</param>
		/// <param name="recCount">返回的总记录行数，如果不需要计算，请设置为 null</param>
		/// <param name="sqlCondition">WHERE 之后 ORDER BY 之前的查询语句,不能有"WHERE"关键字</param>
		/// <param name="sqlOrderby">OrderBy等排序语句，不能有"Order By"关键字</param>
		public static DataSet Query_page(string tableTitle,ref int pageSize, ref int pageIndex,ref int pageCount, ref int recCount,string  sqlCondition,string sqlOrderby,string myConnectionString)
		{
			// The condition and order text must come without their WHERE and ORDER BY keywords,
			// per the doc comment. Paging and the ref counts are handled by
			// DbHelperSQL.Query_page.
			sqlCondition=GalroliaHelper.RemoveUnSafeOfSql( sqlCondition );
			sqlOrderby=GalroliaHelper.RemoveUnSafeOfSql( sqlOrderby );
			// The key field, column list and table name are fixed here, so only the title, paging
			// numbers, condition and ordering vary per call.
			return DbHelperSQL.Query_page(tableTitle,ref pageSize, ref  pageIndex,ref  pageCount,ref  recCount,KeyField, " [TradeId],[TradeName],[SortOrder] ", TableName,sqlCondition,sqlOrderby, myConnectionString);
		}
		#endregion

		#region 通过单个主键获取一行数据

        /// <summary>
        /// 通过 tradeId 获取第一行数据
        /// </summary>
        public static DataRow GetDataRow(int tradeId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [TradeId],[TradeName],[SortOrder]   ");
			strSql.Append(" FROM [Ixmefen_Trade] ");
			strSql.Append(" where [TradeId]=@TradeId ");

			SqlParameter[] parameters = {
					new SqlParameter("@TradeId", SqlDbType.Int,4)};
			parameters[0].Value = tradeId;
			
			if(myConnectionString!=null && myConnectionString!=""){
				// Returns only the first row the helper reads. Since TradeId is the key, there is
				// at most one row to read.
				return DbHelperSQL.Query_FirstRow(strSql.ToString(),myConnectionString,parameters);
			}else{
				return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
			}
		}
		
		/// <summary>
		/// 通过 tradeId 所在行数据 然后组成一个 DataSets
		/// </summary>
		public static DataSet GetDataSet(int tradeId,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [TradeId],[TradeName],[SortOrder]   ");
			strSql.Append(" FROM [Ixmefen_Trade] ");
			strSql.Append(" where [TradeId]=@TradeId");

			SqlParameter[] parameters = {
					new SqlParameter("@TradeId", SqlDbType.Int,4)};
			parameters[0].Value = tradeId;

					
			if(myConnectionString!=null && myConnectionString!=""){
				// Returns the match wrapped in a DataSet. A missing key gives a table with no
				// rows.
				return DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);
			}else{
				return DbHelperSQL.Query(strSql.ToString(), parameters);	
			}
		}
		
		/// <summary>
		/// 通过 tradeId 获得数据列表
		/// </summary>
		public static SqlDataReader GetReader(int tradeId,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [TradeId],[TradeName],[SortOrder]   ");
			strSql.Append(" FROM [Ixmefen_Trade] ");
			strSql.Append(" where [TradeId]=@TradeId");

			SqlParameter[] parameters = {
					new SqlParameter("@TradeId", SqlDbType.Int,4)};
			parameters[0].Value = tradeId;
			if(myConnectionString!=null && myConnectionString!=""){
				// The returned SqlDataReader must be closed or disposed by the caller to free its
				// connection.
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString,parameters);
			}else{
				return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
			}
		}
		#endregion

		#region 通过条件 返回数据列表
		/// <summary>
		/// 获取符合条件的表数据,返回Reader
		/// <!--[demo]-->
		/// </summary>
		/// <param name="strWhere">条件表达式 ==""或 ==null 则全部</param>
        /// <param name="myConnectionString">字符串格式的数据库连结字符串   myConnectionString==null  则调用默认的数据库连接</param>
		public static SqlDataReader GetReaderByWhere(string strWhere,string myConnectionString)
		{
			// A blank filter returns a reader over the whole table, in no stated order.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere );

			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [TradeId],[TradeName],[SortOrder]   ");
			strSql.Append(" FROM [Ixmefen_Trade] ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			if(myConnectionString!=null && myConnectionString!=""){
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString);
			}else{
				return DbHelperSQL.ExecuteReader(strSql.ToString());
			}
		}
		#endregion

		#endregion  BasicMethod
		
		#region “只需要该类的静态方法、禁止非静态方法” 的默认连接方式及其扩展方法，默认的连接字符串 由 System.Configuration.ConfigurationManager.AppSettings.Get("ConnectionString");来获取
		#region 增加、更新
		/// <summary>
		/// Instance form: forwards ConnectionString, which an object built with the parameterless
		/// constructor leaves empty.
		/// </summary>
		public int GetMaxId()
		{
			return GetMaxId(ConnectionString);
		}
		
		#endregion


		#region 获取记录总数
				
		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetCount(string strWhere)
		{
			// Counts through the static GetCount, so all matching rows are still loaded to be
			// counted.
			return  GetCount(strWhere,ConnectionString);
		}

		#endregion

		
		#region 增加、更新，基本的sql方法
		/// <summary>
		/// Uses the default insert SQL and returns the new key, or -1 as in the static Add.
		/// </summary>
		public int Add(Model.Ixmefen_Trade model)
		{
			return Add(model,ConnectionString);
		}
		/// <summary>
		/// Uses the default update SQL matched on model.TradeId.
		/// </summary>
		public bool Update(Model.Ixmefen_Trade model)
		{
			return Update(model,ConnectionString);
		}
		
		#endregion


		#region 删除(定位删除,全部删除，批量删除，条件删除)

		/// <summary>
		/// 删除一条数据，根据： int tradeId
		/// </summary>
		public bool Delete(int tradeId)
		{
			// Each of these instance methods adds only the ConnectionString field to its static
			// overload.
			return Delete(tradeId,ConnectionString);
		}
		
		
		/// <summary>
		/// 批量删除数据
		/// 参数说明： string tradeIds 用逗号隔开的整数主键集
		/// </summary>
		/// <param name="strTradeIds">数值型主键，用逗号间隔开 如 1,2,3,4</param>
		public bool DeleteS(string strTradeIds)
		{
			// Same parsing rules as the static DeleteS: comma-separated integers, blank entries
			// skipped.
			return DeleteS(strTradeIds,ConnectionString);
		}
		
		/// <summary>
		/// 删除整个表的数据,慎重慎重慎重
		/// </summary>
		public bool DeleteAll()
		{
			// Removes every row through the configured or default connection.
			return DeleteAll(ConnectionString);
		}
		#endregion

		#region 获取泛型类对象等

		/// <summary>
		/// 得到一个对象实体，根据：int tradeId
		/// </summary>
		public Model.Ixmefen_Trade GetModel(int tradeId)
		{
			// Returns null when no row has the given tradeId.
			return GetModel(tradeId,ConnectionString);
		}
		

		/// <summary>
		/// /获取符合条件的表数据，返回数据集
		/// </summary>
		/// <param name="strWhere">查询条件</param>
		public DataSet GetList(string strWhere)
		{
			// Applies the fixed TradeId, SortOrder ordering.
			return GetList(strWhere,ConnectionString);
		}
		

		/// <summary>
		/// 获取符合查询条件的数据列表，指定返回的字段和排序
		/// </summary>
		/// <param name="strFields">如： A,B,C,  ,后不能接空格</param>
		public DataSet GetList(string strFields, string strWhere, string strOrderBy)
		{
			// The sort text is given without the Order by keyword, which the static overload
			// prepends.
			return GetList(strFields, strWhere, strOrderBy, ConnectionString);
		}
		
		/// <summary>
		/// 获取前n行符合条件的表数据，返回数据集
		/// </summary>
		/// <param name="n">前n条记录</param>
		/// <param name="strWhere">查询条件</param>
		public DataSet GetList(int n, string strWhere)
		{
			// Returns at most n rows, with no ordering added.
			return GetList(n,strWhere,ConnectionString);
		}
		
		/// <summary>
		/// /查询数据，根据 start行数和limit行数
		/// </summary>
		public DataSet Query(int start,int limit,string strWhere)
		{
			// Keyset paging by TradeId; start counts rows to skip, not pages.
			return Query(start,limit,strWhere,ConnectionString);
		}
		
		/// <summary>
		/// /查询数据，根据 start行数和limit行数
		/// </summary>
		public DataSet Query_desc(int start,int limit,string strWhere)
		{
			// Descending TradeId paging, as in the static Query_desc.
			return Query_desc(  start,  limit,  strWhere,  ConnectionString);
		}

		#endregion

		#region 通过单个主键获取一行数据

        /// <summary>
        /// 通过 tradeId 获取第一行数据
        /// </summary>
        public DataRow GetDataRow(int tradeId)
		{
			// At most one row, or whatever Query_FirstRow gives when the key is absent.
			return GetDataRow(tradeId, ConnectionString);
		}
		
		/// <summary>
		/// 通过 tradeId 所在行数据 然后组成一个 DataSets
		/// </summary>
		public DataSet GetDataSet(int tradeId)
		{
			// Wraps the static GetDataSet with the instance connection.
			return GetDataSet(tradeId, ConnectionString);
		}
		
		/// <summary>
		/// 通过 tradeId 获得数据列表
		/// </summary>
		public SqlDataReader GetReader(int tradeId)
		{
			// The caller owns the returned reader and must close it.
			return GetReader(tradeId,ConnectionString);
		}
		#endregion

		#region 通过条件 返回数据列表
		/// <summary>
		/// 获取符合条件的表数据,返回Reader
		/// <!--[demo]-->
		/// </summary>
		/// <param name="strWhere">条件表达式 ==""或 ==null 则全部</param>
		public SqlDataReader GetReaderByWhere(string strWhere)
		{
			// The filter is cleaned and appended after WHERE by the static overload.
			return GetReaderByWhere(strWhere,ConnectionString);
		}
		#endregion

		
		#endregion


		#region “只需要该类的静态方法、禁止非静态方法” 从 cache 缓存中获取比较频繁变动的零碎信息



		/// <summary>
		/// 从 数据库 或 菲数据库外的别处，将所有 Ixmefen_Trade 的数据获取出来，生成一个Model.Ixmefen_Trade对象
		/// </summary>
		public static Model.Ixmefen_Trade GetIxmefen_TradeModel(int tradeId)
		{
			// ConvertToObj returns null when the cached table has no row with this tradeId.
			return ConvertToObj(Get_Ixmefen_Trade_byKeyField(tradeId));
		}
		
		/// <summary>
		/// 将所有 Ixmefen_Trade 的数据获取出来，返回一个 DataTable
		/// </summary>
		public static DataTable GetAll_Ixmefen_Trade()
		{
			// All cache readers share the key "/Ixmefen_Trade", so the first caller to miss loads
			// the table for the others. None of the write methods in this class touch that entry,
			// so cached rows can predate later changes until the entry expires.
			DataTable dt=Ixmefen.Cache.Caches.GetCache("/Ixmefen_Trade");
			if(dt==null)
			{
				// Loads through the default DbHelperSQL connection, not any instance
				// ConnectionString. The ordering literal matches OrderByStr.
				DataSet dsNew=DbHelperSQL.Query("SELECT  [TradeId],[TradeName],[SortOrder]   FROM [Ixmefen_Trade]   order by  TradeId,SortOrder ");
				// The expiry argument 60*24*30 evaluates to 43200, in whatever unit
				// Caches.AddIntoCache uses.
				Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_Trade",dsNew.Tables[0],60*24*30);
				dt =dsNew.Tables[0];
			}
			return dt;
		}

		/// <summary>
		/// 通过 主键ID 获取 指定行的数据
		/// </summary>
		public static DataRow Get_Ixmefen_Trade_byKeyField(int tradeId)
		{
			DataTable dt=Ixmefen.Cache.Caches.GetCache("/Ixmefen_Trade");
			if(dt==null)
			{
				// Same load-on-miss as GetAll_Ixmefen_Trade, repeated inline with the same key and
				// expiry.
				DataSet dsNew=DbHelperSQL.Query("SELECT  [TradeId],[TradeName],[SortOrder]   FROM [Ixmefen_Trade]   order by  TradeId,SortOrder ");
				Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_Trade",dsNew.Tables[0],60*24*30);
				dt =dsNew.Tables[0];
			}

			if(dt==null)return null;
			// Builds a DataTable filter such as "TradeId='5' " for tradeId 5. The quoted literal
			// is compared against the TradeId column in memory.
			DataRow[]dr=dt.Select("TradeId='"+tradeId.ToString().Trim()+"' ");
			// Returns the first match, or null when the key is not in the cached copy.
			if(dr!=null && dr.Length>0)return dr[0];
			else return null;
		}
		/// <summary>
		/// 通过 并且自定义只需 StringWhere  返回数据行集合，却定义SQL
		/// </summary>
		public static DataRow[] Get_Ixmefen_Trade_BystrWhere(string  strWhere)
		{
			// The filter uses DataTable.Select expression syntax, not SQL, because it runs against
			// the cached table.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql( strWhere );
			DataTable dt=GetAll_Ixmefen_Trade();
			if(dt==null)return null;
			// An empty filter returns every cached row.
			return dt.Select(strWhere);
		}

		/// <summary>
		/// 通过 并且自定义只需 StringWhere  返回数据行集合，却定义SQL
		/// </summary>
		public static Ixmefen.Common.Generic.List<Model.Ixmefen_Trade> GetAllModel_ByWhere(string strWhere)
		{
			// Cleans the filter here and then passes it to Get_Ixmefen_Trade_BystrWhere, which
			// cleans it again before filtering the cached table.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql( strWhere );
			DataRow[] drs=Get_Ixmefen_Trade_BystrWhere(strWhere);
			// Each matching cached row becomes a model, in the cached TradeId, SortOrder order.
			return ConvertObjToEntityList(ref drs);
		}
	
		#endregion




	}
}
