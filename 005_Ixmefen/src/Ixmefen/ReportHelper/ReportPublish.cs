using System;

namespace Ixmefen.ReportHelper
{
    /// <summary>
    /// 接收报表发布
    /// </summary>
    public static class ReportPublish
    {
        public static string Accept_Report(int ModuleTypeId, string plshObj)
        {
            throw new NotImplementedException();
        }
    }
}
