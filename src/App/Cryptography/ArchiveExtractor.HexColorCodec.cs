namespace App.Cryptography
{
    internal sealed partial class ArchiveExtractor
    {
        /// <summary>
        /// Lost piece of HexColorCodec: its cached key text and state flags.
        /// </summary>
        internal partial class HexColorCodec
        {
            private static string DecodedCache;
            private static bool IsPrimed;
            private static bool IsEnabled;
            private static bool IsLocked;
            private static bool IsCleared;
        }
    }
}
