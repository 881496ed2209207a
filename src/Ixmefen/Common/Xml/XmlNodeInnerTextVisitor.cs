/*
 * Wraps one XmlNode, given through SetNode, and reads, writes or returns child nodes found by an
 * XPath expression relative to it. SetNode must run before the indexer or GetNode.
 */
#region

using System.Xml;

#endregion

namespace Ixmefen.Common.Xml
{
    /// <summary>
    ///     Visitor模式操作XML
    /// </summary>
    public class XmlNodeInnerTextVisitor : XmlNodeAccessorBase
    {
        private XmlNode _xmlNode;

        /// <summary>
        ///     构造函数
        /// </summary>
        public XmlNodeInnerTextVisitor()
        {
        }

        /// <summary>
        ///     索引器
        /// </summary>
        public string this[string __nodeName]
        {
            // SelectSingleNode returns null when nothing matches, so reading or writing a missing
            // node throws NullReferenceException.
            get { return _xmlNode.SelectSingleNode(__nodeName).InnerText; }
            set { _xmlNode.SelectSingleNode(__nodeName).InnerText = value; }
        }


        /// <summary>
        ///     节点
        /// </summary>
        /// <param name="__xmlNode">节点</param>
        public void SetNode(XmlNode __xmlNode)
        {
            _xmlNode = __xmlNode;
        }


        /// <summary>
        ///     获取节点
        /// </summary>
        /// <param name="__nodeName">节点名</param>
        /// <returns>节点</returns>
        public XmlNode GetNode(string __nodeName)
        {
            // Unlike the indexer, this returns null rather than throwing when no node matches.
            return _xmlNode.SelectSingleNode(__nodeName);
        }
    }
}
