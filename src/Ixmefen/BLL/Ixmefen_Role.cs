using System;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_Role
    /// </summary>
    public static class Ixmefen_Role
    {
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Role GetModel(int roleId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Role.GetModel(roleId, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
