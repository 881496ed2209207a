using System;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_ListForm_RunBLL
    /// </summary>
    public static class Ixmefen_ListForm_RunBLL
    {
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_ListForm_Run GetModel(int entId)
        {
            return Ixmefen.DAL.Ixmefen_ListForm_Run.GetModel(entId, UtilsBLL.GetConnectionString(null));
        }
    }
}
