/*
 * Reads and replaces the set of users authorised for a system within an account, each method
 * filling typed SqlParameters and running a stored procedure through DbHelperSQL. Account and user
 * ids come from the session helpers at call time, so these methods need a session holding the
 * current user. GetMySystem uses the helper's default connection, while the others pass the
 * connection string from web config.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Common;

namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:Ixmefen_UserInSystem
    /// </summary>
    public class Ixmefen_UserInSystem
    {
        /// <summary>
        /// 带权限的系统菜单
        /// </summary>
        public static DataSet GetMySystem()
        {
            int userAccountId = Ixmefen.Common.GalroliaHelper.GetUserAccountId_FromSession(); 
            int userId = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();
            SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int,4),
					new SqlParameter("@UserId", SqlDbType.Int,4)};
            parameters[0].Value = userAccountId;
            parameters[1].Value = userId;
            // The returned DataSet's table is named "ds".
            return DbHelperSQL.RunProcedure("Ixmefen_UserInSystem_GetMySystem", parameters, "ds");
        }
        /// <summary>
        /// 系统授权id列表
        /// </summary>
        public static DataSet GetMemberUserId(int SystemId)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@SystemId", SqlDbType.Int,4)};
            parameters[0].Value = SystemId;
            // The system id, as text, is used as the result table's name.
            return DbHelperSQL.RunProcedure("Ixmefen_UserInSystem_GetMemberUserId", parameters, SystemId.ToString(), ConnectString.GetConnectionString_ByWebConfig());
        }
        /// <summary>
        /// 系统授权id列表
        /// </summary>
        public static DataSet GetMember_And_AllUser(int SystemId)
        {
            int userAccountId = Ixmefen.Common.GalroliaHelper.GetUserAccountId_FromSession();
            int userId = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();
            SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int,4),
					new SqlParameter("@SystemId", SqlDbType.Int,4),
                    new SqlParameter("@UserId", SqlDbType.Int,4)};
            parameters[0].Value = userAccountId;
            parameters[1].Value = SystemId;
            parameters[2].Value = userId;
            // The current user's id is sent along with the system id so the procedure can scope
            // the list to that account and caller.
            return DbHelperSQL.RunProcedure("Ixmefen_AccountSystem_GetSystemUser", parameters, SystemId.ToString(), ConnectString.GetConnectionString_ByWebConfig());
        
        }


        /// <summary>
        /// 批量修改系统授权用户
        /// </summary>
        public static int UpdateSystemUser(int SystemId, Ixmefen.Common.Generic.List<int> UserList)
        {
            // A null or empty list returns -4 without touching the database.
            if (UserList == null || UserList.Count < 1) return -4;
            int userAccountId = Ixmefen.Common.GalroliaHelper.GetUserAccountId_FromSession();
            int userId = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();
            string val="";
            bool IsSelf = false;
            // Joins the ids with commas: for a list of 5 and 9 and a session user 7, val becomes
            // "5,9", then "5,9,7".
            for (int i = 0; i < UserList.Count; i++)
            {
                if (UserList[i] == userId) IsSelf = true;
                val += UserList[i];
                if ((UserList.Count - 1) > i) val += ",";
            }
            // The caller's own id is appended when absent, so saving never drops the current user
            // from the system.
            if (!IsSelf) val += "," + userId;
            
            SqlParameter[] parameters = {
					new SqlParameter("@AccountId", SqlDbType.Int,4),
					new SqlParameter("@SystemId", SqlDbType.Int,4),
                    new SqlParameter("@UserId", SqlDbType.Int,4),
                    new SqlParameter("@UserIds", SqlDbType.VarChar,2000)};
            parameters[0].Value = userAccountId;
            parameters[1].Value = SystemId;
            parameters[2].Value = userId;
            parameters[3].Value = val;
            // The procedure's scalar result is returned as the method's result.
            return DbHelperSQL.RunProcedure_ExecuteScalar("Ixmefen_UserInSystem_UpdateSystemUser", parameters, ConnectString.GetConnectionString_ByWebConfig());

        }
    }
}
