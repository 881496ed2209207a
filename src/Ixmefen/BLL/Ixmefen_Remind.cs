using System;
using Ixmefen.Model;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_Remind
    /// </summary>
    public static class Ixmefen_Remind
    {
        /// <summary>
        /// 删除登录用户的全部记录
        /// </summary>
        public static bool DeleteMyAllRemind()
        {
            return Ixmefen.DAL.Ixmefen_Remind.DeleteMyAllRemind(UtilsBLL.GetUserId_FromSession());
        }

        /// <summary>
        /// 删除登录用户的一条记录
        /// </summary>
        public static bool DeleteRemind(int rmId)
        {
            return Ixmefen.DAL.Ixmefen_Remind.DeleteRemind(UtilsBLL.GetUserId_FromSession(), rmId);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Remind GetModel(int rmId, int creatorId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Remind.GetModel(rmId, creatorId, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 获取提醒记录 （日历显示式）
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Remind> GetMyRemind(int modeType, DateTime? fromDate, DateTime? toDate)
        {
            return Ixmefen.DAL.Ixmefen_Remind.GetMyRemind(UtilsBLL.GetUserId_FromSession(), modeType, fromDate, toDate);
        }

        /// <summary>
        /// 添加提醒：记录创建人，返回新Id
        /// </summary>
        public static int AddRemind(Ixmefen.Model.Ixmefen_Remind obj)
        {
            obj.CreatorId = UtilsBLL.GetUserId_FromSession();
            obj.CreatorName = UtilsBLL.GetUserName_FromSession();
            obj.AccountId = UtilsBLL.GetUserAccountId_FromSession();
            obj.CreateDate = DateTime.Now;
            return Ixmefen.DAL.Ixmefen_Remind.Add(obj, UtilsBLL.GetConnectionString(null));
        }

        /// <summary>
        /// 修改提醒
        /// </summary>
        public static ReturnMsg UpdateRemind(Ixmefen.Model.Ixmefen_Remind obj)
        {
            bool ok = Ixmefen.DAL.Ixmefen_Remind.Update(obj, UtilsBLL.GetConnectionString(null));
            return new ReturnMsg(ok ? "" : "保存失败！", obj.RmId, ok);
        }
    }
}
