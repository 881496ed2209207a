// Stand-in for Startup.Bootstrapper, the obfuscator's start-up hook of Ixmefen.Cache.Caches and Caching.CacheSettings.
// Empty: it does nothing.
namespace Startup
{
    public static class Bootstrapper
    {
        public static void Initialize()
        {
        }
    }
}
