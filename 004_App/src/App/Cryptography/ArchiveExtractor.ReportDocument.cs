using System.Collections.Generic;
using System.IO;

namespace App.Cryptography
{
    internal sealed partial class ArchiveExtractor
    {
        /// <summary>
        /// Lost piece of ArchiveExtractor: the system report SaveToFile writes, lines of "[section]" and
        /// "key=value" (the form KeyValueReader reads).
        /// </summary>
        internal class ReportDocument
        {
            internal readonly List<string> Lines = new List<string>();

            internal byte[] ToBytes()
            {
                MemoryStream stream = new MemoryStream();
                StreamWriter writer = new StreamWriter(stream);
                foreach (string line in Lines)
                {
                    writer.WriteLine(line);
                }
                writer.Flush();
                return stream.ToArray();
            }
        }
    }
}
