using System;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_LinkMan
    /// </summary>
    public static class Ixmefen_LinkMan
    {
        /// <summary>
        /// 获得对象实体列表 - 根据UserId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_LinkMan> GetModelList_byUserId(int userId, int groupId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_LinkMan.GetModelList_byUserId(userId, groupId, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 获得对象实体列表 - 根据UserId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_LinkMan> GetModelList_byUserId(int userId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_LinkMan.GetModelList_byUserId(userId, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
