using System;
using System.Data;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:WF_NodeCondition
    /// </summary>
    public static class WF_NodeCondition
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.WF_NodeCondition model, string myConnectionString)
        {
            return Ixmefen.DAL.WF_NodeCondition.Add(model, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 获得数据集 - 根据NodeId
        /// </summary>
        public static DataSet GetDataSet_byNodeId(int nodeId, string myConnectionString)
        {
            return Ixmefen.DAL.WF_NodeCondition.GetDataSet_byNodeId(nodeId, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
