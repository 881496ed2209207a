// Stand-in for Startup.Bootstrapper, the obfuscator's start-up hook of part 001 (Caches, Caching.CacheSettings).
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
