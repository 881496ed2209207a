/*
 * Reads and writes rows of Ixmefen_UserRoleView, a 39-column record that carries a user's account
 * fields together with one role (RoleId, IsMainRole, RoleName), and converts them to and from
 * Ixmefen.Model.Ixmefen_UserRoleView objects. Most static methods build a SQL string or a
 * parameter array and hand it to DbHelperSQL. They take an optional connection string; when it is
 * null or empty, they call the DbHelperSQL overload that takes none, and the instance methods
 * forward their ConnectionString field to them. Free-text where, field and order fragments pass
 * through GalroliaHelper.RemoveUnSafeOfSql before concatenation, while key, user-name, user-id and
 * role-id lookups bind SqlParameter values. A cache region keeps the whole view as one DataTable
 * under "/Ixmefen_UserRoleView" and filters it in memory, while parameter arrays are positional,
 * so the three parameter builders must keep one 39-entry order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Cache;
using Ixmefen.Model;
using System.Collections.Generic;
namespace Ixmefen.DAL
{

/// <summary>
/// Static data-access methods sit beside instance wrappers; an instance holds nothing but a
/// connection string, so creating one only fixes which connection the wrapped static calls receive.
/// </summary>
public class Ixmefen_UserRoleView
    {

        /// <summary>
        /// Sort suffix appended by both GetList overloads that take a where string and by both
        /// branches of the four-argument Query. The inner skip subquery of that Query and the two
        /// cache-filling SELECTs write "order by UserOrder" themselves, so changing this constant
        /// alone leaves those paths still sorted by UserOrder.
        /// </summary>
        public const string OrderByStr = "  order by  UserOrder ";

        /// <summary>
        /// Fetches every view row for the numeric user id through GetDataRowS_byUserId and passes
        /// the column name RoleId with those rows to GalroliaHelper.GetFieldValues, returning its
        /// string unchanged. Rows arrive in UserOrder order because that lookup runs through
        /// GetList; a null array, which the lookup returns when no table comes back, is passed on
        /// as is.
        /// </summary>
        public static string GetRoleIds(int UserId, string MyConnectionString)
        {
            DataRow[] Drs = GetDataRowS_byUserId( UserId,  MyConnectionString);
            return GalroliaHelper.GetFieldValues("RoleId", Drs);
        }

        /// <summary>
        /// Same lookup as the int GetRoleIds, but GetFieldValues is asked for the RoleName column,
        /// so the names follow the same UserOrder order as the ids would.
        /// </summary>
        public static string GetRoleNames(int UserId, string MyConnectionString)
        {
            DataRow[] Drs = GetDataRowS_byUserId(UserId, MyConnectionString);
            return GalroliaHelper.GetFieldValues("RoleName", Drs);
        }

        public static string GetRoleIds(string UserName, string MyConnectionString)
        {
            DataRow[] Drs = GetDataRowS_byUserName(UserName,  MyConnectionString);
            return GalroliaHelper.GetFieldValues("RoleId", Drs);
        }

        public static string GetRoleNames(string UserName, string MyConnectionString)
        {
            DataRow[] Drs = GetDataRowS_byUserName(UserName, MyConnectionString);
            return GalroliaHelper.GetFieldValues("RoleName", Drs);
        }

        /// <summary>
        /// Takes its connection string from ConnectString.GetConnectionString_ByWebConfig instead
        /// of from the caller, then runs the two-argument GetRoleNames with it.
        /// </summary>
        public static string GetRoleNames(string UserName)
        {
            return GetRoleNames(UserName, ConnectString.GetConnectionString_ByWebConfig());
        }

        /// <summary>
        /// The filter is built by concatenating the integer id, so no quoting is needed; GetList
        /// still filters it and appends the UserOrder sort. Only the first returned row is read, so
        /// if several rows for the user have IsMainRole=1 the one that sorts first by UserOrder
        /// decides the result. A null dataset, no table or no matching row yields 0.
        /// </summary>
        public static int GetMainRoleId(int UserId, string MyConnectionString)
        {
            DataSet ds = GetList(" UserId=" + UserId.ToString() + " and IsMainRole=1", MyConnectionString);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // DataRow values turn into text first; a DBNull RoleId becomes an empty string,
                // which int.Parse rejects with a FormatException.
                return int.Parse(ds.Tables[0].Rows[0]["RoleId"].ToString());
            }
            else return 0;
        }

        /// <summary>
        /// Same query and first-row rule as GetMainRoleId(int, ...), but returns that row's
        /// RoleName text, and an empty string instead of 0 when nothing matches.
        /// </summary>
        public static string GetMainRoleName(int UserId, string MyConnectionString)
        {
            DataSet ds = GetList(" UserId=" + UserId.ToString() + " and IsMainRole=1", MyConnectionString);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0]["RoleName"].ToString();
            }
            else return "";
        }

        /// <summary>
        /// Unlike the int overload, this loads all of the user's rows and filters them in memory,
        /// keeping a row when TypeConverter.StrToBool accepts its trimmed IsMainRole text. Every
        /// flagged row is kept, not only the first, and the result is the string GetFieldValues
        /// builds from their RoleId values rather than an int.
        /// </summary>
        public static string GetMainRoleId(string UserName, string MyConnectionString)
        {
            DataRow[] Drs = GetDataRowS_byUserName(UserName, MyConnectionString);
            // Skips the filter when the lookup returned no table, because Array.FindAll throws
            // ArgumentNullException on a null array.
            if (Drs != null)
                Drs = Array.FindAll(Drs, dr => TypeConverter.StrToBool(dr["IsMainRole"].ToString().Trim()));
            return GalroliaHelper.GetFieldValues("RoleId", Drs);
        }

        public static string GetMainRoleName(string UserName, string MyConnectionString)
        {
            DataRow[] Drs = GetDataRowS_byUserName(UserName, MyConnectionString);
            return GalroliaHelper.GetFieldValues("RoleName", Drs);
        }

        #region  ConnectionString
        /// <summary>
        /// Connection string passed by every instance method to its static counterpart; an empty
        /// value sends those calls down the overloads without a connection string, except GetModel,
        /// which hands it to DbHelperSQL.Query as given.
        /// </summary>
        public string ConnectionString = "";

        /// <summary>
        /// Leaves ConnectionString empty, so instance calls take the same path as a static call
        /// with an empty connection string.
        /// </summary>
        public Ixmefen_UserRoleView()
        {
            ConnectionString = "";
        }

        /// <summary>
        /// Stores the string as given; a null value later behaves like an empty one wherever the
        /// static methods test for null or empty.
        /// </summary>
        public Ixmefen_UserRoleView(string connectionString)
        {
            ConnectionString = connectionString;
        }
        #endregion ConnectionString

        #region  KeyField
        /// <summary>
        /// Key column name used by GetMaxId, by ConvertToObj when reading the id, and by
        /// Query_page; every other statement spells [UserRoleId] out, so renaming the key means
        /// editing those strings as well.
        /// </summary>
        public const string KeyField = "UserRoleId";
        #endregion KeyField

        #region  TableName
        /// <summary>
        /// Used by GetMaxId, the two Exists overloads that delegate to DbHelperSQL.Exists with a
        /// table name, and Query_page; the remaining SQL names [Ixmefen_UserRoleView] directly in
        /// its text.
        /// </summary>
        public const string TableName = "Ixmefen_UserRoleView";
        #endregion TableName


        #region GetMaxId

        /// <summary>
        /// Asks DbHelperSQL.GetMaxId for the maximum of KeyField in TableName; the computation
        /// itself happens in that helper.
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // A null or empty string selects the helper overload that takes no connection string.
            // Most static methods below repeat this same two-way test before calling DbHelperSQL.
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName);
        }
        #endregion GetMaxId

        #region GetRecordCount
        /// <summary>
        /// The count is taken on the client: every matching row is fetched with all 39 columns and
        /// the method returns how many rows the first table holds, so 500 matches means 500 full
        /// rows travel back.
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserRoleId],[UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[RoleId],[IsMainRole],[RoleName]  from [Ixmefen_UserRoleView]");
            // Only the filtered where text is appended; when it is blank after trimming, the query
            // runs over the whole view.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // Tables[0] is read with no null or count check, so if the helper returns no dataset
            // or no table this line throws instead of returning 0.
            return ds.Tables[0].Rows.Count;
        }
        #endregion

        #region Exists
        public static bool Exists(int userRoleId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_UserRoleView]");
            strSql.Append(" where [UserRoleId]=@UserRoleId ");
            SqlParameter[] parameters ={
					new SqlParameter("@UserRoleId", SqlDbType.Int,4)			   
			};
            parameters[0].Value = userRoleId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// The column name and its value go through separate GalroliaHelper routines, one for names
        /// and one for values, before DbHelperSQL.Exists builds the comparison against TableName;
        /// isInt is passed through with them unchanged.
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        #endregion

        #region  ExistsWhere
        /// <summary>
        /// Always uses the web.config connection string from ConnectString and takes no
        /// connection-string argument; the filtered where text and TableName go to
        /// DbHelperSQL.Exists.
        /// </summary>
        public static bool Exists(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        #endregion ExistsWhere

        #region  数据实体和DataRow的转换
        /// <summary>
        /// Maps one row into a new model by reading every column by name, so a row from a query
        /// that selected fewer columns, such as the strFields overload of GetList, throws on the
        /// first missing column. Each value is converted to text and trimmed before conversion,
        /// which turns DBNull into an empty string. A null row returns null rather than an empty
        /// model.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_UserRoleView ConvertToObj(DataRow dr)
        {
            Ixmefen.Model.Ixmefen_UserRoleView model = new Ixmefen.Model.Ixmefen_UserRoleView();
            if (dr != null)
            {
                model.UserRoleId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.UserId = TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
                model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                model.UserGuId = TypeConverter.StrToGuid(dr["UserGuId"].ToString().Trim());
                model.UserName = dr["UserName"].ToString().Trim();
                model.GroupId = TypeConverter.StrToInt(dr["GroupId"].ToString().Trim());
                model.CurSystemId = TypeConverter.StrToInt(dr["CurSystemId"].ToString().Trim());
                model.RealName = dr["RealName"].ToString().Trim();
                model.DeptId = TypeConverter.StrToInt(dr["DeptId"].ToString().Trim());
                model.EmployeeId = TypeConverter.StrToInt(dr["EmployeeId"].ToString().Trim());
                model.PositionId = TypeConverter.StrToInt(dr["PositionId"].ToString().Trim());
                model.SuperAdmin = TypeConverter.StrToBool(dr["SuperAdmin"].ToString().Trim());
                model.CanLogin = TypeConverter.StrToBool(dr["CanLogin"].ToString().Trim());
                model.IP = dr["IP"].ToString().Trim();
                model.RestrictIp = TypeConverter.StrToBool(dr["RestrictIp"].ToString().Trim());
                model.VisitTime = TypeConverter.StrToInt(dr["VisitTime"].ToString().Trim());
                model.Online = TypeConverter.StrToBool(dr["Online"].ToString().Trim());
                model.PWD = dr["PWD"].ToString().Trim();
                // Dates get DateTime.MinValue as their fallback argument. GetSqlParameter and
                // GetSqlCommand_SetParameters write MinValue back as DBNull, so if StrToDateTime
                // returns the fallback for empty text, a NULL date stays NULL across a load and
                // save.
                model.LoginDate = TypeConverter.StrToDateTime(dr["LoginDate"].ToString().Trim(), DateTime.MinValue);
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
                model.Editor = dr["Editor"].ToString().Trim();
                model.EditTime = TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(), DateTime.MinValue);
                model.RoleId = TypeConverter.StrToInt(dr["RoleId"].ToString().Trim());
                model.IsMainRole = TypeConverter.StrToBool(dr["IsMainRole"].ToString().Trim());
                model.RoleName = dr["RoleName"].ToString().Trim();
                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Converts rows in array order into one model each; a null entry becomes a null element
        /// because ConvertToObj returns null for it. The array is taken by ref but never
        /// reassigned, and a null array throws when drs.Length is read.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserRoleView> ConvertObjToEntityList(ref DataRow[] drs)
        {
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserRoleView> ts = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserRoleView>();
            Ixmefen.Model.Ixmefen_UserRoleView model = new Ixmefen.Model.Ixmefen_UserRoleView();
            for (int n = 0; n < drs.Length; n++)
            {
                model = ConvertToObj(drs[n]);
                ts.Add(model);
            }
            return ts;
        }
        #endregion ObjAndDataRow

        #region  通用添加/修改/参数设置实体方法

        /// <summary>
        /// Builds the 39 typed parameters in table column order and fills them by index, so each
        /// parameter's array position must match its assignment below. Adding a column means
        /// inserting it at the same index in both places and shifting every later index. The same
        /// array feeds both the default insert and the default update, which each reference all 39
        /// names.
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_UserRoleView model)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@UserRoleId", SqlDbType.Int,4),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@AccountId", SqlDbType.Int,4),
					new SqlParameter("@UserGuId", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@UserName", SqlDbType.VarChar,50),
					new SqlParameter("@GroupId", SqlDbType.Int,4),
					new SqlParameter("@CurSystemId", SqlDbType.Int,4),
					new SqlParameter("@RealName", SqlDbType.VarChar,50),
					new SqlParameter("@DeptId", SqlDbType.Int,4),
					new SqlParameter("@EmployeeId", SqlDbType.Int,4),
					new SqlParameter("@PositionId", SqlDbType.Int,4),
					new SqlParameter("@SuperAdmin", SqlDbType.Bit,1),
					new SqlParameter("@CanLogin", SqlDbType.Bit,1),
					new SqlParameter("@IP", SqlDbType.VarChar,100),
					new SqlParameter("@RestrictIp", SqlDbType.Bit,1),
					new SqlParameter("@VisitTime", SqlDbType.Int,4),
					new SqlParameter("@Online", SqlDbType.Bit,1),
					new SqlParameter("@PWD", SqlDbType.VarChar,100),
					new SqlParameter("@LoginDate", SqlDbType.DateTime),
					new SqlParameter("@UserOrder", SqlDbType.Int,4),
					new SqlParameter("@Sex", SqlDbType.VarChar,50),
					new SqlParameter("@Telephone", SqlDbType.VarChar,50),
					new SqlParameter("@Email", SqlDbType.VarChar,50),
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
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@Editor", SqlDbType.VarChar,50),
					new SqlParameter("@EditTime", SqlDbType.DateTime),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@IsMainRole", SqlDbType.Bit,1),
					new SqlParameter("@RoleName", SqlDbType.VarChar,50)};
            parameters[0].Value = model.UserRoleId;
            parameters[1].Value = model.UserId;
            parameters[2].Value = model.AccountId;
            parameters[3].Value = model.UserGuId;
            parameters[4].Value = model.UserName;
            parameters[5].Value = model.GroupId;
            parameters[6].Value = model.CurSystemId;
            parameters[7].Value = model.RealName;
            parameters[8].Value = model.DeptId;
            parameters[9].Value = model.EmployeeId;
            parameters[10].Value = model.PositionId;
            parameters[11].Value = model.SuperAdmin;
            parameters[12].Value = model.CanLogin;
            parameters[13].Value = model.IP;
            parameters[14].Value = model.RestrictIp;
            parameters[15].Value = model.VisitTime;
            parameters[16].Value = model.Online;
            parameters[17].Value = model.PWD;
            // The five DateTime columns are sent as DBNull when the model holds DateTime.MinValue,
            // the fallback ConvertToObj uses; any other date is sent unchanged.
            if (model.LoginDate != DateTime.MinValue)
                parameters[18].Value = model.LoginDate;
            else
                parameters[18].Value = DBNull.Value;
            parameters[19].Value = model.UserOrder;
            parameters[20].Value = model.Sex;
            parameters[21].Value = model.Telephone;
            parameters[22].Value = model.Email;
            parameters[23].Value = model.Status;
            if (model.RegistedDate != DateTime.MinValue)
                parameters[24].Value = model.RegistedDate;
            else
                parameters[24].Value = DBNull.Value;
            parameters[25].Value = model.Phone;
            if (model.Birthday != DateTime.MinValue)
                parameters[26].Value = model.Birthday;
            else
                parameters[26].Value = DBNull.Value;
            parameters[27].Value = model.Style;
            parameters[28].Value = model.IsNeedKey;
            parameters[29].Value = model.Caste;
            parameters[30].Value = model.Http;
            parameters[31].Value = model.IconPath;
            parameters[32].Value = model.Creator;
            if (model.CreateTime != DateTime.MinValue)
                parameters[33].Value = model.CreateTime;
            else
                parameters[33].Value = DBNull.Value;
            parameters[34].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue)
                parameters[35].Value = model.EditTime;
            else
                parameters[35].Value = DBNull.Value;
            parameters[36].Value = model.RoleId;
            parameters[37].Value = model.IsMainRole;
            parameters[38].Value = model.RoleName;

            return parameters;
        }

        /// <summary>
        /// Returns the caller's statement when it has any non-whitespace text, otherwise the
        /// default insert naming all 39 columns, including [UserRoleId], so the model's UserRoleId
        /// is written explicitly. A custom statement still receives all 39 parameters from
        /// GetSqlParameter, so it should use only those parameter names.
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into Ixmefen_UserRoleView ( \n [UserRoleId],[UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[RoleId],[IsMainRole],[RoleName] \n) values (\n @UserRoleId,@UserId,@AccountId,@UserGuId,@UserName,@GroupId,@CurSystemId,@RealName,@DeptId,@EmployeeId,@PositionId,@SuperAdmin,@CanLogin,@IP,@RestrictIp,@VisitTime,@Online,@PWD,@LoginDate,@UserOrder,@Sex,@Telephone,@Email,@Status,@RegistedDate,@Phone,@Birthday,@Style,@IsNeedKey,@Caste,@Http,@IconPath,@Creator,@CreateTime,@Editor,@EditTime,@RoleId,@IsMainRole,@RoleName \n) \n  ";
            return new StringBuilder(strSQL);
        }

        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_UserRoleView set [UserId]=@UserId,[AccountId]=@AccountId,[UserGuId]=@UserGuId,[UserName]=@UserName,\n[GroupId]=@GroupId,[CurSystemId]=@CurSystemId,[RealName]=@RealName,[DeptId]=@DeptId,[EmployeeId]=@EmployeeId,\n[PositionId]=@PositionId,[SuperAdmin]=@SuperAdmin,[CanLogin]=@CanLogin,[IP]=@IP,[RestrictIp]=@RestrictIp,\n[VisitTime]=@VisitTime,[Online]=@Online,[PWD]=@PWD,[LoginDate]=@LoginDate,[UserOrder]=@UserOrder,\n[Sex]=@Sex,[Telephone]=@Telephone,[Email]=@Email,[Status]=@Status,[RegistedDate]=@RegistedDate,\n[Phone]=@Phone,[Birthday]=@Birthday,[Style]=@Style,[IsNeedKey]=@IsNeedKey,[Caste]=@Caste,\n[Http]=@Http,[IconPath]=@IconPath,[Creator]=@Creator,[CreateTime]=@CreateTime,[Editor]=@Editor,\n[EditTime]=@EditTime,[RoleId]=@RoleId,[IsMainRole]=@IsMainRole,[RoleName]=@RoleName\n where [UserRoleId]=@UserRoleId";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// Wraps one insert CommandInfo in a new list so it can be combined with other command
        /// lists; this insert is built without an EffentNextType value, while the update and delete
        /// commands carry WhenHaveContine.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_UserRoleView modelObj, string strInsertSQL)
        {

            List<CommandInfo> cmdList = new List<CommandInfo>();

            cmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(),
            Ixmefen_UserRoleView.GetSqlParameter(modelObj)));

            return cmdList;
        }

        /// <summary>
        /// One-element list holding the update command with EffentNextType.WhenHaveContine;
        /// GetCommandInfo_Update builds the same command without the list.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_UserRoleView modelObj, string strUpdateSQL)
        {

            List<CommandInfo> cmdList = new List<CommandInfo>();

            cmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(),
            Ixmefen_UserRoleView.GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));

            return cmdList;
        }

        /// <summary>
        /// 设置sqlCommand
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_UserRoleView model)
        {
            // The order of these two calls matters: the first rebuilds the 39 parameters, the
            // second fills them by index, and filling a command that lacks them fails on the first
            // index. The command text is left untouched and the result is always true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 添加字段
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_UserRoleView model)
        {
            // Creates a command when none is given; because cmd is passed by ref, the caller's
            // variable then refers to the new command.
            if (cmd == null)
                cmd = new SqlCommand();
            // Clearing first means repeated calls on the same command leave exactly 39 parameters
            // in this order instead of appending duplicates.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@UserRoleId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@UserGuId", SqlDbType.UniqueIdentifier, 16));
            cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@GroupId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@CurSystemId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@RealName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@DeptId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@EmployeeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@PositionId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@SuperAdmin", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@CanLogin", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@IP", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@RestrictIp", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@VisitTime", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Online", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@PWD", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@LoginDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@UserOrder", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Sex", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Telephone", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Email", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Status", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@RegistedDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@Phone", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Birthday", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@Style", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@IsNeedKey", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@Caste", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Http", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@IconPath", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@Creator", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@Editor", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@RoleId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@IsMainRole", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@RoleName", SqlDbType.VarChar, 50));

            return true;
        }


        /// <summary>
        /// 设置参数
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_UserRoleView model)
        {
            // Indexes 0 to 38 must line up with the order GetSqlCommand_AddParameters adds them
            // in; the same MinValue-to-DBNull rule as GetSqlParameter applies to the five dates.
            // The model is passed by ref but only read.
            cmd.Parameters[0].Value = model.UserRoleId;
            cmd.Parameters[1].Value = model.UserId;
            cmd.Parameters[2].Value = model.AccountId;
            cmd.Parameters[3].Value = model.UserGuId;
            cmd.Parameters[4].Value = model.UserName;
            cmd.Parameters[5].Value = model.GroupId;
            cmd.Parameters[6].Value = model.CurSystemId;
            cmd.Parameters[7].Value = model.RealName;
            cmd.Parameters[8].Value = model.DeptId;
            cmd.Parameters[9].Value = model.EmployeeId;
            cmd.Parameters[10].Value = model.PositionId;
            cmd.Parameters[11].Value = model.SuperAdmin;
            cmd.Parameters[12].Value = model.CanLogin;
            cmd.Parameters[13].Value = model.IP;
            cmd.Parameters[14].Value = model.RestrictIp;
            cmd.Parameters[15].Value = model.VisitTime;
            cmd.Parameters[16].Value = model.Online;
            cmd.Parameters[17].Value = model.PWD;
            if (model.LoginDate != DateTime.MinValue)
                cmd.Parameters[18].Value = model.LoginDate;
            else
                cmd.Parameters[18].Value = DBNull.Value;
            cmd.Parameters[19].Value = model.UserOrder;
            cmd.Parameters[20].Value = model.Sex;
            cmd.Parameters[21].Value = model.Telephone;
            cmd.Parameters[22].Value = model.Email;
            cmd.Parameters[23].Value = model.Status;
            if (model.RegistedDate != DateTime.MinValue)
                cmd.Parameters[24].Value = model.RegistedDate;
            else
                cmd.Parameters[24].Value = DBNull.Value;
            cmd.Parameters[25].Value = model.Phone;
            if (model.Birthday != DateTime.MinValue)
                cmd.Parameters[26].Value = model.Birthday;
            else
                cmd.Parameters[26].Value = DBNull.Value;
            cmd.Parameters[27].Value = model.Style;
            cmd.Parameters[28].Value = model.IsNeedKey;
            cmd.Parameters[29].Value = model.Caste;
            cmd.Parameters[30].Value = model.Http;
            cmd.Parameters[31].Value = model.IconPath;
            cmd.Parameters[32].Value = model.Creator;
            if (model.CreateTime != DateTime.MinValue)
                cmd.Parameters[33].Value = model.CreateTime;
            else
                cmd.Parameters[33].Value = DBNull.Value;
            cmd.Parameters[34].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue)
                cmd.Parameters[35].Value = model.EditTime;
            else
                cmd.Parameters[35].Value = DBNull.Value;
            cmd.Parameters[36].Value = model.RoleId;
            cmd.Parameters[37].Value = model.IsMainRole;
            cmd.Parameters[38].Value = model.RoleName;
            return true;
        }

        #endregion  通用添加/修改/参数设置实体方法


        #region  Delete

        /// <summary>
        /// List form of GetCommandInfo_Delete, matching the other list builders so a key delete can
        /// be combined with other commands.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int userRoleId)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();

            cmdList.Add(GetCommandInfo_Delete(userRoleId));

            return cmdList;
        }

        /// <summary>
        /// Single-command form of GetSqlCmdList_Insert; a null or blank strInsertSQL gives the
        /// default insert.
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_UserRoleView modelObj, string strInsertSQL)
        {
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(),
            Ixmefen_UserRoleView.GetSqlParameter(modelObj));
        }

        /// <summary>
        /// Single-command form of GetSqlCmdList_Update, carrying the same
        /// EffentNextType.WhenHaveContine value.
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_UserRoleView modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(),
            Ixmefen_UserRoleView.GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }

        /// <summary>
        /// Packages a delete by key without touching the database: the SQL and its one Int
        /// parameter are returned inside a CommandInfo marked EffentNextType.WhenHaveContine.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int userRoleId)
        {
            string strSQL = "delete  From [Ixmefen_UserRoleView]  where [UserRoleId]=@UserRoleId ";
            SqlParameter[] parameters ={
					new SqlParameter("@UserRoleId", SqlDbType.Int,4)			   
			};
            parameters[0].Value = userRoleId;
            return new CommandInfo(strSQL, parameters, EffentNextType.WhenHaveContine);
        }

        /// <summary>
        /// Returns -1 before any SQL is built when UserName, PWD, Email or RoleName is null; no
        /// other field is checked. The insert runs through DbHelperSQL.GetSingle, and the method
        /// returns -1 when that yields null, otherwise the returned object converted with
        /// Convert.ToInt32.
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_UserRoleView model, string strAddSQL, string myConnectionString)
        {
            if (model.UserName == null)
                return -1;
            if (model.PWD == null)
                return -1;
            if (model.Email == null)
                return -1;
            if (model.RoleName == null)
                return -1;
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);

            SqlParameter[] parameters = Ixmefen_UserRoleView.GetSqlParameter(model);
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
        /// Passes null as the statement, so GetSqlString_Insert supplies the default insert and the
        /// null checks of the three-argument Add still apply.
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_UserRoleView model, string myConnectionString)
        {

            return Ixmefen_UserRoleView.Add(model, null, myConnectionString);
        }



        /// <summary>
        /// Runs the update with all 39 parameters from GetSqlParameter and returns the bool
        /// DbHelperSQL.ExecuteNonQuery gives; unlike Add, no model field is checked for null first.
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_UserRoleView model, string strUpdateSQL, string myConnectionString)
        {

            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);

            SqlParameter[] parameters = Ixmefen_UserRoleView.GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Passes null as the statement, so the default update keyed on UserRoleId is used.
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_UserRoleView model, string myConnectionString)
        {
            return Ixmefen_UserRoleView.Update(model, null, myConnectionString);
        }

        public static bool Delete(int userRoleId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserRoleView] ");
            strSql.Append(" where [UserRoleId]=@UserRoleId ");
            SqlParameter[] parameters ={
					new SqlParameter("@UserRoleId", SqlDbType.Int,4)			   
			};
            parameters[0].Value = userRoleId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// Deletes several keys given as comma-separated text, one statement per id. A null or
        /// empty string returns false without touching the database; otherwise the result is true
        /// once the loop ends, whatever each ExecuteNonQuery reported.
        /// </summary>
        public static bool DeleteS(string strUserRoleIds, string myConnectionString)
        {
            if (Utils.StrIsNullOrEmpty(strUserRoleIds))
                return false;
            else
            {
                // With "3, ,7" the pieces are "3", " " and "7"; the blank piece is skipped below
                // and keys 3 and 7 are deleted in that order.
                string[] strReturnIds = strUserRoleIds.Split(',');
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete  From [Ixmefen_UserRoleView] ");
                strSql.Append(" where [UserRoleId]=@UserRoleId ");

                // One parameter array serves every iteration; its value is overwritten before each
                // delete.
                SqlParameter[] parameters ={
					new SqlParameter("@UserRoleId", SqlDbType.Int,4)			   
			    };

                foreach (string strReturnId in strReturnIds)
                {
                    if (strReturnId.Trim() == "")
                        continue;

                    // int.Parse throws on a piece that is not a number, and deletes already run
                    // for earlier ids are not undone.
                    parameters[0].Value = int.Parse(strReturnId.Trim());
                    if (myConnectionString != null && myConnectionString != "")
                        DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                    else
                        DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
                }
                return true;
            }
        }

        /// <summary>
        /// Issues a delete with no where clause, removing every row in [Ixmefen_UserRoleView].
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserRoleView] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
        #endregion  Delete

        #region  GetModel
        /// <summary>
        /// Fetches the top 1 row for the key and converts it with ConvertToObj, returning null when
        /// nothing matches. The connection string goes to DbHelperSQL.Query as given, without the
        /// null-or-empty test used elsewhere.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_UserRoleView GetModel(int userRoleId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [UserRoleId],[UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[RoleId],[IsMainRole],[RoleName]   from [Ixmefen_UserRoleView] ");
            strSql.Append(" where [UserRoleId]=@UserRoleId ");
            SqlParameter[] parameters ={
					new SqlParameter("@UserRoleId", SqlDbType.Int,4)			   
			};
            parameters[0].Value = userRoleId;
            Ixmefen.Model.Ixmefen_UserRoleView model = new Ixmefen.Model.Ixmefen_UserRoleView();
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
        /// Selects all 39 columns, adds the filtered where text when present and then the
        /// OrderByStr sort. The where text is raw T-SQL after filtering, for example " UserId=5 and
        /// IsMainRole=1" as built by GetMainRoleId.
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserRoleId],[UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[RoleId],[IsMainRole],[RoleName]   ");
            strSql.Append(" FROM [Ixmefen_UserRoleView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-empty constant, so this test always passes as the code stands;
            // it only matters if the constant is emptied.
            if (Ixmefen_UserRoleView.OrderByStr.Trim() != "")
            {
                strSql.Append(Ixmefen_UserRoleView.OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserRoleId],[UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[RoleId],[IsMainRole],[RoleName]   ");
            strSql.Append(" FROM [Ixmefen_UserRoleView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (Ixmefen_UserRoleView.OrderByStr.Trim() != "")
            {
                strSql.Append(Ixmefen_UserRoleView.OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

        /// <summary>
        /// Caller chooses the column list, filter and order, and all three go through
        /// RemoveUnSafeOfSql. strOrderBy is the expression only, because " Order by " is prepended,
        /// for example "UserOrder desc"; empty means no sort. Rows from this overload may lack
        /// columns ConvertToObj reads.
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_UserRoleView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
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
        /// Adds "top n" with no order by, so which n rows come back is left to the server; n is
        /// formatted straight into the SQL, and n=0 returns an empty table.
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [UserRoleId],[UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[RoleId],[IsMainRole],[RoleName]   ");
            strSql.Append(" FROM [Ixmefen_UserRoleView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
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
        /// Returns null, not an empty list, when the query yields no dataset, no table or no rows;
        /// otherwise all rows, in UserOrder order, converted through ConvertObjToEntityList.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserRoleView> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet dataSet = GetList(strWhere, myConnectionString);
            if (dataSet == null || dataSet.Tables.Count < 1 || dataSet.Tables[0].Rows.Count < 1)
                return null;
            // Select() with no filter copies the table's rows into the array the converter takes.
            DataRow[] dataRows = dataSet.Tables[0].Select();
            return ConvertObjToEntityList(ref dataRows);
        }

        #endregion  GetModel

        #region Query

        /// <summary>
        /// Pages by key exclusion: start is how many filtered rows to skip and limit the page size.
        /// With start=20 and limit=10, the inner query takes the first 20 UserRoleId values of the
        /// filtered rows by UserOrder, and the outer query returns the first 10 filtered rows whose
        /// UserRoleId is not among them, again by UserOrder.
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // A negative start is treated as 0, which takes the simple first-page branch.
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();

            // The first page needs no exclusion subquery, only "top limit" with the filter and
            // sort.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [UserRoleId],[UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[RoleId],[IsMainRole],[RoleName]   ");
                strSql.Append(" FROM [Ixmefen_UserRoleView] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }

                strSql.Append(Ixmefen_UserRoleView.OrderByStr);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [UserRoleId],[UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[RoleId],[IsMainRole],[RoleName]   ");
                strSql.Append(" FROM [Ixmefen_UserRoleView] ");
                strSql.Append("  where [UserRoleId] not in ");
                strSql.Append(" (select [UserRoleId] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [UserRoleId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a filter, the skip list is taken from a derived table of the filtered
                    // rows aliased bravovio_cn_table, so the skipped ids come from the same subset
                    // the outer query reads.
                    strSql.Append(" (select * from [Ixmefen_UserRoleView] where " + strWhere + ") as bravovio_cn_table ");

                }
                else
                    strSql.Append(" [Ixmefen_UserRoleView] ");
                // The skip subquery sorts by UserOrder in its own text rather than through
                // OrderByStr, and is wrapped as T before the not in test.
                strSql.Append("  order by  UserOrder ) as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied again to the outer query; without it, rows outside the
                    // filter whose ids were not skipped would fill the page.
                    strSql.Append(" and (" + strWhere + ")");
                }

                strSql.Append(Ixmefen_UserRoleView.OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Same paging scheme, but strSort is appended verbatim to both the skip subquery and the
        /// outer query, so it must be a whole clause such as "order by UserName"; an empty strSort
        /// leaves both without an order. Here the "select top start" sits directly inside the not
        /// in list, without a derived table.
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);

            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();

            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [UserRoleId],[UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[RoleId],[IsMainRole],[RoleName]   ");
                strSql.Append(" FROM [Ixmefen_UserRoleView] ");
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
                strSql.Append("  [UserRoleId],[UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[RoleId],[IsMainRole],[RoleName]   ");
                strSql.Append(" FROM [Ixmefen_UserRoleView] ");
                strSql.Append("  where [UserRoleId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [UserRoleId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_UserRoleView] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_UserRoleView] ");
                // Closes the not in list right after the caller's sort, so strSort also decides
                // which rows count as skipped.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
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
        /// Fixed newest-key-first paging: the skip list and the page are both ordered by
        /// [UserRoleId] desc. With start=10 and limit=5, the page holds the 11th to 15th highest
        /// ids among the filtered rows, since the key is unique.
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [UserRoleId],[UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[RoleId],[IsMainRole],[RoleName]   ");
                strSql.Append(" FROM [Ixmefen_UserRoleView] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [UserRoleId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [UserRoleId],[UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[RoleId],[IsMainRole],[RoleName]   ");
                strSql.Append(" FROM [Ixmefen_UserRoleView] ");
                strSql.Append("  where [UserRoleId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [UserRoleId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_UserRoleView] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_UserRoleView] ");
                strSql.Append(" order by  [UserRoleId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is repeated on the outer query so the page stays inside the
                    // filtered rows.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [UserRoleId] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Leaves paging to DbHelperSQL.Query_page, supplying KeyField, the full column list and
        /// TableName with the filtered condition and order. The four ref ints let that helper write
        /// back page size, index, page count and record count; tableTitle and the connection string
        /// go through unchanged, the latter without the null-or-empty test.
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [UserRoleId],[UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[RoleId],[IsMainRole],[RoleName] ", TableName, sqlCondition, sqlOrderby, myConnectionString);

        }



        #endregion  Query


        #region  得到 DataRow  DataSet IDataReader 通过主键

        /// <summary>
        /// Key lookup that returns one DataRow through DbHelperSQL.Query_FirstRow; what comes back
        /// when nothing matches is decided by that helper.
        /// </summary>
        public static DataRow GetDataRow(int userRoleId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserRoleId],[UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[RoleId],[IsMainRole],[RoleName]   ");
            strSql.Append(" FROM [Ixmefen_UserRoleView] ");
            strSql.Append(" where [UserRoleId]=@UserRoleId ");
            SqlParameter[] parameters ={
					new SqlParameter("@UserRoleId", SqlDbType.Int,4)			   
			};
            parameters[0].Value = userRoleId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Same key lookup but kept as a DataSet without top 1 and without conversion to a model.
        /// </summary>
        public static DataSet GetDataSet(int userRoleId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserRoleId],[UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[RoleId],[IsMainRole],[RoleName]   ");
            strSql.Append(" FROM [Ixmefen_UserRoleView] ");
            strSql.Append(" where [UserRoleId]=@UserRoleId");
            SqlParameter[] parameters ={
					new SqlParameter("@UserRoleId", SqlDbType.Int,4)			   
			};
            parameters[0].Value = userRoleId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Returns a SqlDataReader over the key lookup; the caller should close or dispose it when
        /// done reading.
        /// </summary>
        public static SqlDataReader GetReader(int userRoleId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserRoleId],[UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[RoleId],[IsMainRole],[RoleName]   ");
            strSql.Append(" FROM [Ixmefen_UserRoleView] ");
            strSql.Append(" where [UserRoleId]=@UserRoleId");
            SqlParameter[] parameters ={
					new SqlParameter("@UserRoleId", SqlDbType.Int,4)			   
			};
            parameters[0].Value = userRoleId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        #endregion  ExtensionMethod
        #region  得到 DataRow  DataSet IDataReader 通过 WHERE [] = []
        /// <summary>
        /// Reader over the filtered where text with no sort applied; a blank filter reads the whole
        /// view.
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserRoleId],[UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[RoleId],[IsMainRole],[RoleName]   ");
            strSql.Append(" FROM [Ixmefen_UserRoleView] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        #endregion  ExtensionMethod
        #region  得到 DataRow  DataSet IDataReader 通过 userName
        public static SqlDataReader GetReader_byUserName(string userName, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserRoleId],[UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[RoleId],[IsMainRole],[RoleName]   ");
            strSql.Append(" FROM [Ixmefen_UserRoleView] ");
            strSql.Append(" where [UserName]=@UserName");
            SqlParameter[] parameters ={
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			   
			};
            parameters[0].Value = userName;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Runs through the parameterized GetList, so rows arrive in UserOrder order. Returns null
        /// when no dataset or table comes back and an empty array when the table has no rows; the
        /// role helpers at the top and GetModelList_byUserName consume this array.
        /// </summary>
        public static DataRow[] GetDataRowS_byUserName(string userName, string myConnectionString)
        {
            SqlParameter[] parameters ={
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			   
			};
            parameters[0].Value = userName;
            DataSet ds = GetList("[UserName]=@UserName", myConnectionString, parameters);
            DataRow[] drReturn = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drReturn = ds.Tables[0].Select();
            }
            return drReturn;
        }

        /// <summary>
        /// DataSet form of the by-name lookup, using the same parameterized GetList call without
        /// extracting rows.
        /// </summary>
        public static DataSet GetDataSet_byUserName(string userName, string myConnectionString)
        {
            SqlParameter[] parameters ={
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			};
            parameters[0].Value = userName;
            return GetList("[UserName]=@UserName", myConnectionString, parameters);
        }

        /// <summary>
        /// Converts the by-name rows; a null array from the lookup reaches ConvertObjToEntityList
        /// unchanged.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserRoleView> GetModelList_byUserName(string userName, string myConnectionString)
        {
            DataRow[] dataRows = GetDataRowS_byUserName(userName, myConnectionString);
            return ConvertObjToEntityList(ref dataRows);
        }


        /// <summary>
        /// Deletes every row whose UserName equals the typed parameter, however many there are.
        /// </summary>
        public static bool DeleteAll_byUserName(string userName, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserRoleView] ");
            strSql.Append(" where [UserName]=@UserName ");
            SqlParameter[] parameters ={
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			   
			};
            parameters[0].Value = userName;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Deferred form of DeleteAll_byUserName, returned as a CommandInfo marked WhenHaveContine
        /// for combination with other commands.
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byUserName(string userName)
        {
            string strSQL = "delete  From [Ixmefen_UserRoleView]  where [UserName]=@UserName ";
            SqlParameter[] parameters ={
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			   
			};
            parameters[0].Value = userName;
            return new CommandInfo(strSQL, parameters, EffentNextType.WhenHaveContine);
        }

        #endregion  ExtensionMethod
        #region  得到 DataRow  DataSet IDataReader 通过 roleId
        public static SqlDataReader GetReader_byRoleId(int roleId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserRoleId],[UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[RoleId],[IsMainRole],[RoleName]   ");
            strSql.Append(" FROM [Ixmefen_UserRoleView] ");
            strSql.Append(" where [RoleId]=@RoleId");
            SqlParameter[] parameters ={
					new SqlParameter("@RoleId", SqlDbType.Int)			   
			};
            parameters[0].Value = roleId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Role counterpart of GetDataRowS_byUserName: null when no table comes back, an empty
        /// array when no row matches, otherwise rows in UserOrder order.
        /// </summary>
        public static DataRow[] GetDataRowS_byRoleId(int roleId, string myConnectionString)
        {
            SqlParameter[] parameters ={
					new SqlParameter("@RoleId", SqlDbType.Int)			   
			};
            parameters[0].Value = roleId;
            DataSet ds = GetList("[RoleId]=@RoleId", myConnectionString, parameters);
            DataRow[] drReturn = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drReturn = ds.Tables[0].Select();
            }
            return drReturn;
        }

        /// <summary>
        /// DataSet form of the by-role lookup through the parameterized GetList.
        /// </summary>
        public static DataSet GetDataSet_byRoleId(int roleId, string myConnectionString)
        {
            SqlParameter[] parameters ={
					new SqlParameter("@RoleId", SqlDbType.Int)			};
            parameters[0].Value = roleId;
            return GetList("[RoleId]=@RoleId", myConnectionString, parameters);
        }

        /// <summary>
        /// Converts the by-role rows; a null array from the lookup reaches ConvertObjToEntityList
        /// unchanged.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserRoleView> GetModelList_byRoleId(int roleId, string myConnectionString)
        {
            DataRow[] dataRows = GetDataRowS_byRoleId(roleId, myConnectionString);
            return ConvertObjToEntityList(ref dataRows);
        }


        /// <summary>
        /// Deletes every row carrying this RoleId, regardless of user.
        /// </summary>
        public static bool DeleteAll_byRoleId(int roleId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserRoleView] ");
            strSql.Append(" where [RoleId]=@RoleId ");
            SqlParameter[] parameters ={
					new SqlParameter("@RoleId", SqlDbType.Int)			   
			};
            parameters[0].Value = roleId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Deferred form of DeleteAll_byRoleId as a CommandInfo marked WhenHaveContine.
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byRoleId(int roleId)
        {
            string strSQL = "delete  From [Ixmefen_UserRoleView]  where [RoleId]=@RoleId ";
            SqlParameter[] parameters ={
					new SqlParameter("@RoleId", SqlDbType.Int)			   
			};
            parameters[0].Value = roleId;
            return new CommandInfo(strSQL, parameters, EffentNextType.WhenHaveContine);
        }

        #endregion  ExtensionMethod
        #region  得到 DataRow  DataSet IDataReader 通过 userId
        /// <summary>
        /// Reader over all rows for the numeric user id; the caller should close it when finished.
        /// </summary>
        public static SqlDataReader GetReader_byUserId(int userId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserRoleId],[UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[RoleId],[IsMainRole],[RoleName]   ");
            strSql.Append(" FROM [Ixmefen_UserRoleView] ");
            strSql.Append(" where [UserId]=@UserId");
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int)			   
			};
            parameters[0].Value = userId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Backs GetRoleIds(int), GetRoleNames(int) and GetModelList_byUserId: null when no table
        /// comes back, an empty array when the user has no rows.
        /// </summary>
        public static DataRow[] GetDataRowS_byUserId(int userId, string myConnectionString)
        {
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int)			   
			};
            parameters[0].Value = userId;
            DataSet ds = GetList("[UserId]=@UserId", myConnectionString, parameters);
            DataRow[] drReturn = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drReturn = ds.Tables[0].Select();
            }
            return drReturn;
        }

        /// <summary>
        /// DataSet form of the by-user-id lookup through the parameterized GetList.
        /// </summary>
        public static DataSet GetDataSet_byUserId(int userId, string myConnectionString)
        {
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            return GetList("[UserId]=@UserId", myConnectionString, parameters);
        }

        /// <summary>
        /// Converts the by-user-id rows; a null array from the lookup reaches
        /// ConvertObjToEntityList unchanged.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserRoleView> GetModelList_byUserId(int userId, string myConnectionString)
        {
            DataRow[] dataRows = GetDataRowS_byUserId(userId, myConnectionString);
            return ConvertObjToEntityList(ref dataRows);
        }


        /// <summary>
        /// Deletes every row for the user id, so all of that user's role rows go in one statement.
        /// </summary>
        public static bool DeleteAll_byUserId(int userId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserRoleView] ");
            strSql.Append(" where [UserId]=@UserId ");
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int)			   
			};
            parameters[0].Value = userId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Deferred form of DeleteAll_byUserId as a CommandInfo marked WhenHaveContine.
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byUserId(int userId)
        {
            string strSQL = "delete  From [Ixmefen_UserRoleView]  where [UserId]=@UserId ";
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int)			   
			};
            parameters[0].Value = userId;
            return new CommandInfo(strSQL, parameters, EffentNextType.WhenHaveContine);
        }

        #endregion  ExtensionMethod

        #region  实例方法（使用 ConnectionString）

        /// <summary>
        /// Each wrapper below passes the ConnectionString field as myConnectionString, so with the
        /// parameterless constructor every call follows the static method's empty-string path.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(ConnectionString);
        }

        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }

        /// <summary>
        /// Goes through Add(model, connection), so the default insert and the null checks on
        /// UserName, PWD, Email and RoleName still apply.
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_UserRoleView model)
        {
            return Add(model, ConnectionString);
        }

        public bool Update(Ixmefen.Model.Ixmefen_UserRoleView model)
        {
            return Update(model, ConnectionString);
        }

        public bool Delete(int userRoleId)
        {
            return Delete(userRoleId, ConnectionString);
        }

        /// <summary>
        /// Uses the same comma-separated format and blank-skipping rule as the static DeleteS.
        /// </summary>
        public bool DeleteS(string strUserRoleIds)
        {
            return DeleteS(strUserRoleIds, ConnectionString);
        }

        /// <summary>
        /// Removes every row in the view through the field's connection string.
        /// </summary>
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }

        /// <summary>
        /// Passes the field even when it is empty, and GetModel hands it to DbHelperSQL.Query
        /// without the null-or-empty test.
        /// </summary>
        public Ixmefen.Model.Ixmefen_UserRoleView GetModel(int userRoleId)
        {
            return GetModel(userRoleId, ConnectionString);
        }

        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }

        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }

        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }

        /// <summary>
        /// The four-argument Query and Query_desc have instance forms; the sorted Query, Query_page
        /// and the parameterized GetList are reached only through their static forms.
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, ConnectionString);
        }

        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        public DataRow GetDataRow(int userRoleId)
        {
            return GetDataRow(userRoleId, ConnectionString);
        }

        public DataSet GetDataSet(int userRoleId)
        {
            return GetDataSet(userRoleId, ConnectionString);
        }

        public SqlDataReader GetReader(int userRoleId)
        {
            return GetReader(userRoleId, ConnectionString);
        }

        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        public SqlDataReader GetReader_byUserName(string userName)
        {
            return GetReader_byUserName(userName, ConnectionString);
        }

        public DataRow[] GetDataRowS_byUserName(string userName)
        {
            return GetDataRowS_byUserName(userName, ConnectionString);
        }

        public DataSet GetDataSet_byUserName(string userName)
        {
            return GetDataSet_byUserName(userName, ConnectionString);
        }

        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserRoleView> GetModelList_byUserName(string userName)
        {
            return GetModelList_byUserName(userName, ConnectionString);
        }

        public bool DeleteAll_byUserName(string userName)
        {
            return DeleteAll_byUserName(userName, ConnectionString);
        }

        public SqlDataReader GetReader_byRoleId(int roleId)
        {
            return GetReader_byRoleId(roleId, ConnectionString);
        }

        public DataRow[] GetDataRowS_byRoleId(int roleId)
        {
            return GetDataRowS_byRoleId(roleId, ConnectionString);
        }

        public DataSet GetDataSet_byRoleId(int roleId)
        {
            return GetDataSet_byRoleId(roleId, ConnectionString);
        }

        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserRoleView> GetModelList_byRoleId(int roleId)
        {
            return GetModelList_byRoleId(roleId, ConnectionString);
        }

        public bool DeleteAll_byRoleId(int roleId)
        {
            return DeleteAll_byRoleId(roleId, ConnectionString);
        }

        public SqlDataReader GetReader_byUserId(int userId)
        {
            return GetReader_byUserId(userId, ConnectionString);
        }

        public DataRow[] GetDataRowS_byUserId(int userId)
        {
            return GetDataRowS_byUserId(userId, ConnectionString);
        }

        public DataSet GetDataSet_byUserId(int userId)
        {
            return GetDataSet_byUserId(userId, ConnectionString);
        }

        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserRoleView> GetModelList_byUserId(int userId)
        {
            return GetModelList_byUserId(userId, ConnectionString);
        }

        public bool DeleteAll_byUserId(int userId)
        {
            return DeleteAll_byUserId(userId, ConnectionString);
        }

        #endregion  实例方法

        #region 缓存

        /// <summary>
        /// Reads the cached table instead of the database, so the model reflects the view as it
        /// stood when the cache entry was filled; an unknown id gives null because ConvertToObj
        /// returns null for a null row.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_UserRoleView GetIxmefen_UserRoleViewModel(int userRoleId)
        {
            return ConvertToObj(Get_Ixmefen_UserRoleView_byKeyField(userRoleId));
        }

        /// <summary>
        /// Returns the whole view from the cache entry "/Ixmefen_UserRoleView", loading it on a
        /// miss with DbHelperSQL.Query and no connection-string argument, sorted by UserOrder. None
        /// of the write methods in this class refresh or remove this entry, so cached reads keep
        /// returning what was loaded until the entry is replaced.
        /// </summary>
        public static DataTable GetAll_Ixmefen_UserRoleView()
        {
            DataTable dataTable = (System.Data.DataTable)Caches.GetCache("/Ixmefen_UserRoleView");
            if (dataTable == null)
            {
                DataSet dataSet = DbHelperSQL.Query("SELECT  [UserRoleId],[UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[RoleId],[IsMainRole],[RoleName]   FROM [Ixmefen_UserRoleView]   order by  UserOrder ");
                // Stores the first table, passing 43200 as the third argument to
                // Caches.AddIntoCache; on this path the caller receives that same stored table
                // instance.
                Caches.AddIntoCache("/Ixmefen_UserRoleView", dataSet.Tables[0], 43200);
                dataTable = dataSet.Tables[0];
            }
            return dataTable;
        }
        /// <summary>
        /// Repeats the cache-fill step of GetAll_Ixmefen_UserRoleView instead of calling it, so
        /// both must keep the same key and query. The lookup is a DataTable expression with the id
        /// quoted, such as UserRoleId='42', compared against the column; the first match or null is
        /// returned.
        /// </summary>
        public static DataRow Get_Ixmefen_UserRoleView_byKeyField(int userRoleId)
        {
            DataTable dataTable = Caches.GetCache("/Ixmefen_UserRoleView");
            if (dataTable == null)
            {
                DataSet dataSet = DbHelperSQL.Query("SELECT  [UserRoleId],[UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[RoleId],[IsMainRole],[RoleName]   FROM [Ixmefen_UserRoleView]   order by  UserOrder ");
                Caches.AddIntoCache("/Ixmefen_UserRoleView", dataSet.Tables[0], 43200);
                dataTable = dataSet.Tables[0];
            }

            if (dataTable == null)
                return null;
            DataRow[] rows = dataTable.Select("UserRoleId='" + userRoleId.ToString().Trim() + "' ");

            if (rows != null && rows.Length > 0)
                return rows[0];
            else
                return null;
        }

        /// <summary>
        /// The filter is a DataTable.Select expression over the cached table, not T-SQL sent to the
        /// server, so only expression syntax works, for example "[RoleId]=3"; an empty expression
        /// selects every row. The returned rows belong to the cached table itself.
        /// </summary>
        public static System.Data.DataRow[] Get_Ixmefen_UserRoleView_BystrWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            DataTable dataTable = GetAll_Ixmefen_UserRoleView();
            if (dataTable == null)
                return null;
            return dataTable.Select(strWhere);
        }

        /// <summary>
        /// 获取 指定条件的 记录集 的所有Model（*未分页的Model）
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserRoleView> GetAllModel_ByWhere(string strWhere)
        {
            // Builds models for every cached row matching a DataTable expression, with no paging;
            // the text is filtered here and filtered again inside
            // Get_Ixmefen_UserRoleView_BystrWhere.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            DataRow[] dataRows = Get_Ixmefen_UserRoleView_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref dataRows);
        }
        #endregion

        #region 缓存.
        /// <summary>
        /// 指定 UserName 获取 行
        /// </summary>

        public static System.Data.DataRow[] Get_Ixmefen_UserRoleView_byUserName(string userName)
        {
            // The name is trimmed and its single quotes doubled so it stays inside the
            // expression's string literal: ab'c becomes [UserName]='ab''c'. Calling ToString on a
            // null name throws before any lookup.
            return Get_Ixmefen_UserRoleView_BystrWhere("[UserName]='" + userName.ToString().Trim().Replace("'", "''") + "'");
        }

        /// <summary>
        /// Converts the cached rows matched by name; the quoting rule of
        /// Get_Ixmefen_UserRoleView_byUserName applies.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserRoleView> GetAllModel_ByUserName(string userName)
        {
            DataRow[] dataRows = Get_Ixmefen_UserRoleView_byUserName(userName);
            return ConvertObjToEntityList(ref dataRows);
        }
        /// <summary>
        /// 指定 UserName 获取DataTable (没有记录就返回表结构的空表)
        /// </summary>

        public static DataTable GetDataTable_ByUserName(string userName)
        {
            // Clone copies only the columns, so when no row matches the caller still gets an empty
            // table with the full schema; ImportRow copies each match into it, leaving the cached
            // table unchanged.
            DataTable myDataTable = GetAll_Ixmefen_UserRoleView();
            DataTable returnDataTable = myDataTable.Clone();

            DataRow[] rows = myDataTable.Select("[UserName]='" + userName.ToString().Trim().Replace("'", "''") + "'");
            foreach (DataRow dr in rows)
            {
                returnDataTable.ImportRow(dr);
            }
            return returnDataTable;
        }
        #endregion

        #region 缓存.
        /// <summary>
        /// 指定 RoleId 获取 行
        /// </summary>

        public static System.Data.DataRow[] Get_Ixmefen_UserRoleView_byRoleId(int roleId)
        {
            // The int is appended without quotes, as in [RoleId]=7, and the expression is
            // evaluated against the cached table.
            return Get_Ixmefen_UserRoleView_BystrWhere("[RoleId]=" + roleId);
        }

        /// <summary>
        /// Converts the cached rows for the role into models in the cached table's UserOrder order.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserRoleView> GetAllModel_ByRoleId(int roleId)
        {
            DataRow[] dataRows = Get_Ixmefen_UserRoleView_byRoleId(roleId);
            return ConvertObjToEntityList(ref dataRows);
        }
        /// <summary>
        /// 指定 RoleId 获取DataTable (没有记录就返回表结构的空表)
        /// </summary>

        public static DataTable GetDataTable_ByRoleId(int roleId)
        {
            // Same clone-and-import scheme as GetDataTable_ByUserName, with an unquoted numeric
            // RoleId test; no match yields an empty table with the full schema.
            DataTable myDataTable = GetAll_Ixmefen_UserRoleView();
            DataTable returnDataTable = myDataTable.Clone();

            DataRow[] rows = myDataTable.Select("[RoleId]=" + roleId);
            foreach (DataRow dr in rows)
            {
                returnDataTable.ImportRow(dr);
            }
            return returnDataTable;
        }
        #endregion

        #region 通过缓存.
        /// <summary>
        /// 指定 UserId 获取 行
        /// </summary>

        public static System.Data.DataRow[] Get_Ixmefen_UserRoleView_byUserId(int userId)
        {
            // Unquoted numeric test such as [UserId]=12, evaluated against the cached table rather
            // than the database.
            return Get_Ixmefen_UserRoleView_BystrWhere("[UserId]=" + userId);
        }

        /// <summary>
        /// Converts the cached rows for the user id into models, in the cached table's UserOrder
        /// order.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserRoleView> GetAllModel_ByUserId(int userId)
        {
            DataRow[] dataRows = Get_Ixmefen_UserRoleView_byUserId(userId);
            return ConvertObjToEntityList(ref dataRows);
        }
        /// <summary>
        /// 指定 UserId 获取DataTable (没有记录就返回表结构的空表)
        /// </summary>

        public static DataTable GetDataTable_ByUserId(int userId)
        {
            // Clone-and-import by user id: the returned table is separate from the cache, so
            // changes to it leave the cached rows untouched.
            DataTable myDataTable = GetAll_Ixmefen_UserRoleView();
            DataTable returnDataTable = myDataTable.Clone();

            DataRow[] rows = myDataTable.Select("[UserId]=" + userId);
            foreach (DataRow dr in rows)
            {
                returnDataTable.ImportRow(dr);
            }
            return returnDataTable;
        }
        #endregion


    }
}
