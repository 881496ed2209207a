/*
 * Reads and writes the three integer columns Id, DeptId and NewsId of table Ixmefen_NewsPrivilege
 * on SQL Server through DbHelperSQL, returning DataSets, DataRows, SqlDataReaders, row counts or
 * Ixmefen.Model.Ixmefen_NewsPrivilege objects built by ConvertToObj. Nearly every static method
 * takes a connection string and, when it is null or empty, calls the DbHelperSQL overload that has
 * no connection argument instead. The instance methods only forward to those statics with the
 * ConnectionString field, so an object built with the parameterless constructor always reaches
 * those connection-less overloads. The GetSqlString, GetSqlParameter and GetCommandInfo helpers
 * produce SQL text and parameters, or CommandInfo objects, that Add, Update and callers running
 * batches of commands reuse. The cache region loads the whole table once into Caches under
 * "/Ixmefen_NewsPrivilege" and filters that in-memory DataTable with DataTable.Select instead of
 * querying the database again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Cache;
using Ixmefen.Model;

namespace Ixmefen.DAL
{
	/// <summary>
	/// Ixmefen_NewsPrivilege数据访问类
	/// </summary>
	public class Ixmefen_NewsPrivilege
	{
		#region 私有变量===

		/// <summary>
		/// 排序字段
		/// </summary>
		public const string OrderByStr = " order by [Id] ";

		//主键字段名
		public const string KeyField = "Id";

		/// <summary>
		/// Connection string used by every instance method; an empty value makes the static methods
		/// fall back to DbHelperSQL's default connection.
		/// </summary>
		public string ConnectionString = "";

        //数据表名称
		public const string TableName = "Ixmefen_NewsPrivilege";

		#endregion

		#region 构造方法================================
		/// <summary>
		/// 使用默认连接串的构造方法
		/// </summary>
		public Ixmefen_NewsPrivilege()
		{
            // Left empty on purpose so that the null-or-empty checks in the static methods choose
            // the DbHelperSQL overloads without a connection string.
            ConnectionString = "";
		}

        /// <summary>
        /// 使用自定义连接串的构造方法
        /// </summary>
        /// <param name="connectionString">自定义连接串</param>
        public Ixmefen_NewsPrivilege(string connectionString)
		{
			// Stored as given; a null or empty argument behaves the same as the parameterless
			// constructor because the statics test for both.
			ConnectionString = connectionString;
		}

		#endregion

		#region 基本方法=====================================================
		/// <summary>
		/// 得到最大ID
		/// </summary>
        /// <param name="myConnectionString">连接串</param>
		public static int GetMaxId(string myConnectionString)
		{
            // The same null-or-empty test appears throughout the class: a real value selects the
            // overload taking the connection string, anything else the default-connection
            // overload.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
        /// <param name="strWhere">where条件</param>
        /// <param name="myConnectionString">连接串</param>
		public static int GetCount(string strWhere, string myConnectionString)
		{
			StringBuilder strSql = new StringBuilder();
            // The count is taken on the client: all matching rows are fetched with their three
            // columns and the returned table's rows are counted, rather than a count(1) being run
            // on the server.
            strSql.Append("select  [Id],[DeptId],[NewsId]  from [Ixmefen_NewsPrivilege]");
            // The filtered text is appended verbatim after " where ", so callers must pass a
            // complete SQL predicate such as "[DeptId]=3"; a blank result leaves the query without
            // a where clause and counts the whole table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			DataSet ds=null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());

            // Only the first table of the DataSet is read; for example, three rows with DeptId 3
            // give a count of 3.
            return ds.Tables[0].Rows.Count;
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
        /// <param name="myConnectionString">连接串</param>
		public static bool Exists(int id, string myConnectionString)
		{
            
			StringBuilder strSql=new StringBuilder();
			// Unlike the where-text methods, the key is sent as the @Id parameter, so the id value
			// never becomes part of the SQL string.
			strSql.Append("select count(1) from [Ixmefen_NewsPrivilege]");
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
        /// 是否存在该记录（条件为name=value）
        /// </summary>
        /// <param name="isInt">是否为数值</param>
        /// <param name="fieldName">条件字段名</param>
        /// <param name="fieldValue">条件字段值</param>
        /// <param name="myConnectionString">连接串</param>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The field name and the field value go through separate helpers because the name is
            // placed into the SQL as an identifier and the value as a literal; isInt tells
            // DbHelperSQL.Exists whether to treat the value as a number.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 用where条件判断是否已存在
        /// </summary>
        /// <param name="strWhere">where条件</param>
        public static bool Exists(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            
            // This overload takes no connection argument and always uses the connection string
            // returned by ConnectString.GetConnectionString_ByWebConfig, even when called for an
            // object whose ConnectionString field is set.
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
		#endregion  基本方法

        #region === 高效率转换 ===
        /// <summary>
        /// 高效率转换成实体对象
        /// </summary>
        /// <param name="dr">数据行</param>
        public static Ixmefen.Model.Ixmefen_NewsPrivilege ConvertToObj(DataRow dr)
        {
            // Builds a model from one row; each column is turned into text, trimmed and converted
            // by TypeConverter.StrToInt, so the row only needs columns named Id, DeptId and
            // NewsId, whatever their stored type.
            Ixmefen.Model.Ixmefen_NewsPrivilege modelObj = new Ixmefen.Model.Ixmefen_NewsPrivilege();

            if (dr != null)
            {
                modelObj.Id = TypeConverter.StrToInt(dr["Id"].ToString().Trim());
                modelObj.DeptId = TypeConverter.StrToInt(dr["DeptId"].ToString().Trim());
                modelObj.NewsId = TypeConverter.StrToInt(dr["NewsId"].ToString().Trim());

                return modelObj;
                

            }
            else
            {
                // A null row gives null rather than an empty model, which lets GetModel and the
                // cache lookups report "not found" the same way.
                return null;
            }
        }
        /// <summary>
        /// 高效率转换成实体对象列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_NewsPrivilege> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Produces one model per row, in the order of the array; an empty array gives an empty
            // list, and a null element becomes a null entry because ConvertToObj returns null for
            // it.
            List<Ixmefen.Model.Ixmefen_NewsPrivilege> modelList = new List<Ixmefen.Model.Ixmefen_NewsPrivilege>();
            Ixmefen.Model.Ixmefen_NewsPrivilege modelObj = new Ixmefen.Model.Ixmefen_NewsPrivilege();

            for (int i = 0; i < drs.Length; i++)
            {
                modelObj = ConvertToObj(drs[i]);

                modelList.Add(modelObj);
            }
            return modelList;
        }
        #endregion

		#region 常用方法 ============================================

        #region === SQL基本方法===

        /// <summary>
        /// 创建SQL参数
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_NewsPrivilege model)
        {
            // The three parameters are always in the order @Id, @DeptId, @NewsId; the insert and
            // update texts reference them by name, so extra unused parameters such as @Id on
            // insert are simply carried along.
            SqlParameter[] parameters = { 
					    new SqlParameter("@Id", SqlDbType.Int,4),
					    new SqlParameter("@DeptId", SqlDbType.Int,4),
					    new SqlParameter("@NewsId", SqlDbType.Int,4)};
            parameters[0].Value =  model.Id;
            // A model with Id below 1, such as a new object with Id 0, gets @Id marked
            // InputOutput; for a stored record with Id 5 the parameter stays plain input.
            if(model.Id<1)	parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value =  model.DeptId;
            parameters[2].Value =  model.NewsId;
            return parameters;
        }

        /// <summary>
        /// 获取Insert语句（ExecuteScalar方法执行返回新增记录的主键值）
        /// </summary>
        /// <param name="strSQL">INSERT语句 不为空则以此作为SQL执行 为空则以生成的SQL语句作为执行依据</param>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {

            // Null or whitespace SQL selects the generated insert, which lists DeptId and NewsId
            // only and ends with "select @@IdENTITY" so that the scalar returned by the batch is
            // the new key Add reads.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into Ixmefen_NewsPrivilege ( \n [DeptId],[NewsId] \n) values (\n @DeptId,@NewsId \n) \n ;select @@IdENTITY ";


            // A fresh StringBuilder is returned on each call, so callers may append to it without
            // affecting later calls.
            return new StringBuilder(strSQL);
        

        }

        /// <summary>
        /// 获取Update语句
        /// </summary>
        /// <param name="strSQL">Update语句 不为空则以此作为SQL执行 为空则以生成的SQL语句作为执行依据</param>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {

            // The generated update changes DeptId and NewsId of the row whose Id equals @Id; a
            // model with Id 0 therefore matches no row.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_NewsPrivilege set [DeptId]=@DeptId,[NewsId]=@NewsId\n where [Id]=@Id";


            return new StringBuilder(strSQL);

        }


        /// <summary>
        /// 创建增删改SQL及参数，供事务提交数据集 —— Insert语句
        /// </summary>
        /// <param name="strInsertSQL">INSERT语句 不为空则以此作为SQL执行 为空则以生成的SQL语句作为执行依据</param>
        public  static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_NewsPrivilege modelObj, string strInsertSQL)
        {
            List<CommandInfo> sqlcmdList = new List<CommandInfo>();

            
            // The list holds exactly one insert command built from the same SQL and parameters
            // that GetCommandInfo_Insert produces; the two-argument CommandInfo constructor is
            // used, with no EffentNextType.
            sqlcmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));


            return sqlcmdList;
        }


        /// <summary>
        /// 创建增删改SQL及参数，供事务提交数据集 —— Update语句
        /// </summary>
        /// <param name="strUpdateSQL">Update语句 不为空则以此作为SQL执行 为空则以生成的SQL语句作为执行依据</param>
        public  static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_NewsPrivilege modelObj, string strUpdateSQL)
        {
            List<CommandInfo> sqlcmdList = new List<CommandInfo>();

            // Unlike the insert list, the update command is created with
            // EffentNextType.SolicitationEvent, matching GetCommandInfo_Update.
            sqlcmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent));

            return sqlcmdList;
        }

        /// <summary>
        /// 为SqlCommand增加参数值
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_NewsPrivilege model)
        {
            //增加参数
            GetSqlCommand_AddParameters(ref cmd,ref model);
            //设置参数值
            GetSqlCommand_SetParameters(ref cmd, ref model);

            // Always returns true; the two helpers it calls return true as well, so the result
            // carries no status.
            return true;
        }

        /// <summary>
        /// 为SqlCommand增加参数
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_NewsPrivilege model)
        {
            // cmd is passed by ref so that a command created here for a null argument is handed
            // back to the caller.
            if (cmd == null)
                cmd = new SqlCommand();
            // Clearing first means the command ends with exactly these three parameters even if it
            // is reused across several models.
            cmd.Parameters.Clear();

		    // The order here is the contract with GetSqlCommand_SetParameters, which fills the
		    // parameters by index 0, 1 and 2.
		    cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int,4));
		    cmd.Parameters.Add(new SqlParameter("@DeptId", SqlDbType.Int,4));
		    cmd.Parameters.Add(new SqlParameter("@NewsId", SqlDbType.Int,4));
        

            return true;
        }

        /// <summary>
        /// 为SqlCommand增加参数值
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_NewsPrivilege model)
        {

            // Assumes GetSqlCommand_AddParameters ran first on this command; a command with fewer
            // than three parameters makes the index access throw, and one with other parameters
            // gets its first three overwritten.
            cmd.Parameters[0].Value = model.Id;
            cmd.Parameters[1].Value = model.DeptId;
            cmd.Parameters[2].Value = model.NewsId;
        
            return true;
        }


        /// <summary>
        /// 创建增删改SQL及参数，供事务提交数据集 —— Delete语句
        /// </summary>
        /// <param name="id">所删除记录的主键值</param>
        public static List<CommandInfo> GetSqlCmdList_Delete(int id)
        {
            List<CommandInfo> sqlcmdList = new List<CommandInfo>();

        
            // Wraps GetCommandInfo_Delete so a single delete can be combined with other command
            // lists built by this class.
            sqlcmdList.Add(GetCommandInfo_Delete(id));

            return sqlcmdList;
        }

        #endregion



        #region === CommandInfo===

        #region 基本方法
        
        /// <summary>
		/// 获取CommandInfo 增删改 对象
		/// </summary>
		/// <param name="modelObj">Ixmefen_NewsPrivilege 实体类</param>
		/// <param name="strInsertSQL">INSERT语句</param>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_NewsPrivilege modelObj, string strInsertSQL)
		{
			// Same SQL and parameters as GetSqlCmdList_Insert, returned as a single CommandInfo
			// instead of a list.
			return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
		}

		/// <summary>
		/// 获取CommandInfo 增删改 对象
		/// </summary>
		/// <param name="modelObj">Ixmefen_NewsPrivilege 实体类</param>
		/// <param name="strUpdateSQL">Update语句</param>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_NewsPrivilege modelObj, string strUpdateSQL)
		{
			// Same SQL and parameters as GetSqlCmdList_Update, carrying
			// EffentNextType.SolicitationEvent.
			return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent);
		}

		/// <summary>
		/// 获取CommandInfo 增删改 对象
		/// </summary>
		/// <param name="id">所删除记录的主键值</param>
		public static CommandInfo GetCommandInfo_Delete(int id)
		{

            // The delete is keyed by the @Id parameter set just below; the SQL text is fixed and
            // cannot be overridden, unlike insert and update.
            string strDelSql = @"delete  From [Ixmefen_NewsPrivilege]  where [Id]=@Id ";

			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;
				
			// Delete commands here and in the DeptId and NewsId variants are all created with
			// EffentNextType.SolicitationEvent.
			return new CommandInfo(strDelSql, parameters, EffentNextType.SolicitationEvent);
		}
		#endregion



        #endregion


        #region === 增删改方法 ===
        //--------------新增方法--------------
        /// <summary>
        /// 新增一条数据
        /// </summary>
        /// <param name="myConnectionString">连接串</param>
        public static int Add(Ixmefen.Model.Ixmefen_NewsPrivilege model, string strAddSQL, string myConnectionString)
        {
            // strAddSQL is optional: null or blank selects the generated insert whose trailing
            // select returns the new key.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);

            //执行新增语句，并且返回主键值
            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
            // GetSingle returns the first column of the first row of the batch, which for the
            // generated insert is the identity value.
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);


            // A null scalar is reported as -1; otherwise it is converted, so a new row with key 42
            // returns 42, and a custom SQL that returns non-numeric text makes Convert.ToInt32
            // throw.
            if (obj == null) {
                return -1;
            }
            else {
                return Convert.ToInt32(obj);
            }

        }

        /// <summary>
        /// 新增一条数据
        /// </summary>
        /// <param name="myConnectionString">连接串</param>
        public static int Add(Ixmefen.Model.Ixmefen_NewsPrivilege model, string myConnectionString)
        {
            // Passing null makes the three-argument Add use the generated insert.
            return Add(model, null, myConnectionString);
        }

        //------以上是新增方法---------

                
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="myConnectionString">连接串</param>
        public static bool Update(Ixmefen.Model.Ixmefen_NewsPrivilege model, string strUpdateSQL, string myConnectionString)
        {
            //获取语句
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            
            //创建参数
            SqlParameter[] parameters = GetSqlParameter(model);
            // The boolean comes directly from DbHelperSQL.ExecuteNonQuery, so its meaning (for
            // example whether zero affected rows yields false) is defined there.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="myConnectionString">连接串</param>
        public static bool Update(Ixmefen.Model.Ixmefen_NewsPrivilege model, string myConnectionString)
        {
            // Passing null makes the three-argument Update use the generated update keyed by
            // model.Id.
            return Update(model, null, myConnectionString);
        }

        //------以上是更新方法---------

	
		/// <summary>
		/// 删除一条数据
		/// </summary>
        /// <param name="myConnectionString">连接串</param>
		public static bool Delete(int id, string myConnectionString)
		{
			
			// Deletes one row by the @Id parameter; the result is whatever
			// DbHelperSQL.ExecuteNonQuery reports.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_NewsPrivilege] ");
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
        /// 批量删除数据
        /// </summary>
        /// <param name="strIds">要删除的Id字符串，用逗号间隔，如(11,22,33,44)。如果只有一个Id，那么也传一个有逗号的，如(11,)</param>
        /// <param name="myConnectionString">连接串</param>
        public static bool DeleteS(string strIds, string myConnectionString)
        {
            // Null or empty input returns false before any SQL is run.
            if (Utils.StrIsNullOrEmpty(strIds))
                return false;

            // Splitting "11,22," gives "11", "22" and an empty entry; the empty entry is skipped
            // below, which is why a trailing comma is harmless.
            string[] strIdArray = strIds.Split(',');

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_NewsPrivilege] ");
            strSql.Append(" where [Id]=@Id ");
            // One parameter array is created once and reused; its value is overwritten before each
            // delete, and each id runs as its own statement rather than one batch.
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};

            foreach (string item in strIdArray)
            {
                if (item.Trim() == "")
                    continue;

                // int.Parse throws on an entry such as "a" or "12x"; deletes already run for
                // earlier entries stay done because each was its own call.
                parameters[0].Value = int.Parse(item.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }

            // The result of each ExecuteNonQuery is discarded, so true means only that the loop
            // reached its end.
            return true;
        }

		/// <summary>
		/// 删除一个表中的全部记录
	    /// <param name="myConnectionString">连接串</param>
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
		{

			// No where clause is added, so every row of the table is deleted.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [Ixmefen_NewsPrivilege] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}


		
        /// <summary>
        /// 获得数据实体对象
        /// </summary>
        /// <param name="myConnectionString">连接串</param>
        public  static Ixmefen.Model.Ixmefen_NewsPrivilege GetModel(int id, string myConnectionString)
		{
			
			StringBuilder strSql=new StringBuilder();

            // "top 1" limits the result to one row; with Id as key at most one row matches anyway.
            strSql.Append("select  top 1  [Id],[DeptId],[NewsId]   ");

			strSql.Append("from [Ixmefen_NewsPrivilege] ");

			strSql.Append(" where [Id]=@Id ");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;
            Ixmefen.Model.Ixmefen_NewsPrivilege modelObj = new Ixmefen.Model.Ixmefen_NewsPrivilege();

            // The connection string is handed to the three-argument Query overload as given,
            // without the null-or-empty branch used elsewhere.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // No DataSet, no table or no row all give null, so callers test the result for null
            // rather than catching an exception.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                modelObj = ConvertToObj(dr);

                return modelObj;
            }
            else
            {
                return null;
            }
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
        /// <param name="strWhere">where条件</param>
        /// <param name="myConnectionString">连接串</param>
		public  static DataSet GetList(string strWhere, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// The where-less form returns every row of the table in whatever order the server
			// produces.
			strSql.Append("select  [Id],[DeptId],[NewsId]   ");
			strSql.Append(" FROM [Ixmefen_NewsPrivilege] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // The where text is added only when the filtered string is not null or empty.
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
				strSql.Append(" where "+strWhere);
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());		
            
		}
        /// <summary>
        /// 获得数据列表（带SQL参数）
        /// </summary>
        /// <param name="strWhere">where条件</param>
        /// <param name="myConnectionString">连接串</param>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Placeholders written into strWhere, such as @DeptId in "[DeptId]=@DeptId", are
            // matched by name to cmdParms; GetDataRowS_byDeptId and the other foreign-key helpers
            // rely on this overload.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[DeptId],[NewsId]   ");
            strSql.Append(" FROM [Ixmefen_NewsPrivilege] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // With parameters, the Query overloads are used in both branches rather than
            // Query_MyConnString.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);

        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strFields">要查询的字段名</param>
        /// <param name="strWhere">where条件</param>
        /// <param name="strOrderBy">排序</param>
        /// <param name="myConnectionString">连接串</param>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // The field list is also inserted verbatim after "select", for example
            // "[Id],[NewsId]", so only those columns come back.
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_NewsPrivilege] ");

            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // strOrderBy takes only the column part, for example "[Id] desc"; this method adds the
            // " Order by " keyword itself.
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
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
        /// <param name="n">记录数</param>
        /// <param name="strWhere">where条件</param>
        /// <param name="myConnectionString">连接串</param>
		public static DataSet GetList(int n,string strWhere, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// n is written into the SQL text, so n = 5 gives "select top 5" followed by the three
			// columns.
			strSql.Append("select top "+n.ToString()+"  [Id],[DeptId],[NewsId]   ");
			strSql.Append(" FROM [Ixmefen_NewsPrivilege] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
				strSql.Append(" where "+strWhere);
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());		
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
        /// <param name="strWhere">where条件</param>
        /// <param name="myConnectionString">连接串</param>
		public static List<Ixmefen.Model.Ixmefen_NewsPrivilege> GetModelList(string strWhere, string myConnectionString)
		{
            DataSet ds = GetList(strWhere, myConnectionString);

            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;

            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public  static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
		{
            // Pages by key: start is the number of rows to skip and limit the page size, both in
            // rows of the filtered set ordered by Id ascending.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);


			// Negative start values are treated as 0, that is, the first page.
			if (start < 0)
				start = 0;   
			StringBuilder strSql=new StringBuilder();
            // The first page needs no subquery: top limit rows that match, ordered by Id.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[DeptId],[NewsId]   ");
                strSql.Append(" FROM [Ixmefen_NewsPrivilege] ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where "+strWhere);
                }
                // OrderByStr supplies " order by [Id] ", the same order the later pages assume
                // when they skip by key.
                strSql.Append(OrderByStr);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[DeptId],[NewsId]   ");
                strSql.Append(" FROM [Ixmefen_NewsPrivilege] ");

                // Later pages take rows with Id greater than the largest Id among the first start
                // matching rows; for start 20 and limit 10, if the twentieth matching Id is 57,
                // the page is the next ten matching rows with Id above 57.
                strSql.Append("  where [Id]> ");
                strSql.Append(" (select max ([Id]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The condition is applied inside the subquery through the bravovio_cn_table
                    // alias, so "the first start rows" counts only rows that match strWhere.
                    strSql.Append(" (select * from [Ixmefen_NewsPrivilege] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_NewsPrivilege] ");

                strSql.Append(" order by [Id] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The same condition is repeated on the outer query so that rows with larger
                    // Ids that do not match are not pulled into the page.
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
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Unlike Query, the ordering here comes from strSort, which is appended as is, so it
            // must contain its own "order by" keyword, for example " order by [NewsId] desc ".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);

            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            // With start 0 this is a plain top-limit query using the caller's where and sort.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[DeptId],[NewsId]   ");
                strSql.Append(" FROM [Ixmefen_NewsPrivilege] ");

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
                strSql.Append("  [Id],[DeptId],[NewsId]   ");
                strSql.Append(" FROM [Ixmefen_NewsPrivilege] ");

                // Later pages use "not in": rows whose Id is among the first start rows under the
                // same condition and sort are excluded, and the next limit rows are taken; start
                // 20 with limit 10 therefore returns rows 21 to 30 of that order.
                strSql.Append("  where [Id] not in ");

                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_NewsPrivilege] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_NewsPrivilege] ");

                // strSort is placed inside the subquery, before its closing parenthesis, so the
                // skipped rows follow the same order as the page itself.
                strSql.Append(" " + strSort + ") ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // Repeating the condition on the outer query keeps non-matching rows out of
                    // the page, just as in Query.
                    strSql.Append(" and (" + strWhere + ")");
                }

                strSql.Append(" " + strSort);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same skip-and-take scheme as the sorted Query overload, but the order is fixed to Id
            // descending, so page 0 holds the highest Ids.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            if (start < 0)
                start = 0;  

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[DeptId],[NewsId]   ");
                strSql.Append(" FROM [Ixmefen_NewsPrivilege] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // For start 0 and limit 10 this returns the ten matching rows with the largest
                // Ids.
                strSql.Append("  order by  [Id] desc"); 
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[DeptId],[NewsId]   ");
                strSql.Append(" FROM [Ixmefen_NewsPrivilege] ");

                // Later pages exclude the Ids of the first start rows in descending order; for
                // example start 10 and limit 10 return the 11th to 20th largest matching Ids.
                strSql.Append("  where [Id] not in ");

                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_NewsPrivilege] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_NewsPrivilege] ");

                // The subquery's ordering must match the outer one below, otherwise the skipped
                // rows and the returned page would follow different orders.
                strSql.Append(" order by  [Id] desc) "); 

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append("  order by  [Id] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

		/// <summary>
		/// 分页列表
		/// </summary>
        /// <param name="tableTitle">表的别名，如果没有，可为""</param>
        /// <param name="pageSize">页大小。每页的数据数</param>
        /// <param name="pageIndex">传入要获取的当前页数，传出实际当前页数</param>
        /// <param name="pageCount">总页数[传入值无效，为传出参数。调用引用时不需要关心，直接用一个变量，如1即可]</param>
        /// <param name="recCount">总记录数[传入值无效，为传出参数。调用引用时不需要关心，直接用一个变量，如1即可]</param>
        /// <param name="sqlCondition">SQL条件语句</param>
        /// <param name="sqlOrderby">排序</param>
        /// <param name="myConnectionString">连接串[可缺省]</param>
		public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
		{
            // Both the condition and the ordering text go through the same helper as the other
            // query methods before being passed on.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // All paging work is done by DbHelperSQL.Query_page, which receives the key field, the
            // three-column list and the table name; the size, index, page count and record count
            // are passed by ref so that it can write values back to the caller's variables.
            return DbHelperSQL.Query_page(tableTitle, ref  pageSize, ref  pageIndex, ref  pageCount, ref  recCount, KeyField, " [Id],[DeptId],[NewsId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
		}
        #endregion
		#endregion  常用方法

        #region 自定义方法============================================
        /// <summary>
        /// 获取单行数据
        /// </summary>
        /// <param name="id">主键ID</param>
        /// <param name="myConnectionString">连接串</param>
        public static DataRow GetDataRow(int id, string myConnectionString)
        {
            // Same filter as GetModel but without "top 1", returning the raw row from
            // DbHelperSQL.Query_FirstRow instead of a model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[DeptId],[NewsId]   ");
            strSql.Append(" FROM [Ixmefen_NewsPrivilege] ");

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
        /// 获取数据集
        /// </summary>
        /// <param name="id">主键ID</param>
        /// <param name="myConnectionString">连接串</param>
        public static DataSet GetDataSet(int id, string myConnectionString)
        {
            // Returns the whole DataSet for one Id, so callers get a table even when it is empty
            // instead of a null row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[DeptId],[NewsId]   ");
            strSql.Append(" FROM [Ixmefen_NewsPrivilege] ");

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
		/// 获取Reader数据
		/// </summary>
        /// <param name="id">主键ID</param>
        /// <param name="myConnectionString">连接串</param>
		public static SqlDataReader GetReader(int id, string myConnectionString)
		{
			// The returned SqlDataReader is open; the caller has to close or dispose it when
			// finished reading.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [Id],[DeptId],[NewsId]   ");
			strSql.Append(" FROM [Ixmefen_NewsPrivilege] ");

			strSql.Append(" where [Id]=@Id");		


			  SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(),  parameters);
		}

		/// <summary>
		/// 根据条件获取Reader数据
		/// </summary>
        /// <param name="strWhere">where条件</param>
        /// <param name="myConnectionString">连接串</param>
		public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
		{
            // The condition is filtered before the null-or-empty check, and the caller owns the
            // returned reader.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [Id],[DeptId],[NewsId]   ");
			strSql.Append(" FROM [Ixmefen_NewsPrivilege] ");
			// A blank condition reads every row of the table.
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
		/// 通过外键字段值获取Reader数据——deptId 
		/// </summary>
        /// <param name="deptId">所属部门</param>
		public static SqlDataReader GetReader_byDeptId(int deptId, string myConnectionString)
		{			
			// Returns an open reader over every row for one DeptId, filtered through the @DeptId
			// parameter.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [Id],[DeptId],[NewsId]   ");
			strSql.Append(" FROM [Ixmefen_NewsPrivilege] ");						
			strSql.Append(" where [DeptId]=@DeptId");		
			SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
			parameters[0].Value = deptId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters); 
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(),  parameters);
		}
		/// <summary>
		/// 获取数据DataRow[]——deptId 
		/// </summary>
        /// <param name="deptId">所属部门</param>
		public static DataRow[] GetDataRowS_byDeptId(int deptId, string myConnectionString)
		{
            // Reuses the parameterised GetList overload, so the literal "[DeptId]=@DeptId" is
            // passed as the where text and the value travels in the parameter.
            SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
            parameters[0].Value = deptId;
            DataSet ds = GetList("[DeptId]=@DeptId", myConnectionString, parameters);
            // Stays null when GetList returns no DataSet or no table; when a table exists but has
            // no matching rows, Select returns an empty array.
            DataRow[] drs =null;

            if (ds != null && ds.Tables.Count > 0)
            {
                // Select() with no expression returns all rows of the table in their current
                // order.
                drs = ds.Tables[0].Select();
            }

            return drs;
        }
        /// <summary>
        /// 获取数据集[DataSet]——deptId 
        /// </summary>
        /// <param name="deptId">所属部门</param>
        public static DataSet GetDataSet_byDeptId(int deptId, string myConnectionString)
        {
            // Same query as GetDataRowS_byDeptId, but the DataSet itself is returned instead of
            // its rows.
            SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
            parameters[0].Value = deptId;
            return GetList("[DeptId]=@DeptId", myConnectionString, parameters);
        }
        /// <summary>
        /// 获取实体对象列表——deptId 
        /// </summary>
        /// <param name="deptId">所属部门</param>
		public static List<Ixmefen.Model.Ixmefen_NewsPrivilege> GetModelList_byDeptId(int deptId, string myConnectionString)
		{
            // The rows are passed on as returned; an empty array gives an empty list.
            DataRow[] drs = GetDataRowS_byDeptId(deptId, myConnectionString);

            return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 删除数据——deptId 
		/// </summary>
        /// <param name="deptId">所属部门</param>
		public static bool DeleteAll_byDeptId(int deptId, string myConnectionString)
		{
			
			// Removes every row for the given DeptId in one statement; the result comes from
			// DbHelperSQL.ExecuteNonQuery.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_NewsPrivilege] ");

			strSql.Append(" where [DeptId]=@DeptId ");		
			SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
			parameters[0].Value = deptId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 获取Delete SQL及参数——deptId 
		/// </summary>
        /// <param name="deptId">所属部门</param>
		public static CommandInfo GetCommandInfo_Delete_byDeptId(int deptId)
		{
            // The same delete as DeleteAll_byDeptId, packaged as a CommandInfo with
            // EffentNextType.SolicitationEvent so it can be run together with other commands.
            string strDelSql = @"delete  From [Ixmefen_NewsPrivilege]  where [DeptId]=@DeptId ";
			
			SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
			parameters[0].Value = deptId;
				
			return new CommandInfo(strDelSql, parameters, EffentNextType.SolicitationEvent);
		}

		/// <summary>
		/// 通过外键字段值获取Reader数据——newsId 
		/// </summary>
        /// <param name="newsId">新闻ID</param>
		public static SqlDataReader GetReader_byNewsId(int newsId, string myConnectionString)
		{			
			// Mirrors GetReader_byDeptId for the NewsId column; the caller must close the reader.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [Id],[DeptId],[NewsId]   ");
			strSql.Append(" FROM [Ixmefen_NewsPrivilege] ");						
			strSql.Append(" where [NewsId]=@NewsId");		
			SqlParameter[] parameters = {
					new SqlParameter("@NewsId", SqlDbType.Int)			};
			parameters[0].Value = newsId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters); 
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(),  parameters);
		}
		/// <summary>
		/// 获取数据DataRow[]——newsId 
		/// </summary>
        /// <param name="newsId">新闻ID</param>
		public static DataRow[] GetDataRowS_byNewsId(int newsId, string myConnectionString)
		{
            // Mirrors GetDataRowS_byDeptId for NewsId, using the parameterised GetList overload.
            SqlParameter[] parameters = {
					new SqlParameter("@NewsId", SqlDbType.Int)			};
            parameters[0].Value = newsId;
            DataSet ds = GetList("[NewsId]=@NewsId", myConnectionString, parameters);
            // Null when no DataSet or table is returned, and an empty array when nothing matches.
            DataRow[] drs =null;

            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }

            return drs;
        }
        /// <summary>
        /// 获取数据集[DataSet]——newsId 
        /// </summary>
        /// <param name="newsId">新闻ID</param>
        public static DataSet GetDataSet_byNewsId(int newsId, string myConnectionString)
        {
            // Returns the DataSet from the parameterised GetList for one NewsId.
            SqlParameter[] parameters = {
					new SqlParameter("@NewsId", SqlDbType.Int)			};
            parameters[0].Value = newsId;
            return GetList("[NewsId]=@NewsId", myConnectionString, parameters);
        }
        /// <summary>
        /// 获取实体对象列表——newsId 
        /// </summary>
        /// <param name="newsId">新闻ID</param>
		public static List<Ixmefen.Model.Ixmefen_NewsPrivilege> GetModelList_byNewsId(int newsId, string myConnectionString)
		{
            // An empty array of rows gives an empty list of models.
            DataRow[] drs = GetDataRowS_byNewsId(newsId, myConnectionString);

            return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 删除数据——newsId 
		/// </summary>
        /// <param name="newsId">新闻ID</param>
		public static bool DeleteAll_byNewsId(int newsId, string myConnectionString)
		{
			
			// Deletes every row for the given NewsId in one statement.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_NewsPrivilege] ");

			strSql.Append(" where [NewsId]=@NewsId ");		
			SqlParameter[] parameters = {
					new SqlParameter("@NewsId", SqlDbType.Int)			};
			parameters[0].Value = newsId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 获取Delete SQL及参数——newsId 
		/// </summary>
        /// <param name="newsId">新闻ID</param>
		public static CommandInfo GetCommandInfo_Delete_byNewsId(int newsId)
		{
            // CommandInfo form of DeleteAll_byNewsId, marked with EffentNextType.SolicitationEvent
            // like the other delete commands.
            string strDelSql = @"delete  From [Ixmefen_NewsPrivilege]  where [NewsId]=@NewsId ";
			
			SqlParameter[] parameters = {
					new SqlParameter("@NewsId", SqlDbType.Int)			};
			parameters[0].Value = newsId;
				
			return new CommandInfo(strDelSql, parameters, EffentNextType.SolicitationEvent);
		}


        #endregion

        #region 非静态成员==

        //以下是非静态成员函数

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Each instance method below forwards to the static overload of the same name with the
            // ConnectionString field as the last argument.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetCount(string strWhere)
        {
            // The where text is filtered inside the static GetCount, not here.
            return GetCount(strWhere, ConnectionString);
        }
        /// <summary>
        /// 新增一条数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_NewsPrivilege model)
        {
            // Uses the generated insert; the returned value is the new key or -1.
            return Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_NewsPrivilege model)
        {
            // Uses the generated update keyed by model.Id.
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
        /// 批量删除数据
        /// </summary>
        public bool DeleteS(string strIds)
        {
            // Ids are split and deleted one by one by the static DeleteS.
            return DeleteS(strIds, ConnectionString);
        }
        /// <summary>
        /// 删除一个表中的全部记录
        /// </summary>
        public bool DeleteAll()
        {
            // Removes every row of the table through the instance's connection.
            return DeleteAll(ConnectionString);
        }

        /// <summary>
        /// 获得数据实体对象
        /// </summary>
        public Ixmefen.Model.Ixmefen_NewsPrivilege GetModel(int id)
        {
            // Returns null when no row has this Id.
            return GetModel(id, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Returns every row when strWhere is null or empty.
            return GetList(strWhere, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            // Field list, condition and ordering are each optional except the field list, which
            // must not be empty for a valid select.
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            // Top-n rows without any order clause.
            return GetList(n, strWhere, ConnectionString);
        }
        
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Ascending-Id paging; there is no instance wrapper for the overload that takes a sort
            // string.
            return Query(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 分页获取数据列表 按ID倒叙
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Descending-Id paging through the static Query_desc.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 获取单行数据
        /// </summary>
        /// <param name="id">主键ID</param>
        public DataRow GetDataRow(int id)
        {
            // Returns the first matching row from DbHelperSQL.Query_FirstRow.
            return GetDataRow(id, ConnectionString);
        }

        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <param name="id">主键ID</param>
        public DataSet GetDataSet(int id)
        {
            // Returns the DataSet for this Id through the instance's connection.
            return GetDataSet(id, ConnectionString);
        }
		/// <summary>
		/// 获取Reader数据
		/// </summary>
		public SqlDataReader GetReader(int id)
		{
			// The caller owns the returned reader and has to close it.
			return GetReader(id, ConnectionString);
		}
		/// <summary>
		/// 根据条件获取Reader数据
		/// </summary>
		public SqlDataReader GetReaderByWhere(string strWhere)
		{
			// The caller owns the returned reader; a blank condition reads the whole table.
			return GetReaderByWhere(strWhere, ConnectionString);
		}

        //以下是自定义成员函数

        /// <summary>
		/// 通过外键字段值获取Reader数据——deptId 
		/// </summary>
        /// <param name="deptId">所属部门</param>
		public SqlDataReader GetReader_byDeptId(int deptId)
		{
			// Reader over every row for one DeptId; the caller closes it.
			return GetReader_byDeptId(deptId, ConnectionString);
		}
		/// <summary>
		/// 获取数据DataRow[]——deptId 
		/// </summary>
        /// <param name="deptId">所属部门</param>
		public DataRow[] GetDataRowS_byDeptId(int deptId)
		{
            // Null or an array of rows, as described for the static version.
            return GetDataRowS_byDeptId(deptId, ConnectionString);
        }
        /// <summary>
        /// 获取数据集[DataSet]——deptId 
        /// </summary>
        /// <param name="deptId">所属部门</param>
        public DataSet GetDataSet_byDeptId(int deptId)
        {
            // DataSet for one DeptId through the instance's connection.
            return GetDataSet_byDeptId(deptId, ConnectionString);
        }
        /// <summary>
        /// 获取实体对象列表——deptId 
        /// </summary>
        /// <param name="deptId">所属部门</param>
		public List<Ixmefen.Model.Ixmefen_NewsPrivilege> GetModelList_byDeptId(int deptId)
		{
            // Model list for one DeptId, built from the rows returned by the static method.
            return GetModelList_byDeptId(deptId, ConnectionString);
		}
		/// <summary>
		/// 删除数据——deptId 
		/// </summary>
        /// <param name="deptId">所属部门</param>
		public bool DeleteAll_byDeptId(int deptId)
		{
			// Deletes all rows for one DeptId through the instance's connection.
			return DeleteAll_byDeptId(deptId, ConnectionString);
		}
		/// <summary>
		/// 通过外键字段值获取Reader数据——newsId 
		/// </summary>
        /// <param name="newsId">新闻ID</param>
		public SqlDataReader GetReader_byNewsId(int newsId)
		{
			// Reader over every row for one NewsId; the caller closes it.
			return GetReader_byNewsId(newsId, ConnectionString);
		}
		/// <summary>
		/// 获取数据DataRow[]——newsId 
		/// </summary>
        /// <param name="newsId">新闻ID</param>
		public DataRow[] GetDataRowS_byNewsId(int newsId)
		{
            // Null or an array of rows for one NewsId.
            return GetDataRowS_byNewsId(newsId, ConnectionString);
        }
        /// <summary>
        /// 获取数据集[DataSet]——newsId 
        /// </summary>
        /// <param name="newsId">新闻ID</param>
        public DataSet GetDataSet_byNewsId(int newsId)
        {
            // DataSet for one NewsId through the instance's connection.
            return GetDataSet_byNewsId(newsId, ConnectionString);
        }
        /// <summary>
        /// 获取实体对象列表——newsId 
        /// </summary>
        /// <param name="newsId">新闻ID</param>
		public List<Ixmefen.Model.Ixmefen_NewsPrivilege> GetModelList_byNewsId(int newsId)
		{
            // Model list for one NewsId, built from the rows returned by the static method.
            return GetModelList_byNewsId(newsId, ConnectionString);
		}
		/// <summary>
		/// 删除数据——newsId 
		/// </summary>
        /// <param name="newsId">新闻ID</param>
		public bool DeleteAll_byNewsId(int newsId)
		{
            // Deletes all rows for one NewsId through the instance's connection.
            return DeleteAll_byNewsId(newsId, ConnectionString);
		}
        #endregion

        #region 缓存方法============================================
        /// <summary>
        /// 从缓存获取实体对象
        /// </summary>
        /// <param name="id">主键ID</param>
        public static Ixmefen.Model.Ixmefen_NewsPrivilege GetIxmefen_NewsPrivilegeModel(int id)
        {
            // Looks the row up in the cached table and converts it; when no cached row has this
            // Id, ConvertToObj receives null and null is returned.
            return ConvertToObj(Get_Ixmefen_NewsPrivilege_byKeyField(id));
        }

        /// <summary>
        /// 获取全部数据（带缓存）
        /// </summary>
        public static DataTable GetAll_Ixmefen_NewsPrivilege()
        {
            // Every cache method in this class uses the key "/Ixmefen_NewsPrivilege", so they all
            // share one cached table; none of the write methods in this class touch that cache.
            DataTable dt = Caches.GetCache("/Ixmefen_NewsPrivilege");
            if (dt == null)
            {
                // On a miss the whole table is loaded through the default-connection Query
                // overload, regardless of any instance connection string.
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[DeptId],[NewsId]   FROM [Ixmefen_NewsPrivilege] ");
                // The table is stored with 43200 passed to Caches.AddIntoCache, and the same table
                // from this DataSet is returned on this first call.
                Caches.AddIntoCache("/Ixmefen_NewsPrivilege", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 从缓存获取单行数据
        /// </summary>
        /// <param name="id">主键ID</param>
        public static DataRow Get_Ixmefen_NewsPrivilege_byKeyField(int id)
        {
            // Repeats the load-on-miss logic of GetAll_Ixmefen_NewsPrivilege, with the same key
            // and the same 43200 argument.
            DataTable dt = Caches.GetCache("/Ixmefen_NewsPrivilege");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[DeptId],[NewsId]   FROM [Ixmefen_NewsPrivilege] ");
                Caches.AddIntoCache("/Ixmefen_NewsPrivilege", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }

            // Guards against a cache and load path that still leave no table.
            if (dt == null)
                return null;

            // DataTable.Select uses ADO.NET expression syntax, not SQL; id 5 gives the filter
            // "Id='5' ", and only the first matching row is returned.
            DataRow[] drs = dt.Select("Id='" + id.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }

        /// <summary>
        /// 从缓存按条件获取数据
        /// </summary>
        /// <param name="strWhere">条件</param>
        public static DataRow[] Get_Ixmefen_NewsPrivilege_BystrWhere(string strWhere)
        {
            // The filtered text is then evaluated by DataTable.Select, so it must be a DataTable
            // expression such as "[DeptId]=3"; an empty string selects every cached row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_NewsPrivilege();
            if (dt == null)
                return null;
            else
                return dt.Select(strWhere);
        }

        /// <summary>
        /// 从缓存按条件获取实体对象列表
        /// </summary>
        /// <param name="strWhere">条件</param>
        public static List<Ixmefen.Model.Ixmefen_NewsPrivilege> GetAllModel_ByWhere(string strWhere)
        {
            // The condition is filtered here and once more inside
            // Get_Ixmefen_NewsPrivilege_BystrWhere before the in-memory Select runs.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_NewsPrivilege_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 从缓存获取数据——deptId
        /// </summary>
        /// <param name="deptId">所属部门</param>
        public static DataRow[] Get_Ixmefen_NewsPrivilege_byDeptId(int deptId)
        {
            // The id is concatenated as a number, so deptId 7 gives the expression "[DeptId]=7".
            return Get_Ixmefen_NewsPrivilege_BystrWhere("[DeptId]=" + deptId);
        }

        /// <summary>
        /// 从缓存获取实体对象列表——deptId
        /// </summary>
        /// <param name="deptId">所属部门</param>
        public static List<Ixmefen.Model.Ixmefen_NewsPrivilege> GetAllModel_ByDeptId(int deptId)
        {
            DataRow[] drs = Get_Ixmefen_NewsPrivilege_byDeptId(deptId);
            // Converts the cached rows for one DeptId; no matches give an empty list.
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 从缓存获取DataTable——deptId
        /// </summary>
        /// <param name="deptId">所属部门</param>
        public static DataTable GetDataTable_ByDeptId(int deptId)
        {
            DataTable dtAll = GetAll_Ixmefen_NewsPrivilege();
            // Clone copies only the schema, and ImportRow below copies each matching row, so the
            // returned table is separate from the cached one.
            DataTable dtResult = dtAll.Clone();
            DataRow[] drs = dtAll.Select("[DeptId]=" + deptId);
            foreach (DataRow dr in drs)
                dtResult.ImportRow(dr);
            return dtResult;
        }

        /// <summary>
        /// 从缓存获取数据——newsId
        /// </summary>
        /// <param name="newsId">新闻ID</param>
        public static DataRow[] Get_Ixmefen_NewsPrivilege_byNewsId(int newsId)
        {
            // newsId 12 gives the in-memory filter "[NewsId]=12".
            return Get_Ixmefen_NewsPrivilege_BystrWhere("[NewsId]=" + newsId);
        }

        /// <summary>
        /// 从缓存获取实体对象列表——newsId
        /// </summary>
        /// <param name="newsId">新闻ID</param>
        public static List<Ixmefen.Model.Ixmefen_NewsPrivilege> GetAllModel_ByNewsId(int newsId)
        {
            DataRow[] drs = Get_Ixmefen_NewsPrivilege_byNewsId(newsId);
            // Converts the cached rows for one NewsId; no matches give an empty list.
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 从缓存获取DataTable——newsId
        /// </summary>
        /// <param name="newsId">新闻ID</param>
        public static DataTable GetDataTable_ByNewsId(int newsId)
        {
            DataTable dtAll = GetAll_Ixmefen_NewsPrivilege();
            // Schema-only clone filled with copies of the matching cached rows, the same as
            // GetDataTable_ByDeptId but for NewsId.
            DataTable dtResult = dtAll.Clone();
            DataRow[] drs = dtAll.Select("[NewsId]=" + newsId);
            foreach (DataRow dr in drs)
                dtResult.ImportRow(dr);
            return dtResult;
        }
        #endregion
	}

}
