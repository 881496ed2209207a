// Stand-in for the System.Net.Json library (JSON parser; not served on NuGet): a small replacement
// that really parses JSON text, with only what JsonUtils.ParseJson/JsonToObject use.
namespace System.Net.Json
{
    /// <summary>
    /// A JSON array.
    /// </summary>
    public class JsonArrayCollection : JsonCollection
    {
    }
}
