using System.Data;
using System.Text;
using System.Web;

namespace Ixmefen.Control
{
    /// <summary>
    /// 下拉选择框（下拉层中的选项列表）
    /// </summary>
    public static class DropDownSelect
    {
        /// <summary>
        /// 表单字段的下拉选择层：第0列为显示文本，有第1列时第1列为值；与 FieldValue 相同的项为选中项
        /// </summary>
        public static string GetDropDownSelectHtml(int EntId, string FieldName, string FieldValue, DataTable dt)
        {
            DataRow[] rows = dt == null ? new DataRow[0] : dt.Select();
            string showFieldName = dt == null || dt.Columns.Count < 1 ? "" : dt.Columns[0].ColumnName;
            string valueFieldName = dt == null || dt.Columns.Count < 2 ? showFieldName : dt.Columns[1].ColumnName;
            return GetDropDownSelectHtml(EntId, FieldName, showFieldName, valueFieldName, 1, FieldValue, "GetDDSValue", 0, 0, -1, -1, rows);
        }

        /// <summary>
        /// 下拉选择层：每行一项，显示 ShowFieldName 列，值取 ValueFieldName 列，点击时调用脚本函数 JsFunctionName(this)
        /// </summary>
        /// <param name="RepeatColumns">每行的项数，小于1时为1</param>
        /// <param name="SelectedValue">选中项的值，可为 null</param>
        /// <param name="Width">层宽度，小于1时不指定</param>
        /// <param name="Height">层高度，小于1时不指定</param>
        /// <param name="StartIndex">起始行，小于0时从第一行起</param>
        /// <param name="EndIndex">结束行，小于0时到最后一行</param>
        public static string GetDropDownSelectHtml(int EntId, string BindFieldName, string ShowFieldName, string ValueFieldName, int RepeatColumns, string SelectedValue, string JsFunctionName, int Width, int Height, int StartIndex, int EndIndex, DataRow[] rows)
        {
            if (RepeatColumns < 1) RepeatColumns = 1;
            string id = "dds_" + EntId + "_" + BindFieldName;
            StringBuilder style = new StringBuilder();
            if (Width > 0) style.Append("width:" + Width + "px;");
            if (Height > 0) style.Append("height:" + Height + "px;overflow:auto;");
            StringBuilder html = new StringBuilder();
            html.Append("<div id=\"" + id + "\" class=\"DropDownSelect\" entid=\"" + EntId + "\" fieldname=\"" + HttpUtility.HtmlAttributeEncode(BindFieldName) + "\"" + (style.Length > 0 ? " style=\"" + style + "\"" : "") + ">\n");
            html.Append("<table>\n");
            int start = StartIndex < 0 ? 0 : StartIndex;
            int end = (EndIndex < 0 || rows == null || EndIndex >= rows.Length) ? (rows == null ? -1 : rows.Length - 1) : EndIndex;
            int n = 0;
            for (int i = start; i <= end; i++)
            {
                DataRow dr = rows[i];
                string text = dr[ShowFieldName].ToString().Trim();
                string value = dr[ValueFieldName].ToString().Trim();
                if (n % RepeatColumns == 0) html.Append("<tr>");
                html.Append("<td value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\"" + (SelectedValue != null && SelectedValue == value ? " class=\"selected\"" : "") + " onclick=\"" + JsFunctionName + "(this)\">" + HttpUtility.HtmlEncode(text) + "</td>");
                n++;
                if (n % RepeatColumns == 0) html.Append("</tr>\n");
            }
            if (n % RepeatColumns != 0) html.Append("</tr>\n");
            html.Append("</table>\n</div>\n");
            return html.ToString();
        }
    }
}
