using System;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_IMRoom
    /// </summary>
    public static class Ixmefen_IMRoom
    {
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_IMRoom GetModel(int roomId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_IMRoom.GetModel(roomId, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
