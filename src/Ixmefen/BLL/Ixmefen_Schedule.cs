using System;
using Ixmefen.Model;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_Schedule
    /// </summary>
    public static class Ixmefen_Schedule
    {
        /// <summary>
        /// 删除登录用户的全部记录
        /// </summary>
        public static bool DeleteMyAllSdule()
        {
            return Ixmefen.DAL.Ixmefen_Schedule.DeleteMyAllSdule(UtilsBLL.GetUserId_FromSession());
        }

        /// <summary>
        /// 删除登录用户的一条记录
        /// </summary>
        public static bool DeleteSdule(int sId)
        {
            return Ixmefen.DAL.Ixmefen_Schedule.DeleteSdule(UtilsBLL.GetUserId_FromSession(), sId);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Schedule GetModel(int sId, int creatorId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Schedule.GetModel(sId, creatorId, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 获取我的记事表列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Schedule2> GetMySchedule(int modeType, DateTime? fromDate, DateTime? toDate)
        {
            return Ixmefen.DAL.Ixmefen_Schedule.GetMySchedule(UtilsBLL.GetUserId_FromSession(), modeType, fromDate, toDate);
        }

        /// <summary>
        /// 添加日程：记录创建人，返回新Id
        /// </summary>
        public static int AddSchedule(Ixmefen.Model.Ixmefen_Schedule obj)
        {
            obj.CreatorId = UtilsBLL.GetUserId_FromSession();
            obj.CreatorName = UtilsBLL.GetUserName_FromSession();
            obj.AccountId = UtilsBLL.GetUserAccountId_FromSession();
            obj.CreateTime = DateTime.Now;
            return Ixmefen.DAL.Ixmefen_Schedule.Add(obj, UtilsBLL.GetConnectionString(null));
        }

        /// <summary>
        /// 修改日程
        /// </summary>
        public static ReturnMsg UpdateSchedule(Ixmefen.Model.Ixmefen_Schedule obj)
        {
            obj.EditTime = DateTime.Now;
            bool ok = Ixmefen.DAL.Ixmefen_Schedule.Update(obj, UtilsBLL.GetConnectionString(null));
            return new ReturnMsg(ok ? "" : "保存失败！", obj.SId, ok);
        }
    }
}
