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
            obj.CreatorId = UtilsBLL.GetUserId_FromSession();
            obj.Creator = UtilsBLL.GetUserName_FromSession();
            obj.CreateTime = DateTime.Now;
            obj.InviteCode = Guid.NewGuid().ToString("N");
            int newId = Ixmefen.DAL.Ixmefen_UserInvite.Add(obj, UtilsBLL.GetConnectionString(null));
            return new ReturnMsg(newId > 0 ? "" : "邀请失败！", newId, newId > 0);
        }
    }
}
