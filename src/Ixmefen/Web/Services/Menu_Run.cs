/*
 * Exposes script-callable web endpoints over the menu business layer: saving a menu, fetching a
 * menu URL, HTML fragments for top menus, tree nodes and child nodes, the home page menu, and a
 * design-state report for a menu and its entities. Most methods pass their arguments straight to
 * Ixmefen.BLL.Ixmefen_Menu_Run. The session supplies the user id. For SaveMenu it also supplies
 * the connection string. GetTreeNodeHtml, GetChildNodeHtml_Menu and gjfstate check the login first
 * and answer with null or a coded ReturnMsg when it fails.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Services;

using Ixmefen.BLL;
using Ixmefen.Model;
using Ixmefen.Common;
using Ixmefen.Config;
using System.Security.Cryptography;
using Ixmefen.Common.Generic;
using System.Web.Script.Services;
using Ixmefen.Common;

namespace Ixmefen.Web.Services
{
    /// <summary>
    /// Menu_Run 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [GenerateScriptType(typeof(ReturnMsg))]
    [ScriptService]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Services.WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class Menu_Run : System.Web.Services.WebService
    {

        /// <summary>
        /// Upserts a menu. It looks the menu up by MenuId on the session's connection string and
        /// adds it when nothing comes back or the found row has an id below 1. Otherwise it updates
        /// the row. The success result echoes MenuObj.MenuId as it stands after the Add or Update
        /// call.
        /// </summary>
        [WebMethod(Description = "提交菜单", EnableSession = true)]
        public ReturnMsg SaveMenu(Ixmefen.Model.Ixmefen_Menu_Run MenuObj)
        {
            // The session check runs before the null check, so an expired session with a null
            // MenuObj gets the expired-login message with id -1 rather than the empty-object
            // message.
            int userId = UtilsBLL.GetUserId_FromSession();
            if (userId < 1)
            {
                return new ReturnMsg("您的登陆信息已过期，请重新登陆。操作失败。", MenuObj != null ? MenuObj.MenuId : -1, false);
            }
            string connectionstring = ConnectString.GetConnectionString_BySession();
            if (MenuObj == null)
                return new ReturnMsg("应用对象不能为空", -1, false);
            Ixmefen.Model.Ixmefen_Menu_Run dmr = Ixmefen.BLL.Ixmefen_Menu_Run.GetModel(MenuObj.MenuId, connectionstring);
            if (dmr == null || dmr.MenuId < 1)
            {
                Ixmefen.BLL.Ixmefen_Menu_Run.Add(MenuObj, connectionstring);
            }
            else
            {

                Ixmefen.BLL.Ixmefen_Menu_Run.Update(MenuObj, connectionstring);
            }
            return new ReturnMsg("成功", MenuObj.MenuId, true);
        }
        /// <summary>
        /// Hands the menu id to the business layer unchanged and returns its URL string as is.
        /// </summary>
        [WebMethod(Description = "提交菜单", EnableSession = true)]
        public string GetMenuUrl(int MenuId)
        {
            return Ixmefen.BLL.Ixmefen_Menu_Run.GetMenuUrl(MenuId);
        }
        /// <summary>
        /// TopCount is passed through unchanged, and the business layer returns the list of HTML
        /// strings.
        /// </summary>
        [WebMethod(Description = "提交菜单", EnableSession = true)]
        public List<string> GetTopMenuHtml(int TopCount)
        {
            return Ixmefen.BLL.Ixmefen_Menu_Run.GetTopMenuHtml(TopCount);
        }
        /// <summary>
        /// Returns null instead of HTML when the session is not logged in, so callers cannot tell
        /// that case from an empty business-layer result.
        /// </summary>
        [WebMethod(Description = "提交菜单", EnableSession = true)]
        public string GetTreeNodeHtml(int TopMenuId)
        {
            if (!Ixmefen.Common.GalroliaHelper.IsLogined())
            {
                return null;
            }
            return Ixmefen.BLL.Ixmefen_Menu_Run.GetTreeNodeHtml(TopMenuId);
        }
        /// <summary>
        /// 获取主页的网页对象
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "获取主页的网页对象", EnableSession = true)]
        public Ixmefen.Model.Ixmefen_Menu_Run GetHomePageMenu()
        {
            return Ixmefen.BLL.Ixmefen_Menu_Run.GetHomePageMenu();
        }
        /// <summary>
        /// Passes the parent, tree, tree object, current maximum index and form type through
        /// unchanged. It returns null when the session is not logged in.
        /// </summary>
        [WebMethod(Description = "提交菜单", EnableSession = true)]
        public TextId GetChildNodeHtml_Menu(int ParentId, int TreeId, Ixmefen.Model.Ixmefen_Tree_Run TreeObj, int CurMaxIndex,int FormType)
        {
            if (!Ixmefen.Common.GalroliaHelper.IsLogined())
            {
                return null;
            }
            return Ixmefen.BLL.Ixmefen_Menu_Run.GetChildNodeHtml_Menu( ParentId, TreeId, TreeObj, CurMaxIndex,FormType);
        }
        /// <summary>
        /// Reports a status code for a menu and its entities in NewId, with IsOK true on every
        /// path: -5 when not logged in, 1 when the menu is not found, and otherwise a code from the
        /// menu flags that the entity loop may replace. ErrorMsg carries a bracketed list of
        /// single-quoted JSON-like objects, the menu first with EntId -1, then one object per
        /// entity.
        /// </summary>
        [WebMethod(Description = "获取主页的网页对象", EnableSession = true)]
        public ReturnMsg gjfstate(int menuId)
        {
            ReturnMsg re = new ReturnMsg();
            if (!Ixmefen.Common.GalroliaHelper.IsLogined())
            {
                re.NewId = -5;
                re.IsOK = true;
                return re;
            }
            Ixmefen.Model.Ixmefen_Menu_Run drm = Ixmefen.BLL.Ixmefen_Menu_Run.GetModel(menuId, ConnectString.GetConnectionString());
            int result = 0;
            if (drm == null)
            {
                result = 1;
                re.NewId = result;
                re.IsOK = true;
                return re;
            }
            // Menu-level code: 2 when designing with a positive SMenuId, 3 when designing without
            // one, 4 when not designing. This code reaches the caller only when the entity list is
            // null.
            if (drm.IsDesigning && drm.SMenuId > 0)
                result = 2;
            else if (drm.IsDesigning)
                result = 3;
            else
                result = 4;

            List<Ixmefen.Model.Ixmefen_Entity_Run> ents = Ixmefen.BLL.Ixmefen_Entity_Run.GetModelList_byMenuId(menuId, ConnectString.GetConnectionString());
            string jsonMsg = "[";
            //菜单对象的列表
            jsonMsg += "{'EntId':-1,'IsDesigning':" + (drm.IsDesigning ? "true" : "false") + ",'SMenuId':" + drm.SMenuId + ",'MenuId':" + drm.MenuId + ",'SSystemId':" + drm.SSystemId + "}";
            //实体对象的列表

            if (ents != null)
            {
                // count tallies entities that are designing with a positive SEntId. After the loop
                // the code ends as 6 when none match, 7 when all match, and 5 when some but not
                // all match. An empty list makes both tests true, so it ends as 7. Example: three
                // entities with one match give 5.
                int count = 0;
                for (int i = 0; i < ents.Count; i++)
                {
                    if (ents[i].IsDesigning && ents[i].SEntId > 0)
                    {
                        result = 5;
                        count++;
                    }
                    jsonMsg += ",";
                    jsonMsg += "{'EntId':" + ents[i].EntId + ",'EntName':'" + ents[i].EntName + "','IsDesigning':" + (ents[i].IsDesigning ? "true" : "false") + ",'SEntId':" + ents[i].SEntId + ",'SSystemId':" + ents[i].SSystemId + "}";
                }
                if (count == 0)
                    result = 6;
                if (count == ents.Count)
                    result = 7;
            }
            jsonMsg += "]";
            re.ErrorMsg = jsonMsg;
            re.IsOK = true;
            re.NewId = result;
            return re;
        }

        private static Object lockHelper = new Object();
    }
}
