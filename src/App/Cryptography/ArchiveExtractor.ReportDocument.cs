namespace App.Cryptography
{
    internal sealed partial class ArchiveExtractor
    {
        /// <summary>
        /// Lost piece of ArchiveExtractor: the system report SaveToFile writes; the same report as 001's
        /// ColorCodec.ArchiveReader (lines of "[section]" and "key=value", the form KeyValueReader reads).
        /// </summary>
        internal class ReportDocument : App.Configuration.ColorCodec.ArchiveReader
        {
        }
    }
}
