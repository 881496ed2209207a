namespace Ixmefen.Common
{
    /// <summary>
    /// 页面按模块区加入的样式/脚本链接; 值即模块类型Id(Template.Main 的 JsCssList 以模块类型Id取链接)
    /// </summary>
    public enum JsLinkList
    {
        列表框相关 = 1,
        搜索框相关 = 2,
        表单框动态相关 = 3,
        表单框静态相关 = 18
    }
}
