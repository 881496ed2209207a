/*
 * Data access for the Ixmefen_Dept department table on SQL Server: methods build SQL text and
 * SqlParameter arrays, run them through DbHelperSQL, and map result rows to
 * Ixmefen.Model.Ixmefen_Dept objects through ConvertToObj. Most static methods take a connection
 * string; when it is null or empty they call the DbHelperSQL overload that takes none. The
 * instance methods forward to those static methods, passing the ConnectionString field set by the
 * constructor. A separate group only builds SQL strings, parameter arrays, SqlCommand parameters
 * or CommandInfo objects for callers to execute together; these depend on GetSqlParameter keeping
 * the same fifteen-column order as the insert, update and select texts. The cache methods load the
 * whole table once into a shared cache entry and answer lookups in memory with DataTable filter
 * expressions.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using System.Collections.Generic;
using Ixmefen.Common;
using Ixmefen.Cache;


namespace Ixmefen.DAL
{
    ///<summary>
	///Ixmefen_Dept 表数据访问类
	///</summary>
	public class Ixmefen_Dept
	{

            #region 静态属性和方法


        /// <summary>
        /// 排序的SQL
        /// </summary>
        public const string OrderByStr = "  order by  ParentId,DeptOrder ";
        /// <summary>
        /// 主键名
        /// </summary>
        public const string KeyField = "DeptId";
        /// <summary>
        /// 数据库表名
        /// </summary>
        public const string TableName = "Ixmefen_Dept";


        #region 一、静态方法

        #region 一、通过DataBase类的静态方法（stored）
        /// <summary>
        /// 得到 DeptName
        /// </summary>
        /// <param name="deptId"></param>
        /// <param name="MyConnectionString">连接串</param>
        public static string GetDeptName(int deptId, string MyConnectionString)
        {
            // Reads the whole row through GetDataRow, so the same connection fallback applies. A
            // missing department gives "" rather than null, and a DBNull name also ends up as "",
            // because DBNull's ToString is empty.
            DataRow dr = GetDataRow(deptId, MyConnectionString);
            if (dr != null)
                return dr["DeptName"].ToString().Trim();
            else
                return "";
        }
        /// <summary>
        /// 得到 DeptCode
        /// </summary>
        /// <param name="deptId"></param>
        /// <param name="MyConnectionString">连接串</param>
        public static string GetDeptCode(int deptId, string MyConnectionString)
        {
            // Same lookup as GetDeptName, returning the trimmed code, or "" when no row has this
            // deptId.
            DataRow dr = GetDataRow(deptId, MyConnectionString);
            if (dr != null)
                return dr["DeptCode"].ToString().Trim();
            else
                return "";
        }
        /// <summary>
        /// 得到 CompanyId
        /// </summary>
        /// <param name="deptId"></param>
        /// <param name="MyConnectionString">连接串</param>
        public static int GetCompanyId(int deptId, string MyConnectionString)
        {
            // CompanyId comes back as text and is turned into an int by TypeConverter.StrToInt; -1
            // is returned only when no row exists for deptId.
            DataRow dr = GetDataRow(deptId, MyConnectionString);
            if (dr != null)
                return Ixmefen.Common.TypeConverter.StrToInt(dr["CompanyId"].ToString().Trim());
            else
                return -1;
        }
        /// <summary>
        /// 得到父部门下的，最大子部门编码 
        /// </summary>
        /// <param name="parentDeptCode">父部门编码</param>
        /// <returns></returns>
        public static string GetMaxDeptCode(string parentDeptCode, string MyConnectionString)
        {
            // Computes the next child code under a parent. Every code that starts with the parent
            // code, other than the parent itself, contributes its last three characters. The
            // largest of these is taken, 1001 is added, and characters 2–4 of the four-digit
            // result are kept and appended to the parent code. Example: children 001001 and 001002
            // under 001 give max 002, 2+1001=1003, which keeps 003, so the result is 001003. With
            // no children, count is 0, 0+1001=1001 keeps 001, and the result is 001001.
            string strSql = "select @parentDeptCode+Substring( cast((case when count(DeptCode)=0 then 0 when count(DeptCode)>0 then max(Substring(DeptCode,len(DeptCode)-3+1,3)) end )+1001 as varchar),2,3)  from  Ixmefen_Dept where DeptCode like @parentDeptCode+'%'  and DeptCode!=@parentDeptCode";

            // The LIKE prefix matches descendants at any depth, not only direct children, so a
            // grandchild's last three characters also take part in the max. A max of 999 gives
            // 999+1001=2000, whose characters 2–4 are 000.
            SqlParameter[] arr_parm 
            = new SqlParameter[] { 
                new SqlParameter("@parentDeptCode",SqlDbType.VarChar,100)
            };
            // The parent code is trimmed before binding, so trailing spaces don't change the LIKE
            // prefix or the prepended text; a null parentDeptCode throws here on Trim.
            arr_parm[0].Value = parentDeptCode.Trim();

            // The connection string is passed straight to GetSingle, without the null-or-empty
            // fallback that most methods in this class apply.
            object obj = DbHelperSQL.GetSingle(strSql, MyConnectionString, arr_parm);

            // The scalar is the complete new code with the parent prefix already included, so
            // callers store it as is.
            return obj.ToString();
        }
        /// <summary>
        /// 删除 指定部门和该部门的子部门。
        /// </summary>
        /// <param name="deptId">deptId</param>
        /// <param name="MyConnectionString">连接串</param>
        /// <returns></returns>
        public static bool DeleteDeptAndChilds(int deptId, string MyConnectionString)
        {
            // Removes the department and every row whose DeptId appears in what the database
            // function GetDeptAndChildsByDeptId returns for @DeptId with a second argument of 1.
            // Everything happens in one statement, so no loop over child rows is needed here.
            string strDeleteSQL
              = "delete from Ixmefen_Dept where DeptId in  (select DeptId from dbo.GetDeptAndChildsByDeptId(@DeptId,1))";

            SqlParameter[] arrParm
                = new SqlParameter[]{ 
                                  new SqlParameter("@DeptId", SqlDbType.Int, 4),
                                  new SqlParameter("@getself", SqlDbType.Int, 4)
                              };

            // Only @DeptId is referenced in the statement text; the function's second argument is
            // the literal 1 in the SQL.
            arrParm[0].Value = deptId;
            arrParm[1].Value = 1;

            // A null or empty connection string selects the DbHelperSQL overload without one; this
            // same test appears in nearly every static method below.
            if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strDeleteSQL, MyConnectionString, arrParm);
            else
                return DbHelperSQL.ExecuteNonQuery(strDeleteSQL, arrParm);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="companyId">拥有该部门的单位Id</param>
        /// <param name="deptCode">部门编码</param>
        /// <param name="deptName">部门名称</param>
        /// <param name="parentId">父部门Id</param>
        /// <param name="MyConnectionString">myConnectionString</param>
        /// <returns></returns>
        public static int AddDept(int companyId, string deptCode, string deptName, int parentId, string MyConnectionString)
        {
            // Only code, name, company and parent are set. Every other property keeps whatever the
            // model constructor gives it, and those values are written too, because the insert
            // lists all non-key columns.
            Ixmefen.Model.Ixmefen_Dept model = new Ixmefen.Model.Ixmefen_Dept();
            model.DeptCode = deptCode;
            model.DeptName = deptName;
            model.CompanyId = companyId;
            model.ParentId = parentId;

            // Returns the id read from the insert's select @@IDENTITY, or -1 when DeptName is null
            // or no scalar comes back.
            return Add(model, MyConnectionString);
        }
        #endregion
        #region 二、通过DataBase非静态方法（stored）
        /// <summary>
        /// 数据库连接
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// 构造函数
        /// </summary>
        public Ixmefen_Dept()
        {
            // An empty string makes every instance method take the branch that calls the
            // DbHelperSQL overloads without a connection string.
            ConnectionString = "";
        }
        /// <summary>
        /// 构造函数（自定义数据库连接字符串）
        /// </summary>
        public Ixmefen_Dept(string connectionString)
        {
            // Stored as given. The static methods test for both null and "", so a null here
            // behaves like the parameterless constructor.
            ConnectionString = connectionString;
        }
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // Delegates to DbHelperSQL.GetMaxId with the DeptId key field and this table's name.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(Ixmefen_Dept.KeyField, Ixmefen_Dept.TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(Ixmefen_Dept.KeyField, Ixmefen_Dept.TableName);
        }
        /// <summary>
        /// 得到记录条数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Counts by fetching every matching row with all fifteen columns and reading
            // Rows.Count in memory instead of running a SQL count. Its cost therefore grows with
            // the number of matching rows.
            strSql.Append("select  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[AccountId]  from [Ixmefen_Dept]");
            // strWhere is a bare SQL predicate without the where keyword. It passes through
            // RemoveUnSafeOfSql and is then concatenated into the text rather than bound as a
            // parameter.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            DataSet dsTmp = null;
            if (myConnectionString != null && myConnectionString != "")
                dsTmp = Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                dsTmp = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
            return dsTmp.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int deptId, string myConnectionString)
        {
            // Parameterized count on the key; DbHelperSQL.Exists turns the scalar into the bool.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_Dept]");
            strSql.Append(" where [DeptId]=@DeptId ");
            SqlParameter[] arrParm = new SqlParameter[1];
            arrParm[0] = new SqlParameter("@DeptId", SqlDbType.Int, 4);
            arrParm[0].Value = deptId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, arrParm);
            else
                return DbHelperSQL.Exists(strSql.ToString(), arrParm);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // Field name and value go through separate cleaning helpers, one for identifiers and
            // one for values, before DbHelperSQL.Exists builds the check against TableName. isInt
            // is passed on unchanged.
            fieldName = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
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
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Unlike the other Exists overloads, this one takes no connection argument and always
            // uses ConnectString.GetConnectionString_ByWebConfig.
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        /// <summary>
        /// 转换为Model
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Dept ConvertToObj(DataRow dr)
        {
            // A null row yields null, not an empty model. Columns are read by name, so the row
            // must carry all fifteen; a row from GetList with a narrower strFields list makes the
            // DataRow indexer throw.
            Ixmefen.Model.Ixmefen_Dept model = new Ixmefen.Model.Ixmefen_Dept();
            if (dr != null)
            {
                // Numeric columns go through ToString and Trim before StrToInt, so a DBNull value
                // reaches StrToInt as "". Text columns are trimmed, so padded values lose their
                // trailing spaces.
                model.DeptId = Ixmefen.Common.TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.DeptCode = dr["DeptCode"].ToString().Trim();
                model.DeptName = dr["DeptName"].ToString().Trim();
                model.CompanyId = Ixmefen.Common.TypeConverter.StrToInt(dr["CompanyId"].ToString().Trim());
                model.DeptOrder = Ixmefen.Common.TypeConverter.StrToInt(dr["DeptOrder"].ToString().Trim());
                model.ParentId = Ixmefen.Common.TypeConverter.StrToInt(dr["ParentId"].ToString().Trim());
                model.Telephone = dr["Telephone"].ToString().Trim();
                model.PostalCode = dr["PostalCode"].ToString().Trim();
                model.Address = dr["Address"].ToString().Trim();
                model.Email = dr["Email"].ToString().Trim();
                model.URL = dr["URL"].ToString().Trim();
                model.Accounts = dr["Accounts"].ToString().Trim();
                model.Principal = dr["Principal"].ToString().Trim();
                model.Remark = dr["Remark"].ToString().Trim();
                model.AccountId = Ixmefen.Common.TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());

                return model;
            }
            else
                return null;
        }
        /// <summary>
        /// 转换为EntityList   ConvertObjToEntityList
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Dept> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Builds one model per row in array order, and a null element becomes a null entry.
            // The array itself must be non-null, because its Length is read directly; an empty
            // array gives an empty list.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Dept> modelList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Dept>();
            Ixmefen.Model.Ixmefen_Dept model = new Ixmefen.Model.Ixmefen_Dept();
            for (int i = 0; i < drs.Length; i++)
            {
                model = ConvertToObj(drs[i]);
                modelList.Add(model);
            }
            return modelList;
        }
        /// <summary>
        /// 得到Sql参数
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_Dept model)
        {
            // The fifteen parameters follow the column order of the select texts, and values are
            // assigned by index below. Adding or moving a column therefore means changing this
            // array, the index assignments, and the matching lists in GetSqlCommand_AddParameters
            // and SetParameters together.
            SqlParameter[] parameters = {					
						new SqlParameter("@DeptId", SqlDbType.Int,4),
						new SqlParameter("@DeptCode", SqlDbType.VarChar,50),
						new SqlParameter("@DeptName", SqlDbType.VarChar,50),
						new SqlParameter("@CompanyId", SqlDbType.Int,4),
						new SqlParameter("@DeptOrder", SqlDbType.Int,4),
						new SqlParameter("@ParentId", SqlDbType.Int,4),
						new SqlParameter("@Telephone", SqlDbType.VarChar,50),
						new SqlParameter("@PostalCode", SqlDbType.VarChar,50),
						new SqlParameter("@Address", SqlDbType.VarChar,50),
						new SqlParameter("@Email", SqlDbType.VarChar,50),
						new SqlParameter("@URL", SqlDbType.VarChar,50),
						new SqlParameter("@Accounts", SqlDbType.VarChar,50),
						new SqlParameter("@Principal", SqlDbType.VarChar,50),
						new SqlParameter("@Remark", SqlDbType.VarChar,-1),
						new SqlParameter("@AccountId", SqlDbType.Int,4)};

            parameters[0].Value = model.DeptId;
            // A DeptId below 1, meaning an unsaved row, marks the parameter InputOutput. The
            // default insert never assigns @DeptId, so Add takes the new id from the select
            // @@IDENTITY scalar instead.
            if (model.DeptId < 1)
                parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.DeptCode;
            parameters[2].Value = model.DeptName;
            parameters[3].Value = model.CompanyId;
            parameters[4].Value = model.DeptOrder;
            parameters[5].Value = model.ParentId;
            parameters[6].Value = model.Telephone;
            parameters[7].Value = model.PostalCode;
            parameters[8].Value = model.Address;
            parameters[9].Value = model.Email;
            parameters[10].Value = model.URL;
            parameters[11].Value = model.Accounts;
            parameters[12].Value = model.Principal;
            parameters[13].Value = model.Remark;
            // Remark was declared with size -1, which SqlClient treats as varchar(max), so long
            // remarks aren't cut to 50 characters like the other text fields.
            parameters[14].Value = model.AccountId;
            return parameters;
        }
        /// <summary>
        /// 最基础的插入语句,用于事务处理  GetSqlString_Insert
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank strSQL selects the default insert; any other text is used verbatim.
            // A caller-supplied statement may reference any of the fifteen @ names that
            // GetSqlParameter binds. The default column list skips DeptId, and its trailing select
            // makes the new identity the statement's single scalar.
            if (strSQL == null || strSQL.Trim() == "")
                //id自动增长，需要返回主键ID
                strSQL = "\n Insert into Ixmefen_Dept ( \n"
                    + " [DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[AccountId] \n"
                    + ") values (\n"
                    + " @DeptCode,@DeptName,@CompanyId,@DeptOrder,@ParentId,@Telephone,@PostalCode,@Address,@Email,@URL,@Accounts,@Principal,@Remark,@AccountId \n"
                    + ") \n"
                    + " ;select @@IdENTITY ";
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 最基础的更新语句,用于事务处理  GetSqlString_Update
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // Same override rule as the insert. The default update rewrites all fourteen non-key
            // columns of the row whose DeptId equals @DeptId, so a model loaded with only some
            // fields set overwrites the others with its defaults.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_Dept set [DeptCode]=@DeptCode,[DeptName]=@DeptName,[CompanyId]=@CompanyId,[DeptOrder]=@DeptOrder,[ParentId]=@ParentId,\n"
                    + "[Telephone]=@Telephone,[PostalCode]=@PostalCode,[Address]=@Address,[Email]=@Email,[URL]=@URL,\n"
                    + "[Accounts]=@Accounts,[Principal]=@Principal,[Remark]=@Remark,[AccountId]=@AccountId\n"
                    + " where [DeptId]=@DeptId";
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 最基础的插入语句列表,用于事务处理  GetSqlCmdList_Insert
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_Dept modelObj, string strInsertSQL)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();
            // Wraps one insert command in a list so callers can combine it with other CommandInfo
            // entries. No EffentNextType is given here.
            cmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return cmdList;
        }

        /// <summary>
        /// 最基础的更新语句列表,用于事务处理  GetSqlCmdList_Update
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_Dept modelObj, string strUpdateSQL)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();
            // Unlike the insert entry, the update entry carries
            // EffentNextType.SolicitationIsExecuteNextAndRaiseErrorWhenNoEffect, as do the delete
            // builders further down.
            cmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationIsExecuteNextAndRaiseErrorWhenNoEffect));
            return cmdList;
        }




        /// <summary>
        /// 表的基本增删改供事务使用（带参数类型）  GetSqlCommand
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_Dept model)
        {
            // AddParameters must run first: it clears and rebuilds the collection that
            // SetParameters then fills by position 0–14. Both always return true, so the result
            // tells the caller nothing.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 生成SqlCommand对象的参数  GetSqlCommand_AddParameters
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Dept model)
        {
            // cmd is passed by ref, so a null command is replaced with a new SqlCommand that the
            // caller receives back. Clearing first keeps repeated calls on the same command from
            // piling up duplicate parameters.
            if (cmd == null)
                cmd = new SqlCommand();
            cmd.Parameters.Clear();

            cmd.Parameters.Add(new SqlParameter("@DeptId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@DeptCode", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@DeptName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@CompanyId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@DeptOrder", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ParentId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Telephone", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@PostalCode", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Address", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Email", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@URL", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Accounts", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Principal", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int, 4));
            return true;
        }

        /// <summary>
        /// 生成SqlCommand对象的参数  GetSqlCommand_SetParameters
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Dept model)
        {

            // Assignment is by position, so the collection must hold exactly the AddParameters
            // layout. Unlike GetSqlParameter, no parameter direction is changed here for unsaved
            // rows.
            cmd.Parameters[0].Value = model.DeptId;
            cmd.Parameters[1].Value = model.DeptCode;
            cmd.Parameters[2].Value = model.DeptName;
            cmd.Parameters[3].Value = model.CompanyId;
            cmd.Parameters[4].Value = model.DeptOrder;
            cmd.Parameters[5].Value = model.ParentId;
            cmd.Parameters[6].Value = model.Telephone;
            cmd.Parameters[7].Value = model.PostalCode;
            cmd.Parameters[8].Value = model.Address;
            cmd.Parameters[9].Value = model.Email;
            cmd.Parameters[10].Value = model.URL;
            cmd.Parameters[11].Value = model.Accounts;
            cmd.Parameters[12].Value = model.Principal;
            cmd.Parameters[13].Value = model.Remark;
            cmd.Parameters[14].Value = model.AccountId;
            return true;
        }


        #endregion
        #region 二、通过CommandInfo类（stored）
        /// <summary>
        /// 获取一个插入对象 CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_Dept modelObj, string strInsertSQL)
        {
            // Same command text and parameters as GetSqlCmdList_Insert, returned as a single
            // CommandInfo instead of a one-element list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }


        /// <summary>
        /// 获取一个更新对象 CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_Dept modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationIsExecuteNextAndRaiseErrorWhenNoEffect);
        }
        /// <summary>
        /// 获取一个实体的删除语句。 
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int deptId)
        {
            // Parameterized delete of one row by key. It is only built here; the caller decides
            // when and with what to execute it.
            string strSql = @"delete  From [Ixmefen_Dept]  where [DeptId]=@DeptId ";

            SqlParameter[] arrParm = new SqlParameter[1];
            arrParm[0] = new SqlParameter("@DeptId", SqlDbType.Int, 4);
            arrParm[0].Value = deptId;
            return new CommandInfo(strSql, arrParm, EffentNextType.SolicitationIsExecuteNextAndRaiseErrorWhenNoEffect);
        }
        
        #region 判断列表的方法
        /// <summary>
        /// 最基础的删除语句列表,用于事务处理  GetSqlCmdList_Delete
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int deptId)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();
            // One-element list around GetCommandInfo_Delete, for callers that collect lists of
            // commands.
            cmdList.Add(GetCommandInfo_Delete(deptId));
            return cmdList;
        }
        #endregion
        #endregion

        #region 加强的操作(可自定义参数)

        /// <summary>
        /// 增加一条数据 
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_Dept model, string strAddSQL, string myConnectionString)
        {
            #region 插入判断条件
            // The only check before inserting: a null DeptName returns -1 without touching the
            // database, while an empty name is accepted.
            if (model.DeptName == null)
                return -1;
            #endregion

            // Passing null or blank strAddSQL selects the default insert text, which ends with
            // select @@IDENTITY.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);

            SqlParameter[] arrParm = GetSqlParameter(model);

            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, arrParm);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), arrParm);
            // A null scalar maps to -1. Otherwise the scalar, normally the identity that
            // @@IDENTITY returns as a decimal, is converted with Convert.ToInt32; for example, 42
            // becomes 42.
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
        public static int Add(Ixmefen.Model.Ixmefen_Dept model, string myConnectionString)
        {
            // Null SQL text selects the default insert from GetSqlString_Insert.
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_Dept model, string strUpdateSQL, string myConnectionString)
        {
            // Uses the caller's update text when given, otherwise the default update keyed by
            // @DeptId, with the full fifteen-parameter array from the model.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);

            SqlParameter[] arrParm = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, arrParm);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), arrParm);

        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_Dept model, string myConnectionString)
        {
            // Null SQL text selects the default update from GetSqlString_Update.
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 删除一条数据   Delete
        /// </summary>
        public static bool Delete(int deptId, string myConnectionString)
        {
            // Single-row delete by key; the bool comes from DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Dept] ");
            strSql.Append(" where [DeptId]=@DeptId ");
            SqlParameter[] arrParm = new SqlParameter[1];
            arrParm[0] = new SqlParameter("@DeptId", SqlDbType.Int, 4);
            arrParm[0].Value = deptId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, arrParm);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), arrParm);
        }

        /// <summary>
        /// 批量删除数据 
        /// </summary>
        public static bool DeleteS(string strDeptIds, string myConnectionString)
        {
            // When Utils.StrIsNullOrEmpty reports the list empty, nothing runs and false comes
            // back. Otherwise the method ends with true, whatever each individual delete reports.
            if (Utils.StrIsNullOrEmpty(strDeptIds))
                return false;

            // Ids are comma-separated. For example, "3, ,5" splits into "3", " " and "5"; the
            // blank piece is skipped, and ids 3 and 5 are deleted one statement at a time.
            string[] partsScope = strDeptIds.Split(',');

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Dept] ");
            strSql.Append(" where [DeptId]=@DeptId ");
            SqlParameter[] arrParm = new SqlParameter[1];
            // One parameter array is built once and reused, with its Value overwritten for each id
            // in the loop.
            arrParm[0] = new SqlParameter("@DeptId", SqlDbType.Int, 4);

            foreach (string strDeptId in partsScope)
            {
                if (strDeptId.Trim() == "")
                    continue;
                // int.Parse throws FormatException on a non-numeric piece such as "x". Deletes
                // already issued for earlier ids stay done, because each one is its own
                // ExecuteNonQuery call.
                arrParm[0].Value = int.Parse(strDeptId.Trim());

                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, arrParm);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), arrParm);
            }
            return true;
        }

        /// <summary>
        /// 删除全部数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // No where clause, so every department row is deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Dept] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 得到一个对象实体  GetModel
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Dept GetModel(int deptId, string myConnectionString)
        {
            // top 1 on the key, so at most one row comes back. The connection string is handed to
            // Query as given, without the empty-string fallback the other methods use.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[AccountId]  ");
            strSql.Append(" from [Ixmefen_Dept] ");
            strSql.Append(" where [DeptId]=@DeptId ");
            SqlParameter[] arrParm = new SqlParameter[1];
            arrParm[0] = new SqlParameter("@DeptId", SqlDbType.Int, 4);
            arrParm[0].Value = deptId;
            Ixmefen.Model.Ixmefen_Dept model = new Ixmefen.Model.Ixmefen_Dept();
            DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, arrParm);
            // No dataset, no table or no row all give null rather than an empty model.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                model = ConvertToObj(dr);
                return model;
            }
            else
                return null;
        }

        /// <summary>
        /// 得到对象实体列表  GetModelList
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Dept> GetModelList(string strWhere, string myConnectionString)
        {
            // Sorted by OrderByStr through GetList, and the where text is cleaned there.
            DataSet ds = GetList(strWhere, myConnectionString);


            // No rows yields null rather than an empty list, so callers must check for null before
            // iterating.
            if (
                ds == null
                || ds.Tables.Count < 1
                || ds.Tables[0].Rows.Count < 1
                )
                return null;
            else
            {
                //得到Entity
                DataRow[] drs = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref drs);
            }
        }
        #region 默认提供的GetList，Query分页方法.... 其它GetList方法写在此处之外
        /// <summary>
        /// 获得数据列表 GetList
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // strWhere is a bare predicate without where. After cleaning, a null or empty value
            // selects the whole table.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Dept] ");
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                // Results are sorted by ParentId, then DeptOrder, so children appear grouped under
                // each parent in their configured order.
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表（比DataTable效率高，推荐使用）GetList
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // strWhere may contain @ placeholders bound from cmdParms, as in the by-ParentId,
            // by-CompanyId and by-DeptCode helpers that pass "[ParentId]=@ParentId" and similar.
            // It still goes through RemoveUnSafeOfSql first.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Dept] ");
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            // This overload runs through Query with the parameters instead of Query_MyConnString,
            // because the placeholders need binding.
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }
        /// <summary>
        /// 获得数据列表 GetList
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // strFields is placed right after select, so it decides the shape of the rows. A
            // narrow list produces rows that ConvertToObj can't read.
            strFields = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_Dept] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                // strOrderBy is given without the order by keyword, unlike strSort in the
                // five-argument Query. Without it, SQL Server returns rows in no guaranteed order.
                strSql.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据 GetList
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // top n with no order by, so which n rows come back is not fixed by this query.
            strSql.Append("select top " + n.ToString() + "  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Dept] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        #region 分页方法 Query...
        /// <summary>
        /// 获得分页数据 Query  Query_Effent
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // A negative start is treated as 0, which selects the first page.
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            // First page: a plain top-limit query with the filter and OrderByStr.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Dept] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages skip rows with not in. The inner query takes the first start DeptIds
                // under the same filter and ParentId, DeptOrder order, and the outer query takes
                // the next limit rows not among them. With start 20 and limit 10, the result is
                // rows 21–30 of that ordering.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Dept] ");
                strSql.Append("  where [DeptId] not in ");
                strSql.Append(" (select [DeptId] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [DeptId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied inside a derived table named bravovio_cn_table, so
                    // only filtered rows count toward the start rows being skipped.
                    strSql.Append(" (select * from [Ixmefen_Dept] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_Dept] ");
                strSql.Append("  order by  ParentId,DeptOrder ) as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is repeated in the outer query and joined with and, so rows
                    // outside it never fill the page.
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
        /// 获得分页数据 Query
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // strSort is appended raw after a space, so it must carry its own order by keyword, as
            // in "order by DeptId desc". An empty strSort leaves both the skipped set and the page
            // unordered.
            strSort = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);

            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                // First page: top limit rows under the filter, sorted by strSort.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Dept] ");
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
                strSql.Append("  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Dept] ");
                strSql.Append("  where [DeptId] not in ");
                // Here the skip list is a direct subquery on the table with the filter in its own
                // where, rather than a derived table as in the four-argument Query.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [DeptId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_Dept] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_Dept] ");
                // strSort also closes the inner subquery, so the skipped ids and the page use the
                // same ordering. Start 40 with limit 20 returns rows 41–60.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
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
        /// 获得分页数据 Query
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Dept] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // First page: the limit rows with the highest DeptId under the filter.
                strSql.Append("  order by  [DeptId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Dept] ");
                strSql.Append("  where [DeptId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [DeptId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_Dept] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_Dept] ");
                // Skips the start highest DeptIds under the filter. With start 10 and limit 10,
                // the page holds the 11th to 20th highest ids, still in descending order.
                strSql.Append(" order by  [DeptId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append("  order by  [DeptId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// Query 分页 Query
        /// </summary>
        public static DataSet Query_page(string tableTitle,
            ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount,
            string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Both fragments are cleaned here and passed to DbHelperSQL.Query_page with this
            // table's key field, column list and name. The four ints are ref, so the helper can
            // write values back into the caller's variables.
            sqlCondition = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return Ixmefen.DBUtility.DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, Ixmefen.DAL.Ixmefen_Dept.KeyField, " [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[AccountId] ", Ixmefen.DAL.Ixmefen_Dept.TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
        #endregion
        #endregion

        #region DataRow DataSet....

        #region 默认提供的GetDataRow，GetDataSet方法.... 其它DataRow/DataSet方法写在此处之外
        /// <summary>
        /// 得到一个DataRow  GetDataRow
        /// </summary>
        public static DataRow GetDataRow(int deptId, string myConnectionString)
        {
            // Parameterized single-row read used by GetDeptName, GetDeptCode, GetCompanyId and the
            // instance GetDataRow; Query_FirstRow supplies the row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Dept] ");
            strSql.Append(" where [DeptId]=@DeptId ");
            SqlParameter[] arrParm = new SqlParameter[1];
            arrParm[0] = new SqlParameter("@DeptId", SqlDbType.Int, 4);
            arrParm[0].Value = deptId;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, arrParm);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), arrParm);
        }

        /// <summary>
        /// 得到一个DataSet  GetDataSet
        /// </summary>
        public static DataSet GetDataSet(int deptId, string myConnectionString)
        {
            // Same query as GetDataRow but returns the whole DataSet, whose table is empty when
            // the id doesn't exist.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Dept] ");
            strSql.Append(" where [DeptId]=@DeptId");
            SqlParameter[] arrParm = new SqlParameter[1];
            arrParm[0] = new SqlParameter("@DeptId", SqlDbType.Int, 4);
            arrParm[0].Value = deptId;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, arrParm);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), arrParm);
        }
        #endregion

        
        /// <summary>
        /// 得到一个Reader  GetReader
        /// </summary>
        public static SqlDataReader GetReader(int deptId, string myConnectionString)
        {
            // Returns a SqlDataReader over at most one row. The caller owns it and should close it
            // when done.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Dept] ");
            strSql.Append(" where [DeptId]=@DeptId");
            SqlParameter[] arrParm = new SqlParameter[1];
            arrParm[0] = new SqlParameter("@DeptId", SqlDbType.Int, 4);
            arrParm[0].Value = deptId;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, arrParm);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), arrParm);
        }

        /// <summary>
        /// 得到一个Reader  GetReaderByWhere
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // strWhere is a cleaned bare predicate concatenated into the text; an empty value
            // reads every row, unsorted.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Dept] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        #region ByObj ...
        /// <summary>
        /// 得到一个Reader  GetReader_byParentId
        /// </summary>
        public static SqlDataReader GetReader_byParentId(int parentId, string myConnectionString)
        {
            // @ParentId is declared Int without a size, since int is fixed-size in SqlClient. The
            // reader covers direct children of parentId in no fixed order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Dept] ");
            strSql.Append(" where [ParentId]=@ParentId");
            SqlParameter[] arrParm = new SqlParameter[1];
            arrParm[0] = new SqlParameter("@ParentId", SqlDbType.Int);
            arrParm[0].Value = parentId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, arrParm);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), arrParm);
        }
        /// <summary>
        /// 得到 GetDataRowS_byParentId
        /// </summary>
        public static DataRow[] GetDataRowS_byParentId(int parentId, string myConnectionString)
        {
            SqlParameter[] arrParm = new SqlParameter[1];
            arrParm[0] = new SqlParameter("@ParentId", SqlDbType.Int);
            arrParm[0].Value = parentId;
            // Goes through the parameterized GetList, so rows come sorted by ParentId, DeptOrder.
            DataSet ds = GetList("[ParentId]=@ParentId", myConnectionString, arrParm);
            DataRow[] drS = null;
            // Returns null when no table came back, and an empty array when the table has no rows.
            if (ds != null && ds.Tables.Count > 0)
            {
                drS = ds.Tables[0].Select();
            }
            return drS;
        }
        /// <summary>
        /// 得到 GetDataSet_byParentId
        /// </summary>
        public static DataSet GetDataSet_byParentId(int parentId, string myConnectionString)
        {
            // Same parameterized, sorted query as GetDataRowS_byParentId, returned as the DataSet.
            SqlParameter[] arrParm = new SqlParameter[1];
            arrParm[0] = new SqlParameter("@ParentId", SqlDbType.Int);
            arrParm[0].Value = parentId;
            return GetList("[ParentId]=@ParentId", myConnectionString, arrParm);
        }
        /// <summary>
        /// 得到 GetModelList_byParentId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Dept> GetModelList_byParentId(int parentId, string myConnectionString)
        {
            // With an empty child set the result is an empty list, unlike GetModelList, which
            // returns null for no rows.
            DataRow[] drArr = GetDataRowS_byParentId(parentId, myConnectionString);
            return ConvertObjToEntityList(ref drArr);
        }

        /// <summary>
        /// 删除数据  DeleteAll_byParentId
        /// </summary>
        public static bool DeleteAll_byParentId(int parentId, string myConnectionString)
        {

            // Deletes direct children only, meaning rows whose ParentId equals parentId. The
            // parent row and deeper levels are left in place, whereas DeleteDeptAndChilds deletes
            // by the database function's result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Dept] ");
            strSql.Append(" where [ParentId]=@ParentId ");
            SqlParameter[] arrParm = new SqlParameter[1];
            arrParm[0] = new SqlParameter("@ParentId", SqlDbType.Int);
            arrParm[0].Value = parentId;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, arrParm);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), arrParm);
        }

        /// <summary>
        /// 获取一个实体的删除语句。 
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byParentId(int parentId)
        {
            // Same direct-children delete as DeleteAll_byParentId, packaged as a CommandInfo with
            // the same EffentNextType as the other delete builders.
            string strSql = @"delete  From [Ixmefen_Dept]  where [ParentId]=@ParentId ";

            SqlParameter[] arrParm = new SqlParameter[1];
            arrParm[0] = new SqlParameter("@ParentId", SqlDbType.Int);
            arrParm[0].Value = parentId;
            return new CommandInfo(strSql, arrParm, EffentNextType.SolicitationIsExecuteNextAndRaiseErrorWhenNoEffect);
        }
        /// <summary>
        /// 得到一个Reader  GetReader_byCompanyId
        /// </summary>
        public static SqlDataReader GetReader_byCompanyId(int companyId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Reader over every department of one company, in no fixed order; the caller closes
            // it.
            strSql.Append("select  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Dept] ");
            strSql.Append(" where [CompanyId]=@CompanyId");
            SqlParameter[] arrParm = new SqlParameter[1];
            arrParm[0] = new SqlParameter("@CompanyId", SqlDbType.Int);
            arrParm[0].Value = companyId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, arrParm);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), arrParm);
        }
        /// <summary>
        /// 得到 GetDataRowS_byCompanyId
        /// </summary>
        public static DataRow[] GetDataRowS_byCompanyId(int companyId, string myConnectionString)
        {
            SqlParameter[] arrParm = new SqlParameter[1];
            arrParm[0] = new SqlParameter("@CompanyId", SqlDbType.Int);
            arrParm[0].Value = companyId;
            // Sorted by ParentId, DeptOrder through GetList. It returns null or an empty array
            // under the same rules as GetDataRowS_byParentId.
            DataSet ds = GetList("[CompanyId]=@CompanyId", myConnectionString, arrParm);
            DataRow[] drS = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drS = ds.Tables[0].Select();
            }
            return drS;
        }
        /// <summary>
        /// 得到 GetDataSet_byCompanyId
        /// </summary>
        public static DataSet GetDataSet_byCompanyId(int companyId, string myConnectionString)
        {
            SqlParameter[] arrParm = new SqlParameter[1];
            arrParm[0] = new SqlParameter("@CompanyId", SqlDbType.Int);
            arrParm[0].Value = companyId;
            return GetList("[CompanyId]=@CompanyId", myConnectionString, arrParm);
        }
        /// <summary>
        /// 得到 GetModelList_byCompanyId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Dept> GetModelList_byCompanyId(int companyId, string myConnectionString)
        {
            // Maps the company's rows to models in that sorted order.
            DataRow[] drArr = GetDataRowS_byCompanyId(companyId, myConnectionString);
            return ConvertObjToEntityList(ref drArr);
        }

        /// <summary>
        /// 删除数据  DeleteAll_byCompanyId
        /// </summary>
        public static bool DeleteAll_byCompanyId(int companyId, string myConnectionString)
        {

            // Removes every department of the company in one statement, across all parents.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Dept] ");
            strSql.Append(" where [CompanyId]=@CompanyId ");
            SqlParameter[] arrParm = new SqlParameter[1];
            arrParm[0] = new SqlParameter("@CompanyId", SqlDbType.Int);
            arrParm[0].Value = companyId;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, arrParm);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), arrParm);
        }

        /// <summary>
        /// 获取一个实体的删除语句。 
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byCompanyId(int companyId)
        {
            // Company-wide delete packaged as a CommandInfo for callers to execute with other
            // commands.
            string strSql = @"delete  From [Ixmefen_Dept]  where [CompanyId]=@CompanyId ";

            SqlParameter[] arrParm = new SqlParameter[1];
            arrParm[0] = new SqlParameter("@CompanyId", SqlDbType.Int);
            arrParm[0].Value = companyId;
            return new CommandInfo(strSql, arrParm, EffentNextType.SolicitationIsExecuteNextAndRaiseErrorWhenNoEffect);
        }

        /// <summary>
        /// 得到一个Reader  GetReader_byDeptCode
        /// </summary>
        public static SqlDataReader GetReader_byDeptCode(string deptCode, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Dept] ");
            strSql.Append(" where [DeptCode]=@DeptCode");
            SqlParameter[] arrParm = new SqlParameter[1];
            // The code is bound as VarChar 100, so it is compared exactly as given, including any
            // spaces.
            arrParm[0] = new SqlParameter("@DeptCode", SqlDbType.VarChar,100);
            arrParm[0].Value = deptCode;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, arrParm);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), arrParm);
        }
        /// <summary>
        /// 得到 GetDataRow_byDeptCode
        /// </summary>
        public static DataRow GetDataRow_byDeptCode(string deptCode, string myConnectionString)
        {
            SqlParameter[] arrParm = new SqlParameter[1];
            arrParm[0] = new SqlParameter("@DeptCode", SqlDbType.VarChar,100);
            arrParm[0].Value = deptCode;
            // Uses the sorted GetList, so if several rows share the code, the first in ParentId,
            // DeptOrder order is returned; no match gives null.
            DataSet ds = GetList("[DeptCode]=@DeptCode", myConnectionString, arrParm);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0];
            }
            else
                return null;
        }
        /// <summary>
        /// 得到 GetDataSet_byDeptCode
        /// </summary>
        public static DataSet GetDataSet_byDeptCode(string deptCode, string myConnectionString)
        {
            SqlParameter[] arrParm = new SqlParameter[1];
            arrParm[0] = new SqlParameter("@DeptCode", SqlDbType.VarChar,100);
            arrParm[0].Value = deptCode;
            // Returns every row with this code as a DataSet, sorted by ParentId, DeptOrder.
            return GetList("[DeptCode]=@DeptCode", myConnectionString, arrParm);
        }
        /// <summary>
        /// 得到 GetModel_byDeptCode
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Dept GetModel_byDeptCode(string deptCode, string myConnectionString)
        {
            // Returns null when no row has this code; otherwise the first row from
            // GetDataRow_byDeptCode, converted.
            DataRow dr = GetDataRow_byDeptCode(deptCode, myConnectionString);
            if (dr != null)
            {
                return ConvertToObj(dr);
            }
            else
                return null;
        }

        /// <summary>
        /// 删除一条数据  Delete_byDeptCode
        /// </summary>
        public static bool Delete_byDeptCode(string deptCode, string myConnectionString)
        {
            // Deletes every row carrying this code, not just one.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Dept] ");
            strSql.Append(" where [DeptCode]=@DeptCode ");
            SqlParameter[] arrParm = new SqlParameter[1];
            arrParm[0] = new SqlParameter("@DeptCode", SqlDbType.VarChar,100);
            arrParm[0].Value = deptCode;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, arrParm);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), arrParm);
        }

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #region 二、实例方法（使用ConnectionString）
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Each instance method below forwards to the static overload of the same name with
            // this instance's ConnectionString. An instance built with the parameterless
            // constructor therefore takes the no-connection-string path.
            return GetMaxId(ConnectionString);
        }
        /// <summary>
        /// 得到记录条数
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_Dept model)
        {
            // Returns the new identity, or -1 when DeptName is null or no scalar comes back.
            return Add(model, ConnectionString);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_Dept model)
        {
            return Update(model, ConnectionString);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int deptId)
        {
            return Delete(deptId, ConnectionString);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteS(string strDeptIds)
        {
            // Same comma-separated id list and true/false rules as the static DeleteS.
            return DeleteS(strDeptIds, ConnectionString);
        }
        /// <summary>
        /// 删除全部数据
        /// </summary>
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_Dept GetModel(int deptId)
        {
            // The static GetModel applies no empty-string fallback, so ConnectionString is handed
            // to Query exactly as stored.
            return GetModel(deptId, ConnectionString);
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
        /// 获得分页数据
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // First page or skip-based page in ParentId, DeptOrder order, as in the static Query.
            return Query(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 获得分页数据
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Pages by descending DeptId, as in the static Query_desc.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 得到一个DataRow
        /// </summary>
        public DataRow GetDataRow(int deptId)
        {
            return GetDataRow(deptId, ConnectionString);
        }
        /// <summary>
        /// 得到一个DataSet
        /// </summary>
        public DataSet GetDataSet(int deptId)
        {
            return GetDataSet(deptId, ConnectionString);
        }
        /// <summary>
        /// 得到一个Reader
        /// </summary>
        public SqlDataReader GetReader(int deptId)
        {
            return GetReader(deptId, ConnectionString);
        }
        /// <summary>
        /// 得到一个Reader
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        /// <summary>
        /// 得到一个Reader
        /// </summary>
        public SqlDataReader GetReader_byParentId(int parentId)
        {
            return GetReader_byParentId(parentId, ConnectionString);
        }
        /// <summary>
        /// 得到 GetDataRowS_byParentId
        /// </summary>
        public DataRow[] GetDataRowS_byParentId(int parentId)
        {
            return GetDataRowS_byParentId(parentId, ConnectionString);
        }
        /// <summary>
        /// 得到 GetDataSet_byParentId
        /// </summary>
        public DataSet GetDataSet_byParentId(int parentId)
        {
            return GetDataSet_byParentId(parentId, ConnectionString);
        }
        /// <summary>
        /// 得到 GetModelList_byParentId
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Dept> GetModelList_byParentId(int parentId)
        {
            return GetModelList_byParentId(parentId, ConnectionString);
        }
        /// <summary>
        /// 删除数据  DeleteAll_byParentId
        /// </summary>
        public bool DeleteAll_byParentId(int parentId)
        {
            return DeleteAll_byParentId(parentId, ConnectionString);
        }
        /// <summary>
        /// 得到一个Reader
        /// </summary>
        public SqlDataReader GetReader_byCompanyId(int companyId)
        {
            return GetReader_byCompanyId(companyId, ConnectionString);
        }
        /// <summary>
        /// 得到 GetDataRowS_byCompanyId
        /// </summary>
        public DataRow[] GetDataRowS_byCompanyId(int companyId)
        {
            return GetDataRowS_byCompanyId(companyId, ConnectionString);
        }
        /// <summary>
        /// 得到 GetDataSet_byCompanyId
        /// </summary>
        public DataSet GetDataSet_byCompanyId(int companyId)
        {
            return GetDataSet_byCompanyId(companyId, ConnectionString);
        }
        /// <summary>
        /// 得到 GetModelList_byCompanyId
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Dept> GetModelList_byCompanyId(int companyId)
        {
            return GetModelList_byCompanyId(companyId, ConnectionString);
        }
        /// <summary>
        /// 删除数据  DeleteAll_byCompanyId
        /// </summary>
        public bool DeleteAll_byCompanyId(int companyId)
        {
            return DeleteAll_byCompanyId(companyId, ConnectionString);
        }
        /// <summary>
        /// 得到一个Reader
        /// </summary>
        public SqlDataReader GetReader_byDeptCode(string deptCode)
        {
            return GetReader_byDeptCode(deptCode, ConnectionString);
        }
        /// <summary>
        /// 得到 GetDataRow_byDeptCode
        /// </summary>
        public DataRow GetDataRow_byDeptCode(string deptCode)
        {
            return GetDataRow_byDeptCode(deptCode, ConnectionString);
        }
        /// <summary>
        /// 得到 GetDataSet_byDeptCode
        /// </summary>
        public DataSet GetDataSet_byDeptCode(string deptCode)
        {
            return GetDataSet_byDeptCode(deptCode, ConnectionString);
        }
        /// <summary>
        /// 得到 GetModel_byDeptCode
        /// </summary>
        public Ixmefen.Model.Ixmefen_Dept GetModel_byDeptCode(string deptCode)
        {
            return GetModel_byDeptCode(deptCode, ConnectionString);
        }
        /// <summary>
        /// 删除一条数据  Delete_byDeptCode
        /// </summary>
        public bool Delete_byDeptCode(string deptCode)
        {
            return Delete_byDeptCode(deptCode, ConnectionString);
        }
        #endregion

        #region 三、缓存方法
        /// <summary>
        /// 从缓存得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Dept GetIxmefen_DeptModel(int deptId)
        {
            // Reads from the cached table, not the database; an unknown id gives null, because
            // ConvertToObj maps a null row to null.
            return ConvertToObj(Get_Ixmefen_Dept_byKeyField(deptId));
        }
        /// <summary>
        /// 得到缓存中的全部数据
        /// </summary>
        public static DataTable GetAll_Ixmefen_Dept()
        {
            // Loads the whole table under the cache key /Ixmefen_Dept on first use and stores the
            // DataTable, passing 43200 to AddIntoCache. The load always uses the DbHelperSQL
            // overload without a connection string. No write method in this class updates or
            // removes this entry, so their changes are not reflected here while it stays cached.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_Dept");
            if (dt == null)
            {
                DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[AccountId]   FROM [Ixmefen_Dept] " + OrderByStr);
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_Dept", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }
        /// <summary>
        /// 从缓存按主键得到一个DataRow
        /// </summary>
        public static DataRow Get_Ixmefen_Dept_byKeyField(int deptId)
        {
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_Dept");
            if (dt == null)
            {
                // Repeats the load step of GetAll_Ixmefen_Dept instead of calling it, so both
                // copies of the query and cache key must change together.
                DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[AccountId]   FROM [Ixmefen_Dept] " + OrderByStr);
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_Dept", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null)
                return null;
            else
            {
                // This is a DataTable filter expression, not SQL. The id is written as a quoted
                // literal, which the expression engine converts to the column's type for
                // comparison, and the first match is returned.
                DataRow[] drs = dt.Select("DeptId='" + deptId.ToString().Trim() + "' ");
                if (drs != null && drs.Length > 0)
                    return drs[0];
                else
                    return null;
            }
        }
        /// <summary>
        /// 从缓存按条件得到DataRow数组
        /// </summary>
        public static DataRow[] Get_Ixmefen_Dept_BystrWhere(string strWhere)
        {
            // strWhere here is a DataTable filter expression such as "[ParentId]=3", evaluated in
            // memory on the cached rows; an empty filter returns every row.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_Dept();
            if (dt == null)
                return null;
            else
                return dt.Select(strWhere);
        }
        /// <summary>
        /// 从缓存按条件得到对象实体列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Dept> GetAllModel_ByWhere(string strWhere)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // The filter is cleaned again inside Get_Ixmefen_Dept_BystrWhere, then the matches are
            // mapped to models in cached order.
            DataRow[] drs = Get_Ixmefen_Dept_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 从缓存按ParentId得到DataRow数组
        /// </summary>
        public static DataRow[] Get_Ixmefen_Dept_byParentId(int parentId)
        {
            // parentId is an int, so concatenating it always gives a well-formed filter such as
            // [ParentId]=7.
            return Get_Ixmefen_Dept_BystrWhere("[ParentId]=" + parentId);
        }
        /// <summary>
        /// 从缓存按ParentId得到对象实体列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Dept> GetAllModel_ByParentId(int parentId)
        {
            // Models for the direct children of parentId, drawn from the cache.
            DataRow[] drs = Get_Ixmefen_Dept_byParentId(parentId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 从缓存按ParentId得到DataTable
        /// </summary>
        public static DataTable GetDataTable_ByParentId(int parentId)
        {
            DataTable dtAll = GetAll_Ixmefen_Dept();
            // Clone copies only the schema; ImportRow then copies each matching row. The returned
            // table is therefore separate from the cached one and can be changed without touching
            // it.
            DataTable dtResult = dtAll.Clone();
            DataRow[] drs = dtAll.Select("[ParentId]=" + parentId);
            foreach (DataRow dr in drs)
                dtResult.ImportRow(dr);
            return dtResult;
        }
        /// <summary>
        /// 从缓存按CompanyId得到DataRow数组
        /// </summary>
        public static DataRow[] Get_Ixmefen_Dept_byCompanyId(int companyId)
        {
            // Same in-memory filter as by ParentId, on CompanyId.
            return Get_Ixmefen_Dept_BystrWhere("[CompanyId]=" + companyId);
        }
        /// <summary>
        /// 从缓存按CompanyId得到对象实体列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Dept> GetAllModel_ByCompanyId(int companyId)
        {
            DataRow[] drs = Get_Ixmefen_Dept_byCompanyId(companyId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 从缓存按CompanyId得到DataTable
        /// </summary>
        public static DataTable GetDataTable_ByCompanyId(int companyId)
        {
            DataTable dtAll = GetAll_Ixmefen_Dept();
            DataTable dtResult = dtAll.Clone();
            // Same schema clone and row import as GetDataTable_ByParentId, filtered by CompanyId.
            DataRow[] drs = dtAll.Select("[CompanyId]=" + companyId);
            foreach (DataRow dr in drs)
                dtResult.ImportRow(dr);
            return dtResult;
        }
        /// <summary>
        /// 从缓存按DeptCode得到一个DataRow
        /// </summary>
        public static DataRow Get_Ixmefen_Dept_byDeptCode(string deptCode)
        {
            // Single quotes are doubled so the code stays one literal in the filter expression;
            // for example, a'b becomes 'a''b'. A null deptCode throws on Replace.
            DataRow[] drs = Get_Ixmefen_Dept_BystrWhere("[DeptCode]='" + deptCode.Replace("'", "''") + "'");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        /// <summary>
        /// 从缓存按DeptCode得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Dept GetModel_ByDeptCode(string deptCode)
        {
            DataRow dr = Get_Ixmefen_Dept_byDeptCode(deptCode);
            // Null when no cached row has this code, because ConvertToObj returns null for a null
            // row.
            return ConvertToObj(dr);
        }
        #endregion
    }
}
