// Stand-in for the System.Net.Json library (JSON parser; not served on NuGet): a small replacement
// that really parses JSON text, with only what JsonUtils.ParseJson/JsonToObject use.
namespace System.Net.Json
{
    /// <summary>
    /// A JSON number.
    /// </summary>
    public class JsonNumericValue : JsonObject
    {
        public JsonNumericValue(double value)
        {
            Value = value;
        }

        public double Value { get; private set; }

        public override object GetValue()
        {
            return Value;
        }
    }
}
