using System.Data;
using System.Text;
using System.Web;

namespace Ixmefen.Control
{
    /// <summary>
    /// 下拉列表的选项Html
    /// </summary>
    public static class DropDownListOption
    {
        /// <summary>
        /// 生成下拉列表的 option 列表：第0列为显示文本，有第1列时第1列为值
        /// </summary>
        public static string GetDropDownOptionHtml(int EntId, string FieldName, DataTable dt)
        {
            StringBuilder html = new StringBuilder();
            html.Append("<option value=\"\"></option>\n");
            if (dt == null) return html.ToString();
            foreach (DataRow dr in dt.Rows)
            {
                string text = dr[0].ToString().Trim();
                string value = dt.Columns.Count > 1 ? dr[1].ToString().Trim() : text;
                html.Append("<option value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\">" + HttpUtility.HtmlEncode(text) + "</option>\n");
            }
            return html.ToString();
        }
    }
}
