using System.Text;

namespace Ixmefen.Common
{
    /// <summary>
    /// 自定义JSON序列化：JsonUtils.RenderJson遇到实现此接口的对象时，由对象自己写出JSON
    /// </summary>
    public interface IRenderJson
    {
        /// <summary>
        /// 把对象的JSON文本追加到builder
        /// </summary>
        void RenderJson(StringBuilder builder);
    }
}
