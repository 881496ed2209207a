using System;

namespace Ixmefen.ReportHelper
{
    /// <summary>
    /// 视图（筛选视图）区
    /// </summary>
    public static class View
    {
        public static string GetViewHtml(int EntId, string CtrlPrex)
        {
            throw new NotImplementedException();
        }
    }
}
