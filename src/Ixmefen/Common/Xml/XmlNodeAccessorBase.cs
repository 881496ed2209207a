namespace Ixmefen.Common.Xml
{
    /// <summary>
    /// XML节点访问器（Visitor）的基类
    /// </summary>
    public abstract class XmlNodeAccessorBase
    {
    }
}
