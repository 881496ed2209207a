// Stand-in for the System.Net.Json library (JSON parser; not served on NuGet): a small replacement
// that really parses JSON text, with only what JsonUtils.ParseJson/JsonToObject use.
namespace System.Net.Json
{
    /// <summary>
    /// A JSON string.
    /// </summary>
    public class JsonStringValue : JsonObject
    {
        public JsonStringValue(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }

        public override object GetValue()
        {
            return Value;
        }
    }
}
