using System;
using System.Data;
using System.Text;
using System.Web;

using Ixmefen.Model;
using SqlParamList = Ixmefen.Common.Generic.List<Ixmefen.Model.SqlParam>;

namespace Ixmefen.ReportHelper
{
    using SysList = System.Collections.Generic;
    /// <summary>
    /// 报表入口：按 *_Run 表中的报表定义（IReport_Run / IReportField_Run），分页生成实体数据的报表Html。
    /// 页面用的方法把报表的样式脚本追加到 strHead，报表区（容器 div，id 为 控件前缀+实体Id）追加到 strHtml，返回实体名；
    /// *_CallBack 只返回报表区内的行和分页部分（ReturnValue.Html）。
    /// </summary>
    public static class ReportBegin
    {
        #region 列表式
        public static string GetListReport(int EntId, string MKeyFieldValue, string ViewOptionIds, string ConditionFromLeftTree, string OtherCondition, string SearchArea, int PageSize, int CurrentPage, ref StringBuilder strHead, ref StringBuilder strHtml, bool CheckPower)
        {
            SqlParamList sqlParamList = null;
            return GetListReport(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref sqlParamList, ref strHead, ref strHtml, CheckPower);
        }
        public static string GetListReport(int EntId, string MKeyFieldValue, string ViewOptionIds, string ConditionFromLeftTree, string OtherCondition, string SearchArea, int PageSize, int CurrentPage, ref SqlParamList SqlParamList, ref StringBuilder strHead, ref StringBuilder strHtml, bool CheckPower)
        {
            return CreateReport((int)ModuleType.ListReport, GetCondition(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, SqlParamList, CheckPower, CtrlPrefix.ListReportArea), ref strHead, ref strHtml);
        }
        public static ReturnValue GetListReport_CallBack(SqlCondition sqlCdtn)
        {
            return CreateReport_CallBack((int)ModuleType.ListReport, sqlCdtn, CtrlPrefix.ListReportArea);
        }
        #endregion

        #region 文章题目式
        public static string GetTitleList(int EntId, string MKeyFieldValue, string ViewOptionIds, string ConditionFromLeftTree, string OtherCondition, string SearchArea, int PageSize, int CurrentPage, ref StringBuilder strHead, ref StringBuilder strHtml, bool CheckPower)
        {
            SqlParamList sqlParamList = null;
            return GetTitleList(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref sqlParamList, ref strHead, ref strHtml, CheckPower);
        }
        public static string GetTitleList(int EntId, string MKeyFieldValue, string ViewOptionIds, string ConditionFromLeftTree, string OtherCondition, string SearchArea, int PageSize, int CurrentPage, ref SqlParamList SqlParamList, ref StringBuilder strHead, ref StringBuilder strHtml, bool CheckPower)
        {
            return CreateReport((int)ModuleType.Header, GetCondition(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, SqlParamList, CheckPower, CtrlPrefix.TitleArea), ref strHead, ref strHtml);
        }
        public static ReturnValue GetTitleList_CallBack(SqlCondition sqlCdtn)
        {
            return CreateReport_CallBack((int)ModuleType.Header, sqlCdtn, CtrlPrefix.TitleArea);
        }
        #endregion

        #region 图文内容式
        public static string GetBlockList(int EntId, string MKeyFieldValue, string ViewOptionIds, string ConditionFromLeftTree, string OtherCondition, string SearchArea, int PageSize, int CurrentPage, ref StringBuilder strHead, ref StringBuilder strHtml, bool CheckPower)
        {
            SqlParamList sqlParamList = null;
            return GetBlockList(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref sqlParamList, ref strHead, ref strHtml, CheckPower);
        }
        public static string GetBlockList(int EntId, string MKeyFieldValue, string ViewOptionIds, string ConditionFromLeftTree, string OtherCondition, string SearchArea, int PageSize, int CurrentPage, ref SqlParamList SqlParamList, ref StringBuilder strHead, ref StringBuilder strHtml, bool CheckPower)
        {
            return CreateReport((int)ModuleType.BlockList, GetCondition(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, SqlParamList, CheckPower, CtrlPrefix.BlockReportArea), ref strHead, ref strHtml);
        }
        public static ReturnValue GetBlockList_CallBack(SqlCondition sqlCdtn)
        {
            return CreateReport_CallBack((int)ModuleType.BlockList, sqlCdtn, CtrlPrefix.BlockReportArea);
        }
        #endregion

        #region 图文摘要式
        public static string GetSummaryList(int EntId, string MKeyFieldValue, string ViewOptionIds, string ConditionFromLeftTree, string OtherCondition, string SearchArea, int PageSize, int CurrentPage, ref StringBuilder strHead, ref StringBuilder strHtml, bool CheckPower)
        {
            SqlParamList sqlParamList = null;
            return GetSummaryList(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref sqlParamList, ref strHead, ref strHtml, CheckPower);
        }
        public static string GetSummaryList(int EntId, string MKeyFieldValue, string ViewOptionIds, string ConditionFromLeftTree, string OtherCondition, string SearchArea, int PageSize, int CurrentPage, ref SqlParamList SqlParamList, ref StringBuilder strHead, ref StringBuilder strHtml, bool CheckPower)
        {
            return CreateReport((int)ModuleType.SummaryReport, GetCondition(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, SqlParamList, CheckPower, CtrlPrefix.SummaryReportArea), ref strHead, ref strHtml);
        }
        public static ReturnValue GetSummaryList_CallBack(SqlCondition sqlCdtn)
        {
            return CreateReport_CallBack((int)ModuleType.SummaryReport, sqlCdtn, CtrlPrefix.SummaryReportArea);
        }
        #endregion

        #region 图片展示式
        public static string GetImgSummyList(int EntId, string MKeyFieldValue, string ViewOptionIds, string ConditionFromLeftTree, string OtherCondition, string SearchArea, int PageSize, int CurrentPage, ref StringBuilder strHead, ref StringBuilder strHtml, bool CheckPower)
        {
            SqlParamList sqlParamList = null;
            return GetImgSummyList(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref sqlParamList, ref strHead, ref strHtml, CheckPower);
        }
        public static string GetImgSummyList(int EntId, string MKeyFieldValue, string ViewOptionIds, string ConditionFromLeftTree, string OtherCondition, string SearchArea, int PageSize, int CurrentPage, ref SqlParamList SqlParamList, ref StringBuilder strHead, ref StringBuilder strHtml, bool CheckPower)
        {
            return CreateReport((int)ModuleType.ImgSummaryReport, GetCondition(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, SqlParamList, CheckPower, CtrlPrefix.ImgSummaryReportArea), ref strHead, ref strHtml);
        }
        public static ReturnValue GetImgSummyList_CallBack(SqlCondition sqlCdtn)
        {
            return CreateReport_CallBack((int)ModuleType.ImgSummaryReport, sqlCdtn, CtrlPrefix.ImgSummaryReportArea);
        }
        #endregion

        #region 浏览式（一条记录，主键值为 MKeyFieldValue）
        public static string GetBrowseReport(int EntId, string MKeyFieldValue, ref StringBuilder strHead, ref StringBuilder strHtml, bool CheckPower)
        {
            return CreateReport((int)ModuleType.BrowseReport, GetCondition(EntId, MKeyFieldValue, "", "", "", "", 1, 1, null, CheckPower, CtrlPrefix.BrowseReportArea), ref strHead, ref strHtml);
        }
        public static string GetDefaultBrowse(int EntId, string MKeyFieldValue, ref StringBuilder strHead, ref StringBuilder strHtml, bool CheckPower)
        {
            return CreateReport((int)ModuleType.BrowseForm, GetCondition(EntId, MKeyFieldValue, "", "", "", "", 1, 1, null, CheckPower, CtrlPrefix.BrowseFormArea), ref strHead, ref strHtml);
        }
        #endregion

        #region 生成报表
        private static SqlCondition GetCondition(int EntId, string MKeyFieldValue, string ViewOptionIds, string ConditionFromLeftTree, string OtherCondition, string SearchArea, int PageSize, int CurrentPage, SqlParamList SqlParamList, bool CheckPower, CtrlPrefix prefix)
        {
            SqlCondition cdtn = new SqlCondition(EntId, MKeyFieldValue, null, null, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, CheckPower, CtrlPrefixConvertor.CtrlPrefix2String(prefix));
            cdtn.SqlParamList = SqlParamList;
            return cdtn;
        }

        /// <summary>
        /// 页面用：样式脚本追加到 strHead，报表区追加到 strHtml，返回实体名（实体不存在时为空）
        /// </summary>
        private static string CreateReport(int ModuleTypeId, SqlCondition cdtn, ref StringBuilder strHead, ref StringBuilder strHtml)
        {
            Ixmefen.Model.Ixmefen_Entity_Run ent = Ixmefen.DAL.Ixmefen_Entity_Run.GetIxmefen_Entity_RunModel(cdtn.EntId);
            if (ent == null) return "";
            IReport_Run report;
            SysList.List<IReportField_Run> fields;
            if (!GetReportDefine(ModuleTypeId, cdtn.EntId, out report, out fields)) return ent.EntName;

            strHead.Append(report.DIYJsCss);
            if (report.StartUsingJs)
            {
                strHead.Append("<script type=\"text/javascript\">\n" + report.AutoPublicJs + "\n" + report.AutoInitJs + "\n" + report.AutoOtherJS + "\n</script>\n");
            }

            string id = cdtn.CtrlPrex + cdtn.EntId;
            strHtml.Append("<div id=\"" + id + "\" class=\"" + cdtn.CtrlPrex + "\" entid=\"" + cdtn.EntId + "\" moduletypeid=\"" + ModuleTypeId + "\">\n");
            strHtml.Append(report.StaticHtml);
            if (ReportCommonHelper.CanViewList(ent, cdtn.CheckPower))
            {
                strHtml.Append(GetReportPartHtml(ModuleTypeId, ent, report, fields, cdtn));
            }
            strHtml.Append("</div>\n");
            return ent.EntName;
        }

        /// <summary>
        /// 回调用：报表区内的行和分页部分
        /// </summary>
        private static ReturnValue CreateReport_CallBack(int ModuleTypeId, SqlCondition sqlCdtn, CtrlPrefix prefix)
        {
            ReturnValue ret = new ReturnValue();
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(sqlCdtn.CtrlPrex))
                sqlCdtn.CtrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(prefix);
            Ixmefen.Model.Ixmefen_Entity_Run ent = Ixmefen.DAL.Ixmefen_Entity_Run.GetIxmefen_Entity_RunModel(sqlCdtn.EntId);
            IReport_Run report;
            SysList.List<IReportField_Run> fields;
            if (ent == null || !GetReportDefine(ModuleTypeId, sqlCdtn.EntId, out report, out fields))
            {
                ret.ErrObj = new ReturnMsg("", -1, false);
                return ret;
            }
            if (!ReportCommonHelper.CanViewList(ent, sqlCdtn.CheckPower))
            {
                ret.ErrObj = new ReturnMsg("", -1, false);
                return ret;
            }
            ret.Html = GetReportPartHtml(ModuleTypeId, ent, report, fields, sqlCdtn);
            return ret;
        }

        /// <summary>
        /// 报表定义：主表（按实体Id）和显示字段（按 FieldNO 排序）；没有定义时返回 false
        /// </summary>
        internal static bool GetReportDefine(int ModuleTypeId, int EntId, out IReport_Run report, out SysList.List<IReportField_Run> fields)
        {
            string conn = Ixmefen.ConnectString.GetConnectionString_ByWebConfig();
            fields = new SysList.List<IReportField_Run>();
            System.Collections.IEnumerable list = null;
            switch (ModuleTypeId)
            {
                case (int)ModuleType.ListReport:
                    report = Ixmefen.DAL.Ixmefen_ListReport_Run.GetModel(EntId, conn);
                    if (report != null) list = Ixmefen.DAL.Ixmefen_ListReportField_Run.GetModelList_byReport_EntId(EntId, conn);
                    break;
                case (int)ModuleType.Header:
                    report = Ixmefen.DAL.Ixmefen_TitleList_Run.GetModel(EntId, conn);
                    if (report != null) list = Ixmefen.DAL.Ixmefen_TitleListField_Run.GetModelList_byReport_EntId(EntId, conn);
                    break;
                case (int)ModuleType.BlockList:
                    report = Ixmefen.DAL.Ixmefen_BlockList_Run.GetModel(EntId, conn);
                    if (report != null) list = Ixmefen.DAL.Ixmefen_BlockListField_Run.GetModelList_byReport_EntId(EntId, conn);
                    break;
                case (int)ModuleType.SummaryReport:
                    report = Ixmefen.DAL.Ixmefen_SummaryList_Run.GetModel(EntId, conn);
                    if (report != null) list = Ixmefen.DAL.Ixmefen_SummaryListField_Run.GetModelList_byReport_EntId(EntId, conn);
                    break;
                case (int)ModuleType.ImgSummaryReport:
                    report = Ixmefen.DAL.Ixmefen_ImgSummyList_Run.GetModel(EntId, conn);
                    if (report != null) list = Ixmefen.DAL.Ixmefen_ImgSummyListField_Run.GetModelList_byReport_EntId(EntId, conn);
                    break;
                case (int)ModuleType.BrowseReport:
                    report = Ixmefen.DAL.Ixmefen_BrowseReport_Run.GetModel(EntId, conn);
                    if (report != null) list = Ixmefen.DAL.Ixmefen_BrowseReportField_Run.GetModelList_byReport_EntId(EntId, conn);
                    break;
                case (int)ModuleType.BrowseForm:
                    report = Ixmefen.DAL.Ixmefen_DefaultBrowse_Run.GetModel(EntId, conn);
                    if (report != null) list = Ixmefen.DAL.Ixmefen_DefaultBrowseField_Run.GetModelList_byReport_EntId(EntId, conn);
                    break;
                default:
                    report = null;
                    break;
            }
            if (report == null) return false;
            if (list != null)
            {
                foreach (object f in list)
                    fields.Add((IReportField_Run)f);
            }
            fields.Sort(delegate (IReportField_Run a, IReportField_Run b) { return a.FieldNO.CompareTo(b.FieldNO); });
            return true;
        }

        /// <summary>
        /// 报表区内的部分：各报表式样的行，列表类报表后接分页
        /// </summary>
        private static string GetReportPartHtml(int ModuleTypeId, Ixmefen.Model.Ixmefen_Entity_Run ent, IReport_Run report, SysList.List<IReportField_Run> fields, SqlCondition cdtn)
        {
            bool isBrowse = ModuleTypeId == (int)ModuleType.BrowseReport || ModuleTypeId == (int)ModuleType.BrowseForm;
            string keyField = ReportCommonHelper.GetKeyField(ent);
            SysList.List<string> names = new SysList.List<string>();
            foreach (IReportField_Run f in fields) names.Add(f.FieldName);

            int pageSize = isBrowse ? 1 : (cdtn.PageSize > 0 ? cdtn.PageSize : (report.PageSize > 0 ? report.PageSize : 20));
            int currentPage = cdtn.CurrentPage;
            int recordCount = 0, pageCount = 0;
            DataTable dt = ReportCommonHelper.GetReportRows(ent, report.LoadingSql, cdtn, keyField, ReportCommonHelper.GetSelectFields(keyField, names), ref pageSize, ref currentPage, ref recordCount, ref pageCount);

            string id = cdtn.CtrlPrex + cdtn.EntId;
            StringBuilder html = new StringBuilder();
            switch (ModuleTypeId)
            {
                case (int)ModuleType.ListReport:
                    html.Append("<table id=\"" + id + "_table\" class=\"ListReport\">\n<tr>");
                    foreach (IReportField_Run f in fields)
                        html.Append("<th fieldname=\"" + HttpUtility.HtmlAttributeEncode(f.FieldName) + "\">" + (Ixmefen.Common.Utils.StrIsNullOrEmpty(f.FrontHtml) ? HttpUtility.HtmlEncode(f.FieldName) : f.FrontHtml) + "</th>");
                    html.Append("</tr>\n");
                    foreach (DataRow dr in dt.Rows)
                    {
                        html.Append("<tr keyvalue=\"" + HttpUtility.HtmlAttributeEncode(ReportCommonHelper.GetValue(dr, keyField)) + "\">");
                        foreach (IReportField_Run f in fields)
                            html.Append("<td>" + f.BeforeHtml + HttpUtility.HtmlEncode(ReportCommonHelper.GetValue(dr, f.FieldName)) + f.LastHtml + "</td>");
                        html.Append("</tr>\n");
                    }
                    html.Append("</table>\n");
                    break;
                case (int)ModuleType.Header:
                    html.Append("<ul id=\"" + id + "_list\" class=\"TitleList\">\n");
                    foreach (DataRow dr in dt.Rows)
                    {
                        html.Append("<li keyvalue=\"" + HttpUtility.HtmlAttributeEncode(ReportCommonHelper.GetValue(dr, keyField)) + "\">");
                        foreach (IReportField_Run f in fields)
                            html.Append(f.BeforeHtml + "<span>" + HttpUtility.HtmlEncode(ReportCommonHelper.GetValue(dr, f.FieldName)) + "</span>" + f.LastHtml);
                        html.Append("</li>\n");
                    }
                    html.Append("</ul>\n");
                    break;
                case (int)ModuleType.BlockList:
                case (int)ModuleType.SummaryReport:
                case (int)ModuleType.ImgSummaryReport:
                    string cssClass = ModuleTypeId == (int)ModuleType.BlockList ? "BlockList" : (ModuleTypeId == (int)ModuleType.SummaryReport ? "SummaryList" : "ImgSummyList");
                    html.Append("<div id=\"" + id + "_list\" class=\"" + cssClass + "\">\n");
                    foreach (DataRow dr in dt.Rows)
                    {
                        html.Append("<div class=\"item\" keyvalue=\"" + HttpUtility.HtmlAttributeEncode(ReportCommonHelper.GetValue(dr, keyField)) + "\">\n");
                        foreach (IReportField_Run f in fields)
                            html.Append(f.BeforeHtml + "<div fieldname=\"" + HttpUtility.HtmlAttributeEncode(f.FieldName) + "\">" + HttpUtility.HtmlEncode(ReportCommonHelper.GetValue(dr, f.FieldName)) + "</div>" + f.LastHtml + "\n");
                        html.Append("</div>\n");
                    }
                    html.Append("</div>\n");
                    break;
                default:
                    DataRow row = dt.Rows.Count > 0 ? dt.Rows[0] : null;
                    html.Append("<table id=\"" + id + "_table\" class=\"BrowseReport\" keyvalue=\"" + HttpUtility.HtmlAttributeEncode(ReportCommonHelper.GetValue(row, keyField)) + "\">\n");
                    foreach (IReportField_Run f in fields)
                        html.Append("<tr><th>" + (Ixmefen.Common.Utils.StrIsNullOrEmpty(f.FrontHtml) ? HttpUtility.HtmlEncode(f.FieldName) : f.FrontHtml) + "</th><td>" + f.BeforeHtml + HttpUtility.HtmlEncode(ReportCommonHelper.GetValue(row, f.FieldName)) + f.LastHtml + "</td></tr>\n");
                    html.Append("</table>\n");
                    return html.ToString();
            }
            html.Append(GetPagerHtml(id, recordCount, pageCount, pageSize, currentPage));
            return html.ToString();
        }

        /// <summary>
        /// 分页：记录数、页数等写在属性上，每页一个链接（page 属性为页号）
        /// </summary>
        private static string GetPagerHtml(string id, int recordCount, int pageCount, int pageSize, int currentPage)
        {
            StringBuilder html = new StringBuilder();
            html.Append("<div id=\"" + id + "_pager\" class=\"pager\" recordcount=\"" + recordCount + "\" pagecount=\"" + pageCount + "\" pagesize=\"" + pageSize + "\" currentpage=\"" + currentPage + "\">");
            for (int i = 1; i <= pageCount; i++)
            {
                if (i == currentPage)
                    html.Append("<span page=\"" + i + "\">" + i + "</span>");
                else
                    html.Append("<a href=\"javascript:void(0)\" page=\"" + i + "\">" + i + "</a>");
            }
            html.Append("</div>\n");
            return html.ToString();
        }
        #endregion
    }
}
