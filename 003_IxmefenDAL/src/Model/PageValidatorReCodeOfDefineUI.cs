namespace Ixmefen.Model
{
	/// <summary>
	/// 字段值唯一性校验的返回码:0 为不存在(正确),大于0 为已存在,小于0 为参数有误
	/// </summary>
	public enum PageValidatorReCodeOfDefineUI
	{
		正确 = 0,
		参数不正确 = -1,
		表名有误_或不合规则 = -2,
		字段名有误_或不合规则 = -3,
		字段值为空_或者不合规则 = -4,
		主键名有误_或不合规则 = -5,
		主键值_不能为空_或含_不合规则字符 = -6
	}
}
