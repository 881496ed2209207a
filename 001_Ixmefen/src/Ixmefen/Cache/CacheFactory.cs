namespace Ixmefen.Cache
{
    /// <summary>
    /// 按种类取得缓存服务
    /// </summary>
    public class CacheFactory
    {
        /// <summary>
        /// 取得缓存服务 (只有 VLCache 一种)
        /// </summary>
        public static object GetCache(CacheFactoryType cacheType)
        {
            return VLCache.GetCacheService();
        }
    }
}
