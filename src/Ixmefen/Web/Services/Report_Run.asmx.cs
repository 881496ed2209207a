/*
 * Gives script clients one lookup that returns a runtime tree object by id from the BLL cache.
 * ListReportRun and ReturnMsg are registered as script types so that client proxies can handle
 * those shapes.
 */
using System;
using System.Web;
using System.Web.Services;
using Ixmefen.BLL;
using Ixmefen.Model;

namespace Ixmefen.Web.Services
{
    using Ixmefen_Tree_Run = Ixmefen.Model.Ixmefen_Tree_Run;
    /// <summary>
    /// 运行时TreeService 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    [System.Web.Script.Services.GenerateScriptType(typeof(ListReportRun))]
    [System.Web.Script.Services.GenerateScriptType(typeof(ReturnMsg))]
    public class Report_Run : System.Web.Services.WebService
    {
        /// <summary>
        /// 获取对象
        /// </summary>
        /// <param name="TreeId">树表ID</param>
        [WebMethod(Description = "获取树对象", EnableSession = true)]
        public Ixmefen_Tree_Run ccw(int TreeId)
        {
            // The tree is read from Ixmefen.BLL.Cache rather than queried here, and this method
            // does not check the session.
            return Ixmefen.BLL.Cache.GetTree(TreeId);
        }

        private static object lockHelper = new Object();
    }
}
