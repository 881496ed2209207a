/*
 * Reads key/value entries and bracketed section headers from a text source, one entry per call,
 * into shared key, value and line builders. TryReadEntry marks the reader as reading and passes
 * control to ParseEntry. ParseEntry clears the builders and then branches on the next character
 * code: whitespace, a line feed, '[' for a section name, or anything else for a key followed by a
 * value. After each call, currentState tells the caller what was read: Section with the name in
 * keyBuffer, KeyValue with keyBuffer and valueBuffer filled, or None. ReadAllEntries and
 * HasMoreEntries loop over TryReadEntry and stop at sections, so callers must read the builders
 * before the next call overwrites them.
 */
using System;

using System.Collections.Generic;


using System.Linq;

using System.Text;

using System.IO;

using System.Runtime.CompilerServices;



namespace App.Cryptography

{
    internal sealed partial class Catalog

    {

        internal partial class ConfigReader: IDisposable

        {

            #region Public





            /// <summary>

            /// Initializes a new instance of the <see cref="ConfigReader"/> class.

            /// </summary>

            /// <param name="reader">The reader.</param>

            [MethodImpl(MethodImplOptions.NoInlining)]

            public ConfigReader(System.IO.TextReader reader)

            {

                // Both counters start at 1, not 0.
                lineCount = 1;

                pendingCount = 1;

                currentState = ReadState.None;

                keyBuffer = new System.Text.StringBuilder();

                valueBuffer = new System.Text.StringBuilder();

                lineBuffer = new System.Text.StringBuilder();

                stage = ParseStage.Ready;

                // With hasQuote true, ReadRawText also ends a value at any character that li
                // accepts, not only at those v9Ky5d1DI accepts.
                hasQuote = true;

                // The defaults are ';' for entries and '=' for keys; ReadKey's error message
                // quotes keySeparators[0], so that array must keep at least one element.
                entrySeparators = new char[] { ';' };

                keySeparators = new char[] { '=' };

                // The reader is only stored here; CloseSource and Dispose are where it is passed
                // to lj.
                source = reader;

            }



            /// <summary>

            /// Reads the next entry.

            /// </summary>

            /// <returns>

            ///     <c>true</c> if an entry was read; otherwise, <c>false</c>.

            /// </returns>

            [MethodImpl(MethodImplOptions.NoInlining)]

            public bool TryReadEntry()

            {

                // Stage is set before parsing so that ParseEntry can replace it with EndOfStream
                // when it reaches code -1.
                stage = ParseStage.Reading;

                return ParseEntry();

            }



            /// <summary>

            /// Reads entries until a section header or the end of the data is reached.

            /// </summary>

            /// <returns>

            ///     <c>true</c> if the last entry was read; otherwise, <c>false</c>.

            /// </returns>

            [MethodImpl(MethodImplOptions.NoInlining)]

            public bool ReadAllEntries()

            {

                // Each result comes from ParseEntry, which returns false only at end of stream; a
                // line that holds only a comment or whitespace still counts as true and the loop
                // goes on.
                bool result;

                do

                {

                    result = TryReadEntry();

                    if (currentState == ReadState.Section)

                    {

                        // Stopping here returns true, so a true result means a section header is
                        // waiting in keyBuffer, while false means the data ran out.
                        return result;

                    }

                }

                while (result);

                return result;

            }



            /// <summary>

            /// Determines whether this instance has more data.

            /// </summary>

            /// <returns>

            ///     <c>true</c> if this instance has more data; otherwise, <c>false</c>.

            /// </returns>

            [MethodImpl(MethodImplOptions.NoInlining)]

            public bool HasMoreEntries()

            {

                bool result;

                while (true)

                {

                    // Entries whose state stays None, such as blank lines or comment lines, are
                    // skipped by looping again.
                    result = TryReadEntry();

                    if (currentState == ReadState.Section)

                    {

                        return false;

                    }

                    // Reaching a key/value gives true with its text left in the builders; reaching
                    // the end gives false.
                    if (currentState == ReadState.KeyValue || !result)

                    {

                        return result;

                    }

                }

            }



            /// <summary>

            /// Clears the buffers and closes the underlying textreader.

            /// </summary>

            [MethodImpl(MethodImplOptions.NoInlining)]

            public void CloseSource()

            {

                // The builders are cleared first and the stage is set to Closed even when there is
                // no source to release.
                FlushBuffers();

                stage = ParseStage.Closed;

                if (source == null)

                {

                    return;

                }

                lj(source);

            }



            #region IDisposable Members

            /// <summary>

            /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.

            /// </summary>

            [MethodImpl(MethodImplOptions.NoInlining)]

            public void Dispose()

            {

                Dispose(true);

            }

            #endregion



            /// <summary>

            /// Gets an empty array of separator chars.

            /// </summary>

            [MethodImpl(MethodImplOptions.NoInlining)]

            public char[] EmptyCharArray()

            {

                // A new zero-length array is made on every call.
                return new char[0];

            }



            /// <summary>

            /// Accepts separator chars and ignores them.

            /// </summary>

            [MethodImpl(MethodImplOptions.NoInlining)]

            public void ClearSeparators(char[] separators)

            {

            }



            #endregion



            /// <summary>

            /// Clones the key separator chars

            /// </summary>

            [MethodImpl(MethodImplOptions.NoInlining)]

            public char[] GetKeySeparatorsCopy()

            {

                // A new array is returned so that changes made by the caller cannot alter the
                // separators used by ReadKey.
                char[] e = new char[keySeparators.Length];

                Array.Copy(keySeparators, 0, e, 0, keySeparators.Length);

                return e;

            }



            /// <summary>

            /// Sets the key separator chars

            /// </summary>

            [MethodImpl(MethodImplOptions.NoInlining)]

            public void SetKeySeparators(char[] separators)

            {

                // An empty array is rejected because ReadKey formats its error with
                // keySeparators[0]; a null array throws on .Length. The array is stored as given,
                // not copied.
                if (separators.Length < 1) { throw new System.ArgumentException(StringResources.Lookup.lMtlC009t(61548)); }

                keySeparators = separators;

            }



            #region Private



            /// <summary>               

            /// Releases unmanaged and - optionally - managed resources

            /// </summary>

            /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>

            [MethodImpl(MethodImplOptions.NoInlining)]

            protected virtual void Dispose(bool disposing)

            {

                // The disposed flag makes repeated calls do nothing, so lj receives the source at
                // most once through this path.
                if (disposed)

                {

                    return;

                }

                lj(source);

                disposed = true;

                if (disposing)

                {

                    GC.SuppressFinalize(this);

                }

            }



            /// <summary>

            /// Clears the key, value and line buffers

            /// </summary>

            [MethodImpl(MethodImplOptions.NoInlining)]

            private void FlushBuffers()

            {

                // ParseEntry calls this at the start of every entry, so each builder holds only
                // the latest entry.
                keyBuffer.Remove(0, keyBuffer.Length);

                valueBuffer.Remove(0, valueBuffer.Length);

                lineBuffer.Remove(0, lineBuffer.Length);

                currentState = ReadState.None;

                flushPending = false;

            }



            /// <summary>

            /// truly recursive read next token

            /// </summary>

            [MethodImpl(MethodImplOptions.NoInlining)]

            private bool ParseEntry()

            {

                bool result = true;

                // The next code is fetched before the builders are cleared, then the switch works
                // on that code.
                int next = eSiOMUpNT();

                FlushBuffers();

                if (li(next))

                {

                    // When li accepts the first code, the rest of the line goes to lineBuffer
                    // through ReadValueChars and no key or value is produced.
                    currentState = ReadState.None;

                    lh();

                    ReadValueChars();

                    return result;

                }

                switch (next)

                {

                    case -1:

                        stage = ParseStage.EndOfStream;

                        return false;

                    // Tab, carriage return and space are handled by EaS2LpF4p and then parsing
                    // starts again. The inner call's result is dropped, so this call returns true
                    // even if the inner one reached the end, with stage left at EndOfStream.
                    case 9:

                    case 13:

                    case 32:

                        EaS2LpF4p();

                        ParseEntry();

                        return result;

                    // A line feed on its own is a blank line and gives true with state None.
                    case 10:

                        lh();

                        return result;

                    // Code 91 is '['.
                    case 91:

                        ReadSectionName();

                        return result;

                    default:

                        ReadKey();

                        return result;

                }

            }



            /// <summary>

            /// Reads the rest of the line as a comment

            /// </summary>

            [MethodImpl(MethodImplOptions.NoInlining)]

            private void ReadValueChars()

            {

                int e = -1;

                EaS2LpF4p();

                // flushPending is set so that the pending line text in lineBuffer is marked;
                // FlushBuffers clears the flag again.
                flushPending = true;

                do

                {

                    // The code that ends the loop is appended too; the trim afterwards removes it
                    // when it is whitespace, such as a line feed.
                    e = lh();

                    lineBuffer.Append((char)e);

                }

                while (!v9Ky5d1DI(e));

                TrimTrailingWhitespace(lineBuffer);

            }



            /// <summary>

            /// Trims the value

            /// </summary>

            /// <param name="sb">Source</param>

            [MethodImpl(MethodImplOptions.NoInlining)]

            private void TrimTrailingWhitespace(System.Text.StringBuilder sb)

            {

                string n = sb.ToString();

                sb.Remove(0, sb.Length);

                // Passing null to TrimEnd trims all trailing Unicode whitespace, so "abc \t\n"
                // becomes "abc"; the builder is refilled in place so callers keep the same
                // instance.
                sb.Append(n.TrimEnd(null));

            }



            [MethodImpl(MethodImplOptions.NoInlining)]

            private void ReadKey()

            {

                int e = -1;

                // State is set before the loop so that a ParseException thrown partway through
                // still leaves KeyValue behind.
                currentState = ReadState.KeyValue;

                while (true)

                {

                    e = eSiOMUpNT();

                    if (douCHPAh5(e))

                    {

                        break;

                    }

                    if (v9Ky5d1DI(e))

                    {

                        throw new Catalog.ParseException(this, string.Format(StringResources.Lookup.lMtlC009t(61620), keySeparators[0]));

                    }

                    // Characters are appended one by one until douCHPAh5 accepts the current code;
                    // hitting v9Ky5d1DI first means no key separator was found and a
                    // ParseException is thrown.
                    keyBuffer.Append((char)lh());

                }

                // After the separator the value is read, the rest of the line is handled, and only
                // then is the key trimmed, so "name = x" gives the key "name".
                lh();

                ReadRawText();

                ReadLine();

                TrimTrailingWhitespace(keyBuffer);

            }



            [MethodImpl(MethodImplOptions.NoInlining)]

            private void ReadRawText()

            {

                int e = -1;

                bool inQuotes = false;

                // count goes up for each code that sy9I19rE9 rejects, so an opening quote is
                // honoured only when it is the first such code of the value.
                int count = 0;

                System.Text.StringBuilder escaped = null;

                EaS2LpF4p();

                while (true)

                {

                    e = eSiOMUpNT();

                    if (!sy9I19rE9(e))

                    {

                        count++;

                    }

                    // Code 34 is '"'. A second quote, or any quote that is not first, ends the
                    // value: for ab"c the value is "ab".
                    if (e == 34)

                    {

                        lh();

                        if (!inQuotes && count == 1)

                        {

                            inQuotes = true;

                            continue;

                        }

                        break;

                    }

                    if (inQuotes && v9Ky5d1DI(e))

                    {

                        throw new Catalog.ParseException(this, StringResources.Lookup.lMtlC009t(61692));

                    }

                    // When allowComments is set, a backslash starts escaped text. Codes that
                    // sy9I19rE9 accepts are collected, carriage returns are dropped, and a
                    // following line feed turns the sequence into a line continuation that keeps
                    // reading the value on the next line.
                    if (allowComments && e == 92)

                    {

                        escaped = new System.Text.StringBuilder();

                        escaped.Append((char)lh());

                        bool continued = false;

                        while (true)

                        {

                            int next = eSiOMUpNT();

                            if (next == 10)

                            {

                                lh();

                                continued = true;

                                break;

                            }

                            if (!sy9I19rE9(next))

                            {

                                break;

                            }

                            if (next == 13)

                            {

                                lh();

                            }

                            else

                            {

                                escaped.Append((char)lh());

                            }

                        }

                        if (continued)

                        {

                            continue;

                        }

                        // Without a line feed, the collected escape text is added to the value as
                        // it is.
                        valueBuffer.Append(escaped.ToString());

                    }

                    // The ending code is not appended, which leaves it for ReadLine.
                    if ((hasQuote && li(e)) || v9Ky5d1DI(e))

                    {

                        break;

                    }

                    valueBuffer.Append((char)lh());

                }

                // Trailing whitespace survives only inside quotes, so the quoted value " a " keeps
                // both of its spaces.
                if (!inQuotes)

                {

                    TrimTrailingWhitespace(valueBuffer);

                }

            }



            [MethodImpl(MethodImplOptions.NoInlining)]

            private void ReadSectionName()

            {

                int e = -1;

                // The state is set before reading, so a ParseException still leaves Section
                // behind.
                currentState = ReadState.Section;

                e = lh();

                while (true)

                {

                    e = eSiOMUpNT();

                    // Code 93 is ']'. Only trailing whitespace is trimmed afterwards, so "[ main
                    // ]" gives the section name " main".
                    if (e == 93)

                    {

                        break;

                    }

                    if (v9Ky5d1DI(e))

                    {

                        throw new Catalog.ParseException(this, StringResources.Lookup.lMtlC009t(61748));

                    }

                    keyBuffer.Append((char)lh());

                }

                // Everything after the name, including the ']', is passed over until v9Ky5d1DI
                // accepts a code.
                SkipWhitespace();

                TrimTrailingWhitespace(keyBuffer);

            }



            [MethodImpl(MethodImplOptions.NoInlining)]

            private void ReadLine()

            {

                // Codes after the value are discarded until v9Ky5d1DI accepts one, unless li
                // accepts one first.
                int e = lh();

                while (!v9Ky5d1DI(e))

                {

                    if (li(e))

                    {

                        // With keepWhitespace set, the remaining text is dropped; otherwise it
                        // goes to lineBuffer through ReadValueChars.
                        if (keepWhitespace)

                        {

                            SkipWhitespace();

                        }

                        else

                        {

                            ReadValueChars();

                        }

                        return;

                    }

                    e = lh();

                }

            }



            [MethodImpl(MethodImplOptions.NoInlining)]

            private void SkipWhitespace()

            {

                int e = -1;

                do

                {

                    // Calls lh repeatedly until v9Ky5d1DI accepts the returned code, discarding
                    // every code, whatever kind of character it is.
                    e = lh();

                }

                while (!v9Ky5d1DI(e));

            }



            #endregion

        }

    }

}
