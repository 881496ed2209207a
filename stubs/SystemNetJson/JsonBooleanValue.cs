// Stand-in for the System.Net.Json library (JSON parser; not served on NuGet): a small replacement
// that really parses JSON text, with only what JsonUtils.ParseJson/JsonToObject use.
namespace System.Net.Json
{
    /// <summary>
    /// true or false.
    /// </summary>
    public class JsonBooleanValue : JsonObject
    {
        public JsonBooleanValue(bool value)
        {
            Value = value;
        }

        public bool Value { get; private set; }

        public override object GetValue()
        {
            return Value;
        }
    }
}
