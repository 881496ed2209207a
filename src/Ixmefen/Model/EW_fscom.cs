using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类EW_fscom
	/// </summary>
	[Serializable]
	public class EW_fscom
	{
		public const string file_path_cache_all_EW_fscom = "file_path_cache_all_EW_fscom";
		public int cd { get; set; }
		public string uk1 { get; set; }
		public string cr2 { get; set; }
		public string dc3 { get; set; }
		public string xd { get; set; }
		public string sd { get; set; }
		public string xc { get; set; }
		public string df { get; set; }
		public string e4 { get; set; }
		public string cv { get; set; }
		public string fdg { get; set; }
		public string sdfg { get; set; }
		public string asd { get; set; }
		public string dfg { get; set; }
		public string vxc { get; set; }
		public string sadf { get; set; }
		public string wer { get; set; }
		public string ghj { get; set; }
		public string fd { get; set; }
		public string fsg { get; set; }
		public string sdg { get; set; }
		public string hkkj { get; set; }
		public string gf { get; set; }
		public string dgs { get; set; }
		public string afdrty { get; set; }
		public string rhh { get; set; }
		public string rth { get; set; }
		public string ewt { get; set; }
		public string wet { get; set; }
		public string ged { get; set; }
		public string uiu { get; set; }
		public string sfgf { get; set; }
		public string tuyu { get; set; }
	}
}
