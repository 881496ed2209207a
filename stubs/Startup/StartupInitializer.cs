// Stand-in for Startup.StartupInitializer, the obfuscator's start-up hook of part 006 (GradientMessageBox, Loading.ResourceLoader).
// Empty: it does nothing.
namespace Startup
{
    public static class StartupInitializer
    {
        public static void Run()
        {
        }
    }
}
