using System;
using Ixmefen.Model;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_WeiBo
    /// </summary>
    public static class Ixmefen_WeiBo
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_WeiBo model, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_WeiBo.Add(model, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 删除登录用户的全部记录
        /// </summary>
        public static bool DeleteMyAllWeiBo()
        {
            return Ixmefen.DAL.Ixmefen_WeiBo.DeleteMyAllWeiBo(UtilsBLL.GetUserId_FromSession());
        }

        /// <summary>
        /// 删除登录用户的一条记录
        /// </summary>
        public static bool DeleteWeiBo(int wId)
        {
            return Ixmefen.DAL.Ixmefen_WeiBo.DeleteWeiBo(UtilsBLL.GetUserId_FromSession(), wId);
        }

        /// <summary>
        /// 首次读取：第一页、置顶记录和记录数（登录用户）
        /// </summary>
        public static WeiBoMain GetForFirstTime(int tagId, int pageSize)
        {
            return Ixmefen.DAL.Ixmefen_WeiBo.GetForFirstTime(tagId, pageSize);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_WeiBo GetModel(int wId, int creatorId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_WeiBo.GetModel(wId, creatorId, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 获取登录用户的列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WeiBo> GetMyWeiBoList(int tagId, int pageSize, int pageIndex)
        {
            return Ixmefen.DAL.Ixmefen_WeiBo.GetMyWeiBoList(pageSize, pageIndex, UtilsBLL.GetUserId_FromSession(), tagId);
        }

        /// <summary>
        /// 获取登录用户的列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WeiBo> GetMyWeiBoList(int tagId, DateTime? fromDate, DateTime? toDate)
        {
            return Ixmefen.DAL.Ixmefen_WeiBo.GetMyWeiBoList(UtilsBLL.GetUserId_FromSession(), tagId, fromDate, toDate);
        }

        /// <summary>
        /// 设置颜色（登录用户的记录）
        /// </summary>
        public static bool SetColor(int wId, int colorId)
        {
            return Ixmefen.DAL.Ixmefen_WeiBo.SetColor(wId, UtilsBLL.GetUserId_FromSession(), colorId);
        }

        /// <summary>
        /// 转移分类目录（登录用户的记录）
        /// </summary>
        public static bool SetTagId(int wId, int tagId)
        {
            return Ixmefen.DAL.Ixmefen_WeiBo.SetTagId(wId, UtilsBLL.GetUserId_FromSession(), tagId);
        }

        /// <summary>
        /// 置顶设置（登录用户的记录）
        /// </summary>
        public static bool SetTop(int wId, bool isTop)
        {
            return Ixmefen.DAL.Ixmefen_WeiBo.SetTop(wId, UtilsBLL.GetUserId_FromSession(), isTop);
        }

        /// <summary>
        /// 添加微博：记录创建人，返回新Id
        /// </summary>
        public static int AddWeiBo(Ixmefen.Model.Ixmefen_WeiBo obj)
        {
            obj.CreatorId = UtilsBLL.GetUserId_FromSession();
            obj.CreatorName = UtilsBLL.GetUserName_FromSession();
            obj.AccountId = UtilsBLL.GetUserAccountId_FromSession();
            obj.CreateDate = DateTime.Now;
            return Ixmefen.DAL.Ixmefen_WeiBo.Add(obj, UtilsBLL.GetConnectionString(null));
        }

        /// <summary>
        /// 修改微博
        /// </summary>
        public static ReturnMsg UpdateWeiBo(Ixmefen.Model.Ixmefen_WeiBo obj)
        {
            bool ok = Ixmefen.DAL.Ixmefen_WeiBo.Update(obj, UtilsBLL.GetConnectionString(null));
            return new ReturnMsg(ok ? "" : "保存失败！", obj.WId, ok);
        }
    }
}
