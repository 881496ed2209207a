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
        /// 邀请客户：记录邀请，并把邀请码发到被邀请人的邮箱
        /// </summary>
        public static ReturnMsg Invite(Ixmefen.Model.Ixmefen_UserInvite obj)
        {
            obj.CreatorId = UtilsBLL.GetUserId_FromSession();
            obj.Creator = UtilsBLL.GetUserName_FromSession();
            obj.CreateTime = DateTime.Now;
            obj.InviteCode = Guid.NewGuid().ToString("N");
            int newId = Ixmefen.DAL.Ixmefen_UserInvite.Add(obj, UtilsBLL.GetConnectionString(null));
            if (newId < 1)
                return new ReturnMsg("邀请失败！", newId, false);
            if (!Ixmefen.Common.Email.SendEmail(obj.Email, "邀请", obj.Creator + " 邀请您注册，邀请码：" + obj.InviteCode))
                return new ReturnMsg("邀请邮件发送失败：" + Ixmefen.Common.Email.ErrorMsg, newId, false);
            return new ReturnMsg("", newId, true);
        }
    }
}
