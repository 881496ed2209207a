/*
 * Exposes script-callable web methods that return application entity lists, home page entries and
 * combined entity and menu data, each by passing its integer argument straight to a matching BLL
 * static method. Session state is enabled on every method, and the first two return null when the
 * session is not logged in, so callers must handle a null result.
 */
using System.Web.Script.Services;
using System.Web.Services;
using Ixmefen.BLL;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.Model;

namespace Ixmefen.Web.Services
{
    using GalroliaHelper = Ixmefen.Common.GalroliaHelper;

    /// <summary>
    ///     Entity_Run 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [GenerateScriptType(typeof(ReturnMsg))]
    [GenerateScriptType(typeof(Ixmefen.Model.Ixmefen_Entity_Run))]
    [ScriptService]
    public class Entity_Run : WebService
    {
        public Entity_Run()
        {
        }

        /// <summary>
        ///     获取获取应用权限（缓存）
        /// </summary>
        /// <param name="MenuId">菜单ID</param>
        [WebMethod(EnableSession = true, Description = "获取获取应用权限（缓存）")]
        public List<Ixmefen.Model.Ixmefen_Entity_Run> GetEntityList_CheckPower(int MenuId)
        {
            // An unauthenticated caller gets a null list rather than an exception.
            if (!GalroliaHelper.IsLogined())
                return null;
            return Ixmefen.BLL.Ixmefen_Entity_Run.GetEntityList_ByMenuId_CheckPower(MenuId);
        }

        /// <summary>
        ///     获取主页应用列表
        /// </summary>
        /// <param name="MenuId">菜单ID</param>
        [WebMethod(EnableSession = true, Description = "获取主页应用列表")]
        public List<Ixmefen.Model.Ixmefen_HomePage> sgo(int MenuId)
        {
            // The same login rule applies here: no session login means a null result.
            if (!GalroliaHelper.IsLogined())
                return null;
            return Ixmefen.BLL.Ixmefen_HomePage.GetHomePageEntityList(MenuId);
        }

        private static object lockHelper = new object();

        /// <summary>
        /// Unlike the two methods above, this one makes no login check before the lookup by EntId.
        /// </summary>
        [WebMethod(EnableSession = true, Description = "获取应用和菜单")]
        public EntityMenuList GetEntityAndMenuList(int EntId)
        {
            return Ixmefen.BLL.Ixmefen_Entity_Run.GetEntityAndMenuList(EntId);
        }
    }
}
