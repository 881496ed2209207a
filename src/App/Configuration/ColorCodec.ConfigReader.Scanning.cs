namespace App.Configuration {
    internal sealed partial class ColorCodec {
        /// <summary>
        /// Lost piece of ConfigReader: its state, the character tests and reads its parser calls, and the
        /// section-name and end-of-line reads. Lines are "[section]", "key = value" or comments that start with
        /// a comment character.
        /// </summary>
        internal partial class ConfigReader : System.IDisposable {
            internal enum ReaderState {
                Empty,
                Section,
                Key
            }

            internal enum TokenKind {
                Initial,
                Interactive,
                EndOfFile,
                Closed
            }

            private System.IO.TextReader source;
            private int sourceOpened;
            private int bufferFilled;
            private ReaderState state;
            private TokenKind tokenKind;
            private System.Text.StringBuilder keyBuffer;
            private System.Text.StringBuilder valueBuffer;
            private System.Text.StringBuilder commentBuffer;
            private char[] commentChars;
            private char[] assignmentChars;
            private bool allowComments;
            private bool trimWhitespace;
            private bool endOfRecord;
            private bool disposed;

            /// <summary>
            /// The next character without reading it; -1 at the end.
            /// </summary>
            private int lV13GYdZh()
            {
                return source.Peek();
            }

            /// <summary>
            /// Reads the next character; -1 at the end.
            /// </summary>
            private int U6lj5FEsp()
            {
                return source.Read();
            }

            /// <summary>
            /// Whether ch starts a comment.
            /// </summary>
            private bool Jd558j87Z(int ch)
            {
                return ch >= 0 && System.Array.IndexOf(commentChars, (char)ch) >= 0;
            }

            /// <summary>
            /// Whether ch separates a key from its value.
            /// </summary>
            private bool WUDYX9ebU(int ch)
            {
                return ch >= 0 && System.Array.IndexOf(assignmentChars, (char)ch) >= 0;
            }

            /// <summary>
            /// Whether ch ends the line (line feed or end of data).
            /// </summary>
            private bool k0XmbCPNJ(int ch)
            {
                return ch == '\n' || ch == -1;
            }

            /// <summary>
            /// Whether ch is blank within a line (space, tab, carriage return).
            /// </summary>
            private bool JpOZCnG0B(int ch)
            {
                return ch == ' ' || ch == '\t' || ch == '\r';
            }

            /// <summary>
            /// Skips the blanks ahead.
            /// </summary>
            private void WlVF2jcRl()
            {
                while (JpOZCnG0B(lV13GYdZh()))
                {
                    U6lj5FEsp();
                }
            }

            /// <summary>
            /// Reads "[name]" into the key buffer and drops the rest of the line.
            /// </summary>
            private void O8b1SUe5O()
            {
                int ch = -1;
                state = ReaderState.Section;
                U6lj5FEsp();
                while (true)
                {
                    ch = lV13GYdZh();
                    if (ch == ']')
                    {
                        break;
                    }
                    if (k0XmbCPNJ(ch))
                    {
                        throw new FVfTFPBf9vAayPZbn2(this, string.Empty);
                    }
                    keyBuffer.Append((char)U6lj5FEsp());
                }
                do
                {
                    ch = U6lj5FEsp();
                }
                while (!k0XmbCPNJ(ch));
                TrimBuilder(keyBuffer);
            }

            /// <summary>
            /// Reads to the end of the line after a value; a comment there goes to the comment buffer.
            /// </summary>
            private void vuwMDCImJ()
            {
                int ch = U6lj5FEsp();
                while (!k0XmbCPNJ(ch))
                {
                    if (Jd558j87Z(ch))
                    {
                        ReadComment();
                        return;
                    }
                    ch = U6lj5FEsp();
                }
            }
        }
    }
}
