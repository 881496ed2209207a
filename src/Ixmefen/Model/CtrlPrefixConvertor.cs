namespace Ixmefen.Model
{
	/// <summary>
	/// 控件Id前缀转换
	/// </summary>
	public static class CtrlPrefixConvertor
	{
		/// <summary>
		/// 前缀的字符串形式(即其名字)
		/// </summary>
		public static string CtrlPrefix2String(CtrlPrefix prefix)
		{
			return prefix.ToString();
		}
	}
}
