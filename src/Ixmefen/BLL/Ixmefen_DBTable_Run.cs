using System;
using Ixmefen.DBUtility;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_DBTable_Run
    /// </summary>
    public static class Ixmefen_DBTable_Run
    {
        /// <summary>
        /// 得到“删除记录”SQL语句的CommandInfo对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int dBTableId)
        {
            return Ixmefen.DAL.Ixmefen_DBTable_Run.GetCommandInfo_Delete(dBTableId);
        }

        /// <summary>
        /// 得到“插入记录”SQL语句的CommandInfo对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_DBTable_Run modelObj, string strInsertSQL)
        {
            return Ixmefen.DAL.Ixmefen_DBTable_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DBTable_Run GetModel(int dBTableId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_DBTable_Run.GetModel(dBTableId, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_DBTable_Run model, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_DBTable_Run.Update(model, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
