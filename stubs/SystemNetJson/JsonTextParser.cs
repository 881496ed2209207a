// Stand-in for the System.Net.Json library (JSON parser; not served on NuGet): a small replacement
// that really parses JSON text, with only what JsonUtils.ParseJson/JsonToObject use.
using System.Globalization;
using System.Text;

namespace System.Net.Json
{
    /// <summary>
    /// Parses JSON text (RFC 8259) into JsonObject values; malformed text throws FormatException.
    /// </summary>
    public class JsonTextParser
    {
        private string text;
        private int pos;

        public JsonObject Parse(string jsonText)
        {
            text = jsonText;
            pos = 0;
            JsonObject result = ParseValue();
            SkipWhiteSpace();
            if (pos < text.Length)
            {
                throw Error("unexpected text after the value");
            }
            return result;
        }

        private JsonObject ParseValue()
        {
            SkipWhiteSpace();
            if (pos >= text.Length)
            {
                throw Error("unexpected end of text");
            }
            char c = text[pos];
            switch (c)
            {
                case '{':
                    return ParseObject();
                case '[':
                    return ParseArray();
                case '"':
                    return new JsonStringValue(ParseString());
                case 't':
                    ExpectWord("true");
                    return new JsonBooleanValue(true);
                case 'f':
                    ExpectWord("false");
                    return new JsonBooleanValue(false);
                case 'n':
                    ExpectWord("null");
                    return new JsonNullValue();
                default:
                    if (c == '-' || (c >= '0' && c <= '9'))
                    {
                        return ParseNumber();
                    }
                    throw Error("unexpected character '" + c + "'");
            }
        }

        private JsonObjectCollection ParseObject()
        {
            JsonObjectCollection result = new JsonObjectCollection();
            pos++;
            SkipWhiteSpace();
            if (Peek() == '}')
            {
                pos++;
                return result;
            }
            while (true)
            {
                SkipWhiteSpace();
                if (Peek() != '"')
                {
                    throw Error("member name expected");
                }
                string name = ParseString();
                SkipWhiteSpace();
                Expect(':');
                JsonObject value = ParseValue();
                value.Name = name;
                result.Add(value);
                SkipWhiteSpace();
                if (Peek() == ',')
                {
                    pos++;
                    continue;
                }
                Expect('}');
                return result;
            }
        }

        private JsonArrayCollection ParseArray()
        {
            JsonArrayCollection result = new JsonArrayCollection();
            pos++;
            SkipWhiteSpace();
            if (Peek() == ']')
            {
                pos++;
                return result;
            }
            while (true)
            {
                result.Add(ParseValue());
                SkipWhiteSpace();
                if (Peek() == ',')
                {
                    pos++;
                    continue;
                }
                Expect(']');
                return result;
            }
        }

        private string ParseString()
        {
            StringBuilder sb = new StringBuilder();
            pos++;
            while (true)
            {
                if (pos >= text.Length)
                {
                    throw Error("unterminated string");
                }
                char c = text[pos++];
                if (c == '"')
                {
                    return sb.ToString();
                }
                if (c != '\\')
                {
                    sb.Append(c);
                    continue;
                }
                if (pos >= text.Length)
                {
                    throw Error("unterminated string");
                }
                char e = text[pos++];
                switch (e)
                {
                    case '"': sb.Append('"'); break;
                    case '\\': sb.Append('\\'); break;
                    case '/': sb.Append('/'); break;
                    case 'b': sb.Append('\b'); break;
                    case 'f': sb.Append('\f'); break;
                    case 'n': sb.Append('\n'); break;
                    case 'r': sb.Append('\r'); break;
                    case 't': sb.Append('\t'); break;
                    case 'u':
                        if (pos + 4 > text.Length)
                        {
                            throw Error("bad \\u escape");
                        }
                        sb.Append((char)int.Parse(text.Substring(pos, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture));
                        pos += 4;
                        break;
                    default:
                        throw Error("bad escape '\\" + e + "'");
                }
            }
        }

        private JsonNumericValue ParseNumber()
        {
            int start = pos;
            while (pos < text.Length && "+-0123456789.eE".IndexOf(text[pos]) >= 0)
            {
                pos++;
            }
            double value;
            if (!double.TryParse(text.Substring(start, pos - start), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                throw Error("bad number");
            }
            return new JsonNumericValue(value);
        }

        private void ExpectWord(string word)
        {
            if (string.CompareOrdinal(text, pos, word, 0, word.Length) != 0)
            {
                throw Error(word + " expected");
            }
            pos += word.Length;
        }

        private void Expect(char c)
        {
            if (Peek() != c)
            {
                throw Error("'" + c + "' expected");
            }
            pos++;
        }

        private char Peek()
        {
            return pos < text.Length ? text[pos] : '\0';
        }

        private void SkipWhiteSpace()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos]))
            {
                pos++;
            }
        }

        private FormatException Error(string message)
        {
            return new FormatException("JSON: " + message + " at position " + pos);
        }
    }
}
