using System;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_DefaultForm_RunBLL
    /// </summary>
    public static class Ixmefen_DefaultForm_RunBLL
    {
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DefaultForm_Run GetModel(int entId)
        {
            return Ixmefen.DAL.Ixmefen_DefaultForm_Run.GetModel(entId, UtilsBLL.GetConnectionString(null));
        }
    }
}
