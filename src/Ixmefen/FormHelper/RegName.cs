namespace Ixmefen.FormHelper
{
    /// <summary>
    /// 发布服务的应答
    /// </summary>
    public static class RegName
    {
        /// <summary>
        /// 发布码可用(可以创建)
        /// </summary>
        public const string CAN_CREATE = "CAN_CREATE";
    }
}
