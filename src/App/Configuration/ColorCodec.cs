/*
 * Encrypts and decrypts byte buffers, memory streams and files with RijndaelManaged in CBC mode.
 * The constructor loads two key/IV pairs from StringTable.Strings.u7WyTFlyI, and a useAltKeys flag
 * picks between them; other methods take the key, or the key and IV, from the caller. The file
 * methods read the whole file into memory, wrap it in a MemoryStream and pass it to EncryptStream,
 * DecryptStream or DecryptBytes, and EncryptFile writes its ciphertext back to disk. The crypto
 * methods catch every exception and return a one-element array holding 0 instead of throwing; the
 * encrypting ones also print the exception to the console.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using System.Web;
using System.Data.SqlClient;
using System.Management;


namespace App.Configuration
{
    internal sealed partial class ColorCodec
    {
        /// <summary>
        /// Rijndael key when useAltKeys is false. Each char is cast to a byte, so only its low 8
        /// bits count, and its length must be a legal key size (16, 24 or 32) or encryption fails.
        /// </summary>
        private string DefaultKey = "";
        /// <summary>
        /// Rijndael key when useAltKeys is true, converted and size-checked the same way as
        /// DefaultKey.
        /// </summary>
        private string SecondaryKey = "";
        /// <summary>
        /// Passed as the IV when useAltKeys is false, and by EncryptStreamWithKey; it must come to
        /// 16 bytes to match the default 128-bit block.
        /// </summary>
        private string EncryptionKey = "";
        /// <summary>
        /// IV paired with SecondaryKey when useAltKeys is true.
        /// </summary>
        private string AltKey = "";
        private static string StoredText1;
        private static bool StoredFlag1;
        private static string StoredText2;
        private static bool StoredFlag2;
        private static string StoredText3;
        private static bool StoredFlag3;
        private static string StoredText4;
        private static bool StoredFlag4;
        private static string StoredText5;
        private static bool StoredFlag5;
        private static string StoredText6;
        private static bool StoredFlag6;
        private static string StoredText7;
        private static bool StoredFlag7;
        private static string StoredText8;
        private static bool StoredFlag8;
        private static string StoredText9;
        private static bool StoredFlag9;
        private static string StoredText10;
        private static bool StoredFlag10;
        private static string StoredText11;
        private static bool StoredFlag11;
        private static string StoredText12;
        private static bool StoredFlag12;

        internal void RefreshCachedValue()
        {
            string e = StringTable.Strings.u7WyTFlyI(13028);
            if (e.Length == 12)
            {
                e += StringTable.Strings.u7WyTFlyI(13080);
            }
        }

        /// <summary>
        /// Loads both key/IV pairs from the string table by index. Nothing else in this class
        /// assigns these fields, so they stay fixed for the life of the instance.
        /// </summary>
        public ColorCodec()
        {
            this.DefaultKey = StringTable.Strings.u7WyTFlyI(13086);
            this.EncryptionKey = StringTable.Strings.u7WyTFlyI(13154);
            this.SecondaryKey = StringTable.Strings.u7WyTFlyI(13190);
            this.AltKey = StringTable.Strings.u7WyTFlyI(13258);
        }

        /// <summary>
        /// Reads the whole file and passes its bytes to EncryptStream with the chosen pair, so it
        /// returns ciphertext, or { 0 } on a crypto error. File errors such as a missing path are
        /// not caught and reach the caller.
        /// </summary>
        public byte[] DecryptFile(string path, bool useAltKeys)
        {
            FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            byte[] buffer = new byte[fileStream.Length];
            fileStream.Read(buffer, 0, buffer.Length);
            fileStream.Close();
            MemoryStream memoryStream = new MemoryStream();
            memoryStream.Write(buffer, 0, buffer.Length);
            return this.EncryptStream(memoryStream, useAltKeys);
        }

        /// <summary>
        /// Encodes text as ASCII, so any non-ASCII char becomes '?'. It encrypts with the alternate
        /// pair, which lets DecryptFileToText read the file back.
        /// </summary>
        public void EncryptFile(string text, string path)
        {
            byte[] textBytes = Encoding.ASCII.GetBytes(text);
            MemoryStream memoryStream = new MemoryStream();
            memoryStream.Write(textBytes, 0, textBytes.Length);
            byte[] buffer = this.EncryptStream(memoryStream, true);
            // Creates any missing parent folders. The path must contain a directory part, because
            // a bare file name gives an empty directory name and CreateDirectory throws.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // FileMode.Create overwrites an existing file. If encryption failed, the file receives
            // the single zero byte.
            FileStream fileStream = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
            fileStream.Write(buffer, 0, buffer.Length);
            fileStream.Close();
        }

        /// <summary>
        /// Counterpart of EncryptFile: decrypts with the alternate pair and decodes as ASCII. A
        /// failed decryption yields the one-byte array, so the text comes back as a single NUL
        /// character.
        /// </summary>
        public string DecryptFileToText(string path)
        {
            FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
            byte[] buffer = new byte[fileStream.Length];
            fileStream.Read(buffer, 0, buffer.Length);
            fileStream.Close();
            MemoryStream memoryStream = new MemoryStream();
            memoryStream.Write(buffer, 0, buffer.Length);
            byte[] buffer2 = this.DecryptStream(memoryStream, true);
            return Encoding.ASCII.GetString(buffer2, 0, buffer2.Length);
        }

        /// <summary>
        /// Reads the whole file and returns whatever DecryptBytes gives for those bytes and the
        /// caller's key.
        /// </summary>
        public byte[] EncryptFileContents(string path, byte[] key)
        {
            FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            byte[] array = new byte[fileStream.Length];
            fileStream.Read(array, 0, array.Length);
            fileStream.Close();
            return this.DecryptBytes(array, key);
        }

        /// <summary>
        /// Encrypts the full contents of input with the pair chosen by useAltKeys. ToArray copies
        /// every byte whatever the stream's Position, so callers need not rewind after writing.
        /// With the default PKCS7 padding, the output is the input length rounded up to the next
        /// multiple of 16: 20 bytes give 32, 16 give 32, and 0 give 16.
        /// </summary>
        public byte[] EncryptStream(MemoryStream input, bool useAltKeys)
        {
            byte[] result;
            int step = 0;
            try
            {
                string text = this.DefaultKey;
                string text2 = this.EncryptionKey;
                if (useAltKeys)
                {
                    text = this.SecondaryKey;
                    text2 = this.AltKey;
                }
                // Turns each char into one byte, so a 16-char string gives a 16-byte key, the
                // AES-128 size.
                byte[] array = new byte[text.Length];
                for (int i = 0; i < text.Length; i++)
                {
                    array[i] = (byte)text[i];
                }
                byte[] array2 = new byte[text2.Length];
                for (int j = 0; j < text2.Length; j++)
                {
                    array2[j] = (byte)text2[j];
                }
                RijndaelManaged rijndaelManaged = new RijndaelManaged();
                rijndaelManaged.Mode = CipherMode.CBC;
                // The first argument is the key and the second the IV. A wrong size for either
                // throws here and lands in the catch.
                ICryptoTransform transform = rijndaelManaged.CreateEncryptor(array, array2);
                MemoryStream memoryStream = new MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
                byte[] array3 = (byte[])input.ToArray().Clone();
                cryptoStream.Write(array3, 0, array3.Length);
                // Writes the final padded block. Without this call the last block would never
                // reach memoryStream.
                cryptoStream.FlushFinalBlock();
                result = (byte[])memoryStream.ToArray().Clone();
                memoryStream.Close();
                cryptoStream.Close();
            }
            catch (Exception ex)
            {
                try
                {
                    Console.WriteLine(StringTable.Strings.u7WyTFlyI(13294) + step.ToString() + StringTable.Strings.u7WyTFlyI(13332) + ex.ToString());
                }
                catch
                {
                }
                // A one-element zero array is the failure signal shared by every method here.
                result = new byte[1];
            }
            return result;
        }

        /// <summary>
        /// The parameters arrive as (data, iv, key), but CreateEncryptor takes (key, iv), so the
        /// order is swapped below. Null or wrongly sized arguments land in the catch.
        /// </summary>
        public byte[] EncryptBytesWithKeyAndIv(byte[] data, byte[] iv, byte[] key)
        {
            int step = 0;
            try
            {
                byte[] ivBytes = iv;
                byte[] keyBytes = key;
                RijndaelManaged rijndaelManaged = new RijndaelManaged();
                rijndaelManaged.Mode = CipherMode.CBC;
                ICryptoTransform transform = rijndaelManaged.CreateEncryptor(keyBytes, ivBytes);
                MemoryStream memoryStream = new MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
                byte[] array = (byte[])data.Clone();
                cryptoStream.Write(array, 0, array.Length);
                cryptoStream.FlushFinalBlock();
                byte[] result = (byte[])memoryStream.ToArray().Clone();
                memoryStream.Close();
                cryptoStream.Close();
                return result;
            }
            catch (Exception ex)
            {
                try
                {
                    Console.WriteLine(StringTable.Strings.u7WyTFlyI(13338) + step.ToString() + StringTable.Strings.u7WyTFlyI(13376) + ex.ToString());
                }
                catch
                {
                }
            }
            // Reached only after the catch, because the try always returns on success.
            byte[] result2 = new byte[1];
            return result2;
        }

        /// <summary>
        /// Same as EncryptStream but takes a byte array. A null data throws inside the try and
        /// yields { 0 }.
        /// </summary>
        public byte[] EncryptBuffer(byte[] data, bool useAltKeys)
        {
            byte[] result;
            int step = 0;
            try
            {
                string text = this.DefaultKey;
                string text2 = this.EncryptionKey;
                if (useAltKeys)
                {
                    text = this.SecondaryKey;
                    text2 = this.AltKey;
                }
                byte[] array = new byte[text.Length];
                for (int i = 0; i < text.Length; i++)
                {
                    array[i] = (byte)text[i];
                }
                byte[] array2 = new byte[text2.Length];
                for (int j = 0; j < text2.Length; j++)
                {
                    array2[j] = (byte)text2[j];
                }
                RijndaelManaged rijndaelManaged = new RijndaelManaged();
                rijndaelManaged.Mode = CipherMode.CBC;
                ICryptoTransform transform = rijndaelManaged.CreateEncryptor(array, array2);
                MemoryStream memoryStream = new MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
                byte[] array3 = data;
                cryptoStream.Write(array3, 0, array3.Length);
                cryptoStream.FlushFinalBlock();
                result = (byte[])memoryStream.ToArray().Clone();
                memoryStream.Close();
                cryptoStream.Close();
            }
            catch (Exception ex)
            {
                try
                {
                    Console.WriteLine(StringTable.Strings.u7WyTFlyI(13382) + step.ToString() + StringTable.Strings.u7WyTFlyI(13420) + ex.ToString());
                }
                catch
                {
                }
                result = new byte[1];
            }
            return result;
        }

        /// <summary>
        /// Uses the caller's key with the built-in IV chosen by useAltKeys. The key is cloned, and
        /// its length must be 16, 24 or 32 bytes.
        /// </summary>
        public byte[] EncryptStreamWithKey(MemoryStream input, byte[] key, bool useAltKeys)
        {
            byte[] result;
            int step = 0;
            try
            {
                string text = this.EncryptionKey;
                if (useAltKeys)
                {
                    text = this.AltKey;
                }
                byte[] array = (byte[])key.Clone();
                byte[] array2 = new byte[text.Length];
                for (int i = 0; i < text.Length; i++)
                {
                    array2[i] = (byte)text[i];
                }
                RijndaelManaged rijndaelManaged = new RijndaelManaged();
                rijndaelManaged.Mode = CipherMode.CBC;
                ICryptoTransform transform = rijndaelManaged.CreateEncryptor(array, array2);
                MemoryStream memoryStream = new MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
                byte[] array3 = (byte[])input.ToArray().Clone();
                cryptoStream.Write(array3, 0, array3.Length);
                cryptoStream.FlushFinalBlock();
                byte[] result2 = (byte[])memoryStream.ToArray().Clone();
                memoryStream.Close();
                cryptoStream.Close();
                result = result2;
            }
            catch (Exception ex)
            {
                try
                {
                    Console.WriteLine(StringTable.Strings.u7WyTFlyI(13426) + step.ToString() + StringTable.Strings.u7WyTFlyI(13464) + ex.ToString());
                }
                catch
                {
                }
                result = new byte[1];
            }
            return result;
        }

        /// <summary>
        /// Reads the whole file and decrypts it with the chosen pair. Unlike DecryptFile, this one
        /// runs the decryptor.
        /// </summary>
        public byte[] DecryptFileBytes(string path, bool useAltKeys)
        {
            FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            byte[] buffer = new byte[fileStream.Length];
            fileStream.Read(buffer, 0, buffer.Length);
            fileStream.Close();
            MemoryStream memoryStream = new MemoryStream();
            memoryStream.Write(buffer, 0, buffer.Length);
            return this.DecryptStream(memoryStream, useAltKeys);
        }

        /// <summary>
        /// Reverses EncryptStream and EncryptBuffer when given the same useAltKeys value, because
        /// it builds the same key and IV from the same fields.
        /// </summary>
        public byte[] DecryptStream(MemoryStream input, bool useAltKeys)
        {
            byte[] result;
            try
            {
                string text = this.DefaultKey;
                if (useAltKeys)
                {
                    text = this.SecondaryKey;
                }
                byte[] array = new byte[text.Length];
                for (int i = 0; i < text.Length; i++)
                {
                    array[i] = (byte)text[i];
                }
                string text2 = this.EncryptionKey;
                if (useAltKeys)
                {
                    text2 = this.AltKey;
                }
                byte[] array2 = new byte[text2.Length];
                for (int j = 0; j < text2.Length; j++)
                {
                    array2[j] = (byte)text2[j];
                }
                RijndaelManaged rijndaelManaged = new RijndaelManaged();
                rijndaelManaged.Mode = CipherMode.CBC;
                // Same key and IV order as the encryptors, with a decryptor in their place.
                ICryptoTransform transform = rijndaelManaged.CreateDecryptor(array, array2);
                MemoryStream memoryStream = new MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
                byte[] buffer = (byte[])input.ToArray().Clone();
                cryptoStream.Write(buffer, 0, buffer.Length);
                // Checks and strips the PKCS7 padding. Ciphertext that is not a multiple of 16
                // bytes, or was made with another key, usually throws here.
                cryptoStream.FlushFinalBlock();
                byte[] result2 = (byte[])memoryStream.ToArray().Clone();
                memoryStream.Close();
                cryptoStream.Close();
                result = result2;
            }
            catch
            {
                // Returns { 0 } with nothing logged. A genuine one-byte plaintext of 0 has the
                // same shape, so a caller cannot tell the two apart by the result alone.
                byte[] result2 = new byte[1];
                return result2;
            }
            return result;
        }
    }
}
