using System;
using Ixmefen.Model;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_UserInvite
    /// </summary>
    public static class Ixmefen_UserInvite
    {
        /// <summary>
        /// 邀请客户：记录邀请
        /// </summary>
        public static ReturnMsg Invite(Ixmefen.Model.Ixmefen_UserInvite obj)
        {
            int userId = UtilsBLL.GetUserId_FromSession();
            if (userId < 1)
                return new ReturnMsg("您未登陆系统！", -1, false);
            if (obj == null || obj.Email == null || obj.Email.Trim() == "")
                return new ReturnMsg("请输入被邀请人的邮箱！", -1, false);
            obj.CreatorId = userId;
            obj.Creator = UtilsBLL.GetUserName_FromSession();
            obj.CreateTime = DateTime.Now;
            obj.InviteCode = Guid.NewGuid().ToString("N");
            int newId = Ixmefen.DAL.Ixmefen_UserInvite.Add(obj, UtilsBLL.GetConnectionString(null));
            return new ReturnMsg(newId > 0 ? "" : "邀请失败！", newId, newId > 0);
        }
    }
}
