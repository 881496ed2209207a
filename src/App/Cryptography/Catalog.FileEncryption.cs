/*
 * Encrypts and decrypts byte data with Rijndael in CBC mode, using one of two built-in key and IV
 * pairs that the constructor loads as text from the string resource table. The file methods read
 * the whole file into a buffer, wrap it in a MemoryStream and pass it to EncryptStream or
 * DecryptStream. Those methods turn each character of the chosen key and IV text into one byte.
 * Other methods take a caller-supplied key, or raw bytes, but build the same transform pipeline.
 * Failures are not thrown: the encrypt paths show a message box, and every catch returns a
 * one-byte array, so callers must check the result.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace App.Cryptography
{
	internal sealed partial class Catalog
	{
		/// <summary>
		/// Key and IV text for the two pairs. Each character becomes one byte, so every character
		/// must be below 256. The key must be 16, 24 or 32 characters long, and the IV 16
		/// characters to match the default 128-bit block.
		/// </summary>
		private string PrimaryKey = "";
		private string SecondaryKey = "";
		private string PrimaryIv = "";
		private string SecondaryIv = "";

		private static string CachedString01;
		private static bool CachedStringReady01;
		private static string CachedString02;
		private static bool CachedStringReady02;
		private static string CachedString03;
		private static bool CachedStringReady03;
		private static string CachedString04;
		private static bool CachedStringReady04;
		private static string CachedString05;
		private static bool CachedStringReady05;
		private static string CachedString06;
		private static bool CachedStringReady06;
		private static string CachedString07;
		private static bool CachedStringReady07;
		private static string CachedString08;
		private static bool CachedStringReady08;
		private static string CachedString09;
		private static bool CachedStringReady09;
		private static string CachedString10;
		private static bool CachedStringReady10;
		private static string CachedString11;
		private static bool CachedStringReady11;
		private static string CachedString12;
		private static bool CachedStringReady12;

		internal void ValidateKeyLength()
		{
			string keyText = StringResources.Lookup.Get(55346);
			if (keyText.Length != 12)
			{
				return;
			}
			keyText = string.Concat(keyText, StringResources.Lookup.Get(55398));
		}

		/// <summary>
		/// Replaces the empty defaults with text from the resource table, so an instance has usable
		/// keys only after this runs. Lengths are not checked here; a wrongly sized entry shows up
		/// later as a failed transform.
		/// </summary>
		public Catalog()
		{
			PrimaryKey = StringResources.Lookup.Get(55404);
			PrimaryIv = StringResources.Lookup.Get(55472);
			SecondaryKey = StringResources.Lookup.Get(55508);
			SecondaryIv = StringResources.Lookup.Get(55576);
		}

		/// <summary>
		/// Reads the whole file and encrypts it with the chosen pair. The file is opened with
		/// FileShare.Read, so other readers are not blocked. A 20-byte file yields 32 bytes,
		/// because the default PKCS7 padding rounds up to the next 16-byte block.
		/// </summary>
		public byte[] EncryptFileBytes(string path, bool useSecondaryKey)
		{
			System.IO.FileStream file = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
			byte[] buffer = new byte[file.Length];
			file.Read(buffer, 0, buffer.Length);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			stream.Write(buffer, 0, buffer.Length);
			file.Close();
			return EncryptStream(stream, useSecondaryKey);
		}

		/// <summary>
		/// Encodes the text as UTF-8, encrypts it with the secondary pair and writes the ciphertext
		/// to path. Missing folders are created first, and any existing file is overwritten. If
		/// encryption fails, the one-byte fallback is what gets written.
		/// </summary>
		public void ExtractResourceToFile(string text, string path)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(text);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			stream.Write(bytes, 0, bytes.Length);
			byte[] encrypted = EncryptStream(stream, true);
			// The path must contain a directory part. For a bare file name, GetDirectoryName
			// returns an empty string, which CreateDirectory rejects.
			System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
			System.IO.FileStream file = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
			file.Write(encrypted, 0, encrypted.Length);
			file.Close();
		}

		/// <summary>
		/// Counterpart of ExtractResourceToFile: decrypts with the secondary pair and decodes the
		/// result as UTF-8. A wrong key or a corrupt file does not throw. Instead, DecryptStream's
		/// one-byte fallback decodes to a string holding a single NUL character.
		/// </summary>
		public string DecryptFileToText(string path)
		{
			System.IO.FileStream file = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read);
			byte[] buffer = new byte[file.Length];
			file.Read(buffer, 0, buffer.Length);
			file.Close();
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			stream.Write(buffer, 0, buffer.Length);
			byte[] decrypted = DecryptStream(stream, true);
			return Encoding.UTF8.GetString(decrypted, 0, decrypted.Length);
		}

		public byte[] DecryptFileWithKey(string path, byte[] key)
		{
			System.IO.FileStream file = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
			byte[] buffer = new byte[file.Length];
			file.Read(buffer, 0, buffer.Length);
			file.Close();
			return EncryptBytes(buffer, key);
		}

		/// <summary>
		/// Encrypts the full contents of stream with the primary pair, or with the secondary pair
		/// when useSecondaryKey is true. The stream's position does not matter, because ToArray
		/// copies everything written so far.
		/// </summary>
		public byte[] EncryptStream(System.IO.MemoryStream stream, bool useSecondaryKey)
		{
			int step = 0;
			try
			{
				string keyText = PrimaryKey;
				string ivText = PrimaryIv;
				if (useSecondaryKey)
				{
					keyText = SecondaryKey;
					ivText = SecondaryIv;
				}
				byte[] key = new byte[keyText.Length];
				for (int i = 0; i < keyText.Length; i++)
				{
					// Convert.ToByte throws OverflowException for a character above 255. The catch
					// below turns that into the one-byte fallback.
					key[i] = System.Convert.ToByte(keyText[i]);
				}
				byte[] iv = new byte[ivText.Length];
				for (int i = 0; i < ivText.Length; i++)
				{
					iv[i] = System.Convert.ToByte(ivText[i]);
				}
				System.Security.Cryptography.RijndaelManaged rijndael = new System.Security.Cryptography.RijndaelManaged();
				rijndael.Mode = System.Security.Cryptography.CipherMode.CBC;
				// CreateEncryptor rejects a key that is not 16, 24 or 32 bytes, or an IV that is
				// not 16 bytes. Either case also ends in the fallback.
				System.Security.Cryptography.ICryptoTransform encryptor = rijndael.CreateEncryptor(key, iv);
				System.IO.MemoryStream output = new System.IO.MemoryStream();
				System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream((System.IO.Stream)output, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);
				byte[] data = stream.ToArray();
				cryptoStream.Write(data, 0, data.Length);
				// FlushFinalBlock writes the padded last block; without it, ToArray would miss
				// that block. An empty input still yields one 16-byte block.
				cryptoStream.FlushFinalBlock();
				// The result is copied out before either stream is closed.
				byte[] result = output.ToArray();
				output.Close();
				cryptoStream.Close();
				return result;
			}
			catch (System.Exception ex)
			{
				try
				{
					// The message box has its own try, so a failure to show it cannot escape and
					// the method still returns.
					System.Windows.Forms.MessageBox.Show(string.Concat(StringResources.Lookup.Get(55612), step.ToString(), StringResources.Lookup.Get(55650), ex.ToString()));
				}
				catch
				{
				}
				// Failure is signalled by a one-byte array, not by null. Real ciphertext here is
				// always a multiple of 16 bytes, so a length of one cannot be mistaken for output.
				return new byte[1];
			}
		}

		/// <summary>
		/// Runs data through a CBC transform built from the caller's key and IV rather than the
		/// stored pairs. On failure it shows the same message box and returns the same one-byte
		/// fallback.
		/// </summary>
		public byte[] DecryptBytesWithKey(byte[] data, byte[] iv, byte[] key)
		{
			int step = 0;
			try
			{
				System.Security.Cryptography.RijndaelManaged rijndael = new System.Security.Cryptography.RijndaelManaged();
				rijndael.Mode = System.Security.Cryptography.CipherMode.CBC;
				System.Security.Cryptography.ICryptoTransform encryptor = rijndael.CreateEncryptor(key, iv);
				System.IO.MemoryStream output = new System.IO.MemoryStream();
				System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream((System.IO.Stream)output, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);
				cryptoStream.Write(data, 0, data.Length);
				cryptoStream.FlushFinalBlock();
				byte[] result = output.ToArray();
				output.Close();
				cryptoStream.Close();
				return result;
			}
			catch (System.Exception ex)
			{
				try
				{
					System.Windows.Forms.MessageBox.Show(string.Concat(StringResources.Lookup.Get(55656), step.ToString(), StringResources.Lookup.Get(55694), ex.ToString()));
				}
				catch
				{
				}
				return new byte[1];
			}
		}

		/// <summary>
		/// Same as EncryptStream, but takes the plaintext as an array and skips the MemoryStream
		/// copy.
		/// </summary>
		public byte[] EncryptBytes(byte[] data, bool useSecondaryKey)
		{
			int step = 0;
			try
			{
				string keyText = PrimaryKey;
				string ivText = PrimaryIv;
				if (useSecondaryKey)
				{
					keyText = SecondaryKey;
					ivText = SecondaryIv;
				}
				byte[] key = new byte[keyText.Length];
				for (int i = 0; i < keyText.Length; i++)
				{
					key[i] = System.Convert.ToByte(keyText[i]);
				}
				byte[] iv = new byte[ivText.Length];
				for (int i = 0; i < ivText.Length; i++)
				{
					iv[i] = System.Convert.ToByte(ivText[i]);
				}
				System.Security.Cryptography.RijndaelManaged rijndael = new System.Security.Cryptography.RijndaelManaged();
				rijndael.Mode = System.Security.Cryptography.CipherMode.CBC;
				System.Security.Cryptography.ICryptoTransform encryptor = rijndael.CreateEncryptor(key, iv);
				System.IO.MemoryStream output = new System.IO.MemoryStream();
				System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream((System.IO.Stream)output, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);
				cryptoStream.Write(data, 0, data.Length);
				cryptoStream.FlushFinalBlock();
				byte[] result = output.ToArray();
				output.Close();
				cryptoStream.Close();
				return result;
			}
			catch (System.Exception ex)
			{
				try
				{
					System.Windows.Forms.MessageBox.Show(string.Concat(StringResources.Lookup.Get(55700), step.ToString(), StringResources.Lookup.Get(55738), ex.ToString()));
				}
				catch
				{
				}
				return new byte[1];
			}
		}

		/// <summary>
		/// Encrypts with a caller-supplied key but a stored IV, primary or secondary. The key must
		/// still be 16, 24 or 32 bytes long.
		/// </summary>
		public byte[] EncryptStreamWithKey(System.IO.MemoryStream stream, byte[] key, bool useSecondaryIv)
		{
			int step = 0;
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
					iv[i] = System.Convert.ToByte(ivText[i]);
				}
				System.Security.Cryptography.RijndaelManaged rijndael = new System.Security.Cryptography.RijndaelManaged();
				rijndael.Mode = System.Security.Cryptography.CipherMode.CBC;
				System.Security.Cryptography.ICryptoTransform encryptor = rijndael.CreateEncryptor(key, iv);
				System.IO.MemoryStream output = new System.IO.MemoryStream();
				System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream((System.IO.Stream)output, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);
				byte[] data = stream.ToArray();
				cryptoStream.Write(data, 0, data.Length);
				cryptoStream.FlushFinalBlock();
				byte[] result = output.ToArray();
				output.Close();
				cryptoStream.Close();
				return result;
			}
			catch (System.Exception ex)
			{
				try
				{
					System.Windows.Forms.MessageBox.Show(string.Concat(StringResources.Lookup.Get(55744), step.ToString(), StringResources.Lookup.Get(55782), ex.ToString()));
				}
				catch
				{
				}
				return new byte[1];
			}
		}

		/// <summary>
		/// Mirror of EncryptFileBytes. The caller must pass the same useSecondaryKey value that was
		/// used to encrypt; the other pair either fails the padding check or yields wrong bytes.
		/// </summary>
		public byte[] DecryptFileBytes(string path, bool useSecondaryKey)
		{
			System.IO.FileStream file = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
			byte[] buffer = new byte[file.Length];
			file.Read(buffer, 0, buffer.Length);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			stream.Write(buffer, 0, buffer.Length);
			file.Close();
			return DecryptStream(stream, useSecondaryKey);
		}

		/// <summary>
		/// Reverses EncryptStream with the chosen pair. Unlike the encrypt methods, it shows no
		/// message and swallows every error silently.
		/// </summary>
		public byte[] DecryptStream(System.IO.MemoryStream stream, bool useSecondaryKey)
		{
			try
			{
				string keyText = PrimaryKey;
				string ivText = PrimaryIv;
				if (useSecondaryKey)
				{
					keyText = SecondaryKey;
					ivText = SecondaryIv;
				}
				byte[] key = new byte[keyText.Length];
				for (int i = 0; i < keyText.Length; i++)
				{
					key[i] = System.Convert.ToByte(keyText[i]);
				}
				byte[] iv = new byte[ivText.Length];
				for (int i = 0; i < ivText.Length; i++)
				{
					iv[i] = System.Convert.ToByte(ivText[i]);
				}
				System.Security.Cryptography.RijndaelManaged rijndael = new System.Security.Cryptography.RijndaelManaged();
				rijndael.Mode = System.Security.Cryptography.CipherMode.CBC;
				System.Security.Cryptography.ICryptoTransform decryptor = rijndael.CreateDecryptor(key, iv);
				System.IO.MemoryStream output = new System.IO.MemoryStream();
				System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream((System.IO.Stream)output, decryptor, System.Security.Cryptography.CryptoStreamMode.Write);
				byte[] data = stream.ToArray();
				cryptoStream.Write(data, 0, data.Length);
				// FlushFinalBlock checks and strips the PKCS7 padding, so a wrong key or truncated
				// input usually throws here.
				cryptoStream.FlushFinalBlock();
				byte[] result = output.ToArray();
				output.Close();
				cryptoStream.Close();
				return result;
			}
			catch
			{
			}
			// Reached only after an exception. Callers cannot tell this single zero byte apart
			// from a genuine one-byte plaintext.
			return new byte[1];
		}
	}
}
