/*
 * Reads and writes rows of the [Ixmefen_RuningSysParam] table and converts between DataRows and
 * Ixmefen.Model.Ixmefen_RuningSysParam objects. It also builds the SqlParameter sets that inserts
 * and updates need. Most of the work is done by static methods that take an optional connection
 * string: a null or empty one sends the call to the DbHelperSQL overload without a connection
 * argument, and any other value goes to the overload that takes it. The instance methods only
 * forward the ConnectionString field to those static methods. Filters, field lists and sort text
 * are passed through GalroliaHelper cleanup and then concatenated into the SQL, while ids and
 * SystemId values for database queries are bound as parameters. Writes can run at once or be
 * packaged as CommandInfo objects for a caller to execute together, and a separate group of
 * methods keeps the whole table as one cached DataTable and answers lookups from it in memory.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using Ixmefen.Common;
using Ixmefen.DBUtility;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_RuningSysParam
	/// </summary>
	public class Ixmefen_RuningSysParam
	{
		/// <summary>
		/// Only the instance methods read this field. An empty value, which the default constructor
		/// sets, makes each forwarded call take the default-connection branch of the static method.
		/// Static members such as SetSystemKey, SetRuningSysParam, Exists(string) and the cache
		/// methods never look at it.
		/// </summary>
		public string ConnectionString = "";
		
		/// <summary>
		/// 默认构造函数，使用默认的连接字符串
		/// </summary>
		public Ixmefen_RuningSysParam()
		{
			// An empty string here is what selects the fallback branch later. For example,
			// GetList("") on such an instance ends in DbHelperSQL.Query(sql) rather than
			// Query_MyConnString.
			this.ConnectionString ="";
		}
		
		/// <summary>
		/// 构造函数,传入连接字符串
		/// </summary>
		public Ixmefen_RuningSysParam( string connectionString)
		{
			// Most static methods test for both null and "", so passing null here behaves like the
			// default constructor everywhere except GetModel, which forwards the value unchecked.
			this.ConnectionString = connectionString;
		}




		#region  ExtensionMethod

        #region 硬代码生成方法
        /// <summary>
        /// Query(start, limit, strWhere) appends this after the WHERE clause in both of its
        /// branches. Its paging finds the largest [Id] of the earlier rows, so the rows must come
        /// back in ascending [Id] order.
        /// </summary>
        public const string OrderByStr = " order by [Id] ";

        /// <summary>
        /// Name of the key column handed to DbHelperSQL.GetMaxId and Query_page. The SQL text in
        /// this class writes [Id] literally, so the two must name the same column.
        /// </summary>
        public const string KeyField = "Id";

        /// <summary>
        /// Passed to the DbHelperSQL helpers and used to build the cache key "/" + TableName. The
        /// SQL strings in this class spell the table name literally, so a rename has to change both
        /// the constant and those strings.
        /// </summary>
        public const string TableName = "Ixmefen_RuningSysParam";

        /// <summary>
        /// 设置系统Key
        /// </summary>
        /// <param name="SystemKey"></param>
        /// <returns></returns>
        public static bool SetSystemKey(string SystemKey)
        {
            // Only the key is cleaned with RemoveUnSafeOfSqlName before binding. It is then sent
            // to the stored procedure as a VarChar(50) parameter, while SetRuningSysParam declares
            // @SystemKey as VarChar(100).
            SystemKey = Common.GalroliaHelper.RemoveUnSafeOfSqlName(SystemKey);
            System.Data.IDataParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@SystemKey", System.Data.SqlDbType.VarChar,50)			};
            parameters[0].Value = SystemKey;
            int ret = -1;
            // Being static, the method cannot see the ConnectionString field, so the connection
            // always comes from ConnectString.GetConnectionString_ByWebConfig.
            Ixmefen.DBUtility.DbHelperSQL.RunProcedure("IxmefenRun_RuningSysParam_SetSystemKey", parameters, out ret, ConnectString.GetConnectionString_ByWebConfig());
            // The result depends only on the ret value that RunProcedure hands back: a positive
            // value gives true, and zero or a negative value gives false.
            if( ret >0) 
                return true;
            else
                return false;
        }



        /// <summary>
        /// 设置运行管理参数
        /// </summary>
        /// <param name="SystemName"></param>
        /// <param name="CompanyName"></param>
        /// <param name="IxmefenUserName"></param>
        /// <param name="SystemKey"></param>
        /// <param name="RegisterCode"></param>
        public static bool SetRuningSysParam(string SystemName, string CompanyName, string IxmefenUserName, string SystemKey , string RegisterCode)
        {
            // Of the five inputs, only SystemKey goes through RemoveUnSafeOfSqlName. The name,
            // company, user name and register code are bound exactly as passed.
            SystemKey = Common.GalroliaHelper.RemoveUnSafeOfSqlName(SystemKey);
            // The array order fixes the indexes used below: index 3 is @SystemKey and index 4 is
            // @RegisterCode. That is why assigning index 4 before index 3 still puts each value on
            // the right parameter.
            System.Data.IDataParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@SystemName", System.Data.SqlDbType.VarChar,100),
					new System.Data.SqlClient.SqlParameter("@CompanyName", System.Data.SqlDbType.VarChar,100),
					new System.Data.SqlClient.SqlParameter("@IxmefenUserName", System.Data.SqlDbType.VarChar,100),
					new System.Data.SqlClient.SqlParameter("@SystemKey", System.Data.SqlDbType.VarChar,100),
                    new System.Data.SqlClient.SqlParameter("@RegisterCode", System.Data.SqlDbType.VarChar,400)
			};
            parameters[0].Value = SystemName;
            parameters[1].Value = CompanyName;
            parameters[2].Value = IxmefenUserName;
            parameters[4].Value = RegisterCode;
            parameters[3].Value = SystemKey;
            int ret = -1;
            // Runs the named stored procedure on the web.config connection. As in SetSystemKey,
            // only a positive ret becomes true.
            Ixmefen.DBUtility.DbHelperSQL.RunProcedure("IxmefenRun_SetRuningSysParam", parameters, out ret, ConnectString.GetConnectionString_ByWebConfig());
            if (ret > 0)
                return true;
            else
                return false;
        }



        /// <summary>
        /// 获取最大Id号
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // The [Id] key field and the table name go to DbHelperSQL.GetMaxId, which computes the
            // maximum. That helper also decides what an empty table yields.
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName);

        }




        /// <summary>
        /// 获取符合条件的记录条数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // The count is taken on the client: every matching row is fetched with all twenty
            // columns, and Rows.Count is read afterwards. A filter matching 500 rows brings all
            // 500 rows back.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select  [Id],[DefautStyleId],[SystemId],[SystemKey],[TopMenuId],[SystemName],[CompanyName],[HomePageMenuId],[BigLogoUrl],[SmallLogoUrl],[LoginPageUrl],[MainPageUrl],[HomePageUrl],[IxmefenUserName],[InstallDate],[RegisterCode],[EditTime],[SSystemId],[SSystemKey],[AccountId]  from [Ixmefen_RuningSysParam]");
            // After cleanup the filter is appended as raw SQL after " where ", so it must be a
            // complete condition such as "[SystemId]=3". A result that is blank after trimming
            // leaves the query unfiltered and counts the whole table.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            System.Data.DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
            return ds.Tables[0].Rows.Count;
        }



        /// 是否存在该记录
        public static bool Exists(int id, string myConnectionString)
        {
            // Runs select count(1) with the id bound as @Id. DbHelperSQL.Exists turns that count
            // into the returned bool.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_RuningSysParam]");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            // This is the connection rule used across the class: a non-empty myConnectionString
            // picks the helper overload that takes it, and null or "" picks the one without.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }




        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value get different cleanups: RemoveUnSafeOfSqlName for
            // fieldName and RemoveUnSafeOfSqlValue for fieldValue. DbHelperSQL then builds the
            // lookup against TableName, and isInt is forwarded unchanged.
            fieldName = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }


        /// <summary>
        /// 是否存在该记录，按照strWhere的条件来检测
        /// </summary>
        /// <returns></returns>
        public static bool Exists(string strWhere)
        {
            // This overload takes no connection argument and always uses the web.config
            // connection. The cleaned strWhere and the table name go to DbHelperSQL.Exists, which
            // builds the query.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return Ixmefen.DBUtility.DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }



        #region 对象数据的标准转换函数


        #region DataRow 转换成 Model
        /// <summary>
        /// 对象转换
        /// <param name="dr">DataRow</param>
        /// </summary>
        public static Ixmefen.Model.Ixmefen_RuningSysParam ConvertToObj(System.Data.DataRow dr)
        {
            // Reads the row by column name, so all twenty columns must be present. Every full
            // select in this class supplies them, but a row from GetList(strFields, ...) with
            // fewer fields throws on the first missing column. Each value is read through
            // ToString().Trim(), so a DBNull string column becomes "". Integer columns go through
            // TypeConverter.StrToInt. A null row gives null.
            Ixmefen.Model.Ixmefen_RuningSysParam _ixmefen_runingsysparammodel = new Ixmefen.Model.Ixmefen_RuningSysParam();
            if (dr != null)
            {

                _ixmefen_runingsysparammodel.Id = Ixmefen.Common.TypeConverter.StrToInt(dr["Id"].ToString().Trim());
                _ixmefen_runingsysparammodel.DefautStyleId = Ixmefen.Common.TypeConverter.StrToInt(dr["DefautStyleId"].ToString().Trim());
                _ixmefen_runingsysparammodel.SystemId = Ixmefen.Common.TypeConverter.StrToInt(dr["SystemId"].ToString().Trim());
                _ixmefen_runingsysparammodel.SystemKey = dr["SystemKey"].ToString().Trim();
                _ixmefen_runingsysparammodel.TopMenuId = Ixmefen.Common.TypeConverter.StrToInt(dr["TopMenuId"].ToString().Trim());
                _ixmefen_runingsysparammodel.SystemName = dr["SystemName"].ToString().Trim();
                _ixmefen_runingsysparammodel.CompanyName = dr["CompanyName"].ToString().Trim();
                _ixmefen_runingsysparammodel.HomePageMenuId = Ixmefen.Common.TypeConverter.StrToInt(dr["HomePageMenuId"].ToString().Trim());
                _ixmefen_runingsysparammodel.BigLogoUrl = dr["BigLogoUrl"].ToString().Trim();
                _ixmefen_runingsysparammodel.SmallLogoUrl = dr["SmallLogoUrl"].ToString().Trim();
                _ixmefen_runingsysparammodel.LoginPageUrl = dr["LoginPageUrl"].ToString().Trim();
                _ixmefen_runingsysparammodel.MainPageUrl = dr["MainPageUrl"].ToString().Trim();
                _ixmefen_runingsysparammodel.HomePageUrl = dr["HomePageUrl"].ToString().Trim();
                _ixmefen_runingsysparammodel.IxmefenUserName = dr["IxmefenUserName"].ToString().Trim();
                // DateTime.MinValue is the fallback passed to StrToDateTime. GetSqlParameter and
                // GetSqlCommand_SetParameters treat that same value as "no date" and write DBNull,
                // so a NULL date can be read and saved back as NULL.
                _ixmefen_runingsysparammodel.InstallDate = Ixmefen.Common.TypeConverter.StrToDateTime(dr["InstallDate"].ToString().Trim(), DateTime.MinValue);
                _ixmefen_runingsysparammodel.RegisterCode = dr["RegisterCode"].ToString().Trim();
                _ixmefen_runingsysparammodel.EditTime = Ixmefen.Common.TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(), DateTime.MinValue);
                _ixmefen_runingsysparammodel.SSystemId = Ixmefen.Common.TypeConverter.StrToInt(dr["SSystemId"].ToString().Trim());
                _ixmefen_runingsysparammodel.SSystemKey = dr["SSystemKey"].ToString().Trim();
                _ixmefen_runingsysparammodel.AccountId = Ixmefen.Common.TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());

                return _ixmefen_runingsysparammodel;
            }
            else
            {
                // GetIxmefen_RuningSysParamModel depends on this branch: when the cached lookup
                // finds no row it passes null in and gets null back.
                return null;
            }
        }
        #endregion


        #region DataRow[] 转换成 List<Entity>

        /// <summary>
        /// 对象转换
        /// <param name="drs">DataRow[]</param>
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_RuningSysParam> ConvertObjToEntityList(ref System.Data.DataRow[] drs)
        {
            // Converts the rows one by one in array order, so the list keeps the order of drs. An
            // empty array gives an empty list. drs must not be null, because drs.Length is read
            // directly. The array is passed by ref but is never reassigned here.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_RuningSysParam> ecl = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_RuningSysParam>();
            Ixmefen.Model.Ixmefen_RuningSysParam _ixmefen_runingsysparammodel = new Ixmefen.Model.Ixmefen_RuningSysParam();
            for (int i = 0; i < drs.Length; i++)
            {
                // ConvertToObj creates a new object on each pass, so no two list entries share an
                // instance.
                _ixmefen_runingsysparammodel = ConvertToObj(drs[i]);
                ecl.Add(_ixmefen_runingsysparammodel);
            }
            return ecl;
        }
        #endregion


        #region 将Model转换为参数数组

        /// <summary>
        /// 将Model转换为参数数组 
        /// </summary>
        /// <returns></returns>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_RuningSysParam model)
        {
            // Builds the twenty parameters in the table's column order. The indexes assigned
            // below, and the add order in GetSqlCommand_AddParameters, must stay aligned with this
            // list. The same array feeds both statements: the insert text names every parameter
            // except @Id, and the update text uses @Id in its WHERE clause.
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4),
					new SqlParameter("@DefautStyleId", SqlDbType.Int,4),
					new SqlParameter("@SystemId", SqlDbType.Int,4),
					new SqlParameter("@SystemKey", SqlDbType.VarChar,100),
					new SqlParameter("@TopMenuId", SqlDbType.Int,4),
					new SqlParameter("@SystemName", SqlDbType.VarChar,100),
					new SqlParameter("@CompanyName", SqlDbType.VarChar,100),
					new SqlParameter("@HomePageMenuId", SqlDbType.Int,4),
					new SqlParameter("@BigLogoUrl", SqlDbType.VarChar,200),
					new SqlParameter("@SmallLogoUrl", SqlDbType.VarChar,200),
					new SqlParameter("@LoginPageUrl", SqlDbType.VarChar,200),
					new SqlParameter("@MainPageUrl", SqlDbType.VarChar,200),
					new SqlParameter("@HomePageUrl", SqlDbType.VarChar,200),
					new SqlParameter("@IxmefenUserName", SqlDbType.VarChar,100),
					new SqlParameter("@InstallDate", SqlDbType.DateTime),
					new SqlParameter("@RegisterCode", SqlDbType.VarChar,500),
					new SqlParameter("@EditTime", SqlDbType.DateTime),
					new SqlParameter("@SSystemId", SqlDbType.Int,4),
					new SqlParameter("@SSystemKey", SqlDbType.VarChar,100),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
            parameters[0].Value = model.Id;
            // An id below 1, such as 0 on a model that has not been stored yet, makes @Id an
            // InputOutput parameter, so ADO.NET copies the value the command leaves in it back
            // into parameters[0] after execution.
            if (model.Id < 1)
               parameters[0].Direction =ParameterDirection.InputOutput;
            parameters[1].Value = model.DefautStyleId;
            parameters[2].Value = model.SystemId;
            parameters[3].Value = model.SystemKey;
            parameters[4].Value = model.TopMenuId;
            parameters[5].Value = model.SystemName;
            parameters[6].Value = model.CompanyName;
            parameters[7].Value = model.HomePageMenuId;
            parameters[8].Value = model.BigLogoUrl;
            parameters[9].Value = model.SmallLogoUrl;
            parameters[10].Value = model.LoginPageUrl;
            parameters[11].Value = model.MainPageUrl;
            parameters[12].Value = model.HomePageUrl;
            parameters[13].Value = model.IxmefenUserName;
            // DateTime.MinValue is read as "no date" and sent as DBNull, so the column stores
            // NULL. The year-1 value would also fall outside the SQL Server datetime range, which
            // starts in 1753.
            if (model.InstallDate != DateTime.MinValue)
                parameters[14].Value = model.InstallDate;
            else
                 parameters[14].Value = DBNull.Value;
            parameters[15].Value = model.RegisterCode;
            if (model.EditTime != DateTime.MinValue)
                parameters[16].Value = model.EditTime;
            else
                 parameters[16].Value = DBNull.Value;
            parameters[17].Value = model.SSystemId;
            parameters[18].Value = model.SSystemKey;
            parameters[19].Value = model.AccountId;
            return parameters;
        }
        #endregion


        #region 获取SQL语句

        #region SQL预处理 Insert

        /// <summary>
        /// 获取Insert的SQL语句
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or whitespace-only strSQL selects the built-in insert. Any other text is used
            // as given, so a custom statement must use the parameter names from GetSqlParameter.
            // The built-in text inserts nineteen columns, leaves [Id] to the database, and ends
            // with select @@IdENTITY so that a scalar read returns the new identity. Add relies on
            // that.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_RuningSysParam ( 
 [DefautStyleId],[SystemId],[SystemKey],[TopMenuId],[SystemName],[CompanyName],[HomePageMenuId],[BigLogoUrl],[SmallLogoUrl],[LoginPageUrl],[MainPageUrl],[HomePageUrl],[IxmefenUserName],[InstallDate],[RegisterCode],[EditTime],[SSystemId],[SSystemKey],[AccountId] 
) values (
 @DefautStyleId,@SystemId,@SystemKey,@TopMenuId,@SystemName,@CompanyName,@HomePageMenuId,@BigLogoUrl,@SmallLogoUrl,@LoginPageUrl,@MainPageUrl,@HomePageUrl,@IxmefenUserName,@InstallDate,@RegisterCode,@EditTime,@SSystemId,@SSystemKey,@AccountId 
) 
 ;select @@IdENTITY ";

            return new StringBuilder(strSQL);
        }
        #endregion

        #region SQL预处理 Update
        /// <summary>
        /// 获取Update的SQL语句
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // Uses the same fallback rule as GetSqlString_Insert. The built-in statement rewrites
            // every column except [Id] and [SystemId] and matches the row by [Id]=@Id, so the
            // model's Id decides which row changes. An Id with no matching row changes nothing.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_RuningSysParam set [DefautStyleId]=@DefautStyleId,[SystemKey]=@SystemKey,[TopMenuId]=@TopMenuId,[SystemName]=@SystemName,
[CompanyName]=@CompanyName,[HomePageMenuId]=@HomePageMenuId,[BigLogoUrl]=@BigLogoUrl,[SmallLogoUrl]=@SmallLogoUrl,[LoginPageUrl]=@LoginPageUrl,
[MainPageUrl]=@MainPageUrl,[HomePageUrl]=@HomePageUrl,[IxmefenUserName]=@IxmefenUserName,[InstallDate]=@InstallDate,[RegisterCode]=@RegisterCode,
[EditTime]=@EditTime,[SSystemId]=@SSystemId,[SSystemKey]=@SSystemKey,[AccountId]=@AccountId
 where [Id]=@Id";
            return new StringBuilder(strSQL);
        }
        #endregion

        #region GetCmdList_Insert
        /// <summary>
        /// 得到添加记录的执行SQL集合， 添加时调用
        /// </summary>
        /// <param name="modelObj">添加使用的对象</param>
        /// <param name="strInsertSQL">非空时采用此SQL进行新增</param>
        /// <returns>返回SQL命令集合</returns>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_RuningSysParam modelObj, string strInsertSQL)
        {
            // Wraps the single insert command in a list for callers that execute several
            // CommandInfo objects together. Unlike the update and delete variants, it uses the
            // CommandInfo constructor without an EffentNextType.
            List<Ixmefen.DBUtility.CommandInfo> cmdList = new List<Ixmefen.DBUtility.CommandInfo>();
            cmdList.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), Ixmefen_RuningSysParam.GetSqlParameter(modelObj)));
            return cmdList;
        }
        #endregion

        #region GetCmdList_Update
        /// <summary>
        /// 获取一个集合，里面装入了更新记录的执行SQL集合
        /// </summary>
        /// <param name="modelObj">更新使用的对象</param>
        /// <param name="strUpdateSQL">非空时采用此SQL进行更新</param>
        /// <returns>返回SQL命令集合</returns>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_RuningSysParam modelObj, string strUpdateSQL)
        {
            List<Ixmefen.DBUtility.CommandInfo> cmdList = new List<Ixmefen.DBUtility.CommandInfo>();
            // Passes EffentNextType.WhenHaveContine along with the SQL and parameters. Whatever
            // code executes the list decides what that setting changes.
            cmdList.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), Ixmefen_RuningSysParam.GetSqlParameter(modelObj), Ixmefen.DBUtility.EffentNextType.WhenHaveContine));
            return cmdList;
        }
        #endregion

        /// <summary>
        /// 给SqlCommand赋值
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_RuningSysParam model)
        {
            // The order of the two calls matters. AddParameters clears the collection and
            // re-creates the twenty parameters, then SetParameters fills them by index. Calling
            // SetParameters alone on a command without those parameters fails at
            // cmd.Parameters[0]. The method always returns true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);

            return true;
        }


        #region GetSqlCommand_AddParameters
        /// <summary>
        /// SqlCommand添加参数
        /// <param name="cmd">cmd</param>
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_RuningSysParam model)
        {
            // cmd is passed by ref so that, when it is null, the caller's variable receives the
            // newly created SqlCommand.
            if (cmd == null)
                cmd = new SqlCommand();
            // Clearing first means repeated calls on the same command end with exactly twenty
            // parameters instead of piling up duplicates.
            cmd.Parameters.Clear();
            // Names, types and sizes copy GetSqlParameter. The add order sets the indexes that
            // GetSqlCommand_SetParameters writes to.
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@DefautStyleId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@SystemId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@SystemKey", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@TopMenuId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@SystemName", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@CompanyName", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@HomePageMenuId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@BigLogoUrl", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@SmallLogoUrl", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@LoginPageUrl", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@MainPageUrl", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@HomePageUrl", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@IxmefenUserName", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@InstallDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@RegisterCode", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@SSystemId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@SSystemKey", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int, 4));
            return true;
        }
        #endregion


        #region GetSqlCommand_SetParameters
        /// <summary>
        /// SqlCommand设置值
        /// <param name="cmd">cmd</param>
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_RuningSysParam model)
        {
            // Writes by position, not by name: index 0 is @Id and index 19 is @AccountId only
            // because GetSqlCommand_AddParameters added them in that order. Unlike
            // GetSqlParameter, this method leaves @Id as a plain input parameter whatever its
            // value.
            cmd.Parameters[0].Value = model.Id;
            cmd.Parameters[1].Value = model.DefautStyleId;
            cmd.Parameters[2].Value = model.SystemId;
            cmd.Parameters[3].Value = model.SystemKey;
            cmd.Parameters[4].Value = model.TopMenuId;
            cmd.Parameters[5].Value = model.SystemName;
            cmd.Parameters[6].Value = model.CompanyName;
            cmd.Parameters[7].Value = model.HomePageMenuId;
            cmd.Parameters[8].Value = model.BigLogoUrl;
            cmd.Parameters[9].Value = model.SmallLogoUrl;
            cmd.Parameters[10].Value = model.LoginPageUrl;
            cmd.Parameters[11].Value = model.MainPageUrl;
            cmd.Parameters[12].Value = model.HomePageUrl;
            cmd.Parameters[13].Value = model.IxmefenUserName;
            // Applies the same MinValue-to-DBNull rule as GetSqlParameter to the install date here
            // and to the edit date below.
            if (model.InstallDate != DateTime.MinValue)
                cmd.Parameters[14].Value = model.InstallDate;
            else
                cmd.Parameters[14].Value = DBNull.Value;
            cmd.Parameters[15].Value = model.RegisterCode;
            if (model.EditTime != DateTime.MinValue)
                cmd.Parameters[16].Value = model.EditTime;
            else
                cmd.Parameters[16].Value = DBNull.Value;
            cmd.Parameters[17].Value = model.SSystemId;
            cmd.Parameters[18].Value = model.SSystemKey;
            cmd.Parameters[19].Value = model.AccountId;
            return true;
        }
        #endregion

        #endregion



        #region 获取Delete的命令集合
        /// <summary>
        /// 获取一个集合，里面装入了删除记录的执行SQL集合
        /// </summary>
        /// <param name="id">要删除记录的编号</param>
        /// <returns>返回SQL命令集合</returns>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Delete(int id)
        {
            // Returns a one-item list built from GetCommandInfo_Delete, so the immediate and the
            // batched delete by id use the same SQL text.
            List<Ixmefen.DBUtility.CommandInfo> cmdList = new List<Ixmefen.DBUtility.CommandInfo>();
            cmdList.Add(Ixmefen_RuningSysParam.GetCommandInfo_Delete(id));
            return cmdList;
        }
        #endregion


        #region 获取数据执行的CommandInfo
        /// <summary>
        /// 获取数据库执行插入命令的CommandInfo，此命令主要用于事务处理.
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_RuningSysParam modelObj, string strInsertSQL)
        {
            // Builds the same insert command as GetSqlCmdList_Insert but returns it on its own, so
            // a caller can place it among other CommandInfo objects. A null or blank strInsertSQL
            // selects the built-in insert.
            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), Ixmefen_RuningSysParam.GetSqlParameter(modelObj));
        }
        /// <summary>
        /// 获取数据库执行更新命令的CommandInfo，此命令主要用于事务处理.
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_RuningSysParam modelObj, string strUpdateSQL)
        {
            // Same command as the one in GetSqlCmdList_Update, including
            // EffentNextType.WhenHaveContine, returned without a list around it.
            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), Ixmefen_RuningSysParam.GetSqlParameter(modelObj), Ixmefen.DBUtility.EffentNextType.WhenHaveContine);
        }
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete(int id)
        {
            // Deletes by [Id] only, with the id bound as @Id. An id with no row deletes nothing
            // and is not reported as an error here.
            String strSql = "delete  From [Ixmefen_RuningSysParam]  where [Id]=@Id ";
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            return new Ixmefen.DBUtility.CommandInfo(strSql, parameters, Ixmefen.DBUtility.EffentNextType.WhenHaveContine);
        }
        #endregion


        #region Add
        /// <summary>
        /// 增加一条记录， 注意：若 【Identity Specification】 属性 IsIdentity字段 是 1 则此函数返回 自增ID 值；若不是则返回影响行数。
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_RuningSysParam model, string strAddSQL, string myConnectionString)
        {
            // The insert text is executed as a scalar through GetSingle. With the built-in insert,
            // that scalar comes from select @@IdENTITY and is converted to int, so the new row's
            // id is returned. A null scalar gives -1. With a custom strAddSQL, the result is
            // whatever that text's scalar is.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = Ixmefen_RuningSysParam.GetSqlParameter(model);

            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), parameters);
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
        /// 增加一条记录， 注意：[Identity Specification] 属性 IsIdentity字段 是 1 则此函数返回 自增ID 值；若不是则返回影响行数。
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_RuningSysParam model, string myConnectionString)
        {
            // Passing null for the SQL makes GetSqlString_Insert fall back to the built-in insert
            // statement.
            return Ixmefen_RuningSysParam.Add(model, null, myConnectionString);
        }
        #endregion


        #region Update
        /// <summary>
        /// 更新一条记录 ， 注意：[Identity Specification] 属性 IsIdentity字段 为 1 是不会被更新的。
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_RuningSysParam model, string strUpdateSQL, string myConnectionString)
        {
            // Builds the update text and the full parameter array, then returns the bool from
            // DbHelperSQL.ExecuteNonQuery. That helper decides what the bool reflects.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = Ixmefen_RuningSysParam.GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条记录 ， 注意：[Identity Specification] 属性 IsIdentity字段 为 1 是不会被更新的。
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_RuningSysParam model, string myConnectionString)
        {
            // Passing null selects the built-in update statement, which keys on the model's Id.
            return Ixmefen_RuningSysParam.Update(model, null, myConnectionString);

        }
        #endregion


        #region 从表中删除一条数据

        /// <summary>
        /// 按编号删除指定的一条记录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool Delete(int id, string myConnectionString)
        {

            // Same statement as GetCommandInfo_Delete, but run at once on the chosen connection
            // instead of being packaged for later execution.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_RuningSysParam] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }



        ///<summary>
        ///按编号，用逗号连接成字符串，来删除多条记录
        ///</summary>
        public static bool DeleteS(string strIds, string myConnectionString)
        {
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(strIds))  //一定要加这个判断，不然er.Message.ToString()==未将对象引用设置到对象的实例。
                return false;

            // Each comma-separated entry runs as its own delete and reuses one @Id parameter. For
            // example, "3, ,7" deletes 3 and 7 and skips the blank entry. Entries go through
            // int.Parse, so "3,x" deletes row 3 and then throws FormatException on x, with row 3
            // already gone.
            string[] s = strIds.Split(','); 

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_RuningSysParam] ");
            strSql.Append(" where [Id]=@Id ");

            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            foreach (String mitemlist in s)
            {
                if (mitemlist.Trim() == "")
                    continue;

                parameters[0].Value = int.Parse(mitemlist.Trim());

                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);


            }//end foreach
            // Reached once the loop finishes, and returns true whatever each ExecuteNonQuery
            // reported.
            return true;//返回成功
        }




        /// <summary>
        /// 删除全部数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // The statement has no WHERE clause, so every row of the table is deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_RuningSysParam] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        #endregion



        #region 得到一个对象实体

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_RuningSysParam GetModel(int id, string myConnectionString)
        {

            // Selects at most one row by the bound @Id. Unlike most methods here, it passes
            // myConnectionString straight to DbHelperSQL.Query without the null-or-empty check, so
            // the fallback used elsewhere does not apply to it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [Id],[DefautStyleId],[SystemId],[SystemKey],[TopMenuId],[SystemName],[CompanyName],[HomePageMenuId],[BigLogoUrl],[SmallLogoUrl],[LoginPageUrl],[MainPageUrl],[HomePageUrl],[IxmefenUserName],[InstallDate],[RegisterCode],[EditTime],[SSystemId],[SSystemKey],[AccountId]   from [Ixmefen_RuningSysParam] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            Ixmefen.Model.Ixmefen_RuningSysParam _ixmefen_runingsysparammodel = new Ixmefen.Model.Ixmefen_RuningSysParam();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // A null DataSet, a DataSet without tables, or zero rows all make the method return
            // null. Callers must test for null rather than expect an empty model.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                _ixmefen_runingsysparammodel = ConvertToObj(dr);
                return _ixmefen_runingsysparammodel;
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
            // Returns all twenty columns, filtered by the cleaned strWhere when one is left after
            // cleanup. No ORDER BY is added, so the database decides the row order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[DefautStyleId],[SystemId],[SystemKey],[TopMenuId],[SystemName],[CompanyName],[HomePageMenuId],[BigLogoUrl],[SmallLogoUrl],[LoginPageUrl],[MainPageUrl],[HomePageUrl],[IxmefenUserName],[InstallDate],[RegisterCode],[EditTime],[SSystemId],[SSystemKey],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_RuningSysParam] ");
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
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
            // Builds the same text as the previous overload, but the filter may name parameters
            // such as "[SystemId]=@SystemId", whose values arrive in cmdParms.
            // GetDataRowS_bySystemId and GetDataSet_bySystemId use this overload.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[DefautStyleId],[SystemId],[SystemKey],[TopMenuId],[SystemName],[CompanyName],[HomePageMenuId],[BigLogoUrl],[SmallLogoUrl],[LoginPageUrl],[MainPageUrl],[HomePageUrl],[IxmefenUserName],[InstallDate],[RegisterCode],[EditTime],[SSystemId],[SSystemKey],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_RuningSysParam] ");
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }


            // The parameterised path calls DbHelperSQL.Query, with or without the connection
            // string, rather than Query_MyConnString.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }
        #endregion


        #region 获得数据列表

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // strFields is placed directly after select, so it must be a column list such as
            // "[Id],[SystemName]" or "*". Rows from this overload may lack columns that
            // ConvertToObj reads.
            StringBuilder strSql = new StringBuilder();
            strFields = Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_RuningSysParam] ");
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            // strOrderBy is given without the keyword: "[Id] desc" becomes " Order by [Id] desc".
            // An empty value adds no ordering.
            strOrderBy = Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + strOrderBy);
            }


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        #endregion


        #region 获得前几行数据

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is written into the SQL as text after top. For n = 5 the query returns at most
            // five rows, in whatever order the database picks, since no ORDER BY is added.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [Id],[DefautStyleId],[SystemId],[SystemKey],[TopMenuId],[SystemName],[CompanyName],[HomePageMenuId],[BigLogoUrl],[SmallLogoUrl],[LoginPageUrl],[MainPageUrl],[HomePageUrl],[IxmefenUserName],[InstallDate],[RegisterCode],[EditTime],[SSystemId],[SSystemKey],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_RuningSysParam] ");
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
           
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        #endregion


        #region  方法扩展



        /// <summary>
        /// 得到 Model 对象集合
        /// </summary>
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_RuningSysParam> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when nothing matches. DataTable.Select() with no
            // filter returns every row in table order, and ConvertObjToEntityList converts them.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }



        /// <summary>
        /// 获取查询数据
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // A negative start is treated as 0. Start 0 takes the first limit matching rows by
            // ascending [Id], with no subquery.
            if (start < 0)
                start = 0;


            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[DefautStyleId],[SystemId],[SystemKey],[TopMenuId],[SystemName],[CompanyName],[HomePageMenuId],[BigLogoUrl],[SmallLogoUrl],[LoginPageUrl],[MainPageUrl],[HomePageUrl],[IxmefenUserName],[InstallDate],[RegisterCode],[EditTime],[SSystemId],[SSystemKey],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_RuningSysParam] ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // For start > 0, the query finds the largest [Id] among the first start matching
                // rows, then takes the next limit matching rows above it. For example, with ids
                // 1..100, all matching, start 20 and limit 10: the inner query picks ids 1..20,
                // the max is 20, and the outer query returns ids 21..30.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[DefautStyleId],[SystemId],[SystemKey],[TopMenuId],[SystemName],[CompanyName],[HomePageMenuId],[BigLogoUrl],[SmallLogoUrl],[LoginPageUrl],[MainPageUrl],[HomePageUrl],[IxmefenUserName],[InstallDate],[RegisterCode],[EditTime],[SSystemId],[SSystemKey],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_RuningSysParam] ");
                strSql.Append("  where [Id]> ");
                strSql.Append(" (select max ([Id]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a filter, the inner scan runs over a derived table named
                    // bravovio_cn_table, so only matching rows count toward start. The outer query
                    // adds the same filter again after " and ".
                    strSql.Append(" (select * from [Ixmefen_RuningSysParam] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_RuningSysParam] ");
                // The inner top start rows must be ordered by [Id] so that their maximum marks the
                // end of the earlier pages. OrderByStr at the end keeps the returned page in that
                // same order.
                strSql.Append(" order by [Id] ");
                strSql.Append(") as T ");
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
        /// 获取查询数据
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="myConnectionString"></param>
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended verbatim, twice when start > 0, so it must be a full clause such
            // as "order by [SystemName]". An empty strSort leaves both the excluded set and the
            // returned page in database order.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
      
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[DefautStyleId],[SystemId],[SystemKey],[TopMenuId],[SystemName],[CompanyName],[HomePageMenuId],[BigLogoUrl],[SmallLogoUrl],[LoginPageUrl],[MainPageUrl],[HomePageUrl],[IxmefenUserName],[InstallDate],[RegisterCode],[EditTime],[SSystemId],[SSystemKey],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_RuningSysParam] ");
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
                strSql.Append("  [Id],[DefautStyleId],[SystemId],[SystemKey],[TopMenuId],[SystemName],[CompanyName],[HomePageMenuId],[BigLogoUrl],[SmallLogoUrl],[LoginPageUrl],[MainPageUrl],[HomePageUrl],[IxmefenUserName],[InstallDate],[RegisterCode],[EditTime],[SSystemId],[SSystemKey],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_RuningSysParam] ");
                // For start > 0, the ids of the first start rows in strSort order are excluded
                // with not in, then the next limit rows are taken. For example, with start 10,
                // limit 10 and "order by [Id]", ids 1..10 are excluded and 11..20 are returned.
                // Inside the subquery the filter follows where, and outside it follows and.
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_RuningSysParam] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_RuningSysParam] ");
                strSql.Append(" " + strSort + ") ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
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
        /// 获取查询数据(倒序排列)
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="myConnectionString"></param>
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Uses the same not-in paging as the sorted Query overload, fixed to descending [Id].
            // For example, over ids 1..100, start 0 with limit 10 returns ids 100..91, and start
            // 10 excludes those ten and returns 90..81.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[DefautStyleId],[SystemId],[SystemKey],[TopMenuId],[SystemName],[CompanyName],[HomePageMenuId],[BigLogoUrl],[SmallLogoUrl],[LoginPageUrl],[MainPageUrl],[HomePageUrl],[IxmefenUserName],[InstallDate],[RegisterCode],[EditTime],[SSystemId],[SSystemKey],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_RuningSysParam] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [Id] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[DefautStyleId],[SystemId],[SystemKey],[TopMenuId],[SystemName],[CompanyName],[HomePageMenuId],[BigLogoUrl],[SmallLogoUrl],[LoginPageUrl],[MainPageUrl],[HomePageUrl],[IxmefenUserName],[InstallDate],[RegisterCode],[EditTime],[SSystemId],[SSystemKey],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_RuningSysParam] ");
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_RuningSysParam] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_RuningSysParam] ");
                strSql.Append(" order by  [Id] desc) ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [Id] desc");
            }



            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }



        /// <summary>
        /// 获取分页查询数据
        /// </summary>
        /// <param name="tableTitle">tableTitle</param>
        /// <param name="pageSize">pageSize</param>
        /// <param name="pageIndex">pageIndex</param>
        /// <param name="pageCount">pageCount</param>
        /// <param name="recCount">recCount</param>
        /// <param name="sqlCondition">sqlCondition</param>
        /// <param name="sqlOrderby">sqlOrderby</param>
        /// <param name="myConnectionString">myConnectionString</param>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Only the condition and the order text are cleaned here; tableTitle is forwarded
            // unchanged. The key field, the full column list and the table name let
            // DbHelperSQL.Query_page build the page, and the four ref arguments let it write
            // values back into the caller's variables.
            sqlCondition = Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, Ixmefen_RuningSysParam.KeyField, " [Id],[DefautStyleId],[SystemId],[SystemKey],[TopMenuId],[SystemName],[CompanyName],[HomePageMenuId],[BigLogoUrl],[SmallLogoUrl],[LoginPageUrl],[MainPageUrl],[HomePageUrl],[IxmefenUserName],[InstallDate],[RegisterCode],[EditTime],[SSystemId],[SSystemKey],[AccountId] ", Ixmefen_RuningSysParam.TableName, sqlCondition, sqlOrderby, myConnectionString);
        }


        /// <summary>
        /// 得到一个DataRow对象实体
        /// </summary>
        public static DataRow GetDataRow(int id, string myConnectionString)
        {

            // Selects by the bound @Id and lets DbHelperSQL.Query_FirstRow choose the row to
            // return. That helper decides what comes back when there is no match.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[DefautStyleId],[SystemId],[SystemKey],[TopMenuId],[SystemName],[CompanyName],[HomePageMenuId],[BigLogoUrl],[SmallLogoUrl],[LoginPageUrl],[MainPageUrl],[HomePageUrl],[IxmefenUserName],[InstallDate],[RegisterCode],[EditTime],[SSystemId],[SSystemKey],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_RuningSysParam] ");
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
        /// 得到一个 DataSet 对象实体
        /// </summary>
        public static DataSet GetDataSet(int id, string myConnectionString)
        {

            // Runs the same select as GetDataRow, but returns the DataSet from DbHelperSQL.Query
            // whole instead of a single row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[DefautStyleId],[SystemId],[SystemKey],[TopMenuId],[SystemName],[CompanyName],[HomePageMenuId],[BigLogoUrl],[SmallLogoUrl],[LoginPageUrl],[MainPageUrl],[HomePageUrl],[IxmefenUserName],[InstallDate],[RegisterCode],[EditTime],[SSystemId],[SSystemKey],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_RuningSysParam] ");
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
        /// 得到一个 DataReader 对象实体
        /// </summary>
        public static SqlDataReader GetReader(int id, string myConnectionString)
        {
            // The caller owns the returned SqlDataReader and should dispose it after reading.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[DefautStyleId],[SystemId],[SystemKey],[TopMenuId],[SystemName],[CompanyName],[HomePageMenuId],[BigLogoUrl],[SmallLogoUrl],[LoginPageUrl],[MainPageUrl],[HomePageUrl],[IxmefenUserName],[InstallDate],[RegisterCode],[EditTime],[SSystemId],[SSystemKey],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_RuningSysParam] ");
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
        /// Returns a reader over every row that matches the cleaned strWhere. As in GetCount, the
        /// text is appended after " where ", and a filter that is blank after trimming returns the
        /// whole table.
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[DefautStyleId],[SystemId],[SystemKey],[TopMenuId],[SystemName],[CompanyName],[HomePageMenuId],[BigLogoUrl],[SmallLogoUrl],[LoginPageUrl],[MainPageUrl],[HomePageUrl],[IxmefenUserName],[InstallDate],[RegisterCode],[EditTime],[SSystemId],[SSystemKey],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_RuningSysParam] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        /// <summary>
        /// 得到一个 DataReader 对象实体（根据参数值，固有方法）
        /// </summary>
        public static SqlDataReader GetReader_bySystemId(string systemId, string myConnectionString)
        {

            // The systemId string is bound as a VarChar(50) parameter and compared with [SystemId]
            // on the server. Every matching row is returned, not just the first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[DefautStyleId],[SystemId],[SystemKey],[TopMenuId],[SystemName],[CompanyName],[HomePageMenuId],[BigLogoUrl],[SmallLogoUrl],[LoginPageUrl],[MainPageUrl],[HomePageUrl],[IxmefenUserName],[InstallDate],[RegisterCode],[EditTime],[SSystemId],[SSystemKey],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_RuningSysParam] ");
            strSql.Append(" where [SystemId]=@SystemId");
            SqlParameter[] parameters = {
					new SqlParameter("@SystemId", SqlDbType.VarChar,50)			};
            parameters[0].Value = systemId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个DataRow[]对象实体（根据参数值，固有方法）
        /// </summary>
        public static DataRow[] GetDataRowS_bySystemId(string systemId, string myConnectionString)
        {
            // Returns null when GetList yields no DataSet or no table, and an empty array when no
            // rows match. Callers must handle both results.
            SqlParameter[] parameters = {
					new SqlParameter("@SystemId", SqlDbType.VarChar,50)			};
            parameters[0].Value = systemId;

            // The filter text names @SystemId and goes through the cmdParms overload of GetList,
            // which binds the value from parameters.
            DataSet ds = GetList("[SystemId]=@SystemId", myConnectionString, parameters);
            DataRow[] result = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                result = ds.Tables[0].Select();
            }
            return result;
        }

        /// <summary>
        /// 得到一个 DataSet 对象实体（根据参数值，固有方法）
        /// </summary>
        public static DataSet GetDataSet_bySystemId(string systemId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@SystemId", SqlDbType.VarChar,50)			};
            parameters[0].Value = systemId;

            // Returns the DataSet from the same parameterised GetList call, leaving the rows
            // inside their table.
            return GetList("[SystemId]=@SystemId", myConnectionString, parameters);
        }

        /// <summary>
        /// 得到Model Entity 对象集合（根据参数值，固有方法）
        /// </summary>
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_RuningSysParam> GetModelList_bySystemId(string systemId, string myConnectionString)
        {
            // Converts the rows from GetDataRowS_bySystemId into models. An empty array gives an
            // empty list.
            DataRow[] drs = GetDataRowS_bySystemId(systemId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 按SystemId删除数据
        /// </summary>
        public static bool DeleteAll_bySystemId(string systemId, string myConnectionString)
        {
            // Deletes every row whose [SystemId] equals the bound value, which can be several
            // rows. Delete, by contrast, matches a single [Id].
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_RuningSysParam] ");
            strSql.Append(" where [SystemId]=@SystemId ");
            SqlParameter[] parameters = {
					new SqlParameter("@SystemId", SqlDbType.VarChar,50)			};
            parameters[0].Value = systemId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 获取数据执行的CommandInfo（根据参数值，固有方法），此命令主要用于事务处理.
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_bySystemId(string systemId)
        {
            // Builds the same delete as DeleteAll_bySystemId, but packages it as a CommandInfo
            // with EffentNextType.WhenHaveContine instead of running it.
            String strSql = "delete  From [Ixmefen_RuningSysParam]  where [SystemId]=@SystemId ";
            SqlParameter[] parameters = {
					new SqlParameter("@SystemId", SqlDbType.VarChar,50)			};
            parameters[0].Value = systemId;

            return new Ixmefen.DBUtility.CommandInfo(strSql, parameters, Ixmefen.DBUtility.EffentNextType.WhenHaveContine);
        }

        #endregion


        #region 灵活使用，最大Id,总数
        /// <summary>
        /// 获取最大Id号
        /// </summary>
        public int GetMaxId()
        {
            // From here to the end of the region, the instance methods forward to the static
            // versions with this.ConnectionString. C# picks the static overload by its extra
            // argument, so these wrappers do not call themselves.
            return GetMaxId(this.ConnectionString);
        }




        /// <summary>
        /// 获取符合条件的记录条数
        /// </summary>
        public int GetCount(string strWhere)
        {
            // Counts by fetching the matching rows, through the static GetCount, on this
            // instance's connection string.
            return GetCount(strWhere, this.ConnectionString);
        }





        #region Add
        /// <summary>
        /// 增加一条记录， 注意：若 【Identity Specification】 属性 IsIdentity字段 是 1 则此函数返回 自增ID 值；若不是则返回影响行数。
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_RuningSysParam model)
        {
            // Uses the built-in insert, so the result is the new identity or -1, as described in
            // the static Add.
            return Ixmefen_RuningSysParam.Add(model, this.ConnectionString);
        }
        #endregion


        #region Update
        /// <summary>
        /// 更新一条记录 ， 注意：[Identity Specification] 属性 IsIdentity字段 为 1 是不会被更新的。
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_RuningSysParam model)
        {
            return Ixmefen_RuningSysParam.Update(model, this.ConnectionString);

        }
        #endregion


        /// <summary>
        /// 按编号删除指定的一条记录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Delete(int id)
        {
            // Deletes one row by [Id] on this instance's connection string.
            return Ixmefen_RuningSysParam.Delete(id, this.ConnectionString);
        }


        /// <summary>
        ///按编号，用逗号连接成字符串，来删除多条记录
        /// </summary>
        public bool DeleteS(string strIds)
        {
            // Has the same parsing and partial-deletion behaviour as the static DeleteS.
            return Ixmefen_RuningSysParam.DeleteS(strIds, this.ConnectionString);
        }




        /// <summary>
        /// 删除全部数据
        /// </summary>
        public bool DeleteAll()
        {
            return Ixmefen_RuningSysParam.DeleteAll(this.ConnectionString);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_RuningSysParam GetModel(int id)
        {
            // The static GetModel passes the connection string on without the empty check, so an
            // instance made with the default constructor sends "" to DbHelperSQL.Query.
            return Ixmefen_RuningSysParam.GetModel(id, this.ConnectionString);
        }


        /// <summary>
        /// 获得数据列表 
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, this.ConnectionString);
        }
        /// <summary>
        /// 获得数据列表 
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, this.ConnectionString);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, this.ConnectionString);
        }



        /// <summary>
        /// 获取查询数据
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Pages ascending by [Id] through the static Query, on this instance's connection
            // string.
            return Query(start, limit, strWhere, this.ConnectionString);
        }
        /// <summary>
        /// 获取查询数据(倒序排列)
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="strWhere"></param>
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Same descending not-in paging as the static Query_desc.
            return Ixmefen_RuningSysParam.Query_desc(start, limit, strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 得到一个DataRow对象实体
        /// </summary>
        public DataRow GetDataRow(int id)
        {
            return Ixmefen_RuningSysParam.GetDataRow(id, this.ConnectionString);
        }


        /// <summary>
        /// 得到一个 DataSet 对象实体
        /// </summary>
        public DataSet GetDataSet(int id)
        {
            return Ixmefen_RuningSysParam.GetDataSet(id, this.ConnectionString);
        }

        /// <summary>
        /// 得到一个 DataReader 对象实体
        /// </summary>
        public SqlDataReader GetReader(int id)
        {
            return Ixmefen_RuningSysParam.GetReader(id, this.ConnectionString);
        }

        /// <summary>
        /// Instance form of GetReaderByWhere. The caller owns and disposes the returned reader.
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return Ixmefen_RuningSysParam.GetReaderByWhere(strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 得到一个 DataReader 对象实体（根据参数值，固有方法）
        /// </summary>
        public SqlDataReader GetReader_bySystemId(string systemId)
        {
            return Ixmefen_RuningSysParam.GetReader_bySystemId(systemId, this.ConnectionString);
        }

        /// <summary>
        /// 得到一个DataRow[]对象实体（根据参数值，固有方法）
        /// </summary>
        public DataRow[] GetDataRowS_bySystemId(string systemId)
        {
            return Ixmefen_RuningSysParam.GetDataRowS_bySystemId(systemId, this.ConnectionString);
        }

        /// <summary>
        /// 得到一个 DataSet 对象实体（根据参数值，固有方法）
        /// </summary>
        public DataSet GetDataSet_bySystemId(string systemId)
        {
            return Ixmefen_RuningSysParam.GetDataSet_bySystemId(systemId, this.ConnectionString);
        }



        /// <summary>
        /// 得到Model Entity 对象集合（根据参数值，固有方法）
        /// </summary>
        /// <returns></returns>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_RuningSysParam> GetModelList_bySystemId(string systemId)
        {
            return Ixmefen_RuningSysParam.GetModelList_bySystemId(systemId, this.ConnectionString);
        }


        /// <summary>
        /// 按SystemId删除数据
        /// </summary>
        public bool DeleteAll_bySystemId(string systemId)
        {
            return Ixmefen_RuningSysParam.DeleteAll_bySystemId(systemId, this.ConnectionString);
        }

        #endregion


        #region  从缓存中读取Model实体对象


        /// <summary>
        /// 得到一个对象模型实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_RuningSysParam GetIxmefen_RuningSysParamModel(int id)
        {
            // Reads from the cached table, not the database, so the result reflects the cache
            // contents. An id that is not there reaches ConvertToObj as null and returns null.
            return Ixmefen_RuningSysParam.ConvertToObj(Get_Ixmefen_RuningSysParam_byKeyField(id));
        }
        #endregion


        #region 缓存处理

        /// <summary>
        /// 获取 全部"数据库里的值转换的DataTable" 
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAll_Ixmefen_RuningSysParam()
        {
            // The whole table is cached as one DataTable under "/" + TableName. On a miss it is
            // queried on the default connection, since no connection argument is used here, and
            // stored with the value 43200 passed to AddIntoCache. None of this class's write
            // methods touch this cache entry.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/" + TableName) as DataTable;
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[DefautStyleId],[SystemId],[SystemKey],[TopMenuId],[SystemName],[CompanyName],[HomePageMenuId],[BigLogoUrl],[SmallLogoUrl],[LoginPageUrl],[MainPageUrl],[HomePageUrl],[IxmefenUserName],[InstallDate],[RegisterCode],[EditTime],[SSystemId],[SSystemKey],[AccountId]   FROM [Ixmefen_RuningSysParam] ");
                Ixmefen.Cache.Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 获取一条数据"数据库里的值转换的DataRow"
        /// </summary>
        public static DataRow Get_Ixmefen_RuningSysParam_byKeyField(int id)
        {
            // Repeats the load-on-miss step of GetAll_Ixmefen_RuningSysParam inline, then filters
            // the cached table in memory.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/" + TableName) as DataTable;
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[DefautStyleId],[SystemId],[SystemKey],[TopMenuId],[SystemName],[CompanyName],[HomePageMenuId],[BigLogoUrl],[SmallLogoUrl],[LoginPageUrl],[MainPageUrl],[HomePageUrl],[IxmefenUserName],[InstallDate],[RegisterCode],[EditTime],[SSystemId],[SSystemKey],[AccountId]   FROM [Ixmefen_RuningSysParam] ");
                Ixmefen.Cache.Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null)
                return null;

            // The id becomes a DataTable filter expression: id 7 gives "Id='7' ". The first
            // matching row is returned, or null when none match.
            DataRow[] drS = dt.Select("Id='" + id.ToString().Trim() + "' ");

            if (drS != null && drS.Length > 0)
                return drS[0];
            else
                return null;
        }

        /// <summary>
        /// 获取多条数据"数据库里的值转换的DataRow"
        /// </summary>
        public static DataRow[] Get_Ixmefen_RuningSysParam_BystrWhere(string strWhere)
        {
            // strWhere is a DataTable.Select filter expression evaluated against the cached rows,
            // not SQL sent to the server. The returned rows belong to the cached table, so
            // changing them changes what later cache readers see.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_RuningSysParam();
            if (dt == null)
                return null;
            return dt.Select(strWhere);
        }
        /// <summary>
        /// 得到 Model 对象集合
        /// </summary>
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_RuningSysParam> GetAllModel_ByWhere(string strWhere)
        {
            // The filter is cleaned here and again inside Get_Ixmefen_RuningSysParam_BystrWhere.
            // The matching cached rows are then converted into models.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drS = Get_Ixmefen_RuningSysParam_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drS);
        }



        /// <summary>
        /// 按SystemId获取数据"数据库里的值转换的DataRow"
        /// </summary>
        public static DataRow[] Get_Ixmefen_RuningSysParam_bySystemId(string systemId)
        {
            // Quotes the trimmed systemId as a string inside the filter: "5" becomes
            // "[SystemId]='5'".
            return Get_Ixmefen_RuningSysParam_BystrWhere("[SystemId]='" + systemId.ToString().Trim() + "'");
        }

        /// <summary>
        /// 按SystemId得到 Model 对象集合
        /// </summary>
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_RuningSysParam> GetAllModel_BySystemId(string systemId)
        {
            // Converts the cached rows for this SystemId into a list of models, in cache order.
            DataRow[] drS = Get_Ixmefen_RuningSysParam_bySystemId(systemId);
            return ConvertObjToEntityList(ref drS);
        }


        /// <summary>
        /// Clone copies only the cache table's schema, and ImportRow adds copies of the matching
        /// rows. Changes to the returned table therefore never reach the cached table, unlike the
        /// row arrays that Get_Ixmefen_RuningSysParam_BystrWhere returns.
        /// </summary>
        public static DataTable GetDataTable_BySystemId(string systemId)
        {
            DataTable dt = GetAll_Ixmefen_RuningSysParam();
            DataTable returnDt = dt.Clone();
            DataRow[] drS = dt.Select("[SystemId]='" + systemId.ToString().Trim() + "'");
            foreach (DataRow dr in drS)
                returnDt.ImportRow(dr);
            return returnDt;
        }


        #endregion


        #endregion



		#endregion
		#endregion
	}
} 
