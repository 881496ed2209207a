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
    }
}
