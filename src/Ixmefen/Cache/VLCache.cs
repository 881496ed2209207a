using System;
using System.Web;

namespace Ixmefen.Cache
{
    /// <summary>
    /// 缓存服务(单例): 对象存放于 System.Web 的缓存 (HttpRuntime.Cache), 过期时间取本线程当前载入的缓存策略.
    /// 键是以 "/" 开头的路径, 未以 "/" 开头的键视为根下的同名路径 ("Ixmefen_App" 即 "/Ixmefen_App").
    /// </summary>
    public class VLCache
    {
        private static readonly VLCache instance = new VLCache();
        private static readonly ICacheStrategy defaultStrategy = new VLEplatCacheStrategy();
        [ThreadStatic]
        private static ICacheStrategy cacheStrategy;

        private VLCache()
        {
        }

        /// <summary>
        /// 取得缓存服务
        /// </summary>
        public static VLCache GetCacheService()
        {
            return instance;
        }

        /// <summary>
        /// 载入缓存策略, 本线程之后添加的对象使用它的过期时间
        /// </summary>
        public void LoadCacheStrategy(ICacheStrategy ics)
        {
            cacheStrategy = ics;
        }

        /// <summary>
        /// 载入默认缓存策略
        /// </summary>
        public void LoadDefaultCacheStrategy()
        {
            cacheStrategy = defaultStrategy;
        }

        /// <summary>
        /// 添加对象到缓存, 过期时间取本线程当前的缓存策略 (未载入时取默认策略)
        /// </summary>
        public void AddObject(string objId, object o)
        {
            HttpRuntime.Cache.Insert(KeyPath(objId), o, null, DateTime.Now.AddSeconds((cacheStrategy ?? defaultStrategy).TimeOut), System.Web.Caching.Cache.NoSlidingExpiration);
        }

        /// <summary>
        /// 读取缓存中的对象, 没有时返回null
        /// </summary>
        public object RetrieveObject(string objId)
        {
            return HttpRuntime.Cache.Get(KeyPath(objId));
        }

        /// <summary>
        /// 从缓存中移除对象
        /// </summary>
        public void RemoveObject(string objId)
        {
            HttpRuntime.Cache.Remove(KeyPath(objId));
        }

        private static string KeyPath(string objId)
        {
            return objId.StartsWith("/") ? objId : "/" + objId;
        }
    }
}
