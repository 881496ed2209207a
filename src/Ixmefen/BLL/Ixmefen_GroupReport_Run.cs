using System;
using System.Data;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_GroupReport_Run
    /// </summary>
    public static class Ixmefen_GroupReport_Run
    {
        /// <summary>
        /// 获得数据集
        /// </summary>
        public static DataSet GetDataSet(int entId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_GroupReport_Run.GetDataSet(entId, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
