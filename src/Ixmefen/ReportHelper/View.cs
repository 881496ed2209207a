using System.Text;

namespace Ixmefen.ReportHelper
{
    /// <summary>
    /// 视图（筛选视图）区：Ixmefen_FilterView_Run 的样式、静态Html和脚本，及实体的各筛选条件（视图选项）
    /// </summary>
    public static class View
    {
        /// <summary>
        /// 筛选视图区的Html（容器 div 的 id 为 控件前缀+实体Id，控件前缀为空时为 "View"；
        /// viewoptionids 属性为实体的视图选项Id，半角逗号分隔）；实体没有筛选视图时为空
        /// </summary>
        public static string GetViewHtml(int EntId, string CtrlPrex)
        {
            string conn = Ixmefen.ConnectString.GetConnectionString_ByWebConfig();
            Ixmefen.Model.Ixmefen_FilterView_Run view = Ixmefen.DAL.Ixmefen_FilterView_Run.GetModel(EntId, conn);
            if (view == null) return "";
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(CtrlPrex)) CtrlPrex = "View";

            StringBuilder ids = new StringBuilder();
            foreach (Ixmefen.Model.Ixmefen_FilterViewCondition_Run c in Ixmefen.DAL.Ixmefen_FilterViewCondition_Run.GetModelList_byEntId(EntId, conn))
                ids.Append((ids.Length > 0 ? "," : "") + c.ViewOptionId);

            StringBuilder html = new StringBuilder();
            html.Append("<div id=\"" + CtrlPrex + EntId + "\" class=\"FilterView\" entid=\"" + EntId + "\" viewoptionids=\"" + ids + "\">\n");
            html.Append(view.DIYJsCss);
            html.Append(view.StaticHtml);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(view.AutoInitJs) || !Ixmefen.Common.Utils.StrIsNullOrEmpty(view.AutoOtherJS))
                html.Append("<script type=\"text/javascript\">\n" + view.AutoInitJs + "\n" + view.AutoOtherJS + "\n</script>\n");
            html.Append("</div>\n");
            return html.ToString();
        }
    }
}
