namespace Ixmefen.Web
{
    /// <summary>
    /// 设计时页面的脚本引用（与 Ixmefen.Template 设计时加入的脚本相同）
    /// </summary>
    public static class DesigningScript
    {
        /// <summary>
        /// 菜单脚本
        /// </summary>
        public static string GetMainScript()
        {
            return "\r\n<script src=\"/js/KL_Menu.js\"></script>";
        }

        /// <summary>
        /// 模块设计器脚本
        /// </summary>
        public static string GetDesigningScript()
        {
            return "\r\n<script src=\"/js/GalroliaModuleDesigner.js\"></script>";
        }
    }
}
