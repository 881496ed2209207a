using System;
using System.IO;
using System.Xml.Serialization;

namespace Ixmefen.Config
{
    /// <summary>
    /// 系统邮箱设置: 存放于网站目录下的 config/email.config (EmailConfigInfo 的 XML)
    /// </summary>
    public class EmailConfigs
    {
        private static readonly string ConfigFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config", "email.config");

        /// <summary>
        /// 读取系统邮箱设置
        /// </summary>
        public static EmailConfigInfo GetConfig()
        {
            using (FileStream stream = new FileStream(ConfigFilePath, FileMode.Open, FileAccess.Read))
            {
                return (EmailConfigInfo)new XmlSerializer(typeof(EmailConfigInfo)).Deserialize(stream);
            }
        }

        /// <summary>
        /// 保存系统邮箱设置
        /// </summary>
        public static bool SaveConfig(EmailConfigInfo info)
        {
            using (FileStream stream = new FileStream(ConfigFilePath, FileMode.Create, FileAccess.Write))
            {
                new XmlSerializer(typeof(EmailConfigInfo)).Serialize(stream, info);
            }
            return true;
        }
    }
}
