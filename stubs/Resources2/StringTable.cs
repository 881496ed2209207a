// Stand-in for Resources2.StringTable, the obfuscator's string table of Ixmefen.Common, Ixmefen.FormHelper, Records.CodecHelpers,
// App.Cryptography.Catalog and the smaller helpers beside them (hidden strings looked up by index).
// It holds no strings and decodes nothing: every string lookup answers string.Empty, every yes/no lookup false.
namespace Resources2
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

        public static string A4mxlFpkj(int index)
        {
            return string.Empty;
        }

        public static string lMtlC009t(int index)
        {
            return string.Empty;
        }

        public static bool gZR9qfDD9(int index)
        {
            return false;
        }

        public static bool IsDisabled(int index)
        {
            return false;
        }
    }
}
