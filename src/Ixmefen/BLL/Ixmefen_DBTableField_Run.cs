using System;
using Ixmefen.DBUtility;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_DBTableField_Run
    /// </summary>
    public static class Ixmefen_DBTableField_Run
    {
        /// <summary>
        /// 得到“删除记录”SQL语句的CommandInfo对象 - 根据DBTableId
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byDBTableId(int dBTableId)
        {
            return Ixmefen.DAL.Ixmefen_DBTableField_Run.GetCommandInfo_Delete_byDBTableId(dBTableId);
        }

        /// <summary>
        /// 得到“插入记录”SQL语句的CommandInfo对象
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_DBTableField_Run modelObj, string strInsertSQL)
        {
            return Ixmefen.DAL.Ixmefen_DBTableField_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        /// <summary>
        /// 获得对象实体列表 - 根据DBTableId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DBTableField_Run> GetModelList_byDBTableId(int dBTableId, string myConnectionString)
        {
            return UtilsBLL.ToList(Ixmefen.DAL.Ixmefen_DBTableField_Run.GetModelList_byDBTableId(dBTableId, UtilsBLL.GetConnectionString(myConnectionString)));
        }
    }
}
