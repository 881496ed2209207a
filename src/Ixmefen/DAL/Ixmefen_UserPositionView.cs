/*
 * Reads and writes rows of Ixmefen_UserPositionView in SQL Server. Each static method builds a SQL
 * string from the same fixed list of 37 columns and runs it through DbHelperSQL. When a connection
 * string is given it is used; when it is null or empty, the DbHelperSQL overload without a
 * connection string is called instead. Rows come back as DataSet, DataRow, SqlDataReader or model
 * objects, and ConvertToObj is the single place that maps a row to an
 * Ixmefen.Model.Ixmefen_UserPositionView. A second group of lookups filters a full copy of the
 * view held in Ixmefen.Cache instead of querying the database. Instance methods only forward to
 * the static ones with the object's ConnectionString.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.DBUtility;
using CommandInfo = Ixmefen.DBUtility.CommandInfo;
using System.Data.Sql;


namespace Ixmefen.DAL
{
	/// <summary>
	/// Ixmefen_UserPositionView
	/// </summary>
	public class Ixmefen_UserPositionView
	{	
		    /// <summary>
		    /// With this constructor ConnectionString stays empty, so every instance method ends up
		    /// in the DbHelperSQL overloads that take no connection string.
		    /// </summary>
		    public Ixmefen_UserPositionView()
            {
                ConnectionString = "";
            }

            /// <summary>
            /// The given string is stored as it is and passed to every static call made through the
            /// instance methods. Null behaves like the empty string in every method that checks for
            /// both.
            /// </summary>
            public Ixmefen_UserPositionView(string connectionString)
            {
                ConnectionString = connectionString;
            }

            /// <summary>
            /// The instance methods read this public field on each call, so changing it redirects
            /// later calls without building a new object.
            /// </summary>
            public string ConnectionString = "";


            #region  ExtraMethod

        /// <summary>
        /// 根据工号 获取用户所在部门的同事
        /// </summary>
        public static System.Data.DataSet GetTheSameDeptUser(int UserId, string MyConnectionString)
        {
            //获取用户所在的部门
            Ixmefen.Model.Ixmefen_User DeptUser = Ixmefen.DAL.Ixmefen_User.GetModel(UserId, MyConnectionString);
            // Ixmefen.DAL.Ixmefen_User.GetModel resolves the user's DeptId, and
            // GetDataSet_byDeptId then loads every row with that DeptId. The filter is only on the
            // department, so the user's own row is part of the result. An unknown user gives null
            // rather than an empty DataSet.
            if (DeptUser != null)
            {
                //根据部门获取其他用户
                return GetDataSet_byDeptId(DeptUser.DeptId, MyConnectionString);
            }
            else
                return null;
        }

            #endregion  ExtraMethod


		#region  BasicMethod

	    /// <summary>
	    /// This is appended directly after the table name or WHERE clause, so it needs its leading
	    /// spaces. The paging subquery in Query(start, limit, strWhere, conn) writes its own "order
	    /// by UserOrder", so the two must be changed together or pages will overlap.
	    /// </summary>
	    public const string OrderByStr = "  order by  UserOrder ";
        /// <summary>
        /// The key column name is used by GetMaxId, Query_page and ConvertToObj. Hand-written
        /// filters elsewhere in this class spell "[UserId]" directly and do not read this constant.
        /// </summary>
        public const string KeyField = "UserId";
        /// <summary>
        /// This name goes to the DbHelperSQL helpers (GetMaxId, Exists, Query_page). Most SQL text
        /// in this class spells the view name inline, so renaming it here does not change those
        /// strings.
        /// </summary>
        public const string TableName = "Ixmefen_UserPositionView";

        /// <summary>
        /// DbHelperSQL.GetMaxId receives the key column and view name. The connection string only
        /// decides which overload is called.
        /// </summary>
        public static int GetMaxId(string myConnectionString)
		{
            if (myConnectionString != null && myConnectionString != "")
		    return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName);
		}

		/// <summary>
		/// 获得记录数
		/// </summary>
		public static int GetCount(string strWhere,string myConnectionString)
		{
			// The count is taken by loading every matching row, with all 37 columns, and returning
			// Rows.Count on the client. No COUNT query is sent, so the cost grows with the size of
			// the result.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[PositionCode],[PositionName],[PositionParentId]  from [Ixmefen_UserPositionView]");
			// The WHERE text goes through GalroliaHelper.RemoveUnSafeOfSql before it is
			// concatenated. Trim() is called on the result on the next line, so that result must
			// not be null.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere); 
			// An empty or whitespace filter adds no WHERE, so the count covers the whole view.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
			// The code reads Tables[0] without checking it, so it assumes the helper always
			// returns a DataSet with at least one table.
			return ds.Tables[0].Rows.Count;
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(int userId, string myConnectionString)
		{
			// This is a parameterised count(1) on the key. DbHelperSQL.Exists turns that count
			// into the boolean result.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_UserPositionView]");
			strSql.Append(" where [UserId]=@UserId ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
			parameters[0].Value = userId;

            // The choice of Exists overload is the same null-or-empty connection-string rule used
            // across the class.
            if (myConnectionString != null && myConnectionString != "")
            //执行
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value are passed through separate helpers, one for names and
            // one for values, before DbHelperSQL.Exists builds its query. isInt is forwarded as it
            // is.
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
        public static bool Exists(string strWhere)
        {
            // This overload has no connection-string parameter. It always reads the connection
            // from ConnectString.GetConnectionString_ByWebConfig, whatever ConnectionString an
            // instance holds.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

         #region  ConvertObj

        /// <summary>
        /// 从DataRow中读取一条对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_UserPositionView ConvertToObj(DataRow dr)
        {
            // The model is created before the null check, but a null row returns null, not this
            // empty object. Callers such as GetModel_ByUserName depend on that null.
            Ixmefen.Model.Ixmefen_UserPositionView model = new Ixmefen.Model.Ixmefen_UserPositionView();

            if (dr != null)
            {
                // Each value is read as a string, trimmed and parsed by
                // Ixmefen.Common.TypeConverter, so DBNull becomes an empty string before
                // conversion. What an empty string turns into for int, Guid and bool columns is
                // decided by those converters.
                model.UserId = Ixmefen.Common.TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.AccountId = Ixmefen.Common.TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                model.UserGuId = Ixmefen.Common.TypeConverter.StrToGuid(dr["UserGuId"].ToString().Trim());
                // String columns are only trimmed. DBNull therefore becomes an empty string in the
                // model, never null.
                model.UserName = dr["UserName"].ToString().Trim();
                model.RealName = dr["RealName"].ToString().Trim();
                model.DeptId = Ixmefen.Common.TypeConverter.StrToInt(dr["DeptId"].ToString().Trim());
                model.CurSystemId = Ixmefen.Common.TypeConverter.StrToInt(dr["CurSystemId"].ToString().Trim());
                model.EmployeeId = Ixmefen.Common.TypeConverter.StrToInt(dr["EmployeeId"].ToString().Trim());
                model.PositionId = Ixmefen.Common.TypeConverter.StrToInt(dr["PositionId"].ToString().Trim());
                // Bit columns are parsed from their string form through StrToBool.
                model.SuperAdmin = Ixmefen.Common.TypeConverter.StrToBool(dr["SuperAdmin"].ToString().Trim());
                model.CanLogin = Ixmefen.Common.TypeConverter.StrToBool(dr["CanLogin"].ToString().Trim());
                model.IP = dr["IP"].ToString().Trim();
                model.RestrictIp = Ixmefen.Common.TypeConverter.StrToBool(dr["RestrictIp"].ToString().Trim());
                model.VisitTime = Ixmefen.Common.TypeConverter.StrToInt(dr["VisitTime"].ToString().Trim());
                model.Online = Ixmefen.Common.TypeConverter.StrToBool(dr["Online"].ToString().Trim());
                model.PWD = dr["PWD"].ToString().Trim();
                // Date columns fall back to DateTime.MinValue when the text does not parse or is
                // empty. GetSqlParameter turns MinValue back into DBNull, so a NULL date survives
                // a read and a later write as NULL.
                model.LoginDate = Ixmefen.Common.TypeConverter.StrToDateTime(dr["LoginDate"].ToString().Trim(), DateTime.MinValue);
                model.UserOrder = Ixmefen.Common.TypeConverter.StrToInt(dr["UserOrder"].ToString().Trim());
                model.Sex = dr["Sex"].ToString().Trim();
                model.Telephone = dr["Telephone"].ToString().Trim();
                model.Email = dr["Email"].ToString().Trim();
                model.Status = dr["Status"].ToString().Trim();
                model.RegistedDate = Ixmefen.Common.TypeConverter.StrToDateTime(dr["RegistedDate"].ToString().Trim(), DateTime.MinValue);
                model.Phone = dr["Phone"].ToString().Trim();
                model.Birthday = Ixmefen.Common.TypeConverter.StrToDateTime(dr["Birthday"].ToString().Trim(), DateTime.MinValue);
                model.Style = Ixmefen.Common.TypeConverter.StrToInt(dr["Style"].ToString().Trim());
                model.IsNeedKey = Ixmefen.Common.TypeConverter.StrToBool(dr["IsNeedKey"].ToString().Trim());
                model.Caste = Ixmefen.Common.TypeConverter.StrToInt(dr["Caste"].ToString().Trim());
                model.Http = dr["Http"].ToString().Trim();
                model.IconPath = dr["IconPath"].ToString().Trim();
                model.Creator = dr["Creator"].ToString().Trim();
                model.CreateTime = Ixmefen.Common.TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
                model.Editor = dr["Editor"].ToString().Trim();
                model.EditTime = Ixmefen.Common.TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(), DateTime.MinValue);
                model.PositionCode = dr["PositionCode"].ToString().Trim();
                model.PositionName = dr["PositionName"].ToString().Trim();
                // A new column in the view needs a line here, an entry in every column list, and a
                // parameter in both GetSqlParameter and GetSqlCommand_AddParameters.
                model.PositionParentId =  Ixmefen.Common.TypeConverter.StrToInt(dr["PositionParentId"].ToString().Trim());

                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// DataRow[]转换成其对应的实体类对象返回
        /// </summary>
        /// <param name="drs"></param>
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserPositionView> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // One model is produced for each row, in the order of the array. An empty array gives
            // an empty list. A null row inside the array adds a null entry, because ConvertToObj
            // returns null for it.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserPositionView> modelList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserPositionView>();

            // This first instance is replaced on the first loop pass. Each list entry is the
            // separate object returned by ConvertToObj.
            Ixmefen.Model.Ixmefen_UserPositionView model = new Ixmefen.Model.Ixmefen_UserPositionView();
            for (int i = 0; i < drs.Length; i++)
            {
                model = ConvertToObj(drs[i]);

                modelList.Add(model);
            }
            return modelList;
        }


        #endregion

        #region Common Method

        /// <summary>
        /// Parameters are created in a fixed order, with UserId at index 0 and PositionParentId at
        /// index 36. The value assignments below address them by these indices, so inserting a
        /// parameter in the middle shifts every later assignment.
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_UserPositionView model)
        {
            // The SqlDbType and size declared here are the types and lengths sent to the server
            // for each column. They repeat, one for one, the list in GetSqlCommand_AddParameters.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@AccountId", SqlDbType.Int,4),
					new SqlParameter("@UserGuId", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@UserName",SqlDbType.VarChar,50),
					new SqlParameter("@RealName", SqlDbType.VarChar,50),
					new SqlParameter("@DeptId", SqlDbType.Int,4),
					new SqlParameter("@CurSystemId", SqlDbType.Int,4),
					new SqlParameter("@EmployeeId", SqlDbType.Int,4),
					new SqlParameter("@PositionId", SqlDbType.Int,4),
					new SqlParameter("@SuperAdmin", SqlDbType.Bit,1),
					new SqlParameter("@CanLogin", SqlDbType.Bit,1),
					new SqlParameter("@IP", SqlDbType.VarChar,100),
					new SqlParameter("@RestrictIp", SqlDbType.Bit,1),
					new SqlParameter("@VisitTime", SqlDbType.Int,4),
                    new SqlParameter("@Online",SqlDbType.Bit,1),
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
					new SqlParameter("@PositionCode", SqlDbType.VarChar,20),
					new SqlParameter("@PositionName", SqlDbType.VarChar,100),
					new SqlParameter("@PositionParentId", SqlDbType.Int,4)};
            // The values are copied straight from the model. Null strings are not converted here.
            parameters[0].Value = model.UserId;
            parameters[1].Value = model.AccountId;
            parameters[2].Value = model.UserGuId;
            parameters[3].Value = model.UserName;
            parameters[4].Value = model.RealName;
            parameters[5].Value = model.DeptId;
            parameters[6].Value = model.CurSystemId;
            parameters[7].Value = model.EmployeeId;
            parameters[8].Value = model.PositionId;
            parameters[9].Value = model.SuperAdmin;
            parameters[10].Value = model.CanLogin;
            parameters[11].Value = model.IP;
            parameters[12].Value = model.RestrictIp;
            parameters[13].Value = model.VisitTime;
            parameters[14].Value = model.Online;
            parameters[15].Value = model.PWD;
            // DateTime.MinValue stands for "no date". It is sent as DBNull because SQL Server's
            // datetime type cannot store year 1. The same rule repeats for RegistedDate, Birthday,
            // CreateTime and EditTime.
            if (model.LoginDate != DateTime.MinValue)
                parameters[16].Value = model.LoginDate;
            else
                parameters[16].Value = System.DBNull.Value;
            parameters[17].Value = model.UserOrder;
            parameters[18].Value = model.Sex;
            parameters[19].Value = model.Telephone;
            parameters[20].Value = model.Email;
            parameters[21].Value = model.Status;
            if (model.RegistedDate != DateTime.MinValue)
                parameters[22].Value = model.RegistedDate;
            else
                parameters[22].Value = System.DBNull.Value;
            parameters[23].Value = model.Phone;
            if (model.Birthday != DateTime.MinValue)
                parameters[24].Value = model.Birthday;
            else
                parameters[24].Value = System.DBNull.Value;
            parameters[25].Value = model.Style;
            parameters[26].Value = model.IsNeedKey;
            parameters[27].Value = model.Caste;
            parameters[28].Value = model.Http;
            parameters[29].Value = model.IconPath;
            parameters[30].Value = model.Creator;
            if (model.CreateTime != DateTime.MinValue)
                parameters[31].Value = model.CreateTime;
            else
                parameters[31].Value = System.DBNull.Value;
            parameters[32].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue)
                parameters[33].Value = model.EditTime;
            else
                parameters[33].Value = System.DBNull.Value;
            parameters[34].Value = model.PositionCode;
            parameters[35].Value = model.PositionName;
            parameters[36].Value = model.PositionParentId;


            return parameters;
        }

        /// <summary>
        /// A caller-supplied statement replaces the default INSERT entirely. It must use the
        /// parameter names from GetSqlParameter, because those parameters are attached whatever
        /// text is used.
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // Null, empty or whitespace-only text selects the default INSERT, which lists all 37
            // columns, UserId included, against the parameters of the same names.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into Ixmefen_UserPositionView ( \n [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[PositionCode],[PositionName],[PositionParentId] \n) values (\n @UserId,@AccountId,@UserGuId,@UserName,@RealName,@DeptId,@CurSystemId,@EmployeeId,@PositionId,@SuperAdmin,@CanLogin,@IP,@RestrictIp,@VisitTime,@Online,@PWD,@LoginDate,@UserOrder,@Sex,@Telephone,@Email,@Status,@RegistedDate,@Phone,@Birthday,@Style,@IsNeedKey,@Caste,@Http,@IconPath,@Creator,@CreateTime,@Editor,@EditTime,@PositionCode,@PositionName,@PositionParentId \n) \n  ";
            return new StringBuilder(strSQL);
        }

        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // UserId appears only in the WHERE clause. The model's UserId chooses the row and is
            // never changed by this statement.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_UserPositionView set [AccountId]=@AccountId,[UserGuId]=@UserGuId,[UserName]=@UserName,[RealName]=@RealName,\n[DeptId]=@DeptId,[CurSystemId]=@CurSystemId,[EmployeeId]=@EmployeeId,[PositionId]=@PositionId,[SuperAdmin]=@SuperAdmin,\n[CanLogin]=@CanLogin,[IP]=@IP,[RestrictIp]=@RestrictIp,[VisitTime]=@VisitTime,[Online]=@Online,\n[PWD]=@PWD,[LoginDate]=@LoginDate,[UserOrder]=@UserOrder,[Sex]=@Sex,[Telephone]=@Telephone,\n[Email]=@Email,[Status]=@Status,[RegistedDate]=@RegistedDate,[Phone]=@Phone,[Birthday]=@Birthday,\n[Style]=@Style,[IsNeedKey]=@IsNeedKey,[Caste]=@Caste,[Http]=@Http,[IconPath]=@IconPath,\n[Creator]=@Creator,[CreateTime]=@CreateTime,[Editor]=@Editor,[EditTime]=@EditTime,[PositionCode]=@PositionCode,\n[PositionName]=@PositionName,[PositionParentId]=@PositionParentId\n where [UserId]=@UserId";
            return new StringBuilder(strSQL);
        }


        /// <summary>
        /// A one-item list is returned so the result can be added to a larger batch of CommandInfo
        /// objects. No EffentNextType is given here, unlike the update and delete builders.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_UserPositionView modelObj, string strInsertSQL)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();

            cmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return cmdList;
        }

        /// <summary>
        /// The update command carries EffentNextType.WhenHaveContine. How that flag is acted on is
        /// up to whatever runs the CommandInfo list.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_UserPositionView modelObj, string strUpdateSQL)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();

            cmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj),
                                        EffentNextType.WhenHaveContine));
            return cmdList;
        }

        /// <summary>
        /// Order matters: AddParameters clears the command and rebuilds the 37 parameters, and only
        /// then can SetParameters fill them by index. The method always returns true.
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_UserPositionView model)
        {
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }


        /// <summary>
        /// A null command is replaced with a new SqlCommand. That is why the argument is passed by
        /// ref: the caller gets the new object back.
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_UserPositionView model)
        {
            // Only the parameters are prepared. CommandText and Connection are left for the caller
            // to set.
            if (cmd == null)
                cmd = new SqlCommand();

            // Existing parameters are cleared first, so calling this twice on one command does not
            // leave duplicate names.
            cmd.Parameters.Clear();

            cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@UserGuId", SqlDbType.UniqueIdentifier,16));
            cmd.Parameters.Add(new SqlParameter("@UserName",SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@RealName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@DeptId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@CurSystemId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@EmployeeId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@PositionId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@SuperAdmin", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@CanLogin", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@IP", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@RestrictIp", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@VisitTime", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@Online",SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@PWD", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@LoginDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@UserOrder", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@Sex", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@Telephone", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@Email", SqlDbType.VarChar,50));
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
            cmd.Parameters.Add(new SqlParameter("@Editor", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@PositionCode", SqlDbType.VarChar,20));
            cmd.Parameters.Add(new SqlParameter("@PositionName", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@PositionParentId", SqlDbType.Int,4));

            return true;
        }

        /// <summary>
        /// Parameters are addressed by position, so this assumes GetSqlCommand_AddParameters, or an
        /// identical list, ran first. Calling it on a command with fewer than 37 parameters fails
        /// at the first missing index.
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_UserPositionView model)
        {
            // The assignments use the same index-to-column order as GetSqlParameter.
            cmd.Parameters[0].Value = model.UserId;
            cmd.Parameters[1].Value = model.AccountId;
            cmd.Parameters[2].Value = model.UserGuId;
            cmd.Parameters[3].Value = model.UserName;
            cmd.Parameters[4].Value = model.RealName;
            cmd.Parameters[5].Value = model.DeptId;
            cmd.Parameters[6].Value = model.CurSystemId;
            cmd.Parameters[7].Value = model.EmployeeId;
            cmd.Parameters[8].Value = model.PositionId;
            cmd.Parameters[9].Value = model.SuperAdmin;
            cmd.Parameters[10].Value = model.CanLogin;
            cmd.Parameters[11].Value = model.IP;
            cmd.Parameters[12].Value = model.RestrictIp;
            cmd.Parameters[13].Value = model.VisitTime;
            cmd.Parameters[14].Value = model.Online;
            cmd.Parameters[15].Value = model.PWD;
            // The same MinValue-to-DBNull rule as GetSqlParameter applies to all five date
            // parameters.
            if (model.LoginDate != DateTime.MinValue)
                cmd.Parameters[16].Value = model.LoginDate;
            else
                cmd.Parameters[16].Value = System.DBNull.Value;
            cmd.Parameters[17].Value = model.UserOrder;
            cmd.Parameters[18].Value = model.Sex;
            cmd.Parameters[19].Value = model.Telephone;
            cmd.Parameters[20].Value = model.Email;
            cmd.Parameters[21].Value = model.Status;
            if (model.RegistedDate != DateTime.MinValue)
                cmd.Parameters[22].Value = model.RegistedDate;
            else
                cmd.Parameters[22].Value = System.DBNull.Value;
            cmd.Parameters[23].Value = model.Phone;
            if (model.Birthday != DateTime.MinValue)
                cmd.Parameters[24].Value = model.Birthday;
            else
                cmd.Parameters[24].Value = System.DBNull.Value;
            cmd.Parameters[25].Value = model.Style;
            cmd.Parameters[26].Value = model.IsNeedKey;
            cmd.Parameters[27].Value = model.Caste;
            cmd.Parameters[28].Value = model.Http;
            cmd.Parameters[29].Value = model.IconPath;
            cmd.Parameters[30].Value = model.Creator;
            if (model.CreateTime != DateTime.MinValue)
                cmd.Parameters[31].Value = model.CreateTime;
            else
                cmd.Parameters[31].Value = System.DBNull.Value;
            cmd.Parameters[32].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue)
                cmd.Parameters[33].Value = model.EditTime;
            else
                cmd.Parameters[33].Value = System.DBNull.Value;
            cmd.Parameters[34].Value = model.PositionCode;
            cmd.Parameters[35].Value = model.PositionName;
            cmd.Parameters[36].Value = model.PositionParentId;

            return true;
        }


        /// <summary>
        /// The list wraps one delete by key so it can be joined to other CommandInfo batches.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int userId)
		{
            List<CommandInfo> cmdList = new List<CommandInfo>();

            cmdList.Add(GetCommandInfo_Delete( userId));
			return cmdList;
		}

        #region  Cmd

        /// <summary>
        /// This differs from GetSqlCmdList_Insert only in returning the CommandInfo directly
        /// instead of inside a list.
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_UserPositionView modelObj, string strInsertSQL)
        {
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// The update is built with the WhenHaveContine flag, the same as GetSqlCmdList_Update.
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_UserPositionView modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj),
                                        EffentNextType.WhenHaveContine);
        }

        public static CommandInfo GetCommandInfo_Delete(int userId)
        {
            string strSql = "delete  From [Ixmefen_UserPositionView]  where [UserId]=@UserId ";

            			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
			parameters[0].Value = userId;

            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }

        #endregion

        #endregion Common Method


        #region  Method

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_UserPositionView model, string strAddSQL, string myConnectionString)
        {
            // UserName, PWD and Email must be non-null; otherwise -1 is returned before any SQL
            // runs. Empty strings pass this check.
            if (model.UserName == null)
                return -1;
            if (model.PWD == null)
                return -1;
            if (model.Email == null)
                return -1;
         

            // A null strAddSQL picks the default INSERT text from GetSqlString_Insert.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);

			SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            // The INSERT is run through GetSingle, and the first value it returns is converted to
            // int. A null result from the helper is reported as -1. So -1 means either a rejected
            // model or no value back from the database.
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
        public static int Add(Ixmefen.Model.Ixmefen_UserPositionView model,string myConnectionString)
        {
            // Passing null selects the default INSERT statement.
            return Add(model, null, myConnectionString);
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_UserPositionView model, string strUpdateSQL, string myConnectionString)
        {
            // The update text, default or custom, is bound to the full set of 37 parameters from
            // GetSqlParameter. The boolean result is whatever DbHelperSQL.ExecuteNonQuery reports.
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
        public static bool Update(Ixmefen.Model.Ixmefen_UserPositionView model, string myConnectionString)
        {
            // Passing null selects the default UPDATE, keyed on the model's UserId.
            return Update(model, null, myConnectionString);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int userId,string myConnectionString)
		{			
			// The statement deletes by key with a bound @UserId.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_UserPositionView] ");
			strSql.Append(" where [UserId]=@UserId ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
			parameters[0].Value = userId;
			//执行
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}


        /// <summary>
        /// 批量删除数据
        /// </summary>
        public static bool DeleteS(string strUserIds,string myConnectionString)
        {
            // A null or empty list returns false with no SQL run. Any non-empty list returns true,
            // whatever the individual deletes report.
            if (Utils.StrIsNullOrEmpty(strUserIds))
                return false;

            // The ids are split on commas. Example: "5, 8,,12" becomes "5", " 8", "", "12". Trim
            // fixes " 8", the empty piece is skipped, and rows 5, 8 and 12 are deleted.
            string[] sArray = strUserIds.Split(',');

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserPositionView] ");
            strSql.Append(" where [UserId]=@UserId ");
            // One parameter array is reused for every statement; only its value changes on each
            // pass of the loop.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
            foreach (string i in sArray)
            {
                // Empty pieces from repeated or trailing commas are skipped instead of parsed.
                if (i.Trim() == "")
                    continue;
                // int.Parse throws FormatException on text such as "a". Each delete runs as its
                // own statement, so ids processed before the throw stay deleted.
                parameters[0].Value = int.Parse(i.Trim());
                //执行
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }

            return true;
        }

        /// <summary>
        /// 删除所有
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // The DELETE has no WHERE clause, so every row in Ixmefen_UserPositionView is removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserPositionView] ");
            //执行
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public static Ixmefen.Model.Ixmefen_UserPositionView GetModel(int userId, string myConnectionString)
		{
			
			// "top 1" limits the read to one row even if several share the UserId.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[PositionCode],[PositionName],[PositionParentId]   from [Ixmefen_UserPositionView] ");
			strSql.Append(" where [UserId]=@UserId ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
			parameters[0].Value = userId;

            Ixmefen.Model.Ixmefen_UserPositionView model = new Ixmefen.Model.Ixmefen_UserPositionView();
            // The connection string goes straight to DbHelperSQL.Query. This method does not fall
            // back to the default connection when the string is null or empty.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // A null DataSet, a DataSet with no tables, or a table with no rows each give null.
            // Callers should check for null, not for an empty model.
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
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
                else
                {
                    return null;
                }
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
            // The WHERE text is added only when it is non-empty after RemoveUnSafeOfSql, and
            // OrderByStr is always appended. Example: "DeptId=3" produces "... FROM
            // [Ixmefen_UserPositionView]  where DeptId=3  order by  UserOrder ".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[PositionCode],[PositionName],[PositionParentId]   ");
			strSql.Append(" FROM [Ixmefen_UserPositionView] ");
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere); 
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			// OrderByStr is a constant, so this test is always true. It only matters if the
			// constant is set to blank.
			if(OrderByStr.Trim()!="")
			{
				strSql.Append(OrderByStr);
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}

        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[PositionCode],[PositionName],[PositionParentId]   ");
            strSql.Append(" FROM [Ixmefen_UserPositionView] ");
            // The placeholder text goes through RemoveUnSafeOfSql before it is concatenated, and
            // the parameters are then bound by name in DbHelperSQL.Query.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere); 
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
        /// The caller chooses the columns and ordering. Each of strFields, strWhere and strOrderBy
        /// passes through RemoveUnSafeOfSql. The " Order by " keyword is added here, so strOrderBy
        /// must hold only the column list.
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // The field list is required. Empty text leaves "select  FROM", which the server
            // rejects.
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_UserPositionView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere); 
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is not used here. With no strOrderBy the row order is whatever the server
            // returns.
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
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is written into the SQL as text. Example: n = 5 gives "select top 5 ...". No ORDER
            // BY is added, so which n rows come back is up to the server.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[PositionCode],[PositionName],[PositionParentId]   ");
            strSql.Append(" FROM [Ixmefen_UserPositionView] ");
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
        /// 获得数据列表,并返回实体类对象
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserPositionView> GetModelList(string strWhere, string myConnectionString)
        {
            // The list is built from GetList(strWhere, conn), so it is ordered by UserOrder.
            DataSet ds = GetList(strWhere, myConnectionString);
            // No DataSet, no table or no rows all return null, not an empty list.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;

            // Select() with no filter returns every row of the table as an array, which
            // ConvertObjToEntityList needs.
            DataRow[] drs = ds.Tables[0].Select();
            return  ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // This is paging by exclusion: the page is the first limit rows ordered by UserOrder
            // whose UserId is not among the first start rows. Example: start 20, limit 10. The
            // subquery takes the top 20 UserIds, and the outer query returns the next 10 rows,
            // i.e. rows 21 to 30.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere); 

            // A negative start is treated as the first page.
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // The first page needs no exclusion subquery, only TOP limit with the filter and
            // OrderByStr.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[PositionCode],[PositionName],[PositionParentId]   ");
                strSql.Append(" FROM [Ixmefen_UserPositionView] ");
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
                strSql.Append("  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[PositionCode],[PositionName],[PositionParentId]   ");
                strSql.Append(" FROM [Ixmefen_UserPositionView] ");
                // The NOT IN test compares only UserId, so the paging assumes UserId is unique in
                // the view.
                strSql.Append("  where [UserId] not in ");

                strSql.Append(" (select [UserId] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [UserId] from  ");

                // When there is a filter, the rows to skip are chosen from the filtered rows,
                // through a derived table, so the skipped set and the returned set come from the
                // same rows.
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" (select * from [Ixmefen_UserPositionView] where " + strWhere + ") as filter_table "); 
                }
                else
                    strSql.Append(" [Ixmefen_UserPositionView] ");

                // This inner ordering must stay the same as OrderByStr. If the two differ, the
                // skipped rows are not the ones before the page.
                strSql.Append("  order by  UserOrder ) as T ");
                strSql.Append(" ) ");
                // The filter is applied again to the outer query. Without it, rows that fail the
                // filter could fill the page.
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
        /// strSort is used as a complete clause, because only a space is put before it. A caller
        /// passes, for example, "order by UserId". Example: start 10, limit 5, sort "order by
        /// UserId". The subquery takes the top 10 UserIds in that order, and the outer query
        /// returns the next 5.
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
                strSql.Append("  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[PositionCode],[PositionName],[PositionParentId]   ");
                strSql.Append(" FROM [Ixmefen_UserPositionView] ");
                // This first-page branch calls Trim() on strWhere directly, so it expects the
                // cleaned filter to be non-null.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // An empty strSort adds no ordering, and then the pages follow no fixed order.
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[PositionCode],[PositionName],[PositionParentId]   ");
                strSql.Append(" FROM [Ixmefen_UserPositionView] ");
                strSql.Append("  where [UserId] not in ");
                // Unlike the overload without strSort, the subquery here selects straight from the
                // view with the filter, without a derived table.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [UserId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_UserPositionView] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_UserPositionView] ");
                // The same strSort is used inside the subquery and at the end, so the skipped rows
                // and the page are ordered the same way.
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
        /// 降序分页取数据
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // This has the same exclusion paging as Query, but the order is fixed to UserId
            // descending, so page 1 holds the highest UserIds.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere); 
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[PositionCode],[PositionName],[PositionParentId]   ");
                strSql.Append(" FROM [Ixmefen_UserPositionView] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // The first page is simply TOP limit in descending UserId order.
                strSql.Append("  order by  [UserId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[PositionCode],[PositionName],[PositionParentId]   ");
                strSql.Append(" FROM [Ixmefen_UserPositionView] ");
                strSql.Append("  where [UserId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [UserId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_UserPositionView] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_UserPositionView] ");
                // The inner ORDER BY matches the outer one on the next lines, so the rows skipped
                // are the start highest UserIds.
                strSql.Append(" order by  [UserId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [UserId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="tableTitle"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageCount"></param>
        /// <param name="recCount"></param>
        /// <param name="sqlCondition"></param>
        /// <param name="sqlOrderby"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Only the condition and the ordering are cleaned here. tableTitle and the column list
            // are passed on unchanged.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition); 
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby); 
            // The page settings are passed by ref, so DbHelperSQL.Query_page can write the page
            // count and record count back to the caller's variables.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[PositionCode],[PositionName],[PositionParentId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

		/// <summary>
		/// 根据条件查询出相应的一条数据行
		/// </summary>
        public static DataRow GetDataRow(int userId, string myConnectionString)
		{
			// Every row with the UserId is selected, and DbHelperSQL.Query_FirstRow returns only
			// the first of them.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[PositionCode],[PositionName],[PositionParentId]   ");
			strSql.Append(" FROM [Ixmefen_UserPositionView] ");
			strSql.Append(" where [UserId]=@UserId ");
						SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
			parameters[0].Value = userId;

            // The choice between overloads follows the class rule for the connection string.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 根据条件查询出相应的数据集DataSet
        /// </summary>
        public static DataSet GetDataSet(int userId, string myConnectionString)
        {
            // This returns the full DataSet for the key, so a caller that wants the row reads
            // Tables[0].Rows[0] itself.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[PositionCode],[PositionName],[PositionParentId]   ");
            strSql.Append(" FROM [Ixmefen_UserPositionView] ");
            strSql.Append(" where [UserId]=@UserId");
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
            parameters[0].Value = userId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

		/// <summary>
		/// 根据条件查询出相应的数据读取器DataReader
		/// </summary>
        public static SqlDataReader GetReader(int userId, string myConnectionString)
		{
			// The reader comes from DbHelperSQL.ExecuteReader. The caller owns it and must dispose
			// it once the row has been read.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[PositionCode],[PositionName],[PositionParentId]   ");
			strSql.Append(" FROM [Ixmefen_UserPositionView] ");
			strSql.Append(" where [UserId]=@UserId");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
			parameters[0].Value = userId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
			    return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
        /// <summary>
        /// The filter is cleaned, and Trim() is then called on the result, so a null strWhere is
        /// expected to come back as non-null text.
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere); 
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[PositionCode],[PositionName],[PositionParentId]   ");
            strSql.Append(" FROM [Ixmefen_UserPositionView] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        #endregion  Method

        #region  ByUserName

        /// <summary>
        /// This is an exact match on UserName, bound as VarChar(50). Every matching row is streamed
        /// through the returned reader.
        /// </summary>
        public static SqlDataReader GetReader_byUserName(string userName,string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[PositionCode],[PositionName],[PositionParentId]   ");
            strSql.Append(" FROM [Ixmefen_UserPositionView] ");
            strSql.Append(" where [UserName]=@UserName");
            SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			};
            parameters[0].Value = userName;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// The lookup goes through the parameterised GetList, so results are in UserOrder order and
        /// the first of them is returned. No DataSet, no table or no rows all give null.
        /// </summary>
        public static DataRow GetDataRow_byUserName(string userName, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			};
            parameters[0].Value = userName;

            // "[UserName]=@UserName" is a literal filter. The user name itself travels only as a
            // bound parameter.
            DataSet dst = GetList("[UserName]=@UserName", myConnectionString, parameters);
            if (dst != null)
            {
                if (dst.Tables.Count > 0)
                {
                    if (dst.Tables[0].Rows.Count > 0)
                    {
                        return dst.Tables[0].Rows[0];
                    }
                    else
                        return null;
                }
                else
                    return null;
            }
            else return null;
        }


        /// <summary>
        /// This returns all rows for the user name, not only the first.
        /// </summary>
        public static DataSet GetDataSet_byUserName(string userName, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			};
            parameters[0].Value = userName;

            return GetList("[UserName]=@UserName", myConnectionString, parameters);
        }


        /// <summary>
        /// Rows come from GetDataRow_byUserName, so this has the same first-match rule. A missing
        /// name gives null.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_UserPositionView GetModel_byUserName(string userName, string myConnectionString)
        {
            DataRow dr = GetDataRow_byUserName(userName, myConnectionString);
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
        /// All rows with the exact UserName are deleted, which can be more than one.
        /// </summary>
        public static bool Delete_byUserName(string userName, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserPositionView] ");
            strSql.Append(" where [UserName]=@UserName ");

            SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			};
            parameters[0].Value = userName;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        #endregion ByUserName


        #region  ByDeptId

        /// <summary>
        /// 根据部门Id获取用户
        /// </summary>
        public static SqlDataReader GetReader_byDeptId(int deptId, string myConnectionString)
        {
            // @DeptId is declared as SqlDbType.Int with no size, which is enough for a
            // fixed-length int.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[PositionCode],[PositionName],[PositionParentId]   ");
            strSql.Append(" FROM [Ixmefen_UserPositionView] ");
            strSql.Append(" where [DeptId]=@DeptId");
            SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
            parameters[0].Value = deptId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据部门Id获取用户
        /// </summary>
        public static DataRow[] GetDataRowS_byDeptId(int deptId, string myConnectionString)
        {
            // A null DataSet or one with no tables leaves the result null. A table with no rows
            // gives an empty array instead.
            SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)		};

            parameters[0].Value = deptId;
            DataSet ds = GetList("[DeptId]=@DeptId", myConnectionString, parameters);

            // Callers must tell null, meaning no data came back, apart from an empty array,
            // meaning no users in the department.
            DataRow[] drs = null;
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    drs = ds.Tables[0].Select();
                }
            }

            return drs;
        }

        /// <summary>
        /// This is the same parameterised lookup as GetDataRowS_byDeptId, but it returns the
        /// DataSet without unpacking it.
        /// </summary>
        public static DataSet GetDataSet_byDeptId(int deptId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)		};

            parameters[0].Value = deptId;

            return GetList("[DeptId]=@DeptId", myConnectionString, parameters);
        }

        /// <summary>
        /// 根据部门Id获取用户
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserPositionView> GetModelList_byDeptId(int deptId, string myConnectionString)
        {
            // The array is passed straight to ConvertObjToEntityList, which reads drs.Length. A
            // null array from GetDataRowS_byDeptId therefore raises NullReferenceException, not an
            // empty result.
            DataRow[] drs = GetDataRowS_byDeptId(deptId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据部门Id删除用户
        /// </summary>
        public static bool DeleteAll_byDeptId(int deptId, string myConnectionString)
        {
            // Every row with the DeptId is removed in a single statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserPositionView] ");
            strSql.Append(" where [DeptId]=@DeptId ");
            SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
            parameters[0].Value = deptId;

            //执行
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据部门Id删除用户
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byDeptId(int deptId)
        {
            // This builds the same department delete as DeleteAll_byDeptId, as a CommandInfo for a
            // batch, flagged WhenHaveContine.
            string strSql = "delete  From [Ixmefen_UserPositionView]  where [DeptId]=@DeptId ";

            SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
            parameters[0].Value = deptId;

            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }

        #endregion ByDeptId

        #region fields_ByEmployeeId

        /// <summary>
        /// 根据EmployeeId获取数据集
        /// </summary>
        public static SqlDataReader GetReader_byEmployeeId(int employeeId, string myConnectionString)
        {
            // The reader streams every row whose EmployeeId matches. The caller disposes it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(
                "select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[PositionCode],[PositionName],[PositionParentId]   ");
            strSql.Append(" FROM [Ixmefen_UserPositionView] ");
            strSql.Append(" where [EmployeeId]=@EmployeeId");
            SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int)			};
            parameters[0].Value = employeeId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// This follows the by-department version: null when there is no DataSet or table, an empty
        /// array when nothing matches.
        /// </summary>
        public static DataRow[] GetDataRowS_byEmployeeId(int employeeId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int)		};

            parameters[0].Value = employeeId;
            DataSet ds = GetList("[EmployeeId]=@EmployeeId", myConnectionString, parameters);

            DataRow[] drs = null;
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    drs = ds.Tables[0].Select();
                }
            }

            return drs;
        }

        /// <summary>
        /// The DataSet is from the parameterised GetList and is ordered by UserOrder.
        /// </summary>
        public static DataSet GetDataSet_byEmployeeId(int employeeId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int)		};

            parameters[0].Value = employeeId;

            return GetList("[EmployeeId]=@EmployeeId", myConnectionString, parameters);
        }

        /// <summary>
        /// As with the department list, a null array from GetDataRowS_byEmployeeId reaches
        /// ConvertObjToEntityList unchecked.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserPositionView> GetModelList_byEmployeeId(int employeeId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byEmployeeId(employeeId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据EmployeeId删除所有数据
        /// </summary>
        public static bool DeleteAll_byEmployeeId(int employeeId, string myConnectionString)
        {
            // One statement removes every row linked to the EmployeeId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserPositionView] ");
            strSql.Append(" where [EmployeeId]=@EmployeeId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int)			};
            parameters[0].Value = employeeId;

            //执行
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据EmployeeId删除所有数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEmployeeId(int employeeId)
        {
            // This gives the employee delete as a batch command with the WhenHaveContine flag.
            string strSql = "delete  From [Ixmefen_UserPositionView]  where [EmployeeId]=@EmployeeId ";

            SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int)			};
            parameters[0].Value = employeeId;

            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }

        #endregion Fields



		#endregion  BasicMethod

        #region  Instance Method

        /// <summary>
        /// This and each instance method below only forward to the static overload of the same
        /// name, passing this.ConnectionString.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(this.ConnectionString);
        }

        /// <summary>
        /// The count goes through the static GetCount, so it has the same row-loading cost.
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, this.ConnectionString);
        }

        /// <summary>
        /// Add forwards to the overload that uses the default INSERT, so the -1 rules of the static
        /// Add apply.
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_UserPositionView model)
        {
            return Add(model, this.ConnectionString);
        }

        public bool Update(Ixmefen.Model.Ixmefen_UserPositionView model)
        {
            return Update(model, this.ConnectionString);
        }

        public bool Delete(int userId)
        {
            return Delete(userId, this.ConnectionString);
        }

        /// <summary>
        /// The comma-separated id rules and the int.Parse behaviour of the static DeleteS apply
        /// here.
        /// </summary>
        public bool DeleteS(string strUserIds)
        {
            return DeleteS(strUserIds, this.ConnectionString);
        }

        /// <summary>
        /// This forwards to DeleteAll, which removes every row of the view with no filter.
        /// </summary>
        public bool DeleteAll()
        {
            return DeleteAll(this.ConnectionString);
        }

        /// <summary>
        /// Because of the static GetModel, an empty ConnectionString is handed to DbHelperSQL.Query
        /// as it is and does not fall back to another overload.
        /// </summary>
        public Ixmefen.Model.Ixmefen_UserPositionView GetModel(int userId)
        {
            return GetModel(userId, this.ConnectionString);
        }

        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, this.ConnectionString);
        }

        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, this.ConnectionString);
        }

        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {

            // The paging uses the UserOrder exclusion scheme of the static Query.
            return Query(start, limit, strWhere, this.ConnectionString);
        }

 
        /// <summary>
        /// 降序分页取数据
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 根据条件查询出相应的一条数据行
        /// </summary>
        public DataRow GetDataRow(int userId)
        {
            return GetDataRow(userId, this.ConnectionString);
        }

        /// <summary>
        /// 根据条件查询出相应的数据集DataSet
        /// </summary>
        public DataSet GetDataSet(int userId)
        {
            return GetDataSet(userId, this.ConnectionString);
        }

        /// <summary>
        /// 根据条件查询出相应的数据读取器DataReader
        /// </summary>
        public SqlDataReader GetReader(int userId)
        {
            return GetReader(userId, this.ConnectionString);
        }
        /// <summary>
        /// The caller disposes the returned reader.
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, this.ConnectionString);
        }

        #region  ByUserName

        /// <summary>
        /// This and the four methods after it forward to the database-backed by-username methods,
        /// not to the cached lookups further down.
        /// </summary>
        public SqlDataReader GetReader_byUserName(string userName)
        {
            return GetReader_byUserName(userName, this.ConnectionString);
        }

        public DataRow GetDataRow_byUserName(string userName)
        {
            return GetDataRow_byUserName(userName, this.ConnectionString);
        }
        public DataSet GetDataSet_byUserName(string userName)
        {
            return GetDataSet_byUserName(userName, this.ConnectionString);
        }

        public Ixmefen.Model.Ixmefen_UserPositionView GetModel_byUserName(string userName)
        {
            return GetModel_byUserName(userName, this.ConnectionString);
        }
        public bool Delete_byUserName(string userName)
        {
            return Delete_byUserName(userName, this.ConnectionString);
        }

        #endregion ByUserName


        #region  ByDeptId

        /// <summary>
        /// 根据部门Id获取用户
        /// </summary>
        public SqlDataReader GetReader_byDeptId(int deptId)
        {
            // The reader is streamed from the database using this.ConnectionString.
            return GetReader_byDeptId(deptId, this.ConnectionString);
        }

        /// <summary>
        /// 根据部门Id获取用户
        /// </summary>
        public DataRow[] GetDataRowS_byDeptId(int deptId)
        {
            // The null-versus-empty result rules of the static version carry through.
            return GetDataRowS_byDeptId(deptId, this.ConnectionString);
        }

        public DataSet GetDataSet_byDeptId(int deptId)
        {
            return GetDataSet_byDeptId(deptId, this.ConnectionString);
        }

        /// <summary>
        /// 根据部门Id获取用户
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserPositionView> GetModelList_byDeptId(int deptId)
        {
            return GetModelList_byDeptId(deptId, this.ConnectionString);
        }

        /// <summary>
        /// 根据部门Id删除用户
        /// </summary>
        public bool DeleteAll_byDeptId(int deptId)
        {
            return DeleteAll_byDeptId(deptId, this.ConnectionString);
        }


        #endregion ByDeptId

        #region fields_ByEmployeeId

        /// <summary>
        /// 根据EmployeeId获取数据集
        /// </summary>
        public SqlDataReader GetReader_byEmployeeId(int employeeId)
        {
            // The employee lookups forward to the database versions through this.ConnectionString.
            return GetReader_byEmployeeId(employeeId, this.ConnectionString);
        }

        public DataRow[] GetDataRowS_byEmployeeId(int employeeId)
        {
            return GetDataRowS_byEmployeeId(employeeId, this.ConnectionString);
        }

        public DataSet GetDataSet_byEmployeeId(int employeeId)
        {
            return GetDataSet_byEmployeeId(employeeId, this.ConnectionString);
        }

        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserPositionView> GetModelList_byEmployeeId(int employeeId)
        {
            return GetModelList_byEmployeeId(employeeId, this.ConnectionString);
        }

        /// <summary>
        /// 根据EmployeeId删除所有数据
        /// </summary>
        public bool DeleteAll_byEmployeeId(int employeeId)
        {
            return DeleteAll_byEmployeeId(employeeId, this.ConnectionString);
        }

        #endregion Fields

        #endregion  Instance Method


        #region  Attributes

        #region  GetModel Attributes


        /// <summary>
        /// The cached row is looked up by key and converted. An unknown userId gives a null row,
        /// and ConvertToObj then returns null.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_UserPositionView GetIxmefen_UserPositionViewModel(int userId)
        {
            return ConvertToObj(Get_Ixmefen_UserPositionView_byKeyField(userId));
        }

          #endregion GetModel Attributes

        #region  Search Attributes

        /// <summary>
        /// Ixmefen_UserPositionView<br />
        /// 在缓存中查找所有记录<br />
        /// 当缓存存在时，返回 Ixmefen_UserPositionView 数据表,当缓存不存在时，先添加缓存再返回数据
        /// 返回所有的Dcx_UserPositionView数据行
        /// </summary>
        public static DataTable GetAll_Ixmefen_UserPositionView()
        {
            // The whole view is kept under the key "/Ixmefen_UserPositionView". Each cached lookup
            // below reads this one table, so they all see the same snapshot until the cache entry
            // is gone.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_UserPositionView") as DataTable;
            if (dt == null)
            {
                // On a cache miss the view is loaded in UserOrder order through the
                // default-connection overload. The cache is always filled from the default
                // connection, never from an instance's ConnectionString.
                DataSet ds = DbHelperSQL.Query("SELECT  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[PositionCode],[PositionName],[PositionParentId]   FROM [Ixmefen_UserPositionView]   order by  UserOrder ");
                // The loaded table is stored with the value 43200. Add, Update and the delete
                // methods in this class do not touch this entry, so their changes appear in cached
                // lookups only after it is gone.
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_UserPositionView", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// Ixmefen_UserPositionView<br />
        /// 那么现在这个方法为你提供便利，你只需要传递必要的参数就可以了
        /// 返回 Ixmefen_UserPositionView 单条记录 DataRow
        /// </summary>
        public static DataRow Get_Ixmefen_UserPositionView_byKeyField(int userId)
        {
            // This repeats the load-on-miss step of GetAll_Ixmefen_UserPositionView under the same
            // key, so either method can be the one that fills the cache.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_UserPositionView") as DataTable;
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[PositionCode],[PositionName],[PositionParentId]   FROM [Ixmefen_UserPositionView]   order by  UserOrder ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_UserPositionView", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            // A table is assigned on both paths above, so this guard only matters if the cache
            // returns something unexpected.
            if (dt == null)
                return null;


            // The key is matched with a DataTable filter expression, not SQL. Example: userId 42
            // gives "UserId='42' ". The first matching row is returned, or null.
            DataRow[] dr = dt.Select("UserId='" + userId.ToString().Trim() + "' ");
            if (dr != null && dr.Length > 0)
                return dr[0];
            else
                return null;
        }


        public static DataRow[] Get_Ixmefen_UserPositionView_BystrWhere(string strWhere)
        {
            // The filter is cleaned and then evaluated by DataTable.Select, so it must follow
            // DataTable expression syntax, not T-SQL.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere); 
            // The cached table is used, loading it first if it is missing.
            DataTable dt = Ixmefen_UserPositionView.GetAll_Ixmefen_UserPositionView();

            // An empty filter makes Select return every cached row.
            if (dt == null)
                return null;
            else 
                return dt.Select(strWhere);
        }


        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserPositionView> GetAllModel_ByWhere(string strWhere)
        {
            // The filter is cleaned here and again in Get_Ixmefen_UserPositionView_BystrWhere.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere); 
            DataRow[] dr = Ixmefen_UserPositionView.Get_Ixmefen_UserPositionView_BystrWhere(strWhere);
            // If Select returns no rows, the result is an empty list.
            return  Ixmefen_UserPositionView.ConvertObjToEntityList(ref dr);
        }



 
        #region  ByUserName


        /// <summary>
        /// Ixmefen_UserPositionView<br />
        /// 例如在很多情况下我们的项目设计需要根据用户输入的账号和密码来验证
        /// 如果单纯的写SQL语句获得数据交给程序做逻辑判断的话
        /// 程序中会增加数据库连接的个数，降低了因特网程序的性能。
        /// 那么现在这个方法为你提供便利，你只需要传递必要的参数就可以了
        /// 返回 Ixmefen_UserPositionView 单条记录 DataRow
        /// </summary>
        public static DataRow Get_Ixmefen_UserPositionView_byUserName(string userName)
        {
            // Single quotes are doubled so the name fits inside the quoted literal of the
            // DataTable expression. Example: O'Neil becomes [UserName]='O''Neil'. userName must
            // not be null, because ToString() is called on it.
            DataRow[] drs = Get_Ixmefen_UserPositionView_BystrWhere( "[UserName]='" + userName.ToString().Trim().Replace("'", "''") + "'");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }

        /// <summary>
        /// Ixmefen_UserPositionView<br />
        /// 在缓存中根据userName查找单条记录<br />
        /// 当缓存存在时，返回 Ixmefen_UserPositionView 单条记录 Ixmefen_UserPositionView,当缓存不存在时，先添加缓存再返回数据
        /// 返回 Ixmefen_UserPositionView 单条记录 Model
        /// </summary>
        public static Ixmefen.Model.Ixmefen_UserPositionView GetModel_ByUserName(string userName)
        {
            // The name is matched against the cached table only. The database lookup is
            // GetModel_byUserName with a lower-case "b" and a connection string.
            DataRow dr = Get_Ixmefen_UserPositionView_byUserName(userName);

           // ConvertToObj turns a missing row into null, so this method returns null for an
           // unknown name.
           return  Ixmefen_UserPositionView.ConvertToObj(dr);
        }

        #endregion ByUserName

        #region  ByDeptId

        /// <summary>
        /// Ixmefen_UserPositionView<br />
        /// 那么现在这个方法为你提供便利，你只需要传递必要的参数就可以了
        /// 返回 Ixmefen_UserPositionView DataRow[]
        /// </summary>
        public static DataRow[] Get_Ixmefen_UserPositionView_byDeptId(int deptId)
        {
            // deptId is an int, so "[DeptId]=" followed by the number is a valid DataTable
            // expression. Example: 3 gives "[DeptId]=3".
            return Get_Ixmefen_UserPositionView_BystrWhere("[DeptId]=" + deptId);
        }

        /// <summary>
        /// Ixmefen_UserPositionView<br />
        /// 在缓存中根据deptId查找记录<br />
        /// 当缓存存在时，直接从缓存查找,当缓存不存在时，先添加缓存再返回数据
        /// 返回 Ixmefen_UserPositionView Model 列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserPositionView> GetAllModel_ByDeptId(int deptId)
        {
            // This gives an empty list when no cached row has the department.
            DataRow[] dr = Get_Ixmefen_UserPositionView_byDeptId(deptId);

            return Ixmefen_UserPositionView.ConvertObjToEntityList(ref dr);
        }

        /// <summary>
        /// 将DataRow对象转换为DataTable
        /// </summary>
        public static DataTable GetDataTable_ByDeptId(int deptId)
        {
            // This reads the cached table, loading it on a miss.
            DataTable dtt = Ixmefen.DAL.Ixmefen_UserPositionView.GetAll_Ixmefen_UserPositionView();
            // Clone copies only the schema. The rows copied in below give a separate table, so
            // changes to it do not reach the cached one.
            DataTable dataTable = dtt.Clone();  // 复制数据表
            // This is the same numeric DataTable filter as Get_Ixmefen_UserPositionView_byDeptId.
            // No match leaves the copy with columns but no rows.
            DataRow[] rows = dtt.Select("[DeptId]=" + deptId);
            foreach (DataRow row in rows)
            {
                // ImportRow copies each row, keeping its values and row state, into the new table.
                dataTable.ImportRow(row);
            }
            return dataTable;
        }

        #endregion ByDeptId

        #region  ByEmployeeId

        /// <summary>
        /// Ixmefen_UserPositionView<br />
        /// 那么现在这个方法为你提供便利，你只需要传递必要的参数就可以了
        /// 返回 Ixmefen_UserPositionView DataRow[]
        /// </summary>
        public static DataRow[] Get_Ixmefen_UserPositionView_byEmployeeId(int employeeId)
        {
            // This is a numeric DataTable filter on the cached table. Example: 17 gives
            // "[EmployeeId]=17".
            return Get_Ixmefen_UserPositionView_BystrWhere("[EmployeeId]=" + employeeId);
        }

        /// <summary>
        /// Ixmefen_UserPositionView<br />
        /// 在缓存中根据employeeId查找记录<br />
        /// 当缓存存在时，直接从缓存查找,当缓存不存在时，先添加缓存再返回数据
        /// 返回 Ixmefen_UserPositionView Model 列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserPositionView> GetAllModel_ByEmployeeId(int employeeId)
        {
            // No match gives an empty list.
            DataRow[] dr = Get_Ixmefen_UserPositionView_byEmployeeId(employeeId);

            return Ixmefen_UserPositionView.ConvertObjToEntityList(ref dr);
        }


        /// <summary>
        /// 将DataRow对象转换为DataTable
        /// </summary>
        public static DataTable GetDataTable_ByEmployeeId(int employeeId)
        {
            // A copy is built from the cached table, the same way as GetDataTable_ByDeptId.
            DataTable dtt = Ixmefen.DAL.Ixmefen_UserPositionView.GetAll_Ixmefen_UserPositionView();
            DataTable dataTable = dtt.Clone();  // 复制数据表
            // Matching rows are copied into the cloned schema, so the returned table is separate
            // from the cache.
            DataRow[] rows = dtt.Select("[EmployeeId]=" + employeeId);
            foreach (DataRow row in rows)
            {
                dataTable.ImportRow(row);
            }
            return dataTable;
        }

        #endregion ByEmployeeId

        #endregion Search Attributes

        #endregion Attributes
	}
}
