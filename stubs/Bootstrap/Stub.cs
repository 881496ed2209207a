// Stand-in for Bootstrap.Stub, the obfuscator's start-up hook of PrecisionTimer, TableExtractor and LoadingIndicator.ProgressForm.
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
