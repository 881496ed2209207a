namespace Ixmefen.FormHelper
{
    /// <summary>
    /// 生成 HTML 时用到的常量
    /// </summary>
    public static class Constant
    {
        /// <summary>
        /// 换行
        /// </summary>
        public const string LF = "\n";
    }
}
