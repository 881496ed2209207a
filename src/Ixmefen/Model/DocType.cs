using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 文档类型（Ixmefen_Document.FileTypeId）：创建文件夹时为1
	/// </summary>
	public enum DocType
	{
		文件夹 = 1
	}
}
