using System;

namespace App.Cryptography
{
    internal sealed partial class ArchiveExtractor
    {
        /// <summary>
        /// Lost piece of ArchiveExtractor: the error KeyValueReader throws on a malformed line.
        /// </summary>
        internal class ParseException : Exception
        {
            public ParseException(KeyValueReader reader, string message)
                : base(message)
            {
            }
        }
    }
}
