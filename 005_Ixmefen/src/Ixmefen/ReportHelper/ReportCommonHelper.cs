using System;

namespace Ixmefen.ReportHelper
{
    /// <summary>
    /// 报表共用方法
    /// </summary>
    public static class ReportCommonHelper
    {
        public static string GetPowerJs(int CurEntId, Ixmefen.Common.Generic.List<int> EntIdList, bool CheckPower, string CtrlPrex)
        {
            throw new NotImplementedException();
        }
    }
}
