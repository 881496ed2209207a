using System.Data;
using System.Text;
using System.Web;

namespace Ixmefen.Control
{
    /// <summary>
    /// 复选按钮列表的选项Html
    /// </summary>
    public static class CheckBoxListOption
    {
        /// <summary>
        /// 按 RepeatColumns 列排成表格的复选框：第0列为显示文本，有第1列时第1列为值；
        /// 数据表没有行时（单复选框）只生成一个值为 FieldValue 的复选框。
        /// </summary>
        /// <param name="CheckedValues">选中的值（半角逗号分隔）</param>
        /// <param name="IsPostBack">为 true 时各复选框的 name 相同（按字段名提交）</param>
        public static string GetDropDownOptionHtml(int EntId, string FieldName, DataTable dt, int RepeatColumns, string FieldValue, string CheckedValues, bool IsPostBack)
        {
            if (RepeatColumns < 1) RepeatColumns = 1;
            string prefix = "cbl_" + EntId + "_" + FieldName;
            string checkedList = "," + (CheckedValues ?? "") + ",";
            StringBuilder html = new StringBuilder();
            html.Append("<table id=\"" + HttpUtility.HtmlAttributeEncode(prefix) + "\" class=\"CheckBoxList\">\n");
            int count = dt == null ? 0 : dt.Rows.Count;
            if (count == 0)
            {
                html.Append("<tr><td><input type=\"checkbox\" id=\"" + HttpUtility.HtmlAttributeEncode(prefix) + "_0\" name=\"" + HttpUtility.HtmlAttributeEncode(FieldName) + "\" value=\"" + HttpUtility.HtmlAttributeEncode(FieldValue) + "\"" + (checkedList.Contains("," + FieldValue + ",") ? " checked=\"checked\"" : "") + " /></td></tr>\n");
            }
            for (int i = 0; i < count; i++)
            {
                string text = dt.Rows[i][0].ToString().Trim();
                string value = dt.Columns.Count > 1 ? dt.Rows[i][1].ToString().Trim() : text;
                string name = IsPostBack ? FieldName : prefix + "_" + i;
                if (i % RepeatColumns == 0) html.Append("<tr>");
                html.Append("<td><input type=\"checkbox\" id=\"" + HttpUtility.HtmlAttributeEncode(prefix) + "_" + i + "\" name=\"" + HttpUtility.HtmlAttributeEncode(name) + "\" value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\"" + (checkedList.Contains("," + value + ",") ? " checked=\"checked\"" : "") + " /><label for=\"" + HttpUtility.HtmlAttributeEncode(prefix) + "_" + i + "\">" + HttpUtility.HtmlEncode(text) + "</label></td>");
                if (i % RepeatColumns == RepeatColumns - 1) html.Append("</tr>\n");
            }
            if (count % RepeatColumns != 0) html.Append("</tr>\n");
            html.Append("</table>\n");
            return html.ToString();
        }
    }
}
