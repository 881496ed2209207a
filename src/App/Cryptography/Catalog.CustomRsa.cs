using System.Security.Cryptography;

namespace App.Cryptography
{
	internal sealed partial class Catalog
	{
		/// <summary>
		/// Lost piece of CustomRsa: the key parts and the DigestInfo prefixes of PKCS#1 v1.5 signatures.
		/// </summary>
		internal partial class CustomRsa : RSA
		{
			/// <summary>
			/// DigestInfo prefix of the MD hashes (RFC 8017, 9.2); byte 13 holds the MD number, 0 here, which
			/// BuildPaddedBlock and VerifySignatureBlock set and clear.
			/// </summary>
			private static readonly byte[] KeyBufferOne = new byte[] { 0x30, 0x20, 0x30, 0x0c, 0x06, 0x08, 0x2a, 0x86, 0x48, 0x86, 0xf7, 0x0d, 0x02, 0x00, 0x05, 0x00, 0x04, 0x10 };

			/// <summary>
			/// DigestInfo prefix of SHA-1 (RFC 8017, 9.2).
			/// </summary>
			private static readonly byte[] KeyBufferTwo = new byte[] { 0x30, 0x21, 0x30, 0x09, 0x06, 0x05, 0x2b, 0x0e, 0x03, 0x02, 0x1a, 0x05, 0x00, 0x04, 0x14 };

			/// <summary>Modulus.</summary>
			private BigNum ComponentA;
			/// <summary>Public exponent.</summary>
			private BigNum ComponentB;
			/// <summary>Prime Q.</summary>
			private BigNum ComponentC;
			/// <summary>Prime P.</summary>
			private BigNum ComponentD;
			/// <summary>D mod (P - 1).</summary>
			private BigNum ComponentE;
			/// <summary>D mod (Q - 1).</summary>
			private BigNum ComponentF;
			/// <summary>Inverse of Q mod P.</summary>
			private BigNum ComponentG;
			/// <summary>Private exponent D.</summary>
			private BigNum ComponentH;
		}
	}
}
