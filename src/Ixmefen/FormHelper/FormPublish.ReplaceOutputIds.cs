using System;
using System.Web;
using System.Data;
using System.Text.RegularExpressions;
using Ixmefen.Model;
using Ixmefen.ReportHelper;
using System.Web.UI;
using Ixmefen.Common;
namespace Ixmefen.FormHelper
{
	public partial class FormPublish
	{
		/// <summary>
		/// 替换出报表中字段为新实体中字段（考虑出报表数据集与实体对应关系）
		/// </summary>
		/// <param name="ds">出报表数据集</param>
		/// <param name="oldMenuId">原目录id</param>
		/// <param name="newMenuId">新目录id</param>
		/// <param name="oldEntId">原实体id</param>
		/// <param name="newEntId">新实体id</param>
		/// <param name="ixmefenObj">表单字段关系</param>
		public static void ReplaceReportFieldMain(ref DataSet ds, int oldMenuId, int newMenuId, int oldEntId, int newEntId, IxmefenReturn ixmefenObj)
		{
			// A null dataset, one with no tables or an empty first table is left as it is.
			if (ds != null && ds.Tables.Count >= 1 && ds.Tables[0].Rows.Count >= 1)
			{
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					// Batches the changes so they are applied to the row together at EndEdit.
					ds.Tables[0].Rows[i].BeginEdit();
					ds.Tables[0].Rows[i]["guid"] = Guid.NewGuid();
					ds.Tables[0].Rows[i]["pmId"] = newEntId;
					int entType = TypeConverter.StrToInt(ds.Tables[0].Rows[i]["entType"].ToString());
					for (int j = 0; j < ixmefenObj.NewEnt.Count; j++)
					{
						// The first pair whose o matches decides the new type; a type with no
						// matching pair keeps its value.
						if (entType == ixmefenObj.NewEnt[j].o)
						{
							ds.Tables[0].Rows[i]["entType"] = ixmefenObj.NewEnt[j].n;
							break;
						}
					}

					// Entity and menu ids are swapped in one pass: with entity 5→7 and menu 7→9, an
					// entity 5 ends up as 7 and a menu 7 as 9.
					ReplaceReportFieldMain(ref ds, oldEntId + "," + oldMenuId, newEntId + "," + newMenuId, i);
					for (int j = 0; j < ixmefenObj.NewEnt.Count; j++)
					{
						// Only the first pair owned by the new entity has its o→n ids swapped in
						// the text. The type mapping above ignores p.
						if (newEntId == ixmefenObj.NewEnt[j].p)
						{
							ReplaceReportFieldMain(ref ds, ixmefenObj.NewEnt[j].o.ToString(), ixmefenObj.NewEnt[j].n.ToString(), i);
							break;
						}
					}

					ds.Tables[0].Rows[i].EndEdit();
				}
			}
		}

		/// <summary>
		/// 替换出报表中字段值
		/// </summary>
		/// <param name="ds">数据集</param>
		/// <param name="oldValue">原值</param>
		/// <param name="newValue">新值</param>
		/// <param name="dsRowIndex">数据行索引</param>
		public static void ReplaceReportFieldMain(ref DataSet ds, string oldValue, string newValue, int dsRowIndex)
		{
			// Only whole numbers are swapped, so old id 12 with new id 34 leaves "id=120" as it
			// is. A null cell reads as an empty string through DBNull.ToString
			// and is written back as empty.
			ds.Tables[0].Rows[dsRowIndex]["cacheSql"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["cacheSql"].ToString(), oldValue, newValue);
			ds.Tables[0].Rows[dsRowIndex]["domAttribute2"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["domAttribute2"].ToString(), oldValue, newValue);
			ds.Tables[0].Rows[dsRowIndex]["entUrl"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["entUrl"].ToString(), oldValue, newValue);
			ds.Tables[0].Rows[dsRowIndex]["letterTag"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["letterTag"].ToString(), oldValue, newValue);
			ds.Tables[0].Rows[dsRowIndex]["typeId"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["typeId"].ToString(), oldValue, newValue);
		}

		/// <summary>
		/// oldValue and newValue may each list several ids, comma separated and paired in order. All
		/// are swapped in one pass, so an id just written is never taken for another old id.
		/// </summary>
		internal static string ReplaceWholeNumber(string text, string oldValue, string newValue)
		{
			string[] olds = oldValue.Split(','), news = newValue.Split(',');
			return Regex.Replace(text, "(?<!\\d)(" + string.Join("|", Array.ConvertAll(olds, Regex.Escape)) + ")(?!\\d)", m => news[Array.IndexOf(olds, m.Value)]);
		}

		/// <summary>
		/// 替换出报表主表字段为新实体中字段（考虑出报表数据集与实体对应关系）
		/// </summary>
		/// <param name="ds">出报表数据集</param>
		/// <param name="oldMenuId">原目录id</param>
		/// <param name="newMenuId">新目录id</param>
		/// <param name="oldEntId">原实体id</param>
		/// <param name="newEntId">新实体id</param>
		/// <param name="ixmefenObj">表单字段关系</param>
		public static void ReplaceOutPutMain(ref DataSet ds, int oldMenuId, int newMenuId, int oldEntId, int newEntId, int userId, string userName, IxmefenReturn ixmefenObj)
		{
			if (ds != null && ds.Tables.Count >= 1 && ds.Tables[0].Rows.Count >= 1)
			{
				// Only the first row is rewritten; any further rows keep their values.
				ds.Tables[0].Rows[0].BeginEdit();
				ds.Tables[0].Rows[0]["pmId"] = Guid.NewGuid();
				ds.Tables[0].Rows[0]["entId"] = newEntId;
				ReplaceOutPutMain(ref ds, oldEntId + "," + oldMenuId, newEntId + "," + newMenuId, 0);
				ds.Tables[0].Rows[0]["menuId"] = userId;
				ds.Tables[0].Rows[0]["petName"] = userId;
				ds.Tables[0].Rows[0]["addtime"] = DateTime.Now;
				ds.Tables[0].Rows[0]["updatetime"] = DateTime.Now;
				for (int i = 0; i < ixmefenObj.NewEnt.Count; i++)
				{
					// Pairs with p of zero or less are never used here, even when newEntId is
					// itself zero or negative.
					if (ixmefenObj.NewEnt[i].p > 0 && newEntId == ixmefenObj.NewEnt[i].p)
					{
						ReplaceOutPutMain(ref ds, ixmefenObj.NewEnt[i].o.ToString(), ixmefenObj.NewEnt[i].n.ToString(), 0);
						break;
					}
				}

				ds.Tables[0].Rows[0].EndEdit();
			}
		}

		/// <summary>
		/// 替换出报表主表中字段值
		/// </summary>
		/// <param name="ds">数据集</param>
		/// <param name="oldValue">原值</param>
		/// <param name="newValue">新值</param>
		/// <param name="dsRowIndex">数据行索引</param>
		public static void ReplaceOutPutMain(ref DataSet ds, string oldValue, string newValue, int dsRowIndex)
		{
			ds.Tables[0].Rows[dsRowIndex]["adUrl"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["adUrl"].ToString(), oldValue.ToString(), newValue.ToString());
			ds.Tables[0].Rows[dsRowIndex]["cacheSql"] = ReplaceWholeNumber(ds.Tables[0].Rows[dsRowIndex]["cacheSql"].ToString(), oldValue.ToString(), newValue.ToString());
		}

		/// <summary>
		/// 替换出报表字段为新实体中字段（考虑出报表数据集与实体对应关系）
		/// </summary>
		/// <param name="ds">出报表数据集</param>
		/// <param name="oldMenuId">原目录id</param>
		/// <param name="newMenuId">新目录id</param>
		/// <param name="oldEntId">原实体id</param>
		/// <param name="newEntId">新实体id</param>
		/// <param name="ixmefenObj">表单字段关系</param>
		public static void ReplaceOutPutFieldMain(ref DataSet ds, int oldMenuId, int newMenuId, int oldEntId, int newEntId, IxmefenReturn ixmefenObj)
		{
			if (ds != null && ds.Tables.Count >= 1 && ds.Tables[0].Rows.Count >= 1)
			{
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					// Same steps and order as the report rows, applied to the output field
					// columns.
					ds.Tables[0].Rows[i].BeginEdit();
					ds.Tables[0].Rows[i]["guid"] = Guid.NewGuid();
					ds.Tables[0].Rows[i]["pmId"] = newEntId;
					int entType = TypeConverter.StrToInt(ds.Tables[0].Rows[i]["entType"].ToString());
					for (int j = 0; j < ixmefenObj.NewEnt.Count; j++)
					{
						if (entType == ixmefenObj.NewEnt[j].o)
						{
							ds.Tables[0].Rows[i]["entType"] = ixmefenObj.NewEnt[j].n;
							break;
						}
					}

					ReplaceOutPutFieldMain(ref ds, oldEntId + "," + oldMenuId, newEntId + "," + newMenuId, i);
					for (int j = 0; j < ixmefenObj.NewEnt.Count; j++)
					{
						if (newEntId == ixmefenObj.NewEnt[j].p)
						{
							ReplaceOutPutFieldMain(ref ds, ixmefenObj.NewEnt[j].o.ToString(), ixmefenObj.NewEnt[j].n.ToString(), i);
							break;
						}
					}

					ds.Tables[0].Rows[i].EndEdit();
				}
			}
		}
	}
}
