using System;
using Shared;

namespace App.Cryptography
{
	using StringTable = Shared.StringTable;

	internal sealed partial class ArchiveExtractor
	{
		internal partial class HexColorCodec
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static string ReadKeyBlob(bool first, bool second, bool third, bool fourth)
			{
				string text = ArchiveExtractor.BuildSecondPart(first, second, third, fourth);
				byte[] hashBytes = (byte[])ForwardDw(text);
				WarmUpCipher();
				byte[] textBytes = (byte[])DecodeToBytes(text);
				text = "";
				for (int i = 0; i < textBytes.Length; i++)
				{
					text = (string)ConcatStrings(text, textBytes[i].ToString(StringTable.Get(11496)));
				}
				for (int i = 0; i < hashBytes.Length; i++)
				{
					text += hashBytes[i].ToString(StringTable.Get(11504));
				}
				text = (string)SliceText(text, 0, 20);
				string[] parts = new string[9];
				parts[0] = (string)SliceText(text, 0, 4);
				parts[1] = StringTable.Get(11512);
				parts[2] = (string)SliceText(text, 4, 4);
				parts[3] = StringTable.Get(11518);
				parts[4] = (string)SliceText(text, 8, 4);
				parts[5] = StringTable.Get(11524);
				parts[6] = (string)SliceText(text, 12, 4);
				parts[7] = StringTable.Get(11530);
				parts[8] = (string)SliceText(text, 16, 4);
				return (string)JoinStrings(parts);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static string AssembleKeyText(bool first, bool second, bool third, bool fourth)
			{
				string text = (string)ForwardPik(first, second, third, fourth);
				byte[] hashBytes = (byte[])ForwardDw(text);
				WarmUpCipher();
				byte[] textBytes = (byte[])DecodeToBytes(text);
				text = "";
				for (int i = 0; i < textBytes.Length; i++)
				{
					text = (string)ConcatStrings(text, textBytes[i].ToString(StringTable.Get(11536)));
				}
				for (int i = 0; i < hashBytes.Length; i++)
				{
					text = (string)ConcatStrings(text, hashBytes[i].ToString(StringTable.Get(11544)));
				}
				text = (string)SliceText(text, 0, 20);
				string[] parts = new string[9];
				parts[0] = (string)SliceText(text, 0, 4);
				parts[1] = StringTable.Get(11552);
				parts[2] = (string)SliceText(text, 4, 4);
				parts[3] = StringTable.Get(11558);
				parts[4] = (string)SliceText(text, 8, 4);
				parts[5] = StringTable.Get(11564);
				parts[6] = (string)SliceText(text, 12, 4);
				parts[7] = StringTable.Get(11570);
				parts[8] = (string)SliceText(text, 16, 4);
				return string.Concat(parts);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static string FormatFourthPartKey(bool first, bool second, bool third, bool fourth)
			{
				string text = (string)ForwardK6d(first, second, third, fourth);
				byte[] hashBytes = (byte[])ForwardDw(text);
				WarmUpCipher();
				byte[] textBytes = (byte[])DecodeToBytes(text);
				text = "";
				for (int i = 0; i < textBytes.Length; i++)
				{
					text = (string)ConcatStrings(text, textBytes[i].ToString(StringTable.Get(11576)));
				}
				for (int i = 0; i < hashBytes.Length; i++)
				{
					text = (string)ConcatStrings(text, hashBytes[i].ToString(StringTable.Get(11584)));
				}
				text = text.Substring(0, 20);
				string[] parts = new string[9];
				parts[0] = (string)SliceText(text, 0, 4);
				parts[1] = StringTable.Get(11592);
				parts[2] = (string)SliceText(text, 4, 4);
				parts[3] = StringTable.Get(11598);
				parts[4] = (string)SliceText(text, 8, 4);
				parts[5] = StringTable.Get(11604);
				parts[6] = (string)SliceText(text, 12, 4);
				parts[7] = StringTable.Get(11610);
				parts[8] = (string)SliceText(text, 16, 4);
				return (string)JoinStrings(parts);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private HexColorCodec()
			{
				ResetState();
			}

			/// <summary>
			/// 指定したColorから、カラーコードを作成する
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static string ToHexString(System.Drawing.Color color)
			{
				byte red = color.R;
				return (string)ConcatThree(red.ToString(StringTable.Get(11616)), color.G.ToString(StringTable.Get(11624)), color.B.ToString(StringTable.Get(11632)));
			}

			/// <summary>
			/// カラーコードからColorを作成する
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static System.Drawing.Color FromHexString(string colorCode)
			{
				return MakeColor(ParseByte(SliceText(colorCode, 0, 3)), ParseByte(SliceText(colorCode, 3, 3)), ParseByte(SliceText(colorCode, 6, 3)));
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void DrawIconAt(System.Drawing.Icon icon, System.Drawing.Graphics graphics)
			{
				DrawIconInternal(graphics, icon, 0, 0);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static string GetCachedKey()
			{
				if (DecodedCache.Length > 0)
				{
					return DecodedCache;
				}
				try
				{
					string text = (string)BuildKeyObject(true, true, true, false);
					byte[] hashBytes = (byte[])DecodeBytesFromText(text);
					WarmUpCipher();
					byte[] textBytes = (byte[])DecodeToBytes(text);
					text = "";
					for (int i = 0; i < textBytes.Length; i++)
					{
						text = (string)ConcatStrings(text, textBytes[i].ToString(StringTable.Get(11640)));
					}
					for (int i = 0; i < hashBytes.Length; i++)
					{
						text = (string)ConcatStrings(text, hashBytes[i].ToString(StringTable.Get(11648)));
					}
					text = (string)SliceText(text, 0, 20);
					string[] parts = new string[9];
					parts[0] = (string)SliceText(text, 0, 4);
					parts[1] = StringTable.Get(11656);
					parts[2] = (string)SliceText(text, 4, 4);
					parts[3] = StringTable.Get(11662);
					parts[4] = (string)SliceText(text, 8, 4);
					parts[5] = StringTable.Get(11668);
					parts[6] = (string)SliceText(text, 12, 4);
					parts[7] = StringTable.Get(11674);
					parts[8] = (string)SliceText(text, 16, 4);
					text = (string)JoinStrings(parts);
					DecodedCache = text;
				}
				catch
				{
					DecodedCache = StringTable.Get(11680);
				}
				return DecodedCache;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			static HexColorCodec()
			{
				ResetState();
				DecodedCache = "";
				IsPrimed = true;
				IsEnabled = true;
				IsLocked = true;
				IsCleared = false;
			}

			#region External Fields Wrapper
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static object BuildKeyObject(bool first, bool second, bool third, bool fourth)
			{
				return ArchiveExtractor.BuildFirstPart(first, second, third, fourth);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static object DecodeBytesFromText(object text)
			{
				return ArchiveExtractor.HashUtf8Bytes((string)text);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static void WarmUpCipher()
			{
				ArchiveExtractor.Crc32.EmitDefault();
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static object DecodeToBytes(object text)
			{
				return ArchiveExtractor.Crc32.ParseBytes((string)text);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static object ConcatStrings(object left, object right)
			{
				return System.String.Concat((string)left, (string)right);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static object SliceText(object text, int start, int length)
			{
				return ((string)text).Substring(start, length);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static object JoinStrings(object values)
			{
				return System.String.Concat((string[])values);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static object ForwardDx(bool first, bool second, bool third, bool fourth)
			{
				return ArchiveExtractor.BuildSecondPart(first, second, third, fourth);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static object ForwardPik(bool first, bool second, bool third, bool fourth)
			{
				return ArchiveExtractor.BuildThirdPart(first, second, third, fourth);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static object ForwardWvm(bool first, bool second, bool third, bool fourth)
			{
				return ArchiveExtractor.BuildDigestText(first, second, third, fourth);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static object ForwardDw(object text)
			{
				return ArchiveExtractor.HashReversedBytes((string)text);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static object ForwardK6d(bool first, bool second, bool third, bool fourth)
			{
				return ArchiveExtractor.BuildFourthPart(first, second, third, fourth);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static void ResetState()
			{
				AppBootstrap.Bootstrapper.Initialize();
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static object ConcatThree(object first, object second, object third)
			{
				return System.String.Concat((string)first, (string)second, (string)third);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static byte ParseByte(object text)
			{
				return System.Convert.ToByte((string)text);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static System.Drawing.Color MakeColor(int red, int green, int blue)
			{
				return System.Drawing.Color.FromArgb(red, green, blue);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static void DrawIconInternal(object graphics, object icon, int x, int y)
			{
				((System.Drawing.Graphics)graphics).DrawIcon((System.Drawing.Icon)icon, x, y);
			}
			#endregion
		}

		internal partial class CustomRsa : System.Security.Cryptography.RSA
		{
			private const int FormatVersionOne = 1;
			private const int FormatVersionTwo = 2;
			private static byte[] ModulusBytes;
			private static byte[] ExponentBytes;
			private int KeySizeBits;
			private ArchiveExtractor.BigNumber PrimeP;
			private ArchiveExtractor.BigNumber PrimeQ;
			private ArchiveExtractor.BigNumber ExponentP;
			private ArchiveExtractor.BigNumber ExponentQ;
			private ArchiveExtractor.BigNumber CrtCoefficient;
			private ArchiveExtractor.BigNumber PrivateExponent;
			private ArchiveExtractor.BigNumber Modulus;
			private ArchiveExtractor.BigNumber PublicExponent;

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public CustomRsa()
			{
				EnsureInitialized();
				PrepareInstance(this);
				KeySizeBits = 128;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public CustomRsa(int keySize)
			{
				EnsureInitialized();
				PrepareInstance(this);
				KeySizeBits = keySize / 8;
			}
		}
	}
}
