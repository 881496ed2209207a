/*
 * Maps the Ixmefen_User table to Ixmefen.Model.Ixmefen_User objects and back. It builds SQL text
 * and SqlParameter arrays and hands them to DbHelperSQL to run. Most static methods take a
 * connection string; when it is null or empty they call the DbHelperSQL overload that has no
 * connection-string argument, and the instance methods near the end pass the object's
 * ConnectionString field in its place. Reads turn rows into models through ConvertToObj, and
 * writes get their 50 positional parameters from GetSqlParameter or from the GetSqlCommand pair,
 * whose indexes have to agree with one another. Free-text filters go through
 * Common.GalroliaHelper.RemoveUnSafeOfSql before they are joined into the SQL. The last region
 * filters, in memory, a whole-table DataTable that Ixmefen.Cache.Caches keeps under one key.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;

using Ixmefen.Common;
using Ixmefen.Cache;
using Ixmefen.DBUtility;

namespace Ixmefen.DAL
{
	/// <summary>
	/// Ixmefen_User.
	/// </summary>
	public partial class Ixmefen_User
	{
		
		/// <summary>
		/// Connection string that the instance wrappers in the BasicMethod region pass on. Empty,
		/// as set by the default constructor, makes most of the static methods fall back to the
		/// DbHelperSQL overload without a connection string.
		/// </summary>
		public string ConnectionString="";
		/// <summary>
		/// Leaves ConnectionString empty, so instance calls use DbHelperSQL's default connection
		/// wherever the static method checks for null or empty. GetModel does not check.
		/// </summary>
		public Ixmefen_User()
		{
			ConnectionString = "";
		}
		/// <summary>
		/// Stores the argument as given. A null value behaves like an empty one in the
		/// null-or-empty checks the static methods make before picking a DbHelperSQL overload.
		/// </summary>
		public Ixmefen_User(string connectionString)
		{
		    ConnectionString = connectionString;
		}

		#region	Method
        /// <summary>
        /// 获得数据库最大的编号
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // The same null-or-empty test recurs through this file: a usable string selects the
            // overload with an explicit connection, anything else the default one. KeyField and
            // TableName are the constants declared in the other part of this class.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Counts matching rows by fetching every column of every matching row into a DataSet
            // and reading Rows.Count. The whole result set travels to the client, and no SQL count
            // is run.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId]  from [Ixmefen_User]");
            // The filter is cleaned before it is placed after where. A blank result leaves the
            // query unfiltered, so GetCount("") returns the number of rows in the table.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // Reads the first table of the returned DataSet. The row count of that table is the
            // result, so zero matches give 0.
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int userId, string myConnectionString)
        {
            // Parameterised count on UserId alone, so AccountId plays no part. DbHelperSQL.Exists
            // turns the count into the bool.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_User]");
            strSql.Append(" where [UserId]=@UserId ");
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
            parameters[0].Value = userId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否已存在同名的指定字段的值
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // Field name and value are cleaned with separate name and value helpers before being
            // passed on. isInt and the TableName constant are forwarded unchanged to
            // DbHelperSQL.Exists.
            fieldName = Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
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
            // Takes no connection argument: the filter is always checked against the connection
            // string from ConnectString.GetConnectionString_ByWebConfig.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        #endregion  BasicMethod

        #region ConvertToObj

		/// <summary>
        /// Get Model by DataRow.
        /// </summary>
        public static Model.Ixmefen_User ConvertToObj(DataRow dr)
        {
            // A model is created before the null check, but it is only returned when a row was
            // given. A null row gives null, which the cache lookups below rely on to return null
            // for a miss.
            Ixmefen.Model.Ixmefen_User model=new Ixmefen.Model.Ixmefen_User();

            if (dr != null)
            {
                // Each column is read by name, so the row must contain every listed column or the
                // DataRow indexer throws. A DBNull value turns into an empty string through
                // ToString, then into whatever default the Common.TypeConverter call produces.
                model.UserId=Common.TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.UserGuId=Common.TypeConverter.StrToGuid(dr["UserGuId"].ToString().Trim());
                // Text columns are only trimmed, so a NULL column arrives in the model as an empty
                // string rather than null.
                model.UserName=dr["UserName"].ToString().Trim();
                model.UpperName=dr["UpperName"].ToString().Trim();
                model.RealName=dr["RealName"].ToString().Trim();
                model.IxmefenUserName=dr["IxmefenUserName"].ToString().Trim();
                model.Email=dr["Email"].ToString().Trim();
                model.Address=dr["Address"].ToString().Trim();
                model.GroupId=Common.TypeConverter.StrToInt(dr["GroupId"].ToString().Trim());
                model.AccountId=Common.TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                model.IsAccountCreator=Common.TypeConverter.StrToBool(dr["IsAccountCreator"].ToString().Trim());
                model.CurSystemId=Common.TypeConverter.StrToInt(dr["CurSystemId"].ToString().Trim());
                model.EmployeeId=Common.TypeConverter.StrToInt(dr["EmployeeId"].ToString().Trim());
                model.DeptId=Common.TypeConverter.StrToInt(dr["DeptId"].ToString().Trim());
                model.PositionId=Common.TypeConverter.StrToInt(dr["PositionId"].ToString().Trim());
                model.SuperAdmin=Common.TypeConverter.StrToBool(dr["SuperAdmin"].ToString().Trim());
                model.CanLogin=Common.TypeConverter.StrToBool(dr["CanLogin"].ToString().Trim());
                model.IP=dr["IP"].ToString().Trim();
                model.RestrictIp=Common.TypeConverter.StrToBool(dr["RestrictIp"].ToString().Trim());
                model.VisitTime=Common.TypeConverter.StrToInt(dr["VisitTime"].ToString().Trim());
                model.Online=Common.TypeConverter.StrToBool(dr["Online"].ToString().Trim());
                model.PWD=dr["PWD"].ToString().Trim();
                // An empty or unparsable date becomes DateTime.MinValue. GetSqlParameter sends
                // that same value back as DBNull, so a NULL date stays NULL through a
                // read-then-save round trip.
                model.LoginDate=Common.TypeConverter.StrToDateTime(dr["LoginDate"].ToString().Trim(),DateTime.MinValue);
                model.UserOrder=Common.TypeConverter.StrToInt(dr["UserOrder"].ToString().Trim());
                model.Sex=dr["Sex"].ToString().Trim();
                model.Telephone=dr["Telephone"].ToString().Trim();
                model.Status=dr["Status"].ToString().Trim();
                model.RegistedDate=Common.TypeConverter.StrToDateTime(dr["RegistedDate"].ToString().Trim(),DateTime.MinValue);
                model.Phone=dr["Phone"].ToString().Trim();
                model.Birthday=Common.TypeConverter.StrToDateTime(dr["Birthday"].ToString().Trim(),DateTime.MinValue);
                model.Style=Common.TypeConverter.StrToInt(dr["Style"].ToString().Trim());
                model.IsNeedKey=Common.TypeConverter.StrToBool(dr["IsNeedKey"].ToString().Trim());
                model.Caste=Common.TypeConverter.StrToInt(dr["Caste"].ToString().Trim());
                model.Http=dr["Http"].ToString().Trim();
                model.IconPath=dr["IconPath"].ToString().Trim();
                model.CreatorId=Common.TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                model.Creator=dr["Creator"].ToString().Trim();
                model.CreateTime=Common.TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(),DateTime.MinValue);
                model.EditorId=Common.TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
                model.Editor=dr["Editor"].ToString().Trim();
                model.EditTime=Common.TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(),DateTime.MinValue);
                model.SelftHomePage=Common.TypeConverter.StrToBool(dr["SelftHomePage"].ToString().Trim());
                model.SelftNavMenu=Common.TypeConverter.StrToBool(dr["SelftNavMenu"].ToString().Trim());
                model.SelftSearch=Common.TypeConverter.StrToBool(dr["SelftSearch"].ToString().Trim());
                model.StyleId=Common.TypeConverter.StrToInt(dr["StyleId"].ToString().Trim());
                model.AcceptStrangerIM=Common.TypeConverter.StrToBool(dr["AcceptStrangerIM"].ToString().Trim());
                model.Remark=dr["Remark"].ToString().Trim();
                model.DiskSize=Common.TypeConverter.StrToInt(dr["DiskSize"].ToString().Trim());
                model.InviteCode=dr["InviteCode"].ToString().Trim();
                model.TopMenuId=Common.TypeConverter.StrToInt(dr["TopMenuId"].ToString().Trim());

				return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 转换为数据实体的列表
        /// </summary>
        /// <param name="drs"></param>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_User> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Converts the rows in array order, so the list keeps the order of the query or cached
            // table. The array is taken by ref but never reassigned.
            Common.Generic.List<Ixmefen.Model.Ixmefen_User> modelList = new Common.Generic.List<Ixmefen.Model.Ixmefen_User>();
            Ixmefen.Model.Ixmefen_User model;
            // Uses drs.Length directly, so the array itself must not be null; an empty array gives
            // an empty list.
            for (int n = 0; n < drs.Length; n++)
            {
                // A null entry in the array becomes a null element, because ConvertToObj returns
                // null for a null row.
                model = ConvertToObj(drs[n]);
                modelList.Add(model);
            }
            return modelList;
        }

        #endregion ConvertToObj

			/// <summary>
		/// 往已有的实体类数据中添加参数（用于事物处理）
		/// </summary>
		/// <param name="model">实体</param>
		/// <returns></returns>
		public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_User model)
        {
            // The 50 parameters are positional: index 0 is @UserId and the rest follow the column
            // order of the SELECT lists. Every assignment below depends on these indexes, and
            // GetSqlCommand_AddParameters declares the same list in the same order.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@UserGuId", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@UserName", SqlDbType.VarChar,50),
					new SqlParameter("@UpperName", SqlDbType.VarChar,50),
					new SqlParameter("@RealName", SqlDbType.VarChar,50),
					new SqlParameter("@IxmefenUserName", SqlDbType.VarChar,50),
					new SqlParameter("@Email", SqlDbType.VarChar,50),
					new SqlParameter("@Address", SqlDbType.VarChar,150),
					new SqlParameter("@GroupId", SqlDbType.Int,4),
					new SqlParameter("@AccountId", SqlDbType.Int,4),
					new SqlParameter("@IsAccountCreator", SqlDbType.Bit,1),
					new SqlParameter("@CurSystemId", SqlDbType.Int,4),
					new SqlParameter("@EmployeeId", SqlDbType.Int,4),
					new SqlParameter("@DeptId", SqlDbType.Int,4),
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
					new SqlParameter("@Status", SqlDbType.VarChar,50),
					new SqlParameter("@RegistedDate", SqlDbType.DateTime),
					new SqlParameter("@Phone", SqlDbType.VarChar,50),
					new SqlParameter("@Birthday", SqlDbType.DateTime),
					new SqlParameter("@Style", SqlDbType.Int,4),
					new SqlParameter("@IsNeedKey", SqlDbType.Bit,1),
					new SqlParameter("@Caste", SqlDbType.Int,4),
					new SqlParameter("@Http", SqlDbType.VarChar,100),
					new SqlParameter("@IconPath", SqlDbType.VarChar,200),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@Creator", SqlDbType.VarChar,50),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@EditorId", SqlDbType.Int,4),
					new SqlParameter("@Editor", SqlDbType.VarChar,50),
					new SqlParameter("@EditTime", SqlDbType.DateTime),
					new SqlParameter("@SelftHomePage", SqlDbType.Bit,1),
					new SqlParameter("@SelftNavMenu", SqlDbType.Bit,1),
					new SqlParameter("@SelftSearch", SqlDbType.Bit,1),
					new SqlParameter("@StyleId", SqlDbType.Int,4),
					new SqlParameter("@AcceptStrangerIM", SqlDbType.Bit,1),
					new SqlParameter("@Remark", SqlDbType.VarChar,-1),
					new SqlParameter("@DiskSize", SqlDbType.Int,4),
					new SqlParameter("@InviteCode", SqlDbType.VarChar,100),
					new SqlParameter("@TopMenuId", SqlDbType.Int,4)};		
			// @UserId is always filled. For a model whose UserId is below 1, such as the -1 that
			// AddUser sets, it is also marked InputOutput; otherwise it stays a plain input.
			parameters[0].Value = model.UserId;
            if (model.UserId < 1) 
            parameters[0].Direction = ParameterDirection.InputOutput;
			parameters[1].Value = model.UserGuId;
			parameters[2].Value = model.UserName;
			parameters[3].Value = model.UpperName;
			parameters[4].Value = model.RealName;
			parameters[5].Value = model.IxmefenUserName;
			parameters[6].Value = model.Email;
			parameters[7].Value = model.Address;
			parameters[8].Value = model.GroupId;
			parameters[9].Value = model.AccountId;
			parameters[10].Value = model.IsAccountCreator;
			parameters[11].Value = model.CurSystemId;
			parameters[12].Value = model.EmployeeId;
			parameters[13].Value = model.DeptId;
			parameters[14].Value = model.PositionId;
			parameters[15].Value = model.SuperAdmin;
			parameters[16].Value = model.CanLogin;
			parameters[17].Value = model.IP;
			parameters[18].Value = model.RestrictIp;
			parameters[19].Value = model.VisitTime;
			parameters[20].Value = model.Online;
			parameters[21].Value = model.PWD;
            // A DateTime field equal to DateTime.MinValue is sent as DBNull, so an unset date is
            // stored as NULL rather than as year 1. The same rule is applied to RegistedDate,
            // Birthday, CreateTime and EditTime below.
            if (model.LoginDate != DateTime.MinValue) 
				parameters[22].Value = model.LoginDate; 
 			else 
				parameters[22].Value = DBNull.Value;
			parameters[23].Value = model.UserOrder;
			parameters[24].Value = model.Sex;
			parameters[25].Value = model.Telephone;
			parameters[26].Value = model.Status;
            if (model.RegistedDate != DateTime.MinValue) 
				parameters[27].Value = model.RegistedDate; 
 			else 
				parameters[27].Value = DBNull.Value;
			parameters[28].Value = model.Phone;
            if (model.Birthday != DateTime.MinValue) 
				parameters[29].Value = model.Birthday; 
 			else 
				parameters[29].Value = DBNull.Value;
			parameters[30].Value = model.Style;
			parameters[31].Value = model.IsNeedKey;
			parameters[32].Value = model.Caste;
			parameters[33].Value = model.Http;
			parameters[34].Value = model.IconPath;
			parameters[35].Value = model.CreatorId;
			parameters[36].Value = model.Creator;
            if (model.CreateTime != DateTime.MinValue) 
				parameters[37].Value = model.CreateTime; 
 			else 
				parameters[37].Value = DBNull.Value;
			parameters[38].Value = model.EditorId;
			parameters[39].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue) 
				parameters[40].Value = model.EditTime; 
 			else 
				parameters[40].Value = DBNull.Value;
			parameters[41].Value = model.SelftHomePage;
			parameters[42].Value = model.SelftNavMenu;
			parameters[43].Value = model.SelftSearch;
			parameters[44].Value = model.StyleId;
			parameters[45].Value = model.AcceptStrangerIM;
			// @Remark was declared with size -1, the SqlClient convention for a max-length
			// varchar, so its text is not cut to a fixed parameter size.
			parameters[46].Value = model.Remark;
			parameters[47].Value = model.DiskSize;
			parameters[48].Value = model.InviteCode;
			parameters[49].Value = model.TopMenuId;

			// The same array suits both the insert and the update text, because each statement
			// refers to the parameters by name and ignores any it does not use.
			return parameters;
		}

		/// <summary>
		/// 获取插入SQL的StringBuilder
		/// </summary>
		/// <param name="strSQL"></param>
		/// <returns></returns>
		public static StringBuilder GetSqlString_Insert(string strSQL)
		{
			// A null or blank argument selects the built-in insert. Any other text is used as it
			// stands, so a caller-supplied statement must use the same parameter names
			// GetSqlParameter creates.
			if (strSQL == null || strSQL.Trim() == "")
			strSQL="\n Insert into Ixmefen_User ( \n [UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId] \n) values (\n @UserGuId,@UserName,@UpperName,@RealName,@IxmefenUserName,@Email,@Address,@GroupId,@AccountId,@IsAccountCreator,@CurSystemId,@EmployeeId,@DeptId,@PositionId,@SuperAdmin,@CanLogin,@IP,@RestrictIp,@VisitTime,@Online,@PWD,@LoginDate,@UserOrder,@Sex,@Telephone,@Status,@RegistedDate,@Phone,@Birthday,@Style,@IsNeedKey,@Caste,@Http,@IconPath,@CreatorId,@Creator,@CreateTime,@EditorId,@Editor,@EditTime,@SelftHomePage,@SelftNavMenu,@SelftSearch,@StyleId,@AcceptStrangerIM,@Remark,@DiskSize,@InviteCode,@TopMenuId \n) \n ;select @@IdENTITY ";

			// The built-in insert leaves [UserId] out of its column list and ends with select
			// @@IDENTITY, so running it as a scalar returns the generated key, which is the value
			// Add returns.
			return new StringBuilder(strSQL);
		}

		/// <summary>
		/// 获取更新SQL的StringBuilder
		/// </summary>
		/// <param name="strSQL"></param>
		/// <returns></returns>
		public static StringBuilder GetSqlString_Update(string strSQL)
		{
			// A null or blank argument selects the built-in update. It writes every column except
			// [UserId] and [AccountId] and matches on both, so a model carrying the wrong
			// AccountId changes no row.
			if (strSQL == null || strSQL.Trim() == "")
			strSQL="update Ixmefen_User set [UserGuId]=@UserGuId,[UserName]=@UserName,[UpperName]=@UpperName,[RealName]=@RealName,[IxmefenUserName]=@IxmefenUserName,\n[Email]=@Email,[Address]=@Address,[GroupId]=@GroupId,[IsAccountCreator]=@IsAccountCreator,\n[CurSystemId]=@CurSystemId,[EmployeeId]=@EmployeeId,[DeptId]=@DeptId,[PositionId]=@PositionId,[SuperAdmin]=@SuperAdmin,\n[CanLogin]=@CanLogin,[IP]=@IP,[RestrictIp]=@RestrictIp,[VisitTime]=@VisitTime,[Online]=@Online,\n[PWD]=@PWD,[LoginDate]=@LoginDate,[UserOrder]=@UserOrder,[Sex]=@Sex,[Telephone]=@Telephone,\n[Status]=@Status,[RegistedDate]=@RegistedDate,[Phone]=@Phone,[Birthday]=@Birthday,[Style]=@Style,\n[IsNeedKey]=@IsNeedKey,[Caste]=@Caste,[Http]=@Http,[IconPath]=@IconPath,[CreatorId]=@CreatorId,\n[Creator]=@Creator,[CreateTime]=@CreateTime,[EditorId]=@EditorId,[Editor]=@Editor,[EditTime]=@EditTime,\n[SelftHomePage]=@SelftHomePage,[SelftNavMenu]=@SelftNavMenu,[SelftSearch]=@SelftSearch,[StyleId]=@StyleId,[AcceptStrangerIM]=@AcceptStrangerIM,\n[Remark]=@Remark,[DiskSize]=@DiskSize,[InviteCode]=@InviteCode,[TopMenuId]=@TopMenuId\n where [UserId]=@UserId and [AccountId]=@AccountId";

			return new StringBuilder(strSQL);
		}

		/// <summary>
		/// Packs the insert text and the full parameter array into a one-element CommandInfo list
		/// that a batch can take. Unlike the update and delete builders, no EffentNextType is
		/// given.
		/// </summary>
		public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_User modelObj, string strInsertSQL)
		{
			List<CommandInfo> list=new List<CommandInfo>();
			list.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), DAL.Ixmefen_User.GetSqlParameter(modelObj)));
			return list;
		}

		/// <summary>
		/// Same shape as the insert list, but the CommandInfo carries
		/// EffentNextType.WhenHaveContine, as the delete builders' do.
		/// </summary>
		public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_User modelObj, string strUpdateSQL)
		{
			List<CommandInfo> list=new List<CommandInfo>();
			list.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), DAL.Ixmefen_User.GetSqlParameter(modelObj),EffentNextType.WhenHaveContine));
			return list;
		}
		/// <summary>
		/// Prepares an existing or new command for the model. AddParameters has to run first,
		/// because SetParameters fills cmd.Parameters by index and needs all 50 entries in place.
		/// The result is always true.
		/// </summary>
		public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_User model)
        {
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

		public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_User model)
        {
            // A null command is replaced by a new SqlCommand, which reaches the caller through
            // ref. Clear drops earlier parameters, so calling this twice on one command does not
            // leave duplicate names.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();
			cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@UserGuId", SqlDbType.UniqueIdentifier,16));
			cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@UpperName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@RealName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@IxmefenUserName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@Email", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@Address", SqlDbType.VarChar,150));
			cmd.Parameters.Add(new SqlParameter("@GroupId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@IsAccountCreator", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@CurSystemId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@EmployeeId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@DeptId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@PositionId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@SuperAdmin", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@CanLogin", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@IP", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@RestrictIp", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@VisitTime", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@Online", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@PWD", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@LoginDate", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@UserOrder", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@Sex", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@Telephone", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@Status", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@RegistedDate", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@Phone", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@Birthday", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@Style", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@IsNeedKey", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@Caste", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@Http", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@IconPath", SqlDbType.VarChar,200));
			cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@Creator", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@EditorId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@Editor", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@SelftHomePage", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@SelftNavMenu", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@SelftSearch", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@StyleId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@AcceptStrangerIM", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@DiskSize", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@InviteCode", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@TopMenuId", SqlDbType.Int,4));

            return true;
        }

		public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_User model)
        {
			cmd.Parameters[0].Value = model.UserId;
			cmd.Parameters[1].Value = model.UserGuId;
			cmd.Parameters[2].Value = model.UserName;
			cmd.Parameters[3].Value = model.UpperName;
			cmd.Parameters[4].Value = model.RealName;
			cmd.Parameters[5].Value = model.IxmefenUserName;
			cmd.Parameters[6].Value = model.Email;
			cmd.Parameters[7].Value = model.Address;
			cmd.Parameters[8].Value = model.GroupId;
			cmd.Parameters[9].Value = model.AccountId;
			cmd.Parameters[10].Value = model.IsAccountCreator;
			cmd.Parameters[11].Value = model.CurSystemId;
			cmd.Parameters[12].Value = model.EmployeeId;
			cmd.Parameters[13].Value = model.DeptId;
			cmd.Parameters[14].Value = model.PositionId;
			cmd.Parameters[15].Value = model.SuperAdmin;
			cmd.Parameters[16].Value = model.CanLogin;
			cmd.Parameters[17].Value = model.IP;
			cmd.Parameters[18].Value = model.RestrictIp;
			cmd.Parameters[19].Value = model.VisitTime;
			cmd.Parameters[20].Value = model.Online;
			cmd.Parameters[21].Value = model.PWD;
			// Unset dates go out as DBNull here too, so commands built this way and by
			// GetSqlParameter store the same values.
			if (model.LoginDate != DateTime.MinValue) 
			cmd.Parameters[22].Value = model.LoginDate; 
			else 
			cmd.Parameters[22].Value = DBNull.Value;
			cmd.Parameters[23].Value = model.UserOrder;
			cmd.Parameters[24].Value = model.Sex;
			cmd.Parameters[25].Value = model.Telephone;
			cmd.Parameters[26].Value = model.Status;
			if (model.RegistedDate != DateTime.MinValue) 
			cmd.Parameters[27].Value = model.RegistedDate; 
			else 
			cmd.Parameters[27].Value = DBNull.Value;
			cmd.Parameters[28].Value = model.Phone;
			if (model.Birthday != DateTime.MinValue) 
			cmd.Parameters[29].Value = model.Birthday; 
			else 
			cmd.Parameters[29].Value = DBNull.Value;
			cmd.Parameters[30].Value = model.Style;
			cmd.Parameters[31].Value = model.IsNeedKey;
			cmd.Parameters[32].Value = model.Caste;
			cmd.Parameters[33].Value = model.Http;
			cmd.Parameters[34].Value = model.IconPath;
			cmd.Parameters[35].Value = model.CreatorId;
			cmd.Parameters[36].Value = model.Creator;
			if (model.CreateTime != DateTime.MinValue) 
			cmd.Parameters[37].Value = model.CreateTime; 
			else 
			cmd.Parameters[37].Value = DBNull.Value;
			cmd.Parameters[38].Value = model.EditorId;
			cmd.Parameters[39].Value = model.Editor;
			if (model.EditTime != DateTime.MinValue) 
			cmd.Parameters[40].Value = model.EditTime; 
			else 
			cmd.Parameters[40].Value = DBNull.Value;
			cmd.Parameters[41].Value = model.SelftHomePage;
			cmd.Parameters[42].Value = model.SelftNavMenu;
			cmd.Parameters[43].Value = model.SelftSearch;
			cmd.Parameters[44].Value = model.StyleId;
			cmd.Parameters[45].Value = model.AcceptStrangerIM;
			cmd.Parameters[46].Value = model.Remark;
			cmd.Parameters[47].Value = model.DiskSize;
			cmd.Parameters[48].Value = model.InviteCode;
			cmd.Parameters[49].Value = model.TopMenuId;

            return true;
        }
		/// <summary>
		/// 返回批量删除数据库记录信息
		/// </summary>
		public static List<CommandInfo> GetSqlCmdList_Delete(int userId, int accountId)
		{
			// Wraps the delete for one (UserId, AccountId) pair in a list, the same shape as the
			// insert and update list builders.
			List<CommandInfo> list=new List<CommandInfo>();
			CommandInfo cmdi= GetCommandInfo_Delete(userId,accountId);
			list.Add(cmdi);
			return list;
		}

		/// <summary>
		/// 返回批量删除数据库记录信息
		/// </summary>
		public static List<CommandInfo> GetSqlCmdList_Delete(int userId)
		{
			// Wraps a delete that matches UserId alone, so every row with that UserId goes,
			// whatever its AccountId.
			List<CommandInfo> list=new List<CommandInfo>();
			CommandInfo cmdi= GetCommandInfo_Delete(userId);
			list.Add(cmdi);
			return list;
		}

		public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_User modelObj, string strInsertSQL)
		{
			CommandInfo cmdi=new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), DAL.Ixmefen_User.GetSqlParameter(modelObj));
			return cmdi;
		}

		/// <summary>
		/// Single-command counterpart of GetSqlCmdList_Update, tagged with
		/// EffentNextType.WhenHaveContine and using the built-in update when strUpdateSQL is blank.
		/// </summary>
		public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_User modelObj, string strUpdateSQL)
		{
			CommandInfo cmdi=new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), DAL.Ixmefen_User.GetSqlParameter(modelObj),EffentNextType.WhenHaveContine);
			return cmdi;
		}

		public static CommandInfo GetCommandInfo_Delete(int userId,int accountId)
		{
	        // Both keys have to match, so a UserId that belongs to a different AccountId deletes
	        // nothing.
	        string strSqlN="delete  From [Ixmefen_User]  where [UserId]=@UserId and [AccountId]=@AccountId ";
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4),new SqlParameter("@AccountId", SqlDbType.Int)			};
			parameters[0].Value = userId;
			parameters[1].Value = accountId;
			return new CommandInfo(strSqlN,parameters,EffentNextType.WhenHaveContine);
		}

		public static CommandInfo GetCommandInfo_Delete(int userId)
		{
	        // Deletes by UserId only, so the command removes every row carrying that id.
	        string strSqlN="delete  From [Ixmefen_User]  where [UserId]=@UserId ";
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
			parameters[0].Value = userId;
			return new CommandInfo(strSqlN,parameters,EffentNextType.WhenHaveContine);
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static int Add(Ixmefen.Model.Ixmefen_User model, string strAddSQL, string myConnectionString)
		{
            // Returns -1 without touching the database when UserName, Email or PWD is null. Empty
            // strings pass this check.
            if (model.UserName==null) return -1;
if (model.Email==null) return -1;
if (model.PWD==null) return -1;
          
            // A null or blank strAddSQL uses the built-in insert, whose select @@IDENTITY makes
            // GetSingle return the new key.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);

            SqlParameter[] parameters = GetSqlParameter(model);

			object objN = null;
            if (myConnectionString != null && myConnectionString != "")
                objN = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                objN = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
			// A null scalar maps to -1. Otherwise Convert.ToInt32 turns the value into an int; for
			// example, the decimal 42 that @@IDENTITY yields becomes 42.
			if (objN == null)
			{
				return -1;
			}
			else
			{

				return Convert.ToInt32(objN);
			}
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static int Add(Ixmefen.Model.Ixmefen_User model, string myConnectionString)
		{
			// Uses the built-in insert text and returns the new UserId, or -1.
			return Add(model, null, myConnectionString);
		}

        /// <summary>
		/// 更新一条数据
		/// </summary>
		public static bool Update(Ixmefen.Model.Ixmefen_User model, string strUpdateSQL, string myConnectionString)
		{
	        // Builds the full 50-parameter array although the built-in statement matches only on
	        // UserId and AccountId. The bool comes straight from DbHelperSQL.ExecuteNonQuery.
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
		public static bool Update(Ixmefen.Model.Ixmefen_User model, string myConnectionString)
		{
            // Uses the built-in update text, which writes every column of the model.
            return Update(model, null, myConnectionString);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int userId, int accountId, string myConnectionString)
		{
			
			// Parameterised delete that removes only the row matching both UserId and AccountId.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_User] ");
			strSql.Append(" where [UserId]=@UserId and [AccountId]=@AccountId ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4),new SqlParameter("@AccountId", SqlDbType.Int)			};
			parameters[0].Value = userId;
			parameters[1].Value = accountId;

			if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int userId, string myConnectionString)
		{
			
			// Deletes by UserId alone, ignoring AccountId.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_User] ");
			strSql.Append(" where [UserId]=@UserId ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
			parameters[0].Value = userId;

			if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 删除所有记录
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
		{
			
			// Unfiltered delete of every row in the table, run with no parameters.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_User] ");

			if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}

        /// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Model.Ixmefen_User GetModel(int userId, int accountId, string myConnectionString)
		{
			
			// top 1 together with both keys keeps the result to a single row. The row becomes the
			// model through ConvertToObj, and null is returned when there is no table or no row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId]   from [Ixmefen_User] ");
			strSql.Append(" where [UserId]=@UserId and [AccountId]=@AccountId ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4),new SqlParameter("@AccountId", SqlDbType.Int)			};
			parameters[0].Value = userId;
			parameters[1].Value = accountId;

			// This model is replaced by ConvertToObj's result, or dropped when no row is found.
			Model.Ixmefen_User model=new Model.Ixmefen_User();
			// The connection string goes to DbHelperSQL.Query as given; this method makes no
			// null-or-empty check before the call.
			DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			if(ds != null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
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
		/// 得到一个对象实体
		/// </summary>
		public static Model.Ixmefen_User GetModel(int userId, string myConnectionString)
		{
			// Looks up by UserId alone. If several rows share that UserId, top 1 with no order by
			// returns whichever row the server yields first.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId]   from [Ixmefen_User] ");
			strSql.Append(" where [UserId]=@UserId ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
			parameters[0].Value = userId;

			Model.Ixmefen_User model=new Model.Ixmefen_User();
			DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			if(ds != null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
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
			// Selects every column, adds the cleaned filter when it is not null or empty, then
			// appends the class's ordering. OrderByStr is a non-empty constant, so the result is
			// always sorted by UserOrder.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId]   ");
			strSql.Append(" FROM [Ixmefen_User] ");
		    strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
		    if(!Common.Utils.StrIsNullOrEmpty(strWhere))
		    {
                strSql.Append(" where "+strWhere);
            }

			if(OrderByStr.Trim()!="")
            {
                // OrderByStr already starts with spaces, so no separator is needed before it.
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
		public static DataSet GetList(string strWhere,string myConnectionString,params SqlParameter[] cmdParms)
		{
			// Same query shape, but the filter may name parameters such as @UserName whose values
			// come in cmdParms. The by-UserName, by-DeptId and by-AccountId helpers build their
			// lookups through this overload.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId]   ");
			strSql.Append(" FROM [Ixmefen_User] ");
		    strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
		    if(!Common.Utils.StrIsNullOrEmpty(strWhere))
		    {
                strSql.Append(" where "+strWhere);
            }

			if(OrderByStr.Trim()!="")
            {
                strSql.Append(OrderByStr);
            }
		    if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(),myConnectionString,cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(),cmdParms);
		}

		/// <summary>
		/// 获得数据表
		/// </summary>
		public static DataSet GetList(string strFields,string strWhere,string strOrderBy, string myConnectionString)
		{
			// Lets the caller pick the select list, filter and ordering. Each is cleaned first.
			// strOrderBy is given without the order by keywords, which are added here only when it
			// is non-empty.
			StringBuilder strSql=new StringBuilder();
			strFields = Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
			strSql.Append("select " + strFields);
			strSql.Append(" FROM [Ixmefen_User] ");
		    strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
		    if(!Common.Utils.StrIsNullOrEmpty(strWhere))
		    {
                strSql.Append(" where "+strWhere);
            }
            strOrderBy = Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Common.Utils.StrIsNullOrEmpty(strOrderBy))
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
			// Returns the first n rows with no order by, so which rows come back is up to the
			// server. n goes into the text as a number, and a filter is added when present.
			strSql.Append("select top " + n.ToString());
			strSql.Append("  [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId]   ");
			strSql.Append(" FROM [Ixmefen_User] ");
			strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if(!Common.Utils.StrIsNullOrEmpty(strWhere))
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
		public static Common.Generic.List<Ixmefen.Model.Ixmefen_User> GetModelList(string strWhere, string myConnectionString)
		{
		    // Returns null, not an empty list, when there is no table or no row. Otherwise every
		    // row is converted in UserOrder order.
		    DataSet ds = GetList(strWhere, myConnectionString);
		    if(ds==null||ds.Tables.Count<1||ds.Tables[0].Rows.Count<1) return null;
            
            // Select with no filter returns all rows as an array, the form ConvertObjToEntityList
            // takes.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
		}
		
		//Method

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
		   // Offset paging: a negative start is raised to 0, and limit goes into top as given.
		   strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
		   if(start<0)start=0;
           StringBuilder strSql=new StringBuilder();
		   // The first page needs no key subquery: top limit rows in UserOrder order, filtered
		   // when a filter is given.
		   if(start==0)
		   {
				strSql.Append(@"select top ");
				strSql.Append(limit.ToString());
				strSql.Append(@"  [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId]   ");
				strSql.Append(@" FROM [Ixmefen_User] ");
				if(!Common.Utils.StrIsNullOrEmpty(strWhere))
				{
				strSql.Append(" where "+strWhere);
				}
				strSql.Append(OrderByStr);
			}
			else
			{
				// Later pages skip the keys of the first start rows and take the next limit.
				// Example: start 20, limit 10 returns the top 10 rows whose UserId is not among
				// the first 20 UserIds ordered by UserOrder, and sorts them by UserOrder.
				strSql.Append(@"select top ");
				strSql.Append(limit.ToString());
				strSql.Append(@"  [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId]   ");
				strSql.Append(@" FROM [Ixmefen_User] ");
				strSql.Append(@"  where [UserId] not in ");
				strSql.Append(@" (select "+KeyField+@" from ");
				strSql.Append(@" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(@" ["+KeyField+@"] from  ");
	            if(!Common.Utils.StrIsNullOrEmpty(strWhere))
	            {
					// With a filter, the skipped keys are taken from the filtered rows, wrapped as
					// sample_table. The filter is also repeated on the outer query, so skipped and
					// returned rows come from the same set.
					strSql.Append(@" (select * from [Ixmefen_User] where "+strWhere+@") as sample_table ");
				}
				else strSql.Append(@" [Ixmefen_User] ");
				// The inner key list is ordered by UserOrder, as the outer query is through
				// OrderByStr. Because both follow one sequence, consecutive start values give
				// consecutive pages.
				strSql.Append(@"  order by  UserOrder ) as T ");
                strSql.Append(@" ) ");
	            if(!Common.Utils.StrIsNullOrEmpty(strWhere))
	            {
					strSql.Append(@" and ("+strWhere+")");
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
		   // Same paging, but strSort is appended as it stands after the filter, both inside the
		   // key subquery and on the outer query. It must therefore carry its own order by
		   // keywords, for example "order by [UserName] desc".
		   strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
		   strSort = Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);
		   if(start<0)start=0;
           StringBuilder strSql=new StringBuilder();
		   if(start==0)
		   {
				strSql.Append(@"select top ");
				strSql.Append(limit.ToString());
				strSql.Append(@"  [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId]   ");
				strSql.Append(@" FROM [Ixmefen_User] ");
				if(strWhere.Trim()!="")
				{
				strSql.Append(" where "+strWhere);
				}
				// With start 0, strSort is appended directly after the table or filter, with only
				// a space before it.
				strSql.Append(" "+strSort);
			}
			else
			{
				strSql.Append(@"select top ");
				strSql.Append(limit.ToString());
				strSql.Append(@"  [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId]   ");
				strSql.Append(@" FROM [Ixmefen_User] ");
				// The key subquery reads the table directly, with the filter inline instead of a
				// derived table, and strSort closes the subquery.
				strSql.Append(@"  where "+KeyField+@" not in ");
				strSql.Append(@" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(@" "+KeyField+@" from  ");
	            if(!Common.Utils.StrIsNullOrEmpty(strWhere))
	            {
					strSql.Append(@"  [Ixmefen_User] where "+strWhere);
				}
				else strSql.Append(@" [Ixmefen_User] ");
				strSql.Append(@" "+strSort+@") ");
	            if(!Common.Utils.StrIsNullOrEmpty(strWhere))
	            {
					strSql.Append(@" and ("+strWhere+")");
				}
				strSql.Append(" "+strSort);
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
		   // Paging fixed to descending UserId. Example: start 0, limit 15 returns the 15 highest
		   // UserIds; start 15, limit 15 skips those and returns the next 15 below them.
		   strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
		   if(start<0)start=0;
           StringBuilder strSql=new StringBuilder();
		   if(start==0)
		   {
				strSql.Append(@"select top ");
				strSql.Append(limit.ToString());
				strSql.Append(@"  [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId]   ");
				strSql.Append(@" FROM [Ixmefen_User] ");
				if(strWhere.Trim()!="")
				{
				strSql.Append(" where "+strWhere);
				}
				strSql.Append(@"  order by  [UserId] desc");
			}
			else
			{
				strSql.Append(@"select top ");
				strSql.Append(limit.ToString());
				strSql.Append(@"  [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId]   ");
				strSql.Append(@" FROM [Ixmefen_User] ");
				strSql.Append(@"  where [UserId] not in ");
				strSql.Append(@" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(@" [UserId] from  ");
	            if(!Common.Utils.StrIsNullOrEmpty(strWhere))
	            {
					strSql.Append(@"  [Ixmefen_User] where "+strWhere);
				}
				else strSql.Append(@" [Ixmefen_User] ");
				// The skipped keys are ordered by [UserId] desc, as the outer query is, so each
				// page continues where the previous one ended.
				strSql.Append(@" order by  [UserId] desc) ");
	            if(!Common.Utils.StrIsNullOrEmpty(strWhere))
	            {
					strSql.Append(@" and ("+strWhere+")");
				}
					strSql.Append(@" order by [UserId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
		
		/// <summary>
		/// 分页查询（提供存储过程）
		/// </summary>
		/// <param name="pageSize">页大小</param>
		/// <param name="pageIndex">当前页</param>
		/// <param name="recCount">总记录数</param>
		/// <param name="sqlCondition">查询条件，格式为[û_Id] where [UID]=2，注意中括号和WHERE</param>
		/// <param name="sqlOrderby">排序条件，格式同查询条件</param>
		/// <returns></returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Both clauses are cleaned, then passed to DbHelperSQL.Query_page with the key column,
            // the full column list and the table name. The four counters go by ref, so values the
            // helper sets come back to the caller.
            sqlCondition = Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(
                tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField,
                @" [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId] ",
                TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

		/// <summary>
		/// 获取记录行
		/// </summary>
		public static DataRow GetDataRow(int userId, int accountId, string myConnectionString)
		{
			// Parameterised lookup by both keys; the result is whatever DbHelperSQL.Query_FirstRow
			// returns for it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId]   ");
			strSql.Append(" FROM [Ixmefen_User] ");
			strSql.Append(" where [UserId]=@UserId and [AccountId]=@AccountId ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4),new SqlParameter("@AccountId", SqlDbType.Int)			};
			parameters[0].Value = userId;
			parameters[1].Value = accountId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 获取记录
		/// </summary>
		public static DataSet GetDataSet(int userId, int accountId, string myConnectionString)
		{
			// Same lookup by both keys, returned as a whole DataSet, which can hold zero rows.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId]   ");
			strSql.Append(" FROM [Ixmefen_User] ");
			strSql.Append(" where [UserId]=@UserId and [AccountId]=@AccountId");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4),new SqlParameter("@AccountId", SqlDbType.Int)			};
			parameters[0].Value = userId;
			parameters[1].Value = accountId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 获取记录
		/// </summary>
		public static SqlDataReader GetReader(int userId, int accountId, string myConnectionString)
		{
			// Same lookup returned as a SqlDataReader from DbHelperSQL.ExecuteReader; the caller
			// reads and disposes it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId]   ");
			strSql.Append(" FROM [Ixmefen_User] ");
			strSql.Append(" where [UserId]=@UserId and [AccountId]=@AccountId");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4),new SqlParameter("@AccountId", SqlDbType.Int)			};
			parameters[0].Value = userId;
			parameters[1].Value = accountId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 获取记录行
		/// </summary>
		public static DataRow GetDataRow(int userId, string myConnectionString)
		{
			// Matches UserId alone, ignoring AccountId, and returns the first row through
			// Query_FirstRow.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId]   ");
			strSql.Append(" FROM [Ixmefen_User] ");
			strSql.Append(" where [UserId]=@UserId ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
			parameters[0].Value = userId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 获取记录
		/// </summary>
		public static DataSet GetDataSet(int userId, string myConnectionString)
		{
			// DataSet form of the UserId-only lookup; every row with that UserId is included.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId]   ");
			strSql.Append(" FROM [Ixmefen_User] ");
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
		/// 获取记录
		/// </summary>
		public static SqlDataReader GetReader(int userId, string myConnectionString)
		{
			// Reader form of the UserId-only lookup.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId]   ");
			strSql.Append(" FROM [Ixmefen_User] ");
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
		/// Reader over all columns with a cleaned free-text filter and no ordering. A blank filter
		/// reads the whole table.
		/// </summary>
		public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
		{
		    strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
		    StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId]   ");
			strSql.Append(" FROM [Ixmefen_User] ");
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
		/// Exact, parameterised match on UserName, sent as a varchar of size 50.
		/// </summary>
		public static SqlDataReader GetReader_byUserName(string userName, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId]   ");
			strSql.Append(" FROM [Ixmefen_User] ");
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
		/// 获取记录行
		/// </summary>
		public static DataRow GetDataRow_byUserName(string userName, string myConnectionString)
		{
		    // Reuses the parameterised GetList overload with [UserName]=@UserName. The result is
		    // sorted by UserOrder and its first row is returned; null when nothing matches.
		    SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			};
            parameters[0].Value = userName;

            
            DataSet ds = GetList("[UserName]=@UserName", myConnectionString, parameters);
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
		/// 获取记录
		/// </summary>
		public static DataSet GetDataSet_byUserName(string userName, string myConnectionString)
		{
			// Same parameterised UserName query, returning the whole DataSet rather than its first
			// row.
			SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			};
			parameters[0].Value = userName;

            return GetList("[UserName]=@UserName",myConnectionString,parameters);
		}
		/// <summary>
		/// 获取实体对象
		/// </summary>
		public static Ixmefen.Model.Ixmefen_User GetModel_byUserName(string userName, string myConnectionString)
		{
			// A null row gives null; otherwise ConvertToObj builds the model.
			DataRow dr=GetDataRow_byUserName(userName, myConnectionString);
			if(dr!=null)
            {
                return ConvertToObj(dr);
            }
            else
            {
                return null;
            }
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete_byUserName(string userName, string myConnectionString)
		{
			
			// Deletes every row whose UserName equals the argument.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_User] ");
			strSql.Append(" where [UserName]=@UserName ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			};
			parameters[0].Value = userName;

			if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		
		
		/// <summary>
		/// 获取记录
		/// </summary>
		public static SqlDataReader GetReader_byDeptId(int deptId, string myConnectionString)
		{
			// Reader over every user in the given department, with no ordering.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId]   ");
			strSql.Append(" FROM [Ixmefen_User] ");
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
		/// 获取记录
		/// </summary>
        public static DataRow[] GetDataRowS_byDeptId(int deptId, string myConnectionString)
		{
			// Returns null when the DataSet has no table and an empty array when the table has no
			// rows. Through GetList, rows come back in UserOrder order.
			SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
			parameters[0].Value = deptId;

            DataSet ds = GetList("[DeptId]=@DeptId",myConnectionString,parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
		}
		/// <summary>
		/// 获取记录
		/// </summary>
		public static DataSet GetDataSet_byDeptId(int deptId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
			parameters[0].Value = deptId;

            return GetList("[DeptId]=@DeptId",myConnectionString,parameters);
		}
		/// <summary>
		/// 获取实体对象
		/// </summary>
		public static Common.Generic.List<Ixmefen.Model.Ixmefen_User> GetModelList_byDeptId(int deptId, string myConnectionString)
		{
            // Passes the array straight to ConvertObjToEntityList, which reads drs.Length.
            DataRow[] drs = GetDataRowS_byDeptId( deptId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool DeleteAll_byDeptId(int deptId, string myConnectionString)
		{
			
			// Removes every user row with that DeptId, not only one.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_User] ");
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
		/// 返回批量删除数据库记录信息
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete_byDeptId(int deptId)
		{
			// CommandInfo form of DeleteAll_byDeptId for use in a batch, tagged with
			// EffentNextType.WhenHaveContine.
			string strSqlN="delete  From [Ixmefen_User]  where [DeptId]=@DeptId ";
            SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
			parameters[0].Value = deptId;
			return new CommandInfo(strSqlN,parameters,EffentNextType.WhenHaveContine);
		}
		
		/// <summary>
		/// 获取记录
		/// </summary>
		public static SqlDataReader GetReader_byAccountId(int accountId, string myConnectionString)
		{
			// Reader over every user of the given account, with no ordering.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId]   ");
			strSql.Append(" FROM [Ixmefen_User] ");
			strSql.Append(" where [AccountId]=@AccountId");
			SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int)			};
			parameters[0].Value = accountId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 获取记录
		/// </summary>
        public static DataRow[] GetDataRowS_byAccountId(int accountId, string myConnectionString)
		{
			// Same null-versus-empty-array rule as GetDataRowS_byDeptId, filtered on AccountId.
			SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int)			};
			parameters[0].Value = accountId;

            DataSet ds = GetList("[AccountId]=@AccountId",myConnectionString,parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
		}
		/// <summary>
		/// 获取记录
		/// </summary>
		public static DataSet GetDataSet_byAccountId(int accountId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int)			};
			parameters[0].Value = accountId;

            return GetList("[AccountId]=@AccountId",myConnectionString,parameters);
		}
		/// <summary>
		/// 获取实体对象
		/// </summary>
		public static Common.Generic.List<Ixmefen.Model.Ixmefen_User> GetModelList_byAccountId(int accountId, string myConnectionString)
		{
            // Converts all rows of the account into models, in UserOrder order.
            DataRow[] drs = GetDataRowS_byAccountId( accountId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool DeleteAll_byAccountId(int accountId, string myConnectionString)
		{
			
			// Removes every user row belonging to the account.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_User] ");
			strSql.Append(" where [AccountId]=@AccountId ");
			SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int)			};
			parameters[0].Value = accountId;

			if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 返回批量删除数据库记录信息
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete_byAccountId(int accountId)
		{
			// CommandInfo form of DeleteAll_byAccountId for batch use.
			string strSqlN="delete  From [Ixmefen_User]  where [AccountId]=@AccountId ";
            SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int)			};
			parameters[0].Value = accountId;
			return new CommandInfo(strSqlN,parameters,EffentNextType.WhenHaveContine);
		}
				
		
        #region BasicMethod(without strOrderBy)

        /// <summary>
        /// 获得数据库最大的编号
        /// </summary>
        public int GetMaxId()
        {
            // The instance methods below forward to the static overloads with this object's
            // ConnectionString, so an empty field means the default connection wherever the static
            // method checks for it.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere,ConnectionString);
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Ixmefen.Model.Ixmefen_User model)
		{
			// Uses the built-in insert text and returns the new UserId, or -1.
			return Add(model,ConnectionString);
		}

        /// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Ixmefen.Model.Ixmefen_User model)
		{
			// Uses the built-in update, matching on the model's UserId and AccountId.
			return Update(model,ConnectionString);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int userId,  int accountId)
		{
			return Delete(userId, accountId,ConnectionString);
		}
		/// <summary>
		/// 删除所有记录
		/// </summary>
		public bool DeleteAll()
		{
			return DeleteAll(ConnectionString);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.Ixmefen_User GetModel(int userId,  int accountId)
		{			
			// Passes ConnectionString to the static GetModel, which gives it to DbHelperSQL.Query
			// unchanged even when empty.
			return GetModel(userId, accountId,ConnectionString);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return GetList(strWhere,ConnectionString);
		}

		/// <summary>
		/// 获得数据表
		/// </summary>
		public DataSet GetList(string strFields,string strWhere,string strOrderBy)
		{
			return GetList(strFields,strWhere,strOrderBy,ConnectionString);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int n, string strWhere)
		{
			return GetList(n, strWhere,ConnectionString);
		}

		//Method
		
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet Query(int start, int limit, string strWhere)
        {
			// Pages by UserOrder through the static Query.
			return Query(start, limit, strWhere, ConnectionString);
        }
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet Query_desc(int start, int limit, string strWhere)
        {
			// Pages by descending UserId through the static Query_desc.
			return Query_desc(start, limit, strWhere,ConnectionString);
        }
		/// <summary>
		/// 获取记录行
		/// </summary>
		public DataRow GetDataRow(int userId,  int accountId)
		{
			
			return GetDataRow(userId, accountId,ConnectionString);
		}
		/// <summary>
		/// 获取记录
		/// </summary>
		public DataSet GetDataSet(int userId,  int accountId)
		{
			
			return GetDataSet(userId, accountId,ConnectionString);
		}
		/// <summary>
		/// 获取记录
		/// </summary>
		public SqlDataReader GetReader(int userId,  int accountId)
		{
			return GetReader(userId, accountId,ConnectionString);
		}
		public SqlDataReader GetReaderByWhere(string strWhere)
		{
			return GetReaderByWhere(strWhere,ConnectionString);
		}
		public SqlDataReader GetReader_byUserName(string userName)
		{
			return GetReader_byUserName(userName,ConnectionString);
		}

		/// <summary>
		/// 获取记录行
		/// </summary>
		public DataRow GetDataRow_byUserName(string userName)
		{			
			return GetDataRow_byUserName(userName,ConnectionString);
		}
		/// <summary>
		/// 获取记录
		/// </summary>
		public DataSet GetDataSet_byUserName(string userName)
		{			
			return GetDataSet_byUserName(userName,ConnectionString);
		}
		/// <summary>
		/// 获取实体对象
		/// </summary>
		public Ixmefen.Model.Ixmefen_User GetModel_byUserName(string userName)
		{
			return GetModel_byUserName(userName,ConnectionString);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete_byUserName(string userName)
		{
			return Delete_byUserName(userName,ConnectionString);
		}
		public SqlDataReader GetReader_byDeptId(int deptId)
		{
			return GetReader_byDeptId(deptId,ConnectionString);
		}
		/// <summary>
		/// 获取记录行
		/// </summary>
		public DataRow[] GetDataRowS_byDeptId(int deptId)
		{			
			return GetDataRowS_byDeptId(deptId,ConnectionString);
		}
		/// <summary>
		/// 获取记录
		/// </summary>
		public DataSet GetDataSet_byDeptId(int deptId)
		{			
			return GetDataSet_byDeptId(deptId,ConnectionString);
		}
		/// <summary>
		/// 获取实体对象
		/// </summary>
		public Common.Generic.List<Ixmefen.Model.Ixmefen_User> GetModelList_byDeptId(int deptId)
		{
			return GetModelList_byDeptId(deptId,ConnectionString);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool DeleteAll_byDeptId(int deptId)
		{
			return DeleteAll_byDeptId(deptId,ConnectionString);
		}
		public SqlDataReader GetReader_byAccountId(int accountId)
		{
			return GetReader_byAccountId(accountId,ConnectionString);
		}
		/// <summary>
		/// 获取记录行
		/// </summary>
		public DataRow[] GetDataRowS_byAccountId(int accountId)
		{			
			return GetDataRowS_byAccountId(accountId,ConnectionString);
		}
		/// <summary>
		/// 获取记录
		/// </summary>
		public DataSet GetDataSet_byAccountId(int accountId)
		{			
			return GetDataSet_byAccountId(accountId,ConnectionString);
		}
		/// <summary>
		/// 获取实体对象
		/// </summary>
		public Common.Generic.List<Ixmefen.Model.Ixmefen_User> GetModelList_byAccountId(int accountId)
		{
			return GetModelList_byAccountId(accountId,ConnectionString);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool DeleteAll_byAccountId(int accountId)
		{
			return DeleteAll_byAccountId(accountId,ConnectionString);
		}

        #endregion BasicMethod

        #region  从CACHE中获取数据


        /// <summary>
        /// Get All Entity from CACHE.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_User GetIxmefen_UserModel(int userId, int accountId)
        {
            // Finds the row in the cached table by both keys and converts it. A miss gives null,
            // because ConvertToObj returns null for a null row.
            return ConvertToObj(Get_Ixmefen_User_byKeyField(userId,accountId));
        }

        /// <summary>
        /// Get All Entity from CACHE.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_User GetIxmefen_UserModel(int userId)
        {
            // Cached lookup by UserId alone; the first match in UserOrder order is used.
            return ConvertToObj(Get_Ixmefen_User_byKeyField(userId));
        }
        /// <summary>
        /// Get All Entity from CACHE.
        /// </summary>
        public static System.Data.DataTable GetAll_Ixmefen_User()
        {
			// On a cache miss, the whole table is read over the default connection in UserOrder
			// order and stored under "/Ixmefen_User". Later calls reuse that entry, and nothing in
			// this class removes or reloads it, so writes made meanwhile appear only once the
			// cache entry is rebuilt.
			System.Data.DataTable dt;
            dt= Ixmefen.Cache.Caches.GetCache("/Ixmefen_User");
            if (dt == null)
            {
			    DataSet ds= DbHelperSQL.Query("SELECT  [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId]   FROM [Ixmefen_User] " + OrderByStr);
                Caches.AddIntoCache("/Ixmefen_User", ds.Tables[0], 43200);
                dt= ds.Tables[0];

            }
			return dt;
        }


        /// <summary>获取记录主键 </summary>
        public static System.Data.DataRow Get_Ixmefen_User_byKeyField(int userId, int accountId)
        {
	        // Repeats GetAll_Ixmefen_User's load-on-miss step inline, then filters the table in
	        // memory.
	        System.Data.DataTable dt;
            dt= Ixmefen.Cache.Caches.GetCache("/Ixmefen_User");
            if (dt == null)
            {
			    DataSet ds= DbHelperSQL.Query("SELECT  [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId]   FROM [Ixmefen_User] " + OrderByStr);
                Caches.AddIntoCache("/Ixmefen_User", ds.Tables[0], 43200);
                dt= ds.Tables[0];
            }
            if (dt == null) return null; 
            // DataTable expression, not SQL: UserId is compared with a quoted value and AccountId
            // with a bare number. For userId 5 and accountId 3 the filter is UserId='5'  and
            // AccountId=3, and the first match, or null, is returned.
            DataRow[] drs=dt.Select("UserId='"+userId.ToString().Trim()+"'  and AccountId="+accountId+"");
            if(drs!=null&&drs.Length>0)return drs[0];
            else return null;
        }

        /// <summary>获取记录主键</summary>
        public static System.Data.DataRow Get_Ixmefen_User_byKeyField(int userId)
        {
	        System.Data.DataTable dt;
            dt= Ixmefen.Cache.Caches.GetCache("/Ixmefen_User");
            if (dt == null)
            {
			    DataSet ds= DbHelperSQL.Query("SELECT  [UserId],[UserGuId],[UserName],[UpperName],[RealName],[IxmefenUserName],[Email],[Address],[GroupId],[AccountId],[IsAccountCreator],[CurSystemId],[EmployeeId],[DeptId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[TopMenuId]   FROM [Ixmefen_User] " + OrderByStr);
                Caches.AddIntoCache("/Ixmefen_User", ds.Tables[0], 43200);
                dt= ds.Tables[0];
            }
            if (dt == null) return null; 
            // Matches UserId only. When several cached rows share that id, the first in UserOrder
            // order is returned.
            DataRow[] drs=dt.Select("UserId='"+userId.ToString().Trim()+"' ");
            if(drs!=null&&drs.Length>0)return drs[0];
            else return null;
        }

        /// <summary>根据条件从缓存中获取记录。 </summary>
        public static System.Data.DataRow[] Get_Ixmefen_User_BystrWhere(string strWhere)
        {
		   // The filter is a DataTable.Select expression run against the cached rows, so only
		   // syntax that Select understands works. An empty filter returns every row, and no match
		   // gives an empty array.
		   strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
           System.Data.DataTable dt= GetAll_Ixmefen_User();
           if (dt==null)return null;
           return  dt.Select(strWhere);
        }

        /// <summary>根据条件从缓存中获取记录。 </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_User> GetAllModel_ByWhere(string strWhere)
        {
		   // Cleans the filter here and again inside Get_Ixmefen_User_BystrWhere, then converts
		   // the matching rows.
		   strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
           System.Data.DataRow[] drs= Get_Ixmefen_User_BystrWhere(strWhere);
           return ConvertObjToEntityList(ref drs);
        }

        /// <summary>获取记录主键 </summary>
        public static System.Data.DataRow Get_Ixmefen_User_byUserName(string userName)
        {
            // The name is trimmed and its single quotes doubled so it stays one literal: a'b
            // becomes [UserName]='a''b'. Spaces around the argument do not take part in the match.
            System.Data.DataRow[] drs=Get_Ixmefen_User_BystrWhere("[UserName]='"+userName.ToString().Trim().Replace("'","''")+"'");
            if (drs != null && drs.Length > 0) return drs[0]; 
            else return null;
        }
        /// <summary>获取记录主键 </summary>
        public static Ixmefen.Model.Ixmefen_User GetModel_ByUserName(string userName)
        {
            // A name that is not cached gives null, through ConvertToObj's null handling.
            System.Data.DataRow dr=Get_Ixmefen_User_byUserName( userName);
            return ConvertToObj(dr);
        }
		/// <summary>获取记录 </summary>
        public static System.Data.DataRow[] Get_Ixmefen_User_byDeptId(int deptId)
        {
            // deptId is an int, so it goes into the expression as a bare number, for example
            // [DeptId]=7.
            return Get_Ixmefen_User_BystrWhere("[DeptId]="+deptId);
        }
        /// <summary>Gets the List from CACHE.</summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_User> GetAllModel_ByDeptId(int deptId)
        {
            // Models for every cached user of the department, in UserOrder order.
            System.Data.DataRow[] drs= Get_Ixmefen_User_byDeptId(deptId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>Gets the List from CACHE.</summary>
        public static System.Data.DataTable GetDataTable_ByDeptId(int deptId)
        {
            System.Data.DataTable dt= GetAll_Ixmefen_User();
            // ImportRow copies each matching row into the schema-only clone, so the returned table
            // is separate from the cached one.
            DataTable dtNew = dt.Clone();//copy表结构信息
            DataRow[] drs = dt.Select("[DeptId]="+deptId);//过滤数据
            foreach (DataRow dr in drs) dtNew.ImportRow(dr);//填充数据
            return dtNew;
        }
		/// <summary>获取记录 </summary>
        public static System.Data.DataRow[] Get_Ixmefen_User_byAccountId(int accountId)
        {
            // Cached filter on AccountId, written as a bare number.
            return Get_Ixmefen_User_BystrWhere("[AccountId]="+accountId);
        }
        /// <summary>Gets the List from CACHE.</summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_User> GetAllModel_ByAccountId(int accountId)
        {
            // Models for every cached user of the account, in UserOrder order.
            System.Data.DataRow[] drs= Get_Ixmefen_User_byAccountId(accountId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>Gets the List from CACHE.</summary>
        public static System.Data.DataTable GetDataTable_ByAccountId(int accountId)
        {
            System.Data.DataTable dt= GetAll_Ixmefen_User();
            // Same clone-and-import pattern as GetDataTable_ByDeptId, so the result can change
            // without touching the cache.
            DataTable dtNew = dt.Clone();//copy表结构信息
            DataRow[] drs = dt.Select("[AccountId]="+accountId);//过滤数据
            foreach (DataRow dr in drs) dtNew.ImportRow(dr);//填充数据
            return dtNew;
        }

        #endregion

	}
}
