namespace Ixmefen.ReportHelper
{
    /// <summary>
    /// 接收报表发布
    /// </summary>
    public static class ReportPublish
    {
        /// <summary>
        /// 接收报表类模块（列表、视图、树、文章题目式、图文摘要式、图片展示式、图文内容式、浏览式、输出文件）的发布，
        /// 按模块类型交给 FormPublish.Accept_Form，返回其结果（ReturnMsg 的 JSON）
        /// </summary>
        public static string Accept_Report(int ModuleTypeId, string plshObj)
        {
            return Ixmefen.FormHelper.FormPublish.Accept_Form(ModuleTypeId, plshObj);
        }
    }
}
