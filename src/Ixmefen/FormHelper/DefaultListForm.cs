/*
 * Builds sheet-layout HTML for a child form: defaults the table style, header style and width,
 * loads all field values, then walks the field list. Each shown field's control markup goes to the
 * caller's CtrlHtml builder, while the returned string holds only the table shell with either a
 * generated header and label rows or the caller's own header.
 */
using System.Linq;
using System.Text;
using System.Data.SqlClient;

using Ixmefen.Model;
using Ixmefen.BLL;
using System.ComponentModel;
namespace Ixmefen.FormHelper
{
    [LicenseProvider(typeof(Licensing.FormLicenseProvider))]
    public class DefaultListForm<Field, Form> : AjaxFormBase<Field, Form> where Field : IFormField_Run
        where Form : IForm_Run
    {

        /// <summary>
        /// 生成窗体html代码
        /// </summary>
        /// <param name="tableCSS">表格样式，为空时取默认样式</param>
        /// <param name="HeadHtml">头部Html，为空时生成默认头部</param>
        /// <param name="HeadCSS">头部样式，为空时取默认样式</param>
        /// <param name="TableWidth">表格宽度,小于1时为760</param>
        /// <param name="CtrlHtml">输出生成的控件html代码</param>
        /// <param name="Div_DropDownHtml">输出下拉框对应的数据源Div</param>
        /// <returns>表格html代码</returns>
        public string InsertChildFormSheet(string tableCSS, string HeadHtml, string HeadCSS, int TableWidth, ref StringBuilder CtrlHtml, ref StringBuilder CSS_CtrlStyle, ref StringBuilder JS_Validate, ref StringBuilder JS_DropDown, ref StringBuilder Div_DropDownHtml, ref StringBuilder JS_LinkCtrlEvent_Sheet, ref StringBuilder JS_LinkCtrlAjax_Sheet, ref StringBuilder JS_LinkCtrlEvent_ext_Sheet)
        {
            // A null or empty style falls back to a stored default; HeadCSS below follows the same
            // rule.
            if (tableCSS == null || tableCSS == "")
            {
                tableCSS = Resources2.StringTable.lMtlC009t(23692);
            }

            if (HeadCSS == null || HeadCSS == "")
            {
                HeadCSS = Resources2.StringTable.lMtlC009t(23712);
            }

            // Zero and negative widths both become 760, so a caller passing 0 gets a 760px table.
            if (TableWidth < 1)
            {
                TableWidth = 760;
            }

            string EntId = this.EntityObj.EntId.ToString();

            StringBuilder html = new StringBuilder();

            StringBuilder sw = new StringBuilder();

            html.Append("<table style=\"" + tableCSS + Resources2.StringTable.lMtlC009t(23764) + EntId + Resources2.StringTable.lMtlC009t(23858) + TableWidth + "px;\" id=\"Sheettable\">");

            // Records whether this method generates its own header; when false, no label rows or
            // closing header markup are added and the caller's HeadHtml is used as given.
            bool IsDefaultHead = true;

            if (HeadHtml == null || HeadHtml == "")
            {
                sw.Append("<tr ><td  colSpan=\"2\"><div id=\"div_sheethead\" style=\"" + HeadCSS + Resources2.StringTable.lMtlC009t(24054) + EntId + Resources2.StringTable.lMtlC009t(24072));
            }
            else
            {
                sw.Append(HeadHtml);
                IsDefaultHead = false;
            }

            Field f = default(Field);

            if (IsDefaultHead)
            {
                sw.Append(Resources2.StringTable.lMtlC009t(24230));
            }

            // Loads the data for every field before the loop, so the per-field control generation
            // below runs after the values are in place.
            this.GetFormAllCtrlValue(true, false);//获取所有字段对应的数据

            int i;
            StringBuilder Div_DropDownHtmlTmp=new StringBuilder();

            for (i = 0; i < this.FormFieldList.Count; i++)
            {
                f = this.FormFieldList[i];

                // Fields of the 表格填报同填 type are skipped entirely, with no label cell, no control
                // and no separator.
                if (f.FieldTypeId != (int)Ixmefen.Common.SysEnum.FormField_ControlType.表格填报同填)//表格填报同填不显示
                {
                    if (IsDefaultHead)
                    {
                        sw.Append("<tr><td aligh=right id=\"" + f.FieldName + Resources2.StringTable.lMtlC009t(24300));
                    }

                    // f is passed by ref, so the callee may replace the field for this iteration;
                    // control markup goes to CtrlHtml, not to the returned table.
                    this.GetCtrlHtml_SheetForm(ref f, ref CtrlHtml, ref Div_DropDownHtml,"Sheettable", ref Div_DropDownHtmlTmp);

                    // The separator follows a shown field unless that field sits at the last index
                    // of the list; with 3 fields, it follows indexes 0 and 1 only.
                    if (i < this.FormFieldList.Count - 1)
                    {
                        CtrlHtml.Append(Resources2.StringTable.lMtlC009t(24330));
                    }
                }
            }

            if (IsDefaultHead)
            {
                sw.Append(Resources2.StringTable.lMtlC009t(24344));
            }

            if (IsDefaultHead)
            {
                sw.Append(Resources2.StringTable.lMtlC009t(24388));
            }

            html.Append(sw.ToString());
            html.Append(Resources2.StringTable.lMtlC009t(24402));

            return html.ToString();
        }


    }
}
