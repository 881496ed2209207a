using System;
using System.Web;

namespace Ixmefen.Common.Web
{
    /// <summary>
    /// WebService 相关的会话取值
    /// </summary>
    public static class WebService
    {
        /// <summary>
        /// 当前会话登记的 IXMEFEN 用户名(未登记时为空)
        /// </summary>
        public static string GetIxmefenUserName()
        {
            return Ixmefen.BLL.UtilsBLL.GetIxmefenUserName_FromSession();
        }
    }
}
