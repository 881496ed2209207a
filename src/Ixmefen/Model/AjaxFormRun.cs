using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// AJAX表单发布对象
	/// </summary>
	[Serializable]
	public class AjaxFormRun
	{
		public Ixmefen_AjaxForm_Run MainObj;
		public System.Collections.Generic.List<Ixmefen_AjaxFormField_Run> FieldListObj;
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
