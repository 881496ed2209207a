/*
 * Stores and reads DataTable values in the cache returned by GetServiceCache, and clears named
 * groups of entries. AddIntoCache swaps in a strategy carrying the requested timeout, adds the
 * table, then restores the default strategy. The reset methods pass a name, read from the string
 * table by index, to ClearCacheByName.
 */
using Ixmefen.Config;
using System;
using System.Data;
using System.Web;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace Ixmefen.Cache
{
    /// <summary>
    /// cache存取類
    /// </summary>
    [Serializable]
    [LicenseProvider(typeof(Licensing.CacheLicenseProvider))]
    public partial class Caches
    {
        private static object syncRoot;
        private static Regex identifierPattern;

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void RemoveCacheEntry(string key)
        {
            // Removes a single key from the cache returned by GetServiceCache.
            RemoveCachedObject(GetServiceCache(), key);
        }

        #region 添加到cache中
        /// <summary>
        /// 添加到cache中
        /// </summary>
        /// <param name="Key">自定义key</param>
        /// <param name="dt">cache的值</param>
        /// <param name="OutTime">过期时间</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddIntoCache(string Key, System.Data.DataTable dt, int OutTime)
        {
            // The cast throws InvalidCastException if GetServiceCache returns anything other than
            // a VLCache, before anything is stored.
            VLCache vlCache = (VLCache)GetServiceCache();
            ICacheStrategy obj = new VLEplatCacheStrategy();
            obj.TimeOut = OutTime;
            // The strategy carrying OutTime is applied (for this thread) only for the add below,
            // so the entry is stored with that timeout.
            ApplyCacheStrategy(vlCache, obj);
            try
            {
                vlCache.AddObject(Key, dt);
            }
            finally
            {
                // Runs even when AddObject throws, so a failed add does not leave the custom
                // timeout in effect for later adds.
                ApplyDefaultCacheStrategy(vlCache);
            }
        }
        #endregion

        #region 讀取cache中的值
        /// <summary>
        /// 讀取cache中的值
        /// </summary>
        /// <param name="Key">自定義</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static DataTable GetCache(string Key)
        {
            DataTable cachedata = null;
            VLCache vlCache = (VLCache)GetServiceCache();
            // The as-cast gives null both for a missing key and for an entry that is not a
            // DataTable, so callers cannot tell the two apart.
            cachedata = vlCache.RetrieveObject(Key) as DataTable;
            return cachedata;
        }
        #endregion
        #region Reset Cache

        #region 中繼站
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ReSet_Ixmefen_TemplateView_Model()
        {
            // The group name is looked up in the string table at run time, not fixed here.
            ClearCacheByName(StringTable.Strings.Get(1212));
        }
        #endregion 中繼站

        #region 平臺
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ReSet_Ixmefen_SystemType_Model()
        {
            // Same pattern as above with a different string table index.
            ClearCacheByName(StringTable.Strings.Get(1262));
        }
        #endregion 平臺

        #region 交易中心
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ReSet_Ixmefen_Trade_Model()
        {
            // Same pattern again, so only the index differs between these reset methods.
            ClearCacheByName(StringTable.Strings.Get(1308));
        }
        #endregion 交易中心
        #endregion
    }
}
