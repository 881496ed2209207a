using System;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace App.Records
{
	internal sealed partial class ArchiveCodec
	{
		string DefaultKey = "";
		string AlternateKey = "";
		string DefaultIv = "";
		string AlternateIv = "";
		static string CachedText1;
		static bool CachedFlag1;
		static string CachedText2;
		static bool CachedFlag2;
		static string CachedText3;
		static bool CachedFlag3;
		static string CachedText4;
		static bool CachedFlag4;
		static string CachedText5;
		static bool CachedFlag5;
		static string CachedText6;
		static bool CachedFlag6;
		static string CachedText7;
		static bool CachedFlag7;
		static string CachedText8;
		static bool CachedFlag8;
		static string CachedText9;
		static bool CachedFlag9;
		static string CachedText10;
		static bool CachedFlag10;
		static string CachedText11;
		static bool CachedFlag11;
		static string CachedText12;
		static bool CachedFlag12;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void  InitializeKeys()
		{
			string text = Resources2.FeatureFlags.fy(18320);
			if (text.Length == 12) {
				text = (string)ha(text, Resources2.FeatureFlags.fy(18372));
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ArchiveCodec()
		{
			DefaultKey = Resources2.FeatureFlags.fy(18378);
			DefaultIv = Resources2.FeatureFlags.fy(18446);
			AlternateKey = Resources2.FeatureFlags.fy(18482);
			AlternateIv = Resources2.FeatureFlags.fy(18550);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public byte[] EncryptFileToBytes(string path, bool useAlternateKey)
		{
			System.IO.FileStream fileStream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
			byte[] buffer = new byte[L6Z5lvTvfCrTTWo3coF(fileStream)];
			hb(fileStream, buffer, 0, buffer.Length);
			System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			GExxgOTC97SeLpWs4cO(memoryStream, buffer, 0, buffer.Length);
			ARW3UATrpg2PBEeiaVw(fileStream);
			return EncryptStream2(memoryStream, useAlternateKey);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void  EncryptTextToFile(string text, string path)
		{
			byte[] textBytes = System.Text.Encoding.Unicode.GetBytes(text);
			System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			GExxgOTC97SeLpWs4cO(memoryStream, textBytes, 0, textBytes.Length);
			byte[] encrypted = EncryptStream2(memoryStream, true);
			hc(Mdd0WuTquKZUI6KyFq6(path));
			System.IO.FileStream fileStream = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
			GExxgOTC97SeLpWs4cO(fileStream, encrypted, 0, encrypted.Length);
			fileStream.Close();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string DecryptFileToText(string path)
		{
			System.IO.FileStream fileStream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read);
			byte[] buffer = new byte[L6Z5lvTvfCrTTWo3coF(fileStream)];
			hb(fileStream, buffer, 0, buffer.Length);
			ARW3UATrpg2PBEeiaVw(fileStream);
			System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			memoryStream.Write(buffer, 0, buffer.Length);
			byte[] decrypted = DecryptStream(memoryStream, true);
			return (string)pm5c7QTdtclulfuR8QT(System.Text.Encoding.Unicode, decrypted, 0, decrypted.Length);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public byte[] ProcessFileBytes(string path, byte[] keyBytes)
		{
			System.IO.FileStream fileStream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
			byte[] buffer = new byte[L6Z5lvTvfCrTTWo3coF(fileStream)];
			hb(fileStream, buffer, 0, buffer.Length);
			ARW3UATrpg2PBEeiaVw(fileStream);
			return EncryptBytes(buffer, keyBytes);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public byte[] EncryptStream2(System.IO.MemoryStream input, bool useAlternateKey)
		{
			int errorCode = 0;
			try {
				string key = DefaultKey;
				string iv = DefaultIv;
				if (useAlternateKey) {
					key = AlternateKey;
					iv = AlternateIv;
				}
				byte[] keyBytes = new byte[ZYyDLFTS1swwTRFHuNj(key)];
				for (int i = 0; i < key.Length; i++) {
					keyBytes[i] = System.Convert.ToByte(LxEiOPT8xkXlYkiqGpH(key, i));
				}
				byte[] ivBytes = new byte[ZYyDLFTS1swwTRFHuNj(iv)];
				for (int i = 0; i < ZYyDLFTS1swwTRFHuNj(iv); i++) {
					ivBytes[i] = BRkZnXT6x7F0ageAD33(LxEiOPT8xkXlYkiqGpH(iv, i));
				}
				System.Security.Cryptography.RijndaelManaged rijndael = new System.Security.Cryptography.RijndaelManaged();
				hd(rijndael, System.Security.Cryptography.CipherMode.CBC);
				System.Security.Cryptography.ICryptoTransform encryptor = (System.Security.Cryptography.ICryptoTransform)LVl2J8TiuxpjiSiVhPS(rijndael, keyBytes, ivBytes);
				System.IO.MemoryStream output = new System.IO.MemoryStream();
				System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(output, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);
				byte[] data = (byte[])he(input);
				GExxgOTC97SeLpWs4cO(cryptoStream, data, 0, data.Length);
				hf(cryptoStream);
				byte[] result = (byte[])he(output);
				ARW3UATrpg2PBEeiaVw(output);
				cryptoStream.Close();
				return result;
			}
			catch (System.Exception ex) {
				try {
					tikoIWTk7tMbCNCpja4(hg(Resources2.FeatureFlags.fy(18586), errorCode.ToString(), Resources2.FeatureFlags.fy(18624), ex.ToString()));
				}
				catch  {
				}
			}
			return new byte[1];
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public byte[] EncryptBytesWithKey(byte[] data, byte[] ivBytes, byte[] keyBytes)
		{
			int errorCode = 0;
			try {
				System.Security.Cryptography.RijndaelManaged rijndael = new System.Security.Cryptography.RijndaelManaged();
				hd(rijndael, System.Security.Cryptography.CipherMode.CBC);
				System.Security.Cryptography.ICryptoTransform encryptor = (System.Security.Cryptography.ICryptoTransform)LVl2J8TiuxpjiSiVhPS(rijndael, keyBytes, ivBytes);
				System.IO.MemoryStream output = new System.IO.MemoryStream();
				System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(output, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);
				cryptoStream.Write(data, 0, data.Length);
				hf(cryptoStream);
				byte[] result = (byte[])he(output);
				ARW3UATrpg2PBEeiaVw(output);
				ARW3UATrpg2PBEeiaVw(cryptoStream);
				return result;
			}
			catch (System.Exception ex) {
				try {
					tikoIWTk7tMbCNCpja4(hg(Resources2.FeatureFlags.fy(18630), errorCode.ToString(), Resources2.FeatureFlags.fy(18668), ex.ToString()));
				}
				catch  {
				}
			}
			return new byte[1];
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public byte[] EncryptBytesWithStoredKey(byte[] data, bool useAlternateKey)
		{
			int errorCode = 0;
			try {
				string key = DefaultKey;
				string iv = DefaultIv;
				if (useAlternateKey) {
					key = AlternateKey;
					iv = AlternateIv;
				}
				byte[] keyBytes = new byte[ZYyDLFTS1swwTRFHuNj(key)];
				for (int i = 0; i < ZYyDLFTS1swwTRFHuNj(key); i++) {
					keyBytes[i] = BRkZnXT6x7F0ageAD33(LxEiOPT8xkXlYkiqGpH(key, i));
				}
				byte[] ivBytes = new byte[iv.Length];
				for (int i = 0; i < ZYyDLFTS1swwTRFHuNj(iv); i++) {
					ivBytes[i] = BRkZnXT6x7F0ageAD33(LxEiOPT8xkXlYkiqGpH(iv, i));
				}
				System.Security.Cryptography.RijndaelManaged rijndael = new System.Security.Cryptography.RijndaelManaged();
				hd(rijndael, System.Security.Cryptography.CipherMode.CBC);
				System.Security.Cryptography.ICryptoTransform encryptor = (System.Security.Cryptography.ICryptoTransform)LVl2J8TiuxpjiSiVhPS(rijndael, keyBytes, ivBytes);
				System.IO.MemoryStream output = new System.IO.MemoryStream();
				System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(output, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);
				cryptoStream.Write(data, 0, data.Length);
				hf(cryptoStream);
				byte[] result = output.ToArray();
				ARW3UATrpg2PBEeiaVw(output);
				cryptoStream.Close();
				return result;
			}
			catch (System.Exception ex) {
				try {
					tikoIWTk7tMbCNCpja4(hg(Resources2.FeatureFlags.fy(18674), errorCode.ToString(), Resources2.FeatureFlags.fy(18712), ex.ToString()));
				}
				catch  {
				}
			}
			return new byte[1];
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public byte[] EncryptStreamWithKey(System.IO.MemoryStream input, byte[] keyBytes, bool useAlternateIv)
		{
			int errorCode = 0;
			try {
				string iv = DefaultIv;
				if (useAlternateIv) {
					iv = AlternateIv;
				}
				byte[] ivBytes = new byte[ZYyDLFTS1swwTRFHuNj(iv)];
				for (int i = 0; i < ZYyDLFTS1swwTRFHuNj(iv); i++) {
					ivBytes[i] = BRkZnXT6x7F0ageAD33(iv[i]);
				}
				System.Security.Cryptography.RijndaelManaged rijndael = new System.Security.Cryptography.RijndaelManaged();
				hd(rijndael, System.Security.Cryptography.CipherMode.CBC);
				System.Security.Cryptography.ICryptoTransform encryptor = (System.Security.Cryptography.ICryptoTransform)LVl2J8TiuxpjiSiVhPS(rijndael, keyBytes, ivBytes);
				System.IO.MemoryStream output = new System.IO.MemoryStream();
				System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(output, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);
				byte[] data = (byte[])he(input);
				GExxgOTC97SeLpWs4cO(cryptoStream, data, 0, data.Length);
				hf(cryptoStream);
				byte[] result = (byte[])he(output);
				ARW3UATrpg2PBEeiaVw(output);
				ARW3UATrpg2PBEeiaVw(cryptoStream);
				return result;
			}
			catch (System.Exception ex) {
				try {
					tikoIWTk7tMbCNCpja4(string.Concat(Resources2.FeatureFlags.fy(18718), errorCode.ToString(), Resources2.FeatureFlags.fy(18756), ex.ToString()));
				}
				catch  {
				}
			}
			return new byte[1];
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public byte[] DecryptFileToBytes(string path, bool useAlternateKey)
		{
			System.IO.FileStream fileStream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
			byte[] buffer = new byte[L6Z5lvTvfCrTTWo3coF(fileStream)];
			hb(fileStream, buffer, 0, buffer.Length);
			System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			GExxgOTC97SeLpWs4cO(memoryStream, buffer, 0, buffer.Length);
			fileStream.Close();
			return DecryptStream(memoryStream, useAlternateKey);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public byte[] DecryptStream(System.IO.MemoryStream input, bool useAlternateKey)
		{
			try {
				string key = DefaultKey;
				string iv = DefaultIv;
				if (useAlternateKey) {
					key = AlternateKey;
					iv = AlternateIv;
				}
				byte[] keyBytes = new byte[ZYyDLFTS1swwTRFHuNj(key)];
				for (int i = 0; i < ZYyDLFTS1swwTRFHuNj(key); i++) {
					keyBytes[i] = BRkZnXT6x7F0ageAD33(LxEiOPT8xkXlYkiqGpH(key, i));
				}
				byte[] ivBytes = new byte[ZYyDLFTS1swwTRFHuNj(iv)];
				for (int i = 0; i < ZYyDLFTS1swwTRFHuNj(iv); i++) {
					ivBytes[i] = BRkZnXT6x7F0ageAD33(LxEiOPT8xkXlYkiqGpH(iv, i));
				}
				System.Security.Cryptography.RijndaelManaged rijndael = new System.Security.Cryptography.RijndaelManaged();
				hd(rijndael, System.Security.Cryptography.CipherMode.CBC);
				System.Security.Cryptography.ICryptoTransform decryptor = (System.Security.Cryptography.ICryptoTransform)hh(rijndael, keyBytes, ivBytes);
				System.IO.MemoryStream output = new System.IO.MemoryStream();
				System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(output, decryptor, System.Security.Cryptography.CryptoStreamMode.Write);
				byte[] data = (byte[])he(input);
				GExxgOTC97SeLpWs4cO(cryptoStream, data, 0, data.Length);
				cryptoStream.FlushFinalBlock();
				byte[] result = (byte[])he(output);
				ARW3UATrpg2PBEeiaVw(output);
				ARW3UATrpg2PBEeiaVw(cryptoStream);
				return result;
			}
			catch  {
			}
			byte[] empty = new byte[1];
			return empty;
		}
	}
}
