using System;
using Ixmefen.Model;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_Diary
    /// </summary>
    public static class Ixmefen_Diary
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_Diary model, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Diary.Add(model, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 删除登录用户的一条记录
        /// </summary>
        public static bool DeleteDiary(int dyId)
        {
            return Ixmefen.DAL.Ixmefen_Diary.DeleteDiary(UtilsBLL.GetUserId_FromSession(), dyId);
        }

        /// <summary>
        /// 删除登录用户的全部记录
        /// </summary>
        public static bool DeleteMyAllDiary()
        {
            return Ixmefen.DAL.Ixmefen_Diary.DeleteMyAllDiary(UtilsBLL.GetUserId_FromSession());
        }

        /// <summary>
        /// 首次读取：第一页、置顶记录和记录数（登录用户）
        /// </summary>
        public static DiaryMain GetForFirstTime(int tagId, int pageSize)
        {
            return Ixmefen.DAL.Ixmefen_Diary.GetForFirstTime(tagId, pageSize);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Diary GetModel(int dyId, int creatorId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Diary.GetModel(dyId, creatorId, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 获取登录用户的列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Diary> GetMyDiaryList(int tagId, int pageSize, int pageIndex)
        {
            return Ixmefen.DAL.Ixmefen_Diary.GetMyDiaryList(pageSize, pageIndex, UtilsBLL.GetUserId_FromSession(), tagId);
        }

        /// <summary>
        /// 获取登录用户的列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Diary> GetMyDiaryList(int tagId, DateTime? fromDate, DateTime? toDate)
        {
            return Ixmefen.DAL.Ixmefen_Diary.GetMyDiaryList(UtilsBLL.GetUserId_FromSession(), tagId, fromDate, toDate);
        }

        /// <summary>
        /// 设置颜色（登录用户的记录）
        /// </summary>
        public static bool SetColor(int dyId, int colorId)
        {
            return Ixmefen.DAL.Ixmefen_Diary.SetColor(dyId, UtilsBLL.GetUserId_FromSession(), colorId);
        }

        /// <summary>
        /// 转移分类目录（登录用户的记录）
        /// </summary>
        public static bool SetTagId(int dyId, int tagId)
        {
            return Ixmefen.DAL.Ixmefen_Diary.SetTagId(dyId, UtilsBLL.GetUserId_FromSession(), tagId);
        }

        /// <summary>
        /// 置顶设置（登录用户的记录）
        /// </summary>
        public static bool SetTop(int dyId, bool isTop)
        {
            return Ixmefen.DAL.Ixmefen_Diary.SetTop(dyId, UtilsBLL.GetUserId_FromSession(), isTop);
        }

        /// <summary>
        /// 添加随想：记录创建人，返回新Id
        /// </summary>
        public static int AddDiary(Ixmefen.Model.Ixmefen_Diary obj)
        {
            obj.CreatorId = UtilsBLL.GetUserId_FromSession();
            obj.CreatorName = UtilsBLL.GetUserName_FromSession();
            obj.AccountId = UtilsBLL.GetUserAccountId_FromSession();
            obj.CreateDate = DateTime.Now;
            return Ixmefen.DAL.Ixmefen_Diary.Add(obj, UtilsBLL.GetConnectionString(null));
        }

        /// <summary>
        /// 修改随想
        /// </summary>
        public static ReturnMsg UpdateDiary(Ixmefen.Model.Ixmefen_Diary obj)
        {
            obj.EditorId = UtilsBLL.GetUserId_FromSession();
            obj.EditDate = DateTime.Now;
            bool ok = Ixmefen.DAL.Ixmefen_Diary.Update(obj, UtilsBLL.GetConnectionString(null));
            return new ReturnMsg(ok ? "" : "保存失败！", obj.DyId, ok);
        }
    }
}
