using System;
using System.Data;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_FilterViewCondition_Run
    /// </summary>
    public static class Ixmefen_FilterViewCondition_Run
    {
        /// <summary>
        /// 获得数据集 - 根据EntId
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_FilterViewCondition_Run.GetDataSet_byEntId(entId, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
