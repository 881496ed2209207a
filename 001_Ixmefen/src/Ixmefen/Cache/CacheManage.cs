namespace Ixmefen.Cache
{
    /// <summary>
    /// 缓存管理
    /// </summary>
    public class CacheManage
    {
        /// <summary>
        /// 取得缓存服务
        /// </summary>
        public static VLCache GetCache()
        {
            return VLCache.GetCacheService();
        }
    }
}
