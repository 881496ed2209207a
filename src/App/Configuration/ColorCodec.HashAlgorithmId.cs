namespace App.Configuration
{
    internal sealed partial class ColorCodec
    {
        /// <summary>
        /// Lost piece of ColorCodec: the hash a PKCS#1 signature block names. Sha256 is the name this copy gives
        /// the first kind ParseHashAlgorithm knows; the other copies of the runtime (005 Catalog.ParseKeyEncoding,
        /// 006 ArchiveCodec.GetHashKind) show that kind is MD5, and it carries MD5's DigestInfo number, 5.
        /// </summary>
        internal enum HashAlgorithmId
        {
            None = 0,
            Sha1 = 1,
            Sha256 = 5
        }
    }
}
