using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace App.Cryptography
{
    /// <summary>
    /// Lost piece of ArchiveExtractor: the small helpers its hashes, report and fingerprint builders call.
    /// </summary>
    internal sealed partial class ArchiveExtractor
    {
        internal static object CreateHashAlgorithm()
        {
            return MD5.Create();
        }

        internal static object ComputeHash(object algorithm, object data)
        {
            return ((HashAlgorithm)algorithm).ComputeHash((byte[])data);
        }

        internal static object GetUnicodeEncoding()
        {
            return new UnicodeEncoding();
        }

        internal static object GetEncodingBytes(object encoding, object text)
        {
            return ((Encoding)encoding).GetBytes((string)text);
        }

        internal static string DecryptToText(byte[] hash)
        {
            return BitConverter.ToString(hash);
        }

        internal static object FormatHashText(byte[] hash)
        {
            return Convert.ToBase64String(hash);
        }

        internal static int GetStringLength(object text)
        {
            return ((string)text).Length;
        }

        internal static object ConcatStrings(object first, object second)
        {
            return string.Concat(first, second);
        }

        internal static object ConcatThree(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        // The system report: what it was built from was lost with the machine-id readers, so it is empty.
        internal static ReportDocument BuildReport()
        {
            return new ReportDocument();
        }

        internal static object GetReportBytes(ReportDocument report)
        {
            return report.ToBytes();
        }

        internal static void WriteStream(object stream, byte[] buffer, int offset, int count)
        {
            ((Stream)stream).Write(buffer, offset, count);
        }

        internal static void CloseStream(object stream)
        {
            ((Stream)stream).Close();
        }

        // The machine-id readers that the fingerprint builders join were lost, and this copy keeps none of them;
        // what they read (WMI classes and properties) was hidden in the other copies, so they answer empty, as the
        // hidden-string stand-ins do.
        internal static string GetIdentifierA()
        {
            return string.Empty;
        }

        internal static string GetIdentifierB()
        {
            return string.Empty;
        }

        internal static string GetIdentifierC()
        {
            return string.Empty;
        }

        internal static string GetIdentifierD()
        {
            return string.Empty;
        }

        internal static string GetIdentifierE()
        {
            return string.Empty;
        }

        internal static string GetIdentifierF()
        {
            return string.Empty;
        }

        internal static string GetIdentifierG()
        {
            return string.Empty;
        }

        internal static string GetIdentifierH()
        {
            return string.Empty;
        }

        internal static string GetIdentifierI()
        {
            return string.Empty;
        }

        internal static string GetIdentifierJ()
        {
            return string.Empty;
        }

        internal static string GetSystemSummary()
        {
            return string.Empty;
        }

        internal static string ResolveFallbackValue()
        {
            return string.Empty;
        }
    }
}
