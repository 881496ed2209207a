using System.Security.Cryptography;
using System.IO;
using System.Runtime.CompilerServices;

namespace App.Cryptography
{
	internal sealed partial class Catalog
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public byte[] DecryptBytes(MemoryStream input, byte[] key, bool useSecondaryIv)
		{
			try
			{
				string ivText = PrimaryIv;
				if (useSecondaryIv)
				{
					ivText = SecondaryIv;
				}
				byte[] iv = new byte[ivText.Length];
				for (int i = 0; i < ivText.Length; i++)
				{
					iv[i] = ToKeyByte(ivText[i]);
				}
				RijndaelManaged rijndaelManaged = new RijndaelManaged();
				rijndaelManaged.Mode = CipherMode.CBC;
				ICryptoTransform transform = rijndaelManaged.CreateDecryptor(key, iv);
				MemoryStream memoryStream = new MemoryStream();
				CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
				byte[] data = (byte[])ReadStreamBytes(input);
				cryptoStream.Write(data, 0, data.Length);
				cryptoStream.FlushFinalBlock();
				byte[] result = (byte[])ReadStreamBytes(memoryStream);
				memoryStream.Close();
				cryptoStream.Close();
				return result;
			}
			catch
			{
			}
			byte[] empty = new byte[1];
			return empty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public byte[] EncryptBytes(byte[] data, byte[] key)
		{
			try
			{
				string ivText = PrimaryIv;
				byte[] iv = new byte[ivText.Length];
				for (int i = 0; i < ivText.Length; i++)
				{
					iv[i] = ToKeyByte(ivText[i]);
				}
				RijndaelManaged rijndaelManaged = new RijndaelManaged();
				rijndaelManaged.Mode = CipherMode.CBC;
				ICryptoTransform cryptoTransform = rijndaelManaged.CreateEncryptor(key, iv);
				MemoryStream memoryStream = new MemoryStream();
				CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoTransform, CryptoStreamMode.Write);
				cryptoStream.Write(data, 0, data.Length);
				cryptoStream.FlushFinalBlock();
				byte[] result = (byte[])ReadStreamBytes(memoryStream);
				memoryStream.Close();
				cryptoStream.Close();
				return result;
			}
			catch
			{
			}
			byte[] empty = new byte[1];
			return empty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public byte[] EncryptStream(MemoryStream input, byte[] key)
		{
			try
			{
				string ivText = PrimaryIv;
				byte[] iv = new byte[ivText.Length];
				for (int i = 0; i < ivText.Length; i++)
				{
					iv[i] = ToKeyByte(ivText[i]);
				}
				RijndaelManaged rijndaelManaged = new RijndaelManaged();
				rijndaelManaged.Mode = CipherMode.CBC;
				ICryptoTransform transform = rijndaelManaged.CreateDecryptor(key, iv);
				MemoryStream memoryStream = new MemoryStream();
				CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
				byte[] array = (byte[])ReadStreamBytes(input);
				cryptoStream.Write(array, 0, array.Length);
				cryptoStream.FlushFinalBlock();
				byte[] result = memoryStream.ToArray();
				memoryStream.Close();
				cryptoStream.Close();
				return result;
			}
			catch
			{
			}
			byte[] empty = new byte[1];
			return empty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MemoryStream DecryptToStream(MemoryStream input, bool useSecondaryKeys)
		{
			try
			{
				string keyText = PrimaryKey;
				string ivText = PrimaryIv;
				if (useSecondaryKeys)
				{
					keyText = SecondaryKey;
					ivText = SecondaryIv;
				}
				byte[] key = new byte[keyText.Length];
				for (int i = 0; i < keyText.Length; i++)
				{
					key[i] = ToKeyByte(keyText[i]);
				}
				byte[] iv = new byte[ivText.Length];
				for (int j = 0; j < ivText.Length; j++)
				{
					iv[j] = ToKeyByte(ivText[j]);
				}
				RijndaelManaged rijndaelManaged = new RijndaelManaged();
				rijndaelManaged.Mode = CipherMode.CBC;
				ICryptoTransform cryptoTransform = rijndaelManaged.CreateDecryptor(key, iv);
				MemoryStream memoryStream = new MemoryStream();
				CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoTransform, CryptoStreamMode.Write);
				byte[] data = (byte[])ReadStreamBytes(input);
				cryptoStream.Write(data, 0, data.Length);
				cryptoStream.FlushFinalBlock();
				memoryStream.Close();
				cryptoStream.Close();
				return memoryStream;
			}
			catch
			{
			}
			return null;
		}
	}
}
