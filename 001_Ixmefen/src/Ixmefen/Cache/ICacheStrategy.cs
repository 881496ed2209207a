namespace Ixmefen.Cache
{
    /// <summary>
    /// 缓存策略接口
    /// </summary>
    public interface ICacheStrategy
    {
        /// <summary>
        /// 过期时间(秒)
        /// </summary>
        int TimeOut { get; set; }

        /// <summary>
        /// 设置过期时间(秒)
        /// </summary>
        void SetCacheDuration(int timeOut);

        /// <summary>
        /// 设置过期时间(秒)
        /// </summary>
        void SetParam(int timeOut);
    }
}
