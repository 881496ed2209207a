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
            Ixmefen.Model.Ixmefen_User user = Ixmefen.DAL.Ixmefen_User.GetModel_ByUserName("admin");
            return user == null ? -1 : user.UserId;
        }
    }
}
