/*
 * Reads delimited text one token at a time from a file or a TextReader, and also gives the column
 * definition type a constructor that stores four values. ReadField is the single entry point. It
 * marks the reader as reading and calls ReadToken, which peeks the next character, clears the
 * per-token buffers and sends the character to text, bracket, delimiter, newline or whitespace
 * handling. MoveNext and ReadRecord repeat ReadField until the parse state reaches LineEnd or
 * RecordEnd, or a read returns false. The field, record and raw buffers are shared and reset
 * before every token, so their contents hold only until the next read.
 */
using System;
using System.IO;
using System.Text;

namespace App.Records
{
    internal sealed partial class ArchiveCodec
    {
        internal partial class ColumnDefinition
        {
            /// <summary>
            /// Stores the four values as given, with no checks, so null names or tags pass through.
            /// </summary>
            protected internal ColumnDefinition(string name, string label, ParseState kind, string tag)
            {
                this.name = name;
                this.label = label;
                this.kind = kind;
                this.tag = tag;
            }
        }

        internal partial class CsvReader : IDisposable
        {
            /// <summary>
            /// Both counters start at 1 rather than 0.
            /// </summary>
            private int fieldIndex = 1;
            private int recordIndex = 1;
            private ParseState state = ParseState.InField;
            private TextReader reader;
            private bool peeked;
            private StringBuilder currentField = new StringBuilder();
            private StringBuilder recordBuffer = new StringBuilder();
            private StringBuilder rawBuffer = new StringBuilder();
            private FieldState fieldState = FieldState.Ready;
            private bool hasRawText;
            private bool disposed;
            private bool trimSpaces;
            /// <summary>
            /// Blank skipping defaults to on, while space trimming defaults to off.
            /// </summary>
            private bool ignoreBlank = true;
            /// <summary>
            /// Fields split on ';' and pairs on '=' by default; SetSeparators replaces only the
            /// pair separators.
            /// </summary>
            private char[] fieldDelimiters = new char[] { ';' };
            private char[] pairSeparators = new char[] { '=' };

            public string CurrentField
            {
                get { return currentField.ToString(); }
            }

            public string PreviousField
            {
                get { return recordBuffer.ToString(); }
            }

            public ParseState State
            {
                get { return state; }
            }

            public string RawText
            {
                get
                {
                    // Returning null rather than an empty string lets callers tell a token that
                    // never went through ReadUnquotedText from one whose raw text was empty.
                    if (!hasRawText)
                    {
                        return null;
                    }
                    return rawBuffer.ToString();
                }
            }

            public int FieldIndex
            {
                get { return fieldIndex; }
            }

            public int RecordIndex
            {
                get { return recordIndex; }
            }

            public bool Peeked
            {
                get { return peeked; }
                set { peeked = value; }
            }

            public FieldState FieldStateValue
            {
                get { return fieldState; }
            }

            public bool TrimSpaces
            {
                get { return trimSpaces; }
                set { trimSpaces = value; }
            }

            public bool IgnoreBlank
            {
                get { return ignoreBlank; }
                set { ignoreBlank = value; }
            }

            public CsvReader(string path)
            {
                // The reader opens and owns this file stream, and Close or Dispose releases it.
                reader = new StreamReader(path);
            }

            public CsvReader(TextReader textReader)
            {
                // The given reader is stored as is, and Close or Dispose will close it, so the
                // caller should not use it afterwards.
                reader = textReader;
            }

            public bool ReadField()
            {
                fieldState = FieldState.Reading;
                return ReadToken();
            }

            public bool MoveNext()
            {
                bool result;
                do
                {
                    result = ReadField();
                }
                while (state != ParseState.LineEnd && result);
                return result;
            }

            public bool ReadRecord()
            {
                bool result;
                do
                {
                    result = ReadField();
                    // Reaching LineEnd before RecordEnd ends the call at once with false, even
                    // when that read itself succeeded.
                    if (state == ParseState.LineEnd)
                    {
                        return false;
                    }
                }
                while (state != ParseState.RecordEnd && result);
                return result;
            }

            public void Close()
            {
                // Flushing first leaves CurrentField and PreviousField empty and RawText null
                // after closing.
                FlushBuffers();
                fieldState = FieldState.Closed;
                if (reader != null)
                {
                    reader.Close();
                }
            }

            public void Dispose()
            {
                Dispose(true);
            }

            public char[] CopySeparators()
            {
                // A copy is returned so callers cannot change the reader's separators through it.
                char[] copy = new char[pairSeparators.Length];
                Array.Copy(pairSeparators, 0, copy, 0, pairSeparators.Length);
                return copy;
            }

            public void SetSeparators(char[] separators)
            {
                // An empty array throws ArgumentException, and a null array throws
                // NullReferenceException when Length is read.
                if (separators.Length < 1)
                {
                    throw new ArgumentException();
                }
                // The array is kept by reference, so later changes made by the caller affect this
                // reader.
                pairSeparators = separators;
            }

            protected virtual void Dispose(bool disposing)
            {
                // The flag makes a second Dispose do nothing, but Close does not set it.
                if (disposed)
                {
                    return;
                }
                reader.Close();
                disposed = true;
                if (disposing)
                {
                    GC.SuppressFinalize(this);
                }
            }

            private void FlushBuffers()
            {
                currentField.Remove(0, currentField.Length);
                recordBuffer.Remove(0, recordBuffer.Length);
                rawBuffer.Remove(0, rawBuffer.Length);
                state = ParseState.InField;
                hasRawText = false;
            }

            private bool ReadToken()
            {
                bool result = true;
                // The character is peeked before the buffers are flushed, and each branch below
                // decides whether to consume it.
                int ch = PeekChar();
                FlushBuffers();
                if (IsTextChar(ch))
                {
                    state = ParseState.InField;
                    ReadChar();
                    ReadUnquotedText();
                    return result;
                }
                switch (ch)
                {
                    // End of stream is the only branch here that returns false.
                    case -1:
                        fieldState = FieldState.EndOfStream;
                        return false;
                    case '\t':
                    case '\r':
                    case ' ':
                        // Whitespace is skipped and the token is read again recursively, but the
                        // recursive result is dropped, so this branch returns true.
                        SkipWhitespace();
                        ReadToken();
                        return result;
                    case '\n':
                        // A bare newline is consumed and yields a token with empty buffers.
                        ReadChar();
                        return result;
                    case '[':
                        ReadBracketedText();
                        return result;
                    default:
                        ReadDelimiter();
                        return result;
                }
            }

            private void ReadUnquotedText()
            {
                int ch;
                SkipWhitespace();
                hasRawText = true;
                do
                {
                    ch = ReadChar();
                    // The terminating character is appended too, because the check runs after
                    // appending.
                    rawBuffer.Append((char)ch);
                }
                while (!IsFieldEnd(ch));
                // Whitespace at both ends is trimmed, so "ab \n" becomes "ab", but a terminator
                // that is not whitespace stays in the text.
                ExtractText(rawBuffer);
            }

            private void ExtractText(StringBuilder buffer)
            {
                // The buffer is rewritten in place, so RawText returns the trimmed form, and
                // TrimSpaces is not consulted here.
                string text = buffer.ToString();
                buffer.Remove(0, buffer.Length);
                buffer.Append(text.Trim());
            }
        }
    }
}
