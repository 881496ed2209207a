using System;
using System.IO;
using System.Text;

namespace App.Cryptography
{
    internal sealed partial class ArchiveExtractor
    {
        /// <summary>
        /// Lost piece of KeyValueReader: its state and the character tests, reads and buffer helpers its parser
        /// calls. Lines are "[section]", "key = value" or comments that start with a field separator.
        /// </summary>
        internal partial class KeyValueReader : IDisposable
        {
            internal enum ParseState
            {
                Empty,
                Section,
                Key
            }

            internal enum TokenKind
            {
                Initial,
                Interactive,
                EndOfFile,
                Closed
            }

            private TextReader reader;
            private int lineNumber;
            private int columnNumber;
            private ParseState state;
            private TokenKind tokenKind;
            private StringBuilder keyBuilder;
            private StringBuilder valueBuilder;
            private StringBuilder textBuilder;
            private char[] fieldSeparators;
            private char[] pairSeparators;
            private bool trimWhitespace;
            private bool quotedAllowed;
            private bool atLineEnd;
            private bool disposed;

            /// <summary>
            /// The next character without reading it; -1 at the end.
            /// </summary>
            private int go()
            {
                return reader.Peek();
            }

            /// <summary>
            /// Reads the next character; -1 at the end.
            /// </summary>
            private int QNx2FJcAo()
            {
                return reader.Read();
            }

            /// <summary>
            /// Whether ch starts a comment (a field separator).
            /// </summary>
            private bool PbMi2yvt6(int ch)
            {
                return ch >= 0 && Array.IndexOf(fieldSeparators, (char)ch) >= 0;
            }

            /// <summary>
            /// Whether ch separates a key from its value.
            /// </summary>
            private bool G6yoZdno2(int ch)
            {
                return ch >= 0 && Array.IndexOf(pairSeparators, (char)ch) >= 0;
            }

            /// <summary>
            /// Whether ch ends the line (line feed or end of data).
            /// </summary>
            private bool k6D9nsXkd(int ch)
            {
                return ch == '\n' || ch == -1;
            }

            /// <summary>
            /// Whether ch is blank within a line (space, tab, carriage return).
            /// </summary>
            private bool gp(int ch)
            {
                return ch == ' ' || ch == '\t' || ch == '\r';
            }

            /// <summary>
            /// Skips the blanks ahead.
            /// </summary>
            private void pIKGOeKPL()
            {
                while (gp(go()))
                {
                    QNx2FJcAo();
                }
            }

            /// <summary>
            /// Reads to the end of the line after a value; a comment there goes to the text buffer.
            /// </summary>
            private void GkFYcfr0i()
            {
                int ch = QNx2FJcAo();
                while (!k6D9nsXkd(ch))
                {
                    if (PbMi2yvt6(ch))
                    {
                        ReadQuotedValue();
                        return;
                    }
                    ch = QNx2FJcAo();
                }
            }

            /// <summary>
            /// Drops the rest of the line.
            /// </summary>
            private void LfnVjWT8j()
            {
                int ch;
                do
                {
                    ch = QNx2FJcAo();
                }
                while (!k6D9nsXkd(ch));
            }

            internal static void VJ9KY6wwgO3vPvIalfG(object textReader)
            {
                ((TextReader)textReader).Close();
            }

            internal static void d2FpoNwI3SP00MalUbf(object keyValueReader, bool disposing)
            {
                ((KeyValueReader)keyValueReader).Dispose(disposing);
            }

            internal static void gOtcybwZp4wsEmfTPPT(object instance)
            {
                GC.SuppressFinalize(instance);
            }

            internal static void DK6EePwK4lrtfUVFUEq(object source, int sourceIndex, object destination, int destinationIndex, int length)
            {
                Array.Copy((Array)source, sourceIndex, (Array)destination, destinationIndex, length);
            }

            internal static void jUnS1uwjQNKx8LGD3GC(object builder, int start, int length)
            {
                ((StringBuilder)builder).Remove(start, length);
            }

            internal static int me78EKwSPTi8t1KjwLp(object builder)
            {
                return ((StringBuilder)builder).Length;
            }

            internal static void KbkRdLwb7Rhsa7kf8GZ(object builder, char value)
            {
                ((StringBuilder)builder).Append(value);
            }

            internal static void gr(object builder, object text)
            {
                ((StringBuilder)builder).Append((string)text);
            }

            internal static object yX5XNJwNLJAAQyR5Mf4(object text, char[] trimChars)
            {
                return ((string)text).TrimEnd(trimChars);
            }

            internal static string gs(string format, object argument)
            {
                return string.Format(format, argument);
            }
        }
    }
}
