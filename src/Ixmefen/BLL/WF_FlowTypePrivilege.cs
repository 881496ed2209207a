using System;
using System.Data;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:WF_FlowTypePrivilege
    /// </summary>
    public static class WF_FlowTypePrivilege
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.WF_FlowTypePrivilege model, string myConnectionString)
        {
            return Ixmefen.DAL.WF_FlowTypePrivilege.Add(model, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 获得数据集 - 根据FlowId
        /// </summary>
        public static DataSet GetDataSet_byFlowId(int flowId, string myConnectionString)
        {
            return Ixmefen.DAL.WF_FlowTypePrivilege.GetDataSet_byFlowId(flowId, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
