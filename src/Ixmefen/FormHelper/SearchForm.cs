using System;
using System.Text;
using System.Web;
using System.Data;
using System.ComponentModel;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.Model;
using Ixmefen.BLL;
using Ixmefen.ReportHelper;
namespace Ixmefen.FormHelper
{
    [global::System.ComponentModel.LicenseProvider(typeof(global::Licensing.FormLicenseProvider))]
    public class SearchForm<Field, Form> : AjaxFormBase<Field, Form>
           where Field : IFormField_Run
                     where Form : IForm_Run
    {
        #region 生成 "查询界面" Html代码
        /// <summary>
        /// Appends each field's markup in list order. Always returns true, so failures surface only
        /// as exceptions.
        /// </summary>
        public static Boolean Create_SearchFormHtml(int EntId, ref List<Field> FormEntFieldViewList, ref StringBuilder JS_InitForm, ref StringBuilder JS_Other, ref StringBuilder DIY_JsCss, ref StringBuilder Div_DropDownHtml, ref StringBuilder strFormHtml)
        {
            string loginName = UtilsBLL.GetUserName_FromSession();
            string formId = null;
            StringBuilder jsCode_OnChange = new StringBuilder();
            String MLR_fieldPrefix2 = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.CTRL);

            DataSet ds = new DataSet();
            Boolean isSpecialText_FieldValue = false;
            List<FormDSourceListClass> formDSourceList = new List<FormDSourceListClass>();
            FormBase<Field, Form>.Get_FormDSourceList(ref formDSourceList, EntId, "", "", "");
            Dictionary<string, FormCtrlValueClass> dicFormCtrlValue = GetFormAllCtrlValue(ref ds, EntId, ref FormEntFieldViewList, ref formDSourceList, false, isSpecialText_FieldValue, true, loginName, null, formId, null, false, null);
            for (int i = 0; i < FormEntFieldViewList.Count; i++)
            {
                Field EntFormMember = FormEntFieldViewList[i];
                strFormHtml.Append(EntFormMember.BeforeHtml);
                FormCtrlValueClass FormCtrlValue = null;
                // Fields with FieldTypeId 20 get only their BeforeHtml and LastHtml, with no
                // control and no value lookup.
                if (EntFormMember.FieldTypeId != 20)
                {
                    // The key is the trimmed field name. A name missing from dicFormCtrlValue
                    // throws KeyNotFoundException.
                    FormCtrlValue = dicFormCtrlValue[EntFormMember.FieldName.Trim()];

                    GeCtrlHtml_AjaxForm(ref EntFormMember, ref strFormHtml, ref JS_InitForm, ref jsCode_OnChange, ref Div_DropDownHtml, ref FormCtrlValue, loginName, MLR_fieldPrefix2, isSpecialText_FieldValue);
                }
                strFormHtml.Append(EntFormMember.LastHtml);
            }

            // Inserted at position 0 after the loop, so the hidden input comes before all field
            // markup. With EntId 5, the id and name are "EntId5_RunId" and the value is 0.
            strFormHtml.Insert(0, "<input type=\"hidden\" id=\"EntId" + EntId.ToString() + "_RunId\" name=\"EntId" + EntId.ToString() + "_RunId\" value=\"0\" />");
            strFormHtml.Append(Constant.LF);
            return true;
        }
        #endregion
    }
}
