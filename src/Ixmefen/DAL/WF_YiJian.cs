/*
 * Reads and writes rows of the WF_YiJian table (Id, Text, Value, OrderNo) and returns them as
 * DataSet, DataRow, SqlDataReader or Model.WF_YiJian objects built by ConvertToObj. The static
 * methods build SQL in one of two ways. Some bind values through @Id-style parameters. Others
 * append caller-supplied filter, field or sort fragments after passing them through
 * GalroliaHelper. All of them hand the SQL to DbHelperSQL. When their connection string is null or
 * empty, most fall back to DbHelperSQL overloads that take none. The instance methods only forward
 * to the statics with the ConnectionString field. The CacheTable region keeps the whole table in
 * Caches under one key and answers lookups from that copy.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.DBUtility;
using Ixmefen.Cache;
namespace Ixmefen.DAL
{
	/// <summary>
	/// WF_YiJian 意见（意见通常是指批语）:同意、不同意（经审核无误，同意录用）
	/// </summary>
	public class WF_YiJian
	{
    /// <summary>
    /// Starts with spaces so it can be appended directly after a FROM or WHERE clause; GetList and
    /// the first Query overload append it, so editing it changes their default sort.
    /// </summary>
    public const string OrderByStr = "  order by  OrderNo ";
		public const string KeyField  = "Id";
		public const string TableName  = "WF_YiJian";
    /// <summary>
    /// The instance wrappers pass this value to the static methods; left as "" it sends them down
    /// their default-connection branch.
    /// </summary>
    public string ConnectionString = "";
		public WF_YiJian()
        {
          // With no connection string given, every instance call ends up on DbHelperSQL's default
          // connection.
          ConnectionString = "";
        }
        public WF_YiJian(string connectionString)
        {
          ConnectionString = connectionString;
        }
        #region  基本方法
        /// <summary>	
        ///获得记录最大主键值
        /// </summary>
        public static int GetMaxId(string myConnectionString)
		{
            // Same choice used throughout: a non-null, non-empty string selects the DbHelperSQL
            // overload that takes an explicit connection string.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
		}
        /// <summary>	
		/// 获得记录数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Counts in memory rather than with SQL count: every matching row with all four
            // columns is fetched, and the result is the Rows.Count of the first returned table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Text],[Value],[OrderNo]  from [WF_YiJian]");
			// The filter is appended as raw SQL after the helper call, so it must be a valid
			// condition on this table, e.g. "[OrderNo] > 2".
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            return ds.Tables[0].Rows.Count;
        }
        /// <summary>	
		/// 是否存在记录
		/// </summary>
		public static bool Exists(int id, string myConnectionString)
		{
			// Parameterised lookup by key; the count query is handed to DbHelperSQL.Exists, which
			// produces the bool.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [WF_YiJian]");
			strSql.Append(" where [Id]=@Id ");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;
			if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}
        /// <summary>	
		/// 是否存在这些记录
		/// </summary>
		public static bool Exists(bool isInt,string fieldName, string fieldValue, string myConnectionString)
		{
			// Name and value go through separate helpers for names and for values; isInt is passed
			// on so DbHelperSQL.Exists can build the comparison against TableName.
			fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
			fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
			if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
		}
        /// <summary>
        /// 是否存在记录
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        public static bool Exists(string strWhere)
        {
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Unlike the other methods, this one takes no connection string and always uses the
            // one from ConnectString.GetConnectionString_ByWebConfig.
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        /// <summary>	
		/// 获得数据实体
		/// </summary>
		public static Ixmefen.Model.WF_YiJian ConvertToObj(DataRow dr)
		{
			// A null row maps to null. Otherwise each column is read with ToString().Trim(), and
			// Id and OrderNo are converted with TypeConverter.StrToInt.
			if (dr != null)
			{
               Ixmefen.Model.WF_YiJian model=new Ixmefen.Model.WF_YiJian();
                // Reads the key column through KeyField, so changing that constant also changes
                // which column becomes model.Id.
                model.Id=TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
	            model.Text=dr["Text"].ToString().Trim();
	            model.Value=dr["Value"].ToString().Trim();
	            model.OrderNo=TypeConverter.StrToInt(dr["OrderNo"].ToString().Trim());
                return model;
			}
			else
			{
				return null;
			}
		}
        /// <summary>	
		/// 实体列表
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_YiJian> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Produces one entry per row, in array order; ConvertToObj returns null for a null
            // element, and that null is added as it is. The ref array is never reassigned.
            Ixmefen.Common.Generic.List<Ixmefen.Model.WF_YiJian> list = new Ixmefen.Common.Generic.List<Ixmefen.Model.WF_YiJian>();
            Ixmefen.Model.WF_YiJian model = new Ixmefen.Model.WF_YiJian();
            for (int i = 0; i < drs.Length; i++)
            {
                model = ConvertToObj(drs[i]);
                list.Add(model);
            }
            return list;
        }
        #endregion  基本方法
        #region  SqlCommand and Sql语句
		/// <summary>	
		/// 获得操作数据库的字段参数
		/// </summary>
		public static SqlParameter[] GetSqlParameter(Ixmefen.Model.WF_YiJian model)
		{
			// Parameter order is @Id, @Text, @Value, @OrderNo. Text and Value are declared
			// VarChar(100).
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4),
					new SqlParameter("@Text", SqlDbType.VarChar,100),
					new SqlParameter("@Value", SqlDbType.VarChar,100),
					new SqlParameter("@OrderNo", SqlDbType.Int,4)};
			parameters[0].Value = model.Id;
			// Only a model with Id below 1 gets an InputOutput @Id. For example, Id 0 (not yet
			// saved) is marked, while Id 5 stays a plain input parameter.
			if (model.Id < 1)
				parameters[0].Direction = ParameterDirection.InputOutput; 
			parameters[1].Value = model.Text;
			parameters[2].Value = model.Value;
			parameters[3].Value = model.OrderNo;
			return parameters;
		}
        /// <summary>	
        /// 获得插入记录的SQL语句
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or whitespace-only string selects the default insert. That statement ends
            // with select @@IDENTITY, so its scalar result is the new row's identity, which Add
            // reads. Replacement SQL must use the same parameter names, because the values always
            // come from GetSqlParameter.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into WF_YiJian ( \n [Text],[Value],[OrderNo] \n) values (\n @Text,@Value,@OrderNo \n) \n ;select @@IdENTITY ";
            return new StringBuilder(strSQL);
        }
        /// <summary>	
        /// 获得更新记录的SQL语句
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update matches on [Id]=@Id, so model.Id must hold the existing key or no
            // row is changed.
            if (strSQL == null || strSQL.Trim() == "")
            	strSQL = "update WF_YiJian set [Text]=@Text,[Value]=@Value,[OrderNo]=@OrderNo\n where [Id]=@Id";
            return new StringBuilder(strSQL);
        }
		/// <summary>	
        /// 获得执行插入记录的CommandInfo列表
        /// </summary>
		public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.WF_YiJian modelObj, string strInsertSQL)
		{			
			List<CommandInfo> list = new List<CommandInfo>();
			// Built without an EffentNextType argument, unlike the update and delete CommandInfo
			// builders, which pass ExcuteEffectRows.
			list.Add( new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
			return list;
		}
		/// <summary>	
        /// 获得执行更新记录的CommandInfo列表
        /// </summary>
		public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.WF_YiJian modelObj, string strUpdateSQL)
		{			
			List<CommandInfo> list = new List<CommandInfo>();
			list.Add( new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
			return list;
		}
        /// <summary>	
        /// 获得更新记录的SqlCommand
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.WF_YiJian model)
        {
            // Order matters: SetParameters writes Parameters[0] to [3] by index, and those slots
            // exist only after AddParameters has run.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        /// <summary>	
        /// 获得更新记录的SqlCommand
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_YiJian model)
        {
            // A null command is replaced by a new one, which reaches the caller through ref.
            // Clearing first keeps repeated calls on the same command from stacking duplicate
            // parameters.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@Text", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@Value", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@OrderNo", SqlDbType.Int,4));
            return true;
        }
        /// <summary>	
        /// 设置更新记录的SqlCommand参数
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_YiJian model)
        {
			// Index positions must match the add order: 0 Id, 1 Text, 2 Value, 3 OrderNo.
			// Reordering either method breaks the binding.
			cmd.Parameters[0].Value = model.Id;
			cmd.Parameters[1].Value = model.Text;
			cmd.Parameters[2].Value = model.Value;
			cmd.Parameters[3].Value = model.OrderNo;
            return true;
        }
        /// <summary>	
        /// 获得删除记录的CommandInfo列表
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int id) {
            // Wraps the single delete command in a list so it can be combined with other
            // CommandInfo lists.
            List<CommandInfo> list = new List<CommandInfo>();
            list.Add(GetCommandInfo_Delete(id));
            return list;
        }
        /// <summary>
        /// 获得一条插入记录的SqlCommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.WF_YiJian modelObj, string strInsertSQL)
        {
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// 获得一条更新记录的SqlCommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.WF_YiJian modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }
        /// <summary>
        /// 获得删除记录的CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int id)
        {
            // Deletes by key only. ExcuteEffectRows is passed so whoever runs the list gets the
            // affected-row behaviour tied to that flag.
            string sql = "delete  From [WF_YiJian]  where [Id]=@Id ";
            SqlParameter[] parms = {
				new SqlParameter("@Id", SqlDbType.Int,4)};
            parms[0].Value = id;
            return new CommandInfo(sql, parms, EffentNextType.ExcuteEffectRows);
        }
        #endregion
        #region  添加
        /// <summary>	
        /// 插入记录
        /// </summary>		
        public static int Add(Ixmefen.Model.WF_YiJian model, string strAddSQL, string myConnectionString)
		{
            // Uses the caller's insert SQL, or the default when strAddSQL is null or blank, and
            // reads the statement's scalar result.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
			SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
			// A null scalar yields -1. Otherwise the result is converted with Convert.ToInt32, so
			// an identity of 42 returned by the default insert becomes 42.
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
        /// 插入记录
        /// </summary>		
        public static int Add(Ixmefen.Model.WF_YiJian model, string myConnectionString)
        {
            // Passing null makes GetSqlString_Insert choose the default insert, which returns the
            // new identity.
            return Add(model, null, myConnectionString);
        }
        #endregion
        #region  更新
        /// <summary>	
        /// 更新一条记录
        /// </summary>
        public static bool Update(Ixmefen.Model.WF_YiJian model, string strUpdateSQL, string myConnectionString)
		{
            // Returns the bool from DbHelperSQL.ExecuteNonQuery unchanged; with the default SQL,
            // the row updated is the one whose Id equals model.Id.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
			SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
        /// <summary>	
        /// 更新一条记录
        /// </summary>
        public static bool Update(Ixmefen.Model.WF_YiJian model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }

        #endregion
        #region 删除
        /// <summary>	
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int id, string myConnectionString)
		{
            // Single-row delete keyed by the @Id parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_YiJian] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
        /// <summary>
        /// 删除条数据,strIds 多个用逗号隔开
        /// </summary>
        public static bool DeleteS(string strIds, string myConnectionString)
		{
            // A null or empty list returns false before any statement is run.
            if (Utils.StrIsNullOrEmpty(strIds)) return false;

			// Runs one delete per comma-separated id, reusing the same parameter array. Blank
			// segments are skipped, so "3, ,7" deletes 3 and 7. A segment such as "a" makes
			// Int32.Parse throw, and the deletes before it have already been executed. The
			// ExecuteNonQuery results are not inspected; true is returned once the loop finishes.
			string[] arrID = strIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_YiJian] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
				new SqlParameter("@Id", SqlDbType.Int,4)};
            foreach (string strID in arrID) {
                if (strID.Trim()=="") 
					continue;	
				parameters[0].Value = Int32.Parse(strID.Trim());
				if (myConnectionString != null && myConnectionString != "")
					DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
				else
					DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
			return true;
        }
        /// <summary>
        /// 删除表的所有数据 
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
		{
            // No WHERE clause, so every row in the table is removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_YiJian] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}
		#endregion  删除
		#region 查询
        /// <summary>	
        ///得到一个实体模型
        /// </summary>
        public static Ixmefen.Model.WF_YiJian GetModel(int id, string myConnectionString)
        {
			// Passes myConnectionString straight to DbHelperSQL.Query without the null-or-empty
			// branch the other methods use.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [Id],[Text],[Value],[OrderNo]   from [WF_YiJian] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
            // This initial instance is discarded; the method returns the converted row or null.
            Ixmefen.Model.WF_YiJian model = new Ixmefen.Model.WF_YiJian();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // Returns null, not an empty model, when no table or no row comes back.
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
			// Unlike the four-argument overload, this one always ends with OrderByStr, so results
			// come sorted by OrderNo.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [Id],[Text],[Value],[OrderNo]   ");
            strSql.Append(" FROM [WF_YiJian] ");
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // Always true for the current OrderByStr; the ORDER BY is skipped only if that
            // constant is made blank.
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
            // Same SQL as the overload above, but cmdParms are sent with it, so the filter can
            // refer to parameters, e.g. "[Text]=@t" with a SqlParameter named @t.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [Id],[Text],[Value],[OrderNo]   ");
            strSql.Append(" FROM [WF_YiJian] ");
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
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
			StringBuilder strSql=new StringBuilder();
			// strFields becomes the select list as written, e.g. "[Id],[Text]". Field list, filter
			// and sort each pass through the helper separately.
			strFields=GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [WF_YiJian] ");
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
			strOrderBy=GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            // An ORDER BY is added only when strOrderBy is non-empty; OrderByStr is not used here.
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
			StringBuilder strSql=new StringBuilder();
            // n is placed directly into TOP, and no ORDER BY follows, so the n rows returned are
            // not tied to OrderNo.
            strSql.Append("select top " + n.ToString() + "  [Id],[Text],[Value],[OrderNo]   ");
            strSql.Append(" FROM [WF_YiJian] ");
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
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
        /// 获得数据实体列表
        /// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_YiJian> GetModelList(string strWhere, string myConnectionString)
		{
            // Goes through GetList, so the models come back in OrderNo order.
            DataSet ds = GetList(strWhere, myConnectionString);
            // No rows gives null rather than an empty list, so callers must check for null.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 获得分页的数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {		
			// start is the number of rows to skip and limit is the page size; a negative start is
			// treated as 0.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start<0) start=0;
            StringBuilder strSql = new StringBuilder();
			#region 数据库语句

            // The first page is simply TOP limit rows ordered by OrderNo.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Text],[Value],[OrderNo]   ");
                strSql.Append(" FROM [WF_YiJian] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					  strSql.Append(" where " + strWhere);
				}
				strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages exclude the Ids of the first start rows (filtered and ordered by
                // OrderNo) and take TOP limit of what remains. For example, start 20 and limit 10
                // return the 21st to 30th rows by OrderNo.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Text],[Value],[OrderNo]   ");
                strSql.Append(" FROM [WF_YiJian] ");
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select [Id] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					 // The filter is applied inside this derived table so the skipped Ids come
					 // from matching rows only; it is applied again at the outer level below.
					 strSql.Append(" (select * from [WF_YiJian] where " + strWhere + ") as bravovio_cn_table ");
				} else strSql.Append(" [WF_YiJian] ");
                // The inner sort is written out here instead of using OrderByStr, so the two must
                // be kept in step for pages to line up.
                strSql.Append("  order by  OrderNo ) as T ");      
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and (" + strWhere + ")");
				}
				strSql.Append(OrderByStr);
            }
			#endregion
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得分页的数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
			// strSort is appended as it is, so it must carry its own keyword, e.g. "order by
			// [Text]". The same fragment orders both the skipped rows and the returned page.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start<0) start=0;
            StringBuilder strSql = new StringBuilder();
			#region 数据库语句
			if (start==0)
			{
            	strSql.Append("select top ");
				strSql.Append(limit.ToString());
            	strSql.Append("  [Id],[Text],[Value],[OrderNo]   ");
                strSql.Append(" FROM [WF_YiJian] ");
			   // Checks the filter with Trim instead of Utils.StrIsNullOrEmpty, as the other
			   // branch does.
			   if (strWhere.Trim()!="")
			 	{
				strSql.Append(" where " + strWhere);
				}
                strSql.Append(" " + strSort);
			}
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Text],[Value],[OrderNo]   ");
                strSql.Append(" FROM [WF_YiJian] ");
                strSql.Append("  where [Id] not in ");
                // Unlike the OrderNo overload, the skipped-Id subquery selects from the table
                // directly, with the filter and strSort inside the parentheses.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [WF_YiJian] where " + strWhere);
                }
                else strSql.Append(" [WF_YiJian] ");
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort);
            }
			#endregion
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得分页的数据列表
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {	
			// Same paging scheme as Query, but ordered by [Id] descending, so start 0 and limit 5
			// return the five highest Ids.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start<0) start=0;
            StringBuilder strSql = new StringBuilder();
			#region 数据库语句
			if (start==0)
			{
            	strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [Id],[Text],[Value],[OrderNo]   ");
                strSql.Append(" FROM [WF_YiJian] ");
			   if (strWhere.Trim()!="")
			 	{
				strSql.Append(" where " + strWhere);
				}
				strSql.Append("  order by  [Id] desc");
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [Id],[Text],[Value],[OrderNo]   ");
                strSql.Append(" FROM [WF_YiJian] ");
				strSql.Append("  where [Id] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [Id] from  ");
			   if (!Utils.StrIsNullOrEmpty(strWhere))
			 	 {
			 	 strSql.Append("  [WF_YiJian] where " + strWhere);
				} else strSql.Append(" [WF_YiJian] ");
			   // Inner and outer sorts are both [Id] desc, so the excluded Ids are exactly the
			   // rows on the earlier pages.
			   strSql.Append(" order by  [Id] desc) ");
               if (!Utils.StrIsNullOrEmpty(strWhere))
			 	 {
				strSql.Append(" and (" + strWhere + ")");
				}
                strSql.Append(" order by  [Id] desc");
			}
			#endregion
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {	
			// Only the condition and the sort go through the helper. The paging values are passed
			// by ref, so DbHelperSQL.Query_page can write values back to the caller, along with
			// KeyField, the column list and TableName.
			sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
			sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
			return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [Id],[Text],[Value],[OrderNo] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
        /// <summary>
        /// 返回第一条记录的所有字段数据
        /// </summary>
        public static DataRow GetDataRow(int id, string myConnectionString)
        {
            // Returns the single row for the id through DbHelperSQL.Query_FirstRow instead of a
            // whole DataSet.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [Id],[Text],[Value],[OrderNo]   ");
            strSql.Append(" FROM [WF_YiJian] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得第一条记录
        /// </summary>
        public static DataSet GetDataSet(int id, string myConnectionString)
		{
			// Same query as GetDataRow, but returns the full DataSet for the caller to inspect.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [Id],[Text],[Value],[OrderNo]   ");
            strSql.Append(" FROM [WF_YiJian] ");
			strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
		}
        /// <summary>
        /// 返回 SqlDataReader
        /// 调用完记得关闭Reader reader.Close();
        /// </summary>
        public static SqlDataReader GetReader(int id, string myConnectionString)
		{
			// The reader is returned open, so its connection stays in use until the caller closes
			// it.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [Id],[Text],[Value],[OrderNo]   ");
            strSql.Append(" FROM [WF_YiJian] ");
			strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
        /// <summary>
        /// 按条件返回 SqlDataReader
        /// 调用完记得关闭Reader reader.Close();
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
			// The filter goes through the helper and is appended only when it is non-blank after
			// trimming.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [Id],[Text],[Value],[OrderNo]   ");
            strSql.Append(" FROM [WF_YiJian] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
		#endregion  查询
        #region 成员方法
        /// <summary>	
        ///获得记录最大主键值
        /// </summary>
        public int GetMaxId()
        {
            // Instance members from here on only forward to the static overloads with the
            // ConnectionString field. No instance wrapper exists for Exists, the strSort Query
            // overload, Query_page or the parameterised GetList.
            return GetMaxId(ConnectionString);
        }
        /// <summary>	
		/// 获得记录数
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }
        /// <summary>	
		/// 插入记录
		/// </summary>		
		public int Add(Ixmefen.Model.WF_YiJian model)
		{
            // Goes through the two-argument Add, so the default insert is used and the new
            // identity (or -1) is returned.
            return Add(model, ConnectionString);
		}

        /// <summary>	
		/// 更新记录
		/// </summary>		
        public bool Update(Ixmefen.Model.WF_YiJian model)
		{
            return Update(model, ConnectionString);
		}
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int id)
        {
            return Delete(id, ConnectionString);
        }
        /// <summary>
        /// 删除条数据,strIds 多个用逗号隔开
        /// </summary>
        public bool DeleteS(string strIds)
        {
            return DeleteS(strIds, ConnectionString);
        }
        /// <summary>
        /// 删除表的所有数据 
        /// </summary>
        public bool DeleteAll()
		{
            return DeleteAll(ConnectionString);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public Ixmefen.Model.WF_YiJian GetModel(int id) 
		{
            // The field is handed to the static GetModel, which passes it to DbHelperSQL.Query
            // even when it is empty.
            return GetModel(id, ConnectionString);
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
        /// 获得分页的数据列表
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {		
            return Query(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 获得分页的数据列表
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {	
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 返回第一条记录的所有字段数据
        /// </summary>
        public DataRow GetDataRow(int id)
        {
            return GetDataRow(id, ConnectionString);
        }
        /// <summary>
        /// 获得第一条记录
        /// </summary>
        public DataSet GetDataSet(int id)
        {
            return GetDataSet(id, ConnectionString);
        }
        /// <summary>
        /// 返回 SqlDataReader
        /// 调用完记得关闭Reader reader.Close();
        /// </summary>
        public SqlDataReader GetReader(int id)
        {
            return GetReader(id, ConnectionString);
        }
        /// <summary>
        /// 根据条件返回 SqlDataReader
        /// 调用完记得关闭Reader reader.Close();
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        #endregion 成员方法

        #region CacheTable
/// <summary>
/// Answers from the cached table rather than the database. An unknown id gives a null row, which
/// ConvertToObj turns into null.
/// </summary>
public static Ixmefen.Model.WF_YiJian GetWF_YiJianModel(int id) 
{
return  ConvertToObj(Get_WF_YiJian_byKeyField(id));
}

public static DataTable GetAll_WF_YiJian() 
{
	// The table is stored under the key "/WF_YiJian", loaded through DbHelperSQL's default
	// connection only, and cached with the duration argument 60 * 720 = 43200. No insert, update
	// or delete method in this class touches that entry, so their changes appear here only after
	// the entry is gone.
	DataTable aTable=Caches.GetCache("/WF_YiJian");
	if(aTable==null){ 
		DataSet ds= DbHelperSQL.Query("SELECT  [Id],[Text],[Value],[OrderNo]   FROM [WF_YiJian]   order by  OrderNo ");
		Caches.AddIntoCache("/WF_YiJian", ds.Tables[0], 60 * 720);
		aTable=ds.Tables[0];
	}
	return aTable;
}

/// <summary>
/// Repeats the cache-fill logic of GetAll_WF_YiJian instead of calling it; both must use the same
/// key and query.
/// </summary>
public static DataRow Get_WF_YiJian_byKeyField(int id) 
{
	DataTable aTable=Caches.GetCache("/WF_YiJian");
	if(aTable==null){
		DataSet ds= DbHelperSQL.Query("SELECT  [Id],[Text],[Value],[OrderNo]   FROM [WF_YiJian]   order by  OrderNo ");
		Caches.AddIntoCache("/WF_YiJian", ds.Tables[0], 60 * 720);
		aTable=ds.Tables[0];
	}
	if(aTable==null) {return null;}
	// Filters the in-memory table with a DataTable.Select expression; id 5 becomes "Id='5' ", and
	// the first matching row is returned.
	DataRow[] ars =  aTable.Select("Id='"+id.ToString().Trim()+"' ");
	if(ars!=null && ars.Length>0)  return ars[0];
	else return null;
}

public static  DataRow[] Get_WF_YiJian_BystrWhere(string strWhere) 
{  
	// strWhere is used as a DataTable.Select filter evaluated in memory, not as SQL, e.g. "OrderNo
	// > 2". An empty filter returns all cached rows.
	strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
	DataTable aTable=GetAll_WF_YiJian();	if(aTable==null)return null;
	return aTable.Select(strWhere);
}

public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_YiJian> GetAllModel_ByWhere(string strWhere) 
{
    // The helper runs here and again inside Get_WF_YiJian_BystrWhere before the filter reaches
    // DataTable.Select; the matching rows are then mapped in cached OrderNo order.
    strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
    DataRow[] dr = Get_WF_YiJian_BystrWhere(strWhere); 
    return ConvertObjToEntityList(ref dr);
}
#endregion CacheTable
	}
}
