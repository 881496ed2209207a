/*
 * Works out the starting value, display text and option markup for one rendered form control. It
 * returns a script string that stays empty unless a query-backed field gets no data set.
 * GetCtrlBindValue first takes a template from the field's default value, or from the caller's
 * incoming value when Type is 2. For editable fields it also reads the stored record value through
 * GetFieldValue. The field's ValueType then picks where the value comes from: a literal, the query
 * string, the posted form, system variables, a related data source, a delimited option list or a
 * SQL query. Results go back through the ref parameters FormCtrlValue, FormCtrlText and
 * DrowDownHtml, and tree-linked fields get their dropdown built last.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using Ixmefen.Model;
using Generic = Ixmefen.Common.Generic;

namespace Ixmefen.FormHelper
{
	/// <summary>
	/// 表单的基类(渲染控件专用)
	/// </summary>
    using System.Web.UI;
    using System.ComponentModel;

	public partial class AjaxFormBase<Field, Form> : FormBase<Field, Form>
		where Field : IFormField_Run
		where Form : IForm_Run
	{
		#region 数据绑定

        /// <summary>
        /// 渲染控件数据绑定
        /// </summary>
        public new static string GetCtrlBindValue(int EntId, ref DataSet ds_FormData, ref Field FormFieldObj, ref Generic.List<FormDSourceListClass> FormDSourceList,
            int Type, ref string FormCtrlValue, ref StringBuilder DrowDownHtml, ref string FormCtrlText, bool IsEdit, bool IsSheetForm, string UserName,
            string MKeyFieldValue, string KeyField, string KeyFieldValue, bool IsPostBack, string MyConnectionString)
        {
            // Every path leaves this empty except the query branch when it gets no usable data
            // set; the caller receives it as the return value.
            string script = "";//要返回的脚本语句

            // Fields of FieldTypeId 20 skip binding: no ref output is touched and an empty script
            // comes back.
            if (FormFieldObj.FieldTypeId == 20)
            {
                return script;
            }

            // The template's meaning depends on ValueType below: a literal, a query-string key, a
            // form key, a "DataSourceId,Column" pair, a delimited option list or SQL text.
            string TempFormVal = FormFieldObj.DefaultValue;
            string FieldValue = "";
            string[] temp_Ary = null;

            string[] temp_Ary1;//下拉控件用
            string[] DropDownValue;//下拉列表的值
            int j;

            string[] SystemVariables;

            string SystemVariablesResult;

            // Only FieldTypeId 1 fields load stored data; for any other type IsEdit is forced
            // false, so every branch takes its new-record path. IsEdit is passed by value, so the
            // caller's flag is unchanged.
            if (FormFieldObj.FieldTypeId != 1)
            {
                IsEdit = false;
            }

            // FieldValue stays "" when not editing or when no data set was passed, and edit-mode
            // branches then copy that empty string.
            if (IsEdit && ds_FormData != null)
            {
                FieldValue = GetFieldValue(ref ds_FormData, FormFieldObj.FieldName, FormFieldObj.EntId.ToString(), IsEdit);
            }

            // With Type 2, FormCtrlValue is both an input and an output: the caller's current
            // value replaces the default template.
            if (Type == 2)
            {
                TempFormVal = FormCtrlValue;
            }

            // In edit mode, ValueLock makes the default win over the stored value; the other
            // branches below test it the same way, except ValueType 3, 4 and 1.
            if (FormFieldObj.ValueType == 5)
            {
                #region 上传附件/图片

                if (IsEdit && !FormFieldObj.ValueLock)
                {
                    FormCtrlValue = FieldValue;
                }
                else
                {
                    FormCtrlValue = TempFormVal;
                }

                // Money formatting runs after the value is chosen, so stored and default values
                // are formatted alike; each branch repeats this check.
                if (FormFieldObj.FieldDataTypeId == 5)
                {
                    FormCtrlValue = Ixmefen.BLL.GalroliaHelper.SwitchMoneyFormat(FormCtrlValue);
                }

                // The final value, control type, trimmed field name and EntId go to AddOneOption,
                // which writes into DrowDownHtml by reference.
                AddOneOption(ref DrowDownHtml, ref FormCtrlValue, FormFieldObj.CtrlTypeId, FormFieldObj.FieldName.Trim(), EntId);

                #endregion
            }
            else if (FormFieldObj.ValueType == 6)
            {
                if (IsEdit && !FormFieldObj.ValueLock)
                {
                    FormCtrlValue = FieldValue;
                }
                else if (!Utils.StrIsNullOrEmpty(TempFormVal) && HttpContext.Current.Request.QueryString[TempFormVal] != null)
                {
                    FormCtrlValue = HttpUtility.UrlDecode(HttpContext.Current.Request.QueryString[TempFormVal]);
                }
                else
                {
                    FormCtrlValue = "";
                }

                if (FormFieldObj.FieldDataTypeId == 5)
                {
                    #region 转换
                    FormCtrlValue = Ixmefen.BLL.GalroliaHelper.SwitchMoneyFormat(FormCtrlValue);
                    #endregion
                }
                else if (FormFieldObj.RunDataTypeId == 1 && (Utils.StrIsNullOrEmpty(FormCtrlValue) || !Validator.IsValidInt2(FormCtrlValue)))
                {
                    FormCtrlValue = Resources2.StringTable.GetString(2870);
                }

                AddOneOption(ref DrowDownHtml, ref FormCtrlValue, FormFieldObj.CtrlTypeId, FormFieldObj.FieldName.Trim(), EntId);
            }
            else if (FormFieldObj.ValueType == 7)
            {
                if (IsEdit && !FormFieldObj.ValueLock)
                {
                    FormCtrlValue = FieldValue;
                }
                else
                {
                    // The template names a posted form field; Request.Form yields null when it is
                    // absent, so FormCtrlValue can be null here.
                    FormCtrlValue = HttpContext.Current.Request.Form[TempFormVal];
                }

                if (FormFieldObj.FieldDataTypeId == 5)
                {
                    FormCtrlValue = Ixmefen.BLL.GalroliaHelper.SwitchMoneyFormat(FormCtrlValue);
                }

                AddOneOption(ref DrowDownHtml, ref FormCtrlValue, FormFieldObj.CtrlTypeId, FormFieldObj.FieldName.Trim(), EntId);
            }
            else if (FormFieldObj.ValueType == 0)
            {
                if (IsEdit && !FormFieldObj.ValueLock)
                {
                    FormCtrlValue = FieldValue;
                }
                else
                {
                    // New records expand the template through ReplaceSystemVariable, using the
                    // record and master key values.
                    FormCtrlValue = Ixmefen.BLL.GalroliaHelper.ReplaceSystemVariable(TempFormVal, EntId, KeyField, KeyFieldValue, MKeyFieldValue);
                }

                if (FormFieldObj.FieldDataTypeId == 5)
                {
                    FormCtrlValue = Ixmefen.BLL.GalroliaHelper.SwitchMoneyFormat(FormCtrlValue);
                }

                AddOneOption(ref DrowDownHtml, ref FormCtrlValue, FormFieldObj.CtrlTypeId, FormFieldObj.FieldName.Trim(), EntId);
            }
            else if (FormFieldObj.ValueType == 3)
            {
                // This branch ignores ValueLock and the default, leaves new records blank and adds
                // no option markup.
                if (IsEdit)
                {
                    FormCtrlValue = FieldValue;
                }
                else
                {
                    FormCtrlValue = "";
                }
            }
            else if (FormFieldObj.ValueType == 4)
            {
                if (IsEdit)
                {
                    FormCtrlValue = FieldValue;
                }
                else
                {
                    FormCtrlValue = TempFormVal;
                    // For example, "Orders,Total" looks for data source "Orders" in
                    // FormDSourceList and reads column Total. Without a comma, with a null list or
                    // with no matching id, the raw template stays as the value.
                    temp_Ary = FormCtrlValue.Split(',');

                    if (temp_Ary.Length > 1 && FormDSourceList != null)
                    {
                        #region 来自相关数据源的字段

                        for (j = 0; j < ((System.Collections.Generic.List<FormDSourceListClass>)FormDSourceList).Count; j++)
                        {
                            FormDSourceListClass ds = ((System.Collections.Generic.List<FormDSourceListClass>)FormDSourceList)[j];
                            if (ds.DataSourceId.Trim() == temp_Ary.GetValue(0).ToString().Trim())
                            {
                                DataSet temp_DS = ds.drs_FormDataSource;

                                // Only the first row is read; an empty table gives "". The column
                                // name is trimmed before lookup.
                                FormCtrlValue = temp_DS.Tables[0].Rows.Count > 0 ? temp_DS.Tables[0].Rows[0][temp_Ary.GetValue(1).ToString().Trim()].ToString() : "";

                                if (FormFieldObj.FieldDataTypeId == 5)
                                {
                                    FormCtrlValue = Ixmefen.BLL.GalroliaHelper.SwitchMoneyFormat(FormCtrlValue);
                                }

                                // The first data source with a matching id wins.
                                break;
                            }
                        }
                        #endregion
                    }
                }
            }
            else if (FormFieldObj.ValueType == 1)
            {
                #region 下拉菜单

                // SelectedValue is set only in edit mode and is used to find the matching option's
                // text in the list below.
                string SelectedValue = null;
                bool ParseOptions = true;

                if (IsEdit)
                {
                    SelectedValue = FieldValue;
                    FormCtrlValue = FieldValue;
                }
                else if (!Utils.StrIsNullOrEmpty(TempFormVal))
                {
                    // For example, "Yes|1" gives value "1" and text "Yes"; without '|', text and
                    // value are the same.
                    string[] ValueParts = TempFormVal.Split('|');

                    if (ValueParts.Length > 1)//存在：文本|值
                    {
                        FormCtrlValue = ValueParts[1];
                    }
                    else
                    {
                        FormCtrlValue = ValueParts[0];
                    }
                    FormCtrlText = ValueParts[0];

                    // Unless the template contains one of the marker strings from entries 2878 or
                    // 2884, it is taken as final and the option list is not parsed. In edit mode,
                    // or when the template is empty, parsing stays enabled.
                    if (TempFormVal.IndexOf(Resources2.StringTable.GetString(2878)) < 0 && TempFormVal.IndexOf(Resources2.StringTable.GetString(2884)) < 0)
                    {
                        ParseOptions = false;
                    }
                }

                if (ParseOptions && !Utils.StrIsNullOrEmpty(FormFieldObj.DefaultValue))
                {
                    // Text is reset to null so the checks after the loop can tell that no option
                    // matched.
                    FormCtrlText = null;
                    // The list is comma-separated, and each entry is "text", "text/value" or
                    // "text/value/flag". The value falls back to the text when there is only one
                    // part.
                    DropDownValue = FormFieldObj.DefaultValue.Split(',');

                    if (DropDownValue.Length > 0)
                    {
                        int i;
                        for (i = 0; i < DropDownValue.Length; i++)
                        {
                            temp_Ary1 = DropDownValue[i].Split('/');

                            string OptionValue;
                            if (temp_Ary1.Length > 1)//存在：文本/值
                            {
                                OptionValue = temp_Ary1[1].Trim();
                            }
                            else
                            {
                                OptionValue = temp_Ary1[0].Trim();
                            }

                            // Edit mode matches the stored value with exact, case-sensitive string
                            // equality against each trimmed option value.
                            if (IsEdit)
                            {
                                if (SelectedValue == OptionValue)
                                {
                                    FormCtrlText = temp_Ary1[0].Trim();
                                    break;
                                }
                            }
                            else if (temp_Ary1.Length > 2 && temp_Ary1[2].Trim() == Resources2.StringTable.GetString(2890))//存在：文本/值/标记
                            {
                                FormCtrlText = temp_Ary1[0].Trim();
                                FormCtrlValue = temp_Ary1[1].Trim();
                                if (Utils.StrIsNullOrEmpty(FormCtrlValue))
                                {
                                    FormCtrlValue = FormCtrlText;
                                }
                                break;
                            }
                        }

                        // If no option is flagged, the first entry becomes the default, with the
                        // same value fallback to its text.
                        if (!IsEdit && Utils.StrIsNullOrEmpty(FormCtrlText))
                        {
                            temp_Ary1 = DropDownValue[0].Split('/');
                            FormCtrlText = temp_Ary1[0].Trim();

                            if (temp_Ary1.Length > 1)
                            {
                                FormCtrlValue = temp_Ary1[1].Trim();
                            }
                            else
                            {
                                FormCtrlValue = temp_Ary1[0].Trim();
                            }

                            if (Utils.StrIsNullOrEmpty(FormCtrlValue))
                            {
                                FormCtrlValue = FormCtrlText;
                            }
                        }
                    }
                }

                // Last fallback: for example, a stored value missing from the list shows the raw
                // value as its text.
                if (Utils.StrIsNullOrEmpty(FormCtrlText))
                {
                    FormCtrlText = FormCtrlValue;
                }

                #endregion
            }
            else if (FormFieldObj.ValueType == 2)
            {
                #region 来自数据库的查询语句

                // FormCtrlValue briefly holds the SQL text; once the query runs it is replaced by
                // the chosen value.
                FormCtrlValue = TempFormVal;

                if (FormFieldObj.SystemVariables != "")
                {
                    // Each non-blank, comma-separated token is replaced in the SQL by its
                    // ReplaceSystemVariable result; string.Replace changes every occurrence, so a
                    // token used twice is filled in both places.
                    SystemVariables = FormFieldObj.SystemVariables.Split(',');
                    int k;
                    for (k = 0; k < SystemVariables.Length; k++)
                    {
                        if (SystemVariables[k].Trim() != "")
                        {
                            SystemVariablesResult = Ixmefen.BLL.GalroliaHelper.ReplaceSystemVariable(SystemVariables[k].Trim(), EntId, KeyField, KeyFieldValue, MKeyFieldValue);
                            FormCtrlValue = FormCtrlValue.Replace(SystemVariables[k].Trim(), SystemVariablesResult);
                        }
                    }
                }

                DataSet ds = null;
                try
                {
                    // An empty query skips the database, so ds stays null and the no-data script
                    // below is returned.
                    if (FormCtrlValue != "")
                    {
                        // The query runs with no parameters after passing through
                        // RemoveUnSafeOfSelectSql.
                        FormCtrlValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSelectSql(FormCtrlValue);

                        if (Utils.StrIsNullOrEmpty(MyConnectionString))
                        {
                            // When the caller gives no connection string, one is looked up by the
                            // field's Form_EntId.
                            MyConnectionString = Ixmefen.BLL.GalroliaHelper.GetDbConnectionString(FormFieldObj.Form_EntId);
                        }

                        ds = DbHelperSQL.Query(FormCtrlValue, MyConnectionString, new System.Data.SqlClient.SqlParameter[0]);
                    }
                }
                catch
                {
                    // Any exception from cleaning, lookup or query is swallowed. Value and text
                    // are cleared and ds stays null, which leads to the no-data script.
                    FormCtrlValue = "";
                    FormCtrlText = "";
                }

                if (ds != null && ds.Tables.Count >= 1)
                {
                    #region 查询字段为1个则用该字段，为2个以上则第一个为显示字段，第二个为值

                    // With one column, that column is both text and value; with two or more,
                    // column 0 is the text and column 1 the value.
                    bool HasTextColumn = ds.Tables[0].Columns.Count > 1;

                    if (IsEdit && !FormFieldObj.ValueLock)
                    {
                        // An unlocked edit keeps the stored value; text comes from the first row's
                        // first column only for control type 4.
                        FormCtrlValue = FieldValue;

                        if (ds.Tables[0].Rows.Count > 0 && FormFieldObj.CtrlTypeId == 4)
                        {
                            FormCtrlText = ds.Tables[0].Rows[0][0].ToString().Trim();
                        }
                    }
                    else if (ds.Tables[0].Rows.Count <= 0)//没有数据
                    {
                        // With no rows the value is cleared, while FormCtrlText keeps whatever it
                        // held before.
                        FormCtrlValue = "";
                    }
                    else if (!HasTextColumn)
                    {
                        // For example, "SELECT Name FROM T" returning "Ann" first gives value
                        // "Ann".
                        FormCtrlValue = ds.Tables[0].Rows[0][0].ToString().Trim();
                    }
                    else
                    {
                        FormCtrlValue = ds.Tables[0].Rows[0][1].ToString().Trim();
                        FormCtrlText = ds.Tables[0].Rows[0][0].ToString().Trim();
                    }

                    if (IsSheetForm)
                    {
                        #region SheetForm动态下拉

                        // The whole data set, along with HasTextColumn and IsPostBack, goes to the
                        // sheet-form or regular dropdown builder.
                        GetDrowDownHtml_SheetForm(ref ds, ref FormFieldObj, ref FormCtrlValue, ref DrowDownHtml, ref FormCtrlText, HasTextColumn, IsPostBack);

                        #endregion
                    }
                    else
                    {
                        GetDrowDownHtml(ref ds, ref FormFieldObj, ref FormCtrlValue, ref DrowDownHtml, ref FormCtrlText, HasTextColumn, IsPostBack);
                    }

                    #endregion
                }
                else
                {
                    // The message wraps the trimmed field name in string-table entries 2896 and
                    // 2908.
                    script = Resources2.StringTable.GetString(2896) + FormFieldObj.FieldName.Trim() + Resources2.StringTable.GetString(2908);
                }

                #endregion
            }

            // Fields linked to a tree get their dropdown built by the same helpers with no data
            // set and no text column. Query fields are skipped because their markup was built
            // above.
            if (FormFieldObj.TreeId > 0 && FormFieldObj.ValueType != 2)
            {
                DataSet TreeDs = null;

                if (IsSheetForm)
                {
                    GetDrowDownHtml_SheetForm(ref TreeDs, ref FormFieldObj, ref FormCtrlValue, ref DrowDownHtml, ref FormCtrlText, false, IsPostBack);
                }
                else
                {
                    GetDrowDownHtml(ref TreeDs, ref FormFieldObj, ref FormCtrlValue, ref DrowDownHtml, ref FormCtrlText, false, IsPostBack);
                }
            }

            // The returned script is empty unless the query branch found no data set.
            return script;
        }



        #endregion
	}
}
