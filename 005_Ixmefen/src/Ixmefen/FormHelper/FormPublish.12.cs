using Ixmefen.Model;
using System;
using System.Data;
using System.Runtime.CompilerServices;

namespace Ixmefen.FormHelper
{
    public partial class FormPublish
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReplaceFormFieldMain(ref DataSet ds, string oldValue, string newValue, int dsRowIndex)
        {
            // Replace swaps every substring, not whole ids: with 12 → 34, the text 120 also
            // becomes 340. A DBNull column is written back as an empty string, and an empty
            // oldValue makes Replace throw.
            ds.Tables[0].Rows[dsRowIndex]["form_application"] = ds.Tables[0].Rows[dsRowIndex]["form_application"].ToString().Replace(oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["form_title"] = ds.Tables[0].Rows[dsRowIndex]["form_title"].ToString().Replace(oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["form_content_js"] = ds.Tables[0].Rows[dsRowIndex]["form_content_js"].ToString().Replace(oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["form_content_ext"] = ds.Tables[0].Rows[dsRowIndex]["form_content_ext"].ToString().Replace(oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["form_content"] = ds.Tables[0].Rows[dsRowIndex]["form_content"].ToString().Replace(oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["form_objects_bind_js"] = ds.Tables[0].Rows[dsRowIndex]["form_objects_bind_js"].ToString().Replace(oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["form_template_html"] = ds.Tables[0].Rows[dsRowIndex]["form_template_html"].ToString().Replace(oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["form_field_8"] = ds.Tables[0].Rows[dsRowIndex]["form_field_8"].ToString().Replace(oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["form_field_9"] = ds.Tables[0].Rows[dsRowIndex]["form_field_9"].ToString().Replace(oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["form_field_10"] = ds.Tables[0].Rows[dsRowIndex]["form_field_10"].ToString().Replace(oldValue.ToString(), newValue.ToString());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReplaceReportMain(ref DataSet ds, int oldMenuId, int newMenuId, int oldEntId, int newEntId, int userId, string userName, IxmefenReturn ixmefenObj)
        {
            bool p;
            // Does nothing when the set is null or has no table or no row. Only the first row is
            // ever rewritten.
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
            // Until EndEdit these writes are proposed values, and reads in the replace passes
            // return them, so each pass works on the previous pass's result.
            row.BeginEdit();
            row["report_guid"] = NewGuid();
            row["menu_id"] = newEntId;
            // Entity ids are replaced before menu ids. With entity 5 → 7, a menu id 15 already
            // reads 17 when the menu pass looks for "15".
            ReplaceReportMain(ref ds, oldEntId.ToString(), newEntId.ToString(), 0);
            ReplaceReportMain(ref ds, oldMenuId.ToString(), newMenuId.ToString(), 0);
            ds.Tables[0].Rows[0]["created_by"] = userName;
            ds.Tables[0].Rows[0]["created_id"] = userId;
            ds.Tables[0].Rows[0]["last_updated_by"] = userName;
            ds.Tables[0].Rows[0]["last_updated_id"] = userId;
            // DateTime.Now is read twice, so the two stamps can differ by a few ticks.
            ds.Tables[0].Rows[0]["creation_date"] = DateTime.Now;
            ds.Tables[0].Rows[0]["last_updated_date"] = DateTime.Now;

            // Only the first entry whose p is positive and equals newEntId is used. Entries with p
            // of zero or less never match, and at most one extra pair is applied.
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
            row.EndEdit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReplaceReportMain(ref DataSet ds, string oldValue, string newValue, int dsRowIndex)
        {
            // The same substring replacement as for forms, applied to the query text as well.
            ds.Tables[0].Rows[dsRowIndex]["report_content_js"] = ds.Tables[0].Rows[dsRowIndex]["report_content_js"].ToString().Replace(oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["report_content_ext"] = ds.Tables[0].Rows[dsRowIndex]["report_content_ext"].ToString().Replace(oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["report_action_execute_js"] = ds.Tables[0].Rows[dsRowIndex]["report_action_execute_js"].ToString().Replace(oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["report_content"] = ds.Tables[0].Rows[dsRowIndex]["report_content"].ToString().Replace(oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["report_datasource_sql"] = ds.Tables[0].Rows[dsRowIndex]["report_datasource_sql"].ToString().Replace(oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["report_datasource_treename"] = ds.Tables[0].Rows[dsRowIndex]["report_datasource_treename"].ToString().Replace(oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["report_datasource_cond_or"] = ds.Tables[0].Rows[dsRowIndex]["report_datasource_cond_or"].ToString().Replace(oldValue.ToString(), newValue.ToString());
            ds.Tables[0].Rows[dsRowIndex]["report_content_cssjs"] = ds.Tables[0].Rows[dsRowIndex]["report_content_cssjs"].ToString().Replace(oldValue.ToString(), newValue.ToString());
        }
    }
}
