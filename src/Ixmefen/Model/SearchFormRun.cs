using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 查询表单发布对象
	/// </summary>
	[Serializable]
	public class SearchFormRun
	{
		public Ixmefen_SearchForm_Run MainObj;
		public System.Collections.Generic.List<Ixmefen_SearchFormField_Run> FieldListObj;
		public string PublishCode { get; set; }
		public string VerifyMD5 { get; set; }
		public string Sign { get; set; }
		public int SystemId { get; set; }
		public string SystemName { get; set; }
		public string UserName { get; set; }
		public int CreatorId { get; set; }
		public int EntId { get; set; }
		public int MenuId { get; set; }
	}
}
