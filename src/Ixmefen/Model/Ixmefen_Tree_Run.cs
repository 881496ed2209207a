using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_Tree_Run
	/// </summary>
	[Serializable]
	public class Ixmefen_Tree_Run
	{
		public int TreeId { get; set; }
		public string TreeName { get; set; }
		public int EntId { get; set; }
		public int SystemId { get; set; }
		public int ModuleId { get; set; }
		public int DBConnectId { get; set; }
		public string DIYJsCss { get; set; }
		public string StaticHtml { get; set; }
		public bool NoTitle { get; set; }
		public bool NoSearch { get; set; }
		public bool NoImg { get; set; }
		public bool IsDesigning { get; set; }
		public bool IsStatic { get; set; }
		public string CtrlPrex { get; set; }
		public string DBTableName1 { get; set; }
		public string DBTableName2 { get; set; }
		public string TreeNodeSQL1 { get; set; }
		public string TreeNodeSQL2 { get; set; }
		public bool IsDoubleDataSource { get; set; }
		public string BindTextFieldName { get; set; }
		public int BindFieldDateType { get; set; }
		public string BindFieldName { get; set; }
		public bool IsBindToValue { get; set; }
		public int BindMode { get; set; }
		public int BindModuleType { get; set; }
		public int LeftBoxWidth { get; set; }
		public int RightBoxWidth { get; set; }
		public int Height { get; set; }
		public string TreeTitle { get; set; }
		public string SearchIputDefaultText { get; set; }
		public string TextFieldName1 { get; set; }
		public string ValueFieldName1 { get; set; }
		public string ParentFieldName1 { get; set; }
		public string IconUrlFieldName1 { get; set; }
		public string ExIconUrlFieldName1 { get; set; }
		public string UrlFieldName1 { get; set; }
		public string TopNode_ParentValue1 { get; set; }
		public string TreeNode_JSonClick1 { get; set; }
		public bool Tree_Dynamic1 { get; set; }
		public bool UseCache1 { get; set; }
		public string TextFieldName2 { get; set; }
		public string ValueFieldName2 { get; set; }
		public string ParentFieldName2 { get; set; }
		public string IconUrlFieldName2 { get; set; }
		public string ExIconUrlFieldName2 { get; set; }
		public string UrlFieldName2 { get; set; }
		public string TopNode_ParentValue2 { get; set; }
		public string TreeNode_JSonClick2 { get; set; }
		public bool Tree_Dynamic2 { get; set; }
		public bool UseCache2 { get; set; }
		public string LinkFieldName { get; set; }
		public string Right_ListBoxTitle { get; set; }
		public string AddAllAlertText { get; set; }
		public bool Right_Hidden { get; set; }
		public string AddAll_JSonClick { get; set; }
		public bool DoCallBack { get; set; }
		public bool LeftDrag { get; set; }
		public bool RightDrag { get; set; }
		public int LeftRightSpace_Width { get; set; }
		public int CreatorId { get; set; }
		public string Creator { get; set; }
		public DateTime CreateTime { get; set; }
		public int EditorId { get; set; }
		public string Editor { get; set; }
		public DateTime EditTime { get; set; }
		public string Remark { get; set; }
		public int SSystemId { get; set; }
		public int STreeId { get; set; }
		public int AccountId { get; set; }
	}
}
