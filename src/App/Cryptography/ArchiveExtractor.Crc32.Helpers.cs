using System;
using System.Text;

namespace App.Cryptography
{
    internal sealed partial class ArchiveExtractor
    {
        /// <summary>
        /// Lost piece of Crc32: the start-up hooks and the small helpers its methods call.
        /// </summary>
        internal sealed partial class Crc32
        {
            static void mvZIWI2pPWsxpnFAEaK(object instance)
            {
            }

            internal static void RYDmMH2rarpGuTI1pCb()
            {
                AppBootstrap.Bootstrapper.Ae2gUpOzlohnv();
            }

            internal static object s9KFgy2WhHc1x1vgXLn(int value)
            {
                return BitConverter.GetBytes(value);
            }

            internal static uint OUsc6P2hKIani8lfYVD(byte[] data, int startIndex)
            {
                return BitConverter.ToUInt32(data, startIndex);
            }

            /// <summary>
            /// Builds the lookup table for polynomial (once).
            /// </summary>
            internal static void poQHNK2ReMiEs1KcuFZ(uint polynomial)
            {
                InitializeTable(polynomial);
            }

            internal static object Yirrpc2yCgFqodoCuiq()
            {
                return ArchiveExtractor.GetUnicodeEncoding();
            }

            /// <summary>
            /// The checksum of text's bytes in encoding.
            /// </summary>
            internal static object fx(object text, object encoding)
            {
                return ComputeChecksum(((Encoding)encoding).GetBytes((string)text));
            }
        }
    }
}
