using System;

namespace Ixmefen.Config
{
    /// <summary>
    /// 基本设置信息
    /// </summary>
    [Serializable]
    public class BaseConfigInfo
    {
        /// <summary>
        /// 系统密钥
        /// </summary>
        public string IxmefenKey { get; set; }
    }
}
