// Stand-in for the System.Net.Json library (JSON parser; not served on NuGet): a small replacement
// that really parses JSON text, with only what JsonUtils.ParseJson/JsonToObject use.
namespace System.Net.Json
{
    /// <summary>
    /// A JSON object: its members, each carrying its Name.
    /// </summary>
    public class JsonObjectCollection : JsonCollection
    {
    }
}
