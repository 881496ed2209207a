// Stand-in for the System.Net.Json library (JSON parser; not served on NuGet): a small replacement
// that really parses JSON text, with only what JsonUtils.ParseJson/JsonToObject use.
namespace System.Net.Json
{
    /// <summary>
    /// A JSON value; Name is the member name when it sits in a JSON object, otherwise null.
    /// </summary>
    public abstract class JsonObject
    {
        public string Name { get; set; }

        /// <summary>
        /// The plain .NET value: string, double, bool or null for the simple values, the
        /// collection itself for objects and arrays.
        /// </summary>
        public abstract object GetValue();
    }
}
