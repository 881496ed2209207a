using System;
using System.Data;
using System.Text;
using System.Web;

using Ixmefen.Model;

namespace Ixmefen.Control
{
    using SysList = System.Collections.Generic;
    using ReportCommonHelper = Ixmefen.ReportHelper.ReportCommonHelper;
    /// <summary>
    /// 左树：按 Ixmefen_Tree_Run（树的定义，一或两个数据源）与 Ixmefen_TreeCell_Run（树外围的Html）生成树的Html。
    /// 节点为 &lt;li value="节点值"&gt;，子节点在其 &lt;ul&gt; 中；动态树（Tree_Dynamic1/2）只生成一层，子节点由
    /// GetTreeNodeHtml_CallBack 取回。出错时 ErrorInfo 为异常信息，返回空。
    /// </summary>
    public static class LTreeRList
    {
        #region 整个树
        /// <summary>
        /// 实体的左树（控件前缀为树定义的 CtrlPrex，没有时为 CtrlPrex_RList）
        /// </summary>
        public static string GetSuperTreeHtml(int EntId, ref string ErrorInfo, string ConnectionString)
        {
            return GetSuperTreeHtml(EntId, null, ref ErrorInfo, ConnectionString);
        }

        /// <summary>
        /// 实体的左树
        /// </summary>
        public static string GetSuperTreeHtml(int EntId, string CtrlPrex, ref string ErrorInfo, string ConnectionString)
        {
            try
            {
                Ixmefen.Model.Ixmefen_Tree_Run tree = Ixmefen.DAL.Ixmefen_Tree_Run.GetModel_byEntId(EntId, ConnectionString);
                if (tree == null) return "";
                return CreateTreeHtml(tree, CtrlPrex, null, null, tree.BindFieldName, EntId, 0, false, 0, ConnectionString);
            }
            catch (Exception ex)
            {
                ErrorInfo = ex.Message;
                return "";
            }
        }

        /// <summary>
        /// 表单字段绑定的树（单选）
        /// </summary>
        public static string GetSuperTreeHtml(int TreeId, ref string ErrorInfo, string TreeNodeJSonClick1, string TreeNodeJSonClick2, string BindFieldName, int EntId, int FormType, bool HideTree, string ConnectionString)
        {
            return GetSuperTreeHtml(TreeId, ref ErrorInfo, TreeNodeJSonClick1, TreeNodeJSonClick2, BindFieldName, EntId, FormType, HideTree, 1, ConnectionString);
        }

        /// <summary>
        /// 表单字段绑定的树
        /// </summary>
        /// <param name="TreeNodeJSonClick1">第一数据源节点的点击脚本，为空时用树定义的</param>
        /// <param name="TreeNodeJSonClick2">第二数据源节点的点击脚本，为空时用树定义的</param>
        /// <param name="HideTree">树是否先隐藏（下拉树）</param>
        /// <param name="SelectMode">1 单选（radio），2 多选（checkbox）</param>
        public static string GetSuperTreeHtml(int TreeId, ref string ErrorInfo, string TreeNodeJSonClick1, string TreeNodeJSonClick2, string BindFieldName, int EntId, int FormType, bool HideTree, int SelectMode, string ConnectionString)
        {
            try
            {
                Ixmefen.Model.Ixmefen_Tree_Run tree = Ixmefen.DAL.Ixmefen_Tree_Run.GetModel(TreeId, ConnectionString);
                if (tree == null) return "";
                return CreateTreeHtml(tree, null, TreeNodeJSonClick1, TreeNodeJSonClick2, BindFieldName, EntId, FormType, HideTree, SelectMode, ConnectionString);
            }
            catch (Exception ex)
            {
                ErrorInfo = ex.Message;
                return "";
            }
        }
        #endregion

        #region 动态加载、搜索
        /// <summary>
        /// 动态树：节点值为 ParentValue 的节点的子节点（&lt;li&gt; 列表）。
        /// 第一数据源的节点下有第一数据源的子节点和 LinkFieldName 为该值的第二数据源顶层节点；第二数据源的节点下是第二数据源的子节点。
        /// 新节点的序号从 MaxIndex+1 起。
        /// </summary>
        public static string GetTreeNodeHtml_CallBack(int TreeId, bool IsFirstDataSource, int ParentIndex, int MaxIndex, string ParentValue, string LinkFieldValue, int FormType, string ConnectionString)
        {
            Ixmefen.Model.Ixmefen_Tree_Run tree = Ixmefen.DAL.Ixmefen_Tree_Run.GetModel(TreeId, ConnectionString);
            if (tree == null) return "";
            TreeContext ctx = new TreeContext(tree, GetCtrlPrex(tree, null), null, null, tree.BindFieldName, FormType, 0, MaxIndex, ConnectionString);
            StringBuilder html = new StringBuilder();
            if (IsFirstDataSource)
            {
                AppendNodes(ctx, html, 1, ParentValue, ParentIndex, false);
                if (tree.IsDoubleDataSource)
                    AppendLinkedNodes(ctx, html, ParentValue, ParentIndex, false);
            }
            else
            {
                AppendNodes(ctx, html, 2, ParentValue, ParentIndex, false, LinkFieldValue);
            }
            return html.ToString();
        }

        /// <summary>
        /// 搜索树：文本（或 FieldName 为树定义的值字段时按值）含 FindStr 的节点，平铺为 &lt;li&gt; 列表；LiJs 为节点的点击脚本
        /// </summary>
        public static string SearchTreeHtml(int TreeId, int ParentIndex, string FieldName, string FindStr, string LiJs, int FormType, string ConnectionString)
        {
            Ixmefen.Model.Ixmefen_Tree_Run tree = Ixmefen.DAL.Ixmefen_Tree_Run.GetModel(TreeId, ConnectionString);
            if (tree == null) return "";
            TreeContext ctx = new TreeContext(tree, GetCtrlPrex(tree, null), LiJs, LiJs, tree.BindFieldName, FormType, 0, ParentIndex, ConnectionString);
            StringBuilder html = new StringBuilder();
            string find = FindStr == null ? "" : FindStr.Trim();
            for (int ds = 1; ds <= (tree.IsDoubleDataSource ? 2 : 1); ds++)
            {
                string textField = ds == 1 ? tree.TextFieldName1 : tree.TextFieldName2;
                string valueField = ds == 1 ? tree.ValueFieldName1 : tree.ValueFieldName2;
                string searchField = FieldName != null && valueField != null && FieldName.Trim() == valueField.Trim() ? valueField : textField;
                foreach (DataRow dr in ctx.GetRows(ds).Rows)
                {
                    if (ReportCommonHelper.GetValue(dr, searchField).IndexOf(find, StringComparison.OrdinalIgnoreCase) < 0) continue;
                    AppendNode(ctx, html, ds, dr, ParentIndex, false);
                }
            }
            return html.ToString();
        }
        #endregion

        #region 生成
        private static string GetCtrlPrex(Ixmefen.Model.Ixmefen_Tree_Run tree, string CtrlPrex)
        {
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(CtrlPrex)) return CtrlPrex;
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(tree.CtrlPrex)) return tree.CtrlPrex.Trim();
            return CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.CtrlPrex_RList);
        }

        private static string CreateTreeHtml(Ixmefen.Model.Ixmefen_Tree_Run tree, string CtrlPrex, string click1, string click2, string BindFieldName, int EntId, int FormType, bool HideTree, int SelectMode, string ConnectionString)
        {
            TreeContext ctx = new TreeContext(tree, GetCtrlPrex(tree, CtrlPrex), click1, click2, BindFieldName, FormType, SelectMode, 0, ConnectionString);
            string id = ctx.CtrlPrex + tree.TreeId;
            StringBuilder style = new StringBuilder();
            if (HideTree) style.Append("display:none;");
            if (tree.LeftBoxWidth > 0) style.Append("width:" + tree.LeftBoxWidth + "px;");
            if (tree.Height > 0) style.Append("height:" + tree.Height + "px;overflow:auto;");

            StringBuilder html = new StringBuilder();
            html.Append("<div id=\"" + id + "\" class=\"SuperTree\" treeid=\"" + tree.TreeId + "\" entid=\"" + EntId + "\" bindfieldname=\"" + HttpUtility.HtmlAttributeEncode(BindFieldName ?? "") + "\" formtype=\"" + FormType + "\"" + (style.Length > 0 ? " style=\"" + style + "\"" : "") + ">\n");
            html.Append(tree.DIYJsCss);
            if (!tree.NoTitle)
                html.Append("<div class=\"TreeTitle\">" + HttpUtility.HtmlEncode(tree.TreeTitle ?? "") + "</div>\n");
            if (!tree.NoSearch)
                html.Append("<div class=\"TreeSearch\"><input type=\"text\" id=\"" + id + "_search\" placeholder=\"" + HttpUtility.HtmlAttributeEncode(tree.SearchIputDefaultText ?? "") + "\" /></div>\n");

            SysList.List<Ixmefen.Model.Ixmefen_TreeCell_Run> cellList = new SysList.List<Ixmefen.Model.Ixmefen_TreeCell_Run>(Ixmefen.DAL.Ixmefen_TreeCell_Run.GetModelList_byTreeId(tree.TreeId, ConnectionString));
            cellList.Sort(delegate (Ixmefen.Model.Ixmefen_TreeCell_Run a, Ixmefen.Model.Ixmefen_TreeCell_Run b) { return a.CellNo.CompareTo(b.CellNo); });
            foreach (Ixmefen.Model.Ixmefen_TreeCell_Run cell in cellList)
                html.Append(cell.BeforeHtml);

            if (tree.IsStatic && !Ixmefen.Common.Utils.StrIsNullOrEmpty(tree.StaticHtml))
            {
                html.Append(tree.StaticHtml);
            }
            else
            {
                html.Append("<ul id=\"" + id + "_root\">\n");
                AppendNodes(ctx, html, 1, tree.TopNode_ParentValue1, 0, true);
                html.Append("</ul>\n");
            }

            // 外围的Html逐层闭合：后开的先关
            for (int i = cellList.Count - 1; i >= 0; i--)
                html.Append(cellList[i].LastHtml);
            html.Append("</div>\n");
            return html.ToString();
        }

        /// <summary>
        /// 数据源 ds 中父值为 ParentValue 的节点（ParentFieldName 为空时全部行都是顶层节点）；LinkValue 不为 null 时只取 LinkFieldName 为该值的行
        /// </summary>
        private static void AppendNodes(TreeContext ctx, StringBuilder html, int ds, string ParentValue, int ParentIndex, bool recursive, string LinkValue = null)
        {
            foreach (DataRow dr in GetChildRows(ctx, ds, ParentValue, LinkValue))
                AppendNode(ctx, html, ds, dr, ParentIndex, recursive);
        }

        private static SysList.List<DataRow> GetChildRows(TreeContext ctx, int ds, string ParentValue, string LinkValue)
        {
            SysList.List<DataRow> rows = new SysList.List<DataRow>();
            string parentField = ds == 1 ? ctx.Tree.ParentFieldName1 : ctx.Tree.ParentFieldName2;
            string top = ds == 1 ? ctx.Tree.TopNode_ParentValue1 : ctx.Tree.TopNode_ParentValue2;
            string parent = ParentValue == null ? "" : ParentValue.Trim();
            bool noParentField = Ixmefen.Common.Utils.StrIsNullOrEmpty(parentField);
            if (noParentField && parent != (top == null ? "" : top.Trim())) return rows;
            foreach (DataRow dr in ctx.GetRows(ds).Rows)
            {
                if (!noParentField && ReportCommonHelper.GetValue(dr, parentField).Trim() != parent) continue;
                if (LinkValue != null && ReportCommonHelper.GetValue(dr, ctx.Tree.LinkFieldName).Trim() != LinkValue.Trim()) continue;
                rows.Add(dr);
            }
            return rows;
        }

        /// <summary>
        /// 第二数据源中挂在第一数据源节点（值为 LinkValue）下的顶层节点
        /// </summary>
        private static void AppendLinkedNodes(TreeContext ctx, StringBuilder html, string LinkValue, int ParentIndex, bool recursive)
        {
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(ctx.Tree.LinkFieldName)) return;
            AppendNodes(ctx, html, 2, ctx.Tree.TopNode_ParentValue2, ParentIndex, recursive, LinkValue ?? "");
        }

        private static bool HasChildren(TreeContext ctx, int ds, string value)
        {
            string parentField = ds == 1 ? ctx.Tree.ParentFieldName1 : ctx.Tree.ParentFieldName2;
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(parentField) && GetChildRows(ctx, ds, value, null).Count > 0) return true;
            return ds == 1 && ctx.Tree.IsDoubleDataSource && !Ixmefen.Common.Utils.StrIsNullOrEmpty(ctx.Tree.LinkFieldName)
                && GetChildRows(ctx, 2, ctx.Tree.TopNode_ParentValue2, value ?? "").Count > 0;
        }

        /// <summary>
        /// 一个节点；recursive 时（非动态树）子节点在其 &lt;ul&gt; 中，动态树只标出 haschild
        /// </summary>
        private static void AppendNode(TreeContext ctx, StringBuilder html, int ds, DataRow dr, int ParentIndex, bool recursive)
        {
            Ixmefen.Model.Ixmefen_Tree_Run tree = ctx.Tree;
            string text = ReportCommonHelper.GetValue(dr, ds == 1 ? tree.TextFieldName1 : tree.TextFieldName2);
            string value = ReportCommonHelper.GetValue(dr, ds == 1 ? tree.ValueFieldName1 : tree.ValueFieldName2);
            string icon = ReportCommonHelper.GetValue(dr, ds == 1 ? tree.IconUrlFieldName1 : tree.IconUrlFieldName2);
            string url = ReportCommonHelper.GetValue(dr, ds == 1 ? tree.UrlFieldName1 : tree.UrlFieldName2);
            string click = ds == 1 ? ctx.Click1 : ctx.Click2;
            bool dynamic = ds == 1 ? tree.Tree_Dynamic1 : tree.Tree_Dynamic2;
            int index = ++ctx.MaxIndex;
            bool hasChild = HasChildren(ctx, ds, value);

            html.Append("<li id=\"" + ctx.CtrlPrex + tree.TreeId + "_n" + index + "\" value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\" pindex=\"" + ParentIndex + "\" ds=\"" + ds + "\"" + (hasChild ? " haschild=\"1\"" : "") + ">");
            if (ctx.SelectMode == 1 || ctx.SelectMode == 2)
                html.Append("<input type=\"" + (ctx.SelectMode == 2 ? "checkbox" : "radio") + "\" name=\"" + HttpUtility.HtmlAttributeEncode(ctx.BindFieldName ?? "") + "\" value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\" />");
            if (!tree.NoImg && icon != "")
                html.Append("<img src=\"" + HttpUtility.HtmlAttributeEncode(icon) + "\" />");
            html.Append("<span" + (Ixmefen.Common.Utils.StrIsNullOrEmpty(click) ? "" : " onclick=\"" + HttpUtility.HtmlAttributeEncode(click) + "\"") + ">");
            if (url != "")
                html.Append("<a href=\"" + HttpUtility.HtmlAttributeEncode(url) + "\">" + HttpUtility.HtmlEncode(text) + "</a>");
            else
                html.Append(HttpUtility.HtmlEncode(text));
            html.Append("</span>");
            // 节点值与父值相同的行会无限嵌套，故限制层数
            if (hasChild && recursive && !dynamic && ctx.Depth < 32)
            {
                ctx.Depth++;
                html.Append("\n<ul>\n");
                AppendNodes(ctx, html, ds, value, index, true);
                if (ds == 1 && tree.IsDoubleDataSource)
                    AppendLinkedNodes(ctx, html, value, index, true);
                html.Append("</ul>\n");
                ctx.Depth--;
            }
            html.Append("</li>\n");
        }
        #endregion
            /// <summary>
        /// 生成一个树时的参数和数据源的行
        /// </summary>
        private class TreeContext
        {
            public Ixmefen.Model.Ixmefen_Tree_Run Tree;
            public string CtrlPrex, Click1, Click2, BindFieldName, ConnectionString;
            public int FormType, SelectMode, MaxIndex, Depth;
            private DataTable rows1, rows2;

            public TreeContext(Ixmefen.Model.Ixmefen_Tree_Run tree, string ctrlPrex, string click1, string click2, string bindFieldName, int formType, int selectMode, int maxIndex, string connectionString)
            {
                Tree = tree;
                CtrlPrex = ctrlPrex;
                Click1 = Ixmefen.Common.Utils.StrIsNullOrEmpty(click1) ? tree.TreeNode_JSonClick1 : click1;
                Click2 = Ixmefen.Common.Utils.StrIsNullOrEmpty(click2) ? tree.TreeNode_JSonClick2 : click2;
                BindFieldName = bindFieldName;
                FormType = formType;
                SelectMode = selectMode;
                MaxIndex = maxIndex;
                ConnectionString = tree.DBConnectId > 0 ? Ixmefen.ConnectString.GetConnectionString(tree.DBConnectId) : connectionString;
            }

            /// <summary>
            /// 数据源 ds（1 或 2）的行：TreeNodeSQL 不为空时执行它（替换系统变量），否则取 DBTableName 表的树字段
            /// </summary>
            public DataTable GetRows(int ds)
            {
                if (ds == 1 && rows1 != null) return rows1;
                if (ds == 2 && rows2 != null) return rows2;
                string sql = ds == 1 ? Tree.TreeNodeSQL1 : Tree.TreeNodeSQL2;
                string table = ds == 1 ? Tree.DBTableName1 : Tree.DBTableName2;
                DataTable dt;
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(sql))
                {
                    sql = Ixmefen.BLL.GalroliaHelper.SQLReplaceAll(sql, Tree.EntId, "", "");
                    DataSet dataSet = Ixmefen.DBUtility.DbHelperSQL.Query(sql, ConnectionString, null);
                    dt = dataSet.Tables.Count > 0 ? dataSet.Tables[0] : new DataTable();
                }
                else if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(table))
                {
                    SysList.List<string> names = new SysList.List<string>();
                    foreach (string n in ds == 1
                        ? new string[] { Tree.ValueFieldName1, Tree.TextFieldName1, Tree.ParentFieldName1, Tree.IconUrlFieldName1, Tree.UrlFieldName1 }
                        : new string[] { Tree.ValueFieldName2, Tree.TextFieldName2, Tree.ParentFieldName2, Tree.IconUrlFieldName2, Tree.UrlFieldName2, Tree.LinkFieldName })
                    {
                        if (Ixmefen.Common.Utils.StrIsNullOrEmpty(n)) continue;
                        string f = n.Trim().Replace("]", "");
                        if (!names.Contains(f)) names.Add(f);
                    }
                    string orderBy = Ixmefen.Common.Utils.StrIsNullOrEmpty(ds == 1 ? Tree.ValueFieldName1 : Tree.ValueFieldName2) ? "" : " order by [" + names[0] + "]";
                    DataSet dataSet = Ixmefen.DBUtility.DbHelperSQL.Query("select [" + string.Join("],[", names.ToArray()) + "] from [" + table.Trim().Replace("]", "") + "]" + orderBy, ConnectionString, null);
                    dt = dataSet.Tables.Count > 0 ? dataSet.Tables[0] : new DataTable();
                }
                else
                {
                    dt = new DataTable();
                }
                if (ds == 1) rows1 = dt; else rows2 = dt;
                return dt;
            }
        }
    }
}
