// Stand-in for StartupBootstrap.Bootstrap, the obfuscator's start-up hook of App.Cryptography.Catalog.
// Empty: it does nothing.
namespace StartupBootstrap
{
    public static class Bootstrap
    {
        public static void Initialize()
        {
        }
    }
}
