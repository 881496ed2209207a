using System;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_Message
    /// </summary>
    public static class Ixmefen_Message
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_Message model, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_Message.Add(model, UtilsBLL.GetConnectionString(myConnectionString));
        }
    }
}
