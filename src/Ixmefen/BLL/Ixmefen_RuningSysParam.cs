using System;
using System.Data;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_RuningSysParam
    /// </summary>
    public static class Ixmefen_RuningSysParam
    {
        /// <summary>
        /// 设置系统Key
        /// </summary>
        public static bool SetSystemKey(string SystemKey)
        {
            return Ixmefen.DAL.Ixmefen_RuningSysParam.SetSystemKey(SystemKey);
        }

        /// <summary>
        /// 运行系统参数（第一条记录）
        /// </summary>
        internal static Ixmefen.Model.Ixmefen_RuningSysParam GetRuningSysParam()
        {
            DataSet ds = Ixmefen.DAL.Ixmefen_RuningSysParam.GetList("", UtilsBLL.GetConnectionString(null));
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            return Ixmefen.DAL.Ixmefen_RuningSysParam.ConvertToObj(ds.Tables[0].Rows[0]);
        }

        /// <summary>
        /// 主页的网页Id
        /// </summary>
        public static int GetHomePageMenuId()
        {
            Ixmefen.Model.Ixmefen_RuningSysParam sys = GetRuningSysParam();
            return sys == null ? -1 : sys.HomePageMenuId;
        }

        /// <summary>
        /// 系统Key
        /// </summary>
        public static string GetSystemKey()
        {
            Ixmefen.Model.Ixmefen_RuningSysParam sys = GetRuningSysParam();
            return sys == null ? "" : sys.SystemKey;
        }
    }
}
