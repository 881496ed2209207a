using System;
using System.Security.Cryptography;
using System.Xml;

namespace App.Configuration
{
    using BigNumber = App.Cryptography.ArchiveExtractor.BigNumber;

    internal sealed partial class ColorCodec
    {
        /// <summary>
        /// Lost piece of CustomRsaProvider: the key size and parts, the XML element reader, and the helpers and
        /// signature block its methods call.
        /// </summary>
        internal partial class CustomRsaProvider : RSA
        {
            /// <summary>
            /// DigestInfo prefix of the MD hashes (RFC 8017, 9.2); byte 13 takes the MD number.
            /// </summary>
            private static readonly byte[] DigestPrefixMd = new byte[] { 0x30, 0x20, 0x30, 0x0c, 0x06, 0x08, 0x2a, 0x86, 0x48, 0x86, 0xf7, 0x0d, 0x02, 0x00, 0x05, 0x00, 0x04, 0x10 };

            /// <summary>
            /// DigestInfo prefix of SHA-1 (RFC 8017, 9.2).
            /// </summary>
            private static readonly byte[] DigestPrefixSha1 = new byte[] { 0x30, 0x21, 0x30, 0x09, 0x06, 0x05, 0x2b, 0x0e, 0x03, 0x02, 0x1a, 0x05, 0x00, 0x04, 0x14 };

            private int KeySizeBytes;
            private BigNumber Modulus;
            private BigNumber Exponent;
            private BigNumber PrimeP;
            private BigNumber PrimeQ;
            private BigNumber ExponentP;
            private BigNumber ExponentQ;
            private BigNumber Coefficient;
            private BigNumber PrivateExponent;

            /// <summary>
            /// Signs hash: the PKCS#1 v1.5 block for the hash kind, raised to the private exponent.
            /// </summary>
            public byte[] EncryptOaep(byte[] hash, HashAlgorithmId kind)
            {
                int hashLength = hash.Length;
                int padLength = this.KeySizeBytes - 3 - hashLength;
                if (kind == HashAlgorithmId.Sha1)
                {
                    if (hashLength != 20)
                    {
                        throw new ArgumentException();
                    }
                    padLength = this.KeySizeBytes - 3 - 35;
                }
                else if (kind == HashAlgorithmId.Sha256)
                {
                    if (hashLength != 16)
                    {
                        throw new ArgumentException();
                    }
                    padLength = this.KeySizeBytes - 3 - 34;
                }
                if (padLength < 8)
                {
                    throw new ArgumentException();
                }
                byte[] block = new byte[this.KeySizeBytes];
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
                else if (kind == HashAlgorithmId.Sha256)
                {
                    Array.Copy(DigestPrefixMd, 0, block, padLength + 3, 18);
                    block[padLength + 3 + 13] = (byte)kind;
                    Array.Copy(hash, 0, block, padLength + 3 + 18, hashLength);
                }
                else
                {
                    Array.Copy(hash, 0, block, padLength + 3, hashLength);
                }
                return this.DecryptPkcs1(block);
            }

            private bool TryReadElement(XmlTextReader reader, string elementName, string expectedName, ref BigNumber value)
            {
                if (string.Compare(elementName, expectedName, true) != 0)
                {
                    return false;
                }
                value = new BigNumber(Convert.FromBase64String(reader.ReadString()));
                return true;
            }

            private byte[] PadToLength(byte[] data, int length)
            {
                if (data.Length >= length)
                {
                    return data;
                }
                byte[] padded = new byte[length];
                Array.Copy(data, 0, padded, length - data.Length, data.Length);
                return padded;
            }

            internal static object ToByteArray(object value)
            {
                return ((BigNumber)value).wLfQWmJ34();
            }

            internal static object ModPow(object value, object exponent, object modulus)
            {
                return ((BigNumber)value).ModPow((BigNumber)exponent, (BigNumber)modulus);
            }

            internal static object Multiply(object left, object right)
            {
                return (BigNumber)left * (BigNumber)right;
            }

            internal static object Subtract(object left, object right)
            {
                return (BigNumber)left - (BigNumber)right;
            }

            internal static object FromInt32(int value)
            {
                return BigNumber.FromInt32(value);
            }

            internal static object Gcd(object left, object right)
            {
                return ((BigNumber)left).Gcd((BigNumber)right);
            }

            internal static string GetAlgorithmName(string name)
            {
                return CryptoConfig.MapNameToOID(name);
            }
        }
    }
}
