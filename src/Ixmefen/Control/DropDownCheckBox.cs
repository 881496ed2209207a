using System.Data;
using System.Text;
using System.Web;

namespace Ixmefen.Control
{
    /// <summary>
    /// 下拉多选框（下拉层中的复选框列表）
    /// </summary>
    public static class DropDownCheckBox
    {
        /// <summary>
        /// 第0列为显示文本，有第1列时第1列为值。
        /// </summary>
        /// <param name="CheckedValues">选中的值（半角逗号分隔）；为 "all" 时全部选中</param>
        /// <param name="DivFieldName">下拉层的 id，为空时为 "ddc_实体Id_字段名"</param>
        /// <param name="JsFunctionName">复选框 onclick 调用的脚本函数，为空时不加</param>
        /// <param name="IsDropDown">是否为下拉层（初始隐藏）</param>
        public static string GetDropDownCheckBoxHtml(int EntId, string FieldName, string CheckedValues, string DivFieldName, string JsFunctionName, bool IsDropDown, DataTable dt)
        {
            string divId = string.IsNullOrEmpty(DivFieldName) ? "ddc_" + EntId + "_" + FieldName : DivFieldName;
            string checkedList = "," + (CheckedValues ?? "") + ",";
            bool checkAll = CheckedValues == "all";
            StringBuilder html = new StringBuilder();
            html.Append("<div id=\"" + HttpUtility.HtmlAttributeEncode(divId) + "\" class=\"DropDownCheckBox\"" + (IsDropDown ? " style=\"display:none;\"" : "") + ">\n");
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string text = dt.Rows[i][0].ToString().Trim();
                    string value = dt.Columns.Count > 1 ? dt.Rows[i][1].ToString().Trim() : text;
                    bool isChecked = checkAll || checkedList.Contains("," + value + ",");
                    html.Append("<div><input type=\"checkbox\" name=\"" + HttpUtility.HtmlAttributeEncode(FieldName) + "\" id=\"" + HttpUtility.HtmlAttributeEncode(divId) + "_" + i + "\" value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\"" + (isChecked ? " checked=\"checked\"" : "") + (string.IsNullOrEmpty(JsFunctionName) ? "" : " onclick=\"" + JsFunctionName + "(this)\"") + " /><label for=\"" + HttpUtility.HtmlAttributeEncode(divId) + "_" + i + "\">" + HttpUtility.HtmlEncode(text) + "</label></div>\n");
                }
            }
            html.Append("</div>\n");
            return html.ToString();
        }
    }
}
