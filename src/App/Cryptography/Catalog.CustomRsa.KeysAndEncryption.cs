/*
 * Implements the key handling and raw operations of an RSA key class. A key is held in eight
 * big-number components. FromXmlString and ImportParameters fill the components, and
 * ExportParameters reads them back. Encrypt and Decrypt do modular exponentiation on blocks of
 * exactly KeySizeValue bytes. BuildPkcs1Padding wraps data in a type-2 padding block before
 * Encrypt, and RemovePkcs1Padding reverses this after Decrypt.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Xml;

namespace App.Cryptography
{
    internal sealed partial class Catalog
    {
        internal partial class CustomRsa : RSA
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override void FromXmlString(string xmlString)
            {
                StringReader stringReader = new StringReader(xmlString);
                XmlTextReader reader = new XmlTextReader(stringReader);
                // All eight components are cleared first, so a key loaded from XML never keeps
                // values from an earlier key when its XML lacks an element.
                ComponentH = null;
                ComponentG = null;
                ComponentF = null;
                ComponentE = null;
                ComponentC = null;
                ComponentD = null;
                ComponentB = null;
                ComponentA = null;
                while (true)
                {
                    // MoveToContent2 gives the node type that picks the branch; reaching
                    // XmlNodeType.None ends parsing.
                    XmlNodeType nodeType = MoveToContent2(reader);
                    switch (nodeType)
                    {
                        case XmlNodeType.Element:
                            string name = (string)GetNodeName(reader);
                            // Each element name is tried against eight resource names in turn, and
                            // the first match fills its component. A match continues the loop
                            // straight away, without the ReadText call.
                            if (TryReadXmlElement(reader, name, StringResources.Lookup.GetString(59690), ref ComponentA)
                                || TryReadXmlElement(reader, name, StringResources.Lookup.GetString(59708), ref ComponentB)
                                || TryReadXmlElement(reader, name, StringResources.Lookup.GetString(59728), ref ComponentD)
                                || TryReadXmlElement(reader, name, StringResources.Lookup.GetString(59734), ref ComponentC)
                                || TryReadXmlElement(reader, name, StringResources.Lookup.GetString(59740), ref ComponentE)
                                || TryReadXmlElement(reader, name, StringResources.Lookup.GetString(59748), ref ComponentF)
                                || TryReadXmlElement(reader, name, StringResources.Lookup.GetString(59756), ref ComponentG)
                                || TryReadXmlElement(reader, name, StringResources.Lookup.GetString(59776), ref ComponentH))
                            {
                                continue;
                            }
                            // An element that matches no known name has its text read and dropped,
                            // so unknown elements do not stop parsing.
                            ReadText(reader);
                            break;
                        case XmlNodeType.None:
                            return;
                        case XmlNodeType.EndElement:
                            SkipEndElement(reader);
                            break;
                        default:
                            // Any node other than an element, an end element or the end of input
                            // makes the whole XML invalid.
                            throw new ArgumentException();
                    }
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override void ImportParameters(RSAParameters parameters)
            {
                // Modulus and Exponent are always wrapped. The private parts stay null when
                // absent, and Decrypt depends on this to reject a public-only key.
                ComponentA = new BigNum(parameters.Modulus);
                ComponentB = new BigNum(parameters.Exponent);
                ComponentD = !IsSameReference(parameters.P, null) ? new BigNum(parameters.P) : null;
                ComponentC = !IsSameReference(parameters.Q, null) ? new BigNum(parameters.Q) : null;
                ComponentE = !IsSameReference(parameters.DP, null) ? new BigNum(parameters.DP) : null;
                ComponentF = !IsSameReference(parameters.DQ, null) ? new BigNum(parameters.DQ) : null;
                ComponentG = !IsSameReference(parameters.InverseQ, null) ? new BigNum(parameters.InverseQ) : null;
                ComponentH = !IsSameReference(parameters.D, null) ? new BigNum(parameters.D) : null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override RSAParameters ExportParameters(bool includePrivateParameters)
            {
                RSAParameters parameters = default(RSAParameters);
                parameters.Modulus = (byte[])ConvertToBytes(ComponentA);
                parameters.Exponent = (byte[])ConvertToBytes(ComponentB);
                // Private parts are exported only on request, so a public export never reads the
                // possibly null private components.
                if (includePrivateParameters)
                {
                    parameters.P = (byte[])ConvertToBytes(ComponentD);
                    parameters.Q = (byte[])ConvertToBytes(ComponentC);
                    parameters.DP = ComponentE.GetBytes();
                    parameters.DQ = (byte[])ConvertToBytes(ComponentF);
                    parameters.InverseQ = (byte[])ConvertToBytes(ComponentG);
                    parameters.D = (byte[])ConvertToBytes(ComponentH);
                }
                return parameters;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public byte[] Encrypt(byte[] data)
            {
                // Input must be exactly KeySizeValue bytes, the same length that BuildPkcs1Padding
                // produces.
                if (data.Length != KeySizeValue)
                {
                    throw new ArgumentException(StringResources.Lookup.GetString(59782));
                }
                if (IsSameReference(ComponentA, null))
                {
                    throw new ArgumentException(StringResources.Lookup.GetString(59854));
                }
                BigNum value = new BigNum(data);
                // The value must be smaller than the modulus ComponentA, because a larger value
                // would wrap around under the modulo and could not be recovered.
                if (IsGreaterOrEqual(value, ComponentA))
                {
                    throw new ArgumentException(StringResources.Lookup.GetString(59880));
                }
                // Raw RSA: value raised to the public exponent ComponentB, modulo ComponentA.
                value = (BigNum)ModPow(value, ComponentB, ComponentA);
                byte[] result = (byte[])ConvertToBytes(value);
                // The result is brought to KeySizeValue bytes so that every ciphertext has the
                // same fixed length.
                return PadToLength(result, KeySizeValue);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public byte[] Decrypt(byte[] data)
            {
                if (data.Length != KeySizeValue)
                {
                    throw new ArgumentException(StringResources.Lookup.GetString(59926));
                }
                // ComponentH takes the D value in ImportParameters, so a key without a private
                // exponent cannot decrypt.
                if (IsSameReference(ComponentH, null))
                {
                    throw new ArgumentException(StringResources.Lookup.GetString(59998));
                }
                BigNum value = new BigNum(data);
                if (IsGreaterOrEqual(value, ComponentA))
                {
                    throw new ArgumentException(StringResources.Lookup.GetString(60040));
                }
                // Uses only the private exponent and the modulus; the P, Q, DP, DQ and InverseQ
                // components are not used here.
                value = (BigNum)ModPow(value, ComponentH, ComponentA);
                byte[] result = (byte[])ConvertToBytes(value);
                return PadToLength(result, KeySizeValue);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public bool ValidatePrivateKey()
            {
                // Needs P and Q. Returns false unless P * Q equals the modulus and ComponentB
                // is coprime to (P - 1)(Q - 1).
                BigNum product = (BigNum)Multiply(ComponentD, ComponentC);
                if (IsNotEqual(product, ComponentA))
                {
                    return false;
                }
                BigNum pMinusOne = (BigNum)Subtract(ComponentD, ToLargeNumber(1));
                BigNum qMinusOne = (BigNum)Subtract(ComponentC, ToLargeNumber(1));
                // Example: P = 5 and Q = 11 give a modulus of 55 and 4 * 10 = 40. Exponent 3 has
                // gcd 1 with 40 and passes, while exponent 5 has gcd 5 and fails.
                BigNum phi = pMinusOne * qMinusOne;
                BigNum divisor = ComponentB.Gcd(phi);
                if (IsNotEqualToUInt(divisor, 1u))
                {
                    return false;
                }
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public byte[] BuildPkcs1Padding(byte[] data, bool useOaep)
            {
                if (useOaep)
                {
                    throw new ArgumentException(StringResources.Lookup.GetString(60086));
                }
                int dataLength = data.Length;
                // The block is 0x00, 0x02, the padding, 0x00 and the data. For example,
                // KeySizeValue 128 with 100 data bytes leaves 25 padding bytes. 118 data bytes
                // would leave 7 and throw, so at most KeySizeValue - 11 bytes fit.
                int paddingLength = KeySizeValue - 3 - dataLength;
                if (paddingLength < 8)
                {
                    throw new ArgumentException(StringResources.Lookup.GetString(60156));
                }
                byte[] block = new byte[KeySizeValue];
                block[0] = 0;
                block[1] = 2;
                byte[] padding = new byte[paddingLength];
                RNGCryptoServiceProvider random = new RNGCryptoServiceProvider();
                FillRandomBytes(random, padding);
                // No padding byte may be zero, since RemovePkcs1Padding takes the first zero after
                // the header as the separator. A zero at position i becomes i, and positions that
                // are multiples of 256 become 1.
                for (int index = 0; index < paddingLength; index++)
                {
                    if (padding[index] == 0)
                    {
                        padding[index] = (byte)index;
                    }
                    if ((byte)index == 0)
                    {
                        padding[index] = 1;
                    }
                }
                CopyBytes(padding, 0, block, 2, paddingLength);
                // This zero separator marks where the data starts.
                block[paddingLength + 2] = 0;
                CopyBytes(data, 0, block, paddingLength + 3, dataLength);
                return Encrypt(block);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public byte[] RemovePkcs1Padding(byte[] data, bool useOaep)
            {
                if (useOaep)
                {
                    throw new ArgumentException(StringResources.Lookup.GetString(60188));
                }
                byte[] decrypted = Decrypt(data);
                int length = decrypted.Length;
                // invalid is nonzero unless the first two bytes are 0x00 and 0x02.
                int invalid = decrypted[0] | (decrypted[1] ^ 2);
                int separator = 0;
                for (int position = 2; position < length; position++)
                {
                    // The separator is found without branching. isZero is -1 only for a zero byte,
                    // and notFound is -1 only while separator is still 0. So separator ends up
                    // holding the position of the first zero at index 2 or later.
                    int isZero = (decrypted[position] - 1) >> 31;
                    int notFound = (separator - 1) >> 31;
                    separator |= position & isZero & notFound;
                }
                // A separator before index 10 means fewer than 8 padding bytes (positions 2 to 9),
                // so the block is rejected. A separator never found stays 0 and is also caught
                // here.
                invalid |= (separator - 10) >> 31;
                // The separator must lie before the last byte. A separator at length - 1 or later
                // sets invalid through the complement of the shift.
                invalid |= ~((separator - (length - 1)) >> 31);
                if (invalid != 0)
                {
                    throw new ArgumentException(StringResources.Lookup.GetString(60258));
                }
                // Example: length 128 with the separator at 20 copies the 107 bytes from index 21
                // onward.
                int index = separator + 1;
                int resultLength = length - index;
                byte[] result = new byte[resultLength];
                Array.Copy(decrypted, index, result, 0, resultLength);
                return result;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public HashKind ParseKeyEncoding(string name)
            {
                // The name is compared against the OIDs mapped from two hash names. Any other name
                // throws, so ApplyKeyEncoding only ever passes one of the two HashKind values to
                // BuildPaddedBlock.
                if (CompareStrings(name, MapHashNameToOid(StringResources.Lookup.GetString(60342)), true) == 0)
                {
                    return HashKind.FirstAlgorithm;
                }
                if (CompareStrings(name, MapHashNameToOid(StringResources.Lookup.GetString(60352)), true) == 0)
                {
                    return HashKind.SecondAlgorithm;
                }
                throw new ArgumentException(StringResources.Lookup.GetString(60364));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public byte[] ApplyKeyEncoding(byte[] data, string name)
            {
                HashKind kind = ParseKeyEncoding(name);
                return BuildPaddedBlock(data, kind);
            }
        }
    }
}
