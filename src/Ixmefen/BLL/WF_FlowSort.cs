using System;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:WF_FlowSort
    /// </summary>
    public static class WF_FlowSort
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.WF_FlowSort model, string myConnectionString)
        {
            return Ixmefen.DAL.WF_FlowSort.Add(model, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.WF_FlowSort GetModel(int sortId, string myConnectionString)
        {
            return Ixmefen.DAL.WF_FlowSort.GetModel(sortId, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
