using System;
using System.Data;
using Ixmefen.DBUtility;
using Ixmefen.Model;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 缓存读取与重置
    /// </summary>
    public static class Cache
    {
        /// <summary>
        /// 实体（缓存）
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Entity_Run GetEntity(int EntId)
        {
            return Ixmefen.DAL.Ixmefen_Entity_Run.GetIxmefen_Entity_RunModel(EntId);
        }

        /// <summary>
        /// 菜单下的实体（缓存）
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Entity_Run> GetEntitysByMenuId(int MenuId)
        {
            return UtilsBLL.ToList(Ixmefen.DAL.Ixmefen_Entity_Run.GetAllModel_ByMenuId(MenuId));
        }

        /// <summary>
        /// 流程节点（缓存）
        /// </summary>
        public static Ixmefen.Model.WF_FlowNode GetFlowNode(int FlowId, int NodeId)
        {
            System.Collections.Generic.List<Ixmefen.Model.WF_FlowNode> list = Ixmefen.DAL.WF_FlowNode.GetAllModel_ByFlowId(FlowId, NodeId);
            return list == null || list.Count < 1 ? null : list[0];
        }

        /// <summary>
        /// 菜单（缓存）
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Menu_Run GetMenu(int MenuId)
        {
            return Ixmefen.DAL.Ixmefen_Menu_Run.GetIxmefen_Menu_RunModel(MenuId);
        }

        /// <summary>
        /// 菜单的应用区域（缓存）
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuAppArea> GetMenuAppArea(int MenuId)
        {
            return Ixmefen.DAL.Ixmefen_MenuAppArea.GetAllModel_ByMenuId(MenuId);
        }

        /// <summary>
        /// 树（缓存）
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Tree_Run GetTree(int TreeId)
        {
            return Ixmefen.DAL.Ixmefen_Tree_Run.GetIxmefen_Tree_RunModel(TreeId);
        }

        /// <summary>
        /// 所有部门（缓存）
        /// </summary>
        public static Ixmefen.Common.Generic.List<TextId2> GetDeptList()
        {
            return ToTextId2List(Ixmefen.DAL.Ixmefen_Dept.GetAll_Ixmefen_Dept(), "DeptName", "DeptId", "ParentId");
        }

        /// <summary>
        /// 所有职位（缓存）
        /// </summary>
        public static Ixmefen.Common.Generic.List<TextId2> GetPositionList()
        {
            return ToTextId2List(Ixmefen.DAL.Ixmefen_Position.GetAll_Ixmefen_Position(), "PositionName", "PositionId", "ParentId");
        }

        /// <summary>
        /// 所有角色（缓存）
        /// </summary>
        public static Ixmefen.Common.Generic.List<TextId2> GetRoleList()
        {
            return ToTextId2List(Ixmefen.DAL.Ixmefen_Role.GetAll_Ixmefen_Role(), "RoleName", "RoleId", "RoleTypeId");
        }

        /// <summary>
        /// 所有系统类别
        /// </summary>
        public static Ixmefen.Common.Generic.List<TextId2> GetSystemTypeList()
        {
            DataSet ds = DbHelperSQL.Query_MyConnString("select * from [Ixmefen_SystemType]", UtilsBLL.GetConnectionString(null));
            return ToTextId2List(ds == null || ds.Tables.Count < 1 ? null : ds.Tables[0], "SystemTypeName", "SystemTypeId", "GroupId");
        }

        private static Ixmefen.Common.Generic.List<TextId2> ToTextId2List(DataTable dt, string textField, string idField, string id3Field)
        {
            Ixmefen.Common.Generic.List<TextId2> list = new Ixmefen.Common.Generic.List<TextId2>();
            if (dt == null) return list;
            foreach (DataRow dr in dt.Rows)
            {
                TextId2 t = new TextId2();
                t.Text = dt.Columns.Contains(textField) ? dr[textField].ToString().Trim() : "";
                t.Id2 = dt.Columns.Contains(idField) ? Ixmefen.Common.TypeConverter.StrToInt(dr[idField].ToString(), 0) : 0;
                t.Id3 = dt.Columns.Contains(id3Field) ? Ixmefen.Common.TypeConverter.StrToInt(dr[id3Field].ToString(), 0) : 0;
                list.Add(t);
            }
            return list;
        }

        /// <summary>
        /// 清除流程的缓存
        /// </summary>
        public static void RemoveFlow(int FlowId)
        {
            Ixmefen.Cache.Caches.ReSet_WF_FlowType();
            Ixmefen.Cache.Caches.ReSet_WF_FlowSort();
            Ixmefen.Cache.Caches.ReSet_WF_FlowNode();
            Ixmefen.Cache.Caches.ReSet_WF_FlowNodePrivilege();
            Ixmefen.Cache.Caches.ReSet_WF_FlowTypePrivilege();
            Ixmefen.Cache.Caches.ReSet_WF_NodeCondition();
            Ixmefen.Cache.Caches.ReSet_WF_CanWriteField();
        }

        /// <summary>
        /// 清除所有流程的缓存
        /// </summary>
        public static void RemoveAllFlow()
        {
            RemoveFlow(-1);
        }

        /// <summary>
        /// 清除搜索项目的缓存
        /// </summary>
        public static void RemoveAllSearch()
        {
            Ixmefen.Cache.Caches.ReSet_Ixmefen_SearchItem();
        }

        /// <summary>
        /// 清除实体的缓存
        /// </summary>
        public static void RemoveEntity(int EntId)
        {
            Ixmefen.Cache.Caches.ReSet_Ixmefen_Entity_Run();
        }

        /// <summary>
        /// 清除实体权限的缓存
        /// </summary>
        public static void RemoveEntityPrivilege(int EntId)
        {
            Ixmefen.Cache.Caches.ReSet_Ixmefen_EntityPrivilege();
        }

        /// <summary>
        /// 清除菜单的缓存
        /// </summary>
        public static void RemoveMenu(int MenuId)
        {
            Ixmefen.Cache.Caches.ReSet_Ixmefen_Menu_Run();
        }

        /// <summary>
        /// 清除菜单权限的缓存
        /// </summary>
        public static void RemoveMenuPrivilege(int MenuId)
        {
            Ixmefen.Cache.Caches.ReSet_Ixmefen_MenuPrivilege();
        }

        /// <summary>
        /// 清除菜单应用区域的缓存
        /// </summary>
        public static void RemoveMenuAppArea(int MenuId)
        {
            Ixmefen.Cache.Caches.ReSet_Ixmefen_MenuAppArea();
        }

        /// <summary>
        /// 清除部门的缓存
        /// </summary>
        public static void ClearCache_Dept()
        {
            Ixmefen.Cache.Caches.ReSet_Ixmefen_Dept();
        }

        /// <summary>
        /// 清除角色的缓存
        /// </summary>
        public static void ClearCache_Role()
        {
            Ixmefen.Cache.Caches.ReSet_Ixmefen_Role();
        }

        /// <summary>
        /// 清除行业的缓存
        /// </summary>
        public static void ClearCache_Trade()
        {
            Ixmefen.Cache.Caches.ReSet_Ixmefen_Trade();
        }

        /// <summary>
        /// 清除职位的缓存
        /// </summary>
        public static void ClearCache_Position()
        {
            Ixmefen.Cache.Caches.ReSet_Ixmefen_Position();
        }

        /// <summary>
        /// 表单发布后，更新实体与表单的缓存
        /// </summary>
        public static bool UpdateCache(int EntId, object MainObj, object FieldListObj)
        {
            Ixmefen.Cache.Caches.ReSet_Ixmefen_Entity_Run();
            Ixmefen.Cache.Caches.ReSet_Ixmefen_AjaxForm_Run();
            Ixmefen.Cache.Caches.ReSet_Ixmefen_AjaxFormField_Run();
            Ixmefen.Cache.Caches.ReSet_Ixmefen_ListForm_Run();
            Ixmefen.Cache.Caches.ReSet_Ixmefen_ListFormField_Run();
            Ixmefen.Cache.Caches.ReSet_Ixmefen_SearchForm_Run();
            Ixmefen.Cache.Caches.ReSet_Ixmefen_SearchFormField_Run();
            Ixmefen.Cache.Caches.ReSet_Ixmefen_DefaultForm_Run();
            Ixmefen.Cache.Caches.ReSet_Ixmefen_DefaultFormField_Run();
            return true;
        }

        /// <summary>
        /// 实体发布后，更新实体的缓存
        /// </summary>
        public static bool UpdateCache(int EntId, Ixmefen.Model.Ixmefen_Entity_Run entity)
        {
            Ixmefen.Cache.Caches.ReSet_Ixmefen_Entity_Run();
            return true;
        }
    }
}
