// Stand-in for StringTable.Strings, the obfuscator's string table of App.Configuration.ColorCodec, Caching.CacheSettings and
// Ixmefen.Cache.Caches (hidden strings looked up by index).
// It holds no strings and decodes nothing: every string lookup answers string.Empty, every yes/no lookup false.
namespace StringTable
{
    public static class Strings
    {
        public static string Get(int index)
        {
            return string.Empty;
        }

        public static string u7WyTFlyI(int index)
        {
            return string.Empty;
        }

        public static bool de(int index)
        {
            return false;
        }
    }
}
