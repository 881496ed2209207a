// Stand-in for StringResources.Lookup, the obfuscator's string table of App.Cryptography.Catalog (hidden strings looked up by index).
// It holds no strings and decodes nothing: every lookup answers string.Empty.
namespace StringResources
{
    public static class Lookup
    {
        public static string GetString(int index)
        {
            return string.Empty;
        }

        public static string Get(int index)
        {
            return string.Empty;
        }

        public static string lMtlC009t(int index)
        {
            return string.Empty;
        }
    }
}
