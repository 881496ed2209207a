namespace App.Cryptography
{
    internal sealed partial class ArchiveExtractor
    {
        /// <summary>
        /// Lost piece of ArchiveExtractor: the hash a PKCS#1 signature block names; Md5 carries MD5's DigestInfo
        /// number, 5.
        /// </summary>
        internal enum HashAlgorithmId
        {
            None = 0,
            Sha1 = 1,
            Md5 = 5
        }
    }
}
