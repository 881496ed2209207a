using System;
using System.Data;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:WF_FlowNode
    /// </summary>
    public static class WF_FlowNode
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.WF_FlowNode model, string myConnectionString)
        {
            return Ixmefen.DAL.WF_FlowNode.Add(model, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// DataRow 转换为对象实体
        /// </summary>
        public static Ixmefen.Model.WF_FlowNode ConvertToObj(System.Data.DataRow dr)
        {
            return Ixmefen.DAL.WF_FlowNode.ConvertToObj(dr);
        }

        /// <summary>
        /// 获得数据集 - 根据FlowId
        /// </summary>
        public static DataSet GetDataSet_byFlowId(int flowId, string myConnectionString)
        {
            return Ixmefen.DAL.WF_FlowNode.GetDataSet_byFlowId(flowId, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
