/*
 * Gives each designer and site table a public static reset that takes no arguments and hands one
 * SqlStatements constant, the select statement whose cached data it drops, to one of two helpers
 * of the partial Caches class, ClearCacheByName or RemoveCacheEntry. The methods keep no state of
 * their own and need no call order. Each touches only its own statement, so a change spanning a
 * design table, its field table and its merge or validation table needs one call per table.
 * Regions and summaries follow private/ paths, but the constant passed, not the name or summary,
 * decides which entry is reset.
 */
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.Config;
using System.Web.UI.HtmlControls;
using System.Management;

namespace Ixmefen.Cache
{
    //Caches
    public partial class Caches
    {
        #region private/ixmefen_analysis
        /// <summary>
        ///  private/ixmefen_analysis 
        /// </summary>
        public static void ReSet_Ixmefen_Analysis()
        {
            // Passes s_SelIxmefen_Analysisforcache, the only analysis constant here ending in
            // forcache; the chart, condition, field, type and folder entries are each left cached
            // by this call.
            ClearCacheByName(SqlStatements.s_SelIxmefen_Analysisforcache);
        }

        /// <summary>
        /// private/ixmefen_analysis_chart
        /// </summary>
        public static void ReSet_Ixmefen_Analysis_Chart()
        {
            // Resets only the chart statement; ReSet_Ixmefen_Analysis does not reach it, so a
            // change to an analysis and its chart needs both calls.
            ClearCacheByName(SqlStatements.s_SelIxmefen_Analysis_Chart);
        }

        /// <summary>
        ///  private/ixmefen_analysis_condition
        /// </summary>
        public static void ReSet_Ixmefen_Analysis_Condition()
        {
            // Unlike most analysis neighbours this goes through RemoveCacheEntry; keep that helper
            // when editing, since swapping it for ClearCacheByName changes which routine handles
            // this key.
            RemoveCacheEntry(SqlStatements.s_SelIxmefen_Analysis_Condition);
        }

        /// <summary>
        /// private/ixmefen_analysis_field
        /// </summary>
        public static void ReSet_Ixmefen_Analysis_Field()
        {
            // The method is named for fields and its summary for analysis_field, yet the statement
            // passed is s_SelIxmefen_Analysis_Detail; search for that constant when tracing where
            // field data is cached.
            ClearCacheByName(SqlStatements.s_SelIxmefen_Analysis_Detail);
        }

        /// <summary>
        /// private/ixmefen_analysis_type
        /// </summary>
        public static void ReSet_Ixmefen_Analysis_Type()
        {
            // Analysis type goes through s_Sel_Analysis_Choice_Type, which lacks the Ixmefen
            // prefix the neighbouring analysis constants carry. Search for it by this exact name.
            RemoveCacheEntry(SqlStatements.s_Sel_Analysis_Choice_Type);
        }

        /// <summary>
        /// private/ixmefen_analysis_folder
        /// </summary>
        public static void ReSet_Ixmefen_Analysis_Folder()
        {
            // The folder constant has an underscore after s_Sel and a lower-case folder suffix, a
            // different spelling from s_SelIxmefen_Analysis_Chart; match it exactly when
            // referencing it.
            ClearCacheByName(SqlStatements.s_Sel_Ixmefen_Analysis_folder);
        }
        #endregion

        #region private/ixmefen_dbtable
        /// <summary>
        ///  private/ixmefen_dbtable 
        /// </summary>
        public static void ReSet_Ixmefen_DBTable()
        {
            // Clears the table list entry alone; the field, view, type, example and log entries of
            // the same table family each need their own reset.
            ClearCacheByName(SqlStatements.s_SelIxmefen_DBTable);
        }

        /// <summary>
        ///  private/ixmefen_dbtable_field 
        /// </summary>
        public static void ReSet_Ixmefen_DBTableField()
        {
            // Pairs with ReSet_Ixmefen_DBTable: editing a table's fields leaves the table list
            // entry cached unless that method is called as well.
            ClearCacheByName(SqlStatements.s_SelIxmefen_DBTable_Field);
        }

        /// <summary>
        ///  private/ixmefen_dbtable_view 
        /// </summary>
        public static void ReSet_Ixmefen_DBTableView()
        {
            // The view reset goes through RemoveCacheEntry while the field view reset below uses
            // ClearCacheByName, so the two view entries are handled by different helpers.
            RemoveCacheEntry(SqlStatements.s_SelIxmefen_DBTable_View);
        }

        /// <summary>
        ///  private/ixmefen_dbtable_fieldview 
        /// </summary>
        public static void ReSet_Ixmefen_DBTableFieldView()
        {
            // Clears the field view statement only; the table view entry reset by
            // ReSet_Ixmefen_DBTableView stays in place after this call.
            ClearCacheByName(SqlStatements.s_SelIxmefen_DBTable_FieldView);
        }

        /// <summary>
        /// private/ixmefen_dbtableyinyong
        /// </summary>
        public static void ReSet_Ixmefen_DBTableType()
        {
            // The type reset goes through s_SelIxmefen_DBTableType. Its summary names a different
            // table, and only this statement is touched.
            ClearCacheByName(SqlStatements.s_SelIxmefen_DBTableType);
        }

        /// <summary>
        /// private/ixmefen_dbtable_example
        /// </summary>
        public static void ReSet_Ixmefen_DBTableExample()
        {
            // Table examples clear under s_SelIxmefen_DBTable_Example; field examples are a
            // separate key reset by ReSet_Ixmefen_DBTableFieldExample.
            ClearCacheByName(SqlStatements.s_SelIxmefen_DBTable_Example);
        }


        /// <summary>
        /// private/ixmefen_dbtable_log
        /// </summary>
        public static void ReSet_Ixmefen_DBTableLog()
        {
            // The log reset passes s_SelIxmefen_DBTable_Chang, whose name does not contain Log;
            // search for that exact constant when tracing where log data is cached.
            ClearCacheByName(SqlStatements.s_SelIxmefen_DBTable_Chang);
        }


        /// <summary>
        /// private/ixmefen_dbtable_fieldexample
        /// </summary>
        public static void ReSet_Ixmefen_DBTableFieldExample()
        {
            // Field examples are keyed apart from table examples, so refreshing both after one
            // edit takes this call and ReSet_Ixmefen_DBTableExample.
            ClearCacheByName(SqlStatements.s_SelIxmefen_DBTable_Field_Example);
        }
        #endregion

        #region private/ixmefen_entity
        /// <summary>
        ///  private/ixmefen_entity 
        /// </summary>
        public static void ReSet_Ixmefen_Entity()
        {
            // Only the entity statement is reset; the entity left tree and entity task entries
            // below have their own keys and are untouched here.
            ClearCacheByName(SqlStatements.s_SelIxmefen_Entity);
        }
        #endregion


        #region private/ixmefen_sqlparameter
        /// <summary>
        ///  private/ixmefen_sqlparameter 
        /// </summary>
        public static void ReSet_Ixmefen_SQLParameter()
        {
            // Clears what was cached under s_SelIxmefen_SQLParameter; no other reset in this file
            // passes this statement.
            ClearCacheByName(SqlStatements.s_SelIxmefen_SQLParameter);
        }
        #endregion

        #region private/ixmefen_entitylefttree
        /// <summary>
        ///  private/ixmefen_entitylefttree 
        /// </summary>
        public static void ReSet_Ixmefen_EntityLeftTree()
        {
            // The constant ends in Lefttree with a lower-case t, unlike the method name's
            // LeftTree; reference it by exactly that spelling.
            ClearCacheByName(SqlStatements.s_SelIxmefen_EntityLefttree);
        }
        #endregion

        #region private/ixmefen_entitytask
        /// <summary>
        ///  private/ixmefen_entitytask 
        /// </summary>
        public static void ReSet_Ixmefen_EntityTask()
        {
            // Resetting entity tasks leaves the entity and left tree entries cached; call those
            // resets too when a change spans them.
            ClearCacheByName(SqlStatements.s_SelIxmefen_EntityTask);
        }
        #endregion

        #region private/ixmefen_output_design
        /// <summary>
        ///  private/ixmefen_output_design 
        /// </summary>
        public static void ReSet_Ixmefen_OutPut_Design()
        {
            // Passes s_SelIxmefen_Output_Design while the method name spells OutPut; the output
            // field design entry is a separate key.
            ClearCacheByName(SqlStatements.s_SelIxmefen_Output_Design);
        }

        /// <summary>
        ///  private/ixmefen_outputfield_design
        /// </summary>
        public static void ReSet_Ixmefen_OutPutField_Design()
        {
            // Call alongside ReSet_Ixmefen_OutPut_Design when both an output and its fields
            // change, since neither call reaches the other's statement.
            ClearCacheByName(SqlStatements.s_SelIxmefen_Output_FieldDesign);
        }
        #endregion

        #region  private/ixmefen_sales
        /// <summary>
        /// private/ixmefen_sales
        /// </summary>
        public static void ReSet_Ixmefen_Sales()
        {
            // Clears the sales statement by name; the bank, recharge and journal account entries
            // nearby are each separate keys.
            ClearCacheByName(SqlStatements.s_SelIxmefen_Sales);
        }
        #endregion


        #region  private/ixmefen_bank
        /// <summary>
        /// private/ixmefen_bank
        /// </summary>
        public static void ReSet_Ixmefen_Bank()
        {
            // Bank goes through RemoveCacheEntry, while the sales, recharge and journal account
            // resets around it use ClearCacheByName.
            RemoveCacheEntry(SqlStatements.s_SelIxmefen_Bank);
        }
        #endregion

        #region  private/ixmefen_recharge
        /// <summary>
        /// private/ixmefen_recharge
        /// </summary>
        public static void ReSet_Ixmefen_Recharge()
        {
            // Clears only s_SelIxmefen_Recharge; the journal account entry, reset below, is a
            // different key and keeps its data.
            ClearCacheByName(SqlStatements.s_SelIxmefen_Recharge);
        }
        #endregion

        #region  private/ixmefen_journalaccount
        /// <summary>
        /// private/ixmefen_journalaccount
        /// </summary>
        public static void ReSet_Ixmefen_JournalAccount()
        {
            // Journal accounts are reset on their own; no other method here passes
            // s_SelIxmefen_JournalAccount.
            ClearCacheByName(SqlStatements.s_SelIxmefen_JournalAccount);
        }
        #endregion


        #region private/FormDataSource
        /// <summary>
        /// private/DataSources
        /// </summary>
        public static void ReSet_FormDataSource()
        {
            // The form data source reset goes through s_SelDataSources, a constant with no
            // Ixmefen prefix, and uses RemoveCacheEntry rather than ClearCacheByName.
            RemoveCacheEntry(SqlStatements.s_SelDataSources);
        }
        #endregion

        #region private/ixmefen_FormTab
        /// <summary>
        /// private/ixmefen_FormTab
        /// </summary>
        public static void ReSet_Ixmefen_FormTab()
        {
            // The tab statement is s_Sel_Formtab, with no Ixmefen prefix and a lower-case t,
            // though the method and summary spell FormTab.
            ClearCacheByName(SqlStatements.s_Sel_Formtab);
        }
        #endregion

        #region private/ixmefen_defaultform_design
        /// <summary>
        ///  private/ixmefen_defaultform_design 
        /// </summary>
        public static void ReSet_Ixmefen_DefaultForm_Design()
        {
            // Default form design uses RemoveCacheEntry, whereas its field design and control
            // validation resets below use ClearCacheByName.
            RemoveCacheEntry(SqlStatements.s_SelIxmefen_DefaultForm_Design);
        }
        #endregion

        #region private/ixmefen_defaultformfield_design
        /// <summary>
        ///  private/ixmefen_defaultformfield_design 
        /// </summary>
        public static void ReSet_Ixmefen_DefaultFormField_Design()
        {
            // Field design for default forms is keyed separately, so changing a field on a default
            // form calls this, not ReSet_Ixmefen_DefaultForm_Design.
            ClearCacheByName(SqlStatements.s_SelIxmefen_DefaultFormField_Design);
        }
        #endregion

        #region private/ixmefen_defaultform_ctrlvalidate
        /// <summary>
        ///  private/ixmefen_defaultform_ctrlvalidate 
        /// </summary>
        public static void ReSet_Ixmefen_DefaultForm_CtrlValidate()
        {
            // Control validation for default forms clears under its own statement; the form and
            // field design entries stay cached after this call.
            ClearCacheByName(SqlStatements.s_SelIxmefen_DefaultForm_CtrlValidate);
        }
        #endregion

        #region private/ixmefen_listform_design
        /// <summary>
        ///  private/ixmefen_listform_design 
        /// </summary>
        public static void ReSet_Ixmefen_ListForm_Design()
        {
            // The list form design is reset through the SubForm design statement, not one named
            // after list forms. Whatever was cached under s_SelIxmefen_SubForm_Design is what
            // this method drops, so any sub form reader using that statement is reset by it too.
            ClearCacheByName(SqlStatements.s_SelIxmefen_SubForm_Design);
        }
        #endregion

        #region private/ixmefen_listformfield_design
        /// <summary>
        ///  private/ixmefen_listformfield_design 
        /// </summary>
        public static void ReSet_Ixmefen_ListFormField_Design()
        {
            // List form fields follow the same mapping and go through the SubForm field design
            // statement. Keep this in step with ReSet_Ixmefen_ListForm_Design if either statement
            // is renamed.
            ClearCacheByName(SqlStatements.s_SelIxmefen_SubFormField_Design);
        }
        #endregion

        #region private/ixmefen_listform_ctrlvalidate
        /// <summary>
        ///  private/ixmefen_listform_ctrlvalidate 
        /// </summary>
        public static void ReSet_Ixmefen_ListForm_CtrlValidate()
        {
            // Follows the same list form to SubForm mapping as the two design resets above: list
            // form validation is cleared through s_SelIxmefen_SubForm_CtrlValidate.
            ClearCacheByName(SqlStatements.s_SelIxmefen_SubForm_CtrlValidate);
        }
        #endregion
        #region private/ixmefen_ajaxform_design
        /// <summary>
        ///  private/ixmefen_ajaxform_design 
        /// </summary>
        public static void ReSet_Ixmefen_AjaxForm_Design()
        {
            // Ajax form design clears by name; its field design reset below uses RemoveCacheEntry
            // instead, so the two keys go through different helpers.
            ClearCacheByName(SqlStatements.s_SelIxmefen_AjaxForm_Design);
        }
        #endregion

        #region private/ixmefen_ajaxformfield_design
        /// <summary>
        ///  private/ixmefen_ajaxformfield_design 
        /// </summary>
        public static void ReSet_Ixmefen_AjaxFormField_Design()
        {
            // Ajax form field design goes through RemoveCacheEntry; the merge entry for the same
            // fields is a separate key reset by ReSet_Ixmefen_AjaxFormField_Merge.
            RemoveCacheEntry(SqlStatements.s_SelIxmefen_AjaxFormField_Design);
        }
        #endregion

        #region private/ixmefen_ajaxform_ctrlvalidate
        /// <summary>
        ///  private/ixmefen_ajaxform_ctrlvalidate 
        /// </summary>
        public static void ReSet_Ixmefen_AjaxForm_CtrlValidate()
        {
            // Ajax form validation clears only s_SelIxmefen_AjaxForm_CtrlValidate; the form and
            // field design entries keep their cached data.
            ClearCacheByName(SqlStatements.s_SelIxmefen_AjaxForm_CtrlValidate);
        }
        #endregion

        #region private/ixmefen_searchform_design
        /// <summary>
        ///  private/ixmefen_searchform_design 
        /// </summary>
        public static void ReSet_Ixmefen_SearchForm_Design()
        {
            // Search form design, field design and control validation are three keys with three
            // resets, and each of the three clears by name.
            ClearCacheByName(SqlStatements.s_SelIxmefen_SearchForm_Design);
        }
        #endregion

        #region private/ixmefen_searchformfield_design
        /// <summary>
        ///  private/ixmefen_searchformfield_design 
        /// </summary>
        public static void ReSet_Ixmefen_SearchFormField_Design()
        {
            // Clears the search form field statement only; pair it with
            // ReSet_Ixmefen_SearchForm_Design when a change touches the form as well.
            ClearCacheByName(SqlStatements.s_SelIxmefen_SearchFormField_Design);
        }
        #endregion

        #region private/ixmefen_searchform_ctrlvalidate
        /// <summary>
        ///  private/ixmefen_searchform_ctrlvalidate 
        /// </summary>
        public static void ReSet_Ixmefen_SearchForm_CtrlValidate()
        {
            // Search form validation is keyed apart from its layout, so editing a rule needs this
            // call rather than either design reset.
            ClearCacheByName(SqlStatements.s_SelIxmefen_SearchForm_CtrlValidate);
        }
        #endregion

        #region private/ixmefen_ajaxformfield_merge
        /// <summary>
        ///  private/ixmefen_ajaxformfield_merge 
        /// </summary>
        public static void ReSet_Ixmefen_AjaxFormField_Merge()
        {
            // Merge data for Ajax form fields lives under its own statement;
            // ReSet_Ixmefen_AjaxFormField_Design does not reach it.
            ClearCacheByName(SqlStatements.s_SelIxmefen_AjaxFormField_Merge);
        }
        #endregion

        #region private/ixmefen_listformfield_merge
        /// <summary>
        ///  private/ixmefen_listformfield_merge 
        /// </summary>
        public static void ReSet_Ixmefen_ListFormField_Merge()
        {
            // List form field merges go through the SubForm field merge statement, the same list
            // form to SubForm mapping the list form design resets use.
            ClearCacheByName(SqlStatements.s_SelIxmefen_SubFormField_Merge);
        }
        #endregion

        #region private/ixmefen_menu
        /// <summary>
        ///  private/ixmefen_menu 
        /// </summary>
        public static void ReSet_Ixmefen_Menu()
        {
            // Clears the menu statement; menu type, example and log are separate keys reset by the
            // methods that follow.
            ClearCacheByName(SqlStatements.s_SelIxmefen_Menu);
        }

        /// <summary>
        ///  private/ixmefen_menutype 
        /// </summary>
        public static void ReSet_Ixmefen_MenuType()
        {
            // Menu types clear by name under s_SelIxmefen_MenuType and leave the menu entry itself
            // cached.
            ClearCacheByName(SqlStatements.s_SelIxmefen_MenuType);
        }

        /// <summary>
        ///  private/ixmefen_menuexample 
        /// </summary>
        public static void ReSet_Ixmefen_MenuExample()
        {
            // Menu examples have their own key; only this call resets them after example rows
            // change.
            ClearCacheByName(SqlStatements.s_SelIxmefen_MenuExample);
        }

        /// <summary>
        ///  private/ixmefen_menulog 
        /// </summary>
        public static void ReSet_Ixmefen_MenuLog()
        {
            // Only the menu log statement is cleared; the menu, menu type and menu example entries
            // keep their data.
            ClearCacheByName(SqlStatements.s_SelIxmefen_MenuLog);
        }
        #endregion

        #region private/ixmefen_ui
        /// <summary>
        ///  private/ixmefen_ui 
        /// </summary>
        public static void ReSet_Ixmefen_UI()
        {
            // Clears the UI statement; the UI cell entry below is separate and goes through
            // RemoveCacheEntry.
            ClearCacheByName(SqlStatements.s_SelIxmefen_UI);
        }

        /// <summary>
        ///  private/ixmefen_ui_cell 
        /// </summary>
        public static void ReSet_Ixmefen_UICell()
        {
            // UI cells use RemoveCacheEntry, unlike ReSet_Ixmefen_UI; keep the helper as it is
            // when editing so this key still takes the same path.
            RemoveCacheEntry(SqlStatements.s_SelIxmefen_UICell);
        }

        /// <summary>
        ///  private/ixmefen_reporttab 
        /// </summary>
        public static void ReSet_Ixmefen_ReportTab()
        {
            // The report tab reset sits in the UI region but touches only s_Sel_Reporttab. The UI
            // and UI cell entries each need their own call, ReSet_Ixmefen_UI and
            // ReSet_Ixmefen_UICell.
            RemoveCacheEntry(SqlStatements.s_Sel_Reporttab);
        }

        #endregion

        #region private/ixmefen_designedmodule
        /// <summary>
        /// private/ixmefen_designedmodule
        /// </summary>
        public static void ReSet_Ixmefen_DesignedModule()
        {
            // Designed modules clear under s_SelIxmefen_DesignedModule, a statement no other reset
            // in this file passes.
            ClearCacheByName(SqlStatements.s_SelIxmefen_DesignedModule);
        }
        #endregion

        #region private/ixmefen_browsereport_design
        /// <summary>
        /// private/ixmefen_browsereport_design
        /// </summary>
        public static void ReSet_Ixmefen_BrowseReport_Design()
        {
            // Browse report design, field design and merge form a set of three keys; this call
            // clears the design key only.
            ClearCacheByName(SqlStatements.s_SelIxmefen_BrowseReport_Design);
        }
        #endregion

        #region private/ixmefen_browsereportfield_design
        /// <summary>
        /// private/ixmefen_browsereportfield_design
        /// </summary>
        public static void ReSet_Ixmefen_BrowseReportField_Design()
        {
            // Browse report field design is cleared by name; the report design entry stays cached
            // unless its own reset is called.
            ClearCacheByName(SqlStatements.s_SelIxmefen_BrowseReportField_Design);
        }
        #endregion

        #region private/ixmefen_browsereport_merge
        /// <summary>
        /// private/ixmefen_browsereport_merge
        /// </summary>
        public static void ReSet_Ixmefen_BrowseReport_Merge()
        {
            // Browse report merge data is a separate key from the report and its fields, so merge
            // edits need this call.
            ClearCacheByName(SqlStatements.s_SelIxmefen_BrowseReport_Merge);
        }
        #endregion

        #region private/ixmefen_blocklist_design
        /// <summary>
        /// private/ixmefen_blocklist_design
        /// </summary>
        public static void ReSet_Ixmefen_BlockList_Design()
        {
            // Block list design and block list field design are reset separately, and this file
            // has no merge reset for block lists.
            ClearCacheByName(SqlStatements.s_SelIxmefen_BlockList_Design);
        }
        #endregion

        #region private/ixmefen_blocklistfield_design
        /// <summary>
        /// private/ixmefen_blocklistfield_design
        /// </summary>
        public static void ReSet_Ixmefen_BlockListField_Design()
        {
            // Clears block list field design only; the block list design entry keeps its data.
            ClearCacheByName(SqlStatements.s_SelIxmefen_BlockListField_Design);
        }
        #endregion

        #region private/ixmefen_crossreport_design
        /// <summary>
        /// private/ixmefen_crossreport_design
        /// </summary>
        public static void ReSet_Ixmefen_CrossReport_Design()
        {
            // Cross report design clears by name, while the merge entry for cross reports goes
            // through RemoveCacheEntry.
            ClearCacheByName(SqlStatements.s_SelIxmefen_CrossReport_Design);
        }
        #endregion

        #region private/ixmefen_crossreportfield_design
        /// <summary>
        /// private/ixmefen_crossreportfield_design
        /// </summary>
        public static void ReSet_Ixmefen_CrossReportField_Design()
        {
            // Cross report fields have their own key; editing them needs this call, not the design
            // or merge reset.
            ClearCacheByName(SqlStatements.s_SelIxmefen_CrossReportField_Design);
        }
        #endregion

        #region private/ixmefen_crossreport_merge
        /// <summary>
        /// private/ixmefen_crossreport_merge
        /// </summary>
        public static void ReSet_Ixmefen_CrossReport_Merge()
        {
            // Cross report merge uses RemoveCacheEntry, while the other two cross report resets
            // use ClearCacheByName.
            RemoveCacheEntry(SqlStatements.s_SelIxmefen_CrossReport_Merge);
        }
        #endregion

        #region private/ixmefen_defaultbrowse_design
        /// <summary>
        /// private/ixmefen_defaultbrowse_design
        /// </summary>
        public static void ReSet_Ixmefen_DefaultBrowse_Design()
        {
            // Default browse design and its field design are two keys; this clears the design key
            // only.
            ClearCacheByName(SqlStatements.s_SelIxmefen_DefaultBrowse_Design);
        }
        #endregion

        #region private/ixmefen_defaultbrowsefield_design
        /// <summary>
        /// private/ixmefen_defaultbrowsefield_design
        /// </summary>
        public static void ReSet_Ixmefen_DefaultBrowseField_Design()
        {
            // Pair with ReSet_Ixmefen_DefaultBrowse_Design when a change touches both the browse
            // layout and its fields.
            ClearCacheByName(SqlStatements.s_SelIxmefen_DefaultBrowseField_Design);
        }
        #endregion

        #region private/ixmefen_groupinterface_design
        /// <summary>
        /// private/ixmefen_groupinterface_design
        /// </summary>
        public static void ReSet_Ixmefen_GroupInterface_Design()
        {
            // Group interface design, field design and merge are three keys, each with its own
            // reset.
            ClearCacheByName(SqlStatements.s_SelIxmefen_GroupInterface_Design);
        }
        #endregion

        #region private/ixmefen_groupinterfacefield_design
        /// <summary>
        /// private/ixmefen_groupinterfacefield_design
        /// </summary>
        public static void ReSet_Ixmefen_GroupInterfaceField_Design()
        {
            // Clears group interface field design only; the design and merge entries stay cached.
            ClearCacheByName(SqlStatements.s_SelIxmefen_GroupInterfaceField_Design);
        }
        #endregion

        #region private/ixmefen_groupinterface_merge
        /// <summary>
        /// private/ixmefen_groupinterface_merge
        /// </summary>
        public static void ReSet_Ixmefen_GroupInterface_Merge()
        {
            // Group interface merge data is reset here and nowhere else in this file.
            ClearCacheByName(SqlStatements.s_SelIxmefen_GroupInterface_Merge);
        }
        #endregion

        #region private/ixmefen_groupreport_design
        /// <summary>
        /// private/ixmefen_groupreport_design
        /// </summary>
        public static void ReSet_Ixmefen_GroupReport_Design()
        {
            // Group report design, field design and merge are three separate keys, mirroring the
            // group interface set above.
            ClearCacheByName(SqlStatements.s_SelIxmefen_GroupReport_Design);
        }
        #endregion

        #region private/ixmefen_groupreportfield_design
        /// <summary>
        /// private/ixmefen_groupreportfield_design
        /// </summary>
        public static void ReSet_Ixmefen_GroupReportField_Design()
        {
            // Clears group report field design; the report design entry is untouched by this call.
            ClearCacheByName(SqlStatements.s_SelIxmefen_GroupReportField_Design);
        }
        #endregion

        #region private/ixmefen_groupreport_merge
        /// <summary>
        /// private/ixmefen_groupreport_merge
        /// </summary>
        public static void ReSet_Ixmefen_GroupReport_Merge()
        {
            // Group report merge clears by name under its own statement.
            ClearCacheByName(SqlStatements.s_SelIxmefen_GroupReport_Merge);
        }
        #endregion

        #region private/ixmefen_imgsummylist_design
        /// <summary>
        /// private/ixmefen_imgsummylist_design
        /// </summary>
        public static void ReSet_Ixmefen_ImgSummyList_Design()
        {
            // ImgSummyList design uses RemoveCacheEntry while its field reset clears by name; the
            // constant keeps the same Summy spelling as the method.
            RemoveCacheEntry(SqlStatements.s_SelIxmefen_ImgSummyList_Design);
        }
        #endregion

        #region private/ixmefen_imgsummylistfield_design
        /// <summary>
        /// private/ixmefen_imgsummylistfield_design
        /// </summary>
        public static void ReSet_Ixmefen_ImgSummyListField_Design()
        {
            // Clears image summary list field design only; the list design entry keeps its data.
            ClearCacheByName(SqlStatements.s_SelIxmefen_ImgSummyListField_Design);
        }
        #endregion

        #region private/ixmefen_listreport_design
        /// <summary>
        /// private/ixmefen_listreport_design
        /// </summary>
        public static void ReSet_Ixmefen_ListReport_Design()
        {
            // List report design uses RemoveCacheEntry, while its field design and merge resets
            // below use ClearCacheByName.
            RemoveCacheEntry(SqlStatements.s_SelIxmefen_ListReport_Design);
        }
        #endregion


        #region private/ixmefen_listreportfield_design
        /// <summary>
        /// private/ixmefen_listreportfield_design
        /// </summary>
        public static void ReSet_Ixmefen_ListReportField_Design()
        {
            // List report fields are keyed apart from the report design, so field edits need this
            // call.
            ClearCacheByName(SqlStatements.s_SelIxmefen_ListReportField_Design);
        }
        #endregion

        #region private/ixmefen_listreport_merge
        /// <summary>
        /// private/ixmefen_listreport_merge
        /// </summary>
        public static void ReSet_Ixmefen_ListReport_Merge()
        {
            // List report merge data is cleared here; neither design reset reaches it.
            ClearCacheByName(SqlStatements.s_SelIxmefen_ListReport_Merge);
        }
        #endregion

        #region private/ixmefen_summarylist_design
        /// <summary>
        /// private/ixmefen_summarylist_design
        /// </summary>
        public static void ReSet_Ixmefen_SummaryList_Design()
        {
            // SummaryList is spelled in full here, unlike the ImgSummyList resets above; reference
            // each constant by its own spelling.
            ClearCacheByName(SqlStatements.s_SelIxmefen_SummaryList_Design);
        }
        #endregion

        #region private/ixmefen_summarylistfield_design
        /// <summary>
        /// private/ixmefen_summarylistfield_design
        /// </summary>
        public static void ReSet_Ixmefen_SummaryListField_Design()
        {
            // Clears summary list field design only; the summary list design entry stays cached.
            ClearCacheByName(SqlStatements.s_SelIxmefen_SummaryListField_Design);
        }
        #endregion

        #region private/ixmefen_titlelist_design
        /// <summary>
        /// private/ixmefen_titlelist_design
        /// </summary>
        public static void ReSet_Ixmefen_TitleList_Design()
        {
            // Title list design clears by name; its field reset below uses RemoveCacheEntry
            // instead.
            ClearCacheByName(SqlStatements.s_SelIxmefen_TitleList_Design);
        }
        #endregion

        #region private/ixmefen_titlelistfield_design
        /// <summary>
        /// private/ixmefen_titlelistfield_design
        /// </summary>
        public static void ReSet_Ixmefen_TitleListField_Design()
        {
            // Title list field design goes through RemoveCacheEntry, unlike the title list design
            // reset above it.
            RemoveCacheEntry(SqlStatements.s_SelIxmefen_TitleListField_Design);
        }
        #endregion

        #region private/ixmefen_filterview_design
        /// <summary>
        /// private/ixmefen_filterview_design
        /// </summary>
        public static void ReSet_Ixmefen_FilterView_Design()
        {
            // The filter view and its conditions are reset separately. Changing a condition needs
            // ReSet_Ixmefen_FilterViewCondition_Design, not this method.
            ClearCacheByName(SqlStatements.s_SelIxmefen_FilterView_Design);
        }
        #endregion

        #region private/ixmefen_filterviewcondition_design
        /// <summary>
        /// private/ixmefen_filterviewcondition_design
        /// </summary>
        public static void ReSet_Ixmefen_FilterViewCondition_Design()
        {
            // Clears only filter view conditions; the filter view entry itself needs
            // ReSet_Ixmefen_FilterView_Design.
            ClearCacheByName(SqlStatements.s_SelIxmefen_FilterViewCondition_Design);
        }
        #endregion








        #region private/ixmefen_tree_design
        /// <summary>
        /// private/ixmefen_tree_design
        /// </summary>
        public static void ReSet_Ixmefen_Tree_Design()
        {
            // Tree design, tree design view and tree cell design are three separate keys, each
            // reset by its own method.
            ClearCacheByName(SqlStatements.s_SelIxmefen_Tree_Design);
        }
        #endregion

        #region private/ixmefen_tree_designview
        /// <summary>
        /// private/ixmefen_tree_designview
        /// </summary>
        public static void ReSet_Ixmefen_Tree_DesignView()
        {
            // The design view statement is distinct from s_SelIxmefen_Tree_Design, so the tree
            // design reset leaves it cached.
            ClearCacheByName(SqlStatements.s_SelIxmefen_Tree_DesignView);
        }
        #endregion

        #region private/ixmefen_treecell_design
        /// <summary>
        /// private/ixmefen_treecell_design
        /// </summary>
        public static void ReSet_Ixmefen_TreeCell_Design()
        {
            // Tree cells are cleared here alone; the tree design entries keep their data.
            ClearCacheByName(SqlStatements.s_SelIxmefen_TreeCell_Design);
        }
        #endregion

        #region private/sitevisit
        /// <summary>
        /// private/ixmefen_developdiary
        /// </summary>
        public static void ReSet_Ixmefen_DevelopDiary()
        {
            // Sits in the sitevisit region although it resets develop diary data; the region name
            // does not limit what is cleared.
            ClearCacheByName(SqlStatements.s_SelIxmefen_DevelopDiary);
        }
        /// <summary>
        /// private/ixmefen_sitedocument
        /// </summary>
        public static void ReSet_Ixmefen_SiteDocument()
        {
            // Site documents clear by name; downloads, types and type groups are separate keys.
            ClearCacheByName(SqlStatements.s_SelIxmefen_SiteDocument);
        }

        /// <summary>
        /// private/ixmefen_sitedocumentfield
        /// </summary>
        public static void ReSet_Ixmefen_SiteDocumentDownLoad()
        {
            // The summary names sitedocumentfield, but the statement passed is
            // s_SelIxmefen_SiteDocumentDownLoad; search by that constant.
            ClearCacheByName(SqlStatements.s_SelIxmefen_SiteDocumentDownLoad);
        }

        /// <summary>
        /// private/ixmefen_sitedocumenttype
        /// </summary>
        public static void ReSet_Ixmefen_SiteDocumentType()
        {
            // Site document types use RemoveCacheEntry, unlike the site document and download
            // resets above.
            RemoveCacheEntry(SqlStatements.s_SelIxmefen_SiteDocumentType);
        }

        /// <summary>
        /// private/ixmefen_sitedocumenttypegroup
        /// </summary>
        public static void ReSet_Ixmefen_SiteDocumentTypeGroup()
        {
            // Type groups are keyed apart from types and also use RemoveCacheEntry, so a change to
            // both needs both calls.
            RemoveCacheEntry(SqlStatements.s_SelIxmefen_SiteDocumentTypeGroup);
        }

        /// <summary>
        /// private/ixmefen_problem
        /// </summary>
        public static void ReSet_Ixmefen_Problem()
        {
            // Problems, problem types and problem type groups are three keys; this clears the
            // problem key only.
            ClearCacheByName(SqlStatements.s_SelIxmefen_Problem);
        }

        /// <summary>
        /// private/ixmefen_problemtype
        /// </summary>
        public static void ReSet_Ixmefen_ProblemType()
        {
            // Problem types clear by name, leaving the problem and type group entries cached.
            ClearCacheByName(SqlStatements.s_SelIxmefen_ProblemType);
        }

        /// <summary>
        /// private/ixmefen_problemtypegroup
        /// </summary>
        public static void ReSet_Ixmefen_ProblemTypeGroup()
        {
            // Problem type groups go through RemoveCacheEntry, unlike the other two problem
            // resets.
            RemoveCacheEntry(SqlStatements.s_SelIxmefen_ProblemTypeGroup);
        }

        /// <summary>
        /// private/ixmefen_question
        /// </summary>
        public static void ReSet_Ixmefen_Question()
        {
            // Questions and their answers are separate keys; this clears the question key only.
            ClearCacheByName(SqlStatements.s_SelIxmefen_Question);
        }

        /// <summary>
        /// private/ixmefen_questionanwser
        /// </summary>
        public static void ReSet_Ixmefen_QuestionAnwser()
        {
            // Answers use RemoveCacheEntry; the constant keeps the Anwser spelling of the method
            // name.
            RemoveCacheEntry(SqlStatements.s_SelIxmefen_QuestionAnwser);
        }

        /// <summary>
        /// private/ixmefen_sitevisit
        /// </summary>
        public static void ReSet_Ixmefen_SiteVisit()
        {
            // Clears the site visit statement, the reset this region is named after.
            ClearCacheByName(SqlStatements.s_SelIxmefen_SiteVisit);
        }

        /// <summary>
        /// private/ixmefen_systempublish
        /// </summary>
        public static void ReSet_Ixmefen_SystemPublish()
        {
            // System publish entries clear by name; the system download entry below is separate.
            ClearCacheByName(SqlStatements.s_SelIxmefen_SystemPublish);
        }

        /// <summary>
        /// private/ixmefen_systemdownload
        /// </summary>
        public static void ReSet_Ixmefen_SystemDownLoad()
        {
            // System downloads go through RemoveCacheEntry, unlike the publish reset above.
            RemoveCacheEntry(SqlStatements.s_SelIxmefen_SystemDownLoad);
        }

        /// <summary>
        /// private/ixmefen_upgradeplant
        /// </summary>
        public static void ReSet_Ixmefen_UpgradePlant()
        {
            // Clears only s_SelIxmefen_UpgradePlant; the constant keeps the Plant spelling of the
            // method name.
            ClearCacheByName(SqlStatements.s_SelIxmefen_UpgradePlant);
        }

        /// <summary>
        /// private/ixmefen_video
        /// </summary>
        public static void ReSet_Ixmefen_Video()
        {
            // Videos, video types, type groups and views are four separate keys; this clears the
            // video key only.
            ClearCacheByName(SqlStatements.s_SelIxmefen_Video);
        }

        /// <summary>
        /// private/ixmefen_videotype
        /// </summary>
        public static void ReSet_Ixmefen_VideoType()
        {
            // Video types use RemoveCacheEntry, while video type groups below clear by name.
            RemoveCacheEntry(SqlStatements.s_SelIxmefen_VideoType);
        }

        /// <summary>
        /// private/ixmefen_videotypegroup
        /// </summary>
        public static void ReSet_Ixmefen_VideoTypeGroup()
        {
            // Type groups for videos clear by name and leave the video type entry cached.
            ClearCacheByName(SqlStatements.s_SelIxmefen_VideoTypeGroup);
        }

        /// <summary>
        /// private/ixmefen_videoview
        /// </summary>
        public static void ReSet_Ixmefen_VideoView()
        {
            // Video views go through RemoveCacheEntry under their own statement.
            RemoveCacheEntry(SqlStatements.s_SelIxmefen_VideoView);
        }

        /// <summary>
        /// private/ixmefen_syscontroltype 
        /// </summary>
        public static void ReSet_Ixmefen_SysControlType()
        {
            // The constant has an underscore between s_Sel and Ixmefen, unlike
            // s_SelIxmefen_Systems next to it; match that spelling exactly.
            ClearCacheByName(SqlStatements.s_Sel_Ixmefen_SysControlType);
        }

        /// <summary>
        /// private/ixmefen_systems 
        /// </summary>
        public static void ReSet_Ixmefen_Systems()
        {
            // The systems reset touches only s_SelIxmefen_Systems. Control types, field types and
            // the frequently used tree each have their own method.
            ClearCacheByName(SqlStatements.s_SelIxmefen_Systems);
        }

        /// <summary>
        /// private/ixmefen_syscontroltype 
        /// </summary>
        public static void ReSet_Ixmefen_SysFieldType()
        {
            // This resets the field types statement, s_SelIxmefen_Fieldtypes. The control type
            // statement is reset only by ReSet_Ixmefen_SysControlType, so calling one of the two
            // leaves the other's cached data in place.
            ClearCacheByName(SqlStatements.s_SelIxmefen_Fieldtypes);
        }

        /// <summary>
        /// private/ixmefen_sysfrequsedtree
        /// </summary>
        public static void ReSet_Ixmefen_SysFreUsedTree()
        {
            // The constant name repeats Ixmefen twice. Reference it by exactly this name.
            ClearCacheByName(SqlStatements.s_SelIxmefen_Ixmefen_SysFreUsedTree);
        }
        #endregion
    }

}
