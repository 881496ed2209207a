using System;
using Ixmefen.DBUtility;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_MenuAppArea
    /// </summary>
    public static class Ixmefen_MenuAppArea
    {
        /// <summary>
        /// 得到“删除记录”SQL语句的CommandInfo对象 - 根据MenuId
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byMenuId(int menuId, int entId)
        {
            return Ixmefen.DAL.Ixmefen_MenuAppArea.GetCommandInfo_Delete_byMenuId(menuId, entId);
        }

        /// <summary>
        /// 得到“删除记录”SQL语句的CommandInfo对象 - 根据MenuId
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byMenuId(int menuId)
        {
            return Ixmefen.DAL.Ixmefen_MenuAppArea.GetCommandInfo_Delete_byMenuId(menuId);
        }

        /// <summary>
        /// 得到“插入记录”SQL语句的CommandInfo对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_MenuAppArea modelObj, string strInsertSQL)
        {
            return Ixmefen.DAL.Ixmefen_MenuAppArea.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        /// <summary>
        /// 菜单中显示该实体的表单区域类型（3：Ajax表单，18：默认表单），没有时返回 -1
        /// </summary>
        public static int GetContainFormType(int MenuId, int EntId)
        {
            System.Collections.Generic.List<Ixmefen.Model.Ixmefen_MenuAppArea> list = Ixmefen.DAL.Ixmefen_MenuAppArea.GetAllModel_ByMenuId(MenuId, EntId);
            if (list != null)
                foreach (Ixmefen.Model.Ixmefen_MenuAppArea area in list)
                    if (area.ModuleTypeId == (int)Ixmefen.Model.ModuleType.AjaxForm || area.ModuleTypeId == (int)Ixmefen.Model.ModuleType.DefaultForm) return area.ModuleTypeId;
            return -1;
        }

        /// <summary>
        /// 菜单的应用区域（缓存）
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuAppArea> GetMenuAppArea_ByMenuId(int MenuId)
        {
            return Ixmefen.DAL.Ixmefen_MenuAppArea.GetAllModel_ByMenuId(MenuId);
        }
    }
}
