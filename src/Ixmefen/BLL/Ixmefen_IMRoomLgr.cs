using System;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_IMRoomLgr
    /// </summary>
    public static class Ixmefen_IMRoomLgr
    {
        /// <summary>
        /// 获得对象实体列表 - 根据RoomId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMRoomLgr> GetModelList_byRoomId(int roomId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_IMRoomLgr.GetModelList_byRoomId(roomId, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
