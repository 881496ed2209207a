/*
 * Builds the option markup or data string for a form field's dropdown-style control from a DataSet
 * of options, as part of the partial AjaxFormBase class. GetDrowDownHtml switches on the field's
 * control type. Plain dropdowns get div elements written here; checkbox, tree and select variants
 * are handed to helper classes; Ajax types get a JSON array from ConvertDdlDataToJson; any other
 * type gets a "value:text," list from ConvertDataTable2String. Output is appended to the caller's
 * StringBuilder, passed by reference, and the option rows come from the DataSet's first table.
 */
using System;
using System.Text;
using System.Web;
using Ixmefen.DAL;
using Ixmefen.BLL;
using System.Data;
using Ixmefen.Model;
using Ixmefen.Common;
using Ixmefen.Control;
using BaseFieldType = Ixmefen.Model.BaseFieldType;

namespace Ixmefen.FormHelper
{
	/// <summary>
	/// Ajax方式的表单类
	/// </summary>
	public partial class AjaxFormBase<Field, Form> : FormBase<Field, Form> where Field : IFormField_Run where Form : IForm_Run
	{
        /// <summary>
        /// 获取下拉选项类控件HTML
        /// </summary>
        /// <param name="ds_dropDownOptions">表示运行态表单数据的数据集对象</param>
        /// <param name="FormFieldObj"></param>
        /// <param name="FormCtrlValue"></param>
        /// <param name="DrowDownHtml">单行下拉框下拉选项的HTML字符串</param>
        /// <param name="FormCtrlText"></param>
        /// <param name="MoreThanTwoRow">是否两个以上布局列</param>
        /// <param name="IsPostBack">是否为回发页面</param>
        public static void GetDrowDownHtml(ref DataSet ds_dropDownOptions, ref Field FormFieldObj, ref string FormCtrlValue, ref StringBuilder DrowDownHtml, ref string FormCtrlText, bool MoreThanTwoRow, bool IsPostBack)
		{
            // fieldValue is reused by each branch, holding either an option value or a marker
            // string handed to a helper.
            string fieldValue = "";
            string strJs = "";
            // CtrlTypeId is cast to the enum, so an id matching none of the named cases falls to
            // the default branch.
            CtrlType cType = (CtrlType)FormFieldObj.CtrlTypeId;

            switch (cType)
			{
				#region 下拉列表
				case CtrlType.DropDownList:
				case CtrlType.DropDownRadio:
                    // An empty first table still yields one blank div, so the list always has an
                    // element. This branch expects Tables[0] to exist and DrowDownHtml to be
                    // non-null.
                    if (ds_dropDownOptions.Tables[0].Rows.Count >= 1)
                    {
                        for (int i = 0; i < ds_dropDownOptions.Tables[0].Rows.Count; i++)
                        {
                            // The displayed text is always column 0, but the value attribute is
                            // column 0 or, when MoreThanTwoRow is true, column 1. For example, row
                            // ("Red","R") gives value="Red" in the first case and value="R" in the
                            // second, both showing Red; the second case needs at least two
                            // columns.
                            if (!MoreThanTwoRow)
                                fieldValue = ds_dropDownOptions.Tables[0].Rows[i][0].ToString().Trim();
                            else
                                fieldValue = ds_dropDownOptions.Tables[0].Rows[i][1].ToString().Trim();

                            // The value is attribute-encoded and the text HTML-encoded, so quotes
                            // or angle brackets in option data cannot break the generated markup.
                            DrowDownHtml.Append("<div style=\"false\" value=\"" + HttpUtility.HtmlAttributeEncode(fieldValue) + "\">" + HttpUtility.HtmlEncode(ds_dropDownOptions.Tables[0].Rows[i][0].ToString().Trim()) + "</div> \r\n ");
                        }
                    }
                    else
                        DrowDownHtml.Append("<div style=\"false\" value=\"\"></div> \r\n ");
                    break;
				#endregion
				#region 复选框列表、单复选框
				case CtrlType.CheckBoxList:
				case CtrlType.SingleCheckBox:
                    // The checkbox helper gets DivFieldID as its marker, except a single checkbox,
                    // which gets "1".
                    fieldValue = DivFieldID;
					if (FormFieldObj.CtrlTypeId == ((int)CtrlType.SingleCheckBox))
					{
                        fieldValue = "1";
					}

					DrowDownHtml.Append(CheckBoxListOption.GetDropDownOptionHtml(FormFieldObj.EntId, FormFieldObj.FieldName.Trim(), ds_dropDownOptions.Tables[0], FormFieldObj.RepeatColumns, fieldValue, "", true));
					break;
				#endregion
				#region 老的下拉多选树型选择
				case CtrlType.OldMutilSelectTree:
                    // Tree markup is appended only on the first request, so a postback adds
                    // nothing; neither tree branch reads the option DataSet.
                    if (!IsPostBack)
                    {
                        DrowDownHtml.Append(LTreeRList.GetSuperTreeHtml(FormFieldObj.TreeId, ref strJs, null, null, FormFieldObj.FieldName, FormFieldObj.EntId, 5, false, FormFieldObj.IsSingleChoice ? 1 : 2, ConnectString.GetConnectionString_ByWebConfig()));
                    }
					break;
				#endregion
                #region 新的下拉表示树型选择
                case CtrlType.DropDownTree:
                    if (!IsPostBack)
                    {
                        // Same call as the branch above except for the two arguments after EntId
                        // (1 and true instead of 5 and false); single choice maps to 1, multiple
                        // choice to 2.
                        DrowDownHtml.Append(LTreeRList.GetSuperTreeHtml(FormFieldObj.TreeId, ref strJs, null, null, FormFieldObj.FieldName, FormFieldObj.EntId, 1, true, FormFieldObj.IsSingleChoice ? 1 : 2, ConnectString.GetConnectionString_ByWebConfig()));
                    }
                    break;
                #endregion
                #region 百工下的单行下拉框
                // This case has no body and falls through, so single and multi check lists both
                // build the same select markup from StringValue and the first table.
                case CtrlType.SingleCheckList:
               #endregion
                #region 百工下的多行下拉框
                case CtrlType.MultiCheckList:
                    DrowDownHtml.Append(DropDownSelect.GetDropDownSelectHtml(FormFieldObj.EntId, FormFieldObj.FieldName.Trim(), StringValue, ds_dropDownOptions.Tables[0]));
                   break;
               #endregion
				#region 单选下拉复选、下拉多选
				case CtrlType.RadioDropDownCheck:
				case CtrlType.DropDownCheckBox:
                    // RadioDropDownCheck passes DivFieldID as the marker; DropDownCheckBox
                    // replaces it with "all".
                    fieldValue = DivFieldID;
                    if (FormFieldObj.CtrlTypeId == (int)CtrlType.DropDownCheckBox)
					{
                        fieldValue = "all";
					}
					DrowDownHtml.Append(DropDownCheckBox.GetDropDownCheckBoxHtml(FormFieldObj.EntId, FormFieldObj.FieldName.Trim(), fieldValue, DivFieldName, null, true, ds_dropDownOptions.Tables[0]));
					break;
				#endregion
                #region Json数据格式返回控件类型
                case CtrlType.AjaxDropDownList:
                case CtrlType.AjaxMutilSelect:
                case CtrlType.AjaxSuperTree:
                    // Only this branch creates the builder when it is null; because the parameter
                    // is by ref, the caller receives the new instance.
                    if (DrowDownHtml == null)
                    {
                        DrowDownHtml = new StringBuilder();
                    }
                    DrowDownHtml.Append(ConvertDdlDataToJson(ds_dropDownOptions));
                    break;
                #endregion

				#region 其他控件返回结构化数据
				default:
                    // Unlike the other branches, the default branch tolerates a null DataSet or
                    // one with no tables, appending nothing in that case.
                    if (ds_dropDownOptions != null && ds_dropDownOptions.Tables.Count > 0)
                    {
                        DrowDownHtml.Append(ConvertDataTable2String(ds_dropDownOptions.Tables[0]));
                    }
					break;
				#endregion
			}
		}

        /// <summary>
        /// 将下拉框数据表转换为Json格式的数据串，主要于Ajax异步回传使用
        /// </summary>
        /// <param name="ds_dropDownOptions"></param>
        /// <returns></returns>
        public static string ConvertDdlDataToJson(DataSet ds_dropDownOptions)
        {
            // Each row becomes one JSON object. Column 0 is the value; with more columns, column 1
            // is the text, column 2 sets "select", and columns 3 to 5 become group, mark and note.
            // With a single column, the text repeats the value. For example, row ("1","A","true")
            // gives {"value":"1","text":"A","select":"true"}, and an empty table gives "[]".
            StringBuilder str = new StringBuilder();
            str.Append("[");
            // The DataSet must contain at least one table, otherwise indexing Tables[0] throws.
            DataTable dt=ds_dropDownOptions.Tables[0];
            DataRow dr = null;
            string strReturn;

            int _i;
            for (_i = 0; _i < dt.Rows.Count; _i++)
            {
                dr = dt.Rows[_i];
                str.Append("{\"value\":\"" + Json2.FilterSpecial(dr[0].ToString().Trim()) + "\"");
                if (dt.Columns.Count > 1)
                {
                    str.Append(",\"text\":\"" + Json2.FilterSpecial(dr[1].ToString().Trim()) + "\"");
                    if (dt.Columns.Count > 2)
                    {
                        // "select" is the string "true" only when the trimmed cell is "是" or
                        // "true"; anything else, including "True", writes "false". The flag is
                        // emitted as a quoted string, not a JSON boolean.
                        if (dr[2].ToString().Trim() == "是" || dr[2].ToString().Trim() == "true")
                            str.Append(",\"select\":\"true\"");
                        else
                            str.Append(",\"select\":\"false\"");
                    }
                    if (dt.Columns.Count > 3)
                        str.Append(",\"group\":\"" + Json2.FilterSpecial(dr[3].ToString().Trim()) + "\"");
                    if (dt.Columns.Count > 4)
                        str.Append(",\"mark\":\"" + Json2.FilterSpecial(dr[4].ToString().Trim()) + "\"");
                    if (dt.Columns.Count > 5)
                        str.Append(",\"note\":\"" + Json2.FilterSpecial(dr[5].ToString().Trim()) + "\"");
                }
                else
                    str.Append(",\"text\":\"" + Json2.FilterSpecial(dr[0].ToString().Trim()) + "\"");
                str.Append("}");
                // The comma is written only between objects, so the array never ends with a
                // trailing comma.
                if (_i < dt.Rows.Count - 1)
                    str.Append(",");
            }
            str.Append("]");
            strReturn = str.ToString();
            return strReturn;
        }


        /// <summary>
        /// 将一个数据表转换为结构化可执行的页面执行代码
        /// </summary>
        /// <param name="dt_dropDownOptions">下拉框的一个数据表</param>
        /// <returns></returns>
        public static string ConvertDataTable2String(System.Data.DataTable dt_dropDownOptions)
        {

            // Value comes from column 0 and text from column 1, or from column 0 again when the
            // table has one column. Rows ("1","A") and ("2","B") give "1:A,2:B,", and a trailing
            // comma is always left. Colons or commas inside the data are not escaped.
            string strValueName, strTextName, RowText, RowValue;
            bool hasRequiredColumn = false;
            System.Data.DataRow[] dataRows = null;
            StringBuilder str = null;
            string strReturn = "";
            // A null or row-less table returns an empty string instead of throwing.
            if (dt_dropDownOptions != null && dt_dropDownOptions.Rows.Count >= 1)
            {
                strValueName = null;
                strTextName = null;
                hasRequiredColumn = false;
                if (dt_dropDownOptions.Columns.Count > 0)//设置数据表各列的描述
                {
                    strValueName = dt_dropDownOptions.Columns[0].ColumnName;
                    if (dt_dropDownOptions.Columns.Count >= 2)
                        strTextName = dt_dropDownOptions.Columns[1].ColumnName;
                    else
                        strTextName = dt_dropDownOptions.Columns[0].ColumnName;
                    // A third column is read as the default-flag column for the check below.
                    if (dt_dropDownOptions.Columns.Count > 2)
                        hasRequiredColumn = true;
                }
                // Rows are then read by column name from the array returned by an unfiltered
                // Select().
                dataRows = dt_dropDownOptions.Select();
                str = new StringBuilder();//设置返回代码字符串
                if (dataRows.Length >= 1)//行信息
                {
                    for (int j = 0; j < dataRows.Length; j++)
                    {
                        RowValue = dataRows[j][strValueName].ToString().Trim();
                        RowText = dataRows[j][strTextName].ToString().Trim();
                        // Only the exact text "是" in the third column marks a default row here.
                        // Such rows are written as the same "value:text," pair as the others.
                        if (hasRequiredColumn && dataRows[j][2].ToString().Trim() == "是")//如果选择数据被设置为默认，添加默认选项
                            str.Append(RowValue + ":" + RowText + ",");
                        else
                            str.Append(RowValue + ":" + RowText + ",");
                    }
                    // The result is returned exactly as built, with the final comma kept.
                    strReturn = str.ToString(); //返回构建结果
                }
                else
                    strReturn = "";
            }
            else
                strReturn = "";

            return strReturn;

        }



	}
 

}
