// Stand-in for the System.Net.Json library (JSON parser; not served on NuGet): a small replacement
// that really parses JSON text, with only what JsonUtils.ParseJson/JsonToObject use.
using System.Collections;
using System.Collections.Generic;

namespace System.Net.Json
{
    /// <summary>
    /// The items of a JSON object or array, in text order.
    /// </summary>
    public abstract class JsonCollection : JsonObject, IEnumerable<JsonObject>
    {
        private readonly List<JsonObject> items = new List<JsonObject>();

        public void Add(JsonObject item)
        {
            items.Add(item);
        }

        public override object GetValue()
        {
            return this;
        }

        public IEnumerator<JsonObject> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
