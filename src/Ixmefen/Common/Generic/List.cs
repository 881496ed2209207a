namespace Ixmefen.Common.Generic
{
    /// <summary>
    /// 实体列表（数据层ConvertToList等返回的列表类型），即System.Collections.Generic.List&lt;T&gt;
    /// </summary>
    public class List<T> : System.Collections.Generic.List<T>
    {
    }
}
