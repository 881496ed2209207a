/*
 * Hashes strings with an algorithm supplied by CreateHashAlgorithm, writes a built report to disk,
 * and assembles text from the identifiers selected by four flags. The assembled text is either
 * joined with separators or folded into a chain of MD5 digest bytes. The hashing helpers share one
 * sequence: encode the string, create an algorithm, hash, and optionally turn the digest into
 * text. The four part builders differ only in which identifier getters and separator entries they
 * use. BuildDigestText feeds its own growing text back into MD5 whenever a flag is clear, so its
 * output depends on the exact order of its steps.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;


namespace App.Cryptography
{
    internal sealed partial class ArchiveExtractor
    {
        /// <summary>
        /// Encodes text with the encoding from GetUnicodeEncoding and hashes it with a fresh
        /// algorithm from CreateHashAlgorithm. It returns whatever text DecryptToText makes of the
        /// digest.
        /// </summary>
        public static string HashToHex(string text)
        {
            byte[] data = (byte[])GetEncodingBytes(GetUnicodeEncoding(), text);
            HashAlgorithm algorithm = (HashAlgorithm)CreateHashAlgorithm();
            byte[] hash = (byte[])ComputeHash(algorithm, data);
            return DecryptToText(hash);
        }

        /// <summary>
        /// Returns the raw digest of text encoded by GetUnicodeEncoding. It calls ComputeHash on
        /// the algorithm directly rather than through the ComputeHash helper.
        /// </summary>
        public static byte[] HashUtf8Bytes(string text)
        {
            byte[] data = (byte[])GetEncodingBytes(GetUnicodeEncoding(), text);
            HashAlgorithm algorithm = (HashAlgorithm)CreateHashAlgorithm();
            return algorithm.ComputeHash(data);
        }

        /// <summary>
        /// Works like HashUtf8Bytes except that the encoded bytes are hashed in reverse order, so
        /// bytes [1, 2, 3] are hashed as [3, 2, 1].
        /// </summary>
        public static byte[] HashReversedBytes(string text)
        {
            byte[] data = ((Encoding)GetUnicodeEncoding()).GetBytes(text);
            // The reversal happens in place on the array from GetBytes. The digest therefore
            // differs from HashUtf8Bytes for any input whose encoded bytes are not a palindrome.
            Array.Reverse(data);
            HashAlgorithm algorithm = (HashAlgorithm)CreateHashAlgorithm();
            return (byte[])ComputeHash(algorithm, data);
        }

        /// <summary>
        /// Encoding.Unicode is UTF-16 little-endian, two bytes per character in the basic plane.
        /// The digest is turned into text by FormatHashText rather than DecryptToText.
        /// </summary>
        public static string HashUnicodeToText(string text)
        {
            byte[] data = (byte[])GetEncodingBytes(Encoding.Unicode, text);
            HashAlgorithm algorithm = (HashAlgorithm)CreateHashAlgorithm();
            byte[] hash = (byte[])ComputeHash(algorithm, data);
            return (string)FormatHashText(hash);
        }

        /// <summary>
        /// Builds a report, turns it into bytes with GetReportBytes, and writes all of them, from
        /// offset 0, to path.
        /// </summary>
        public static void SaveToFile(string path)
        {
            ReportDocument report = BuildReport();
            byte[] content = (byte[])GetReportBytes(report);
            // FileMode.Create truncates an existing file or creates a new one, so earlier content
            // at path is lost.
            FileStream stream = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
            WriteStream(stream, content, 0, content.Length);
            CloseStream(stream);
        }

        /// <summary>
        /// Joins the values of GetIdentifierA, B, C and D for whichever flags are set, always in
        /// that fixed order, with string table separators between them. With all flags false it
        /// returns an empty string.
        /// </summary>
        internal static string BuildFirstPart(bool first, bool second, bool third, bool fourth)
        {
            string text = "";
            if (first)
            {
                text = (string)GetIdentifierA();
            }
            if (second)
            {
                // A separator is added only when something already precedes it, so the result
                // never starts with one. For example, first false and second true gives just
                // GetIdentifierB's value, while both true gives A, entry 8682, then B.
                if (GetStringLength(text) > 0)
                {
                    text = (string)ConcatStrings(text, Shared.StringTable.GetString(8682));
                }
                text += (string)GetIdentifierB();
            }
            if (third)
            {
                if (GetStringLength(text) > 0)
                {
                    text += Shared.StringTable.GetString(8688);
                }
                text = (string)ConcatStrings(text, GetIdentifierC());
            }
            if (fourth)
            {
                if (GetStringLength(text) > 0)
                {
                    text = (string)ConcatStrings(text, Shared.StringTable.GetString(8694));
                }
                text = (string)ConcatStrings(text, GetIdentifierD());
            }
            return text;
        }

        /// <summary>
        /// Follows the same pattern as BuildFirstPart, but with GetIdentifierE in the first slot
        /// and separator entries 8700, 8706 and 8712.
        /// </summary>
        internal static string BuildSecondPart(bool first, bool second, bool third, bool fourth)
        {
            string text = "";
            if (first)
            {
                text = (string)GetIdentifierE();
            }
            if (second)
            {
                if (GetStringLength(text) > 0)
                {
                    text = (string)ConcatStrings(text, Shared.StringTable.GetString(8700));
                }
                text = (string)ConcatStrings(text, GetIdentifierB());
            }
            if (third)
            {
                if (GetStringLength(text) > 0)
                {
                    text = (string)ConcatStrings(text, Shared.StringTable.GetString(8706));
                }
                text += (string)GetIdentifierC();
            }
            if (fourth)
            {
                if (GetStringLength(text) > 0)
                {
                    text = (string)ConcatStrings(text, Shared.StringTable.GetString(8712));
                }
                text = (string)ConcatStrings(text, GetIdentifierD());
            }
            return text;
        }

        /// <summary>
        /// Follows the same pattern over GetIdentifierF, GetIdentifierG, GetSystemSummary and
        /// ResolveFallbackValue, with separators 8718, 8724 and 8730.
        /// </summary>
        internal static string BuildThirdPart(bool first, bool second, bool third, bool fourth)
        {
            string text = "";
            if (first)
            {
                text = GetIdentifierF();
            }
            if (second)
            {
                if (GetStringLength(text) > 0)
                {
                    text = (string)ConcatStrings(text, Shared.StringTable.GetString(8718));
                }
                text = (string)ConcatStrings(text, GetIdentifierG());
            }
            if (third)
            {
                if (GetStringLength(text) > 0)
                {
                    text = (string)ConcatStrings(text, Shared.StringTable.GetString(8724));
                }
                text = (string)ConcatStrings(text, GetSystemSummary());
            }
            if (fourth)
            {
                if (GetStringLength(text) > 0)
                {
                    text = (string)ConcatStrings(text, Shared.StringTable.GetString(8730));
                }
                text = (string)ConcatStrings(text, ResolveFallbackValue());
            }
            return text;
        }

        /// <summary>
        /// Follows the same pattern over GetIdentifierA, G, H and I, with separators 8736, 8742 and
        /// 8748.
        /// </summary>
        internal static string BuildFourthPart(bool first, bool second, bool third, bool fourth)
        {
            string text = "";
            if (first)
            {
                text = (string)GetIdentifierA();
            }
            if (second)
            {
                if (GetStringLength(text) > 0)
                {
                    text += Shared.StringTable.GetString(8736);
                }
                text = (string)ConcatStrings(text, GetIdentifierG());
            }
            if (third)
            {
                if (GetStringLength(text) > 0)
                {
                    text = (string)ConcatStrings(text, Shared.StringTable.GetString(8742));
                }
                text = (string)ConcatStrings(text, GetIdentifierH());
            }
            if (fourth)
            {
                if (GetStringLength(text) > 0)
                {
                    text = (string)ConcatStrings(text, Shared.StringTable.GetString(8748));
                }
                text = (string)ConcatStrings(text, GetIdentifierI());
            }
            return text;
        }

        /// <summary>
        /// For each flag, a set flag hashes one identifier and appends two of its digest bytes,
        /// formatted by string table entries, plus a trailing piece. A clear flag instead hashes
        /// the text accumulated so far and appends different byte positions. A last digest of the
        /// whole text is then appended.
        /// </summary>
        internal static string BuildDigestText(bool first, bool second, bool third, bool fourth)
        {
            string text = "";
            // This static property makes RSACryptoServiceProvider instances created later anywhere
            // in the process use the machine key store. Nothing in this method uses RSA itself.
            RSACryptoServiceProvider.UseMachineKeyStore = true;
            // One MD5 instance is reused for every step; each ComputeHash call starts a fresh
            // 16-byte digest, so indices 0 to 15 are valid.
            MD5 md5 = new MD5CryptoServiceProvider();

            if (first)
            {
                byte[] firstHash = (byte[])ComputeHash(md5, GetEncodingBytes(GetUnicodeEncoding(), GetIdentifierA()));
                // Appends byte 3 formatted with entry 8754, then byte 11 formatted with entry
                // 8762, followed by entry 8770.
                text = (string)ConcatStrings(text, firstHash[3].ToString(Shared.StringTable.GetString(8754)));
                text = (string)ConcatThree(text, firstHash[11].ToString(Shared.StringTable.GetString(8762)), Shared.StringTable.GetString(8770));
            }
            else
            {
                // When first is clear, text starts from a fixed string table entry instead of
                // digest bytes, which gives the later clear branches something to hash.
                text = Shared.StringTable.GetString(8776);
            }

            if (second)
            {
                byte[] secondHash = (byte[])ComputeHash(md5, GetEncodingBytes(GetUnicodeEncoding(), GetIdentifierG()));
                text = (string)ConcatStrings(text, secondHash[3].ToString(Shared.StringTable.GetString(8790)));
                text = (string)ConcatThree(text, secondHash[11].ToString(Shared.StringTable.GetString(8798)), Shared.StringTable.GetString(8806));
            }
            else
            {
                // This branch hashes the text built so far, so its bytes depend on every earlier
                // step. Reordering the blocks or changing any format entry changes all later
                // output.
                byte[] secondHash = (byte[])ComputeHash(md5, GetEncodingBytes(GetUnicodeEncoding(), text));
                text = (string)ConcatStrings(text, secondHash[15].ToString(Shared.StringTable.GetString(8812)));
                text = (string)ConcatThree(text, secondHash[7].ToString(Shared.StringTable.GetString(8820)), Shared.StringTable.GetString(8828));
            }

            if (third)
            {
                byte[] thirdHash = (byte[])ComputeHash(md5, GetEncodingBytes(GetUnicodeEncoding(), GetIdentifierH()));
                text = (string)ConcatStrings(text, thirdHash[3].ToString(Shared.StringTable.GetString(8834)));
                text = (string)ConcatThree(text, thirdHash[11].ToString(Shared.StringTable.GetString(8842)), Shared.StringTable.GetString(8850));
            }
            else
            {
                // Uses bytes 2 and 14 of the digest of the current text, not the 3 and 11 used for
                // identifiers.
                byte[] thirdHash = (byte[])ComputeHash(md5, GetEncodingBytes(GetUnicodeEncoding(), text));
                text = (string)ConcatStrings(text, thirdHash[2].ToString(Shared.StringTable.GetString(8856)));
                text = (string)ConcatThree(text, thirdHash[14].ToString(Shared.StringTable.GetString(8864)), Shared.StringTable.GetString(8872));
            }

            if (fourth)
            {
                byte[] fourthHash = (byte[])ComputeHash(md5, GetEncodingBytes(GetUnicodeEncoding(), GetIdentifierJ()));
                text = (string)ConcatStrings(text, fourthHash[3].ToString(Shared.StringTable.GetString(8878)));
                text = (string)ConcatThree(text, fourthHash[11].ToString(Shared.StringTable.GetString(8886)), Shared.StringTable.GetString(8894));
            }
            else
            {
                // This branch encodes with Encoding.Unicode rather than GetUnicodeEncoding, so the
                // result matches the other branches only if GetUnicodeEncoding returns an
                // equivalent encoding.
                byte[] fourthHash = (byte[])ComputeHash(md5, GetEncodingBytes(Encoding.Unicode, text));
                text = (string)ConcatStrings(text, fourthHash[1].ToString(Shared.StringTable.GetString(8900)));
                text = (string)ConcatThree(text, fourthHash[9].ToString(Shared.StringTable.GetString(8908)), Shared.StringTable.GetString(8916));
            }

            // The final digest covers the whole accumulated text; bytes 1 and 9 are appended with
            // no trailing piece.
            byte[] finalHash = (byte[])ComputeHash(md5, GetEncodingBytes(GetUnicodeEncoding(), text));
            text = (string)ConcatStrings(text, finalHash[1].ToString(Shared.StringTable.GetString(8922)));
            text = (string)ConcatStrings(text, finalHash[9].ToString(Shared.StringTable.GetString(8930)));
            return text;
        }
    }
}
