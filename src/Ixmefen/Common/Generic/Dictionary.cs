namespace Ixmefen.Common.Generic
{
    /// <summary>
    /// 键值集合，即System.Collections.Generic.Dictionary&lt;TKey, TValue&gt;
    /// </summary>
    public class Dictionary<TKey, TValue> : System.Collections.Generic.Dictionary<TKey, TValue>
    {
    }
}
