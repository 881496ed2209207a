/*
 * Reads and writes rows of the Ixmefen_Analysis table on SQL Server and maps them to and from
 * Model.Ixmefen_Analysis objects. The static methods build SQL text and run it through
 * DbHelperSQL. Filter, field and sort text from callers goes through Common.GalroliaHelper first,
 * while key and foreign-key values travel as typed SqlParameters. Each method uses an explicit
 * connection string when one is given and DbHelperSQL's default connection otherwise. ConvertToObj
 * turns a DataRow into a model, and GetSqlParameter turns a model into a 41-entry parameter array,
 * which GetSqlCommand_AddParameters and GetSqlCommand_SetParameters mirror index by index. The
 * instance methods forward to the statics with the ConnectionString field. A last group loads the
 * whole table into Caches under one key and answers lookups by key, TypeId, EntId and BelongUserId
 * from that in-memory copy.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Ixmefen.DBUtility;
using Ixmefen.Cache;

namespace Ixmefen.DAL
{
	#region Ixmefen_Analysis
	/// <summary>
	/// 数据访问类:Ixmefen_Analysis
	/// </summary>
	public partial  class Ixmefen_Analysis
	{
		//排序语句。可以增加自己的排序方式
		public const string OrderByStr="  order by  TypeId asc ,OrderNo asc,AnalysisId asc ";
        //主键名称
        public const string KeyField = "AnalysisId";
        //数据表名称
        public const string TableName = "Ixmefen_Analysis";

        /// <summary>
        /// The instance wrappers pass this value to every static call. When it is left empty, the
        /// statics pick their DbHelperSQL overloads that take no connection string.
        /// </summary>
        public string ConnectionString = "";
        #region 构造函数
		/// <summary>
		/// Leaves ConnectionString empty, so an instance built this way works against DbHelperSQL's
		/// default connection.
		/// </summary>
		public Ixmefen_Analysis()
        {
            ConnectionString = "";
        }
		/// <summary>
		/// Every instance wrapper uses the connection string stored here. Passing null or ""
		/// behaves like the parameterless constructor, because the statics test for both values.
		/// </summary>
		public Ixmefen_Analysis(string connectionString)
        {
            ConnectionString = connectionString;
        }

        #endregion
		#region GetMaxId,存在判断,记录总数,增、删、改操作
		/// <summary>
		/// 得到一个对象实体的最大值
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
            // A null or empty string selects DbHelperSQL's default connection. The same
            // null-and-empty test decides the connection in most of the static methods below.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
		}
		/// <summary>
		/// 获取记录总数
		/// </summary>
		public static int GetCount(string strWhere, string myConnectionString)
		{
			// Counts by loading every matching row, with all columns, and returning the row count
			// of the first table rather than asking the server for a count. For example, a filter
			// of "TypeId=3" that matches 12 rows returns 12.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [AnalysisId],[AnalysisNo],[AnalysisName],[EntId],[EntName],[OrderNo],[TypeId],[TypeName],[FoldId],[FoldName],[RowFieldName1],[RowSort1],[RowDateGroupBy1],[RowFieldName2],[RowSort2],[RowDateGroupBy2],[ColumnFieldName1],[ColumnSort1],[ColumnDateGroupBy1],[ColumnFieldName2],[ColumnSort2],[ColumnDateGroupBy2],[RowDbTableName1],[RowDbTableName2],[ColumnDbTableName1],[ColumnDbTableName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName],[OrderFieldName],[OrderType],[ShowRowCount],[OtherRowFieldName],[IsYStatis],[IsXStatis]  from [Ixmefen_Analysis]");
            // The filter is raw SQL placed after "where", so it is passed through
            // RemoveUnSafeOfSql first. If nothing but whitespace is left, the select runs without
            // a where clause and the whole table is counted.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}

            DataSet ds;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            return ds.Tables[0].Rows.Count;
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(int analysisId, string myConnectionString)
		{
			// Counts the rows with the given key. The key is bound as an Int parameter, so it
			// never becomes part of the SQL text. DbHelperSQL.Exists turns the count into the bool
			// result.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_Analysis]");
            strSql.Append(" where [AnalysisId]=@AnalysisId ");
            
            SqlParameter[] parameters = {
					new SqlParameter("@AnalysisId", SqlDbType.Int,4)			};
		    parameters[0].Value = analysisId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}
		/// <summary>
		/// The field name and the field value go through different helpers, RemoveUnSafeOfSqlName
		/// and RemoveUnSafeOfSqlValue. DbHelperSQL.Exists then builds the query against TableName,
		/// and isInt is passed through unchanged.
		/// </summary>
		public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
		{
            fieldName = Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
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
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Unlike the other Exists overloads, this one takes no connection argument. It always
            // uses the connection string returned by
            // ConnectString.GetConnectionString_ByWebConfig().
            return DbHelperSQL.Exists(strWhere, Ixmefen_Analysis.TableName, ConnectString.GetConnectionString_ByWebConfig());
		}
		#endregion

		#region 对象实体绑定数据


        /// <summary>
		/// 将一个DataRow对象转换为实体对象
		/// </summary>
		public static Model.Ixmefen_Analysis ConvertToObj(DataRow dr)
		{
            // Returns null for a null row, so callers such as GetModel_ByBelongUserId can pass a
            // failed lookup straight through. Every column is read as ToString().Trim(). A
            // database NULL arrives as DBNull, whose ToString() is an empty string, so text fields
            // become "" rather than null, and numeric fields depend on how Common.TypeConverter
            // treats an empty string.
            if (dr != null)
            {
                Model.Ixmefen_Analysis model = new Model.Ixmefen_Analysis();

                // The key is read through KeyField and every other column by its literal name, so
                // the row must carry all 41 columns of the shared select list. A row from
                // GetList(strFields, ...) with a narrower field list makes the DataRow indexer
                // throw when a column is missing.
                model.AnalysisId = Common.TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.AnalysisNo = dr["AnalysisNo"].ToString().Trim();
                model.AnalysisName = dr["AnalysisName"].ToString().Trim();
                model.EntId = Common.TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                model.EntName = dr["EntName"].ToString().Trim();
                model.OrderNo = Common.TypeConverter.StrToInt(dr["OrderNo"].ToString().Trim());
                model.TypeId = Common.TypeConverter.StrToInt(dr["TypeId"].ToString().Trim());
                model.TypeName = dr["TypeName"].ToString().Trim();
                model.FoldId = Common.TypeConverter.StrToInt(dr["FoldId"].ToString().Trim());
                model.FoldName = dr["FoldName"].ToString().Trim();
                model.RowFieldName1 = dr["RowFieldName1"].ToString().Trim();
                model.RowSort1 = dr["RowSort1"].ToString().Trim();
                model.RowDateGroupBy1 = dr["RowDateGroupBy1"].ToString().Trim();
                model.RowFieldName2 = dr["RowFieldName2"].ToString().Trim();
                model.RowSort2 = dr["RowSort2"].ToString().Trim();
                model.RowDateGroupBy2 = dr["RowDateGroupBy2"].ToString().Trim();
                model.ColumnFieldName1 = dr["ColumnFieldName1"].ToString().Trim();
                model.ColumnSort1 = dr["ColumnSort1"].ToString().Trim();
                model.ColumnDateGroupBy1 = dr["ColumnDateGroupBy1"].ToString().Trim();
                model.ColumnFieldName2 = dr["ColumnFieldName2"].ToString().Trim();
                model.ColumnSort2 = dr["ColumnSort2"].ToString().Trim();
                model.ColumnDateGroupBy2 = dr["ColumnDateGroupBy2"].ToString().Trim();
                model.RowDbTableName1 = dr["RowDbTableName1"].ToString().Trim();
                model.RowDbTableName2 = dr["RowDbTableName2"].ToString().Trim();
                model.ColumnDbTableName1 = dr["ColumnDbTableName1"].ToString().Trim();
                model.ColumnDbTableName2 = dr["ColumnDbTableName2"].ToString().Trim();
                model.Creator = dr["Creator"].ToString().Trim();
                model.CreatorId = Common.TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                // DateTime.MinValue is the fallback passed to StrToDateTime. The write side,
                // GetSqlParameter and GetSqlCommand_SetParameters, treats that exact value as "no
                // date" and sends DBNull. An empty date can therefore go from a read to an update
                // without turning into a real date.
                model.CreateTime = Common.TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(),DateTime.MinValue);
                model.EditorId = Common.TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
                model.EditorTime = Common.TypeConverter.StrToDateTime(dr["EditorTime"].ToString().Trim(),DateTime.MinValue);
                model.BelongUser = dr["BelongUser"].ToString().Trim();
                model.BelongUserId = Common.TypeConverter.StrToInt(dr["BelongUserId"].ToString().Trim());
                model.BelongDeptId = Common.TypeConverter.StrToInt(dr["BelongDeptId"].ToString().Trim());
                model.BelongDeptName = dr["BelongDeptName"].ToString().Trim();
                model.OrderFieldName = dr["OrderFieldName"].ToString().Trim();
                model.OrderType = dr["OrderType"].ToString().Trim();
                model.ShowRowCount = Common.TypeConverter.StrToInt(dr["ShowRowCount"].ToString().Trim());
                model.OtherRowFieldName = dr["OtherRowFieldName"].ToString().Trim();
                // A bit column loaded into a DataRow holds a bool, whose ToString() gives "True"
                // or "False". StrToBool turns that text back into the model's flag.
                model.IsYStatis = Common.TypeConverter.StrToBool(dr["IsYStatis"].ToString().Trim());
                model.IsXStatis = Common.TypeConverter.StrToBool(dr["IsXStatis"].ToString().Trim());

                return model;
            }
            else
            {
                return null;
            }
		}

        /// <summary>
		/// 将一个DataRow数组转换为实体对象List
		/// </summary>
        public static Common.Generic.List<Model.Ixmefen_Analysis> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Adds one model per row in array order, so the list keeps whatever order the rows
            // were selected in. An empty array gives an empty list. drs is taken by ref but is not
            // reassigned here.
            Common.Generic.List<Model.Ixmefen_Analysis> allList = new Common.Generic.List<Model.Ixmefen_Analysis>();
            Model.Ixmefen_Analysis model = new Model.Ixmefen_Analysis();

            for (int rowIndex = 0; rowIndex < drs.Length; rowIndex++)
            {
                // The arrays passed in by this class come from DataTable.Select, so every element
                // is a real row and each list entry is a filled model rather than null.
                model = ConvertToObj(drs[rowIndex]);
                allList.Add(model);
            }
            return allList;
        }

		#endregion
        #region SqlStr
        /// <summary>
        /// 获取SqlParameter[] by 特定表（实体）
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Model.Ixmefen_Analysis model)
        {
            // Creates one parameter per column, 41 in all, in the same order as the select list.
            // The values assigned below are set by index, from 0 for AnalysisId to 40 for
            // IsXStatis, so an insertion in this array shifts every later index.
            // GetSqlCommand_AddParameters repeats the same sequence and must be kept in step. Text
            // columns are VarChar 100, except OtherRowFieldName at 200, and ADO.NET sends at most
            // that many characters of an input string.
            SqlParameter[] parameters = {
					new SqlParameter("@AnalysisId", SqlDbType.Int,4),
					new SqlParameter("@AnalysisNo", SqlDbType.VarChar,100),
					new SqlParameter("@AnalysisName", SqlDbType.VarChar,100),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@EntName", SqlDbType.VarChar,100),
					new SqlParameter("@OrderNo", SqlDbType.Int,4),
					new SqlParameter("@TypeId", SqlDbType.Int,4),
					new SqlParameter("@TypeName", SqlDbType.VarChar,100),
					new SqlParameter("@FoldId", SqlDbType.Int,4),
					new SqlParameter("@FoldName", SqlDbType.VarChar,100),
					new SqlParameter("@RowFieldName1", SqlDbType.VarChar,100),
					new SqlParameter("@RowSort1", SqlDbType.VarChar,100),
					new SqlParameter("@RowDateGroupBy1", SqlDbType.VarChar,100),
					new SqlParameter("@RowFieldName2", SqlDbType.VarChar,100),
					new SqlParameter("@RowSort2", SqlDbType.VarChar,100),
					new SqlParameter("@RowDateGroupBy2", SqlDbType.VarChar,100),
					new SqlParameter("@ColumnFieldName1", SqlDbType.VarChar,100),
					new SqlParameter("@ColumnSort1", SqlDbType.VarChar,100),
					new SqlParameter("@ColumnDateGroupBy1", SqlDbType.VarChar,100),
					new SqlParameter("@ColumnFieldName2", SqlDbType.VarChar,100),
					new SqlParameter("@ColumnSort2", SqlDbType.VarChar,100),
					new SqlParameter("@ColumnDateGroupBy2", SqlDbType.VarChar,100),
					new SqlParameter("@RowDbTableName1", SqlDbType.VarChar,100),
					new SqlParameter("@RowDbTableName2", SqlDbType.VarChar,100),
					new SqlParameter("@ColumnDbTableName1", SqlDbType.VarChar,100),
					new SqlParameter("@ColumnDbTableName2", SqlDbType.VarChar,100),
					new SqlParameter("@Creator", SqlDbType.VarChar,100),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@EditorId", SqlDbType.Int,4),
					new SqlParameter("@EditorTime", SqlDbType.DateTime),
					new SqlParameter("@BelongUser", SqlDbType.VarChar,100),
					new SqlParameter("@BelongUserId", SqlDbType.Int,4),
					new SqlParameter("@BelongDeptId", SqlDbType.Int,4),
					new SqlParameter("@BelongDeptName", SqlDbType.VarChar,100),
					new SqlParameter("@OrderFieldName", SqlDbType.VarChar,100),
					new SqlParameter("@OrderType", SqlDbType.VarChar,100),
					new SqlParameter("@ShowRowCount", SqlDbType.Int,4),
					new SqlParameter("@OtherRowFieldName", SqlDbType.VarChar,200),
					new SqlParameter("@IsYStatis", SqlDbType.Bit,1),
					new SqlParameter("@IsXStatis", SqlDbType.Bit,1)};
            // @AnalysisId is included for inserts too. The built-in insert text does not reference
            // it, but the built-in update text uses it in its where clause to pick the row.
            parameters[0].Value = model.AnalysisId;
            // A key below 1, such as 0 on a model that has not been saved, marks the parameter
            // InputOutput, while a saved model with key 42 keeps a plain input. The built-in
            // insert returns the new key through its trailing select, which is what Add reads.
            if (model.AnalysisId<1)
                parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.AnalysisNo;
            parameters[2].Value = model.AnalysisName;
            parameters[3].Value = model.EntId;
            parameters[4].Value = model.EntName;
            parameters[5].Value = model.OrderNo;
            parameters[6].Value = model.TypeId;
            parameters[7].Value = model.TypeName;
            parameters[8].Value = model.FoldId;
            parameters[9].Value = model.FoldName;
            parameters[10].Value = model.RowFieldName1;
            parameters[11].Value = model.RowSort1;
            parameters[12].Value = model.RowDateGroupBy1;
            parameters[13].Value = model.RowFieldName2;
            parameters[14].Value = model.RowSort2;
            parameters[15].Value = model.RowDateGroupBy2;
            parameters[16].Value = model.ColumnFieldName1;
            parameters[17].Value = model.ColumnSort1;
            parameters[18].Value = model.ColumnDateGroupBy1;
            parameters[19].Value = model.ColumnFieldName2;
            parameters[20].Value = model.ColumnSort2;
            parameters[21].Value = model.ColumnDateGroupBy2;
            parameters[22].Value = model.RowDbTableName1;
            parameters[23].Value = model.RowDbTableName2;
            parameters[24].Value = model.ColumnDbTableName1;
            parameters[25].Value = model.ColumnDbTableName2;
            parameters[26].Value = model.Creator;
            parameters[27].Value = model.CreatorId;
            // DateTime.MinValue stands for "no date" and is written as DBNull, so the column
            // stores NULL. MinValue is also below the range of SQL Server's datetime type and
            // could not be stored as a value.
            if (model.CreateTime != DateTime.MinValue)
                parameters[28].Value = model.CreateTime;
            else
                parameters[28].Value = DBNull.Value;
            parameters[29].Value = model.EditorId;
            // EditorTime follows the same rule: MinValue becomes NULL.
            if (model.EditorTime != DateTime.MinValue)
                parameters[30].Value = model.EditorTime;
            else
                parameters[30].Value = DBNull.Value;
            parameters[31].Value = model.BelongUser;
            parameters[32].Value = model.BelongUserId;
            parameters[33].Value = model.BelongDeptId;
            parameters[34].Value = model.BelongDeptName;
            parameters[35].Value = model.OrderFieldName;
            parameters[36].Value = model.OrderType;
            parameters[37].Value = model.ShowRowCount;
            parameters[38].Value = model.OtherRowFieldName;
            // Booleans go to Bit parameters as they are; ADO.NET sends true as 1 and false as 0.
            parameters[39].Value = model.IsYStatis;
            parameters[40].Value = model.IsXStatis;
            return parameters;
        }

        /// <summary>
        /// 获取Sql-INSERT
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A caller may supply its own insert text; only null or whitespace-only input falls
            // back to the built-in statement. The built-in statement lists every column except
            // AnalysisId, so the database supplies the key, and its trailing select of @@IDENTITY
            // returns that key as a single value. Custom text must use the parameter names from
            // GetSqlParameter, since that array is what gets attached.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_Analysis ( 
 [AnalysisNo],[AnalysisName],[EntId],[EntName],[OrderNo],[TypeId],[TypeName],[FoldId],[FoldName],[RowFieldName1],[RowSort1],[RowDateGroupBy1],[RowFieldName2],[RowSort2],[RowDateGroupBy2],[ColumnFieldName1],[ColumnSort1],[ColumnDateGroupBy1],[ColumnFieldName2],[ColumnSort2],[ColumnDateGroupBy2],[RowDbTableName1],[RowDbTableName2],[ColumnDbTableName1],[ColumnDbTableName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName],[OrderFieldName],[OrderType],[ShowRowCount],[OtherRowFieldName],[IsYStatis],[IsXStatis] 
) values (
 @AnalysisNo,@AnalysisName,@EntId,@EntName,@OrderNo,@TypeId,@TypeName,@FoldId,@FoldName,@RowFieldName1,@RowSort1,@RowDateGroupBy1,@RowFieldName2,@RowSort2,@RowDateGroupBy2,@ColumnFieldName1,@ColumnSort1,@ColumnDateGroupBy1,@ColumnFieldName2,@ColumnSort2,@ColumnDateGroupBy2,@RowDbTableName1,@RowDbTableName2,@ColumnDbTableName1,@ColumnDbTableName2,@Creator,@CreatorId,@CreateTime,@EditorId,@EditorTime,@BelongUser,@BelongUserId,@BelongDeptId,@BelongDeptName,@OrderFieldName,@OrderType,@ShowRowCount,@OtherRowFieldName,@IsYStatis,@IsXStatis 
) 
 ;select @@IdENTITY ";
            // The statement is returned as a StringBuilder so a caller can append to it; the
            // methods in this class only call ToString on it.
            StringBuilder strSql = new StringBuilder(strSQL);
            return strSql;
        }

        /// <summary>
        /// 获取Sql-UPDATE
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The update sets every column except the key from the model. A partly filled model
            // therefore overwrites stored values with its defaults; for example, a CreateTime of
            // MinValue clears that column to NULL. The row is chosen by @AnalysisId, so a key that
            // matches nothing updates zero rows. Custom text passed in strSQL replaces the whole
            // statement.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_Analysis set [AnalysisNo]=@AnalysisNo,[AnalysisName]=@AnalysisName,[EntId]=@EntId,[EntName]=@EntName,[OrderNo]=@OrderNo,
[TypeId]=@TypeId,[TypeName]=@TypeName,[FoldId]=@FoldId,[FoldName]=@FoldName,[RowFieldName1]=@RowFieldName1,
[RowSort1]=@RowSort1,[RowDateGroupBy1]=@RowDateGroupBy1,[RowFieldName2]=@RowFieldName2,[RowSort2]=@RowSort2,[RowDateGroupBy2]=@RowDateGroupBy2,
[ColumnFieldName1]=@ColumnFieldName1,[ColumnSort1]=@ColumnSort1,[ColumnDateGroupBy1]=@ColumnDateGroupBy1,[ColumnFieldName2]=@ColumnFieldName2,[ColumnSort2]=@ColumnSort2,
[ColumnDateGroupBy2]=@ColumnDateGroupBy2,[RowDbTableName1]=@RowDbTableName1,[RowDbTableName2]=@RowDbTableName2,[ColumnDbTableName1]=@ColumnDbTableName1,[ColumnDbTableName2]=@ColumnDbTableName2,
[Creator]=@Creator,[CreatorId]=@CreatorId,[CreateTime]=@CreateTime,[EditorId]=@EditorId,[EditorTime]=@EditorTime,
[BelongUser]=@BelongUser,[BelongUserId]=@BelongUserId,[BelongDeptId]=@BelongDeptId,[BelongDeptName]=@BelongDeptName,[OrderFieldName]=@OrderFieldName,
[OrderType]=@OrderType,[ShowRowCount]=@ShowRowCount,[OtherRowFieldName]=@OtherRowFieldName,[IsYStatis]=@IsYStatis,[IsXStatis]=@IsXStatis

 where [AnalysisId]=@AnalysisId";
            StringBuilder strSql = new StringBuilder(strSQL);
            return strSql;
        }

        /// <summary>
        /// 获取SqlCmd队列 By INSERT
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Model.Ixmefen_Analysis modelObj, string strInsertSQL)
        {
            // Wraps a single insert CommandInfo in a list so it can be joined with other command
            // lists. Unlike the update and delete builders, it is created without an
            // EffentNextType value.
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlList;
        }

        /// <summary>
        /// 获取SqlCmd队列 By Update
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Model.Ixmefen_Analysis modelObj, string strUpdateSQL)
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            // The update command carries EffentNextType.WhenHaveContine, as do the delete commands
            // below. What that flag changes is decided by whatever code executes CommandInfo
            // lists.
            sqlList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return sqlList;
        }
        #endregion
        #region SqlCmd(VM其他超级执行)
        /// <summary>
        /// 获取SqlCommand（参数列表）
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Model.Ixmefen_Analysis model)
        {
            // The order of the two calls matters. AddParameters clears and recreates the parameter
            // collection, and SetParameters then writes values by index. Calling SetParameters
            // alone on a command that lacks these 41 parameters throws at the first missing index.
            // Both calls, and this method, return true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// SqlCommand增加超级参数-（参数列表+）
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Model.Ixmefen_Analysis model)
        {
            // A null command is replaced with a new SqlCommand. Because cmd is passed by ref, the
            // caller's variable receives the new object.
            if (cmd == null)
                cmd = new SqlCommand();
            // Clearing first means a command reused for several models ends with exactly these 41
            // parameters, in the index order SetParameters expects, instead of a growing list.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@AnalysisId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@AnalysisNo", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@AnalysisName", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@EntName", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@OrderNo", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@TypeId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@TypeName", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@FoldId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@FoldName", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@RowFieldName1", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@RowSort1", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@RowDateGroupBy1", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@RowFieldName2", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@RowSort2", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@RowDateGroupBy2", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@ColumnFieldName1", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@ColumnSort1", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@ColumnDateGroupBy1", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@ColumnFieldName2", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@ColumnSort2", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@ColumnDateGroupBy2", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@RowDbTableName1", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@RowDbTableName2", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@ColumnDbTableName1", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@ColumnDbTableName2", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@Creator", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@EditorId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@EditorTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@BelongUser", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@BelongUserId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@BelongDeptId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@BelongDeptName", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@OrderFieldName", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@OrderType", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@ShowRowCount", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@OtherRowFieldName", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@IsYStatis", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@IsXStatis", SqlDbType.Bit,1));
            return true;
        }

        /// <summary>
        /// SqlCommand设置超级参数-值（参数列表+）
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Model.Ixmefen_Analysis model)
        {
            // Writes values by position, 0 to 40, in the order AddParameters created the
            // parameters. Unlike GetSqlParameter, it leaves @AnalysisId as a plain input even when
            // the key is below 1.
            cmd.Parameters[0].Value = model.AnalysisId;
            cmd.Parameters[1].Value = model.AnalysisNo;
            cmd.Parameters[2].Value = model.AnalysisName;
            cmd.Parameters[3].Value = model.EntId;
            cmd.Parameters[4].Value = model.EntName;
            cmd.Parameters[5].Value = model.OrderNo;
            cmd.Parameters[6].Value = model.TypeId;
            cmd.Parameters[7].Value = model.TypeName;
            cmd.Parameters[8].Value = model.FoldId;
            cmd.Parameters[9].Value = model.FoldName;
            cmd.Parameters[10].Value = model.RowFieldName1;
            cmd.Parameters[11].Value = model.RowSort1;
            cmd.Parameters[12].Value = model.RowDateGroupBy1;
            cmd.Parameters[13].Value = model.RowFieldName2;
            cmd.Parameters[14].Value = model.RowSort2;
            cmd.Parameters[15].Value = model.RowDateGroupBy2;
            cmd.Parameters[16].Value = model.ColumnFieldName1;
            cmd.Parameters[17].Value = model.ColumnSort1;
            cmd.Parameters[18].Value = model.ColumnDateGroupBy1;
            cmd.Parameters[19].Value = model.ColumnFieldName2;
            cmd.Parameters[20].Value = model.ColumnSort2;
            cmd.Parameters[21].Value = model.ColumnDateGroupBy2;
            cmd.Parameters[22].Value = model.RowDbTableName1;
            cmd.Parameters[23].Value = model.RowDbTableName2;
            cmd.Parameters[24].Value = model.ColumnDbTableName1;
            cmd.Parameters[25].Value = model.ColumnDbTableName2;
            cmd.Parameters[26].Value = model.Creator;
            cmd.Parameters[27].Value = model.CreatorId;
            // Dates follow the same MinValue-to-DBNull rule as GetSqlParameter.
            if (model.CreateTime != DateTime.MinValue)
                cmd.Parameters[28].Value = model.CreateTime;
            else
                cmd.Parameters[28].Value = DBNull.Value;
            cmd.Parameters[29].Value = model.EditorId;
            if (model.EditorTime != DateTime.MinValue)
                cmd.Parameters[30].Value = model.EditorTime;
            else
                cmd.Parameters[30].Value = DBNull.Value;
            cmd.Parameters[31].Value = model.BelongUser;
            cmd.Parameters[32].Value = model.BelongUserId;
            cmd.Parameters[33].Value = model.BelongDeptId;
            cmd.Parameters[34].Value = model.BelongDeptName;
            cmd.Parameters[35].Value = model.OrderFieldName;
            cmd.Parameters[36].Value = model.OrderType;
            cmd.Parameters[37].Value = model.ShowRowCount;
            cmd.Parameters[38].Value = model.OtherRowFieldName;
            cmd.Parameters[39].Value = model.IsYStatis;
            cmd.Parameters[40].Value = model.IsXStatis;
            return true;
        }

        /// <summary>
        /// 获取SqlCmd队列 By Delete(ByKeyID)
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int analysisId)
        {
            // Delete by key, wrapped as a one-element list around GetCommandInfo_Delete so it can
            // be combined with other command lists.
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(GetCommandInfo_Delete(analysisId));
            return sqlList;
        }

        /// <summary>
        /// 获取Command-INSERT
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Model.Ixmefen_Analysis modelObj, string strInsertSQL)
        {
            // Same text and parameters as GetSqlCmdList_Insert, returned as a single CommandInfo
            // for callers that assemble their own list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 获取Command-Update
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Model.Ixmefen_Analysis modelObj, string strUpdateSQL)
        {
            // Same update as GetSqlCmdList_Update, carrying the same EffentNextType flag, but not
            // wrapped in a list.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }

        /// <summary>
        /// 获取Command队列 By Delete(ByKeyID)
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int analysisId)
        {
            // The command text is fixed and the key travels as a typed Int parameter.
            string safeSql = "delete  From [Ixmefen_Analysis]  where [AnalysisId]=@AnalysisId ";
            SqlParameter[] parameters = {
					new SqlParameter("@AnalysisId", SqlDbType.Int,4)			};
	
		    parameters[0].Value = analysisId;
            return new CommandInfo(safeSql, parameters, EffentNextType.WhenHaveContine);
        }
       
        #endregion
        #region  ExtensionMethod
        /// <summary>
		/// 增加一条数据
		/// </summary>
        public static int Add(Model.Ixmefen_Analysis model, string strAddSQL, string myConnectionString)
		{
            // Runs the insert and its trailing select of @@IDENTITY as one batch, so the single
            // value GetSingle returns is the new key: a row stored under key 57 makes Add return
            // 57. A null result is reported as -1. Override text passed in strAddSQL must also end
            // by selecting the key for the return value to mean the same thing.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
			SqlParameter[] parameters = GetSqlParameter(model);

            Object obj;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
			if (obj == null)
			{
				return -1;
			}
			else
			{
				// Convert.ToInt32 is needed because SQL Server returns @@IDENTITY as a numeric
				// value, which arrives as a decimal rather than an int.
				return Convert.ToInt32(obj);
			}		
		}
        /// <summary>
		/// 增加一条数据
		/// </summary>
        public static int Add(Model.Ixmefen_Analysis model, string myConnectionString)
		{
            // Passing null as the SQL text makes GetSqlString_Insert use the built-in insert.
            return Add(model,null, myConnectionString);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public static bool Update(Model.Ixmefen_Analysis model, string strUpdateSQL, string myConnectionString)
		{
            // The row to change is picked by model.AnalysisId through @AnalysisId. The bool result
            // is whatever DbHelperSQL.ExecuteNonQuery reports.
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
        public static bool Update(Model.Ixmefen_Analysis model, string myConnectionString)
        {
            // Passing null as the SQL text makes GetSqlString_Update use the built-in update.
            return Update(model,null, myConnectionString);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int analysisId, string myConnectionString)
		{
			
			// Removes the row whose key equals analysisId. The key is bound as a parameter, and
			// the bool result comes from DbHelperSQL.ExecuteNonQuery.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_Analysis] ");
			strSql.Append(" where [AnalysisId]=@AnalysisId ");
			
			SqlParameter[] parameters = {
					new SqlParameter("@AnalysisId", SqlDbType.Int,4)			};
			parameters[0].Value = analysisId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		 /// <summary>
		/// 批量删除数据
		/// </summary>
		public static bool DeleteS(string strAnalysisIds, string myConnectionString)
		{
			// Null or empty input returns false without touching the database. Any other input
			// returns true once the loop finishes, however many rows were actually removed.
			if (Common.Utils.StrIsNullOrEmpty(strAnalysisIds))
				return false;
			
			// Ids are comma-separated. For example, "3, 7,,9" splits into "3", " 7", "" and "9":
			// the blank entry is skipped, the rest are trimmed and parsed, and three deletes run,
			// for 3, 7 and 9.
			string []idsStr=strAnalysisIds.Split(',');
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_Analysis] ");
			strSql.Append(" where [AnalysisId]=@AnalysisId ");
			
			// One parameter object is reused for every id; only its Value changes between
			// statements.
			SqlParameter[] parameters = {
					new SqlParameter("@AnalysisId", SqlDbType.Int,4)			};
			
			foreach (string idStr in idsStr) 
            {
                if (idStr.Trim() == "")
                {
                    continue;
                }
				// int.Parse throws on an entry such as "7a" or a number outside the int range.
				// Because each id runs as its own statement, ids processed before that entry stay
				// deleted.
				parameters[0].Value = int.Parse(idStr.Trim());

                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		    }
			return true;
		}
        /// <summary>
		/// 删除数据库中的所有数据
		/// </summary>
        public static bool DeleteAll(string myConnectionString)
		{
			// There is no where clause, so every row in Ixmefen_Analysis is removed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_Analysis] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Ixmefen.Model.Ixmefen_Analysis GetModel(int analysisId,  string myConnectionString)
		{
			
			// Reads at most one row by key, bound as a typed parameter, and maps it with
			// ConvertToObj. When no row comes back, the method returns null rather than an empty
			// model.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [AnalysisId],[AnalysisNo],[AnalysisName],[EntId],[EntName],[OrderNo],[TypeId],[TypeName],[FoldId],[FoldName],[RowFieldName1],[RowSort1],[RowDateGroupBy1],[RowFieldName2],[RowSort2],[RowDateGroupBy2],[ColumnFieldName1],[ColumnSort1],[ColumnDateGroupBy1],[ColumnFieldName2],[ColumnSort2],[ColumnDateGroupBy2],[RowDbTableName1],[RowDbTableName2],[ColumnDbTableName1],[ColumnDbTableName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName],[OrderFieldName],[OrderType],[ShowRowCount],[OtherRowFieldName],[IsYStatis],[IsXStatis]   from [Ixmefen_Analysis] ");
			strSql.Append(" where [AnalysisId]=@AnalysisId ");
			
			SqlParameter[] parameters = {
					new SqlParameter("@AnalysisId", SqlDbType.Int,4)			};
			parameters[0].Value = analysisId;

			Model.Ixmefen_Analysis model = new Model.Ixmefen_Analysis();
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
			// The cleaned filter is appended after "where" only when it is non-empty. OrderByStr
			// is a non-blank constant, so the order by is always added and rows come back in
			// TypeId, OrderNo, AnalysisId order.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [AnalysisId],[AnalysisNo],[AnalysisName],[EntId],[EntName],[OrderNo],[TypeId],[TypeName],[FoldId],[FoldName],[RowFieldName1],[RowSort1],[RowDateGroupBy1],[RowFieldName2],[RowSort2],[RowDateGroupBy2],[ColumnFieldName1],[ColumnSort1],[ColumnDateGroupBy1],[ColumnFieldName2],[ColumnSort2],[ColumnDateGroupBy2],[RowDbTableName1],[RowDbTableName2],[ColumnDbTableName1],[ColumnDbTableName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName],[OrderFieldName],[OrderType],[ShowRowCount],[OtherRowFieldName],[IsYStatis],[IsXStatis]   ");
			strSql.Append(" FROM [Ixmefen_Analysis] ");
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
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
        public static DataSet GetList(string strWhere, string myConnectionString,params SqlParameter[] cmdParms)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [AnalysisId],[AnalysisNo],[AnalysisName],[EntId],[EntName],[OrderNo],[TypeId],[TypeName],[FoldId],[FoldName],[RowFieldName1],[RowSort1],[RowDateGroupBy1],[RowFieldName2],[RowSort2],[RowDateGroupBy2],[ColumnFieldName1],[ColumnSort1],[ColumnDateGroupBy1],[ColumnFieldName2],[ColumnSort2],[ColumnDateGroupBy2],[RowDbTableName1],[RowDbTableName2],[ColumnDbTableName1],[ColumnDbTableName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName],[OrderFieldName],[OrderType],[ShowRowCount],[OtherRowFieldName],[IsYStatis],[IsXStatis]   ");
			strSql.Append(" FROM [Ixmefen_Analysis] ");
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            // With an explicit connection string, this calls the Query overload that takes
            // parameters rather than Query_MyConnString, so cmdParms are sent with the statement.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
		}
		// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strFields,string strWhere, string strOrderBy, string myConnectionString)
		{
			// The caller chooses the column list, so the rows may lack columns that ConvertToObj
			// needs. A blank strOrderBy adds no ordering at all. A non-blank one is prefixed with
			// "Order by", so pass only the terms, for example "OrderNo desc". The fields, filter
			// and order text are each passed through RemoveUnSafeOfSql.
			StringBuilder strSql=new StringBuilder();
            strFields = Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
			strSql.Append("select "+strFields);
			strSql.Append(" FROM [Ixmefen_Analysis] ");
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            strOrderBy = Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
			if (!Common.Utils.StrIsNullOrEmpty(strOrderBy))
			{
				strSql.Append(" Order by "+strOrderBy);
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得前几行数据列表
		/// </summary>
		public static DataSet GetList(int n,string strWhere, string myConnectionString)
		{
			// n is written straight into the top clause, so 5 gives "select top 5". No order by is
			// added, so the server decides which n rows come back.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select top "+n.ToString()+"  [AnalysisId],[AnalysisNo],[AnalysisName],[EntId],[EntName],[OrderNo],[TypeId],[TypeName],[FoldId],[FoldName],[RowFieldName1],[RowSort1],[RowDateGroupBy1],[RowFieldName2],[RowSort2],[RowDateGroupBy2],[ColumnFieldName1],[ColumnSort1],[ColumnDateGroupBy1],[ColumnFieldName2],[ColumnSort2],[ColumnDateGroupBy2],[RowDbTableName1],[RowDbTableName2],[ColumnDbTableName1],[ColumnDbTableName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName],[OrderFieldName],[OrderType],[ShowRowCount],[OtherRowFieldName],[IsYStatis],[IsXStatis]   ");
			strSql.Append(" FROM [Ixmefen_Analysis] ");
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}
		
		/// <summary>
		/// DataTable构造成IList<Model.Ixmefen_Analysis>
		/// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_Analysis> GetModelList(string strWhere, string myConnectionString)
		{
			// Returns null rather than an empty list when nothing matches. Otherwise the models
			// keep GetList's OrderByStr order.
			DataSet ds = GetList(strWhere, myConnectionString);
			if(ds==null || ds.Tables.Count<1 || ds.Tables[0].Rows.Count <1)
				return null;

			DataRow[] drs= ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
		}
       
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
		{
            // Pages by skipping keys. A page is the first limit rows, in OrderByStr order, whose
            // AnalysisId is not among the first start keys of the filtered set. With start 20 and
            // limit 10, the inner select takes the first 20 keys and the outer select returns rows
            // 21 to 30. A negative start is treated as 0.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

			if (start < 0) start=0;
			
			StringBuilder strSql=new StringBuilder();
			// The first page has nothing to skip, so it is a plain top-limit select with the
			// filter and OrderByStr.
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [AnalysisId],[AnalysisNo],[AnalysisName],[EntId],[EntName],[OrderNo],[TypeId],[TypeName],[FoldId],[FoldName],[RowFieldName1],[RowSort1],[RowDateGroupBy1],[RowFieldName2],[RowSort2],[RowDateGroupBy2],[ColumnFieldName1],[ColumnSort1],[ColumnDateGroupBy1],[ColumnFieldName2],[ColumnSort2],[ColumnDateGroupBy2],[RowDbTableName1],[RowDbTableName2],[ColumnDbTableName1],[ColumnDbTableName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName],[OrderFieldName],[OrderType],[ShowRowCount],[OtherRowFieldName],[IsYStatis],[IsXStatis]   ");
                strSql.Append(" FROM [Ixmefen_Analysis] ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append(OrderByStr );
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [AnalysisId],[AnalysisNo],[AnalysisName],[EntId],[EntName],[OrderNo],[TypeId],[TypeName],[FoldId],[FoldName],[RowFieldName1],[RowSort1],[RowDateGroupBy1],[RowFieldName2],[RowSort2],[RowDateGroupBy2],[ColumnFieldName1],[ColumnSort1],[ColumnDateGroupBy1],[ColumnFieldName2],[ColumnSort2],[ColumnDateGroupBy2],[RowDbTableName1],[RowDbTableName2],[ColumnDbTableName1],[ColumnDbTableName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName],[OrderFieldName],[OrderType],[ShowRowCount],[OtherRowFieldName],[IsYStatis],[IsXStatis]   ");
                strSql.Append(" FROM [Ixmefen_Analysis] ");
				// The exclusion subquery selects the first start keys under the same filter and
				// order. SQL Server requires aliases on derived tables, and an ORDER BY is only
				// allowed inside one when TOP is present, which is why the top clause is there.
				strSql.Append("  where [AnalysisId] not in ");
				strSql.Append(" (select "+KeyField+" from ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
                strSql.Append(" [AnalysisId] from  ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
				{
                    // With a filter, the filter is applied inside a derived table first, so the
                    // skipped keys are counted among matching rows rather than across the whole
                    // table.
                    strSql.Append(" (select * from [Ixmefen_Analysis] where " + strWhere + ") as bravovio_cn_table ");
				}
				else
                    strSql.Append(" [Ixmefen_Analysis] ");
				strSql.Append("  "+OrderByStr+" ) as T ");
				strSql.Append(" ) ");
                // The filter is applied again to the outer rows, so the skipped keys and the
                // returned page come from the same set of rows.
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and ("+strWhere+")");
				}
				strSql.Append(OrderByStr );
			}

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 排序后分页获取数据列表
		/// </summary>
		public static DataSet Query(int start, int limit, string strWhere,string strSort, string myConnectionString)
		{
            // Uses the same key-skipping paging as the overload above, but sorted by strSort,
            // which is appended exactly as given. strSort must therefore contain the order by
            // keywords itself, for example "order by OrderNo desc". The skip list and the page use
            // the same strSort, so pages only line up when it gives a repeatable order, such as
            // one ending on AnalysisId.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);

			if (start < 0) start=0;
			StringBuilder strSql=new StringBuilder();
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [AnalysisId],[AnalysisNo],[AnalysisName],[EntId],[EntName],[OrderNo],[TypeId],[TypeName],[FoldId],[FoldName],[RowFieldName1],[RowSort1],[RowDateGroupBy1],[RowFieldName2],[RowSort2],[RowDateGroupBy2],[ColumnFieldName1],[ColumnSort1],[ColumnDateGroupBy1],[ColumnFieldName2],[ColumnSort2],[ColumnDateGroupBy2],[RowDbTableName1],[RowDbTableName2],[ColumnDbTableName1],[ColumnDbTableName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName],[OrderFieldName],[OrderType],[ShowRowCount],[OtherRowFieldName],[IsYStatis],[IsXStatis]   ");
				strSql.Append(" FROM [Ixmefen_Analysis] ");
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
				strSql.Append("  [AnalysisId],[AnalysisNo],[AnalysisName],[EntId],[EntName],[OrderNo],[TypeId],[TypeName],[FoldId],[FoldName],[RowFieldName1],[RowSort1],[RowDateGroupBy1],[RowFieldName2],[RowSort2],[RowDateGroupBy2],[ColumnFieldName1],[ColumnSort1],[ColumnDateGroupBy1],[ColumnFieldName2],[ColumnSort2],[ColumnDateGroupBy2],[RowDbTableName1],[RowDbTableName2],[ColumnDbTableName1],[ColumnDbTableName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName],[OrderFieldName],[OrderType],[ShowRowCount],[OtherRowFieldName],[IsYStatis],[IsXStatis]   ");
                strSql.Append(" FROM [Ixmefen_Analysis] ");
				strSql.Append("  where [AnalysisId] not in ");
				// Here the filter is written directly on the table inside the subquery, with no
				// derived table. TOP again allows strSort inside it.
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [AnalysisId] from  ");
				if(!Common.Utils.StrIsNullOrEmpty(strWhere))
				{
                    strSql.Append("  [Ixmefen_Analysis] where " + strWhere);
				}
				else
                    strSql.Append(" [Ixmefen_Analysis] ");
				strSql.Append(" " +strSort+ ") ");
				if(!Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and ("+strWhere+")");
				}
				strSql.Append(" "+ strSort);
			}

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 逆排序后分页获取数据列表
		/// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
		{
            // Key-skipping paging ordered by AnalysisId descending. With start 10 and limit 5, the
            // subquery takes the 10 highest matching keys and the outer select returns the next
            // five, ranks 11 to 15. A negative start is treated as 0.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
			StringBuilder strSql=new StringBuilder();
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [AnalysisId],[AnalysisNo],[AnalysisName],[EntId],[EntName],[OrderNo],[TypeId],[TypeName],[FoldId],[FoldName],[RowFieldName1],[RowSort1],[RowDateGroupBy1],[RowFieldName2],[RowSort2],[RowDateGroupBy2],[ColumnFieldName1],[ColumnSort1],[ColumnDateGroupBy1],[ColumnFieldName2],[ColumnSort2],[ColumnDateGroupBy2],[RowDbTableName1],[RowDbTableName2],[ColumnDbTableName1],[ColumnDbTableName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName],[OrderFieldName],[OrderType],[ShowRowCount],[OtherRowFieldName],[IsYStatis],[IsXStatis]   ");
                strSql.Append(" FROM [Ixmefen_Analysis] ");
				if(strWhere.Trim()!="")
				{
					strSql.Append(" where "+strWhere);
				}
                // The key is bracketed and the direction is fixed, so no caller text reaches this
                // order by.
                strSql.Append("  order by  [" + KeyField + "] desc");
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [AnalysisId],[AnalysisNo],[AnalysisName],[EntId],[EntName],[OrderNo],[TypeId],[TypeName],[FoldId],[FoldName],[RowFieldName1],[RowSort1],[RowDateGroupBy1],[RowFieldName2],[RowSort2],[RowDateGroupBy2],[ColumnFieldName1],[ColumnSort1],[ColumnDateGroupBy1],[ColumnFieldName2],[ColumnSort2],[ColumnDateGroupBy2],[RowDbTableName1],[RowDbTableName2],[ColumnDbTableName1],[ColumnDbTableName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName],[OrderFieldName],[OrderType],[ShowRowCount],[OtherRowFieldName],[IsYStatis],[IsXStatis]   ");
                strSql.Append(" FROM [Ixmefen_Analysis] ");
				strSql.Append("  where [AnalysisId] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
                strSql.Append(" [AnalysisId] from  ");
				if(!Common.Utils.StrIsNullOrEmpty(strWhere))
				{
                    strSql.Append("  [Ixmefen_Analysis] where " + strWhere);
				}
				else
                    strSql.Append(" [Ixmefen_Analysis] ");
                strSql.Append(" order by  [" + KeyField + "] desc) ");
				if(!Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and ("+strWhere+")");
				}
                strSql.Append(" order by ["+KeyField+"] desc");
			}
			
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 分页获取数据列表(支持SqlSever2000):
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Only the condition and the order text are cleaned; tableTitle is passed on as given.
            // The four counters are ref parameters, so any values DbHelperSQL.Query_page writes
            // into them reach the caller. The key field, the fixed column list, the table name and
            // the connection are filled in here.
            sqlCondition = Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, Ixmefen_Analysis.KeyField,
                " [AnalysisId],[AnalysisNo],[AnalysisName],[EntId],[EntName],[OrderNo],[TypeId],[TypeName],[FoldId],[FoldName],[RowFieldName1],[RowSort1],[RowDateGroupBy1],[RowFieldName2],[RowSort2],[RowDateGroupBy2],[ColumnFieldName1],[ColumnSort1],[ColumnDateGroupBy1],[ColumnFieldName2],[ColumnSort2],[ColumnDateGroupBy2],[RowDbTableName1],[RowDbTableName2],[ColumnDbTableName1],[ColumnDbTableName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName],[OrderFieldName],[OrderType],[ShowRowCount],[OtherRowFieldName],[IsYStatis],[IsXStatis] "
                , Ixmefen_Analysis.TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
    
        /// <summary>
		/// 得到一个DataRow对象实体（主键不区分大小写）
		/// </summary>
        public static System.Data.DataRow GetDataRow(int analysisId, string myConnectionString)
		{
			// Looks up the row by key with a typed parameter. DbHelperSQL.Query_FirstRow decides
			// what comes back when no row matches.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [AnalysisId],[AnalysisNo],[AnalysisName],[EntId],[EntName],[OrderNo],[TypeId],[TypeName],[FoldId],[FoldName],[RowFieldName1],[RowSort1],[RowDateGroupBy1],[RowFieldName2],[RowSort2],[RowDateGroupBy2],[ColumnFieldName1],[ColumnSort1],[ColumnDateGroupBy1],[ColumnFieldName2],[ColumnSort2],[ColumnDateGroupBy2],[RowDbTableName1],[RowDbTableName2],[ColumnDbTableName1],[ColumnDbTableName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName],[OrderFieldName],[OrderType],[ShowRowCount],[OtherRowFieldName],[IsYStatis],[IsXStatis]   ");
			strSql.Append(" FROM [Ixmefen_Analysis] ");
			strSql.Append(" where [AnalysisId]=@AnalysisId ");

			SqlParameter[] parameters = {
					new SqlParameter("@AnalysisId", SqlDbType.Int,4)			};
			parameters[0].Value = analysisId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 获得一个DateSet对象（主键不区分大小写）
		/// </summary>
        public static DataSet GetDataSet(int analysisId, string myConnectionString)
		{
			// Same key lookup as GetDataRow, but returns the whole DataSet, whose first table
			// holds the matching row if there is one.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [AnalysisId],[AnalysisNo],[AnalysisName],[EntId],[EntName],[OrderNo],[TypeId],[TypeName],[FoldId],[FoldName],[RowFieldName1],[RowSort1],[RowDateGroupBy1],[RowFieldName2],[RowSort2],[RowDateGroupBy2],[ColumnFieldName1],[ColumnSort1],[ColumnDateGroupBy1],[ColumnFieldName2],[ColumnSort2],[ColumnDateGroupBy2],[RowDbTableName1],[RowDbTableName2],[ColumnDbTableName1],[ColumnDbTableName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName],[OrderFieldName],[OrderType],[ShowRowCount],[OtherRowFieldName],[IsYStatis],[IsXStatis]   ");
			strSql.Append(" FROM [Ixmefen_Analysis] ");
			strSql.Append(" where [AnalysisId]=@AnalysisId");

			SqlParameter[] parameters = {
					new SqlParameter("@AnalysisId", SqlDbType.Int,4)			};
			parameters[0].Value = analysisId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 获得一个DataSetReader对象（主键不区分大小写）
		/// </summary>
        public static SqlDataReader GetReader(int analysisId, string myConnectionString)
		{
			// Returns a SqlDataReader over the key lookup. The caller reads and disposes it, and
			// how the connection is tied to the reader is settled inside
			// DbHelperSQL.ExecuteReader.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [AnalysisId],[AnalysisNo],[AnalysisName],[EntId],[EntName],[OrderNo],[TypeId],[TypeName],[FoldId],[FoldName],[RowFieldName1],[RowSort1],[RowDateGroupBy1],[RowFieldName2],[RowSort2],[RowDateGroupBy2],[ColumnFieldName1],[ColumnSort1],[ColumnDateGroupBy1],[ColumnFieldName2],[ColumnSort2],[ColumnDateGroupBy2],[RowDbTableName1],[RowDbTableName2],[ColumnDbTableName1],[ColumnDbTableName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName],[OrderFieldName],[OrderType],[ShowRowCount],[OtherRowFieldName],[IsYStatis],[IsXStatis]   ");
			strSql.Append(" FROM [Ixmefen_Analysis] ");
			strSql.Append(" where [AnalysisId]=@AnalysisId");

			SqlParameter[] parameters = {
					new SqlParameter("@AnalysisId", SqlDbType.Int,4)			};
            parameters[0].Value = analysisId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
      
        #endregion
		#region 逻辑删除,是否存在
		/// <summary>
		/// 获得一个DataSetReader对象list（主键不区分大小写）
		/// </summary>
		public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
		{
            // The filter is cleaned and applied only when it is non-blank. Unlike GetList, no
            // order by is added, so the server decides the order in which the reader returns rows.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [AnalysisId],[AnalysisNo],[AnalysisName],[EntId],[EntName],[OrderNo],[TypeId],[TypeName],[FoldId],[FoldName],[RowFieldName1],[RowSort1],[RowDateGroupBy1],[RowFieldName2],[RowSort2],[RowDateGroupBy2],[ColumnFieldName1],[ColumnSort1],[ColumnDateGroupBy1],[ColumnFieldName2],[ColumnSort2],[ColumnDateGroupBy2],[RowDbTableName1],[RowDbTableName2],[ColumnDbTableName1],[ColumnDbTableName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName],[OrderFieldName],[OrderType],[ShowRowCount],[OtherRowFieldName],[IsYStatis],[IsXStatis]   ");
			strSql.Append(" FROM [Ixmefen_Analysis] ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
		}
		#endregion

		#region 逻辑删除,是否存在[TypeId],第一列外键
		        
        /// <summary>
		/// 得到SqlDataReader数据对象列表（TypeId不区分大小写）
		/// </summary>
        public static SqlDataReader GetReader_byTypeId(int typeId, string myConnectionString)
		{
			// Selects every row with the given TypeId. Int parameters in this region are created
			// without a size, and none is needed because int has a fixed width.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [AnalysisId],[AnalysisNo],[AnalysisName],[EntId],[EntName],[OrderNo],[TypeId],[TypeName],[FoldId],[FoldName],[RowFieldName1],[RowSort1],[RowDateGroupBy1],[RowFieldName2],[RowSort2],[RowDateGroupBy2],[ColumnFieldName1],[ColumnSort1],[ColumnDateGroupBy1],[ColumnFieldName2],[ColumnSort2],[ColumnDateGroupBy2],[RowDbTableName1],[RowDbTableName2],[ColumnDbTableName1],[ColumnDbTableName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName],[OrderFieldName],[OrderType],[ShowRowCount],[OtherRowFieldName],[IsYStatis],[IsXStatis]   ");
			strSql.Append(" FROM [Ixmefen_Analysis] ");
			strSql.Append(" where [TypeId]=@TypeId");

			SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int)			};
            parameters[0].Value = typeId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

        /// <summary>
		/// 得到DataRow数组（TypeId不区分大小写）
		/// </summary>
        public static DataRow[] GetDataRowS_byTypeId(int typeId, string myConnectionString)
		{
			// Goes through the parameterized GetList, so rows come back in OrderByStr order.
			// Returns null when no DataSet or table comes back, and an empty array when the table
			// has no rows.
			SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int)			};
            parameters[0].Value = typeId;

			DataSet ds=GetList("[TypeId]=@TypeId",myConnectionString, parameters);
            DataRow[] drs = null;
			if(ds!=null && ds.Tables.Count>0)
			{
                drs = ds.Tables[0].Select();
			}
            return drs;
		}

		/// <summary>
		/// 得到一个DataSet数据对象（TypeId不区分大小写）
		/// </summary>
        public static DataSet GetDataSet_byTypeId(int typeId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int)			};
            parameters[0].Value = typeId;

			// The where text names @TypeId, which is bound by the parameter passed alongside it.
			return GetList("[TypeId]=@TypeId",myConnectionString, parameters);
		}
		/// <summary>
		/// 得到实体列表（TypeId不区分大小写）
		/// </summary>

        public static Common.Generic.List<Ixmefen.Model.Ixmefen_Analysis> GetModelList_byTypeId(int typeId, string myConnectionString)
		{
            // Maps the rows from GetDataRowS_byTypeId to models in the same order. A type with no
            // rows gives an empty list.
            DataRow[] drs = GetDataRowS_byTypeId(typeId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 删除数据列表（TypeId不区分大小写）
		/// </summary>
        public static bool DeleteAll_byTypeId(int typeId, string myConnectionString)
		{
			// Deletes every row of the given type in one statement.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_Analysis] ");
			strSql.Append(" where [TypeId]=@TypeId ");
			SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int)			};
		    parameters[0].Value = typeId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 获取Command队列 By Delete(TypeId不区分大小写)
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byTypeId(int typeId)
        {
            // Same delete as DeleteAll_byTypeId, built as a CommandInfo so it can run in a list
            // with other commands.
            string safeSql = "delete  From [Ixmefen_Analysis]  where [TypeId]=@TypeId ";
            SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int)	};
            parameters[0].Value = typeId;
            return new CommandInfo(safeSql, parameters, EffentNextType.WhenHaveContine);
        }

        #endregion
		#region 逻辑删除,是否存在[TypeId] and [AnalysisId],多列外键
		        
        /// <summary>
		/// 得到SqlDataReader数据对象列表（TypeId,AnalysisId不区分大小写）
		/// </summary>
        public static SqlDataReader GetReader_byTypeId(int typeId,int analysisId, string myConnectionString)
		{
			// Narrows the key lookup by TypeId as well, so a key that exists under a different
			// TypeId yields no row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [AnalysisId],[AnalysisNo],[AnalysisName],[EntId],[EntName],[OrderNo],[TypeId],[TypeName],[FoldId],[FoldName],[RowFieldName1],[RowSort1],[RowDateGroupBy1],[RowFieldName2],[RowSort2],[RowDateGroupBy2],[ColumnFieldName1],[ColumnSort1],[ColumnDateGroupBy1],[ColumnFieldName2],[ColumnSort2],[ColumnDateGroupBy2],[RowDbTableName1],[RowDbTableName2],[ColumnDbTableName1],[ColumnDbTableName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName],[OrderFieldName],[OrderType],[ShowRowCount],[OtherRowFieldName],[IsYStatis],[IsXStatis]   ");
			strSql.Append(" FROM [Ixmefen_Analysis] ");
			strSql.Append(" where [TypeId]=@TypeId and [AnalysisId]=@AnalysisId");

			SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int),
					new SqlParameter("@AnalysisId", SqlDbType.Int)			};
            parameters[0].Value = typeId;
            parameters[1].Value = analysisId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

        /// <summary>
		/// 得到DataRow数组（TypeId,AnalysisId不区分大小写）
		/// </summary>
        public static DataRow[] GetDataRowS_byTypeId(int typeId,int analysisId, string myConnectionString)
		{
			// Both values are bound as parameters and named in the GetList filter. The array is
			// null only when no table comes back, and is empty when the pair does not match.
			SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int),
					new SqlParameter("@AnalysisId", SqlDbType.Int)			};
            parameters[0].Value = typeId;
            parameters[1].Value = analysisId;

			DataSet ds=GetList("[TypeId]=@TypeId and [AnalysisId]=@AnalysisId",myConnectionString, parameters);
            DataRow[] drs = null;
			if(ds!=null && ds.Tables.Count>0)
			{
				drs = ds.Tables[0].Select();
			}
            return drs;
		}

		/// <summary>
		/// 得到一个DataSet数据对象（TypeId,AnalysisId不区分大小写）
		/// </summary>
        public static DataSet GetDataSet_byTypeId(int typeId,int analysisId, string myConnectionString)
		{
			// Returns the DataSet from the parameterized GetList for the TypeId and key pair.
			SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int),
					new SqlParameter("@AnalysisId", SqlDbType.Int)			};
            parameters[0].Value = typeId;
            parameters[1].Value = analysisId;
			return GetList("[TypeId]=@TypeId and [AnalysisId]=@AnalysisId",myConnectionString, parameters);
		}
		/// <summary>
		/// 得到实体列表（TypeId,AnalysisId不区分大小写）
		/// </summary>

        public static Common.Generic.List<Ixmefen.Model.Ixmefen_Analysis> GetModelList_byTypeId(int typeId, int analysisId, string myConnectionString)
		{
			// Maps the rows from GetDataRowS_byTypeId(typeId, analysisId) in order.
			DataRow[] drs = GetDataRowS_byTypeId(typeId,analysisId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 删除数据列表（TypeId,AnalysisId不区分大小写）
		/// </summary>
        public static bool DeleteAll_byTypeId(int typeId,int analysisId, string myConnectionString)
		{
			// Deletes the row only when both the type and the key match; a key filed under a
			// different type is left in place.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_Analysis] ");
			strSql.Append(" where [TypeId]=@TypeId and [AnalysisId]=@AnalysisId ");

			SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int),
					new SqlParameter("@AnalysisId", SqlDbType.Int)			};
		    parameters[0].Value = typeId;
		    parameters[1].Value = analysisId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 获取Command队列 By Delete(TypeId,AnalysisId不区分大小写)
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byTypeId(int typeId,int analysisId)
        {
            // Same delete as DeleteAll_byTypeId(typeId, analysisId), built as a CommandInfo with
            // the EffentNextType flag used by the other deletes.
            string safeSql = "delete  From [Ixmefen_Analysis]  where [TypeId]=@TypeId and [AnalysisId]=@AnalysisId ";
            SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int),
					new SqlParameter("@AnalysisId", SqlDbType.Int)	};
            parameters[0].Value = typeId;
            parameters[1].Value = analysisId;
            return new CommandInfo(safeSql, parameters, EffentNextType.WhenHaveContine);
        }

        #endregion
		#region 逻辑删除,是否存在[BelongUserId],第一列外键
		        
        /// <summary>
		/// 得到SqlDataReader数据对象列表（BelongUserId不区分大小写）
		/// </summary>
        public static SqlDataReader GetReader_byBelongUserId(int belongUserId, string myConnectionString)
		{
			// Selects every row whose BelongUserId matches, through a typed Int parameter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [AnalysisId],[AnalysisNo],[AnalysisName],[EntId],[EntName],[OrderNo],[TypeId],[TypeName],[FoldId],[FoldName],[RowFieldName1],[RowSort1],[RowDateGroupBy1],[RowFieldName2],[RowSort2],[RowDateGroupBy2],[ColumnFieldName1],[ColumnSort1],[ColumnDateGroupBy1],[ColumnFieldName2],[ColumnSort2],[ColumnDateGroupBy2],[RowDbTableName1],[RowDbTableName2],[ColumnDbTableName1],[ColumnDbTableName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName],[OrderFieldName],[OrderType],[ShowRowCount],[OtherRowFieldName],[IsYStatis],[IsXStatis]   ");
			strSql.Append(" FROM [Ixmefen_Analysis] ");
			strSql.Append(" where [BelongUserId]=@BelongUserId");

			SqlParameter[] parameters = {
					new SqlParameter("@BelongUserId", SqlDbType.Int)			};
            parameters[0].Value = belongUserId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

        /// <summary>
		/// 得到DataRow数据对象（BelongUserId不区分大小写）
		/// </summary>
        public static DataRow GetDataRow_byBelongUserId(int belongUserId, string myConnectionString)
		{
			// Returns only the first matching row in OrderByStr order. For example, if a user owns
			// rows with TypeId 2 and TypeId 1, the TypeId 1 row comes back. Returns null when
			// nothing matches.
			SqlParameter[] parameters = {
					new SqlParameter("@BelongUserId", SqlDbType.Int)			};
            parameters[0].Value = belongUserId;

			DataSet ds=GetList("[BelongUserId]=@BelongUserId",myConnectionString, parameters);
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
			{
				return ds.Tables[0].Rows[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 得到一个DataSet数据对象（BelongUserId不区分大小写）
		/// </summary>
        public static DataSet GetDataSet_byBelongUserId(int belongUserId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@BelongUserId", SqlDbType.Int)			};
            parameters[0].Value = belongUserId;

			// Returns the full DataSet for the user, including every row rather than only the
			// first.
			return GetList("[BelongUserId]=@BelongUserId",myConnectionString, parameters);
		}
		/// <summary>
		/// 得到实体（BelongUserId不区分大小写）
		/// </summary>

        public static Model.Ixmefen_Analysis GetModel_byBelongUserId(int belongUserId, string myConnectionString)
		{
			// The lowercase "by" in this name marks the database version; GetModel_ByBelongUserId,
			// with a capital B, reads the cache instead. Returns null when the user owns no row.
			DataRow dr = GetDataRow_byBelongUserId(belongUserId, myConnectionString);
			if (dr != null)
			{
				return  ConvertToObj(dr);
			}
			else
			{
				return  null;
			}
		}

		/// <summary>
		/// 删除数据列表（BelongUserId不区分大小写）
		/// </summary>
        public static bool Delete_byBelongUserId(int belongUserId, string myConnectionString)
		{
			// Removes every row owned by the user, not only the single row that
			// GetDataRow_byBelongUserId returns.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_Analysis] ");
			strSql.Append(" where [BelongUserId]=@BelongUserId ");
			SqlParameter[] parameters = {
					new SqlParameter("@BelongUserId", SqlDbType.Int)			};
		    parameters[0].Value = belongUserId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        #endregion
		#region 逻辑删除,是否存在[BelongUserId] and [AnalysisId],多列外键
		        
        /// <summary>
		/// 得到SqlDataReader数据对象列表（BelongUserId,AnalysisId不区分大小写）
		/// </summary>
        public static SqlDataReader GetReader_byBelongUserId(int belongUserId,int analysisId, string myConnectionString)
		{
			// Narrows the key lookup to rows owned by the given user, so a key owned by someone
			// else yields no row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [AnalysisId],[AnalysisNo],[AnalysisName],[EntId],[EntName],[OrderNo],[TypeId],[TypeName],[FoldId],[FoldName],[RowFieldName1],[RowSort1],[RowDateGroupBy1],[RowFieldName2],[RowSort2],[RowDateGroupBy2],[ColumnFieldName1],[ColumnSort1],[ColumnDateGroupBy1],[ColumnFieldName2],[ColumnSort2],[ColumnDateGroupBy2],[RowDbTableName1],[RowDbTableName2],[ColumnDbTableName1],[ColumnDbTableName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName],[OrderFieldName],[OrderType],[ShowRowCount],[OtherRowFieldName],[IsYStatis],[IsXStatis]   ");
			strSql.Append(" FROM [Ixmefen_Analysis] ");
			strSql.Append(" where [BelongUserId]=@BelongUserId and [AnalysisId]=@AnalysisId");

			SqlParameter[] parameters = {
					new SqlParameter("@BelongUserId", SqlDbType.Int),
					new SqlParameter("@AnalysisId", SqlDbType.Int)			};
            parameters[0].Value = belongUserId;
            parameters[1].Value = analysisId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

        /// <summary>
		/// 得到DataRow数据对象（BelongUserId,AnalysisId不区分大小写）
		/// </summary>
        public static DataRow GetDataRow_byBelongUserId(int belongUserId,int analysisId, string myConnectionString)
		{
			// Returns the first row that matches both the user and the key, or null when there is
			// none.
			SqlParameter[] parameters = {
					new SqlParameter("@BelongUserId", SqlDbType.Int),
					new SqlParameter("@AnalysisId", SqlDbType.Int)			};
            parameters[0].Value = belongUserId;
            parameters[1].Value = analysisId;

			DataSet ds=GetList("[BelongUserId]=@BelongUserId and [AnalysisId]=@AnalysisId",myConnectionString, parameters);
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
			{
				return ds.Tables[0].Rows[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 得到一个DataSet数据对象（BelongUserId,AnalysisId不区分大小写）
		/// </summary>
        public static DataSet GetDataSet_byBelongUserId(int belongUserId,int analysisId, string myConnectionString)
		{
			// Returns the DataSet for the user and key pair from the parameterized GetList.
			SqlParameter[] parameters = {
					new SqlParameter("@BelongUserId", SqlDbType.Int),
					new SqlParameter("@AnalysisId", SqlDbType.Int)			};
            parameters[0].Value = belongUserId;
            parameters[1].Value = analysisId;
			return GetList("[BelongUserId]=@BelongUserId and [AnalysisId]=@AnalysisId",myConnectionString, parameters);
		}
		/// <summary>
		/// 得到实体（BelongUserId,AnalysisId不区分大小写）
		/// </summary>

        public static Model.Ixmefen_Analysis GetModel_byBelongUserId(int belongUserId,int analysisId, string myConnectionString)
		{
			// ConvertToObj is only called when a row was found; otherwise the method returns null.
			DataRow dr = GetDataRow_byBelongUserId(belongUserId,analysisId, myConnectionString);
			if (dr != null)
			{
				return  ConvertToObj(dr);
			}
			else
			{
				return  null;
			}
		}

		/// <summary>
		/// 删除数据列表（BelongUserId,AnalysisId不区分大小写）
		/// </summary>
        public static bool Delete_byBelongUserId(int belongUserId,int analysisId, string myConnectionString)
		{
			// Deletes the row only when both the owner and the key match.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_Analysis] ");
			strSql.Append(" where [BelongUserId]=@BelongUserId and [AnalysisId]=@AnalysisId ");
			SqlParameter[] parameters = {
					new SqlParameter("@BelongUserId", SqlDbType.Int),
					new SqlParameter("@AnalysisId", SqlDbType.Int)			};
		    parameters[0].Value = belongUserId;
		    parameters[1].Value = analysisId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        #endregion
		#region 逻辑删除,是否存在[EntId],第一列外键
		        
        /// <summary>
		/// 得到SqlDataReader数据对象列表（EntId不区分大小写）
		/// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
		{
			// Selects every row whose EntId matches, through a typed Int parameter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [AnalysisId],[AnalysisNo],[AnalysisName],[EntId],[EntName],[OrderNo],[TypeId],[TypeName],[FoldId],[FoldName],[RowFieldName1],[RowSort1],[RowDateGroupBy1],[RowFieldName2],[RowSort2],[RowDateGroupBy2],[ColumnFieldName1],[ColumnSort1],[ColumnDateGroupBy1],[ColumnFieldName2],[ColumnSort2],[ColumnDateGroupBy2],[RowDbTableName1],[RowDbTableName2],[ColumnDbTableName1],[ColumnDbTableName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName],[OrderFieldName],[OrderType],[ShowRowCount],[OtherRowFieldName],[IsYStatis],[IsXStatis]   ");
			strSql.Append(" FROM [Ixmefen_Analysis] ");
			strSql.Append(" where [EntId]=@EntId");

			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

        /// <summary>
		/// 得到DataRow数组（EntId不区分大小写）
		/// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
		{
			// Same pattern as GetDataRowS_byTypeId: OrderByStr order, null when no table comes
			// back, and an empty array when nothing matches.
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

			DataSet ds=GetList("[EntId]=@EntId",myConnectionString, parameters);
            DataRow[] drs = null;
			if(ds!=null && ds.Tables.Count>0)
			{
                drs = ds.Tables[0].Select();
			}
            return drs;
		}

		/// <summary>
		/// 得到一个DataSet数据对象（EntId不区分大小写）
		/// </summary>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

			// The where text names @EntId, which is bound by the parameter passed alongside it.
			return GetList("[EntId]=@EntId",myConnectionString, parameters);
		}
		/// <summary>
		/// 得到实体列表（EntId不区分大小写）
		/// </summary>

        public static Common.Generic.List<Ixmefen.Model.Ixmefen_Analysis> GetModelList_byEntId(int entId, string myConnectionString)
		{
            // Maps the EntId rows to models in the order GetList returned them.
            DataRow[] drs = GetDataRowS_byEntId(entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 删除数据列表（EntId不区分大小写）
		/// </summary>
        public static bool DeleteAll_byEntId(int entId, string myConnectionString)
		{
			// Deletes every row with the given EntId in one statement.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_Analysis] ");
			strSql.Append(" where [EntId]=@EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
		    parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 获取Command队列 By Delete(EntId不区分大小写)
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
        {
            // Same delete as DeleteAll_byEntId, built as a CommandInfo so it can run in a list
            // with other commands.
            string safeSql = "delete  From [Ixmefen_Analysis]  where [EntId]=@EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)	};
            parameters[0].Value = entId;
            return new CommandInfo(safeSql, parameters, EffentNextType.WhenHaveContine);
        }

        #endregion
		#region 逻辑删除,是否存在[EntId] and [AnalysisId],多列外键
		        
        /// <summary>
		/// 得到SqlDataReader数据对象列表（EntId,AnalysisId不区分大小写）
		/// </summary>
        public static SqlDataReader GetReader_byEntId(int entId,int analysisId, string myConnectionString)
		{
			// Narrows the key lookup by EntId as well, so a key stored under another EntId yields
			// no row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [AnalysisId],[AnalysisNo],[AnalysisName],[EntId],[EntName],[OrderNo],[TypeId],[TypeName],[FoldId],[FoldName],[RowFieldName1],[RowSort1],[RowDateGroupBy1],[RowFieldName2],[RowSort2],[RowDateGroupBy2],[ColumnFieldName1],[ColumnSort1],[ColumnDateGroupBy1],[ColumnFieldName2],[ColumnSort2],[ColumnDateGroupBy2],[RowDbTableName1],[RowDbTableName2],[ColumnDbTableName1],[ColumnDbTableName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName],[OrderFieldName],[OrderType],[ShowRowCount],[OtherRowFieldName],[IsYStatis],[IsXStatis]   ");
			strSql.Append(" FROM [Ixmefen_Analysis] ");
			strSql.Append(" where [EntId]=@EntId and [AnalysisId]=@AnalysisId");

			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@AnalysisId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = analysisId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

        /// <summary>
		/// 得到DataRow数组（EntId,AnalysisId不区分大小写）
		/// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId,int analysisId, string myConnectionString)
		{
			// Both values are bound as parameters. The array is null only when no table comes
			// back, and is empty when the pair does not match.
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@AnalysisId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = analysisId;

			DataSet ds=GetList("[EntId]=@EntId and [AnalysisId]=@AnalysisId",myConnectionString, parameters);
            DataRow[] drs = null;
			if(ds!=null && ds.Tables.Count>0)
			{
				drs = ds.Tables[0].Select();
			}
            return drs;
		}

		/// <summary>
		/// 得到一个DataSet数据对象（EntId,AnalysisId不区分大小写）
		/// </summary>
        public static DataSet GetDataSet_byEntId(int entId,int analysisId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@AnalysisId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = analysisId;
			return GetList("[EntId]=@EntId and [AnalysisId]=@AnalysisId",myConnectionString, parameters);
		}
		/// <summary>
		/// 得到实体列表（EntId,AnalysisId不区分大小写）
		/// </summary>

        public static Common.Generic.List<Ixmefen.Model.Ixmefen_Analysis> GetModelList_byEntId(int entId, int analysisId, string myConnectionString)
		{
			// Maps the rows from GetDataRowS_byEntId(entId, analysisId) in order.
			DataRow[] drs = GetDataRowS_byEntId(entId,analysisId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 删除数据列表（EntId,AnalysisId不区分大小写）
		/// </summary>
        public static bool DeleteAll_byEntId(int entId,int analysisId, string myConnectionString)
		{
			// Deletes the row only when both the EntId and the key match.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_Analysis] ");
			strSql.Append(" where [EntId]=@EntId and [AnalysisId]=@AnalysisId ");

			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@AnalysisId", SqlDbType.Int)			};
		    parameters[0].Value = entId;
		    parameters[1].Value = analysisId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 获取Command队列 By Delete(EntId,AnalysisId不区分大小写)
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId,int analysisId)
        {
            // Same delete as DeleteAll_byEntId(entId, analysisId), built as a CommandInfo with the
            // same flag as the other deletes.
            string safeSql = "delete  From [Ixmefen_Analysis]  where [EntId]=@EntId and [AnalysisId]=@AnalysisId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@AnalysisId", SqlDbType.Int)	};
            parameters[0].Value = entId;
            parameters[1].Value = analysisId;
            return new CommandInfo(safeSql, parameters, EffentNextType.WhenHaveContine);
        }

        #endregion
        #region ExtensionMethod（简化用ConnectionString访问配置文件所对应数据库）
        /// <summary>
        /// From here on, each instance method forwards to the static method of the same name with
        /// this.ConnectionString. An instance made with the parameterless constructor therefore
        /// runs every call on DbHelperSQL's default connection.
        /// </summary>
        public int GetMaxId()
        {
            return Ixmefen_Analysis.GetMaxId(this.ConnectionString);
        }
        /// <summary>
        /// Inherits the static GetCount's rules: the filter is cleaned, and a blank filter counts
        /// the whole table.
        /// </summary>
        public int GetCount(string strWhere)
        {
            return Ixmefen_Analysis.GetCount(strWhere, this.ConnectionString);
        }
      	
        /// <summary>
        /// Returns the new key read from the trailing select, or -1 when the insert returns no
        /// value.
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_Analysis model)
        {
            return Ixmefen_Analysis.Add(model, this.ConnectionString);
        }
        /// <summary>
        /// Uses the built-in update, which overwrites every column except the key with the model's
        /// values.
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_Analysis model)
        {
            return Ixmefen_Analysis.Update(model, this.ConnectionString);
        }
        public bool Delete(int analysisId)
        {
            return Ixmefen_Analysis.Delete(analysisId, this.ConnectionString);
        }
        /// <summary>
        /// Returns false for null or empty input and true after processing any other list. A
        /// non-numeric id throws partway through.
        /// </summary>
        public bool DeleteS(string strAnalysisIds)
        {
            return Ixmefen_Analysis.DeleteS(strAnalysisIds, this.ConnectionString);
        }  
        /// <summary>
        /// Removes every row in the table on this instance's connection.
        /// </summary>
        public bool DeleteAll()
        {
            return Ixmefen_Analysis.DeleteAll(this.ConnectionString);
        }
        /// <summary>
        /// Returns null when no row has the key.
        /// </summary>
        public Ixmefen.Model.Ixmefen_Analysis GetModel(int analysisId)
        {
            return Ixmefen_Analysis.GetModel(analysisId, this.ConnectionString);
        }
        
        /// <summary>
        /// Rows come back in OrderByStr order.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return Ixmefen_Analysis.GetList(strWhere, this.ConnectionString);
        }
        // <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            // The order by is added only when strOrderBy is non-blank.
            return Ixmefen_Analysis.GetList(strFields, strWhere, strOrderBy, this.ConnectionString);
        }
        public DataSet GetList(int n, string strWhere)
        {
            // No order by is added, so the server picks which n rows are returned.
            return Ixmefen_Analysis.GetList(n, strWhere, this.ConnectionString);
        }
        
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet Query(int start, int limit, string strWhere)
		{
			// Pages in OrderByStr order by skipping the first start keys; a negative start means
			// the first page.
			return Ixmefen_Analysis.Query(start, limit, strWhere, this.ConnectionString);
		}
		/// <summary>
		/// 逆排序后分页获取数据列表
		/// </summary>
		public DataSet Query_desc(int start, int limit, string strWhere)
		{
            // Pages in descending key order, highest AnalysisId first.
            return Ixmefen_Analysis.Query_desc(start, limit, strWhere, this.ConnectionString);
        }
        	
        /// <summary>
		/// 得到一个DataRow对象实体（主键不区分大小写）
		/// </summary>
        public DataRow GetDataRow(int analysisId)
		{
            // Key lookup returning the first row from DbHelperSQL.Query_FirstRow.
            return Ixmefen_Analysis.GetDataRow(analysisId, this.ConnectionString);
		}
		/// <summary>
		/// 获得一个DateSet对象（主键不区分大小写）
		/// </summary>
        public DataSet GetDataSet(int analysisId)
		{
            return Ixmefen_Analysis.GetDataSet(analysisId, this.ConnectionString);
		}
		/// <summary>
		/// 获得一个DataSetReader对象（主键不区分大小写）
		/// </summary>
        public SqlDataReader GetReader(int analysisId)
		{
            // The caller disposes the returned reader.
            return Ixmefen_Analysis.GetReader(analysisId, this.ConnectionString);
		}
		/// <summary>
		/// 获得一个DataSetReader对象list（主键不区分大小写）
		/// </summary>
		public SqlDataReader GetReaderByWhere(string strWhere)
		{
            // The filter is cleaned by the static method, and no ordering is applied.
            return Ixmefen_Analysis.GetReaderByWhere(strWhere, this.ConnectionString);
		}       

        /// <summary>
		/// 得到SqlDataReader数据对象列表（TypeId不区分大小写）
		/// </summary>
        public SqlDataReader GetReader_byTypeId(int typeId)
		{
            return Ixmefen_Analysis.GetReader_byTypeId(typeId, this.ConnectionString);
		}
        /// <summary>
		/// 得到DataRow数组（TypeId不区分大小写）
		/// </summary>
        public DataRow[] GetDataRowS_byTypeId(int typeId)
		{
            // The result may be null when no table comes back, as in the static version.
            return Ixmefen_Analysis.GetDataRowS_byTypeId(typeId, this.ConnectionString);
		}
        /// <summary>
		/// 得到一个DataSet数据对象（TypeId不区分大小写）
		/// </summary>
        public DataSet GetDataSet_byTypeId(int typeId)
		{
            return Ixmefen_Analysis.GetDataSet_byTypeId(typeId, this.ConnectionString);
		}
		/// <summary>
		/// 得到实体列表（TypeId不区分大小写）
		/// </summary>
        public Common.Generic.List<Model.Ixmefen_Analysis> GetModelList_byTypeId(int typeId)
		{
            // Entity list for the type, in OrderByStr order.
            return Ixmefen_Analysis.GetModelList_byTypeId(typeId, this.ConnectionString);
		}
		/// <summary>
		/// 删除数据列表（TypeId不区分大小写）
		/// </summary>
        public bool DeleteAll_byTypeId(int typeId)
		{
            // Deletes every row of the type.
            return Ixmefen_Analysis.DeleteAll_byTypeId(typeId, this.ConnectionString);
		}
		        
        /// <summary>
		/// 得到SqlDataReader数据对象列表（TypeId,AnalysisId不区分大小写）
		/// </summary>
        public SqlDataReader GetReader_byTypeId(int typeId,int analysisId)
		{
            return Ixmefen_Analysis.GetReader_byTypeId(typeId,analysisId, this.ConnectionString);
		}
        /// <summary>
		/// 得到DataRow数组（TypeId,AnalysisId不区分大小写）
		/// </summary>
        public DataRow[] GetDataRowS_byTypeId(int typeId,int analysisId)
		{
            // Returns rows matching both the type and the key.
            return Ixmefen_Analysis.GetDataRowS_byTypeId(typeId,analysisId, this.ConnectionString);
		}
        /// <summary>
		/// 得到一个DataSet数据对象（TypeId,AnalysisId不区分大小写）
		/// </summary>
        public DataSet GetDataSet_byTypeId(int typeId,int analysisId)
		{
            return Ixmefen_Analysis.GetDataSet_byTypeId(typeId,analysisId, this.ConnectionString);
		}
		/// <summary>
		/// 得到实体列表（TypeId,AnalysisId不区分大小写）
		/// </summary>
        public Common.Generic.List<Model.Ixmefen_Analysis> GetModelList_byTypeId(int typeId,int analysisId)
		{
            return Ixmefen_Analysis.GetModelList_byTypeId(typeId,analysisId, this.ConnectionString);
		}
		/// <summary>
		/// 删除数据列表（TypeId,AnalysisId不区分大小写）
		/// </summary>
        public bool DeleteAll_byTypeId(int typeId,int analysisId)
		{
            // Deletes only when both the type and the key match.
            return Ixmefen_Analysis.DeleteAll_byTypeId(typeId,analysisId, this.ConnectionString);
		}
		        
        /// <summary>
		/// 得到SqlDataReader数据对象列表（BelongUserId不区分大小写）
		/// </summary>
        public SqlDataReader GetReader_byBelongUserId(int belongUserId)
		{
            return Ixmefen_Analysis.GetReader_byBelongUserId(belongUserId, this.ConnectionString);
		}
        /// <summary>
		/// 得到DataRow数据对象（BelongUserId不区分大小写）
		/// </summary>
        public DataRow GetDataRow_byBelongUserId(int belongUserId)
		{
            // Returns only the first of the user's rows in OrderByStr order.
            return Ixmefen_Analysis.GetDataRow_byBelongUserId(belongUserId, this.ConnectionString);
		}
        /// <summary>
		/// 得到一个DataSet数据对象（BelongUserId不区分大小写）
		/// </summary>
        public DataSet GetDataSet_byBelongUserId(int belongUserId)
		{
            return Ixmefen_Analysis.GetDataSet_byBelongUserId(belongUserId, this.ConnectionString);
		}
		/// <summary>
		/// 得到实体（BelongUserId不区分大小写）
		/// </summary>
        public Model.Ixmefen_Analysis GetModel_byBelongUserId(int belongUserId)
		{
            // Database version of the per-user model lookup; the static GetModel_ByBelongUserId
            // reads the cache instead.
            return Ixmefen_Analysis.GetModel_byBelongUserId(belongUserId, this.ConnectionString);
		}
		/// <summary>
		/// 删除数据列表（BelongUserId不区分大小写）
		/// </summary>
        public bool Delete_byBelongUserId(int belongUserId)
		{
            // Deletes all of the user's rows.
            return Ixmefen_Analysis.Delete_byBelongUserId(belongUserId, this.ConnectionString);
		}
		        
        /// <summary>
		/// 得到SqlDataReader数据对象列表（BelongUserId,AnalysisId不区分大小写）
		/// </summary>
        public SqlDataReader GetReader_byBelongUserId(int belongUserId,int analysisId)
		{
            return Ixmefen_Analysis.GetReader_byBelongUserId(belongUserId,analysisId, this.ConnectionString);
		}
        /// <summary>
		/// 得到DataRow数据对象（BelongUserId,AnalysisId不区分大小写）
		/// </summary>
        public DataRow GetDataRow_byBelongUserId(int belongUserId,int analysisId)
		{
            return Ixmefen_Analysis.GetDataRow_byBelongUserId(belongUserId,analysisId, this.ConnectionString);
		}
        /// <summary>
		/// 得到一个DataSet数据对象（BelongUserId,AnalysisId不区分大小写）
		/// </summary>
        public DataSet GetDataSet_byBelongUserId(int belongUserId,int analysisId)
		{
            return Ixmefen_Analysis.GetDataSet_byBelongUserId(belongUserId,analysisId, this.ConnectionString);
		}
		/// <summary>
		/// 得到实体（BelongUserId,AnalysisId不区分大小写）
		/// </summary>
        public Model.Ixmefen_Analysis GetModel_byBelongUserId(int belongUserId,int analysisId)
		{
            return Ixmefen_Analysis.GetModel_byBelongUserId(belongUserId,analysisId, this.ConnectionString);
		}
		/// <summary>
		/// 删除数据列表（BelongUserId,AnalysisId不区分大小写）
		/// </summary>
        public bool Delete_byBelongUserId(int belongUserId,int analysisId)
		{
            // Deletes only when both the owner and the key match.
            return Ixmefen_Analysis.Delete_byBelongUserId(belongUserId,analysisId, this.ConnectionString);
		}
		        
        /// <summary>
		/// 得到SqlDataReader数据对象列表（EntId不区分大小写）
		/// </summary>
        public SqlDataReader GetReader_byEntId(int entId)
		{
            return Ixmefen_Analysis.GetReader_byEntId(entId, this.ConnectionString);
		}
        /// <summary>
		/// 得到DataRow数组（EntId不区分大小写）
		/// </summary>
        public DataRow[] GetDataRowS_byEntId(int entId)
		{
            // The result may be null when no table comes back, as in the static version.
            return Ixmefen_Analysis.GetDataRowS_byEntId(entId, this.ConnectionString);
		}
        /// <summary>
		/// 得到一个DataSet数据对象（EntId不区分大小写）
		/// </summary>
        public DataSet GetDataSet_byEntId(int entId)
		{
            return Ixmefen_Analysis.GetDataSet_byEntId(entId, this.ConnectionString);
		}
		/// <summary>
		/// 得到实体列表（EntId不区分大小写）
		/// </summary>
        public Common.Generic.List<Model.Ixmefen_Analysis> GetModelList_byEntId(int entId)
		{
            return Ixmefen_Analysis.GetModelList_byEntId(entId, this.ConnectionString);
		}
		/// <summary>
		/// 删除数据列表（EntId不区分大小写）
		/// </summary>
        public bool DeleteAll_byEntId(int entId)
		{
            // Deletes every row with the given EntId.
            return Ixmefen_Analysis.DeleteAll_byEntId(entId, this.ConnectionString);
		}
		        
        /// <summary>
		/// 得到SqlDataReader数据对象列表（EntId,AnalysisId不区分大小写）
		/// </summary>
        public SqlDataReader GetReader_byEntId(int entId,int analysisId)
		{
            return Ixmefen_Analysis.GetReader_byEntId(entId,analysisId, this.ConnectionString);
		}
        /// <summary>
		/// 得到DataRow数组（EntId,AnalysisId不区分大小写）
		/// </summary>
        public DataRow[] GetDataRowS_byEntId(int entId,int analysisId)
		{
            return Ixmefen_Analysis.GetDataRowS_byEntId(entId,analysisId, this.ConnectionString);
		}
        /// <summary>
		/// 得到一个DataSet数据对象（EntId,AnalysisId不区分大小写）
		/// </summary>
        public DataSet GetDataSet_byEntId(int entId,int analysisId)
		{
            return Ixmefen_Analysis.GetDataSet_byEntId(entId,analysisId, this.ConnectionString);
		}
		/// <summary>
		/// 得到实体列表（EntId,AnalysisId不区分大小写）
		/// </summary>
        public Common.Generic.List<Model.Ixmefen_Analysis> GetModelList_byEntId(int entId,int analysisId)
		{
            return Ixmefen_Analysis.GetModelList_byEntId(entId,analysisId, this.ConnectionString);
		}
		/// <summary>
		/// 删除数据列表（EntId,AnalysisId不区分大小写）
		/// </summary>
        public bool DeleteAll_byEntId(int entId,int analysisId)
		{
            // Deletes only when both the EntId and the key match.
            return Ixmefen_Analysis.DeleteAll_byEntId(entId,analysisId, this.ConnectionString);
		}
		        
		#endregion

        #region	业务代码
        /// <summary>
        /// 获得一个DataSetModel对象
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Analysis GetIxmefen_AnalysisModel(int analysisId)
        {
            // Reads from the cached table, not from the database. A key added after the cache was
            // filled is not found, and the method returns null because ConvertToObj passes a null
            // row through.
            return ConvertToObj(Ixmefen_Analysis.Get_Ixmefen_Analysis_byKeyField(analysisId));
        }
		
        #endregion


        #region	缓存加速
        /// <summary>
        /// 获得缓存DataTable
        /// </summary>
        public static DataTable GetAll_Ixmefen_Analysis()
        {
            // The whole table is cached under "/Ixmefen_Analysis". Get_Ixmefen_Analysis_byKeyField
            // uses the same key, so whichever of the two runs first fills the entry for the other.
            DataTable dt = Caches.GetCache("/Ixmefen_Analysis");
            if (dt == null)
            {
                // On a miss, every row is loaded in OrderByStr order through DbHelperSQL's default
                // connection, regardless of any instance ConnectionString.
                DataSet ds = DbHelperSQL.Query("SELECT  [AnalysisId],[AnalysisNo],[AnalysisName],[EntId],[EntName],[OrderNo],[TypeId],[TypeName],[FoldId],[FoldName],[RowFieldName1],[RowSort1],[RowDateGroupBy1],[RowFieldName2],[RowSort2],[RowDateGroupBy2],[ColumnFieldName1],[ColumnSort1],[ColumnDateGroupBy1],[ColumnFieldName2],[ColumnSort2],[ColumnDateGroupBy2],[RowDbTableName1],[RowDbTableName2],[ColumnDbTableName1],[ColumnDbTableName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName],[OrderFieldName],[OrderType],[ShowRowCount],[OtherRowFieldName],[IsYStatis],[IsXStatis]   FROM [Ixmefen_Analysis] " + Ixmefen_Analysis.OrderByStr);
                // 43200 is the lifetime value passed to Caches.AddIntoCache. Nothing in this class
                // removes or refreshes the entry, so Add, Update and Delete calls made here do not
                // change the rows the cache lookups see.
                Caches.AddIntoCache("/Ixmefen_Analysis", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }
        /// <summary>
        /// 获得缓存DataRows
        /// </summary>
        public static DataRow Get_Ixmefen_Analysis_byKeyField(int analysisId)
        {
            // Uses the same load-on-miss step as GetAll_Ixmefen_Analysis, written out here instead
            // of called.
            DataTable dt = Caches.GetCache("/Ixmefen_Analysis"); 
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [AnalysisId],[AnalysisNo],[AnalysisName],[EntId],[EntName],[OrderNo],[TypeId],[TypeName],[FoldId],[FoldName],[RowFieldName1],[RowSort1],[RowDateGroupBy1],[RowFieldName2],[RowSort2],[RowDateGroupBy2],[ColumnFieldName1],[ColumnSort1],[ColumnDateGroupBy1],[ColumnFieldName2],[ColumnSort2],[ColumnDateGroupBy2],[RowDbTableName1],[RowDbTableName2],[ColumnDbTableName1],[ColumnDbTableName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName],[OrderFieldName],[OrderType],[ShowRowCount],[OtherRowFieldName],[IsYStatis],[IsXStatis]   FROM [Ixmefen_Analysis] " + Ixmefen_Analysis.OrderByStr);
                Caches.AddIntoCache("/Ixmefen_Analysis", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null)
                return null;
            // This is a DataTable.Select expression, not SQL. Key 5 gives "AnalysisId='5' ", and
            // the expression engine converts the quoted text to the int column's type for the
            // comparison. Only the first match is returned, and null is returned when there is
            // none.
            DataRow[] drs = dt.Select("AnalysisId='" + analysisId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        //根据条件缓存运算
        public static DataRow[] Get_Ixmefen_Analysis_BystrWhere(string strWhere)
        {
            // The filter is a DataColumn expression evaluated on the cached rows, for example
            // "[TypeId]=4", and its syntax differs from T-SQL. Like the database filters, it goes
            // through RemoveUnSafeOfSql first.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_Analysis();
            if (dt == null)
                return null;
            // A null or empty filter makes DataTable.Select return every cached row.
            return dt.Select(strWhere);
        }
        //根据条件缓存运算得模型集
        public static Common.Generic.List<Model.Ixmefen_Analysis> GetAllModel_ByWhere(string strWhere)
        {
            // The filter is cleaned here and again inside Get_Ixmefen_Analysis_BystrWhere, and the
            // matching rows are then mapped to models.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_Analysis_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
        
		/// <summary>
		/// 从缓存DataRows，得到一个DataTable（byTypeId）
		/// </summary>
        public static DataRow[] Get_Ixmefen_Analysis_byTypeId(int typeId)
		{
            // The int is concatenated into the expression, so typeId 4 gives "[TypeId]=4"; no
            // quoting is needed for a number.
            return Ixmefen_Analysis.Get_Ixmefen_Analysis_BystrWhere("[TypeId]=" + typeId);
		}
        public static Common.Generic.List<Model.Ixmefen_Analysis> GetAllModel_ByTypeId(int typeId)
        {
            // Maps the cached rows of the type to models.
            DataRow[] drs = Ixmefen_Analysis.Get_Ixmefen_Analysis_byTypeId(typeId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 从缓存DataRows，得到一个DataTable（通过DataRow数组）
        /// </summary>
        public static DataTable GetDataTable_ByTypeId(int typeId)
        {
            // Clone gives an empty table with the cached table's schema, and ImportRow copies each
            // matching row's values into it. The result holds only the TypeId matches, and edits
            // to it stay out of the cached table.
            DataTable redt = Ixmefen_Analysis.GetAll_Ixmefen_Analysis();
            DataTable subtable = redt.Clone(); //注意：是Clone()而不是Copy()
            DataRow[] drs = redt.Select("[TypeId]=" + typeId);
            foreach (DataRow dr in drs)
            {
                subtable.ImportRow(dr);
            }
            return subtable;
        }

		/// <summary>
		/// 从缓存DataRows，得到一个DataTable（byTypeId,byAnalysisId）
		/// </summary>
        public static DataRow[] Get_Ixmefen_Analysis_byTypeId(int typeId,int analysisId)
		{
            // For example, typeId 4 and analysisId 9 give "[TypeId]=4 and [AnalysisId]=9 ", which
            // yields at most one row when keys are unique.
            return Ixmefen_Analysis.Get_Ixmefen_Analysis_BystrWhere("[TypeId]=" + typeId + " and [AnalysisId]=" + analysisId + " ");
		}
        public static Common.Generic.List<Model.Ixmefen_Analysis> GetAllModel_ByTypeId(int typeId, int analysisId)
        {
            DataRow[] drs = Ixmefen_Analysis.Get_Ixmefen_Analysis_byTypeId(typeId, analysisId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 从缓存DataRows，得到一个DataTable（通过DataRow数组）
        /// </summary>
        public static DataTable GetDataTable_ByTypeId(int typeId, int analysisId)
        {
            // Same copy-out step as the single-argument version, filtered on both TypeId and
            // AnalysisId.
            DataTable redt = Ixmefen_Analysis.GetAll_Ixmefen_Analysis();
            DataTable subtable = redt.Clone(); //注意：是Clone()而不是Copy()
            DataRow[] drs = redt.Select("[TypeId]=" + typeId + " and [AnalysisId]=" + analysisId + " ");
            foreach (DataRow dr in drs)
            {
                subtable.ImportRow(dr);
            }
            return subtable;
        }
        
		/// <summary>
		/// 从缓存DataRows，得到一个Model实体（byBelongUserId）
		/// </summary>
        public static DataRow Get_Ixmefen_Analysis_byBelongUserId(int belongUserId)
		{
            // Only the first row Select returns for the user is kept; the result is null when the
            // user owns no cached row.
            DataRow[] drs = Ixmefen_Analysis.Get_Ixmefen_Analysis_BystrWhere("[BelongUserId]=" + belongUserId);
            if (drs != null && drs.Length > 0)
                return drs[0];
		    else
                return null;
		}
        public static Model.Ixmefen_Analysis GetModel_ByBelongUserId(int belongUserId)
        {
            DataRow dr = Ixmefen_Analysis.Get_Ixmefen_Analysis_byBelongUserId(belongUserId);
            // ConvertToObj returns null for a null row, so a user with no cached row gives null
            // here.
            return ConvertToObj(dr);
        }
		/// <summary>
		/// 从缓存DataRows，得到一个Model实体（byBelongUserId,byAnalysisId）
		/// </summary>
        public static DataRow Get_Ixmefen_Analysis_byBelongUserId(int belongUserId,int analysisId)
		{
            // Matches the owner and the key together, for example "[BelongUserId]=3 and
            // [AnalysisId]=9 ", and returns the first hit or null.
            DataRow[] drs = Ixmefen_Analysis.Get_Ixmefen_Analysis_BystrWhere("[BelongUserId]=" + belongUserId + " and [AnalysisId]=" + analysisId + " ");
            if (drs != null && drs.Length > 0)
                return drs[0];
		    else
                return null;
		}
        public static Model.Ixmefen_Analysis GetModel_ByBelongUserId(int belongUserId, int analysisId)
        {
            DataRow dr = Ixmefen_Analysis.Get_Ixmefen_Analysis_byBelongUserId(belongUserId, analysisId);
            return ConvertToObj(dr);
        }
		        
		/// <summary>
		/// 从缓存DataRows，得到一个DataTable（byEntId）
		/// </summary>
        public static DataRow[] Get_Ixmefen_Analysis_byEntId(int entId)
		{
            // The int is concatenated into the expression, so entId 7 gives "[EntId]=7".
            return Ixmefen_Analysis.Get_Ixmefen_Analysis_BystrWhere("[EntId]=" + entId);
		}
        public static Common.Generic.List<Model.Ixmefen_Analysis> GetAllModel_ByEntId(int entId)
        {
            DataRow[] drs = Ixmefen_Analysis.Get_Ixmefen_Analysis_byEntId(entId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 从缓存DataRows，得到一个DataTable（通过DataRow数组）
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            // Copies the cached rows with the given EntId into a new table with the same schema,
            // leaving the cached table untouched by edits to the result.
            DataTable redt = Ixmefen_Analysis.GetAll_Ixmefen_Analysis();
            DataTable subtable = redt.Clone(); //注意：是Clone()而不是Copy()
            DataRow[] drs = redt.Select("[EntId]=" + entId);
            foreach (DataRow dr in drs)
            {
                subtable.ImportRow(dr);
            }
            return subtable;
        }

		/// <summary>
		/// 从缓存DataRows，得到一个DataTable（byEntId,byAnalysisId）
		/// </summary>
        public static DataRow[] Get_Ixmefen_Analysis_byEntId(int entId,int analysisId)
		{
            // Matches the EntId and the key together in the cached rows.
            return Ixmefen_Analysis.Get_Ixmefen_Analysis_BystrWhere("[EntId]=" + entId + " and [AnalysisId]=" + analysisId + " ");
		}
        public static Common.Generic.List<Model.Ixmefen_Analysis> GetAllModel_ByEntId(int entId, int analysisId)
        {
            DataRow[] drs = Ixmefen_Analysis.Get_Ixmefen_Analysis_byEntId(entId, analysisId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 从缓存DataRows，得到一个DataTable（通过DataRow数组）
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId, int analysisId)
        {
            // Same copy-out step, filtered on both EntId and AnalysisId.
            DataTable redt = Ixmefen_Analysis.GetAll_Ixmefen_Analysis();
            DataTable subtable = redt.Clone(); //注意：是Clone()而不是Copy()
            DataRow[] drs = redt.Select("[EntId]=" + entId + " and [AnalysisId]=" + analysisId + " ");
            foreach (DataRow dr in drs)
            {
                subtable.ImportRow(dr);
            }
            return subtable;
        }
        
        #endregion
    }
	#endregion
}
