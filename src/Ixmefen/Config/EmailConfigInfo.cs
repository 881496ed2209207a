using System;

namespace Ixmefen.Config
{
    /// <summary>
    /// 系统邮箱设置信息
    /// </summary>
    [Serializable]
    public class EmailConfigInfo
    {
        /// <summary>
        /// Smtp服务器
        /// </summary>
        public string Smtp { get; set; }

        /// <summary>
        /// Smtp端口号
        /// </summary>
        public int Port { get; set; }

        /// <summary>
        /// 系统邮箱地址
        /// </summary>
        public string Sysemail { get; set; }

        /// <summary>
        /// 邮箱用户名
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// 邮箱密码
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// 邮件内容
        /// </summary>
        public string Emailcontent { get; set; }

        /// <summary>
        /// 发送插件的命名空间
        /// </summary>
        public string PluginNameSpace { get; set; }

        /// <summary>
        /// 发送插件的文件名
        /// </summary>
        public string DllFileName { get; set; }
    }
}
