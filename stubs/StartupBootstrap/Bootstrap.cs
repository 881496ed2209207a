// Stand-in for StartupBootstrap.Bootstrap, the obfuscator's start-up hook of part 005 (App.Cryptography).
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
