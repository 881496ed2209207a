using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 文档类别：文件夹（Ixmefen_Document.GroupId），上传的文件（内部建立，FileSource 0）
	/// </summary>
	public enum DocGroup
	{
		文件 = 0,
		文件夹 = 1
	}
}
