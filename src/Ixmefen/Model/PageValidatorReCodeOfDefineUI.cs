namespace Ixmefen.Model
{
	/// <summary>
	/// 字段值唯一性校验(pageValidator_Ajax_CheckExist)的返回码: 负数为参数有误, 0 为正确(不存在), 正数为已存在
	/// </summary>
	public enum PageValidatorReCodeOfDefineUI
	{
		参数不正确 = -1,
		字段值为空_或者不合规则 = -2,
		表名有误_或不合规则 = -3,
		字段名有误_或不合规则 = -4,
		主键名有误_或不合规则 = -5,
		主键值_不能为空_或含_不合规则字符 = -6,
		正确 = 0
	}
}
