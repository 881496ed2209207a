using System;
using Ixmefen.Model;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_News
    /// </summary>
    public static class Ixmefen_News
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_News model, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_News.Add(model, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 删除登录用户的全部记录
        /// </summary>
        public static bool DeleteMyAllNews()
        {
            return Ixmefen.DAL.Ixmefen_News.DeleteMyAllNews(UtilsBLL.GetUserId_FromSession());
        }

        /// <summary>
        /// 删除登录用户的一条记录
        /// </summary>
        public static bool DeleteNews(int nId)
        {
            return Ixmefen.DAL.Ixmefen_News.DeleteNews(UtilsBLL.GetUserId_FromSession(), nId);
        }

        /// <summary>
        /// 首次读取：第一页、置顶记录和记录数（登录用户）
        /// </summary>
        public static Ixmefen.Model.NewsMain GetForFirstTime(int tagId, int pageSize)
        {
            return Ixmefen.DAL.Ixmefen_News.GetForFirstTime(tagId, pageSize);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_News GetModel(int nId, int creatorId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_News.GetModel(nId, creatorId, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 获取登录用户的列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_News> GetMyNewsList(int tagId, int pageSize, int pageIndex)
        {
            return Ixmefen.DAL.Ixmefen_News.GetMyNewsList(pageSize, pageIndex, UtilsBLL.GetUserId_FromSession(), tagId);
        }

        /// <summary>
        /// 获取登录用户的列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_News> GetMyNewsList(int tagId, DateTime? fromDate, DateTime? toDate)
        {
            return Ixmefen.DAL.Ixmefen_News.GetMyNewsList(UtilsBLL.GetUserId_FromSession(), tagId, fromDate, toDate);
        }

        /// <summary>
        /// 设置颜色（登录用户的记录）
        /// </summary>
        public static bool SetColor(int nId, int colorId)
        {
            return Ixmefen.DAL.Ixmefen_News.SetColor(nId, UtilsBLL.GetUserId_FromSession(), colorId);
        }

        /// <summary>
        /// 转移分类目录（登录用户的记录）
        /// </summary>
        public static bool SetTagId(int nId, int tagId)
        {
            return Ixmefen.DAL.Ixmefen_News.SetTagId(nId, UtilsBLL.GetUserId_FromSession(), tagId);
        }

        /// <summary>
        /// 置顶设置（登录用户的记录）
        /// </summary>
        public static bool SetTop(int nId, bool isTop)
        {
            return Ixmefen.DAL.Ixmefen_News.SetTop(nId, UtilsBLL.GetUserId_FromSession(), isTop);
        }

        /// <summary>
        /// 添加新闻：记录创建人，返回新Id
        /// </summary>
        public static int AddNews(Ixmefen.Model.Ixmefen_News obj)
        {
            obj.CreatorId = UtilsBLL.GetUserId_FromSession();
            obj.CreatorName = UtilsBLL.GetUserName_FromSession();
            obj.AccountId = UtilsBLL.GetUserAccountId_FromSession();
            obj.CreateDate = DateTime.Now;
            return Ixmefen.DAL.Ixmefen_News.Add(obj, UtilsBLL.GetConnectionString(null));
        }

        /// <summary>
        /// 修改新闻
        /// </summary>
        public static ReturnMsg UpdateNews(Ixmefen.Model.Ixmefen_News obj)
        {
            obj.EditorId = UtilsBLL.GetUserId_FromSession();
            obj.Editor = UtilsBLL.GetUserName_FromSession();
            obj.EditTime = DateTime.Now;
            bool ok = Ixmefen.DAL.Ixmefen_News.Update(obj, UtilsBLL.GetConnectionString(null));
            return new ReturnMsg(ok ? "" : "保存失败！", obj.NId, ok);
        }
    }
}
