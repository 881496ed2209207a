using System;
using System.Data;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_GroupInterfaceField_Run
    /// </summary>
    public static class Ixmefen_GroupInterfaceField_Run
    {
        /// <summary>
        /// 获得数据集 - 根据Report_EntId
        /// </summary>
        public static DataSet GetDataSet_byReport_EntId(int report_EntId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_GroupInterfaceField_Run.GetDataSet_byReport_EntId(report_EntId, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
