/*
 * Reads and writes rows of [Ixmefen_UserView] on SQL Server, turning each row into an
 * Ixmefen.Model.Ixmefen_UserView through ConvertToObj and turning a model back into 57
 * SqlParameter objects through GetSqlParameter. Most static methods take a connection string and
 * call the DbHelperSQL overload that uses it when it is non-null and non-empty, or the overload
 * without one otherwise. The instance methods forward the ConnectionString field to those statics.
 * Insert and update text comes from GetSqlString_Insert and GetSqlString_Update, and the
 * CommandInfo builders pair that text with the same parameter array so it can be run later in a
 * batch. A separate group of methods keeps the whole table in Ixmefen.Cache under one key and
 * filters it in memory with DataTable.Select instead of querying again.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Cache;
using System.Collections.Generic;
using Ixmefen.Common;
using Ixmefen.Model;

namespace Ixmefen.DAL
{
	/// <summary>
	/// The only per-instance state is ConnectionString; every query is a static method, and the
	/// instance methods exist only to pass that stored string on. KeyField and TableName feed
	/// GetMaxId, Exists, Query_page and the cache key, but most SQL text spells out
	/// [Ixmefen_UserView] directly, so renaming the table means editing both. The column list
	/// repeated in the SELECT statements, the 57 parameters in GetSqlParameter and
	/// GetSqlCommand_AddParameters, and the assignments in ConvertToObj must all change together
	/// when a column is added or removed.
	/// </summary>
	public class Ixmefen_UserView
	{
        #region  Ixmefen_UserViewÁöÑÈªòËÆ§ËÆæÁΩÆ / 2011-7-4 14:52:29

        /// <summary>
        /// ‰ΩøÁî®Êï∞ÊçÆÂ∫ìÁöÑÈªòËÆ§ÁöÑÊéíÂ∫èÊñπÂºè
        /// </summary>
        public const string OrderByStr = @"  order by  UserOrder ";

        /// <summary>
        /// ‰ΩøÁî®Êï∞ÊçÆÂ∫ìÈªòËÆ§ÁöÑÂîØ‰∏ÄÂÄºÊò†Â∞ÑÂ≠óÊÆµ„ÄÇ
        /// </summary>
        public const string KeyField = "UserId";

        /// <summary>
        /// ‰ΩøÁî®Êï∞ÊçÆÂ∫ìÈªòËÆ§ÁöÑË°®Âêç
        /// </summary>
        public const string TableName = "Ixmefen_UserView";
        #endregion  Ixmefen_UserViewÁöÑÈªòËÆ§ËÆæÁΩÆ

        #region Á≥ªÁªüËá™ÂÆöÁæ©ÁöÑÂ≠êÈ°ØÁ§∫ÊñπÊ≥ï
        /// <summary>
        /// ÊåâÁî®Êà∑ÂêçÂíåÂØÜÁ†Å
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password_Encrypt"></param>
        /// <returns></returns>
        public static Ixmefen.Model.Ixmefen_UserView CheckPassword(string username, string password_Encrypt)
        {
            // Sends the user name and the caller's already-encrypted password to the stored
            // procedure IxmefenRun_UserView_CheckPasswordByUserName. No encryption happens here,
            // so the caller must pass the password in the same encoded form the procedure expects.
            // Both parameters are declared VarChar(50).
            SqlParameter[] param = new SqlParameter[]{
				new SqlParameter("@UserName",SqlDbType.VarChar,50),
                new SqlParameter("@Password",SqlDbType.VarChar,50)};
            param[0].Value = username;
            param[1].Value = password_Encrypt;

            DataSet ds = Ixmefen.DBUtility.DbHelperSQL.RunProcedure("IxmefenRun_UserView_CheckPasswordByUserName", param, "ds");


            // Succeeds only when the procedure returns at least one row. The first row is mapped
            // with ConvertToObj and any further rows are ignored. A null DataSet, a DataSet with
            // no tables and an empty first table all give null, so a caller cannot tell a wrong
            // password from an unknown name.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ConvertToObj(ds.Tables[0].Rows[0]);
            }
            else
                return null;
        }

        /// <summary>
        /// ÊåâÈÇÆÁÆ±Âú∞ÂùÄÂíåÂØÜÁ†ÅÊü•ÊâæÁî®Êà∑ / 2012-5-17 21:47:56 
        /// </summary>
        /// <param name="email"></param>
        /// <param name="password_Encrypt"></param>
        /// <returns></returns>
        public static Ixmefen.Model.Ixmefen_UserView CheckPasswordByEmail(string email, string password_Encrypt)
        {
            // Same flow as the name-based CheckPassword, but it is keyed on the e-mail address and
            // calls IxmefenRun_UserView_CheckPasswordByEmail. The address parameter is declared
            // VarChar(70) here, while the Email parameter in GetSqlParameter is declared
            // VarChar(50).
            SqlParameter[] param = new SqlParameter[]{
				new SqlParameter("@Email",SqlDbType.VarChar,70),
                new SqlParameter("@Password",SqlDbType.VarChar,50)};
            param[0].Value = email;
            param[1].Value = password_Encrypt;

            DataSet ds = Ixmefen.DBUtility.DbHelperSQL.RunProcedure("IxmefenRun_UserView_CheckPasswordByEmail", param, "ds");


            // Returns the first returned row as a model, or null when the procedure yields no row
            // at all.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ConvertToObj(ds.Tables[0].Rows[0]);
            }
            else
                return null;
        }

        /// <summary>
        /// ÊåâUserIdÂíåÂØÜÁ†Å
        /// </summary>
        /// <param name="UserId"></param>
        /// <param name="password_Encrypt"></param>
        /// <returns></returns>
        public static Ixmefen.Model.Ixmefen_UserView CheckPassword(int UserId, string password_Encrypt)
        {
            // Overload keyed on UserId as SqlDbType.Int. It calls
            // IxmefenRun_UserView_CheckPasswordByUserId, the same procedure that PasswordIsOK(int,
            // string) uses, so the two methods agree on what counts as a match.
            SqlParameter[] param = new SqlParameter[]{
				new SqlParameter("@UserId",SqlDbType.Int,4),
                new SqlParameter("@Password",SqlDbType.VarChar,50)};
            param[0].Value = UserId;
            param[1].Value = password_Encrypt;

            DataSet ds = Ixmefen.DBUtility.DbHelperSQL.RunProcedure("IxmefenRun_UserView_CheckPasswordByUserId", param, "ds");


            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Only the first row is converted; any extra rows from the procedure are dropped.
                Ixmefen.Model.Ixmefen_UserView mo = ConvertToObj(ds.Tables[0].Rows[0]);

                return mo;

            }
            else
                return null;
        }

        /// <summary>
        /// Áî®Êà∑ÂìÅÂêçÂíåÂØÜÁ†ÅÊòØÂê¶Ê≠£Á°Æ / 2011-7-4 12:29:37
        /// </summary>
        /// <param name="UserId"></param>
        /// <param name="password_Encrypt"></param>
        /// <returns></returns>
        public static bool PasswordIsOK(int UserId, string password_Encrypt)
        {
            // Runs the same UserId procedure as CheckPassword(int, string) but only checks whether
            // a row came back, so no model is built. True means at least one row; false covers a
            // null DataSet, a DataSet with no tables and an empty result.
            SqlParameter[] param = new SqlParameter[]{
				new SqlParameter("@UserId",SqlDbType.Int,4),
                new SqlParameter("@Password",SqlDbType.VarChar,50)};
            param[0].Value = UserId;
            param[1].Value = password_Encrypt;

            DataSet ds = Ixmefen.DBUtility.DbHelperSQL.RunProcedure("IxmefenRun_UserView_CheckPasswordByUserId", param, "ds");
            // The row count is the only thing examined; the returned column values are never read.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Áî®Êà∑ÂìÅÂêçÂíåÂØÜÁ†ÅÊòØÂê¶Ê≠£Á°Æ / 2011-7-4 12:29:37
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password_Encrypt"></param>
        /// <returns></returns>
        public static bool PasswordIsOK(string username, string password_Encrypt)
        {


            // Name-based counterpart that reuses IxmefenRun_UserView_CheckPasswordByUserName and
            // reports only whether a row exists, without converting it.
            SqlParameter[] param = new SqlParameter[]{
				new SqlParameter("@UserName",SqlDbType.VarChar,50),
                new SqlParameter("@Password",SqlDbType.VarChar,50)};
            param[0].Value = username;
            param[1].Value = password_Encrypt;

            DataSet ds = Ixmefen.DBUtility.DbHelperSQL.RunProcedure("IxmefenRun_UserView_CheckPasswordByUserName", param, "ds");

            // Any non-empty first table counts as a match, whatever the procedure put in it.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return true;
            else
                return false;
        }

        #endregion


        /// <summary>
        /// Connection string used by every instance method. An empty value makes most static
        /// methods fall back to the DbHelperSQL overloads without a connection string, and that is
        /// the state the parameterless constructor sets up.
        /// </summary>
        public string ConnectionString = "";

        #region ÊûÑÈÄ†ÂáΩÊï∞

        /// <summary>
        /// ÊûÑÈÄ†ÂáΩÊï∞
        /// </summary>
        public Ixmefen_UserView()
        {
            // Set to an empty string rather than left null, so instance calls go down the
            // default-connection branch of the static checks.
            ConnectionString = "";
        }

        /// <summary>
        /// ÊûÑÈÄ†ÂáΩÊï∞
        /// </summary>
        public Ixmefen_UserView(string connectionString)
        {
            // Stores the string exactly as given. A null or empty value again selects the default
            // connection in most static methods; GetModel is the exception, because it passes the
            // string through unchanged.
            ConnectionString = connectionString;
        }
        #endregion

        #region ÂëΩÂêçÁ©∫Èó¥ÁöÑÊâÄÊúâÂÖ¨ÂÖ±ÁöÑÊñπÊ≥ï

        /// <summary>
        /// Ëé∑ÂæóÊúÄÂ§ßÁöÑID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // Delegates to DbHelperSQL.GetMaxId with KeyField and TableName. How the maximum is
            // computed, and what an empty table yields, are decided inside that helper.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// ÊåâÊù°‰ª∂Êü•ËØ¢ÈáçÂ§çÁöÑÊï∞Èáè
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Counts matching rows by fetching every column of each match into a DataSet and
            // returning the client-side row count. The cost therefore grows with both the number
            // of matching rows and their width. strWhere is raw SQL filter text.
            StringBuilder strSql = new StringBuilder();
            // The filter passes through GalroliaHelper.RemoveUnSafeOfSql before it is
            // concatenated. If the result is blank after trimming, no WHERE clause is added and
            // every row is counted.
            strSql.Append(@"select  [UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[EmployeeId],[EmployeeCode],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptId],[DeptName],[DeptCode],[PositionCode],[PositionName],[RoleId],[RoleName],[UpperName],[IxmefenUserName],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[EditorId],[CreatorId],[IsAccountCreator],[Address],[TopMenuId]  from [Ixmefen_UserView]"); strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            DataSet ds = null;
            // Query_MyConnString is used when a connection string is supplied; otherwise the
            // default-connection Query runs the same text.
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());

            // ds is read without a null check, so this line relies on the query helper returning a
            // DataSet with at least one table.
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// ÊåâIdÂà§Êñ≠ÊòØÂê¶Â∑≤ÁªèÂ≠òÂú®
        /// </summary>
        public static bool Exists(int userId, string myConnectionString)
        {
            // Checks for a row with the given UserId through a parameterised count(1) query, so
            // the id never appears in the SQL text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_UserView]");
            strSql.Append(" where [UserId]=@UserId ");

            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
            parameters[0].Value = userId;

            // DbHelperSQL.Exists interprets the count; the connection string picks the overload in
            // the usual way.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        //Ê†πÊçÆÊèê‰æõÂ≠óÊÆµÁöÑÂÄºÂà§Êñ≠ÊòØÂê¶Â∑≤ÁªèÂ≠òÂú® / 2011-7-4 13:30:53
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value go through separate GalroliaHelper methods before
            // DbHelperSQL.Exists builds its query from them against TableName. isInt is handed on
            // unchanged to that helper.
            fieldName = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// ÊòØÂê¶Â≠òÂú®Ôºå‰æùÊçÆÊù°‰ª∂ÁöÑÂÄºÂà§Êñ≠ / 2011-7-4 12:30:38
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // Unlike the other lookups, this takes no connection string and always uses
            // ConnectString.GetConnectionString_ByWebConfig(). The cleaned filter text is passed
            // to DbHelperSQL.Exists together with TableName.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return Ixmefen.DBUtility.DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        /// <summary>
        /// Âú®DataRow‰∏≠ÂØπÊ®°ÂûãËµãÂÄº / 2011-7-4 12:30:56
        /// </summary>
        /// <param name ="dr"></param>
        /// <returns></returns>
        public static Ixmefen.Model.Ixmefen_UserView ConvertToObj(System.Data.DataRow dr)
        {
            // Builds a fresh model and fills it column by column. The row must carry all 57
            // columns under these names, because the DataRow indexer throws for a missing column.
            // Rows from GetList with a custom field list therefore cannot be passed here.
            Ixmefen.Model.Ixmefen_UserView model = new Ixmefen.Model.Ixmefen_UserView();
            // A null row yields null instead of an empty model. This lets the cache and lookup
            // helpers pass a not-found result straight through.
            if (dr != null)
            {
                // Every value is read as text. A database NULL becomes an empty string through
                // DBNull.ToString, and Trim removes padding before TypeConverter turns the text
                // into an int, Guid, bool or DateTime. String fields keep the trimmed text, so
                // leading or trailing spaces stored in the database are lost.
                model.UserId = Ixmefen.Common.TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
                model.AccountId = Ixmefen.Common.TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                model.UserGuId = Ixmefen.Common.TypeConverter.StrToGuid(dr["UserGuId"].ToString().Trim());
                model.UserName = dr["UserName"].ToString().Trim();
                model.GroupId = Ixmefen.Common.TypeConverter.StrToInt(dr["GroupId"].ToString().Trim());
                model.CurSystemId = Ixmefen.Common.TypeConverter.StrToInt(dr["CurSystemId"].ToString().Trim());
                model.RealName = dr["RealName"].ToString().Trim();
                model.EmployeeId = Ixmefen.Common.TypeConverter.StrToInt(dr["EmployeeId"].ToString().Trim());
                model.EmployeeCode = dr["EmployeeCode"].ToString().Trim();
                model.PositionId = Ixmefen.Common.TypeConverter.StrToInt(dr["PositionId"].ToString().Trim());
                model.SuperAdmin = Ixmefen.Common.TypeConverter.StrToBool(dr["SuperAdmin"].ToString().Trim());
                model.CanLogin = Ixmefen.Common.TypeConverter.StrToBool(dr["CanLogin"].ToString().Trim());
                model.IP = dr["IP"].ToString().Trim();
                model.RestrictIp = Ixmefen.Common.TypeConverter.StrToBool(dr["RestrictIp"].ToString().Trim());
                model.VisitTime = Ixmefen.Common.TypeConverter.StrToInt(dr["VisitTime"].ToString().Trim());
                model.Online = Ixmefen.Common.TypeConverter.StrToBool(dr["Online"].ToString().Trim());
                // The stored PWD column is copied into the model as text and trimmed like every
                // other string.
                model.PWD = dr["PWD"].ToString().Trim();
                // Each date passes DateTime.MinValue as the fallback argument to StrToDateTime.
                // GetSqlParameter treats that same value as "no date" and writes DBNull for it.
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
                model.DeptId = Ixmefen.Common.TypeConverter.StrToInt(dr["DeptId"].ToString().Trim());
                model.DeptName = dr["DeptName"].ToString().Trim();
                model.DeptCode = dr["DeptCode"].ToString().Trim();
                model.PositionCode = dr["PositionCode"].ToString().Trim();
                model.PositionName = dr["PositionName"].ToString().Trim();
                model.RoleId = Ixmefen.Common.TypeConverter.StrToInt(dr["RoleId"].ToString().Trim());
                model.RoleName = dr["RoleName"].ToString().Trim();
                model.UpperName = dr["UpperName"].ToString().Trim();
                model.IxmefenUserName = dr["IxmefenUserName"].ToString().Trim();
                model.SelftHomePage = Ixmefen.Common.TypeConverter.StrToBool(dr["SelftHomePage"].ToString().Trim());
                model.SelftNavMenu = Ixmefen.Common.TypeConverter.StrToBool(dr["SelftNavMenu"].ToString().Trim());
                model.SelftSearch = Ixmefen.Common.TypeConverter.StrToBool(dr["SelftSearch"].ToString().Trim());
                model.StyleId = Ixmefen.Common.TypeConverter.StrToInt(dr["StyleId"].ToString().Trim());
                model.AcceptStrangerIM = Ixmefen.Common.TypeConverter.StrToBool(dr["AcceptStrangerIM"].ToString().Trim());
                model.Remark = dr["Remark"].ToString().Trim();
                model.DiskSize = Ixmefen.Common.TypeConverter.StrToInt(dr["DiskSize"].ToString().Trim());
                model.InviteCode = dr["InviteCode"].ToString().Trim();
                model.EditorId = Ixmefen.Common.TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
                model.CreatorId = Ixmefen.Common.TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                // Two assignments share this line: IsAccountCreator and Address are both set here.
                model.IsAccountCreator = Ixmefen.Common.TypeConverter.StrToBool(dr["IsAccountCreator"].ToString().Trim()); model.Address = dr["Address"].ToString().Trim();
                model.TopMenuId = Ixmefen.Common.TypeConverter.StrToInt(dr["TopMenuId"].ToString().Trim());
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// ÊâπÈáèÊää DataRows ËΩ¨ÊàêÂÆû‰ΩìÊï∞ÊçÆ / 2011-7-4 12:30:56
        /// </summary>
        /// <param name ="ref DataRow[] drs"> DataRowÂºïÁî® </param>
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserView> ConvertObjToEntityList(ref System.Data.DataRow[] drs)
        {
            // Converts each row in order with ConvertToObj and appends the result, so the list has
            // one entry per row in the same order. drs must not be null, since its Length is read
            // directly, and an empty array gives an empty list. The array is taken by ref but
            // never reassigned here.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserView> EntityList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserView>();
            // This initial model is overwritten on the first pass and is never added to the list
            // itself.
            Ixmefen.Model.Ixmefen_UserView model = new Ixmefen.Model.Ixmefen_UserView();
            for (int n = 0; n < drs.Length; n++)
            {
                model = ConvertToObj(drs[n]);
                EntityList.Add(model);
            }

            return EntityList;
        }

        ///ÊåâÊù°‰ª∂ÁîüÊàêSqlParameter / 2011-7-4 12:31:09
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_UserView model)
        {
            // Builds the full set of 57 parameters in column order. The index positions used below
            // must match this array, and GetSqlCommand_SetParameters relies on the same order when
            // it copies values by position into a prepared command.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId",SqlDbType.Int,4),
					new SqlParameter("@AccountId",SqlDbType.Int,4),
					new SqlParameter("@UserGuId",SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@UserName",SqlDbType.VarChar,50),
					new SqlParameter("@GroupId",SqlDbType.Int,4),
					new SqlParameter("@CurSystemId",SqlDbType.Int,4),
					new SqlParameter("@RealName",SqlDbType.VarChar,50),
					new SqlParameter("@EmployeeId",SqlDbType.Int,4),
					new SqlParameter("@EmployeeCode",SqlDbType.VarChar,50),
					new SqlParameter("@PositionId",SqlDbType.Int,4),
					new SqlParameter("@SuperAdmin",SqlDbType.Bit,1),
					new SqlParameter("@CanLogin",SqlDbType.Bit,1),
					new SqlParameter("@IP",SqlDbType.VarChar,100),
					new SqlParameter("@RestrictIp",SqlDbType.Bit,1),
					new SqlParameter("@VisitTime",SqlDbType.Int,4),
					new SqlParameter("@Online",SqlDbType.Bit,1),
					new SqlParameter("@PWD",SqlDbType.VarChar,100),
					new SqlParameter("@LoginDate",SqlDbType.DateTime),
					new SqlParameter("@UserOrder",SqlDbType.Int,4),
					new SqlParameter("@Sex",SqlDbType.VarChar,50),
					new SqlParameter("@Telephone",SqlDbType.VarChar,50),
					new SqlParameter("@Email",SqlDbType.VarChar,50),
					new SqlParameter("@Status",SqlDbType.VarChar,50),
					new SqlParameter("@RegistedDate",SqlDbType.DateTime),
					new SqlParameter("@Phone",SqlDbType.VarChar,50),
					new SqlParameter("@Birthday",SqlDbType.DateTime),
					new SqlParameter("@Style",SqlDbType.Int,4),
					new SqlParameter("@IsNeedKey",SqlDbType.Bit,1),
					new SqlParameter("@Caste",SqlDbType.Int,4),
					new SqlParameter("@Http",SqlDbType.VarChar,100),
					new SqlParameter("@IconPath",SqlDbType.VarChar,200),
					new SqlParameter("@Creator",SqlDbType.VarChar,50),
					new SqlParameter("@CreateTime",SqlDbType.DateTime),
					new SqlParameter("@Editor",SqlDbType.VarChar,50),
					new SqlParameter("@EditTime",SqlDbType.DateTime),
					new SqlParameter("@DeptId",SqlDbType.Int,4),
					new SqlParameter("@DeptName",SqlDbType.VarChar,50),
					new SqlParameter("@DeptCode",SqlDbType.VarChar,50),
					new SqlParameter("@PositionCode",SqlDbType.VarChar,20),
					new SqlParameter("@PositionName",SqlDbType.VarChar,100),
					new SqlParameter("@RoleId",SqlDbType.Int,4),
					new SqlParameter("@RoleName",SqlDbType.VarChar,50),
					new SqlParameter("@UpperName",SqlDbType.VarChar,50),
					new SqlParameter("@IxmefenUserName",SqlDbType.VarChar,50),
					new SqlParameter("@SelftHomePage",SqlDbType.Bit,1),
					new SqlParameter("@SelftNavMenu",SqlDbType.Bit,1),
					new SqlParameter("@SelftSearch",SqlDbType.Bit,1),
					new SqlParameter("@StyleId",SqlDbType.Int,4),
					new SqlParameter("@AcceptStrangerIM",SqlDbType.Bit,1),
					new SqlParameter("@Remark",SqlDbType.VarChar,-1),
					new SqlParameter("@DiskSize",SqlDbType.Int,4),
					new SqlParameter("@InviteCode",SqlDbType.VarChar,100),
					new SqlParameter("@EditorId",SqlDbType.Int,4),
					new SqlParameter("@CreatorId",SqlDbType.Int,4),
					new SqlParameter("@IsAccountCreator",SqlDbType.Bit,1),
					new SqlParameter("@Address",SqlDbType.VarChar,150),
					new SqlParameter("@TopMenuId",SqlDbType.Int,4)			};

            // Values are copied as-is from the model. The sizes declared above control how
            // SqlClient sends them; the size -1 on Remark is SqlClient's marker for varchar(max).
            parameters[0].Value = model.UserId;
            parameters[1].Value = model.AccountId;
            parameters[2].Value = model.UserGuId;
            parameters[3].Value = model.UserName;
            parameters[4].Value = model.GroupId;
            parameters[5].Value = model.CurSystemId;
            parameters[6].Value = model.RealName;
            parameters[7].Value = model.EmployeeId;
            parameters[8].Value = model.EmployeeCode;
            parameters[9].Value = model.PositionId;
            parameters[10].Value = model.SuperAdmin;
            parameters[11].Value = model.CanLogin;
            parameters[12].Value = model.IP;
            parameters[13].Value = model.RestrictIp;
            parameters[14].Value = model.VisitTime;
            parameters[15].Value = model.Online;
            parameters[16].Value = model.PWD;
            // DateTime.MinValue is treated as "no date" and sent as DBNull. An unset date on a new
            // model is therefore stored as NULL rather than as year 1, which SQL Server's datetime
            // type, starting in 1753, cannot hold.
            if (model.LoginDate != DateTime.MinValue)
                parameters[17].Value = model.LoginDate;
            else
                parameters[17].Value = DBNull.Value;

            parameters[18].Value = model.UserOrder;
            parameters[19].Value = model.Sex;
            parameters[20].Value = model.Telephone;
            parameters[21].Value = model.Email;
            parameters[22].Value = model.Status;
            // The same MinValue-to-DBNull rule applies to RegistedDate.
            if (model.RegistedDate != DateTime.MinValue)
                parameters[23].Value = model.RegistedDate;
            else
                parameters[23].Value = DBNull.Value;

            parameters[24].Value = model.Phone;
            // The same rule applies to Birthday, so an unknown birthday is stored as NULL.
            if (model.Birthday != DateTime.MinValue)
                parameters[25].Value = model.Birthday;
            else
                parameters[25].Value = DBNull.Value;

            parameters[26].Value = model.Style;
            parameters[27].Value = model.IsNeedKey;
            parameters[28].Value = model.Caste;
            parameters[29].Value = model.Http;
            parameters[30].Value = model.IconPath;
            parameters[31].Value = model.Creator;
            // The same rule applies to CreateTime and, below, to EditTime; these are the five date
            // columns of the model.
            if (model.CreateTime != DateTime.MinValue)
                parameters[32].Value = model.CreateTime;
            else
                parameters[32].Value = DBNull.Value;

            parameters[33].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue)
                parameters[34].Value = model.EditTime;
            else
                parameters[34].Value = DBNull.Value;

            parameters[35].Value = model.DeptId;
            parameters[36].Value = model.DeptName;
            parameters[37].Value = model.DeptCode;
            parameters[38].Value = model.PositionCode;
            parameters[39].Value = model.PositionName;
            parameters[40].Value = model.RoleId;
            parameters[41].Value = model.RoleName;
            parameters[42].Value = model.UpperName;
            parameters[43].Value = model.IxmefenUserName;
            parameters[44].Value = model.SelftHomePage;
            parameters[45].Value = model.SelftNavMenu;
            parameters[46].Value = model.SelftSearch;
            parameters[47].Value = model.StyleId;
            parameters[48].Value = model.AcceptStrangerIM;
            parameters[49].Value = model.Remark;
            parameters[50].Value = model.DiskSize;
            parameters[51].Value = model.InviteCode;
            parameters[52].Value = model.EditorId;
            parameters[53].Value = model.CreatorId;
            parameters[54].Value = model.IsAccountCreator;
            parameters[55].Value = model.Address;
            parameters[56].Value = model.TopMenuId;

            // Returns a new array on every call, so a CommandInfo can keep its own parameters
            // without sharing them with another command.
            return parameters;
        }

        /// <summary>
        /// Ëé∑ÂæóInsertÁî®SQLËØ≠Âè• / 2011-7-4 12:31:09
        /// </summary>
        /// <param name="strSQL">Ëá™ÂÆö‰πâÁöÑSQLËØ≠Âè•</param>
        /// <returns>SQLËØ≠Âè•</returns>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank strSQL selects the default INSERT, which names every column
            // including UserId and so writes model.UserId explicitly. Any other text is used
            // verbatim and must use the @-names that GetSqlParameter supplies, such as @UserId and
            // @UserName.
            if (strSQL == null || strSQL.Trim() == "")
              strSQL = @"
 Insert into Ixmefen_UserView ( 
 [UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[EmployeeId],[EmployeeCode],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptId],[DeptName],[DeptCode],[PositionCode],[PositionName],[RoleId],[RoleName],[UpperName],[IxmefenUserName],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[EditorId],[CreatorId],[IsAccountCreator],[Address],[TopMenuId] 
) values (
 @UserId,@AccountId,@UserGuId,@UserName,@GroupId,@CurSystemId,@RealName,@EmployeeId,@EmployeeCode,@PositionId,@SuperAdmin,@CanLogin,@IP,@RestrictIp,@VisitTime,@Online,@PWD,@LoginDate,@UserOrder,@Sex,@Telephone,@Email,@Status,@RegistedDate,@Phone,@Birthday,@Style,@IsNeedKey,@Caste,@Http,@IconPath,@Creator,@CreateTime,@Editor,@EditTime,@DeptId,@DeptName,@DeptCode,@PositionCode,@PositionName,@RoleId,@RoleName,@UpperName,@IxmefenUserName,@SelftHomePage,@SelftNavMenu,@SelftSearch,@StyleId,@AcceptStrangerIM,@Remark,@DiskSize,@InviteCode,@EditorId,@CreatorId,@IsAccountCreator,@Address,@TopMenuId 
) 
  ";

            // A new StringBuilder is returned each time, so callers may append to it without
            // affecting later calls.
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// Ëé∑ÂæóUpdateÁî®SQLËØ≠Âè• / 2011-7-4 12:31:09
        /// </summary>
        /// <param name="strSQL">Ëá™ÂÆö‰πâÁöÑSQLËØ≠Âè•</param>
        /// <returns>SQLËØ≠Âè•</returns>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default UPDATE sets every column except UserId from its parameter and matches
            // the row on [UserId]=@UserId. Every property of the model is therefore written back,
            // including ones the caller did not change. Custom text replaces this statement
            // wholesale.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_UserView set [AccountId]=@AccountId,[UserGuId]=@UserGuId,[UserName]=@UserName,[GroupId]=@GroupId,
[CurSystemId]=@CurSystemId,[RealName]=@RealName,[EmployeeId]=@EmployeeId,[EmployeeCode]=@EmployeeCode,[PositionId]=@PositionId,
[SuperAdmin]=@SuperAdmin,[CanLogin]=@CanLogin,[IP]=@IP,[RestrictIp]=@RestrictIp,[VisitTime]=@VisitTime,
[Online]=@Online,[PWD]=@PWD,[LoginDate]=@LoginDate,[UserOrder]=@UserOrder,[Sex]=@Sex,
[Telephone]=@Telephone,[Email]=@Email,[Status]=@Status,[RegistedDate]=@RegistedDate,[Phone]=@Phone,
[Birthday]=@Birthday,[Style]=@Style,[IsNeedKey]=@IsNeedKey,[Caste]=@Caste,[Http]=@Http,
[IconPath]=@IconPath,[Creator]=@Creator,[CreateTime]=@CreateTime,[Editor]=@Editor,[EditTime]=@EditTime,
[DeptId]=@DeptId,[DeptName]=@DeptName,[DeptCode]=@DeptCode,[PositionCode]=@PositionCode,[PositionName]=@PositionName,
[RoleId]=@RoleId,[RoleName]=@RoleName,[UpperName]=@UpperName,[IxmefenUserName]=@IxmefenUserName,[SelftHomePage]=@SelftHomePage,
[SelftNavMenu]=@SelftNavMenu,[SelftSearch]=@SelftSearch,[StyleId]=@StyleId,[AcceptStrangerIM]=@AcceptStrangerIM,[Remark]=@Remark,
[DiskSize]=@DiskSize,[InviteCode]=@InviteCode,[EditorId]=@EditorId,[CreatorId]=@CreatorId,[IsAccountCreator]=@IsAccountCreator,
[Address]=@Address,[TopMenuId]=@TopMenuId
 where [UserId]=@UserId"; return new StringBuilder(strSQL);
        }
        /// <summary>
        /// ‰ΩøÁî®ÂÖ≥ËÅîË°®ËøõË°åÊèíÂÖ•ÔºåÊèíÂÖ•InsertÁî®SQLËØ≠Âè•ÔºàÈÄÇÂêàSqlServerÔºâ 
        /// ËøîÂõûCommandInfoÁõ¥Êé•ÂèØÊèê‰∫§ÁªôÊï∞ÊçÆÂ∫ìÁöÑUtilsHelper.CommondInfos()ÔºåÊâßË°åÂèòÊõ¥Êìç‰Ωú
        /// Â¶ÇÊûú‰ΩøÁî®ÂÖ≥ËÅîË°®ÔºåÈúÄÂú®Êú¨Ê®°ÂûãÂÆû‰ΩìÁ±ª‰∏≠Ê∑ªÂä†ÁöÑÈ¢ùÂ§ñÁöÑÂ±ûÊÄß
        /// /// 2011-7-4 12:31:09
        /// </summary>
        /// <param name="modelObj">Ixmefen_UserViewÂÆû‰ΩìÂØπË±°</param>
        /// <param name="strInsertSQL">Ëá™ÂÆö‰πâÁöÑSQLËØ≠Âè•,ÂÆö‰πâÂèÇÊï∞Ê†ºÂºèÊòØ@UserIdÁ≠â</param>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_UserView modelObj, string strInsertSQL)
        {
            //Áî®ÂàóË°®Â≠òÊîæ‰∫ã‰ª∂‰ø°ÊÅØÁöÑÂàóË°®ÔºåSqlCmdList
            List<CommandInfo> SqlCmdList = new List<CommandInfo>();

            // Pairs the insert text with a fresh parameter array from GetSqlParameter. This
            // CommandInfo is built without an EffentNextType, whereas the update and delete
            // builders pass EffentNextType.WhenHaveContinueInfo.
            string sqlStr = GetSqlString_Insert(strInsertSQL).ToString();
            SqlParameter[] sqlParams = Ixmefen.DAL.Ixmefen_UserView.GetSqlParameter(modelObj);

            //Â∞Ü‰ª•‰∏ä‰ø°ÊÅØÊòØÂåÖÊã¨Âú®‰∏Ä‰∏™CommandInfoÂÆû‰ΩìÂØπË±°‰∏≠Ôºå
            CommandInfo cmdInfoObj = new CommandInfo(sqlStr, sqlParams);

            //Â∞Ü‰ª•‰∏äÂØπË±°ÂåÖÊã¨Âà∞Êéí‰∫ã‰ª∂ÔºåÈúÄË¶ÅÊéíÂ∫èÊâßË°åÁöÑÂàóË°®‰∏≠ÔºåSqlCmdList
            SqlCmdList.Add(cmdInfoObj);
            // The returned list always holds exactly one command.
            return SqlCmdList;
        }

        /// <summary>
        ///‰ΩøÁî®ÂÖ≥ËÅîË°®ËøõË°åÊõ¥Êñ∞ÔºåÊàñ‰ΩøÁî®‰∫ãÂä°ÂÖàÊõ¥Êñ∞Ë°®Ôºå‰ΩøÁî®Êú¨ÊñπÊ≥ïÊõ¥Êñ∞‰πãÂêéÊâÄÂÖ≥ËÅîÁöÑË°®ÔºåÊõ¥Êñ∞UpdateÁî®SQLËØ≠Âè•ÔºàÈÄÇÂêàSqlServerÔºâ 
        ///ËøîÂõûCommandInfoÁõ¥Êé•ÂèØÊèê‰∫§ÁªôÊï∞ÊçÆÂ∫ìÁöÑUtilsHelper.CommondInfos()ÔºåÊâßË°åÂèòÊõ¥Êìç‰Ωú
        /// Â¶ÇÊûú‰ΩøÁî®ÂÖ≥ËÅîË°®ÔºåÈúÄÂú®Êú¨Ê®°ÂûãÂÆû‰ΩìÁ±ª‰∏≠Ê∑ªÂä†ÁöÑÈ¢ùÂ§ñÁöÑÂ±ûÊÄß
        /// /// 2011-7-4 12:31:09
        /// </summary>
        /// <param name="modelObj">Ixmefen_UserViewÂÆû‰ΩìÂØπË±°</param>
        /// <param name="strUpdateSQL">Ëá™ÂÆö‰πâÁöÑSQLËØ≠Âè•,ÂÆö‰πâÂèÇÊï∞Ê†ºÂºèÊòØ@UserIdÁ≠â</param>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_UserView modelObj, string strUpdateSQL)
        {
            //Áî®ÂàóË°®Â≠òÊîæ‰∫ã‰ª∂‰ø°ÊÅØÁöÑÂàóË°®ÔºåSqlCmdList
            List<CommandInfo> SqlCmdList = new List<CommandInfo>();

            // Same pairing as the insert builder but with update text, so the model's UserId picks
            // the row to change.
            string sqlStr = GetSqlString_Update(strUpdateSQL).ToString();
            SqlParameter[] sqlParams = Ixmefen.DAL.Ixmefen_UserView.GetSqlParameter(modelObj);

            //Â∞Ü‰ª•‰∏ä‰ø°ÊÅØÊòØÂåÖÊã¨Âú®‰∏Ä‰∏™CommandInfoÂÆû‰ΩìÂØπË±°‰∏≠Ôºå
            CommandInfo cmdInfoObj = new CommandInfo(sqlStr, sqlParams, EffentNextType.WhenHaveContinueInfo);

            //Â∞Ü‰ª•‰∏äÂØπË±°ÂåÖÊã¨Âà∞Êéí‰∫ã‰ª∂ÔºåÈúÄË¶ÅÊéíÂ∫èÊâßË°åÁöÑÂàóË°®‰∏≠ÔºåSqlCmdList
            SqlCmdList.Add(cmdInfoObj);
            return SqlCmdList;
        }

        /// <summary>
        /// Fills a command with the parameters of the model.
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_UserView model)
        {
            // Order matters here: parameters must be added before their values are set, because
            // GetSqlCommand_SetParameters writes into existing parameters by index. The method
            // always returns true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// Adds the parameter definitions to a command, creating it when missing.
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_UserView model)
        {
            // A null command is replaced by a new SqlCommand, which the caller receives through
            // ref. The SQL text and the connection are left for the caller to set.
            if (cmd == null)
                cmd = new SqlCommand();
            // Clearing first keeps a reused command from collecting a second set of parameters,
            // which would shift every index that GetSqlCommand_SetParameters writes to.
            cmd.Parameters.Clear();

            SqlParameter[] parameters = {
					new SqlParameter("@UserId",SqlDbType.Int,4),
					new SqlParameter("@AccountId",SqlDbType.Int,4),
					new SqlParameter("@UserGuId",SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@UserName",SqlDbType.VarChar,50),
					new SqlParameter("@GroupId",SqlDbType.Int,4),
					new SqlParameter("@CurSystemId",SqlDbType.Int,4),
					new SqlParameter("@RealName",SqlDbType.VarChar,50),
					new SqlParameter("@EmployeeId",SqlDbType.Int,4),
					new SqlParameter("@EmployeeCode",SqlDbType.VarChar,50),
					new SqlParameter("@PositionId",SqlDbType.Int,4),
					new SqlParameter("@SuperAdmin",SqlDbType.Bit,1),
					new SqlParameter("@CanLogin",SqlDbType.Bit,1),
					new SqlParameter("@IP",SqlDbType.VarChar,100),
					new SqlParameter("@RestrictIp",SqlDbType.Bit,1),
					new SqlParameter("@VisitTime",SqlDbType.Int,4),
					new SqlParameter("@Online",SqlDbType.Bit,1),
					new SqlParameter("@PWD",SqlDbType.VarChar,100),
					new SqlParameter("@LoginDate",SqlDbType.DateTime),
					new SqlParameter("@UserOrder",SqlDbType.Int,4),
					new SqlParameter("@Sex",SqlDbType.VarChar,50),
					new SqlParameter("@Telephone",SqlDbType.VarChar,50),
					new SqlParameter("@Email",SqlDbType.VarChar,50),
					new SqlParameter("@Status",SqlDbType.VarChar,50),
					new SqlParameter("@RegistedDate",SqlDbType.DateTime),
					new SqlParameter("@Phone",SqlDbType.VarChar,50),
					new SqlParameter("@Birthday",SqlDbType.DateTime),
					new SqlParameter("@Style",SqlDbType.Int,4),
					new SqlParameter("@IsNeedKey",SqlDbType.Bit,1),
					new SqlParameter("@Caste",SqlDbType.Int,4),
					new SqlParameter("@Http",SqlDbType.VarChar,100),
					new SqlParameter("@IconPath",SqlDbType.VarChar,200),
					new SqlParameter("@Creator",SqlDbType.VarChar,50),
					new SqlParameter("@CreateTime",SqlDbType.DateTime),
					new SqlParameter("@Editor",SqlDbType.VarChar,50),
					new SqlParameter("@EditTime",SqlDbType.DateTime),
					new SqlParameter("@DeptId",SqlDbType.Int,4),
					new SqlParameter("@DeptName",SqlDbType.VarChar,50),
					new SqlParameter("@DeptCode",SqlDbType.VarChar,50),
					new SqlParameter("@PositionCode",SqlDbType.VarChar,20),
					new SqlParameter("@PositionName",SqlDbType.VarChar,100),
					new SqlParameter("@RoleId",SqlDbType.Int,4),
					new SqlParameter("@RoleName",SqlDbType.VarChar,50),
					new SqlParameter("@UpperName",SqlDbType.VarChar,50),
					new SqlParameter("@IxmefenUserName",SqlDbType.VarChar,50),
					new SqlParameter("@SelftHomePage",SqlDbType.Bit,1),
					new SqlParameter("@SelftNavMenu",SqlDbType.Bit,1),
					new SqlParameter("@SelftSearch",SqlDbType.Bit,1),
					new SqlParameter("@StyleId",SqlDbType.Int,4),
					new SqlParameter("@AcceptStrangerIM",SqlDbType.Bit,1),
					new SqlParameter("@Remark",SqlDbType.VarChar,-1),
					new SqlParameter("@DiskSize",SqlDbType.Int,4),
					new SqlParameter("@InviteCode",SqlDbType.VarChar,100),
					new SqlParameter("@EditorId",SqlDbType.Int,4),
					new SqlParameter("@CreatorId",SqlDbType.Int,4),
					new SqlParameter("@IsAccountCreator",SqlDbType.Bit,1),
					new SqlParameter("@Address",SqlDbType.VarChar,150),
					new SqlParameter("@TopMenuId",SqlDbType.Int,4)			};

            // The parameters are added without values, and the model argument is not read in this
            // method.
            cmd.Parameters.AddRange(parameters);
            return true;
        }

        /// <summary>
        /// Copies the model's values into the parameters of a prepared command.
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_UserView model)
        {
            // Builds a throwaway parameter array with GetSqlParameter and copies only each Value
            // into the command parameter at the same position. The command must already hold at
            // least 57 parameters in GetSqlParameter's order. The MinValue-to-DBNull date rule
            // carries over, because GetSqlParameter applies it.
            SqlParameter[] values = GetSqlParameter(model);
            for (int n = 0; n < values.Length; n++)
            {
                // Because values are copied by position rather than by name, a command whose
                // parameters were added in another order would receive values under the wrong
                // names.
                cmd.Parameters[n].Value = values[n].Value;
            }
            return true;
        }

        /// <summary>
        /// Delete
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int userId)
        {
            // Wraps the single command from GetCommandInfo_Delete in a list, giving it the same
            // shape as the list-returning insert and update builders.
            List<CommandInfo> SqlCmdList = new List<CommandInfo>();
            SqlCmdList.Add(GetCommandInfo_Delete(userId));
            return SqlCmdList;
        }

        /// <summary>
        // Insert
        /// </summary>
        /// <returns>Ë°®Á§∫‰∏ÄÊù°Êìç‰ΩúÂëΩ‰ª§ÔºåÂæÖÂêéÊúüÊâπÈáèÊâßË°å </returns>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_UserView modelObj, string strInsertSQL)
        {
            //ÂëΩ‰ª§
            string sqlStr = GetSqlString_Insert(strInsertSQL).ToString();

            //ÂèÇÊï∞
            SqlParameter[] sqlParams = Ixmefen.DAL.Ixmefen_UserView.GetSqlParameter(modelObj);

            //Â∞Ü‰ª•‰∏ä‰ø°ÊÅØÊòØÂåÖÊã¨Âú®‰∏Ä‰∏™CommandInfoÂÆû‰ΩìÂØπË±°‰∏≠
            return new CommandInfo(sqlStr, sqlParams);
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <returns>Ë°®Á§∫‰∏ÄÊù°Êìç‰ΩúÂëΩ‰ª§ÔºåÂæÖÂêéÊúüÊâπÈáèÊâßË°å </returns>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_UserView modelObj, string strUpdateSQL)
        {
            //ÂëΩ‰ª§
            string sqlStr = GetSqlString_Update(strUpdateSQL).ToString();

            //ÂèÇÊï∞
            SqlParameter[] sqlParams = Ixmefen.DAL.Ixmefen_UserView.GetSqlParameter(modelObj);

            //Â∞Ü‰ª•‰∏ä‰ø°ÊÅØÊòØÂåÖÊã¨Âú®‰∏Ä‰∏™CommandInfoÂÆû‰ΩìÂØπË±°‰∏≠
            return new CommandInfo(sqlStr, sqlParams, EffentNextType.WhenHaveContinueInfo);
        }

        /// <summary>
        /// Delete
        /// </summary>
        /// <returns>Ë°®Á§∫‰∏ÄÊù°Êìç‰ΩúÂëΩ‰ª§ÔºåÂæÖÂêéÊúüÊâπÈáèÊâßË°å </returns>
        public static CommandInfo GetCommandInfo_Delete(int userId)
        {
            //ÂëΩ‰ª§
            string sqlStr = "delete  From [Ixmefen_UserView] " + " where [UserId]=@UserId ";

            //ÂèÇÊï∞
            SqlParameter[] parameters = { new SqlParameter("@UserId", SqlDbType.Int, 4) };
            // The user id travels as an Int parameter, and the command carries
            // WhenHaveContinueInfo like the update builder.
            parameters[0].Value = userId;

            //Â∞Ü‰ª•‰∏ä‰ø°ÊÅØÊòØÂåÖÊã¨Âú®‰∏Ä‰∏™CommandInfoÂÆû‰ΩìÂØπË±°‰∏≠
            return new CommandInfo(sqlStr, parameters, EffentNextType.WhenHaveContinueInfo);
        }

        #region Ê†áÂáÜÂ¢ûÂà†ÊîπÊü•ÊñπÊ≥ï

        /// <summary>
        /// Â¢ûÂä†‰∏ÄÊù°Âá∫ÂÖ•(Áî®Êà∑‰∏çÈúÄË¶Å‰º†Ëá™Â¢ûIDÔºåÂ¶ÇÊûústrAddSQLÊòØÁ©∫ÂàôËá™Âä®ÁîüÊàêSQLÔºåÂê¶ÂàôË°®Á§∫ÊòØËá™ÂÆö‰πâSQL) / 2011-7-4 12:36:04 
        /// </summary>
        /// <returns>	‰∏ªÈîÆID </returns>
        public static int Add(Ixmefen.Model.Ixmefen_UserView model, string strAddSQL, string myConnectionString)
        {
            #region Ëá™ÂÆö‰πâÊ£ÄÊü•

            // A model whose UserName, PWD or Email is null is rejected with -1 before any SQL
            // runs. Only null is refused; empty strings pass this check.
            if (model.UserName == null)
            {
                return -1;
            }


            if (model.PWD == null)
            {
                return -1;
            }


            if (model.Email == null)
            {
                return -1;
            }


            #endregion
            // strAddSQL is handed to GetSqlString_Insert, so null or blank selects the default
            // statement.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);

            SqlParameter[] parameters = GetSqlParameter(model);

            //Ë°åÊï∞
            object obj;
            // GetSingle executes the insert text with all 57 parameters. With the default
            // statement, which contains no SELECT, the value it returns is decided by DbHelperSQL.
            // A custom statement can append its own select of the new key to control it.
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            // A null result is reported as -1, the same value used for a failed field check, so
            // callers cannot tell the two cases apart. Any other result is converted with
            // Convert.ToInt32.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }
        public static int Add(Ixmefen.Model.Ixmefen_UserView model, string myConnectionString)
        {
            // Convenience overload that always uses the default insert text.
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// Êõ¥Êñ∞‰∏ÄÊù°Êï∞ÊçÆ / 2011-7-4 12:36:54
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_UserView model, string strUpdateSQL, string myConnectionString)
        {
            // Builds the statement and the full parameter set, then returns whatever
            // DbHelperSQL.ExecuteNonQuery reports. The row to change is chosen by model.UserId.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public static bool Update(Ixmefen.Model.Ixmefen_UserView model, string myConnectionString)
        {
            // Convenience overload that always uses the default update text.
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// Âà†Èô§‰∏ÄÊù°Êï∞ÊçÆ / 2011-7-4 12:36:27
        /// </summary>
        public static bool Delete(int userId, string myConnectionString)
        {

            // Removes the row whose UserId matches, passing the id as a parameter. The bool comes
            // straight from DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserView] ");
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
        /// ÂàóË°®‰ø°ÊÅØ„ÄÇ‰ª•ÈÄóÂè∑ÂàÜÂâ≤ÊåáÂÆöÁöÑÊï∞ÊçÆÂÖ≥ÈîÆÂ≠óÊÆµÁöÑÂÄºÔºåÁÑ∂ÂêéÊâÄÊúâÁöÑ‰ø°ÊÅØ‰ªéÂ§öÊù°Êï∞ÊçÆË°åËΩ¨‰∏∫‰∏ÄÊù°Êï∞ÊçÆË°å„ÄÇÊØîÂ¶ÇÊääÂ§öÊù°Êï∞ÊçÆÁöÑÂßìÂêçÂàÜÂâ≤ÊàêÂèØÈìÅÊï∞ÊçÆÁ±ªÂûãÔºåÊúÄÁªàÊàêÂë≥:123,adf,dd / 2011-7-4 12:37:00
        /// </summary>
        public static bool DeleteS(string strUserIds, string myConnectionString)
        {
            // A null or empty id list returns false without touching the database.
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(strUserIds))
                return false;

            // Ids are split on commas. For "3, ,7" the tokens are "3", " " and "7"; the blank one
            // is skipped, and rows 3 and 7 are deleted with one statement each.
            string[] strList = strUserIds.Split(',');

            //ÂÆö‰πâÂàóË°®‰∏≠‰πãÂêéÔºå ÈáçÂ§çÂà©Áî®ÔºåÈÅøÂÖçÈáçÂ§çÁöÑÂÜÖÂ≠òÁ©∫Èó¥ÁöÑ‰∫ßÁîü
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserView] ");
            strSql.Append(" where [UserId]=@UserId ");
            // One parameter array is reused across iterations; only its value changes between
            // statements.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)		
                                    };

            foreach (string s in strList)
            {
                if (s.Trim() == "")
                {
                    continue;
                }
                // int.Parse throws on a token that is not a number. Rows deleted by earlier tokens
                // stay deleted, because each DELETE runs separately and not inside a shared
                // transaction here.
                parameters[0].Value = int.Parse(s.Trim());

                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }

            // Returns true whenever the list was non-empty, regardless of what each
            // ExecuteNonQuery call reported.
            return true;
        }

        public static bool DeleteAll(string myConnectionString)
        {
            // Issues a DELETE with no WHERE clause, so every row of [Ixmefen_UserView] is removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserView] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());

        }
        /// <summary>
        /// Ëé∑ÂæóÂÆû‰ΩìÂØπË±° / 2011-7-4 12:37:44
        /// </summary>
        public static Ixmefen.Model.Ixmefen_UserView GetModel(int userId, string myConnectionString)
        {

            // Fetches at most one row by UserId with a parameterised TOP 1 query and maps it with
            // ConvertToObj. No match gives null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[EmployeeId],[EmployeeCode],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptId],[DeptName],[DeptCode],[PositionCode],[PositionName],[RoleId],[RoleName],[UpperName],[IxmefenUserName],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[EditorId],[CreatorId],[IsAccountCreator],[Address],[TopMenuId]   from [Ixmefen_UserView] ");
            strSql.Append(" where [UserId]=@UserId ");
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
            parameters[0].Value = userId;

            // This empty model is replaced by ConvertToObj's result, and the not-found path
            // returns null instead of it.
            Ixmefen.Model.Ixmefen_UserView model = new Ixmefen.Model.Ixmefen_UserView();
            // The connection string is passed straight to DbHelperSQL.Query without the empty
            // check used elsewhere, so the overload that takes a connection string is always the
            // one called.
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
        /// Ëé∑ÂæóÊï∞ÊçÆÂàóË°® / 2011-7-4 12:37:21
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Selects all 57 columns, adds the caller's filter as raw SQL after it passes through
            // RemoveUnSafeOfSql, and orders by UserOrder through OrderByStr.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[EmployeeId],[EmployeeCode],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptId],[DeptName],[DeptCode],[PositionCode],[PositionName],[RoleId],[RoleName],[UpperName],[IxmefenUserName],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[EditorId],[CreatorId],[IsAccountCreator],[Address],[TopMenuId]   ");
            strSql.Append(" FROM [Ixmefen_UserView] ");

            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            // OrderByStr is a non-blank constant, so this check always passes and ORDER BY
            // UserOrder is always appended. The check only matters if the constant is emptied.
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
        /// Ëé∑ÂæóÊï∞ÊçÆÂàóË°® / 2011-7-4 12:37:44
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same query shape as the previous overload, but cmdParms travel with the text, so a
            // filter such as "[UserName]=@UserName" can reference parameters. The by-user-name,
            // by-department and by-employee helpers rely on this overload.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[EmployeeId],[EmployeeCode],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptId],[DeptName],[DeptCode],[PositionCode],[PositionName],[RoleId],[RoleName],[UpperName],[IxmefenUserName],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[EditorId],[CreatorId],[IsAccountCreator],[Address],[TopMenuId]   ");
            strSql.Append(" FROM [Ixmefen_UserView] ");

            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            // Both branches call DbHelperSQL.Query here, whereas the non-parameterised overload
            // calls Query_MyConnString when a connection string is given.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

        /// <summary>
        /// Ëé∑ÂæóÊï∞ÊçÆÂàóË°® / 2011-7-4 12:37:21
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // The field list, the filter and the sort text each pass through RemoveUnSafeOfSql
            // before being concatenated. No default order is applied, so without strOrderBy the
            // row order is left to the server.
            strFields = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);

            StringBuilder strSql = new StringBuilder();
            // strFields is inserted with no fallback, so the caller must supply at least one
            // column or *. Rows holding fewer than all columns cannot be passed to ConvertToObj.
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_UserView] ");

            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            strOrderBy = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strOrderBy))
            {
                // The ORDER BY keywords are added here, so strOrderBy holds only the column list,
                // for example "UserName desc".
                strSql.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Ëé∑ÂæóÂâçÈù¢ÁöÑËÆ∞ÂΩï‰∏™Êï∞ / 2011-7-4 12:37:59
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Prepends TOP n; for n = 5 the text begins "select top 5". No ORDER BY follows, so
            // which matching rows come back is not fixed by this statement.
            strSql.Append("select top " + n.ToString() + "  [UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[EmployeeId],[EmployeeCode],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptId],[DeptName],[DeptCode],[PositionCode],[PositionName],[RoleId],[RoleName],[UpperName],[IxmefenUserName],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[EditorId],[CreatorId],[IsAccountCreator],[Address],[TopMenuId]   ");
            strSql.Append(" FROM [Ixmefen_UserView] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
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
        /// Ëé∑ÂæóÂÆû‰ΩìÂØπË±°ÁöÑÊï∞ÊçÆÂàóË°® / 2011-7-4 12:37:21
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserView> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when the query returns no table or no rows. This
            // differs from GetModelList_byDeptId, where an empty result gives an empty list.
            DataSet ds = GetList(strWhere, myConnectionString);

            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;

            // Select() with no filter returns every row of the table as an array, which is the
            // shape ConvertObjToEntityList expects.
            System.Data.DataRow[] drs = ds.Tables[0].Select();

            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// ÈÄöÂ∏∏ÁöÑÂ∏¶Êù°‰ª∂‰∏éÊéíÂ∫èÁöÑ‰∫§ÊòìÊü•ËØ¢‰∏éÂàÜÈ°µÊìç‰Ωú / 2011-7-4 12:38:39
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages through rows ordered by UserOrder. start is the number of rows to skip and
            // limit is the page size; a negative start is treated as 0.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            if (start < 0)
                start = 0;


            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // The first page needs no exclusion, so it is just TOP limit with the filter and the
            // ordering.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append(@"  [UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[EmployeeId],[EmployeeCode],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptId],[DeptName],[DeptCode],[PositionCode],[PositionName],[RoleId],[RoleName],[UpperName],[IxmefenUserName],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[EditorId],[CreatorId],[IsAccountCreator],[Address],[TopMenuId]   ");

                strSql.Append(" FROM [Ixmefen_UserView] ");

                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append(@"  [UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[EmployeeId],[EmployeeCode],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptId],[DeptName],[DeptCode],[PositionCode],[PositionName],[RoleId],[RoleName],[UpperName],[IxmefenUserName],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[EditorId],[CreatorId],[IsAccountCreator],[Address],[TopMenuId]   ");

                strSql.Append(" FROM [Ixmefen_UserView] ");

                // Later pages exclude the UserIds of the first start rows in the same filtered,
                // ordered set. For start = 20 and limit = 10 this returns the 21st to 30th
                // matching rows by UserOrder.
                strSql.Append("  where [UserId] not in ");

                strSql.Append(" (select [UserId] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [UserId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied inside the derived table, so the TOP start rows are
                    // counted among matching rows only. The derived table's ORDER BY is allowed
                    // because the same SELECT has TOP.
                    strSql.Append("  (select * from [Ixmefen_UserView] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_UserView] ");

                strSql.Append(OrderByStr);
                strSql.Append(" ) as T ");
                strSql.Append(" ) ");




                // The filter is repeated on the outer query, so the page itself contains only
                // matching rows.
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
        /// ÈÄöÂ∏∏ÁöÑÂ∏¶Êù°‰ª∂ÁöÑ‰∫§ÊòìÊü•ËØ¢‰∏éÂàÜÈ°µÊìç‰Ωú / 2011-7-4 12:39:23
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Uses the same skip-and-take scheme as the UserOrder overload, but the ordering comes
            // from strSort. Because strSort is appended after a single space, it must contain the
            // ORDER BY keywords itself, for example "order by UserName".
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);

            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append(@"  [UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[EmployeeId],[EmployeeCode],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptId],[DeptName],[DeptCode],[PositionCode],[PositionName],[RoleId],[RoleName],[UpperName],[IxmefenUserName],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[EditorId],[CreatorId],[IsAccountCreator],[Address],[TopMenuId]   ");

                strSql.Append(" FROM [Ixmefen_UserView] ");

                // The first page tests the filter with Trim, while later pages use
                // StrIsNullOrEmpty. Either way an empty filter leaves out the WHERE clause.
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
                strSql.Append(@"  [UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[EmployeeId],[EmployeeCode],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptId],[DeptName],[DeptCode],[PositionCode],[PositionName],[RoleId],[RoleName],[UpperName],[IxmefenUserName],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[EditorId],[CreatorId],[IsAccountCreator],[Address],[TopMenuId]   ");

                strSql.Append(" FROM [Ixmefen_UserView] ");

                strSql.Append("  where [UserId] not in ");

                // Here the exclusion subquery selects TOP start straight from the table with the
                // filter and strSort, without a derived table. strSort must therefore be valid
                // both inside that subquery and on the outer query.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [UserId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_UserView] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_UserView] ");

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
        /// ÈÄöÂ∏∏ÁöÑÂ∏¶Êù°‰ª∂‰∏éÈôçÂ∫èÁöÑ‰∫§ÊòìÊü•ËØ¢‰∏éÂàÜÈ°µÊìç‰Ωú / 2011-7-4 12:38:00
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages with a fixed order of UserId descending, so the first page holds the highest
            // ids. For start = 10 and limit = 5, the ten highest matching ids are excluded and the
            // next five are returned.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            if (start < 0)
                start = 0;

            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append(@"  [UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[EmployeeId],[EmployeeCode],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptId],[DeptName],[DeptCode],[PositionCode],[PositionName],[RoleId],[RoleName],[UpperName],[IxmefenUserName],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[EditorId],[CreatorId],[IsAccountCreator],[Address],[TopMenuId]   ");

                strSql.Append(" FROM [Ixmefen_UserView] ");

                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }

                strSql.Append("  order by  [UserId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append(@"  [UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[EmployeeId],[EmployeeCode],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptId],[DeptName],[DeptCode],[PositionCode],[PositionName],[RoleId],[RoleName],[UpperName],[IxmefenUserName],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[EditorId],[CreatorId],[IsAccountCreator],[Address],[TopMenuId]   ");

                strSql.Append(" FROM [Ixmefen_UserView] ");

                strSql.Append("  where [UserId] not in ");

                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [UserId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_UserView] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_UserView] ");

                // The inner ordering must match the outer one below. If they differed, the
                // excluded rows would not be the ones shown on earlier pages.
                strSql.Append(" order by  [UserId] desc) ");



                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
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
        /// ÂàÜÈ°µÊü•ËØ¢ÊñπÊ≥ïÊü•ËØ¢ÊñπÊ≥ï / 2011-7-4 12:37:00
        /// </summary>
        /// <param name="tableTitle">ÁùÑÈáçÊåáÂá∫ÊòØtableTitleÂ∞±ÊòØÂú®SQLÊü•ËØ¢ËØ≠Âè•‰∏≠Âú®Ëøô‰∏™Êñπ‰∏™Êã¨Âè∑(ÁÑ∂ÂêéÈùûÂ∏∏ÁöÑÈáçË¶ÅÔºåÈõÜÊàê‰∏ñÁïåÂÆû‰πêÂõ≠ÊâÄÊúâÁöÑ‰ºüÂ§ßSQLÊü•ËØ¢ÔºåÊâÄÂåÖÂê´ÁöÑÊù°‰ª∂ËØ≠Âè•ÔºåÊéíÂ∫èËØ≠Âè•ÔºåÊñπÊ°àÔºåÂÖ≥ÁùÄÂ∞±ÊòØÂæàÂ§öÁöÑÊé¢Ê∏äÊñπ‰æø)</param>
        /// <param name="sqlCondition">Ëá™ÂÆö‰πâÂä®ÈÄâÊ†áÂøó‰πãÔºåÂü∫Á°ÄÊù°‰ª∂ÈôêÂÆösqlCondition</param>
        /// <param name="sqlOrderby">Ëá™ÂÆö‰πâÊéíÂ∫èÈóÆÈ¢ò ÊàñÈ°µÈù¢Ê†πÊìö Ê®°ÂûãÁöÑstrOrderbyÂ±ûÊÄßÁöÑÂÄº</param>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Only the condition and order text go through RemoveUnSafeOfSql. tableTitle reaches
            // DbHelperSQL.Query_page unchanged, along with KeyField, the full column list and
            // TableName.
            sqlCondition = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            // Page size, page index, page count and record count are passed by ref, so whatever
            // the helper assigns to them reaches the caller.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[EmployeeId],[EmployeeCode],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptId],[DeptName],[DeptCode],[PositionCode],[PositionName],[RoleId],[RoleName],[UpperName],[IxmefenUserName],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[EditorId],[CreatorId],[IsAccountCreator],[Address],[TopMenuId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
        #endregion
        #region  Ê†áÂáÜÊâπÈáèÂ§ÑÁêÜ‰ª£Á†Å

        /// <summary>
        /// Ëé∑ÂæóÂÆû‰ΩìÂØπË±°ÁöÑÊï∞ÊçÆË°å / 2011-7-4 12:35:53
        /// </summary>
        public static DataRow GetDataRow(int userId, string myConnectionString)
        {


            // Returns the first row matching the UserId through DbHelperSQL.Query_FirstRow. What
            // it returns when nothing matches is decided by that helper.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[EmployeeId],[EmployeeCode],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptId],[DeptName],[DeptCode],[PositionCode],[PositionName],[RoleId],[RoleName],[UpperName],[IxmefenUserName],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[EditorId],[CreatorId],[IsAccountCreator],[Address],[TopMenuId]   ");
            strSql.Append(" FROM [Ixmefen_UserView] ");

            strSql.Append(" where [UserId]=@UserId ");
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)		                    };

            parameters[0].Value = userId;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Ëé∑ÂæóÊüê‰∏™ÊàñÂ§ö‰∏™Áî®‰∫ÜÂÖ≥ËÅîË°®ÁöÑÂïÜ‰∏öÊï∞ÊçÆÈõÜ / 2011-7-4 13:40:29
        /// </summary>
        public static DataSet GetDataSet(int userId, string myConnectionString)
        {


            // Runs the same query as GetDataRow but returns the whole DataSet, leaving the row
            // checks to the caller.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[EmployeeId],[EmployeeCode],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptId],[DeptName],[DeptCode],[PositionCode],[PositionName],[RoleId],[RoleName],[UpperName],[IxmefenUserName],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[EditorId],[CreatorId],[IsAccountCreator],[Address],[TopMenuId]   ");

            strSql.Append(" FROM [Ixmefen_UserView] ");

            strSql.Append(" where [UserId]=@UserId");

            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)		                    };

            parameters[0].Value = userId;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Ëé∑ÂæóÂÆû‰ΩìÂØπË±°ÁöÑÊï∞ÊçÆÈòÖËØªÂô® / 2011-7-4 12:36:34
        /// </summary>
        public static SqlDataReader GetReader(int userId, string myConnectionString)
        {
            // Returns a SqlDataReader over the rows matching the UserId. The caller reads it and
            // must close or dispose it.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[EmployeeId],[EmployeeCode],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptId],[DeptName],[DeptCode],[PositionCode],[PositionName],[RoleId],[RoleName],[UpperName],[IxmefenUserName],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[EditorId],[CreatorId],[IsAccountCreator],[Address],[TopMenuId]   ");

            strSql.Append(" FROM [Ixmefen_UserView] ");

            strSql.Append(" where [UserId]=@UserId");



            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
            parameters[0].Value = userId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Ëé∑ÂæóÊï∞ÊçÆÈòÖËØªÂô® / 2011-7-4 13:40:53
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Raw filter text is appended after RemoveUnSafeOfSql. A blank filter gives a reader
            // over every row, with no ORDER BY.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[EmployeeId],[EmployeeCode],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptId],[DeptName],[DeptCode],[PositionCode],[PositionName],[RoleId],[RoleName],[UpperName],[IxmefenUserName],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[EditorId],[CreatorId],[IsAccountCreator],[Address],[TopMenuId]   ");
            strSql.Append(" FROM [Ixmefen_UserView] ");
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
        /// Ëé∑ÂæóÂÆû‰ΩìÂØπË±°ÁöÑÊï∞ÊçÆÈòÖËØªÂô® / 2011-7-4 12:36:34
        /// </summary>
        public static SqlDataReader GetReader_byUserName(string userName, string myConnectionString)
        {


            // Matches UserName through a VarChar(50) parameter. If several rows share the name,
            // the reader yields all of them.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[EmployeeId],[EmployeeCode],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptId],[DeptName],[DeptCode],[PositionCode],[PositionName],[RoleId],[RoleName],[UpperName],[IxmefenUserName],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[EditorId],[CreatorId],[IsAccountCreator],[Address],[TopMenuId]   ");

            strSql.Append(" FROM [Ixmefen_UserView] ");

            strSql.Append(" where [UserName]=@UserName");

            SqlParameter[] parameters = { new SqlParameter("@UserName", SqlDbType.VarChar, 50) };
            parameters[0].Value = userName;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Ëé∑ÂæóÊï∞ÊçÆË°å / 2011-7-4 12:36:34
        /// </summary>
        public static DataRow GetDataRow_byUserName(string userName, string myConnectionString)
        {
            // Goes through the parameterised GetList overload, so results are ordered by
            // UserOrder. When a name matches several rows, the first in that order is returned; no
            // match gives null.
            SqlParameter[] parameters = { new SqlParameter("@UserName", SqlDbType.VarChar, 50) };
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
        /// Ëé∑ÂæóÊï∞ÊçÆÈõÜ / 2011-7-4 12:36:34
        /// </summary>
        public static DataSet GetDataSet_byUserName(string userName, string myConnectionString)
        {
            // Returns the whole result of the by-name query, ordered by UserOrder, without
            // checking it for rows.
            SqlParameter[] parameters = { new SqlParameter("@UserName", SqlDbType.VarChar, 50) };
            parameters[0].Value = userName;

            return GetList("[UserName]=@UserName", myConnectionString, parameters);
        }

        /// <summary>
        /// Ëé∑ÂæóÂÆû‰ΩìÂØπË±° / 2011-7-4 12:35:26
        /// </summary>
        public static Ixmefen.Model.Ixmefen_UserView GetModel_byUserName(string userName, string myConnectionString)
        {
            // Database lookup by name. It differs only in letter case from the cached
            // GetModel_ByUserName further down, which reads from the in-memory table instead.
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
        /// Âà†Èô§‰∏ÄÊù°Êï∞ÊçÆ / 2011-7-4 12:35:00
        /// </summary>
        public static bool Delete_byUserName(string userName, string myConnectionString)
        {

            // Deletes every row whose UserName equals the parameter, which can be more than one
            // row if the name is duplicated.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserView] ");
            strSql.Append(" where [UserName]=@UserName ");

            SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar, 50)			};
            parameters[0].Value = userName;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        ///  Ê†πÊçÆDeptIdÊÄßË¥®Ëé∑ÂæóÊü•ËØ¢ÁªìÊûú / 2011-7-4 12:36:34
        /// </summary>
        public static SqlDataReader GetReader_byDeptId(int deptId, string myConnectionString)
        {


            // The DeptId parameter is declared Int without a size, which SqlClient accepts for
            // fixed-size types.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[EmployeeId],[EmployeeCode],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptId],[DeptName],[DeptCode],[PositionCode],[PositionName],[RoleId],[RoleName],[UpperName],[IxmefenUserName],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[EditorId],[CreatorId],[IsAccountCreator],[Address],[TopMenuId]   ");

            strSql.Append(" FROM [Ixmefen_UserView] ");

            strSql.Append(" where [DeptId]=@DeptId");

            SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
            parameters[0].Value = deptId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Ëé∑ÂæóÊï∞ÊçÆË°å / 2011-7-4 12:36:34
        /// </summary>
        public static DataRow[] GetDataRowS_byDeptId(int deptId, string myConnectionString)
        {
            // Returns null only when there is no DataSet or no table. A department with no users
            // gives an empty array.
            SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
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
        /// Ëé∑ÂæóÊï∞ÊçÆÈõÜ / 2011-7-4 12:36:34
        /// </summary>
        public static DataSet GetDataSet_byDeptId(int deptId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
            parameters[0].Value = deptId;

            return GetList("[DeptId]=@DeptId", myConnectionString, parameters);
        }

        /// <summary>
        /// Ëé∑ÂæóÂÆû‰ΩìÂØπË±° / 2011-7-4 12:35:26
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserView> GetModelList_byDeptId(int deptId, string myConnectionString)
        {
            // An empty array becomes an empty list. This relies on GetDataRowS_byDeptId returning
            // an array, which it does whenever the query yields a table.
            DataRow[] drs = GetDataRowS_byDeptId(deptId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// Âà†Èô§ÂÖ∂ForeignKy(Â§ñÊù°‰ª∂)‰∏∫DeptIdÁöÑÂÖ®ÈÉ®Êï∞ÊçÆ / 2011-7-4 12:35:00
        /// </summary>
        public static bool DeleteAll_byDeptId(int deptId, string myConnectionString)
        {

            // Removes every row of the department in one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserView] ");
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
        /// Delete_Key_DeptId
        /// </summary>
        /// <returns>Ë°®Á§∫‰∏ÄÊù°Êìç‰ΩúÂëΩ‰ª§ÔºåÂæÖÂêéÊúüÊâπÈáèÊâßË°å </returns>
        public static CommandInfo GetCommandInfo_Delete_byDeptId(int deptId)
        {
            //ÂëΩ‰ª§
            string sqlStr = "delete  From [Ixmefen_UserView] " + " where [DeptId]=@DeptId ";

            //ÂèÇÊï∞
            SqlParameter[] parameters = { new SqlParameter("@DeptId", SqlDbType.Int) };

            // Packs the department-wide delete as a CommandInfo with WhenHaveContinueInfo, in the
            // same way as the other delete builders, so it can be run later together with other
            // commands.
            parameters[0].Value = deptId;

            //Â∞Ü‰ª•‰∏ä‰ø°ÊÅØÊòØÂåÖÊã¨Âú®‰∏Ä‰∏™CommandInfoÂÆû‰ΩìÂØπË±°‰∏≠
            return new CommandInfo(sqlStr, parameters, EffentNextType.WhenHaveContinueInfo);

        }

        /// <summary>
        ///  Ê†πÊçÆEmployeeIdÊÄßË¥®Ëé∑ÂæóÊü•ËØ¢ÁªìÊûú / 2011-7-4 12:36:34
        /// </summary>
        public static SqlDataReader GetReader_byEmployeeId(int employeeId, string myConnectionString)
        {


            // Reader over every row with the given EmployeeId. As with the other readers, the
            // caller must close it.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[EmployeeId],[EmployeeCode],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptId],[DeptName],[DeptCode],[PositionCode],[PositionName],[RoleId],[RoleName],[UpperName],[IxmefenUserName],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[EditorId],[CreatorId],[IsAccountCreator],[Address],[TopMenuId]   ");

            strSql.Append(" FROM [Ixmefen_UserView] ");

            strSql.Append(" where [EmployeeId]=@EmployeeId");

            SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int)			};
            parameters[0].Value = employeeId;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Ëé∑ÂæóÊï∞ÊçÆË°å / 2011-7-4 12:36:34
        /// </summary>
        public static DataRow[] GetDataRowS_byEmployeeId(int employeeId, string myConnectionString)
        {
            // Like the DeptId version: null only when no table comes back, otherwise an array that
            // may be empty.
            SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int)			};
            parameters[0].Value = employeeId;

            DataSet ds = GetList("[EmployeeId]=@EmployeeId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// Ëé∑ÂæóÊï∞ÊçÆÈõÜ / 2011-7-4 12:36:34
        /// </summary>
        public static DataSet GetDataSet_byEmployeeId(int employeeId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int)			};
            parameters[0].Value = employeeId;

            return GetList("[EmployeeId]=@EmployeeId", myConnectionString, parameters);
        }

        /// <summary>
        /// Ëé∑ÂæóÂÆû‰ΩìÂØπË±° / 2011-7-4 12:35:26
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserView> GetModelList_byEmployeeId(int employeeId, string myConnectionString)
        {
            // Converts the employee's rows to models. An empty match gives an empty list.
            DataRow[] drs = GetDataRowS_byEmployeeId(employeeId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// Âà†Èô§ÂÖ∂ForeignKy(Â§ñÊù°‰ª∂)‰∏∫EmployeeIdÁöÑÂÖ®ÈÉ®Êï∞ÊçÆ / 2011-7-4 12:35:00
        /// </summary>
        public static bool DeleteAll_byEmployeeId(int employeeId, string myConnectionString)
        {

            // Removes every row carrying this EmployeeId in one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserView] ");
            strSql.Append(" where [EmployeeId]=@EmployeeId ");

            SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int)			};
            parameters[0].Value = employeeId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Delete_Key_EmployeeId
        /// </summary>
        /// <returns>Ë°®Á§∫‰∏ÄÊù°Êìç‰ΩúÂëΩ‰ª§ÔºåÂæÖÂêéÊúüÊâπÈáèÊâßË°å </returns>
        public static CommandInfo GetCommandInfo_Delete_byEmployeeId(int employeeId)
        {
            //ÂëΩ‰ª§
            string sqlStr = "delete  From [Ixmefen_UserView] " + " where [EmployeeId]=@EmployeeId ";

            //ÂèÇÊï∞
            SqlParameter[] parameters = { new SqlParameter("@EmployeeId", SqlDbType.Int) };

            // The employee counterpart of the department delete builder, carrying the same
            // WhenHaveContinueInfo flag.
            parameters[0].Value = employeeId;

            //Â∞Ü‰ª•‰∏ä‰ø°ÊÅØÊòØÂåÖÊã¨Âú®‰∏Ä‰∏™CommandInfoÂÆû‰ΩìÂØπË±°‰∏≠
            return new CommandInfo(sqlStr, parameters, EffentNextType.WhenHaveContinueInfo);

        }
        #endregion  Ê†áÂáÜÊâπÈáèÂ§ÑÁêÜ‰ª£Á†Å
        #region ÊúÄÂêéÂä†ÂÖ•ÁöÑÂÖ¨ÂÖ±Ê®°ÂûãÊñπÊ≥ï‰πãÁà∂ 1

        public int GetMaxId()
        {
            // Instance form that supplies the stored ConnectionString. An instance built with the
            // parameterless constructor reaches the default connection.
            return GetMaxId(ConnectionString);
        }

        public int GetCount(string strWhere)
        {
            // Counts through the same full-row fetch as the static GetCount.
            return GetCount(strWhere, ConnectionString);
        }

        /// <summary>
        /// Â¢ûÂä†‰∏ÄÊù°Âá∫ÂÖ•(Áî®Êà∑‰∏çÈúÄË¶Å‰º†Ëá™Â¢ûIDÔºåÂ¶ÇÊûústrAddSQLÊòØÁ©∫ÂàôËá™Âä®ÁîüÊàêSQLÔºåÂê¶ÂàôË°®Á§∫ÊòØËá™ÂÆö‰πâSQL) / 2011-7-4 12:36:04 
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        /// <returns>	‰∏ªÈîÆID </returns>
        public int Add(Ixmefen.Model.Ixmefen_UserView model)
        {
            // Returns -1 under the same conditions as the static Add and always uses the default
            // insert text.
            return Add(model, ConnectionString);
        }

        /// <summary>
        /// Êõ¥Êñ∞‰∏ÄÊù°Êï∞ÊçÆ / 2011-7-4 12:36:54
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_UserView model)
        {
            // Writes every column of the model back, matched on its UserId.
            return Update(model, ConnectionString);

        }

        public bool Delete(int userId)
        {
            return Delete(userId, ConnectionString);
        }

        /// <summary>
        /// Expects the same comma-separated id list as the static DeleteS.
        /// </summary>
        public bool DeleteS(string strUserIds)
        {
            return DeleteS(strUserIds, ConnectionString);
        }

        public bool DeleteAll()
        {
            // Removes every row, using the stored connection string.
            return DeleteAll(ConnectionString);
        }

        public Ixmefen.Model.Ixmefen_UserView GetModel(int userId)
        {
            // The stored string reaches DbHelperSQL.Query as it is, even when it is empty.
            return GetModel(userId, ConnectionString);
        }

        /// <summary>
        /// Ëé∑ÂæóÊï∞ÊçÆÂàóË°® / 2011-7-4 12:37:21
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Orders by UserOrder like the static overload.
            return GetList(strWhere, ConnectionString);

        }

        /// <summary>
        /// Ëé∑ÂæóÊï∞ÊçÆÂàóË°® / 2011-7-4 12:37:21
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);

        }

        /// <summary>
        /// Ëé∑ÂæóÂâçÈù¢ÁöÑËÆ∞ÂΩï‰∏™Êï∞ / 2011-7-4 12:37:59
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);

        }

        /// <summary>
        /// ÈÄöÂ∏∏ÁöÑÂ∏¶Êù°‰ª∂‰∏éÊéíÂ∫èÁöÑ‰∫§ÊòìÊü•ËØ¢‰∏éÂàÜÈ°µÊìç‰Ωú / 2011-7-4 12:38:39
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Pages by UserOrder, with start rows skipped and limit rows returned.
            return Query(start, limit, strWhere, ConnectionString);

        }

        /// <summary>
        /// ÈÄöÂ∏∏ÁöÑÂ∏¶Êù°‰ª∂‰∏éÈôçÂ∫èÁöÑ‰∫§ÊòìÊü•ËØ¢‰∏éÂàÜÈ°µÊìç‰Ωú / 2011-7-4 12:38:00
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Pages by UserId descending through the static Query_desc.
            return Query_desc(start, limit, strWhere, ConnectionString);

        }
        #endregion
        #region ÊúÄÂêéÂä†ÂÖ•ÁöÑ ÂÆû‰ΩìÊ®°Âûã ÊñπÊ≥ï‰πãÁà∂ 2

        /// <summary>
        /// Ëé∑ÂæóÊï∞ÊçÆË°å / 2011-7-4 12:35:53
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        public DataRow GetDataRow(int userId)
        {
            return GetDataRow(userId, ConnectionString);

        }

        /// <summary>
        /// Ëé∑ÂæóÊüê‰∏™ÊàñÂ§ö‰∏™Áî®‰∫ÜÂÖ≥ËÅîË°®ÁöÑÂïÜ‰∏öÊï∞ÊçÆÈõÜ / 2011-7-4 13:40:29
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        public DataSet GetDataSet(int userId)
        {
            return GetDataSet(userId, ConnectionString);

        }

        /// <summary>
        /// Ëé∑ÂæóÂÆû‰ΩìÂØπË±°ÁöÑÊï∞ÊçÆÈòÖËØªÂô® / 2011-7-4 12:36:34
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        public SqlDataReader GetReader(int userId)
        {
            // The caller owns the returned reader and must close it.
            return GetReader(userId, ConnectionString);

        }

        /// <summary>
        /// Ëé∑ÂæóÊï∞ÊçÆÈòÖËØªÂô® / 2011-7-4 13:40:53
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);

        }

        /// <summary>
        /// Ëé∑ÂæóÂÆû‰ΩìÂØπË±°ÁöÑÊï∞ÊçÆÈòÖËØªÂô® / 2011-7-4 12:36:34
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        public SqlDataReader GetReader_byUserName(string userName)
        {
            return GetReader_byUserName(userName, ConnectionString);

        }

        /// <summary>
        /// Ëé∑ÂæóÊï∞ÊçÆË°å / 2011-7-4 12:36:34
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        public DataRow GetDataRow_byUserName(string userName)
        {
            return GetDataRow_byUserName(userName, ConnectionString);

        }

        /// <summary>
        /// Ëé∑ÂæóÊï∞ÊçÆÈõÜ / 2011-7-4 12:36:34
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        public DataSet GetDataSet_byUserName(string userName)
        {
            return GetDataSet_byUserName(userName, ConnectionString);

        }

        /// <summary>
        /// Ëé∑ÂæóÂÆû‰ΩìÂØπË±° / 2011-7-4 12:35:26
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        public Ixmefen.Model.Ixmefen_UserView GetModel_byUserName(string userName)
        {
            // Database lookup by name; the similarly named GetModel_ByUserName reads from the
            // cache instead.
            return GetModel_byUserName(userName, ConnectionString);
        }

        /// <summary>
        /// Âà†Èô§‰∏ÄÊù°Êï∞ÊçÆ / 2011-7-4 12:35:00
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        public bool Delete_byUserName(string userName)
        {
            return Delete_byUserName(userName, ConnectionString);

        }


        /// <summary>
        ///  Ê†πÊçÆDeptIdÊÄßË¥®Ëé∑ÂæóÊü•ËØ¢ÁªìÊûú / 2011-7-4 12:36:34
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        public SqlDataReader GetReader_byDeptId(int deptId)
        {
            return GetReader_byDeptId(deptId, ConnectionString);

        }

        /// <summary>
        /// Ëé∑ÂæóÊï∞ÊçÆË°å / 2011-7-4 12:36:34
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        public DataRow[] GetDataRowS_byDeptId(int deptId)
        {
            return GetDataRowS_byDeptId(deptId, ConnectionString);

        }

        /// <summary>
        /// Ëé∑ÂæóÊï∞ÊçÆÈõÜ / 2011-7-4 12:36:34
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        public DataSet GetDataSet_byDeptId(int deptId)
        {
            return GetDataSet_byDeptId(deptId, ConnectionString);

        }

        /// <summary>
        /// Ëé∑ÂæóÂÆû‰ΩìÂØπË±° / 2011-7-4 12:35:26
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserView> GetModelList_byDeptId(int deptId)
        {
            return GetModelList_byDeptId(deptId, ConnectionString);
        }

        /// <summary>
        /// Âà†Èô§ÂÖ∂ForeignKy(Â§ñÊù°‰ª∂)‰∏∫DeptIdÁöÑÂÖ®ÈÉ®Êï∞ÊçÆ / 2011-7-4 12:35:00
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        public bool DeleteAll_byDeptId(int deptId)
        {
            // Deletes every user row in the department.
            return DeleteAll_byDeptId(deptId, ConnectionString);

        }

        /// <summary>
        ///  Ê†πÊçÆEmployeeIdÊÄßË¥®Ëé∑ÂæóÊü•ËØ¢ÁªìÊûú / 2011-7-4 12:36:34
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        public SqlDataReader GetReader_byEmployeeId(int employeeId)
        {
            return GetReader_byEmployeeId(employeeId, ConnectionString);

        }

        /// <summary>
        /// Ëé∑ÂæóÊï∞ÊçÆË°å / 2011-7-4 12:36:34
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        public DataRow[] GetDataRowS_byEmployeeId(int employeeId)
        {
            return GetDataRowS_byEmployeeId(employeeId, ConnectionString);

        }

        /// <summary>
        /// Ëé∑ÂæóÊï∞ÊçÆÈõÜ / 2011-7-4 12:36:34
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        public DataSet GetDataSet_byEmployeeId(int employeeId)
        {
            return GetDataSet_byEmployeeId(employeeId, ConnectionString);

        }

        /// <summary>
        /// Ëé∑ÂæóÂÆû‰ΩìÂØπË±° / 2011-7-4 12:35:26
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserView> GetModelList_byEmployeeId(int employeeId)
        {
            return GetModelList_byEmployeeId(employeeId, ConnectionString);
        }

        /// <summary>
        /// Âà†Èô§ÂÖ∂ForeignKy(Â§ñÊù°‰ª∂)‰∏∫EmployeeIdÁöÑÂÖ®ÈÉ®Êï∞ÊçÆ / 2011-7-4 12:35:00
        /// ÈªòËÆ§‰ΩøÁî®ÊûÑÈÄ†ÂÆû‰æãÊó∂Êèê‰æõÁöÑÊï∞ÊçÆÂ∫ìËøûÊè•Â≠óÁ¨¶‰∏≤
        /// </summary>
        public bool DeleteAll_byEmployeeId(int employeeId)
        {
            // Deletes every user row carrying the employee id.
            return DeleteAll_byEmployeeId(employeeId, ConnectionString);

        }
        #endregion ÂÆû‰ΩìÊ®°Âûã ÊñπÊ≥ï
        #region "ÊúÄÂêéÂä†ÂÖ•ÁöÑÁºìÂ≠òÊ®°ÂûãÊñπÊ≥ï‰πãÁà∂" 3
        ///////////////////‰ª•‰∏ãÊúâ‰∫õÊòØÁºìÂ≠ò‰ø°ÊÅØÂÆö‰πâ / 2011-7-8 11:54:11

        /// <summary>
        /// Ëé∑Âèñ‰∏Ä‰∏™ Ixmefen_UserView ÂÆû‰ΩìÊ®°ÂûãÂØπË±°
        /// </summary>
        public static Ixmefen.Model.Ixmefen_UserView GetIxmefen_UserViewModel(int userId)
        {
            // Reads from the cached table, not the database. An unknown id makes the row lookup
            // return null, which ConvertToObj turns into a null model.
            return ConvertToObj(Get_Ixmefen_UserView_byKeyField(userId));
        }

        /// <summary>
        /// Ëé∑ÂæóÊâÄÊúâ ÁºìÂ≠òÊï∞ÊçÆË°® / 2011-7-8 11:54:11
        /// </summary>
        public static System.Data.DataTable GetAll_Ixmefen_UserView()
        {
            // The whole table is cached under the key "/" + TableName, that is
            // "/Ixmefen_UserView". Get_Ixmefen_UserView_byKeyField uses the same key, so both
            // share one copy.
            System.Data.DataTable oTable = (System.Data.DataTable)Ixmefen.Cache.Caches.GetCache("/" + TableName + "");
            if (oTable == null)
            {
                // On a miss every row is loaded from the default connection, because no connection
                // string is passed, and ordered by UserOrder. The table is then stored with the
                // value 43200 as the third argument to AddIntoCache.
                System.Data.DataSet ds = DbHelperSQL.Query(@"SELECT  [UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[EmployeeId],[EmployeeCode],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptId],[DeptName],[DeptCode],[PositionCode],[PositionName],[RoleId],[RoleName],[UpperName],[IxmefenUserName],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[EditorId],[CreatorId],[IsAccountCreator],[Address],[TopMenuId]   FROM [Ixmefen_UserView]  " + OrderByStr + "");
                Ixmefen.Cache.Caches.AddIntoCache("/" + TableName + "", ds.Tables[0], 43200);
                oTable = ds.Tables[0];
            }
            // The cached DataTable itself is returned, not a copy, so changes a caller makes to it
            // are seen by every later cached read. None of the write methods in this class remove
            // or refresh this cache entry.
            return oTable;
        }

        /// <summary>
        /// Ê†πÊçÆ Ixmefen_UserView ÁöÑÂîØ‰∏ÄÂÄºÂ≠óÊÆµ / 2011-7-8 11:54:11
        /// </summary> 
        public static System.Data.DataRow Get_Ixmefen_UserView_byKeyField(System.Int32 userId)
        {
            // Repeats GetAll_Ixmefen_UserView's load-on-miss logic inline, with the same key and
            // the same query. A change to one copy must also be made in the other.
            System.Data.DataTable oTable = (System.Data.DataTable)Ixmefen.Cache.Caches.GetCache("/" + TableName + "");
            if (oTable == null)
            {
                System.Data.DataSet ds = DbHelperSQL.Query(@"SELECT  [UserId],[AccountId],[UserGuId],[UserName],[GroupId],[CurSystemId],[RealName],[EmployeeId],[EmployeeCode],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptId],[DeptName],[DeptCode],[PositionCode],[PositionName],[RoleId],[RoleName],[UpperName],[IxmefenUserName],[SelftHomePage],[SelftNavMenu],[SelftSearch],[StyleId],[AcceptStrangerIM],[Remark],[DiskSize],[InviteCode],[EditorId],[CreatorId],[IsAccountCreator],[Address],[TopMenuId]   FROM [Ixmefen_UserView]  " + OrderByStr + "");
                Ixmefen.Cache.Caches.AddIntoCache("/" + TableName + "", ds.Tables[0], 43200);
                oTable = ds.Tables[0];
            }
            if (oTable == null) return null;
            // DataTable.Select uses DataColumn expression syntax, not T-SQL. For userId = 42 the
            // filter is "UserId='42' ", matched against the UserId column. Only the first matching
            // row is returned.
            System.Data.DataRow[] rows = oTable.Select("" + KeyField + "='" + userId.ToString().Trim() + "' ");
            if (rows != null && rows.Length > 0)
                return rows[0];
            return null;
        }


        /// <summary>
        /// Ê†πÊçÆÊù°‰ª∂Ëé∑Âèñ Ixmefen_UserView ÁöÑÊï∞ÊçÆË°åÈõÜÂêà / 2011-7-8 11:54:11
        /// </summary>
        public static System.Data.DataRow[] Get_Ixmefen_UserView_BystrWhere(string strWhere)
        {
            // Filters the cached rows in memory, so strWhere must be a DataColumn expression
            // rather than SQL. An empty filter makes Select return every cached row, and the rows
            // returned still belong to the cached table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            System.Data.DataTable oTable = GetAll_Ixmefen_UserView();
            if (oTable == null) return null;
            return oTable.Select(strWhere);
        }

        /// <summary>
        /// Ê†πÊçÆÊù°‰ª∂Ëé∑ÂæóÊ®°ÂûãÈõÜÂêà / 2011-7-4 12:34:09
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserView> GetAllModel_ByWhere(string strWhere)
        {
            // The filter goes through RemoveUnSafeOfSql here and again inside
            // Get_Ixmefen_UserView_BystrWhere, so that helper is applied twice.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_UserView_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// Ê†πÊçÆ UserName Ëé∑Âèñ Ixmefen_UserView ÁöÑÊï∞ÊçÆË°å / 2011-7-8 11:54:11
        /// </summary>
        public static System.Data.DataRow Get_Ixmefen_UserView_byUserName(string userName)
        {
            // Single quotes in the name are doubled to form a valid expression literal, so ab'c
            // becomes 'ab''c'. The name is also trimmed, and a null userName throws at ToString
            // before any lookup.
            System.Data.DataRow[] rows = Get_Ixmefen_UserView_BystrWhere("[UserName]='" + userName.ToString().Trim().Replace("'", "''") + "'");
            if (rows != null && rows.Length > 0)
                return rows[0];
            return null;
        }

        /// <summary>
        /// Ê†πÊçÆ UserName Ëé∑ÂèñÊ®°Âûã / 2011-7-4 12:34:09
        /// </summary> 
        public static Ixmefen.Model.Ixmefen_UserView GetModel_ByUserName(string userName)
        {
            // Cached counterpart of GetModel_byUserName. It returns null when no cached row has
            // the name.
            return ConvertToObj(Get_Ixmefen_UserView_byUserName(userName));
        }


        /// <summary>
        /// Ê†πÊçÆ DeptId Ëé∑Âèñ Ixmefen_UserView ÁöÑÊï∞ÊçÆË°åÁöÑÈõÜÂêà / 2011-7-8 11:54:11
        /// </summary>
        public static System.Data.DataRow[] Get_Ixmefen_UserView_byDeptId(System.Int32 deptId)
        {
            // Builds an unquoted numeric filter, such as "[DeptId]=7", for the in-memory Select.
            return Get_Ixmefen_UserView_BystrWhere("[DeptId]=" + deptId + "");
        }

        /// <summary>
        /// Ê†πÊçÆ DeptId Ëé∑ÂèñÊ®°ÂûãÈõÜÂêà / 2011-7-4 12:34:09
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserView> GetAllModel_ByDeptId(int deptId)
        {

            // Each model is a fresh object, even though the rows it comes from belong to the
            // cache.
            DataRow[] drs = Get_Ixmefen_UserView_byDeptId(deptId);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// Ê†πÊçÆ DeptId Ëé∑Âèñ Ixmefen_UserView ÁöÑÊï∞ÊçÆË°åÁöÑÈõÜÂêà / 2011-7-8 11:54:11
        /// </summary>
        public static System.Data.DataTable GetDataTable_ByDeptId(int deptId)
        {
            // Clone copies only the schema of the cached table, and ImportRow copies each matching
            // row into the new table. The caller therefore gets a detached table whose edits do
            // not reach the cache.
            System.Data.DataTable dtOriginal = GetAll_Ixmefen_UserView();
            //Â§çÂà∂ÂéüÂßãÊù°‰ª∂Ôºå‰∏çÂèòÊï∞Êìç‰Ωú
            System.Data.DataTable dtNew = dtOriginal.Clone();
            System.Data.DataRow[] drs = dtOriginal.Select("[DeptId]=" + deptId + "");
            foreach (System.Data.DataRow dr in drs) dtNew.ImportRow(dr);
            return dtNew;
        }


        /// <summary>
        /// Ê†πÊçÆ EmployeeId Ëé∑Âèñ Ixmefen_UserView ÁöÑÊï∞ÊçÆË°åÁöÑÈõÜÂêà / 2011-7-8 11:54:11
        /// </summary>
        public static System.Data.DataRow[] Get_Ixmefen_UserView_byEmployeeId(System.Int32 employeeId)
        {
            // Builds the numeric filter "[EmployeeId]=" followed by the id and runs it against the
            // cached rows.
            return Get_Ixmefen_UserView_BystrWhere("[EmployeeId]=" + employeeId + "");
        }

        /// <summary>
        /// Ê†πÊçÆ EmployeeId Ëé∑ÂèñÊ®°ÂûãÈõÜÂêà / 2011-7-4 12:34:09
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserView> GetAllModel_ByEmployeeId(int employeeId)
        {

            // Converts the cached rows for the employee into new model objects; no match gives an
            // empty list.
            DataRow[] drs = Get_Ixmefen_UserView_byEmployeeId(employeeId);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// Ê†πÊçÆ EmployeeId Ëé∑Âèñ Ixmefen_UserView ÁöÑÊï∞ÊçÆË°åÁöÑÈõÜÂêà / 2011-7-8 11:54:11
        /// </summary>
        public static System.Data.DataTable GetDataTable_ByEmployeeId(int employeeId)
        {
            // Same clone-and-import copy as GetDataTable_ByDeptId, filtered on EmployeeId, so the
            // returned table is independent of the cache.
            System.Data.DataTable dtOriginal = GetAll_Ixmefen_UserView();
            //Â§çÂà∂ÂéüÂßãÊù°‰ª∂Ôºå‰∏çÂèòÊï∞Êìç‰Ωú
            System.Data.DataTable dtNew = dtOriginal.Clone();
            System.Data.DataRow[] drs = dtOriginal.Select("[EmployeeId]=" + employeeId + "");
            foreach (System.Data.DataRow dr in drs) dtNew.ImportRow(dr);
            return dtNew;
        }




        #endregion

        #endregion
    }
}
