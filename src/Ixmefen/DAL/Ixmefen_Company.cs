/*
 * Provides static and instance data access for the Ixmefen_Company table on SQL Server, built on
 * DbHelperSQL: it builds SQL text and SqlParameter arrays, runs them, and maps result rows onto
 * Ixmefen.Model.Ixmefen_Company objects. Most static methods take a connection string and, when it
 * is null or empty, fall back to the DbHelperSQL overload that takes no connection string; the
 * instance methods only forward to those statics with the ConnectionString field. Writes go
 * through GetSqlParameter and GetSqlString_Insert/Update, whose parameter names and order must
 * match each other and any custom SQL passed in. A separate group of static methods reads the
 * whole table once into the cache under the key "/Ixmefen_Company" and filters that cached
 * DataTable in memory instead of querying again.
 */
using System;
using System.Text;

using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Ixmefen.DBUtility;
using Ixmefen.Cache;
using Ixmefen.Common;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_Company
	/// </summary>
	public class Ixmefen_Company
    {
        #region 变量

        /// <summary>
        /// Connection string used by every instance method; when it is left empty, the statics they
        /// forward to take their default-connection branch.
        /// </summary>
        public string ConnectionString = "";

        #endregion


        #region 构造函数
        /// <summary>
        /// The parameterless constructor keeps ConnectionString empty, so an instance built this
        /// way always works against the connection that DbHelperSQL uses when none is given.
        /// </summary>
        public Ixmefen_Company()
        {
            ConnectionString = "";
        }
        /// <summary>
        /// Stores the caller's connection string unchanged; no check is made here, so a null value
        /// behaves like the empty one in the later null-or-empty tests.
        /// </summary>
        public Ixmefen_Company(string connectionString)
        {
            ConnectionString = connectionString;
        }
        #endregion 构造函数

        #region 表名、主键字段（包括 静态方法的）

        /// <summary>
        /// 默认排序
        /// </summary>
        public const string OrderByStr = "  order by  ComOrder ";
        /// <summary>
        /// 主键字段名
        /// </summary>
        public const string KeyField = "CompanyId";
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "Ixmefen_Company";

        #endregion 表名、主键字段（包括 静态方法的）

        #region  获取最大ID

        /// <summary>
        /// 获取当前表的最大主键
        /// </summary>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <returns>返回新的主键号或记录数+1</returns>
        public static int GetMaxId(string myConnectionString)
        {
            // The same null-or-empty test picks the DbHelperSQL overload here and in most methods
            // below; the id is computed by DbHelperSQL.GetMaxId from KeyField and TableName, not
            // by this class.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        #endregion 获取最大ID

        #region 记录数

        /// <summary>
        /// 获取指定条件的记录数
        /// </summary>
        /// <param name="strWhere">查询where表达式，但不包含 Where 。如 " [Id]=@Id and [Title]=@Title  等等";
        /// 参数是[FieldName] VarChar等不要加单引号''，使用Format(value,这里可以判断和自动加单引号)</param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <returns></returns>
        public static int GetCount(string strWhere,string myConnectionString)
        {
            // The count is found by selecting the full 13-column rows that match and counting them
            // on the client, not by a SQL count.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [CompanyId],[CompanyCode],[CompanyName],[Telephone],[Address],[PostalCode],[Email],[URL],[Accounts],[Principal],[ComOrder],[Remark],[AccountId]  from [Ixmefen_Company]");
            // strWhere is replaced by the result of GalroliaHelper.RemoveUnSafeOfSql before the
            // emptiness test, so the test and the appended clause both see that result.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A blank condition adds no where clause, so the count covers the whole table; for
            // example a condition matching three rows gives 3.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
             if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
             else
                 ds = DbHelperSQL.Query(strSql.ToString());
            // Only the first table of the DataSet is read, and its row count is the return value.
            return ds.Tables[0].Rows.Count;
        }

        #endregion 记录数

        #region  是否存在

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="companyId">主键</param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <returns></returns>
        public static bool Exists(int companyId, string myConnectionString)
        {
            // Checks a key with a parameterised count(1); the yes/no decision is made by
            // DbHelperSQL.Exists from the scalar result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_Company]");
            strSql.Append(" where [CompanyId]=@CompanyId ");
            SqlParameter[] parameters = {
					new SqlParameter("@CompanyId", SqlDbType.Int,4)			};
            // The id is bound as an Int parameter, so companyId never becomes part of the SQL
            // text.
            parameters[0].Value = companyId;
             if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="isInt">该字段是不是自增ID（数据底层做出了优化）</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="fieldValue">字段值，使用Format(value,这里可以判断和自动加单引号)</param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <returns></returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // Name and value go through two different GalroliaHelper methods, and both results are
            // handed to DbHelperSQL.Exists with TableName and the isInt flag, which this class
            // does not read itself.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <returns></returns>
        public static bool Exists(string strWhere)
        {
            // This overload takes no connection string and always uses
            // ConnectString.GetConnectionString_ByWebConfig, whatever the instance's
            // ConnectionString holds.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        #endregion 是否存在

        #region 获取实体、list<实体>

        public static Ixmefen.Model.Ixmefen_Company ConvertToObj(DataRow dr)
        {
            // A model is created first but only returned when dr is present; a null row gives
            // null, which callers such as GetIxmefen_CompanyModel and GetModel_ByCompanyCode pass
            // straight on.
            Ixmefen.Model.Ixmefen_Company model = new Ixmefen.Model.Ixmefen_Company();
            if (dr != null)
            {
                // Each column is turned to text and trimmed; a DBNull column gives an empty
                // string, so null text columns become "" and the three int columns go through
                // TypeConverter.StrToInt on that trimmed text.
                model.CompanyId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.CompanyCode = dr["CompanyCode"].ToString().Trim();
                model.CompanyName = dr["CompanyName"].ToString().Trim();
                model.Telephone = dr["Telephone"].ToString().Trim();
                model.Address = dr["Address"].ToString().Trim();
                model.PostalCode = dr["PostalCode"].ToString().Trim();
                model.Email = dr["Email"].ToString().Trim();
                model.URL = dr["URL"].ToString().Trim();
                model.Accounts = dr["Accounts"].ToString().Trim();
                model.Principal = dr["Principal"].ToString().Trim();
                model.ComOrder = TypeConverter.StrToInt(dr["ComOrder"].ToString().Trim());
                model.Remark = dr["Remark"].ToString().Trim();
                model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                return model;
            }
            else
            {
                return null;
            }
        }
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Company> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Builds one entity per row in the rows' order by calling ConvertToObj; an empty array
            // gives an empty list, and drs must not be null because foreach over a null array
            // throws NullReferenceException.
            Common.Generic.List<Ixmefen.Model.Ixmefen_Company> list = new Common.Generic.List<Ixmefen.Model.Ixmefen_Company>();
            Ixmefen.Model.Ixmefen_Company model = new Ixmefen.Model.Ixmefen_Company();
            foreach (DataRow dr in drs)
            {
                model = ConvertToObj(dr);
                list.Add(model);
            }
            return list;
        }

        /// <summary>
        /// 获取SQL参数对象
        /// </summary>
        /// <param name="model">数据表实体</param>
        /// <returns></returns>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_Company model)
        {
			// The 13 parameters follow the table's column order, and the index used below for each
			// value depends on that order; Remark uses size -1, which SqlClient takes as
			// varchar(max).
			SqlParameter[] parameters = {
					new SqlParameter("@CompanyId", SqlDbType.Int,4),
					new SqlParameter("@CompanyCode", SqlDbType.VarChar,50),
					new SqlParameter("@CompanyName", SqlDbType.VarChar,100),
					new SqlParameter("@Telephone", SqlDbType.VarChar,100),
					new SqlParameter("@Address", SqlDbType.VarChar,100),
					new SqlParameter("@PostalCode", SqlDbType.VarChar,50),
					new SqlParameter("@Email", SqlDbType.VarChar,50),
					new SqlParameter("@URL", SqlDbType.VarChar,50),
					new SqlParameter("@Accounts", SqlDbType.VarChar,50),
					new SqlParameter("@Principal", SqlDbType.VarChar,50),
					new SqlParameter("@ComOrder", SqlDbType.Int,4),
					new SqlParameter("@Remark", SqlDbType.VarChar,-1),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
			// CompanyId is always bound even though the default insert text does not use it; the
			// default update text needs it for its where clause.
			parameters[0].Value = model.CompanyId;
			// A CompanyId below 1, such as 0 for a row not yet saved, makes the parameter
			// InputOutput; ids of 1 and above keep the default Input direction.
			if (model.CompanyId < 1) parameters[0].Direction = ParameterDirection.InputOutput;
			parameters[1].Value = model.CompanyCode;
			parameters[2].Value = model.CompanyName;
			parameters[3].Value = model.Telephone;
			parameters[4].Value = model.Address;
			parameters[5].Value = model.PostalCode;
			parameters[6].Value = model.Email;
			parameters[7].Value = model.URL;
			parameters[8].Value = model.Accounts;
			parameters[9].Value = model.Principal;
			parameters[10].Value = model.ComOrder;
			parameters[11].Value = model.Remark;
			parameters[12].Value = model.AccountId;

            // A new array is built on every call, so callers can change or hold the parameters
            // without affecting other commands.
            return parameters;
        }

        #endregion 获取实体、list<实体>

        #region  返回不带记录集的SQL语句、SQL参数
        /// <summary>
        /// 取得Add的SQL语句
        /// </summary>
        /// <param name="strSQL">已有的sql语句[可选]</param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank strSQL gives the default insert of 12 columns without CompanyId,
            // followed by "select @@IdENTITY"; SQL Server reads that case-insensitively as the
            // last identity value made in the session, so the command returns the new id as one
            // scalar.
            if (strSQL == null || strSQL.Trim() == "") strSQL = "\n Insert into Ixmefen_Company ( \n [CompanyCode],[CompanyName],[Telephone],[Address],[PostalCode],[Email],[URL],[Accounts],[Principal],[ComOrder],[Remark],[AccountId] \n)" +
             " values (\n @CompanyCode,@CompanyName,@Telephone,@Address,@PostalCode,@Email,@URL,@Accounts,@Principal,@ComOrder,@Remark,@AccountId \n) \n ;select @@IdENTITY ";
            // A non-blank strSQL replaces the default text entirely, so it must use the same @
            // names as GetSqlParameter.
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 取得Update的SQL语句
        /// </summary>
        /// <param name="strSQL">已有的sql语句[可选]</param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update sets all 12 non-key columns from the model and matches the row by
            // @CompanyId, so the model's CompanyId decides which row changes.
            if (strSQL == null || strSQL.Trim() == "") strSQL = "update Ixmefen_Company set [CompanyCode]=@CompanyCode,[CompanyName]=@CompanyName,[Telephone]=@Telephone,[Address]=@Address,[PostalCode]=@PostalCode,\n" +
                "[Email]=@Email,[URL]=@URL,[Accounts]=@Accounts,[Principal]=@Principal,[ComOrder]=@ComOrder,\n" +
                "[Remark]=@Remark,[AccountId]=@AccountId\n where [CompanyId]=@CompanyId";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 取得单表Insert操作要用到的CommandInfo集合，已经检查过连接数据的有效性，并把代码转换为SQL代码
        /// </summary>
        /// <param name="modelObj">model实体</param>
        /// <param name="strInsertSQL">insert的语句</param>
        /// <returns></returns>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_Company modelObj, string strInsertSQL)
        {
            // Wraps the insert text and its parameters as a one-item list of CommandInfo, with no
            // EffentNextType argument, unlike the update and delete variants.
            System.Collections.Generic.List<CommandInfo> sqllist = new System.Collections.Generic.List<CommandInfo>();
            sqllist.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqllist;
        }
        /// <summary>
        /// 取得单表Update操作要用到的CommandInfo集合，已经检查过连接数据的有效性，并把代码转换为SQL代码
        /// </summary>
        /// <param name="modelObj">model实体</param>
        /// <param name="strUpdateSQL">update的语句</param>
        /// <returns></returns>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_Company modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> sqllist = new System.Collections.Generic.List<CommandInfo>();
            // The update command is given EffentNextType.WhenHaveContine, as the delete command
            // from GetCommandInfo_Delete is.
            sqllist.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return sqllist;
        }

        #endregion 返回不带记录集的SQL语句、SQL参数

        #region  将数据实体赋值到SqlCommand参数中(为加快执行速度无法在Dcx中使用)

        /// <summary>
        /// 将数据实体赋值到SqlCommand的参数中
        /// </summary>
        /// <param name="cmd">SqlCommand对象，为了加快速度，是ByRef的对象</param>
        /// <param name="model">从数据库查询的实体（其中新增Add时，对于自增ID要赋值给model的相关ID）</param>
        /// <returns></returns>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_Company model)
        {
            // AddParameters must run before SetParameters: the second writes values by position 0
            // to 12 into the parameters the first has just created.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 将数据实体的属性（字段）依次加入到SqlCommand的参数中
        /// </summary>
        /// <param name="cmd">SqlCommand对象，为了加快速度，是ByRef的对象</param>
        /// <param name="model">从数据库查询的实体</param>
        /// <returns></returns>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Company model)
        {
            // A null cmd is replaced with a new SqlCommand, which the caller sees through the ref
            // argument; Clear stops repeated calls on the same command from stacking a second set
            // of 13 parameters.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();
			// The order and sizes here repeat GetSqlParameter exactly, so the positional writes in
			// GetSqlCommand_SetParameters land on the right names.
			cmd.Parameters.Add(new SqlParameter("@CompanyId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@CompanyCode", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@CompanyName", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@Telephone", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@Address", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@PostalCode", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@Email", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@URL", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@Accounts", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@Principal", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@ComOrder", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));
            return true;
        }

        /// <summary>
        /// 将数据实体model赋值到cmd的每个参数上
        /// </summary>
        /// <param name="cmd">SqlCommand对象，为了加快速度，是ByRef的对象</param>
        /// <param name="model">从数据库查询的实体</param>
        /// <returns></returns>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Company model)
        {
			// Values are written by index, not by name, so adding, removing or reordering a
			// parameter in GetSqlCommand_AddParameters must be mirrored here.
			cmd.Parameters[0].Value = model.CompanyId;
			cmd.Parameters[1].Value = model.CompanyCode;
			cmd.Parameters[2].Value = model.CompanyName;
			cmd.Parameters[3].Value = model.Telephone;
			cmd.Parameters[4].Value = model.Address;
			cmd.Parameters[5].Value = model.PostalCode;
			cmd.Parameters[6].Value = model.Email;
			cmd.Parameters[7].Value = model.URL;
			cmd.Parameters[8].Value = model.Accounts;
			cmd.Parameters[9].Value = model.Principal;
			cmd.Parameters[10].Value = model.ComOrder;
			cmd.Parameters[11].Value = model.Remark;
			cmd.Parameters[12].Value = model.AccountId;
			
            return true;
        }

        #endregion  将数据实体赋值到SqlCommand参数中(为加快执行速度无法在Dcx中使用)

        #region 取得根据主键查询修改删除用到的CommandInfo集合，已经检查过连接数据的有效性，并把代码转换为SQL代码

        /// <summary>
        /// 取得单表删除操作要用到的CommandInfo集合，已经检查过连接数据的有效性，并把代码转换为SQL代码
        /// </summary>
        /// <param name="companyId">主键</param>
        /// <returns></returns>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int companyId)
        {
            // Returns a list holding the single CommandInfo from GetCommandInfo_Delete, for
            // callers that run lists of commands.
            System.Collections.Generic.List<CommandInfo> sqllist = new System.Collections.Generic.List<CommandInfo>();
            sqllist.Add(GetCommandInfo_Delete(companyId));
            return sqllist;
        }

        /// <summary>
        /// 取得单表Insert操作要用到的CommandInfo对象，已经检查过连接数据的有效性，并把代码转换为SQL代码
        /// </summary>
        /// <param name="modelObj">model实体</param>
        /// <param name="strInsertSQL">insert的语句</param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_Company modelObj, string strInsertSQL)
        {
            // Same text and parameters as GetSqlCmdList_Insert, returned as one CommandInfo
            // instead of a list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// 取得单表Update操作要用到的CommandInfo对象，已经检查过连接数据的有效性，并把代码转换为SQL代码
        /// </summary>
        /// <param name="modelObj">model实体</param>
        /// <param name="strUpdateSQL">update的语句</param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_Company modelObj, string strUpdateSQL)
        {
            // Same text and parameters as GetSqlCmdList_Update, also marked
            // EffentNextType.WhenHaveContine.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }
        /// <summary>
        /// 取得单表删除操作要用到的CommandInfo对象，已经检查过连接数据的有效性，并把代码转换为SQL代码
        /// </summary>
        /// <param name="companyId">主键</param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Delete(int companyId)
        {
            // The delete matches one key value through @CompanyId; only the id goes into the
            // parameter, never into the text.
            string strSQL = "delete  From [Ixmefen_Company]  where [CompanyId]=@CompanyId ";
			SqlParameter[] parameters = {
					new SqlParameter("@CompanyId", SqlDbType.Int,4)			};
			parameters[0].Value = companyId;

            return new CommandInfo(strSQL, parameters, EffentNextType.WhenHaveContine);
        }

        #endregion 取得根据主键查询修改删除用到的CommandInfo集合，已经检查过连接数据的有效性，并把代码转换为SQL代码

        #region 新增、修改、删除、批量删除

        /// <summary>
        /// 新增一条表的记录（使用自定义的SQL语句，但必须和Dcx的SqlParameter匹配）
        /// </summary>
        /// <param name="model">数据表实体</param>
        /// <param name="strAddSQL">已有的sql语句[可选]</param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <returns>返回执行的结果情况</returns>
        public static int Add(Ixmefen.Model.Ixmefen_Company model, string strAddSQL, string myConnectionString)
        {
            // A custom strAddSQL is used as given, so it must still end by returning a single
            // value for the result below to be an id.
            StringBuilder strSQL = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            // The value comes from DbHelperSQL.GetSingle, the first column of the first row
            // returned by the batch, which with the default text is the @@IDENTITY value.
            object obj = null;
             if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSQL.ToString(), myConnectionString, parameters);
             else
                 obj = DbHelperSQL.GetSingle(strSQL.ToString(), parameters);
            // A null result gives -1; otherwise the value, which SQL Server returns for @@IDENTITY
            // as a decimal, is converted, so an identity of 42 gives 42.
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
        /// 新增一条表的记录
        /// </summary>
        /// <param name="model">数据表实体</param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <returns></returns>
        public static int Add(Ixmefen.Model.Ixmefen_Company model, string myConnectionString)
        {
            // Passing null selects the default insert text in GetSqlString_Insert.
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 修改一条表的记录（使用自定义的SQL语句，但必须和Dcx的SqlParameter匹配）
        /// </summary>
        /// <param name="model">数据表实体</param>
        /// <param name="strUpdateSQL">要修改的sql语句</param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <returns>返回执行的结果情况</returns>
        public static bool Update(Ixmefen.Model.Ixmefen_Company model, string strUpdateSQL, string myConnectionString)
        {
            // Update takes all 13 parameters from the model, so every non-key column is
            // overwritten, including those left empty on the model.
            StringBuilder strSQL = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            // The bool comes from DbHelperSQL.ExecuteNonQuery; how it maps affected rows to true
            // or false is decided there.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);
        }

        /// <summary>
        /// 修改一条表的记录
        /// </summary>
        /// <param name="model">数据表实体</param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <returns>返回执行的结果情况</returns>
        public static bool Update(Ixmefen.Model.Ixmefen_Company model, string myConnectionString)
        {
            // Passing null selects the default update text in GetSqlString_Update.
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 根据主键删除一条记录
        /// </summary>
        /// <param name="companyId">主键</param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <returns></returns>
        public static bool Delete(int companyId, string myConnectionString)
        {

            // Deletes by key with the same statement as GetCommandInfo_Delete, but runs it at once
            // instead of returning it.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete  From [Ixmefen_Company] ");
            strSQL.Append(" where [CompanyId]=@CompanyId ");
            SqlParameter[] parameters = {
					new SqlParameter("@CompanyId", SqlDbType.Int,4)			};
            parameters[0].Value = companyId;
             if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);
        }

        /// <summary>
        /// 根据多个id(以逗号分格)删除数据库
        /// </summary>
        /// <param name="strCompanyIds"></param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <returns></returns>
        public static bool DeleteS(string strCompanyIds, string myConnectionString)
        {
            // A null or empty id list deletes nothing and reports true.
            if (Utils.StrIsNullOrEmpty(strCompanyIds)) return true;//为空，返回真
            // The list is split on commas only, so "3, 7,,9" gives "3", " 7", "" and "9".
            string[] strArray = strCompanyIds.Split(',');
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete  From [Ixmefen_Company] ");
            strSQL.Append(" where [CompanyId]=@CompanyId ");
            // One parameter array is reused for every id; only its Value changes between
            // executions.
            SqlParameter[] parameters = {
					new SqlParameter("@CompanyId", SqlDbType.Int,4)			};
            foreach (string s in strArray)
            {
                // Blank pieces such as the empty one between two commas are skipped, so "3, 7,,9"
                // deletes ids 3, 7 and 9 as three separate statements.
                if (s.Trim() == "") continue;
                // int.Parse throws on a piece that is not a number, after the earlier ids in the
                // list have already been deleted, since each id runs as its own statement.
                parameters[0].Value = int.Parse(s.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);
            }
            // The result of each ExecuteNonQuery is not read, so true is returned whenever the
            // loop finishes.
            return true;
        }

        /// <summary>
        /// 清除整个数据表的数据
        /// </summary>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <returns></returns>
        public static bool DeleteAll(string myConnectionString)
        {

            // The statement has no where clause and removes every row of the table.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete  From [Ixmefen_Company] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString());
        }


        #endregion 新增、修改、删除、批量删除

        #region 取得数据列表
        /// <summary>
        /// 根据主键查询，返回实体，单行记录集
        /// </summary>
        /// <param name="companyId">主键</param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <returns></returns>
        public static Ixmefen.Model.Ixmefen_Company GetModel(int companyId, string myConnectionString)
        {

            // top 1 limits the result to one row for the key; the row found is mapped through
            // ConvertToObj.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  top 1  [CompanyId],[CompanyCode],[CompanyName],[Telephone],[Address],[PostalCode],[Email],[URL],[Accounts],[Principal],[ComOrder],[Remark],[AccountId]   from [Ixmefen_Company] ");
            strSQL.Append(" where [CompanyId]=@CompanyId ");
            SqlParameter[] parameters = {
					new SqlParameter("@CompanyId", SqlDbType.Int,4)			};
            parameters[0].Value = companyId;

            Ixmefen.Model.Ixmefen_Company model = new Ixmefen.Model.Ixmefen_Company();
            // This call passes myConnectionString straight to DbHelperSQL.Query with the
            // parameters, without the null-or-empty branch used elsewhere.
            DataSet ds = DbHelperSQL.Query(strSQL.ToString(), myConnectionString, parameters);
            // A null DataSet, no tables or no rows all give null instead of an empty model.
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
        /// 查询所有的数据记录
        /// </summary>
        /// <param name="strWhere">查询where表达式，但不包含 Where 。如 " [Id]=@Id and [Title]=@Title  等等";
        /// 参数是[FieldName] VarChar等不要加单引号''，使用Format(value,这里可以判断和自动加单引号)</param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <returns>数据集</returns>

        public static DataSet GetList(string strWhere, string myConnectionString)
        {

            // Returns every column for the rows matching strWhere, sorted by the OrderByStr
            // constant.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [CompanyId],[CompanyCode],[CompanyName],[Telephone],[Address],[PostalCode],[Email],[URL],[Accounts],[Principal],[ComOrder],[Remark],[AccountId]   ");
            strSQL.Append(" FROM [Ixmefen_Company] ");
            // The where text is replaced by the GalroliaHelper.RemoveUnSafeOfSql result and
            // appended only when that result is not null or empty.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSQL.Append(" where " + strWhere);
            }
            // OrderByStr is a non-blank constant, so this test always passes and results are
            // always sorted by ComOrder.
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
        /// 查询所有的数据记录（请 防 注 入 ， 并 屏 蔽 危 险 词 汇 和 字 符）
        /// </summary>
        /// <param name="strWhere">查询where表达式，但不包含 Where 。如 " [Id]=@Id and [Title]=@Title  等等";
        /// 参数是[FieldName] VarChar等不要加单引号''，使用Format(value,这里可以判断和自动加单引号)</param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <param name="cmdParms">SqlParameter参数数组，多个SqlParameter参数，见 sql server帮助 - sqlparameter - 用例</param>
        /// <returns>sql/sqlexpress数据集</returns>

        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {

            // The only GetList overload that forwards SqlParameters, so its strWhere can name @
            // parameters; the CompanyCode lookups below rely on it with
            // "[CompanyCode]=@CompanyCode".
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [CompanyId],[CompanyCode],[CompanyName],[Telephone],[Address],[PostalCode],[Email],[URL],[Accounts],[Principal],[ComOrder],[Remark],[AccountId]   ");
            strSQL.Append(" FROM [Ixmefen_Company] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSQL.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSQL.Append(OrderByStr);
            }
            // cmdParms reaches DbHelperSQL.Query in both branches, so the parameters are sent
            // whichever connection is chosen.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSQL.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSQL.ToString(), cmdParms);
        }


        /// <summary>
        /// 查询所有的数据记录，并指定排序（strFields/strWhere请 防 注 入 ， 并 屏 蔽 危 险 词 汇 和 字 符 ）
        /// </summary>
        /// <param name="strFields">字段名之间用","分割</param>
        /// <param name="strWhere">查询where表达式，但不包含 Where 。如 " [Id]=@Id and [Title]=@Title  等等";
        /// 参数是[FieldName] VarChar等不要加单引号''，使用Format(value,这里可以判断和自动加单引号)</param>
        /// <param name="strOrderBy"></param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <returns>数据集</returns>

        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {

            // strFields goes straight after "select", so it must list columns in SQL form such as
            // "[CompanyId],[CompanyName]".
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);

            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select " + strFields);
            strSQL.Append(" FROM [Ixmefen_Company] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSQL.Append(" where " + strWhere);
            }
            // Unlike the other GetList overloads there is no default order: a null or empty
            // strOrderBy after GalroliaHelper.RemoveUnSafeOfSql leaves the rows unsorted.
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);

            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSQL.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSQL.ToString());
        }


        /// <summary>
        /// 查询指定的表顶端 n 条记录（strFields/strWhere请 防 注 入 ， 并 屏 蔽 危 险 词 汇 和 字 符 ）
        /// </summary>
        /// <param name="n">要查询的记录数</param>
        /// <param name="strWhere">查询where表达式，但不包含 Where 。如 " [Id]=@Id and [Title]=@Title  等等";
        /// 参数是[FieldName] VarChar等不要加单引号''，使用Format(value,这里可以判断和自动加单引号)</param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <returns>数据集</returns>

        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {

            // n is written into the SQL as "top n", so n = 5 returns at most five rows; no order
            // by is added, so which rows come back is left to the server.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select top " + n.ToString() + "  [CompanyId],[CompanyCode],[CompanyName],[Telephone],[Address],[PostalCode],[Email],[URL],[Accounts],[Principal],[ComOrder],[Remark],[AccountId]   ");
            strSQL.Append(" FROM [Ixmefen_Company] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSQL.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSQL.ToString());
        }

        /// <summary>
        /// 获得某查询条件下的Model之集合
        /// </summary>
        /// <param name="strWhere">查询where表达式，但不包含 Where 。如 " [Id]=@Id and [Title]=@Title  等等";
        /// 参数是[FieldName] VarChar等不要加单引号''，使用Format(value,这里可以判断和自动加单引号)</param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_Company> GetModelList(string strWhere, string myConnectionString)
        {
            // Uses the two-argument GetList, so rows come in ComOrder order.
            DataSet ds = GetList(strWhere, myConnectionString);
            // No matching rows gives null rather than an empty list, so callers must test for null
            // before iterating.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            else
            {
                // Select() with no filter returns every row of the table as an array for
                // ConvertObjToEntityList.
                DataRow[] drs = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref drs);
            }
        }

       

        #endregion 取得数据列表

        #region 分页取得数据列表(包括：Query、Query_page、Query_desc)
        /// <summary>
        /// 取得数据列表（请 防 注 入 ， 并 屏 蔽 危 险 词 汇 和 字 符）
        /// </summary>
        /// <param name="strWhere">查询where表达式，但不包含 Where 。如 " [Id]=@Id and [Title]=@Title  等等";
        /// 参数是[FieldName] VarChar等不要加单引号''，使用Format(value,这里可以判断和自动加单引号)</param>
        /// <param name="start">开始页，接上页传入的递增 n*limit + 1</param>
        /// <param name="limit">每页显示的记录数（为保证查询速度，防止由网站传入参数超出边界）</param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <returns>sql/sqlexpress数据集</returns>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {

            // start is the number of matching rows to skip and limit the number to return, both in
            // ComOrder order.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative start is treated as 0, so it returns the first page.
            if (start < 0) start = 0;
            StringBuilder strSQL = new StringBuilder();
            // With start at 0 the query is a plain "top limit" with the condition and the ComOrder
            // sort.
            if (start == 0)
            {
                strSQL.Append("select top ");
                strSQL.Append(limit.ToString());
                strSQL.Append("  [CompanyId],[CompanyCode],[CompanyName],[Telephone],[Address],[PostalCode],[Email],[URL],[Accounts],[Principal],[ComOrder],[Remark],[AccountId]   ");
                strSQL.Append(" FROM [Ixmefen_Company] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSQL.Append(" where " + strWhere);
                }
                strSQL.Append(OrderByStr);
            }
            else
            {
                // For start above 0 the query takes "top limit" rows whose CompanyId is not among
                // the first start ids of the filtered, ComOrder-sorted table; start = 20 and limit
                // = 10 skips 20 rows and returns the next 10.
                strSQL.Append("select top ");
                strSQL.Append(limit.ToString());
                strSQL.Append("  [CompanyId],[CompanyCode],[CompanyName],[Telephone],[Address],[PostalCode],[Email],[URL],[Accounts],[Principal],[ComOrder],[Remark],[AccountId]   ");
                strSQL.Append(" FROM [Ixmefen_Company] ");
                strSQL.Append("  where [CompanyId] not in ");
                strSQL.Append(" (select [CompanyId] from ");
                strSQL.Append(" (select top ");
                strSQL.Append(start.ToString());
                strSQL.Append(" [CompanyId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // When a condition is given, the inner top-start list is taken from a derived
                    // table filtered by strWhere and aliased bravovio_cn_table, so the skipped
                    // rows are counted among matching rows only.
                    strSQL.Append(" (select * from [Ixmefen_Company] where " + strWhere + ") as bravovio_cn_table ");
                }
                else strSQL.Append(" [Ixmefen_Company] ");
                // The inner list must use the same OrderByStr as the outer select, otherwise the
                // skipped ids would not be the rows that came before this page.
                strSQL.Append(OrderByStr);
                strSQL.Append(") as T ");
                strSQL.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The condition is applied again to the outer select, because the not-in test
                    // alone would also let through rows that do not match.
                    strSQL.Append(" and (" + strWhere + ")");
                }
                strSQL.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSQL.ToString());
        }



        /// <summary>
        /// 取得数据列表（请 防 注 入 并 屏 蔽 危 险 词 汇 和 字 符）
        /// </summary>
        /// <param name="strWhere">查询where表达式，但不包含 Where 。如 " [Id]=@Id and [Title]=@Title  等等";
        ///参数是[FieldName] VarChar等不要加单引号''，使用Format(value,这里可以判断和自动加单引号)</param>
        /// <param name="strSort">对时间戳、自增ID等字段排序的字符串(请 防 注 入 户)</param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <param name="start">开始页，接上页传入的递增 n*limit + 1</param>
        /// <param name="limit">每页显示的记录数（为保证查询速度，防止由网站传入参数超出边界）</param>
        /// <returns>数据集</returns>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {

            // Same paging scheme as the ComOrder Query, but the sort clause is supplied by the
            // caller in strSort.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);

            if (start < 0) start = 0;
            StringBuilder strSQL = new StringBuilder();
            if (start == 0)
            {

                strSQL.Append("select top ");
                strSQL.Append(limit.ToString());
                strSQL.Append("  [CompanyId],[CompanyCode],[CompanyName],[Telephone],[Address],[PostalCode],[Email],[URL],[Accounts],[Principal],[ComOrder],[Remark],[AccountId]   ");
                strSQL.Append(" FROM [Ixmefen_Company] ");
                // Here the where clause is appended whenever the trimmed strWhere is not empty.
                if (strWhere.Trim() != "")
                {
                    strSQL.Append(" where " + strWhere);
                }
                // strSort is appended as given after a space, so it must carry its own keywords,
                // for example "order by [CompanyId] desc", to sort anything.
                strSQL.Append(" " + strSort);
            }
            else
            {

                strSQL.Append("select top ");
                strSQL.Append(limit.ToString());
                strSQL.Append("  [CompanyId],[CompanyCode],[CompanyName],[Telephone],[Address],[PostalCode],[Email],[URL],[Accounts],[Principal],[ComOrder],[Remark],[AccountId]   ");
                strSQL.Append(" FROM [Ixmefen_Company] ");
                strSQL.Append("  where [CompanyId] not in ");
                // Unlike the ComOrder Query, the inner top-start list is selected straight from
                // the table, with strWhere and strSort inside the parentheses.
                strSQL.Append(" (select top ");
                strSQL.Append(start.ToString());
                strSQL.Append(" [CompanyId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSQL.Append("  [Ixmefen_Company] where " + strWhere);
                }
                else strSQL.Append(" [Ixmefen_Company] ");
                // The closing parenthesis follows strSort, so strSort must be a clause that can
                // end that inner select.
                strSQL.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSQL.Append(" and (" + strWhere + ")");
                }
                // The same strSort closes the outer select, so both the skipped ids and the
                // returned page use one order.
                strSQL.Append(" " + strSort);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSQL.ToString());
        }


        /// <summary>
        /// 取得数据列表（请 防 注 入 并 屏 蔽 危 险 词 汇 和 字 符）
        /// </summary>
        /// <param name="strWhere">查询where表达式，但不包含 Where 。如 " [Id]=@Id and [Title]=@Title  等等";
        ///参数是[FieldName] VarChar等不要加单引号''，使用Format(value,这里可以判断和自动加单引号)</param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <param name="start">开始页，接上页传入的递增 n*limit + 1</param>
        /// <param name="limit">每页显示的记录数（为保证查询速度，防止由网站传入参数超出边界）</param>
        /// <returns>数据集</returns>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {

            // Same paging scheme as Query, with the order fixed to CompanyId descending; start = 0
            // and limit = 10 returns the ten highest ids that match.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);


            if (start < 0) start = 0;
            StringBuilder strSQL = new StringBuilder();
            if (start == 0)
            {

                strSQL.Append("select top ");
                strSQL.Append(limit.ToString());
                strSQL.Append("  [CompanyId],[CompanyCode],[CompanyName],[Telephone],[Address],[PostalCode],[Email],[URL],[Accounts],[Principal],[ComOrder],[Remark],[AccountId]   ");
                strSQL.Append(" FROM [Ixmefen_Company] ");
                if (strWhere.Trim() != "")
                {
                    strSQL.Append(" where " + strWhere);
                }
                // Sorting by the key descending gives newest-first pages where ids grow with each
                // insert.
                strSQL.Append("  order by  [CompanyId] desc");

            }
            else
            {

                strSQL.Append("select top ");
                strSQL.Append(limit.ToString());
                strSQL.Append("  [CompanyId],[CompanyCode],[CompanyName],[Telephone],[Address],[PostalCode],[Email],[URL],[Accounts],[Principal],[ComOrder],[Remark],[AccountId]   ");
                strSQL.Append(" FROM [Ixmefen_Company] ");
                strSQL.Append("  where [CompanyId] not in ");
                strSQL.Append(" (select top ");
                strSQL.Append(start.ToString());
                strSQL.Append(" [CompanyId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSQL.Append("  [Ixmefen_Company] where " + strWhere);
                }
                else strSQL.Append(" [Ixmefen_Company] ");
                // The inner list sorts the same way as the outer select, so for start = 10 the ten
                // highest matching ids are the ones excluded.
                strSQL.Append(" order by  [CompanyId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSQL.Append(" and (" + strWhere + ")");
                }
                strSQL.Append(" order by [CompanyId] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSQL.ToString());
        }


        /// <summary>
        /// 通过SQL语句得到分页数据集。
        /// </summary>
        /// <param name="tableTitle">表的标题</param>
        /// <param name="pageSize">每页显示记录数</param>
        /// <param name="pageIndex">页码数(从1开始)</param>
        /// <param name="pageCount">总页数（引用传递）</param>
        /// <param name="recCount">总记录数（引用传递）</param>
        /// <param name="sqlCondition">用户条件(如果不存在，则为null或者"")，语句的开始不应当有Where(已过滤)</param>
        /// <param name="sqlOrderby">用户的排序方式(如果不存在，则为null或者"")，语句的开始不应当有OrderBy(已过滤)</param>
        /// <param name="myConnectionString">对于SQL Server 接受以“server=数据库ip或数据源‘服务器名’;database=数据库;uid=SQL数据库登录名;pwd=SQL数据库密码；’的数据库连接字符串</param>
        /// <returns>数据集</returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount,
            string sqlCondition, string sqlOrderby, string myConnectionString)
        {

            // Both the condition and the order go through GalroliaHelper.RemoveUnSafeOfSql before
            // being handed to DbHelperSQL.Query_page.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            // The page itself is built by DbHelperSQL.Query_page from KeyField, the column list
            // and TableName; the ref arguments are passed through so the helper can write
            // pageSize, pageIndex, pageCount and recCount back to the caller.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField,
                   " [CompanyId],[CompanyCode],[CompanyName],[Telephone],[Address],[PostalCode],[Email],[URL],[Accounts],[Principal],[ComOrder],[Remark],[AccountId] ",
                 TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        #endregion 分页取得数据列表

        #region 取得某实体、DataRow、DataSet、SqlDataReader、DataRowList

        #region 新加入的

        /// <summary>
        /// 根据主键查询，返回DataRow
        /// </summary>
        /// <param name="companyId">主键</param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <returns></returns>
        public static DataRow GetDataRow(int companyId, string myConnectionString)
        {

            // Returns the row for the key as produced by DbHelperSQL.Query_FirstRow, without
            // mapping it to a model.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [CompanyId],[CompanyCode],[CompanyName],[Telephone],[Address],[PostalCode],[Email],[URL],[Accounts],[Principal],[ComOrder],[Remark],[AccountId]   ");
            strSQL.Append(" FROM [Ixmefen_Company] ");
            strSQL.Append(" where [CompanyId]=@CompanyId ");
            SqlParameter[] parameters = {
					new SqlParameter("@CompanyId", SqlDbType.Int,4)			};
            parameters[0].Value = companyId;
             if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSQL.ToString(), parameters);
        }
        /// <summary>
        /// 根据主键查询，返回DataSet
        /// </summary>
        /// <param name="companyId">主键</param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <returns></returns>
        public static DataSet GetDataSet(int companyId, string myConnectionString)
        {

            // Same key query as GetDataRow, returned as the whole DataSet from DbHelperSQL.Query.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [CompanyId],[CompanyCode],[CompanyName],[Telephone],[Address],[PostalCode],[Email],[URL],[Accounts],[Principal],[ComOrder],[Remark],[AccountId]   ");
            strSQL.Append(" FROM [Ixmefen_Company] ");
            strSQL.Append(" where [CompanyId]=@CompanyId");
            SqlParameter[] parameters = {
					new SqlParameter("@CompanyId", SqlDbType.Int,4)			};
            parameters[0].Value = companyId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSQL.ToString(), parameters);
        }
        /// <summary>
        /// 根据主键查询，返回SqlDataReader，
        /// 在数据处理作为读取用，一次在使用之后，尽快关闭，不支持Update和更新
        /// </summary>
        /// <param name="companyId">主键</param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <returns></returns>
        public static SqlDataReader GetReader(int companyId, string myConnectionString)
        {

            // The reader comes from DbHelperSQL.ExecuteReader; the caller must close it after
            // reading, as with any SqlDataReader.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [CompanyId],[CompanyCode],[CompanyName],[Telephone],[Address],[PostalCode],[Email],[URL],[Accounts],[Principal],[ComOrder],[Remark],[AccountId]   ");
            strSQL.Append(" FROM [Ixmefen_Company] ");
            strSQL.Append(" where [CompanyId]=@CompanyId");
            SqlParameter[] parameters = {
					new SqlParameter("@CompanyId", SqlDbType.Int,4)			};
            parameters[0].Value = companyId;
             if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), parameters);
        }
        /// <summary>
        /// 根据Where条件查询，返回SqlDataReader，
        /// 在数据处理作为读取用，一次在使用之后，尽快关闭，不支持Update和更新
        /// </summary>
        /// <param name="strWhere">查询where表达式，但不包含 Where 。如 " [Id]=@Id and [Title]=@Title  等等";
        /// 参数是[FieldName] VarChar等不要加单引号''，使用Format(value,这里可以判断和自动加单引号)</param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <returns></returns>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The where text is replaced by the GalroliaHelper.RemoveUnSafeOfSql result and added
            // only when it is not blank; no order is applied.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [CompanyId],[CompanyCode],[CompanyName],[Telephone],[Address],[PostalCode],[Email],[URL],[Accounts],[Principal],[ComOrder],[Remark],[AccountId]   ");
            strSQL.Append(" FROM [Ixmefen_Company] ");
            if (strWhere.Trim() != "")
            {
                strSQL.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSQL.ToString());
        }


        #region 基于unique字段查询

        /// <summary>
        /// 基于CompanyCode查询，多条记录
        /// </summary>
        /// <param name="companyCode">对应字段的值</param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <returns>一次在使用之后，尽快关闭，不支持Update和更新</returns>
        public static SqlDataReader GetReader_byCompanyCode(string companyCode, string myConnectionString)
        {

            // CompanyCode is bound as a VarChar(50) parameter, so the value is never part of the
            // SQL text; every matching row is returned by the reader.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [CompanyId],[CompanyCode],[CompanyName],[Telephone],[Address],[PostalCode],[Email],[URL],[Accounts],[Principal],[ComOrder],[Remark],[AccountId]   ");
            strSQL.Append(" FROM [Ixmefen_Company] ");
            strSQL.Append(" where [CompanyCode]=@CompanyCode");
            SqlParameter[] parameters = {
					new SqlParameter("@CompanyCode", SqlDbType.VarChar,50)			};
            parameters[0].Value = companyCode;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), parameters);
        }

        /// <summary>
        /// 基于CompanyCode查询，返回第一条记录
        /// </summary>
        /// <param name="companyCode">对应字段的值</param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <returns>第一条记录</returns>
        public static DataRow GetDataRow_byCompanyCode(string companyCode, string myConnectionString)
        {

            // Builds the parameter here and passes "[CompanyCode]=@CompanyCode" as the where text
            // to the parameterised GetList, so the result is sorted by ComOrder.
            SqlParameter[] parameters = {
					new SqlParameter("@CompanyCode", SqlDbType.VarChar,50)			};
            parameters[0].Value = companyCode;


            // When several rows share the code, the first in ComOrder order is returned; none
            // gives null.
            DataSet ds = GetList("[CompanyCode]=@CompanyCode", myConnectionString, parameters);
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
        /// 基于CompanyCode查询，多条记录
        /// </summary>
        /// <param name="companyCode">对应字段的值</param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <returns>多条记录放在数据集DataSet中</returns>
        public static DataSet GetDataSet_byCompanyCode(string companyCode, string myConnectionString)
        {
            // Same lookup as GetDataRow_byCompanyCode but returns every matching row in the
            // DataSet.
            SqlParameter[] parameters = {
					new SqlParameter("@CompanyCode", SqlDbType.VarChar,50)			};
            parameters[0].Value = companyCode;

            return GetList("[CompanyCode]=@CompanyCode", myConnectionString, parameters);
        }

        public static Ixmefen.Model.Ixmefen_Company GetModel_byCompanyCode(string companyCode, string myConnectionString)
        {
            // Null when no row has the code; otherwise the first matching row mapped by
            // ConvertToObj.
            DataRow dr = GetDataRow_byCompanyCode(companyCode, myConnectionString);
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
        /// 基于CompanyCode删除
        /// </summary>
        /// <param name="companyCode">对应字段的值</param>
        /// <param name="myConnectionString">连接数据库的数据库字符串</param>
        /// <returns>执行是否成功</returns>
        public static bool Delete_byCompanyCode(string companyCode, string myConnectionString)
        {

            // Removes every row with the given code, not only the first, since the where clause
            // matches on CompanyCode alone.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete  From [Ixmefen_Company] ");
            strSQL.Append(" where [CompanyCode]=@CompanyCode ");
            SqlParameter[] parameters = {
					new SqlParameter("@CompanyCode", SqlDbType.VarChar,50)			};
            parameters[0].Value = companyCode;
             if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);
        }

        #endregion 基于unique字段查询



        #endregion 新加入的

        #endregion

        #region 供对象类调用的方法(包括public的实例方法)


        /// <summary>
        /// 获取当前表的最大主键
        /// </summary>
        /// <returns>返回新的主键号或记录数+1</returns>
        public int GetMaxId()
        {

            // Each instance method below only forwards to the static overload of the same name
            // with this.ConnectionString.
            return GetMaxId(this.ConnectionString);
        }

        /// <summary>
        /// 获取指定条件的记录数
        /// </summary>
        /// <param name="strWhere">查询where表达式，但不包含 Where 。如 " [Id]=@Id and [Title]=@Title  等等";
        /// 参数是[FieldName] VarChar等不要加单引号''，使用Format(value,这里可以判断和自动加单引号)</param>
        public int GetCount(string strWhere)
        {

            // Forwards to the static GetCount, so the count is still the number of rows fetched.
            return GetCount(strWhere, this.ConnectionString);
        }


        /// <summary>
        /// 新增一条表的记录
        /// </summary>
        /// <param name="model">数据表实体</param>
        /// <returns></returns>
        public int Add(Ixmefen.Model.Ixmefen_Company model)
        {

            // Uses the default insert text, so the return value is the new identity or -1.
            return Add(model, this.ConnectionString);
        }

        /// <summary>
        /// 修改一条表的记录
        /// </summary>
        /// <returns></returns>
        public bool Update(Ixmefen.Model.Ixmefen_Company model)
        {

            // Uses the default update text, which matches the row by the model's CompanyId.
            return Update(model, this.ConnectionString);
        }

        /// <summary>
        /// 根据主键删除一条记录
        /// </summary>
        /// <returns></returns>
        public bool Delete(int companyId)
        {

            // Deletes the one row with this key.
            return Delete(companyId, this.ConnectionString);
        }

        /// <summary>
        /// 根据多个id(以逗号分格)删除数据库
        /// </summary>
        /// <returns></returns>
        public bool DeleteS(string strCompanyIds)
        {

            // Same comma-list handling as the static DeleteS, including the blank-piece skipping.
            return DeleteS(strCompanyIds, this.ConnectionString);
        }

        /// <summary>
        /// 清除整个数据表的数据
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll()
        {

            // Removes every row in the table reached by this instance's connection.
            return DeleteAll(this.ConnectionString);
        }

        /// <summary>
        /// 根据主键查询，返回实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_Company GetModel(int companyId)
        {

            // Reaches the static GetModel, which uses ConnectionString without the empty test.
            return GetModel(companyId, this.ConnectionString);
        }


        /// <summary>
        /// 查询所有的数据记录
        /// </summary>
        /// <param name="strWhere">查询where表达式，但不包含 Where 。如 " [Id]=@Id and [Title]=@Title  等等";
        /// 参数是[FieldName] VarChar等不要加单引号''，使用Format(value,这里可以判断和自动加单引号)</param>
        /// <returns>数据集</returns>

        public DataSet GetList(string strWhere)
        {

            // Results are sorted by ComOrder.
            return GetList(strWhere, this.ConnectionString);
        }


        /// <summary>
        /// 查询所有的数据记录，并指定排序（strFields/strWhere请 防 注 入 ， 并 屏 蔽 危 险 词 汇 和 字 符 ）
        /// </summary>
        /// <param name="strFields">字段名之间用","分割</param>
        /// <param name="strWhere">查询where表达式，但不包含 Where 。如 " [Id]=@Id and [Title]=@Title  等等";
        /// 参数是[FieldName] VarChar等不要加单引号''，使用Format(value,这里可以判断和自动加单引号)</param>
        /// <param name="strOrderBy"></param>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {

            // No default order: rows are sorted only when strOrderBy is given.
            return GetList(strFields, strWhere, strOrderBy, this.ConnectionString);
        }

        /// <summary>
        /// 查询指定的表顶端 n 条记录（strFields/strWhere请 防 注 入 ， 并 屏 蔽 危 险 词 汇 和 字 符 ）
        /// </summary>
        /// <param name="n">要查询的记录数</param>
        /// <param name="strWhere">查询where表达式，但不包含 Where 。如 " [Id]=@Id and [Title]=@Title  等等";
        /// 参数是[FieldName] VarChar等不要加单引号''，使用Format(value,这里可以判断和自动加单引号)</param>
        /// <returns>数据集</returns>

        public DataSet GetList(int n, string strWhere)
        {

            // At most n rows, with no order.
            return GetList(n, strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 取得数据列表（请 防 注 入 ， 并 屏 蔽 危 险 词 汇 和 字 符）
        /// </summary>
        /// <param name="strWhere">查询where表达式，但不包含 Where 。如 " [Id]=@Id and [Title]=@Title  等等";
        /// 参数是[FieldName] VarChar等不要加单引号''，使用Format(value,这里可以判断和自动加单引号)</param>
        /// <param name="start">开始页，接上页传入的递增 n*limit + 1</param>
        /// <param name="limit">每页显示的记录数（为保证查询速度，防止由网站传入参数超出边界）</param>
        /// <returns>sql/sqlexpress数据集</returns>

        public DataSet Query(int start, int limit, string strWhere)
        {

            // start is a row offset sorted by ComOrder, as in the static Query.
            return Query(start, limit, strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 取得数据列表（请 防 注 入 并 屏 蔽 危 险 词 汇 和 字 符）
        /// </summary>
        /// <param name="strWhere">查询where表达式，但不包含 Where 。如 " [Id]=@Id and [Title]=@Title  等等";
        ///参数是[FieldName] VarChar等不要加单引号''，使用Format(value,这里可以判断和自动加单引号)</param>
        /// <param name="start">开始页，接上页传入的递增 n*limit + 1</param>
        /// <param name="limit">每页显示的记录数（为保证查询速度，防止由网站传入参数超出边界）</param>
        /// <returns>数据集</returns>

        public DataSet Query_desc(int start, int limit, string strWhere)
        {

            // Pages are sorted by CompanyId descending.
            return Query_desc(start, limit, strWhere, this.ConnectionString);
        }



        #region 新加入的

        /// <summary>
        /// 根据主键查询，返回DataRow
        /// </summary>
        /// <param name="companyId">主键</param>
        /// <returns></returns>
        public DataRow GetDataRow(int companyId)
        {

            // Same key query as the static GetDataRow on this instance's connection.
            return GetDataRow(companyId, this.ConnectionString);
        }
        /// <summary>
        /// 根据主键查询，返回DataSet
        /// </summary>
        /// <param name="companyId">主键</param>
        /// <returns></returns>
        public DataSet GetDataSet(int companyId)
        {

            // Same key query returned as the DataSet.
            return GetDataSet(companyId, this.ConnectionString);
        }
        /// <summary>
        /// 根据主键查询，返回SqlDataReader
        /// </summary>
        /// <param name="companyId">主键</param>
        /// <returns></returns>
        public SqlDataReader GetReader(int companyId)
        {

            // The caller must close the returned reader.
            return GetReader(companyId, this.ConnectionString);
        }
        /// <summary>
        /// 根据Where条件查询，返回SqlDataReader
        /// </summary>
        /// <param name="strWhere">查询where表达式，但不包含 Where 。如 " [Id]=@Id and [Title]=@Title  等等";
        /// 参数是[FieldName] VarChar等不要加单引号''，使用Format(value,这里可以判断和自动加单引号)</param>
        /// <returns></returns>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            // The caller must close the returned reader.
            return GetReaderByWhere(strWhere, this.ConnectionString);
        }

        #region 基于唯一字段查询

        /// <summary>
        /// 基于CompanyCode查询，多条记录
        /// </summary>
        /// <param name="companyCode">对应字段的值</param>
        /// <returns>一次在使用之后，尽快关闭，不支持Update和更新</returns>
        public SqlDataReader GetReader_byCompanyCode(string companyCode)
        {

            // The caller must close the returned reader; it may hold several rows with the same
            // code.
            return GetReader_byCompanyCode(companyCode, this.ConnectionString);
        }

        /// <summary>
        /// 基于CompanyCode查询，返回DataRow
        /// </summary>
        /// <param name="companyCode">对应字段的值</param>
        /// <returns>返回第一条记录，无记录返回null</returns>
        public DataRow GetDataRow_byCompanyCode(string companyCode)
        {

            // First row in ComOrder order, or null.
            return GetDataRow_byCompanyCode(companyCode, this.ConnectionString);
        }

        /// <summary>
        /// 基于CompanyCode查询，返回DataSet
        /// </summary>
        /// <param name="companyCode">对应字段的值</param>
        /// <returns>多条记录放在数据集DataSet中</returns>
        public DataSet GetDataSet_byCompanyCode(string companyCode)
        {

            // All rows with the code.
            return GetDataSet_byCompanyCode(companyCode, this.ConnectionString);
        }

        public Ixmefen.Model.Ixmefen_Company GetModel_byCompanyCode(string companyCode)
        {

            // Null when no row has the code.
            return GetModel_byCompanyCode(companyCode, this.ConnectionString);
        }

        /// <summary>
        /// 基于CompanyCode删除
        /// </summary>
        /// <param name="companyCode">对应字段的值</param>
        /// <returns>执行是否成功</returns>
        public bool Delete_byCompanyCode(string companyCode)
        {

            // Removes every row with the code.
            return Delete_byCompanyCode(companyCode, this.ConnectionString);
        }

        #endregion 基于唯一字段查询

        #endregion 新加入的

        #endregion 供对象类调用的方法(包括public的实例方法)

        #region 供全局调用的方法(全部为静态方法，主要是使用 "/actiontype_tablename" 作为缓存ID标识的操作)

        #region 不能判断删除和修改的方法


        #region 获取数据之缓存，returnType下的函数

        /// <summary>
        /// 获取实体 - 供全局调用
        /// </summary>
        /// <param name="companyId">主键</param>
        /// <returns></returns>
        public static Ixmefen.Model.Ixmefen_Company GetIxmefen_CompanyModel(int companyId)
        {

            // Reads through the cached table rather than the database, so the model reflects the
            // table as it was when the cache was filled; a missing id gives null through
            // ConvertToObj.
            return ConvertToObj(Get_Ixmefen_Company_byKeyField(companyId));
        }



        /// <summary>
        /// 静态方法：得到所有数据，因为有Cache会很快
        /// </summary>
        /// <returns>缓存中的DataTable</returns>
        public static DataTable GetAll_Ixmefen_Company()
        {

            // The whole table is kept under the key "/Ixmefen_Company"; the database is queried
            // only when the cache returns null.
            DataTable rtnDS = Caches.GetCache("/Ixmefen_Company");

            if (rtnDS == null)
            {
                // The fill query uses DbHelperSQL.Query without a connection string, so the cache
                // is always filled from the default connection, whatever connection the other
                // methods use.
                DataSet setData = DbHelperSQL.Query("SELECT  [CompanyId],[CompanyCode],[CompanyName],[Telephone],[Address],[PostalCode],[Email],[URL],[Accounts],[Principal],[ComOrder],[Remark],[AccountId]   FROM [Ixmefen_Company]   order by  ComOrder ");
                // The first table is stored with 43200 as the third argument to
                // Caches.AddIntoCache; the Add, Update and Delete methods in this class do not
                // touch this cache entry.
                Caches.AddIntoCache("/Ixmefen_Company", setData.Tables[0], 43200);
                rtnDS = setData.Tables[0];

            }

            return rtnDS;
        }

        /// <summary>
        /// 根据主键，得到一条记录的单行数据集，用于实体转换
        /// </summary>
        /// <param name="companyId">主键</param>
        /// <returns></returns>
        public static DataRow Get_Ixmefen_Company_byKeyField(int companyId)
        {

            // Repeats the cache fill of GetAll_Ixmefen_Company, with the same key, query and
            // arguments, so both methods share one cached table.
            DataTable dataTable = Caches.GetCache("/Ixmefen_Company");
            if (dataTable == null)
            {
                DataSet setData = DbHelperSQL.Query("SELECT  [CompanyId],[CompanyCode],[CompanyName],[Telephone],[Address],[PostalCode],[Email],[URL],[Accounts],[Principal],[ComOrder],[Remark],[AccountId]   FROM [Ixmefen_Company]   order by  ComOrder ");
                Caches.AddIntoCache("/Ixmefen_Company", setData.Tables[0], 43200);
                dataTable = setData.Tables[0];
            }

            if (dataTable == null) return null;


            // The key is matched with a DataTable filter expression, not SQL; for companyId 5 the
            // filter is "CompanyId='5' ", which DataTable compares against the int column.
            DataRow[] drs = dataTable.Select("CompanyId='" + companyId.ToString().Trim() + "' ");
            // Only the first matching row is returned; no match gives null.
            if (drs != null && drs.Length > 0)
                return drs[0];
            else return null;

        }



        /// <summary>
        /// 用strWhere条件，得到多条记录的数据集，用于实体转换
        /// </summary>
        /// <param name="strWhere">查询where表达式，但不包含 Where 。如 " [Id]=@Id and [Title]=@Title  等等";
        /// 参数是[FieldName] VarChar等不要加单引号''，使用Format(value,这里可以判断和自动加单引号)</param>
        /// <returns></returns>
        public static DataRow[] Get_Ixmefen_Company_BystrWhere(string strWhere)
        {
            // The condition is used as a DataTable.Select filter on the cached table, so it must
            // use DataColumn expression syntax and cannot use @ parameters.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // Fills the cache from the database when it is empty, as described in
            // GetAll_Ixmefen_Company.
            DataTable myTable = GetAll_Ixmefen_Company();
            if (myTable == null) return null;

            // An empty filter makes DataTable.Select return every row; the rows keep the table's
            // ComOrder order.
            return myTable.Select(strWhere);
        }
        #endregion 获取数据之缓存，returnType下的函数

        #region 供全局调用的 基于unique字段查询


        /// <summary>
        /// 提供给全局调用，读取所有Dcx_Company记录，并用条件strWhere进行查询，相当于select  * from Ixmefen_Company where strWhere 
        /// </summary>
        /// <param name="strWhere">查询where表达式，但不包含 Where 。如 " [Id]=@Id and [Title]=@Title  等等";
        /// 参数是[FieldName] VarChar等不要加单引号''，使用Format(value,这里可以判断和自动加单引号)</param>
        /// <returns>返回实体集合</returns>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_Company> GetAllModel_ByWhere(string strWhere)
        {
            // strWhere goes through GalroliaHelper.RemoveUnSafeOfSql here and then again inside
            // Get_Ixmefen_Company_BystrWhere.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            DataRow[] drs = Get_Ixmefen_Company_BystrWhere(strWhere);
            // Every matching cached row becomes one entity, in ComOrder order; no match gives an
            // empty list.
            return ConvertObjToEntityList(ref drs);
        }



        #region 调用 Get_Ixmefen_Company_BystrWhere

        /// <summary>
        /// 基于CompanyCode查询，返回第一条记录
        /// </summary>
        /// <param name="companyCode">对应字段的值</param>
        /// <returns>第一条记录，无记录返回null</returns>

        public static DataRow Get_Ixmefen_Company_byCompanyCode(string companyCode)
        {
            // Single quotes in the code are doubled before it is placed between quotes in the
            // filter, so "A'B" becomes "[CompanyCode]='A''B'".
            DataRow[] drs = Get_Ixmefen_Company_BystrWhere("[CompanyCode]='" + companyCode.ToString().Trim().Replace("'", "''") + "'");
            // Several rows with the same code return the first in ComOrder order; none gives null.
            if (drs != null && drs.Length > 0)
                return drs[0];
            else return null;
        }
        /// <summary>
        /// 基于CompanyCode查询，返回第一条记录的实体(无记录返回null)
        /// </summary>
        /// <param name="companyCode">对应字段的值</param>
        /// <returns>返回实体。</returns>
        public static Ixmefen.Model.Ixmefen_Company GetModel_ByCompanyCode(string companyCode)
        {

            // A null row from the cache lookup becomes a null model through ConvertToObj.
            DataRow dr = Get_Ixmefen_Company_byCompanyCode(companyCode);
            return ConvertToObj(dr);
        }


        #endregion 调用 Get_Ixmefen_Company_BystrWhere



        #endregion 供全局调用的 基于unique字段查询


        #endregion 不能判断删除和修改的方法


        /// <summary>
        /// 新增公司
        /// </summary>
        /// <param name="CompanyCode">公司编码(唯一)</param>
        /// <param name="CompanyName">公司名称</param>
        /// <param name="MyConnectionString">连接字符串</param>
        /// <returns></returns>
        public static int AddCompany(string CompanyCode, string CompanyName, string MyConnectionString)
        {
            // Only CompanyCode and CompanyName are set; every other field keeps the model's
            // initial value and is written by the default insert as it stands.
            Ixmefen.Model.Ixmefen_Company model = new Ixmefen.Model.Ixmefen_Company();
            model.CompanyCode = CompanyCode;
            model.CompanyName = CompanyName;
            // Returns the new identity from Add, or -1 when the insert returns no value; the
            // cached table is not refreshed here.
            return Add(model, MyConnectionString);
        }
        #endregion 供全局调用的方法(全部为静态方法，主要是使用 "/actiontype_tablename" 作为缓存ID标识的操作)
    }
}
