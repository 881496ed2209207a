/*
 * Reads values from WMI classes through System.Management, gathers them into an Archive of
 * ReportEntry records, and converts between byte arrays, strings and dates.
 * GetFirstNonEmptyProperty scans every instance of one class for the first non-empty property
 * value, while CollectSystemInfo reads the first instance of each of three classes into its own
 * entry. GetHexDigest and ToHexString format each byte and fold the pieces into one string through
 * id. EncodeDate packs a date into four bytes, and DecodeDate turns three-character groups back
 * into bytes and passes them through RunStreamStepA before building a DateTime. WMI failures are
 * swallowed, so callers get an empty string or a partly filled Archive instead of an exception.
 */
using System;
using System.IO;
using System.Management;
using System.Runtime.CompilerServices;
using Resources2;

namespace App.Cryptography
{
    using StringTable = Resources2.StringTable;

    internal sealed partial class Catalog
    {
        // Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetCachedValue()
        {
            // The first call runs D0uqKbLBAsUm87N5W6F and stores its result. Later calls return
            // the stored string without calling it again.
            if (!CachedStringReady12)
            {
                CachedString12 = (string) D0uqKbLBAsUm87N5W6F();
                CachedStringReady12 = true;
            }
            return CachedString12;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetFirstNonEmptyProperty()
        {
            string str2;
            // The outer catch covers creating the class, fetching instances and enumerating them,
            // so any of these failing makes the method return "".
            try
            {
                string str = string.Empty;
                ManagementClass obj2 = new ManagementClass(StringTable.lMtlC009t(58276));
                ManagementObjectCollection instances = obj2.GetInstances();
                ManagementObjectCollection.ManagementObjectEnumerator enumerator = instances.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        ManagementObject current = (ManagementObject) enumerator.Current;
                        // A failure while reading one instance's properties is dropped here, and
                        // the loop moves on to the next instance.
                        try
                        {
                            // str stays empty until a usable value is found. The break below ends
                            // the scan at the first one, so later instances are never read.
                            if (str == string.Empty)
                            {
                                if (current.Properties[StringTable.lMtlC009t(58310)] != null && current.Properties[StringTable.lMtlC009t(58338)].Value != null)
                                {
                                    str = current.Properties[StringTable.lMtlC009t(58366)].Value.ToString();
                                    // A value whose string form has zero length does not count.
                                    // str is reset so the next instance can still supply one.
                                    if (str.Length != 0)
                                    {
                                        break;
                                    }
                                    str = string.Empty;
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                finally
                {
                    // The enumerator is disposed whether the loop ends by break, by exhaustion, or
                    // by an exception.
                    if (enumerator != null)
                    {
                        enumerator.Dispose();
                    }
                }
                if (str == string.Empty)
                {
                    str = "";
                }
                str2 = str;
            }
            catch
            {
                str2 = "";
            }
            return str2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Archive CollectSystemInfo()
        {
            // The Archive is returned even when all three queries fail. It then holds only what
            // its constructor puts in it.
            Archive info = new Archive();
            ManagementObjectCollection instances = null;
            ManagementClass class2 = null;
            try
            {
                // Each of the three queries has its own try/catch, so a failure in one class does
                // not stop the others from adding their entries.
                class2 = new ManagementClass(StringTable.lMtlC009t(58394));
                instances = class2.GetInstances();
                ManagementObjectCollection.ManagementObjectEnumerator enumerator = instances.GetEnumerator();
                try
                {
                    // Only the first instance is read, because this is an if and not a loop. A
                    // class with no instances adds no entry.
                    if (enumerator.MoveNext())
                    {
                        ManagementObject current = (ManagementObject) enumerator.Current;
                        ReportEntry entry = new ReportEntry(StringTable.lMtlC009t(58418));
                        // When a property's Value is null, lm is still called, with a different
                        // table string and two empty strings. Each field therefore gets a record
                        // either way.
                        if (current.Properties[StringTable.lMtlC009t(58430)].Value == null)
                        {
                            entry.lm(StringTable.lMtlC009t(58514), "", "");
                        }
                        else
                        {
                            entry.lm(StringTable.lMtlC009t(58458), current.Properties[StringTable.lMtlC009t(58486)].Value.ToString(), "");
                        }
                        if (current.Properties[StringTable.lMtlC009t(58542)].Value == null)
                        {
                            entry.lm(StringTable.lMtlC009t(58596), "", "");
                        }
                        else
                        {
                            entry.lm(StringTable.lMtlC009t(58560), current.Properties[StringTable.lMtlC009t(58578)].Value.ToString(), "");
                        }
                        if (current.Properties[StringTable.lMtlC009t(58614)].Value == null)
                        {
                            entry.lm(StringTable.lMtlC009t(58728), "", "");
                        }
                        else
                        {
                            entry.lm(StringTable.lMtlC009t(58652), current.Properties[StringTable.lMtlC009t(58690)].Value.ToString(), "");
                        }
                        ((FFiawXIra7QwrdtMRL) info.tB3IAnbl0()).gZR9qfDD9(entry);
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        enumerator.Dispose();
                    }
                }
            }
            catch
            {
            }
            try
            {
                // class2 and instances are reused from the first block. The enumerator is new, and
                // it is disposed in its own finally.
                class2 = new ManagementClass(StringTable.lMtlC009t(58766));
                instances = class2.GetInstances();
                ManagementObjectCollection.ManagementObjectEnumerator enumerator = instances.GetEnumerator();
                try
                {
                    // Same pattern as the first block: one instance and one ReportEntry, with one
                    // lm call per property, for a single property here.
                    if (enumerator.MoveNext())
                    {
                        ManagementObject obj3 = (ManagementObject) enumerator.Current;
                        ReportEntry entry = new ReportEntry(StringTable.lMtlC009t(58800));
                        if (obj3.Properties[StringTable.lMtlC009t(58814)].Value == null)
                        {
                            entry.lm(StringTable.lMtlC009t(58898), "", "");
                        }
                        else
                        {
                            entry.lm(StringTable.lMtlC009t(58842), obj3.Properties[StringTable.lMtlC009t(58870)].Value.ToString(), "");
                        }
                        ((FFiawXIra7QwrdtMRL) info.tB3IAnbl0()).gZR9qfDD9(entry);
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        enumerator.Dispose();
                    }
                }
            }
            catch
            {
            }
            try
            {
                class2 = new ManagementClass(StringTable.lMtlC009t(58926));
                instances = class2.GetInstances();
                ManagementObjectCollection.ManagementObjectEnumerator enumerator = instances.GetEnumerator();
                try
                {
                    // Reads three properties from the first instance of the third class, with the
                    // same null handling as above.
                    if (enumerator.MoveNext())
                    {
                        ManagementObject obj5 = (ManagementObject) enumerator.Current;
                        ReportEntry entry = new ReportEntry(StringTable.lMtlC009t(58960));
                        if (obj5.Properties[StringTable.lMtlC009t(58982)].Value == null)
                        {
                            entry.lm(StringTable.lMtlC009t(59066), "", "");
                        }
                        else
                        {
                            entry.lm(StringTable.lMtlC009t(59010), obj5.Properties[StringTable.lMtlC009t(59038)].Value.ToString(), "");
                        }
                        if (obj5.Properties[StringTable.lMtlC009t(59094)].Value == null)
                        {
                            entry.lm(StringTable.lMtlC009t(59130), "", "");
                        }
                        else
                        {
                            entry.lm(StringTable.lMtlC009t(59106), obj5.Properties[StringTable.lMtlC009t(59118)].Value.ToString(), "");
                        }
                        if (obj5.Properties[StringTable.lMtlC009t(59142)].Value == null)
                        {
                            entry.lm(StringTable.lMtlC009t(59220), "", "");
                        }
                        else
                        {
                            entry.lm(StringTable.lMtlC009t(59168), obj5.Properties[StringTable.lMtlC009t(59194)].Value.ToString(), "");
                        }
                        ((FFiawXIra7QwrdtMRL) info.tB3IAnbl0()).gZR9qfDD9(entry);
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        enumerator.Dispose();
                    }
                }
            }
            catch
            {
            }
            // Entries appear in query order, and only for the classes that returned at least one
            // instance without throwing.
            return info;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetHexDigest()
        {
            // The digest depends only on what BuildSystemReport returns. An empty array gives "".
            byte[] report = BuildSystemReport();
            string str = "";
            for (int index = 0; index < report.Length; index++)
            {
                // Each byte is formatted with a format string from the table, and id is called
                // with the running string and that piece. Its result becomes the new running
                // string.
                str = (string) id(str, report[index].ToString(StringTable.lMtlC009t(59246)));
            }
            return str;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string EncodeDate(DateTime dtime)
        {
            byte[] regCode = new byte[4];
            // The year is formatted and then sliced at offsets 0 and 2, with 2 as the other
            // argument both times. Each slice is parsed into its own byte, so the year takes two
            // of the four bytes.
            regCode[0] = ParseByte(SliceString(dtime.Year.ToString(StringTable.lMtlC009t(59254)), 0, 2));
            regCode[1] = ParseByte(SliceString(dtime.Year.ToString(StringTable.lMtlC009t(59262)), 2, 2));
            // Month (1 to 12) and day (1 to 31) each fit in one byte.
            regCode[2] = ToByte(dtime.Month);
            regCode[3] = ToByte(dtime.Day);
            // The four bytes are turned into the returned string by q3RRbhLYsGssfseiTBb.
            // DecodeDate expects that string in groups of three characters.
            return (string) q3RRbhLYsGssfseiTBb(regCode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime DecodeDate(string StrTime)
        {
            // Integer division drops any trailing one or two characters. For example, a
            // 12-character string gives 4 bytes, read from offsets 0, 3, 6 and 9.
            byte[] buffer = new byte[StrTime.Length / 3];
            for (int index = 0; index < (StrTime.Length / 3); index++)
            {
                buffer[index] = ParseByte(SliceString(StrTime, index * 3, 3));
            }
            MemoryStream strm = new MemoryStream();
            strm.Write(buffer, 0, buffer.Length);
            // The stream is rewound after writing so that RunStreamStepA reads the bytes from the
            // start.
            SetStreamPosition(strm, 0L);
            buffer = (byte[]) RunStreamStepA(new Catalog(), strm, true);
            // The year is rebuilt by formatting the first two bytes, joining the two strings and
            // parsing the result. Bytes 2 and 3 become month and day. If fewer than four bytes
            // come back, the indexing throws, and an out-of-range month or day makes the DateTime
            // constructor throw.
            return new DateTime(ParseInt(string.Concat(buffer[0].ToString(StringTable.lMtlC009t(59270)), buffer[1].ToString(StringTable.lMtlC009t(59278)))), buffer[2], buffer[3]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToHexString(byte[] Bytes)
        {
            string str = "";
            // An empty array returns "". Otherwise the pieces are folded in array order, as in
            // GetHexDigest.
            for (int index = 0; index < Bytes.Length; index++)
            {
                str = (string) id(str, Bytes[index].ToString(StringTable.lMtlC009t(59286)));
            }
            return str;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string PackBytesToString(byte[] RegisterInfo)
        {
            MemoryStream strm = new MemoryStream();
            strm.Write(RegisterInfo, 0, RegisterInfo.Length);
            // The stream is rewound so that RunStreamStepB sees the whole array, starting from the
            // first byte.
            SetStreamPosition(strm, 0L);
            Catalog catalog = new Catalog();
            // Each call uses a fresh Catalog instance. RunStreamStepB's result is passed to
            // DecodeBytes, and its result is cast to string.
            return (string) DecodeBytes(RunStreamStepB(catalog, strm, true));
        }
    }
}
