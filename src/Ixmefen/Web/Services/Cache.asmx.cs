/*
 * Exposes cache clearing as script-callable web methods that forward to
 * Ixmefen.BLL.Cache.RemoveFlow; neither method returns anything, so the caller gets no report of
 * success or failure.
 */
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Script.Services;
using System.ComponentModel;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.BLL;

namespace Ixmefen.Web.Services
{
    /// <summary>
    /// Cache 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    [ScriptService]
    public class Cache : System.Web.Services.WebService
    {
        static object lockHelper = new object();
        public Cache()
        {
        }




        /// <summary>
        /// 清除缓存 
        /// </summary>
        [WebMethod(Description = "清除缓存 ", EnableSession = true)]
        public void RemoveCache(int id,int typeId)
        {
             
                // Only typeId 1 leads to an action, with id taken as a flow id; any other typeId
                // returns without doing anything.
                if (typeId == 1)
                    Ixmefen.BLL.Cache.RemoveFlow(id);
                    
            

        }



        /// <summary>
        /// 保存 
        /// </summary>
        [WebMethod(Description = "保存 ", EnableSession = true)]
        public void RemoveFlow(int flowId)
        {
          Ixmefen.BLL.Cache.RemoveFlow (flowId);
        }

      
    }
}
