/*
 * Handles data access for the Ixmefen_OnlineUser table. Every read and write either builds T-SQL
 * text or a SqlParameter array here and hands it to DbHelperSQL. ConvertToObj and GetSqlParameter
 * translate between DataRows, the 41-field model and parameter arrays, using one fixed column
 * order. Most static methods take myConnectionString and fall back on DbHelperSQL's
 * default-connection overloads when it is null or empty; the instance methods near the end just
 * pass the ConnectionString field. Free-text filters and sort clauses go through GalroliaHelper
 * before being spliced into SQL, while key lookups use @ parameters. A cache-backed group filters
 * a whole-table DataTable in memory, and the last group builds online-user records from an
 * Ixmefen_UserView and inserts or updates them.
 */
using System; 
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic; 
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.Cache; 
namespace Ixmefen.DAL
{    
	/// <summary>
	/// 数据库表Dcx_OnlineUser
	/// </summary>
	public class OnlineUser
	{  
    #region 常量及构造
    /// <summary>
    /// 默认排序
    /// </summary>
    public const string OrderByStr = "  order by  LoginTime desc ";
    /// <summary>
    /// 主键字段
    /// </summary>
    public const string KeyField = "OnLineId";
    /// <summary>
    /// 表名
    /// </summary>
    public const string TableName = "Ixmefen_OnlineUser";
    /// <summary>
    /// 数据库的链接字符
    /// </summary>
    public string ConnectionString = "";

    /// <summary>
    /// Leaves ConnectionString empty, so every instance wrapper below takes the fallback branch of
    /// the static methods and uses DbHelperSQL's overloads that carry no connection string.
    /// </summary>
    public OnlineUser()
    {
        ConnectionString = "";
    }

    /// <summary>
    /// Stores the string as given. Null behaves like an empty string, because each static method
    /// tests for both before choosing an overload.
    /// </summary>
    public OnlineUser(string connectionString)
    {
        ConnectionString = connectionString;
    }
    #endregion 常量及构造

    #region 默认操作
    /// <summary>
    /// <para>功能: 得到应用程序的总记录数</para>
    /// <para>创建: 2012-02-22</para>
    /// </summary>  
    /// <returns>表的最大Id</returns>
    public static int GetMaxId(string myConnectionString)
    {
        // This null-or-empty test recurs in nearly every method of the class. A non-empty string
        // selects the DbHelperSQL overload that takes an explicit connection; anything else
        // selects the overload without one. Here the helper receives KeyField and TableName, so
        // the maximum it computes is over OnLineId of Ixmefen_OnlineUser.
        if (myConnectionString != null && myConnectionString != "")
        {
            return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
        }
        else
        {
            return DbHelperSQL.GetMaxId(KeyField, TableName);
        }
    }

    /// <summary>
    /// <para>功能: 查询条件得到表的记录数</para>
    /// <para>创建:2012-02-22</para>
    /// </summary>
    /// <param name="strWhere">查询条件</param>
    /// <param name="myConnectionString">无Web.config的Key时需要传入数据库的链接字符</param>
    /// <returns>表的记录数</returns>
    public static int GetCount(string strWhere, string myConnectionString)
    {
        // Gets the count by fetching every matching row with all 41 columns and reading Rows.Count
        // of the first result table, rather than by issuing a count query. The cost therefore
        // grows with the number of matching rows.
        StringBuilder strSql = new StringBuilder();
        strSql.Append(@"select  [OnLineId],[UserId],[SystemId],[AccountId],[UserGuId],[UserName],[RealName],[LoginTime],[ActiveTime],[LastRefreshTime],[RoleId],[RoleName],[RoleIds],[RoleNames],[DeptId],[DeptName],[EmployeeId],[PositionId],[PositionName],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime]  from [Ixmefen_OnlineUser]");
        // strWhere must be a bare condition without the where keyword. For example "[DeptId]=3"
        // yields "... from [Ixmefen_OnlineUser] where [DeptId]=3". The Trim test below runs on the
        // value returned by RemoveUnSafeOfSql, not on the caller's original string.
        strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
        if (strWhere.Trim() != "")
        {
            strSql.Append(" where " + strWhere);
        }
        DataSet ds = null;
        // Query_MyConnString is the explicit-connection variant used for unparameterised text;
        // plain Query uses the default connection. Parameterised methods further down use Query
        // overloads that take parameters instead.
        if (myConnectionString != null && myConnectionString != "")
            ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
        else
            ds = DbHelperSQL.Query(strSql.ToString());
        return ds.Tables[0].Rows.Count;
    }

    /// <summary>
    /// <para>功能: 表是否存在该记录</para>
    /// <para>创建:2012-02-22</para>
    /// </summary>
    /// <param name="onLineId">记录Id</param>
    /// <param name="myConnectionString">无Web.config的Key时需要传入数据库的链接字符</param>
    /// <returns>bool</returns>
    public static bool Exists(int onLineId, string myConnectionString)
    {
        // Checks for a key with select count(1) and a typed @OnLineId parameter. Interpreting the
        // scalar as a bool is left to DbHelperSQL.Exists.
        StringBuilder strSql = new StringBuilder();
        strSql.Append("select count(1) from [Ixmefen_OnlineUser]");
        strSql.Append(" where [OnLineId]=@OnLineId ");
        // Int with size 4 matches the 32-bit OnLineId; the same declaration is repeated wherever
        // the key is looked up or deleted.
        SqlParameter[] parameters = {
					    new SqlParameter("@OnLineId", SqlDbType.Int,4)};
        parameters[0].Value = onLineId;
        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
        else
            return DbHelperSQL.Exists(strSql.ToString(), parameters);
    }

    /// <summary>
    /// <para>功能: 表是否存在该记录</para>
    /// <para>创建:2012-02-22</para>
    /// </summary>
    /// <param name="isInt">是数值型还是字符串型(true为数值型，false为字符串型)</param>
    /// <param name="fieldName">字段名</param>
    /// <param name="fieldValue">字段值</param>
    /// <param name="myConnectionString">无Web.config的Key时需要传入数据库的链接字符</param>
    /// <returns>bool</returns>
    public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
    {
        // The field name and field value are cleaned by two different helpers, one for identifiers
        // and one for values. The statement itself is assembled inside DbHelperSQL.Exists from
        // isInt, the cleaned pair and TableName. Per the parameter notes, isInt says whether
        // fieldValue is numeric (true) or a string (false).
        fieldName =  GalroliaHelper.RemoveUnSafeOfSqlName( fieldName );
        fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue( fieldValue );
        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
        else
            return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
    }
    
    #endregion 默认操作

    #region 默认自定义连接
    /// <summary>
    /// <para>功能: 按查询条件判断表是否存在记录</para>
    /// <para>创建: 2012-02-22</para>
    /// </summary>  
    public static bool Exists(string strWhere)
    {
        // Unlike the other Exists overloads, this one takes no connection argument. It always
        // resolves its connection through ConnectString.GetConnectionString_ByWebConfig().
        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
    }

    /// <summary>
    /// <para>功能: 将DataRow转换为模型对象</para>
    /// <para>创建: 2012-02-22</para>
    /// </summary>  
    /// <returns>Ixmefen.Model.OnlineUser</returns>
    public static Ixmefen.Model.OnlineUser ConvertToObj(DataRow dr)
    {
        // Every column is read by name and turned into a string with ToString().Trim() before
        // conversion, so a DBNull value arrives at the converters as "". Each of the 41 column
        // names must exist in the row's table: DataRow's string indexer throws ArgumentException
        // for a missing column, so rows from a narrower select cannot be passed here. A null row
        // yields null rather than an empty model.
        Ixmefen.Model.OnlineUser model = new Ixmefen.Model.OnlineUser();
        if (dr != null)
        {
            // Integer, GUID and boolean columns go through TypeConverter, which receives the
            // trimmed text form of the stored value.
            model.OnLineId = TypeConverter.StrToInt(dr["OnLineId"].ToString().Trim());
            model.UserId = TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
            model.SystemId = TypeConverter.StrToInt(dr["SystemId"].ToString().Trim());
            model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
            model.UserGuId = TypeConverter.StrToGuid(dr["UserGuId"].ToString().Trim());
            model.UserName = dr["UserName"].ToString().Trim();
            model.RealName = dr["RealName"].ToString().Trim();
            // Date columns use DateTime.MinValue as the fallback passed to StrToDateTime. This
            // pairs with GetSqlParameter, which turns MinValue back into DBNull, so a date read
            // here and written back keeps its "no value" meaning.
            model.LoginTime = TypeConverter.StrToDateTime(dr["LoginTime"].ToString().Trim(), DateTime.MinValue);
            model.ActiveTime = TypeConverter.StrToDateTime(dr["ActiveTime"].ToString().Trim(), DateTime.MinValue);
            model.LastRefreshTime = TypeConverter.StrToDateTime(dr["LastRefreshTime"].ToString().Trim(), DateTime.MinValue);
            model.RoleId = TypeConverter.StrToInt(dr["RoleId"].ToString().Trim());
            model.RoleName = dr["RoleName"].ToString().Trim();
            model.RoleIds = dr["RoleIds"].ToString().Trim();
            model.RoleNames = dr["RoleNames"].ToString().Trim();
            model.DeptId = TypeConverter.StrToInt(dr["DeptId"].ToString().Trim());
            model.DeptName = dr["DeptName"].ToString().Trim();
            model.EmployeeId = TypeConverter.StrToInt(dr["EmployeeId"].ToString().Trim());
            model.PositionId = TypeConverter.StrToInt(dr["PositionId"].ToString().Trim());
            model.PositionName = dr["PositionName"].ToString().Trim();
            // SqlClient returns bit columns as bool, whose ToString gives "True" or "False". That
            // text is what StrToBool receives for SuperAdmin, CanLogin, RestrictIp, Online and
            // IsNeedKey.
            model.SuperAdmin = TypeConverter.StrToBool(dr["SuperAdmin"].ToString().Trim());
            model.CanLogin = TypeConverter.StrToBool(dr["CanLogin"].ToString().Trim());
            model.IP = dr["IP"].ToString().Trim();
            model.RestrictIp = TypeConverter.StrToBool(dr["RestrictIp"].ToString().Trim());
            model.VisitTime = TypeConverter.StrToInt(dr["VisitTime"].ToString().Trim());
            model.Online = TypeConverter.StrToBool(dr["Online"].ToString().Trim());
            model.PWD = dr["PWD"].ToString().Trim();
            model.UserOrder = TypeConverter.StrToInt(dr["UserOrder"].ToString().Trim());
            model.Sex = dr["Sex"].ToString().Trim();
            model.Telephone = dr["Telephone"].ToString().Trim();
            model.Email = dr["Email"].ToString().Trim();
            model.Status = dr["Status"].ToString().Trim();
            model.RegistedDate = TypeConverter.StrToDateTime(dr["RegistedDate"].ToString().Trim(), DateTime.MinValue);
            model.Phone = dr["Phone"].ToString().Trim();
            model.Birthday = TypeConverter.StrToDateTime(dr["Birthday"].ToString().Trim(), DateTime.MinValue);
            model.Style = TypeConverter.StrToInt(dr["Style"].ToString().Trim());
            model.IsNeedKey = TypeConverter.StrToBool(dr["IsNeedKey"].ToString().Trim());
            model.Caste = TypeConverter.StrToInt(dr["Caste"].ToString().Trim());
            model.Http = dr["Http"].ToString().Trim();
            model.IconPath = dr["IconPath"].ToString().Trim();
            model.Creator = dr["Creator"].ToString().Trim();
            model.CreateTime = TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
            return model;
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// <para>功能: 将DataRow转换为模型集合</para>
    /// <para>创建: 2012-02-22</para>
    /// </summary>  
    /// <returns>模型集合</returns>
    public static Ixmefen.Common.Generic.List<Ixmefen.Model.OnlineUser> ConvertObjToEntityList(ref DataRow[] drs)
    {
        // Produces one entity per row, in array order. A null element in drs becomes a null entry
        // in the list. drs itself must not be null, because Length is read without a check; an
        // empty array gives an empty list. The ref parameter is never reassigned.
        Ixmefen.Common.Generic.List<Ixmefen.Model.OnlineUser> EntityList = new Ixmefen.Common.Generic.List<Ixmefen.Model.OnlineUser>();
        Ixmefen.Model.OnlineUser entity = new Ixmefen.Model.OnlineUser();
        for (int rowIndex = 0; rowIndex < drs.Length; rowIndex++)
        {
            // Overwrites the instance allocated before the loop, so that first allocation is only
            // used when drs is empty, and even then it is not added to the list.
            entity = ConvertToObj(drs[rowIndex]);
            EntityList.Add(entity);
        }
        return EntityList;
    }

    /// <summary>
    /// <para>功能: 得到一个对象实体的SqlParameter[]参数</para>
    /// <para>创建:2012-02-22</para>
    /// </summary>
    /// <returns>SqlParameter[]</returns>   
    public static SqlParameter[] GetSqlParameter(Ixmefen.Model.OnlineUser model)
    {
        // Builds 41 parameters in one fixed order. Indexes 0 to 40 match the assignments below,
        // the column order of the select lists, and the @ names used by GetSqlString_Insert and
        // GetSqlString_Update. Inserting, removing or reordering a column means changing every one
        // of these lists together.
        SqlParameter[] parameters = {
					new SqlParameter("@OnLineId", SqlDbType.Int,4),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@SystemId", SqlDbType.Int,4),
					new SqlParameter("@AccountId", SqlDbType.Int,4),
					new SqlParameter("@UserGuId", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@UserName", SqlDbType.VarChar,50),
					new SqlParameter("@RealName", SqlDbType.VarChar,50),
					new SqlParameter("@LoginTime", SqlDbType.DateTime),
					new SqlParameter("@ActiveTime", SqlDbType.DateTime),
					new SqlParameter("@LastRefreshTime", SqlDbType.DateTime),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@RoleName", SqlDbType.VarChar,200),
					new SqlParameter("@RoleIds", SqlDbType.VarChar,100),
					new SqlParameter("@RoleNames", SqlDbType.VarChar,200),
					new SqlParameter("@DeptId", SqlDbType.Int,4),
					new SqlParameter("@DeptName", SqlDbType.VarChar,100),
					new SqlParameter("@EmployeeId", SqlDbType.Int,4),
					new SqlParameter("@PositionId", SqlDbType.Int,4),
					new SqlParameter("@PositionName", SqlDbType.VarChar,100),
					new SqlParameter("@SuperAdmin", SqlDbType.Bit,1),
					new SqlParameter("@CanLogin", SqlDbType.Bit,1),
					new SqlParameter("@IP", SqlDbType.VarChar,50),
					new SqlParameter("@RestrictIp", SqlDbType.Bit,1),
					new SqlParameter("@VisitTime", SqlDbType.Int,4),
					new SqlParameter("@Online", SqlDbType.Bit,1),
					new SqlParameter("@PWD", SqlDbType.VarChar,500),
					new SqlParameter("@UserOrder", SqlDbType.Int,4),
					new SqlParameter("@Sex", SqlDbType.VarChar,50),
					new SqlParameter("@Telephone", SqlDbType.VarChar,50),
					new SqlParameter("@Email", SqlDbType.VarChar,100),
					new SqlParameter("@Status", SqlDbType.VarChar,50),
					new SqlParameter("@RegistedDate", SqlDbType.DateTime),
					new SqlParameter("@Phone", SqlDbType.VarChar,50),
					new SqlParameter("@Birthday", SqlDbType.DateTime),
					new SqlParameter("@Style", SqlDbType.Int,4),
					new SqlParameter("@IsNeedKey", SqlDbType.Bit,1),
					new SqlParameter("@Caste", SqlDbType.Int,4),
					new SqlParameter("@Http", SqlDbType.VarChar,100),
					new SqlParameter("@IconPath", SqlDbType.VarChar,200),
					new SqlParameter("@Creator", SqlDbType.VarChar,50),
					new SqlParameter("@CreateTime", SqlDbType.DateTime)};
        parameters[0].Value = model.OnLineId;
        // A model whose OnLineId is below 1, such as a freshly created one with 0, gets an
        // InputOutput key parameter. An id of 1 or more stays a plain input. The default insert
        // text never names @OnLineId, while the default update uses it in its where clause.
        if( model.OnLineId < 1  ) parameters[0].Direction= ParameterDirection.InputOutput;		
        parameters[1].Value = model.UserId;
        parameters[2].Value = model.SystemId;
        parameters[3].Value = model.AccountId;
        parameters[4].Value = model.UserGuId;
        parameters[5].Value = model.UserName;
        parameters[6].Value = model.RealName;
        // DateTime.MinValue is sent as DBNull. SQL Server datetime cannot hold year 1, and passing
        // MinValue would raise an out-of-range error. The same check is applied to ActiveTime,
        // LastRefreshTime, RegistedDate, Birthday and CreateTime.
        if (model.LoginTime != DateTime.MinValue)
            parameters[7].Value = model.LoginTime;
        else
            parameters[7].Value = DBNull.Value;
        if (model.ActiveTime != DateTime.MinValue)
            parameters[8].Value = model.ActiveTime;
        else
            parameters[8].Value = DBNull.Value;
        if (model.LastRefreshTime != DateTime.MinValue)
            parameters[9].Value = model.LastRefreshTime;
        else
            parameters[9].Value = DBNull.Value;
        // From here, string and numeric fields are copied straight into the parameters. VarChar
        // sizes are fixed by the declarations above, for example 50 for UserName and 500 for PWD.
        parameters[10].Value = model.RoleId;
        parameters[11].Value = model.RoleName;
        parameters[12].Value = model.RoleIds;
        parameters[13].Value = model.RoleNames;
        parameters[14].Value = model.DeptId;
        parameters[15].Value = model.DeptName;
        parameters[16].Value = model.EmployeeId;
        parameters[17].Value = model.PositionId;
        parameters[18].Value = model.PositionName;
        parameters[19].Value = model.SuperAdmin;
        parameters[20].Value = model.CanLogin;
        parameters[21].Value = model.IP;
        parameters[22].Value = model.RestrictIp;
        parameters[23].Value = model.VisitTime;
        parameters[24].Value = model.Online;
        parameters[25].Value = model.PWD;
        parameters[26].Value = model.UserOrder;
        parameters[27].Value = model.Sex;
        parameters[28].Value = model.Telephone;
        parameters[29].Value = model.Email;
        parameters[30].Value = model.Status;
        // RegistedDate, Birthday and CreateTime follow the same MinValue-to-DBNull rule as the
        // three time columns above. Any model date left at its default is stored as NULL.
        if (model.RegistedDate != DateTime.MinValue)
            parameters[31].Value = model.RegistedDate;
        else
            parameters[31].Value = DBNull.Value;
        parameters[32].Value = model.Phone;
        if (model.Birthday != DateTime.MinValue)
            parameters[33].Value = model.Birthday;
        else
            parameters[33].Value = DBNull.Value;
        parameters[34].Value = model.Style;
        parameters[35].Value = model.IsNeedKey;
        parameters[36].Value = model.Caste;
        parameters[37].Value = model.Http;
        parameters[38].Value = model.IconPath;
        parameters[39].Value = model.Creator;
        if (model.CreateTime != DateTime.MinValue)
            parameters[40].Value = model.CreateTime;
        else
            parameters[40].Value = DBNull.Value;
        return parameters;
    }

    /// <summary>
    /// <para>功能:获Insert的 SqlString</para>
    /// <para>创建:2012-02-22</para>
    /// </summary> 
    /// <param name="strSQL">自定义的SqlString(为空则使用默认的SQL语句)</param>
    /// <returns>StringBuilder</returns>
    public static StringBuilder GetSqlString_Insert(string strSQL)
    {
        // A null or whitespace-only strSQL selects the default insert. Any other text is used
        // verbatim and receives the full parameter array from GetSqlParameter, so custom text must
        // use the same @ names. The default batch ends with select @@IDENTITY, which makes the new
        // key the scalar result that Add reads through GetSingle.
        if (strSQL == null || strSQL.Trim() == "")
            strSQL = @"
 Insert into Ixmefen_OnlineUser ( 
 [UserId],[SystemId],[AccountId],[UserGuId],[UserName],[RealName],[LoginTime],[ActiveTime],[LastRefreshTime],[RoleId],[RoleName],[RoleIds],[RoleNames],[DeptId],[DeptName],[EmployeeId],[PositionId],[PositionName],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime] 
) values (
 @UserId,@SystemId,@AccountId,@UserGuId,@UserName,@RealName,@LoginTime,@ActiveTime,@LastRefreshTime,@RoleId,@RoleName,@RoleIds,@RoleNames,@DeptId,@DeptName,@EmployeeId,@PositionId,@PositionName,@SuperAdmin,@CanLogin,@IP,@RestrictIp,@VisitTime,@Online,@PWD,@UserOrder,@Sex,@Telephone,@Email,@Status,@RegistedDate,@Phone,@Birthday,@Style,@IsNeedKey,@Caste,@Http,@IconPath,@Creator,@CreateTime 
) 
 ;select @@IdENTITY "; 
        // Returned as a StringBuilder; every caller in this class immediately calls ToString on
        // it.
        return new StringBuilder(strSQL);
    }

    /// <summary>
    /// <para>功能:获Update的 SqlString</para>
    /// <para>创建:2012-02-22</para>
    /// </summary> 
    /// <param name="strSQL">自定义的SqlString(为空则使用默认的SQL语句)</param>
    /// <returns>StringBuilder</returns>
    public static StringBuilder GetSqlString_Update(string strSQL)
    {
        // Same null-or-whitespace rule as the insert. The default update overwrites all 40 non-key
        // columns from the model and matches the row by @OnLineId. Every model field, including
        // ones left at defaults, replaces what is stored.
        if (strSQL == null || strSQL.Trim() == "")
            strSQL = @"update Ixmefen_OnlineUser set [UserId]=@UserId,[SystemId]=@SystemId,[AccountId]=@AccountId,[UserGuId]=@UserGuId,[UserName]=@UserName,
[RealName]=@RealName,[LoginTime]=@LoginTime,[ActiveTime]=@ActiveTime,[LastRefreshTime]=@LastRefreshTime,[RoleId]=@RoleId,
[RoleName]=@RoleName,[RoleIds]=@RoleIds,[RoleNames]=@RoleNames,[DeptId]=@DeptId,[DeptName]=@DeptName,
[EmployeeId]=@EmployeeId,[PositionId]=@PositionId,[PositionName]=@PositionName,[SuperAdmin]=@SuperAdmin,[CanLogin]=@CanLogin,
[IP]=@IP,[RestrictIp]=@RestrictIp,[VisitTime]=@VisitTime,[Online]=@Online,[PWD]=@PWD,
[UserOrder]=@UserOrder,[Sex]=@Sex,[Telephone]=@Telephone,[Email]=@Email,[Status]=@Status,
[RegistedDate]=@RegistedDate,[Phone]=@Phone,[Birthday]=@Birthday,[Style]=@Style,[IsNeedKey]=@IsNeedKey,
[Caste]=@Caste,[Http]=@Http,[IconPath]=@IconPath,[Creator]=@Creator,[CreateTime]=@CreateTime

 where [OnLineId]=@OnLineId"; 
        return new StringBuilder(strSQL);
    }


    /// <summary>
    /// <para>功能: 通过一个对象实体生成一个的SqlCommand List对象</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
    /// <param name="modelObj">对象实体</param>
    /// <param name="strInsertSQL">自定义的SqlString(为空则使用默认的SQL语句)</param>
    /// <returns> SqlCommand List</returns>
	public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.OnlineUser modelObj, string strInsertSQL)
    {
        // Wraps a single insert CommandInfo in a new list. The insert is built without an
        // EffentNextType argument, whereas the update and delete builders pass ExcuteEffectRows.
        List<CommandInfo> sqlCmdList = new List<CommandInfo>();
        sqlCmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
        return sqlCmdList;
	}

    /// <summary>
    /// <para>功能: 通过一个对象实体生成一个的SqlCommand List对象</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
    /// <param name="modelObj">对象实体</param>
    /// <param name="strUpdateSQL">自定义的SqlString(为空则使用默认的SQL语句)</param>
    /// <returns> SqlCommand List</returns>
	public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.OnlineUser modelObj, string strUpdateSQL)
    {
        List<CommandInfo> sqlCmdList = new List<CommandInfo>();
        // Same as the insert list builder, but carries EffentNextType.ExcuteEffectRows, consistent
        // with the other update and delete CommandInfo builders here.
        sqlCmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
        return sqlCmdList;
	}

    /// <summary>
    /// <para>功能: 生成Insert的 SqlCommand</para>
    /// <para>创建:2012-02-22</para>
    /// </summary>    
    public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.OnlineUser model)
    {
        // The order of these two calls matters. AddParameters creates or clears the command and
        // adds 41 parameters in a fixed order, and SetParameters then fills them purely by index.
        // CommandText is not set here, and the method returns true in every case.
        GetSqlCommand_AddParameters(ref cmd, ref model);
        GetSqlCommand_SetParameters(ref cmd, ref model);
        return true;
    }

    /// <summary>
    /// <para>功能: 生成Insert的 SqlCommand</para>
    /// <para>创建:2012-02-22</para>
    /// </summary>  
	public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.OnlineUser model)
    {
        // The command is passed by ref so that a null command can be replaced by a new one the
        // caller then sees. Clearing first keeps indexes 0 to 40 aligned: a second call without
        // Clear would append another 41 parameters, and SetParameters would still write into the
        // old first 41.
        if (cmd == null) cmd = new SqlCommand();
        cmd.Parameters.Clear();
        
        // The order of these Add calls defines the positions that SetParameters writes to, and it
        // must stay identical. Unlike GetSqlParameter, the OnLineId parameter here keeps the
        // default input direction whatever the key value.
        cmd.Parameters.Add(new SqlParameter("@OnLineId", SqlDbType.Int,4));
        cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int,4));
        cmd.Parameters.Add(new SqlParameter("@SystemId", SqlDbType.Int,4));
        cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));
        cmd.Parameters.Add(new SqlParameter("@UserGuId", SqlDbType.UniqueIdentifier,16));
        cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.VarChar,50));
        cmd.Parameters.Add(new SqlParameter("@RealName", SqlDbType.VarChar,50));
        cmd.Parameters.Add(new SqlParameter("@LoginTime", SqlDbType.DateTime));
        cmd.Parameters.Add(new SqlParameter("@ActiveTime", SqlDbType.DateTime));
        cmd.Parameters.Add(new SqlParameter("@LastRefreshTime", SqlDbType.DateTime));
        cmd.Parameters.Add(new SqlParameter("@RoleId", SqlDbType.Int,4));
        cmd.Parameters.Add(new SqlParameter("@RoleName", SqlDbType.VarChar,200));
        cmd.Parameters.Add(new SqlParameter("@RoleIds", SqlDbType.VarChar,100));
        cmd.Parameters.Add(new SqlParameter("@RoleNames", SqlDbType.VarChar,200));
        cmd.Parameters.Add(new SqlParameter("@DeptId", SqlDbType.Int,4));
        cmd.Parameters.Add(new SqlParameter("@DeptName", SqlDbType.VarChar,100));
        cmd.Parameters.Add(new SqlParameter("@EmployeeId", SqlDbType.Int,4));
        cmd.Parameters.Add(new SqlParameter("@PositionId", SqlDbType.Int,4));
        cmd.Parameters.Add(new SqlParameter("@PositionName", SqlDbType.VarChar,100));
        cmd.Parameters.Add(new SqlParameter("@SuperAdmin", SqlDbType.Bit,1));
        cmd.Parameters.Add(new SqlParameter("@CanLogin", SqlDbType.Bit,1));
        cmd.Parameters.Add(new SqlParameter("@IP", SqlDbType.VarChar,50));
        cmd.Parameters.Add(new SqlParameter("@RestrictIp", SqlDbType.Bit,1));
        cmd.Parameters.Add(new SqlParameter("@VisitTime", SqlDbType.Int,4));
        cmd.Parameters.Add(new SqlParameter("@Online", SqlDbType.Bit,1));
        cmd.Parameters.Add(new SqlParameter("@PWD", SqlDbType.VarChar,500));
        cmd.Parameters.Add(new SqlParameter("@UserOrder", SqlDbType.Int,4));
        cmd.Parameters.Add(new SqlParameter("@Sex", SqlDbType.VarChar,50));
        cmd.Parameters.Add(new SqlParameter("@Telephone", SqlDbType.VarChar,50));
        cmd.Parameters.Add(new SqlParameter("@Email", SqlDbType.VarChar,100));
        cmd.Parameters.Add(new SqlParameter("@Status", SqlDbType.VarChar,50));
        cmd.Parameters.Add(new SqlParameter("@RegistedDate", SqlDbType.DateTime));
        cmd.Parameters.Add(new SqlParameter("@Phone", SqlDbType.VarChar,50));
        cmd.Parameters.Add(new SqlParameter("@Birthday", SqlDbType.DateTime));
        cmd.Parameters.Add(new SqlParameter("@Style", SqlDbType.Int,4));
        cmd.Parameters.Add(new SqlParameter("@IsNeedKey", SqlDbType.Bit,1));
        cmd.Parameters.Add(new SqlParameter("@Caste", SqlDbType.Int,4));
        cmd.Parameters.Add(new SqlParameter("@Http", SqlDbType.VarChar,100));
        cmd.Parameters.Add(new SqlParameter("@IconPath", SqlDbType.VarChar,200));
        cmd.Parameters.Add(new SqlParameter("@Creator", SqlDbType.VarChar,50));
        cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
		return true;
	}


    /// <summary>
    /// <para>功能: 生成Insert的 SqlCommand</para>
    /// <para>创建:2012-02-22</para>
    /// </summary>  
	public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.OnlineUser model)
    {
        
        // Writes by position only, so cmd must already hold the 41 parameters from
        // GetSqlCommand_AddParameters. With fewer parameters, the indexer throws
        // IndexOutOfRangeException.
        cmd.Parameters[0].Value = model.OnLineId;
        cmd.Parameters[1].Value = model.UserId;
        cmd.Parameters[2].Value = model.SystemId;
        cmd.Parameters[3].Value = model.AccountId;
        cmd.Parameters[4].Value = model.UserGuId;
        cmd.Parameters[5].Value = model.UserName;
        cmd.Parameters[6].Value = model.RealName;
        // The same DateTime.MinValue-to-DBNull mapping as GetSqlParameter, applied to the same six
        // date positions.
        if (model.LoginTime != DateTime.MinValue)
            cmd.Parameters[7].Value = model.LoginTime;
        else
            cmd.Parameters[7].Value = DBNull.Value;
        if (model.ActiveTime != DateTime.MinValue)
            cmd.Parameters[8].Value = model.ActiveTime;
        else
            cmd.Parameters[8].Value = DBNull.Value;
        if (model.LastRefreshTime != DateTime.MinValue)
            cmd.Parameters[9].Value = model.LastRefreshTime;
        else
            cmd.Parameters[9].Value = DBNull.Value;
        cmd.Parameters[10].Value = model.RoleId;
        cmd.Parameters[11].Value = model.RoleName;
        cmd.Parameters[12].Value = model.RoleIds;
        cmd.Parameters[13].Value = model.RoleNames;
        cmd.Parameters[14].Value = model.DeptId;
        cmd.Parameters[15].Value = model.DeptName;
        cmd.Parameters[16].Value = model.EmployeeId;
        cmd.Parameters[17].Value = model.PositionId;
        cmd.Parameters[18].Value = model.PositionName;
        cmd.Parameters[19].Value = model.SuperAdmin;
        cmd.Parameters[20].Value = model.CanLogin;
        cmd.Parameters[21].Value = model.IP;
        cmd.Parameters[22].Value = model.RestrictIp;
        cmd.Parameters[23].Value = model.VisitTime;
        cmd.Parameters[24].Value = model.Online;
        cmd.Parameters[25].Value = model.PWD;
        cmd.Parameters[26].Value = model.UserOrder;
        cmd.Parameters[27].Value = model.Sex;
        cmd.Parameters[28].Value = model.Telephone;
        cmd.Parameters[29].Value = model.Email;
        cmd.Parameters[30].Value = model.Status;
        if (model.RegistedDate != DateTime.MinValue)
            cmd.Parameters[31].Value = model.RegistedDate;
        else
            cmd.Parameters[31].Value = DBNull.Value;
        cmd.Parameters[32].Value = model.Phone;
        if (model.Birthday != DateTime.MinValue)
            cmd.Parameters[33].Value = model.Birthday;
        else
            cmd.Parameters[33].Value = DBNull.Value;
        cmd.Parameters[34].Value = model.Style;
        cmd.Parameters[35].Value = model.IsNeedKey;
        cmd.Parameters[36].Value = model.Caste;
        cmd.Parameters[37].Value = model.Http;
        cmd.Parameters[38].Value = model.IconPath;
        cmd.Parameters[39].Value = model.Creator;
        if (model.CreateTime != DateTime.MinValue)
            cmd.Parameters[40].Value = model.CreateTime;
        else
            cmd.Parameters[40].Value = DBNull.Value;
        return true;
    }

    #endregion  默认自定义连接
    #region 默认Delete

    /// <summary>
    /// <para>功能: 通过一个对象实体生成一个的SqlCommand List对象</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
    /// <param name="onLineId">对象实体</param>
    /// <returns> SqlCommand List</returns>
    public static List<CommandInfo> GetSqlCmdList_Delete(int onLineId)
    {
        // Delegates to GetCommandInfo_Delete and wraps the result in a one-element list, mirroring
        // the insert and update list builders.
        List<CommandInfo> sqlCmdList = new List<CommandInfo>();
        sqlCmdList.Add(GetCommandInfo_Delete(onLineId));
        return sqlCmdList;
    }
    /// <summary>
    /// <para>功能: 通过一个对象实体生成一个的CommandInfo对象</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
    /// <param name="modelObj">对象实体</param>
    /// <param name="strInsertSQL">自定义的SqlString(为空则使用默认的SQL语句)</param>
    /// <returns>CommandInfo Class</returns>
    public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.OnlineUser modelObj, string strInsertSQL)
    {
        // Same insert command as GetSqlCmdList_Insert, returned bare instead of inside a list.
        CommandInfo commandInfo = new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        return commandInfo;
    }

    /// <summary>
    /// <para>功能: 通过一个对象实体生成一个的CommandInfo对象</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
    /// <param name="modelObj">对象实体</param>
    /// <param name="strUpdateSQL">自定义的SqlString(为空则使用默认的SQL语句)</param>
    /// <returns>CommandInfo Class</returns>
    public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.OnlineUser modelObj, string strUpdateSQL)
    {
        // Same update command as GetSqlCmdList_Update, returned bare; it keeps the
        // ExcuteEffectRows flag.
        CommandInfo commandInfo = new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        return commandInfo;
    }

    /// <summary>
    /// <para>功能: 通过一个对象实体生成一个的CommandInfo对象</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
    /// <param name="onLineId">对象实体</param>
    /// <returns>CommandInfo Class</returns>
    public static CommandInfo GetCommandInfo_Delete(int onLineId)
    {
        // Deletes by key with a typed parameter. Callers can batch the returned CommandInfo
        // alongside others built by this class.
        string strDeleteSQL = @"delete  From [Ixmefen_OnlineUser]  where [OnLineId]=@OnLineId ";
        SqlParameter[] parameters = {new SqlParameter("@OnLineId", SqlDbType.Int,4)};
        parameters[0].Value = onLineId;
        CommandInfo commandInfo = new CommandInfo(strDeleteSQL, parameters, EffentNextType.ExcuteEffectRows);
        return commandInfo;
    }


    /// <summary>
    /// <para>功能: 通过一个对象实体增加一条记录</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
    public static int Add(Ixmefen.Model.OnlineUser model, string strAddSQL, string myConnectionString)
    {
        // Returns -1 before touching the database when UserName or PWD is null. Otherwise the
        // insert batch runs through GetSingle. A null scalar also gives -1; any other scalar is
        // converted with Convert.ToInt32. @@IDENTITY comes back as a decimal, so an identity of 57
        // arrives as 57m and is returned as 57.
        if (model.UserName == null)
            return -1;
        if (model.PWD == null)
            return -1;
        StringBuilder strSql = GetSqlString_Insert(strAddSQL);        
        SqlParameter[] parameters = GetSqlParameter(model);
        Object obj = null;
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
    /// <para>功能: 通过一个对象实体增加一条记录</para>
    /// <para>创建: 2012-02-22</para>
    /// </summary>
    public static int Add(Ixmefen.Model.OnlineUser model, string myConnectionString)
    {
        // Passing null for the SQL text selects the default insert with its trailing select
        // @@IDENTITY.
        return Add(model, null, myConnectionString);
    }


    /// <summary>
    /// <para>功能: 更新一条记录</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
    public static bool Update(Ixmefen.Model.OnlineUser model, string strUpdateSQL, string myConnectionString)
    {
        // Returns the bool from DbHelperSQL.ExecuteNonQuery. The row updated by the default text
        // is the one whose key equals model.OnLineId, so the model must carry the key it was
        // loaded or inserted with.
        StringBuilder strSql = GetSqlString_Update(strUpdateSQL);            
        SqlParameter[] parameters = GetSqlParameter(model);        
        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
        else
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
    }

    /// <summary>
    /// <para>功能: 更新一条记录</para>
    /// <para>创建: 2012-02-22</para>
    /// </summary>
    public static bool Update(Ixmefen.Model.OnlineUser model, string myConnectionString)
    {
        // Null SQL text selects the default full-row update.
        return Update(model, null, myConnectionString);
    }

    /// <summary>
    /// <para>功能: 删除一条记录</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
    public static bool Delete(int onLineId, string myConnectionString)
    {
        // Removes the single row with this key through a parameterised delete, choosing the
        // connection overload by the usual empty-string test.
        StringBuilder strSql = new StringBuilder();
        strSql.Append("delete  From [Ixmefen_OnlineUser] ");
        strSql.Append(" where [OnLineId]=@OnLineId ");
        SqlParameter[] parameters = {
					new SqlParameter("@OnLineId", SqlDbType.Int,4)			};
        parameters[0].Value = onLineId;
        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
        else
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
    }
    /// <summary>
    /// <para>功能: 批量删除数据</para>
    /// <para>创建: 2012-02-22</para>
    /// </summary>
    /// <param name="strOnLineIds">多个OnLineId用逗号分开</param>
    /// <returns>success</returns>
	public static bool DeleteS(string strOnLineIds, string myConnectionString)
	{
		//如果输入空则不执行
		if( Utils.StrIsNullOrEmpty(strOnLineIds) ) return false;
 
		// Splits on commas and runs one parameterised delete per id, reusing the same parameter
		// array and reassigning its Value each time. For example "3, ,7," deletes ids 3 and 7 in
		// two separate executions and skips the blank pieces.
		string[] pieces = strOnLineIds.Split(',');
		StringBuilder strSql=new StringBuilder();
		strSql.Append("delete  From [Ixmefen_OnlineUser] ");
		strSql.Append(" where [OnLineId]=@OnLineId ");
		SqlParameter[] parameters = {new SqlParameter("@OnLineId", SqlDbType.Int,4)};
		foreach(string s in pieces)
		{
			if(s.Trim()=="")
			{
				continue;
			}
			// int.Parse throws FormatException on a non-numeric piece such as "a". The loop then
			// stops, with the deletes for earlier pieces already executed.
			parameters[0].Value =int.Parse(s.Trim());
        if (myConnectionString != null && myConnectionString != "")
            DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
        else
            DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}  
		// The result of each ExecuteNonQuery is not inspected. Once the loop finishes the method
		// returns true, and false comes back only for null or empty input.
		return true;
	}
    
    /// <summary>
    /// <para>功能: 删除整个表的数据</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
	public static bool DeleteAll(string myConnectionString)
	{
		// There is no where clause, so every row in Ixmefen_OnlineUser is removed.
		StringBuilder strSql=new StringBuilder();
		strSql.Append("delete  From [Ixmefen_OnlineUser] ");
        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
        else
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
	}
    #endregion
    #region 默认Get、Fill

    /// <summary>
    /// <para>功能: 获得对象实体</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
    public static Ixmefen.Model.OnlineUser GetModel(int onLineId, string myConnectionString)
    {
        // Fetches top 1 by key. It always uses the three-argument DbHelperSQL.Query with
        // myConnectionString exactly as given, with no empty-string branch. Returns null when no
        // row comes back; otherwise ConvertToObj's result replaces the model allocated below.
        StringBuilder strSql = new StringBuilder();
        strSql.Append(@" select  top 1  [OnLineId],[UserId],[SystemId],[AccountId],[UserGuId],[UserName],[RealName],[LoginTime],[ActiveTime],[LastRefreshTime],[RoleId],[RoleName],[RoleIds],[RoleNames],[DeptId],[DeptName],[EmployeeId],[PositionId],[PositionName],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime]   from [Ixmefen_OnlineUser] ");
        strSql.Append(" where [OnLineId]=@OnLineId ");
        SqlParameter[] parameters = {new SqlParameter("@OnLineId", SqlDbType.Int,4)};
        parameters[0].Value = onLineId;
        Ixmefen.Model.OnlineUser model =new Ixmefen.Model.OnlineUser();
        DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
        if(ds != null && ds.Tables.Count > 0  && ds.Tables[0].Rows.Count > 0)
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
    /// <para>功能: 获得数据列表</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
    public static DataSet GetList(string strWhere, string myConnectionString)
    {
        // Returns all 41 columns with an optional filter, then appends OrderByStr, which sorts by
        // LoginTime descending. OrderByStr is a non-empty constant, so the test at its append
        // always passes.
        StringBuilder strSql = new StringBuilder();
        strSql.Append(@"select  [OnLineId],[UserId],[SystemId],[AccountId],[UserGuId],[UserName],[RealName],[LoginTime],[ActiveTime],[LastRefreshTime],[RoleId],[RoleName],[RoleIds],[RoleNames],[DeptId],[DeptName],[EmployeeId],[PositionId],[PositionName],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime]   ");
        strSql.Append(" FROM [Ixmefen_OnlineUser] ");
        strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
        if (!Utils.StrIsNullOrEmpty(strWhere))
        {
            strSql.Append(" where " + strWhere);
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

    /// <summary>
    /// <para>功能: 获得数据列表</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>	
    public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
    {
        // The params array lets strWhere reference parameters by name, for example
        // "[UserId]=@UserId" with a matching @UserId. The byUserId, byDeptId and byIP helpers call
        // it this way. This overload uses the Query overloads that accept parameters rather than
        // Query_MyConnString.
        StringBuilder strSql = new StringBuilder();
        strSql.Append(@"select  [OnLineId],[UserId],[SystemId],[AccountId],[UserGuId],[UserName],[RealName],[LoginTime],[ActiveTime],[LastRefreshTime],[RoleId],[RoleName],[RoleIds],[RoleNames],[DeptId],[DeptName],[EmployeeId],[PositionId],[PositionName],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime]   ");
        strSql.Append(" FROM [Ixmefen_OnlineUser] ");
        strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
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
    /// <para>功能: 获得数据列表</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
    public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
    {
        // strFields is spliced straight after select, for example "[UserId],[IP]", so the
        // resulting rows may lack columns that ConvertToObj needs. strOrderBy is given without the
        // keyword, because " Order by " is prepended here.
        StringBuilder strSql = new StringBuilder();
        strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
        strSql.Append("select " + strFields);
        strSql.Append(@" FROM [Ixmefen_OnlineUser] ");
        strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
        if (!Utils.StrIsNullOrEmpty(strWhere))
        {
            strSql.Append(" where " + strWhere);
        }
        // strOrderBy is cleaned only when non-empty, and then tested again on the cleaned value.
        // An order string that cleans to empty therefore adds no clause.
        if (!Utils.StrIsNullOrEmpty(strOrderBy)) strOrderBy = GalroliaHelper.RemoveUnSafeOfSql( strOrderBy );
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
    /// <para>功能: 获得前几行数据</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
    public static DataSet GetList(int n, string strWhere, string myConnectionString)
    {
        // n is written into the text, so n = 5 gives "select top 5 ...". No order by is added, so
        // the query does not fix which n rows are returned.
        StringBuilder strSql = new StringBuilder();
        strSql.Append("select top " + n.ToString() + @"  [OnLineId],[UserId],[SystemId],[AccountId],[UserGuId],[UserName],[RealName],[LoginTime],[ActiveTime],[LastRefreshTime],[RoleId],[RoleName],[RoleIds],[RoleNames],[DeptId],[DeptName],[EmployeeId],[PositionId],[PositionName],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime]   ");
        strSql.Append(" FROM [Ixmefen_OnlineUser] ");
        strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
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
    /// <para>功能: 获得数据列表</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
    public static Ixmefen.Common.Generic.List<Ixmefen.Model.OnlineUser> GetModelList(string strWhere, string myConnectionString)
    {
        // Returns null, not an empty list, when there is no DataSet, no table or no row, so
        // callers must null-check. Otherwise all rows are converted in the LoginTime-descending
        // order that GetList applies.
        DataSet ds = GetList(strWhere, myConnectionString);
        if ((ds == null) || (ds.Tables.Count < 1) || (ds.Tables[0].Rows.Count < 1))
            return null;
        DataRow[] drs=ds.Tables[0].Select();
        return ConvertObjToEntityList(ref drs);
    }

    /// <summary>
    /// <para>功能: 获得查询分页数据</para>
    /// <para>创建: 2012-02-22</para>
    /// </summary>
    public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
    {
        // Offset paging over LoginTime descending. A negative start is clamped to 0. With start 0
        // the query is a plain top limit. Otherwise the OnLineIds of the first start rows are
        // excluded, and the next limit rows are taken. For example, start = 20 and limit = 10
        // return rows 21 to 30.
        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        if (start < 0)
            start = 0;
        StringBuilder strSql = new StringBuilder();
        if (start == 0)
        {
            strSql.Append("select top ");
            strSql.Append(limit.ToString());
            strSql.Append(@"  [OnLineId],[UserId],[SystemId],[AccountId],[UserGuId],[UserName],[RealName],[LoginTime],[ActiveTime],[LastRefreshTime],[RoleId],[RoleName],[RoleIds],[RoleNames],[DeptId],[DeptName],[EmployeeId],[PositionId],[PositionName],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime]   ");
            strSql.Append(" FROM [Ixmefen_OnlineUser] ");
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
			strSql.Append(OrderByStr);
        }
        else
        {
            strSql.Append("select top ");
            strSql.Append(limit.ToString());
            strSql.Append(@"  [OnLineId],[UserId],[SystemId],[AccountId],[UserGuId],[UserName],[RealName],[LoginTime],[ActiveTime],[LastRefreshTime],[RoleId],[RoleName],[RoleIds],[RoleNames],[DeptId],[DeptName],[EmployeeId],[PositionId],[PositionName],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime]   ");
            strSql.Append(" FROM [Ixmefen_OnlineUser] ");
            // The inner top-start query reads from a derived table filtered by strWhere, and the
            // outer query adds the same filter with "and (...)". The skipped rows and the returned
            // rows thus come from the same filtered set.
            strSql.Append("  where [OnLineId] not in ");
            strSql.Append(" (select [OnLineId] from ");
            strSql.Append(" (select top ");
            strSql.Append(start.ToString());
            strSql.Append(" [OnLineId] from  ");
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" (select * from [Ixmefen_OnlineUser] where "+strWhere+") as bravovio_cn_table ");
            }
            else
                strSql.Append(" [Ixmefen_OnlineUser] ");
            // This inner ordering is written out literally and must match OrderByStr. If the two
            // differed, the skipped ids would not be the rows that precede the page, and pages
            // would overlap or leave gaps.
            strSql.Append("  order by  LoginTime desc ) as T ");
            strSql.Append(" ) ");
            if (!Utils.StrIsNullOrEmpty(strWhere))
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
    /// <para>功能: 获得查询分页数据</para>
    /// <para>创建: 2012-02-22</para>
    /// </summary>
    public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
    {
        // strSort is appended verbatim in both the inner and outer queries, so it must include the
        // keyword itself, for example "order by [UserId]". With start = 10 and limit = 10, the
        // first 10 ids under that sort are excluded and the next 10 are returned. An empty strSort
        // leaves both selects without an order by.
        strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
        strSort = GalroliaHelper.RemoveUnSafeOfSql( strSort );
        if (start < 0)
            start = 0;
        StringBuilder strSql = new StringBuilder();
        if (start == 0)
        {
            strSql.Append("select top ");
            strSql.Append(limit.ToString());
            strSql.Append(@"  [OnLineId],[UserId],[SystemId],[AccountId],[UserGuId],[UserName],[RealName],[LoginTime],[ActiveTime],[LastRefreshTime],[RoleId],[RoleName],[RoleIds],[RoleNames],[DeptId],[DeptName],[EmployeeId],[PositionId],[PositionName],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime]   ");
            strSql.Append(" FROM [Ixmefen_OnlineUser] ");
            // Trim runs on the cleaned strWhere; a filter that is empty after trimming adds no
            // where clause on the first page.
            if (strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            strSql.Append(" "+strSort );
        }
        else
        {
            strSql.Append("select top ");
            strSql.Append(limit.ToString());
            strSql.Append(@"  [OnLineId],[UserId],[SystemId],[AccountId],[UserGuId],[UserName],[RealName],[LoginTime],[ActiveTime],[LastRefreshTime],[RoleId],[RoleName],[RoleIds],[RoleNames],[DeptId],[DeptName],[EmployeeId],[PositionId],[PositionName],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime]   ");
            strSql.Append(" FROM [Ixmefen_OnlineUser] ");
            strSql.Append("  where [OnLineId] not in ");
            strSql.Append(" (select top ");
            strSql.Append(start.ToString());
            strSql.Append(" [OnLineId] from  ");
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                // Unlike the first Query overload, there is no derived table here: the inner
                // select reads the table with the filter applied directly. The outer query repeats
                // the filter below so that both sides cover the same rows.
                strSql.Append("  [Ixmefen_OnlineUser] where "+strWhere );
            }
            else
                strSql.Append(" [Ixmefen_OnlineUser] ");
            strSql.Append(" "+strSort+") ");
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" and (" + strWhere + ")");
            }
            strSql.Append(" "+strSort );
        }
        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
        else
            return DbHelperSQL.Query(strSql.ToString());
    }
    
    /// <summary>
    /// <para>功能: 获得查询分页数据</para>
    /// <para>创建: 2012-02-22</para>
    /// </summary>
    public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
    {
        // Same not-in paging, but with a fixed order of OnLineId descending. start = 0 and limit =
        // 15 return the 15 highest ids; start = 15 and limit = 15 return the next 15, within the
        // filter if one is given.
        strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
        if (start < 0)
            start = 0;
        StringBuilder strSql = new StringBuilder();
        if (start == 0)
        {
            strSql.Append("select top ");
            strSql.Append(limit.ToString());
            strSql.Append(@"  [OnLineId],[UserId],[SystemId],[AccountId],[UserGuId],[UserName],[RealName],[LoginTime],[ActiveTime],[LastRefreshTime],[RoleId],[RoleName],[RoleIds],[RoleNames],[DeptId],[DeptName],[EmployeeId],[PositionId],[PositionName],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime]   ");
            strSql.Append(" FROM [Ixmefen_OnlineUser] ");
            if (strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            strSql.Append("  order by  [OnLineId] desc");
        }
        else
        {
            strSql.Append("select top ");
            strSql.Append(limit.ToString());
            strSql.Append(@"  [OnLineId],[UserId],[SystemId],[AccountId],[UserGuId],[UserName],[RealName],[LoginTime],[ActiveTime],[LastRefreshTime],[RoleId],[RoleName],[RoleIds],[RoleNames],[DeptId],[DeptName],[EmployeeId],[PositionId],[PositionName],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime]   ");
            strSql.Append(" FROM [Ixmefen_OnlineUser] ");
            strSql.Append("  where [OnLineId] not in ");
            strSql.Append(" (select top ");
            strSql.Append(start.ToString());
            strSql.Append(" [OnLineId] from  ");
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append("  [Ixmefen_OnlineUser] where "+strWhere );
            }
            else
                strSql.Append(" [Ixmefen_OnlineUser] ");
            strSql.Append(" order by  [OnLineId] desc) ");
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" and (" + strWhere + ")");
            }
            strSql.Append(" order by [OnLineId] desc");
        }
        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
        else
            return DbHelperSQL.Query(strSql.ToString());
    }

    /// <summary>
    /// <para>功能: sqlserver2000分页</para>
    /// <para>创建: 2012-02-22</para>
    /// </summary>
    public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
    {
        // Cleans the condition and the order clause, then hands KeyField, the full column list and
        // TableName to DbHelperSQL.Query_page. tableTitle passes through unchanged. The four
        // counters are passed by ref, so whatever values the helper leaves in them reach the
        // caller.
        sqlCondition = GalroliaHelper.RemoveUnSafeOfSql( sqlCondition );
        sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql( sqlOrderby );
        return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [OnLineId],[UserId],[SystemId],[AccountId],[UserGuId],[UserName],[RealName],[LoginTime],[ActiveTime],[LastRefreshTime],[RoleId],[RoleName],[RoleIds],[RoleNames],[DeptId],[DeptName],[EmployeeId],[PositionId],[PositionName],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
    }

    /// <summary>
    /// <para>功能: 得到列表数据</para>
    /// <para>创建: 2012-02-22</para>    
    /// </summary>
    public static DataRow GetDataRow(int onLineId, string myConnectionString)
    {
        // Returns the first row for this key from DbHelperSQL.Query_FirstRow, using the same
        // column list as the other single-key readers.
        StringBuilder strSql = new StringBuilder();
        strSql.Append("select  [OnLineId],[UserId],[SystemId],[AccountId],[UserGuId],[UserName],[RealName],[LoginTime],[ActiveTime],[LastRefreshTime],[RoleId],[RoleName],[RoleIds],[RoleNames],[DeptId],[DeptName],[EmployeeId],[PositionId],[PositionName],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime]   ");
        strSql.Append(" FROM [Ixmefen_OnlineUser] ");
        strSql.Append(" where [OnLineId]=@OnLineId ");
        SqlParameter[] parameters = {new SqlParameter("@OnLineId", SqlDbType.Int,4)};
        parameters[0].Value = onLineId;
        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
        else
            return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
    }

    /// <summary>
    /// <para>功能: 得到数据集</para>
    /// <para>创建: 2012-02-22</para>
    /// </summary>
    public static DataSet GetDataSet(int onLineId, string myConnectionString)
    {
        // Same single-key query as GetDataRow, but the whole DataSet is returned, leaving table
        // and row checks to the caller.
        StringBuilder strSql = new StringBuilder();
        strSql.Append("select  [OnLineId],[UserId],[SystemId],[AccountId],[UserGuId],[UserName],[RealName],[LoginTime],[ActiveTime],[LastRefreshTime],[RoleId],[RoleName],[RoleIds],[RoleNames],[DeptId],[DeptName],[EmployeeId],[PositionId],[PositionName],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime]   ");
        strSql.Append(" FROM [Ixmefen_OnlineUser] ");
        strSql.Append(" where [OnLineId]=@OnLineId");
        SqlParameter[] parameters = {new SqlParameter("@OnLineId", SqlDbType.Int,4)};
        parameters[0].Value = onLineId;
        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
        else
            return DbHelperSQL.Query(strSql.ToString(), parameters);
    }
    
	/// <summary>
	/// <para>功能: 得到列表数据</para>
	/// <para>创建: 2012-02-22</para>    
	/// </summary>
	public static SqlDataReader GetReader(int onLineId, string myConnectionString)
	{
		// Returns the SqlDataReader produced by DbHelperSQL.ExecuteReader. As with any data
		// reader, the caller is responsible for closing or disposing it.
		StringBuilder strSql=new StringBuilder();
		strSql.Append("select  [OnLineId],[UserId],[SystemId],[AccountId],[UserGuId],[UserName],[RealName],[LoginTime],[ActiveTime],[LastRefreshTime],[RoleId],[RoleName],[RoleIds],[RoleNames],[DeptId],[DeptName],[EmployeeId],[PositionId],[PositionName],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime]   ");
        strSql.Append(" FROM [Ixmefen_OnlineUser] ");
		strSql.Append(" where [OnLineId]=@OnLineId");
		SqlParameter[] parameters = {new SqlParameter("@OnLineId", SqlDbType.Int,4)};
		parameters[0].Value = onLineId;
        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
        else
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
	}

    /// <summary>
    /// <para>功能: 通过查询条件得到列表数据</para>
    /// <para>创建: 2012-02-22</para>    
    /// </summary>
	public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
	{
        // The cleaned filter is appended after where only when non-blank; without it, the reader
        // covers the whole table in no stated order.
        strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
		StringBuilder strSql=new StringBuilder();
		strSql.Append(@"select  [OnLineId],[UserId],[SystemId],[AccountId],[UserGuId],[UserName],[RealName],[LoginTime],[ActiveTime],[LastRefreshTime],[RoleId],[RoleName],[RoleIds],[RoleNames],[DeptId],[DeptName],[EmployeeId],[PositionId],[PositionName],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime]   ");
        strSql.Append(" FROM [Ixmefen_OnlineUser] ");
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
    /// <para>功能: 通过userId得到列表SqlDataReader</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>   
	public static SqlDataReader GetReader_byUserId(int userId, string myConnectionString)
	{
		// Selects every online row for a UserId; the Int parameter is declared without an explicit
		// size here.
		StringBuilder strSql=new StringBuilder();
		strSql.Append(@"select  [OnLineId],[UserId],[SystemId],[AccountId],[UserGuId],[UserName],[RealName],[LoginTime],[ActiveTime],[LastRefreshTime],[RoleId],[RoleName],[RoleIds],[RoleNames],[DeptId],[DeptName],[EmployeeId],[PositionId],[PositionName],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime]   ");
        strSql.Append(" FROM [Ixmefen_OnlineUser] ");
		strSql.Append(" where [UserId]=@UserId");
		SqlParameter[] parameters = {new SqlParameter("@UserId", SqlDbType.Int)};
		parameters[0].Value = userId;
        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
        else
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
	}
    /// <summary>
    /// <para>功能: 得到列表DataRow DataSet GetModle</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
	public static DataRow GetDataRow_byUserId(int userId, string myConnectionString)
	{
		// Goes through the parameterised GetList, so rows arrive sorted by LoginTime descending.
		// When several online rows share a UserId, the row with the newest LoginTime is returned;
		// null means no row.
		SqlParameter[] parameters = {new SqlParameter("@UserId", SqlDbType.Int)};
		parameters[0].Value = userId;
        DataSet ds = GetList("[UserId]=@UserId", myConnectionString, parameters);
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
	/// Same query as GetDataRow_byUserId, returning the whole DataSet, including every row for that
	/// UserId.
	/// </summary>
	public static DataSet GetDataSet_byUserId(int userId, string myConnectionString)
	{
		SqlParameter[] parameters = {new SqlParameter("@UserId", SqlDbType.Int)};
		parameters[0].Value = userId;
		return GetList("[UserId]=@UserId", myConnectionString,parameters);
	}
	/// <summary>
	/// Converts the newest-LoginTime row for the user from the database. This differs from
	/// GetModel_ByUserId further down, which searches the cached table instead.
	/// </summary>
	public static Ixmefen.Model.OnlineUser GetModel_byUserId(int userId, string myConnectionString)
	{
		DataRow dr = GetDataRow_byUserId(userId,myConnectionString);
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
	/// <para>功能: 通过userId删除数据表数据</para>
	/// <para>创建: 2012-02-22</para> 
	/// </summary>
	public static bool Delete_byUserId(int userId, string myConnectionString)
	{
        // The where clause matches on UserId, not on the key, so every online row for that user is
        // removed in one statement.
        StringBuilder strSql = new StringBuilder();
        strSql.Append("delete  From [Ixmefen_OnlineUser] ");
        strSql.Append(" where [UserId]=@UserId ");
		SqlParameter[] parameters = {new SqlParameter("@UserId", SqlDbType.Int)};
		parameters[0].Value = userId;
        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
        else
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
	}
    #endregion 默认
#region 默认属性找获得List<Model>(By Id)

    /// <summary>
	/// <para>功能: 通过deptId得到列表SqlDataReader</para>
	/// <para>创建: 2012-02-22</para>    
	/// </summary>
	public static SqlDataReader GetReader_byDeptId(int deptId, string myConnectionString)
	{
		// Reader over all rows of one department; the caller closes it.
		StringBuilder strSql=new StringBuilder();
		strSql.Append(@"select  [OnLineId],[UserId],[SystemId],[AccountId],[UserGuId],[UserName],[RealName],[LoginTime],[ActiveTime],[LastRefreshTime],[RoleId],[RoleName],[RoleIds],[RoleNames],[DeptId],[DeptName],[EmployeeId],[PositionId],[PositionName],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime]   ");
        strSql.Append(" FROM [Ixmefen_OnlineUser] ");
		strSql.Append(" where [DeptId]=@DeptId");
		SqlParameter[] parameters = {new SqlParameter("@DeptId", SqlDbType.Int)};
		parameters[0].Value = deptId;
        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
        else
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
	}
	/// <summary>
	/// <para>功能: 通过deptId得到列表DataRow DataSet GetModle</para>
	/// <para>创建: 2012-02-22</para> 
	/// </summary>
	public static DataRow[] GetDataRowS_byDeptId(int deptId, string myConnectionString)
	{
		// Returns null only when no DataSet or table comes back. Otherwise Select() with no filter
		// yields every row in LoginTime-descending order, which is an empty array when the
		// department has none.
		SqlParameter[] parameters = {new SqlParameter("@DeptId", SqlDbType.Int)};
		parameters[0].Value = deptId;
        DataSet ds = GetList("[DeptId]=@DeptId", myConnectionString, parameters);
        DataRow[] drs = null;
        if (ds != null && ds.Tables.Count > 0)
        {
            drs = ds.Tables[0].Select();
        }
        return drs;
	}
	/// <summary>
	/// The DataSet counterpart of GetDataRowS_byDeptId, with the same filter, parameter and
	/// ordering.
	/// </summary>
	public static DataSet GetDataSet_byDeptId(int deptId, string myConnectionString)
	{
		SqlParameter[] parameters = {new SqlParameter("@DeptId", SqlDbType.Int)};
		parameters[0].Value = deptId;
		return GetList("[DeptId]=@DeptId", myConnectionString,parameters);
	}
	/// <summary>
	/// Passes the row array straight to ConvertObjToEntityList, so a department with no rows gives
	/// an empty list rather than null.
	/// </summary>
	public static Ixmefen.Common.Generic.List<Ixmefen.Model.OnlineUser> GetModelList_byDeptId(int deptId, string myConnectionString)
	{
		DataRow[] drs = GetDataRowS_byDeptId(deptId,myConnectionString);
		return ConvertObjToEntityList(ref(drs));
	}
	/// <summary>
	/// <para>功能: 通过deptId删除数据表数据</para>
	/// <para>创建: 2012-02-22</para> 
	/// </summary>
	public static bool DeleteAll_byDeptId(int deptId, string myConnectionString)
	{
        // Removes every online row in the department with a single parameterised delete.
        StringBuilder strSql = new StringBuilder();
        strSql.Append("delete  From [Ixmefen_OnlineUser] ");
        strSql.Append(" where [DeptId]=@DeptId ");
		SqlParameter[] parameters = {new SqlParameter("@DeptId", SqlDbType.Int)};
		parameters[0].Value = deptId;
        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
        else
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
	}

    /// <summary>
    /// <para>功能: 通过deptId生成一个的CommandInfo对象,删除数据表数据</para>
    /// <para>创建: 2012-02-22</para>
    /// </summary>
    public static CommandInfo GetCommandInfo_Delete_byDeptId(int deptId)
    {
        // Department-wide delete packaged as a CommandInfo with ExcuteEffectRows, like the
        // key-based delete.
        string strDeleteSQL = @"delete  From [Ixmefen_OnlineUser]  where [DeptId]=@DeptId ";
        SqlParameter[] parameters = {new SqlParameter("@DeptId", SqlDbType.Int)};
        parameters[0].Value = deptId;
        CommandInfo commandInfo = new CommandInfo(strDeleteSQL, parameters, EffentNextType.ExcuteEffectRows);
        return commandInfo;
    }
	/// <summary>
	/// <para>功能: 通过iP得到列表SqlDataReader</para>
	/// <para>创建: 2012-02-22</para>    
	/// </summary>
	public static SqlDataReader GetReader_byIP(string iP, string myConnectionString)
	{
		// Looks up rows by IP with a VarChar(50) parameter, matching the IP column declaration
		// used in GetSqlParameter.
		StringBuilder strSql=new StringBuilder();
		strSql.Append(@"select  [OnLineId],[UserId],[SystemId],[AccountId],[UserGuId],[UserName],[RealName],[LoginTime],[ActiveTime],[LastRefreshTime],[RoleId],[RoleName],[RoleIds],[RoleNames],[DeptId],[DeptName],[EmployeeId],[PositionId],[PositionName],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime]   ");
        strSql.Append(" FROM [Ixmefen_OnlineUser] ");
		strSql.Append(" where [IP]=@IP");
		SqlParameter[] parameters = {new SqlParameter("@IP", SqlDbType.VarChar,50)};
		parameters[0].Value = iP;
        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
        else
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
	}
	/// <summary>
	/// <para>功能: 通过iP得到列表DataRow DataSet GetModle</para>
	/// <para>创建: 2012-02-22</para> 
	/// </summary>
	public static DataRow[] GetDataRowS_byIP(string iP, string myConnectionString)
	{
		// Same shape as GetDataRowS_byDeptId: null only without a DataSet or table, otherwise an
		// array that may be empty.
		SqlParameter[] parameters = {new SqlParameter("@IP", SqlDbType.VarChar,50)};
		parameters[0].Value = iP;
        DataSet ds = GetList("[IP]=@IP", myConnectionString, parameters);
        DataRow[] drs = null;
        if (ds != null && ds.Tables.Count > 0)
        {
            drs = ds.Tables[0].Select();
        }
        return drs;
	}
	/// <summary>
	/// The DataSet counterpart of GetDataRowS_byIP.
	/// </summary>
	public static DataSet GetDataSet_byIP(string iP, string myConnectionString)
	{
		SqlParameter[] parameters = {new SqlParameter("@IP", SqlDbType.VarChar,50)};
		parameters[0].Value = iP;
		return GetList("[IP]=@IP", myConnectionString,parameters);
	}
	/// <summary>
	/// An IP with no rows gives an empty list, because the row array is non-null whenever a table
	/// was returned.
	/// </summary>
	public static Ixmefen.Common.Generic.List<Ixmefen.Model.OnlineUser> GetModelList_byIP(string iP, string myConnectionString)
	{
		DataRow[] drs = GetDataRowS_byIP(iP,myConnectionString);
		return ConvertObjToEntityList(ref(drs));
	}
	/// <summary>
	/// <para>功能: 通过iP删除数据表数据</para>
	/// <para>创建: 2012-02-22</para> 
	/// </summary>
	public static bool DeleteAll_byIP(string iP, string myConnectionString)
	{
        // Deletes every online row recorded for this IP.
        StringBuilder strSql = new StringBuilder();
        strSql.Append("delete  From [Ixmefen_OnlineUser] ");
        strSql.Append(" where [IP]=@IP ");
		SqlParameter[] parameters = {new SqlParameter("@IP", SqlDbType.VarChar,50)};
		parameters[0].Value = iP;
        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
        else
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
	}

    /// <summary>
    /// <para>功能: 通过iP生成一个的CommandInfo对象,删除数据表数据</para>
    /// <para>创建: 2012-02-22</para>
    /// </summary>
    public static CommandInfo GetCommandInfo_Delete_byIP(string iP)
    {
        // IP-wide delete as a CommandInfo carrying ExcuteEffectRows.
        string strDeleteSQL = @"delete  From [Ixmefen_OnlineUser]  where [IP]=@IP ";
        SqlParameter[] parameters = {new SqlParameter("@IP", SqlDbType.VarChar,50)};
        parameters[0].Value = iP;
        CommandInfo commandInfo = new CommandInfo(strDeleteSQL, parameters, EffentNextType.ExcuteEffectRows);
        return commandInfo;
    }
    #endregion

    #region 针对多数据库链接的模式，链接字符要作为参数传入方法，(数据层的静态方法)
    /// <summary>
    /// <para>功能: 得到应用程序的总记录数</para>
    /// <para>创建: 2012-02-22</para>
    /// </summary>
    /// <returns>表的最大Id</returns>
    public int GetMaxId()
    {
        // From here, each instance method forwards to the static overload of the same name with
        // this.ConnectionString. An instance built with the parameterless constructor therefore
        // always takes the default-connection branch.
        return GetMaxId( ConnectionString);
    } 
    /// <summary>
    /// <para>功能: 根据条件得到数据总数</para>
    /// <para>创建: 2012-02-22</para>
    /// </summary>
    /// <param name="strWhere">查询条件</param>
    public int GetCount(string strWhere)
    { 
        return GetCount(strWhere, ConnectionString);
    } 
    /// <summary>
    /// <para>功能: 实体对象实例方法, 增加一条记录</para>
    /// <para>创建: 2012-02-22</para>
    /// </summary>
    public int Add(Ixmefen.Model.OnlineUser  model )
    {
        // Goes through Add(model, conn), which supplies null SQL text, so the default insert runs
        // and the new identity, or -1, is returned.
        return Add( model, this.ConnectionString );
    }

    /// <summary>
    /// <para>功能: 实体对象实例方法, 更新一条记录</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
    public bool Update(Ixmefen.Model.OnlineUser model)
    {
        // Uses the default full-row update keyed by model.OnLineId on this instance's connection.
        return Update(model, this.ConnectionString);
    }
    /// <summary>
    /// <para>功能: 删除一条记录</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
    public bool Delete(int onLineId)
    { 
        return Delete(onLineId, ConnectionString);
    } 
    /// <summary>
    /// <para>功能: 批量删除数据</para>
    /// <para>创建: 2012-02-22</para>  
    /// <param name="strOnLineIds">多个OnLineId用逗号分开</param> 
    /// <returns>success</returns>
    public bool DeleteS(string strOnLineIds)
    {
        // Same comma-separated id handling as the static DeleteS, including the FormatException on
        // non-numeric pieces.
        return DeleteS( strOnLineIds, ConnectionString);
    } 
    /// <summary>
    /// <para>功能: 删除整个表的数据</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
    public bool DeleteAll()
    {
        return DeleteAll( ConnectionString);
    }  
    /// <summary>
    /// <para>功能: 获得对象实体</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
    public Ixmefen.Model.OnlineUser GetModel(int onLineId)
    {
        // Goes through the static GetModel, which passes the connection string on without the
        // empty-string fallback used elsewhere.
        return GetModel( onLineId, ConnectionString);
    } 
    /// <summary>
    /// <para>功能: 获得数据列表</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
    public DataSet GetList(string strWhere)
    {
        return GetList(strWhere, ConnectionString);
    }

    /// <summary>
    /// <para>功能: 获得数据列表</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
    public DataSet GetList(string strFields, string strWhere, string strOrderBy)
    {
        return GetList( strFields, strWhere, strOrderBy, ConnectionString);
    }
    
    /// <summary>
    /// <para>功能: 获得前几行数据</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
    public DataSet GetList(int n, string strWhere)
    {
        return GetList(n, strWhere, ConnectionString);
    } 
 

    /// <summary>
    /// <para>功能: 获得查询分页数据</para>
    /// <para>创建: 2012-02-22</para>
    /// </summary>
    public  DataSet Query(int start, int limit, string strWhere)
    {
        // LoginTime-descending offset paging, as in the static Query overload with four arguments.
        return Query(start, limit, strWhere, ConnectionString);
    }
    /// <summary>
    /// <para>功能: 获得查询分页数据</para>
    /// <para>创建: 2012-02-22</para>
    /// </summary>
    public DataSet Query_desc(int start, int limit,string strWhere)
    {
        return Query_desc( start, limit,strWhere, ConnectionString);
    } 
 
    /// <summary>
    /// <para>功能: 得到数据行</para>
    /// <para>创建: 2012-02-22</para>
    /// </summary>  
    public DataRow GetDataRow(int onLineId)
    {
        return GetDataRow( onLineId, ConnectionString);
    }
    /// <summary>
    /// <para>功能: 得到数据集</para>
    /// <para>创建: 2012-02-22</para>
    /// </summary>
    public DataSet GetDataSet(int onLineId)
    {
        return GetDataSet( onLineId, ConnectionString);
    }
	/// <summary>
	/// <para>功能: 得到列表执行器</para>
	/// <para>创建: 2012-02-22</para>    
	/// </summary>
	public SqlDataReader GetReader(int onLineId)
	{
	    // The returned reader is the caller's to close, as with the static version.
	    return GetReader( onLineId, ConnectionString);
	}

	/// <summary>
	/// <para>功能: 通过查询条件得到列表执行器</para>
	/// <para>创建: 2012-02-22</para>    
	/// </summary>
	public SqlDataReader GetReaderByWhere(string strWhere)
	{
	    return GetReaderByWhere( strWhere, ConnectionString);
	}

    /// <summary>
    /// <para>功能: 通过userId得到列表SqlDataReader</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>   
	public SqlDataReader GetReader_byUserId(int userId)
	{
	    return GetReader_byUserId( userId, ConnectionString);
	}
    /// <summary>
    /// <para>功能: 得到列表DataRow DataSet GetModle</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
	public DataRow GetDataRow_byUserId(int userId)
	{
	    // Returns the newest-LoginTime row for the user, because the static version reads through
	    // the ordered GetList.
	    return GetDataRow_byUserId( userId, ConnectionString);
	}
	public DataSet GetDataSet_byUserId(int userId)
	{
	    return GetDataSet_byUserId( userId, ConnectionString);
	}
	public Ixmefen.Model.OnlineUser GetModel_byUserId(int userId)
	{
	    return GetModel_byUserId( userId, ConnectionString);
	}
	/// <summary>
	/// <para>功能: 通过userId删除数据表数据</para>
	/// <para>创建: 2012-02-22</para> 
	/// </summary>
	public bool Delete_byUserId(int userId)
	{
	    return Delete_byUserId( userId, ConnectionString);
	}
#region 默认属性找获得List<Model>(By Id)
 
	/// <summary>
	/// <para>功能: 通过deptId得到列表SqlDataReader</para>
	/// <para>创建: 2012-02-22</para>    
	/// </summary>
	public SqlDataReader GetReader_byDeptId(int deptId)
	{
	    // The department wrappers below mirror the static byDeptId methods one for one.
	    return GetReader_byDeptId( deptId, ConnectionString);
	}
	/// <summary>
	/// <para>功能: 通过deptId得到列表DataRow DataSet GetModle</para>
	/// <para>创建: 2012-02-22</para> 
	/// </summary>
	public DataRow[] GetDataRowS_byDeptId(int deptId)
	{
	    return GetDataRowS_byDeptId( deptId, ConnectionString);
	}
	public DataSet GetDataSet_byDeptId(int deptId)
	{
	    return GetDataSet_byDeptId( deptId, ConnectionString);
	}
	public Ixmefen.Common.Generic.List<Ixmefen.Model.OnlineUser> GetModelList_byDeptId(int deptId)
	{
	    return GetModelList_byDeptId( deptId, ConnectionString);
	}
	/// <summary>
	/// <para>功能: 通过deptId删除数据表数据</para>
	/// <para>创建: 2012-02-22</para> 
	/// </summary>
	public bool DeleteAll_byDeptId(int deptId)
	{
	    return DeleteAll_byDeptId( deptId, ConnectionString);
	}
	/// <summary>
	/// <para>功能: 通过iP得到列表SqlDataReader</para>
	/// <para>创建: 2012-02-22</para>    
	/// </summary>
	public SqlDataReader GetReader_byIP(string iP)
	{
	    // The IP wrappers below mirror the static byIP methods one for one.
	    return GetReader_byIP( iP, ConnectionString);
	}
	/// <summary>
	/// <para>功能: 通过iP得到列表DataRow DataSet GetModle</para>
	/// <para>创建: 2012-02-22</para> 
	/// </summary>
	public DataRow[] GetDataRowS_byIP(string iP)
	{
	    return GetDataRowS_byIP( iP, ConnectionString);
	}
	public DataSet GetDataSet_byIP(string iP)
	{
	    return GetDataSet_byIP( iP, ConnectionString);
	}
	public Ixmefen.Common.Generic.List<Ixmefen.Model.OnlineUser> GetModelList_byIP(string iP)
	{
	    return GetModelList_byIP( iP, ConnectionString);
	}
	/// <summary>
	/// <para>功能: 通过iP删除数据表数据</para>
	/// <para>创建: 2012-02-22</para> 
	/// </summary>
	public bool DeleteAll_byIP(string iP)
	{
	    return DeleteAll_byIP( iP, ConnectionString);
	}
#endregion
#endregion

    #region 获得整个表的DataTable，及Model对象实体的List<Model>集合
    /// <summary>
    /// <para>功能:如果缓存不存在，则获得整个表的数据并缓存</para>
    /// <para>创建: 2012-02-22</para>  
    /// </summary>
    /// <returns>Ixmefen.Model.OnlineUser</returns>	 
    public static Ixmefen.Model.OnlineUser GetOnlineUserModel(int onLineId)
    {
        // Reads through the cached whole-table DataTable. When the key is absent,
        // Get_OnlineUser_byKeyField returns null, and ConvertToObj then returns null as well.
        return ConvertToObj( Get_OnlineUser_byKeyField(onLineId) );
    }
    /// <summary>
    ///<para>功能: 获得整个表的DataTable，如果缓存不存在则读数据库并缓存</para>
    /// <para>创建: 2012-02-22</para>  
    /// </summary>
    ///<returns>DataTable</returns>	 
    public static DataTable GetAll_OnlineUser()
    {
      // The cache key is "/" plus TableName, i.e. "/Ixmefen_OnlineUser". On a miss, the whole
      // table is loaded in LoginTime-descending order, stored with 43200 as the duration argument,
      // and returned. The insert, update and delete methods in this class do not touch this entry,
      // so the cached table reflects the table as it was when loaded.
      DataTable dt = Caches.GetCache("/" + TableName);
      if (dt == null)
      {
        // The one-argument Query always uses DbHelperSQL's default connection, whatever connection
        // an instance or caller may be using elsewhere.
        DataSet ds = DbHelperSQL.Query("SELECT  [OnLineId],[UserId],[SystemId],[AccountId],[UserGuId],[UserName],[RealName],[LoginTime],[ActiveTime],[LastRefreshTime],[RoleId],[RoleName],[RoleIds],[RoleNames],[DeptId],[DeptName],[EmployeeId],[PositionId],[PositionName],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime]   FROM [Ixmefen_OnlineUser]   order by  LoginTime desc "); 
        Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
        dt = ds.Tables[0];
      } 
      return dt; 
    }
    /// <summary>
    /// <para>功能: 得到一个对象实体</para>
    /// <para>创建: 2012-02-22</para>  
    /// </summary>
	public static DataRow Get_OnlineUser_byKeyField(int onLineId)
	{
      // Repeats the load-on-miss logic of GetAll_OnlineUser. The key, SQL and duration must stay
      // identical in both places, or the two loaders would put different tables under the same
      // key.
      DataTable dt = Caches.GetCache("/" + TableName);
      if (dt == null)
      {
        DataSet ds = DbHelperSQL.Query("SELECT  [OnLineId],[UserId],[SystemId],[AccountId],[UserGuId],[UserName],[RealName],[LoginTime],[ActiveTime],[LastRefreshTime],[RoleId],[RoleName],[RoleIds],[RoleNames],[DeptId],[DeptName],[EmployeeId],[PositionId],[PositionName],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime]   FROM [Ixmefen_OnlineUser]   order by  LoginTime desc "); 
        Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
        dt = ds.Tables[0];
      } 
      if (dt == null) return null;
      // The filter uses DataTable expression syntax, not T-SQL. For onLineId 42 it reads
      // "OnLineId='42' ". Only the first matching row is returned.
      DataRow[] rows = dt.Select("OnLineId='" + onLineId.ToString().Trim() + "' ");
      if (rows != null && rows.Length > 0) return rows[0];
      return null;  
	}
    /// <summary>
    ///<para>功能: 数据层，返回对象集合，此方法在BLL层调用需转List模型集合</para>
    /// <para>创建: 2012-02-22</para>  
    /// </summary>	
    /// <param name="strWhere">查询条件</param>
    public static DataRow[] Get_OnlineUser_BystrWhere(string strWhere)
    {
        // strWhere is applied with DataTable.Select against the cached table, in DataColumn
        // expression syntax rather than T-SQL. An empty filter returns all rows. The rows returned
        // belong to the cached table itself, not to a copy.
        strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
        DataTable dt = GetAll_OnlineUser();
        if (dt == null) return null;
        return dt.Select(strWhere);
    }
    /// <summary>
    ///<para>功能: 得到List<Model>条件数据表集合List</para>
    /// <para>创建: 2012-02-22</para>  
    /// </summary>
    /// <param name="strWhere">查询条件如果为空则查询全表</param>
    public static Ixmefen.Common.Generic.List<Ixmefen.Model.OnlineUser> GetAllModel_ByWhere(string strWhere )
    {
        // The filter is cleaned here and cleaned again inside Get_OnlineUser_BystrWhere. An empty
        // filter yields models for every cached row.
        strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
	    DataRow[] drs = Get_OnlineUser_BystrWhere (strWhere);  
	    return ConvertObjToEntityList(ref(drs));
    }

    /// <summary>
    /// <para>功能: 通过userId得到列表DataRow</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
	public static DataRow Get_OnlineUser_byUserId(int userId)
	{
	    // Builds an expression such as "[UserId]=5". Because the cached table is ordered by
	    // LoginTime descending, the first match is the user's newest row as of the time it was
	    // loaded.
	    DataRow[] drs =  Get_OnlineUser_BystrWhere("[UserId]=" + userId);	    
        if (drs != null && drs.Length > 0) return drs[0];
        return null; //不存在此记录
	}
    /// <summary>
    /// <para>功能: 通过userId得到Model对象实体</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
	public static Ixmefen.Model.OnlineUser GetModel_ByUserId(int userId)
	{
	    // Unlike GetModel_byUserId, which queries the database, this version reads only the cache;
	    // a missing user yields null.
	    DataRow dr =  Get_OnlineUser_byUserId(userId);
	    return ConvertToObj(dr);
    }

    /// <summary>
    /// <para>功能: 通过deptId得到列表DataRow[]</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
    public static DataRow[] Get_OnlineUser_byDeptId(int deptId)
    {
        // Department filter against the cached table, using the same expression form as the UserId
        // lookup.
        return Get_OnlineUser_BystrWhere("[DeptId]=" + deptId);
    }
    /// <summary>
    /// <para>功能: 通过deptId得到Model对象实体 List</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
	public static Ixmefen.Common.Generic.List<Ixmefen.Model.OnlineUser> GetAllModel_ByDeptId(int deptId)
	{
	    // A department with no cached rows gives an empty array and so an empty list.
	    DataRow[] drs = Get_OnlineUser_byDeptId(deptId);
	    return ConvertObjToEntityList(ref drs);
	}
    /// <summary>
    /// <para>功能: 根据字段获得对象实体table</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
	public static DataTable GetDataTable_ByDeptId(int deptId)
	{
	    // Clone copies only the schema, and ImportRow copies each matching row into the new table.
	    // The returned table is therefore detached from the cached one, and edits to it do not
	    // reach the cache.
	    DataTable dt = GetAll_OnlineUser();
	    DataTable newtb = dt.Clone();
	    DataRow[] rows = dt.Select("[DeptId]=" + deptId);
	    foreach (DataRow row in rows) newtb.ImportRow(row);	     
	    return newtb;
    } 
    /// <summary>
    /// <para>功能: 通过iP得到列表DataRow[]</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
    public static DataRow[] Get_OnlineUser_byIP(string iP)
    {
        // Single quotes are doubled for the DataTable expression literal, so a value a'b becomes
        // 'a''b'. iP must not be null, because Replace is called on it directly.
        return Get_OnlineUser_BystrWhere("[IP]='" + iP.Replace("'", "''") + "'");
    }
    /// <summary>
    /// <para>功能: 通过iP得到Model对象实体 List</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
	public static Ixmefen.Common.Generic.List<Ixmefen.Model.OnlineUser> GetAllModel_ByIP(string iP)
	{
	    // Converts the cached rows for this IP; no match gives an empty list.
	    DataRow[] drs = Get_OnlineUser_byIP(iP);
	    return ConvertObjToEntityList(ref drs);
	}
    /// <summary>
    /// <para>功能: 根据字段获得对象实体table</para>
    /// <para>创建: 2012-02-22</para> 
    /// </summary>
	public static DataTable GetDataTable_ByIP(string iP)
	{
	    // Same schema-clone-and-import approach as GetDataTable_ByDeptId, with the IP quoted as in
	    // Get_OnlineUser_byIP.
	    DataTable dt = GetAll_OnlineUser();
	    DataTable newtb = dt.Clone();
	    DataRow[] rows = dt.Select("[IP]='" + iP.Replace("'", "''") + "'");
	    foreach (DataRow row in rows) newtb.ImportRow(row);	     
	    return newtb;
    } 
    #endregion 获得整个表的DataTable，及Model对象实体的List<Model>集合
    #region 不通用
    /// <summary>
    /// <para>功能:获取在线对象</para>
    /// <para>创建: 2012-02-22</para>  
    /// </summary>
    /// <param name="UserId"></param>
    /// <param name="password"></param>
    /// <returns></returns>
    public static Ixmefen.Model.OnlineUser GetOnlineUser(int UserId, string password)
    {
        // Runs the stored procedure Ixmefen_GetOnlineUser with @UserId and a fixed-length Char(32)
        // @Password. "ds" is the result table name given to RunProcedure. The first row returned
        // is converted to a model; no rows gives null.
        SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@Password", SqlDbType.Char,32) };
        parameters[0].Value = UserId;
        parameters[1].Value = password;
        DataSet ds = DbHelperSQL.RunProcedure("Ixmefen_GetOnlineUser", parameters, "ds");
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            return ConvertToObj(ds.Tables[0].Rows[0]);
        }
        else return null;
    }

    /// <summary>
    /// <para>功能:获取在线对象(通过ip和userID)</para>
    /// <para>创建: 20011-05-10</para>  
    /// </summary>
    /// <param name="UserId"></param>
    /// <param name="Ip"></param>
    /// <returns></returns>
    public static Ixmefen.Model.OnlineUser GetOnlineUserByIp(int UserId, string Ip)
    {
        // Same pattern with the procedure Ixmefen_GetOnlineUserByIP. Here @Ip is also declared as
        // Char(32).
        SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@Ip", SqlDbType.Char,32) };
        parameters[0].Value = UserId;
        parameters[1].Value = Ip;
        DataSet ds = DbHelperSQL.RunProcedure("Ixmefen_GetOnlineUserByIP", parameters, "ds");
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            return ConvertToObj(ds.Tables[0].Rows[0]);
        }
        else return null;
    }
  
  
    /// <summary>
    /// <para>功能:创建游客对象</para>
    /// <para>创建: 2012-02-22</para>  
    /// </summary>
    /// <returns></returns>
    public static Ixmefen.Model.OnlineUser CreateGuestUser(Ixmefen.Model.Ixmefen_UserView userInfo)
    {
        // Builds a guest record with -1 for the user, department, employee, position and role ids,
        // and current times from Utils.GetNowDateTime. It then inserts it. Birthday and CreateTime
        // stay at DateTime.MinValue, so GetSqlParameter stores them as NULL. UserName and PWD are
        // non-null, so Add's null checks pass.
        Ixmefen.Model.OnlineUser onlineUserInfo = new Ixmefen.Model.OnlineUser();
        onlineUserInfo.UserId = -1; ;
        onlineUserInfo.UserGuId = new Guid(); //游客
        onlineUserInfo.UserName = "游客";
        onlineUserInfo.RealName = "游客";
        onlineUserInfo.DeptId = -1;
        onlineUserInfo.EmployeeId = -1;
        onlineUserInfo.PositionId = -1;
        onlineUserInfo.SuperAdmin = false;
        onlineUserInfo.CanLogin = true;
        onlineUserInfo.RestrictIp = false;
        onlineUserInfo.VisitTime = 1;
        onlineUserInfo.Online = true;
        onlineUserInfo.PWD = "";
        onlineUserInfo.UserOrder = 0;
        onlineUserInfo.Sex = "";
        onlineUserInfo.Telephone = "";
        onlineUserInfo.Email = "";
        onlineUserInfo.Status = "";
        onlineUserInfo.RegistedDate = Utils.GetNowDateTime();
        onlineUserInfo.Phone = "";
        onlineUserInfo.Style = 0;
        onlineUserInfo.IsNeedKey = false;
        onlineUserInfo.Caste = 0;
        onlineUserInfo.Http = "";
        onlineUserInfo.IconPath = "";
        onlineUserInfo.Creator = "";
        onlineUserInfo.LoginTime = Utils.GetNowDateTime();
        onlineUserInfo.ActiveTime = Utils.GetNowDateTime();
        onlineUserInfo.LastRefreshTime = Utils.GetNowDateTime();
        onlineUserInfo.Online = true;
        onlineUserInfo.RoleId = -1;
        onlineUserInfo.RoleName = null;
        onlineUserInfo.RoleIds = null;
        onlineUserInfo.RoleNames = null;
        onlineUserInfo.DeptName = null;
        onlineUserInfo.PositionName = null;
        // The IP comes from the current request through Request.GetIP rather than from any
        // argument.
        onlineUserInfo.IP = Request.GetIP();
        // Each call inserts a new row through the web.config connection. OnLineId receives the new
        // identity, or -1 when Add gets no scalar back.
        onlineUserInfo.OnLineId = Add(onlineUserInfo, ConnectString.GetConnectionString_ByWebConfig());
        return onlineUserInfo;
    }

    /// <summary>
    /// <para>功能:返回登录用户在线状态的用户对象</para>
    /// <para>创建: 2012-02-22</para>  
    /// </summary>
    /// <param name="userInfo">查出该用户所有的数据对象值，若空则创建游客对象</param>
    /// <returns>Ixmefen.Model.OnlineUser</returns>
    public static Ixmefen.Model.OnlineUser CreateUser(Ixmefen.Model.Ixmefen_UserView userInfo)
    {
        // Builds the online record from userInfo only when it is non-null with UserId above 0;
        // every other case produces a guest record instead. VisitTime is one more than the stored
        // value, so 4 becomes 5. The role fields are reset to -1 or null rather than copied, and
        // the times use DateTime.Now.
        Ixmefen.Model.OnlineUser onlineUserInfo = new Ixmefen.Model.OnlineUser();
        if (userInfo != null && userInfo.UserId > 0)
        {
            onlineUserInfo.UserId = userInfo.UserId;
            onlineUserInfo.UserGuId = userInfo.UserGuId;
            onlineUserInfo.UserName = userInfo.UserName;
            onlineUserInfo.RealName = userInfo.RealName;
            onlineUserInfo.DeptId = userInfo.DeptId;
            onlineUserInfo.EmployeeId = userInfo.EmployeeId;
            onlineUserInfo.PositionId = userInfo.PositionId;
            onlineUserInfo.SuperAdmin = userInfo.SuperAdmin;
            onlineUserInfo.CanLogin = userInfo.CanLogin;
            onlineUserInfo.RestrictIp = userInfo.RestrictIp;
            onlineUserInfo.VisitTime = userInfo.VisitTime + 1;
            onlineUserInfo.PWD = userInfo.PWD;
            onlineUserInfo.UserOrder = userInfo.UserOrder;
            onlineUserInfo.Sex = userInfo.Sex;
            onlineUserInfo.Telephone = userInfo.Telephone;
            onlineUserInfo.Email = userInfo.Email;
            onlineUserInfo.Status = userInfo.Status;
            onlineUserInfo.RegistedDate = userInfo.RegistedDate;
            onlineUserInfo.Phone = userInfo.Phone;
            onlineUserInfo.Birthday = userInfo.Birthday;
            onlineUserInfo.Style = userInfo.Style;
            onlineUserInfo.IsNeedKey = userInfo.IsNeedKey;
            onlineUserInfo.Caste = userInfo.Caste;
            onlineUserInfo.Http = userInfo.Http;
            onlineUserInfo.IconPath = userInfo.IconPath;
            onlineUserInfo.Creator = userInfo.Creator;
            onlineUserInfo.CreateTime = userInfo.CreateTime;
            onlineUserInfo.LoginTime = DateTime.Now;
            onlineUserInfo.ActiveTime = DateTime.Now;
            onlineUserInfo.LastRefreshTime = DateTime.Now;
            onlineUserInfo.Online = true;
            onlineUserInfo.RoleId = -1;
            onlineUserInfo.RoleName = null;
            onlineUserInfo.RoleIds = null;
            onlineUserInfo.RoleNames = null;
            onlineUserInfo.DeptName = null;
            onlineUserInfo.PositionName = null;
            onlineUserInfo.IP = Request.GetIP();
            // The insert happens here, so each successful login call adds another row. OnLineId is
            // -1 when Add returns no identity.
            onlineUserInfo.OnLineId = Add(onlineUserInfo, ConnectString.GetConnectionString_ByWebConfig());
            return onlineUserInfo;
        }
        else
        {
            // Null userInfo or a UserId of 0 or less falls through to CreateGuestUser, which also
            // inserts its row.
            onlineUserInfo = CreateGuestUser(null);
            return onlineUserInfo;
        }
    }

    /// <summary>
    ///  <para>功能:在已有值的情况下更新数据库在线对象属性值，若出现数据库更新失败则返回null</para>
    /// <para>创建: 2009-05-10</para>  
    /// </summary>
    /// <param name="onlineUserInfo">在线对象,如果为空则返回</param>
    /// <param name="userInfo">Ixmefen_UserView 对象，如果为空则更新其他的值</param>
    /// <returns>Ixmefen.Model.OnlineUser</returns>
    public static Ixmefen.Model.OnlineUser UpdateOnlineInfo(ref Ixmefen.Model.OnlineUser onlineUserInfo, Ixmefen.Model.Ixmefen_UserView userInfo)
    {
        // Mutates the caller's object in place through the ref parameter and only then runs the
        // update. The caller therefore sees the new values even when the update fails and null is
        // returned.
        if (onlineUserInfo == null) return onlineUserInfo;

        // With a valid userInfo, every profile field is copied, including RoleId and RoleName,
        // unlike CreateUser. RoleIds and RoleNames are still cleared.
        if (userInfo != null && userInfo.UserId > 0)
        {
            onlineUserInfo.UserId = userInfo.UserId;
            onlineUserInfo.UserGuId = userInfo.UserGuId;
            onlineUserInfo.UserName = userInfo.UserName;
            onlineUserInfo.RealName = userInfo.RealName;
            onlineUserInfo.DeptId = userInfo.DeptId;
            onlineUserInfo.EmployeeId = userInfo.EmployeeId;
            onlineUserInfo.PositionId = userInfo.PositionId;
            onlineUserInfo.SuperAdmin = userInfo.SuperAdmin;
            onlineUserInfo.CanLogin = userInfo.CanLogin;
            onlineUserInfo.IP = userInfo.IP;
            onlineUserInfo.RestrictIp = userInfo.RestrictIp;
            onlineUserInfo.VisitTime = userInfo.VisitTime;
            onlineUserInfo.PWD = userInfo.PWD;
            onlineUserInfo.UserOrder = userInfo.UserOrder;
            onlineUserInfo.Sex = userInfo.Sex;
            onlineUserInfo.Telephone = userInfo.Telephone;
            onlineUserInfo.Email = userInfo.Email;
            onlineUserInfo.Status = userInfo.Status;
            onlineUserInfo.RegistedDate = userInfo.RegistedDate;
            onlineUserInfo.Phone = userInfo.Phone;
            onlineUserInfo.Birthday = userInfo.Birthday;
            onlineUserInfo.Style = userInfo.Style;
            onlineUserInfo.IsNeedKey = userInfo.IsNeedKey;
            onlineUserInfo.Caste = userInfo.Caste;
            onlineUserInfo.Http = userInfo.Http;
            onlineUserInfo.IconPath = userInfo.IconPath;
            onlineUserInfo.Creator = userInfo.Creator;
            onlineUserInfo.CreateTime = userInfo.CreateTime;
            onlineUserInfo.RoleId = userInfo.RoleId;
            onlineUserInfo.RoleName = userInfo.RoleName;
            onlineUserInfo.RoleIds = null;
            onlineUserInfo.RoleNames = null;
            onlineUserInfo.DeptName = userInfo.DeptName;
            onlineUserInfo.PositionName = userInfo.PositionName;
        }
	    // IP is set from the request after the copy above, so the userInfo.IP copied earlier never
	    // survives into the saved record.
	    onlineUserInfo.IP = Request.GetIP();
        onlineUserInfo.LoginTime = Utils.GetNowDateTime();
        onlineUserInfo.ActiveTime = Utils.GetNowDateTime();
        onlineUserInfo.LastRefreshTime = Utils.GetNowDateTime();
        onlineUserInfo.Online = true;
        // Increments after any copy. A userInfo with VisitTime 7 is saved as 8, and without
        // userInfo an existing 7 also becomes 8.
        onlineUserInfo.VisitTime = onlineUserInfo.VisitTime + 1;
        // Runs the default full-row update on the web.config connection, matching the row by
        // onlineUserInfo.OnLineId, so the object must carry a valid key from an earlier insert.
        if ( Update(onlineUserInfo, ConnectString.GetConnectionString_ByWebConfig()) )
        {
            return onlineUserInfo;
        }
        else
        {
            return null;
        }

    }

    /// <summary>
    ///<para>功能:某个用户掉线</para>
    /// <para>创建: 20011-05-10</para>  
    /// </summary>
    /// <param name="UserId"></param>
    /// <returns>成功或者失败</returns>
    public static bool DeleteByUserIdorIP(int UserId, string Ip)
    {
        // Runs the procedure Ixmefen_DeleteOnlineUserByUserIdorIP with @UserId and a Char(20) @Ip.
        SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@Ip", SqlDbType.Char,20) };
        parameters[0].Value = UserId;
        parameters[1].Value = Ip;
        int status = 0;
        // status is passed as the out argument and is also assigned RunProcedure's return value,
        // so the return value is what the test below sees.
        status = DbHelperSQL.RunProcedure("Ixmefen_DeleteOnlineUserByUserIdorIP", parameters, out status);
        // Any status of -1 or above counts as success. For example, 0 or 3 gives true and -2 gives
        // false.
        if (status > -1) return true;
        else return false;
    }
   #endregion 不通用
    }
}
