using System;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_WLetter
    /// </summary>
    public static class Ixmefen_WLetter
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_WLetter model, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_WLetter.Add(model, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_WLetter GetModel(int lId, int senderId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_WLetter.GetModel(lId, senderId, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
