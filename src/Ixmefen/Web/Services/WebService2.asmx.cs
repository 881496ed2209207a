/*
 * Exposes a script-callable service with a single web method, rmb, which returns the position list
 * from Ixmefen.BLL.Ixmefen_Position.GetAllModel_ByWhere called with a null filter.
 */
using System.Web;
using System.Web.Services;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.BLL;
using Ixmefen.Model;

namespace Ixmefen.Web.Services
{
    /// <summary>
    /// DataSource 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
   [System.Web.Script.Services.ScriptService]
    [System.Web.Script.Services.GenerateScriptType(typeof(Ixmefen.Model.TextId))]
    public class Ixmefen_DataSource : System.Web.Services.WebService
    {
        public Ixmefen_DataSource()
        {
        }
        #region  动态的数据

        static object lockHelper = new object();
        #endregion


        #region 实体

        /// <summary>
        /// 3.获取全部职位
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "获取全部职位（缓存策略）", EnableSession = true)]
        public List<Ixmefen.Model.Ixmefen_Position> rmb()
        {
            // Runs without a login check, and the enabled session is not read; null is passed
            // straight through as the where argument.
            return Ixmefen.BLL.Ixmefen_Position.GetAllModel_ByWhere(null);
        }

   
        #endregion
    }
}
