/*
 * Rewrites id references inside the text columns of a form or report row in a DataSet's first
 * table, so the row points at new ids. The string overloads apply ReplaceWholeNumber to a fixed
 * set of columns of one row. The report overload that takes ids first checks that a row exists.
 * Then, inside one BeginEdit/EndEdit pair on row 0, it sets a new guid and menu id, rewrites the
 * entity,menu pair, stamps the creator and update fields, and applies at most one mapping from
 * ixmefenObj.NewEnt.
 */
using Ixmefen.Model;
using System;
using System.Data;
using System.Runtime.CompilerServices;

namespace Ixmefen.FormHelper
{
    public partial class FormPublish
    {
        /// <summary>
        /// Rewrites ten fixed columns of row dsRowIndex in table 0. Nothing here checks ds, the
        /// table, the row index or the column names, so the caller must make sure they exist. The
        /// ref parameter is only read; ds itself is never reassigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReplaceFormFieldMain(ref DataSet ds, string oldValue, string newValue, int dsRowIndex)
        {
            // Only whole numbers are swapped: with 12 → 34, the text 120 stays as it is. A DBNull
            // column is written back as an empty string.
            ds.Tables[0].Rows[dsRowIndex]["form_application"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["form_application"].ToString(), oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["form_title"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["form_title"].ToString(), oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["form_content_js"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["form_content_js"].ToString(), oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["form_content_ext"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["form_content_ext"].ToString(), oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["form_content"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["form_content"].ToString(), oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["form_objects_bind_js"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["form_objects_bind_js"].ToString(), oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["form_template_html"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["form_template_html"].ToString(), oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["form_field_8"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["form_field_8"].ToString(), oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["form_field_9"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["form_field_9"].ToString(), oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["form_field_10"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["form_field_10"].ToString(), oldValue.ToString(), newValue.ToString());
        }

        /// <summary>
        /// Edits row 0 of table 0 in place and leaves any later rows alone. For example, with
        /// oldEntId 5, oldMenuId 12, newEntId 7 and newMenuId 40, the call below swaps the text
        /// 5,12 for 7,40 in the report columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReplaceReportMain(ref DataSet ds, int oldMenuId, int newMenuId, int oldEntId, int newEntId, int userId, string userName, IxmefenReturn ixmefenObj)
        {
            bool p;
            // A null DataSet, a DataSet with no tables, or an empty first table leaves everything
            // unchanged. The return comes before BeginEdit, so no edit is left open.
            if (ds != null && ds.Tables.Count >= 1)
            {
                p = ds.Tables[0].Rows.Count >= 1;
            }
            else
            {
                p = false;
            }
            if (!p)
            {
                return;
            }

            DataRow row = ds.Tables[0].Rows[0];
            // row and ds.Tables[0].Rows[0] are the same object. All writes below, including those
            // made by the string overload, are held as proposed values until EndEdit.
            row.BeginEdit();
            row["report_guid"] = NewGuid();
            row["menu_id"] = newEntId;
            // Entity and menu ids are replaced in one pass, so neither is rewritten twice.
            ReplaceReportMain(ref ds, oldEntId + "," + oldMenuId, newEntId + "," + newMenuId, 0);
            ds.Tables[0].Rows[0]["created_by"] = userName;
            ds.Tables[0].Rows[0]["created_id"] = userId;
            ds.Tables[0].Rows[0]["last_updated_by"] = userName;
            ds.Tables[0].Rows[0]["last_updated_id"] = userId;
            // DateTime.Now gives local time and is read separately for each date, so the two
            // stamps need not be identical.
            ds.Tables[0].Rows[0]["creation_date"] = DateTime.Now;
            ds.Tables[0].Rows[0]["last_updated_date"] = DateTime.Now;

            // Looks for the first NewEnt entry whose p is greater than zero and equal to newEntId;
            // entries with p zero or below never match. Only that entry's o-to-n swap is applied
            // before the loop stops, so later matches are ignored. If nothing matches, no extra
            // swap happens.
            for (int num = 0; num < ixmefenObj.NewEnt.Count; num++)
            {
                bool flag2;
                if (ixmefenObj.NewEnt[num].p > 0)
                {
                    flag2 = newEntId != ixmefenObj.NewEnt[num].p;
                }
                else
                {
                    flag2 = true;
                }
                if (!flag2)
                {
                    ReplaceReportMain(ref ds, ixmefenObj.NewEnt[num].o.ToString(), ixmefenObj.NewEnt[num].n.ToString(), 0);
                    break;
                }
            }
            // Commits every proposed value written since BeginEdit in one step.
            row.EndEdit();
        }

        /// <summary>
        /// Rewrites eight fixed report columns of row dsRowIndex, including report_datasource_sql.
        /// Like the form overload, it checks nothing, so ds must hold table 0 with that row and
        /// those columns. The id overload calls it with row 0, after its guard.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReplaceReportMain(ref DataSet ds, string oldValue, string newValue, int dsRowIndex)
        {
            // The same whole-number replacement as for forms, applied to the query text as well.
            ds.Tables[0].Rows[dsRowIndex]["report_content_js"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["report_content_js"].ToString(), oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["report_content_ext"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["report_content_ext"].ToString(), oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["report_action_execute_js"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["report_action_execute_js"].ToString(), oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["report_content"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["report_content"].ToString(), oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["report_datasource_sql"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["report_datasource_sql"].ToString(), oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["report_datasource_treename"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["report_datasource_treename"].ToString(), oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["report_datasource_cond_or"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["report_datasource_cond_or"].ToString(), oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["report_content_cssjs"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["report_content_cssjs"].ToString(), oldValue.ToString(), newValue.ToString());
        }
    }
}
