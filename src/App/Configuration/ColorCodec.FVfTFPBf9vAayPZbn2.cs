using System;

namespace App.Configuration
{
    internal sealed partial class ColorCodec
    {
        /// <summary>
        /// Lost piece of ColorCodec: the error ConfigReader throws on a malformed line.
        /// </summary>
        internal class FVfTFPBf9vAayPZbn2 : Exception
        {
            public FVfTFPBf9vAayPZbn2(ConfigReader reader, string message)
                : base(message)
            {
            }
        }
    }
}
