using System;
using Ixmefen.Model;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_HomePage
    /// </summary>
    public static class Ixmefen_HomePage
    {
        /// <summary>
        /// 登录用户的主页应用列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_HomePage> GetHomePageEntityList(int MenuId)
        {
            return Ixmefen.DAL.Ixmefen_HomePage.GetAllModel_ByUserId(UtilsBLL.GetUserId_FromSession());
        }

        /// <summary>
        /// 主页面加载时的消息（第一页）
        /// </summary>
        public static HomePage GetHomePageLoadingMsg(int msgPageSize)
        {
            return Ixmefen.DAL.Ixmefen_MessageReceiver.GetMsgForFirstTime(false, false, UtilsBLL.GetUserId_FromSession(), -1, 1, msgPageSize);
        }
    }
}
