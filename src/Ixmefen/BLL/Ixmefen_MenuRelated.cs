using System;
using Ixmefen.DBUtility;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_MenuRelated
    /// </summary>
    public static class Ixmefen_MenuRelated
    {
        /// <summary>
        /// 得到“删除记录”SQL语句的CommandInfo对象 - 根据MenuId
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byMenuId(Int32 menuId)
        {
            return Ixmefen.DAL.Ixmefen_MenuRelated.GetCommandInfo_Delete_byMenuId(menuId);
        }

        /// <summary>
        /// 得到“插入记录”SQL语句的CommandInfo对象
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_MenuRelated modelObj, string strInsertSQL)
        {
            return Ixmefen.DAL.Ixmefen_MenuRelated.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }
    }
}
