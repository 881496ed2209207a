/*
 * Implements RSA on this class's own big-number type rather than a platform RSA implementation.
 * Keys arrive through FromXmlString or ImportParameters, which fill the shared key fields.
 * EncryptPkcs1 and DecryptPkcs1 then do raw modular exponentiation on blocks exactly KeySizeBytes
 * long. AddPkcs1Padding builds a type-2 block and encrypts it, and RemovePkcs1Padding decrypts a
 * block and strips that padding, so a key must be loaded before either is called.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Xml;

namespace App.Configuration
{
	using BigNumber = App.Cryptography.ArchiveExtractor.BigNumber;

	internal sealed partial class ColorCodec
	{
		internal partial class CustomRsaProvider : RSA
		{
			/// <summary>
			/// The size is given in bits and stored in bytes, so 2048 gives 256 and a size that is
			/// not a multiple of 8 is rounded down.
			/// </summary>
			public CustomRsaProvider(int keySize)
			{
				this.KeySizeBytes = keySize / 8;
			}

			public override void FromXmlString(string xmlString)
			{
				StringReader stringReader = new StringReader(xmlString);
				XmlTextReader xmlTextReader = new XmlTextReader(stringReader);
				// All key fields are cleared first so that no part of a previously loaded key
				// survives when the new XML omits an element.
				this.PrivateExponent = null;
				this.Coefficient = null;
				this.ExponentQ = null;
				this.ExponentP = null;
				this.PrimeQ = null;
				this.PrimeP = null;
				this.Exponent = null;
				this.Modulus = null;
				// Each pass moves to the next content node. The loop returns when the reader
				// reaches the end of the input, and it throws on any node that is not an element
				// or an end element.
				for (;;)
				{
					XmlNodeType xmlNodeType = xmlTextReader.MoveToContent();
					if (xmlNodeType == XmlNodeType.None)
					{
						return;
					}
					if (xmlNodeType == XmlNodeType.Element)
					{
						string text = xmlTextReader.Name;
						// The element name is matched against each key-field name in turn; the
						// short-circuit chain stops at the first match, which reads that element's
						// value into the field.
						if (!this.TryReadElement(xmlTextReader, text, StringTable.Strings.Get(17372), ref this.Modulus)
							&& !this.TryReadElement(xmlTextReader, text, StringTable.Strings.Get(17390), ref this.Exponent)
							&& !this.TryReadElement(xmlTextReader, text, StringTable.Strings.Get(17410), ref this.PrimeP)
							&& !this.TryReadElement(xmlTextReader, text, StringTable.Strings.Get(17416), ref this.PrimeQ)
							&& !this.TryReadElement(xmlTextReader, text, StringTable.Strings.Get(17422), ref this.ExponentP)
							&& !this.TryReadElement(xmlTextReader, text, StringTable.Strings.Get(17430), ref this.ExponentQ)
							&& !this.TryReadElement(xmlTextReader, text, StringTable.Strings.Get(17438), ref this.Coefficient)
							&& !this.TryReadElement(xmlTextReader, text, StringTable.Strings.Get(17458), ref this.PrivateExponent))
						{
							// An element that matches no field has its text read and discarded so
							// the reader moves past it.
							xmlTextReader.ReadString();
						}
					}
					else if (xmlNodeType == XmlNodeType.EndElement)
					{
						// End elements are stepped over explicitly because MoveToContent stays on
						// a content node and would otherwise return the same one forever.
						xmlTextReader.Read();
					}
					else
					{
						throw new ArgumentException();
					}
				}
			}

			public override void ImportParameters(RSAParameters parameters)
			{
				// Modulus and exponent are always converted, while each private part stays null
				// when the parameters do not carry it, as with a public-only key.
				this.Modulus = new BigNumber(parameters.Modulus);
				this.Exponent = new BigNumber(parameters.Exponent);
				this.PrimeP = (parameters.P == null) ? null : new BigNumber(parameters.P);
				this.PrimeQ = (parameters.Q == null) ? null : new BigNumber(parameters.Q);
				this.ExponentP = (parameters.DP == null) ? null : new BigNumber(parameters.DP);
				this.ExponentQ = (parameters.DQ == null) ? null : new BigNumber(parameters.DQ);
				this.Coefficient = (parameters.InverseQ == null) ? null : new BigNumber(parameters.InverseQ);
				this.PrivateExponent = (parameters.D == null) ? null : new BigNumber(parameters.D);
			}

			public override RSAParameters ExportParameters(bool includePrivateParameters)
			{
				RSAParameters result = default(RSAParameters);
				result.Modulus = (byte[])ToByteArray(this.Modulus);
				result.Exponent = (byte[])ToByteArray(this.Exponent);
				if (includePrivateParameters)
				{
					result.P = (byte[])ToByteArray(this.PrimeP);
					result.Q = (byte[])ToByteArray(this.PrimeQ);
					result.DP = (byte[])ToByteArray(this.ExponentP);
					result.DQ = (byte[])ToByteArray(this.ExponentQ);
					result.InverseQ = (byte[])ToByteArray(this.Coefficient);
					result.D = (byte[])ToByteArray(this.PrivateExponent);
				}
				return result;
			}

			/// <summary>
			/// Raw public-key operation with no padding: the input must be exactly one key-sized
			/// block whose numeric value is below the modulus.
			/// </summary>
			public byte[] EncryptPkcs1(byte[] data)
			{
				if (data.Length != this.KeySizeBytes)
				{
					throw new ArgumentException(StringTable.Strings.Get(17464));
				}
				if (object.ReferenceEquals(this.Modulus, null))
				{
					throw new ArgumentException(StringTable.Strings.Get(17536));
				}
				BigNumber value = new BigNumber(data);
				if (value >= this.Modulus)
				{
					throw new ArgumentException(StringTable.Strings.Get(17562));
				}
				value = (BigNumber)ModPow(value, this.Exponent, this.Modulus);
				byte[] result = (byte[])ToByteArray(value);
				return this.PadToLength(result, this.KeySizeBytes);
			}

			/// <summary>
			/// Raw private-key operation, the inverse of EncryptPkcs1, using the private exponent
			/// instead of the public one.
			/// </summary>
			public byte[] DecryptPkcs1(byte[] data)
			{
				if (data.Length != this.KeySizeBytes)
				{
					throw new ArgumentException(StringTable.Strings.Get(17608));
				}
				if (object.ReferenceEquals(this.PrivateExponent, null))
				{
					throw new ArgumentException(StringTable.Strings.Get(17680));
				}
				BigNumber value = new BigNumber(data);
				if (value >= this.Modulus)
				{
					throw new ArgumentException(StringTable.Strings.Get(17722));
				}
				value = (BigNumber)ModPow(value, this.PrivateExponent, this.Modulus);
				byte[] result = (byte[])ToByteArray(value);
				return this.PadToLength(result, this.KeySizeBytes);
			}

			/// <summary>
			/// Returns true only when P times Q equals the modulus and the public exponent is
			/// coprime to (P-1)(Q-1).
			/// </summary>
			public bool ValidateCrtParameters()
			{
				BigNumber product = (BigNumber)Multiply(this.PrimeP, this.PrimeQ);
				if (product != this.Modulus)
				{
					return false;
				}
				BigNumber pMinusOne = (BigNumber)Subtract(this.PrimeP, FromInt32(1));
				BigNumber qMinusOne = (BigNumber)Subtract(this.PrimeQ, FromInt32(1));
				BigNumber phi = (BigNumber)Multiply(pMinusOne, qMinusOne);
				BigNumber divisor = (BigNumber)Gcd(this.Exponent, phi);
				return divisor == 1u;
			}

			public byte[] AddPkcs1Padding(byte[] data, bool useOaep)
			{
				if (useOaep)
				{
					throw new ArgumentException(StringTable.Strings.Get(17768));
				}
				int dataLength = data.Length;
				// Three bytes are reserved for the leading 0, the type byte 2 and the zero
				// separator. For example, a 128-byte key with 20 bytes of data gives 105 padding
				// bytes, and the minimum of 8 caps the data at 117 bytes.
				int paddingLength = this.KeySizeBytes - 3 - dataLength;
				if (paddingLength < 8)
				{
					throw new ArgumentException(StringTable.Strings.Get(17838));
				}
				byte[] block = new byte[this.KeySizeBytes];
				block[0] = 0;
				block[1] = 2;
				byte[] padding = new byte[paddingLength];
				RNGCryptoServiceProvider rngCryptoServiceProvider = new RNGCryptoServiceProvider();
				rngCryptoServiceProvider.GetNonZeroBytes(padding);
				// Any padding byte that is zero is replaced, and a replacement that is itself zero
				// becomes 1, so no padding byte can be mistaken for the separator.
				for (int i = 0; i < paddingLength; i++)
				{
					if (padding[i] == 0)
					{
						padding[i] = (byte)i;
					}
					if ((byte)i == 0)
					{
						padding[i] = 1;
					}
				}
				Array.Copy(padding, 0, block, 2, paddingLength);
				block[paddingLength + 2] = 0;
				Array.Copy(data, 0, block, paddingLength + 3, dataLength);
				return this.EncryptPkcs1(block);
			}

			public byte[] RemovePkcs1Padding(byte[] data, bool useOaep)
			{
				if (useOaep)
				{
					throw new ArgumentException(StringTable.Strings.Get(17870));
				}
				// The decrypted block must start with 0 then 2; the data begins after the first
				// zero byte found from index 2 onward.
				byte[] block = this.DecryptPkcs1(data);
				if (block[0] != 0)
				{
					throw new ArgumentException(StringTable.Strings.Get(17940));
				}
				if (block[1] != 2)
				{
					throw new ArgumentException(StringTable.Strings.Get(17940));
				}
				int blockLength = block.Length;
				// The scan stops before the last byte. With no zero separator in that range, the
				// method throws rather than returning anything.
				for (int index = 2; index < blockLength - 1; index++)
				{
					if (block[index] == 0)
					{
						index++;
						int resultLength = blockLength - index;
						byte[] result = new byte[resultLength];
						Array.Copy(block, index, result, 0, resultLength);
						return result;
					}
				}
				throw new ArgumentException(StringTable.Strings.Get(17990));
			}

			public HashAlgorithmId ParseHashAlgorithm(string hashName)
			{
				// The comparisons ignore case, so the hash name matches in any capitalisation.
				if (string.Compare(hashName, GetAlgorithmName(StringTable.Strings.Get(18024)), true) == 0)
				{
					return HashAlgorithmId.Sha256;
				}
				if (string.Compare(hashName, GetAlgorithmName(StringTable.Strings.Get(18034)), true) == 0)
				{
					return HashAlgorithmId.Sha1;
				}
				throw new ArgumentException(StringTable.Strings.Get(18046));
			}

			/// <summary>
			/// Converts the hash name to an algorithm id, which throws for unsupported names, and
			/// then passes the data to the overload that takes that id.
			/// </summary>
			public byte[] EncryptOaep(byte[] data, string hashName)
			{
				HashAlgorithmId hashAlgorithm = this.ParseHashAlgorithm(hashName);
				return this.EncryptOaep(data, hashAlgorithm);
			}
		}
	}
}
