using System.Configuration;

namespace Ixmefen.Config
{
    /// <summary>
    /// 设置读取: 读取 Web.config 的 appSettings
    /// </summary>
    public class ConfigBLL
    {
        /// <summary>
        /// 表单发布服务的地址, 后接发布Id (appSettings "Web_FormPublishUrl")
        /// </summary>
        public static string GetWeb_FormPublishUrl()
        {
            return ConfigurationManager.AppSettings["Web_FormPublishUrl"];
        }
    }
}
