using System;
using System.Data;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_Analysis_Field
    /// </summary>
    public static class Ixmefen_Analysis_Field
    {
        /// <summary>
        /// 获得数据集 - 根据AnalysisId
        /// </summary>
        public static DataSet GetDataSet_byAnalysisId(int analysisId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Analysis_Field.GetDataSet_byAnalysisId(analysisId, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
