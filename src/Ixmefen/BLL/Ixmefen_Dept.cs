using System;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_Dept
    /// </summary>
    public static class Ixmefen_Dept
    {
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Dept GetModel(int deptId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Dept.GetModel(deptId, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 获得对象实体列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Dept> GetModelList(string strWhere, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Dept.GetModelList(strWhere, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 获得对象实体列表 - 根据ParentId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Dept> GetModelList_byParentId(int parentId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Dept.GetModelList_byParentId(parentId, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
