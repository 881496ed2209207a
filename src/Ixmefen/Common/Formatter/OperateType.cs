namespace Ixmefen.Common.Formatter
{
    /// <summary>
    /// 记录操作类型：新建(1)、修改(2)、查询(3)、升级(4)
    /// </summary>
    public enum OperateType
    {
        /// <summary>
        /// 新建
        /// </summary>
        AddNew = 1
    }
}
