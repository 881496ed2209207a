using System;
using System.Data.SqlClient;
using System.Data;
using System.Web;
using System.Windows.Forms;
using System.Web.Caching;
using System.Web.Security;
using System.ComponentModel;

namespace Ixmefen.FormHelper
{
	public partial class FormPublish
	{
        #region 表单中心模块复制
        /// <summary>
        /// DataSet更替主要内容(公式)
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        /// <param name="dsRowIndex"></param>
        public static void ReplaceOutPutFieldMain(ref DataSet ds, string oldValue, string newValue, int dsRowIndex)
        {
            // Whole-number replacement: old 12, new 40 leaves "112" as it is. A DBNull column is
            // written back as an empty string. Table 0 must hold row dsRowIndex or indexing throws.
            ds.Tables[0].Rows[dsRowIndex]["field_formula"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["field_formula"].ToString(), oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["field_formula_text"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["field_formula_text"].ToString(), oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["field_condition"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["field_condition"].ToString(), oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["field_sql"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["field_sql"].ToString(), oldValue.ToString(), newValue.ToString());
        }

        /// <summary>
        /// DataSet更替主要内容（过滤显示）
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="oldMenuId"></param>
        /// <param name="newMenuId"></param>
        /// <param name="oldEntId"></param>
        /// <param name="newEntId"></param>
        /// <param name="userId"></param>
        /// <param name="userName"></param>
        /// <param name="ixmefenObj"></param>
        public static void ReplaceFilterViewMain(ref DataSet ds, int oldMenuId, int newMenuId, int oldEntId, int newEntId, int userId, string userName, Ixmefen.Model.IxmefenReturn ixmefenObj)
        {
            // With no DataSet, table or row, nothing is changed. Only row 0 is rewritten. Any
            // further rows keep their old values.
            bool blStatus = ds != null && ds.Tables.Count >= 1 && ds.Tables[0].Rows.Count >= 1;

            if (blStatus == true)
            {
                // All writes up to EndEdit, including those made by the overload calls, belong to
                // one edit of row 0.
                ds.Tables[0].Rows[0].BeginEdit();
                // The copied row gets its own filter_guid instead of sharing the source row's.
                ds.Tables[0].Rows[0]["filter_guid"] = Guid.NewGuid();
                ds.Tables[0].Rows[0]["filter_form_id"] = newEntId;

                #region 重置原表ID、菜单ID
                // Entity and menu ids are replaced in one pass, so a new entity id equal to an old
                // menu id stays as it is.
                ReplaceFilterViewMain(ref ds, oldEntId + "," + oldMenuId, newEntId + "," + newMenuId, 0);
                #endregion

                #region 创建人、修改人、创建时间、修改时间
                ds.Tables[0].Rows[0]["创建人名称"] = userName;
                ds.Tables[0].Rows[0]["创建人"] = userId;
                ds.Tables[0].Rows[0]["修改人名称"] = userName;
                ds.Tables[0].Rows[0]["修改人"] = userId;
                // These are local times from two separate calls, so the two timestamps can differ
                // slightly.
                ds.Tables[0].Rows[0]["创建时间"] = DateTime.Now;
                ds.Tables[0].Rows[0]["修改时间"] = DateTime.Now;
                #endregion

                #region 重置新表ID
                int i = 0;
                while (i < ixmefenObj.NewEnt.Count)
                {
                    // Only the first entry whose p is positive and equals newEntId is applied.
                    // Later matches are skipped because of the break.
                    if (ixmefenObj.NewEnt[i].p > 0 && newEntId == ixmefenObj.NewEnt[i].p)
                    {
                        // This runs on the same text already changed by the pass above, so o
                        // must match the text as it stands after it.
                        ReplaceFilterViewMain(ref ds, ixmefenObj.NewEnt[i].o.ToString(), ixmefenObj.NewEnt[i].n.ToString(), 0);
                        break;
                    }
                    i++;
                }
                #endregion

                ds.Tables[0].Rows[0].EndEdit();
            }
        }

        /// <summary>
        /// DataSet更替主要内容
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        /// <param name="dsRowIndex"></param>
        public static void ReplaceFilterViewMain(ref DataSet ds, string oldValue, string newValue, int dsRowIndex)
        {
            // Same whole-number rule as the formula replacement above; DBNull becomes an empty
            // string.
            ds.Tables[0].Rows[dsRowIndex]["filter_sql"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["filter_sql"].ToString(), oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["filter_text"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["filter_text"].ToString(), oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["filter_condition"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["filter_condition"].ToString(), oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["filter_formula"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["filter_formula"].ToString(), oldValue.ToString(), newValue.ToString());
        }

        /// <summary>
        /// DataSet更替主要内容（过滤显示条件）
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="newEntId"></param>
        public static void ReplaceFilterViewFieldMain(ref DataSet ds, int oldMenuId, int newMenuId, int oldEntId, int newEntId, Ixmefen.Model.IxmefenReturn ixmefenObj)
        {
            // The row-count check lets the do-while run its first pass without going out of range.
            if (ds != null && ds.Tables.Count >= 1 && ds.Tables[0].Rows.Count >= 1)
            {
                int i = 0;
                do
                {
                    ds.Tables[0].Rows[i].BeginEdit();
                    ds.Tables[0].Rows[i]["entity_id"] = newEntId;
                    ds.Tables[0].Rows[i].EndEdit();
                    i++;
                } while (i < ds.Tables[0].Rows.Count);
            }
        }

        /// <summary>
        /// DataSet更替主要内容（数据分析）
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="newEntId"></param>
        public static void ReplaceAnalysisMain(ref DataSet ds, int AnalysisId, int newEntId, string No)
        {
            if (ds != null)
            {
                int i = 0;
                if (ds.Tables.Count >= 1 && ds.Tables[0].Rows.Count >= 1)
                {
                    do
                    {
                        ds.Tables[0].Rows[i].BeginEdit();
                        // Every row gets the same form_id and no values.
                        ds.Tables[0].Rows[i]["form_id"] = AnalysisId;
                        ds.Tables[0].Rows[i]["no"] = No;
                        ds.Tables[0].Rows[i]["entity_id"] = newEntId;
                        ds.Tables[0].Rows[i].EndEdit();
                        i++;
                    } while (i < ds.Tables[0].Rows.Count);
                }
            }
        }

        /// <summary>
        /// DataSet更替主要内容（流程）
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="FlowId"></param>
        /// <param name="NodeId"></param>
        /// <param name="EntId"></param>
        public static void ReplaceWorkFlowMain(ref DataSet ds, int FlowId, int NodeId, int EntId)
        {
            if (ds != null)
            {
                int i = 0;
                if (ds.Tables.Count >= 1 && ds.Tables[0].Rows.Count >= 1)
                {
                    do
                    {
                        ds.Tables[0].Rows[i].BeginEdit();
                        // A value of zero or less leaves that column as it was, so callers can
                        // update only some of the three.
                        if (FlowId > 0)
                        {
                            ds.Tables[0].Rows[i]["flow_id"] = FlowId;
                        }
                        if (NodeId > 0)
                        {
                            ds.Tables[0].Rows[i]["node_id"] = NodeId;
                        }
                        if (EntId > 0)
                        {
                            ds.Tables[0].Rows[i]["entity_id"] = EntId;
                        }
                        ds.Tables[0].Rows[i].EndEdit();
                        i++;
                    } while (i < ds.Tables[0].Rows.Count);
                }
            }
        }
        #endregion
	}
}
