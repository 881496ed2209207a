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
                // The block is 004's ArchiveExtractor.CustomRsa.BuildSignatureBlock; its Md5 is this copy's Sha256 (5).
                return this.DecryptPkcs1(App.Cryptography.ArchiveExtractor.CustomRsa.BuildSignatureBlock(hash, (App.Cryptography.ArchiveExtractor.HashAlgorithmId)kind, this.KeySizeBytes));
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
