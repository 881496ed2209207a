using System;
using System.Text;

using Ixmefen.Model;
using SqlParamList = Ixmefen.Common.Generic.List<Ixmefen.Model.SqlParam>;

namespace Ixmefen.ReportHelper
{
    /// <summary>
    /// 报表入口：按 *_Run 表中的报表定义，分页生成实体数据的报表Html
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
            throw new NotImplementedException();
        }
        public static ReturnValue GetListReport_CallBack(SqlCondition sqlCdtn)
        {
            throw new NotImplementedException();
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
            throw new NotImplementedException();
        }
        public static ReturnValue GetTitleList_CallBack(SqlCondition sqlCdtn)
        {
            throw new NotImplementedException();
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
            throw new NotImplementedException();
        }
        public static ReturnValue GetBlockList_CallBack(SqlCondition sqlCdtn)
        {
            throw new NotImplementedException();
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
            throw new NotImplementedException();
        }
        public static ReturnValue GetSummaryList_CallBack(SqlCondition sqlCdtn)
        {
            throw new NotImplementedException();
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
            throw new NotImplementedException();
        }
        public static ReturnValue GetImgSummyList_CallBack(SqlCondition sqlCdtn)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region 浏览式
        public static string GetBrowseReport(int EntId, string MKeyFieldValue, ref StringBuilder strHead, ref StringBuilder strHtml, bool CheckPower)
        {
            throw new NotImplementedException();
        }
        public static string GetDefaultBrowse(int EntId, string MKeyFieldValue, ref StringBuilder strHead, ref StringBuilder strHtml, bool CheckPower)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
