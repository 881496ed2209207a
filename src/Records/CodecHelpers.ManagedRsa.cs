/*
 * Produces and checks RSA PKCS#1 v1.5 signatures over MD2/MD4/MD5, SHA-1 or raw hashes, using raw
 * modular operations on the key's BigNumber parts. Signing builds a key-sized block of 00 01, a
 * run of FF bytes, 00, an optional digest prefix and the hash, then runs the private operation on
 * it. Verification runs the public operation on the signature and parses the same layout back. The
 * rest are helpers for comparing and padding bytes, reading and writing base64 key values, and
 * thin typed wrappers over XmlReader, BigNumber, Array and Convert calls.
 */
using System;
using System.Security.Cryptography;
using System.Xml;

namespace Records
{
    internal sealed partial class CodecHelpers
    {
        internal partial class ManagedRsa : RSA
        {
            /// <summary>
            /// Returns the signature rather than the padded block, because the block goes through
            /// PrivateDecryptRaw at the end. For a 128-byte key with SHA-1, padLength is
            /// 128-3-35=90: bytes 0-1 are 00 01, 2..91 are FF, 92 is 00, 93..107 hold the 15-byte
            /// prefix and 108..127 the 20-byte hash.
            /// </summary>
            public byte[] BuildPkcs1Block(byte[] hash, HashAlgorithmId kind)
            {
                int hashLength = hash.Length;
                int padLength = 0;
                switch (kind)
                {
                    case HashAlgorithmId.None:
                        // With no digest prefix the whole hash sits after the separator, so a hash
                        // longer than KeyByteLength-11 drives padLength below 8 and is rejected
                        // below.
                        padLength = KeyByteLength - 3 - hashLength;
                        break;
                    case HashAlgorithmId.Sha1:
                        if (hashLength != 20)
                            throw new ArgumentException(Resources2.StringTable.GetString(65454));
                        padLength = KeyByteLength - 3 - 35;
                        break;
                    case HashAlgorithmId.Md2:
                    case HashAlgorithmId.Md4:
                    case HashAlgorithmId.Md5:
                        if (hashLength != 16)
                            throw new ArgumentException(Resources2.StringTable.GetString(65386));
                        padLength = KeyByteLength - 3 - 34;
                        break;
                }
                // Also catches any kind not listed above, since padLength then stays 0.
                if (padLength < 8)
                    throw new ArgumentException(Resources2.StringTable.GetString(65524));

                byte[] block = new byte[KeyByteLength];
                block[0] = 0;
                block[1] = 1;
                for (int i = 0; i < padLength; i++)
                    block[i + 2] = 255;
                block[padLength + 2] = 0;

                switch (kind)
                {
                    case HashAlgorithmId.None:
                        CopyBytes(hash, 0, block, padLength + 3, hashLength);
                        break;
                    case HashAlgorithmId.Sha1:
                        CopyBytes(Sha1DigestPrefix, 0, block, padLength + 3, 15);
                        CopyBytes(hash, 0, block, padLength + 3 + 15, hashLength);
                        break;
                    case HashAlgorithmId.Md2:
                    case HashAlgorithmId.Md4:
                    case HashAlgorithmId.Md5:
                        CopyBytes(Md5DigestPrefix, 0, block, padLength + 3, 18);
                        // One shared 18-byte prefix serves all three MD kinds; its byte 13 is
                        // overwritten with the numeric value of kind.
                        block[padLength + 3 + 13] = (byte)kind;
                        CopyBytes(hash, 0, block, padLength + 3 + 18, hashLength);
                        break;
                }
                return PrivateDecryptRaw(block);
            }

            public bool VerifySignatureByName(byte[] hash, string hashName, byte[] signature)
            {
                HashAlgorithmId kind = ResolveHashAlgorithm(hashName);
                return VerifyPkcs1Signature(hash, signature, kind);
            }

            /// <summary>
            /// Returns false instead of throwing on any structural mismatch. The FF run is scanned
            /// up to the first 00, and what remains decides the layout: 34 bytes means MD prefix
            /// plus 16-byte hash, 35 with Sha1 means SHA-1, otherwise a bare hash of exactly
            /// hash.Length for None.
            /// </summary>
            public bool VerifyPkcs1Signature(byte[] hash, byte[] signature, HashAlgorithmId kind)
            {
                if (signature.Length != KeyByteLength)
                    return false;

                byte[] block = PublicEncryptRaw(signature);
                if (block[0] != 0 || block[1] != 1)
                    return false;

                int length = block.Length;
                int index = 2;
                while (true)
                {
                    // Stops the scan before the last byte, so a block with no 00 separator, or
                    // with nothing after it, fails.
                    if (index >= length - 1)
                        return false;
                    byte value = block[index];
                    index++;
                    if (value == 0)
                        break;
                    if (value != 255)
                        return false;
                }

                int remaining = length - index;
                // For a 128-byte block the MD case finds 00 at index 93, giving index 94 and
                // remaining 34.
                if (remaining == 34)
                {
                    if (block[index + 13] != (byte)kind)
                        return false;
                    // Byte 13 is checked against kind and then cleared in the decoded block before
                    // all 18 prefix bytes are compared with Md5DigestPrefix.
                    block[index + 13] = 0;
                    if (!BytesEqual(block, index, Md5DigestPrefix, 0, 18))
                        return false;
                    return BytesEqual(block, index + 18, hash, 0, 16);
                }
                if (remaining == 35 && kind == HashAlgorithmId.Sha1)
                {
                    if (!BytesEqual(block, index, Sha1DigestPrefix, 0, 15))
                        return false;
                    return BytesEqual(block, index + 15, hash, 0, 20);
                }
                if (remaining != hash.Length || kind != HashAlgorithmId.None)
                    return false;
                return BytesEqual(block, index, hash, 0, remaining);
            }

            /// <summary>
            /// Despite the name, it returns a finished signature, because BuildPkcs1Block ends with
            /// the private operation.
            /// </summary>
            public byte[] HashAndPad(byte[] data, HashAlgorithm hashAlgorithm)
            {
                HashAlgorithmId kind = GetHashKind(hashAlgorithm);
                byte[] hash = hashAlgorithm.ComputeHash(data);
                return BuildPkcs1Block(hash, kind);
            }

            public bool VerifyDataWithHash(byte[] data, HashAlgorithm hashAlgorithm, byte[] signature)
            {
                HashAlgorithmId kind = GetHashKind(hashAlgorithm);
                byte[] hash = (byte[]) ComputeHashBytes(hashAlgorithm, data);
                return VerifyPkcs1Signature(hash, signature, kind);
            }

            /// <summary>
            /// Raw public operation with no padding; DecryptValue below is the matching raw private
            /// operation.
            /// </summary>
            public override byte[] EncryptValue(byte[] rgb)
            {
                return PublicEncryptRaw(rgb);
            }

            public override byte[] DecryptValue(byte[] rgb)
            {
                return PrivateDecryptRaw(rgb);
            }

            public override string KeyExchangeAlgorithm
            {
                get
                {
                    return Resources2.StringTable.GetString(65556);
                }
            }

            public override string SignatureAlgorithm
            {
                get
                {
                    return Resources2.StringTable.GetString(65590);
                }
            }

            public override int KeySize
            {
                get
                {
                    // Derived from the byte length, e.g. 128 bytes gives 1024 bits; the setter
                    // always throws ArgumentException.
                    return KeyByteLength * 8;
                }
                set
                {
                    throw new ArgumentException();
                }
            }

            /// <summary>
            /// Drops references to every key component.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                Exponent = null;
                P = Q = D = DP = DQ = InverseQ = Modulus = null;
            }

            /// <summary>
            /// The caller keeps both ranges in bounds; a count of 0 returns true without reading.
            /// </summary>
            private bool BytesEqual(byte[] left, int leftOffset, byte[] right, int rightOffset, int count)
            {
                for (int i = 0; i < count; i++)
                {
                    if (left[i + leftOffset] != right[i + rightOffset])
                        return false;
                }
                return true;
            }

            /// <summary>
            /// Left-pads with zero bytes, e.g. three bytes to length 5 become 00 00 b0 b1 b2. Input
            /// that is already long enough comes back as the same array, untruncated.
            /// </summary>
            private byte[] PadToLength(byte[] data, int length)
            {
                int dataLength = data.Length;
                if (dataLength >= length)
                    return data;

                byte[] result = new byte[length];
                int offset = length - dataLength;
                for (int i = 0; i < offset; i++)
                    result[i] = 0;
                CopyBytes(data, 0, result, offset, dataLength);
                return result;
            }

            private string ExportBase64(BigNumber value)
            {
                byte[] bytes = (byte[]) ExportBigNumber(value);
                return (string) ToBase64(bytes);
            }

            /// <summary>
            /// Returns false and leaves value untouched when the element name differs, compared
            /// case-insensitively. On a match it consumes the element text, base64-decodes it and
            /// replaces value.
            /// </summary>
            private bool ReadRsaValue(XmlReader reader, string name, string expectedName, ref BigNumber value)
            {
                if (CompareStrings(name, expectedName, true) != 0)
                    return false;

                string text = (string) ReadElementText(reader);
                byte[] bytes = (byte[]) FromBase64(text);
                value = new BigNumber(bytes);
                return true;
            }

            /// <summary>
            /// Matches the exact runtime type by reference against two token-resolved types, so
            /// subclasses of those types match neither and fall through to the exception.
            /// </summary>
            private HashAlgorithmId GetHashKind(HashAlgorithm hashAlgorithm)
            {
                Type type = hashAlgorithm.GetType();
                if (IsSameReference(type, GetTypeFromHandle(GetTypeHandleFromToken(16777379))))
                    return HashAlgorithmId.Md5;
                if (IsSameReference(type, Type.GetTypeFromHandle(GetTypeHandleFromToken(16777608))))
                    return HashAlgorithmId.Sha1;
                throw new ArgumentException(Resources2.StringTable.GetString(65678));
            }

            /// <summary>
            /// The wrappers below take object and cast, so passing the wrong type throws
            /// InvalidCastException.
            /// </summary>
            internal static XmlNodeType MoveToContentNode(object reader)
            {
                return ((XmlReader) reader).MoveToContent();
            }

            internal static object GetNodeName(object reader)
            {
                return ((XmlReader) reader).Name;
            }

            internal static object ReadElementText(object reader)
            {
                return ((XmlReader) reader).ReadString();
            }

            internal static void ReadEndElementNode(object reader)
            {
                ((XmlReader) reader).ReadEndElement();
            }

            internal static bool IsSameReference(object left, object right)
            {
                return object.ReferenceEquals(left, right);
            }

            internal static object ExportBigNumber(object value)
            {
                return ((BigNumber) value).GetBytes();
            }

            internal static bool IsGreaterOrEqual(object left, object right)
            {
                return (BigNumber) left >= (BigNumber) right;
            }

            /// <summary>
            /// Computes value raised to exponent modulo modulus.
            /// </summary>
            internal static object BuildPkcs1BlockBoxed(object value, object exponent, object modulus)
            {
                return ((BigNumber) value).ModPow((BigNumber) exponent, (BigNumber) modulus);
            }

            internal static bool IsNotEqual(object left, object right)
            {
                return (BigNumber) left != (BigNumber) right;
            }

            /// <summary>
            /// Converts an int to a BigNumber.
            /// </summary>
            internal static object ToPaddingKind(int value)
            {
                return (BigNumber) value;
            }

            internal static object SubtractBigNumbers(object left, object right)
            {
                return (BigNumber) left - (BigNumber) right;
            }

            internal static object MultiplyBigNumbers(object left, object right)
            {
                return ((BigNumber) left).Multiply((BigNumber) right);
            }

            internal static bool IsNotEqualUInt(object left, uint right)
            {
                return (BigNumber) left != right;
            }

            internal static void FillRandomBytes(object generator, object buffer)
            {
                ((RandomNumberGenerator) generator).GetBytes((byte[]) buffer);
            }

            /// <summary>
            /// Array.Copy throws if either range runs past its array.
            /// </summary>
            internal static void CopyBytes(object source, int sourceIndex, object destination, int destinationIndex, int length)
            {
                Array.Copy((Array) source, sourceIndex, (Array) destination, destinationIndex, length);
            }

            /// <summary>
            /// Returns the OID for a hash name from CryptoConfig.
            /// </summary>
            internal static object MapNameToOid(object name)
            {
                return CryptoConfig.MapNameToOID((string) name);
            }

            internal static int CompareStrings(object left, object right, bool ignoreCase)
            {
                return string.Compare((string) left, (string) right, ignoreCase);
            }

            internal static object ComputeHashBytes(object hashAlgorithm, object data)
            {
                return ((HashAlgorithm) hashAlgorithm).ComputeHash((byte[]) data);
            }

            internal static object ToBase64(object bytes)
            {
                return Convert.ToBase64String((byte[]) bytes);
            }

            internal static object FromBase64(object text)
            {
                return Convert.FromBase64String((string) text);
            }

            internal static RuntimeTypeHandle GetTypeHandleFromToken(int token)
            {
                return Reflection2.TypeHandleResolver.GetTypeHandle(token);
            }

            internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
            {
                return Type.GetTypeFromHandle(handle);
            }

            internal static void InitializeArrayData(object array, RuntimeFieldHandle field)
            {
                System.Runtime.CompilerServices.RuntimeHelpers.InitializeArray((Array) array, field);
            }
        }

        internal partial class BigNumber
        {
            /// <summary>
            /// Starts at 1 for instances built without the constructor below.
            /// </summary>
            internal uint Sign = 1;
            internal uint[] Digits;

            /// <summary>
            /// Allocates length zeroed digits and stores the same count in Sign.
            /// </summary>
            public BigNumber(RandomSource source, uint length)
            {
                Digits = new uint[length];
                Sign = length;
            }
        }
    }
}
