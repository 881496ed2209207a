/*
 * Provides data access for the WF_FlowRunPrcsPrivilege table, whose rows tie a RunId and PrcsId to
 * a UserId with IsMain and IsDeal flags. Static methods build T-SQL text and SqlParameter arrays
 * and pass them to DbHelperSQL. Most of them take a connection string and switch to the helper's
 * default-connection overloads when it is null or empty. Results come back as a DataSet, DataRow,
 * SqlDataReader or, through ConvertToObj, as model objects. Writes either run at once or are
 * returned as CommandInfo objects for a caller to batch. Instance methods wrap the static ones
 * with the ConnectionString field, and a cache-backed group filters one whole-table DataTable kept
 * under a single cache key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace Ixmefen.DAL{
	/// <summary>
	/// 类WF_FlowRunPrcsPrivilege。
	/// </summary>
	public class WF_FlowRunPrcsPrivilege
	{
		#region	========SQL 相关语句，不用每次都解析 =========
		/// <summary>
		/// SQL_排序
		/// </summary>
		public const string OrderByStr = " order by [PrivilegeId] ";
		/// <summary>
		/// SQL_关键字段
		/// </summary>		
		public const string KeyField = "PrivilegeId";
		/// <summary>
		/// SQL_表名
		/// </summary>
		public const string TableName = "WF_FlowRunPrcsPrivilege";
		#endregion ===================================
		#region ========= 默认得到的 构造函数与数据库访问 WF_FlowRunPrcsPrivilege() ========
		/// <summary>
		/// Connection string that every instance wrapper below passes on. When it is empty, the
		/// static methods they call take DbHelperSQL's default-connection branch. GetModel is the
		/// exception: it hands the value to Query unchanged.
		/// </summary>
		public string ConnectionString = "";
        /// <summary>
		/// 构造函数。默认数据库连接字符串
		/// </summary>
        public WF_FlowRunPrcsPrivilege()
		{
			// Set to an empty string rather than null. Both values fail the same null-or-empty
			// test, so either one makes the wrappers take the default-connection branch.
			ConnectionString= "";
		}
        /// <summary>
        /// 构造函数。传参：数据库连接字符串。
        /// </summary>
        /// <param name="connectionString"></param>
        public WF_FlowRunPrcsPrivilege(string connectionString)
		{
			// Stored without any check. A null or empty value behaves the same way as the default
			// constructor's empty string.
			ConnectionString= connectionString;
		}
        #endregion
        
		#region 常用方法调用

        #region 得到最大ID

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // The key column and table name come from the class constants. A null or empty
            // connection string selects the helper overload without one. The same null-or-empty
            // test decides the branch in most methods of this file.
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName);
        }
        #endregion

        #region 总数量--public static int GetCount(string strWhere, string myConnectionString)
        /// <summary>
		/// 总数量
		/// </summary>
		public static int GetCount(string strWhere,string myConnectionString)
		{
			// Counts matching rows by fetching them all and reading Rows.Count on the client, not
			// with select count. For example, 10,000 matching rows are transferred in full to
			// return 10000.
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
            strSql.Append("select  [PrivilegeId],[RunId],[PrcsId],[UserId],[IsMain],[IsDeal]  from [WF_FlowRunPrcsPrivilege]");
			// The filter goes through RemoveUnSafeOfSql and is then appended as raw text after "
			// where ". If the result is blank after trimming, the query has no filter, so
			// GetCount("", cs) counts the whole table.
			strWhere=Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			DataSet myDs=null;
			if(myConnectionString!=null && myConnectionString!="")
				myDs=Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				myDs=Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
			// Only the first table of the returned DataSet is read.
			return myDs.Tables[0].Rows.Count;
		}
		#endregion

        #region 是否存在给定传递进来的实体--Exists(int privilegeId, ...)
        /// <summary>
		/// 是否存在
		/// </summary>
		public static bool Exists(int privilegeId, string myConnectionString)
		{
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
            // Uses count(1) with a typed @PrivilegeId parameter. DbHelperSQL.Exists then turns
            // that scalar result into the returned bool.
            strSql.Append("select count(1) from [WF_FlowRunPrcsPrivilege]");
			strSql.Append(" where [PrivilegeId]=@PrivilegeId ");
            SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)			};
            parameters[0].Value = privilegeId;

			if(myConnectionString!=null && myConnectionString!="")
				return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(),myConnectionString,parameters);   
			else
				return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(),parameters);        
		}
		#endregion

        #region 是否存在对应的记录--function Exists(bool isInt, string fieldName, string fieldValue,...)
		/// <summary>
		/// 是否存在对应的记录
		/// </summary>
        /// <param name="isInt">true:fieldValue是整型。False, fieldValue是String型。</param>
        public static bool Exists(bool isInt, string fieldName, string fieldValue,string myConnectionString)
		{
			// The column name and the value each go through their own helper routine before
			// DbHelperSQL.Exists builds the query. isInt is forwarded unchanged together with this
			// class's table name.
			fieldName= Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
			fieldValue= Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
			if(myConnectionString!=null && myConnectionString!="")
				return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName,fieldValue,TableName,myConnectionString);   
			else
				return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName,fieldValue,TableName);        
        }
        #endregion

        #region 是否存在对应的记录(默认的连接字符串)--function Exists(string strWhere)
		/// <summary>
		/// 是否存在对应的记录(默认的连接字符串)
		/// </summary>
		public static bool Exists(string strWhere)
		{
			// Unlike the other Exists overloads, this one takes no connection string. It always
			// uses the value from ConnectString.GetConnectionString_ByWebConfig, and its filter
			// first goes through RemoveUnSafeOfSql.
			strWhere= Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			 return Ixmefen.DBUtility.DbHelperSQL.Exists(strWhere,TableName,ConnectString.GetConnectionString_ByWebConfig());       
		}
		#endregion

        #region 数据类型转换操作--public static Ixmefen.Model.WF_FlowRunPrcsPrivilege ConvertToObj(DataRow dr)
        /// <summary>
        /// 数据类型转换操作
        /// </summary>
        /// <param name="dr">DataRow</param>
        public static Ixmefen.Model.WF_FlowRunPrcsPrivilege ConvertToObj(DataRow dr)
        {
            // A null row gives a null model. This lets GetWF_FlowRunPrcsPrivilegeModel pass a
            // cache lookup that found nothing straight through.
            if (dr != null)
            {
                Ixmefen.Model.WF_FlowRunPrcsPrivilege objEntity = new Ixmefen.Model.WF_FlowRunPrcsPrivilege();
                // Each column is read by name, turned into text, trimmed and then parsed by
                // TypeConverter. A DBNull cell becomes an empty string before parsing, so what a
                // database null turns into depends on StrToInt and StrToBool.
                objEntity.PrivilegeId = Ixmefen.Common.TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                objEntity.RunId = Ixmefen.Common.TypeConverter.StrToInt(dr["RunId"].ToString().Trim());
                objEntity.PrcsId = Ixmefen.Common.TypeConverter.StrToInt(dr["PrcsId"].ToString().Trim());
                objEntity.UserId = Ixmefen.Common.TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
                // IsMain and IsDeal come from bit columns, which a DataRow holds as bool values.
                // Their text form, for example "True", is parsed back by StrToBool.
                objEntity.IsMain = Ixmefen.Common.TypeConverter.StrToBool(dr["IsMain"].ToString().Trim());
                objEntity.IsDeal = Ixmefen.Common.TypeConverter.StrToBool(dr["IsDeal"].ToString().Trim());
				
                return objEntity;
            }
            else
            {
                return null;
            }
                
        }
        #endregion

        #region 数据类型转换操作--public static List<Ixmefen.Model.WF_FlowRunPrcsPrivilege> ConvertObjToEntityList(ref DataRow[] drs)
        /// <summary>
		/// 数据类型转换操作
		/// </summary>
        /// <param name="drs">DataRow[]</param>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunPrcsPrivilege> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Builds one model per row, in the order of the array. An empty array gives an empty
            // list. drs is taken by ref but never reassigned, and it must not be null because its
            // Length is read directly.
            Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunPrcsPrivilege> m_Entity_List = new Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunPrcsPrivilege>();
            Ixmefen.Model.WF_FlowRunPrcsPrivilege objEntity = new Ixmefen.Model.WF_FlowRunPrcsPrivilege(); //建一个变量
            for (int i = 0; i < drs.Length; i++)
            {
                // ConvertToObj returns null for a null row, so a null entry in drs becomes a null
                // element in the list.
                objEntity = ConvertToObj(drs[i]);
                m_Entity_List.Add(objEntity);
            }
            return m_Entity_List; //返回集合
        }
        #endregion

        #region 获取参数集合

        /// <summary>
        /// 获取一组参数
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.WF_FlowRunPrcsPrivilege model)
        {
            // The order is fixed: PrivilegeId, RunId, PrcsId, UserId, IsMain, IsDeal. The insert
            // and update statements refer to these parameters by name, so any custom SQL passed to
            // those methods must use the same names.
            SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4),
					new SqlParameter("@RunId", SqlDbType.Int,4),
					new SqlParameter("@PrcsId", SqlDbType.Int,4),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@IsMain", SqlDbType.Bit,1),
					new SqlParameter("@IsDeal", SqlDbType.Bit,1)};


            parameters[0].Value = model.PrivilegeId;
            // A PrivilegeId below 1, for example 0 or -1, switches @PrivilegeId to InputOutput. A
            // value of 1 or more stays a plain input, which is what the update's where clause
            // matches on.
            if (model.PrivilegeId < 1) parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.RunId;
            parameters[2].Value = model.PrcsId;
            parameters[3].Value = model.UserId;
            parameters[4].Value = model.IsMain;
            parameters[5].Value = model.IsDeal;

            return parameters;
        }
        #endregion

        #region 获取某个添加语句--public StringBuilder GetSqlString_Insert(string strSQL)
        /// <summary>
        /// 获取某个添加语句
        /// </summary>
        /// <param name="strSQL">默认语句</param>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or whitespace-only argument selects the default statement. Any other text is
            // used exactly as given, bound to the parameters from GetSqlParameter.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into WF_FlowRunPrcsPrivilege ( 
 [RunId],[PrcsId],[UserId],[IsMain],[IsDeal] 
) values (
 @RunId,@PrcsId,@UserId,@IsMain,@IsDeal 
) 
 ;select @@IdENTITY ";

            // The default statement leaves PrivilegeId out of the column list. Its trailing select
            // @@IDENTITY returns the last identity value created on the connection as a single
            // value, which Add reads as the new id.
            return new StringBuilder(strSQL);
        }
        #endregion

        #region 获取某个修改语句--public StringBuilder GetSqlString_Update(string strSQL)
        /// <summary>
        /// 获取某个修改语句
        /// </summary>
        /// <param name="strSQL">默认语句</param>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // Same rule as the insert builder: blank text selects the default. The default updates
            // every column except the key and matches the row by @PrivilegeId, so a model whose id
            // matches no row changes nothing.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update WF_FlowRunPrcsPrivilege set [RunId]=@RunId,[PrcsId]=@PrcsId,[UserId]=@UserId,[IsMain]=@IsMain,[IsDeal]=@IsDeal

 where [PrivilegeId]=@PrivilegeId";
            return new StringBuilder(strSQL);
        }
        #endregion
       
        #region 数据存储--SQL 语句集合--List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_...

        #region 添加的SQL 语句集合--public List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Insert(string strInsertSQL)
        /// <summary>
        /// 添加的SQL 语句集合
        /// </summary>
        /// <param name="strInsertSQL">添加语句</param>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.WF_FlowRunPrcsPrivilege modelObj, string strInsertSQL)
        {
            // Wraps a single insert in a list so it can be joined with other CommandInfo lists.
            // Unlike the update and delete builders, it passes no EffentNextType value.
            List<Ixmefen.DBUtility.CommandInfo> lstSQL = new List<Ixmefen.DBUtility.CommandInfo>();
            lstSQL.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return lstSQL;
        }
        #endregion

        #region 修改的SQL 语句集合--public List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Update(string strUpdateSQL)
        /// <summary>
        /// 修改的SQL 语句集合
        /// </summary>
        /// <param name="strUpdateSQL">修改语句</param>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.WF_FlowRunPrcsPrivilege modelObj, string strUpdateSQL)
        {
            List<Ixmefen.DBUtility.CommandInfo> lstSQL = new List<Ixmefen.DBUtility.CommandInfo>();
            // The update CommandInfo carries EffentNextType.ExcuteEffectRows, as the delete
            // builders below do.
            lstSQL.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), Ixmefen.DBUtility.EffentNextType.ExcuteEffectRows));
            return lstSQL;
        }
        #endregion

        #region 拼接sqlcommand--参数--public bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.WF_FlowRunPrcsPrivilege model)
        /// <summary>
        /// 拼接sqlcommand--参数
        /// </summary>
        /// <param name="cmd">cmd sqlcommand</param>
        /// <param name="model">实体</param>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.WF_FlowRunPrcsPrivilege model)
        {
            // The call order matters. AddParameters recreates the six parameters, and
            // SetParameters then fills them by position. This method always returns true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;

        }
        #endregion

        #region 拼接sqlcommand--参数--public bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref  Ixmefen.Model.WF_FlowRunPrcsPrivilege model)
        /// <summary>
        /// 拼接sqlcommand--参数
        /// </summary>
        /// <param name="cmd">cmd sqlcommand</param>
        /// <param name="model">实体</param>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref  Ixmefen.Model.WF_FlowRunPrcsPrivilege model)
        {
            // cmd is passed by ref so that a null command can be replaced with a new one the
            // caller then sees. Existing parameters are cleared, so a reused command ends up
            // holding only these six.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();
            // No values are set here. The parameters stay empty until GetSqlCommand_SetParameters
            // fills them.
            cmd.Parameters.Add(new SqlParameter("@PrivilegeId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@RunId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@PrcsId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@IsMain", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@IsDeal", SqlDbType.Bit,1));
           return true;
        }
        #endregion

        #region 拼接sqlcommand--参数--public bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref  Ixmefen.Model.WF_FlowRunPrcsPrivilege model)
        /// <summary>
        /// 拼接sqlcommand--参数
        /// </summary>
        /// <param name="cmd">cmd sqlcommand</param>
        /// <param name="model">实体</param>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref  Ixmefen.Model.WF_FlowRunPrcsPrivilege model)
        {
                // Writes by index, 0 to 5, so it relies on the order set up by
                // GetSqlCommand_AddParameters. On a command with fewer parameters, the index
                // lookup fails. Unlike GetSqlParameter, this method never switches @PrivilegeId to
                // InputOutput.
                cmd.Parameters[0].Value = model.PrivilegeId;
                cmd.Parameters[1].Value = model.RunId;
                cmd.Parameters[2].Value = model.PrcsId;
                cmd.Parameters[3].Value = model.UserId;
                cmd.Parameters[4].Value = model.IsMain;
                cmd.Parameters[5].Value = model.IsDeal;
            return true;
        }
        #endregion

        #region 删除的SQL 语句集合--public List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Delete(int privilegeId)
        /// <summary>
        /// 删除的SQL 语句集合
        /// </summary>
        /// <param name="privilegeId">主键</param>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Delete(int privilegeId)
        {
            List<Ixmefen.DBUtility.CommandInfo> lstSQL = new List<Ixmefen.DBUtility.CommandInfo>();
            // Returns a one-element list holding the command that GetCommandInfo_Delete builds.
            lstSQL.Add(GetCommandInfo_Delete(privilegeId));
            return lstSQL;
        }
        #endregion

        #endregion

        #region 单个添加 / 修改 / 删除


        #region 添加的SQL 语句集合--public CommandInfo GetCommandInfo_Insert(string strInsertSQL)
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="strInsertSQL">添加语句</param>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Insert(Ixmefen.Model.WF_FlowRunPrcsPrivilege modelObj, string strInsertSQL)
        {
            // Same SQL and parameters as GetSqlCmdList_Insert, returned as a single CommandInfo
            // instead of inside a list.
            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        #endregion

        #region 修改的SQL 语句集合--public CommandInfo GetCommandInfo_Update(string strUpdateSQL)
        /// <summary>
        /// 修改的SQL 语句集合
        /// </summary>
        /// <param name="strUpdateSQL">修改语句</param>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Update(Ixmefen.Model.WF_FlowRunPrcsPrivilege modelObj, string strUpdateSQL)
        {
            // Single-command form of GetSqlCmdList_Update, with the same ExcuteEffectRows flag.
            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), Ixmefen.DBUtility.EffentNextType.ExcuteEffectRows);
        }
        #endregion

        #region 删除的SQL 语句集合--public Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete(int privilegeId)
        /// <summary>
        /// 删除的SQL 语句集合
        /// </summary>
        /// <param name="privilegeId">主键</param>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete(int privilegeId)
        {
		// Deletes by key only. An id that matches no row still gives a valid command; it just
		// removes nothing when run.
		string strDeleteSQL="delete  From [WF_FlowRunPrcsPrivilege]  where [PrivilegeId]=@PrivilegeId ";
			
            SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)			};

            parameters[0].Value = privilegeId;
          
            return new Ixmefen.DBUtility.CommandInfo(strDeleteSQL, parameters, Ixmefen.DBUtility.EffentNextType.ExcuteEffectRows);
        }
        #endregion

        #region 添加--返回自增ID--public int Add(Ixmefen.Model.WF_FlowRunPrcsPrivilege model, string strAddSQL, string myConnectionString)
        /// <summary>
		/// 添加--add by 2012-03-20
		/// </summary>
        /// <param name="strAddSQL">默认的语句</param>
		public static int Add(Ixmefen.Model.WF_FlowRunPrcsPrivilege model, string strAddSQL, string myConnectionString)
		{
			// A blank strAddSQL selects the default insert, whose trailing select @@IDENTITY is
			// the scalar that GetSingle returns here. A custom statement has to return the new id
			// the same way for the result to mean anything.
			StringBuilder strSql=GetSqlString_Insert(strAddSQL);
			SqlParameter[] parameters = GetSqlParameter(model);
			
			object obj=null;
			if(myConnectionString!=null && myConnectionString!="")
				obj=Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(),myConnectionString, parameters);          
			else
				obj=Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), parameters);           
			
			// A null scalar gives -1. Any other value goes through Convert.ToInt32, so a custom
			// statement that returns non-numeric text makes this throw.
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
        /// 添加--add by 2012-03-20
        /// </summary>
        public static int Add(Ixmefen.Model.WF_FlowRunPrcsPrivilege model, string myConnectionString)
        {
            // Passes null as the SQL so the default insert statement is used.
            return Add(model,null, myConnectionString);
        }
		#endregion

		#region 修改--public bool Update(Ixmefen.Model.WF_FlowRunPrcsPrivilege model)
		/// <summary>
		/// 修改--add by 2012-03-20
		/// </summary>
        /// <param name="strUpdateSQL">默认的语句</param>
        public static bool Update(Ixmefen.Model.WF_FlowRunPrcsPrivilege model, string strUpdateSQL, string myConnectionString)
		{
			// Builds the update from GetSqlString_Update and the full six-parameter set. The bool
			// comes straight from DbHelperSQL.ExecuteNonQuery.
			StringBuilder strSql=GetSqlString_Update(strUpdateSQL);
			SqlParameter[] parameters = GetSqlParameter(model);
            
			if(myConnectionString!=null && myConnectionString!="")
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString, parameters);          
			else
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);           
		}
        /// <summary>
        /// 修改--add by 2012-03-20
        /// </summary>
        public static bool Update(Ixmefen.Model.WF_FlowRunPrcsPrivilege model, string myConnectionString)
        {
            // Null SQL selects the default update statement, which matches on model.PrivilegeId.
            return Update(model, null, myConnectionString);
        }
		#endregion

		#region 删除
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="privilegeId">主键</param>
        public static bool Delete(int privilegeId, string myConnectionString)
		{
			// Same statement as GetCommandInfo_Delete, but run at once instead of returned.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_FlowRunPrcsPrivilege] ");
			strSql.Append(" where [PrivilegeId]=@PrivilegeId ");
			SqlParameter[] parameters = {					
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = privilegeId;

			
			if(myConnectionString!=null && myConnectionString!="")
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);   
			else
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);   
		}
		#endregion
		#region 多个删除
		/// <summary>
        /// 多个删除
		/// </summary>
        public static bool DeleteS(string strPrivilegeIds, string myConnectionString)
		{
            // A null or empty string returns false without touching the database. Otherwise the
            // ids are comma-separated: for example, "3, ,7" deletes 3, skips the blank piece, then
            // deletes 7.
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(strPrivilegeIds))
			return false;

			string[] strPrivilegeId=strPrivilegeIds.Split(',');
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_FlowRunPrcsPrivilege] ");
			strSql.Append(" where [PrivilegeId]=@PrivilegeId ");
			// One parameter array is reused, with its value overwritten before each delete. Each
			// id runs as its own ExecuteNonQuery call rather than as one batch.
			SqlParameter[] parameters = {					
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)			};
			
            foreach (string privilegeId in strPrivilegeId)
			{
				if(privilegeId.Trim()=="")
				{continue;}
                // int.Parse throws on a non-numeric piece such as "a". By that point, the deletes
                // for the pieces before it have already run.
                parameters[0].Value = int.Parse(privilegeId.Trim());

				if(myConnectionString!=null && myConnectionString!="")
					Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);   
				else
					Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);   
			}
			// Returns true whenever the string was non-empty, whatever each ExecuteNonQuery call
			// reported.
			return true;
		}
		#endregion

        /// <summary>
        /// 删除全部
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // There is no where clause, so every row in the table is removed.
            StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_FlowRunPrcsPrivilege] ");
			if(myConnectionString!=null && myConnectionString!="")
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString);   
			else
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString());   	
        }
		#endregion


		#region 得到一个对象实体
        /// <summary>
        /// Reads at most one row by key using top 1 and a typed parameter, then converts it with
        /// ConvertToObj. Returns null when the DataSet is null, has no table, or has no rows.
        /// </summary>
        public static Ixmefen.Model.WF_FlowRunPrcsPrivilege GetModel(int privilegeId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  top 1  [PrivilegeId],[RunId],[PrcsId],[UserId],[IsMain],[IsDeal]   from [WF_FlowRunPrcsPrivilege] ");
			strSql.Append(" where [PrivilegeId]=@PrivilegeId ");
			SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = privilegeId;


			Ixmefen.Model.WF_FlowRunPrcsPrivilege model=new Ixmefen.Model.WF_FlowRunPrcsPrivilege();
			// Unlike the other methods, this passes the connection string to Query without the
			// null-or-empty test, so there is no fall-back to the default overload here.
			DataSet myDs=Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(),myConnectionString, parameters);
			if(myDs!=null && myDs.Tables.Count>0 && myDs.Tables[0].Rows.Count>0)
			{
				DataRow dr=myDs.Tables[0].Rows[0];
                model = ConvertToObj(dr);
				return model;
			}
			else
			{
				return null;
			}
		}
		#endregion

        #region 获得数据列表
        /// <summary>
		/// 获得数据列表
		/// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
		{
			// Returns all six columns. The filter goes through RemoveUnSafeOfSql and is appended
			// after " where " only when StrIsNullOrEmpty reports it as non-empty.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [PrivilegeId],[RunId],[PrcsId],[UserId],[IsMain],[IsDeal]   ");
			strSql.Append(" FROM [WF_FlowRunPrcsPrivilege] ");
			strWhere=Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			if(myConnectionString!=null && myConnectionString!="")
				return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);   
			else
				return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());  
		}
        #endregion

        #region 获得数据列表
        /// <summary>
		/// 获得数据列表
		/// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
		{
			// Parameterized variant: strWhere may contain placeholders such as @RunId, which are
			// matched by the cmdParms the caller supplies. The byRunId lookups below depend on
			// this overload.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [PrivilegeId],[RunId],[PrcsId],[UserId],[IsMain],[IsDeal]   ");
			strSql.Append(" FROM [WF_FlowRunPrcsPrivilege] ");
			strWhere=Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			// With a connection string, this calls Query with the parameters, rather than
			// Query_MyConnString as the unparameterized GetList does.
			if(myConnectionString!=null && myConnectionString!="")
				return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(),myConnectionString,cmdParms);    
			else
				return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(),cmdParms);      
        }
        #endregion

        #region 获得数据列表
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // The column list is text from the caller. It goes through RemoveUnSafeOfSql and is
            // placed right after select, so it must be a valid select list, such as
            // "[UserId],[IsMain]".
            strFields = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [WF_FlowRunPrcsPrivilege] ");
			strWhere=Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			strOrderBy=Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strOrderBy))
			{
                // strOrderBy is given without the "order by" keywords, which are added here, for
                // example "[UserId] desc". A blank value leaves the rows unordered.
                strSql.Append(" Order by " + strOrderBy);
			}

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());  
        }
        #endregion

        #region 获得前面行数的记录--public DataSet GetList(int n, string strWhere, string myConnectionString)
        /// <summary>
		/// 获得前面行数的记录
		/// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
            // n is inserted as text into "top n", so n = 5 gives "select top 5". No order by is
            // added, so which n rows come back is up to the database.
            strSql.Append("select top " + n.ToString() + "  [PrivilegeId],[RunId],[PrcsId],[UserId],[IsMain],[IsDeal]   ");
			strSql.Append(" FROM [WF_FlowRunPrcsPrivilege] ");
			strWhere=Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			if(myConnectionString!=null && myConnectionString!="")
				return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);   
			else
				return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());      
		}

		#endregion

        #region 获得对象实体列表--使用正常的SQL语句查询。

        /// <summary>
		/// 获得对象实体列表--使用正常的SQL语句查询。
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunPrcsPrivilege> GetModelList(string strWhere, string myConnectionString)
		{
            // Returns null, not an empty list, when there is no DataSet, no table or no rows.
            // Select() with no filter copies the table's rows into an array for
            // ConvertObjToEntityList.
            DataSet myDs = GetList(strWhere,myConnectionString);
            if (myDs == null || myDs.Tables.Count < 1 || myDs.Tables[0].Rows.Count < 1)
                return null;
            DataRow[] drs = myDs.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);       //转换为实体集合
		}
		#endregion

		#region 分页--DataSet Query(int start, int limit, string strWhere, string myConnectionString)
		/// <summary>
        /// 分页--DataSet Query(int start, int limit, string strWhere)
		/// </summary>
        /// <param name="start">开始点</param>
        /// <param name="limit">每页取值数</param>
	    /// <param name="strWhere">过滤条件  where [title] like ''</param> 
        public static DataSet Query(int start,int limit,string strWhere,string myConnectionString)
		{
			// Keyset paging on PrivilegeId: start is the number of matching rows to skip and limit
			// is the page size. A negative start is treated as 0.
			strWhere=Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			//1:解释参数
            if (start < 0) start = 0;

			//2：TSQL语句
			StringBuilder strSql=new StringBuilder();
			// The first page needs no subquery. It is simply the top limit matching rows in
			// ascending PrivilegeId order.
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
                strSql.Append("  [PrivilegeId],[RunId],[PrcsId],[UserId],[IsMain],[IsDeal]   ");
				strSql.Append(" FROM [WF_FlowRunPrcsPrivilege] ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append(OrderByStr);
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [PrivilegeId],[RunId],[PrcsId],[UserId],[IsMain],[IsDeal]   ");
				strSql.Append(" FROM [WF_FlowRunPrcsPrivilege] ");
				// Later pages find the largest PrivilegeId among the first start matching rows,
				// then return the next limit rows above it. For example, with ids 1 to 100 all
				// matching, start=20 and limit=10 give a max of 20 and return rows 21 to 30.
				strSql.Append("  where ["+KeyField+"]> ");
				strSql.Append(" (select max (["+KeyField+"]) from ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
                strSql.Append(" [PrivilegeId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
				{
                    // A filtered inner query is wrapped as a derived table with an alias, because
                    // T-SQL requires an alias for a subquery in from. The outer derived table is
                    // named T for the same reason.
                    strSql.Append(" (select * from [WF_FlowRunPrcsPrivilege] where " + strWhere + ") as bravovio_cn_table ");
				}
                else strSql.Append(" [WF_FlowRunPrcsPrivilege] ");
				// The inner top start rows are sorted by OrderByStr, ascending PrivilegeId, so
				// their max is the key of the last skipped row.
				strSql.Append(OrderByStr + ") as T ");
				strSql.Append(" ) ");

                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					// The filter is applied again in the outer query, so the page holds only
					// matching rows above the skipped key.
					strSql.Append(" and ("+strWhere+")");
				}
				// The outer query uses the same ascending key order as the inner one, so pages
				// follow each other without gaps or overlaps.
				strSql.Append(OrderByStr);
			}
			
			//3:调用
			if(myConnectionString!=null && myConnectionString!="")
				return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);   
			else
				return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());       
		}
		#endregion
		
		#region 分页--DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
		/// <summary>
        /// 分页--DataSet Query(int start, int limit, string strWhere, string strSort)
		/// <param name="start">开始条数</param>
        /// <param name="limit">每页取值数</param>
	    /// <param name="strWhere">过滤条件 where [title] like ''</param> 
		/// <param name="strSort">排序条件</param> 
		/// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort,string myConnectionString)
		{		
			// Both strings go through RemoveUnSafeOfSql. strSort is appended as-is after a space,
			// so it must be a complete clause such as "order by [UserId] desc", or empty.
			strWhere=Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			strSort=Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);
			//1:解释参数
            if (start < 0) start = 0;

			//2：TSQL语句
			StringBuilder strSql=new StringBuilder();
			// First page: the top limit rows with the filter and sort applied, with no subquery.
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
                strSql.Append("  [PrivilegeId],[RunId],[PrcsId],[UserId],[IsMain],[IsDeal]   ");
				strSql.Append(" FROM [WF_FlowRunPrcsPrivilege] ");
				if (strWhere.Trim() != "")
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append(" "+strSort);
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [PrivilegeId],[RunId],[PrcsId],[UserId],[IsMain],[IsDeal]   ");
				strSql.Append(" FROM [WF_FlowRunPrcsPrivilege] ");
				// Later pages use not in to exclude the keys of the first start rows under the
				// same filter and sort, then take the next limit rows. For example, start=10 and
				// limit=5 return rows 11 to 15 of that order.
				strSql.Append("  where ["+KeyField+"] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" ["+KeyField+"] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append("  [WF_FlowRunPrcsPrivilege] where " + strWhere);
				}
                else strSql.Append(" [WF_FlowRunPrcsPrivilege] ");
				// The same strSort orders the subquery and the outer query, so the excluded keys
				// are exactly the rows ahead of the page.
				strSql.Append(" "+strSort+") ");

                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					// The filter is repeated outside the subquery so that rows excluded by it
					// cannot fill the page.
					strSql.Append(" and ("+strWhere+")");
				}
				strSql.Append(" "+strSort);
			}
			
			//3:调用
			if(myConnectionString!=null && myConnectionString!="")
				return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);   
			else
				return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());        
		}
		#endregion
		
		#region 分页--DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
		/// <summary>
        /// 分页--DataSet Query_desc(int start, int limit, string strWhere)
		/// </summary>
        public static DataSet Query_desc(int start,int limit,string strWhere,string myConnectionString)
		{		
			// Same not in scheme as the sorted Query overload, but with the order fixed to
			// PrivilegeId descending, so page one holds the highest keys.
			strWhere=Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			//1:解释参数
            if (start < 0) start = 0;

			//2：TSQL语句
			StringBuilder strSql=new StringBuilder();
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
                strSql.Append("  [PrivilegeId],[RunId],[PrcsId],[UserId],[IsMain],[IsDeal]   ");
				strSql.Append(" FROM [WF_FlowRunPrcsPrivilege] ");
				if (strWhere.Trim() != "")
				{
					strSql.Append(" where "+strWhere);
				}
                strSql.Append("  order by  [" + KeyField + "] desc");
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [PrivilegeId],[RunId],[PrcsId],[UserId],[IsMain],[IsDeal]   ");
				strSql.Append(" FROM [WF_FlowRunPrcsPrivilege] ");
				strSql.Append("  where ["+KeyField+"] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" ["+KeyField+"] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append("  [WF_FlowRunPrcsPrivilege] where " + strWhere);
				}
                else strSql.Append(" [WF_FlowRunPrcsPrivilege] ");
                // The subquery and the outer query both order by PrivilegeId descending. For
                // example, start=20 skips the 20 highest matching keys and the page continues
                // below them.
                strSql.Append(" order by  [" + KeyField + "] desc) ");

                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and ("+strWhere+")");
				}
                strSql.Append("  order by  [" + KeyField + "] desc");
			}
			
			//3:调用
			if(myConnectionString!=null && myConnectionString!="")
				return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);   
			else
				return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());               
		}
		#endregion

		#region 分页传出的参数方式是 object，不同于  int--DataSet Query_page(...)

        #region 分页传出的参数方式是 object，不同于  int--DataSet Query_page(...)

        /// <summary>
        /// 分页传出的参数方式是 object，不同于  int--DataSet Query_page(...)
        /// </summary>
        /// <param name="tableTitle">表名或者内联接修饰符--tableTitle </param>
        /// <param name="pageSize">每页大小--pageSize </param>
        /// <param name="pageIndex">第几页--pageIndex </param>
        /// <param name="pageCount">页数</param>
        /// <param name="recCount">数据总条数</param>
        /// <param name="sqlCondition">条件(不要加 where)</param>
        /// <param name="sqlOrderby">排序(不要加 order by)</param>
        /// <param name="myConnectionString">连接字符串</param>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount,
                string sqlCondition, string sqlOrderby, string myConnectionString)
        {
			// The condition and order text go through RemoveUnSafeOfSql. Together with this
			// class's key field, column list and table name, they are passed to
			// DbHelperSQL.Query_page. The ref arguments are forwarded by reference, so any value
			// the helper writes to them reaches the caller.
			sqlCondition=Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
			sqlOrderby=Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return Ixmefen.DBUtility.DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [PrivilegeId],[RunId],[PrcsId],[UserId],[IsMain],[IsDeal] " ,  TableName,  sqlCondition, sqlOrderby, myConnectionString);
        }
        #endregion

        #endregion

        #region ==============常用方法================
        #region 得到一个对象实体
        /// <summary>
		/// 得到一个对象实体
        /// <param name="privilegeId"></param>
		/// </summary>
        public static DataRow GetDataRow(int privilegeId, string myConnectionString)
		{
			// Key lookup with a typed parameter. Only the first row of the result is returned,
			// through Query_FirstRow.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [PrivilegeId],[RunId],[PrcsId],[UserId],[IsMain],[IsDeal]   ");
			strSql.Append(" FROM [WF_FlowRunPrcsPrivilege] ");
			strSql.Append(" where [PrivilegeId]=@PrivilegeId ");

			SqlParameter[] parameters = {					
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = privilegeId;

			
			if(myConnectionString!=null && myConnectionString!="")
				return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(),myConnectionString, parameters);
			else
				return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}
        #endregion

        #region 得到一个对象实体DataSet
        /// <summary>
        /// 得到一个对象实体DataSet
        /// <param name="privilegeId"></param>
        /// </summary>
        public static DataSet GetDataSet(int privilegeId, string myConnectionString)
        {
            // Same key lookup as GetDataRow, but returns the whole DataSet from Query.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PrivilegeId],[RunId],[PrcsId],[UserId],[IsMain],[IsDeal]   ");
            strSql.Append(" FROM [WF_FlowRunPrcsPrivilege] ");
            strSql.Append(" where [PrivilegeId]=@PrivilegeId");

            SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)			};
            parameters[0].Value = privilegeId;


            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        #endregion

        #region 得到一个对象实体, SqlDataReader
        /// <summary>
        /// 得到一个对象实体, SqlDataReader
        /// <param name="privilegeId"></param>
        /// </summary>
        public static SqlDataReader GetReader(int privilegeId, string myConnectionString)
        {
            // The open SqlDataReader is handed back to the caller, which is then responsible for
            // closing it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PrivilegeId],[RunId],[PrcsId],[UserId],[IsMain],[IsDeal]   ");
            strSql.Append(" FROM [WF_FlowRunPrcsPrivilege] ");
            strSql.Append(" where [PrivilegeId]=@PrivilegeId");

            SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)			};
            parameters[0].Value = privilegeId;


            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        #endregion

        #region 得到一个对象实体, SqlDataReader
        /// <summary>
        /// 得到一个对象实体--通过where子句字符串。
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
			// After RemoveUnSafeOfSql, a filter that is blank when trimmed gives a reader over the
			// whole table.
			strWhere=Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PrivilegeId],[RunId],[PrcsId],[UserId],[IsMain],[IsDeal]   ");
            strSql.Append(" FROM [WF_FlowRunPrcsPrivilege] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
			}
			
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        #endregion

        #region 得到一个对象实体, SqlDataReader, by runId, prcsId
        /// <summary>
        /// 得到一个对象实体, SqlDataReader, by runId, prcsId
        /// <param name="runId"></param>
        /// <param name="prcsId"></param>
        /// </summary>
        public static SqlDataReader GetReader_byRunId(int runId, int prcsId, string myConnectionString)
        {
            // Matches every row for the run and process pair, so rows for several users can come
            // back. These Int parameters carry no size, unlike the key lookups.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PrivilegeId],[RunId],[PrcsId],[UserId],[IsMain],[IsDeal]   ");
            strSql.Append(" FROM [WF_FlowRunPrcsPrivilege] ");
            strSql.Append(" where [RunId]=@RunId and [PrcsId]=@PrcsId");

            SqlParameter[] parameters = {
					new SqlParameter("@RunId", SqlDbType.Int),
					new SqlParameter("@PrcsId", SqlDbType.Int)			};
            parameters[0].Value = runId;
            parameters[1].Value = prcsId;


            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        #endregion

        #region 得到一个对象实体DataTable, by runId, prcsId
        /// <summary>
        /// 得到一个对象实体DataTable, by runId, prcsId
        /// <param name="runId"></param>
        /// <param name="prcsId"></param>
        /// </summary>
        public static DataRow[] GetDataRowS_byRunId(int runId, int prcsId, string myConnectionString)
        {
            // Filters through the parameterized GetList, so the @RunId and @PrcsId placeholders in
            // the where text are bound from this array.
            SqlParameter[] parameters = {
					new SqlParameter("@RunId", SqlDbType.Int),
					new SqlParameter("@PrcsId", SqlDbType.Int)			};
            parameters[0].Value = runId;
            parameters[1].Value = prcsId;

            DataSet ds = GetList("[RunId]=@RunId and [PrcsId]=@PrcsId", myConnectionString, parameters);
            // drs stays null when no DataSet or no table comes back. A table with no rows gives an
            // empty array instead.
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        #endregion

        #region 得到一个对象实体--DataSet, by runId, prcsId
        /// <summary>
        /// 得到一个对象实体--DataSet, by runId, prcsId
        /// <param name="runId"></param>
        /// <param name="prcsId"></param>
        /// </summary>
        public static DataSet GetDataSet_byRunId(int runId, int prcsId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@RunId", SqlDbType.Int),
					new SqlParameter("@PrcsId", SqlDbType.Int)			};
            parameters[0].Value = runId;
            parameters[1].Value = prcsId;

            // Same query as GetDataRowS_byRunId, but returns the DataSet itself.
            return GetList("[RunId]=@RunId and [PrcsId]=@PrcsId", myConnectionString, parameters);
        }
        #endregion

        #region 得到一个对象实体--ObjectModelList, by runId, prcsId
        /// <summary>
        /// 得到一个对象实体--ObjectModelList, by runId, prcsId
        /// <param name="runId"></param>
        /// <param name="prcsId"></param>
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunPrcsPrivilege> GetModelList_byRunId(int runId, int prcsId, string myConnectionString)
        {
            // Converts the rows from GetDataRowS_byRunId into models, one per row, in row order.
            DataRow[] drs = GetDataRowS_byRunId(runId, prcsId, myConnectionString);
            return ConvertObjToEntityList(ref drs);       //转换为实体集合
        }
        #endregion

        #region 删除一个实体, by runId, prcsId
        /// <summary>
        /// 删除一个实体, by runId, prcsId
        /// <param name="runId"></param>
        /// <param name="prcsId"></param>
        /// </summary>
        public static bool DeleteAll_byRunId(int runId, int prcsId, string myConnectionString)
        {
            // Removes the rows of every user for the given RunId and PrcsId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunPrcsPrivilege] ");
            strSql.Append(" where [RunId]=@RunId and [PrcsId]=@PrcsId ");
            SqlParameter[] parameters = {					
					new SqlParameter("@RunId", SqlDbType.Int),
					new SqlParameter("@PrcsId", SqlDbType.Int)			};
            parameters[0].Value = runId;
            parameters[1].Value = prcsId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        #endregion

        #region 删除的SQL 语句集合, by runId, prcsId
        /// <summary>
        /// 删除的SQL 语句集合, by runId, prcsId
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byRunId(int runId, int prcsId)
        {
            // Deferred form of DeleteAll_byRunId: the same where clause, returned as a CommandInfo
            // flagged ExcuteEffectRows.
            string sqlDelete = "delete  From [WF_FlowRunPrcsPrivilege]  where [RunId]=@RunId and [PrcsId]=@PrcsId ";

            SqlParameter[] parameters = {					
					new SqlParameter("@RunId", SqlDbType.Int),
					new SqlParameter("@PrcsId", SqlDbType.Int)			};
            parameters[0].Value = runId;
            parameters[1].Value = prcsId;

            return new Ixmefen.DBUtility.CommandInfo(sqlDelete, parameters, Ixmefen.DBUtility.EffentNextType.ExcuteEffectRows);
        }
        #endregion

        #region 得到一个对象实体, SqlDataReader, by runId, prcsId, userId
        /// <summary>
        /// 得到一个对象实体, SqlDataReader, by runId, prcsId, userId
        /// <param name="runId"></param>
        /// <param name="prcsId"></param>
        /// <param name="userId"></param>
        /// </summary>
        public static SqlDataReader GetReader_byRunId(int runId, int prcsId, int userId, string myConnectionString)
        {
            // Narrows the two-key lookup by UserId as well.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PrivilegeId],[RunId],[PrcsId],[UserId],[IsMain],[IsDeal]   ");
            strSql.Append(" FROM [WF_FlowRunPrcsPrivilege] ");
            strSql.Append(" where [RunId]=@RunId and [PrcsId]=@PrcsId and [UserId]=@UserId");

            SqlParameter[] parameters = {
					new SqlParameter("@RunId", SqlDbType.Int),
					new SqlParameter("@PrcsId", SqlDbType.Int),
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = runId;
            parameters[1].Value = prcsId;
            parameters[2].Value = userId;


            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        #endregion

        #region 得到一个对象实体DataTable, by runId, prcsId, userId
        /// <summary>
        /// 得到一个对象实体DataTable, by runId, prcsId, userId
        /// <param name="runId"></param>
        /// <param name="prcsId"></param>
        /// <param name="userId"></param>
        /// </summary>
        public static DataRow[] GetDataRowS_byRunId(int runId, int prcsId, int userId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@RunId", SqlDbType.Int),
					new SqlParameter("@PrcsId", SqlDbType.Int),
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = runId;
            parameters[1].Value = prcsId;
            parameters[2].Value = userId;

            // The three placeholders in this where text are bound from the array above through the
            // parameterized GetList.
            DataSet ds = GetList("[RunId]=@RunId and [PrcsId]=@PrcsId and [UserId]=@UserId", myConnectionString, parameters);
            // Null when no DataSet or table comes back; an empty array when the table has no rows.
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        #endregion

        #region 得到一个对象实体--DataSet, by runId, prcsId, userId
        /// <summary>
        /// 得到一个对象实体--DataSet, by runId, prcsId, userId
        /// <param name="runId"></param>
        /// <param name="prcsId"></param>
        /// <param name="userId"></param>
        /// </summary>
        public static DataSet GetDataSet_byRunId(int runId, int prcsId, int userId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@RunId", SqlDbType.Int),
					new SqlParameter("@PrcsId", SqlDbType.Int),
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = runId;
            parameters[1].Value = prcsId;
            parameters[2].Value = userId;

            // Three-key query returned as a DataSet.
            return GetList("[RunId]=@RunId and [PrcsId]=@PrcsId and [UserId]=@UserId", myConnectionString, parameters);
        }
        #endregion

        #region 得到一个对象实体--ObjectModelList, by runId, prcsId, userId
        /// <summary>
        /// 得到一个对象实体--ObjectModelList, by runId, prcsId, userId
        /// <param name="runId"></param>
        /// <param name="prcsId"></param>
        /// <param name="userId"></param>
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunPrcsPrivilege> GetModelList_byRunId(int runId, int prcsId, int userId, string myConnectionString)
        {
            // Converts the three-key rows into models in row order.
            DataRow[] drs = GetDataRowS_byRunId(runId, prcsId, userId, myConnectionString);
            return ConvertObjToEntityList(ref drs);       //转换为实体集合
        }
        #endregion

        #region 删除一个实体, by runId, prcsId, userId
        /// <summary>
        /// 删除一个实体, by runId, prcsId, userId
        /// <param name="runId"></param>
        /// <param name="prcsId"></param>
        /// <param name="userId"></param>
        /// </summary>
        public static bool DeleteAll_byRunId(int runId, int prcsId, int userId, string myConnectionString)
        {
            // Deletes only the given user's rows for that RunId and PrcsId, leaving other users'
            // rows for the pair in place.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunPrcsPrivilege] ");
            strSql.Append(" where [RunId]=@RunId and [PrcsId]=@PrcsId and [UserId]=@UserId ");
            SqlParameter[] parameters = {					
					new SqlParameter("@RunId", SqlDbType.Int),
					new SqlParameter("@PrcsId", SqlDbType.Int),
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = runId;
            parameters[1].Value = prcsId;
            parameters[2].Value = userId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        #endregion

        #region 删除的SQL 语句集合, by runId, prcsId, userId
        /// <summary>
        /// 删除的SQL 语句集合, by runId, prcsId, userId
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byRunId(int runId, int prcsId, int userId)
        {
            // Deferred form of the three-key delete, flagged ExcuteEffectRows like the other
            // delete builders.
            string sqlDelete = "delete  From [WF_FlowRunPrcsPrivilege]  where [RunId]=@RunId and [PrcsId]=@PrcsId and [UserId]=@UserId ";

            SqlParameter[] parameters = {					
					new SqlParameter("@RunId", SqlDbType.Int),
					new SqlParameter("@PrcsId", SqlDbType.Int),
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = runId;
            parameters[1].Value = prcsId;
            parameters[2].Value = userId;

            return new Ixmefen.DBUtility.CommandInfo(sqlDelete, parameters, Ixmefen.DBUtility.EffentNextType.ExcuteEffectRows);
        }
        #endregion

        #endregion

        #region ======= obj method =======

        #region 实例函数
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // From here on, each instance wrapper passes the ConnectionString field to the static
            // overload of the same name. For example, new WF_FlowRunPrcsPrivilege().Delete(5)
            // calls Delete(5, ""), which takes the default-connection branch.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
		/// 总数量
		/// </summary>
        public int GetCount(string strWhere)
		{
            // Counts by fetching the matching rows, as the static GetCount does.
            return GetCount(strWhere, ConnectionString);
		}

        /// <summary>
		/// 添加
		/// </summary>
		public int Add(Ixmefen.Model.WF_FlowRunPrcsPrivilege model)
		{
            // Uses the default insert statement and returns the new identity, or -1 when no scalar
            // came back.
            return Add(model,ConnectionString);
		}

		/// <summary>
		/// 修改
		/// </summary>
        public bool Update(Ixmefen.Model.WF_FlowRunPrcsPrivilege model)
		{
            // Uses the default update statement, matched on model.PrivilegeId.
            return Update(model,ConnectionString);
		}

		/// <summary>
		/// 删除
		/// </summary>
        public bool Delete(int privilegeId)
		{
			return Delete(privilegeId,ConnectionString);
		}
		/// <summary>
		/// 多个删除
		/// </summary>
        public bool DeleteS(string strPrivilegeIds)
		{
			// Same comma-separated rules as the static DeleteS, including false for a null or
			// empty string.
			return DeleteS(strPrivilegeIds,ConnectionString);
		}

        /// <summary>
        /// 删除全部
        /// </summary>
        public bool DeleteAll()
        {
            // Removes every row, using the instance connection string.
            return DeleteAll(ConnectionString);
        }

        /// <summary>
		/// 得到一个对象实体
		/// </summary>
        public Ixmefen.Model.WF_FlowRunPrcsPrivilege GetModel(int privilegeId)
		{
			// With the default empty ConnectionString, this reaches Query with an empty string,
			// because GetModel has no fall-back.
			return GetModel(privilegeId, ConnectionString);
		}

        /// <summary>
		/// 获得数据列表
		/// </summary>
        public DataSet GetList(string strWhere)
		{
			return GetList( strWhere, ConnectionString);
		}

        /// <summary>
		/// 获得数据列表
		/// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
		{
			return GetList( strFields , strWhere, strOrderBy, ConnectionString);
		}

        /// <summary>
		/// 获得前面行数的记录--public DataSet GetList(int n, string strWhere)
		/// </summary>
        public DataSet GetList(int n, string strWhere)
		{
			return GetList(n,strWhere,ConnectionString);
		}

		
		/// <summary>
		/// 分页--DataSet Query(int start, int limit, string strWhere)
		/// </summary>
		public DataSet Query(int start,int limit,string strWhere)
		{
            // Ascending keyset paging with no custom sort; use the static overload to pass
            // strSort.
            return Query(start, limit, strWhere, ConnectionString);
		}

		
		/// <summary>
		/// 分页--DataSet Query_desc(int start, int limit, string strWhere)
		/// </summary>
        public DataSet Query_desc(int start,int limit,string strWhere)
		{
			// Paging in descending key order, using the instance connection string.
			return Query_desc(start,limit,strWhere,ConnectionString);
		}

        /// <summary>
		/// 得到一个对象实体
		/// <param name="privilegeId"></param>
		/// </summary>
        public DataRow GetDataRow(int privilegeId)
		{
			return GetDataRow(privilegeId,ConnectionString);
		}

        /// <summary>
        /// 得到一个对象实体DataSet
        /// <param name="privilegeId"></param>
        /// </summary>
        public DataSet GetDataSet(int privilegeId)
        {
            return GetDataSet(privilegeId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体, SqlDataReader
        /// <param name="privilegeId"></param>
        /// </summary>
        public SqlDataReader GetReader(int privilegeId)
        {
            return GetReader(privilegeId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体, SqlDataReader
        /// <param name="strWhere">where子句</param>
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            // The returned reader is owned by the caller, as with the static form.
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体, SqlDataReader, by runId, prcsId
        /// <param name="runId"></param>
        /// <param name="prcsId"></param>
        /// </summary>
        public SqlDataReader GetReader_byRunId(int runId, int prcsId)
        {
            return GetReader_byRunId(runId, prcsId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体DataTable, by runId, prcsId
        /// <param name="runId"></param>
        /// <param name="prcsId"></param>
        /// </summary>
        public DataRow[] GetDataRowS_byRunId(int runId, int prcsId)
        {
            return GetDataRowS_byRunId(runId, prcsId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体--DataSet, by runId, prcsId
        /// <param name="runId"></param>
        /// <param name="prcsId"></param>
        /// </summary>
        public DataSet GetDataSet_byRunId(int runId, int prcsId)
        {
            return GetDataSet_byRunId(runId, prcsId, ConnectionString);
        }
        /// <summary>
        /// Model-list form of the two-key lookup, using the instance connection string.
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunPrcsPrivilege> GetModelList_byRunId(int runId, int prcsId)
        {
            return GetModelList_byRunId(runId, prcsId, ConnectionString);
        }
        /// <summary>
        /// 删除一个实体, by runId, prcsId
        /// <param name="runId"></param>
        /// <param name="prcsId"></param>
        /// </summary>
        public bool DeleteAll_byRunId(int runId, int prcsId)
        {
            // Removes all users' rows for the pair.
            return DeleteAll_byRunId(runId, prcsId, ConnectionString);
        }


        /// <summary>
        /// 得到一个对象实体, SqlDataReader, by runId, prcsId, userId
        /// <param name="runId"></param>
        /// <param name="prcsId"></param>
        /// <param name="userId"></param>
        /// </summary>
        public SqlDataReader GetReader_byRunId(int runId, int prcsId, int userId)
        {
            return GetReader_byRunId(runId, prcsId, userId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体DataTable, by runId, prcsId, userId
        /// <param name="runId"></param>
        /// <param name="prcsId"></param>
        /// <param name="userId"></param>
        /// </summary>
        public DataRow[] GetDataRowS_byRunId(int runId, int prcsId, int userId)
        {
            return GetDataRowS_byRunId(runId, prcsId, userId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体--DataSet, by runId, prcsId, userId
        /// <param name="runId"></param>
        /// <param name="prcsId"></param>
        /// <param name="userId"></param>
        /// </summary>
        public DataSet GetDataSet_byRunId(int runId, int prcsId, int userId)
        {
            return GetDataSet_byRunId(runId, prcsId, userId, ConnectionString);
        }
        /// <summary>
        /// Model-list form of the three-key lookup, using the instance connection string.
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunPrcsPrivilege> GetModelList_byRunId(int runId, int prcsId, int userId)
        {
            return GetModelList_byRunId(runId, prcsId, userId, ConnectionString);
        }
        /// <summary>
        /// 删除一个实体, by runId, prcsId, userId
        /// <param name="runId"></param>
        /// <param name="prcsId"></param>
        /// <param name="userId"></param>
        /// </summary>
        public bool DeleteAll_byRunId(int runId, int prcsId, int userId)
        {
            return DeleteAll_byRunId(runId, prcsId, userId, ConnectionString);
        }
        #endregion

        #region ==========对外接口函数=========

        #region 通过缓存得到实体函数，对单张表操作的函数
        
        /// <summary>
        /// 通过缓存得到实体对象，form cache。
        /// </summary>
        /// <param name="privilegeId">privilegeId</param>
        public static Ixmefen.Model.WF_FlowRunPrcsPrivilege GetWF_FlowRunPrcsPrivilegeModel(int privilegeId)
        {
            // Reads from the cached whole-table DataTable, not from the database directly. A key
            // with no row gives a null DataRow, and ConvertToObj turns that into a null model.
            return ConvertToObj(Get_WF_FlowRunPrcsPrivilege_byKeyField(privilegeId));
        }

        /// <summary>
        /// 功能：通过缓存得到DataTable--WF_FlowRunPrcsPrivilege.
        /// </summary>
        public static DataTable GetAll_WF_FlowRunPrcsPrivilege()
        {
	        // Looks up the table under the key "/WF_FlowRunPrcsPrivilege". On a miss it loads
	        // every row, stores the first table by passing 43200 to AddIntoCache, and returns that
	        // table.
	        DataTable myDt= Ixmefen.Cache.Caches.GetCache("/WF_FlowRunPrcsPrivilege");
            if (myDt == null)
            {
                // The load always uses DbHelperSQL's default connection. None of the write methods
                // in this class touch this cache entry.
                DataSet myDs = Ixmefen.DBUtility.DbHelperSQL.Query( "SELECT  [PrivilegeId],[RunId],[PrcsId],[UserId],[IsMain],[IsDeal]   FROM [WF_FlowRunPrcsPrivilege] ");
                Ixmefen.Cache.Caches.AddIntoCache("/WF_FlowRunPrcsPrivilege", myDs.Tables[0], 43200);
                myDt = myDs.Tables[0];
            }
            return myDt;
        }
		
		/// <summary>
        /// 通过主键返回WF_FlowRunPrcsPrivilege实体.
        /// <param name="privilegeId">privilegeId</param>
        /// </summary>
        public static DataRow Get_WF_FlowRunPrcsPrivilege_byKeyField(int privilegeId)
        {
	        // Repeats the cache load from GetAll_WF_FlowRunPrcsPrivilege inline rather than
	        // calling it.
	        DataTable myDt= Ixmefen.Cache.Caches.GetCache("/WF_FlowRunPrcsPrivilege");
            if (myDt == null)
            {
                DataSet myDs = Ixmefen.DBUtility.DbHelperSQL.Query( "SELECT  [PrivilegeId],[RunId],[PrcsId],[UserId],[IsMain],[IsDeal]   FROM [WF_FlowRunPrcsPrivilege] ");
                Ixmefen.Cache.Caches.AddIntoCache("/WF_FlowRunPrcsPrivilege", myDs.Tables[0], 43200);
                myDt = myDs.Tables[0];
            }
            if (myDt == null) return null;
            // Filters with DataTable.Select expression syntax. For example, privilegeId 5 gives
            // "PrivilegeId='5' ", and the quoted literal is converted to the column's type for the
            // comparison. The first match is returned, or null when there is none.
            DataRow[] drs = myDt.Select("PrivilegeId='" + privilegeId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0) return drs[0];
            return null;
        }

        /// <summary>
        /// 只列出数据表里的部分重要字段的属性内容，如名称 ，类型 ，大小 。
        /// 功能：通过缓存得到DataTable--WF_FlowRunPrcsPrivilege 对于那些select top 的语句，是获得不了数据集的。
        /// 用情况是：查询数个表里最重要的公共字段时使用最合适。
        /// </summary>
        /// <param name="strWhere">where子句</param>
        /// <returns>数据行集合</returns>
        public static DataRow[] Get_WF_FlowRunPrcsPrivilege_BystrWhere(string strWhere)
        {
            // strWhere is a DataTable.Select filter expression, not T-SQL, and it runs against the
            // cached rows. An empty filter returns every cached row.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable myDt = GetAll_WF_FlowRunPrcsPrivilege();
            if (myDt == null) return null;
            return myDt.Select(strWhere);
        }


        /// <summary>
        /// 功能：根据where子句，得到实体集合, From缓存。
        /// </summary>
        /// <param name="strWhere">where子句</param>
        /// <returns>List数据集</returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunPrcsPrivilege> GetAllModel_ByWhere(string strWhere)
        {
            // strWhere goes through RemoveUnSafeOfSql here and then again inside
            // Get_WF_FlowRunPrcsPrivilege_BystrWhere.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs= Get_WF_FlowRunPrcsPrivilege_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);       //转换为实体集合
        }
        
        /// <summary>
        /// 通过缓存得到[WF_FlowRunPrcsPrivilege]by runId, prcsId。
        /// </summary>
        /// <param name="runId">runId</param>
        /// <param name="prcsId">prcsId</param>
        public static DataRow[] Get_WF_FlowRunPrcsPrivilege_byRunId(int runId, int prcsId)
        {
            // Builds the filter from the two integers and applies it to the cached table. For
            // example, runId 3 and prcsId 4 give "[RunId]=3 and [PrcsId]=4".
            return Get_WF_FlowRunPrcsPrivilege_BystrWhere("[RunId]=" + runId + " and [PrcsId]=" + prcsId + "");
        }
        /// <summary>
        /// Model list for the run and process pair, built from cached rows.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunPrcsPrivilege> GetAllModel_ByRunId(int runId, int prcsId)
        {
            DataRow[] drs = Get_WF_FlowRunPrcsPrivilege_byRunId(runId, prcsId);
            return ConvertObjToEntityList(ref drs);       //转换为实体集合
        }
        /// <summary>
        /// 功能：根据where子句，得到实体集(DataTable), From缓存。
        /// </summary>
        public static DataTable GetDataTable_ByRunId(int runId, int prcsId)
        {
            // Clone copies only the schema. ImportRow then copies each matching row into the new
            // table, so changes the caller makes to it do not reach the cached table.
            DataTable dataTable = GetAll_WF_FlowRunPrcsPrivilege();
            DataTable desDDataTable = dataTable.Clone();
            foreach (DataRow dr in dataTable.Select("[RunId]=" + runId + " and [PrcsId]=" + prcsId + ""))
                desDDataTable.ImportRow(dr);
            return desDDataTable;
        }

        
        /// <summary>
        /// 通过缓存得到[WF_FlowRunPrcsPrivilege]by runId, prcsId, userId。
        /// </summary>
        /// <param name="runId">runId</param>
        /// <param name="prcsId">prcsId</param>
        /// <param name="userId">userId</param>
        public static DataRow[] Get_WF_FlowRunPrcsPrivilege_byRunId(int runId, int prcsId, int userId)
        {
            // Adds UserId to the cached filter; for example, 3, 4 and 9 give "[RunId]=3 and
            // [PrcsId]=4 and [UserId]=9".
            return Get_WF_FlowRunPrcsPrivilege_BystrWhere("[RunId]=" + runId + " and [PrcsId]=" + prcsId + " and [UserId]=" + userId + "");
        }
        /// <summary>
        /// Model list for the three-key match, built from cached rows.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunPrcsPrivilege> GetAllModel_ByRunId(int runId, int prcsId, int userId)
        {
            DataRow[] drs = Get_WF_FlowRunPrcsPrivilege_byRunId(runId, prcsId, userId);
            return ConvertObjToEntityList(ref drs);       //转换为实体集合
        }
        /// <summary>
        /// 功能：根据where子句，得到实体集(DataTable), From缓存。
        /// </summary>
        public static DataTable GetDataTable_ByRunId(int runId, int prcsId, int userId)
        {
            DataTable dataTable = GetAll_WF_FlowRunPrcsPrivilege();
            DataTable desDDataTable = dataTable.Clone();
            // Copies only the rows matching all three keys into a fresh table with the cached
            // schema, leaving the cache untouched.
            foreach (DataRow dr in dataTable.Select("[RunId]=" + runId + " and [PrcsId]=" + prcsId + " and [UserId]=" + userId + ""))
                desDDataTable.ImportRow(dr);
            return desDDataTable;
        }
        #endregion

        #endregion
        #endregion
        #endregion
    }
}
