/*
 * Holds the constants this partial class shares, along with account operations for users: login
 * and password checks, registration and activation, password, email, IP and profile updates, and
 * changes made by admins. Most of them call named stored procedures through
 * DbHelperSQL.RunProcedure. The ones that read an out return value report success only when it is
 * above 0. Many take the current account and user ids from Common.GalroliaHelper's session
 * accessors instead of from arguments, so they act on the signed-in user. Id and name lookups
 * reuse the "/Ixmefen_User" cache from the Crud part, while GetOnePublicUser and GetUserByUserName
 * fill a separate cache entry.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using Ixmefen.Common;
using Ixmefen;


using Ixmefen.Cache;
using Ixmefen.DBUtility;
using Ixmefen.Model;

namespace Ixmefen.DAL
{
	/// <summary>
	/// Ixmefen_User.
	/// </summary>
	public partial class Ixmefen_User
	{
		#region		Field

		/// <summary>
		/// Ordering clause that GetList, Query and the cache loaders append straight after a table
		/// name or filter. It starts with spaces so no separator is needed, and it sorts by
		/// UserOrder.
		/// </summary>
		public const string OrderByStr = "  order by  UserOrder ";

		/// <summary>
		/// Key column name. It is joined into SQL text and DataTable expressions and handed to
		/// DbHelperSQL, so it must match the real column.
		/// </summary>
		public const string KeyField = "UserId";  //Key
		/// <summary>
		/// Table name passed to DbHelperSQL's GetMaxId, Exists and Query_page helpers.
		/// </summary>
		public const string TableName = "Ixmefen_User";		//your table name

		#endregion

		

	

	


		#region	Get

        /// <summary>
        /// On a miss, loads SELECT * into its own cache key, "/Ixmefen_Entity", which is kept apart
        /// from the "/Ixmefen_User" entry used elsewhere.
        /// </summary>
        public static DataTable GetOnePublicUser(string UserName)
        {
            DataTable dt;
            dt = Caches.GetCache("/Ixmefen_Entity");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT * FROM [Ixmefen_User] ");
                Caches.AddIntoCache("/Ixmefen_Entity", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }

            // The DataView trims the stored name before comparing, so a stored " abc " matches
            // "abc". The argument is trimmed and its quotes doubled, and ToTable returns a new
            // table holding only the matches.
            DataView dv = new DataView(dt, " TRIM([USERNAME])='" + UserName.Trim().Replace("'", "''") + "'  ", "", DataViewRowState.CurrentRows);
            return dv.ToTable();
        }
      
        /// <summary>    /// UserName   /// </summary>
        public static DataTable GetUserByUserName(string UserName)
        {
            // Uses the same "/Ixmefen_Entity" cache as GetOnePublicUser.
            DataTable dt;
            dt = Caches.GetCache("/Ixmefen_Entity");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT * FROM [Ixmefen_User] ");
                Caches.AddIntoCache("/Ixmefen_Entity", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }

            // Compares the stored UserName without trimming it; only the argument is trimmed and
            // has its quotes doubled.
            DataView dv = new DataView(dt, "UserName='" + UserName.Trim().Replace("'", "''") + "' ", "", DataViewRowState.CurrentRows);
            return dv.ToTable();
        }

        /// <summary>        /// UserName        /// </summary>
        public static string GetRoles(string UserName)
        {
            // Gives "" for a blank name or a user with no role rows. Otherwise names are wrapped
            // in commas, for example ",Admin,Editor," for two roles, so each name is delimited on
            // both sides.
            if (UserName.Trim() == "") return ""; 
                string roles = ",";
                DataRow[] rows = Ixmefen_UserRoleView.Get_Ixmefen_UserRoleView_byUserName(UserName.Trim());
                string _roleName = null;
				if(rows==null||rows.Length<1) return ""; 
                for (int i = 0; i < rows.Length; i++)
                {
                    _roleName = rows[i]["RoleName"].ToString().Trim();
					// Blank role names are skipped, so a user whose rows all have blank names gets
					// the single string ",".
					if(_roleName!="")roles = roles + _roleName + ",";
                }
                return roles;
            
        }


		
        /// <summary>
        /// Check username and password.
        /// </summary>
        /// <param name="username">username.</param>
        /// <param name="password">password.</param>
        /// <returns>Model.Ixmefen_User if username and password are correct.</returns>
        public static Model.Ixmefen_User CheckPassword(string username, string password)
        {
            // User name and password go to Ixmefen_User_CheckPasswordByUserName as parameters, and
            // the procedure decides whether they match. The first returned row becomes the model;
            // no row gives null.
            SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar, 50),
					new SqlParameter("@Password", SqlDbType.VarChar, 50)};
            parameters[0].Value = username;
            parameters[1].Value = password;


            DataSet ds = DbHelperSQL.RunProcedure("Ixmefen_User_CheckPasswordByUserName", parameters, "ds");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ConvertToObj(ds.Tables[0].Rows[0]);
            }
            else
                return null;
            
        }

        /// <summary>
        /// Check email and password.
        /// </summary>
        /// <param name="email">email.</param>
        /// <param name="password">password.</param>
        /// <returns>Model.Ixmefen_User if username and password are correct.</returns>
        public static Model.Ixmefen_User CheckPasswordByEmail(string email, string password)
        {
            // Same check by email through Ixmefen_User_CheckPasswordByEmail2. The first returned
            // row becomes the model; no row gives null.
            SqlParameter[] parameters = {
					new SqlParameter("@Email", SqlDbType.VarChar, 70),
					new SqlParameter("@Password", SqlDbType.VarChar, 50)};
            parameters[0].Value = email;
            parameters[1].Value = password;

            DataSet ds = DbHelperSQL.RunProcedure("Ixmefen_User_CheckPasswordByEmail2", parameters, "ds");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ConvertToObj(ds.Tables[0].Rows[0]);
            }
            else
                return null;
        }

		/// <summary>
        /// Check UserId and password.
        /// </summary>
        /// <param name="UserId">UserId.</param>
        /// <param name="password">password.</param>
        /// <returns>Model.Ixmefen_User if UserId and password are correct.</returns>
		public static Model.Ixmefen_User CheckPassword(int UserId, string password)
        {
            // Same check by UserId through Ixmefen_User_CheckPasswordByUserId, returning the model
            // or null.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int, 4),
					new SqlParameter("@Password", SqlDbType.VarChar, 50)};
			parameters[0].Value = UserId;
            parameters[1].Value = password;

            DataSet ds = DbHelperSQL.RunProcedure("Ixmefen_User_CheckPasswordByUserId", parameters, "ds");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ConvertToObj(ds.Tables[0].Rows[0]);
			}
			else
				return null;
		}

		/// <summary>
        /// Check UserId and password is correct.
        /// </summary>
        /// <param name="UserId">UserId.</param>
        /// <param name="password_Encrypt">password.</param>
        /// <returns>true is ok.</returns>
        public static bool PasswordIsOK(int UserId, string password_Encrypt)
        {
            // Calls the same procedure as CheckPassword(int, string) but only asks whether any row
            // came back; the row's contents are ignored.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int, 4),
					new SqlParameter("@Password", SqlDbType.VarChar, 50)};
            parameters[0].Value = UserId;
            parameters[1].Value = password_Encrypt;

            DataSet ds = DbHelperSQL.RunProcedure("Ixmefen_User_CheckPasswordByUserId", parameters, "ds");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Check UserId and password is correct.
        /// </summary>
        /// <param name="AccountId">AccountId.</param>
        /// <param name="UserId">UserId.</param>
        /// <param name="password_Encrypt">password.</param>
        /// <returns>true is ok.</returns>
        public static bool PasswordIsOK(int AccountId, int UserId, string password_Encrypt)
        {
            // Like the two-argument check, but the account id goes to
            // Ixmefen_User_CheckPasswordByUserId2 as well.
            SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int, 4),
					new SqlParameter("@UserId", SqlDbType.Int, 4),
					new SqlParameter("@Password", SqlDbType.VarChar, 50)};
            parameters[0].Value = AccountId;
            parameters[1].Value = UserId;
            parameters[2].Value = password_Encrypt;

            DataSet ds = DbHelperSQL.RunProcedure("Ixmefen_User_CheckPasswordByUserId2", parameters, "ds");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            else
                return false;
        }

		/// <summary>
        /// Check username and password is correct.
        /// </summary>
        /// <param name="username">username.</param>
        /// <param name="password_Encrypt">password.</param>
        /// <returns>true is ok.</returns>
        public static bool PasswordIsOK(string username, string password_Encrypt)
        {
            // Presence test through the same procedure CheckPassword(string, string) uses.
            SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar, 20),
					new SqlParameter("@Password", SqlDbType.VarChar, 50)};
            parameters[0].Value = username;
            parameters[1].Value = password_Encrypt;

            DataSet ds = DbHelperSQL.RunProcedure("Ixmefen_User_CheckPasswordByUserName", parameters, "ds");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Always uses the web.config connection string. ReturnValue starts at -1 and the result is
        /// true only when the procedure reports a value above 0.
        /// </summary>
        public static bool UpdatePassword(int AccountId, int UserId, string password_Encrypt)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int, 4),
					new SqlParameter("@UserId", SqlDbType.Int, 4),
					new SqlParameter("@Password", SqlDbType.VarChar, 100)};
            parameters[0].Value = AccountId;
            parameters[1].Value = UserId;
            parameters[2].Value = password_Encrypt;

            int ReturnValue = -1;
            DbHelperSQL.RunProcedure("Ixmefen_User_UpdatePassword2", parameters, out ReturnValue, ConnectString.GetConnectionString_ByWebConfig());

            if (ReturnValue > 0) return true; else return false;
        }

        /// <summary>
        /// Update password.
        /// </summary>
        /// <param name="UserId">UserId.</param>
        /// <param name="password_Encrypt">password.</param>
        /// <returns>true is ok.</returns>
        public static bool UpdatePassword(int UserId, string password_Encrypt, string MyConnectionString)
        {
            // A null or empty MyConnectionString selects the RunProcedure overload without a
            // connection string.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int, 4),
					new SqlParameter("@Password", SqlDbType.VarChar, 100)};
            parameters[0].Value = UserId;
            parameters[1].Value = password_Encrypt;

            int ReturnValue = -1;
            if (MyConnectionString!=null && MyConnectionString!="")
                DbHelperSQL.RunProcedure("Ixmefen_User_UpdatePassword", parameters, out ReturnValue, MyConnectionString);
            else
                DbHelperSQL.RunProcedure("Ixmefen_User_UpdatePassword", parameters, out ReturnValue);

            if (ReturnValue > 0) return true; else return false;
        }
        /// <summary>
        /// Update password.
        /// </summary>
        /// <param name="UserId">UserId.</param>
        /// <param name="password_Encrypt">password.</param>
        /// <returns>true is ok.</returns>
        public static bool UpdatePassword(int UserId, string password_Encrypt)
        {
            // Default-connection form of UpdatePassword(int, string, string).
            return UpdatePassword(UserId, password_Encrypt, null);
        }

        /// <summary>
        /// 获取用户数
        /// </summary>
        public static int GetUserCount()
        {
            // Counts with ConnectString.GetConnectionString rather than the web.config variant
            // most methods here use; the number comes from ExecuteScalar.
            return DbHelperSQL.ExecuteScalar("select count(*) from Ixmefen_User", ConnectString.GetConnectionString());
        }

        /// <summary>
        /// 用户名 转换为 UserId
        /// if=-1  is not exists.
        /// </summary>
        /// <returns>UserId.</returns>
        public static int GetUserId(string UserName)
        {
            // Returns -1 for a null or blank name or when the cached table has no match. Otherwise
            // it converts the first match's UserId text with StrToInt.
            if (UserName == null || UserName.Trim() == "") return -1;
            DataRow[] rows = Get_Ixmefen_User_BystrWhere("UserName='" + UserName.Trim().Replace("'", "''") + "'");
            if(rows==null||rows.Length<1) return -1; else return Ixmefen.Common.TypeConverter.StrToInt(rows[0][KeyField].ToString());
        }
       /// <summary>
        /// Get UserName by UserId.
        /// </summary>
        /// <returns>UserName.</returns>
        public static string GetUserName(int UserId)
        {
            // Looks the id up in the cached table. An unknown id gives "", while the two-argument
            // GetUserName returns null.
            DataRow[] rows = Get_Ixmefen_User_BystrWhere("UserId="+UserId.ToString()+"");
            if(rows==null||rows.Length<1) return ""; else return rows[0]["UserName"].ToString().Trim();
        }
        /// <summary>
        /// 通过用户获取部门名称.
        /// </summary>
        /// <returns></returns>
        public static string GetDeptName(int UserId)
        {
            // Reads DeptName from the row Ixmefen_UserDeptView.GetDataRow returns for the user,
            // trimmed; "" when there is no row.
            System.Data.DataRow row = Ixmefen_UserDeptView.GetDataRow(UserId, ConnectString.GetConnectionString_ByWebConfig());
            if (row==null) return ""; else return row["DeptName"].ToString().Trim();
        }
        /// <summary>
        /// 通过用户(UserName)获取部门名称.
        /// </summary>
        /// <returns></returns>
        public static string GetDeptName(string UserName)
        {
            // Same as the UserId form, but the view row is found by user name.
            System.Data.DataRow row = Ixmefen_UserDeptView.GetDataRow_byUserName(UserName, ConnectString.GetConnectionString_ByWebConfig());
            if (row==null) return ""; else return row["DeptName"].ToString().Trim();
        }

        /// <summary>
        /// UserId is SuperAdmin?
        /// </summary>
        /// <param name="UserId"></param>
        /// <returns></returns>
        public static bool IsSuperAdmin(int UserId)
        {
            // A user missing from the cache counts as not a super admin.
            DataRow[] rows = Get_Ixmefen_User_BystrWhere("UserId=" + UserId.ToString() + "");
            if (rows == null || rows.Length < 1) return false; 
            // A bit column turns into the text True or False, so lowering it and comparing with
            // "true" tests the flag.
            if (rows[0]["SuperAdmin"].ToString().Trim().ToLower() == "true") return true; else return false;
        }


        public static DataTable GetDataTable_BystrWhere(string strWhere)
        {
            // strWhere is a DataTable.Select expression over the cached rows. The matches are
            // imported into a schema clone, so the returned table is detached from the cache.
            DataTable dt = GetAll_Ixmefen_User();
            DataTable dtNew = dt.Clone();//copy表结构信息
            DataRow[] drs = dt.Select(strWhere);//过滤数据
            foreach (DataRow dr in drs) dtNew.ImportRow(dr);//填充符条件的数据到新的datatable
            return dtNew;	            
        }

        public static System.Data.DataSet GetTheSameDeptUser(int UserId, string MyConnectionString)
        {
            // Reads the user with GetModel, then returns every user sharing that DeptId, the user
            // included. null when the user is not found.
            Ixmefen.Model.Ixmefen_User user = Ixmefen.DAL.Ixmefen_User.GetModel(UserId,MyConnectionString);
            if (user != null)
            {
                return GetDataSet_byDeptId(user.DeptId, MyConnectionString);
            }
            else
                return null;
        }

		#endregion
		

        #region PasswordIsOK


        /// <summary>
        /// Check Email and password is correct.
        /// </summary>
        /// <param name="AccountId">AccountId.</param>
        /// <param name="UserId">UserId.</param>
        /// <param name="Email">Email.</param>
        /// <param name="password_Encrypt">password.</param>
        /// <returns>true is ok.</returns>
        public static bool PasswordIsOK(int AccountId, int UserId, string Email, string password_Encrypt)
        {
            // Checks email and password together with account and user ids through
            // Ixmefen_User_CheckPasswordByEmail; true whenever a row comes back.
            SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int, 4),
					new SqlParameter("@UserId", SqlDbType.Int, 4),
					new SqlParameter("@Email", SqlDbType.VarChar, 100),
					new SqlParameter("@Password", SqlDbType.VarChar, 100)};
            parameters[0].Value = AccountId;
            parameters[1].Value = UserId;
            parameters[2].Value = Email;
            parameters[3].Value = password_Encrypt;

            DataSet ds = DbHelperSQL.RunProcedure("Ixmefen_User_CheckPasswordByEmail", parameters, "ds");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            else
                return false;
        }
        #endregion

        #region UserNameIsExists

        /// <summary>
        /// Check UserName is exists.
        /// </summary>
        /// <param name="UserName">UserName params.</param>
        /// <returns>true is ok.</returns>
        public static bool UserNameIsExists(string UserName)
        {
            // Default-connection form that uses the web.config connection string.
            return UserNameIsExists(UserName, ConnectString.GetConnectionString_ByWebConfig());
        }
        /// <summary>
        /// Check UserName is exists.
        /// </summary>
        /// <param name="UserName">UserName params.</param>
        /// <returns>true is ok.</returns>
        public static bool UserNameIsExists(string UserName, string connStr)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar, 25)};
            parameters[0].Value = UserName;

            // True when the scalar from Ixmefen_User_CheckUserName is above 0.
            if (DbHelperSQL.RunProcedure_ExecuteScalar("Ixmefen_User_CheckUserName", parameters, connStr) > 0)
                return true;
            else
                return false;
        }
        #endregion
        #region EmailIsExists

        /// <summary>
        /// Check the email is exists.
        /// </summary>
        /// <param name="Email">Email params.</param>
        /// <returns>true is ok.</returns>
        public static bool EmailIsExists(string Email)
        {
            // Default-connection form of the email check.
            return EmailIsExists(Email, ConnectString.GetConnectionString_ByWebConfig());
        }
        /// <summary>
        /// Check the email is exists.
        /// </summary>
        /// <param name="Email">Email params.</param>
        /// <returns>true is ok.</returns>
        public static bool EmailIsExists(string Email, string connStr)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@Email", SqlDbType.VarChar, 50)};
            parameters[0].Value = Email;

            // True when the scalar from Ixmefen_User_CheckEmail is above 0.
            if (DbHelperSQL.RunProcedure_ExecuteScalar("Ixmefen_User_CheckEmail", parameters, connStr) > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Check the email is exists.
        /// </summary>
        /// <param name="Email">Email params.</param>
        /// <returns>true is ok.</returns>
        public static bool EmailIsExists(int UserId, string Email)
        {
            // Default-connection form of the UserId-aware email check.
            return EmailIsExists(UserId, Email, ConnectString.GetConnectionString_ByWebConfig());
        }
        /// <summary>
        /// Check the email is exists.
        /// </summary>
        /// <param name="Email">Email params.</param>
        /// <returns>true is ok.</returns>
        public static bool EmailIsExists(int UserId, string Email, string connStr)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int, 4),
					new SqlParameter("@Email", SqlDbType.VarChar, 50)};
            parameters[0].Value = UserId;
            parameters[1].Value = Email;

            // Sends UserId with the email to Ixmefen_User_CheckEmail2; the stored procedure alone
            // decides how the id is used.
            if (DbHelperSQL.RunProcedure_ExecuteScalar("Ixmefen_User_CheckEmail2", parameters, connStr) > 0)
                return true;
            else
                return false;
        }
        #endregion

        #region Email

        /// <summary>
        /// UpdateEmail of User.
        /// </summary>
        /// <param name="AccountId">AccountId.</param>
        /// <param name="UserId">UserId.</param>
        /// <param name="Email">Email.</param>
        /// <returns>true is ok.</returns>
        public static bool UpdateEmail(int AccountId, int UserId, string Email)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int, 4),
					new SqlParameter("@UserId", SqlDbType.Int, 4),
					new SqlParameter("@Email", SqlDbType.VarChar, 100)};
            parameters[0].Value = AccountId;
            parameters[1].Value = UserId;
            parameters[2].Value = Email;

            int ReturnValue = -1;
            // Uses the web.config connection. Success needs a returned value above 0, and
            // ReturnValue starts at -1.
            DbHelperSQL.RunProcedure("Ixmefen_User_UpdateEmail", parameters, out ReturnValue, ConnectString.GetConnectionString_ByWebConfig());

            if (ReturnValue > 0) return true; else return false;
        }
        /// <summary>
        /// UpdateEmail of User.
        /// </summary>
        /// <param name="AccountId">AccountId.</param>
        /// <param name="UserId">UserId.</param>
        /// <param name="Email">Email.</param>
        /// <returns>true is ok.</returns>
        public static bool UpdateEmail2(int AccountId, int UserId, string Email)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int, 4),
					new SqlParameter("@UserId", SqlDbType.Int, 4),
					new SqlParameter("@Email", SqlDbType.VarChar, 100)};
            parameters[0].Value = AccountId;
            parameters[1].Value = UserId;
            parameters[2].Value = Email;

            int ReturnValue = -1;
            // Same parameters as UpdateEmail, but runs Ixmefen_User_UpdateEmail2.
            DbHelperSQL.RunProcedure("Ixmefen_User_UpdateEmail2", parameters, out ReturnValue, ConnectString.GetConnectionString_ByWebConfig());

            if (ReturnValue > 0) return true; else return false;
        }

        #endregion

        #region Account

        /// <summary>
        /// Create user account.
        /// </summary>
        /// <param name="UserName">params.</param>
        /// <param name="Email">params.</param>
        /// <param name="Password">params.</param>
        /// <param name="AccountId">params.</param>
        /// <param name="UserId">params.</param>
        /// <returns>true is ok.</returns>
        public static bool Register(string UserName, string Email, string Password, ref int AccountId, ref int UserId)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar,20),
					new SqlParameter("@Email", SqlDbType.VarChar,50),
					new SqlParameter("@Password", SqlDbType.VarChar,100)};
            parameters[0].Value = UserName;
            parameters[1].Value = Email;
            parameters[2].Value = Password;

            // Ixmefen_Account_CreateUserAccount creates the account and its user; the new ids come
            // back in the first result row.
            DataSet ds = DbHelperSQL.RunProcedure("Ixmefen_Account_CreateUserAccount", parameters, "ds");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // The first two columns of the first row are cast to int as AccountId and UserId.
                // A column of another type makes the cast throw, and with no row both ref values
                // keep what the caller passed.
                AccountId = (int)ds.Tables[0].Rows[0][0];
                UserId = (int)ds.Tables[0].Rows[0][1];
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Remove creating account.
        /// </summary>
        /// <param name="AccountId">AccountId.</param>
        /// <param name="UserId">UserId.</param>
        /// <returns>true is ok.</returns>
        public static bool RemoveCreatingAccount(int AccountId, int UserId)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int, 4),
					new SqlParameter("@UserId", SqlDbType.Int, 4)};
            parameters[0].Value = AccountId;
            parameters[1].Value = UserId;

            int ReturnValue = -1;
            // Reports success only when Ixmefen_Account_RemoveCreatingAccount returns a value
            // above 0.
            DbHelperSQL.RunProcedure("Ixmefen_Account_RemoveCreatingAccount", parameters, out ReturnValue, ConnectString.GetConnectionString_ByWebConfig());

            if (ReturnValue > 0) return true; else return false;
        }
        /// <summary>
        /// Activate Account.
        /// </summary>
        /// <param name="ValidateCode">ValidateCode.</param>
        /// <param name="AccountId">AccountId.</param>
        /// <param name="UserId">UserId.</param>
        /// <returns>true is ok.</returns>
        public static bool ActivateAccount(Guid ValidateCode, int AccountId, int UserId)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@ValidateCode", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@AccountId", SqlDbType.Int, 4),
					new SqlParameter("@UserId", SqlDbType.Int, 4)};
            parameters[0].Value = ValidateCode;
            parameters[1].Value = AccountId;
            parameters[2].Value = UserId;

            DataSet ds = DbHelperSQL.RunProcedure("Ixmefen_Account_ActivateAccount", parameters, "ds");
            // Needs a returned row whose first cell, cast to int, is above 0. An empty result or a
            // 0 means the account was not activated.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && (int)ds.Tables[0].Rows[0][0] > 0)
            {
                return true;
            }
            else
                return false;
        }

        #endregion


        /// <summary>
        /// Get UserName.
        /// </summary>
        /// <param name="AccountId">AccountId.</param>
        /// <param name="UserId">UserId.</param>
        /// <returns>UserName is ok.</returns>
        public static string GetUserName(int AccountId, int UserId)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int, 4),
					new SqlParameter("@UserId", SqlDbType.Int, 4)};
            parameters[0].Value = AccountId;
            parameters[1].Value = UserId;

            // Returns the first cell as text, or null when no row comes back; the one-argument
            // GetUserName returns "" for a miss instead.
            DataSet ds = DbHelperSQL.RunProcedure("Ixmefen_User_GetUserName", parameters, "ds");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0][0].ToString();
            }
            else
                return null;
        }


        /// <summary>
        /// UserIds
        /// </summary>
        /// <param name="UserIds"></param>
        /// <returns>UserId,UserName,Email</returns>
        public static DataTable GetEmailList(string UserIds)
        {
            // A null or empty list gives null without calling the procedure.
            if (Common.Utils.StrIsNullOrEmpty(UserIds)) return null;
            string _ids = "";
            // Keeps only trimmed entries that pass Common.Validator.IsValidInt2. For "3,,7" the
            // empty middle entry is skipped, and the procedure gets "3,7" when both numbers pass.
            foreach (string i in UserIds.Split(','))
            {
                if (Common.Utils.StrIsNullOrEmpty(i)) continue;
                if (Common.Validator.IsValidInt2(i))
                    _ids += i.Trim() + ",";
            }
            // Drops the trailing comma. If no entry passed, _ids stays "" and is sent as it is.
            if (_ids.Length > 1 && _ids[_ids.Length - 1] == ',') _ids = _ids.Substring(0, _ids.Length - 1);
            SqlParameter[] parameters = {
					new SqlParameter("@UserIds", SqlDbType.VarChar,6000)};
            // The joined ids travel as one varchar parameter of size 6000; the procedure splits
            // them.
            parameters[0].Value = _ids;

            DataSet ds = DbHelperSQL.RunProcedure("Ixmefen_User_GetEmailList", parameters, "ds");
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            else
                return null;
        }

       

        /// <summary>
        /// Update user's CurSystemId
        /// </summary>
        /// <returns></returns>
        public static bool UpdateCurSystemId(int SystemId, ref string ErrorMsg)
        {
            // Account and user ids come from the session, so only the signed-in user's CurSystemId
            // changes; SystemId is the only value the caller chooses.
            int AccountId = Common.GalroliaHelper.GetUserAccountId_FromSession();
            int UserId = Common.GalroliaHelper.GetUserId_FromSession();
            SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int, 4),
					new SqlParameter("@SystemId", SqlDbType.Int, 4),
					new SqlParameter("@UserId", SqlDbType.Int, 4)};
            parameters[0].Value = AccountId;
            parameters[1].Value = SystemId;
            parameters[2].Value = UserId;

            int ReturnValue = -1;
            DbHelperSQL.RunProcedure("Ixmefen_User_UpdateCurSystemId", parameters, out ReturnValue, ConnectString.GetConnectionString_ByWebConfig());

            if (ReturnValue > 0) return true; else return false;
        }


        /// <summary>
        /// Update user's RestrictIp
        /// </summary>
        /// <returns></returns>
        public static bool UpdateIp(bool RestrictIp, string Ips)
        {
            // Same session-bound pattern: the RestrictIp flag and the Ips text are written for the
            // signed-in user only.
            int AccountId = Common.GalroliaHelper.GetUserAccountId_FromSession();
            int UserId = Common.GalroliaHelper.GetUserId_FromSession();
            SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int, 4),
					new SqlParameter("@UserId", SqlDbType.Int, 4),
					new SqlParameter("@RestrictIp", SqlDbType.Bit),
                    new SqlParameter("@Ips", SqlDbType.VarChar,500)};
            parameters[0].Value = AccountId;
            parameters[1].Value = UserId;
            parameters[2].Value = RestrictIp;
            parameters[3].Value = Ips;

            int ReturnValue = -1;
            DbHelperSQL.RunProcedure("Ixmefen_User_UpdateIp", parameters, out ReturnValue, ConnectString.GetConnectionString_ByWebConfig());

            if (ReturnValue > 0) return true; else return false;
        }

        public static string GetIp(int AccountId, int UserId)
        {
            // Returns the first cell of Ixmefen_User_GetIp's result as text, or null when no row
            // comes back.
            SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int, 4),
					new SqlParameter("@UserId", SqlDbType.Int, 4)};
            parameters[0].Value = AccountId;
            parameters[1].Value = UserId;
            DataSet ds = DbHelperSQL.RunProcedure("Ixmefen_User_GetIp", parameters, "ds");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0][0].ToString();
            }
            else
                return null;
        }

        public static System.Data.DataSet GetUserByAccountId_Simple(int AccountId)
        {
            SqlParameter[] parameters = {
				new SqlParameter("@AccountId", SqlDbType.Int,4)
					};
            parameters[0].Value = AccountId;
            // Returns the procedure's DataSet as it is, with no check for tables or rows.
            return DbHelperSQL.RunProcedure("Ixmefen_User_GetUserByAccountId_Simple", parameters, "ds");
        }

        /// <summary>
        /// Get current user paging.
        /// </summary>
        /// <param name="PageSize">PageSize.</param>
        /// <param name="PageIndex">PageIndex.</param>
        /// <returns>dataset users.</returns>
        public static DataSet GetMyUser(int PageSize, int PageIndex)
        {
            // Pages the users of the signed-in account; the account id comes from the session, not
            // from an argument.
            int tmp_AccountId = Ixmefen.Common.GalroliaHelper.GetUserAccountId_FromSession();
            IDataParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int,4),
                    new SqlParameter("@PageSize", SqlDbType.Int, 4),
					new SqlParameter("@PageIndex", SqlDbType.Int, 4)
					 };
            parameters[0].Value = tmp_AccountId;
            parameters[1].Value = PageSize;
            parameters[2].Value = PageIndex;

            // The account id text is the third RunProcedure argument, where most other calls here
            // pass "ds". The DataSet is returned only when it holds at least one table.
            DataSet ds = DbHelperSQL.RunProcedure("Ixmefen_User_GetListByAccountId_Page",
                parameters, tmp_AccountId.ToString(), ConnectString.GetConnectionString_ByWebConfig());
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Get Current User Self.
        /// </summary>
        /// <returns></returns>
        public static DataSet GetMyMsg()
        {
            // Reads the signed-in user's own record through Ixmefen_User_GetUserById, using both
            // ids from the session.
            int tmp_AccountId = Ixmefen.Common.GalroliaHelper.GetUserAccountId_FromSession();
            int tmp_UserId = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();
            IDataParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int,4),
					new SqlParameter("@UserId", SqlDbType.Int,4)
					 };
            parameters[0].Value = tmp_AccountId;
            parameters[1].Value = tmp_UserId;

            DataSet ds = DbHelperSQL.RunProcedure("Ixmefen_User_GetUserById",
                parameters, tmp_AccountId.ToString(), ConnectString.GetConnectionString_ByWebConfig());
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds;
            }
            else
                return null;
        }

        /// <summary>
        /// Set Current User Self.
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool SetMyMsg(Ixmefen.Model.Ixmefen_User model)
        {
            // Updates the signed-in user's own profile. Both the matching UserId and the AccountId
            // come from the session, whatever the model holds.
            int tmp_AccountId = Ixmefen.Common.GalroliaHelper.GetUserAccountId_FromSession();
            int tmp_UserId = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();

            model.AccountId = tmp_AccountId;//强制不允许修改AccountId

            // Writes only profile columns; name, email, password, group and flags stay as they
            // are.
            string strSQL = @"update Ixmefen_User set [RealName]=@RealName,[PositionId]=@PositionId,[Address]=@Address,
[Sex]=@Sex,[Telephone]=@Telephone,
[Phone]=@Phone,[Birthday]=@Birthday,
[Http]=@Http,[Editor]=@Editor,
[EditTime]=@EditTime
 where[AccountId]=@AccountId and  [UserId]=@UserId ";

            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int, 4),
					new SqlParameter("@RealName", SqlDbType.VarChar,20),
					new SqlParameter("@Address", SqlDbType.VarChar,150),
					new SqlParameter("@AccountId", SqlDbType.Int, 4),
					new SqlParameter("@PositionId", SqlDbType.Int, 4),
					new SqlParameter("@Sex", SqlDbType.VarChar,50),
					new SqlParameter("@Telephone", SqlDbType.VarChar,50),
					new SqlParameter("@Phone", SqlDbType.VarChar,50),
					new SqlParameter("@Birthday", SqlDbType.DateTime),
					new SqlParameter("@Http", SqlDbType.VarChar,100),
					new SqlParameter("@Editor", SqlDbType.VarChar,50),
					new SqlParameter("@EditTime", SqlDbType.DateTime)};
            parameters[0].Value = tmp_UserId;
            parameters[1].Value = model.RealName;
            parameters[2].Value = model.Address;
            parameters[3].Value = model.AccountId;
            parameters[4].Value = model.PositionId;
            parameters[5].Value = model.Sex;
            parameters[6].Value = model.Telephone;
            parameters[7].Value = model.Phone;
            // An unset birthday becomes SqlDateTime.MinValue, converted through its string form,
            // because DateTime.MinValue falls outside the SQL Server datetime range.
            parameters[8].Value = (model.Birthday == DateTime.MinValue) ? Convert.ToDateTime(System.Data.SqlTypes.SqlDateTime.MinValue.ToString()) : model.Birthday;
            parameters[9].Value = model.Http;
            // Editor is the session user's name and EditTime the current local time; the model's
            // values for these are not used.
            parameters[10].Value = Common.GalroliaHelper.GetUserName_FromSession();
            parameters[11].Value = DateTime.Now;

            return DbHelperSQL.ExecuteNonQuery(strSQL, parameters);
        }


        /// <summary>
        /// Get default user defind by Current User.
        /// </summary>
        /// <param name="UserName"></param>
        /// <returns></returns>
        public static DataRow GetUserMsgByUserName(string UserName)
        {
            // A null or empty name gives null without a database call. Otherwise the first row
            // from Ixmefen_User_GetUserByUserName is returned, or null.
            if (Common.Utils.StrIsNullOrEmpty(UserName)) return null;
            IDataParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar,50)
					 };
            parameters[0].Value = UserName;

            DataSet ds = DbHelperSQL.RunProcedure("Ixmefen_User_GetUserByUserName",
                parameters, UserName.ToString(), ConnectString.GetConnectionString_ByWebConfig());
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0];
            }
            else
                return null;
        }
        /// <summary>
        /// 获取我的在线OA用户名
        /// </summary>
        /// <returns></returns>
        public static string GetMyIxmefenUserName()
        {
            int tmp_UserId = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();
            // Returns null without a query when no user id is in the session, which means an id
            // below 1.
            if (tmp_UserId < 1) return null;
            IDataParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)
					 };
            parameters[0].Value = tmp_UserId;

            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_User_GetIxmefenUserName",
                parameters, tmp_UserId.ToString(), ConnectString.GetConnectionString_ByWebConfig());
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0][0].ToString();
            }
            else
                return null;
        }
        /// <summary>
        /// 设置我的在线OA用户名
        /// </summary>
        /// <param name="IxmefenUserName"></param>
        /// <returns></returns>
        public static bool SetMyIxmefenUserName(string IxmefenUserName)
        {
            int tmp_UserId = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();
            if (tmp_UserId < 1) return false;
            // The name is cleaned with the name-specific helper before it goes out as a varchar of
            // size 30; there is no call when no user is signed in.
            IxmefenUserName = Common.GalroliaHelper.RemoveUnSafeOfSqlName(IxmefenUserName);
            IDataParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@IxmefenUserName", SqlDbType.VarChar,30)
					 };
            parameters[0].Value = tmp_UserId;
            parameters[1].Value = IxmefenUserName;

            int ReturnValue = -1;
            DbHelperSQL.RunProcedure("IxmefenRun_User_SetIxmefenUserName",
                parameters, out ReturnValue, ConnectString.GetConnectionString_ByWebConfig());
            if (ReturnValue > 0) return true; else return false;
        }

        #region
        /// <summary>
        /// Get User main msg.
        /// </summary>
        /// <param name="id">id.</param>
        /// <param name="qType">qType.</param>
        /// <returns>DataSet.</returns>
        public static DataSet GetUserMainMsgById(int id, int qType)
        {
            // The account id comes from the session, while id and qType come from the caller and
            // are passed to IxmefenRun_User_GetUserMainMsgById.
            IDataParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int,4),
					new SqlParameter("@qType", SqlDbType.Int,4),
					new SqlParameter("@accountId", SqlDbType.Int,4)
					 };
            parameters[0].Value = id;
            parameters[1].Value = qType;
            parameters[2].Value = Ixmefen.Common.GalroliaHelper.GetUserAccountId_FromSession();

            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_User_GetUserMainMsgById",
                parameters, id.ToString(), ConnectString.GetConnectionString_ByWebConfig());
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// setz
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool SetMyMsg2(Ixmefen.Model.Ixmefen_User model, int userGroupId)
        {
            // Acts only on the signed-in user, and only if that user is in the session account
            // with the given group.
            int tmp_AccountId = Ixmefen.Common.GalroliaHelper.GetUserAccountId_FromSession();
            int tmp_UserId = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();

            model.AccountId = tmp_AccountId;//强制不允许修改AccountId

            // First counts the matching row; false is returned unless the session user, the
            // session account and userGroupId match together. The ints go into the text as bare
            // numbers.
            if (DbHelperSQL.ExecuteScalar("select count(1) from Ixmefen_User " +
                " where [AccountId]=" + tmp_AccountId + " and  [UserId]=" + tmp_UserId + " and  [GroupId]="+userGroupId+" ") < 1)
                return false;

            // Unlike SetMyMsg, this also writes PWD, DeptId and GroupId. It matches on userGroupId
            // but writes model.GroupId, so it can move the user to another group.
            string strSQL = @"update Ixmefen_User set [RealName]=@RealName,[PositionId]=@PositionId,[Address]=@Address,
[Sex]=@Sex,[Telephone]=@Telephone,[Phone]=@Phone,[Birthday]=@Birthday,[PWD]=@PWD,[DeptId]=@DeptId,[GroupId]=@GroupId,
[Editor]=@Editor,[EditTime]=@EditTime
 where[AccountId]=@AccountId and  [UserId]=@UserId  and  [GroupId]="+userGroupId+" ";

            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int, 4),
					new SqlParameter("@RealName", SqlDbType.VarChar,20),
					new SqlParameter("@Address", SqlDbType.VarChar,150),
					new SqlParameter("@AccountId", SqlDbType.Int, 4),
					new SqlParameter("@PositionId", SqlDbType.Int, 4),
					new SqlParameter("@Sex", SqlDbType.VarChar,50),
					new SqlParameter("@Telephone", SqlDbType.VarChar,50),
					new SqlParameter("@Phone", SqlDbType.VarChar,50),
					new SqlParameter("@Birthday", SqlDbType.DateTime),
					new SqlParameter("@DeptId", SqlDbType.Int,4),
					new SqlParameter("@Editor", SqlDbType.VarChar,50),
					new SqlParameter("@EditTime", SqlDbType.DateTime),
                    new SqlParameter("@PWD", SqlDbType.VarChar,100),
                    new SqlParameter("@RegistedDate", SqlDbType.DateTime),
                    new SqlParameter("@SuperAdmin", SqlDbType.Bit,1),
                    new SqlParameter("@CanLogin", SqlDbType.Bit,1),
                    new SqlParameter("@VisitTime", SqlDbType.Int,4),
                    new SqlParameter("@Online", SqlDbType.Bit,1),
                    new SqlParameter("@GroupId", SqlDbType.Int,4),
                    new SqlParameter("@UserName", SqlDbType.VarChar,50),
                    new SqlParameter("@Email", SqlDbType.VarChar,50)};
            parameters[0].Value = tmp_UserId;
            parameters[1].Value = model.RealName;
            parameters[2].Value = model.Address;
            parameters[3].Value = model.AccountId;
            parameters[4].Value = model.PositionId;
            parameters[5].Value = model.Sex;
            parameters[6].Value = model.Telephone;
            parameters[7].Value = model.Phone;
            // Same SqlDateTime.MinValue substitution as SetMyMsg for an unset birthday.
            parameters[8].Value = (model.Birthday == DateTime.MinValue) ? Convert.ToDateTime(System.Data.SqlTypes.SqlDateTime.MinValue.ToString()) : model.Birthday;
            parameters[9].Value = model.DeptId;
            // Editor is the session user's name and EditTime the current time.
            parameters[10].Value = Common.GalroliaHelper.GetUserName_FromSession();
            parameters[11].Value = DateTime.Now;
            parameters[12].Value = model.PWD;
            parameters[13].Value = DateTime.Now;
            if (model.UserName == "admin" && !model.SuperAdmin) parameters[14].Value = true; else parameters[14].Value = false;
            parameters[15].Value = true;
            parameters[16].Value = 1;
            parameters[17].Value = true;
            parameters[18].Value = model.GroupId;
            parameters[19].Value = model.UserName;
            parameters[20].Value = model.Email;


            return DbHelperSQL.ExecuteNonQuery(strSQL, parameters);
        }

        /// <summary>
        /// 创建用户
        /// </summary>
        /// <param name="RealName"></param>
        /// <param name="UserName"></param>
        /// <param name="Email"></param>
        /// <param name="Password"></param>
        /// <param name="GroupId"></param>
        /// <param name="UserId"></param>
        /// <returns></returns>
        public static bool CreateUser(string RealName, string UserName, string Email, string Password,int GroupId, ref int UserId)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar,50),
					new SqlParameter("@RealName", SqlDbType.VarChar,50),
					new SqlParameter("@Email", SqlDbType.VarChar,50),
					new SqlParameter("@Password", SqlDbType.VarChar,100),
                    new SqlParameter("@GroupId", SqlDbType.Int,4),
                    new SqlParameter("@AccountId", SqlDbType.Int,4)};
            parameters[0].Value = UserName;
            parameters[1].Value = RealName;
            parameters[2].Value = Email;
            parameters[3].Value = Password;
            parameters[4].Value =GroupId;
            // The account comes from the session. With none, meaning an id below 1, the method
            // returns false before the procedure runs and UserId is left unchanged.
            int tmp_AccountId=Ixmefen.Common.GalroliaHelper.GetUserAccountId_FromSession();
            if (tmp_AccountId< 1) return false;
            parameters[5].Value = tmp_AccountId;

            DataSet ds = DbHelperSQL.RunProcedure("Ixmefen_User_CreateUser", parameters, "ds");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // The first cell of the first row is cast to int as the new UserId.
                UserId = (int)ds.Tables[0].Rows[0][0];
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 删除临时申请账户
        /// </summary>
        /// <param name="UserId"></param>
        /// <returns></returns>
        public static bool DeleteInviteUser(int UserId)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int, 4)};
            parameters[0].Value = UserId;
            int ReturnValue = -1;
            // Uses the RunProcedure overload without a connection string; success needs a return
            // value above 0.
            DbHelperSQL.RunProcedure("Ixmefen_User_DeleteInviteUser", parameters, out ReturnValue);
            if (ReturnValue > 0) return true; else return false;
        }

        /// <summary>
        /// 通过邮箱地址修改密码
        /// </summary>
        /// <param name="email"></param>
        /// <param name="pwd"></param>
        /// <returns></returns>
        public static bool UpdatePasswordByEmail(string email,string pwd)
        {
            // Default-connection form that uses the web.config connection string.
            return UpdatePasswordByEmail(email,pwd,ConnectString.GetConnectionString_ByWebConfig());
        }
        public static bool UpdatePasswordByEmail(string email, string pwd, string connStr)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@email", SqlDbType.VarChar,100),
					new SqlParameter("@pwd", SqlDbType.VarChar,100)};
            parameters[0].Value = email;
            parameters[1].Value = pwd;

            int ReturnValue = -1;
            // Changes the password of the user found by email; true only when the procedure
            // returns a value above 0.
            DbHelperSQL.RunProcedure("Ixmefen_User_UpdatePwdByEmail", parameters, out ReturnValue, connStr);

            if (ReturnValue > 0) return true; else return false;
        }


        #endregion
        #region ===add add 2013-1-22
        /// <summary>
        /// 新增用户
        /// </summary>
        /// <param name="userObj"></param>
        /// <returns></returns>
        public static int AddUser(Ixmefen.Model.Ixmefen_User userObj)
        {
            // Non-admin callers get 0, which differs from the -1 returned when the insert yields
            // no value.
            if (!Common.GalroliaHelper.IsAdmin())
            {
                return 0;
            }
            // UserId -1 makes GetSqlParameter mark @UserId InputOutput, and the built-in insert
            // leaves UserId out. The lines that follow force group 14, account 1, login allowed,
            // not super admin and other fixed values, whatever the caller set.
            userObj.UserId = -1;
            userObj.UserGuId = System.Guid.NewGuid();
            userObj.GroupId = 14;
            userObj.AccountId = 1;
            userObj.IsAccountCreator = false;
            userObj.SuperAdmin = false;
            userObj.CanLogin = true;
            userObj.IP = null;
            userObj.RestrictIp = false;
            userObj.VisitTime = 0;
            userObj.Online = false;
            userObj.RegistedDate = System.DateTime.Now;
            userObj.Style = 1;
            userObj.IsNeedKey = false;
            // Creator and editor are the session user, and CreateTime and EditTime share one
            // timestamp, so a new record starts with both equal.
            userObj.CreatorId = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();
            userObj.Creator = Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
            userObj.CreateTime = System.DateTime.Now;
            userObj.EditorId = userObj.CreatorId;
            userObj.Editor = userObj.Creator;
            userObj.EditTime = userObj.CreateTime;


            // Reuses the Crud part's parameter builder and built-in insert, which ends in select
            // @@IDENTITY. ExecuteScalar_base runs it, and ObjectToInt turns the scalar into the
            // new id.
            SqlParameter[] addparameter = Ixmefen.DAL.Ixmefen_User.GetSqlParameter(userObj);
            string strAddSQL = Ixmefen.DAL.Ixmefen_User.GetSqlString_Insert(null).ToString();
            object objN = DbHelperSQL.ExecuteScalar_base(strAddSQL, addparameter);
            if (objN == null)
                return -1;
            return Common.TypeConverter.ObjectToInt(objN);
        }

        /// <summary>
        /// 修改用户信息，由管理员调用
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool SetUserMsg(Ixmefen.Model.Ixmefen_User model)
        {
            // Admin-only edit: non-admins get false before any database work.
            if (!Common.GalroliaHelper.IsAdmin())
            {
                return false;
            }
            int tmp_AccountId = Ixmefen.Common.GalroliaHelper.GetUserAccountId_FromSession();
            // The account comes from the session while UserId comes from the model, so an admin
            // can edit any user of their own account.
            model.AccountId = tmp_AccountId;//强制不允许修改AccountId

            // Writes profile fields plus PWD and DeptId for the user matched by both keys.
            string strSQL = @"update Ixmefen_User set [RealName]=@RealName,[PositionId]=@PositionId,[Address]=@Address,
[Sex]=@Sex,[Telephone]=@Telephone,
[Phone]=@Phone,[Birthday]=@Birthday,
[Http]=@Http,[Editor]=@Editor,
[EditTime]=@EditTime,[PWD]=@PWD,[DeptId]=@DeptId
 where[AccountId]=@AccountId and  [UserId]=@UserId ";

            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int, 4),
					new SqlParameter("@RealName", SqlDbType.VarChar,20),
					new SqlParameter("@Address", SqlDbType.VarChar,150),
					new SqlParameter("@AccountId", SqlDbType.Int, 4),
					new SqlParameter("@PositionId", SqlDbType.Int, 4),
					new SqlParameter("@Sex", SqlDbType.VarChar,50),
					new SqlParameter("@Telephone", SqlDbType.VarChar,50),
					new SqlParameter("@Phone", SqlDbType.VarChar,50),
					new SqlParameter("@Birthday", SqlDbType.DateTime),
					new SqlParameter("@Http", SqlDbType.VarChar,100),
					new SqlParameter("@Editor", SqlDbType.VarChar,50),
					new SqlParameter("@EditTime", SqlDbType.DateTime),
                    new SqlParameter("@PWD", SqlDbType.VarChar,100),
                    new SqlParameter("@DeptId", SqlDbType.Int, 4)};
            parameters[0].Value = model.UserId;
            parameters[1].Value = model.RealName;
            parameters[2].Value = model.Address;
            parameters[3].Value = model.AccountId;
            parameters[4].Value = model.PositionId;
            parameters[5].Value = model.Sex;
            parameters[6].Value = model.Telephone;
            parameters[7].Value = model.Phone;
            // An unset birthday becomes SqlDateTime.MinValue, as in SetMyMsg.
            parameters[8].Value = (model.Birthday == DateTime.MinValue) ? Convert.ToDateTime(System.Data.SqlTypes.SqlDateTime.MinValue.ToString()) : model.Birthday;
            parameters[9].Value = model.Http;
            parameters[10].Value = Common.GalroliaHelper.GetUserName_FromSession();
            parameters[11].Value = DateTime.Now;
            parameters[12].Value = model.PWD;
            parameters[13].Value = model.DeptId;

            return DbHelperSQL.ExecuteNonQuery(strSQL, parameters);
        }

        /// <summary>
        /// 设置用户是否允许登陆
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static bool SetCanLogin(int userId, bool canLogin)
        {
            // Only for admins; others get false without a database call. canLogin becomes the
            // literal 1 or 0, and the row is matched by UserId alone with no account condition.
            if (Common.GalroliaHelper.IsAdmin())
                return DbHelperSQL.ExecuteNonQuery("update [Ixmefen_User] set [CanLogin]=" + (canLogin ? "1" : "0") + " where  [UserId]=" + userId);
            else
                return false;
        }
        /// <summary>
        /// 设置用户是否允许登陆
        /// </summary>
        /// <param name="userIdList"></param>
        /// <returns></returns>
        public static bool SetCanLogin(Common.Generic.List<int> userIdList, bool canLogin)
        {
            if (Common.GalroliaHelper.IsAdmin())
            {
                int AccountId = 0;
                string _idlist = "";
                // Joins the ids with commas between them: the list [4, 9, 12] gives "4,9,12".
                for (int i = 0; i < userIdList.Count; i++)
                {
                    if (i > 0) _idlist += ",";
                    _idlist += userIdList[i];
                }
                // Rows whose UserName is 'admin' are excluded, so that account keeps its CanLogin
                // value whatever the list holds.
                return DbHelperSQL.ExecuteNonQuery("update [Ixmefen_User] set [CanLogin]=" 
                    + (canLogin?"1":"0") + " where  [UserId] in ("
                    +_idlist+") and [UserName]!='admin' ");
            }
            else
                return false;
        }

        #endregion

       
	}
}
