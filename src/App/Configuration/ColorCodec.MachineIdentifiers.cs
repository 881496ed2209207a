/*
 * Gathers several machine identifier strings, mostly by walking the instances of WMI classes named
 * by string-table entries, and partly from settings and other helpers of the class. Each reader
 * pairs a static flag with a static text field, and on its first call it fills the text and sets
 * the flag. Later calls return the stored text without querying again. Errors are swallowed at two
 * levels: a failure on one WMI instance skips only that instance, and a failure of the whole query
 * leaves an empty or unchanged result.
 */
namespace App.Configuration
{
	using System;
	using System.Management;
	using System.Net.NetworkInformation;
	using System.Security.Cryptography;

	using System.Windows.Forms;
	using System.Security;
	using System.Runtime.CompilerServices;
	using System.Resources;
	using System.Configuration;


	internal sealed partial class ColorCodec
	{
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static string ReadDeviceIdentifier()
		{
			// The flag is set before any work, so a call that throws partway still counts as done,
			// and later calls return the empty fallback from the catch below.
			if (!StoredFlag1)
			{
				StoredFlag1 = true;
				try
				{
					string text = string.Empty;
					ManagementClass managementClass = new ManagementClass(StringTable.Strings.u7WyTFlyI(14578));
					ManagementObjectCollection.ManagementObjectEnumerator enumerator = managementClass.GetInstances().GetEnumerator();
					try
					{
						while (enumerator.MoveNext())
						{
							ManagementObject managementObject = (ManagementObject)enumerator.Current;

							try
							{
								// Once an instance has given a usable value, later iterations do
								// nothing. The break below normally ends the loop first.
								if (StringEquals(text, string.Empty))
								{
									// An instance is skipped when its property lookups yield null,
									// so instances without the needed data cannot leave a partial
									// value in text.
									if (managementObject.Properties[StringTable.Strings.u7WyTFlyI(14612)] == null || managementObject.Properties[StringTable.Strings.u7WyTFlyI(14638)].Value == null)
									{
										continue;
									}
									text = managementObject.Properties[StringTable.Strings.u7WyTFlyI(14664)].Value.ToString();
									// A candidate is rejected, and text reset, when it contains a
									// given substring. The next two checks can also reject it
									// based on other properties of the same instance: one compares
									// an upper-cased value, the other tests for exact matches.
									if (text.Length > 0 && IndexOfSubstring(text, StringTable.Strings.u7WyTFlyI(14690)) >= 0)
									{
										text = "";
									}
									if (managementObject.Properties[StringTable.Strings.u7WyTFlyI(14708)] != null
										&& managementObject.Properties[StringTable.Strings.u7WyTFlyI(14730)].Value != null
										&& IndexOfSubstring(managementObject.Properties[StringTable.Strings.u7WyTFlyI(14752)].Value.ToString().ToUpper(), StringTable.Strings.u7WyTFlyI(14774)) >= 0)
									{
										text = "";
									}
									if (managementObject.Properties[StringTable.Strings.u7WyTFlyI(14796)] != null && managementObject.Properties[StringTable.Strings.u7WyTFlyI(14826)].Value != null)
									{
										if (StringEquals(managementObject.Properties[StringTable.Strings.u7WyTFlyI(14856)].Value.ToString(), StringTable.Strings.u7WyTFlyI(14886)))
										{
											text = "";
										}
										if (StringEquals(managementObject.Properties[StringTable.Strings.u7WyTFlyI(14896)].Value.ToString(), StringTable.Strings.u7WyTFlyI(14926)))
										{
											text = "";
										}
									}
									// The first instance that survives every rejection ends the
									// search. A rejected one leaves text empty, so the next
									// instance is tried.
									if (text.Length != 0)
									{
										break;
									}
									text = string.Empty;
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
							enumerator.Dispose();
					}
					if (StringEquals(text, string.Empty))
					{
						text = "";
					}
					StoredText1 = text;
					if (StoredText1.Length > 0)
					{
						// Only the last element SplitString returns for the backslash separator is
						// kept. A value made of several backslash-separated segments therefore
						// shrinks to its final segment.
						string[] parts = (string[])SplitString(StoredText1, new char[]
						{
							'\\'
						});
						StoredText1 = parts[parts.Length - 1];
					}
				}
				catch
				{
					StoredText1 = "";
				}
			}
			return StoredText1;
		}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static string ReadSecondaryIdentifier()
		{
			// Same one-shot pattern as ReadDeviceIdentifier: the flag is set up front, so a
			// failure caches an empty string for good.
			if (!StoredFlag2)
			{
				StoredFlag2 = true;
				try
				{
					string text = string.Empty;
					ManagementClass managementClass = new ManagementClass(StringTable.Strings.u7WyTFlyI(14938));
					ManagementObjectCollection.ManagementObjectEnumerator enumerator = managementClass.GetInstances().GetEnumerator();
					try
					{
						while (enumerator.MoveNext())
						{
							ManagementObject managementObject = (ManagementObject)enumerator.Current;

							try
							{
								if (StringEquals(text, string.Empty))
								{
									if (managementObject.Properties[StringTable.Strings.u7WyTFlyI(14972)] == null || managementObject.Properties[StringTable.Strings.u7WyTFlyI(14998)].Value == null)
									{
										continue;
									}
									text = managementObject.Properties[StringTable.Strings.u7WyTFlyI(15024)].Value.ToString();
									// Unlike ReadDeviceIdentifier there is no upper-cased property
									// check. Candidates are rejected only by the substring test
									// and the two exact-match tests below.
									if (text.Length > 0 && IndexOfSubstring(text, StringTable.Strings.u7WyTFlyI(15050)) >= 0)
									{
										text = "";
									}
									if (managementObject.Properties[StringTable.Strings.u7WyTFlyI(15068)] != null && managementObject.Properties[StringTable.Strings.u7WyTFlyI(15098)].Value != null)
									{
										if (StringEquals(managementObject.Properties[StringTable.Strings.u7WyTFlyI(15128)].Value.ToString(), StringTable.Strings.u7WyTFlyI(15158)))
										{
											text = "";
										}
										if (StringEquals(managementObject.Properties[StringTable.Strings.u7WyTFlyI(15168)].Value.ToString(), StringTable.Strings.u7WyTFlyI(15198)))
										{
											text = "";
										}
									}
									if (text.Length != 0)
									{
										break;
									}
									text = string.Empty;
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
							enumerator.Dispose();
					}
					if (StringEquals(text, string.Empty))
					{
						text = "";
					}
					StoredText2 = text;
					if (StoredText2.Length > 0)
					{
						string[] parts = (string[])SplitString(StoredText2, new char[]
						{
							'\\'
						});
						// Keeps only the last backslash-separated element, as in
						// ReadDeviceIdentifier.
						StoredText2 = parts[parts.Length - 1];
					}
				}
				catch
				{
					StoredText2 = "";
				}
			}
			return StoredText2;
		}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static string ReadCachedMachineKey()
		{
			// Reads the value once from GetSettingsValue. If that call or the string cast throws,
			// a fixed string-table entry is cached in its place.
			if (!StoredFlag3)
			{
				StoredFlag3 = true;
				try
				{
					StoredText3 = (string)GetSettingsValue();
				}
				catch
				{
					StoredText3 = StringTable.Strings.u7WyTFlyI(15210);
				}
			}
			return StoredText3;
		}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static string ReadBoardSerial2()
		{
			// Here the flag is set only after the try/catch. Success and failure both end up
			// cached, but a thrown query leaves StoredText4 with whatever it held before.
			if (!StoredFlag4)
			{
				try
				{
					string text = string.Empty;
					ManagementClass managementClass = new ManagementClass(StringTable.Strings.u7WyTFlyI(15244));
					ManagementObjectCollection.ManagementObjectEnumerator enumerator = managementClass.GetInstances().GetEnumerator();
					try
					{
						while (enumerator.MoveNext())
						{
							ManagementObject managementObject = (ManagementObject)enumerator.Current;

							// Once a value is found, remaining instances are skipped. The break
							// below normally ends the loop first.
							if (!StringEquals(text, string.Empty))
							{
								continue;
							}
							try
							{
								// Takes the first instance whose property value is non-empty. An
								// instance whose value lookup throws is ignored, and the next one
								// is tried.
								text = managementObject.Properties[StringTable.Strings.u7WyTFlyI(15278)].Value.ToString();
								if (text.Length != 0)
								{
									break;
								}
								text = string.Empty;
							}
							catch
							{
							}
						}
					}
					finally
					{
						((IDisposable)enumerator)?.Dispose();
					}
					StoredText4 = text;
				}
				catch
				{
				}
				StoredFlag4 = true;
			}
			if (StoredText4 == string.Empty)
			{
				StoredText4 = "";
			}
			return StoredText4;
		}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static string ReadProcessorId2()
		{
			// text is declared outside the try. The assignment after the catch therefore caches
			// whatever was found, or an empty string, even when enumeration fails partway.
			if (!StoredFlag5)
			{
				string text = string.Empty;
				try
				{
					if (text == string.Empty)
					{
						ManagementClass managementClass = new ManagementClass(StringTable.Strings.u7WyTFlyI(15304));
						ManagementObjectCollection.ManagementObjectEnumerator enumerator = managementClass.GetInstances().GetEnumerator();
						try
						{
							while (enumerator.MoveNext())
							{
								ManagementObject managementObject = (ManagementObject)enumerator.Current;

								if (!StringEquals(text, string.Empty))
								{
									continue;
								}
								try
								{
									// The first instance with a non-empty property value wins. A
									// throwing lookup just moves on to the next instance.
									string text2 = managementObject.Properties[StringTable.Strings.u7WyTFlyI(15346)].Value.ToString();
									text = text2;
									if (text.Length != 0)
									{
										break;
									}
									text = string.Empty;
								}
								catch
								{
								}
							}
						}
						finally
						{
							if (enumerator != null)
								enumerator.Dispose();
						}
					}
				}
				catch
				{
				}
				StoredText5 = text;
				StoredFlag5 = true;
			}
			if (StringEquals(StoredText5, string.Empty))
			{
				StoredText5 = "";
			}
			return StoredText5;
		}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static string ReadSystemUuid()
		{
			if (!StoredFlag6)
			{
				try
				{
					string text = string.Empty;
					ManagementClass managementClass = new ManagementClass(StringTable.Strings.u7WyTFlyI(15374));
					ManagementObjectCollection.ManagementObjectEnumerator enumerator = managementClass.GetInstances().GetEnumerator();
					try
					{
						while (enumerator.MoveNext())
						{
							ManagementObject managementObject = (ManagementObject)enumerator.Current;

							// This loop has no break right after a value is found. A non-empty
							// text ends it on the following iteration instead.
							if (!StringEquals(text, string.Empty))
							{
								break;
							}
							try
							{
								if (GetManagementProperty(managementObject, StringTable.Strings.u7WyTFlyI(15444)) == null)
								{
									continue;
								}
								// The second property is cast to bool, so it must hold a boolean.
								// A false value, or a missing third property, skips the instance.
								if (!(bool)GetManagementProperty(managementObject, StringTable.Strings.u7WyTFlyI(15466)) || GetManagementProperty(managementObject, StringTable.Strings.u7WyTFlyI(15488)) == null)
								{
									continue;
								}
								text = GetManagementProperty(managementObject, StringTable.Strings.u7WyTFlyI(15512)).ToString();
								// The given substring is removed from the value. If nothing is
								// left, text stays empty and the loop keeps searching later
								// instances.
								text = (string)ReplaceString(text, StringTable.Strings.u7WyTFlyI(15536), "");
							}
							catch
							{
							}
						}
					}
					finally
					{
						if (enumerator != null)
							enumerator.Dispose();
					}
					StoredText6 = text;
				}
				catch
				{
				}
				// Set after the try/catch, so a failed query is not retried. StoredText6 then
				// keeps its earlier value.
				StoredFlag6 = true;
			}
			if (StringEquals(StoredText6, string.Empty))
			{
				StoredText6 = "";
			}
			return StoredText6;
		}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static string ReadManufacturer()
		{
			if (!StoredFlag7)
			{
				try
				{
					// The value from GetSegmentedKey takes priority. The WMI query below runs only
					// when that value is empty.
					string text = (string)GetSegmentedKey();
					if (text.Length == 0)
					{
						text = string.Empty;
						ManagementClass managementClass = new ManagementClass(StringTable.Strings.u7WyTFlyI(15542));
						ManagementObjectCollection.ManagementObjectEnumerator enumerator = managementClass.GetInstances().GetEnumerator();
						try
						{
							while (enumerator.MoveNext())
							{
								ManagementObject managementObject = (ManagementObject)enumerator.Current;

								if (!(text == string.Empty))
								{
									break;
								}
								try
								{
									// An instance qualifies only when all of these hold: its first
									// property is present, the second is a true boolean, and the
									// third is present and non-empty.
									if (GetManagementProperty(managementObject, StringTable.Strings.u7WyTFlyI(15612)) == null)
									{
										continue;
									}
									if (!(bool)GetManagementProperty(managementObject, StringTable.Strings.u7WyTFlyI(15634)))
									{
										continue;
									}
									if (GetManagementProperty(managementObject, StringTable.Strings.u7WyTFlyI(15656)) == null)
									{
										continue;
									}
									if (GetManagementProperty(managementObject, StringTable.Strings.u7WyTFlyI(15680)).ToString().Length <= 0)
									{
										continue;
									}
									// The value is upper-cased before the substring is removed, so
									// matching in ReplaceString sees upper-case text.
									text = GetManagementProperty(managementObject, StringTable.Strings.u7WyTFlyI(15704)).ToString().ToUpper();
									text = (string)ReplaceString(text, StringTable.Strings.u7WyTFlyI(15728), "");
								}
								catch
								{
								}
							}
						}
						finally
						{
							if (enumerator != null)
								enumerator.Dispose();
						}
					}
					StoredText7 = text;
				}
				catch
				{
				}
				// Cached whether or not the lookup succeeded. If GetSegmentedKey or the query
				// throws, StoredText7 keeps its previous value.
				StoredFlag7 = true;
			}
			if (StringEquals(StoredText7, string.Empty))
			{
				StoredText7 = "";
			}
			return StoredText7;
		}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static string ReadCachedRegistryValue()
		{
			if (!StoredFlag8)
			{
				try
				{
					// Joins the result of GetFormValue, a string-table separator and the result of
					// GetHeaderValue into one string. If any part throws, StoredText8 is left as
					// it was, but the flag below still stops a retry.
					StoredText8 = (string)ConcatStrings(GetFormValue(), StringTable.Strings.u7WyTFlyI(15734), GetHeaderValue());
				}
				catch
				{
				}
				StoredFlag8 = true;
			}
			if (StringEquals(StoredText8, string.Empty))
			{
				StoredText8 = "";
			}
			return StoredText8;
		}
	}
}
