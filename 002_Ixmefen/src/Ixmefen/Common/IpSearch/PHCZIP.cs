namespace Ixmefen.Common.IpSearch
{
    /// <summary>
    /// IP地址所在地查询。
    /// The lookup needs an IP-address-to-location database (a data file) that is not part of the
    /// project and cannot be had here, so every address answers "" (unknown), which
    /// Ixmefen_BannedIP.GetIpLocation shows as "未知地址".
    /// </summary>
    public class PHCZIP
    {
        /// <summary>
        /// 取IP地址的所在地；没有IP库时为""
        /// </summary>
        public string GetAddressWithIP(string ip)
        {
            return "";
        }
    }
}
