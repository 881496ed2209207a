#pragma warning disable 

using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Management;
using System.Runtime.CompilerServices;
using Records;
using _Word = Microsoft.Office.Interop.Word._Application;


namespace Records
{
	sealed partial class CodecHelpers
	{
		/// <summary>
		/// Returns the first non-empty value found among the instances, or "" when none has one. It
		/// never throws, because any failure of the query falls through to the outer catch.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private static string QueryBoardSerial ()
		{
			string text;
			ManagementClass managementClass;
			ManagementObjectCollection managementObjectCollection;
			ManagementObject managementObject;
			string result;
			try
			{
				text = string.Empty;
				managementClass = new ManagementClass(Resources2.StringTable.A4mxlFpkj(63036));
				managementObjectCollection = managementClass.GetInstances();
				ManagementObjectCollection.ManagementObjectEnumerator enumerator = managementObjectCollection.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						managementObject = (ManagementObject)enumerator.Current;
						// Errors from one instance are swallowed, so a bad instance only skips to
						// the next one instead of ending the scan.
						try
						{
							if (managementObject.Properties[Resources2.StringTable.A4mxlFpkj(63070)] != null)
							{
								if (managementObject.Properties[Resources2.StringTable.A4mxlFpkj(63088)].Value != null && text == string.Empty)
								{
									text = managementObject.Properties[Resources2.StringTable.A4mxlFpkj(63106)].Value.ToString();
									if (text.Length != 0)
									{
										break;
									}
									// An instance whose value is empty text does not count, so the
									// scan goes on to the next instance.
									text = string.Empty;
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
					if (enumerator != null)
					{
						enumerator.Dispose();
					}
				}
				if (Operators.CompareString(text, "", false) == 0)
				{
					text = "";
				}
				result = text;
			}
			catch
			{
				result = "";
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)] private static string GetBoardSerial ()
		{
			// The flag is set even when the query returned "", so an empty result is cached too
			// and the query never runs again in this process.
			if (!EleventhFlag)
			{
				EleventhText = QueryBoardSerial();
				EleventhFlag = true;
			}
			return EleventhText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)] private static string QueryBiosSerial ()
		{
			string text;
			ManagementClass managementClass;
			ManagementObjectCollection managementObjectCollection;
			ManagementObject managementObject;
			string result;
			try
			{
				text = string.Empty;
				managementClass = new ManagementClass(Resources2.StringTable.A4mxlFpkj(63124));
				managementObjectCollection = managementClass.GetInstances();
				ManagementObjectCollection.ManagementObjectEnumerator enumerator = managementObjectCollection.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						managementObject = (ManagementObject)enumerator.Current;
						try
						{
							if (text == string.Empty)
							{
								if (managementObject.Properties[Resources2.StringTable.A4mxlFpkj(63158)] != null)
								{
									if (managementObject.Properties[Resources2.StringTable.A4mxlFpkj(63186)].Value != null)
									{
										text = managementObject.Properties[Resources2.StringTable.A4mxlFpkj(63214)].Value.ToString();
										if (text.Length != 0)
										{
											break;
										}
										text = string.Empty;
									}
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
					if (enumerator != null)
					{
						enumerator.Dispose();
					}
				}
				if (Operators.CompareString(text, "", false) == 0)
				{
					text = "";
				}
				result = text;
			}
			catch
			{
				result = "";
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)] private static string GetProcessorId ()
		{
			// Same caching as the board serial: one query per process, and an empty result is
			// kept.
			if (!LookupCache12Ready)
			{
				LookupCache12 = QueryProcessorId();
				LookupCache12Ready = true;
			}
			return LookupCache12;
		}

		/// <summary>
		/// Uses the same scan rules as the board and BIOS queries: first non-empty value wins,
		/// errors per instance are skipped, and any other failure gives "".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private static string QueryProcessorId ()
		{
			string text;
			ManagementClass managementClass;
			ManagementObjectCollection managementObjectCollection;
			ManagementObject managementObject;
			string result;
			try
			{
				text = string.Empty;
				managementClass = new ManagementClass(Resources2.StringTable.A4mxlFpkj(63242));
				managementObjectCollection = managementClass.GetInstances();
				ManagementObjectCollection.ManagementObjectEnumerator enumerator = managementObjectCollection.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						managementObject = (ManagementObject)enumerator.Current;
						try
						{
							if (Operators.CompareString(text, string.Empty, false) == 0)
							{
								if (managementObject.Properties[Resources2.StringTable.A4mxlFpkj(63276)] != null)
								{
									if (managementObject.Properties[Resources2.StringTable.A4mxlFpkj(63304)].Value != null)
									{
										text = managementObject.Properties[Resources2.StringTable.A4mxlFpkj(63332)].Value.ToString();
										if (text.Length != 0)
										{
											break;
										}
										text = string.Empty;
									}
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
					if (enumerator != null)
					{
						enumerator.Dispose();
					}
				}
				if (Operators.CompareString(text, "", false) == 0)
				{
					text = "";
				}
				result = text;
			}
			catch
			{
				result = "";
			}
			return result;
		}

		/// <summary>
		/// Each of the three queries has its own try block, so if one class cannot be read, the
		/// entries from the others are still added. A report with no entries is returned if all
		/// three fail.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] internal static CodecHelpers.Document2 CollectHardwareReport ()
		{
			CodecHelpers.Document2 report = new CodecHelpers.Document2();
			ManagementClass managementClass = null;
			ManagementObjectCollection managementObjectCollection = null;
			try
			{
				managementClass = new ManagementClass(Resources2.StringTable.A4mxlFpkj(63360));
				managementObjectCollection = managementClass.GetInstances();
				ManagementObjectCollection.ManagementObjectEnumerator boardEnumerator = managementObjectCollection.GetEnumerator();
				try
				{
					// Only the first instance of each class is read. Any further instances are
					// ignored.
					if (boardEnumerator.MoveNext())
					{
						ManagementObject managementObject = (ManagementObject)boardEnumerator.Current;
						CodecHelpers.ConfigStore configStore = new CodecHelpers.ConfigStore(Resources2.StringTable.A4mxlFpkj(63384));
						if (managementObject.Properties[Resources2.StringTable.A4mxlFpkj(63396)].Value != null)
						{
							ConfigureKeyring(configStore, Resources2.StringTable.A4mxlFpkj(63424), managementObject.Properties[Resources2.StringTable.A4mxlFpkj(63452)].Value.ToString(), "");
						}
						else
						{
							// A missing value is still stored as "", so the entry always has the
							// same keys whatever the machine reports.
							ConfigureKeyring(configStore, Resources2.StringTable.A4mxlFpkj(63480), "", "");
						}
						if (managementObject.Properties[Resources2.StringTable.A4mxlFpkj(63508)].Value != null)
						{
							configStore.yo(Resources2.StringTable.A4mxlFpkj(63526), managementObject.Properties[Resources2.StringTable.A4mxlFpkj(63544)].Value.ToString(), "");
						}
						else
						{
							ConfigureKeyring(configStore, Resources2.StringTable.A4mxlFpkj(63562), "", "");
						}
						if (managementObject.Properties[Resources2.StringTable.A4mxlFpkj(63580)].Value != null)
						{
							ConfigureKeyring(configStore, Resources2.StringTable.A4mxlFpkj(63618), managementObject.Properties[Resources2.StringTable.A4mxlFpkj(63656)].Value.ToString(), "");
						}
						else
						{
							ConfigureKeyring(configStore, Resources2.StringTable.A4mxlFpkj(63694), "", "");
						}
						RegisterItem(ResolveValue(report), configStore);
					}
				}
				finally
				{
					if (boardEnumerator != null)
					{
						boardEnumerator.Dispose();
					}
				}
			}
			catch
			{
			}
			// This reuses the variables from the first query, so the second and third queries do
			// not depend on the first one having succeeded.
			try
			{
				managementClass = new ManagementClass(Resources2.StringTable.A4mxlFpkj(63732));
				managementObjectCollection = managementClass.GetInstances();
				ManagementObjectCollection.ManagementObjectEnumerator secondEnumerator = managementObjectCollection.GetEnumerator();
				try
				{
					if (secondEnumerator.MoveNext())
					{
						ManagementObject managementObject = (ManagementObject)secondEnumerator.Current;
						CodecHelpers.ConfigStore configStore = new CodecHelpers.ConfigStore(Resources2.StringTable.A4mxlFpkj(63766));
						if (managementObject.Properties[Resources2.StringTable.A4mxlFpkj(63780)].Value != null)
						{
							ConfigureKeyring(configStore, Resources2.StringTable.A4mxlFpkj(63808), managementObject.Properties[Resources2.StringTable.A4mxlFpkj(63836)].Value.ToString(), "");
						}
						else
						{
							ConfigureKeyring(configStore, Resources2.StringTable.A4mxlFpkj(63864), "", "");
						}
						RegisterItem(ResolveValue(report), configStore);
					}
				}
				finally
				{
				    if (secondEnumerator != null)
				    {
				        secondEnumerator.Dispose();
				    }
				}
			}
			catch
			{
			}
			try
			{
				managementClass = new ManagementClass(Resources2.StringTable.A4mxlFpkj(63892));
				managementObjectCollection = managementClass.GetInstances();
				ManagementObjectCollection.ManagementObjectEnumerator thirdEnumerator = managementObjectCollection.GetEnumerator();
				try
				{
					if (thirdEnumerator.MoveNext())
					{
						ManagementObject managementObject = (ManagementObject)thirdEnumerator.Current;
						CodecHelpers.ConfigStore configStore = new CodecHelpers.ConfigStore(Resources2.StringTable.A4mxlFpkj(63926));
						if (managementObject.Properties[Resources2.StringTable.A4mxlFpkj(63948)].Value != null)
						{
							ConfigureKeyring(configStore, Resources2.StringTable.A4mxlFpkj(63976), managementObject.Properties[Resources2.StringTable.A4mxlFpkj(64004)].Value.ToString(), "");
						}
						else
						{
							ConfigureKeyring(configStore, Resources2.StringTable.A4mxlFpkj(64032), "", "");
						}
						if (managementObject.Properties[Resources2.StringTable.A4mxlFpkj(64060)].Value != null)
						{
							ConfigureKeyring(configStore, Resources2.StringTable.A4mxlFpkj(64072), managementObject.Properties[Resources2.StringTable.A4mxlFpkj(64084)].Value.ToString(), "");
						}
						else
						{
							ConfigureKeyring(configStore, Resources2.StringTable.A4mxlFpkj(64096), "", "");
						}
						if (managementObject.Properties[Resources2.StringTable.A4mxlFpkj(64108)].Value != null)
						{
							ConfigureKeyring(configStore, Resources2.StringTable.A4mxlFpkj(64134), managementObject.Properties[Resources2.StringTable.A4mxlFpkj(64160)].Value.ToString(), "");
						}
						else
						{
							ConfigureKeyring(configStore, Resources2.StringTable.A4mxlFpkj(64186), "", "");
						}
						RegisterItem(ResolveValue(report), configStore);
					}
				}
				finally
				{
				    if (thirdEnumerator != null)
				    {
				        thirdEnumerator.Dispose();
				    }
				}
			}
			catch
			{
			}
			return report;
		}

		/// <summary>
		/// Appends each item, formatted with the same format string, in sequence order with no
		/// separator. An empty sequence gives "".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] public string ToHexString ()
		{
			string text = "";
		    foreach (var t in BuildReport())
		    {
		        text = (string) Operators.ConcatenateObject(text, t.ToString(Resources2.StringTable.A4mxlFpkj(64212)));
		    }
		    return text;
		}

		/// <summary>
		/// Packs the date into four bytes: the two halves of the year text, then the month and the
		/// day. For example, 4 July 2031 gives {20, 31, 7, 4}, taking the year text to be "2031".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] public static string EncodeDateCode (DateTime expirydate)
		{
			byte[] array = new byte[4];
			// Convert.ToByte parses the two characters as a decimal number. Each two-digit half is
			// at most 99, so it fits in a byte.
			array[0] = Convert.ToByte(expirydate.Year.ToString(Resources2.StringTable.A4mxlFpkj(64220)).Substring(0, 2));
			// Substring(2, 2) throws ArgumentOutOfRangeException if the year text is shorter than
			// four characters. That exception is not caught here.
			array[1] = Convert.ToByte(expirydate.Year.ToString(Resources2.StringTable.A4mxlFpkj(64228)).Substring(2, 2));
			// Month (1 to 12) and day (1 to 31) always fit in a byte.
			array[2] = Convert.ToByte(expirydate.Month);
			array[3] = Convert.ToByte(expirydate.Day);
			return (string)DecryptBytesBoxed(array);
		}
	}
}
