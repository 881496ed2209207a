using System.Collections.Generic;
using System.IO;

namespace App.Configuration
{
    internal sealed partial class ColorCodec
    {
        /// <summary>
        /// Lost piece of ColorCodec: the system report WriteFile saves, lines of "[section]" and "key=value"
        /// (the form ConfigReader reads).
        /// </summary>
        internal class ArchiveReader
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
