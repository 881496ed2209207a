/*
 * Returns a menu's URL and the application areas attached to a menu, reading the areas from the
 * BLL cache. GetArea_ByEntId narrows that list to a single entity.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;

using Ixmefen.BLL;
using Ixmefen.DAL;

using Ixmefen.Common;
using Ixmefen.Model;
using System.Web.Script.Serialization;
using System.Web.Script.Services;

namespace Ixmefen.Web.Services
{
    using Ixmefen_MenuAppArea = Ixmefen.Model.Ixmefen_MenuAppArea;
    using Ixmefen_Menu_Run = Ixmefen.BLL.Ixmefen_Menu_Run;
    /// <summary>
    /// MenuAppArea 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    [ScriptService]
    [GenerateScriptType(typeof(ReturnMsg))]
    public class MenuAppArea : System.Web.Services.WebService
    {
        static object lockHelper = new object();
        public MenuAppArea()
        {
        }

        [WebMethod(Description = "提交菜单", EnableSession = true)]
        public string ctw(int MenuId)
        {
            return Ixmefen_Menu_Run.GetMenuUrl (MenuId);

        }

        /// <summary>
        /// 提交菜单
        /// </summary>
        [WebMethod(Description = "提交菜单", EnableSession = true)]
        public List<Ixmefen_MenuAppArea> GetArea_ByMenuId(int menuId)
        {
            return Ixmefen.BLL.Cache.GetMenuAppArea(menuId);
        }

        [WebMethod(Description = "提交菜单", EnableSession = true)]
        public List<Ixmefen_MenuAppArea> GetArea_ByEntId(int menuId,int entId)
        {
            List<Ixmefen_MenuAppArea> entlist= Ixmefen.BLL.Cache.GetMenuAppArea(menuId);

            // A null from the cache is passed through. A list with no matching areas comes back
            // empty, not null.
            if (entlist == null)
                return null;

            // Walking backwards lets RemoveAt drop items without skipping the element that shifts
            // into the freed index. For example, EntIds [5,7,5] with entId 5 removes index 1 and
            // returns [5,5].
            for (int i = entlist.Count-1; i >= 0; i--)
            {
                if (entlist[i].EntId != entId)
                    entlist.RemoveAt(i);
            }

            return entlist;
        }
    }
}
