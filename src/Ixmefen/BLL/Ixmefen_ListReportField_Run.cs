using System;
using System.Data;
using Ixmefen.DBUtility;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_ListReportField_Run
    /// </summary>
    public static class Ixmefen_ListReportField_Run
    {
        /// <summary>
        /// 得到“删除记录”SQL语句的CommandInfo对象 - 根据Report_EntId
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byReport_EntId(int report_EntId)
        {
            return Ixmefen.DAL.Ixmefen_ListReportField_Run.GetCommandInfo_Delete_byReport_EntId(report_EntId);
        }

        /// <summary>
        /// 获得数据集 - 根据Report_EntId
        /// </summary>
        public static DataSet GetDataSet_byReport_EntId(int report_EntId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_ListReportField_Run.GetDataSet_byReport_EntId(report_EntId, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
