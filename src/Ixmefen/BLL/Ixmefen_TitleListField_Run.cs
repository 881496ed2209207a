using System;
using System.Data;
using Ixmefen.DBUtility;
using Ixmefen.Model;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_TitleListField_Run
    /// </summary>
    public static class Ixmefen_TitleListField_Run
    {
        /// <summary>
        /// 得到“插入记录”SQL语句的CommandInfo对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(IReportField_Run modelObj, string strInsertSQL)
        {
            return Ixmefen.DAL.Ixmefen_TitleListField_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        /// <summary>
        /// 获得数据集 - 根据Report_EntId
        /// </summary>
        public static DataSet GetDataSet_byReport_EntId(int report_EntId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_TitleListField_Run.GetDataSet_byReport_EntId(report_EntId, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
