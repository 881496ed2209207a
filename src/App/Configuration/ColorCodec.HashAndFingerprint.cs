/*
 * Hashes UTF-16 text with MD5, writes bytes read from an archive reader to a file, and builds
 * composite identification strings from values chosen by boolean flags, some of them read from the
 * manufacturer, a machine id, the registry or a machine key. The four string builders share one
 * shape: a flag from Strings.de decides whether the leading parts are built at all, and each later
 * part is joined to the value so far with a separator from the string table, only when that value
 * is already non-empty. BuildMd5Signature follows the same flags but appends two chosen bytes from
 * the MD5 hash of each part, then seals the result with bytes from a hash of the whole signature.
 */
using System.Text;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using System.IO;
using System.Windows.Forms;
using System.Management;
using Microsoft.Win32;
using System.Web;
using StringTable;
namespace App.Configuration
{
    internal sealed partial class ColorCodec
    {
        /// <summary>
        /// Encodes the text as UTF-16 little-endian, hashes it with MD5, and returns the 16-byte
        /// digest as a string through yLr713sv1fssZrheGG3; ComputeHashHex differs only in passing
        /// the digest to eq instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ComputeHashString(string text)
        {
            var bytes = new UnicodeEncoding().GetBytes(text);
            var hashAlgorithm = (HashAlgorithm)MD5.Create();
            var hash = hashAlgorithm.ComputeHash(bytes);
            return yLr713sv1fssZrheGG3(hash);
        }
        /// <summary>
        /// Returns the raw 16-byte MD5 digest of the UTF-16 bytes of the text, with no conversion
        /// to a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] HashUnicodeText(string text)
        {
            var bytes = new UnicodeEncoding().GetBytes(text);
            var hashAlgorithm = (HashAlgorithm)MD5.Create();
            var hash = hashAlgorithm.ComputeHash(bytes);
            return hash;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] HashUnicodeBytes(string text)
        {
            var bytes = new UnicodeEncoding().GetBytes(text);
            // The encoded bytes go through E90oVUsL4V702CuVX4Q before hashing, so the digest
            // covers the array as it stands after that call, not the plain encoding that
            // HashUnicodeText hashes.
            E90oVUsL4V702CuVX4Q(bytes);
            var hashAlgorithm = (HashAlgorithm)MD5.Create();
            var hash = hashAlgorithm.ComputeHash(bytes);
            return hash;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ComputeHashHex(string text)
        {
            var bytes = new UnicodeEncoding().GetBytes(text);
            var hashAlgorithm = (HashAlgorithm)MD5.Create();
            var hash = hashAlgorithm.ComputeHash(bytes);
            return eq(hash);
        }
        /// <summary>
        /// Obtains a reader, turns its content into a byte array, and writes the whole array to the
        /// given path; FileMode.Create replaces any existing file, so earlier content is never
        /// kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteFile(string path)
        {
            ArchiveReader reader = DjeT3XscHaRleL80WjO();
            byte[] data = gZwx4ssWmjZAV83OBch(reader);
            var stream = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
            stream.Write(data, 0, data.Length);
            // Closing the stream flushes the buffered bytes to disk; without it, the file could be
            // left incomplete until the stream is finalized.
            stream.Close();
        }
        #region Properties and Functions
        /// <summary>
        /// Joins up to four values in a fixed order: first, second, third, extra. Separators are
        /// added only between non-empty pieces, so with includeFirst false and includeSecond true
        /// the result is just the second value, with no leading separator.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string BuildFlaggedString(bool includeFirst, bool includeSecond, bool includeThird, bool includeExtra)
        {
            string value = null;
            // When this table flag is set, the first and second parts are skipped entirely and the
            // third part is always included, whatever includeThird says.
            bool skipLeading = Strings.de(36);
            if (!skipLeading)
            {
                // Starting from an empty string lets the Length checks below decide whether a
                // separator is needed.
                value = "";
                if (includeFirst)
                {
                    value = GetFirstValue();
                }
                if (includeSecond)
                {
                    if (value.Length > 0)
                    {
                        value += Strings.u7WyTFlyI(14322);
                    }
                    value += GetSecondValue();
                }
            }
            // The third part runs if the leading block was skipped or the caller asked for it, so
            // the table flag forces it in.
            if (skipLeading || includeThird)
            {
                if (value.Length > 0)
                {
                    value += Strings.u7WyTFlyI(14328);
                }
                value += GetThirdValue();
            }
            if (includeExtra)
            {
                if (value.Length > 0)
                {
                    value += Strings.u7WyTFlyI(14334);
                }
                value += uT6rLpslE1AastRkxHH();
            }
            return value;
        }
        /// <summary>
        /// Same joining scheme as BuildFlaggedString, but the parts are the fifth value, the second
        /// value, a cached registry value and the extra value, and the flag and separators come
        /// from different table entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string BuildOptionsString(bool includeFifth, bool includeSecond, bool includeRegistry, bool includeExtra)
        {
            string value = null;
            bool skipLeading = Strings.de(40);
            if (!skipLeading)
            {
                value = "";
                if (includeFifth)
                {
                    value = GetFifthValue();
                }
                if (includeSecond)
                {
                    if (value.Length > 0)
                    {
                        value += Strings.u7WyTFlyI(14340);
                    }
                    value += GetSecondValue();
                }
            }
            // When the table flag is set, the cached registry value is always appended, even if
            // includeRegistry is false.
            if (skipLeading || includeRegistry)
            {
                if (value.Length > 0)
                {
                    value += Strings.u7WyTFlyI(14346);
                }
                value += ReadCachedRegistryValue();
            }
            if (includeExtra)
            {
                if (value.Length > 0)
                {
                    value += Strings.u7WyTFlyI(14352);
                }
                value += uT6rLpslE1AastRkxHH();
            }
            return value;
        }
        /// <summary>
        /// Same scheme with the first, sixth and seventh values and a cached machine key as the
        /// last part; the seventh value is forced in when the table flag is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string BuildTaggedString(bool includeFirst, bool includeSixth, bool includeSeventh, bool includeMachineKey)
        {
            string value = null;
            bool skipLeading = Strings.de(44);
            if (!skipLeading)
            {
                value = "";
                if (includeFirst)
                {
                    value = GetFirstValue();
                }
                if (includeSixth)
                {
                    if (value.Length > 0)
                    {
                        value += Strings.u7WyTFlyI(14358);
                    }
                    value += GetSixthValue();
                }
            }
            if (skipLeading || includeSeventh)
            {
                if (value.Length > 0)
                {
                    value += Strings.u7WyTFlyI(14364);
                }
                value += GetSeventhValue();
            }
            if (includeMachineKey)
            {
                if (value.Length > 0)
                {
                    value += Strings.u7WyTFlyI(14370);
                }
                value += ReadCachedMachineKey();
            }
            return value;
        }
        /// <summary>
        /// Same scheme as BuildTaggedString except that the last part is the eighth value instead
        /// of the cached machine key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string BuildDelimitedString(bool includeFirst, bool includeSixth, bool includeSeventh, bool includeEighth)
        {
            string value = null;
            bool skipLeading = Strings.de(48);
            if (!skipLeading)
            {
                value = "";
                if (includeFirst)
                {
                    value = GetFirstValue();
                }
                if (includeSixth)
                {
                    if (value.Length > 0)
                    {
                        value += Strings.u7WyTFlyI(14376);
                    }
                    value += GetSixthValue();
                }
            }
            if (skipLeading || includeSeventh)
            {
                if (value.Length > 0)
                {
                    value += Strings.u7WyTFlyI(14382);
                }
                value += GetSeventhValue();
            }
            if (includeEighth)
            {
                if (value.Length > 0)
                {
                    value += Strings.u7WyTFlyI(14388);
                }
                value += GetEighthValue();
            }
            return value;
        }
        /// <summary>
        /// Builds the signature segment by segment. An included part adds bytes 3 and 11 of the MD5
        /// of its value, each formatted with a table format string, followed by a table suffix. An
        /// excluded part instead adds two bytes from the MD5 of the signature built so far, so the
        /// segment count does not change with the flags. The order is first, manufacturer, machine
        /// id, source, then a closing pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string BuildMd5Signature(bool includeFirst, bool includeManufacturer, bool includeMachineId, bool includeSource)
        {
            string signature = null;
            MD5 md5 = null;
            byte[] machineIdHash = null;
            bool skipLeading = Strings.de(52);
            if (!skipLeading)
            {
                signature = "";
                // Called with true before the MD5 provider is created; the one provider is then
                // reused for every hash below, since ComputeHash resets its state after each call.
                SetMachineKeyStore(true);
                md5 = new MD5CryptoServiceProvider();
                if (includeFirst)
                {
                    var firstHash = md5.ComputeHash(Encoding.Unicode.GetBytes(GetFirstValue()));
                    signature += firstHash[3].ToString(Strings.u7WyTFlyI(14394));
                    signature = string.Concat(signature, firstHash[11].ToString(Strings.u7WyTFlyI(14402)), Strings.u7WyTFlyI(14410));
                }
                else
                {
                    signature = Strings.u7WyTFlyI(14416);
                }
                if (includeManufacturer)
                {
                    var manufacturerHash = md5.ComputeHash(Encoding.Unicode.GetBytes(ReadManufacturer()));
                    signature += manufacturerHash[3].ToString(Strings.u7WyTFlyI(14430));
                    signature = string.Concat(signature, manufacturerHash[11].ToString(Strings.u7WyTFlyI(14438)), Strings.u7WyTFlyI(14446));
                }
                else
                {
                    // Bytes 15 and 7 of the hash of the signature so far replace the manufacturer
                    // segment.
                    var leadingHash = md5.ComputeHash(Encoding.Unicode.GetBytes(signature));
                    signature += leadingHash[15].ToString(Strings.u7WyTFlyI(14452));
                    signature = string.Concat(signature, leadingHash[7].ToString(Strings.u7WyTFlyI(14460)), Strings.u7WyTFlyI(14468));
                }
                if (includeMachineId)
                {
                    // Only the digest is kept here; its bytes are appended after this block, so
                    // the machine id segment still lands after the manufacturer segment.
                    machineIdHash = md5.ComputeHash(Encoding.Unicode.GetBytes(ReadMachineId()));
                }
                else
                {
                    // Bytes 2 and 14 of the hash of the signature so far replace the machine id
                    // segment.
                    var partialHash = md5.ComputeHash(Encoding.Unicode.GetBytes(signature));
                    signature += partialHash[2].ToString(Strings.u7WyTFlyI(14496));
                    signature = string.Concat(signature, partialHash[14].ToString(Strings.u7WyTFlyI(14504)), Strings.u7WyTFlyI(14512));
                }
            }
            // Appends bytes 3 and 11 of the machine id digest computed above, or forces this
            // segment when the table flag skipped the leading block.
            if (skipLeading || includeMachineId)
            {
                signature += machineIdHash[3].ToString(Strings.u7WyTFlyI(14474));
                signature = string.Concat(signature, machineIdHash[11].ToString(Strings.u7WyTFlyI(14482)), Strings.u7WyTFlyI(14490));
            }
            if (includeSource)
            {
                var sourceHash = md5.ComputeHash(Encoding.Unicode.GetBytes(GetSourceValue()));
                signature += sourceHash[3].ToString(Strings.u7WyTFlyI(14518));
                signature = string.Concat(signature, sourceHash[11].ToString(Strings.u7WyTFlyI(14526)), Strings.u7WyTFlyI(14534));
            }
            else
            {
                // With no source value, bytes 1 and 9 of the hash of everything built so far stand
                // in for the source segment.
                var signatureHash = md5.ComputeHash(Encoding.Unicode.GetBytes(signature));
                signature += signatureHash[1].ToString(Strings.u7WyTFlyI(14540));
                signature = string.Concat(signature, signatureHash[9].ToString(Strings.u7WyTFlyI(14548)), Strings.u7WyTFlyI(14556));
            }
            // Hashes the complete signature and appends its bytes 1 and 9 with no suffix. Any
            // change in an earlier segment changes these two closing bytes.
            var finalHash = md5.ComputeHash(Encoding.Unicode.GetBytes(signature));
            signature += finalHash[1].ToString(Strings.u7WyTFlyI(14562));
            signature += finalHash[9].ToString(Strings.u7WyTFlyI(14570));
            return signature;
        }
        #endregion
    }
}
