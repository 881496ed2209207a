namespace Ixmefen.Model
{
	/// <summary>
	/// 字段基本类型
	/// </summary>
	public enum BaseFieldType
	{
	}
}
