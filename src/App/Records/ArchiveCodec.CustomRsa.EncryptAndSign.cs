/*
 * Implements RSA with PKCS#1 v1.5 block layouts on top of the ArchiveCodec big-number type. Two
 * raw primitives, EncryptPkcs1 with the public exponent and DecryptPkcs1 with the private exponent
 * d, both require blocks exactly keyByteSize long, and the padding, signing and verifying methods
 * all funnel into them. Encryption builds a type-2 block and applies the public exponent, and
 * UnpadDecryption reverses it. Signing builds a type-1 block of 0xFF filler, an optional digest
 * prefix and the hash, then applies d. Verification applies the public exponent and checks that
 * layout byte by byte.
 */
namespace App.Records
{
	internal sealed partial class ArchiveCodec
	{
		internal partial class CustomRsa : System.Security.Cryptography.RSA
		{
			/// <summary>
			/// Digest prefix placed before MD-family hashes; 18 bytes of it are copied and
			/// compared, and in signature blocks its byte at offset 13 is replaced by the hash
			/// kind.
			/// </summary>
			private static byte[] DigestPrefixLong;
			/// <summary>
			/// Digest prefix placed before SHA-1 hashes; 15 bytes of it are copied and compared.
			/// </summary>
			private static byte[] DigestPrefixShort;
			/// <summary>
			/// Modulus length in bytes. Every raw block, padded block and signature must be exactly
			/// this long, and KeySize reports it times 8.
			/// </summary>
			private int keyByteSize;
			private ArchiveCodec.BigNumber modulus;
			private ArchiveCodec.BigNumber exponent;
			private ArchiveCodec.BigNumber p;
			private ArchiveCodec.BigNumber primeQ;
			private ArchiveCodec.BigNumber d;

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public byte[] EncryptPkcs1(byte[] data)
			{
				// The raw primitive accepts only full-size blocks; callers pad first.
				if (data.Length != keyByteSize)
				{
					throw new System.ArgumentException(Resources2.FeatureFlags.fy(22756));
				}
				if (object.ReferenceEquals(modulus, null))
				{
					throw new System.ArgumentException(Resources2.FeatureFlags.fy(22828));
				}
				ArchiveCodec.BigNumber value = new ArchiveCodec.BigNumber(data);
				// Inputs rejected here never reach the exponent step.
				if (ib(value, modulus))
				{
					throw new System.ArgumentException(Resources2.FeatureFlags.fy(22854));
				}
				value = (ArchiveCodec.BigNumber)U2qBNrwz5TfKfGCPImc(value, exponent, modulus);
				byte[] result = (byte[])uSISOowDk5SOeVMMFnP(value);
				// The result is passed with keyByteSize so the output keeps the full block length.
				return hz(result, keyByteSize);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public byte[] DecryptPkcs1(byte[] data)
			{
				if (data.Length != keyByteSize)
				{
					throw new System.ArgumentException(Resources2.FeatureFlags.fy(22900));
				}
				if (Jy664WwODe3mrgVBfsS(d, null))
				{
					throw new System.ArgumentException(Resources2.FeatureFlags.fy(22972));
				}
				ArchiveCodec.BigNumber value = new ArchiveCodec.BigNumber(data);
				if (ib(value, modulus))
				{
					throw new System.ArgumentException(Resources2.FeatureFlags.fy(23014));
				}
				// Same steps as EncryptPkcs1, but with the private exponent d. This is the signing
				// direction used by EncryptOaep.
				value = (ArchiveCodec.BigNumber)U2qBNrwz5TfKfGCPImc(value, d, modulus);
				byte[] result = (byte[])uSISOowDk5SOeVMMFnP(value);
				return hz(result, keyByteSize);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public bool VerifyKeyParts()
			{
				// The key passes only if neither check reports a mismatch: one compares p times
				// primeQ with the modulus, the other tests the value derived from the exponent and
				// (p-1)(q-1) against 1.
				ArchiveCodec.BigNumber product = (ArchiveCodec.BigNumber)CIH7eTQa11royiSlD8s(p, primeQ);
				if (qjZ4pqQ5Ss7JDKQ3bbq(product, modulus))
				{
					return false;
				}
				ArchiveCodec.BigNumber pMinusOne = (ArchiveCodec.BigNumber)SBM4I6QVvTTq62B6ZnB(p, UfSFUkQpul78jULhcUR(1));
				ArchiveCodec.BigNumber qMinusOne = (ArchiveCodec.BigNumber)SBM4I6QVvTTq62B6ZnB(primeQ, UfSFUkQpul78jULhcUR(1));
				ArchiveCodec.BigNumber phi = pMinusOne * qMinusOne;
				ArchiveCodec.BigNumber common = (ArchiveCodec.BigNumber)MZvhQLQ1EJGeKtj3yan(exponent, phi);
				if (jl6VQgQNYcCK3SvaXq6(common, 1u))
				{
					return false;
				}
				return true;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public byte[] PadForEncryption(byte[] data, bool useOaep)
			{
				if (useOaep)
				{
					throw new System.ArgumentException(Resources2.FeatureFlags.fy(23060));
				}
				int dataLength = data.Length;
				// Three bytes are fixed overhead: 0x00, 0x02 and the zero separator. With a
				// 128-byte key and 20 data bytes, padLength is 105.
				int padLength = keyByteSize - 3 - dataLength;
				// At least eight filler bytes are required, so a 128-byte key accepts at most 117
				// data bytes.
				if (padLength < 8)
				{
					throw new System.ArgumentException(Resources2.FeatureFlags.fy(23130));
				}
				byte[] block = new byte[keyByteSize];
				block[0] = 0;
				block[1] = 2;
				byte[] padding = new byte[padLength];
				System.Security.Cryptography.RNGCryptoServiceProvider random = new System.Security.Cryptography.RNGCryptoServiceProvider();
				TLLowjQyOsANXlZnr3Z(random, padding);
				// Leaves no filler byte equal to zero, because UnpadDecryption treats the first
				// zero after the header as the end of the filler.
				for (int index = 0; index < padLength; index++)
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
				System.Array.Copy(padding, 0, block, 2, padLength);
				// The zero separator sits at padLength + 2; the data starts right after it, so the
				// block is exactly keyByteSize bytes.
				block[padLength + 2] = 0;
				yCESqyQcefJqYhaMAcD(data, 0, block, padLength + 3, dataLength);
				return EncryptPkcs1(block);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public byte[] UnpadDecryption(byte[] data, bool useOaep)
			{
				if (useOaep)
				{
					throw new System.ArgumentException(Resources2.FeatureFlags.fy(23162));
				}
				byte[] block = DecryptPkcs1(data);
				// A type-2 block must start with 0x00 0x02; anything else is reported as bad
				// padding.
				if (block[0] != 0 || block[1] != 2)
				{
					throw new System.ArgumentException(Resources2.FeatureFlags.fy(23232));
				}
				int blockLength = block.Length;
				int index = 2;
				while (true)
				{
					// The scan stops before the last byte, so a block with no separator, or with
					// one only in the final position, throws instead of returning an empty result.
					if (index >= blockLength - 1)
					{
						throw new System.ArgumentException(Resources2.FeatureFlags.fy(23282));
					}
					if (block[index] == 0)
					{
						break;
					}
					index++;
				}
				// Skips the separator itself. For example, a 128-byte block with its zero at index
				// 107 yields the 20 bytes from index 108.
				index++;
				int resultLength = blockLength - index;
				byte[] result = new byte[resultLength];
				yCESqyQcefJqYhaMAcD(block, index, result, 0, resultLength);
				return result;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public ArchiveCodec.HashKind GetHashKind(string hashName)
			{
				// Only two names map to a kind; any other name throws, so the name-based sign and
				// verify paths support MD5 and SHA-1 only.
				if (osDjWsQeB5tJ7gDhXc4(hashName, ic(Resources2.FeatureFlags.fy(23316)), true) == 0)
				{
					return ArchiveCodec.HashKind.Md5;
				}
				if (osDjWsQeB5tJ7gDhXc4(hashName, ic(Resources2.FeatureFlags.fy(23326)), true) == 0)
				{
					return ArchiveCodec.HashKind.Sha1;
				}
				throw new System.ArgumentException(Resources2.FeatureFlags.fy(23338));
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public byte[] EncryptWithHashName(byte[] hash, string hashName)
			{
				ArchiveCodec.HashKind kind = GetHashKind(hashName);
				return EncryptOaep(hash, kind);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public byte[] EncryptOaep(byte[] hash, ArchiveCodec.HashKind kind)
			{
				int hashLength = hash.Length;
				int padLength = 0;
				// For a 128-byte key, SHA-1 leaves 128-3-35 = 90 filler bytes (15 prefix + 20
				// hash) and MD5 leaves 128-3-34 = 91 (18 prefix + 16 hash). None uses the raw hash
				// length. A kind not handled here leaves padLength at 0, which the check below
				// rejects.
				switch (kind)
				{
				case ArchiveCodec.HashKind.None:
					padLength = keyByteSize - 3 - hashLength;
					break;
				case ArchiveCodec.HashKind.Sha1:
					if (hashLength != 20)
					{
						throw new System.ArgumentException(Resources2.FeatureFlags.fy(23462));
					}
					padLength = keyByteSize - 3 - 35;
					break;
				case ArchiveCodec.HashKind.Md2:
				case ArchiveCodec.HashKind.Md4:
				case ArchiveCodec.HashKind.Md5:
					if (hashLength != 16)
					{
						throw new System.ArgumentException(Resources2.FeatureFlags.fy(23394));
					}
					padLength = keyByteSize - 3 - 34;
					break;
				}
				if (padLength < 8)
				{
					throw new System.ArgumentException(Resources2.FeatureFlags.fy(23532));
				}
				byte[] block = new byte[keyByteSize];
				block[0] = 0;
				// Block type 1 with 0xFF filler marks a signature block, unlike the random type-2
				// filler used for encryption.
				block[1] = 1;
				for (int index = 0; index < padLength; index++)
				{
					block[index + 2] = 255;
				}
				block[padLength + 2] = 0;
				switch (kind)
				{
				case ArchiveCodec.HashKind.Sha1:
					yCESqyQcefJqYhaMAcD(DigestPrefixShort, 0, block, padLength + 3, 15);
					yCESqyQcefJqYhaMAcD(hash, 0, block, padLength + 3 + 15, hashLength);
					break;
				case ArchiveCodec.HashKind.Md2:
				case ArchiveCodec.HashKind.Md4:
				case ArchiveCodec.HashKind.Md5:
					yCESqyQcefJqYhaMAcD(DigestPrefixLong, 0, block, padLength + 3, 18);
					// Writes the hash kind into the copied prefix so the verifier can tell MD2,
					// MD4 and MD5 apart.
					block[padLength + 3 + 13] = (byte)kind;
					yCESqyQcefJqYhaMAcD(hash, 0, block, padLength + 3 + 18, hashLength);
					break;
				case ArchiveCodec.HashKind.None:
					yCESqyQcefJqYhaMAcD(hash, 0, block, padLength + 3, hashLength);
					break;
				}
				// Applying d makes this the signature; VerifyPkcs1Signature undoes it with the
				// public exponent.
				return DecryptPkcs1(block);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public bool VerifySignatureByName(byte[] hash, string hashName, byte[] signature)
			{
				ArchiveCodec.HashKind kind = GetHashKind(hashName);
				return VerifyPkcs1Signature(hash, signature, kind);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public bool VerifyPkcs1Signature(byte[] hash, byte[] signature, ArchiveCodec.HashKind kind)
			{
				// Failures return false instead of throwing, except that EncryptPkcs1 can still
				// throw on a value it rejects.
				if (signature.Length != keyByteSize)
				{
					return false;
				}
				byte[] block = EncryptPkcs1(signature);
				if (block[0] != 0 || block[1] != 1)
				{
					return false;
				}
				int blockLength = block.Length;
				int index = 2;
				while (true)
				{
					if (index >= blockLength - 1)
					{
						return false;
					}
					byte value = block[index];
					if (value == 0)
					{
						break;
					}
					// In a signature block every filler byte must be 0xFF up to the zero
					// separator.
					if (value != 255)
					{
						return false;
					}
					index++;
				}
				index++;
				int remaining = blockLength - index;
				// A 34-byte tail is the MD layout: prefix with a kind byte, then a 16-byte hash.
				// The kind byte must equal the expected kind and is zeroed before the 18 prefix
				// bytes are compared.
				if (remaining == 34)
				{
					if (block[index + 13] != (byte)kind)
					{
						return false;
					}
					block[index + 13] = 0;
					if (!W7wG986co(block, index, DigestPrefixLong, 0, 18))
					{
						return false;
					}
					return W7wG986co(block, index + 18, hash, 0, 16);
				}
				// A 35-byte tail is accepted only when SHA-1 is expected: 15 prefix bytes, then a
				// 20-byte hash.
				if (remaining == 35 && kind == ArchiveCodec.HashKind.Sha1)
				{
					if (!W7wG986co(block, index, DigestPrefixShort, 0, 15))
					{
						return false;
					}
					return W7wG986co(block, index + 15, hash, 0, 20);
				}
				// Any other tail is accepted only for kind None and must equal the hash in both
				// length and content.
				if (remaining != hash.Length || kind != ArchiveCodec.HashKind.None)
				{
					return false;
				}
				return W7wG986co(block, index, hash, 0, remaining);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public byte[] SignData(byte[] data, System.Security.Cryptography.HashAlgorithm hashAlgorithm)
			{
				// The hash kind comes from the algorithm object, and the hash is computed with
				// that same object, so both sides of the signature use one algorithm.
				ArchiveCodec.HashKind kind = cEVo1v6DX(hashAlgorithm);
				byte[] hash = hashAlgorithm.ComputeHash(data);
				byte[] signature = EncryptOaep(hash, kind);
				return signature;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public bool VerifyData(byte[] data, System.Security.Cryptography.HashAlgorithm hashAlgorithm, byte[] signature)
			{
				ArchiveCodec.HashKind kind = cEVo1v6DX(hashAlgorithm);
				byte[] hash = (byte[])t1E6ldQuOWyCi3KGpfb(hashAlgorithm, data);
				return VerifyPkcs1Signature(hash, signature, kind);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override byte[] EncryptValue(byte[] rgb)
			{
				return EncryptPkcs1(rgb);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override byte[] DecryptValue(byte[] rgb)
			{
				return DecryptPkcs1(rgb);
			}

			public override string KeyExchangeAlgorithm
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get
				{
					return Resources2.FeatureFlags.fy(23564);
				}
			}
			public override string SignatureAlgorithm
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get
				{
					return Resources2.FeatureFlags.fy(23598);
				}
			}

			public override int KeySize
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get
				{
					// For example, a 128-byte modulus reports 1024 bits. The setter always throws,
					// so the size is fixed by the key material.
					return keyByteSize * 8;
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set
				{
					throw new System.ArgumentException();
				}
			}
		}
	}
}
