namespace Ixmefen.Cache
{
    /// <summary>
    /// 缓存服务的实例
    /// </summary>
    public class HashTable
    {
        /// <summary>
        /// 缓存服务 (VLCache)
        /// </summary>
        public static VLCache Instance
        {
            get { return VLCache.GetCacheService(); }
        }
    }
}
