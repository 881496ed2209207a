using System;

namespace App.Cryptography
{
    internal sealed partial class ArchiveExtractor
    {
        #region 公共类

        internal sealed partial class Crc32
        {
            /// <summary>
            /// CRC查找表大小
            /// </summary>
            public const int TableSize = 256;

            /// <summary>
            /// 默认种子
            /// </summary>
            [System.CLSCompliant(false)]
            public const uint DefaultPolynomial = 3988292384u;

            /// <summary>
            /// CRC查找表
            /// </summary>
            private static uint[] crcTable;

            /// <summary>
            /// 缺省种子
            /// </summary>
            private static uint activePolynomial;

            /// <summary>
            /// 查找表初始化状态
            /// </summary>
            private static bool initialized = false;

            /// <summary>
            /// CRC32计算标准
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private Crc32()
            {
                AppBootstrap.Bootstrapper.Ae2gUpOzlohnv();
                mvZIWI2pPWsxpnFAEaK(this);
            }

            /// <summary>
            /// 创建查找表并设置缺省种子
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static Crc32()
            {
                RYDmMH2rarpGuTI1pCb();
                crcTable = new uint[ArchiveExtractor.Crc32.TableSize];
                activePolynomial = ArchiveExtractor.Crc32.DefaultPolynomial;
            }

            /// <summary>
            /// 初始化状态
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static bool IsInitialized()
            {
                return initialized;
            }

            /// <summary>
            /// 获取缺省种子
            /// </summary>
            /// <value>缺省种子 (默认种子为: 3988292384)</value>
            [System.CLSCompliant(false)]
            public static uint CurrentPolynomial
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return activePolynomial;
                }
            }

            /// <summary>
            /// 设置种子并初始化查找表 (已初始化时不做任何操作)
            /// </summary>
            /// <param name="polynomial">种子</param>
            [System.CLSCompliant(false)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void InitializeTable(uint polynomial)
            {
                
                uint xn;
                uint yn;
                uint zn;
                if (!initialized)
                {
                    for (xn = 0; xn < 256; xn++)
                    {
                        yn = xn;
                        for (zn = 8; zn > 0; zn--)
                        {
                            if ((yn & 1) == 1)
                            {
                                yn = (yn >> 1) ^ polynomial;
                            }
                            else
                            {
                                yn >>= 1;
                            }
                        }
                        crcTable[xn] = yn;
                    }
                    activePolynomial = polynomial;
                    initialized = true;

                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void EmitChecksum(int value)
            {
                byte[] data = (byte[])s9KFgy2WhHc1x1vgXLn(value);
                uint crc = OUsc6P2hKIani8lfYVD(data, 0);
                poQHNK2ReMiEs1KcuFZ(crc);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void EmitValue(long value)
            {
                uint o = (uint)(value & 0xffffffff);
                poQHNK2ReMiEs1KcuFZ(o);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void EmitDefault()
            {
                poQHNK2ReMiEs1KcuFZ(ArchiveExtractor.Crc32.DefaultPolynomial);
            }

            /// <summary>
            /// 生成CRC32
            /// </summary>
            /// <param name="data">数据</param>
            /// <returns>CRC32</returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static byte[] ComputeChecksum(byte[] data)
            {
                byte[] result;
                uint checksum;
                uint length, index, crc;

                if (!initialized)
                {
                    throw new InvalidOperationException("未初始化CRC32查找表");
                }

                length = (uint)data.Length;
                crc = 0xffffffff;
                for (index = 0; index < length;)
                {
                    crc = (crc >> 8) ^ crcTable[(data[index] ^ crc) & 0xff];
                    index += 1;
                }

                // 处理数据
                checksum = crc ^ 0xffffffff;
                result = BitConverter.GetBytes(checksum);
                return result;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static byte[] ParseBytes(string text)
            {
                return (byte[])fx(text, Yirrpc2yCgFqodoCuiq());
            }
        }

        #endregion
    }
}
