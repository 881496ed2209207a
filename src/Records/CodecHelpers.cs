/*
 * Encrypts and decrypts files, text and byte buffers with Rijndael in CBC mode. The key and IV
 * come either from one of two string pairs that the constructor loads through
 * Resources2.StringTable.A4mxlFpkj, or from arrays the caller passes in. Most file-based methods
 * read the whole file into a byte array, copy it into a MemoryStream and hand it to EncryptStream
 * or DecryptStream. EncryptToFile and DecryptFileToString form a text round trip through a file,
 * using the alternate pair. Every cipher method builds a fresh RijndaelManaged and CryptoStream
 * per call, so no cipher state is kept between calls. Exceptions inside the cipher methods are
 * caught and become a one-byte array rather than propagating.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace Records
{
    /// <summary>
    /// 文本文档加密类
    /// 使用Rijndael算法,默认Key和Iv
    /// </summary>
    internal sealed partial class CodecHelpers
    {
        /// <summary>
        /// These key and IV strings start empty and are replaced in the constructor. The cipher
        /// methods turn each character into one byte, so an n-character string yields an n-byte key
        /// or IV. Rijndael accepts only 16, 24 or 32 key bytes and, at its default 128-bit block, a
        /// 16-byte IV.
        /// </summary>
        private string DefaultKey = "";
        private string AltKey = "";
        private string DefaultIv = "";
        private string AltIv = "";
        private static string FirstText;
        private static bool FirstFlag;
        private static string LookupCache2;
        private static bool LookupCache2Ready;
        private static string LookupCache3;
        private static bool LookupCache3Ready;
        private static string FourthText;
        private static bool FourthFlag;
        private static string FifthText;
        private static bool FifthFlag;
        private static string LookupCache6;
        private static bool LookupCache6Ready;
        private static string LookupCache7;
        private static bool LookupCache7Ready;
        private static string EighthText;
        private static bool EighthFlag;
        private static string LookupCache9;
        private static bool LookupCache9Ready;
        private static string LookupCache10;
        private static bool LookupCache10Ready;
        private static string EleventhText;
        private static bool EleventhFlag;
        private static string LookupCache12;
        private static bool LookupCache12Ready;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CodecHelpers()
        {
            // Both pairs are loaded once per instance. EncryptStream, EncryptBytesSelectKey and
            // DecryptStream choose between them by a flag, so data must be decrypted with the same
            // flag it was encrypted with.
            DefaultKey = Resources2.StringTable.A4mxlFpkj(60370);
            DefaultIv = Resources2.StringTable.A4mxlFpkj(60438);
            AltKey = Resources2.StringTable.A4mxlFpkj(60474);
            AltIv = Resources2.StringTable.A4mxlFpkj(60542);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] EncryptFileToBytes(string filePath, bool useAltKey)
        {
            FileStream fileStream;
            byte[] fileBytes;
            MemoryStream inputStream;

            // The whole file is read into one buffer sized by GetStreamLength. FileShare.Read lets
            // other readers keep the file open meanwhile.
            fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            fileBytes = new Byte[GetStreamLength(fileStream)];
            ReadStream(fileStream, fileBytes, 0, fileBytes.Length);
            inputStream = new MemoryStream();
            WriteStream(inputStream, fileBytes, 0, fileBytes.Length);
            CloseStream(fileStream);
            // Encrypts with the pair chosen by useAltKey. On failure the caller gets a one-byte
            // array rather than an exception.
            return EncryptStream(inputStream, useAltKey);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void EncryptToFile(string text, string targetPath)
        {
            byte[] plainDataBytes;
            MemoryStream plainDataStream;
            byte[] encryptedData;
            FileStream fileStream;

            // Encoding.Unicode is UTF-16, two bytes per character. So "ab" becomes 4 plain bytes
            // and, after PKCS7 padding to the 16-byte block, 16 encrypted bytes.
            plainDataBytes = (byte[])GetEncodingBytes(Encoding.Unicode, text);
            plainDataStream = new MemoryStream();
            WriteStream(plainDataStream, plainDataBytes, 0, plainDataBytes.Length);
            // Always uses the alternate pair, matching the true that DecryptFileToString passes to
            // DecryptStream.
            encryptedData = EncryptStream(plainDataStream, true);
            // The directory part of targetPath goes to CreateDirectory before the FileStream below
            // opens the file.
            CreateDirectory(GetDirectoryName(targetPath));
            // FileMode.Create truncates an existing file, so an earlier file at targetPath is
            // replaced, not appended to.
            fileStream = new FileStream(targetPath, FileMode.Create, FileAccess.ReadWrite);
            WriteStream(fileStream, encryptedData, 0, encryptedData.Length);
            CloseStream(fileStream);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string DecryptFileToString(string filePath)
        {
            FileStream fileStream;
            byte[] fileBytes;
            MemoryStream decryptedData;
            byte[] plainDataBytes;

            // Loads a file in the form EncryptToFile writes, then decrypts it with the alternate
            // pair.
            fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            fileBytes = new Byte[GetStreamLength(fileStream)];
            fileStream.Read(fileBytes, 0, fileBytes.Length);
            CloseStream(fileStream);
            decryptedData = new MemoryStream();
            WriteStream(decryptedData, fileBytes, 0, fileBytes.Length);
            plainDataBytes = DecryptStream(decryptedData, true);
            // If decryption failed, DecryptStream's one-byte array is decoded here. The caller
            // then receives a short string rather than an exception.
            return (string)GetEncodingString(
                GetUnicodeEncoding(), plainDataBytes, 0, plainDataBytes.Length);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] ReadFileXor(string filePath, byte[] key)
        {
            FileStream fileStream;
            byte[] fileBytes;

            // The whole file is loaded with the same read pattern as EncryptFileToBytes.
            fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            fileBytes = new Byte[GetStreamLength(fileStream)];
            ReadStream(fileStream, fileBytes, 0, fileBytes.Length);
            CloseStream(fileStream);
            // The bytes and key go to the two-argument EncryptBytes overload, and its result is
            // returned unchanged.
            return EncryptBytes(fileBytes, key);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] EncryptStream(MemoryStream inputStream, bool useAltKey)
        {
            int step = 0;
            string theKey, theIV;
            byte[] theKeyBytes;
            byte[] theIVBytes;
            byte[] inputByteAry;
            byte[] resultBytes;

            try
            {
                // The default pair is chosen first and is overwritten only when useAltKey is true.
                theKey = DefaultKey;
                theIV = DefaultIv;
                if (useAltKey)
                {
                    theKey = AltKey;
                    theIV = AltIv;
                }

                // Each key character becomes one byte through ToByteValue, so a 32-character
                // string gives a 32-byte, 256-bit key.
                theKeyBytes = new byte[GetStringLength(theKey)];
                for (int i = 0; i < GetStringLength(theKey); i++)
                {
                    theKeyBytes[i] = ToByteValue(GetCharAt(theKey, i));
                }

                theIVBytes = new byte[theIV.Length];
                for (int i = 0; i < GetStringLength(theIV); i++)
                {
                    theIVBytes[i] = ToByteValue(GetCharAt(theIV, i));
                }

                // CBC chains each 16-byte block to the one before it, starting from the IV.
                // Decryption therefore needs the same IV as well as the same key.
                RijndaelManaged rijndael = new RijndaelManaged();
                SetCipherMode(rijndael, CipherMode.CBC);
                ICryptoTransform transform = (ICryptoTransform)CreateEncryptor2(rijndael, theKeyBytes, theIVBytes);
                MemoryStream msmEncrypt = new MemoryStream();
                CryptoStream cs = new CryptoStream(msmEncrypt, transform, CryptoStreamMode.Write);
                inputByteAry = (byte[])ToByteArray(inputStream);
                WriteStream(cs, inputByteAry, 0, inputByteAry.Length);
                // A CryptoStream in write mode holds back the last, padded block until its final
                // block is flushed or the stream is closed. This call therefore comes before the
                // buffer is read.
                FlushCryptoStream(cs);
                // With the default PKCS7 padding, the output is the input length rounded up to a
                // multiple of 16, plus one full block if it already is a multiple. For example, 5
                // bytes give 16, and 16 give 32.
                resultBytes = msmEncrypt.ToArray();
                CloseStream(msmEncrypt);
                cs.Close();
                return resultBytes;
            }
            catch (Exception ex)
            {
                try
                {
                    // The message is built from two A4mxlFpkj strings, the step counter and the
                    // exception text. The empty inner catch keeps a failing ShowMessage from
                    // escaping the method.
                    ShowMessage(
                        ConcatFourStrings(
                            Resources2.StringTable.A4mxlFpkj(60578),
                            step.ToString(),
                            Resources2.StringTable.A4mxlFpkj(60616),
                            ex.ToString()));
                }
                catch
                {
                }
            }

            // Reached only after an exception. Real padded CBC output is a multiple of 16 bytes
            // long, so callers can tell failure by a Length of 1.
            return new byte[1];
        }

        /// <summary>
        /// The caller supplies key and IV bytes directly. The parameters come in the order iv then
        /// key, while CreateEncryptor2 receives key then iv. If the lengths do not suit Rijndael,
        /// the catch below returns one byte.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] EncryptBytes(byte[] data, byte[] iv, byte[] key)
        {
            int step = 0;
            byte[] theKey, theIV;
            byte[] inputByteAry;
            byte[] resultBytes;

            try
            {
                theIV = iv;
                theKey = key;

                RijndaelManaged rijndael = new RijndaelManaged();
                SetCipherMode(rijndael, CipherMode.CBC);
                ICryptoTransform transform = (ICryptoTransform)CreateEncryptor2(rijndael, theKey, theIV);
                MemoryStream msmEncrypt = new MemoryStream();
                CryptoStream cs = new CryptoStream(msmEncrypt, transform, CryptoStreamMode.Write);
                inputByteAry = data;
                WriteStream(cs, inputByteAry, 0, inputByteAry.Length);
                FlushCryptoStream(cs);
                // The ciphertext is read only after the flush, and it follows the same size rule
                // as EncryptStream.
                resultBytes = (byte[])ToByteArray(msmEncrypt);
                CloseStream(msmEncrypt);
                CloseStream(cs);
                return resultBytes;
            }
            catch (Exception ex)
            {
                try
                {
                    ShowMessage(
                        ConcatFourStrings(
                            Resources2.StringTable.A4mxlFpkj(60622),
                            step.ToString(),
                            Resources2.StringTable.A4mxlFpkj(60660),
                            ex.ToString()));
                }
                catch
                {
                }
            }

            // Returns the same one-byte failure result as EncryptStream.
            return new byte[1];
        }

        /// <summary>
        /// Selects the key the same way as EncryptStream, but takes the plaintext as a byte array
        /// instead of a MemoryStream.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] EncryptBytesSelectKey(byte[] data, bool useAltKey)
        {
            int step = 0;
            string theKey, theIV;
            byte[] theKeyBytes;
            byte[] theIVBytes;
            byte[] inputByteAry;
            byte[] resultBytes;

            try
            {
                theKey = DefaultKey;
                theIV = DefaultIv;
                if (useAltKey)
                {
                    theKey = AltKey;
                    theIV = AltIv;
                }

                theKeyBytes = new byte[GetStringLength(theKey)];
                for (int i = 0; i < GetStringLength(theKey); i++)
                {
                    // Convert.ToByte on a char throws OverflowException for any character above
                    // 255. That exception is caught below, and the method returns one byte.
                    theKeyBytes[i] = System.Convert.ToByte(GetCharAt(theKey, i));
                }

                theIVBytes = new byte[GetStringLength(theIV)];
                for (int i = 0; i < GetStringLength(theIV); i++)
                {
                    theIVBytes[i] = ToByteValue(GetCharAt(theIV, i));
                }

                RijndaelManaged rijndael = new RijndaelManaged();
                rijndael.Mode = CipherMode.CBC;
                ICryptoTransform transform = (ICryptoTransform)CreateEncryptor2(rijndael, theKeyBytes, theIVBytes);
                MemoryStream msmEncrypt = new MemoryStream();
                CryptoStream cs = new CryptoStream(msmEncrypt, transform, CryptoStreamMode.Write);
                inputByteAry = data;
                WriteStream(cs, inputByteAry, 0, inputByteAry.Length);
                FlushCryptoStream(cs);
                resultBytes = (byte[])ToByteArray(msmEncrypt);
                CloseStream(msmEncrypt);
                CloseStream(cs);
                return resultBytes;
            }
            catch (Exception ex)
            {
                try
                {
                    ShowMessage(
                        ConcatFourStrings(
                            Resources2.StringTable.A4mxlFpkj(60666),
                            step.ToString(),
                            Resources2.StringTable.A4mxlFpkj(60704),
                            ex.ToString()));
                }
                catch
                {
                }
            }

            return new byte[1];
        }

        /// <summary>
        /// Mixes its sources: the key bytes come from the caller, and the IV comes from DefaultIv
        /// or AltIv as chosen by useAltIv. Only the IV depends on the stored strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] CryptStreamWithKey(MemoryStream inputStream, byte[] key, bool useAltIv)
        {
            int step = 0;
            string theIV;
            byte[] theKeyBytes;
            byte[] inputByteAry;
            byte[] resultBytes;

            try
            {
                theIV = DefaultIv;
                if (useAltIv)
                {
                    theIV = AltIv;
                }

                theKeyBytes = key;
                // The IV string is converted as in EncryptStream, one byte per character, so it
                // needs 16 characters for the default block size.
                byte[] theIVBytes = new byte[GetStringLength(theIV)];
                for (int i = 0; i < GetStringLength(theIV); i++)
                {
                    theIVBytes[i] = ToByteValue(GetCharAt(theIV, i));
                }

                RijndaelManaged rijndael = new RijndaelManaged();
                SetCipherMode(rijndael, CipherMode.CBC);
                ICryptoTransform transform = (ICryptoTransform)CreateEncryptor2(
                    rijndael,
                    theKeyBytes,
                    theIVBytes);

                MemoryStream msmEncrypt = new MemoryStream();

                CryptoStream cs = new CryptoStream(msmEncrypt, transform, CryptoStreamMode.Write);
                inputByteAry = (byte[])ToByteArray(inputStream);
                WriteStream(cs, inputByteAry, 0, inputByteAry.Length);
                FlushCryptoStream(cs);
                resultBytes = (byte[])ToByteArray(msmEncrypt);
                CloseStream(msmEncrypt);
                cs.Close();
                return resultBytes;
            }
            catch (Exception ex)
            {
                try
                {
                    ShowMessage(
                        ConcatFourStrings(
                            Resources2.StringTable.A4mxlFpkj(60710),
                            step.ToString(),
                            Resources2.StringTable.A4mxlFpkj(60748),
                            ex.ToString()));
                }
                catch
                {
                }
            }

            // Same failure result as the other cipher methods.
            return new byte[1];
        }

        /// <summary>
        /// Reads the file as EncryptFileToBytes does, but sends the bytes to DecryptStream. So
        /// useAltKey must match the flag used when the file was encrypted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] ReadFileViaCipher(string filePath, bool useAltKey)
        {
            FileStream fileStream;
            byte[] fileBytes;
            MemoryStream inputStream;

            fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            fileBytes = new Byte[GetStreamLength(fileStream)];
            ReadStream(fileStream, fileBytes, 0, fileBytes.Length);
            inputStream = new MemoryStream();
            WriteStream(inputStream, fileBytes, 0, fileBytes.Length);
            CloseStream(fileStream);
            return DecryptStream(inputStream, useAltKey);
        }

        /// <summary>
        /// Reverses EncryptStream: it derives key and IV bytes the same way, but CreateDecryptor2
        /// builds the transform.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] DecryptStream(MemoryStream inputStream, bool useAltKey)
        {
            string theKey;
            string theIV;
            byte[] theKeyBytes;
            byte[] theIVBytes;
            RijndaelManaged rijndael;
            ICryptoTransform transform;
            MemoryStream msmDecrypt;
            CryptoStream cs;
            byte[] inputByteAry;
            byte[] resultBytes;

            try
            {
                theKey = DefaultKey;
                theIV = DefaultIv;
                if (useAltKey)
                {
                    theKey = AltKey;
                    theIV = AltIv;
                }

                theKeyBytes = new byte[GetStringLength(theKey)];
                for (int i = 0; i < GetStringLength(theKey); i++)
                {
                    theKeyBytes[i] = ToByteValue(GetCharAt(theKey, i));
                }

                theIVBytes = new byte[GetStringLength(theIV)];
                for (int j = 0; j < GetStringLength(theIV); j++)
                {
                    theIVBytes[j] = ToByteValue(GetCharAt(theIV, j));
                }

                rijndael = new RijndaelManaged();
                rijndael.Mode = CipherMode.CBC;
                transform = (ICryptoTransform)CreateDecryptor2(rijndael, theKeyBytes, theIVBytes);
                msmDecrypt = new MemoryStream();
                cs = new CryptoStream(msmDecrypt, transform, CryptoStreamMode.Write);
                inputByteAry = (byte[])ToByteArray(inputStream);
                WriteStream(cs, inputByteAry, 0, inputByteAry.Length);
                // The PKCS7 padding of the last block is checked when that block is flushed. A
                // wrong key or IV, or input whose length is not a multiple of 16, makes the
                // decryption throw a CryptographicException.
                FlushCryptoStream(cs);
                // Padding is stripped from the output, so the 32 encrypted bytes of a 16-byte
                // message come back as 16.
                resultBytes = (byte[])ToByteArray(msmDecrypt);
                CloseStream(msmDecrypt);
                CloseStream(cs);
                return resultBytes;
            }
            catch
            {
                // Unlike the encrypting methods, this failure shows no message. The caller only
                // sees a single zero byte.
                return new byte[1];
            }
        }
    }
}
