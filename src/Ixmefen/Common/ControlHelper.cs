/*
 * Fills ASP.NET list controls (a ListBox or a DropDownList) from arrays of DataRow, picks a
 * selected entry by value or by text, and compares two drop-down lists. The public methods never
 * touch the controls directly: every read and write goes through the small internal helpers at the
 * end of the class. These helpers take plain object arguments and cast them to ListControl,
 * ListItemCollection, ListItem, DataRow or string, so a wrong argument type fails with an
 * InvalidCastException at the point of the cast. All members are static and keep no state between
 * calls, so each call works only on the controls passed in.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace Ixmefen.Common
{
    /// <summary>
    /// Summary description for ControlHelper
    /// </summary>
    [LicenseProvider(typeof(Licensing.LicenseKeyProvider))]
    public class ControlHelper
    {
        /// <summary>
        /// Rebuilds the list box from the rows, using the TextField and ValueField columns for each
        /// entry's text and value. Both are trimmed. The entry whose trimmed value equals
        /// SelectValue is selected; if none matches, the first entry is selected.
        /// </summary>
        [Obfuscation(Feature ="renaming",Exclude =false)]
        public static void ListBox_BindData(ref System.Web.UI.WebControls.ListBox ddl, ref DataRow[] drs, string TextField, string ValueField, string SelectValue)
        {
            // If the row array is null or empty, the method returns without doing anything, so the
            // existing items and selection stay as they were.
            if (drs != null && drs.Length >= 1 && ddl != null)
            {
                System.Web.UI.WebControls.ListItem item;
                int i;
                bool flag;
                bool isItemsExists = false;
                ClearListItems(GetListItems(ddl));
                // An empty SelectValue is handled like null, so every row takes the plain add path
                // and the fallback at the end selects the first item.
                if (StringEquals(SelectValue, ""))
                {
                    SelectValue = null;
                }
                for (i = 0; i < drs.Length; i++)
                {
                    // Once a match has been found, later rows are added without being compared. If
                    // several rows carry the selected value, only the first of them is selected.
                    if (isItemsExists || SelectValue == null)
                    {
                        AddListItem(ddl.Items, new System.Web.UI.WebControls.ListItem(GetRowValue(drs[i], TextField).ToString().Trim(), (string)TrimString(GetRowValue(drs[i], ValueField).ToString())));
                    }
                    else
                    {
                        // The index is reset to -1 before each add while no match has been found
                        // yet. This keeps the post-loop test from seeing any earlier selection.
                        SetSelectedIndex(ddl, -1);
                        item = new System.Web.UI.WebControls.ListItem((string)TrimString(GetRowValue(drs[i], TextField).ToString()), (string)TrimString(GetRowValue(drs[i], ValueField).ToString()));
                        // SelectValue itself is not trimmed, but the row value is. So a row value
                        // of " B " matches "B", while a SelectValue of " B " never matches.
                        if (SelectValue == (string)TrimString(GetRowValue(drs[i], ValueField).ToString()))
                        {
                            SetItemSelected(item, true);
                            isItemsExists = true;
                        }
                        AddListItem(GetListItems(ddl), item);
                    }
                }
                // If the items exist but nothing matched, index 0 is selected, so the control
                // never ends up with items and no selection.
                flag = (((System.Web.UI.WebControls.ListItemCollection)GetListItems(ddl)).Count > 0 && GetSelectedIndex(ddl) == -1);
                if (flag)
                {
                    SetSelectedIndex(ddl, 0);
                }
            }
        }

        /// <summary>
        /// Binds to left list box and returns whether binding was a success or not
        /// </summary>
        [Obfuscation(Feature ="renaming",Exclude =false)]
        public static bool ListBox_BindDataToLeftListBox(ref DataRow[] drs, ref System.Web.UI.WebControls.ListBox leftListBox, ref System.Web.UI.WebControls.ListBox rightListBox, bool IsNoInRight, string TextField, string ValueField)
        {
            // Returns false without changing either list when the rows, either list box, or either
            // field name is null or empty. Otherwise it clears the left list and refills it from
            // the rows.
            bool flag;
            if (drs != null && drs.Length >= 1 && leftListBox != null && rightListBox != null
                && TextField != null && ValueField != null && !StringEquals(TextField, "") && !StringEquals(ValueField, ""))
            {
                DataRow dr;
                System.Web.UI.WebControls.ListItem item;
                int i;
                int i1;
                bool isInRight;
                ClearListItems(GetListItems(leftListBox));
                dr = null;
                for (i = 0; i < drs.Length; i++)
                {
                    dr = drs[i];
                    isInRight = false;
                    // When IsNoInRight is set, a row is left out if its value already appears in
                    // the right list. Each row scans the whole right list, so the cost grows with
                    // rows times right-list items.
                    if (IsNoInRight && rightListBox != null)
                    {
                        for (i1 = 0; i1 < ((System.Web.UI.WebControls.ListItemCollection)GetListItems(rightListBox)).Count; i1++)
                        {
                            // Both sides are trimmed and lowercased before comparing. For example,
                            // a right-hand item "abc" causes a row value of " ABC " to be skipped.
                            if (StringEquals(ToLowerString(TrimString(GetItemValue(GetItemAt(GetListItems(rightListBox), i1)))), ((string)TrimString(GetRowValue(dr, ValueField).ToString())).ToLower()))
                            {
                                isInRight = true;
                                break;
                            }
                        }
                    }
                    if (!isInRight)
                    {
                        item = new System.Web.UI.WebControls.ListItem((string)TrimString(GetRowValue(dr, TextField).ToString()), GetRowValue(dr, ValueField).ToString().Trim());
                        AddListItem(GetListItems(leftListBox), item);
                    }
                }
                // True only means the inputs were valid. It is still returned when every row was
                // skipped and the left list ends up empty.
                flag = true;
            }
            else
            {
                flag = false;
            }

            return flag;
        }

        /// <summary>
        /// Works like the ListBox binding: it clears and refills the items, selects the first row
        /// whose trimmed value equals SelectValue, and otherwise falls back to index 0. Empty or
        /// null rows leave the control as it was.
        /// </summary>
        [Obfuscation(Feature ="renaming",Exclude =false)]
        public static void DropDownList_BindData(ref System.Web.UI.WebControls.DropDownList ddl, ref DataRow[] drs, string TextField, string ValueField, string SelectValue)
        {
            bool flag;
            bool isItemsExists = false;
            if (drs != null && drs.Length >= 1 && ddl != null)
            {
                System.Web.UI.WebControls.ListItem item;
                int i;
                ClearListItems(GetListItems(ddl));
                if (StringEquals(SelectValue, ""))
                {
                    SelectValue = null;
                }
                for (i = 0; i < drs.Length; i++)
                {
                    if (isItemsExists || SelectValue == null)
                    {
                        AddListItem(GetListItems(ddl), new System.Web.UI.WebControls.ListItem(GetRowValue(drs[i], TextField).ToString().Trim(), (string)TrimString(GetRowValue(drs[i], ValueField).ToString())));
                    }
                    else
                    {
                        SetSelectedIndex(ddl, -1);
                        item = new System.Web.UI.WebControls.ListItem((string)TrimString(GetRowValue(drs[i], TextField).ToString()), drs[i][ValueField].ToString().Trim());
                        // The comparison is an ordinal, case-sensitive string equality.
                        if (StringEquals(SelectValue, TrimString(GetRowValue(drs[i], ValueField).ToString())))
                        {
                            item.Selected = true;
                            isItemsExists = true;
                        }
                        AddListItem(GetListItems(ddl), item);
                    }
                }
                flag = (GetItemCount(GetListItems(ddl)) > 0 && GetSelectedIndex(ddl) == -1);
                if (flag)
                {
                    SetSelectedIndex(ddl, 0);
                }
            }

        }

        /// <summary>
        /// Two lists count as equal when they have the same number of items and the same value at
        /// each position. Text and selection are ignored, and order matters. If either argument is
        /// null, the result is false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DropDownList_Equals(System.Web.UI.WebControls.DropDownList Dr1, System.Web.UI.WebControls.DropDownList Dr2)
        {
            int i;
            bool flag = false;
            if (Dr1 != null && Dr2 != null)
            {
                // Two empty lists compare as equal, because the counts match and the loop never
                // runs.
                flag = GetItemCount(GetListItems(Dr1)) == GetItemCount(GetListItems(Dr2));
                if (flag)
                {
                    for (i = 0; i < GetItemCount(GetListItems(Dr1)); i++)
                    {
                        flag = (string)GetItemValue(((System.Web.UI.WebControls.ListItemCollection)GetListItems(Dr1))[i]) ==
                            (string)GetItemValue(GetItemAt(GetListItems(Dr2), i));
                        if (!flag)
                        {
                            break;
                        }
                    }
                }
            }
            return flag;
        }

        /// <summary>
        /// Reads a ListItem's Value. The public methods use it to compare items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemValue(object e)
        {
            return ((System.Web.UI.WebControls.ListItem)e).Value;
        }

        /// <summary>
        /// Selects the first item whose value equals the trimmed Value and returns true. If nothing
        /// matches, it returns false but still makes sure some item is selected. A null control or
        /// an empty list gives false.
        /// </summary>
        [Obfuscation(Feature ="renaming",Exclude =false)]
        public static bool DropDownList_SetSelectedItemByValue(string Value, ref System.Web.UI.WebControls.DropDownList ddl)
        {
            System.Web.UI.WebControls.ListItem item;
            bool flag;
            if (ddl != null)
            {
                flag = (GetItemCount(GetListItems(ddl)) >= 1);
                if (flag)
                {
                    // Value.Trim() is called directly, so a null Value throws a
                    // NullReferenceException. The value match is exact and case-sensitive.
                    item = (System.Web.UI.WebControls.ListItem)FindItemByValue(GetListItems(ddl), Value.Trim());
                    flag = (item != null);
                    if (flag)
                    {
                        SetSelectedIndex(ddl, -1);
                        SetItemSelected(item, true);
                        flag = true;
                    }
                    else
                    {
                        // The current selection is kept if there is one; only an unselected list
                        // is moved to index 0.
                        if (ddl.SelectedIndex < 0)
                        {
                            SetSelectedIndex(ddl, 0);
                        }
                        flag = false;
                    }
                }
                else
                {
                    flag = false;
                }
            }
            else
            {
                flag = false;
            }
            return flag;

        }

        /// <summary>
        /// Same flow as selecting by value, but it matches on item text. The Text argument goes
        /// through TrimString, so a null Text also throws here.
        /// </summary>
        [Obfuscation(Feature ="renaming",Exclude =false)]
        public static bool DropDownList_SetSelectedItemByText(string Text, ref System.Web.UI.WebControls.DropDownList ddl)
        {
            System.Web.UI.WebControls.ListItem item;
            bool flag;
            if (ddl != null)
            {
                flag = (GetItemCount(ddl.Items) >= 1);
                if (flag)
                {
                    item = (System.Web.UI.WebControls.ListItem)FindItemByText(GetListItems(ddl), TrimString(Text));
                    flag = (item != null);
                    if (flag)
                    {
                        SetSelectedIndex(ddl, -1);
                        SetItemSelected(item, true);
                        flag = true;
                    }
                    else
                    {
                        if (GetSelectedIndex(ddl) < 0)
                        {
                            SetSelectedIndex(ddl, 0);
                        }
                        flag = false;
                    }
                }
                else
                {
                    flag = false;
                }
            }
            else
            {
                flag = false;
            }
            return flag;

        }

        /// <summary>
        /// Both ListBox and DropDownList derive from ListControl, so this one cast serves every
        /// public method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListItems(object e)
        {
            return ((System.Web.UI.WebControls.ListControl)e).Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FindItemByValue(object e, object m)
        {
            return ((System.Web.UI.WebControls.ListItemCollection)e).FindByValue((string)m);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FindItemByText(object e, object m)
        {
            return ((System.Web.UI.WebControls.ListItemCollection)e).FindByText((string)m);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemSelected(object e, bool m)
        {
            ((System.Web.UI.WebControls.ListItem)e).Selected=m;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddListItem(object E_0, Object E_1)
        {
            ((System.Web.UI.WebControls.ListItemCollection)E_0).Add((System.Web.UI.WebControls.ListItem)E_1);
        }

        /// <summary>
        /// Looks up the column by name. An unknown column name throws, and a database null comes
        /// back as DBNull, whose ToString is an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowValue(object e, object m)
        {
            return ((DataRow)e)[(string)m];
        }

        /// <summary>
        /// Throws on a null value or a non-string, because of the cast and the call to Trim.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object e)
        {
            return ((string)e).Trim();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedIndex(object e)
        {
            return ((System.Web.UI.WebControls.ListControl)e).SelectedIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object e, int m)
        {
            ((System.Web.UI.WebControls.ListControl)e).SelectedIndex = m;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearListItems(object e)
        {
            ((System.Web.UI.WebControls.ListItemCollection)e).Clear();
        }

        /// <summary>
        /// This is the string == operator after a cast, so two nulls compare as equal and a null
        /// never equals "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object e, object m)
        {
            return (string)e == (string)m;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemAt(object e, int m)
        {
            return ((System.Web.UI.WebControls.ListItemCollection)e)[m];
        }

        /// <summary>
        /// Lowercases using the current culture's rules, so the case-insensitive match in the
        /// left-list binding depends on the request's culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToLowerString(object e)
        {
            return ((string)e).ToLower();
        }

        /// <summary>
        /// The public methods use this count for their emptiness checks and for the bounds of the
        /// comparison loop.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetItemCount(object e)
        {
            return ((System.Web.UI.WebControls.ListItemCollection)e).Count;
        }
    }
}
