using System;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Xml;

namespace App.Cryptography
{
    internal sealed partial class ArchiveExtractor
    {
        /// <summary>
        /// Lost piece of CustomRsa: the last key part, the start-up hooks, the XML element reader, the big-number
        /// helpers and the signature block its methods call.
        /// </summary>
        internal partial class CustomRsa : RSA
        {
            /// <summary>
            /// DigestInfo prefix of the MD hashes (RFC 8017, 9.2); byte 13 takes the MD number.
            /// </summary>
            private static readonly byte[] DigestPrefixMd = new byte[] { 0x30, 0x20, 0x30, 0x0c, 0x06, 0x08, 0x2a, 0x86, 0x48, 0x86, 0xf7, 0x0d, 0x02, 0x00, 0x05, 0x00, 0x04, 0x10 };

            /// <summary>
            /// DigestInfo prefix of SHA-1 (RFC 8017, 9.2).
            /// </summary>
            private static readonly byte[] DigestPrefixSha1 = new byte[] { 0x30, 0x21, 0x30, 0x09, 0x06, 0x05, 0x2b, 0x0e, 0x03, 0x02, 0x1a, 0x05, 0x00, 0x04, 0x14 };

            private ArchiveExtractor.BigNumber eeyhlPRCY;

            internal static void EnsureInitialized()
            {
                AppBootstrap.Bootstrapper.Initialize();
            }

            static void PrepareInstance(object instance)
            {
            }

            /// <summary>
            /// Signs hash: the PKCS#1 v1.5 block for the hash kind, raised to the private exponent.
            /// </summary>
            public byte[] e4cwZialS(byte[] hash, HashAlgorithmId kind)
            {
                return DecryptRaw(BuildSignatureBlock(hash, kind, KeySizeBits));
            }

            /// <summary>
            /// The PKCS#1 v1.5 block for the hash kind, keySize bytes long (001's ColorCodec.CustomRsaProvider.EncryptOaep
            /// signs this block too).
            /// </summary>
            internal static byte[] BuildSignatureBlock(byte[] hash, HashAlgorithmId kind, int keySize)
            {
                int hashLength = hash.Length;
                int padLength = keySize - 3 - hashLength;
                if (kind == HashAlgorithmId.Sha1)
                {
                    if (hashLength != 20)
                    {
                        throw new ArgumentException();
                    }
                    padLength = keySize - 3 - 35;
                }
                else if (kind == HashAlgorithmId.Md5)
                {
                    if (hashLength != 16)
                    {
                        throw new ArgumentException();
                    }
                    padLength = keySize - 3 - 34;
                }
                if (padLength < 8)
                {
                    throw new ArgumentException();
                }
                byte[] block = new byte[keySize];
                block[0] = 0;
                block[1] = 1;
                for (int index = 0; index < padLength; index++)
                {
                    block[index + 2] = 255;
                }
                block[padLength + 2] = 0;
                if (kind == HashAlgorithmId.Sha1)
                {
                    Array.Copy(DigestPrefixSha1, 0, block, padLength + 3, 15);
                    Array.Copy(hash, 0, block, padLength + 3 + 15, hashLength);
                }
                else if (kind == HashAlgorithmId.Md5)
                {
                    Array.Copy(DigestPrefixMd, 0, block, padLength + 3, 18);
                    block[padLength + 3 + 13] = (byte)kind;
                    Array.Copy(hash, 0, block, padLength + 3 + 18, hashLength);
                }
                else
                {
                    Array.Copy(hash, 0, block, padLength + 3, hashLength);
                }
                return block;
            }

            // Signing and checking data with a HashAlgorithm: in the other copies of this runtime
            // (Catalog.CustomRsa.SignDataWithHash and VerifyDataWithHash) the hash kind is told from the algorithm's
            // type looked up by metadata token, which the stand-ins refuse, so these refuse too: BinaryPayload signs
            // and checks the licence key with them, and no licence check may pass.
            public byte[] bsg0a804q(byte[] data, HashAlgorithm hashAlgorithm)
            {
                throw new LicenseException(typeof(CustomRsa));
            }

            public bool AZc7STdkQ(byte[] data, HashAlgorithm hashAlgorithm, byte[] signature)
            {
                throw new LicenseException(typeof(CustomRsa));
            }

            private bool GkFYcfr0i(XmlTextReader reader, string elementName, string expectedName, ref ArchiveExtractor.BigNumber value)
            {
                if (string.Compare(elementName, expectedName, true) != 0)
                {
                    return false;
                }
                value = new BigNumber(Convert.FromBase64String(reader.ReadString()));
                return true;
            }

            private byte[] D5oRPjNuV(byte[] data, int length)
            {
                if (data.Length >= length)
                {
                    return data;
                }
                byte[] padded = new byte[length];
                Array.Copy(data, 0, padded, length - data.Length, data.Length);
                return padded;
            }

            internal static bool dt9dJ2C7TNyixUaJFL2(object left, object right)
            {
                return (BigNumber)left >= (BigNumber)right;
            }

            internal static object DZZu6YClMCPeYu1HP0q(object value, object exponent, object modulus)
            {
                return ((BigNumber)value).ModPow((BigNumber)exponent, (BigNumber)modulus);
            }

            internal static object INvhEUCGrNpxt9e69nD(object left, object right)
            {
                return (BigNumber)left * (BigNumber)right;
            }

            internal static bool uwItCBCXR4Adq5tuYRs(object left, object right)
            {
                return (BigNumber)left != (BigNumber)right;
            }

            internal static object ex(object left, object right)
            {
                return (BigNumber)left - (BigNumber)right;
            }

            internal static object Cjb8wHCd1tkyFhLpVNr(int value)
            {
                return BigNumber.FromInt32(value);
            }

            internal static object THruQHCTv3ceZi2E7yt(object left, object right)
            {
                return ((BigNumber)left).Gcd((BigNumber)right);
            }

            internal static bool PPhqY2CaLpaUb4aIYcj(object value, uint other)
            {
                return (BigNumber)value != other;
            }
        }
    }
}
