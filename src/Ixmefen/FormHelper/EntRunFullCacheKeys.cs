namespace Ixmefen.FormHelper
{
    /// <summary>
    /// 待发布对象在缓存中的键
    /// </summary>
    public static class EntRunFullCacheKeys
    {
        /// <summary>
        /// 待发布的列表表单
        /// </summary>
        public const string ListFormRunList = "/Ixmefen_ListFormRunList";
    }
}
