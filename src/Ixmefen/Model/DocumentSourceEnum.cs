using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 文档来源（Ixmefen_Document.FileSource）：0 内部建立，1 分享，3 公告和微博，7 流程附件；日记和内部信的附件
	/// </summary>
	public enum DocumentSourceEnum
	{
		Diary = 4,
		WLetter = 5
	}
}
