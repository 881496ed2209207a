using System.Configuration;

namespace Ixmefen.Common
{
    /// <summary>
    /// 配置读取：Web.config的appSettings
    /// </summary>
    public class ConfigHelper
    {
        /// <summary>
        /// appSettings中键为key的值，未配置时为null
        /// </summary>
        public static string GetSectionValue(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }
    }
}
