/*
 * Pulls SQL fragments out of marked-up SQL text and builds a flow step record from submitted flow
 * values. GetFlowNodeSqlTrigger cuts out the part of the text enclosed by markers that carry a
 * given node id, then appends a second marked part found anywhere in the text. BuildFlowRunPrcs
 * reads a dictionary of flow values into a new WF_FlowRunPrcs. It converts numeric entries only
 * when they are present and pass Validator.IsValidInt, so absent or invalid values leave those
 * properties unset.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Ixmefen.Common;
using System.Web.SessionState;
namespace Ixmefen.FormHelper
{
	public partial class SumbitForm
	{
		 /// <summary>
		 /// Returns the node-specific fragment, then a separator and the second fragment when its
		 /// markers exist. Either part may be empty; when neither is found the result is empty.
		 /// </summary>
		 [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public static string GetFlowNodeSqlTrigger(int NodeId, string strSql)
		{
			// Null or empty input short-circuits before any marker search.
			if (string.IsNullOrEmpty(strSql))
			{
				return "";
			}
			// The opening and closing markers embed NodeId, so each node gets its own delimited
			// block inside the same SQL text.
			string text = global::Resources2.StringTable.lMtlC009t(17930) + NodeId + global::Resources2.StringTable.lMtlC009t(17938);
			string text2 = global::Resources2.StringTable.lMtlC009t(17958) + NodeId + global::Resources2.StringTable.lMtlC009t(17968);
			string text4 = "";
			int i = strSql.IndexOf(text);
			int num = -1;
			if (i >= 0)
			{
				// Moves the start past the match by 4 plus the digit count of NodeId, not by
				// text.Length; for NodeId 12 that is 4 + 2 = 6 characters.
				i = i + 4 + NodeId.ToString().Length;
				// The closing marker is searched only after the start, so an earlier closing
				// marker cannot produce a negative length.
				num = strSql.IndexOf(text2, i);
				if (num >= 0)
				{
					text4 = strSql.Substring(i, num - i);
				}
			}
			// The second block's markers do not include NodeId, so the same block is found
			// whatever node is asked for.
			text = global::Resources2.StringTable.lMtlC009t(17984);
			i = strSql.IndexOf(text);
			if (i < 0)
			{
				// Without the second opening marker, only the node fragment is returned, which is
				// empty if that fragment was not found.
				return text4;
			}
			text2 = global::Resources2.StringTable.lMtlC009t(18010);
			num = -1;
			i = i + text.Length;
			num = strSql.IndexOf(text2, i);
			if (num < 0)
			{
				return text4;
			}
			// The separator is added even when text4 is empty, so a missing node block still
			// yields the separator followed by the second fragment.
			text4 = text4 + global::Resources2.StringTable.lMtlC009t(18034) + strSql.Substring(i, num - i);
			return text4;
		}

		 /// <summary>
		 /// Maps flow values to a new step record, with FirstManFlag always false.
		 /// </summary>
		 [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private Ixmefen.Model.WF_FlowRunPrcs BuildFlowRunPrcs(Dictionary<string, object> flowMsg)
		{
			Ixmefen.Model.WF_FlowRunPrcs wF_FlowRunPrcs = new Ixmefen.Model.WF_FlowRunPrcs();
			wF_FlowRunPrcs.FirstManFlag = false;
			// These lookups use the indexer without ContainsKey, so the keys must exist in
			// flowMsg, or Dictionary throws KeyNotFoundException.
			if (flowMsg[global::Resources2.StringTable.lMtlC009t(18040)] != null && Validator.IsValidInt(flowMsg[global::Resources2.StringTable.lMtlC009t(18056)].ToString().Trim()))
			{
				wF_FlowRunPrcs.FlowId = TypeConverter.StrToInt(flowMsg[global::Resources2.StringTable.lMtlC009t(18072)].ToString().Trim());
			}
			if (flowMsg[global::Resources2.StringTable.lMtlC009t(18088)] != null && Validator.IsValidInt(flowMsg[global::Resources2.StringTable.lMtlC009t(18104)].ToString().Trim()))
			{
				wF_FlowRunPrcs.NodeId = TypeConverter.StrToInt(flowMsg[global::Resources2.StringTable.lMtlC009t(18120)].ToString().Trim());
			}
			if (flowMsg[global::Resources2.StringTable.lMtlC009t(18136)] != null && Validator.IsValidInt(flowMsg[global::Resources2.StringTable.lMtlC009t(18150)].ToString().Trim()))
			{
				wF_FlowRunPrcs.RunId = TypeConverter.StrToInt(flowMsg[global::Resources2.StringTable.lMtlC009t(18164)].ToString().Trim());
			}
			if (flowMsg[global::Resources2.StringTable.lMtlC009t(18178)] != null && Validator.IsValidInt(flowMsg[global::Resources2.StringTable.lMtlC009t(18194)].ToString().Trim()))
			{
				wF_FlowRunPrcs.PrcsId = TypeConverter.StrToInt(flowMsg[global::Resources2.StringTable.lMtlC009t(18210)].ToString().Trim());
			}
			if (flowMsg[global::Resources2.StringTable.lMtlC009t(18226)] != null && Validator.IsValidInt(flowMsg[global::Resources2.StringTable.lMtlC009t(18254)].ToString().Trim()))
			{
				wF_FlowRunPrcs.BackToPrcsId = TypeConverter.StrToInt(flowMsg[global::Resources2.StringTable.lMtlC009t(18282)].ToString().Trim());
			}
			// IsPostNext is true when the value equals the first string exactly or, once
			// lowercased, equals the second; any other value, or null, gives false.
			if (flowMsg[global::Resources2.StringTable.lMtlC009t(18310)] != null && (flowMsg[global::Resources2.StringTable.lMtlC009t(18334)].ToString() == global::Resources2.StringTable.lMtlC009t(18358) || flowMsg[global::Resources2.StringTable.lMtlC009t(18364)].ToString().ToLower() == global::Resources2.StringTable.lMtlC009t(18388)))
			{
				wF_FlowRunPrcs.IsPostNext = true;
			}
			else
			{
				wF_FlowRunPrcs.IsPostNext = false;
			}
			// From here on, each key is checked with ContainsKey first, so these entries are
			// optional.
			if (flowMsg.ContainsKey(global::Resources2.StringTable.lMtlC009t(18400)) && flowMsg[global::Resources2.StringTable.lMtlC009t(18416)] != null && Validator.IsValidInt(flowMsg[global::Resources2.StringTable.lMtlC009t(18432)].ToString().Trim()))
			{
				wF_FlowRunPrcs.UserId = TypeConverter.StrToInt(flowMsg[global::Resources2.StringTable.lMtlC009t(18448)].ToString().Trim());
				// MainUserId starts out the same as UserId.
				wF_FlowRunPrcs.MainUserId = wF_FlowRunPrcs.UserId;
			}
			if (flowMsg.ContainsKey(global::Resources2.StringTable.lMtlC009t(18464)) && flowMsg[global::Resources2.StringTable.lMtlC009t(18488)] != null && Validator.IsValidInt(flowMsg[global::Resources2.StringTable.lMtlC009t(18512)].ToString().Trim()))
			{
				// NotifyType must pass the integer check but is stored as the trimmed string, not
				// converted.
				wF_FlowRunPrcs.NotifyType = flowMsg[global::Resources2.StringTable.lMtlC009t(18536)].ToString().Trim();
			}
			if (flowMsg.ContainsKey(global::Resources2.StringTable.lMtlC009t(18560)) && flowMsg[global::Resources2.StringTable.lMtlC009t(18584)] != null)
			{
				wF_FlowRunPrcs.NotifyMode = flowMsg[global::Resources2.StringTable.lMtlC009t(18608)].ToString().Trim();
			}
			if (flowMsg.ContainsKey(global::Resources2.StringTable.lMtlC009t(18632)) && flowMsg[global::Resources2.StringTable.lMtlC009t(18662)] != null)
			{
				wF_FlowRunPrcs.NotifyContent = flowMsg[global::Resources2.StringTable.lMtlC009t(18692)].ToString().Trim();
			}
			if (flowMsg.ContainsKey(global::Resources2.StringTable.lMtlC009t(18722)) && flowMsg[global::Resources2.StringTable.lMtlC009t(18742)] != null)
			{
				wF_FlowRunPrcs.UserName = flowMsg[global::Resources2.StringTable.lMtlC009t(18762)].ToString().Trim();
			}
			if (flowMsg.ContainsKey(global::Resources2.StringTable.lMtlC009t(18782)) && flowMsg[global::Resources2.StringTable.lMtlC009t(18800)] != null)
			{
				wF_FlowRunPrcs.DealIds = flowMsg[global::Resources2.StringTable.lMtlC009t(18818)].ToString().Trim();
			}
			if (flowMsg.ContainsKey(global::Resources2.StringTable.lMtlC009t(18836)) && flowMsg[global::Resources2.StringTable.lMtlC009t(18856)] != null)
			{
				wF_FlowRunPrcs.PrcsName = flowMsg[global::Resources2.StringTable.lMtlC009t(18876)].ToString().Trim();
			}
			// A missing, null or non-integer next-node value returns the record with NextNodeId
			// left at its default.
			if (!flowMsg.ContainsKey(global::Resources2.StringTable.lMtlC009t(18896)) || flowMsg[global::Resources2.StringTable.lMtlC009t(18920)] == null || !Validator.IsValidInt(flowMsg[global::Resources2.StringTable.lMtlC009t(18944)].ToString().Trim()))
			{
				return wF_FlowRunPrcs;
			}
			wF_FlowRunPrcs.NextNodeId = TypeConverter.StrToInt(flowMsg[global::Resources2.StringTable.lMtlC009t(18968)].ToString().Trim());
			return wF_FlowRunPrcs;
		}
	}
}
