using System.Configuration;

namespace Ixmefen.Config
{
    /// <summary>
    /// 常规设置: 读取 Web.config 的 appSettings
    /// </summary>
    public class GeneralConfigs
    {
        /// <summary>
        /// 密码密钥 (appSettings "Passwordkey")
        /// </summary>
        public static string GetPasswordkey()
        {
            return ConfigurationManager.AppSettings["Passwordkey"];
        }
    }
}
