namespace App.Cryptography
{
    internal sealed partial class ArchiveExtractor
    {
        /// <summary>
        /// Lost piece of BinaryPayload: the key bytes, the signer's key XML, the validity flag, the signer, and the
        /// per-class start-up hook wn5eG52OJpe4JdUZeig(this) called by the constructor (empty).
        /// </summary>
        internal sealed partial class BinaryPayload
        {
            private byte[] keyBytes;
            private string keyXml;
            private bool isValid;
            private CustomRsa e4cwZialS;

            static void wn5eG52OJpe4JdUZeig(object instance)
            {
            }
        }
    }
}
