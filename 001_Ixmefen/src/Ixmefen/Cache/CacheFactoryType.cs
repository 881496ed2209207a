namespace Ixmefen.Cache
{
    /// <summary>
    /// 缓存种类
    /// </summary>
    public enum CacheFactoryType
    {
        /// <summary>
        /// 缓存服务 VLCache
        /// </summary>
        VLCache
    }
}
