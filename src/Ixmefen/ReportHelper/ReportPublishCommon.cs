using System;

using Ixmefen.Common.Generic;
using Ixmefen.Common;
using Ixmefen.Model;
namespace Ixmefen.ReportHelper
{
    using Utils = Ixmefen.Common.Utils;
    /// <summary>
    /// 报表发布共用类（表单的 FormPublishCommon 的报表版本）
    /// </summary>
    public class ReportPublishCommon<Field, Main> where Field : IReportField_Run where Main : IReport_Run
    {
        #region 替换导入报表 导入配置文档调用该方法
        /// <summary>
        /// 替换发布的主表和显示表
        /// </summary>
        /// <param name="oldMenuId">0 不替换</param>
        /// <param name="newMenuId">0 不替换</param>
        public static void ReplacePublishReportMain_Copy(ref Main mainObj, ref List<Field> fieldList, List<IxmefenReturnItem> newList, List<Ixmefen_Entity_Run> entList, int oldEntId, int oldMenuId, int newMenuId)
        {
            if (mainObj != null && entList != null)
            {
                for (int x = 0; x < newList.Count; x++)
                {
                    IxmefenReturnItem drItem = newList[x];
                    if (oldEntId == drItem.ExId)
                    {
                        int tmpNew = drItem.NewFldEntId;
                        if (tmpNew > 0)
                        {
                            mainObj.EntId = tmpNew;
                        }
                        else
                        {
                            mainObj.EntId = drItem.NewMstEntId;
                        }

                        int oldFEntId = -1, newFEntId = -1;
                        for (int j = 0; j < fieldList.Count; j++)
                        {
                            int oldEntId2 = fieldList[j].EntId;
                            fieldList[j].FldUId = Guid.NewGuid();
                            if (fieldList[j].EntId == fieldList[j].Report_EntId)
                            {
                                fieldList[j].EntId = mainObj.EntId;
                            }
                            else if (oldEntId2 == oldFEntId && newFEntId > 0)
                            {
                                fieldList[j].EntId = newFEntId;
                            }
                            else
                            {
                                for (int i = 0; i < newList.Count; i++)
                                {
                                    if (newList[i].ExId == fieldList[j].EntId)
                                    {
                                        fieldList[j].EntId = newList[i].NewMstEntId;
                                        newFEntId = fieldList[j].EntId;
                                        break;
                                    }
                                }
                            }
                            fieldList[j].Report_EntId = mainObj.EntId;
                            oldFEntId = oldEntId2;
                        }
                        ReplacePublishReportMain2(ref mainObj, drItem.ExId.ToString(), drItem.NewMstEntId.ToString(), ref fieldList);
                    }
                }
                if (oldMenuId > 0 && newMenuId > 0)
                {
                    ReplacePublishReportMain2(ref mainObj, oldMenuId.ToString(), newMenuId.ToString(), ref fieldList);
                }
            }
        }
        #endregion

        #region 替换发布的主表
        /// <summary>
        /// 替换发布的主表
        /// </summary>
        public static void ReplacePublishReportMain(ref Main mainObj, ref List<Field> fieldList, List<Ixmefen_Entity_Run> entList, int mainRunEntId, int dMenuId)
        {
            if (mainObj != null && entList != null)
            {
                for (int i = 0; i < entList.Count; i++)
                {
                    if (entList[i].EntId != entList[i].SEntId && entList[i].SEntId > 0)
                    {
                        if (mainObj.EntId == entList[i].SEntId)
                        {
                            mainObj.EntId = entList[i].EntId;
                        }
                        for (int j = 0; j < fieldList.Count; j++)
                        {
                            fieldList[j].Report_EntId = mainRunEntId;
                            if (fieldList[j].EntId == entList[i].SEntId)
                            {
                                fieldList[j].EntId = entList[i].EntId;
                            }
                        }
                        ReplacePublishReportMain2(ref mainObj, entList[i].SEntId.ToString(), entList[i].EntId.ToString(), ref fieldList);
                    }
                }
                if (dMenuId != entList[0].MenuId && dMenuId > 0)
                {
                    ReplacePublishReportMain2(ref mainObj, dMenuId.ToString(), entList[0].MenuId.ToString(), ref fieldList);
                }
            }
        }
        #endregion

        #region 替换主表信息（全面替换）
        /// <summary>
        /// 替换主表信息（全面替换）
        /// </summary>
        public static void ReplacePublishReportMain2(ref Main mainObj, string oldValue, string newValue, ref List<Field> fieldList)
        {
            mainObj.AutoPublicJs = Replace(mainObj.AutoPublicJs, oldValue, newValue);
            mainObj.DIYJsCss = Replace(mainObj.DIYJsCss, oldValue, newValue);
            mainObj.StaticHtml = Replace(mainObj.StaticHtml, oldValue, newValue);
            mainObj.AutoInitJs = Replace(mainObj.AutoInitJs, oldValue, newValue);
            mainObj.AutoOtherJS = Replace(mainObj.AutoOtherJS, oldValue, newValue);
            mainObj.LoadingSql = Replace(mainObj.LoadingSql, oldValue, newValue);
            mainObj.OtherMsg = Replace(mainObj.OtherMsg, oldValue, newValue);

            for (int i = 0; i < fieldList.Count; i++)
            {
                fieldList[i].FrontHtml = Replace(fieldList[i].FrontHtml, oldValue, newValue);
                fieldList[i].BeforeHtml = Replace(fieldList[i].BeforeHtml, oldValue, newValue);
                fieldList[i].LastHtml = Replace(fieldList[i].LastHtml, oldValue, newValue);
                fieldList[i].SystemVariable = Replace(fieldList[i].SystemVariable, oldValue, newValue);
                fieldList[i].CalculateFormula = Replace(fieldList[i].CalculateFormula, oldValue, newValue);
                fieldList[i].SameRowChildEntId = Replace(fieldList[i].SameRowChildEntId, oldValue, newValue);
            }
        }
        #endregion

        #region 筛选视图
        /// <summary>
        /// 替换发布的筛选视图（导入配置文档）
        /// </summary>
        public static void ReplacePublishFilterViewMain_Copy(ref Ixmefen_FilterView_Run viewObj, ref List<Ixmefen_FilterViewCondition_Run> conditionList, List<IxmefenReturnItem> newList, List<Ixmefen_Entity_Run> entList, int oldEntId, int oldMenuId, int newMenuId)
        {
            if (viewObj != null && entList != null)
            {
                for (int x = 0; x < newList.Count; x++)
                {
                    IxmefenReturnItem drItem = newList[x];
                    if (oldEntId == drItem.ExId)
                    {
                        viewObj.EntId = drItem.NewFldEntId > 0 ? drItem.NewFldEntId : drItem.NewMstEntId;
                        for (int j = 0; conditionList != null && j < conditionList.Count; j++)
                        {
                            conditionList[j].EntId = viewObj.EntId;
                        }
                        ReplacePublishFilterViewMain2(ref viewObj, drItem.ExId.ToString(), drItem.NewMstEntId.ToString(), ref conditionList);
                    }
                }
                if (oldMenuId > 0 && newMenuId > 0)
                {
                    ReplacePublishFilterViewMain2(ref viewObj, oldMenuId.ToString(), newMenuId.ToString(), ref conditionList);
                }
            }
        }

        /// <summary>
        /// 替换发布的筛选视图
        /// </summary>
        public static void ReplacePublishFilterViewMain(ref Ixmefen_FilterView_Run viewObj, ref List<Ixmefen_FilterViewCondition_Run> conditionList, List<Ixmefen_Entity_Run> entList, int mainRunEntId, int dMenuId)
        {
            if (viewObj != null && entList != null)
            {
                for (int i = 0; i < entList.Count; i++)
                {
                    if (entList[i].EntId != entList[i].SEntId && entList[i].SEntId > 0)
                    {
                        if (viewObj.EntId == entList[i].SEntId)
                        {
                            viewObj.EntId = entList[i].EntId;
                        }
                        for (int j = 0; conditionList != null && j < conditionList.Count; j++)
                        {
                            conditionList[j].EntId = mainRunEntId;
                        }
                        ReplacePublishFilterViewMain2(ref viewObj, entList[i].SEntId.ToString(), entList[i].EntId.ToString(), ref conditionList);
                    }
                }
                if (dMenuId != entList[0].MenuId && dMenuId > 0)
                {
                    ReplacePublishFilterViewMain2(ref viewObj, dMenuId.ToString(), entList[0].MenuId.ToString(), ref conditionList);
                }
            }
        }

        private static void ReplacePublishFilterViewMain2(ref Ixmefen_FilterView_Run viewObj, string oldValue, string newValue, ref List<Ixmefen_FilterViewCondition_Run> conditionList)
        {
            viewObj.StaticHtml = Replace(viewObj.StaticHtml, oldValue, newValue);
            viewObj.DIYJsCss = Replace(viewObj.DIYJsCss, oldValue, newValue);
            viewObj.AutoInitJs = Replace(viewObj.AutoInitJs, oldValue, newValue);
            viewObj.AutoOtherJS = Replace(viewObj.AutoOtherJS, oldValue, newValue);
            for (int i = 0; conditionList != null && i < conditionList.Count; i++)
            {
                conditionList[i].SQLExpression = Replace(conditionList[i].SQLExpression, oldValue, newValue);
            }
        }
        #endregion

        #region 输出文件
        /// <summary>
        /// 替换发布的输出文件（导入配置文档）
        /// </summary>
        public static void ReplacePublishOutPutMain_Copy(ref Ixmefen_OutPut_Run outObj, ref List<Ixmefen_OutPutField_Run> fieldList, List<IxmefenReturnItem> newList, List<Ixmefen_Entity_Run> entList, int oldEntId, int oldMenuId, int newMenuId)
        {
            if (outObj != null && entList != null)
            {
                for (int x = 0; x < newList.Count; x++)
                {
                    IxmefenReturnItem drItem = newList[x];
                    if (oldEntId == drItem.ExId)
                    {
                        outObj.EntId = drItem.NewFldEntId > 0 ? drItem.NewFldEntId : drItem.NewMstEntId;
                        for (int j = 0; fieldList != null && j < fieldList.Count; j++)
                        {
                            fieldList[j].FldUId = Guid.NewGuid();
                            if (fieldList[j].EntId == fieldList[j].Report_EntId)
                            {
                                fieldList[j].EntId = outObj.EntId;
                            }
                            else
                            {
                                for (int i = 0; i < newList.Count; i++)
                                {
                                    if (newList[i].ExId == fieldList[j].EntId)
                                    {
                                        fieldList[j].EntId = newList[i].NewMstEntId;
                                        break;
                                    }
                                }
                            }
                            fieldList[j].Report_EntId = outObj.EntId;
                        }
                        ReplacePublishOutPutMain2(ref outObj, drItem.ExId.ToString(), drItem.NewMstEntId.ToString(), ref fieldList);
                    }
                }
                if (oldMenuId > 0 && newMenuId > 0)
                {
                    ReplacePublishOutPutMain2(ref outObj, oldMenuId.ToString(), newMenuId.ToString(), ref fieldList);
                }
            }
        }

        /// <summary>
        /// 替换发布的输出文件
        /// </summary>
        public static void ReplacePublishOutPutMain(ref Ixmefen_OutPut_Run outObj, ref List<Ixmefen_OutPutField_Run> fieldList, List<Ixmefen_Entity_Run> entList, int mainRunEntId, int dMenuId)
        {
            if (outObj != null && entList != null)
            {
                for (int i = 0; i < entList.Count; i++)
                {
                    if (entList[i].EntId != entList[i].SEntId && entList[i].SEntId > 0)
                    {
                        if (outObj.EntId == entList[i].SEntId)
                        {
                            outObj.EntId = entList[i].EntId;
                        }
                        for (int j = 0; fieldList != null && j < fieldList.Count; j++)
                        {
                            fieldList[j].Report_EntId = mainRunEntId;
                            if (fieldList[j].EntId == entList[i].SEntId)
                            {
                                fieldList[j].EntId = entList[i].EntId;
                            }
                        }
                        ReplacePublishOutPutMain2(ref outObj, entList[i].SEntId.ToString(), entList[i].EntId.ToString(), ref fieldList);
                    }
                }
                if (dMenuId != entList[0].MenuId && dMenuId > 0)
                {
                    ReplacePublishOutPutMain2(ref outObj, dMenuId.ToString(), entList[0].MenuId.ToString(), ref fieldList);
                }
            }
        }

        private static void ReplacePublishOutPutMain2(ref Ixmefen_OutPut_Run outObj, string oldValue, string newValue, ref List<Ixmefen_OutPutField_Run> fieldList)
        {
            outObj.LoadingSql = Replace(outObj.LoadingSql, oldValue, newValue);
            outObj.OtherMsg = Replace(outObj.OtherMsg, oldValue, newValue);
            for (int i = 0; fieldList != null && i < fieldList.Count; i++)
            {
                fieldList[i].BeforeHtml = Replace(fieldList[i].BeforeHtml, oldValue, newValue);
                fieldList[i].LastHtml = Replace(fieldList[i].LastHtml, oldValue, newValue);
                fieldList[i].SystemVariable = Replace(fieldList[i].SystemVariable, oldValue, newValue);
                fieldList[i].CalculateFormula = Replace(fieldList[i].CalculateFormula, oldValue, newValue);
            }
        }
        #endregion

        private static string Replace(string text, string oldValue, string newValue)
        {
            return Utils.StrIsNullOrEmpty(text) ? null : Ixmefen.FormHelper.FormPublish.ReplaceWholeNumber(text, oldValue, newValue);
        }
    }
}
