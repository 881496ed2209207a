// Stand-in for Shared.StringTable, the obfuscator's string table of App.Cryptography.ArchiveExtractor (hidden strings looked up by index).
// It holds no strings and decodes nothing: every lookup answers string.Empty.
namespace Shared
{
    public static class StringTable
    {
        public static string GetString(int index)
        {
            return string.Empty;
        }

        public static string Get(int index)
        {
            return string.Empty;
        }

        public static string cv(int index)
        {
            return string.Empty;
        }
    }
}
