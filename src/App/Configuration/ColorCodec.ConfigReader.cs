/*
 * Reads a line-based key/value configuration text from a file path or a caller's TextReader, one
 * record per ReadPair call. ReadValue sorts each record by its first character: blank or
 * whitespace lines, comment lines, sections opened by '[', and keys whose value is read by
 * ReadQuotedValue. The key, value and comment buffers and the state field are shared by every step
 * and are cleared at the start of each record, so a caller must read them before the next read.
 * ReadNext and PeekEntry repeat ReadPair until a section or a key appears. CloseSource or Dispose
 * closes the underlying reader.
 */
namespace App.Configuration {
    internal sealed partial class ColorCodec {
        internal partial class ConfigReader : System.IDisposable {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public ConfigReader(string filePath)
            {
                sourceOpened = 1;
                bufferFilled = 1;
                // Defaults: comments are on, ';' is the only comment character and '=' the only
                // assignment character; the three builders are created once and reused by every
                // record.
                state = ReaderState.Empty;
                keyBuffer = new System.Text.StringBuilder();
                valueBuffer = new System.Text.StringBuilder();
                commentBuffer = new System.Text.StringBuilder();
                tokenKind = TokenKind.Initial;
                allowComments = true;
                commentChars = new char[1]
                {
                    ';'
                };
                assignmentChars = new char[1]
                {
                    '='
                };
                // The file is opened here, so a missing or locked file throws from the
                // constructor.
                source = new System.IO.StreamReader(filePath);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public ConfigReader(System.IO.TextReader reader)
            {
                sourceOpened = 1;
                bufferFilled = 1;
                state = ReaderState.Empty;
                keyBuffer = new System.Text.StringBuilder();
                valueBuffer = new System.Text.StringBuilder();
                commentBuffer = new System.Text.StringBuilder();
                tokenKind = TokenKind.Initial;
                allowComments = true;
                commentChars = new char[1]
                {
                    ';'
                };
                assignmentChars = new char[1]
                {
                    '='
                };
                // The reader is kept as given, and CloseSource and Dispose close it too.
                source = reader;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool ReadPair()
            {
                bool result = false;
                // Once EndOfFile or Closed is set, ReadPair returns false at once and leaves the
                // buffers as they were.
                if (tokenKind != TokenKind.EndOfFile && tokenKind != TokenKind.Closed)
                {
                    // Set before every read; ReadValue can replace it with EndOfFile.
                    tokenKind = TokenKind.Interactive;
                    result = ReadValue();
                }
                return result;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool ReadNext()
            {
                bool result;
                // Stops on a failed read or on a record that leaves state at Section, so true
                // means a section was reached. For example, a key line, a comment line, then "[s]"
                // takes three ReadPair calls.
                do
                {
                    result = ReadPair();
                }
                while (result && state != ReaderState.Section);
                return result;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool PeekEntry()
            {
                bool result = false;
                // Comment and blank records are passed over. A key returns true; a section returns
                // false, but it has already been read and state still shows Section.
                while (true)
                {
                    result = ReadPair();
                    if (state == ReaderState.Section)
                    {
                        result = false;
                        break;
                    }
                    if (state == ReaderState.Key || !result)
                    {
                        break;
                    }
                }
                return result;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void CloseSource()
            {
                // Buffers are emptied first, and Closed makes every later ReadPair return false.
                FlushBuffers();
                tokenKind = TokenKind.Closed;
                if (source != null)
                {
                    source.Close();
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void Dispose()
            {
                // Public disposal goes through Dispose(true), which closes the source only on the
                // first call.
                Dispose(true);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public char[] EmptyChars()
            {
                // Each call builds a new empty array.
                return new char[0];
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void ClearChars(char[] e)
            {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public char[] GetAssignmentChars()
            {
                // A copy is returned, so changes to it by the caller do not touch this reader's
                // array.
                char[] array = new char[assignmentChars.Length];
                System.Array.Copy(assignmentChars, 0, array, 0, assignmentChars.Length);
                return array;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetAssignmentChars(char[] e)
            {
                // An empty array is refused because ReadKey puts assignmentChars[0] in its error
                // message; a null array fails on e.Length. The array itself is stored, so later
                // changes to it by the caller reach this reader.
                if (e.Length < 1)
                {
                    throw new System.ArgumentException(StringTable.Strings.u7WyTFlyI(19230));
                }
                assignmentChars = e;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected virtual void Dispose(bool disposing)
            {
                // The disposed flag makes repeat calls do nothing. Unlike CloseSource, this does
                // not check source for null and does not set tokenKind to Closed.
                if (!disposed)
                {
                    source.Close();
                    disposed = true;
                    if (disposing)
                    {
                        System.GC.SuppressFinalize(this);
                    }
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void FlushBuffers()
            {
                // Remove(0, Length) empties each builder in place, and state and endOfRecord go
                // back to their start values.
                keyBuffer.Remove(0, keyBuffer.Length);
                valueBuffer.Remove(0, valueBuffer.Length);
                commentBuffer.Remove(0, commentBuffer.Length);
                state = ReaderState.Empty;
                endOfRecord = false;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private bool ReadValue()
            {
                bool result = true;
                // ch is taken before the buffers are flushed, and the record's kind is chosen from
                // it.
                int ch = lV13GYdZh();
                FlushBuffers();
                // When Jd558j87Z accepts ch, one character is taken with U6lj5FEsp and ReadComment
                // collects the rest. state stays Empty, so ReadNext and PeekEntry pass over the
                // line.
                if (Jd558j87Z(ch))
                {
                    state = ReaderState.Empty;
                    U6lj5FEsp();
                    ReadComment();
                    return result;
                }
                switch (ch)
                {
                    // Leading spaces, tabs and carriage returns recurse into ReadValue. The inner
                    // result is dropped, so end of input met there still returns true here, but
                    // tokenKind is already EndOfFile and the next ReadPair returns false.
                    case ' ':
                    case '\t':
                    case '\r':
                        WlVF2jcRl();
                        ReadValue();
                        break;
                    // A bare newline is a successful empty record.
                    case '\n':
                        U6lj5FEsp();
                        break;
                    // Section parsing is left to O8b1SUe5O.
                    case '[':
                        O8b1SUe5O();
                        break;
                    // -1 marks the end of input.
                    case -1:
                        tokenKind = TokenKind.EndOfFile;
                        result = false;
                        break;
                    // Any other first character starts a key.
                    default:
                        ReadKey();
                        break;
                }
                return result;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ReadComment()
            {
                int ch = -1;
                WlVF2jcRl();
                // Characters are appended until k0XmbCPNJ accepts one. That last character is
                // appended too unless it is -1, and TrimBuilder then drops it if it is whitespace.
                // For example, " note \r\n" becomes " note".
                endOfRecord = true;
                do
                {
                    ch = U6lj5FEsp();
                    if (ch != -1)
                    {
                        commentBuffer.Append((char)ch);
                    }
                }
                while (!k0XmbCPNJ(ch));
                TrimBuilder(commentBuffer);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void TrimBuilder(System.Text.StringBuilder e)
            {
                string text = e.ToString();
                e.Remove(0, e.Length);
                // TrimEnd(null) removes only trailing whitespace, so leading spaces are kept.
                e.Append(text.TrimEnd(null));
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ReadKey()
            {
                int ch = -1;
                // Characters go into keyBuffer until WUDYX9ebU accepts one, which is consumed and
                // not stored. If k0XmbCPNJ accepts one first, the key has no assignment and
                // FVfTFPBf9vAayPZbn2 is thrown, with its message formatted from
                // assignmentChars[0].
                state = ReaderState.Key;
                while (true)
                {
                    ch = lV13GYdZh();
                    if (WUDYX9ebU(ch))
                    {
                        U6lj5FEsp();
                        break;
                    }
                    if (k0XmbCPNJ(ch))
                    {
                        throw new FVfTFPBf9vAayPZbn2(this, string.Format(StringTable.Strings.u7WyTFlyI(19302), assignmentChars[0]));
                    }
                    keyBuffer.Append((char)U6lj5FEsp());
                }
                // The value is read after the key. The key's leading whitespace was already
                // skipped by ReadValue, so only its trailing side needs trimming.
                ReadQuotedValue();
                vuwMDCImJ();
                TrimBuilder(keyBuffer);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ReadQuotedValue()
            {
                int ch = -1;
                bool foundQuote = false;
                // characters counts each ch that JpOZCnG0B rejects, so a quote opens the value
                // only when it is the first such character.
                int characters = 0;
                WlVF2jcRl();
                while (true)
                {
                    ch = lV13GYdZh();
                    if (!JpOZCnG0B(ch))
                    {
                        characters++;
                    }
                    if (ch == '"')
                    {
                        U6lj5FEsp();
                        // For "\"a;b\"" the first quote sets foundQuote and the second ends the
                        // value with a;b kept. A quote anywhere else ends the value, and quotes
                        // are never stored.
                        if (!foundQuote && characters == 1)
                        {
                            foundQuote = true;
                            continue;
                        }
                        break;
                    }
                    // Inside quotes, reaching a character accepted by k0XmbCPNJ before the closing
                    // quote throws.
                    if (foundQuote && k0XmbCPNJ(ch))
                    {
                        throw new FVfTFPBf9vAayPZbn2(this, StringTable.Strings.u7WyTFlyI(19374));
                    }
                    if (trimWhitespace && ch == '\\')
                    {
                        System.Text.StringBuilder continuation = new System.Text.StringBuilder();
                        continuation.Append((char)U6lj5FEsp());
                        while (lV13GYdZh() != '\n' && JpOZCnG0B(lV13GYdZh()))
                        {
                            if (lV13GYdZh() != '\r')
                            {
                                continuation.Append((char)U6lj5FEsp());
                            }
                            else
                            {
                                U6lj5FEsp();
                            }
                        }
                        if (lV13GYdZh() == '\n')
                        {
                            U6lj5FEsp();
                            continue;
                        }
                        valueBuffer.Append(continuation.ToString());
                        continue;
                    }
                    // Tested after the quote checks, so with allowComments set a comment character
                    // also ends a quoted value.
                    if (allowComments && Jd558j87Z(ch))
                    {
                        break;
                    }
                    if (k0XmbCPNJ(ch))
                    {
                        break;
                    }
                    valueBuffer.Append((char)U6lj5FEsp());
                }
                if (!foundQuote)
                {
                    TrimBuilder(valueBuffer);
                }
            }
        }
    }
}
