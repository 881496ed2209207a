using System;

namespace Ixmefen.Control
{
    /// <summary>
    /// 左树：按 Ixmefen_Tree_Run / Ixmefen_TreeCell_Run 的定义生成树的Html
    /// </summary>
    public static class LTreeRList
    {
        public static string GetSuperTreeHtml(int EntId, ref string ErrorInfo, string ConnectionString)
        {
            throw new NotImplementedException();
        }
        public static string GetSuperTreeHtml(int EntId, string CtrlPrex, ref string ErrorInfo, string ConnectionString)
        {
            throw new NotImplementedException();
        }
        public static string GetSuperTreeHtml(int TreeId, ref string ErrorInfo, string TreeNodeJSonClick1, string TreeNodeJSonClick2, string BindFieldName, int EntId, int FormType, bool HideTree, string ConnectionString)
        {
            throw new NotImplementedException();
        }
        public static string GetSuperTreeHtml(int TreeId, ref string ErrorInfo, string TreeNodeJSonClick1, string TreeNodeJSonClick2, string BindFieldName, int EntId, int FormType, bool HideTree, int SelectMode, string ConnectionString)
        {
            throw new NotImplementedException();
        }
        public static string GetTreeNodeHtml_CallBack(int TreeId, bool IsFirstDataSource, int ParentIndex, int MaxIndex, string ParentValue, string LinkFieldValue, int FormType, string ConnectionString)
        {
            throw new NotImplementedException();
        }
        public static string SearchTreeHtml(int TreeId, int ParentIndex, string FieldName, string FindStr, string LiJs, int FormType, string ConnectionString)
        {
            throw new NotImplementedException();
        }
    }
}
