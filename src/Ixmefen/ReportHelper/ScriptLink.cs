namespace Ixmefen.ReportHelper
{
    /// <summary>
    /// 前端脚本与样式的引用标签（script / link），由页面追加到 head 中
    /// </summary>
    public static class ScriptLink
    {
        private static string Script(string src)
        {
            return "<script type=\"text/javascript\" src=\"" + src + "\"></script>\n";
        }

        private static string Css(string href)
        {
            return "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + href + "\" media=\"all\" />\n";
        }

        /// <summary>
        /// 页面公用的脚本
        /// </summary>
        public static string GetCommonJs()
        {
            return Script("/js/jquery.js") + Script("/js/common.js");
        }

        /// <summary>
        /// 对话框（预览、打印、跳转等）
        /// </summary>
        public static string GetDialogJs()
        {
            return Script("/js/dialog.js");
        }

        /// <summary>
        /// 表单公用的脚本
        /// </summary>
        public static string GetFormCommonJs()
        {
            return Script("/js/formcommon.js");
        }

        /// <summary>
        /// 报表用（report.js）
        /// </summary>
        public static string GetReportJs()
        {
            return Script("/js/report.js");
        }

        /// <summary>
        /// 查询用（search.js）
        /// </summary>
        public static string GetSearchJs()
        {
            return Script("/js/search.js");
        }

        /// <summary>
        /// 表单用
        /// </summary>
        public static string GetFormJs()
        {
            return Script("/js/form.js") + Script("/js/formsumbit.js");
        }

        /// <summary>
        /// 表单用（不含提交脚本）
        /// </summary>
        public static string GetFormJs_noSumbit()
        {
            return Script("/js/form.js");
        }

        /// <summary>
        /// 树形用的脚本和样式
        /// </summary>
        public static string GetTreeJsAndCss()
        {
            return Css("/Css/tree.css") + Script("/js/tree.js");
        }
    }
}
