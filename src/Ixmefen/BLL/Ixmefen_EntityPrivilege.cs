using System;
using System.Data;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_EntityPrivilege
    /// </summary>
    public static class Ixmefen_EntityPrivilege
    {
        /// <summary>
        /// 获得数据集 - 根据EntId
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_EntityPrivilege.GetDataSet_byEntId(entId, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 登录用户能否修改该实体的记录
        /// </summary>
        public static bool CanUpdate(int EntId)
        {
            if (GalroliaHelper.IsSystemMnger()) return true;
            foreach (Ixmefen.Model.Ixmefen_EntityPrivilege p in GetMyPrivileges(EntId, UtilsBLL.GetUserId_FromSession()))
                if (p.CanUpdate) return true;
            return false;
        }

        /// <summary>
        /// 登录用户能否添加该实体的记录
        /// </summary>
        public static bool CanInsert(int EntId)
        {
            if (GalroliaHelper.IsSystemMnger()) return true;
            foreach (Ixmefen.Model.Ixmefen_EntityPrivilege p in GetMyPrivileges(EntId, UtilsBLL.GetUserId_FromSession()))
                if (p.CanInsert) return true;
            return false;
        }

        /// <summary>
        /// 用户所属角色对该实体的权限记录
        /// </summary>
        internal static System.Collections.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilege> GetMyPrivileges(int EntId, int UserId)
        {
            System.Collections.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilege> list = new System.Collections.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilege>();
            if (UserId < 1) return list;
            System.Collections.Generic.List<int> roleIds = new System.Collections.Generic.List<int>();
            foreach (Ixmefen.Model.Ixmefen_UserInRole r in Ixmefen.DAL.Ixmefen_UserInRole.GetAllModel_ByUserId(UserId))
                roleIds.Add(r.RoleId);
            foreach (Ixmefen.Model.Ixmefen_EntityPrivilege p in Ixmefen.DAL.Ixmefen_EntityPrivilege.GetAllModel_ByEntId(EntId))
                if (roleIds.Contains(p.RoleId)) list.Add(p);
            return list;
        }
    }
}
