// Stand-in for Resources2.FeatureFlags, the obfuscator's string and flag table of App.Records.ArchiveCodec, Loading.ResourceLoader,
// ProgressDemo.GradientMessageBox and the Template_* pages (hidden values looked up by index).
// It holds no strings and decodes nothing: every string lookup answers string.Empty, every yes/no lookup false.
namespace Resources2
{
    public static class FeatureFlags
    {
        public static string fy(int index)
        {
            return string.Empty;
        }

        public static bool IsEnabled(int index)
        {
            return false;
        }
    }
}
