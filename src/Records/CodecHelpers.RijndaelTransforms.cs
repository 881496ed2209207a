/*
 * Runs Rijndael in CBC mode, with three methods that decrypt and one that encrypts. Each call
 * builds its own cipher object and pushes the bytes through a CryptoStream that writes into a
 * MemoryStream. The IV comes from the class's string members DefaultIv or AltIv, and
 * TransformToStream also takes its key from DefaultKey or AltKey; each string becomes bytes one
 * char at a time. No state is kept between calls apart from those strings. Every exception is
 * swallowed: the byte[] methods then return a one-byte zero array, and TransformToStream returns
 * null.
 */
namespace Records
{
    internal sealed partial class CodecHelpers
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] ProcessStream(System.IO.MemoryStream input, byte[] key, bool useAltIv)
        {
            try
            {
                string ivText; int index;

                ivText = DefaultIv;

                // When useAltIv is true, AltIv is used in place of DefaultIv, while the key is
                // always the one the caller passed.
                if (useAltIv == true)
                {
                    ivText = AltIv;
                }

                index = 0;

                byte[] iv = new byte[ivText.Length];

                while (index < ivText.Length)
                {
                    // Each char is cast to byte, which keeps only its low eight bits, so the IV
                    // has one byte per char. With the default 128-bit block it must come to 16
                    // bytes, or CreateDecryptor throws and the catch path runs.
                    iv[index] = (byte)((char)ivText[index]);
                    index++;
                }

                // Padding is left at the RijndaelManaged default, PKCS7, so decryption fails in
                // FlushFinalBlock if the key or IV is wrong or the data is not a whole number of
                // 16-byte blocks.
                System.Security.Cryptography.RijndaelManaged rijndael = new System.Security.Cryptography.RijndaelManaged();

                rijndael.Mode = System.Security.Cryptography.CipherMode.CBC;

                // The key must be 16, 24 or 32 bytes long, and any other length throws here.
                System.Security.Cryptography.ICryptoTransform decryptor = rijndael.CreateDecryptor(key, iv);

                byte[] data = (byte[])input.ToArray();

                System.IO.MemoryStream output = new System.IO.MemoryStream();

                System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(output, decryptor, System.Security.Cryptography.CryptoStreamMode.Write);

                cryptoStream.Write(data, 0, data.Length);

                // FlushFinalBlock decrypts the last block and strips its padding; reading output
                // before this step would miss that block.
                cryptoStream.FlushFinalBlock();

                byte[] result = (byte[])output.ToArray();

                output.Close();

                cryptoStream.Close();

                return result;
            }
            catch
            {

            }

            // Only reached after an exception, such as a null stream, a bad key or IV length, or
            // bad padding. Callers get an array of length 1 rather than null.
            byte[] failed = new byte[1];

            return failed;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] EncryptBytes(byte[] input, byte[] key)
        {

            try
            {

                string ivText; int index;

                ivText = DefaultIv;
                index = 0;

                byte[] iv = new byte[ivText.Length];

                while (index < ivText.Length)
                {
                    iv[index] = (byte)((char)ivText[index]);
                    index++;
                }

                System.Security.Cryptography.RijndaelManaged rijndael = new System.Security.Cryptography.RijndaelManaged();
                rijndael.Mode = System.Security.Cryptography.CipherMode.CBC;

                System.Security.Cryptography.ICryptoTransform encryptor = rijndael.CreateEncryptor(key, iv);

                System.IO.MemoryStream output = new System.IO.MemoryStream();

                System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(output, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);

                byte[] data; data = input;

                // Output is the input length rounded up to the next multiple of 16, with a whole
                // padding block added when the input is already aligned. So 20 bytes give 32, 16
                // bytes give 32, and an empty array gives 16.
                cryptoStream.Write(data, 0, data.Length);

                cryptoStream.FlushFinalBlock();

                byte[] result = (byte[])output.ToArray();

                output.Close();
                cryptoStream.Close();

                return result;
            }
            catch
            {

            }

            // A null input fails at data.Length and also ends up here.
            byte[] failed = new byte[1];

            return failed;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] DecryptFromStream(System.IO.MemoryStream input, byte[] key)
        {

            try
            {

                string ivText; int index;

                // Same steps as ProcessStream with useAltIv false, so the IV is always DefaultIv.
                ivText = DefaultIv;

                index = 0;

                byte[] iv = new byte[ivText.Length];

                while (index < ivText.Length)
                {
                    iv[index] = (byte)((char)ivText[index]);
                    index++;
                }

                System.Security.Cryptography.RijndaelManaged rijndael = new System.Security.Cryptography.RijndaelManaged();
                rijndael.Mode = System.Security.Cryptography.CipherMode.CBC;

                System.Security.Cryptography.ICryptoTransform decryptor = rijndael.CreateDecryptor(key, iv);

                System.IO.MemoryStream output = new System.IO.MemoryStream();

                System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(output, decryptor, System.Security.Cryptography.CryptoStreamMode.Write);

                byte[] data = (byte[])input.ToArray();

                cryptoStream.Write(data, 0, data.Length);

                cryptoStream.FlushFinalBlock();

                byte[] result = (byte[])output.ToArray();

                output.Close();

                cryptoStream.Close();

                return result;
            }
            catch
            {

            }

            byte[] failed = new byte[1];

            return failed;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IO.MemoryStream TransformToStream(System.IO.MemoryStream input, bool useAlt)
        {
            try
            {
                string keyText = DefaultKey; int index;

                string ivText = DefaultIv;

                // useAlt switches the key and the IV together, so AltKey is never paired with
                // DefaultIv in this method.
                if (useAlt == true)
                {
                    keyText = AltKey;
                    ivText = AltIv;
                }

                byte[] key = new byte[keyText.Length];

                index = 0;

                while (index < keyText.Length)
                {
                    // The key is built like the IV, one low byte per char, so the string's length
                    // in chars becomes the key length in bytes; for example, 32 chars give a
                    // 256-bit key.
                    key[index] = (byte)((char)keyText[index]);
                    index++;
                }

                byte[] iv = new byte[ivText.Length];

                index = 0;

                while (index < ivText.Length)
                {
                    iv[index] = (byte)((char)ivText[index]);
                    index++;
                }

                System.Security.Cryptography.RijndaelManaged rijndael = new System.Security.Cryptography.RijndaelManaged();
                rijndael.Mode = System.Security.Cryptography.CipherMode.CBC;

                System.Security.Cryptography.ICryptoTransform decryptor = rijndael.CreateDecryptor(key, iv);

                System.IO.MemoryStream output = new System.IO.MemoryStream();

                System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(output, decryptor, System.Security.Cryptography.CryptoStreamMode.Write);

                byte[] data = (byte[])input.ToArray();

                cryptoStream.Write(data, 0, data.Length);
                cryptoStream.FlushFinalBlock();

                // The stream is closed before it is returned. ToArray still works on a closed
                // MemoryStream, but reading, seeking or asking for Length would throw.
                output.Close();
                cryptoStream.Close();

                return output;
            }

            catch
            {

            }
            // Any exception yields null here, unlike the one-byte array the other methods return.
            return null;
        }

    }

}
