using System.Configuration;

namespace Ixmefen.Config
{
    /// <summary>
    /// 基本设置: 读取 Web.config 的 appSettings
    /// </summary>
    public class BaseConfigs
    {
        /// <summary>
        /// 数据库链接字符串 (appSettings "ConnectionString")
        /// </summary>
        public static string GetDBConnectString
        {
            get { return ConfigurationManager.AppSettings["ConnectionString"]; }
        }

        /// <summary>
        /// dbConnectId=1 的链接字符串 (appSettings "DBConnectString1")，未配置时为null
        /// </summary>
        public static string GetDBConnectString1
        {
            get { return ConfigurationManager.AppSettings["DBConnectString1"]; }
        }

        /// <summary>
        /// dbConnectId=2 的链接字符串 (appSettings "DBConnectString2")，未配置时为null
        /// </summary>
        public static string GetDBConnectString2
        {
            get { return ConfigurationManager.AppSettings["DBConnectString2"]; }
        }

        /// <summary>
        /// dbConnectId=3 的链接字符串 (appSettings "DBConnectString3")，未配置时为null
        /// </summary>
        public static string GetDBConnectString3
        {
            get { return ConfigurationManager.AppSettings["DBConnectString3"]; }
        }

        /// <summary>
        /// dbConnectId=4 的链接字符串 (appSettings "DBConnectString4")，未配置时为null
        /// </summary>
        public static string GetDBConnectString4
        {
            get { return ConfigurationManager.AppSettings["DBConnectString4"]; }
        }

        /// <summary>
        /// dbConnectId=5 的链接字符串 (appSettings "DBConnectString5")，未配置时为null
        /// </summary>
        public static string GetDBConnectString5
        {
            get { return ConfigurationManager.AppSettings["DBConnectString5"]; }
        }

        /// <summary>
        /// dbConnectId=6 的链接字符串 (appSettings "DBConnectString6")，未配置时为null
        /// </summary>
        public static string GetDBConnectString6
        {
            get { return ConfigurationManager.AppSettings["DBConnectString6"]; }
        }

        /// <summary>
        /// dbConnectId=7 的链接字符串 (appSettings "DBConnectString7")，未配置时为null
        /// </summary>
        public static string GetDBConnectString7
        {
            get { return ConfigurationManager.AppSettings["DBConnectString7"]; }
        }

        /// <summary>
        /// dbConnectId=8 的链接字符串 (appSettings "DBConnectString8")，未配置时为null
        /// </summary>
        public static string GetDBConnectString8
        {
            get { return ConfigurationManager.AppSettings["DBConnectString8"]; }
        }

        /// <summary>
        /// dbConnectId=9 的链接字符串 (appSettings "DBConnectString9")，未配置时为null
        /// </summary>
        public static string GetDBConnectString9
        {
            get { return ConfigurationManager.AppSettings["DBConnectString9"]; }
        }

        /// <summary>
        /// 链接字符串是否加密 (appSettings "ConStringEncrypt" 为 "true" 时)，未配置时为false
        /// </summary>
        public static bool GetConStringEncrypt
        {
            get { return ConfigurationManager.AppSettings["ConStringEncrypt"] == "true"; }
        }

        /// <summary>
        /// 是否启用即时通讯 (appSettings "StartIM" 为 "true" 时)，未配置时为false
        /// </summary>
        public static bool StartIM
        {
            get { return ConfigurationManager.AppSettings["StartIM"] == "true"; }
        }
    }
}
