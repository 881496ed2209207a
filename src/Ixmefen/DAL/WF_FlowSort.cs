/*
 * Provides data access for the WF_FlowSort table: it builds SQL text and SqlParameter arrays, runs
 * them through DbHelperSQL, and maps result rows onto Ixmefen.Model.WF_FlowSort through
 * ConvertToObj. Most static methods take a connection string and use it when it is non-empty;
 * otherwise they call the DbHelperSQL overload that takes none. The instance methods forward to
 * those statics with the ConnectionString field. Free-text where, field and order fragments pass
 * through GalroliaHelper.RemoveUnSafeOfSql before being concatenated into SQL, while database
 * lookups by key use a typed @SortId parameter. Insert, update and delete SQL can also be packaged
 * as CommandInfo objects or applied to a caller's SqlCommand, and a cached copy of the whole table
 * backs the lookup methods at the end.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.Cache;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:WF_FlowSort
	/// </summary>
	public class WF_FlowSort
	{
		#region  初始化定义

		/// <summary>
		/// 连接字符串
		/// </summary>
		public string ConnectionString ="";
		/// <summary>
		/// Leaves ConnectionString empty, so the instance methods fall back to DbHelperSQL's
		/// default connection, except GetModel, which hands the empty string straight to
		/// DbHelperSQL.Query.
		/// </summary>
		public WF_FlowSort()
		{ this.ConnectionString ="";}
		/// <summary>
		/// Stores the connection string that every instance method passes to its static
		/// counterpart.
		/// </summary>
		public WF_FlowSort(string connectionString)
		{ this.ConnectionString =connectionString;}

		/// <summary>
		/// For OrderByList，orderby  SortIdNo asc,SortId asc
		/// </summary>
		public const string OrderByStr="  order by  SortIdNo asc,SortId asc ";

		/// <summary>
		/// 关键字段名称（SortId）
		/// </summary>
		public const string KeyField= "SortId";
		/// <summary>
		/// Used by GetMaxId, the Exists overloads and Query_page, and as part of the cache key,
		/// which becomes "/WF_FlowSort".
		/// </summary>
		public const string TableName="WF_FlowSort";
		#endregion  初始化定义

		#region 基础方法

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
            // Uses the explicit connection only when it is non-null and non-empty, otherwise the
            // DbHelperSQL default; the same two-way choice recurs through the class.
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString); else  return DbHelperSQL.GetMaxId(KeyField, TableName);
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public static int GetCount(string strWhere,string myConnectionString)
		{
            // Counts by loading every matching row with all seven columns and returning the row
            // count of the first table, so the whole result set is transferred before counting.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [SortId],[SortNo],[SortName],[CreateTime],[Creator],[CreatorId],[AccountId]  from [WF_FlowSort]");
			strWhere=GalroliaHelper.RemoveUnSafeOfSql( strWhere);
			// A blank filter leaves out the where clause, so every row of the table is counted.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "") ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); else ds = DbHelperSQL.Query(strSql.ToString());
			// The first table is read without a check, so the count relies on the query returning
			// one.
			return ds.Tables[0].Rows.Count;
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(int sortId,string myConnectionString)
		{
			// Builds a count query on the key with a typed int parameter and hands it to
			// DbHelperSQL.Exists, with or without the explicit connection.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [WF_FlowSort]");
			strSql.Append(" where [SortId]=@SortId ");
			SqlParameter[] parameters = {
					new SqlParameter("@SortId", SqlDbType.Int,4)			};
			parameters[0].Value = sortId;

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters); else return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
		{
			// Name and value are cleaned by different GalroliaHelper methods before DbHelperSQL
			// builds the lookup; isInt is passed through unchanged.
			fieldName=GalroliaHelper.RemoveUnSafeOfSqlName( fieldName);
			fieldValue=GalroliaHelper.RemoveUnSafeOfSqlValue( fieldValue);
			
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
			// This overload has no connection parameter and always reads the connection from
			// ConnectString.GetConnectionString_ByWebConfig().
			strWhere=GalroliaHelper.RemoveUnSafeOfSql( strWhere);
			return DbHelperSQL.Exists(strWhere,TableName,ConnectString.GetConnectionString_ByWebConfig());
		}

		#region 辅助方法
		/// <summary>
		/// Maps one row onto a new model by reading each column as trimmed text and converting it
		/// with TypeConverter; CreateTime gets DateTime.MinValue as its fallback, which
		/// GetSqlParameter later writes as NULL. The row must carry all seven column names, since
		/// the DataRow indexer throws for a missing one. A null row gives null, so a failed lookup
		/// passed straight in yields null.
		/// </summary>
		public static Ixmefen.Model.WF_FlowSort ConvertToObj(DataRow dr)
		{
			Ixmefen.Model.WF_FlowSort model=new Ixmefen.Model.WF_FlowSort();
			if(dr!=null)
			{
				model.SortId = TypeConverter.StrToInt( dr[KeyField].ToString().Trim());
				model.SortNo = TypeConverter.StrToInt( dr["SortNo"].ToString().Trim());
				model.SortName = dr["SortName"].ToString().Trim();
				model.CreateTime = TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(),DateTime.MinValue);
				model.Creator = dr["Creator"].ToString().Trim();
				model.CreatorId = TypeConverter.StrToInt( dr["CreatorId"].ToString().Trim());
				model.AccountId = TypeConverter.StrToInt( dr["AccountId"].ToString().Trim());

				return model;
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// 给DataRow[]转成List实体
		/// </summary>
		public  static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowSort> ConvertObjToEntityList(ref DataRow[] drs)
		{
			// Keeps the order of drs, one entry per row; an empty array gives an empty list, and
			// the ref array is only read.
			Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowSort> List=new  Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowSort>();
			// Replaced on the first iteration; each ConvertToObj call creates a new model, so list
			// entries never share an instance.
			Ixmefen.Model.WF_FlowSort model=new Ixmefen.Model.WF_FlowSort();
			for (int n = 0; n < drs.Length; n++)
			{
				//转换
				model=ConvertToObj(drs[n]);
				List.Add(model);
			}
			return List;
		}
		
		/// <summary>
		/// 获取实体对应的参数数组
		/// </summary>
		public static SqlParameter[] GetSqlParameter(Ixmefen.Model.WF_FlowSort model)
		{
			// Builds all seven parameters, including @SortId, so one array serves both the default
			// insert SQL, which does not reference @SortId, and the update SQL, whose where clause
			// does.
			SqlParameter[] parameters = {
					new SqlParameter("@SortId", SqlDbType.Int,4),
					new SqlParameter("@SortNo", SqlDbType.Int,4),
					new SqlParameter("@SortName", SqlDbType.VarChar,200),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@Creator", SqlDbType.VarChar,40),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
			parameters[0].Value = model.SortId;
			// A model without a real key, such as a new model with SortId 0, marks @SortId
			// InputOutput; a key of 5 stays a plain input for the update's where clause.
			if( model.SortId<1)
				parameters[0].Direction=ParameterDirection.InputOutput;
			parameters[1].Value = model.SortNo;
			parameters[2].Value = model.SortName;
			// DateTime.MinValue is the no-value marker from ConvertToObj and lies before SQL
			// Server's datetime range, so it is written as NULL instead.
			if(model.CreateTime!=DateTime.MinValue)
				parameters[3].Value = model.CreateTime;
			else
				parameters[3].Value = DBNull.Value;
			parameters[4].Value = model.Creator;
			parameters[5].Value = model.CreatorId;
			parameters[6].Value = model.AccountId;

			return parameters;
		}
		
		/// <summary>
		/// Insert的SQL
		/// </summary>
		/// <param name="strSQL">如果为空或""，则用默认值</param>
		public static StringBuilder GetSqlString_Insert(string strSQL)
		{
			// A null or blank override selects the default insert, which ends with select
			// @@IdENTITY so the same batch returns the new identity value that Add reads with
			// GetSingle. Any other text is used verbatim, so a custom insert has to return the id
			// itself if Add is to report it.
			if(strSQL==null||strSQL.Trim()=="")
			strSQL="\n Insert into WF_FlowSort ( \n [SortNo],[SortName],[CreateTime],[Creator],[CreatorId],[AccountId] \n) values (\n @SortNo,@SortName,@CreateTime,@Creator,@CreatorId,@AccountId \n) \n ;select @@IdENTITY ";
			return new StringBuilder(strSQL);
		}
		/// <summary>
		/// Update的SQL
		/// </summary>
		/// <param name="strSQL">如果为空或""，则用默认值</param>
		public static StringBuilder GetSqlString_Update(string strSQL)
		{
			// The default update writes all six non-key columns and matches on @SortId; a model
			// whose SortId matches no row updates nothing.
			if(strSQL==null||strSQL.Trim()=="")
			strSQL="update WF_FlowSort set [SortNo]=@SortNo,[SortName]=@SortName,[CreateTime]=@CreateTime,[Creator]=@Creator,[CreatorId]=@CreatorId,\n[AccountId]=@AccountId\n where [SortId]=@SortId";
			return new StringBuilder(strSQL);
		}

        /// <summary>
        /// 一并提交的命令行预编译（已经重置为所有接口统一的入参传值方式）
        /// </summary>
        /// <param name="modelObj"></param>
		/// <param name="strInsertSQL">如果为空或""，则用默认值</param>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.WF_FlowSort modelObj, string strInsertSQL)
        {
            // Wraps a single insert CommandInfo in a list; the update and delete builders pass
            // EffentNextType.SolicitationEvent, while this one uses the two-argument constructor.
            List<CommandInfo> cmdList = new List<CommandInfo>();
            cmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return cmdList;
        }

        /// <summary>
        /// 一并提交的命令行预编译（已经重置为所有接口统一的入参传值方式）
        /// </summary>
        /// <param name="modelObj"></param>
		/// <param name="strUpdateSQL">如果为空或""，则用默认值</param>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.WF_FlowSort modelObj, string strUpdateSQL)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();
            // Same as the insert list builder but passes EffentNextType.SolicitationEvent with the
            // command.
            cmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent));
            return cmdList;
        }

        /// <summary>
        /// （SqlCommand批处理方式）为Cmd添加所有参数并按实体赋值，返回true
        /// </summary>
		public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.WF_FlowSort model)
		{
            // Order matters: adding clears and recreates the parameter collection, and setting
            // then writes values by index into it.
            GetSqlCommand_AddParameters(ref cmd, ref model);
			GetSqlCommand_SetParameters(ref cmd, ref model);

			return true;
		}

		/// <summary>
		/// （SqlCommand批处理方式）一次性为Cmd添加所有参数预编译（只执行添加参数动作：Cmd.Parameters.Add，不设参数值）
		/// </summary>
		public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_FlowSort model)
		{
			// A null cmd is replaced by a new SqlCommand, which reaches the caller through the ref
			// parameter; an existing command loses any parameters it had.
			if(cmd == null)
				cmd = new SqlCommand();
			cmd.Parameters.Clear();
			// Positions 0 to 6 here are the indexes GetSqlCommand_SetParameters writes to, so
			// adding, removing or reordering a parameter must be done in both methods.
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SortId", System.Data.SqlDbType.Int,4));
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SortNo", System.Data.SqlDbType.Int,4));
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SortName", System.Data.SqlDbType.VarChar,200));
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CreateTime", System.Data.SqlDbType.DateTime));
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Creator", System.Data.SqlDbType.VarChar,40));
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CreatorId", System.Data.SqlDbType.Int,4));
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AccountId", System.Data.SqlDbType.Int,4));
			return true;
		}

		/// <summary>
		/// （SqlCommand批处理方式）一次性为Cmd的预编译参数赋值
		/// </summary>
		public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_FlowSort model)
		{
			// Assumes GetSqlCommand_AddParameters has already run on this cmd; with fewer than
			// seven parameters the index throws. Unlike GetSqlParameter, @SortId keeps the Input
			// direction whatever its value.
			cmd.Parameters[0].Value = model.SortId;
			cmd.Parameters[1].Value = model.SortNo;
			cmd.Parameters[2].Value = model.SortName;
			// Same MinValue-to-NULL rule as GetSqlParameter.
			if (model.CreateTime != DateTime.MinValue)
				cmd.Parameters[3].Value = model.CreateTime; 
			else 
				cmd.Parameters[3].Value = DBNull.Value; 
			cmd.Parameters[4].Value = model.Creator;
			cmd.Parameters[5].Value = model.CreatorId;
			cmd.Parameters[6].Value = model.AccountId;
			
			return true;
		}
		/// <summary>
		/// Delete的SQL(命令预编译)
		/// </summary>
        /// <param name="sortId">删除的记录主键</param>
        public static List<CommandInfo> GetSqlCmdList_Delete(int sortId)
		{
            List<CommandInfo> cmdList = new List<CommandInfo>();
            // Reuses the single delete CommandInfo so the list and single forms run the same SQL.
            cmdList.Add(GetCommandInfo_Delete(sortId));
			return cmdList;
		}
		#endregion 辅助方法


        #region 一个语句

        /// <summary>
        /// 一个单条Insert命令行（已经重置为所有接口统一的入参传值方式）
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strInsertSQL">如果为空或""，则用默认值</param>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.WF_FlowSort modelObj, string strInsertSQL)
        {
            // Builds the same SQL and parameters as GetSqlCmdList_Insert without the list wrapper.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// 一个单条Update命令行（已经重置为所有接口统一的入参传值方式）
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strUpdateSQL">如果为空或""，则用默认值</param>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.WF_FlowSort modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent);
        }
        /// <summary>
        /// 一个单条Delete命令行（已经重置为所有接口统一的入参传值方式）
        /// </summary>
        /// <param name="sortId">删除的记录主键</param>
        public static CommandInfo GetCommandInfo_Delete(int sortId)
        {
            // Deletes by key only; a sortId that matches no row produces a command that affects
            // nothing.
            string strDeleteSQL = "delete  From [WF_FlowSort]  where [SortId]=@SortId ";
            SqlParameter[] parameters = {
					new SqlParameter("@SortId", SqlDbType.Int,4)};
            parameters[0].Value = sortId;
            return new CommandInfo(strDeleteSQL, parameters, EffentNextType.SolicitationEvent);
        }


        /// <summary>
        /// 增加一条数据库记录（立即执行）
        /// 用法：int nAddRetID = Add(...)
        /// </summary>
		public static int Add(Ixmefen.Model.WF_FlowSort model, string strAddSQL, string myConnectionString)
		{
			// A null SortName returns -1 before any database call, the same value returned when
			// the insert yields no result; an empty string is still inserted.
			if(model.SortName==null) return -1;

            // With a null strAddSQL this is the default insert ending in select @@IdENTITY, whose
            // value GetSingle returns; a new row with identity 42 comes back as the object 42 and
            // Convert.ToInt32 gives 42.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
			SqlParameter[] parameters=GetSqlParameter(model);
            object obj = null;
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
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// Uses the default insert SQL.
		/// </summary>
		public static int Add(Ixmefen.Model.WF_FlowSort model, string myConnectionString)
		{
			return Add(model, null, myConnectionString);
		}
		
		/// <summary>
		/// 更新一条数据库记录（立即执行）
		/// 用法：if (Update(...))
		/// </summary>
		public static bool Update(Ixmefen.Model.WF_FlowSort model, string strUpdateSQL, string myConnectionString)
		{
            // Returns whatever DbHelperSQL.ExecuteNonQuery reports as a bool; the model's SortId
            // selects the row.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
			SqlParameter[] parameters=GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters); else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		/// <summary>
		/// Uses the default update SQL.
		/// </summary>
		public static bool Update(Ixmefen.Model.WF_FlowSort model, string myConnectionString)
		{
			return Update(model, null, myConnectionString);
		}
		
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int sortId,string myConnectionString)
		{
			// Single-row delete by typed key; the result is DbHelperSQL.ExecuteNonQuery's bool.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_FlowSort] ");
			strSql.Append(" where [SortId]=@SortId ");
			SqlParameter[] parameters = {
					new SqlParameter("@SortId", SqlDbType.Int,4)			};
			parameters[0].Value = sortId;

			if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters); else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 批量删除数据
		/// </summary>
		/// <param name="strSortIds">strSortIds String Format=(1,2,3)</param>
		public static bool DeleteS(string strSortIds, string myConnectionString)
		{
			// A null or empty list returns false without touching the database; otherwise the
			// method returns true once the loop ends, whatever each delete affected.
			if(Utils.StrIsNullOrEmpty(strSortIds)) return false;

			// Expects comma-separated integers such as "1,2,3"; each id becomes its own statement,
			// so "1, 2,,3" runs three deletes for 1, 2 and 3 and skips the blank entry.
			string[] parameterList=strSortIds.Split(',');
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_FlowSort] ");
			strSql.Append(" where [SortId]=@SortId ");
			SqlParameter[] parameters = {
					new SqlParameter("@SortId", SqlDbType.Int,4)			};
			foreach (string parameter in parameterList)
			{
				if(parameter.Trim()!="")
				{

					// The same parameter object is reused for each statement with only its value
					// changed; int.Parse throws on a non-numeric entry, by which point the entries
					// before it have already been executed.
					parameters[0].Value =int.Parse( parameter.Trim());

                    if (myConnectionString != null && myConnectionString != "") DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters); else DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
				}
			}

			return true;
		}

		/// <summary>
		/// 删除所有记录
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
		{
			// Removes every row of WF_FlowSort, with no where clause and no parameters.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_FlowSort] ");
			if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString); else return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}

		/// <summary>
		/// 返回一个实体对象
		/// </summary>
		public static Ixmefen.Model.WF_FlowSort GetModel(int sortId,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// top 1 limits the result to a single row even if several rows share the key.
			strSql.Append("select  top 1  [SortId],[SortNo],[SortName],[CreateTime],[Creator],[CreatorId],[AccountId]   from [WF_FlowSort] " );
			strSql.Append(" where [SortId]=@SortId ");
			SqlParameter[] parameters = {
					new SqlParameter("@SortId", SqlDbType.Int,4)			};
			parameters[0].Value = sortId;

			Ixmefen.Model.WF_FlowSort model=new Ixmefen.Model.WF_FlowSort();
			// There is no fallback branch here: the connection string, even when empty, goes
			// straight to this DbHelperSQL.Query overload.
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);
			// A null DataSet, no tables or no rows all give null rather than an empty model.
			if(ds!=null&&ds.Tables.Count>0&&ds.Tables[0].Rows.Count>0)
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
		/// 返回DataSet Table数据集合（strWhere不能为空）
		/// </summary>
		public static DataSet GetList(string strWhere, string myConnectionString)
		{
			// strWhere is appended after "where" as raw SQL text once cleaned; a null or empty
			// filter returns the whole table in OrderByStr order.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [SortId],[SortNo],[SortName],[CreateTime],[Creator],[CreatorId],[AccountId]   ");
			strSql.Append(" FROM [WF_FlowSort] ");
			strWhere=GalroliaHelper.RemoveUnSafeOfSql( strWhere);
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}

			// OrderByStr is a non-blank constant, so this test always passes and the ordering is
			// always appended.
			if(OrderByStr.Trim()!="") 
			{
				strSql.Append(OrderByStr);
			}

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); else return DbHelperSQL.Query(strSql.ToString());
		}
		
		/// <summary>
		/// 返回DataSet Table数据集合（strWhere不能为空）
		/// </summary>
		public static DataSet GetList(string strWhere, string myConnectionString,params SqlParameter[] cmdParms)
		{
			// Same SQL as the two-argument overload, but cmdParms are sent with it, so strWhere
			// can reference parameters such as @AccountId that the caller supplies.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [SortId],[SortNo],[SortName],[CreateTime],[Creator],[CreatorId],[AccountId]   ");
			strSql.Append(" FROM [WF_FlowSort] ");
			strWhere=GalroliaHelper.RemoveUnSafeOfSql( strWhere);
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}

			if(OrderByStr.Trim()!="") 
			{
				strSql.Append(OrderByStr);
			}

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms); else return DbHelperSQL.Query(strSql.ToString(), cmdParms);
		}
		
		/// <summary>
		/// 返回DataSet Table数据集合（strFields/strWhere可以为空）
		/// </summary>
		public static DataSet GetList(string strFields,string strWhere,string strOrderBy, string myConnectionString)
		{
			// strFields, strWhere and strOrderBy are each cleaned and used as raw fragments;
			// "Order by" is added here, so strOrderBy holds only the column list, for example
			// "SortNo desc".
			StringBuilder strSql=new StringBuilder();
			strFields=GalroliaHelper.RemoveUnSafeOfSql( strFields);
			strSql.Append("select "+ strFields );
			strSql.Append(" FROM [WF_FlowSort] ");
			strWhere=GalroliaHelper.RemoveUnSafeOfSql( strWhere);
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			strOrderBy=GalroliaHelper.RemoveUnSafeOfSql( strOrderBy);
			if(!Utils.StrIsNullOrEmpty(strOrderBy))
			{
				strSql.Append(" Order by "+strOrderBy);
			}
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); else return DbHelperSQL.Query(strSql.ToString());
		}
		
		/// <summary>
		/// 返回前n条记录
		/// </summary>
		/// <param name="n">查询的顶部指定条数</param>
		/// <param name="strWhere"></param>
		public static DataSet GetList(int n,string strWhere, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
            // n is formatted straight into the top clause, so n = 5 gives "select top 5"; no order
            // by is added, so which rows come back is left to SQL Server.
            strSql.Append("select top " + n.ToString() + "  [SortId],[SortNo],[SortName],[CreateTime],[Creator],[CreatorId],[AccountId]   ");
			strSql.Append(" FROM [WF_FlowSort] ");
			strWhere=GalroliaHelper.RemoveUnSafeOfSql( strWhere);
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); else return DbHelperSQL.Query(strSql.ToString());
		}
		
		/// <summary>
		/// 获得数据列表，返回实体数据集合列表
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowSort> GetModelList(string strWhere, string myConnectionString)
		{
			DataSet ds=GetList(strWhere, myConnectionString);
			if(ds==null|| ds.Tables.Count<1||ds.Tables[0].Rows.Count<1 )	return null;

			//开始枚举转换
			DataRow[] drs=ds.Tables[0].Select();
			return ConvertObjToEntityList(ref drs);
		}
		
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
		{
			// Pages with top and not in: start is the number of rows to skip and limit is the page
			// size; a negative start is treated as 0.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql( strWhere);
			if(start<0) start=0;
			StringBuilder strSql=new StringBuilder();
			// The first page needs no exclusion subquery, only top limit with the filter and
			// OrderByStr.
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
                strSql.Append("  [SortId],[SortNo],[SortName],[CreateTime],[Creator],[CreatorId],[AccountId]   ");
				strSql.Append(" FROM [WF_FlowSort] ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append(OrderByStr);
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
                strSql.Append("  [SortId],[SortNo],[SortName],[CreateTime],[Creator],[CreatorId],[AccountId]   ");
				strSql.Append(" FROM [WF_FlowSort] ");
				// Later pages exclude the keys of the first start rows. With start 20 and limit
				// 10, the inner query picks the top 20 SortId values of the filtered, ordered
				// table and the outer query takes the next 10 rows by the same ordering, that is
				// rows 21 to 30.
				strSql.Append("  where [SortId] not in ");
				strSql.Append(" (select ["+KeyField+"] from ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [SortId] from  ");

				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					// With a filter, the skipped keys are taken from matching rows only by
					// wrapping them in a derived table.
					strSql.Append(" ("+"select * from [WF_FlowSort] where "+strWhere+") as bravovio_cn_table ");
				}
				else
					strSql.Append(" [WF_FlowSort] ");

				// This literal repeats OrderByStr; both orderings must stay the same, or the
				// skipped rows and the returned page follow different orders and can overlap or
				// leave gaps.
				strSql.Append("  order by  SortIdNo asc,SortId asc ) as T ");
				
				strSql.Append(" ) ");
				// The filter is repeated on the outer query so the page itself also contains only
				// matching rows.
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and ("+strWhere+")");
				}
				strSql.Append(OrderByStr);
			}
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); else return DbHelperSQL.Query(strSql.ToString());
		}
		
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public static DataSet Query(int start, int limit, string strWhere,string strSort, string myConnectionString)
		{
			// strSort is appended as written, with no "order by" added, so it must contain the
			// whole clause, for example "order by SortNo asc"; the same text orders both the
			// skipped keys and the page.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql( strWhere);
			strSort=GalroliaHelper.RemoveUnSafeOfSql( strSort);
			if(start<0) start=0;
			StringBuilder strSql=new StringBuilder();
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
                strSql.Append("  [SortId],[SortNo],[SortName],[CreateTime],[Creator],[CreatorId],[AccountId]   ");
				strSql.Append(" FROM [WF_FlowSort] ");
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
                strSql.Append("  [SortId],[SortNo],[SortName],[CreateTime],[Creator],[CreatorId],[AccountId]   ");
				strSql.Append(" FROM [WF_FlowSort] ");
				strSql.Append("  where [SortId] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [SortId] from  ");
				// Here the filter sits directly on the inner select instead of in a derived table.
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append("  [WF_FlowSort] where "+strWhere);
				}
				else
					strSql.Append(" [WF_FlowSort] ");
				strSql.Append(" "+strSort+") ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and ("+strWhere+")");
				}
				strSql.Append(" "+strSort);
			}
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); else return DbHelperSQL.Query(strSql.ToString());
		}
		
		/// <summary>
		/// 分页获取数据列表（按主键倒序）
		/// </summary>
		public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
		{
			// Same skip-and-take scheme as Query but ordered by SortId descending; start 0 with
			// limit 10 returns the ten highest keys, and start 10 returns the next ten.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql( strWhere);
			if(start<0) start=0;
			StringBuilder strSql=new StringBuilder();
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
                strSql.Append("  [SortId],[SortNo],[SortName],[CreateTime],[Creator],[CreatorId],[AccountId]   ");
				strSql.Append(" FROM [WF_FlowSort] ");
				if(strWhere.Trim()!="")
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append("  order by  ["+KeyField+"] desc");
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
                strSql.Append("  [SortId],[SortNo],[SortName],[CreateTime],[Creator],[CreatorId],[AccountId]   ");
				strSql.Append(" FROM [WF_FlowSort] ");
				strSql.Append("  where [SortId] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [SortId] from  ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append("  [WF_FlowSort] where "+strWhere);
				}
				else
					strSql.Append(" [WF_FlowSort] ");

				// The inner and outer orderings are the same descending key order, so the skipped
				// keys are the ones that would precede the page.
				strSql.Append(" order by  ["+KeyField+"] desc) ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and ("+strWhere+")");
				}
				strSql.Append(" order by ["+KeyField+"] desc");
			}
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); else return DbHelperSQL.Query(strSql.ToString());
		}

		#region Query_page（SqlServer2000兼容版）
		/// <summary>
		/// SqlServer2000兼容方式，执行SQL分页获取数据列表
		/// 执行下一页前，只须把pageIndex页号加1即可：pageIndex=pageIndex+1
		/// </summary>
		/// <param name="tableTitle">临时表名</param>
		/// <param name="pageSize">分页大小</param>
		/// <param name="pageIndex">分页页数</param>
		/// <param name="pageCount">分页总页数</param>
		/// <param name="recCount">总记录数</param>
		/// <param name="sqlCondition">Where条件</param>
		/// <param name="sqlOrderby">排序语句（必须有排序）</param>
		/// <param name="myConnectionString">连接字符串</param>
		/// <returns></returns>
		public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition
			,string sqlOrderby, string myConnectionString)
		{
			// Cleans the condition and ordering, then lets DbHelperSQL.Query_page build and run
			// the paged SQL with this table's key, column list and name; the ref arguments let
			// that helper write values back to the caller.
			sqlCondition=GalroliaHelper.RemoveUnSafeOfSql( sqlCondition);
			sqlOrderby=GalroliaHelper.RemoveUnSafeOfSql( sqlOrderby);
			return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [SortId],[SortNo],[SortName],[CreateTime],[Creator],[CreatorId],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
		}
		#endregion Query_page（SqlServer2000兼容版）

		#endregion Query_page
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static DataRow GetDataRow(int sortId,string myConnectionString)
		{
			// Returns the first row from DbHelperSQL.Query_FirstRow rather than a model; pass it
			// to ConvertToObj to get one.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [SortId],[SortNo],[SortName],[CreateTime],[Creator],[CreatorId],[AccountId]   ");
			strSql.Append(" FROM [WF_FlowSort] ");
			strSql.Append(" where [SortId]=@SortId ");
			SqlParameter[] parameters = {
					new SqlParameter("@SortId", SqlDbType.Int,4)			};
			parameters[0].Value = sortId;


            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters); else return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}
		
		/// <summary>
		/// 得到DataSet对象
		/// </summary>
		public static DataSet GetDataSet(int sortId, string myConnectionString)
		{
			// Returns the whole DataSet for one key, with no top 1 and no conversion.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [SortId],[SortNo],[SortName],[CreateTime],[Creator],[CreatorId],[AccountId]   ");
			strSql.Append(" FROM [WF_FlowSort] ");
			strSql.Append(" where [SortId]=@SortId");
			SqlParameter[] parameters = {
					new SqlParameter("@SortId", SqlDbType.Int,4)			};
			parameters[0].Value = sortId;

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters); else return DbHelperSQL.Query(strSql.ToString(), parameters);
		}
		
		/// <summary>（System.Data.SqlClient.SqlDataReader）利用SqlDataReader查询返回实体</summary>
		public static SqlDataReader GetReader(int sortId, string myConnectionString)
		{
			// Returns the SqlDataReader from DbHelperSQL.ExecuteReader unconverted; the caller
			// reads it and is responsible for closing it.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [SortId],[SortNo],[SortName],[CreateTime],[Creator],[CreatorId],[AccountId]   ");
			strSql.Append(" FROM [WF_FlowSort] ");
			strSql.Append(" where [SortId]=@SortId");
			SqlParameter[] parameters = {
					new SqlParameter("@SortId", SqlDbType.Int,4)			};
			parameters[0].Value = sortId;

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters); else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
		
		/// <summary>
		/// 利用SqlDataReader查询返回实体（strWhere不能为空）
		/// </summary>
		public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
		{ 
			// Same filter handling as GetList, but it returns a reader and adds no ordering.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql( strWhere);

			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [SortId],[SortNo],[SortName],[CreateTime],[Creator],[CreatorId],[AccountId]   ");
			strSql.Append(" FROM [WF_FlowSort] ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString); else return DbHelperSQL.ExecuteReader(strSql.ToString());
		}
		#endregion 基础方法


		#region BasicMethod【相关函数】
		/// <summary>
		/// 当前实体最大ID
		/// </summary>
		public int GetMaxId()
		{
			// The wrappers below forward to the static overloads with this.ConnectionString; an
			// empty value selects DbHelperSQL's default connection.
			return WF_FlowSort.GetMaxId(this.ConnectionString);
		}
		
		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetCount(string strWhere)
		{
			return WF_FlowSort.GetCount(strWhere, this.ConnectionString);
		}
		
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Ixmefen.Model.WF_FlowSort model)
		{
			// Uses the default insert SQL and returns the new identity or -1.
			return WF_FlowSort.Add(model,this.ConnectionString);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Ixmefen.Model.WF_FlowSort model)
		{
			return WF_FlowSort.Update(model,this.ConnectionString);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int sortId)
		{
			
			return WF_FlowSort.Delete(sortId,this.ConnectionString);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		/// <param name="strSortIds">Format=(1,2,3)</param>
		public bool DeleteS(string strSortIds)
		{
			// Same comma-separated id format as the static DeleteS.
			return WF_FlowSort.DeleteS(strSortIds,this.ConnectionString);
		}
		
		/// <summary>
		/// 删除所有记录
		/// </summary>
		public  bool DeleteAll()
		{
			return WF_FlowSort.DeleteAll(this.ConnectionString);
		}
		
		/// <summary>
		/// 返回一个实体对象
		/// </summary>
		public Ixmefen.Model.WF_FlowSort GetModel(int sortId)
		{
			// Passes ConnectionString to the static GetModel, which has no empty-string fallback.
			return WF_FlowSort.GetModel(sortId,this.ConnectionString);
		}
		
		/// <summary>
		/// 返回DataSet Table数据集合（strWhere不能为空）
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return WF_FlowSort.GetList(strWhere,this.ConnectionString);
		}
		
		/// <summary>
		/// 返回DataSet Table数据集合（strFields/strWhere可以为空）
		/// </summary>
		public DataSet GetList(string strFields,string strWhere,string strOrderBy)
		{
			return WF_FlowSort.GetList(strFields,strWhere,strOrderBy,this.ConnectionString);
		}
		
		/// <summary>
		/// 返回前n条记录
		/// </summary>
		/// <param name="n">查询的顶部指定条数</param>
		/// <param name="strWhere"></param>
		public DataSet GetList(int n,string strWhere)
		{
			return WF_FlowSort.GetList(n,strWhere,this.ConnectionString);
		}
		
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet Query(int start, int limit, string strWhere)
		{
			// Pages in OrderByStr order; start is a row offset, not a page number.
			return WF_FlowSort.Query(start, limit, strWhere, this.ConnectionString);
		}
		
		/// <summary>
		/// 分页获取数据列表（按主键倒序）
		/// </summary>
		public DataSet Query_desc(int start, int limit, string strWhere)
		{
			return WF_FlowSort.Query_desc(start, limit, strWhere, this.ConnectionString);
		}		
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DataRow GetDataRow(int sortId)
		{
			return WF_FlowSort.GetDataRow(sortId,this.ConnectionString);
		}
		
		/// <summary>
		/// 得到DataSet对象
		/// </summary>
		public DataSet GetDataSet(int sortId)
		{
			return WF_FlowSort.GetDataSet(sortId,this.ConnectionString);
		}

		/// <summary>（System.Data.SqlClient.SqlDataReader）利用SqlDataReader查询返回实体</summary>
		public SqlDataReader GetReader(int sortId)
		{
			return WF_FlowSort.GetReader(sortId, this.ConnectionString);
		}
		/// <summary>
		/// 利用SqlDataReader查询返回实体（strWhere不能为空）
		/// </summary>
		public SqlDataReader GetReaderByWhere(string strWhere)
		{
			return WF_FlowSort.GetReaderByWhere(strWhere, this.ConnectionString);
		}
		#endregion BasicMethod【相关函数】

		#region  CacheItem【数据缓存，增删改自动回收，请全部使用此类】
		/// <summary>
		/// 从缓存中按主键获取模型实体
		/// </summary>
		public static Ixmefen.Model.WF_FlowSort GetWF_FlowSortModel(int sortId)
		{
			// Looks the key up in the cached table; a key missing from the cache gives null,
			// because ConvertToObj returns null for a null row.
			return  ConvertToObj(Get_WF_FlowSort_byKeyField(sortId));
		}

		/// <summary>Cache缓存一次获取所有缓存（Cached）
		/// 建议：仅针对不易变化的TABLE使用
		/// </summary>
		public static DataTable GetAll_WF_FlowSort()
		{
			// Loads the whole table once under the key "/WF_FlowSort" and returns the cached
			// DataTable on later calls.
			DataTable dt=(DataTable )Caches.GetCache("/"+TableName);
			if (dt==null)
			{
				DataSet ds =DbHelperSQL.Query("SELECT  [SortId],[SortNo],[SortName],[CreateTime],[Creator],[CreatorId],[AccountId]   FROM [WF_FlowSort] "+OrderByStr);
				// The expiry argument is 60*12*60, which is 43200; nothing in this class removes
				// the entry, so rows written after loading are not seen here until the cache
				// reloads.
				Caches.AddIntoCache("/"+TableName, ds.Tables[0], 60*12*60);
				dt=(DataTable)ds.Tables[0];
			}
			return dt;
		}

		/// <summary>Cache缓存中按主键获取表中一行记录
		/// </summary>
		/// <param name="sortId"></param>
		public static DataRow Get_WF_FlowSort_byKeyField(int sortId)
		{
			DataTable dt=(DataTable )Caches.GetCache("/"+TableName);
			if (dt==null)
			{
				// Same load-and-store step as GetAll_WF_FlowSort, repeated so that a lookup on an
				// empty cache fills it.
				DataSet ds =DbHelperSQL.Query("SELECT  [SortId],[SortNo],[SortName],[CreateTime],[Creator],[CreatorId],[AccountId]   FROM [WF_FlowSort] "+OrderByStr);
				Caches.AddIntoCache("/"+TableName, ds.Tables[0], 60*12*60);
				dt=(DataTable)ds.Tables[0];
			}
			if (dt== null ) return null;

			// Filters the cached rows in memory with a DataTable expression: sortId 7 becomes the
			// filter "SortId='7' ", and the first match, if any, is returned.
			DataRow[] drs=dt.Select("SortId='"+sortId.ToString().Trim()+"' ");
			if( drs!=null && drs.Length >0) return drs[0];

			return null;
		}

		/// <summary>用WHERE条件对Cache缓存一次获取所有缓存（Cached）
		/// </summary>
		public static DataRow[] Get_WF_FlowSort_BystrWhere( string strWhere)
		{
			// strWhere is a DataTable.Select expression evaluated against the cached rows, not SQL
			// sent to the server, so it must use DataColumn expression syntax; an empty filter
			// returns every cached row.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql( strWhere);
			DataTable dt=GetAll_WF_FlowSort();
			if (dt==null ) return null;
			return dt.Select( strWhere);
		}

		/// <summary>
		/// 从缓存中按条件获取模型实体列表
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowSort> GetAllModel_ByWhere( string strWhere)
		{
			// Cleans strWhere before Get_WF_FlowSort_BystrWhere, which cleans it again, then
			// converts each matching cached row to a model.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql( strWhere);
			DataRow[] drs=Get_WF_FlowSort_BystrWhere( strWhere);
			return ConvertObjToEntityList(ref drs);
		}
		
		#endregion CacheItem【数据缓存】

		#region ExtendMethod【扩展函数】

		#endregion ExtendMethod【扩展函数】
	}
}
