using System;
using System.Data;
using System.Text;
using System.Web;
using Ixmefen.Model;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_Menu_Run
    /// </summary>
    public static class Ixmefen_Menu_Run
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_Menu_Run model, string myConnectionString)
        {
            int menuId = Ixmefen.DAL.Ixmefen_Menu_Run.Add(model, UtilsBLL.GetConnectionString(myConnectionString));
            Ixmefen.Cache.Caches.ReSet_Ixmefen_Menu_Run();
            return menuId;
        }

        /// <summary>
        /// DataRow 转换为对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Menu_Run ConvertToObj(DataRow dr)
        {
            return Ixmefen.DAL.Ixmefen_Menu_Run.ConvertToObj(dr);
        }

        /// <summary>
        /// 获得数据集
        /// </summary>
        public static DataSet GetDataSet(int menuId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Menu_Run.GetDataSet(menuId, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Menu_Run GetModel(int menuId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Menu_Run.GetModel(menuId, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 获得对象实体列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Menu_Run> GetModelList(string strWhere, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Menu_Run.GetModelList(strWhere, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_Menu_Run model, string myConnectionString)
        {
            bool ok = Ixmefen.DAL.Ixmefen_Menu_Run.Update(model, UtilsBLL.GetConnectionString(myConnectionString));
            Ixmefen.Cache.Caches.ReSet_Ixmefen_Menu_Run();
            return ok;
        }

        /// <summary>
        /// 保存菜单：记录帐套与创建人
        /// </summary>
        public static ReturnMsg SaveMenu(Ixmefen.Model.Ixmefen_Menu_Run menu, int accountId, string creator, int creatorId, string connectionString)
        {
            menu.AccountId = accountId;
            menu.Creator = creator;
            menu.CreatorId = creatorId;
            return Ixmefen.DAL.Ixmefen_Menu_Run.SaveMenu(menu, UtilsBLL.GetConnectionString(connectionString));
        }

        /// <summary>
        /// 菜单的网址
        /// </summary>
        public static string GetMenuUrl(int MenuId)
        {
            Ixmefen.Model.Ixmefen_Menu_Run menu = Ixmefen.DAL.Ixmefen_Menu_Run.GetIxmefen_Menu_RunModel(MenuId);
            if (menu == null)
                return "";
            if (menu.ProPath != null && menu.ProPath.Trim() != "")
                return menu.ProPath.Trim();
            return "/Tp_ListReport.aspx?" + GalroliaHelper.cst_Parameter_MenuId + "=" + menu.MenuId;
        }

        /// <summary>
        /// 主页的网页对象
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Menu_Run GetHomePageMenu()
        {
            int menuId = Ixmefen_RuningSysParam.GetHomePageMenuId();
            return menuId < 1 ? null : Ixmefen.DAL.Ixmefen_Menu_Run.GetIxmefen_Menu_RunModel(menuId);
        }

        /// <summary>
        /// 顶部菜单的Html（前 TopCount 个）
        /// </summary>
        public static Ixmefen.Common.Generic.List<string> GetTopMenuHtml(int TopCount)
        {
            Ixmefen.Common.Generic.List<string> list = new Ixmefen.Common.Generic.List<string>();
            foreach (Ixmefen.Model.Ixmefen_Menu_Run menu in Ixmefen.DAL.Ixmefen_Menu_Run.GetAllModel_ByParentId(0))
            {
                if (menu.IsHidden) continue;
                if (list.Count >= TopCount) break;
                list.Add(GetMenuLinkHtml(menu));
            }
            return list;
        }

        /// <summary>
        /// 顶部菜单下的菜单树Html
        /// </summary>
        public static string GetTreeNodeHtml(int TopMenuId)
        {
            StringBuilder html = new StringBuilder();
            AppendChildHtml(html, TopMenuId);
            return html.ToString();
        }

        /// <summary>
        /// 子菜单节点的Html
        /// </summary>
        public static TextId GetChildNodeHtml_Menu(int ParentId, int TreeId, Ixmefen.Model.Ixmefen_Tree_Run TreeObj, int CurMaxIndex, int FormType)
        {
            StringBuilder html = new StringBuilder();
            AppendChildHtml(html, ParentId);
            TextId ti = new TextId();
            ti.Text = html.ToString();
            ti.Id = CurMaxIndex;
            return ti;
        }

        private static void AppendChildHtml(StringBuilder html, int ParentId)
        {
            System.Collections.Generic.List<Ixmefen.Model.Ixmefen_Menu_Run> list = Ixmefen.DAL.Ixmefen_Menu_Run.GetAllModel_ByParentId(ParentId);
            if (list == null || list.Count < 1) return;
            html.Append("<ul>");
            foreach (Ixmefen.Model.Ixmefen_Menu_Run menu in list)
            {
                if (menu.IsHidden) continue;
                html.Append("<li>" + GetMenuLinkHtml(menu));
                AppendChildHtml(html, menu.MenuId);
                html.Append("</li>");
            }
            html.Append("</ul>");
        }

        private static string GetMenuLinkHtml(Ixmefen.Model.Ixmefen_Menu_Run menu)
        {
            return "<a id=\"menu_" + menu.MenuId + "\" href=\"" + HttpUtility.HtmlAttributeEncode(GetMenuUrl(menu.MenuId)) + "\""
                + (string.IsNullOrEmpty(menu.Target) ? "" : " target=\"" + HttpUtility.HtmlAttributeEncode(menu.Target) + "\"") + ">"
                + HttpUtility.HtmlEncode(menu.MenuName) + "</a>";
        }
    }
}
