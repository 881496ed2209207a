using System;
using System.Data;
using Ixmefen.DBUtility;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_TitleList_Run
    /// </summary>
    public static class Ixmefen_TitleList_Run
    {
        /// <summary>
        /// 得到“删除记录”SQL语句的CommandInfo对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int entId)
        {
            return Ixmefen.DAL.Ixmefen_TitleList_Run.GetCommandInfo_Delete(entId);
        }

        /// <summary>
        /// 获得数据集
        /// </summary>
        public static DataSet GetDataSet(int entId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_TitleList_Run.GetDataSet(entId, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
