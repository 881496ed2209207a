using System;
using System.Data;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:WF_FlowType
    /// </summary>
    public static class WF_FlowType
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.WF_FlowType model, string myConnectionString)
        {
            return Ixmefen.DAL.WF_FlowType.Add(model, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// DataRow 转换为对象实体
        /// </summary>
        public static Ixmefen.Model.WF_FlowType ConvertToObj(DataRow dr)
        {
            return Ixmefen.DAL.WF_FlowType.ConvertToObj(dr);
        }

        /// <summary>
        /// 获得数据集
        /// </summary>
        public static DataSet GetDataSet(int flowId, string myConnectionString)
        {
            return Ixmefen.DAL.WF_FlowType.GetDataSet(flowId, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 流程所属的实体Id
        /// </summary>
        public static int GetEntId(int flowId, string myConnectionString)
        {
            Ixmefen.Model.WF_FlowType flow = Ixmefen.DAL.WF_FlowType.GetWF_FlowTypeModel(flowId);
            return flow == null ? -1 : flow.EntId;
        }
    }
}
