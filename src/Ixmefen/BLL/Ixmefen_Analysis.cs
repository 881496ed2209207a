using System;
using System.Data;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_Analysis
    /// </summary>
    public static class Ixmefen_Analysis
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_Analysis model, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Analysis.Add(model, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// DataRow 转换为对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Analysis ConvertToObj(DataRow dr)
        {
            return Ixmefen.DAL.Ixmefen_Analysis.ConvertToObj(dr);
        }

        /// <summary>
        /// 获得数据集 - 根据EntId
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Analysis.GetDataSet_byEntId(entId, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
