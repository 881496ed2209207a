using System;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_Position
    /// </summary>
    public static class Ixmefen_Position
    {
        /// <summary>
        /// 获得对象实体列表 - 根据Where
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Position> GetAllModel_ByWhere(string strWhere)
        {
            return Ixmefen.DAL.Ixmefen_Position.GetAllModel_ByWhere(strWhere);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Position GetModel(int positionId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Position.GetModel(positionId, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 获得对象实体列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Position> GetModelList(string strWhere, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Position.GetModelList(strWhere, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
