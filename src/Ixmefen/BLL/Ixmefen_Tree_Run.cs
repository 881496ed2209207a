using System;
using System.Data;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_Tree_Run
    /// </summary>
    public static class Ixmefen_Tree_Run
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_Tree_Run model, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Tree_Run.Add(model, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 获得数据集 - 根据EntId
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Tree_Run.GetDataSet_byEntId(entId, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Tree_Run GetModel(int treeId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Tree_Run.GetModel(treeId, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 得到一个对象实体 - 根据EntId
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Tree_Run GetModel_byEntId(int entId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Tree_Run.GetModel_byEntId(entId, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 得到一个对象实体 - 根据STreeId
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Tree_Run GetModel_bySTreeId(int sTreeId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Tree_Run.GetModel_bySTreeId(sTreeId, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_Tree_Run model, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Tree_Run.Update(model, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
