using System;
using System.Web;

namespace Ixmefen.Common
{
    /// <summary>
    /// 即时通讯服务：用户登录时把他放进在线用户池
    /// </summary>
    public class ImServer
    {
        private static readonly ImServer instance = new ImServer();

        /// <summary>
        /// 唯一实例
        /// </summary>
        public static ImServer Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// 登录即时通讯：用户置为在线
        /// </summary>
        public void Login(string sessionId, HttpContext context, string userName)
        {
            UserPool.Instance.Login(userName, GalroliaHelper.GetUserId_FromSession());
        }
    }
}
