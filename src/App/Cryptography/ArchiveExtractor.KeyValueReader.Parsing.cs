/*
 * Reads a text source one token at a time into key, value and text builders, and records in state
 * and tokenKind what kind of token was read. Each ReadKeyValue call clears the builders and then
 * looks at the next character. '[' goes to ReadBracketedName, which sets state Section. '\n'
 * leaves state Empty, and -1 ends reading with false. Any other character goes to ParseLine, which
 * sets state Key and hands the value part to ReadEscapedField. ReadRecord and SkipBlankLine repeat
 * ReadKeyValue until they reach a given state. Results stay in the builders only until the next
 * read clears them, so callers must take them between calls.
 */
using System.Runtime.CompilerServices;
using System;
using System.Text;
using System.IO;
using System.Data.OracleClient;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Data.OleDb;
using System.Linq;
using System.Management;
namespace App.Cryptography
{
    internal sealed partial class ArchiveExtractor
    {
        internal partial class KeyValueReader : IDisposable
        {
            /// <summary>
            /// Write-only. When it is true (the default), ReadEscapedField ends a value at the
            /// first character for which PbMi2yvt6 is true, instead of adding that character to the
            /// value.
            /// </summary>
            public bool TrimWhitespace
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { trimWhitespace = value; }
            }

            /// <summary>
            /// Sets the same defaults as the TextReader constructor, with ';' and '=' as
            /// separators. The StreamReader is opened here, so a path that cannot be opened throws
            /// before any parsing starts.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public KeyValueReader(string path)
            {
                lineNumber = 1;
                columnNumber = 1;
                state = ParseState.Empty;
                keyBuilder = new StringBuilder();
                valueBuilder = new StringBuilder();
                textBuilder = new StringBuilder();
                tokenKind = TokenKind.Initial;
                trimWhitespace = true;
                fieldSeparators = new char[] { ';' };
                pairSeparators = new char[] { '=' };
                reader = new StreamReader(path);
            }

            /// <summary>
            /// Uses the given reader as it is. Line and column start at 1, state starts at Empty
            /// and tokenKind at Initial.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public KeyValueReader(TextReader textReader)
            {
                lineNumber = 1;
                columnNumber = 1;
                state = ParseState.Empty;
                keyBuilder = new StringBuilder();
                valueBuilder = new StringBuilder();
                textBuilder = new StringBuilder();
                tokenKind = TokenKind.Initial;
                trimWhitespace = true;
                fieldSeparators = new char[] { ';' };
                pairSeparators = new char[] { '=' };
                reader = textReader;
            }

            /// <summary>
            /// After this call, state shows what was read: Key for a key/value line, Section for a
            /// bracketed name, or Empty for a line break or the PbMi2yvt6 branch. The result is
            /// false only when this call itself reaches -1.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public bool ReadKeyValue()
            {
                tokenKind = TokenKind.Interactive;
                return ReadNextToken();
            }

            /// <summary>
            /// Returns true once a Section token is read, with the name left in keyBuilder. Returns
            /// false at end of input. Key and Empty tokens read along the way are cleared by the
            /// next read.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public bool ReadRecord()
            {
                bool result = false;
                while (true)
                {
                    result = ReadKeyValue();
                    if (state == ParseState.Section || !result)
                    {
                        break;
                    }
                }
                return result;
            }

            /// <summary>
            /// Passes over Empty tokens. For a token sequence Empty, Empty, Key it returns true
            /// with that key and value in the builders. If a Section comes first, it returns false
            /// even though the section name is in keyBuilder.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public bool SkipBlankLine()
            {
                bool result = false;
                while (true)
                {
                    result = ReadKeyValue();
                    if (state == ParseState.Section)
                    {
                        result = false;
                        break;
                    }
                    if (state == ParseState.Key || !result)
                    {
                        break;
                    }
                }
                return result;
            }

            /// <summary>
            /// Clears the builders and marks tokenKind Closed before handing the reader to
            /// VJ9KY6wwgO3vPvIalfG. Unlike Dispose(bool), it does not set disposed.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void ReleaseReader()
            {
                FlushBuilders();
                tokenKind = TokenKind.Closed;
                if (reader != null)
                {
                    VJ9KY6wwgO3vPvIalfG(reader);
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Dispose()
            {
                d2FpoNwI3SP00MalUbf(this, true);
            }
            /// <summary>
            /// Builds a new empty array on every call and reads no state.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public char[] GetNoSeparators()
            {
                return new char[0];
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void SetNoSeparators(char[] separators)
            {
            }
            /// <summary>
            /// Returns a fresh array of the same length, passed with the stored array to
            /// DK6EePwK4lrtfUVFUEq, rather than returning the stored array itself.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public char[] GetPairSeparators()
            {
                char[] result = new char[pairSeparators.Length];
                DK6EePwK4lrtfUVFUEq(pairSeparators, 0, result, 0, pairSeparators.Length);
                return result;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void SetPairSeparators(char[] separators)
            {
                // Rejecting an empty array keeps pairSeparators[0] valid for the message ParseLine
                // builds. The array is stored by reference, so later changes the caller makes to
                // it reach the parser.
                if (separators.Length < 1)
                {
                    throw new ArgumentException(Shared.StringTable.cv(13590));
                }
                pairSeparators = separators;
            }

            /// <summary>
            /// The disposed flag makes repeat calls return at once. The reader is handed to
            /// VJ9KY6wwgO3vPvIalfG only on the first call.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected virtual void Dispose(bool disposing)
            {
                if (disposed)
                {
                    return;
                }
                VJ9KY6wwgO3vPvIalfG(reader);
                disposed = true;
                if (disposing)
                {
                    gOtcybwZp4wsEmfTPPT(this);
                }
            }

            /// <summary>
            /// Every read starts here, which resets state to Empty and atLineEnd to false. Any key,
            /// value or text left from the previous token is lost.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void FlushBuilders()
            {
                jUnS1uwjQNKx8LGD3GC(keyBuilder, 0, me78EKwSPTi8t1KjwLp(keyBuilder));
                jUnS1uwjQNKx8LGD3GC(valueBuilder, 0, me78EKwSPTi8t1KjwLp(valueBuilder));
                textBuilder.Remove(0, me78EKwSPTi8t1KjwLp(textBuilder));
                state = ParseState.Empty;
                atLineEnd = false;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private bool ReadNextToken()
            {
                bool result = true;
                int ch = go();
                // ch is taken before the builders are cleared, and no branch appends anything
                // until after this clear.
                FlushBuilders();
                if (PbMi2yvt6(ch))
                {
                    state = ParseState.Empty;
                    QNx2FJcAo();
                    ReadQuotedValue();
                    return result;
                }
                switch (ch)
                {
                    // Each leading ' ', '\t' or '\r' is handled by one nested call, so a run of n
                    // such characters nests n calls deep.
                    case ' ':
                    case '\t':
                    case '\r':
                        pIKGOeKPL();
                        ReadNextToken();
                        break;
                    case '\n':
                        QNx2FJcAo();
                        break;
                    case '[':
                        ReadBracketedName();
                        break;
                    // -1 from go() ends reading. tokenKind becomes EndOfFile and the call returns
                    // false.
                    case -1:
                        tokenKind = TokenKind.EndOfFile;
                        result = false;
                        break;
                    default:
                        ParseLine();
                        break;
                }
                return result;
            }

            /// <summary>
            /// Collects text until k6D9nsXkd is true. It sets atLineEnd so callers can tell the
            /// line's end was reached.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ReadQuotedValue()
            {
                int ch = -1;
                pIKGOeKPL();
                atLineEnd = true;
                // Because this is a do-while, the character that ends the loop is appended before
                // the test. TrimBuilder then processes the whole collected text.
                do
                {
                    ch = QNx2FJcAo();
                    KbkRdLwb7Rhsa7kf8GZ(textBuilder, (char)ch);
                }
                while (!k6D9nsXkd(ch));
                TrimBuilder(textBuilder);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void TrimBuilder(StringBuilder builder)
            {
                // The text is copied out before the builder is cleared, because the builder is
                // then refilled from that copy after it goes through yX5XNJwNLJAAQyR5Mf4.
                string text = builder.ToString();
                jUnS1uwjQNKx8LGD3GC(builder, 0, me78EKwSPTi8t1KjwLp(builder));
                gr(builder, yX5XNJwNLJAAQyR5Mf4(text, null));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ParseLine()
            {
                int ch = -1;
                // The key collects characters until G6yoZdno2 is true. That character is passed to
                // QNx2FJcAo and is not kept.
                state = ParseState.Key;
                while (true)
                {
                    ch = go();
                    if (G6yoZdno2(ch))
                    {
                        QNx2FJcAo();
                        break;
                    }
                    if (k6D9nsXkd(ch))
                    {
                        // Reaching a k6D9nsXkd character before the separator test succeeds aborts
                        // the line. The message is formatted with the first pair separator.
                        throw new ParseException(this, gs(Shared.StringTable.cv(13662), pairSeparators[0]));
                    }
                    KbkRdLwb7Rhsa7kf8GZ(keyBuilder, (char)QNx2FJcAo());
                }
                ReadEscapedField();
                GkFYcfr0i();
                // The key is trimmed only after the value has been read.
                TrimBuilder(keyBuilder);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ReadEscapedField()
            {
                int ch = -1;
                bool quoted = false;
                int count = 0;
                StringBuilder buffer = null;
                pIKGOeKPL();
                while (true)
                {
                    ch = go();
                    // count includes only characters for which gp is false, so a quote can still
                    // open quoting after characters that gp accepts.
                    if (!gp(ch))
                    {
                        count++;
                    }
                    if (ch == '"')
                    {
                        QNx2FJcAo();
                        // A quote opens quoting only when it is the first counted character. For
                        // "ab", the first quote has count 1 and sets quoted, and the second quote,
                        // at count 4, ends the value. A quote anywhere else ends the value at
                        // once.
                        if (!quoted && count == 1)
                        {
                            quoted = true;
                            continue;
                        }
                        break;
                    }
                    if (quoted && k6D9nsXkd(ch))
                    {
                        throw new ParseException(this, Shared.StringTable.cv(13734));
                    }
                    // The backslash and the run of gp characters after it are buffered, passing
                    // over '\r'. If the run reaches '\n', the buffer is dropped and reading
                    // continues past the newline. Otherwise the buffer is appended to the value.
                    if (quotedAllowed && ch == '\\')
                    {
                        buffer = new StringBuilder();
                        KbkRdLwb7Rhsa7kf8GZ(buffer, (char)QNx2FJcAo());
                        while (go() != '\n' && gp(go()))
                        {
                            if (go() != '\r')
                            {
                                KbkRdLwb7Rhsa7kf8GZ(buffer, (char)QNx2FJcAo());
                            }
                            else
                            {
                                QNx2FJcAo();
                            }
                        }
                        if (go() == '\n')
                        {
                            QNx2FJcAo();
                            continue;
                        }
                        gr(valueBuilder, buffer.ToString());
                        continue;
                    }
                    if (trimWhitespace && PbMi2yvt6(ch))
                    {
                        break;
                    }
                    if (k6D9nsXkd(ch))
                    {
                        break;
                    }
                    KbkRdLwb7Rhsa7kf8GZ(valueBuilder, (char)QNx2FJcAo());
                }
                // Quoted values are kept as read. Only unquoted values go through TrimBuilder.
                if (!quoted)
                {
                    TrimBuilder(valueBuilder);
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ReadBracketedName()
            {
                int ch = -1;
                state = ParseState.Section;
                // Passes the '[' to QNx2FJcAo. The name is then collected into keyBuilder up to,
                // but not including, ']'. A k6D9nsXkd character before ']' throws ParseException.
                ch = QNx2FJcAo();
                while (true)
                {
                    ch = go();
                    if (ch == ']')
                    {
                        break;
                    }
                    if (k6D9nsXkd(ch))
                    {
                        throw new ParseException(this, Shared.StringTable.cv(13790));
                    }
                    keyBuilder.Append((char)QNx2FJcAo());
                }
                LfnVjWT8j();
                TrimBuilder(keyBuilder);
            }
        }
    }
}
