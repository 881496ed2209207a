/*
 * Builds a machine code for license checks by joining a NetBIOS adapter address, a WMI network MAC
 * and a disk device ID, each cached in a static field. IsRegisted verifies a Base64 RSA PKCS#1
 * signature over a SHA-1 hash of that code plus a caller-supplied key. The static constructor
 * starts a repeating 15-second timer whose handler rebuilds the code, refilling any cache that is
 * still empty. Instances are validated through LicenseManager, and GetUserMAC resolves a MAC for
 * an IP address through SendARP.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Management;
using System.Runtime.InteropServices;

namespace Ixmefen.Common
{
	/// <summary>
	/// 软件注册类
	/// </summary>
	[System.ComponentModel.LicenseProvider(typeof(Licensing.LicenseKeyProvider))]
	public  class SoftRegister
	{
		#region <Field>

		/// <summary>
		/// Disk identifier cache, shared by GetHardDiskNo and GetHardDiskSerial, so whichever runs
		/// first decides what the other returns.
		/// </summary>
		private static string HarddiskID;
		private static string MacAddress;
		private static string NetbiosMac;
		/// <summary>
		/// Kept in a static field so the periodic rebuild timer stays referenced for the life of
		/// the type.
		/// </summary>
		private static System.Timers.Timer CheckTimer;
		#endregion

		#region <Constructor>

		/// <summary>
		/// 软件注册构造方法
		/// </summary>
		public SoftRegister()
		{
			// LicenseManager.Validate throws a LicenseException if the declared provider grants no
			// license, so construction fails before the instance can be used.
			System.ComponentModel.LicenseManager.Validate(typeof(SoftRegister));
		}
		#endregion

		#region <Property>

		/// <summary>
		/// 取得设备硬盘的卷标号
		/// </summary>
		/// <returns></returns>
		private static string GetHardDiskNo()
		{
			// The WMI lookup runs only while the cache is empty. A failed lookup stores an empty
			// string, so the next call, including the timer's, tries again.
			if (Utils.StrIsNullOrEmpty(HarddiskID))
			{
				try
				{
					HarddiskID = "";
					ManagementClass cimobject = new ManagementClass("Win32_DiskDrive");
					// The object path comes from the string table, and only its DeviceID property
					// is read.
					ManagementObject mo = new ManagementObject(Resources2.StringTable.GetString(28374));
					mo.Get();
					HarddiskID = mo.GetPropertyValue("DeviceID").ToString().Trim();
				}
				catch (System.Exception)
				{
					HarddiskID = "";
				}
			}

			return HarddiskID;
		}

		/// <summary>
		/// 获取硬盘序列
		/// </summary>
		/// <returns></returns>
		private static string GetHardDiskSerial()
		{
			if (Utils.StrIsNullOrEmpty(HarddiskID))
			{
				try
				{
					HarddiskID = "";
					ManagementClass cimobject = new ManagementClass("Win32_diskdrive");
					// Queries the serial number of physical drive 0 only. On failure the cache
					// keeps the empty string set just above.
					ManagementObject cimobject1 = new ManagementObject("win32_physicalmedia.tag=\"\\\\\\\\.\\\\PHYSICALDRIVE0\"");
					cimobject1.Get();
					HarddiskID = cimobject1.Properties["SerialNumber"].Value.ToString().Trim();
				}
				catch
				{
					return HarddiskID;
				}
			}
			return HarddiskID;
		}

		/// <summary>
		/// 获取网卡硬件地址
		/// </summary>
		/// <returns></returns>
		private static string GetMacAddress()
		{
			if (Utils.StrIsNullOrEmpty(MacAddress))
			{

				try
				{
					ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
					ManagementObjectCollection moc = mc.GetInstances();
					string macAddress = null;

					// Only the first returned configuration instance is read, whether or not it
					// has a MAC. A null MacAddress value throws inside the try and ends as "No
					// Mac2".
					if (moc != null && moc.Count > 0)
					{
						foreach (ManagementObject mo in moc)
						{
							macAddress = mo.Properties["MacAddress"].Value.ToString();
							break;
						}
					}

					MacAddress = macAddress;

					// A missing address is stored as the non-empty "No Mac", so the lookup is not
					// repeated.
					if (Utils.StrIsNullOrEmpty(MacAddress))
						MacAddress = "No Mac";
					else
						MacAddress = MacAddress.Trim();
				}
				catch
				{
					MacAddress = "No Mac2";
				}
			}
			return MacAddress;
		}

		/// <summary>
		/// 通过NetBios取得网卡物理地址
		/// </summary>
		/// <returns></returns>
		private static string GetNetbiosMac()
		{
			if (Utils.StrIsNullOrEmpty(NetbiosMac))
			{
				string addr = "";
				try
				{
					// Seeds the cache with a string-table value first, so each early return below
					// yields and keeps that value.
					NetbiosMac = Resources2.StringTable.GetString(28492);
					NCB Ncb = new NCB();
					Ncb.ncb_command = (byte)NCBCONST.NCBENUM;
					int cb = Marshal.SizeOf(typeof(LANA_ENUM));
					Ncb.ncb_buffer = Marshal.AllocHGlobal(cb);
					Ncb.ncb_length = (ushort)cb;
					char uRetCode = Win32API.Netbios(ref Ncb);
					// The LANA list is copied out of unmanaged memory before the buffer is freed.
					// Reversing these two steps would read freed memory.
					LANA_ENUM lenum = (LANA_ENUM)Marshal.PtrToStructure(Ncb.ncb_buffer, typeof(LANA_ENUM));
					Marshal.FreeHGlobal(Ncb.ncb_buffer);
					if (uRetCode != (char)NCBCONST.NRC_GOODRET)
						return NetbiosMac;

					ASTAT Adapter = new ASTAT();
					// Each LANA number gets an NCBRESET followed by an NCBASTAT. A failed reset
					// abandons the whole scan with the seeded value.
					for (int i = 0; i < lenum.length; i++)
					{
						Ncb.ncb_command = (byte)NCBCONST.NCBRESET;
						Ncb.ncb_lana_num = lenum.lana[i];
						uRetCode = Win32API.Netbios(ref Ncb);
						if (uRetCode != (char)NCBCONST.NRC_GOODRET)
							return NetbiosMac;

						Ncb.ncb_command = (byte)NCBCONST.NCBASTAT;
						Ncb.ncb_lana_num = lenum.lana[i];
						Ncb.ncb_callname[0] = (byte)'*';
						// The status buffer holds one ADAPTER_STATUS followed by NUM_NAMEBUF (30)
						// NAME_BUFFER records, which is the layout the adapter-status command
						// fills.
						cb = Marshal.SizeOf(typeof(ADAPTER_STATUS)) + Marshal.SizeOf(typeof(NAME_BUFFER)) * (int)NCBCONST.NUM_NAMEBUF;
						Ncb.ncb_buffer = Marshal.AllocHGlobal(cb);
						Ncb.ncb_length = (ushort)cb;
						uRetCode = Win32API.Netbios(ref Ncb);
						Adapter.adapt = (ADAPTER_STATUS)Marshal.PtrToStructure(Ncb.ncb_buffer, typeof(ADAPTER_STATUS));
						Marshal.FreeHGlobal(Ncb.ncb_buffer);

						if (uRetCode == (char)NCBCONST.NRC_GOODRET)
						{
							if (i > 0)
								addr += Resources2.StringTable.GetString(28502);

							// Formats the six address bytes through a string-table pattern, and
							// the result replaces whatever addr held before.
							addr = string.Format(Resources2.StringTable.GetString(28508),
								Adapter.adapt.adapter_address[0],
								Adapter.adapt.adapter_address[1],
								Adapter.adapt.adapter_address[2],
								Adapter.adapt.adapter_address[3],
								Adapter.adapt.adapter_address[4],
								Adapter.adapt.adapter_address[5]);
						}
					}
				}
				catch
				{
				}

				// Spaces in the formatted text become '0'. If an exception left addr empty, the
				// empty cache means the probe runs again on the next call.
				NetbiosMac = addr.Replace(' ', '0');
			}
			return NetbiosMac;
		}

		/// <summary>
		/// 生成计算机机器码
		/// </summary>
		/// <returns></returns>
		private static string BuildMachineCode()
		{
			// Order is fixed: NetBIOS address, then WMI MAC, then disk ID. Null parts count as
			// empty, and any change in a part changes the code and breaks existing signatures.
			return (GetNetbiosMac() ?? "").Trim() +
				(GetMacAddress() ?? "").Trim() +
				(GetHardDiskNo() ?? "").Trim();
		}
		#endregion

		#region <Method>

		/// <summary>
		/// 得到计算机机器码
		/// </summary>
		/// <returns></returns>
		public static string GetMachineCode()
		{
			return BuildMachineCode();
		}

		/// <summary>
		/// 判断是否已经注册过软件
		/// </summary>
		/// <param name="RegisterCode">注册码</param>
		/// <param name="SystemKey">加密网站密钥</param>
		/// <returns>bool</returns>
		public static bool IsRegisted(string RegisterCode, string SystemKey)
		{
			string PublicKey = "<RSAKeyValue><Modulus>zfN9U2YlOnKWpLuZDbW2/PUQo+vo4UpMr57Ymj6Hi6wBZTyNc2KG5xkGhIyFMzH6p+/h5JhEutowWcXR5Nqc0Q==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
			RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();
			try
			{
				RSA.FromXmlString(PublicKey);

				RSAPKCS1SignatureDeformatter RSAD = new RSAPKCS1SignatureDeformatter(RSA);
				// The hash algorithm name comes from the string table, and it must match the SHA-1
				// digest computed two lines below.
				RSAD.SetHashAlgorithm(Resources2.StringTable.GetString(28004));
				string PhoneUID = GetMachineCode();
				// The signed message is the machine code followed directly by SystemKey,
				// ASCII-encoded with no separator.
				PhoneUID = PhoneUID + SystemKey;
				byte[] rgbHash = new SHA1Managed().ComputeHash(Encoding.ASCII.GetBytes(PhoneUID));
				// A RegisterCode that is not valid Base64 throws a FormatException here, and that
				// exception reaches the caller after the finally block disposes the provider.
				byte[] inArray = Convert.FromBase64String(RegisterCode);
				return RSAD.VerifySignature(rgbHash, inArray);
			}
			finally
			{
				RSA.Dispose();
			}
		}
		#endregion

		#region <Win32Api>

		/// <summary>
		/// SendARP fills pMacAddr with the target's hardware bytes and PhyAddrLen with their count.
		/// </summary>
		[DllImport("Iphlpapi.dll", EntryPoint = "SendARP")]
		private static extern int SendARP(int DestIP, int SrcIP, ref long pMacAddr, ref int PhyAddrLen);

		[DllImport("Ws2_32.dll", EntryPoint = "inet_addr")]
		private static extern int inet_addr(string cp);

		/// <summary>
		/// MAC地址信息结构
		/// </summary>
		[StructLayout(LayoutKind.Auto)]
		public struct ASTAT
		{
			/// <summary>
			/// Receives a copy of the adapter-status block read from the NetBIOS buffer.
			/// </summary>
			public ADAPTER_STATUS adapt;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
			public NAME_BUFFER[] NameBuff;
		}

		/// <summary>
		/// 网线Mac地址结构
		/// </summary>
		public struct ADAPTER_STATUS
		{
			/// <summary>
			/// Field order and sizes mirror the native adapter-status block that PtrToStructure
			/// copies from. Only the first six address bytes are read here.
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
		public struct NAME_BUFFER
		{
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
			public byte[] name;

			public byte name_num;

			public byte name_flags;
		}

		/// <summary>
		/// One count byte followed by up to 254 LANA numbers. GetNetbiosMac iterates only over the
		/// first `length` entries.
		/// </summary>
		public struct LANA_ENUM
		{
			public byte length;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 254)]
			public byte[] lana;
		}

		/// <summary>
		/// NCB Network control block (network primitive), The basic structure for network communications. 
		/// </summary>
		public struct NCB
		{
			public byte ncb_command;
			public byte ncb_retcode;
			public byte ncb_lsn;
			public byte ncb_num;
			public IntPtr ncb_buffer;
			public ushort ncb_length;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
			public byte[] ncb_callname;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
			public byte[] ncb_name;
			public byte ncb_rto;
			public byte ncb_sto;
			public IntPtr ncb_post;
			public byte ncb_lana_num;
			public byte ncb_cmd_cplt;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
			public byte[] ncb_reserve;
			public IntPtr ncb_event;
		}

		/// <summary>
		/// 常量
		/// </summary>
		public enum NCBCONST
		{
			NCBNAMSZ = 16,       // absolute length of a net name 
			MAX_LANA = 254,       // lana's in range 0 to MAX_LANA inclusive 
			NCBENUM = 0x37,      // NCB ENUMERATE LANA NUMBERS 
			NRC_GOODRET = 0x00,  // good return 
			NCBRESET = 0x32,     // NCB RESET 
			NCBASTAT = 0x33,     // NCB ADAPTER STATUS 
			NUM_NAMEBUF = 30,    // length of Names for eath adapter
		}

		/// <summary>
		/// 定义调用API方法
		/// </summary>
		[System.ComponentModel.LicenseProvider(typeof(Licensing.LicenseKeyProvider))]
		public class Win32API
		{
			/// <summary>
			/// 定义API方法，对网卡的控制
			/// </summary>
			/// <param name="ncb"></param>
			/// <returns></returns>
			[DllImport("NETAPI32.DLL")]
			public static extern char Netbios(ref NCB ncb);

			public Win32API()
			{
				System.ComponentModel.LicenseManager.Validate(typeof(Win32API));
			}
		}
		#endregion

		#region <Static>

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static SoftRegister()
		{
			MacAddress = null;
			HarddiskID = null;
			NetbiosMac = null;
			// The interval is in milliseconds: 15000.0 gives a rebuild every 15 seconds, repeated
			// because AutoReset is true.
			CheckTimer = new System.Timers.Timer(15000.0);
			CheckTimer.AutoReset = true;
			CheckTimer.Enabled = true;
			CheckTimer.Elapsed += new System.Timers.ElapsedEventHandler(Start_LicenseCheckEvent);
			CheckTimer.Start();
		}

		private static void Start_LicenseCheckEvent(object sender, System.Timers.ElapsedEventArgs e)
		{
			// The result is discarded. The call only refills any static cache that is still empty.
			BuildMachineCode();
		}
		#endregion

		#region <Dynamic>

		/// <summary>
		/// 得到本台机器的网卡物理地址
		/// </summary>
		/// <param name="IP">本机IP,如果获取目标机器硬件地址提供目标机器IP</param>
		/// <returns>本机MAC地址</returns>
		public string GetUserMAC(string IP)
		{
			try
			{
				// inet_addr turns the dotted string into a network-order address, and a null IP
				// throws inside the try, giving the catch result.
				Int32 ldest = inet_addr(IP.ToString().Trim());
				Int64 macinfo = new Int64();
				Int32 Len = 6;
				SendARP(ldest, 0, ref macinfo, ref Len);
				// The six bytes sit in the low end of the long in wire order, so hex formatting
				// prints them last-to-first and drops leading zero digits.
				string TmpMac = macinfo.ToString("X");
				if (TmpMac == Resources2.StringTable.GetString(28612))
				{
					if (IP == Resources2.StringTable.GetString(28618))
						return Resources2.StringTable.GetString(28640);
					return Resources2.StringTable.GetString(28648);
				}

				// Pads on the left with a string-table value until the text has at least twelve
				// characters.
				while (TmpMac.Length < 12)
					TmpMac = TmpMac.Insert(0, Resources2.StringTable.GetString(28664));

				string MacDest = "";//结果
				// Even indices 0 to 10 take hex pairs, and each is prepended, which reverses the
				// byte order. For "CCBBAA332211" the steps give ":CC", ":BB:CC", …,
				// ":22:33:AA:BB:CC", and finally "11:22:33:AA:BB:CC", where the last pair gets no
				// leading colon.
				for (int sysaddrl = 0; sysaddrl < 11; sysaddrl++)
				{
					if (0 == sysaddrl % 2)
					{
						if (sysaddrl == 10)
							MacDest = MacDest.Insert(0, TmpMac.Substring(sysaddrl, 2));
						else
							MacDest = ":" + MacDest.Insert(0, TmpMac.Substring(sysaddrl, 2));
					}
				}
				return MacDest;
			}
			catch (Exception)
			{
				// Any exception, such as a null IP or a failing native call, yields a fixed
				// string-table value instead of propagating.
				return Resources2.StringTable.GetString(28676);
			}
		}
		#endregion
	}
}
