using System;
using System.Management;
using System.Security.Cryptography;

namespace App.Configuration
{
    /// <summary>
    /// Lost piece of ColorCodec: the small helpers its codec, hashes, fingerprint builders and WMI readers call.
    /// </summary>
    internal sealed partial class ColorCodec
    {
        /// <summary>
        /// Runs data through Rijndael with key and the codec's first IV, as the other copies of this codec do
        /// for a file and a key (002 CodecHelpers.EncryptBytes, 005 Catalog.EncryptBytes).
        /// </summary>
        public byte[] DecryptBytes(byte[] data, byte[] key)
        {
            byte[] iv = new byte[this.EncryptionKey.Length];
            for (int index = 0; index < this.EncryptionKey.Length; index++)
            {
                iv[index] = Convert.ToByte(this.EncryptionKey[index]);
            }
            return this.EncryptBytesWithKeyAndIv(data, iv, key);
        }

        internal static string yLr713sv1fssZrheGG3(byte[] hash)
        {
            return BitConverter.ToString(hash);
        }

        internal static void E90oVUsL4V702CuVX4Q(byte[] bytes)
        {
            Array.Reverse(bytes);
        }

        internal static string eq(byte[] hash)
        {
            return Convert.ToBase64String(hash);
        }

        // The system report: the WMI classes and properties it was built from were hidden strings, so the report
        // is empty.
        internal static ArchiveReader DjeT3XscHaRleL80WjO()
        {
            return new ArchiveReader();
        }

        internal static byte[] gZwx4ssWmjZAV83OBch(ArchiveReader reader)
        {
            return reader.ToBytes();
        }

        // The numbered values are the readers of ColorCodec.MachineIdentifiers that fill the cache of the same number
        // (StoredText1 … StoredText8).
        internal static string GetFirstValue()
        {
            return ReadDeviceIdentifier();
        }

        internal static string GetSecondValue()
        {
            return ReadSecondaryIdentifier();
        }

        internal static string GetThirdValue()
        {
            return ReadCachedMachineKey();
        }

        internal static string GetFifthValue()
        {
            return ReadProcessorId2();
        }

        internal static string GetSixthValue()
        {
            return ReadSystemUuid();
        }

        internal static string GetSeventhValue()
        {
            return ReadManufacturer();
        }

        internal static string GetEighthValue()
        {
            return ReadCachedRegistryValue();
        }

        internal static string ReadMachineId()
        {
            return ReadBoardSerial2();
        }

        // The readers behind these (StoredText9 … StoredText12) were lost, and what they read was hidden, so they
        // answer empty, as the hidden-string stand-ins do.
        internal static string GetSourceValue()
        {
            return string.Empty;
        }

        internal static string uT6rLpslE1AastRkxHH()
        {
            return string.Empty;
        }

        internal static object GetSettingsValue()
        {
            return string.Empty;
        }

        internal static object GetSegmentedKey()
        {
            return string.Empty;
        }

        internal static object GetFormValue()
        {
            return string.Empty;
        }

        internal static object GetHeaderValue()
        {
            return string.Empty;
        }

        internal static void SetMachineKeyStore(bool value)
        {
            RSACryptoServiceProvider.UseMachineKeyStore = value;
        }

        internal static bool StringEquals(string left, string right)
        {
            return left == right;
        }

        internal static int IndexOfSubstring(string text, string value)
        {
            return text.IndexOf(value);
        }

        internal static object SplitString(string text, char[] separators)
        {
            return text.Split(separators);
        }

        internal static object ReplaceString(string text, string oldValue, string newValue)
        {
            return text.Replace(oldValue, newValue);
        }

        internal static object GetManagementProperty(ManagementObject managementObject, string name)
        {
            return managementObject[name];
        }

        internal static object ConcatStrings(object first, string second, object third)
        {
            return string.Concat(first, second, third);
        }
    }
}
