namespace App.Cryptography
{
	internal sealed partial class Catalog
	{
		/// <summary>
		/// Lost piece of Catalog: the hash a PKCS#1 signature block names. The MD kinds carry the number that
		/// BuildPaddedBlock writes into byte 13 of the MD DigestInfo prefix (MD2 = 2, MD4 = 4, MD5 = 5).
		/// FirstAlgorithm and SecondAlgorithm are the names ParseKeyEncoding uses for the two kinds it knows,
		/// MD5 and SHA-1, in the order the other copies of this runtime test them (006 ArchiveCodec.GetHashKind).
		/// </summary>
		internal enum HashKind
		{
			None = 0,
			Sha1 = 1,
			Md2 = 2,
			Md4 = 4,
			Md5 = 5,
			FirstAlgorithm = Md5,
			SecondAlgorithm = Sha1
		}
	}
}
