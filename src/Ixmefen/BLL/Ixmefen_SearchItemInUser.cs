using System;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_SearchItemInUser
    /// </summary>
    public static class Ixmefen_SearchItemInUser
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_SearchItemInUser model, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_SearchItemInUser.Add(model, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 删除登录用户的一条记录
        /// </summary>
        public static bool DeleteAll_byUserId(int userId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_SearchItemInUser.DeleteAll_byUserId(userId, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 获得对象实体列表 - 根据UserId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchItemInUser> GetModelList_byUserId(int userId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_SearchItemInUser.GetModelList_byUserId(userId, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
