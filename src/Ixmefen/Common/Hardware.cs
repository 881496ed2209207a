/*
 * Collects identifying values from the local machine and from the web client, and caches each in a
 * static field after its first lookup. GetClientMac turns the requesting client's IP into a MAC
 * address through an ARP request and keeps the last IP/MAC pair. GetMac walks the NetBIOS adapters
 * using the nested interop structs and constants. GetCpuId, GetHDId and GetHardDiskId each read
 * the first WMI processor or disk-drive instance. GetMachineCode joins the NetBIOS MAC, processor
 * id and disk value, encrypts the result with DESEncrypt and caches it. GetClientIP reads request
 * server variables and falls back to the connection's host address.
 */
using System;
using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Web;
using System.Text;

namespace Ixmefen.Common
{
    /// <summary>
    /// 获取硬件的一些信息
    /// </summary>
    public class Hardware
    {
        /// <summary>
        /// Sends an ARP request for destIp and writes up to physAddrLen bytes of the resolved
        /// hardware address into macAddr, with the first address byte in the lowest byte of the
        /// long.
        /// </summary>
        [DllImport("Iphlpapi.dll", EntryPoint = "SendARP")]
        private static extern int SendARP(int destIp, int srcIp, ref long macAddr, ref int physAddrLen);

        /// <summary>
        /// Converts dotted IPv4 text into the network-byte-order 32-bit form that SendARP takes as
        /// destIp.
        /// </summary>
        [DllImport("Ws2_32.dll", EntryPoint = "inet_addr")]
        private static extern int inet_addr(string ip);

        #region 终端MAC地址
        /// <summary>
        /// 获得终端的MAC地址
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetClientMac()
        {
            // The field is read once into a local, so the check and the return use the same tuple.
            // The cache hits only when its stored IP equals the current request's trimmed IP.
            var cachedMac = _clientMacCache;
            if (cachedMac != null && cachedMac.Item1 == Request.GetIP().ToString().Trim())
            {
                return cachedMac.Item2;
            }

            try
            {
                var ip = Request.GetIP();
                var d = inet_addr(ip.ToString().Trim());
                long li = 0;
                // Six bytes is the size of an Ethernet address, which fits inside the 8-byte long
                // passed as the buffer.
                int le = 6;
                SendARP(d, 0, ref li, ref le);
                // Hex formatting drops leading zeros, and those zeros belong to the highest byte,
                // which is the last address byte.
                string mac = li.ToString("X");
                // One particular hex value is answered with one of two table strings, chosen by
                // the client IP. These answers are not cached.
                if (mac == Resources2.StringTable.A4mxlFpkj(46102))
                {
                    if (ip == Resources2.StringTable.A4mxlFpkj(46108))
                    {
                        return Resources2.StringTable.A4mxlFpkj(46130);
                    }
                    return Resources2.StringTable.A4mxlFpkj(46138);
                }
                while (mac.Length < 12)
                {
                    mac = mac.Insert(0, Resources2.StringTable.A4mxlFpkj(46154));
                }
                string newMac = "";
                // Only even i (0,2,4,6,8,10) take a pair, and each pair is prepended, which
                // reverses the byte order. For example, "5E4D3C2B1A00" gives pairs
                // 5E,4D,3C,2B,1A,00 and yields "001A2B3C4D5E".
                for (int i = 0; i < 11; i++)
                {
                    if (0 == i % 2)
                    {
                        newMac = newMac.Insert(0, mac.Substring(i, 2));
                    }
                }
                // Only this successful path updates the cache. The special-case returns and the
                // catch leave the previous pair in place.
                _clientMacCache = Tuple.Create(ip.ToString().Trim(), newMac);
                return newMac;
            }
            catch (System.Exception)
            {
                // Any exception, such as from Request.GetIP or from Substring on short text,
                // yields twelve zeros.
                return "000000000000";
            }
        }
        #endregion

        #region Win32API Class
        /// <summary>
        /// 调用WIN32动态链接库实现硬件信息读取
        /// </summary>
        public class Win32API
        {
            /// <summary>適用介面NetBios
            /// </summary>
            /// <param name="ncb"></param>
            /// <returns></returns>
            [DllImport("NETAPI32.DLL", EntryPoint = "Netbios")]
            public static extern char Netbios(ref NCB ncb);
        }
        #endregion
        #region Netbios 取得MAC地址
        /// <summary>
        /// 生成ASTAT需要的结构
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        public struct ASTAT
        {
            /// <summary>
            /// Adapter status block, followed in memory by the name table. GetMac reads only this
            /// part.
            /// </summary>
            public ADAPTER_STATUS adapt;
            /// <summary>
            /// Thirty entries, matching the NUM_NAMEBUF count that GetMac uses to size the NCBASTAT
            /// buffer.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)NCBCONST.NUM_NAMEBUF)]
            public NAME_BUFFER[] NameBuff;
        }
        /// <summary>
        /// 生成ASTAT需要的结构
        /// </summary>
        public struct NCB
        {
            /// <summary>
            /// Selects the NetBIOS operation. GetMac sets NCBENUM, NCBRESET or NCBASTAT here before
            /// each call.
            /// </summary>
            public byte ncb_command;
            public byte ncb_retcode;
            public byte ncb_lsn;
            public byte ncb_num;
            /// <summary>
            /// Points to unmanaged memory that GetMac allocates before each call and frees straight
            /// after copying the result out.
            /// </summary>
            public IntPtr ncb_buffer;
            public ushort ncb_length;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)NCBCONST.NCBNAMSZ)]
            public byte[] ncb_callname;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)NCBCONST.NCBNAMSZ)]
            public byte[] ncb_name;
            public byte ncb_rto;
            public byte ncb_sto;
            public IntPtr ncb_post;
            /// <summary>
            /// Adapter number that NCBRESET and NCBASTAT act on, taken from LANA_ENUM.lana.
            /// </summary>
            public byte ncb_lana_num;
            public byte ncb_cmd_cplt;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public byte[] ncb_reserve;
            public IntPtr ncb_event;
        }
        /// <summary>
        /// 返回值
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct ADAPTER_STATUS
        {
            /// <summary>
            /// The six bytes of the adapter's hardware address, which GetMac formats as hex.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] adapter_address;
            public byte rev_major;
            public byte reserved0;
            public byte adapter_type;
            public byte rev_minor;
            public ushort duration;
            public ushort frmr_recv;
            public ushort frmr_xmit;
            public ushort iframe_recv_err;
            public ushort xmit_aborts;
            public uint xmit_success;
            public uint recv_success;
            public ushort iframe_xmit_err;
            public ushort recv_buff_unavail;
            public ushort t1_timeouts;
            public ushort ti_timeouts;
            public uint reserved1;
            public ushort free_ncbs;
            public ushort max_cfg_ncbs;
            public ushort max_ncbs;
            public ushort xmit_buf_unavail;
            public ushort max_dgram_size;
            public ushort pending_sess;
            public ushort max_cfg_sess;
            public ushort max_sess;
            public ushort max_sess_pkt_size;
            public ushort name_count;
        }
        /// <summary>
        /// 生成ASTAT需要的结构
        /// </summary>
        public struct NAME_BUFFER
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)NCBCONST.NCBNAMSZ)]
            public byte[] name;
            public byte name_num;
            public byte name_flags;
        }
        /// <summary>
        /// 生成ASTAT需要的结构
        /// </summary>
        public struct LANA_ENUM
        {
            /// <summary>
            /// Number of valid entries at the start of lana. GetMac loops over exactly this many.
            /// </summary>
            public byte length;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)NCBCONST.MAX_LANA)]
            public byte[] lana;
        }
        /// <summary>
        /// Netbios 常量
        /// </summary>
        public enum NCBCONST : int
        {
            /// <summary>
            /// Fixed NetBIOS name length, used for the name and call-name arrays.
            /// </summary>
            NCBNAMSZ = 16,
            MAX_LANA = 254,
            /// <summary>
            /// NCBENUM, NCBRESET and NCBASTAT are the command codes for enumerate, reset and
            /// adapter status. NRC_GOODRET is the success return code.
            /// </summary>
            NCBENUM = 55,
            NRC_GOODRET = 0,
            NCBRESET = 50,
            NCBASTAT = 51,
            NUM_NAMEBUF = 30,
        }
        #endregion

        #region 调用Netbios取得MAC地址
        /// <summary>
        /// Get mac via Netbios
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMac()
        {
            // Once set, the value is returned on every later call, including the table strings
            // cached on failure.
            if (_macAddress != null)
            {
                return _macAddress;
            }

            string macAddress = "";
            try
            {
                NCB Ncb = new NCB();
                char uRetCode;
                LANA_ENUM lenum;
                ASTAT adapter = new ASTAT();

                // First lists the adapter numbers into a buffer sized exactly to LANA_ENUM.
                Ncb.ncb_command = (int)NCBCONST.NCBENUM;
                int enumSize = Marshal.SizeOf(typeof(LANA_ENUM));
                Ncb.ncb_buffer = Marshal.AllocHGlobal(enumSize);
                Ncb.ncb_length = (ushort)enumSize;
                uRetCode = Win32API.Netbios(ref Ncb);
                // The result is copied into a managed struct before the buffer is freed, because
                // the pointer is invalid afterwards.
                lenum = (LANA_ENUM)Marshal.PtrToStructure(Ncb.ncb_buffer, typeof(LANA_ENUM));
                Marshal.FreeHGlobal(Ncb.ncb_buffer);
                // If enumeration fails, a table string is cached and returned and no adapter is
                // queried.
                if (uRetCode != (int)NCBCONST.NRC_GOODRET)
                {
                    _macAddress = Resources2.StringTable.A4mxlFpkj(46192);
                    return _macAddress;
                }
                // Each adapter is reset before its status is asked for. A failed reset on any
                // adapter ends the whole method with a table string.
                for (int i = 0; i < lenum.length; i++)
                {
                    Ncb.ncb_command = (int)NCBCONST.NCBRESET;
                    Ncb.ncb_lana_num = lenum.lana[i];
                    uRetCode = Win32API.Netbios(ref Ncb);
                    if (uRetCode != (int)NCBCONST.NRC_GOODRET)
                    {
                        _macAddress = Resources2.StringTable.A4mxlFpkj(46218);
                        return _macAddress;
                    }

                    Ncb.ncb_command = (int)NCBCONST.NCBASTAT;
                    Ncb.ncb_lana_num = lenum.lana[i];
                    // An asterisk as the first call-name byte asks for the status of the local
                    // adapter.
                    Ncb.ncb_callname[0] = (int)'*';
                    int structSize = Marshal.SizeOf(typeof(ADAPTER_STATUS));
                    int iLength = Marshal.SizeOf(typeof(NAME_BUFFER));
                    // The buffer holds the status block plus thirty name entries, mirroring the
                    // ASTAT layout.
                    int bufferSize = structSize + iLength * (int)NCBCONST.NUM_NAMEBUF;
                    Ncb.ncb_buffer = Marshal.AllocHGlobal(bufferSize);
                    Ncb.ncb_length = (ushort)bufferSize;
                    uRetCode = Win32API.Netbios(ref Ncb);
                    adapter.adapt = (ADAPTER_STATUS)Marshal.PtrToStructure(Ncb.ncb_buffer, typeof(ADAPTER_STATUS));
                    Marshal.FreeHGlobal(Ncb.ncb_buffer);
                    // A successful call overwrites macAddress, so with several adapters the last
                    // one that succeeds wins. If lanas 0 and 3 both succeed, the result is lana
                    // 3's address.
                    if (uRetCode == (int)NCBCONST.NRC_GOODRET)
                    {
                        // Each byte is written as two uppercase hex digits, giving 12 characters
                        // with no separators.
                        macAddress = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}",
                                        adapter.adapt.adapter_address[0],
                                        adapter.adapt.adapter_address[1],
                                        adapter.adapt.adapter_address[2],
                                        adapter.adapt.adapter_address[3],
                                        adapter.adapt.adapter_address[4],
                                        adapter.adapt.adapter_address[5]);
                    }
                }
            }
            catch
            {
                _macAddress = "000000000000";
            }
            // If no adapter returns success, macAddress is still empty and the empty string is
            // what gets cached.
            _macAddress = macAddress.Replace(' ', '0');
            return _macAddress;
        }
        #endregion

        #region 读取CPU序列号
        /// <summary>
        /// 获取CPU序列号
        /// </summary>
        /// <returns>string</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCpuId()
        {
            // A cached id, or the cached error text, is returned without querying WMI again.
            if (_cpuId != null)
            {
                return _cpuId;
            }

            try
            {
                var cimobject = new ManagementClass("Win32_Processor");
                var moc = cimobject.GetInstances();

                string strCpuId = null;
                // Only the first processor instance is read. The loop breaks straight after it.
                foreach (ManagementObject mo in moc)
                {
                    strCpuId = mo.Properties["ProcessorId"].Value.ToString();
                    break;
                }

                // With no instances, strCpuId stays null, the cache stays unset, and the next call
                // queries again.
                _cpuId = strCpuId;

                return strCpuId;
            }
            catch
            {
                // The error text is cached, so a failed query is not retried for the life of the
                // process.
                _cpuId = "Error CPUID";
                return _cpuId;
            }
        }
        #endregion

        #region  读取硬盘标识
        /// <summary>
        /// 获取HDid
        /// </summary>
        /// <returns>string</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetHDId()
        {
            if (_HDId != null)
            {
                return _HDId;
            }

            try
            {
                var cimobject = new ManagementClass("Win32_DiskDrive");
                var moc = cimobject.GetInstances();

                string strHDid = null;
                foreach (ManagementObject mo in moc)
                {
                    // Uses the Model property of the first disk drive instance only.
                    strHDid = mo.Properties["Model"].Value.ToString();
                    break;
                }

                _HDId = strHDid;

                return strHDid;
            }
            catch
            {
                _HDId = "Error HDID";
                return _HDId;
            }
        }
        #endregion

        #region 获取硬盘ID
        /// <summary>
        /// 获取indexSerialNumber
        /// </summary>
        /// <returns>string</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetHardDiskId()
        {
            if (_HarddiskId != null)
            {
                return _HarddiskId;
            }

            try
            {
                var strHarddiskId = "";
                var searcher = new ManagementClass("Win32_DiskDrive");
                var moc = searcher.GetInstances();
                foreach (ManagementObject wmi in moc)
                {
                    // The property value is cast straight to string. A null value leaves the cache
                    // unset, so the next call queries again.
                    strHarddiskId = (string)wmi.Properties["indexSerialNumber"].Value;
                    break;
                }

                _HarddiskId = strHarddiskId;
                return strHarddiskId;
            }
            catch
            {
                _HarddiskId = "Error HarddiskId";
                return _HarddiskId;
            }
        }

        #endregion

        #region 获取用户计算机的ID
        /// <summary>
        /// 获取机器码
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMachineCode()
        {
            // The result comes entirely from GetANum, which also does the caching.
            var machineCode = GetANum();

            return machineCode;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetANum()
        {
            // The combined code is cached separately from its parts, so it is computed only once
            // per process.
            if (_machineCode != null)
            {
                return _machineCode;
            }

            String macId = GetMac();
            String cpuId = GetCpuId();
            String diskID = GetHardDiskId();

            // Null parts become empty strings, so the join order (MAC, then CPU, then disk) stays
            // fixed.
            macId = macId != null ? macId.Trim() : "";
            cpuId = cpuId != null ? cpuId.Trim() : "";
            diskID = diskID != null ? diskID.Trim() : "";

            // The joined text, for example "001A2B3C4D5E" + cpu id + disk value, is passed to
            // DESEncrypt.Encrypt, and that result is cached.
            _machineCode = DESEncrypt.Encrypt(macId + cpuId + diskID);

            return _machineCode;
        }
        #endregion

        #region 获取用户端的IP
        /// <summary>
        /// 获取用户端的IP
        /// </summary>
        /// <returns>string</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetClientIP()
        {
            // Reads the server variable whose name is given as ASCII bytes. This requires
            // HttpContext.Current, so the method only works inside a request.
            string ip = HttpContext.Current.Request.ServerVariables[Encoding.ASCII.GetString(new byte[]
				{
					72,
					84,
					84,
					80,
					95,
					88,
					95,
					70,
					79,
					82,
					87,
					65,
					82,
					68,
					69,
					68,
					95,
					70,
					79,
					82
				})];

            // A null or empty first variable falls back to a second server variable named by a
            // table string.
            if (ip == null || ip == string.Empty)
            {
                ip = HttpContext.Current.Request.ServerVariables[Resources2.StringTable.A4mxlFpkj(46652)];
            }

            string result;

            if (ip != null && ip != string.Empty)
            {
                result = ip;
            }
            else
            {
                // If both variables are empty, the connection's remote address is used.
                result = HttpContext.Current.Request.UserHostAddress;
            }

            return result;
        }
        #endregion

        /// <summary>
        /// Runs once before the class is first used and leaves all five string caches unset, so
        /// each getter does its own lookup on its first call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		static Hardware()
		{
			Hardware._macAddress = null;
			Hardware._HDId = null;
			Hardware._HarddiskId = null;
			Hardware._cpuId = null;
			Hardware._machineCode = null;
		}

		/// <summary>
		/// Holds the last trimmed client IP with its MAC. It is shared by all requests, so a
		/// request from a different IP replaces it.
		/// </summary>
		private static Tuple<string, string> _clientMacCache;

		/// <summary>
		/// NetBIOS MAC cache used by GetMac and by the machine code.
		/// </summary>
		private static string _macAddress;

		private static string _HDId;

		/// <summary>
		/// Disk value cache written by GetHardDiskId, separate from the Model cache in _HDId.
		/// </summary>
		private static string _HarddiskId;

		private static string _cpuId;

		/// <summary>
		/// Encrypted machine code cache filled by GetANum.
		/// </summary>
		private static string _machineCode;
    }
}
