using System;
using System.Data;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_MenuPrivilege
    /// </summary>
    public static class Ixmefen_MenuPrivilege
    {
        /// <summary>
        /// 获得数据集 - 根据MenuId
        /// </summary>
        public static DataSet GetDataSet_byMenuId(int menuId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_MenuPrivilege.GetDataSet_byMenuId(menuId, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
