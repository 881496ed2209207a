using System;
using System.Data;
using Ixmefen.DBUtility;
using Ixmefen.Model;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_SearchFormField_Run
    /// </summary>
    public static class Ixmefen_SearchFormField_Run
    {
        /// <summary>
        /// 得到“插入记录”SQL语句的CommandInfo对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.IFormField_Run modelObj, string strInsertSQL)
        {
            return Ixmefen.DAL.Ixmefen_SearchFormField_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        /// <summary>
        /// 获得数据集 - 根据Form_EntId
        /// </summary>
        public static DataSet GetDataSet_byForm_EntId(int form_EntId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_SearchFormField_Run.GetDataSet_byForm_EntId(form_EntId, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 得到“插入记录”SQL语句的CommandInfo对象（默认的插入语句）
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(IFormField_Run modelObj)
        {
            return Ixmefen.DAL.Ixmefen_SearchFormField_Run.GetCommandInfo_Insert(modelObj, null);
        }
    }
}
