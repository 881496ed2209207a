using System;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_SearchItem
    /// </summary>
    public static class Ixmefen_SearchItem
    {
        /// <summary>
        /// 获得对象实体列表 - 根据Where
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchItem> GetAllModel_ByWhere(string strWhere)
        {
            return Ixmefen.DAL.Ixmefen_SearchItem.GetAllModel_ByWhere(strWhere);
        }

        /// <summary>
        /// 获得对象实体列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchItem> GetModelList(string strWhere, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_SearchItem.GetModelList(strWhere, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
