using System;
using System.Data;
using Ixmefen.DBUtility;
using Ixmefen.Model;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_Entity_Run
    /// </summary>
    public static class Ixmefen_Entity_Run
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_Entity_Run model, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Entity_Run.Add(model, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// DataRow 转换为对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Entity_Run ConvertToObj(DataRow dr)
        {
            return Ixmefen.DAL.Ixmefen_Entity_Run.ConvertToObj(dr);
        }

        /// <summary>
        /// 获取与系统相关的所有实体（含父实体）
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Entity_Run> GetAllEntityBySEntId(int SEntId)
        {
            return Ixmefen.DAL.Ixmefen_Entity_Run.GetAllEntityBySEntId(SEntId);
        }

        /// <summary>
        /// 得到“插入记录”SQL语句的CommandInfo对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_Entity_Run modelObj, string strInsertSQL)
        {
            return Ixmefen.DAL.Ixmefen_Entity_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        /// <summary>
        /// 得到“更新记录”SQL语句的CommandInfo对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_Entity_Run modelObj, string strUpdateSQL)
        {
            return Ixmefen.DAL.Ixmefen_Entity_Run.GetCommandInfo_Update(modelObj, strUpdateSQL);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Entity_Run GetModel(int entId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Entity_Run.GetModel(entId, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 获得对象实体列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Entity_Run> GetModelList(string strWhere, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Entity_Run.GetModelList(strWhere, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 获得对象实体列表 - 根据MenuId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Entity_Run> GetModelList_byMenuId(int menuId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Entity_Run.GetModelList_byMenuId(menuId, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_Entity_Run model, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Entity_Run.Update(model, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 获取与系统相关的所有实体（含父实体）
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Entity_Run> GetEntityBySEntId(int SEntId)
        {
            return Ixmefen.DAL.Ixmefen_Entity_Run.GetAllEntityBySEntId(SEntId);
        }

        /// <summary>
        /// 菜单下的实体（缓存）
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Entity_Run> GetEntityList_ByMenuId(int MenuId)
        {
            return UtilsBLL.ToList(Ixmefen.DAL.Ixmefen_Entity_Run.GetAllModel_ByMenuId(MenuId));
        }

        /// <summary>
        /// 实体所在的菜单Id（无菜单时返回 -1）
        /// </summary>
        public static int GetMenuId(int EntId)
        {
            Ixmefen.Model.Ixmefen_Entity_Run ent = Ixmefen.DAL.Ixmefen_Entity_Run.GetIxmefen_Entity_RunModel(EntId);
            return ent == null ? -1 : ent.MenuId;
        }

        /// <summary>
        /// 是否全库实体（本系统没有全库实体）
        /// </summary>
        public static bool IsFullDbEnt()
        {
            return false;
        }

        /// <summary>
        /// 按源实体Id（SEntId）在列表中找本地实体Id，找不到返回 -1
        /// </summary>
        public static int ReturnEntId(int SEntId, System.Collections.Generic.List<Ixmefen.Model.Ixmefen_Entity_Run> EntityList)
        {
            if (EntityList != null)
                foreach (Ixmefen.Model.Ixmefen_Entity_Run ent in EntityList)
                    if (ent != null && ent.SEntId == SEntId) return ent.EntId;
            return -1;
        }

        /// <summary>
        /// 菜单下登录用户有权查看的实体（缓存）
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Entity_Run> GetEntityList_ByMenuId_CheckPower(int MenuId)
        {
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Entity_Run> list = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Entity_Run>();
            bool isSystemMnger = GalroliaHelper.IsSystemMnger();
            int userId = UtilsBLL.GetUserId_FromSession();
            foreach (Ixmefen.Model.Ixmefen_Entity_Run ent in Ixmefen.DAL.Ixmefen_Entity_Run.GetAllModel_ByMenuId(MenuId))
            {
                if (isSystemMnger || !ent.CheckPower)
                {
                    list.Add(ent);
                    continue;
                }
                foreach (Ixmefen.Model.Ixmefen_EntityPrivilege p in Ixmefen_EntityPrivilege.GetMyPrivileges(ent.EntId, userId))
                {
                    if (p.CanViewList)
                    {
                        list.Add(ent);
                        break;
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 应用和菜单（页面区域中放有该应用的菜单）
        /// </summary>
        public static EntityMenuList GetEntityAndMenuList(int EntId)
        {
            EntityMenuList obj = new EntityMenuList();
            obj.Entity = Ixmefen.DAL.Ixmefen_Entity_Run.GetIxmefen_Entity_RunModel(EntId);
            obj.MenuList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Menu_Run>();
            DataRow[] areas = Ixmefen.DAL.Ixmefen_MenuAppArea.Get_Ixmefen_MenuAppArea_BystrWhere("EntId=" + EntId);
            if (areas != null)
                foreach (DataRow dr in areas)
                {
                    int menuId = Convert.ToInt32(dr["MenuId"]);
                    if (obj.MenuList.Exists(m => m.MenuId == menuId))
                        continue;
                    Ixmefen.Model.Ixmefen_Menu_Run menu = Ixmefen.DAL.Ixmefen_Menu_Run.GetIxmefen_Menu_RunModel(menuId);
                    if (menu != null)
                        obj.MenuList.Add(menu);
                }
            return obj;
        }
    }
}
