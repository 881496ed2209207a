/*
 * Rewrites the form rows of a publish DataSet so that they point at a new organisation and menu.
 * ReplaceFormMain edits only row 0 of table 0. ReplaceFormFieldMain edits every row of table 0.
 * Both follow the same order: give the row a value from NewGuid, store newEntId, replace the
 * combined "ent,menu" id pair in the row's text columns, then run one more replacement taken from
 * the first matching ixmefenObj.NewEnt entry. Each row edit starts with BeginRowEdit and is closed
 * by EndEdit only after all of these steps, so the caller receives the same DataSet, changed in
 * place.
 */
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using Ixmefen.Model;

namespace Ixmefen.FormHelper
{
    public partial class FormPublish
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReplaceFormMain(ref DataSet ds, int oldMenuId, int newMenuId, int oldEntId, int newEntId, int userId, string userName, IxmefenReturn ixmefenObj)
        {
            if (!Resources2.StringTable.gZR9qfDD9(388))
            {
                return;
            }
            // A null DataSet, or one with no tables, leaves the method with no change and no edit
            // opened.
            if (ds == null || GetCollectionCount(GetDataSetTables(ds)) < 1)
            {
                return;
            }
            if (GetCollectionCount(GetTableRows(ds.Tables[0])) < 1)
            {
                return;
            }

            // Only the first row of the first table is changed; any further rows stay as they
            // were.
            object row = GetRowAt(GetTableRows(GetTableAt(GetDataSetTables(ds), 0)), 0);
            // This opens the edit that the EndEdit call at the end of the method closes, so every
            // change below belongs to one edit.
            BeginRowEdit(row);
            ((DataRow)row)[Resources2.StringTable.lMtlC009t(47996)] = NewGuid();
            SetRowValue(row, Resources2.StringTable.lMtlC009t(48012), newEntId);

            // Organisation and menu ids are replaced in one pass, so neither is rewritten twice,
            // and before the return-list mapping below, which sees text they already rewrote.
            ReplaceFormMain(ref ds, oldEntId + "," + oldMenuId, newEntId + "," + newMenuId, 0);

            // The row is fetched again because the overload above looked up row 0 through the ref
            // DataSet on its own.
            row = GetRowAt(GetTableRows(GetTableAt(GetDataSetTables(ds), 0)), 0);
            SetRowValue(row, Resources2.StringTable.lMtlC009t(48026), userName);
            SetRowValue(row, Resources2.StringTable.lMtlC009t(48044), userId);
            SetRowValue(row, Resources2.StringTable.lMtlC009t(48066), userName);
            SetRowValue(row, Resources2.StringTable.lMtlC009t(48082), userId);
            // DateTime.Now is read once for each of the two columns, so their values can differ by
            // a few ticks.
            SetRowValue(row, Resources2.StringTable.lMtlC009t(48102), System.DateTime.Now);
            SetRowValue(row, Resources2.StringTable.lMtlC009t(48126), System.DateTime.Now);

            // The first entry whose p is positive and equals newEntId wins, and break skips any
            // later match. For example, with newEntId 7 and p values 0, 7, 7, only index 1 is
            // used. If no entry matches, or newEntId is 0 or less, no second replacement runs.
            for (int e = 0; e < GetReturnItemCount(ixmefenObj.NewEnt); e++)
            {
                if (ixmefenObj.NewEnt[e].p > 0 && newEntId == ixmefenObj.NewEnt[e].p)
                {
                    ReplaceFormMain(ref ds, ixmefenObj.NewEnt[e].o.ToString(), ixmefenObj.NewEnt[e].n.ToString(), 0);
                    break;
                }
            }

            ((DataRow)GetRowAt(GetTableRows(GetTableAt(GetDataSetTables(ds), 0)), 0)).EndEdit();
        }

        /// <summary>
        /// Rewrites thirteen columns of one row. Each step reads a column as text, passes it
        /// through ReplaceWholeNumber with oldValue and newValue, and stores the result under the
        /// key named in SetRowValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReplaceFormMain(ref DataSet ds, string oldValue, string newValue, int dsRowIndex)
        {
            if (!Resources2.StringTable.gZR9qfDD9(392))
            {
                return;
            }

            // dsRowIndex must be a valid row index of table 0, because the row is fetched directly
            // by that index.
            DataRow row = (DataRow)GetRowAt(GetTableRows(GetTableAt(GetDataSetTables(ds), 0)), dsRowIndex);
            SetRowValue(row, Resources2.StringTable.lMtlC009t(48146), ReplaceWholeNumber(GetRowValue(row, Resources2.StringTable.lMtlC009t(48170)).ToString(), oldValue.ToString(), newValue.ToString()));
            SetRowValue(row, Resources2.StringTable.lMtlC009t(48194), ReplaceWholeNumber(GetRowValue(row, Resources2.StringTable.lMtlC009t(48222)).ToString(), oldValue.ToString(), newValue.ToString()));
            SetRowValue(row, Resources2.StringTable.lMtlC009t(48250), ReplaceWholeNumber(GetRowValue(row, Resources2.StringTable.lMtlC009t(48278)).ToString(), oldValue.ToString(), newValue.ToString()));
            SetRowValue(row, Resources2.StringTable.lMtlC009t(48306), ReplaceWholeNumber(GetRowValue(row, Resources2.StringTable.lMtlC009t(48326)).ToString(), oldValue.ToString(), newValue.ToString()));
            SetRowValue(row, Resources2.StringTable.lMtlC009t(48346), ReplaceWholeNumber(GetRowValue(row, Resources2.StringTable.lMtlC009t(48368)).ToString(), oldValue.ToString(), newValue.ToString()));
            SetRowValue(row, Resources2.StringTable.lMtlC009t(48390), ReplaceWholeNumber(GetRowValue(row, Resources2.StringTable.lMtlC009t(48414)).ToString(), oldValue.ToString(), newValue.ToString()));
            SetRowValue(row, Resources2.StringTable.lMtlC009t(48438), ReplaceWholeNumber(row[Resources2.StringTable.lMtlC009t(48464)].ToString(), oldValue.ToString(), newValue.ToString()));
            SetRowValue(row, Resources2.StringTable.lMtlC009t(48490), ReplaceWholeNumber(row[Resources2.StringTable.lMtlC009t(48514)].ToString(), oldValue.ToString(), newValue.ToString()));
            SetRowValue(row, Resources2.StringTable.lMtlC009t(48538), ReplaceWholeNumber(row[Resources2.StringTable.lMtlC009t(48558)].ToString(), oldValue.ToString(), newValue.ToString()));
            SetRowValue(row, Resources2.StringTable.lMtlC009t(48578), ReplaceWholeNumber(row[Resources2.StringTable.lMtlC009t(48608)].ToString(), oldValue.ToString(), newValue.ToString()));
            SetRowValue(row, Resources2.StringTable.lMtlC009t(48638), ReplaceWholeNumber(GetRowValue(row, Resources2.StringTable.lMtlC009t(48668)).ToString(), oldValue.ToString(), newValue.ToString()));
            SetRowValue(row, Resources2.StringTable.lMtlC009t(48698), ReplaceWholeNumber(GetRowValue(row, Resources2.StringTable.lMtlC009t(48728)).ToString(), oldValue.ToString(), newValue.ToString()));
            SetRowValue(row, Resources2.StringTable.lMtlC009t(48758), ReplaceWholeNumber(GetRowValue(row, Resources2.StringTable.lMtlC009t(48786)).ToString(), oldValue.ToString(), newValue.ToString()));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReplaceFormFieldMain(ref DataSet ds, int oldMenuId, int newMenuId, int oldEntId, int newEntId, IxmefenReturn ixmefenObj)
        {
            if (Resources2.StringTable.gZR9qfDD9(396))
            {
                return;
            }
            if (ds == null || GetCollectionCount(GetDataSetTables(ds)) < 1)
            {
                return;
            }
            if (GetCollectionCount(((DataTable)GetTableAt(GetDataSetTables(ds), 0)).Rows) < 1)
            {
                return;
            }

            // Each row of table 0 goes through the same steps. The loop reads the row count again
            // on every pass.
            for (int e = 0; e < GetCollectionCount(GetTableRows(GetTableAt(ds.Tables, 0))); e++)
            {
                object row = GetRowAt(GetTableRows(GetTableAt(GetDataSetTables(ds), 0)), e);
                BeginRowEdit(row);
                SetRowValue(row, Resources2.StringTable.lMtlC009t(48814), NewGuid());
                SetRowValue(row, Resources2.StringTable.lMtlC009t(48830), newEntId);
                // For example, if this column parses to 12 and an entry has o 12 and n 30, the
                // target column below is set to 30. Only the first entry whose o matches is used.
                int n = ParsePublishId(GetRowValue(((DataRowCollection)GetTableRows(GetTableAt(GetDataSetTables(ds), 0)))[e], Resources2.StringTable.lMtlC009t(48854)).ToString());

                for (int o = 0; o < GetReturnItemCount(ixmefenObj.NewEnt); o++)
                {
                    if (n == ixmefenObj.NewEnt[o].o)
                    {
                        SetRowValue(row, Resources2.StringTable.lMtlC009t(48868), ixmefenObj.NewEnt[o].n);
                        break;
                    }
                }

                // The combined pair replacement runs on row e only, through the
                // ReplaceFormFieldMain overload that takes strings and a row index.
                ReplaceFormFieldMain(ref ds, oldEntId + "," + oldMenuId, newEntId + "," + newMenuId, e);

                // Unlike ReplaceFormMain, this match has no p > 0 condition, so a newEntId of 0
                // can match an entry whose p is 0.
                for (int p = 0; p < ixmefenObj.NewEnt.Count; p++)
                {
                    if (newEntId == ixmefenObj.NewEnt[p].p)
                    {
                        ReplaceFormFieldMain(ref ds, ixmefenObj.NewEnt[p].o.ToString(), ixmefenObj.NewEnt[p].n.ToString(), e);
                        break;
                    }
                }

                // This closes the edit that BeginRowEdit opened for row e, after both replacements
                // have run on it.
                EndRowEdit(GetRowAt(((DataTableCollection)GetDataSetTables(ds))[0].Rows, e));
            }
        }
    }
}
