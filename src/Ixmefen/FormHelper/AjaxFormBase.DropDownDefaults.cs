namespace Ixmefen.FormHelper
{
	/// <summary>
	/// 下拉选项类控件的初始值(与 AjaxFormBase.SheetFormOptions 中同类控件传入的空值一致)
	/// </summary>
	public partial class AjaxFormBase<Field, Form>
	{
        private const string DivFieldID = "";
        private const string DivFieldName = "";
        private const string StringValue = "";
	}
}
