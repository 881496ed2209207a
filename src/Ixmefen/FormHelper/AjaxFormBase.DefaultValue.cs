/*
 * Works out the starting value, and sometimes the display text, for one form control, then appends
 * option text for a value to a shared StringBuilder. GetCtrlDefaultValue chooses a source from the
 * field's ValueType: the record being edited, the fixed default, the query string, the posted
 * form, system-variable expansion, or the first row of a query. It writes its results into the ref
 * FormCtrlValue and FormCtrlText and returns an error string. AddOneOption is separate and builds
 * on whatever the caller has already accumulated in the builder. Both methods are static and share
 * no state.
 */
using System;
using System.Web; 
using System.Data;
using System.Text;
using Ixmefen.BLL;
using Ixmefen.DBUtility;
using Ixmefen.Model;
using Ixmefen.Common;

namespace Ixmefen.FormHelper
{
    using Utils = Ixmefen.Common.Utils;
    /// <summary>
    /// 执行Ajax 操作使用窗体基类
    /// </summary>
    /// <typeparam name="Field"></typeparam>
    /// <typeparam name="Form"></typeparam>
    public partial class AjaxFormBase<Field, Form> : Ixmefen.FormHelper.FormBase<Field, Form>
        where Field : IFormField_Run
        where Form : IForm_Run
    {
        /// <summary>
        /// 获取控件默认值
        /// </summary>
        /// <param name="EntId"></param>
        /// <param name="ds_FormData"></param>
        /// <param name="FormFieldObj"></param>
        /// <param name="Type"></param>
        /// <param name="FormCtrlValue"></param>
        /// <param name="FormCtrlText"></param>
        /// <param name="IsEdit"></param>
        /// <returns></returns>
        public static string GetCtrlDefaultValue(int EntId, ref DataSet ds_FormData, ref Field FormFieldObj, int Type, ref string FormCtrlValue, ref string FormCtrlText, bool IsEdit, string MKeyFieldValue, string KeyField, string KeyFieldValue)
        {
            // Stays empty unless the ValueType 2 branch gets no result table, so a non-empty
            // return means that lookup failed.
            string strErr = "";

            // The field's configured default is the source text for most branches: a literal, a
            // query-string key, a form key, or a query with variables.
            string strFieldName = FormFieldObj.DefaultValue;

            string strFieldValue = "";

            // IsEdit is passed by value, so clearing it here only affects this call: fields whose
            // FieldTypeId is not 1 never take their value from the stored record.
            if (FormFieldObj.FieldTypeId != 1)
            {
                IsEdit = false;
            }

            if (IsEdit && ds_FormData != null)
            {
                // The stored value is read only when editing a type-1 field and data exists;
                // otherwise strFieldValue stays empty.
                strFieldValue = GetFieldValue(ref ds_FormData, FormFieldObj.FieldName, FormFieldObj.EntId.ToString(), IsEdit);
            }

            if (Type == 2)
            {
                // With Type 2, the value the caller passed in replaces the configured default as
                // the source text for the branches below.
                strFieldName = FormCtrlValue;
            }

            switch (FormFieldObj.ValueType)
            {
                // In each branch below, a field being edited without ValueLock keeps its stored
                // value; a locked or new field takes the value from the configured source.
                case 5:
                    //按操作输入值，如果不是允许编辑，则显示表中取的值
                    if (IsEdit && !FormFieldObj.ValueLock)
                    {
                        FormCtrlValue = strFieldValue;
                    }
                    else
                    {
                        FormCtrlValue = strFieldName;
                    }

                    // FieldDataTypeId 5 sends the chosen value through SwitchMoneyFormat; the same
                    // step repeats in branches 6, 7 and 0.
                    if (FormFieldObj.FieldDataTypeId == 5)
                    {
                        FormCtrlValue = Ixmefen.BLL.GalroliaHelper.SwitchMoneyFormat(FormCtrlValue);
                    }
                    break;
                case 6:
                    if (IsEdit && !FormFieldObj.ValueLock)
                    {
                        FormCtrlValue = strFieldValue;
                    }
                    else if (!Utils.StrIsNullOrEmpty(strFieldName) && System.Web.HttpContext.Current.Request.QueryString[strFieldName] != null)
                    {
                        // The source text is used as a query-string key, and the value is
                        // URL-decoded before it is used.
                        FormCtrlValue = HttpUtility.UrlDecode(System.Web.HttpContext.Current.Request.QueryString[strFieldName]); //跳转页面附带值
                    }
                    else
                    {
                        FormCtrlValue = "";
                    }

                    if (FormFieldObj.FieldDataTypeId == 5)
                    {
                        FormCtrlValue = Ixmefen.BLL.GalroliaHelper.SwitchMoneyFormat(FormCtrlValue);
                    }
                    else
                        if (FormFieldObj.RunDataTypeId == 1 &&
                            (Utils.StrIsNullOrEmpty(FormCtrlValue)
                            || !Validator.IsValidInt2(FormCtrlValue)))
                        {
                            FormCtrlValue = "";
                        }
                    break;
                case 7:
                    if (IsEdit && !FormFieldObj.ValueLock)
                    {
                        FormCtrlValue = strFieldValue;
                    }
                    else
                    {
                        // The source text is used as a key into the posted form collection.
                        FormCtrlValue = System.Web.HttpContext.Current.Request.Form[strFieldName];
                    }

                    if (FormFieldObj.FieldDataTypeId == 5)
                    {
                        FormCtrlValue = Ixmefen.BLL.GalroliaHelper.SwitchMoneyFormat(FormCtrlValue);
                    }
                    break;
                case 0:
                    if (IsEdit && !FormFieldObj.ValueLock)
                    {
                        FormCtrlValue = strFieldValue;
                    }
                    else
                    {
                        // ReplaceSystemVariable expands the whole default text using the entity
                        // and key values.
                        FormCtrlValue = Ixmefen.BLL.GalroliaHelper.ReplaceSystemVariable(strFieldName, EntId, KeyField, KeyFieldValue, MKeyFieldValue);
                    }

                    if (FormFieldObj.FieldDataTypeId == 5)
                    {
                        FormCtrlValue = Ixmefen.BLL.GalroliaHelper.SwitchMoneyFormat(FormCtrlValue);
                    }
                    break;
                // Ignores ValueLock: an edited field always shows its stored value and a new one
                // starts empty.
                case 3:
                    if (IsEdit)
                    {
                        FormCtrlValue = strFieldValue;
                    }
                    else
                    {
                        FormCtrlValue = "";
                    }
                    break;
                case 2:
                    FormCtrlValue = strFieldName;

                    if (FormFieldObj.SystemVariables != "")
                    {
                        // Each non-blank comma-separated name in SystemVariables is trimmed and
                        // replaced in the text with its expansion, one after another.
                        string[] aSystemVariables = FormFieldObj.SystemVariables.Split(',');

                        for (int i = 0; i < aSystemVariables.Length; i++)
                        {
                            if (aSystemVariables[i].Trim() != "")
                            {
                                string strReplace = Ixmefen.BLL.GalroliaHelper.ReplaceSystemVariable(aSystemVariables[i].Trim(), EntId, KeyField, KeyFieldValue, MKeyFieldValue);
                                FormCtrlValue = FormCtrlValue.Replace(aSystemVariables[i].Trim(), strReplace);
                            }
                        }
                    }

                    DataSet ds = null;

                    try
                    {
                        // Empty text is not run, so ds stays null and the error path below is
                        // taken.
                        if (FormCtrlValue != "")
                        {
                            FormCtrlValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSelectSql(FormCtrlValue);
                            ds = DbHelperSQL.Query(FormCtrlValue);
                        }
                    }
                    catch
                    {
                        // Any failure while cleaning or running the text clears both outputs; ds
                        // stays null, so the field name is also returned as an error.
                        FormCtrlValue = "";
                        FormCtrlText = "";
                    }

                    if (ds == null || ds.Tables.Count < 1)
                    {
                        // The returned error text carries the trimmed field name.
                        strErr = "" + FormFieldObj.FieldName.Trim() + "";
                        break;
                    }

                    //根据ds可以返回的，如果有第2值,则用第2值作为控件值，第一值作显示文字
                    bool boolHasText = ds.Tables[0].Columns.Count > 1;

                    //按SQL 的值，如果不是允许编辑，则显示表中取的值
                    if (IsEdit && !FormFieldObj.ValueLock)
                    {
                        FormCtrlValue = strFieldValue;

                        // When editing, the stored value wins, but a CtrlTypeId 4 control still
                        // takes its display text from the first cell of the result.
                        if (ds.Tables[0].Rows.Count > 0 && FormFieldObj.CtrlTypeId == 4)
                        {
                            FormCtrlText = ds.Tables[0].Rows[0][0].ToString().Trim();
                        }
                    }
                    else if (ds.Tables[0].Rows.Count > 0)
                    {
                        // With two or more columns, column 1 is the value and column 0 is the
                        // text; for a first row ("Sales", "12") the value is "12" and the text is
                        // "Sales".
                        if (boolHasText)
                        {
                            FormCtrlValue = ds.Tables[0].Rows[0][1].ToString().Trim();
                            FormCtrlText = ds.Tables[0].Rows[0][0].ToString().Trim();
                        }
                        else
                        {
                            // A single-column result supplies only the value, and FormCtrlText
                            // keeps whatever the caller passed in.
                            FormCtrlValue = ds.Tables[0].Rows[0][0].ToString().Trim();
                        }
                    }
                    else
                    {
                        // No rows clears the value but leaves the text untouched.
                        FormCtrlValue = "";
                    }
                    break;
                default:
                    break;
            }

            return strErr;
            
        }


        #region 绘制控件下拉项

        /// <summary>
        /// 绘制一个控件选项
        /// </summary>
        /// <param name="DrowDownHtml"></param>
        /// <param name="FormCtrlValue"></param>
        /// <param name="CtrlTypeId"></param>
        /// <param name="FieldName"></param>
        /// <param name="EntId"></param>
        public static void AddOneOption(ref System.Text.StringBuilder DrowDownHtml,ref string FormCtrlValue, int CtrlTypeId, string FieldName, int EntId)
        {
            // Control types 3 and 9 write the value twice in one append; types 7 and 10 write
            // several pieces; any other type adds nothing to the builder.
            switch (CtrlTypeId)
            {
                case 3:
                case 9:
                    DrowDownHtml.Append("" + FormCtrlValue + "" + FormCtrlValue + "");
                    break;
                case 7:
                case 10:
                    string strCtrlTypeYinHao = "";
                    if (CtrlTypeId == 7)
                    {
                        strCtrlTypeYinHao = "";
                    }

                    DrowDownHtml.Append("");
                    // Combines EntId, the trimmed field name (twice), strCtrlTypeYinHao and the
                    // value (twice) into one appended piece.
                    DrowDownHtml.Append("" + EntId + "" + FieldName.Trim() + "" + FieldName.Trim() + "" +
                        strCtrlTypeYinHao + "" + FormCtrlValue + "" + FormCtrlValue + "");
                    DrowDownHtml.Append("" + EntId + "" + FieldName.Trim() + "" + FormCtrlValue + "");
                    DrowDownHtml.Append("");
                    break;
                default:
                    break;
            }

        }
        #endregion
    }
}
