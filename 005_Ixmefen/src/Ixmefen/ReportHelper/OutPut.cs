using System;

namespace Ixmefen.ReportHelper
{
    /// <summary>
    /// 输出文件（导出 Excel）
    /// </summary>
    public static class OutPut
    {
        public static string ExportToExcel(int EntId, int ModuleTypeId, string FilePath, int ExportType, string MKeyFieldValue, string ViewOptionIds, string ConditionFromLeftTree, string OtherCondition, string SearchArea, ref bool IsOK)
        {
            throw new NotImplementedException();
        }
    }
}
