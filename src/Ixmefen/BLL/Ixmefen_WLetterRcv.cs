using System;
using Ixmefen.Model;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_WLetterRcv
    /// </summary>
    public static class Ixmefen_WLetterRcv
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_WLetterRcv model, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_WLetterRcv.Add(model, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 删除登录用户的全部记录
        /// </summary>
        public static bool DeleteMyAllWLetterRcv(int tagId)
        {
            return Ixmefen.DAL.Ixmefen_WLetterRcv.DeleteMyAllWLetterRcv(tagId, UtilsBLL.GetUserId_FromSession());
        }

        /// <summary>
        /// 删除登录用户的一条记录
        /// </summary>
        public static bool DeleteWLetterRcv(int tagId, int lId)
        {
            return Ixmefen.DAL.Ixmefen_WLetterRcv.DeleteWLetterRcv(tagId, UtilsBLL.GetUserId_FromSession(), lId);
        }

        /// <summary>
        /// 首次读取：第一页、置顶记录和记录数（登录用户）
        /// </summary>
        public static WLetterRcvMain GetForFirstTime(int tagId, int pageSize)
        {
            return Ixmefen.DAL.Ixmefen_WLetterRcv.GetForFirstTime(tagId, pageSize);
        }

        /// <summary>
        /// 得到一个对象实体 - 接收者收到的某封私信（LId, ReceiverId）
        /// </summary>
        public static Ixmefen.Model.Ixmefen_WLetterRcv GetModel(int lId, int receiverId, string myConnectionString)
        {
            var list = Ixmefen.DAL.Ixmefen_WLetterRcv.GetModelList_byLId(lId, receiverId, UtilsBLL.GetConnectionString(myConnectionString));
            return list != null && list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// 获取登录用户的列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WLetterRcv> GetMyWLetterRcvList(int tagId, int pageSize, int pageIndex)
        {
            return UtilsBLL.ToList(Ixmefen.DAL.Ixmefen_WLetterRcv.GetMyWLetterRcvList(pageSize, pageIndex, UtilsBLL.GetUserId_FromSession(), tagId));
        }

        /// <summary>
        /// 获取登录用户的列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WLetterRcv> GetMyWLetterRcvList(int tagId, DateTime? fromDate, DateTime? toDate)
        {
            return UtilsBLL.ToList(Ixmefen.DAL.Ixmefen_WLetterRcv.GetMyWLetterRcvList(UtilsBLL.GetUserId_FromSession(), tagId, fromDate, toDate));
        }

        /// <summary>
        /// 设置颜色（登录用户的记录）
        /// </summary>
        public static bool SetColor(int tagId, int lId, int colorId)
        {
            return Ixmefen.DAL.Ixmefen_WLetterRcv.SetColor(tagId, lId, UtilsBLL.GetUserId_FromSession(), colorId);
        }

        /// <summary>
        /// 设置已读（登录用户的记录）
        /// </summary>
        public static bool SetRead(int lId, bool IsRead)
        {
            return Ixmefen.DAL.Ixmefen_WLetterRcv.SetRead(lId, UtilsBLL.GetUserId_FromSession(), IsRead);
        }

        /// <summary>
        /// 转移分类目录（登录用户的记录）
        /// </summary>
        public static bool SetTagId(int lId, int tagId)
        {
            return Ixmefen.DAL.Ixmefen_WLetterRcv.SetTagId(lId, UtilsBLL.GetUserId_FromSession(), tagId);
        }

        /// <summary>
        /// 置顶设置（登录用户的记录）
        /// </summary>
        public static bool SetTop(int tagId, int lId, bool isTop)
        {
            return Ixmefen.DAL.Ixmefen_WLetterRcv.SetTop(tagId, lId, UtilsBLL.GetUserId_FromSession(), isTop);
        }

        /// <summary>
        /// 添加站内信：记录创建人，返回新Id
        /// </summary>
        public static int AddWLetterRcv(Ixmefen.Model.Ixmefen_WLetterRcv obj)
        {
            obj.SenderId = UtilsBLL.GetUserId_FromSession();
            obj.SenderName = UtilsBLL.GetUserName_FromSession();
            obj.AccountId = UtilsBLL.GetUserAccountId_FromSession();
            obj.SentDate = DateTime.Now;
            return Ixmefen.DAL.Ixmefen_WLetterRcv.Add(obj, UtilsBLL.GetConnectionString(null));
        }

        /// <summary>
        /// 修改站内信
        /// </summary>
        public static ReturnMsg UpdateWLetterRcv(Ixmefen.Model.Ixmefen_WLetterRcv obj)
        {
            bool ok = Ixmefen.DAL.Ixmefen_WLetterRcv.Update(obj, UtilsBLL.GetConnectionString(null));
            return new ReturnMsg(ok ? "" : "保存失败！", obj.RcvId, ok);
        }
    }
}
