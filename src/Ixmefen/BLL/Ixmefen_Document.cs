using System;
using Ixmefen.Model;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_Document
    /// </summary>
    public static class Ixmefen_Document
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_Document model, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Document.Add(model, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 获取记录数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Document.GetCount(strWhere, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 首次读取：第一页、置顶记录和记录数（登录用户）
        /// </summary>
        public static DocumentMain GetForFirstTime(int parentId, int groupId, int pageSize)
        {
            return Ixmefen.DAL.Ixmefen_Document.GetForFirstTime(parentId, groupId, pageSize);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Document GetModel(int fileId, int creatorId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Document.GetModel(fileId, creatorId, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 获取登录用户的列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Document> GetMyDocumentList(int parentId, int groupId, int pageSize, int pageIndex)
        {
            return Ixmefen.DAL.Ixmefen_Document.GetMyDocumentList(parentId, pageSize, pageIndex, UtilsBLL.GetUserId_FromSession(), groupId);
        }

        /// <summary>
        /// 获取登录用户的列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Document> GetMyDocumentList(int parentId, int groupId, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate)
        {
            return Ixmefen.DAL.Ixmefen_Document.GetMyDocumentList(parentId, UtilsBLL.GetUserId_FromSession(), groupId, fromDate, toDate);
        }

        /// <summary>
        /// 设置分组（登录用户的记录）
        /// </summary>
        public static bool SetGroup(int fileId, int groupId)
        {
            return Ixmefen.DAL.Ixmefen_Document.SetGroup(fileId, UtilsBLL.GetUserId_FromSession(), groupId);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_Document model, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Document.Update(model, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 修改文件
        /// </summary>
        public static ReturnMsg UpdateDocument(Ixmefen.Model.Ixmefen_Document obj)
        {
            bool ok = Ixmefen.DAL.Ixmefen_Document.Update(obj, UtilsBLL.GetConnectionString(null));
            return new ReturnMsg(ok ? "" : "保存失败！", obj.FileId, ok);
        }

        /// <summary>
        /// 添加上传的文件，返回带新Id的文件对象
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Document AddDocument(string FileName, string FilePath, long FileSize, int FileSource)
        {
            return AddDocument(FileName, FilePath, FileSize, FileSource, 0);
        }

        /// <summary>
        /// 添加上传的文件（指定目录），返回带新Id的文件对象
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Document AddDocument(string FileName, string FilePath, long FileSize, int FileSource, int ParentId)
        {
            Ixmefen.Model.Ixmefen_Document obj = new Ixmefen.Model.Ixmefen_Document();
            obj.FileName = FileName;
            obj.FilePath = FilePath;
            obj.FileSize = (int)FileSize;
            obj.FileSource = FileSource;
            obj.ParentId = ParentId;
            obj.CreatorId = UtilsBLL.GetUserId_FromSession();
            obj.CreatorName = UtilsBLL.GetUserName_FromSession();
            obj.AccountId = UtilsBLL.GetUserAccountId_FromSession();
            obj.CreateDate = DateTime.Now;
            obj.FileId = Ixmefen.DAL.Ixmefen_Document.Add(obj, UtilsBLL.GetConnectionString(null));
            return obj;
        }
    }
}
