/*
 * Checks whether a value already exists in a table column, and builds the control values for a
 * form's fields, filling each field's default-value tokens from the fields it depends on.
 * CheckIsExist checks the table and column names against a pattern, runs a parameterised COUNT(*)
 * and maps the outcome to -1, -2, 0 or 1. The instance GetFormAllCtrlValue picks edit mode from
 * OperateType and loads the record when editing, then calls the static overload. That overload
 * walks FormFieldList in three passes, sharing one dictionary keyed by field name: fields without
 * parents are bound first, then pending fields take "!Name!" tokens from parents already marked
 * finished, and a final sweep retries those still waiting.
 */
using System;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using Ixmefen.Cache;

using Ixmefen.Model;
using Ixmefen.BLL;
using System.Data;
using System.Web;
using Ixmefen.Common.Generic;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Ixmefen.FormHelper
{
    using Utils = Ixmefen.Common.Utils;
    using GalroliaHelper = Ixmefen.Common.GalroliaHelper;
    [LicenseProvider(typeof(Licensing.FormLicenseProvider))]
    public partial class AjaxFormBase<Field, Form> : FormBase<Field, Form> where Field : IFormField_Run where Form : IForm_Run
    {
        /// <summary>
        /// 检查字段值是否已存在,返回-1表示参数为空或存在非法字符，返回-2表示查询失败，返回1表示已存在，返回0表示不存在
        /// </summary>
        /// <param name="sv_TableName"></param>
        /// <param name="sv_FieldName"></param>
        /// <param name="sv_FieldValue"></param>
        /// <param name="sv_OperateType"></param> 
        /// <param name="sv_KeyField"></param> 
        /// <param name="sv_KeyFieldValue"></param> 
        /// <returns></returns> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CheckIsExist(string sv_TableName, string sv_FieldName, string sv_FieldValue, string sv_OperateType, string sv_KeyField, string sv_KeyFieldValue)
        {
            string sql = "";
            SqlParameter[] parameter = null;
            int i = 0;

            // Any null argument returns -1 at once; an empty string is not caught here, though an
            // empty name then fails the pattern check below.
            if (sv_KeyFieldValue == null || sv_OperateType == null || sv_TableName == null || sv_FieldName == null || sv_FieldValue == null || sv_KeyField == null)
            {
                return -1;
            }

            // Table and column names become part of the SQL text, so each one must match the
            // pattern before any query is built.
            if (!IsSafeSqlName(sv_TableName) || !IsSafeSqlName(sv_FieldName) || !IsSafeSqlName(sv_KeyField))
            {
                return -1;
            }

            // One parameter array serves both query forms, so @KeyFieldValue is passed even when
            // the query text does not use it.
            parameter = new SqlParameter[2] { new SqlParameter("@FieldValue", SqlDbType.VarChar, 200), new SqlParameter("@KeyFieldValue", SqlDbType.VarChar, 200) };
            parameter[0].Value = sv_FieldValue;
            parameter[1].Value = sv_KeyFieldValue;

            sql = "";

            if (sv_OperateType == "update" || sv_OperateType == "Update" || sv_OperateType == "Insert")
            {
                // Table and column names are concatenated only after the IsSafeSqlName check; the
                // values go through VarChar(200) parameters. For "update", "Update" or "Insert"
                // (case as written), the row whose key equals sv_KeyFieldValue is excluded, so a
                // record is not counted against itself.
                sql = "select COUNT(*) from " + sv_TableName + " where " + sv_FieldName + " = @FieldValue and " + sv_KeyField + "<> @KeyFieldValue";
            }
            else
            {
                // Any other operate type, including lowercase "insert", counts every matching row
                // with no row excluded.
                sql = "select COUNT(*) from " + sv_TableName + " where " + sv_FieldName + " = @FieldValue";
            }

            // Both a null DataSet and one with no tables return -2 before any row is read.
            DataSet ds = DbHelperSQL.Query(sql, parameter);
            if (ds == null || ds.Tables.Count < 1)
            {
                return -2;
            }

            // COUNT(*) yields one row holding an int, so 3 matches give 1 and 0 matches give 0.
            int count = (int)ds.Tables[0].Rows[0][0];
            i = count >= 1 ? 1 : 0;
            return i;
        }

        private static bool IsSafeSqlName(string name)
        {
            // Only word characters, dots and square brackets are allowed, so "dbo.[Users]" passes
            // while spaces, quotes, semicolons or an empty string fail.
            return Regex.IsMatch(name, @"^[\w.\[\]]+$");
        }

        /// <summary>
        /// 设置窗口的值
        /// </summary>
        /// <param name="AlwayInsertState">是否强制为添加模式</param>
        /// <param name="IsPostBack"></param> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetFormAllCtrlValue(bool AlwayInsertState, bool IsPostBack)
        {
            // Edit mode needs OperateType to start with "Update" in exactly that case, so
            // "UpdateX" counts and "update" does not; AlwayInsertState overrides it.
            bool isEdit = OperateType.IndexOf("Update") == 0;
            if (AlwayInsertState)
            {
                isEdit = false;
            }
            if (isEdit)
            {
                // The record is loaded only in edit mode; otherwise ds_FormData keeps whatever it
                // already held.
                ds_FormData = FormBase<Field, Form>.GetFormData(ref EntityObj, UserName, MKeyFieldValue, KeyField, KeyFieldValue, false);
            }
            // EntId is parsed with int.Parse, which throws if it is not a whole number.
            FormCtrlValueList = AjaxFormBase<Field, Form>.GetFormAllCtrlValue(ref ds_FormData, int.Parse(EntId), ref FormFieldList, ref FormDSourceList, IsSheetForm, isEdit, false, UserName, KeyField, KeyFieldValue, MKeyFieldValue, IsPostBack, MyConnectionString);
        }

        /// <summary>
        /// 获取表单的最新控件数据				
        /// </summary>
        /// <param name="ds_FormData"></param>
        /// <param name="EntId"></param>
        /// <param name="FormFieldList"></param> 
        /// <param name="FormDSourceList"></param> 
        /// <param name="IsSheetForm"></param> 
        /// <param name="IsEdit"></param> 
        /// <param name="IsSearchForm"></param> 
        /// <param name="UserName"></param> 
        /// <param name="MKeyFieldValue"></param> 
        /// <param name="KeyField"></param> 
        /// <param name="KeyFieldValue"></param> 
        /// <param name="IsPostBack"></param> 
        /// <param name="MyConnectionString"></param> 
        /// <returns></returns> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Dictionary<string, FormCtrlValueClass> GetFormAllCtrlValue(ref DataSet ds_FormData, int EntId, ref List<Field> FormFieldList, ref List<FormDSourceListClass> FormDSourceList, bool IsSheetForm, bool IsEdit, bool IsSearchForm, string UserName, string MKeyFieldValue, string KeyField, string KeyFieldValue, bool IsPostBack, string MyConnectionString)
        {
            // Sheet forms always run as non-edit, so a field that refers to itself never reads
            // record data.
            if (IsSheetForm)
            {
                IsEdit = false;
            }
            string value = "";
            string message = "";
            Dictionary<string, FormCtrlValueClass> ctrlValues = new Dictionary<string, FormCtrlValueClass>();
            StringBuilder bindBuilder = new StringBuilder();
            ArrayList pendingIndexes = new ArrayList();
            string fieldValue = null;
            string parentFields = null;
            string selfToken = null;
            Field field;
            int index;

            // First pass: fields of another entity, or with CtrlTypeId below 1, are skipped and
            // get no dictionary entry.
            for (index = 0; index < FormFieldList.Count; index++)
            {
                field = FormFieldList[index];
                if (field.EntId != EntId)
                {
                    continue;
                }
                value = "";
                message = "";
                bindBuilder = new StringBuilder();
                if (field.CtrlTypeId < 1)
                {
                    continue;
                }
                // A leading comma is added and ",Name," is searched for, so a self-reference is
                // found only if a comma follows the name. With ParentFields "A,Price," and field
                // Price, ",A,Price," matches; "A,Price" does not.
                if (field.ParentFields != "")
                {
                    parentFields = "," + field.ParentFields;
                    selfToken = "," + field.FieldName.Trim() + ",";
                    if (parentFields.IndexOf(selfToken) >= 0)
                    {
                        fieldValue = "";
                        if (IsEdit && ds_FormData != null)
                        {
                            // In edit mode the field's own stored value replaces its token.
                            // ValueType 2 replaces the quoted '!Name!' form with the value after
                            // RemoveUnSafeOfSqlValue; other types replace the bare !Name!.
                            fieldValue = FormBase<Field, Form>.GetFieldValue(ref ds_FormData, field.FieldName, field.EntId.ToString(), IsEdit);
                            if (field.ValueType == 2)
                            {
                                field.DefaultValue = field.DefaultValue.Replace("'!" + field.FieldName + "!'", GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue));
                            }
                            else
                            {
                                field.DefaultValue = field.DefaultValue.Replace("!" + field.FieldName + "!", fieldValue);
                            }
                            // Drops the self token and the leading comma: ",A,Price," becomes
                            // ",A," and then "A,", so only real parents remain.
                            parentFields = parentFields.Replace(selfToken, ",");
                            field.ParentFields = ((parentFields.Length <= 0) ? "" : parentFields.Substring(1, parentFields.Length - 1));
                        }
                        else
                        {
                            // Without record data, ValueType 2 clears both the default and every
                            // parent, so the field is bound at once with an empty default. Other
                            // types put "0" in place of the self token.
                            if (field.ValueType == 2)
                            {
                                field.DefaultValue = "";
                                field.ParentFields = "";
                            }
                            else
                            {
                                field.DefaultValue = field.DefaultValue.Replace("!" + field.FieldName + "!", "0");
                                parentFields = parentFields.Replace(selfToken, ",");
                                field.ParentFields = ((parentFields.Length <= 0) ? "" : parentFields.Substring(1, parentFields.Length - 1));
                            }
                        }
                    }
                }
                // A field with no parents left is bound at once in mode 1 and marked finished, and
                // its result becomes its DefaultValue. Dictionary.Add throws if two processed
                // fields share a FieldName.
                if (Utils.StrIsNullOrEmpty(field.ParentFields.Trim()))
                {
                    AjaxFormBase<Field, Form>.GetCtrlBindValue(EntId, ref ds_FormData, ref field, ref FormDSourceList, 1, ref value, ref bindBuilder, ref message, IsEdit, IsSheetForm, UserName, KeyField, KeyFieldValue, MKeyFieldValue, IsPostBack, MyConnectionString);
                    field.DefaultValue = value;
                    ctrlValues.Add(field.FieldName, new FormCtrlValueClass(field.FieldName, value, message, true, bindBuilder.ToString()));
                }
                else
                {
                    // The list index is kept so the later passes can reach the same field.
                    pendingIndexes.Add(index);
                }
            }

            index = 0;
            // Second pass: parent names are looked up exactly as split, without trimming. Tokens
            // are substituted only from finished parents. A field whose parents are all ready is
            // bound in mode 2 and removed without moving the index, since the next item shifts
            // into its place.
            while (index < pendingIndexes.Count)
            {
                value = "";
                message = "";
                bindBuilder = new StringBuilder();
                field = FormFieldList[(int)pendingIndexes[index]];
                string[] parentNames = field.ParentFields.Split(',');
                bool allParentsReady = true;
                value = field.DefaultValue;
                foreach (string parentName in parentNames)
                {
                    if (parentName.Trim() == "")
                    {
                        continue;
                    }
                    FormCtrlValueClass parentValue = ctrlValues.ContainsKey(parentName) ? ctrlValues[parentName] : null;
                    if (parentValue != null && parentValue.IsFinish)
                    {
                        if (field.ValueType == 2)
                        {
                            value = value.Replace("'!" + parentName + "!'", GalroliaHelper.RemoveUnSafeOfSqlValue(parentValue.DefaultValue));
                        }
                        else
                        {
                            value = value.Replace("!" + parentName + "!", parentValue.DefaultValue);
                        }
                    }
                    else
                    {
                        allParentsReady = false;
                    }
                }
                if (allParentsReady)
                {
                    AjaxFormBase<Field, Form>.GetCtrlBindValue(EntId, ref ds_FormData, ref field, ref FormDSourceList, 2, ref value, ref bindBuilder, ref message, IsEdit, IsSheetForm, UserName, KeyField, KeyFieldValue, MKeyFieldValue, IsPostBack, MyConnectionString);
                    ctrlValues.Add(field.FieldName, new FormCtrlValueClass(field.FieldName, value, message, true, bindBuilder.ToString()));
                    pendingIndexes.RemoveAt(index);
                }
                else
                {
                    // An unready field still gets an entry, marked unfinished and holding its
                    // partly substituted value. Pass three relies on this entry to exist.
                    ctrlValues.Add(field.FieldName, new FormCtrlValueClass(field.FieldName, value, message, false, bindBuilder.ToString()));
                    index++;
                }
            }

            index = 0;
            // Third pass: a single sweep that starts from the value saved in pass two and stops
            // checking at the first unready parent. With pending [D needs C, C needs B, B needs
            // A], pass two finishes B and pass three finishes C. D stays unfinished, because no
            // further pass runs.
            while (index < pendingIndexes.Count)
            {
                value = "";
                message = "";
                bindBuilder = new StringBuilder();
                field = FormFieldList[(int)pendingIndexes[index]];
                string[] parentNames = field.ParentFields.Split(',');
                bool allParentsReady = true;
                FormCtrlValueClass ctrlValue = ctrlValues[field.FieldName];
                value = ctrlValue.DefaultValue;
                foreach (string parentName in parentNames)
                {
                    if (parentName.Trim() == "")
                    {
                        continue;
                    }
                    FormCtrlValueClass parentValue = ctrlValues.ContainsKey(parentName) ? ctrlValues[parentName] : null;
                    if (parentValue != null && parentValue.IsFinish)
                    {
                        if (field.ValueType == 2)
                        {
                            value = value.Replace("'!" + parentName + "!'", GalroliaHelper.RemoveUnSafeOfSqlValue(parentValue.DefaultValue));
                        }
                        else
                        {
                            value = value.Replace("!" + parentName + "!", parentValue.DefaultValue);
                        }
                    }
                    else
                    {
                        allParentsReady = false;
                        break;
                    }
                }
                if (allParentsReady)
                {
                    AjaxFormBase<Field, Form>.GetCtrlBindValue(EntId, ref ds_FormData, ref field, ref FormDSourceList, 2, ref value, ref bindBuilder, ref message, IsEdit, IsSheetForm, UserName, KeyField, KeyFieldValue, MKeyFieldValue, IsPostBack, MyConnectionString);
                    ctrlValue.UpdateValue(value, message, true, bindBuilder.ToString());
                    pendingIndexes.RemoveAt(index);
                }
                else
                {
                    // A field still waiting keeps its partial value, but its bind text is cleared.
                    ctrlValue.UpdateValue(value, message, false, "");
                    index++;
                }
            }

            // The result holds entries only for fields of EntId with CtrlTypeId of 1 or more; some
            // may still be marked unfinished.
            return ctrlValues;
        }
    }
}
