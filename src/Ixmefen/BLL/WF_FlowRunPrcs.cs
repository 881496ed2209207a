using System;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:WF_FlowRunPrcs
    /// </summary>
    public static class WF_FlowRunPrcs
    {
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.WF_FlowRunPrcs GetModel(int prcsId, int runId, string myConnectionString)
        {
            return Ixmefen.DAL.WF_FlowRunPrcs.GetModel(prcsId, runId, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
