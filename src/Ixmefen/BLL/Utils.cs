using System;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 公用方法
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// 数据库连接字符串（按数据库连接Id）
        /// </summary>
        public static string GetDbConnectString(int dbConnectId)
        {
            return Ixmefen.ConnectString.GetConnectionString(dbConnectId);
        }
    }
}
