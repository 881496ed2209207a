// Stand-in for the System.Net.Json library (JSON parser; not served on NuGet): a small replacement
// that really parses JSON text, with only what JsonUtils.ParseJson/JsonToObject use.
namespace System.Net.Json
{
    /// <summary>
    /// null.
    /// </summary>
    public class JsonNullValue : JsonObject
    {
        public override object GetValue()
        {
            return null;
        }
    }
}
