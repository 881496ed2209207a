namespace Ixmefen.Cache
{
    /// <summary>
    /// 缓存策略: 与 VLEplatCacheStrategy 相同, 对象在过期时间(秒)后失效
    /// </summary>
    public class VLIxderoCacheStrategy : VLEplatCacheStrategy
    {
    }
}
