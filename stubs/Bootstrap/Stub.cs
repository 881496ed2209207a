// Stand-in for Bootstrap.Stub, the obfuscator's start-up hook of part 002 (PrecisionTimer, TableExtractor).
// Empty: it does nothing.
namespace Bootstrap
{
    public static class Stub
    {
        public static void DoNothing()
        {
        }
    }
}
