using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 列表查询条件
	/// </summary>
	[Serializable]
	public class SqlCondition
	{
		public SqlCondition()
		{
		}
		public SqlCondition(int entId, string mKeyFieldValue, string keyFieldName, string keyFieldValue, string viewOptionIds, string conditionFromLeftTree, string otherCondition, string searchArea, int pageSize, int currentPage, bool checkPower, string ctrlPrex)
		{
			EntId = entId;
			MKeyFieldValue = mKeyFieldValue;
			KeyFieldName = keyFieldName;
			KeyFieldValue = keyFieldValue;
			ViewOptionIds = viewOptionIds;
			ConditionFromLeftTree = conditionFromLeftTree;
			OtherCondition = otherCondition;
			SearchArea = searchArea;
			PageSize = pageSize;
			CurrentPage = currentPage;
			CheckPower = checkPower;
			CtrlPrex = ctrlPrex;
		}
		public int EntId { get; set; }
		public string MKeyFieldValue { get; set; }
		public string KeyFieldName { get; set; }
		public string KeyFieldValue { get; set; }
		public string ViewOptionIds { get; set; }
		public string ConditionFromLeftTree { get; set; }
		public string OtherCondition { get; set; }
		public string SearchArea { get; set; }
		public int PageSize { get; set; }
		public int CurrentPage { get; set; }
		public bool CheckPower { get; set; }
		public string CtrlPrex { get; set; }
		public System.Collections.Generic.List<SqlParam> SqlParamList { get; set; }
	}
}
