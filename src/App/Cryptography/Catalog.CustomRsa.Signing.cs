/*
 * Implements an RSA subclass that signs by padding a hash into a block of 00 01, a run of FF
 * bytes, a 00 separator and a payload, as in PKCS#1 v1.5, then passing that block to Decrypt.
 * Verification passes the signature to Encrypt and checks the same layout in reverse. The payload
 * is the raw hash for HashKind.None, or a fixed prefix from KeyBufferOne or KeyBufferTwo followed
 * by an MD-family or SHA-1 hash. The data-level methods hash first and choose the kind from the
 * algorithm's exact runtime type, while VerifyHashByName chooses it from a name. KeySizeValue
 * counts bytes and fixes the block length in both directions; the remaining members are thin
 * object-typed wrappers and a BigNum constructor.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Xml;

namespace App.Cryptography
{
	internal sealed partial class Catalog
	{
		internal partial class CustomRsa : RSA
		{
			/// <summary>
			/// Builds a block exactly KeySizeValue bytes long. For a 128-byte key and SHA-1:
			/// padLength = 128 - 3 - 35 = 90, so FF fills 2..91, the 00 separator sits at 92, the
			/// prefix fills 93..107 and the hash fills 108..127.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public byte[] BuildPaddedBlock(byte[] hash, HashKind kind)
			{
				// A kind outside the switch leaves padLength at 0, which the check below rejects.
				int hashLength = hash.Length;
				int padLength = 0;
				switch (kind)
				{
				case HashKind.None:
					// With no prefix, a raw hash longer than KeySizeValue - 11 drives padLength
					// below 8 and is rejected.
					padLength = this.KeySizeValue - 3 - hashLength;
					break;
				case HashKind.Sha1:
					if (hashLength != 20)
					{
						throw new ArgumentException(StringResources.Lookup.GetString(60488));
					}
					// 35 is the 15-byte prefix plus the 20-byte hash.
					padLength = this.KeySizeValue - 3 - 35;
					break;
				case HashKind.Md2:
				case HashKind.Md4:
				case HashKind.Md5:
					if (hashLength != 16)
					{
						throw new ArgumentException(StringResources.Lookup.GetString(60420));
					}
					// 34 is the 18-byte prefix plus the 16-byte hash; MD2, MD4 and MD5 share one
					// prefix.
					padLength = this.KeySizeValue - 3 - 34;
					break;
				}
				// At least eight FF bytes are required, so the key must be long enough for the
				// chosen payload.
				if (padLength < 8)
				{
					throw new ArgumentException(StringResources.Lookup.GetString(60558));
				}
				byte[] block = new byte[this.KeySizeValue];
				block[0] = 0;
				block[1] = 1;
				for (int index = 0; index < padLength; index++)
				{
					block[index + 2] = 255;
				}
				block[padLength + 2] = 0;
				switch (kind)
				{
				case HashKind.None:
					CopyBytes(hash, 0, block, padLength + 3, hashLength);
					break;
				case HashKind.Sha1:
					CopyBytes(KeyBufferTwo, 0, block, padLength + 3, 15);
					CopyBytes(hash, 0, block, padLength + 3 + 15, hashLength);
					break;
				case HashKind.Md2:
				case HashKind.Md4:
				case HashKind.Md5:
					CopyBytes(KeyBufferOne, 0, block, padLength + 3, 18);
					// Byte 13 of the shared prefix is overwritten with the HashKind value, which
					// tells the three MD kinds apart. VerifySignatureBlock checks this byte
					// separately.
					block[padLength + 3 + 13] = (byte)kind;
					CopyBytes(hash, 0, block, padLength + 3 + 18, hashLength);
					break;
				}
				// The signature is what Decrypt returns for the padded block. VerifySignatureBlock
				// undoes this with Encrypt.
				return this.Decrypt(block);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public bool VerifyHashByName(byte[] hash, string hashName, byte[] signature)
			{
				// ParseKeyEncoding turns the name into a HashKind, then the normal block check
				// runs.
				HashKind kind = this.ParseKeyEncoding(hashName);
				return this.VerifySignatureBlock(hash, signature, kind);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public bool VerifySignatureBlock(byte[] hash, byte[] signature, HashKind kind)
			{
				// Only a signature exactly as long as the modulus in bytes is considered.
				if (signature.Length != this.KeySizeValue)
				{
					return false;
				}
				byte[] block = this.Encrypt(signature);
				if (block[0] != 0 || block[1] != 1)
				{
					return false;
				}
				int blockLength = block.Length;
				int index = 2;
				// Skips the FF run and stops at the first 00. Any other byte fails, and so does
				// running out of bytes before a separator is found.
				for (;;)
				{
					if (index >= blockLength - 1)
					{
						return false;
					}
					byte current = block[index];
					if (current == 0)
					{
						break;
					}
					if (current != 255)
					{
						return false;
					}
					index++;
				}
				// Moves past the separator. For a 128-byte SHA-1 block the separator is at 92, so
				// the payload starts at 93 and remaining is 35.
				index++;
				int remaining = blockLength - index;
				// A 34-byte payload takes the MD branch whatever kind was passed, and the embedded
				// kind byte must equal it.
				if (remaining == 34)
				{
					if (block[index + 13] != (byte)kind)
					{
						return false;
					}
					// That byte has already been checked against kind. It is cleared before the 18
					// bytes are compared with KeyBufferOne.
					block[index + 13] = 0;
					if (!this.MatchBytes(block, index, KeyBufferOne, 0, 18))
					{
						return false;
					}
					return this.MatchBytes(block, index + 18, hash, 0, 16);
				}
				if (remaining == 35 && kind == HashKind.Sha1)
				{
					if (!this.MatchBytes(block, index, KeyBufferTwo, 0, 15))
					{
						return false;
					}
					return this.MatchBytes(block, index + 15, hash, 0, 20);
				}
				// Reached when the payload has no recognised prefix length, or is 35 bytes with a
				// non-SHA-1 kind. Only HashKind.None with a matching length can still succeed.
				if (remaining != hash.Length)
				{
					return false;
				}
				if (kind == HashKind.None)
				{
					return this.MatchBytes(block, index, hash, 0, remaining);
				}
				return false;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public byte[] SignDataWithHash(byte[] data, HashAlgorithm algorithm)
			{
				// GetHashKind runs before hashing, so an unsupported algorithm throws instead of
				// producing a signature.
				HashKind kind = this.GetHashKind(algorithm);
				byte[] hash = algorithm.ComputeHash(data);
				return this.BuildPaddedBlock(hash, kind);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public bool VerifyDataWithHash(byte[] data, HashAlgorithm algorithm, byte[] signature)
			{
				// An unsupported algorithm throws here rather than making verification return
				// false.
				HashKind kind = this.GetHashKind(algorithm);
				byte[] hash = (byte[])ComputeHashOf(algorithm, data);
				return this.VerifySignatureBlock(hash, signature, kind);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override byte[] EncryptValue(byte[] data)
			{
				return this.Encrypt(data);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override byte[] DecryptValue(byte[] data)
			{
				return this.Decrypt(data);
			}

			public override string KeyExchangeAlgorithm
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Lookup.GetString(60590);
				}
			}

			public override string SignatureAlgorithm
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return StringResources.Lookup.GetString(60624);
				}
			}

			public override int KeySize
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					// KeySizeValue is in bytes, so 128 gives 1024 bits.
					return this.KeySizeValue * 8;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					// The size is fixed by the key material, and every assignment throws.
					throw new ArgumentException();
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			protected override void Dispose(bool disposing)
			{
				// Drops the references to all eight component fields. The disposing flag is not
				// consulted, so both dispose paths do the same thing.
				this.ComponentA = (this.ComponentB = (this.ComponentD = (this.ComponentC = (this.ComponentE = (this.ComponentF = (this.ComponentG = (this.ComponentH = null)))))));
			}

			/// <summary>
			/// Reads count bytes from each array starting at its offset. Both ranges must lie
			/// inside their arrays, or indexing throws. It returns true when count is zero.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private bool MatchBytes(byte[] first, int firstOffset, byte[] second, int secondOffset, int count)
			{
				for (int index = 0; index < count; index++)
				{
					if (first[index + firstOffset] != second[index + secondOffset])
					{
						return false;
					}
				}
				return true;
			}

			/// <summary>
			/// Left-pads with zeros. For example, 3 bytes padded to length 5 gives offset 2: two
			/// zero bytes, then the data. Input already at least length long comes back as the same
			/// array, untrimmed.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private byte[] PadToLength(byte[] data, int length)
			{
				int dataLength = data.Length;
				if (dataLength >= length)
				{
					return data;
				}
				byte[] padded = new byte[length];
				int offset = length - dataLength;
				for (int index = 0; index < offset; index++)
				{
					padded[index] = 0;
				}
				CopyBytes(data, 0, padded, offset, dataLength);
				return padded;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private string ExportToBase64String(BigNum value)
			{
				byte[] bytes = (byte[])ConvertToBytes(value);
				return (string)ToBase64(bytes);
			}

			/// <summary>
			/// On a case-insensitive name mismatch it reads nothing and leaves value unchanged. On
			/// a match it consumes the element's text, Base64-decodes it and replaces value;
			/// malformed Base64 throws FormatException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private bool TryReadXmlElement(XmlReader reader, string elementName, string expectedName, ref BigNum value)
			{
				if (CompareStrings(elementName, expectedName, true) != 0)
				{
					return false;
				}
				string text = (string)ReadText(reader);
				byte[] bytes = (byte[])FromBase64(text);
				value = new BigNum(bytes);
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private HashKind GetHashKind(HashAlgorithm algorithm)
			{
				// The comparison is by reference on the exact runtime type, so derived or
				// alternative implementations do not match and end in the throw.
				Type type = algorithm.GetType();
				if (object.ReferenceEquals(type, GetTypeFromHandle(ResolveTypeHandle(16777557))))
				{
					return HashKind.Md5;
				}
				if (IsSameReference(type, GetTypeFromHandle(ResolveTypeHandle(16777592))))
				{
					return HashKind.Sha1;
				}
				throw new ArgumentException(StringResources.Lookup.GetString(60712));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void InitializeModule()
			{
				StartupBootstrap.Bootstrap.Initialize();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool AlwaysTrue()
			{
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool AlwaysFalse()
			{
				return false;
			}

			/// <summary>
			/// These static helpers cast their object arguments to the concrete type before
			/// calling, so an argument of the wrong type throws InvalidCastException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static XmlNodeType MoveToContent2(object reader)
			{
				return ((XmlReader)reader).MoveToContent();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetNodeName(object reader)
			{
				return ((XmlReader)reader).Name;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object ReadText(object reader)
			{
				return ((XmlReader)reader).ReadString();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void SkipEndElement(object reader)
			{
				((XmlReader)reader).ReadEndElement();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool IsSameReference(object first, object second)
			{
				return object.ReferenceEquals(first, second);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object ConvertToBytes(object value)
			{
				return ((BigNum)value).GetBytes();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool IsGreaterOrEqual(object left, object right)
			{
				return (BigNum)left >= (BigNum)right;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object ModPow(object value, object exponent, object modulus)
			{
				return ((BigNum)value).ModPow((BigNum)exponent, (BigNum)modulus);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object Multiply(object left, object right)
			{
				return (BigNum)left * (BigNum)right;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool IsNotEqual(object left, object right)
			{
				return (BigNum)left != (BigNum)right;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object ToLargeNumber(int value)
			{
				return (BigNum)value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object Subtract(object left, object right)
			{
				return (BigNum)left - (BigNum)right;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object Remainder(object value, object divisor)
			{
				return ((BigNum)value).Remainder((BigNum)divisor);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool IsNotEqualToUInt(object value, uint other)
			{
				return (BigNum)value != other;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void FillRandomBytes(object generator, object buffer)
			{
				((RandomNumberGenerator)generator).GetBytes((byte[])buffer);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void CopyBytes(object source, int sourceIndex, object destination, int destinationIndex, int length)
			{
				Array.Copy((Array)source, sourceIndex, (Array)destination, destinationIndex, length);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object MapHashNameToOid(object name)
			{
				return CryptoConfig.MapNameToOID((string)name);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static int CompareStrings(object first, object second, bool ignoreCase)
			{
				// Returns 0 when the strings are equal under the chosen case rule;
				// TryReadXmlElement relies on that.
				return string.Compare((string)first, (string)second, ignoreCase);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object ComputeHashOf(object algorithm, object data)
			{
				return ((HashAlgorithm)algorithm).ComputeHash((byte[])data);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object ToBase64(object data)
			{
				return Convert.ToBase64String((byte[])data);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object FromBase64(object text)
			{
				return Convert.FromBase64String((string)text);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static RuntimeTypeHandle ResolveTypeHandle(int token)
			{
				// TypeHandleResolver turns the numeric token into a handle, and GetTypeFromHandle
				// then yields the Type that GetHashKind compares.
				return TypeHandleResolver.Resolve(token);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
			{
				return Type.GetTypeFromHandle(handle);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void InitializeArrayData(object array, RuntimeFieldHandle field)
			{
				// Copies the field's static initial data into the array. The array's element type
				// and length must fit that data.
				RuntimeHelpers.InitializeArray((Array)array, field);
			}
		}

		internal partial class BigNum
		{
			/// <summary>
			/// Starts at 1, and the constructor below replaces it.
			/// </summary>
			internal uint Sign = 1;

			internal uint[] Digits;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public BigNum(KeyParameters sign, uint length)
			{
				InitializeModule();
				this.Digits = new uint[length];
				// After this, Sign holds the same count as Digits.Length. The sign parameter is
				// not read.
				this.Sign = length;
			}
		}
	}
}
