/*
 * Builds the option markup for one sheet-form field and chooses the generator from the field's
 * control type. Reference, fill-table and reference-tree fields get their options as JSON. Tree
 * fields get tree markup. Other kinds get HTML built from the first table of the options DataSet.
 * A second, instance method checks that the field has an entry in FormCtrlValueList and then
 * passes that entry, the builders and UserName on to another GetCtrlHtml_SheetForm overload.
 */
using System;
using System.Data;
using System.Text;

using Ixmefen.Cache;
using Ixmefen.Common;
using Ixmefen.Control;
using Ixmefen.Model;
using Ixmefen.BLL;

namespace Ixmefen.FormHelper
{
    /// <summary>
    /// 包含表单模式相关公用方法
    /// </summary>
    public partial class AjaxFormBase<Field, Form> : FormBase<Field, Form>
        where Field : IFormField_Run
        where Form : IForm_Run
    {
        #region 服务器控件生成方法——供代码内部自身调用

        #region 获取表单数据列下拉框/单选框/复选框html
        /// <summary>
        /// 获取表单数据列下拉框/单选框/复选框html
        /// </summary>
        /// <param name="ds_dropDownOptions"></param>
        /// <param name="FormFieldObj"></param>
        /// <param name="DrowDownHtml"></param>
        /// <param name="FormCtrlText"></param>
        /// <param name="IsPostBack"></param>
        public static void GetDrowDownHtml_SheetForm(
            ref DataSet ds_dropDownOptions, ref Field FormFieldObj,
            ref string FormCtrlValue, ref StringBuilder DrowDownHtml, ref string FormCtrlText, 
            bool MoreThanTwoRow, bool IsPostBack)
        {
            // Starts empty and goes by reference into both tree-builder calls. Nothing read back
            // from it is used afterwards.
            string CtrlValue = "";
            switch ((CtrlType)FormFieldObj.CtrlTypeId)
            {
                case CtrlType.ReferenceBox:
                case CtrlType.PublishFillTable:
                case CtrlType.ReferenceTree:
                    // Only these three kinds create the builder when it is null. Every other
                    // branch appends to it directly, so for those kinds the caller must pass a
                    // non-null builder.
                    if (DrowDownHtml == null)
                    {
                        DrowDownHtml = new StringBuilder();
                    }
                    // These kinds receive the option rows serialized as JSON, not as HTML.
                    DrowDownHtml.Append(ConvertDdlDataToJson(ds_dropDownOptions));
                    break;
                case CtrlType.DropDownSelect:
                case CtrlType.ReferenceDropDownSelect:
                    // Only Tables[0] of the DataSet is read here. The same holds for the list and
                    // checkbox branches below.
                    DrowDownHtml.Append(DropDownSelect.GetDropDownSelectHtml(FormFieldObj.EntId, FormFieldObj.FieldName.Trim(), "", ds_dropDownOptions.Tables[0]));
                    break;
                case CtrlType.DropDownList:
                case CtrlType.ReferenceDrowDownList:
                    DrowDownHtml.Append(DropDownListOption.GetDropDownOptionHtml(FormFieldObj.EntId, FormFieldObj.FieldName.Trim(), ds_dropDownOptions.Tables[0]));
                    break;
                case CtrlType.TreeSelect:
                    // The tree markup is appended only on a first load. On a postback nothing is
                    // added for this field.
                    if (!IsPostBack)
                    {
                        DrowDownHtml.Append(LTreeRList.GetSuperTreeHtml(FormFieldObj.TreeId, ref CtrlValue,
                            null, null,
                            FormFieldObj.FieldName, FormFieldObj.EntId, 6, false, FormFieldObj.IsSingleChoice ? 1 : 2, ConnectString.GetConnectionString_ByWebConfig()));
                    }
                    break;
                // Differs from TreeSelect only in the arguments 2 and true, where TreeSelect
                // passes 6 and false. Both map IsSingleChoice to 1 and otherwise to 2.
                case CtrlType.TreeMultiSelect:
                    if (!IsPostBack)
                    {
                        DrowDownHtml.Append(LTreeRList.GetSuperTreeHtml(FormFieldObj.TreeId, ref CtrlValue,
                            null, null,
                            FormFieldObj.FieldName, FormFieldObj.EntId, 2, true, FormFieldObj.IsSingleChoice ? 1 : 2, ConnectString.GetConnectionString_ByWebConfig()));
                    }
                    break;
                //复选框
                case CtrlType.CheckBoxBox:
                case CtrlType.MultiReferenceBox:
                    DrowDownHtml.Append(DropDownCheckBox.GetDropDownCheckBoxHtml(FormFieldObj.EntId, FormFieldObj.FieldName.Trim(), "", "", "", false, ds_dropDownOptions.Tables[0]));
                    break;
                //复选按钮列表
                case CtrlType.CheckBoxList:
                case CtrlType.MultiReferenceDrowDownList:
                    DrowDownHtml.Append(CheckBoxListOption.GetDropDownOptionHtml(FormFieldObj.EntId, FormFieldObj.FieldName.Trim(), ds_dropDownOptions.Tables[0],
                    FormFieldObj.RepeatColumns, "", "", false));
                    break;
                default:
                    // Only this branch checks the DataSet. When it is null or has no tables, the
                    // method returns and appends nothing.
                    if (ds_dropDownOptions == null || ds_dropDownOptions.Tables.Count <= 0) return;
                    DrowDownHtml.Append(ConvertDataTable2String(ds_dropDownOptions.Tables[0]));
                    break;
            }
        }
        #endregion

        /// <summary>
        /// 获取表单指定控件的html字符串
        /// </summary>
        /// <param name="FormFieldObj"></param>
        /// <returns></returns>
        public string GetCtrlHtml_SheetForm(ref Field FormFieldObj, ref StringBuilder FormHtmlObj, ref StringBuilder Div_DropDownHtml, string CtrlPrex, ref StringBuilder JS_InitForm)
        {
            // A null field name is compared as an empty string.
            string name = FormFieldObj.FieldName != null ? FormFieldObj.FieldName : "";
            bool containFileName = false;
            // Scans the keys for an exact, case-sensitive match, since string == is ordinal, and
            // stops at the first hit.
            foreach (string key in FormCtrlValueList.Keys)
            {
                if (name == key)
                {
                    containFileName = true;
                    break;
                }
            }
            // A field with no stored value produces an empty string, and no markup is generated
            // for it.
            if (!containFileName) return "";

            FormCtrlValueClass getFormCtrlValueClass = FormCtrlValueList[FormFieldObj.FieldName];

            // The builders are passed by reference, so the overload writes into the caller's own
            // objects.
            return GetCtrlHtml_SheetForm(ref FormFieldObj, ref FormHtmlObj,
                            ref Div_DropDownHtml,
                            ref getFormCtrlValueClass, UserName, CtrlPrex, ref JS_InitForm);
        }

        #endregion
    }
}
