using System;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_MessageReceiver
    /// </summary>
    public static class Ixmefen_MessageReceiver
    {
        /// <summary>
        /// 获取消息的第一个时间，消息数，消息内容
        /// </summary>
        public static Ixmefen.Model.HomePage GetMsgForFirstTime(bool IsFlow, bool IsOther, int EntId, int PageIndex, int PageSize)
        {
            return Ixmefen.DAL.Ixmefen_MessageReceiver.GetMsgForFirstTime(IsFlow, IsOther, UtilsBLL.GetUserId_FromSession(), EntId, PageIndex, PageSize);
        }

        /// <summary>
        /// 部分刷新时获取消息数量
        /// </summary>
        public static int GetNewMsgCount(bool IsFlow, bool IsOther, int EntId, int MinMsgId)
        {
            return Ixmefen.DAL.Ixmefen_MessageReceiver.GetNewMsgCount(IsFlow, IsOther, UtilsBLL.GetUserId_FromSession(), EntId, MinMsgId);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> GetPageList(bool IsFlow, bool IsOther, int EntId, int PageIndex, int PageSize)
        {
            return Ixmefen.DAL.Ixmefen_MessageReceiver.GetPageList(IsFlow, IsOther, UtilsBLL.GetUserId_FromSession(), EntId, PageIndex, PageSize);
        }

        /// <summary>
        /// 获取我的置顶消息
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> GetTopMsgList(bool IsFlow, bool IsOther, int EntId)
        {
            return Ixmefen.DAL.Ixmefen_MessageReceiver.GetTopMsgList(IsFlow, IsOther, UtilsBLL.GetUserId_FromSession(), EntId);
        }

        /// <summary>
        /// 设置某条短消息为已经处理
        /// </summary>
        public static bool SetIsProcessed(int MsgId)
        {
            return Ixmefen.DAL.Ixmefen_MessageReceiver.SetIsProcessed(UtilsBLL.GetUserId_FromSession(), MsgId);
        }

        /// <summary>
        /// 根据工作流的prcsId来设置对应的消息已经办理完毕
        /// </summary>
        public static bool SetIsProcessedByPrcsId(int PrcsId)
        {
            return Ixmefen.DAL.Ixmefen_MessageReceiver.SetIsProcessedByPrcsId(UtilsBLL.GetUserId_FromSession(), PrcsId);
        }
    }
}
