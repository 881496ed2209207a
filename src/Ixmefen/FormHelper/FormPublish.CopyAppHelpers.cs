/*
 * Thin static adapters that take loosely typed `object` arguments, cast them to concrete types and
 * forward each call to a data-access, business-layer or common helper, or set or read one model
 * property. They supply the pieces used to copy a running app: fetching definition datasets by id
 * or entity id, walking and editing `DataSet` tables and rows, stamping ids and audit fields on
 * models, and adding or updating menu, entity, analysis, flow and table records. No state is kept
 * between calls. The only required order is the one the wrapped objects impose: models are changed
 * before `Add` or `Update` persists them, `BeginRowEdit` comes before `EndRowEdit`, and
 * `MoveEnumeratorNext` comes before `GetEnumeratorCurrent`. A wrong argument type fails with
 * `InvalidCastException` inside the helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.IO;

namespace Ixmefen.FormHelper
{

    public partial class FormPublish
    {
        /// <summary>
        /// `Peek` returns the next character as an int without consuming it, or -1 when the reader
        /// has nothing more to give.
        /// </summary>
        internal static int PeekCharacter(object reader)
        {
            return ((TextReader)reader).Peek();
        }

/// <summary>
/// 校验是否登录
/// </summary>
/// <returns></returns>
        internal static bool CheckLoggedIn()
        {
            // Returns the login check result unchanged, with no caching, so each call asks
            // `GalroliaHelper` again.
            return Ixmefen.Common.GalroliaHelper.IsLogined();
        }

        /// <summary>
        /// The argument must be a Ixmefen.Model.IxmefenReturn; any other type throws
        /// InvalidCastException here rather than at the caller, because every helper in this class
        /// takes object and casts inside.
        /// </summary>
        internal static bool CopyRunningAppFromReturn(object result, int oldMenuId)
        {
            // Passes `oldMenuId` through untouched; the bool is whatever `CopyRuningApp` reports.
            return CopyRuningApp((Ixmefen.Model.IxmefenReturn)result, oldMenuId);
        }

        internal static bool UpdateCopiedMenu(int oldId, int newId, int menuId)
        {
            // Goes straight to the DAL layer rather than BLL, keeping the `(oldId, newId, menuId)`
            // argument order.
            return Ixmefen.DAL.Ixmefen_Menu_Run.UpdateCopyedMenu(oldId, newId, menuId);
        }

        internal static bool UpdateCopiedEntity(int oldId, int newId, int menuId)
        {
            // Same shape as `UpdateCopiedMenu`, but for entity rows in the DAL layer.
            return Ixmefen.DAL.Ixmefen_Entity_Run.UpdateCopyedEntity(oldId, newId, menuId);
        }

        internal static object GetDbTableModel(int id, object fields)
        {
            // `fields` must be a string or null; the model comes back as `object` and is what the
            // `SetDbTable*` setters and `UpdateDbTable` expect.
            return Ixmefen.BLL.Ixmefen_DBTable_Run.GetModel(id, (string)fields);
        }

        /// <summary>
        /// Sets `SSystemId`, a separate property from `SystemId` (set by `SetDbTableSystemId`), so
        /// callers must choose the one they mean.
        /// </summary>
        internal static void SetDbTableSystemKey(object model, int value)
        {
            ((Ixmefen.Model.Ixmefen_DBTable_Run)model).SSystemId = value;
        }

        /// <summary>
        /// Sets `SDbTableId`, not `DBTableId`; `SetDbTableId` sets the latter.
        /// </summary>
        internal static void SetDbTableKey(object model, int value)
        {
            ((Ixmefen.Model.Ixmefen_DBTable_Run)model).SDbTableId = value;
        }

        /// <summary>
        /// This setter and the two after it only stamp edit metadata in memory; nothing is saved
        /// until `UpdateDbTable` is called with the same model.
        /// </summary>
        internal static void SetDbTableEditTime(object model, DateTime value)
        {
            ((Ixmefen.Model.Ixmefen_DBTable_Run)model).EditTime = value;
        }

        internal static void SetDbTableEditorId(object model, int value)
        {
            ((Ixmefen.Model.Ixmefen_DBTable_Run)model).EditorId = value;
        }

        /// <summary>
        /// `value` must be a string or null.
        /// </summary>
        internal static void SetDbTableEditor(object model, object value)
        {
            ((Ixmefen.Model.Ixmefen_DBTable_Run)model).Editor = (string)value;
        }

        internal static bool UpdateDbTable(object model, object option)
        {
            // Persists the model changed by the setters above; `option` is cast to string and the
            // BLL result is returned as is.
            return Ixmefen.BLL.Ixmefen_DBTable_Run.Update((Ixmefen.Model.Ixmefen_DBTable_Run)model, (string)option);
        }

        internal static object GetTreeModelByEntId(int entId, object fields)
        {
            // Looks the tree up by entity id, not by tree id.
            return Ixmefen.BLL.Ixmefen_Tree_Run.GetModel_byEntId(entId, (string)fields);
        }

        internal static void SetTreeSystemKey(object model, int value)
        {
            ((Ixmefen.Model.Ixmefen_Tree_Run)model).SSystemId = value;
        }

        /// <summary>
        /// Writes `STreeId`; the model is the one from `GetTreeModelByEntId`.
        /// </summary>
        internal static void SetTreeId2(object model, int value)
        {
            ((Ixmefen.Model.Ixmefen_Tree_Run)model).STreeId = value;
        }

        /// <summary>
        /// Edit-time and editor-id stamps for trees stay in memory until `UpdateTree`; unlike the
        /// table setters there is no editor-name setter for trees.
        /// </summary>
        internal static void SetTreeEditTime(object model, DateTime value)
        {
            ((Ixmefen.Model.Ixmefen_Tree_Run)model).EditTime = value;
        }

        internal static void SetTreeEditorId(object model, int value)
        {
            ((Ixmefen.Model.Ixmefen_Tree_Run)model).EditorId = value;
        }

        internal static bool UpdateTree(object model, object option)
        {
            // Saves the tree model and returns the BLL result.
            return Ixmefen.BLL.Ixmefen_Tree_Run.Update((Ixmefen.Model.Ixmefen_Tree_Run)model, (string)option);
        }

        internal static int GetReturnItemCount(object items)
        {
            // `items` must be exactly a `List` of `IxmefenReturnItem`; any other list type throws
            // on the cast.
            return ((List<Ixmefen.Model.IxmefenReturnItem>)items).Count;
        }

        /// <summary>
        /// `RemoveAt` shifts later items left, so a loop that removes while counting up skips one:
        /// removing index 1 of three moves the old index 2 to 1. Walking indexes downward avoids
        /// this, and an index outside 0 to `Count`-1 throws.
        /// </summary>
        internal static void RemoveReturnItemAt(object items, int index)
        {
            ((List<Ixmefen.Model.IxmefenReturnItem>)items).RemoveAt(index);
        }

        internal static object GetDataSetTables(object dataSet)
        {
            // Returned as `object` but really a `DataTableCollection`, which `GetTableAt` and
            // `GetCollectionCount` accept.
            return ((DataSet)dataSet).Tables;
        }

        internal static int GetCollectionCount(object collection)
        {
            // Casting to `InternalDataCollectionBase` lets one helper count both the tables from
            // `GetDataSetTables` and the rows from `GetTableRows`.
            return ((InternalDataCollectionBase)collection).Count;
        }

        internal static object GetTableAt(object tables, int index)
        {
            // Indexes by position; an index outside 0 to `Count`-1 throws.
            return ((DataTableCollection)tables)[index];
        }

        internal static object GetTableRows(object table)
        {
            // Returns the table's `DataRowCollection`, for `GetRowAt`, `GetCollectionCount` and
            // `GetCollectionEnumerator`.
            return ((DataTable)table).Rows;
        }

        /// <summary>
        /// Pair with `EndRowEdit`: values written by `SetRowValue` in between stay proposed until
        /// `EndEdit` commits them.
        /// </summary>
        internal static void BeginRowEdit(object row)
        {
            ((DataRow)row).BeginEdit();
        }

        internal static object GetRowAt(object rows, int index)
        {
            // Positional row access; out-of-range indexes throw.
            return ((DataRowCollection)rows)[index];
        }

        /// <summary>
        /// The column is found by name, so a name missing from the table throws rather than adding
        /// a column.
        /// </summary>
        internal static void SetRowValue(object row, object columnName, object value)
        {
            ((DataRow)row)[(string)columnName] = value;
        }

        /// <summary>
        /// Commits the values proposed since `BeginRowEdit`.
        /// </summary>
        internal static void EndRowEdit(object row)
        {
            ((DataRow)row).EndEdit();
        }

        internal static int AddMenu(object model, object option)
        {
            // Returns the int from the BLL `Add` call.
            return Ixmefen.BLL.Ixmefen_Menu_Run.Add((Ixmefen.Model.Ixmefen_Menu_Run)model, (string)option);
        }

        internal static object GetMenuPrivilegeDataSet(int menuId, object fields)
        {
            // Privilege rows are fetched by menu id.
            return Ixmefen.BLL.Ixmefen_MenuPrivilege.GetDataSet_byMenuId(menuId, (string)fields);
        }

        internal static object BuildCopyInsertCode(object tableName, object identityColumn, object data, bool IsIdentity)
        {
            // Casts each argument to the type `CopyRuningApp_CreateInsertCode` needs; `data` must
            // be a `DataSet` and the result comes back as `object`.
            return CopyRuningApp_CreateInsertCode((string)tableName, (string)identityColumn, (DataSet)data, IsIdentity);
        }

        internal static object ConcatThreeStrings(object first, object second, object third)
        {
            // Uses each argument's `ToString` and treats null as empty, so `("a", 5, null)` gives
            // "a5"; the result is typed `object`.
            return string.Concat(first, second, third);
        }

        internal static object QueryWithConnString(object sql, object connName)
        {
            // Runs `sql` through `Query_MyConnString`, with `connName` passed as the second
            // string.
            return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString((string)sql, (string)connName);
        }

        internal static object ConvertRowToEntity(object row)
        {
            // Builds an entity model from one row, for `GetEntityDbTableId`, `SetEntityDbTableId`
            // and `AddEntity`.
            return Ixmefen.BLL.Ixmefen_Entity_Run.ConvertToObj((DataRow)row);
        }

        internal static int GetEntityDbTableId(object model)
        {
            return ((Ixmefen.Model.Ixmefen_Entity_Run)model).DBTableId;
        }

        /// <summary>
        /// Rewrites the entity's `DBTableId` in memory only; `AddEntity` is what persists it.
        /// </summary>
        internal static void SetEntityDbTableId(object model, int value)
        {
            ((Ixmefen.Model.Ixmefen_Entity_Run)model).DBTableId = value;
        }

        internal static int AddEntity(object model, object option)
        {
            // Returns the int from the BLL `Add` call.
            return Ixmefen.BLL.Ixmefen_Entity_Run.Add((Ixmefen.Model.Ixmefen_Entity_Run)model, (string)option);
        }

        internal static string ConcatTwoStrings(object first, object second)
        {
            // Same null handling as `ConcatThreeStrings`, but typed as string.
            return string.Concat(first, second);
        }

        internal static object GetAjaxFormDataSet(int id, object fields)
        {
            // This lookup and those below through `GetFilterViewConditionDataSet` share one shape:
            // an int key and a string field list go straight to the matching BLL dataset query.
            return Ixmefen.BLL.Ixmefen_AjaxForm_Run.GetDataSet(id, (string)fields);
        }

        internal static object GetAjaxFormFieldDataSet(int id, object fields)
        {
            // `id` goes to the by-form entity-id query, so here it is an entity id, not a form id;
            // the same holds for the other `*FieldDataSet` helpers that use `_byForm_EntId` or
            // `_byReport_EntId`.
            return Ixmefen.BLL.Ixmefen_AjaxFormField_Run.GetDataSet_byForm_EntId(id, (string)fields);
        }

        internal static object GetDefaultFormFieldDataSet(int id, object fields)
        {
            return Ixmefen.BLL.Ixmefen_DefaultFormField_Run.GetDataSet_byForm_EntId(id, (string)fields);
        }

        internal static object GetSearchFormDataSet(int id, object fields)
        {
            return Ixmefen.BLL.Ixmefen_SearchForm_Run.GetDataSet(id, (string)fields);
        }

        internal static object GetSearchFormFieldDataSet(int id, object fields)
        {
            return Ixmefen.BLL.Ixmefen_SearchFormField_Run.GetDataSet_byForm_EntId(id, (string)fields);
        }

        internal static object GetListFormDataSet(int id, object fields)
        {
            return Ixmefen.BLL.Ixmefen_ListForm_Run.GetDataSet(id, (string)fields);
        }

        internal static object GetListFormFieldDataSet(int id, object fields)
        {
            return Ixmefen.BLL.Ixmefen_ListFormField_Run.GetDataSet_byForm_EntId(id, (string)fields);
        }

        internal static object GetBrowseReportDataSet(int id, object fields)
        {
            return Ixmefen.BLL.Ixmefen_BrowseReport_Run.GetDataSet(id, (string)fields);
        }

        internal static object GetBrowseReportFieldDataSet(int id, object fields)
        {
            // Report field lookups use the by-report entity-id query.
            return Ixmefen.BLL.Ixmefen_BrowseReportField_Run.GetDataSet_byReport_EntId(id, (string)fields);
        }

        internal static object GetDefaultBrowseDataSet(int id, object fields)
        {
            return Ixmefen.BLL.Ixmefen_DefaultBrowse_Run.GetDataSet(id, (string)fields);
        }

        internal static object GetDefaultBrowseFieldDataSet(int id, object fields)
        {
            return Ixmefen.BLL.Ixmefen_DefaultBrowseField_Run.GetDataSet_byReport_EntId(id, (string)fields);
        }

        internal static object GetListReportDataSet(int id, object fields)
        {
            return Ixmefen.BLL.Ixmefen_ListReport_Run.GetDataSet(id, (string)fields);
        }

        internal static object GetImageSummaryListDataSet(int id, object fields)
        {
            return Ixmefen.BLL.Ixmefen_ImgSummyList_Run.GetDataSet(id, (string)fields);
        }

        internal static object GetTitleListDataSet(int id, object fields)
        {
            return Ixmefen.BLL.Ixmefen_TitleList_Run.GetDataSet(id, (string)fields);
        }

        internal static object GetTitleListFieldDataSet(int id, object fields)
        {
            return Ixmefen.BLL.Ixmefen_TitleListField_Run.GetDataSet_byReport_EntId(id, (string)fields);
        }

        internal static object GetSummaryListDataSet(int id, object fields)
        {
            return Ixmefen.BLL.Ixmefen_SummaryList_Run.GetDataSet(id, (string)fields);
        }

        internal static object GetSummaryListFieldDataSet(int id, object fields)
        {
            return Ixmefen.BLL.Ixmefen_SummaryListField_Run.GetDataSet_byReport_EntId(id, (string)fields);
        }

        internal static object GetBlockListDataSet(int id, object fields)
        {
            return Ixmefen.BLL.Ixmefen_BlockList_Run.GetDataSet(id, (string)fields);
        }

        internal static object GetGroupInterfaceDataSet(int id, object fields)
        {
            return Ixmefen.BLL.Ixmefen_GroupInterface_Run.GetDataSet(id, (string)fields);
        }

        internal static object GetGroupInterfaceFieldDataSet(int id, object fields)
        {
            return Ixmefen.BLL.Ixmefen_GroupInterfaceField_Run.GetDataSet_byReport_EntId(id, (string)fields);
        }

        internal static object GetGroupReportDataSet(int id, object fields)
        {
            return Ixmefen.BLL.Ixmefen_GroupReport_Run.GetDataSet(id, (string)fields);
        }

        internal static object GetGroupReportFieldDataSet(int id, object fields)
        {
            return Ixmefen.BLL.Ixmefen_GroupReportField_Run.GetDataSet_byReport_EntId(id, (string)fields);
        }

        internal static object GetCrossReportDataSet(int id, object fields)
        {
            return Ixmefen.BLL.Ixmefen_CrossReport_Run.GetDataSet(id, (string)fields);
        }

        internal static object GetOutputDataSet(int id, object fields)
        {
            return Ixmefen.BLL.Ixmefen_OutPut_Run.GetDataSet(id, (string)fields);
        }

        internal static object GetOutputFieldDataSet(int id, object fields)
        {
            return Ixmefen.BLL.Ixmefen_OutPutField_Run.GetDataSet_byReport_EntId(id, (string)fields);
        }

        internal static object GetFilterViewDataSet(int id, object fields)
        {
            return Ixmefen.BLL.Ixmefen_FilterView_Run.GetDataSet(id, (string)fields);
        }

        internal static object GetFilterViewConditionDataSet(int entId, object fields)
        {
            // Condition rows are fetched by entity id.
            return Ixmefen.BLL.Ixmefen_FilterViewCondition_Run.GetDataSet_byEntId(entId, (string)fields);
        }

        internal static object GetRowValue(object row, object columnName)
        {
            // Returns the raw cell, which is `DBNull.Value` rather than null for a database null.
            return ((DataRow)row)[(string)columnName];
        }

        internal static int ExecuteScalarWithConn(object sql, object connName)
        {
            // The conn-name overload of `ExecuteScalar` yields an int here.
            return Ixmefen.DBUtility.DbHelperSQL.ExecuteScalar((string)sql, (string)connName);
        }

        internal static object GetAnalysisDataSetByEntId(int entId, object fields)
        {
            return Ixmefen.BLL.Ixmefen_Analysis.GetDataSet_byEntId(entId, (string)fields);
        }

        /// <summary>
        /// Valid only after `MoveEnumeratorNext` has returned true; before the first move or after
        /// the end, `Current` has no defined value.
        /// </summary>
        internal static object GetEnumeratorCurrent(object enumerator)
        {
            return ((IEnumerator)enumerator).Current;
        }

        internal static object RemoveUnsafeSqlValue(object value)
        {
            // Forwards the string to `GalroliaHelper` and returns its result as `object`.
            return Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue((string)value);
        }

        internal static object ConvertRowToAnalysis(object row)
        {
            // Builds an analysis model from a row, which the `SetAnalysis*` helpers and
            // `AddAnalysis` work on.
            return Ixmefen.BLL.Ixmefen_Analysis.ConvertToObj((DataRow)row);
        }

        internal static void SetAnalysisId(object model, int value)
        {
            ((Ixmefen.Model.Ixmefen_Analysis)model).AnalysisId = value;
        }

        /// <summary>
        /// Sets the analysis's entity id in memory; persistence happens in `AddAnalysis`.
        /// </summary>
        internal static void SetAnalysisEntId(object model, int value)
        {
            ((Ixmefen.Model.Ixmefen_Analysis)model).EntId = value;
        }

        internal static void SetAnalysisCreateTime(object model, DateTime value)
        {
            ((Ixmefen.Model.Ixmefen_Analysis)model).CreateTime = value;
        }

        internal static void SetAnalysisCreator(object model, object value)
        {
            ((Ixmefen.Model.Ixmefen_Analysis)model).Creator = (string)value;
        }

        internal static object ExecuteScalarSingle(object sql)
        {
            // Unlike `ExecuteScalarWithConn`, this takes no connection name and returns the scalar
            // as `object`.
            return Ixmefen.DBUtility.DbHelperSQL.ExecuteScalar1((string)sql);
        }

        internal static void SetAnalysisNo(object model, object value)
        {
            ((Ixmefen.Model.Ixmefen_Analysis)model).AnalysisNo = (string)value;
        }

        internal static int AddAnalysis(object model, object option)
        {
            // Inserts the model built by the setters above and returns the BLL int.
            return Ixmefen.BLL.Ixmefen_Analysis.Add((Ixmefen.Model.Ixmefen_Analysis)model, (string)option);
        }

        internal static object GetAnalysisChartDataSet(int analysisId, object fields)
        {
            // Chart, condition and field lookups for an analysis are all keyed by analysis id.
            return Ixmefen.BLL.Ixmefen_Analysis_Chart.GetDataSet_byAnalysisId(analysisId, (string)fields);
        }

        internal static object GetAnalysisConditionDataSet(int analysisId, object fields)
        {
            return Ixmefen.BLL.Ixmefen_Analysis_Condition.GetDataSet_byAnalysisId(analysisId, (string)fields);
        }

        internal static int GetAnalysisId(object model)
        {
            // Reads the id back from the model after it has been set or added.
            return ((Ixmefen.Model.Ixmefen_Analysis)model).AnalysisId;
        }

        internal static object GetAnalysisNo(object model)
        {
            return ((Ixmefen.Model.Ixmefen_Analysis)model).AnalysisNo;
        }

        internal static object GetAnalysisFieldDataSet(int analysisId, object fields)
        {
            return Ixmefen.BLL.Ixmefen_Analysis_Field.GetDataSet_byAnalysisId(analysisId, (string)fields);
        }

        internal static void DisposeObject(object value)
        {
            ((IDisposable)value).Dispose();
        }

        internal static object GetFlowTypeDataSet(int id, object fields)
        {
            // Flow types are fetched by id with a string field list, then turned into models by
            // `ConvertRowToFlowType`.
            return Ixmefen.BLL.WF_FlowType.GetDataSet(id, (string)fields);
        }

        internal static object ConvertRowToFlowType(object row)
        {
            return Ixmefen.BLL.WF_FlowType.ConvertToObj((DataRow)row);
        }

        internal static void SetFlowTypeId(object model, int value)
        {
            ((Ixmefen.Model.WF_FlowType)model).FlowId = value;
        }

        internal static void SetFlowTypeEntId(object model, int value)
        {
            ((Ixmefen.Model.WF_FlowType)model).EntId = value;
        }

        /// <summary>
        /// Persists a flow type whose id and entity id have been set; the int comes from BLL `Add`.
        /// </summary>
        internal static int AddFlowType(object model, object option)
        {
            return Ixmefen.BLL.WF_FlowType.Add((Ixmefen.Model.WF_FlowType)model, (string)option);
        }

        internal static void SetFlowTypeCreateTime(object model, DateTime value)
        {
            ((Ixmefen.Model.WF_FlowType)model).CreateTime = value;
        }

        internal static int GetFlowTypeId(object model)
        {
            return ((Ixmefen.Model.WF_FlowType)model).FlowId;
        }

        internal static object GetCollectionEnumerator(object collection)
        {
            // Enumerates rows or tables; step it with `MoveEnumeratorNext`, read with
            // `GetEnumeratorCurrent`, and do not change the collection while walking it.
            return ((InternalDataCollectionBase)collection).GetEnumerator();
        }

        internal static object GetFlowTypePrivilegeDataSet(int flowId, object fields)
        {
            return Ixmefen.BLL.WF_FlowTypePrivilege.GetDataSet_byFlowId(flowId, (string)fields);
        }

        internal static object GetFlowNodeDataSet(int flowId, object fields)
        {
            // Flow nodes are fetched by flow id; the `SetFlowNode*` setters then rebind each node
            // model before `AddFlowNode`.
            return Ixmefen.BLL.WF_FlowNode.GetDataSet_byFlowId(flowId, (string)fields);
        }

        internal static void SetFlowNodeFlowId(object model, int value)
        {
            ((Ixmefen.Model.WF_FlowNode)model).FlowId = value;
        }

        internal static void SetFlowNodeEntId(object model, int value)
        {
            ((Ixmefen.Model.WF_FlowNode)model).EntId = value;
        }

        internal static void SetFlowNodeId(object model, int value)
        {
            ((Ixmefen.Model.WF_FlowNode)model).NodeId = value;
        }

        internal static int AddFlowNode(object model, object option)
        {
            // Returns the int from BLL `Add`.
            return Ixmefen.BLL.WF_FlowNode.Add((Ixmefen.Model.WF_FlowNode)model, (string)option);
        }

        internal static int GetFlowNodeId(object model)
        {
            return ((Ixmefen.Model.WF_FlowNode)model).NodeId;
        }

        internal static object GetNodeConditionDataSet(int nodeId, object fields)
        {
            // Node conditions are keyed by node id.
            return Ixmefen.BLL.WF_NodeCondition.GetDataSet_byNodeId(nodeId, (string)fields);
        }

        internal static bool MoveEnumeratorNext(object enumerator)
        {
            // Returns false once the collection is exhausted; `GetEnumeratorCurrent` may only be
            // used after a true result.
            return ((IEnumerator)enumerator).MoveNext();
        }

        internal static int GetStringBuilderLength(object builder)
        {
            // Length in characters, so 0 means nothing has been appended yet.
            return ((StringBuilder)builder).Length;
        }

        internal static void SetDbTableSystemId(object model, int value)
        {
            ((Ixmefen.Model.Ixmefen_DBTable_Run)model).SystemId = value;
        }

        internal static void SetDbTableId(object model, int value)
        {
            ((Ixmefen.Model.Ixmefen_DBTable_Run)model).DBTableId = value;
        }

        internal static void SetDbTableCreateTime(object model, DateTime value)
        {
            ((Ixmefen.Model.Ixmefen_DBTable_Run)model).CreateTime = value;
        }

        internal static void SetDbTableCreatorId(object model, int value)
        {
            ((Ixmefen.Model.Ixmefen_DBTable_Run)model).CreatorId = value;
        }
    }
}
