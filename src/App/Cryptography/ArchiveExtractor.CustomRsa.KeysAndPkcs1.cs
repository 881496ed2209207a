/*
 * Holds the key fields of an RSA implementation built on BigNumber values and the operations that
 * use them: loading keys from XML or RSAParameters, exporting them, raw block transforms, PKCS#1
 * type 2 padding and removal, and mapping a hash OID before signing. Keys must be loaded through
 * FromXmlString or ImportParameters before any transform, because EncryptRaw and DecryptRaw refuse
 * to run without the fields they read. EncryptPkcs1 builds a padded block and hands it to
 * EncryptRaw, while UnpadPkcs1 runs DecryptRaw first and then strips the padding. Both raw methods
 * require input exactly KeySizeBits bytes long.
 */
using System;

namespace App.Cryptography {
	internal sealed partial class ArchiveExtractor {
		internal partial class CustomRsa : System.Security.Cryptography.RSA {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void FromXmlString(string xmlString) {
				System.IO.StringReader stringReader = new System.IO.StringReader(xmlString);
				System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader((System.IO.TextReader)stringReader);
				// All eight key fields are cleared first, so a field whose element is missing from
				// the XML stays null rather than keeping a value from an earlier key.
				eeyhlPRCY = null;
				Modulus = null;
				PrivateExponent = null;
				CrtCoefficient = null;
				ExponentQ = null;
				ExponentP = null;
				PrimeQ = null;
				PrimeP = null;
				while (true) {
					System.Xml.XmlNodeType nodeType = reader.MoveToContent();
					if (nodeType == System.Xml.XmlNodeType.None) {
						return;
					}
					// Each helper call is tried in turn and the chain stops at the first that
					// returns true. If none does, Read skips the unknown element so the loop keeps
					// moving.
					if (nodeType == System.Xml.XmlNodeType.Element) {
						string elementName = reader.Name;
						if (!GkFYcfr0i(reader, elementName, Shared.StringTable.cv(11732), ref PrimeP)
							&& !GkFYcfr0i(reader, elementName, Shared.StringTable.cv(11750), ref PrimeQ)
							&& !GkFYcfr0i(reader, elementName, Shared.StringTable.cv(11770), ref ExponentP)
							&& !GkFYcfr0i(reader, elementName, Shared.StringTable.cv(11776), ref ExponentQ)
							&& !GkFYcfr0i(reader, elementName, Shared.StringTable.cv(11782), ref CrtCoefficient)
							&& !GkFYcfr0i(reader, elementName, Shared.StringTable.cv(11790), ref PrivateExponent)
							&& !GkFYcfr0i(reader, elementName, Shared.StringTable.cv(11798), ref Modulus)
							&& !GkFYcfr0i(reader, elementName, Shared.StringTable.cv(11818), ref eeyhlPRCY)) {
							reader.Read();
						}
						continue;
					}
					if (nodeType == System.Xml.XmlNodeType.EndElement) {
						reader.ReadEndElement();
						continue;
					}
					// Any content node other than an element or end element, such as loose text,
					// rejects the whole document.
					throw new System.ArgumentException();
				}
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void ImportParameters(System.Security.Cryptography.RSAParameters parameters) {
				// The field names do not match what they receive: PrimeP takes the modulus, PrimeQ
				// the public exponent, ExponentP and ExponentQ take P and Q, and eeyhlPRCY takes
				// D. The XML path fills the fields in the same order. Only the two public values
				// are wrapped without a null check.
				PrimeP = new BigNumber(parameters.Modulus);
				PrimeQ = new BigNumber(parameters.Exponent);
				ExponentP = parameters.P != null ? new BigNumber(parameters.P) : null;
				ExponentQ = parameters.Q != null ? new BigNumber(parameters.Q) : null;
				CrtCoefficient = parameters.DP != null ? new BigNumber(parameters.DP) : null;
				PrivateExponent = parameters.DQ != null ? new BigNumber(parameters.DQ) : null;
				Modulus = parameters.InverseQ != null ? new BigNumber(parameters.InverseQ) : null;
				eeyhlPRCY = parameters.D != null ? new BigNumber(parameters.D) : null;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override System.Security.Cryptography.RSAParameters ExportParameters(bool includePrivateParameters) {
				System.Security.Cryptography.RSAParameters parameters = default(System.Security.Cryptography.RSAParameters);
				parameters.Modulus = PrimeP.wLfQWmJ34();
				parameters.Exponent = PrimeQ.wLfQWmJ34();
				// Only the two public values are written unless the caller asks for the private
				// ones.
				if (includePrivateParameters) {
					parameters.P = ExponentP.wLfQWmJ34();
					parameters.Q = ExponentQ.wLfQWmJ34();
					parameters.DP = CrtCoefficient.wLfQWmJ34();
					parameters.DQ = PrivateExponent.wLfQWmJ34();
					parameters.InverseQ = Modulus.wLfQWmJ34();
					parameters.D = eeyhlPRCY.wLfQWmJ34();
				}
				return parameters;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public byte[] EncryptRaw(byte[] data) {
				if (data.Length != KeySizeBits) {
					throw new System.ArgumentException(Shared.StringTable.cv(11824));
				}
				if (object.ReferenceEquals(PrimeP, null)) {
					throw new System.ArgumentException(Shared.StringTable.cv(11896));
				}
				BigNumber value = new BigNumber(data);
				// The input number is checked against the modulus-holding field before the
				// transform runs.
				if (dt9dJ2C7TNyixUaJFL2(value, PrimeP)) {
					throw new System.ArgumentException(Shared.StringTable.cv(11922));
				}
				// The transform uses the public exponent and the modulus, so only public key
				// material is needed.
				value = (BigNumber)DZZu6YClMCPeYu1HP0q(value, PrimeQ, PrimeP);
				byte[] result = value.wLfQWmJ34();
				return D5oRPjNuV(result, KeySizeBits);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public byte[] DecryptRaw(byte[] data) {
				if (data.Length != KeySizeBits) {
					throw new System.ArgumentException(Shared.StringTable.cv(11968));
				}
				if (object.ReferenceEquals(eeyhlPRCY, null)) {
					throw new System.ArgumentException(Shared.StringTable.cv(12040));
				}
				BigNumber value = new BigNumber(data);
				if (dt9dJ2C7TNyixUaJFL2(value, PrimeP)) {
					throw new System.ArgumentException(Shared.StringTable.cv(12082));
				}
				// The transform uses the value imported from D, so this path needs a private key.
				value = (BigNumber)DZZu6YClMCPeYu1HP0q(value, eeyhlPRCY, PrimeP);
				byte[] result = value.wLfQWmJ34();
				return D5oRPjNuV(result, KeySizeBits);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public bool IsValidKey() {
				// This multiplies the fields holding P and Q and compares the product with the
				// modulus field. It then builds a value from P−1 and Q−1 and tests it together
				// with the public exponent against 1, returning false when either check fails.
				BigNumber product = (BigNumber)INvhEUCGrNpxt9e69nD(ExponentP, ExponentQ);
				if (uwItCBCXR4Adq5tuYRs(product, PrimeP)) {
					return false;
				}
				BigNumber firstMinusOne = (BigNumber)ex(ExponentP, Cjb8wHCd1tkyFhLpVNr(1));
				BigNumber secondMinusOne = ExponentQ - (BigNumber)Cjb8wHCd1tkyFhLpVNr(1);
				BigNumber totient = (BigNumber)INvhEUCGrNpxt9e69nD(firstMinusOne, secondMinusOne);
				BigNumber divisor = (BigNumber)THruQHCTv3ceZi2E7yt(PrimeQ, totient);
				if (PPhqY2CaLpaUb4aIYcj(divisor, 1u)) {
					return false;
				}
				return true;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public byte[] EncryptPkcs1(byte[] data, bool useOaep) {
				if (useOaep) {
					throw new System.ArgumentException(Shared.StringTable.cv(12128));
				}
				int dataLength = data.Length;
				// Three bytes are reserved for the 0x00 and 0x02 header and the zero separator.
				// With KeySizeBits 128 and 20 data bytes, the padding is 105 bytes, and the block
				// is rejected if the padding would be under 8 bytes.
				int paddingLength = KeySizeBits - 3 - dataLength;
				if (paddingLength < 8) {
					throw new System.ArgumentException(Shared.StringTable.cv(12198));
				}
				byte[] block = new byte[KeySizeBits];
				block[0] = 0;
				block[1] = 2;
				byte[] padding = new byte[paddingLength];
				System.Security.Cryptography.RNGCryptoServiceProvider random = new System.Security.Cryptography.RNGCryptoServiceProvider();
				random.GetBytes(padding);
				// No padding byte may be zero, or UnpadPkcs1 would take it as the separator. A
				// zero at position 3 becomes 3, and positions 0, 256 and so on are forced to 1
				// because their index casts to zero.
				for (int i = 0; i < paddingLength; i++) {
					if (padding[i] == 0) {
						padding[i] = (byte)i;
					}
					if ((byte)i == 0) {
						padding[i] = 1;
					}
				}
				System.Array.Copy((System.Array)padding, 0, (System.Array)block, 2, paddingLength);
				// This single zero marks where the padding ends and the data begins.
				block[paddingLength + 2] = 0;
				System.Array.Copy((System.Array)data, 0, (System.Array)block, paddingLength + 3, dataLength);
				return EncryptRaw(block);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public byte[] UnpadPkcs1(byte[] data, bool useOaep) {
				if (useOaep) {
					throw new System.ArgumentException(Shared.StringTable.cv(12230));
				}
				byte[] block = DecryptRaw(data);
				if (block[0] != 0) {
					throw new System.ArgumentException(Shared.StringTable.cv(12300));
				}
				if (block[1] != 2) {
					throw new System.ArgumentException(Shared.StringTable.cv(12300));
				}
				int blockLength = block.Length;
				int index = 2;
				// The scan looks for the first zero after the header. It throws if none turns up
				// before the last byte, so the result always holds at least one byte.
				while (true) {
					if (index >= blockLength - 1) {
						throw new System.ArgumentException(Shared.StringTable.cv(12350));
					}
					if (block[index] == 0) {
						break;
					}
					index++;
				}
				// For a block 00 02 a b 00 x y, the scan stops at 4 and the copy starts at 5,
				// giving the two bytes x y.
				index++;
				int resultLength = blockLength - index;
				byte[] result = new byte[resultLength];
				System.Array.Copy((System.Array)block, index, (System.Array)result, 0, resultLength);
				return result;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public HashAlgorithmId GetHashAlgorithmId(string oid) {
				// The match ignores case and compares the OID with those mapped from two
				// configured names. Any other OID throws.
				if (string.Compare(oid, System.Security.Cryptography.CryptoConfig.MapNameToOID(Shared.StringTable.cv(12384)), true) == 0) {
					return HashAlgorithmId.Sha1;
				}
				if (string.Compare(oid, System.Security.Cryptography.CryptoConfig.MapNameToOID(Shared.StringTable.cv(12394)), true) == 0) {
					return HashAlgorithmId.Md5;
				}
				throw new System.ArgumentException(Shared.StringTable.cv(12406));
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public byte[] SignHash(byte[] hash, string oid) {
				HashAlgorithmId algorithm = GetHashAlgorithmId(oid);
				// The OID is checked before the hash is used, so an unsupported OID throws before
				// e4cwZialS runs.
				return e4cwZialS(hash, algorithm);
			}
		}
	}
}
