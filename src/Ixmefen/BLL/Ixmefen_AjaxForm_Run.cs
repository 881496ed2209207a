using System;
using System.Data;
using Ixmefen.DBUtility;
using Ixmefen.Model;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_AjaxForm_Run
    /// </summary>
    public static class Ixmefen_AjaxForm_Run
    {
        /// <summary>
        /// 得到“删除记录”SQL语句的CommandInfo对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int entId)
        {
            return Ixmefen.DAL.Ixmefen_AjaxForm_Run.GetCommandInfo_Delete(entId);
        }

        /// <summary>
        /// 得到“插入记录”SQL语句的CommandInfo对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.IForm_Run modelObj, string strInsertSQL)
        {
            return Ixmefen.DAL.Ixmefen_AjaxForm_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        /// <summary>
        /// 获得数据集
        /// </summary>
        public static DataSet GetDataSet(int entId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_AjaxForm_Run.GetDataSet(entId, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 得到“插入记录”SQL语句的CommandInfo对象（默认的插入语句）
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(IForm_Run modelObj)
        {
            return Ixmefen.DAL.Ixmefen_AjaxForm_Run.GetCommandInfo_Insert(modelObj, null);
        }
    }
}
