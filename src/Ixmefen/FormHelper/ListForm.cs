/*
 * Builds the HTML body and head scripts for a list-style form from field metadata and from data
 * that is either supplied by the caller or queried here page by page. The Create_AjaxForm
 * overloads call Create_ListForm, which fills five script and style builders plus the body
 * builder, and then join those builders into a head block in a fixed order. The shorter
 * Create_ListForm overloads only supply defaults (null filters, a null DataSet, a record count of
 * -1, a null parameter list), and each ends in the longest overload. That overload checks its
 * input and runs the paged query when no data was passed. It then walks the field list grouped by
 * TableIndex and wraps the per-entity buffers in outer markup keyed by the control prefix and
 * entity id. Output goes into StringBuilders passed by ref, so callers read those builders rather
 * than rely on the bool results.
 */
using System;
using System.Text;
using System.Data;
using System.Web.UI.WebControls;

using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.BLL;
using Ixmefen.ReportHelper;
using Ixmefen.Common.Generic;
using System.Windows.Forms;


namespace Ixmefen.FormHelper
{
    using Ixmefen_Entity_Run = Ixmefen.Model.Ixmefen_Entity_Run;
  /// <summary>
  /// Generic over the field and form metadata types. Every member shown is static, so no instance
  /// state is shared between calls, and each call works only through its arguments and the session
  /// user.
  /// </summary>
  public class ListForm<Field,Form> : AjaxFormBase<Field, Form> where Form:IForm_Run    where Field :IFormField_Run      
    {
    /// <summary>
    /// Passes a null SQL parameter list to the overload below and returns the head builder it
    /// produces; strFormHtml receives the body.
    /// </summary>
    public static System.Text.StringBuilder Create_AjaxForm(int CurEntId, ref   Form    FormObj
    , ref    List<Field  >      FormEntFieldViewList
    , string MKeyFieldValue
    , string ViewOptionIds
    , string ConditionFromLeftTree
    , string OtherCondition
    , string SearchArea
    , int PageSize
    , int CurrentPage
      , ref StringBuilder  strFormHead
      , ref StringBuilder  strFormHtml
        , bool CheckPower
    , string CtrlPrex
  )
    {
      List<SqlParam> sqlParamList = null;

      var ret = Create_AjaxForm(CurEntId, ref FormObj
          , ref FormEntFieldViewList
     , MKeyFieldValue
     , ViewOptionIds
      , ConditionFromLeftTree
      , OtherCondition

      , SearchArea
      , PageSize
      , CurrentPage
      , ref sqlParamList
      , ref strFormHead
      , ref strFormHtml
        , CheckPower
    , CtrlPrex
    );

      return ret;
    }

    /// <summary>
    /// Runs Create_ListForm into five fresh builders, then joins them into strFormHead around
    /// string-table fragments. The bool from Create_ListForm is not checked, so after an early
    /// false return the head is still assembled from empty builders. In that case strFormHtml may
    /// hold only a message, or nothing.
    /// </summary>
    public static System.Text.StringBuilder Create_AjaxForm(int CurEntId, ref  Form FormObj
      , ref    List<Field   >      FormEntFieldViewList
     , string MKeyFieldValue
     , string ViewOptionIds
     , string ConditionFromLeftTree
     , string OtherCondition
     , string SearchArea
     , int PageSize
     , int CurrentPage
      , ref     List<SqlParam   >      sqlParamList
      , ref StringBuilder   strFormHead
      , ref StringBuilder  strFormHtml
        , bool CheckPower
    , string CtrlPrex
  )
    {
      // Null head or body builders are replaced so that the ref callers get usable builders back;
      // builders that already exist are appended to, not cleared.
      if (strFormHead == null)
        strFormHead = new System.Text.StringBuilder();
      if (strFormHtml == null)
        strFormHtml = new System.Text.StringBuilder();

      // Local builders that the list-form builder fills; only their joined text reaches the
      // caller, through strFormHead.
      StringBuilder  sb_JS_Public = new StringBuilder();
      StringBuilder  sb_JS_InitForm = new StringBuilder();
      StringBuilder  sb_JS_Other = new StringBuilder();
      StringBuilder  sb_DIY_JsCss = new StringBuilder();
      StringBuilder  sb_DIY_JsCss2 = new StringBuilder();


      Create_ListForm(CurEntId, ref FormObj
          , ref FormEntFieldViewList
     , MKeyFieldValue
     , ViewOptionIds
      , ConditionFromLeftTree
      , OtherCondition

      , SearchArea
      , PageSize
      , CurrentPage
      , ref sqlParamList
      , ref sb_JS_Public
      ,ref sb_JS_InitForm
      , ref sb_JS_Other
      , ref sb_DIY_JsCss
      , ref sb_DIY_JsCss2
      , ref strFormHtml
        , CheckPower
    , CtrlPrex
    );

      // DIY_JsCss is emitted first and DIY_JsCss2 last, so the form definition's custom CSS/JS
      // encloses the generated script blocks.
      strFormHead.Append(sb_DIY_JsCss.ToString() + Resources2.StringTable.GetString(29222));
      // Create_ListForm replaces an empty prefix only in its own copy, so the same fc prefix is
      // applied here to keep the head ids in line with the body.
      if (CtrlPrex == null || CtrlPrex == "")
      {
        CtrlPrex = Ixmefen.Model.CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.fc);
      }
      // The fragment is keyed by the trimmed prefix followed directly by the entity id; for
      // example, a prefix of ab with entity 12 gives ab12.
      strFormHead.Append(string.Concat(Resources2.StringTable.GetString(29230), CtrlPrex.Trim(), CurEntId, Resources2.StringTable.GetString(29354)));
      strFormHead.Append(sb_JS_Public.ToString() + Resources2.StringTable.GetString(29366));
      strFormHead.Append(Resources2.StringTable.GetString(29374));
      strFormHead.Append(Resources2.StringTable.GetString(29434));
      strFormHead.Append(Resources2.StringTable.GetString(29446));
      strFormHead.Append(Resources2.StringTable.GetString(29454));
      // Public, init and other script blocks follow in this order, each with its own closing
      // fragment from the string table; reordering these appends changes their order in the
      // emitted head.
      strFormHead.Append(sb_JS_InitForm.ToString() + Resources2.StringTable.GetString(29470));
      strFormHead.Append(Resources2.StringTable.GetString(29478));
      strFormHead.Append(Resources2.StringTable.GetString(29486));
      strFormHead.Append(Resources2.StringTable.GetString(29514));
      strFormHead.Append(Resources2.StringTable.GetString(29522));
      strFormHead.Append(Resources2.StringTable.GetString(29530));
      strFormHead.Append(sb_JS_Other.ToString() + Resources2.StringTable.GetString(29544));
      strFormHead.Append(Resources2.StringTable.GetString(29552));
      strFormHead.Append(sb_DIY_JsCss2.ToString());

      return strFormHead;
    }

    /// <summary>
    /// Same head assembly as the overload above, but for data the caller has already loaded. The
    /// DataSet and the total record count go straight into Create_ListForm, which skips its own
    /// query when the DataSet holds at least one table. This overload draws its fragments from a
    /// separate range of string-table entries, in the same slot order.
    /// </summary>
    public static System.Text.StringBuilder Create_AjaxForm(int CurEntId, ref  Form FormObj
      , ref    List<Field   >      FormEntFieldViewList
       , ref  DataSet ds_FormData
    , int AllRecordCount
    , int PageSize
    , int CurrentPage
      , ref   StringBuilder  strFormHead
      , ref   StringBuilder  strFormHtml
        , bool CheckPower
    , string CtrlPrex
  )
    {
      if (strFormHead == null)
        strFormHead = new System.Text.StringBuilder();
      if (strFormHtml == null)
        strFormHtml = new System.Text.StringBuilder();

      StringBuilder  sb_JS_Public = new StringBuilder();
      StringBuilder  sb_JS_InitForm = new StringBuilder();
      StringBuilder  sb_JS_Other = new StringBuilder();
      StringBuilder  sb_DIY_JsCss = new StringBuilder();
      StringBuilder  sb_DIY_JsCss2 = new StringBuilder();

      Create_ListForm(CurEntId, ref FormObj
        , ref FormEntFieldViewList
        , ref ds_FormData
        , AllRecordCount
      , PageSize
      , CurrentPage
      , ref sb_JS_Public
      , ref sb_JS_InitForm
      , ref sb_JS_Other
      , ref sb_DIY_JsCss
      , ref sb_DIY_JsCss2
      , ref strFormHtml
        , CheckPower
      , CtrlPrex
    );

      strFormHead.Append(sb_DIY_JsCss.ToString() + Resources2.StringTable.GetString(29576));
      if (CtrlPrex == null || CtrlPrex == "")
      {
        CtrlPrex = Ixmefen.Model.CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.fc);
      }
      strFormHead.Append(string.Concat(Resources2.StringTable.GetString(29584), CtrlPrex.Trim(), CurEntId, Resources2.StringTable.GetString(29708)));
      strFormHead.Append(sb_JS_Public.ToString() + Resources2.StringTable.GetString(29720));
      strFormHead.Append(Resources2.StringTable.GetString(29728));
      strFormHead.Append(Resources2.StringTable.GetString(29788));
      strFormHead.Append(Resources2.StringTable.GetString(29800));
      strFormHead.Append(Resources2.StringTable.GetString(29808));
      strFormHead.Append(sb_JS_InitForm.ToString() + Resources2.StringTable.GetString(29824));
      strFormHead.Append(Resources2.StringTable.GetString(29832));
      strFormHead.Append(Resources2.StringTable.GetString(29840));
      strFormHead.Append(Resources2.StringTable.GetString(29868));
      strFormHead.Append(Resources2.StringTable.GetString(29876));
      strFormHead.Append(Resources2.StringTable.GetString(29884));
      strFormHead.Append(sb_JS_Other.ToString() + Resources2.StringTable.GetString(29898));
      strFormHead.Append(Resources2.StringTable.GetString(29906));
      strFormHead.Append(sb_DIY_JsCss2.ToString());

      return strFormHead;
    }

    /// <summary>
    /// For callers with no parameter list and no preloaded data: passes a null DataSet and a record
    /// count of -1, so the core overload always runs the query and replaces the -1 with the real
    /// count.
    /// </summary>
    public static bool Create_ListForm(int CurEntId, ref  Form FormObj
      , ref    List <Field>     FormEntFieldViewList
       , string MKeyFieldValue
      , string ViewOptionIds
     , string ConditionFromLeftTree
      , string OtherCondition
      , string SearchArea
      , int PageSize
      , int CurrentPage
      , ref StringBuilder  JS_Public
      , ref StringBuilder JS_InitForm
      , ref StringBuilder JS_Other
      , ref StringBuilder DIY_JsCss
      , ref StringBuilder DIY_JsCss2
      , ref StringBuilder strFormHtml
        , bool CheckPower
    , string CtrlPrex
  )
    {
      DataSet ds_FormData = null;
      List<SqlParam> sqlParamList = null;

      var ret = Create_ListForm(CurEntId, ref FormObj
        , ref FormEntFieldViewList
        , ref ds_FormData
        , -1
         , MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea
         , PageSize
      , CurrentPage
      , ref sqlParamList
      , ref JS_Public
      , ref JS_InitForm
      , ref JS_Other
      , ref DIY_JsCss
        , ref DIY_JsCss2
        , ref strFormHtml
        , CheckPower
    , CtrlPrex
    );

      return ret;

    }

    /// <summary>
    /// Same as above, but forwards the caller's SQL parameter list, which the core overload
    /// attaches to its SqlCondition before it substitutes search-form parameters into the loading
    /// SQL.
    /// </summary>
    public static bool Create_ListForm(int CurEntId, ref  Form FormObj
      , ref    List <Field>    FormEntFieldViewList
    , string MKeyFieldValue
      , string ViewOptionIds
     , string ConditionFromLeftTree
      , string OtherCondition
      , string SearchArea
      , int PageSize
      , int CurrentPage
      , ref List<SqlParam> sqlParamList
      , ref StringBuilder  JS_Public
      , ref StringBuilder JS_InitForm
      , ref StringBuilder JS_Other
      , ref StringBuilder DIY_JsCss
        , ref StringBuilder DIY_JsCss2
      , ref StringBuilder strFormHtml
        , bool CheckPower
    , string CtrlPrex
  )
    {
      DataSet ds_FormData = null;
      var ret = Create_ListForm(CurEntId, ref FormObj
        , ref FormEntFieldViewList
      , ref ds_FormData
        , -1
      , MKeyFieldValue
        ,ViewOptionIds
        ,ConditionFromLeftTree
        , OtherCondition
        ,SearchArea
        , PageSize
        , CurrentPage
      , ref sqlParamList
       , ref JS_Public
      , ref JS_InitForm
      , ref JS_Other
      , ref DIY_JsCss
        , ref DIY_JsCss2
        , ref strFormHtml
        , CheckPower
    , CtrlPrex
  );

      return ret;

    }

    /// <summary>
    /// For data that is already loaded: all five filter strings go through as null, the caller's
    /// DataSet and AllRecordCount are used as given, and the parameter list is null.
    /// </summary>
    public static bool Create_ListForm(int CurEntId, ref  Form FormObj
      , ref    List <Field>     FormEntFieldViewList
    , ref  DataSet ds_FormData
    , int AllRecordCount
    , int PageSize
    , int CurrentPage
      , ref StringBuilder JS_Public
      , ref StringBuilder JS_InitForm
      , ref StringBuilder JS_Other
      , ref StringBuilder DIY_JsCss
      , ref StringBuilder DIY_JsCss2
      , ref StringBuilder strFormHtml
        , bool CheckPower
    , string CtrlPrex
  )
    {
      List<SqlParam> sqlParamList = null;
      var ret = Create_ListForm(CurEntId, ref FormObj
        , ref FormEntFieldViewList
        , ref ds_FormData
        , AllRecordCount
       , null
        , null
        , null
        , null
        , null
      , PageSize
      , CurrentPage
      , ref sqlParamList
      , ref JS_Public
      , ref JS_InitForm
      , ref JS_Other
      , ref DIY_JsCss
        , ref DIY_JsCss2
        , ref strFormHtml
        , CheckPower
      , CtrlPrex
        );
      return ret;
    }
    /// <summary>
    /// Same as above, with the caller's parameter list; the list only matters when the DataSet is
    /// null or has no tables, because only then is a query built.
    /// </summary>
    public static bool Create_ListForm(int CurEntId, ref  Form FormObj
      , ref    List <Field>     FormEntFieldViewList
     , ref  DataSet ds_FormData
    , int AllRecordCount
    , int PageSize
    , int CurrentPage
      , ref  List<SqlParam> sqlParamList
      , ref StringBuilder JS_Public
      , ref StringBuilder JS_InitForm
      , ref StringBuilder JS_Other
      , ref StringBuilder DIY_JsCss
      , ref StringBuilder DIY_JsCss2
      , ref StringBuilder strFormHtml
        , bool CheckPower
    , string CtrlPrex
  )
    {
      var ret = Create_ListForm(CurEntId, ref FormObj
        , ref FormEntFieldViewList
        , ref ds_FormData
        , AllRecordCount
       , null
        , null
        , null
        , null
        , null
      , PageSize
      , CurrentPage
      , ref sqlParamList
      , ref JS_Public
      , ref JS_InitForm
      , ref JS_Other
      , ref DIY_JsCss
        , ref DIY_JsCss2
        , ref strFormHtml
        , CheckPower
      , CtrlPrex
  );
      return ret;
    }

    /// <summary>
    /// ====== 一切表单本质都是列表,添加或修改,也是直接给定ID条件的列表--不需要按某个字段判断匹配后创建表单
    /// </summary>
    public static bool Create_ListForm(int CurEntId, ref  Form FormObj
      , ref    List <Field>     FormEntFieldViewList
     , ref  DataSet ds_FormData
    , int AllRecordCount
    , string MKeyFieldValue
      , string ViewOptionIds
     , string ConditionFromLeftTree
      , string OtherCondition
      , string SearchArea
      , int PageSize
      , int CurrentPage
      ,ref  List <SqlParam>        sqlParamList
      , ref StringBuilder JS_Public
      , ref StringBuilder JS_InitForm
      , ref StringBuilder JS_Other
      , ref StringBuilder DIY_JsCss
        , ref StringBuilder DIY_JsCss2
      , ref StringBuilder strFormHtml
        , bool CheckPower
    , string CtrlPrex
  )
    {
      // Returns false when the entity id is below 1, when the session has no user name, or when no
      // connection string resolves; that last case also appends a string-table message to
      // strFormHtml. Returns true with nothing written when the field list is empty. Otherwise it
      // appends to strFormHtml and the five script/style builders and never clears them.
      if (CurEntId < 1)
      {
        return false;
      }

      // The readonly flag derived from ShowMode and ForceEdit goes to GetFormAllCtrlValue and to
      // the AJAX control builder in the loop.
      bool IsReadonly = false;
      int ShowMode = 1;
      bool ForceEdit = false;

      // Page size falls back first to the form's own PageSize and then to 20. A request of 0 with
      // a form PageSize of 0 ends as 20, while 0 with a form PageSize of 50 ends as 50. Pages
      // below 1 become page 1.
      if (PageSize < 1)
      {
        PageSize = FormObj.PageSize;
      }
      if (PageSize < 1)
      {
        PageSize = 20;
      }
      if (CurrentPage < 1)
      {
        CurrentPage = 1;
      }

      if (ShowMode == 2 || ShowMode == 3)
      {
        IsReadonly = true;
      }
      if (ForceEdit)
      {
        IsReadonly = false;
      }

      string CurUserName = Ixmefen.BLL.UtilsBLL.GetUserName_FromSession();
      if (CurUserName == null || CurUserName.Trim() == "")
      {
        return false;
      }

      // Ids in the generated markup and script are built from this prefix plus an entity id, so
      // the prefix is settled before any output is written.
      if (CtrlPrex == null || CtrlPrex == "")
      {
        CtrlPrex = Ixmefen.Model.CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.fc);
      }

      if (FormEntFieldViewList.Count < 1)
      {
        return true;
      }

      // Starts from the form's stored drop-down markup. The control drop-downs and per-entity
      // wrappers are appended after it, and an outer wrapper is inserted in front of it near the
      // end.
      StringBuilder Div_DropDownHtml = new StringBuilder();
      Div_DropDownHtml.Append(FormObj.DropDownHtml);

      // Collects auto-control script from the AJAX control builder; it reaches JS_InitForm only
      // after the form's own AutoInitJs.
      StringBuilder JS_AutoCtrl = new StringBuilder();

      // The connection comes from the entity's DBConnectId as mapped by GetDbConnectId. If the
      // cache returns null for FormObj.EntId, the DBConnectId read throws NullReferenceException.
      Ixmefen_Entity_Run entity = Ixmefen.BLL.Cache.GetEntity(FormObj.EntId);
      int dbConnectId = Ixmefen.BLL.GalroliaHelper.GetDbConnectId(entity.DBConnectId);
      string connectionString = ConnectString.GetConnectionString(dbConnectId);
      if (connectionString == null)
      {
        strFormHtml.Append(Resources2.StringTable.GetString(29930));
        return false;
      }

      string keyFieldValue = MKeyFieldValue;
      string keyFieldName = "";

      Field formEntFieldView = default(Field);
      FormCtrlValueClass ctrlValue = null;
      Dictionary<string, FormCtrlValueClass> ctrlValues = new Dictionary<string, FormCtrlValueClass>();
      // These maps are keyed by entity id, and this method adds only FormObj.EntId to them. Every
      // lookup below by a field's EntId therefore expects that same id and throws
      // KeyNotFoundException for any other.
      Dictionary<int, Dictionary<string, FormCtrlValueClass>> dic_CtrlValues = new Dictionary<int, Dictionary<string, FormCtrlValueClass>>();
      Dictionary<int, FormDataJson> dic_FormDataJson = new Dictionary<int, FormDataJson>();

      // Separator placed after each sheet control in dic_html and at each control's slot in
      // dic_Layout; see the sheet branch in the loop.
      string strSplit = Resources2.StringTable.GetString(30028);

      StringBuilder JS_Child = new StringBuilder();
      StringBuilder JS_Entity = new StringBuilder();

      // Per-entity buffers for sheet-style sub-sections, holding drop-down markup, layout markup
      // and control markup. They are filled in the field loop and wrapped per entity in the
      // EntIdList loop after it.
      Dictionary<int, StringBuilder> dic_html_drop = new Dictionary<int, StringBuilder>();
      Dictionary<int, StringBuilder> dic_Layout = new Dictionary<int, StringBuilder>();
      Dictionary<int, StringBuilder> dic_html = new Dictionary<int, StringBuilder>();

      // EntIdList fixes the order in which the per-entity buffers are emitted; here it holds only
      // FormObj.EntId.
      List<int> EntIdList = new List<int>();
      Dictionary<int, int> dic_RecordCount = new Dictionary<int, int>();
      int EntId = -1;

      List<FormDSourceListClass> FormDataSourceList = null;
      string triggerMsg = null;
      string loadingSql = null;

      // The key field name is looked up for FormObj.EntId. When none is found it stays empty, and
      // it is passed trimmed to the JSON builder.
      Dictionary<int, EntityKeyField> keyField = FormCommonHelper.GetKeyMsgs(FormObj.EntId, FormObj.OtherMsg);
      if (keyField != null && keyField.ContainsKey(FormObj.EntId))
      {
        keyFieldName = keyField[FormObj.EntId].KeyField;
      }

      // Registers the form's entity in each per-entity map before the loop, so lookups for fields
      // of this entity find their buffers.
      EntId = FormObj.EntId;
      EntIdList.Add(EntId);
      dic_html_drop.Add(EntId, new StringBuilder());
      dic_Layout.Add(EntId, new StringBuilder());
      dic_html.Add(EntId, new StringBuilder());

      // The query runs only when the caller passed no DataSet or one without tables. A DataSet
      // that has tables is used as is, even if it has no rows, and AllRecordCount is then taken
      // from the caller.
      if ((ds_FormData == null || ds_FormData.Tables.Count < 1))
      {
        var sqlCondition = new SqlCondition(CurEntId
             , MKeyFieldValue
             , keyFieldName
             , MKeyFieldValue
         , ViewOptionIds
      , ConditionFromLeftTree
       ,OtherCondition
      , SearchArea
      , PageSize
      , CurrentPage
           , CheckPower, CtrlPrex);
        // The caller's parameter list, which may be null, is attached before the SQL is built,
        // because the search-form substitution below reads it from the condition.
        sqlCondition.SqlParamList = sqlParamList;

        if (sqlCondition.PageSize < 1)
        {
          sqlCondition.PageSize = 20;
        }
        if (sqlCondition.CurrentPage < 1)
        {
          sqlCondition.CurrentPage = 1;
        }

        // The row window is 1-based and inclusive: page 3 at 20 rows gives startRow 41 and endRow
        // 60, and page 1 gives rows 1 to 20.
        int startRow = (sqlCondition.CurrentPage - 1) * sqlCondition.PageSize + 1;
        int endRow = startRow + sqlCondition.PageSize - 1;
        // Entity placeholders in the form's LoadingSql are resolved first, using the row window;
        // search-form parameters are then substituted into the expanded text.
        loadingSql = Ixmefen.BLL.GalroliaHelper.DealWithEntitySQL(FormObj.LoadingSql, "", sqlCondition, null, startRow, endRow);
        loadingSql = Ixmefen.BLL.GalroliaHelper.SQLReplaceSearchFormParam(loadingSql, sqlCondition.SqlParamList);

        // GetLoadingSql is called with false to build the paged data query and with true to build
        // the text handed to the total-count call; both calls use the same condition and
        // connection string.
        string cmdSql = FormCommonHelper.GetLoadingSql(EntId, loadingSql, false);
        ds_FormData = Ixmefen.BLL.GalroliaHelper.GetDataSet_NoSqlReplace(EntId, cmdSql, sqlCondition, connectionString);
        cmdSql = FormCommonHelper.GetLoadingSql(EntId, loadingSql, true);
        AllRecordCount = Ixmefen.BLL.GalroliaHelper.GetAllRecordCount_NoSqlReplace(EntId, cmdSql, sqlCondition, connectionString);
      }

      // The data-source list, control values, record count and JSON rows for the form's entity are
      // gathered before any markup is written, because the field loop reads control values by
      // field name.
      FormBase<Field, Form>.Get_FormDSourceList(ref FormDataSourceList, EntId, keyFieldName, keyFieldValue, MKeyFieldValue);
      DataSet ds_CtrlData = null;
      // Control values are keyed by trimmed field name. A field of type 1 or 3, or a sheet
      // control, that has no entry here makes the lookup in the loop throw KeyNotFoundException.
      ctrlValues = AjaxFormBase<Field, Form>.GetFormAllCtrlValue(ref ds_CtrlData, EntId, ref FormEntFieldViewList, ref FormDataSourceList, true, IsReadonly, false, CurUserName, MKeyFieldValue, keyFieldName, keyFieldValue, false, connectionString);
      dic_CtrlValues.Add(EntId, ctrlValues);
      dic_RecordCount.Add(EntId, AllRecordCount);
      dic_FormDataJson.Add(EntId, FormBase<Field, Form>.GetJsonObj(ref ds_FormData, EntId, ref FormEntFieldViewList, keyFieldName.Trim()));

      // The three trigger lookups share one triggerMsg variable.
      string insertTrigger = FormCommonHelper.GetSqlTrigger(EntId, FormObj.InsertTrigger, ref triggerMsg);
      string updateTrigger = FormCommonHelper.GetSqlTrigger(EntId, FormObj.UpdateTrigger, ref triggerMsg);
      string deleteTrigger = FormCommonHelper.GetSqlTrigger(EntId, FormObj.DeleteTrigger, ref triggerMsg);

      // A null or blank trigger emits no script; each non-blank trigger is wrapped with the entity
      // id and appended to JS_InitForm.
      if (insertTrigger != null && insertTrigger.Trim() != "")
      {
        JS_InitForm.Append(string.Concat(Resources2.StringTable.GetString(30042), EntId, Resources2.StringTable.GetString(30064), insertTrigger, Resources2.StringTable.GetString(30110)));
      }
      if (updateTrigger != null && updateTrigger.Trim() != "")
      {
        JS_InitForm.Append(string.Concat(Resources2.StringTable.GetString(30120), EntId, Resources2.StringTable.GetString(30142), updateTrigger, Resources2.StringTable.GetString(30188)));
      }
      if (deleteTrigger != null && deleteTrigger.Trim() != "")
      {
        JS_InitForm.Append(string.Concat(Resources2.StringTable.GetString(30198), EntId, Resources2.StringTable.GetString(30220), deleteTrigger, Resources2.StringTable.GetString(30266)));
      }

      if (EntId == CurEntId)
      {
        JS_Child.Append(JS_Entity);
      }

      // Track the TableIndex group being walked and the index of its first field. layoutEntId
      // holds the entity of the last layout section opened, for the LastHtml and type-18 appends
      // that follow.
      int curTableIndex = -1;
      int tableStartIndex = -1;
      int layoutEntId = 0;

      // Opens the drop-down container for CurEntId; it is closed right after the field loop.
      Div_DropDownHtml.Append(string.Concat(Resources2.StringTable.GetString(30276), CtrlPrex, CurEntId, Resources2.StringTable.GetString(30304), CurEntId, Resources2.StringTable.GetString(30366)));

      // Fields are walked in list order and grouped by runs of equal TableIndex, so each table's
      // fields must be adjacent. A TableIndex that reappears later starts a new group.
      for (int i = 0; i < FormEntFieldViewList.Count; i++)
      {
        formEntFieldView = FormEntFieldViewList[i];

        // True for the first field and whenever TableIndex differs from the previous field's; for
        // example, TableIndex values 0, 0, 1 start groups at indexes 0 and 2.
        if (!(i != 0 && FormEntFieldViewList[i - 1].TableIndex == formEntFieldView.TableIndex))
        {
          curTableIndex = formEntFieldView.TableIndex;
          tableStartIndex = i;
        }

        // Fields without a child entity go straight into the body: BeforeHtml, then a control only
        // for field types 1 and 3, then LastHtml.
        if (!formEntFieldView.HaveChildEntity)
        {
          strFormHtml.Append(formEntFieldView.BeforeHtml);
          if (formEntFieldView.FieldTypeId == 1 || formEntFieldView.FieldTypeId == 3)
          {
            ctrlValue = dic_CtrlValues[formEntFieldView.EntId][formEntFieldView.FieldName.Trim()];
            AjaxFormBase<Field, Form>.GeCtrlHtml_AjaxForm(ref formEntFieldView, ref strFormHtml, ref JS_InitForm, ref JS_AutoCtrl, ref Div_DropDownHtml, ref ctrlValue, CurUserName, CtrlPrex, IsReadonly);
            Div_DropDownHtml.Append(formEntFieldView.Div_DropDownHtml);
          }
          strFormHtml.Append(formEntFieldView.LastHtml);
          continue;
        }

        // With rowCount at 1 the walk runs once, starting at i, and consumes the fields from i to
        // the end of the current TableIndex group.
        int rowCount = 1;
        int j = -1;
        for (int k = 0; k < rowCount; k++)
        {
          if (k != 0)
          {
            j = tableStartIndex;
          }
          else
          {
            j = i;
          }

          // The walk stops at the first field with a different TableIndex and leaves j on it.
          for (; j < FormEntFieldViewList.Count; j++)
          {
            formEntFieldView = FormEntFieldViewList[j];
            if (curTableIndex != FormEntFieldViewList[j].TableIndex)
            {
              break;
            }

            // Types 12 and 10 open a layout sub-section. A container keyed by the prefix and the
            // field's EntId goes into the body, and the group's following fields go into the
            // per-entity layout and control buffers until the group ends.
            if (formEntFieldView.FieldTypeId == 12 || formEntFieldView.FieldTypeId == 10)
            {
              strFormHtml.Append(formEntFieldView.BeforeHtml);
              strFormHtml.Append(string.Concat(Resources2.StringTable.GetString(30378), CtrlPrex, formEntFieldView.EntId, Resources2.StringTable.GetString(30418)));
              // When the field's EntId is below 1, Form_EntId is used instead to pick the layout
              // buffer.
              layoutEntId = formEntFieldView.EntId;
              if (formEntFieldView.EntId < 1)
              {
                layoutEntId = formEntFieldView.Form_EntId;
              }
              dic_Layout[layoutEntId].Append(Resources2.StringTable.GetString(30520));
              dic_Layout[layoutEntId].Append(formEntFieldView.LastHtml);

              // The inner walk starts on the field after the section opener and shares j with the
              // outer walk.
              for (j++; j < FormEntFieldViewList.Count; j++)
              {
                formEntFieldView = FormEntFieldViewList[j];
                if (curTableIndex != FormEntFieldViewList[j].TableIndex)
                {
                  break;
                }

                // Fields with CtrlTypeId 0 or less, and type 20, contribute only markup: their
                // BeforeHtml goes here, and their LastHtml or an extra fragment is added below.
                if (formEntFieldView.CtrlTypeId <= 0 || formEntFieldView.FieldTypeId == 20)
                {
                  layoutEntId = formEntFieldView.EntId;
                  if (formEntFieldView.EntId < 1)
                  {
                    layoutEntId = formEntFieldView.Form_EntId;
                  }
                  dic_Layout[layoutEntId].Append(formEntFieldView.BeforeHtml);
                }
                else
                {
                  // Sheet controls are rendered into fresh builders so that the control markup and
                  // its drop-down can be sent to separate per-entity buffers.
                  StringBuilder sb_CtrlDropDown = new StringBuilder();
                  StringBuilder sb_CtrlHtml = new StringBuilder();
                  ctrlValue = dic_CtrlValues[formEntFieldView.EntId][formEntFieldView.FieldName.Trim()];
                  AjaxFormBase<Field, Form>.GetCtrlHtml_SheetForm(ref formEntFieldView, ref sb_CtrlHtml, ref sb_CtrlDropDown, ref ctrlValue, CurUserName, CtrlPrex, ref JS_InitForm);
                  dic_html_drop[formEntFieldView.EntId].Append(sb_CtrlDropDown.ToString());
                  dic_html_drop[formEntFieldView.EntId].Append(formEntFieldView.Div_DropDownHtml);
                  // Each control adds one separator to dic_html and one to dic_Layout, between its
                  // BeforeHtml and LastHtml. Both buffers therefore hold the same number of
                  // separators, for the same controls, in the same order.
                  dic_html[formEntFieldView.EntId].Append(sb_CtrlHtml.ToString() + strSplit);
                  dic_Layout[formEntFieldView.EntId].Append(formEntFieldView.BeforeHtml + strSplit + formEntFieldView.LastHtml);

                  // Only types 13 and 11 fall through; their LastHtml, already placed in the
                  // layout, is also written to the body below.
                  if (formEntFieldView.FieldTypeId != 13 && formEntFieldView.FieldTypeId != 11)
                  {
                    continue;
                  }
                }

                // Type 18 adds a fixed fragment to the layout buffer chosen by layoutEntId, before
                // its LastHtml.
                if (formEntFieldView.FieldTypeId == 18)
                {
                  dic_Layout[layoutEntId].Append(Resources2.StringTable.GetString(30532));
                }

                // Types 11 and 13 end in the body; any other type that reaches this point ends in
                // the layout buffer chosen by layoutEntId.
                if (formEntFieldView.FieldTypeId == 11 || formEntFieldView.FieldTypeId == 13)
                {
                  strFormHtml.Append(formEntFieldView.LastHtml);
                }
                else
                {
                  dic_Layout[layoutEntId].Append(formEntFieldView.LastHtml);
                }
              }
              // Step back so the outer walk sees the field that ended the sub-section.
              j--;
            }
            else
            {
              // Fields outside a layout section go to two places: BeforeHtml and LastHtml together
              // into the layout buffer, and the full field with its control into the body.
              dic_Layout[formEntFieldView.EntId].Append(formEntFieldView.BeforeHtml + formEntFieldView.LastHtml);
              strFormHtml.Append(formEntFieldView.BeforeHtml);
              if (formEntFieldView.FieldTypeId == 1 || formEntFieldView.FieldTypeId == 3)
              {
                ctrlValue = dic_CtrlValues[formEntFieldView.EntId][formEntFieldView.FieldName.Trim()];
                AjaxFormBase<Field, Form>.GeCtrlHtml_AjaxForm(ref formEntFieldView, ref strFormHtml, ref JS_InitForm, ref JS_AutoCtrl, ref Div_DropDownHtml, ref ctrlValue, CurUserName, CtrlPrex, IsReadonly);
                Div_DropDownHtml.Append(formEntFieldView.Div_DropDownHtml);
              }
              strFormHtml.Append(formEntFieldView.LastHtml);
            }
          }
        }

        // Skips the fields the walk already consumed. i becomes j - 1 and the for increment lands
        // on j; for example, i at 3 with the walk ending at j 7 resumes at 7.
        if (i < j && j >= 0)
        {
          i = j - 1;
        }
      }

      // Closes the drop-down container opened before the loop.
      Div_DropDownHtml.Append(Resources2.StringTable.GetString(30548));

      var sb_Layout = new StringBuilder();
      var sb_Html = new StringBuilder();
      var sb_Html_Child = new StringBuilder();

      // Opens the child container for CurEntId. Per-entity child fragments are added in the
      // EntIdList loop, and an outer wrapper is inserted in front of them later.
      sb_Html_Child.Append(string.Concat(Resources2.StringTable.GetString(30566), CtrlPrex, CurEntId, Resources2.StringTable.GetString(30594), CurEntId, Resources2.StringTable.GetString(30660)));
      sb_Html_Child.Append(JS_Child);
      sb_Html_Child.Append(Resources2.StringTable.GetString(30670));

      // JS_Public receives the form's AutoPublicJs first, then a line tied to CurEntId.
      JS_Public.Append(FormObj.AutoPublicJs);
      JS_Public.Append(string.Concat(Resources2.StringTable.GetString(30690), CurEntId, Resources2.StringTable.GetString(30720), CurEntId, Resources2.StringTable.GetString(30728)));

      // JS_Data collects data and state lines that end up at the very front of JS_InitForm, ahead
      // of everything appended during the field loop.
      StringBuilder JS_Data = new StringBuilder();
      JS_Data.Append(string.Concat(Resources2.StringTable.GetString(30736), CtrlPrex, "", CurEntId, Resources2.StringTable.GetString(30778)));
      JS_Data.Append(Resources2.StringTable.GetString(30786));
      JS_Data.Append(string.Concat(Resources2.StringTable.GetString(30844), CurEntId, Resources2.StringTable.GetString(30890)));
      JS_Data.Append(Resources2.StringTable.GetString(30898));
      JS_Data.Append(string.Concat(Resources2.StringTable.GetString(30934), CtrlPrex, CurEntId, Resources2.StringTable.GetString(30992)));
      JS_Data.Append(string.Concat(Resources2.StringTable.GetString(31004), CtrlPrex, CurEntId, Resources2.StringTable.GetString(31120)));
      JS_Data.Append(string.Concat(Resources2.StringTable.GetString(31132), CtrlPrex, CurEntId, Resources2.StringTable.GetString(31230)));
      JS_Data.Append(string.Concat(Resources2.StringTable.GetString(31260), CtrlPrex, CurEntId, Resources2.StringTable.GetString(31358)));
      JS_Data.Append(string.Concat(Resources2.StringTable.GetString(31388), CtrlPrex, CurEntId, Resources2.StringTable.GetString(31482)));

      // The count is written only if one was stored for CurEntId. The map is keyed by
      // FormObj.EntId, so a CurEntId that differs from it emits no count here.
      if (dic_RecordCount.ContainsKey(CurEntId))
      {
        JS_Data.Append(string.Concat(Resources2.StringTable.GetString(31508), dic_RecordCount[CurEntId], Resources2.StringTable.GetString(31546)));
      }

      if (ShowMode == 2)
      {
        JS_Data.Append(Resources2.StringTable.GetString(31554) + MKeyFieldValue + Resources2.StringTable.GetString(31604));
        JS_Data.Append(Resources2.StringTable.GetString(31614) + MKeyFieldValue + Resources2.StringTable.GetString(31664));
      }

      // Show mode, page size and current page are written after clamping, so a requested page 0
      // appears as 1 and a page size of 0 appears as the fallback value.
      JS_Data.Append(string.Concat(Resources2.StringTable.GetString(31674), ShowMode, Resources2.StringTable.GetString(31716)));
      JS_Data.Append(string.Concat(Resources2.StringTable.GetString(31724), PageSize, Resources2.StringTable.GetString(31762)));
      JS_Data.Append(string.Concat(Resources2.StringTable.GetString(31768), CurrentPage, Resources2.StringTable.GetString(31814)));
      // Like the append above, this is written only when a count was stored for CurEntId.
      if (dic_RecordCount.ContainsKey(CurEntId))
      {
        JS_Data.Append(string.Concat(Resources2.StringTable.GetString(31820), dic_RecordCount[CurEntId], Resources2.StringTable.GetString(31864)));
      }

      // Emits each entity's buffers in EntIdList order, each wrapped in containers keyed by the
      // prefix and that entity's id.
      for (int i = 0; i < EntIdList.Count; i++)
      {
        int childEntId = EntIdList[i];

        // Entities other than CurEntId get a public script line that ties them to CurEntId.
        if (CurEntId != childEntId)
        {
          JS_Public.Append(string.Concat(Resources2.StringTable.GetString(31872), childEntId, Resources2.StringTable.GetString(31902), CurEntId, Resources2.StringTable.GetString(31910)));
        }

        sb_Html.Append(string.Concat(Resources2.StringTable.GetString(31918), CtrlPrex, childEntId.ToString(), Resources2.StringTable.GetString(31946), childEntId.ToString(), Resources2.StringTable.GetString(32052)));
        sb_Html.Append(dic_html[childEntId].ToString());
        sb_Html.Append(Resources2.StringTable.GetString(32062));

        sb_Layout.Append(string.Concat(Resources2.StringTable.GetString(32084), CtrlPrex, childEntId.ToString(), Resources2.StringTable.GetString(32112), childEntId.ToString(), Resources2.StringTable.GetString(32210)));
        sb_Layout.Append(dic_Layout[childEntId].ToString());
        sb_Layout.Append(Resources2.StringTable.GetString(32222));

        sb_Html_Child.Append(string.Concat(Resources2.StringTable.GetString(32244), CtrlPrex, childEntId, Resources2.StringTable.GetString(32272), childEntId, Resources2.StringTable.GetString(32338)));
        sb_Html_Child.Append(Resources2.StringTable.GetString(32348));

        // A drop-down wrapper is written only for entities whose sheet controls produced drop-down
        // markup.
        if (dic_html_drop[childEntId].Length > 0)
        {
          Div_DropDownHtml.Append(string.Concat(Resources2.StringTable.GetString(32370), CtrlPrex, childEntId.ToString(), Resources2.StringTable.GetString(32398), childEntId.ToString(), Resources2.StringTable.GetString(32460)));
          Div_DropDownHtml.Append(dic_html_drop[childEntId].ToString());
          Div_DropDownHtml.Append(Resources2.StringTable.GetString(32470));
        }

        if (dic_RecordCount.ContainsKey(childEntId))
        {
          JS_Data.Append(string.Concat(Resources2.StringTable.GetString(32492), childEntId, Resources2.StringTable.GetString(32512), dic_RecordCount[childEntId], Resources2.StringTable.GetString(32536)));
        }

        JS_Data.Append(string.Concat(Resources2.StringTable.GetString(32544), childEntId, Resources2.StringTable.GetString(32564), CtrlPrex, childEntId.ToString(), Resources2.StringTable.GetString(32658)));

        // JSON rows are written only for entities that received a JSON object before the loop.
        if (dic_FormDataJson.ContainsKey(childEntId))
        {
          JS_Data.Append(string.Concat(Resources2.StringTable.GetString(32724), childEntId, Resources2.StringTable.GetString(32744), dic_FormDataJson[childEntId].strJson.ToString(), Resources2.StringTable.GetString(32768)));
        }
      }

      // Outer wrappers are inserted at position 0 once the per-entity content is complete, so each
      // buffer ends up as the wrapper's opening, the per-entity blocks, then the wrapper's
      // closing.
      sb_Html.Insert(0, string.Concat(Resources2.StringTable.GetString(32776), CtrlPrex, CurEntId, Resources2.StringTable.GetString(32798), CurEntId, Resources2.StringTable.GetString(32860)));
      sb_Html.Append(Resources2.StringTable.GetString(32870));

      sb_Layout.Insert(0, string.Concat(Resources2.StringTable.GetString(32890), CtrlPrex, CurEntId, Resources2.StringTable.GetString(32912), CurEntId, Resources2.StringTable.GetString(32966)));
      sb_Layout.Append(Resources2.StringTable.GetString(32976));

      Div_DropDownHtml.Insert(0, string.Concat(Resources2.StringTable.GetString(32996), CtrlPrex, CurEntId, Resources2.StringTable.GetString(33022), CurEntId, Resources2.StringTable.GetString(33084)));
      Div_DropDownHtml.Append(Resources2.StringTable.GetString(33094));

      sb_Html_Child.Insert(0, string.Concat(Resources2.StringTable.GetString(33114), CtrlPrex, CurEntId, Resources2.StringTable.GetString(33136), CurEntId, Resources2.StringTable.GetString(33202)));
      sb_Html_Child.Append(Resources2.StringTable.GetString(33212));

      // strFormHtml already holds the field markup from the loop. It gets its own wrapper here;
      // the drop-down, control, layout and child buffers are appended after that wrapper closes,
      // and a second wrapper is inserted around the whole below.
      strFormHtml.Insert(0, string.Concat(Resources2.StringTable.GetString(33232), CtrlPrex, CurEntId.ToString(), Resources2.StringTable.GetString(33284), CurEntId, Resources2.StringTable.GetString(33326)));
      strFormHtml.Append(Resources2.StringTable.GetString(33338));

      // JS_Data goes in front, so its lines precede the trigger and control scripts added during
      // the loop. The permission script for the ids in EntIdList and a line keyed by CurEntId and
      // the prefix follow.
      JS_InitForm.Insert(0, JS_Data.ToString());
      JS_InitForm.Append(Ixmefen.ReportHelper.ReportCommonHelper.GetPowerJs(CurEntId, EntIdList, CheckPower, CtrlPrex));
      JS_InitForm.Append(string.Concat(Resources2.StringTable.GetString(33358), CurEntId, Resources2.StringTable.GetString(33396), CtrlPrex, Resources2.StringTable.GetString(33404)));

      strFormHtml.Append(Div_DropDownHtml.ToString());
      strFormHtml.Append(sb_Html.ToString());
      strFormHtml.Append(sb_Layout.ToString());
      strFormHtml.Append(sb_Html_Child.ToString());
      strFormHtml.Append(Resources2.StringTable.GetString(33416));
      // Inserted last so that it encloses everything above, including the inner wrapper and the
      // appended buffers.
      strFormHtml.Insert(0, string.Concat(Resources2.StringTable.GetString(33642), CtrlPrex, CurEntId.ToString(), Resources2.StringTable.GetString(33676), CurEntId, Resources2.StringTable.GetString(33714)));
      strFormHtml.Append(Resources2.StringTable.GetString(33726));

      // The form's AutoInitJs comes after the generated code and before the auto-control script
      // gathered in the loop; a closing line keyed by CurEntId and the prefix ends the init block.
      JS_InitForm.Append(FormObj.AutoInitJs);
      JS_InitForm.Append(JS_AutoCtrl);
      JS_InitForm.Append(string.Concat(Resources2.StringTable.GetString(33746), CurEntId, Resources2.StringTable.GetString(33794), CtrlPrex, Resources2.StringTable.GetString(33802)));
      JS_InitForm.Append(Resources2.StringTable.GetString(33864));

      // Form-level script and CSS are appended unchanged; Create_AjaxForm places DIY_JsCss at the
      // start of the head and DIY_JsCss2 at its end.
      JS_Other.Append(FormObj.AutoOtherJS);
      DIY_JsCss.Append(FormObj.DIYJsCss);
      DIY_JsCss2.Append(FormObj.DIYJsCss2);

      return true;
    }



    public static bool CreateFormHtml_ListForm(int CurEntId, string CurUserName
      , string MKeyFieldValue
        , ref List<Field> FormFieldList
      , Form FormObj
     , string CommandText
      , string ViewOptionIds
     , string ConditionFromLeftTree
      , string OtherCondition
      , string SearchArea
      , int PageSize
      , int CurrentPage
      , ref StringBuilder JS_InitForm
      , ref StringBuilder JS_Other
      , ref StringBuilder DIY_JsCss
      , ref StringBuilder Div_DropDownHtml
      , ref StringBuilder strFormHtml
  )
    {
      var returnValue = false;

      return returnValue;
    }

    /// <summary>
    /// Checks the entity id, then calls the overload that has no Form parameter. It appends the
    /// form's init script, other script, custom CSS/JS and drop-down markup to the caller's
    /// builders. The inner call's bool is not read, so this overload returns true for any CurEntId
    /// of 1 or more.
    /// </summary>
    public static bool CreateFormHtml_ListForm2(int CurEntId, string CurUserName
      , string MKeyFieldValue
        , ref List<Field> FormFieldList
      , Form FormObj
     , string CommandText
      , string ViewOptionIds
     , string ConditionFromLeftTree
      , string OtherCondition
      , string SearchArea
      , int PageSize
      , int CurrentPage
      , ref StringBuilder JS_InitForm
      , ref StringBuilder JS_Other
      , ref StringBuilder DIY_JsCss
      , ref StringBuilder Div_DropDownHtml
      , ref StringBuilder strFormHtml)
    {
      bool returnValue = false;

      if (CurEntId < 1)
      {
        return false;
      }

      ListForm<Field, Form>.CreateFormHtml_ListForm2(CurEntId
        , CurUserName
          , MKeyFieldValue
          , ref FormFieldList
                     , CommandText
                     , ViewOptionIds
    , ConditionFromLeftTree
     ,OtherCondition
    , SearchArea
    , PageSize
    , CurrentPage
                    , ref JS_InitForm, ref JS_Other, ref DIY_JsCss, ref Div_DropDownHtml, ref strFormHtml);

      // Form-level content goes after whatever the inner call wrote, in the same builders.
      JS_InitForm.Append(FormObj.AutoInitJs);
      JS_Other.Append(FormObj.AutoOtherJS);
      DIY_JsCss.Append(FormObj.DIYJsCss);
      Div_DropDownHtml.Append(FormObj.DropDownHtml);

      returnValue = true;

      return returnValue;
    }

    public static bool CreateFormHtml_ListForm2(int CurEntId, string CurUserName
      , string MKeyFieldValue
        , ref List<Field> FormFieldList
      , string CommandText
      , string ViewOptionIds
     , string ConditionFromLeftTree
      , string OtherCondition
      , string SearchArea
      , int PageSize
      , int CurrentPage
      , ref StringBuilder JS_InitForm
      , ref StringBuilder JS_Other
      , ref StringBuilder DIY_JsCss
      , ref StringBuilder Div_DropDownHtml
      , ref StringBuilder strFormHtml
  )
    {
      var returnValue = false;

      return returnValue;
    }

    public static bool CreateListFormHtml_PostBack(int CurEntId, string CurUserName
      , string MKeyFieldValue
        , ref List<Field> FormFieldList
      , string CommandText
    , string ViewOptionIds
     , string ConditionFromLeftTree
      , string OtherCondition
      , string SearchArea
      , int PageSize
      , int CurrentPage

      , ref StringBuilder strFormHtml
        , ref List<EntityDataMsg> EntityDataMsgList
  )
    {
      var returnValue = false;

      return returnValue;
    }

  }
}
