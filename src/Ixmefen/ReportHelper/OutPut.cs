using System;
using System.Data;
using System.IO;

using Ixmefen.Model;
using NPOI.SS.UserModel;

namespace Ixmefen.ReportHelper
{
    using SysList = System.Collections.Generic;
    /// <summary>
    /// 输出文件：按输出定义（Ixmefen_OutPut_Run / Ixmefen_OutPutField_Run）把实体的数据写成 Excel 文件
    /// </summary>
    public static class OutPut
    {
        /// <summary>
        /// 把实体的数据（条件同列表报表，不分页）写成 Excel 文件，放在 FilePath（网站的虚拟目录，如 /UploadFiles/downloads/）下，返回文件名。
        /// ModuleTypeId 为 22（输出文件）时用输出定义，否则用该类报表的定义；ExportType 为 2 时写 .xlsx，否则写 .xls。
        /// 出错或没有定义时 IsOK 为 false，返回出错信息。
        /// </summary>
        public static string ExportToExcel(int EntId, int ModuleTypeId, string FilePath, int ExportType, string MKeyFieldValue, string ViewOptionIds, string ConditionFromLeftTree, string OtherCondition, string SearchArea, ref bool IsOK)
        {
            try
            {
                string conn = Ixmefen.ConnectString.GetConnectionString_ByWebConfig();
                Ixmefen.Model.Ixmefen_Entity_Run ent = Ixmefen.DAL.Ixmefen_Entity_Run.GetIxmefen_Entity_RunModel(EntId);
                if (ent == null)
                {
                    IsOK = false;
                    return "";
                }

                // 列：字段名、列标题、列宽、是否合计
                SysList.List<string> names = new SysList.List<string>();
                SysList.List<string> titles = new SysList.List<string>();
                SysList.List<int> widths = new SysList.List<int>();
                SysList.List<bool> totals = new SysList.List<bool>();
                string title, sheetName, loadingSql;
                bool showTitle = false, showHead = true, showTotalUp = false;
                if (ModuleTypeId == 22)
                {
                    Ixmefen.Model.Ixmefen_OutPut_Run outObj = Ixmefen.DAL.Ixmefen_OutPut_Run.GetModel(EntId, conn);
                    if (outObj == null)
                    {
                        IsOK = false;
                        return "";
                    }
                    SysList.List<Ixmefen.Model.Ixmefen_OutPutField_Run> fields = new SysList.List<Ixmefen.Model.Ixmefen_OutPutField_Run>(Ixmefen.DAL.Ixmefen_OutPutField_Run.GetModelList_byReport_EntId(EntId, conn));
                    fields.Sort(delegate (Ixmefen.Model.Ixmefen_OutPutField_Run a, Ixmefen.Model.Ixmefen_OutPutField_Run b) { return a.FieldNO.CompareTo(b.FieldNO); });
                    foreach (Ixmefen.Model.Ixmefen_OutPutField_Run f in fields)
                    {
                        names.Add(f.FieldName);
                        titles.Add(Ixmefen.Common.Utils.StrIsNullOrEmpty(f.ColumnByname) ? f.FieldName : f.ColumnByname);
                        widths.Add(f.ColumnWidth);
                        totals.Add(f.TotalUp);
                    }
                    title = Ixmefen.Common.Utils.StrIsNullOrEmpty(outObj.ReportName) ? ent.EntName : outObj.ReportName;
                    sheetName = Ixmefen.Common.Utils.StrIsNullOrEmpty(outObj.WorkBookName) ? title : outObj.WorkBookName;
                    loadingSql = outObj.LoadingSql;
                    showTitle = outObj.ShowTitle;
                    showHead = outObj.ShowHead;
                    showTotalUp = outObj.ShowTotalUp;
                }
                else
                {
                    IReport_Run report;
                    SysList.List<IReportField_Run> fields;
                    if (!ReportBegin.GetReportDefine(ModuleTypeId, EntId, out report, out fields))
                    {
                        IsOK = false;
                        return "";
                    }
                    foreach (IReportField_Run f in fields)
                    {
                        names.Add(f.FieldName);
                        titles.Add(f.FieldName);
                        widths.Add(0);
                        totals.Add(f.TotalUp);
                    }
                    title = Ixmefen.Common.Utils.StrIsNullOrEmpty(report.ReportName) ? ent.EntName : report.ReportName;
                    sheetName = title;
                    loadingSql = report.LoadingSql;
                }

                SqlCondition cdtn = new SqlCondition(EntId, MKeyFieldValue, null, null, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, 0, 1, false, null);
                string keyField = ReportCommonHelper.GetKeyField(ent);
                int pageSize = 0, currentPage = 1, recordCount = 0, pageCount = 0;
                DataTable dt = ReportCommonHelper.GetReportRows(ent, loadingSql, cdtn, keyField, ReportCommonHelper.GetSelectFields(keyField, names), ref pageSize, ref currentPage, ref recordCount, ref pageCount);

                IWorkbook book = ExportType == 2 ? (IWorkbook)new NPOI.XSSF.UserModel.XSSFWorkbook() : new NPOI.HSSF.UserModel.HSSFWorkbook();
                ISheet sheet = book.CreateSheet(NPOI.SS.Util.WorkbookUtil.CreateSafeSheetName(Ixmefen.Common.Utils.StrIsNullOrEmpty(sheetName) ? "Sheet1" : sheetName));
                int rowIndex = 0;
                if (showTitle)
                    sheet.CreateRow(rowIndex++).CreateCell(0).SetCellValue(title);
                if (showHead)
                {
                    IRow head = sheet.CreateRow(rowIndex++);
                    for (int c = 0; c < titles.Count; c++)
                        head.CreateCell(c).SetCellValue(titles[c]);
                }
                decimal[] sums = new decimal[names.Count];
                foreach (DataRow dr in dt.Rows)
                {
                    IRow row = sheet.CreateRow(rowIndex++);
                    for (int c = 0; c < names.Count; c++)
                    {
                        string n = names[c] == null ? "" : names[c].Trim();
                        object value = n != "" && dt.Columns.Contains(n) ? dr[n] : DBNull.Value;
                        ICell cell = row.CreateCell(c);
                        if (value == DBNull.Value)
                            continue;
                        if (value is int || value is short || value is byte || value is long || value is decimal || value is double || value is float)
                        {
                            cell.SetCellValue(Convert.ToDouble(value));
                            sums[c] += Convert.ToDecimal(value);
                        }
                        else if (value is DateTime)
                            cell.SetCellValue(((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss"));
                        else
                            cell.SetCellValue(value.ToString());
                    }
                }
                if (showTotalUp && totals.Contains(true))
                {
                    IRow total = sheet.CreateRow(rowIndex++);
                    for (int c = 0; c < names.Count; c++)
                        if (totals[c]) total.CreateCell(c).SetCellValue(Convert.ToDouble(sums[c]));
                }
                for (int c = 0; c < widths.Count; c++)
                    if (widths[c] > 0) sheet.SetColumnWidth(c, Math.Min(widths[c] * 256 / 7, 255 * 256));

                string folder = System.Web.Hosting.HostingEnvironment.MapPath(FilePath);
                if (folder == null) folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FilePath.Trim('/', '\\'));
                Directory.CreateDirectory(folder);
                string fileName = EntId + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + (ExportType == 2 ? ".xlsx" : ".xls");
                using (FileStream fs = new FileStream(Path.Combine(folder, fileName), FileMode.Create, FileAccess.Write))
                {
                    book.Write(fs);
                }
                IsOK = true;
                return fileName;
            }
            catch (Exception ex)
            {
                IsOK = false;
                return ex.Message;
            }
        }
    }
}
