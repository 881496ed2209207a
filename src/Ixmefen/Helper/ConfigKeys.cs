namespace Ixmefen.Helper
{
    /// <summary>
    /// 配置项
    /// </summary>
    public static class ConfigKeys
    {
        /// <summary>
        /// 系统数据库的连接字符串
        /// </summary>
        public static string ConnectionStrings_IxmefenDB
        {
            get { return ConnectString.GetConnectionString_ByWebConfig(); }
        }
    }
}
