namespace Ixmefen.Cache
{
    /// <summary>
    /// 缓存策略: 对象在过期时间(秒)后失效, 默认 CacheKeys.CacheOutTime
    /// </summary>
    public class VLEplatCacheStrategy : ICacheStrategy
    {
        private int timeOut = CacheKeys.CacheOutTime;

        /// <summary>
        /// 过期时间(秒)
        /// </summary>
        public int TimeOut
        {
            get { return timeOut; }
            set { timeOut = value; }
        }
    }
}
