using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 应用发布对象
	/// </summary>
	[Serializable]
	public class AppRun
	{
		public Ixmefen_Menu_Run MenuObj { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_MenuRelated> MenuRelated { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_Entity_Run> EntList { get; set; }
		public Ixmefen.Common.Generic.List<AppModule> EntModuleList { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_MenuAppArea> AppAreaList { get; set; }
		public Ixmefen.Common.Generic.List<DbTable> DbTableList { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_Tree_Run> TreeList { get; set; }
		public string DbSql { get; set; }
		public Ixmefen.Common.Generic.List<IxmefenReturnItem> NewEnt { get; set; }
		public Ixmefen.Common.Generic.List<IxmefenReturnItem> NewMenu { get; set; }
		public Ixmefen.Common.Generic.List<IxmefenReturnItem> NewDbTable { get; set; }
		public Ixmefen.Common.Generic.List<IxmefenReturnItem> NewTree { get; set; }
		public bool IsCopy { get; set; }
		public int EntId { get; set; }
		public int UserId { get; set; }
		public string PublishCode { get; set; }
		public string VerifyMD5 { get; set; }
		public string Sign { get; set; }
		public int SystemId { get; set; }
		public string SystemName { get; set; }
		public string UserName { get; set; }
		public int CreatorId { get; set; }
	}
}
