using System;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_AjaxForm_RunBLL
    /// </summary>
    public static class Ixmefen_AjaxForm_RunBLL
    {
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_AjaxForm_Run GetModel(int entId)
        {
            return Ixmefen.DAL.Ixmefen_AjaxForm_Run.GetModel(entId, UtilsBLL.GetConnectionString(null));
        }
    }
}
