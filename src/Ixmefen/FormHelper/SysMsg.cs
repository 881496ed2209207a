using System;

namespace Ixmefen.FormHelper
{
    /// <summary>
    /// 系统提示信息
    /// </summary>
    public static class SysMsg
    {
        /// <summary>
        /// 异常的提示信息
        /// </summary>
        public static string ErrMsg(Exception ex)
        {
            return ex.Message;
        }
    }
}
