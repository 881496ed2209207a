using System;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 用户
    /// </summary>
    public static class Users
    {
        /// <summary>
        /// 系统管理员的用户Id
        /// </summary>
        public static int GetSystemAdminUserId()
        {
            return Ixmefen.DAL.Ixmefen_User.GetUserId("admin");
        }
    }
}
