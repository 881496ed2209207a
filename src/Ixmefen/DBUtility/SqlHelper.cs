using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace Ixmefen.DBUtility
{
    /// <summary>
    /// SqlHelper 类：执行 SqlCommand（SQL 语句或存储过程）的常用方法
    /// </summary>
    /// <remarks>
    /// 参数在执行后从命令上取下(Parameters.Clear)，调用方可以再次使用同一组 SqlParameter，并读取输出参数。
    /// </remarks>
    public abstract class SqlHelper
    {
        #region 连接字符串与参数缓存

        /// <summary>
        /// 默认数据库连接字符串（Ixmefen.ConnectString.GetConnectionString_ByWebConfig()）
        /// </summary>
        public static string ConnectionString
        {
            get { return Ixmefen.ConnectString.GetConnectionString_ByWebConfig(); }
        }

        /// <summary>
        /// 参数缓存
        /// </summary>
        private static Hashtable parmCache = Hashtable.Synchronized(new Hashtable());

        /// <summary>
        /// 把参数数组加入缓存
        /// </summary>
        /// <param name="cacheKey">缓存键</param>
        /// <param name="commandParameters">要缓存的参数数组</param>
        public static void CacheParameters(string cacheKey, params SqlParameter[] commandParameters)
        {
            parmCache[cacheKey] = commandParameters;
        }

        /// <summary>
        /// 取缓存的参数数组（返回副本）；没有缓存时返回 null
        /// </summary>
        /// <param name="cacheKey">缓存键</param>
        public static SqlParameter[] GetCachedParameters(string cacheKey)
        {
            SqlParameter[] cachedParms = (SqlParameter[])parmCache[cacheKey];
            if (cachedParms == null)
                return null;

            SqlParameter[] clonedParms = new SqlParameter[cachedParms.Length];
            for (int i = 0, j = cachedParms.Length; i < j; i++)
                clonedParms[i] = (SqlParameter)((ICloneable)cachedParms[i]).Clone();
            return clonedParms;
        }

        #endregion

        #region 执行

        /// <summary>
        /// 执行 SqlCommand，返回影响的行数
        /// </summary>
        /// <param name="connectionString">连接字符串</param>
        /// <param name="cmdType">命令类型（存储过程或 SQL 语句）</param>
        /// <param name="cmdText">存储过程名或 SQL 语句</param>
        /// <param name="commandParameters">参数（可以为 null）</param>
        public static int ExecuteNonQuery(string connectionString, CommandType cmdType, string cmdText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                SqlCommand cmd = new SqlCommand();
                PrepareCommand(cmd, conn, cmdType, cmdText, commandParameters);
                try
                {
                    return cmd.ExecuteNonQuery();
                }
                finally
                {
                    cmd.Parameters.Clear();
                }
            }
        }

        /// <summary>
        /// 执行 SqlCommand，返回 SqlDataReader；关闭 SqlDataReader 时连接随之关闭
        /// </summary>
        public static SqlDataReader ExecuteReader(string connectionString, CommandType cmdType, string cmdText, params SqlParameter[] commandParameters)
        {
            SqlConnection conn = new SqlConnection(connectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                PrepareCommand(cmd, conn, cmdType, cmdText, commandParameters);
                SqlDataReader rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                cmd.Parameters.Clear();
                return rdr;
            }
            catch
            {
                cmd.Parameters.Clear();
                conn.Close();
                throw;
            }
        }

        /// <summary>
        /// 执行 SqlCommand，返回 DataSet
        /// </summary>
        public static DataSet ExecuteDataset(string connectionString, CommandType cmdType, string cmdText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                SqlCommand cmd = new SqlCommand();
                PrepareCommand(cmd, conn, cmdType, cmdText, commandParameters);
                DataSet ds = new DataSet();
                try
                {
                    new SqlDataAdapter(cmd).Fill(ds);
                }
                finally
                {
                    cmd.Parameters.Clear();
                }
                return ds;
            }
        }

        /// <summary>
        /// 执行 SqlCommand，返回第一行第一列的值
        /// </summary>
        public static object ExecuteScalar(string connectionString, CommandType cmdType, string cmdText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                SqlCommand cmd = new SqlCommand();
                PrepareCommand(cmd, conn, cmdType, cmdText, commandParameters);
                try
                {
                    return cmd.ExecuteScalar();
                }
                finally
                {
                    cmd.Parameters.Clear();
                }
            }
        }

        /// <summary>
        /// 准备 SqlCommand：打开连接，设定命令类型、语句和参数（未赋值的输入参数设为 DBNull）
        /// </summary>
        private static void PrepareCommand(SqlCommand cmd, SqlConnection conn, CommandType cmdType, string cmdText, SqlParameter[] cmdParms)
        {
            if (conn.State != ConnectionState.Open)
                conn.Open();
            cmd.Connection = conn;
            cmd.CommandText = cmdText;
            cmd.CommandType = cmdType;
            if (cmdParms != null)
            {
                foreach (SqlParameter parm in cmdParms)
                {
                    if (parm == null)
                        continue;
                    if ((parm.Direction == ParameterDirection.InputOutput || parm.Direction == ParameterDirection.Input) && (parm.Value == null))
                        parm.Value = DBNull.Value;
                    cmd.Parameters.Add(parm);
                }
            }
        }

        #endregion
    }
}
