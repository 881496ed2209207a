using System;
using System.IO;
using System.Text;

namespace App.Cryptography
{
	internal sealed partial class Catalog
	{
		/// <summary>
		/// Lost piece of ConfigReader: its state and the character tests and reads its parser calls.
		/// Lines are "[section]", "key = value" or comments that start with an entry separator.
		/// </summary>
		internal partial class ConfigReader : IDisposable
		{
			internal enum ReadState
			{
				None,
				Section,
				KeyValue
			}

			internal enum ParseStage
			{
				Ready,
				Reading,
				EndOfStream,
				Closed
			}

			private TextReader source;
			private int lineCount;
			private int pendingCount;
			private ReadState currentState;
			private ParseStage stage;
			private StringBuilder keyBuffer;
			private StringBuilder valueBuffer;
			private StringBuilder lineBuffer;
			private char[] entrySeparators;
			private char[] keySeparators;
			private bool hasQuote;
			private bool allowComments;
			private bool keepWhitespace;
			private bool flushPending;
			private bool disposed;

			/// <summary>
			/// The next character without reading it; -1 at the end.
			/// </summary>
			private int eSiOMUpNT()
			{
				return source.Peek();
			}

			/// <summary>
			/// Reads the next character, counting lines; -1 at the end.
			/// </summary>
			private int lh()
			{
				int c = source.Read();
				if (c == 10)
				{
					lineCount++;
				}
				return c;
			}

			/// <summary>
			/// Whether c starts a comment (an entry separator).
			/// </summary>
			private bool li(int c)
			{
				return c >= 0 && Array.IndexOf(entrySeparators, (char)c) >= 0;
			}

			/// <summary>
			/// Whether c separates a key from its value.
			/// </summary>
			private bool douCHPAh5(int c)
			{
				return c >= 0 && Array.IndexOf(keySeparators, (char)c) >= 0;
			}

			/// <summary>
			/// Whether c ends the line (line feed or end of data).
			/// </summary>
			private bool v9Ky5d1DI(int c)
			{
				return c == 10 || c == -1;
			}

			/// <summary>
			/// Whether c is blank within a line (space, tab, carriage return).
			/// </summary>
			private bool sy9I19rE9(int c)
			{
				return c == 32 || c == 9 || c == 13;
			}

			/// <summary>
			/// Skips the blanks ahead.
			/// </summary>
			private void EaS2LpF4p()
			{
				while (sy9I19rE9(eSiOMUpNT()))
				{
					lh();
				}
			}

			internal static void lj(object reader)
			{
				((TextReader)reader).Close();
			}
		}
	}
}
