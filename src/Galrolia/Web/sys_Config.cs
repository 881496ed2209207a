namespace Galrolia.Web
{
    /// <summary>
    /// 系统配置：在线设计器（IxmefenCreator）的服务站点，设计时页面从这里引用设计器脚本
    /// </summary>
    public static class sys_Config
    {
        /// <summary>
        /// 设计器服务站点（以 / 结尾）
        /// </summary>
        public static readonly string IDE_ServicesSite = Ixmefen.FormHelper.FormPublish.IxmefenCreatorUrl + "/";
    }
}
