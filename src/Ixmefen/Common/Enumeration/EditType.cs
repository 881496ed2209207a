namespace Ixmefen.Common.Enumeration
{
    /// <summary>
    /// 设计时模块容器的编辑类型
    /// </summary>
    public enum EditType
    {
        /// <summary>
        /// 查询
        /// </summary>
        Search,
        /// <summary>
        /// 列表
        /// </summary>
        List,
        /// <summary>
        /// 列表树
        /// </summary>
        ListTree
    }
}
