using System;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 上传目录
    /// </summary>
    public static class Avatars
    {
        /// <summary>
        /// 按日期的目录：年/月/日
        /// </summary>
        public static string GetDatePath()
        {
            DateTime dt = DateTime.Now;
            return dt.Year + "/" + dt.Month + "/" + dt.Day;
        }

        /// <summary>
        /// 用户的目录：/用户Id/
        /// </summary>
        public static string GetUserIdUrl(string userId)
        {
            return "/" + userId + "/";
        }
    }
}
