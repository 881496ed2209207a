using System;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:WF_FlowRunHsty
    /// </summary>
    public static class WF_FlowRunHsty
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.WF_FlowRunHsty model, string myConnectionString)
        {
            return Ixmefen.DAL.WF_FlowRunHsty.Add(model, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
