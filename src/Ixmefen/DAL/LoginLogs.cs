using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using Ixmefen.DBUtility;

namespace Ixmefen.DAL
{
    /// <summary>
    /// 日志相关操作
    /// </summary>
    public class LoginLogs
    {
        private static object lockHelper = new object();

        /// <summary>
        /// Returns the first result table for one address, or null when the procedure yields no
        /// data set or no table. A table with no rows is returned as is, so callers check for both
        /// null and an empty table.
        /// </summary>
        public static DataTable GetErrLoginRecordByIP(string ip)
        {
            // Every method here builds this char(45) parameter the same way, so all procedures
            // receive the same key. Shorter values are padded with spaces; 45 characters hold the
            // longest IPv6 address text, so no address is cut.
            SqlParameter[] parm = { new SqlParameter("@ip", SqlDbType.Char, 45) };
            parm[0].Value = ip;

            DataSet ds = DbHelperSQL.RunProcedure("VL_FailedLogins_GetFailedMsgByIP", parm, "1", ConnectString.GetConnectionString_ByWebConfig());
            if (ds == null || ds.Tables.Count < 1)
                return null;

            return ds.Tables[0];
        }
        /// <summary>
        /// 清空IP登录错误次数
        /// </summary>
        /// <param name="ip"></param>
        public static int ResetErrLoginCount(string ip)
        {
            SqlParameter[] parm = { new SqlParameter("@ip", SqlDbType.Char, 45) };
            parm[0].Value = ip;

            int count = 0;
            // Whatever RunProcedure writes to count is returned; the initial 0 is always
            // overwritten.
            DbHelperSQL.RunProcedure("VL_FailedLogins_ReSet", parm, out count, ConnectString.GetConnectionString_ByWebConfig());

            return count;
        }
        /// <summary>
        /// 添加IP登录错误记录
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        public static int AddErrLoginRecord(string ip)
        {
            SqlParameter[] parm = { new SqlParameter("@ip", SqlDbType.Char, 45) };
            parm[0].Value = ip;

            int count = 0;
            DbHelperSQL.RunProcedure("VL_FailedLogins_Add", parm, out count, ConnectString.GetConnectionString_ByWebConfig());

            return count;
        }
        /// <summary>
        /// 删除IP登录错误记录
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        public static int DeleteErrLoginRecord(string ip)
        {
            SqlParameter[] parm = { new SqlParameter("@ip", SqlDbType.Char, 45) };
            parm[0].Value = ip;

            int count = 0;
            DbHelperSQL.RunProcedure("VL_FailedLogins_Delete", parm, out count, ConnectString.GetConnectionString_ByWebConfig());

            return count;
        }
        /// <summary>
        /// 增加IP登录错误次数
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        public static int AddErrLoginCount(string ip)
        {
            SqlParameter[] parm = { new SqlParameter("@ip", SqlDbType.Char, 45) };
            parm[0].Value = ip;

            int count = 0;
            DbHelperSQL.RunProcedure("VL_FailedLogins_UpdateErrCount", parm, out count, ConnectString.GetConnectionString_ByWebConfig());

            return count;
        }
    }
}
