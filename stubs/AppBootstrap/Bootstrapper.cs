// Stand-in for AppBootstrap.Bootstrapper, the obfuscator's start-up hook of App.Cryptography.ArchiveExtractor and CustomMessageBox.
// Empty: it does nothing.
namespace AppBootstrap
{
    public static class Bootstrapper
    {
        public static void Initialize()
        {
        }

        public static void Ae2gUpOzlohnv()
        {
        }
    }
}
