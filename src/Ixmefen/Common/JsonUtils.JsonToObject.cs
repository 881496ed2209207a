using System.Collections;
using System.Net.Json;

namespace Ixmefen.Common
{
    public partial class JsonUtils
    {
        /// <summary>
        /// JsonObject转换成对象：JSON对象为Hashtable，数组为ArrayList，字符串为string，数字为double，true/false为bool，null为null
        /// </summary>
        /// <param name="jsonObject"></param>
        public static object JsonToObject(JsonObject jsonObject)
        {
            if (jsonObject is JsonObjectCollection)
            {
                Hashtable hashtable = new Hashtable();
                foreach (JsonObject item in (JsonObjectCollection)jsonObject)
                {
                    hashtable[item.Name] = JsonToObject(item);
                }
                return hashtable;
            }
            if (jsonObject is JsonArrayCollection)
            {
                ArrayList list = new ArrayList();
                foreach (JsonObject item in (JsonArrayCollection)jsonObject)
                {
                    list.Add(JsonToObject(item));
                }
                return list;
            }
            return jsonObject.GetValue();
        }
    }
}
