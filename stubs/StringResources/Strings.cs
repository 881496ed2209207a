// Stand-in for StringResources.Strings, the obfuscator's string table of Ixmefen.Cache.Caches (hidden strings looked up by index).
// It holds no strings and decodes nothing: every lookup answers string.Empty.
namespace StringResources
{
    public static class Strings
    {
        public static string GetString(int index)
        {
            return string.Empty;
        }
    }
}
