/*
 * Gives the publish code one flat set of static helpers for the run-time models of data tables,
 * table fields, forms, menu relations, trees, menus and entities. Most helpers read or write a
 * single property on a model passed in. The rest forward to BLL, DAL, cache or framework calls
 * with their arguments unchanged and return the result as is. The command getters only build
 * Ixmefen.DBUtility.CommandInfo objects and run nothing, so the caller decides when those commands
 * execute. The class holds no fields, so the helpers share no state, and any order between them is
 * set by their callers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace Ixmefen.FormHelper
{
    public partial class FormPublish
    {
        #region 数据表
        /// <summary>
        /// Writes the creator name onto the model only; this call saves nothing to the database.
        /// </summary>
        internal static void SetDBTableCreator(Model.Ixmefen_DBTable_Run dbTable, string creator)
        {
            dbTable.Creator = creator;
        }

        internal static void SetDBTableCreatorAccountId(Model.Ixmefen_DBTable_Run dbTable, int accountId)
        {
            dbTable.CreatorAccountId = accountId;
        }

        internal static void SetDBTableIsChange(Model.Ixmefen_DBTable_Run dbTable, bool isChange)
        {
            dbTable.IsChange = isChange;
        }

        internal static int GetDBTableId(Model.Ixmefen_DBTable_Run dbTable)
        {
            return dbTable.DBTableId;
        }

        /// <summary>
        /// Builds, but does not run, the delete command for the table keyed by dbTableId; unlike
        /// the insert getter below, it takes no connection string.
        /// </summary>
        internal static Ixmefen.DBUtility.CommandInfo GetDBTableDeleteCommand(int dbTableId)
        {
            return BLL.Ixmefen_DBTable_Run.GetCommandInfo_Delete(dbTableId);
        }

        internal static string GetDBTableName(Model.Ixmefen_DBTable_Run dbTable)
        {
            return dbTable.DBTableName;
        }

        internal static void SetDBTableIsDesigning(Model.Ixmefen_DBTable_Run dbTable, bool isDesigning)
        {
            dbTable.IsDesigning = isDesigning;
        }

        /// <summary>
        /// The insert command is built for the given connection string, and the caller must run it.
        /// </summary>
        internal static Ixmefen.DBUtility.CommandInfo GetDBTableInsertCommand(Model.Ixmefen_DBTable_Run dbTable, string connectionString)
        {
            return BLL.Ixmefen_DBTable_Run.GetCommandInfo_Insert(dbTable, connectionString);
        }

        /// <summary>
        /// List.Count on a null list throws NullReferenceException, so callers must pass an empty
        /// list rather than null; the same holds for every Count helper in this class.
        /// </summary>
        internal static int GetDbTableCount(List<Model.DbTable> tables)
        {
            return tables.Count;
        }

        /// <summary>
        /// Checks by name, through DAL.DbOperate, whether a table or view exists at
        /// connectionString; the answer does not depend on any model handled here.
        /// </summary>
        internal static bool IsTableOrViewExists(string name, string connectionString)
        {
            return DAL.DbOperate.IsExist_TableOrView(name, connectionString);
        }
        #endregion

        #region 数据表字段
        /// <summary>
        /// Links a field to its table by id; GetDBTableId above reads that id from the table model.
        /// </summary>
        internal static void SetDBTableFieldTableId(Model.Ixmefen_DBTableField_Run field, int dbTableId)
        {
            field.DBTableId = dbTableId;
        }

        internal static void SetDBTableFieldSystemId(Model.Ixmefen_DBTableField_Run field, int systemId)
        {
            field.SystemId = systemId;
        }

        /// <summary>
        /// Like the table insert getter, this only returns a CommandInfo built for connectionString
        /// and leaves running it to the caller.
        /// </summary>
        internal static Ixmefen.DBUtility.CommandInfo GetDBTableFieldInsertCommand(Model.Ixmefen_DBTableField_Run field, string connectionString)
        {
            return BLL.Ixmefen_DBTableField_Run.GetCommandInfo_Insert(field, connectionString);
        }

        internal static int GetDBTableFieldCount(List<Model.Ixmefen_DBTableField_Run> fields)
        {
            return fields.Count;
        }
        #endregion

        #region 通用
        /// <summary>
        /// String.Split keeps empty entries: splitting "a,,b" on ',' gives three items, "a", "",
        /// "b". A null or empty separators array splits on white space, and a null value throws
        /// NullReferenceException.
        /// </summary>
        internal static string[] SplitString(string value, char[] separators)
        {
            return value.Split(separators);
        }

        /// <summary>
        /// Forwards to CopyRuningApp_StringFormat on this class with the string and target type
        /// unchanged; the result is typed object, so callers must cast it.
        /// </summary>
        internal static object FormatCopiedApp(string value, Type type)
        {
            return CopyRuningApp_StringFormat(value, type);
        }

        internal static DataColumnCollection GetDataTableColumns(DataTable table)
        {
            return table.Columns;
        }

        /// <summary>
        /// The int indexer of DataColumnCollection throws IndexOutOfRangeException when index is
        /// below 0 or not less than columns.Count.
        /// </summary>
        internal static DataColumn GetDataColumnAt(DataColumnCollection columns, int index)
        {
            return columns[index];
        }

        internal static string GetDataColumnName(DataColumn column)
        {
            return column.ColumnName;
        }

        /// <summary>
        /// A database null comes back as DBNull.Value, not null, so a check against null will not
        /// catch it.
        /// </summary>
        internal static object GetDataRowValue(DataRow row, int index)
        {
            return row[index];
        }

        /// <summary>
        /// StringBuilder.Append returns the same builder, so calls can be chained; a null value
        /// appends nothing.
        /// </summary>
        internal static StringBuilder AppendToStringBuilder(StringBuilder builder, object value)
        {
            return builder.Append(value);
        }

        /// <summary>
        /// Each call returns a new Guid, so two calls never share a value.
        /// </summary>
        internal static Guid NewGuid()
        {
            return Guid.NewGuid();
        }

        /// <summary>
        /// The SQL text goes through exactly as given, so any values in it must already be
        /// formatted by the caller; the meaning of the bool is set by DbHelperSQL.ExecuteNonQuery.
        /// </summary>
        internal static bool ExecuteSqlNonQuery(string sql, string connectionString)
        {
            return DBUtility.DbHelperSQL.ExecuteNonQuery(sql, connectionString);
        }

        /// <summary>
        /// string.Concat treats null arguments as empty: ("a", null, "b", "c") gives "abc".
        /// </summary>
        internal static string ConcatStrings4(string first, string second, string third, string fourth)
        {
            return string.Concat(first, second, third, fourth);
        }

        /// <summary>
        /// Each element is turned into text with ToString and null elements add nothing; a null
        /// array itself throws ArgumentNullException.
        /// </summary>
        internal static string ConcatObjects(object[] values)
        {
            return string.Concat(values);
        }
        #endregion

        #region 表单
        /// <summary>
        /// The ajax, default and list form setters below each write the same three properties,
        /// AccountId, CreatorId and Creator; the search form gets only a Creator setter here.
        /// </summary>
        internal static void SetAjaxFormAccountId(Model.Ixmefen_AjaxForm_Run form, int accountId)
        {
            form.AccountId = accountId;
        }

        internal static void SetAjaxFormCreatorId(Model.Ixmefen_AjaxForm_Run form, int creatorId)
        {
            form.CreatorId = creatorId;
        }

        internal static void SetAjaxFormCreator(Model.Ixmefen_AjaxForm_Run form, string creator)
        {
            form.Creator = creator;
        }

        /// <summary>
        /// This and AddPublishForApp both call BLL.Ixmefen_Publish.AddPublish with the same
        /// trailing arguments and differ only in the first argument, an IForm_Run here and an
        /// AppRun there.
        /// </summary>
        internal static bool AddPublishForForm(Model.IForm_Run form, int formId, int appId, string publishType, string publishRemark, bool isIssueFile)
        {
            return BLL.Ixmefen_Publish.AddPublish(form, formId, appId, publishType, publishRemark, isIssueFile);
        }

        internal static void SetSearchFormCreator(Model.Ixmefen_SearchForm_Run form, string creator)
        {
            form.Creator = creator;
        }

        /// <summary>
        /// Takes the IForm_Run interface rather than the search form type, so any form model
        /// implementing it can be passed.
        /// </summary>
        internal static Ixmefen.DBUtility.CommandInfo GetSearchFormInsertCommand(Model.IForm_Run form, string connectionString)
        {
            return BLL.Ixmefen_SearchForm_Run.GetCommandInfo_Insert(form, connectionString);
        }

        internal static void SetDefaultFormAccountId(Model.Ixmefen_DefaultForm_Run form, int accountId)
        {
            form.AccountId = accountId;
        }

        internal static void SetDefaultFormCreatorId(Model.Ixmefen_DefaultForm_Run form, int creatorId)
        {
            form.CreatorId = creatorId;
        }

        internal static void SetDefaultFormCreator(Model.Ixmefen_DefaultForm_Run form, string creator)
        {
            form.Creator = creator;
        }

        internal static void SetListFormAccountId(Model.Ixmefen_ListForm_Run form, int accountId)
        {
            form.AccountId = accountId;
        }

        internal static void SetListFormCreatorId(Model.Ixmefen_ListForm_Run form, int creatorId)
        {
            form.CreatorId = creatorId;
        }

        internal static void SetListFormCreator(Model.Ixmefen_ListForm_Run form, string creator)
        {
            form.Creator = creator;
        }

        /// <summary>
        /// As with the search form getter, the form is typed as IForm_Run and the returned command
        /// is not run here.
        /// </summary>
        internal static Ixmefen.DBUtility.CommandInfo GetListFormInsertCommand(Model.IForm_Run form, string connectionString)
        {
            return BLL.Ixmefen_ListForm_Run.GetCommandInfo_Insert(form, connectionString);
        }

        /// <summary>
        /// Passes the whole AppRun model rather than a single form, with the same formId, appId,
        /// type, remark and file flag arguments as AddPublishForForm.
        /// </summary>
        internal static bool AddPublishForApp(Model.AppRun appRun, int formId, int appId, string publishType, string publishRemark, bool isIssueFile)
        {
            return BLL.Ixmefen_Publish.AddPublish(appRun, formId, appId, publishType, publishRemark, isIssueFile);
        }
        #endregion

        #region 菜单关联
        /// <summary>
        /// Reads the relation's TypeId as stored; no lookup or check is done here.
        /// </summary>
        internal static int GetMenuRelatedTypeId(Model.Ixmefen_MenuRelated menuRelated)
        {
            return menuRelated.TypeId;
        }

        internal static bool GetMenuRelatedIsBefore(Model.Ixmefen_MenuRelated menuRelated)
        {
            return menuRelated.IsBefore;
        }

        /// <summary>
        /// CodeContent is returned as stored, and this call neither trims nor parses it.
        /// </summary>
        internal static string GetMenuRelatedCodeContent(Model.Ixmefen_MenuRelated menuRelated)
        {
            return menuRelated.CodeContent;
        }

        internal static int GetMenuRelatedCount(List<Model.Ixmefen_MenuRelated> menuRelateds)
        {
            return menuRelateds.Count;
        }

        /// <summary>
        /// Within this class MenuId is the only writable property of a relation; EntId, TypeId,
        /// IsBefore and CodeContent are only read.
        /// </summary>
        internal static void SetMenuRelatedMenuId(Model.Ixmefen_MenuRelated menuRelated, int menuId)
        {
            menuRelated.MenuId = menuId;
        }

        internal static int GetMenuRelatedEntId(Model.Ixmefen_MenuRelated menuRelated)
        {
            return menuRelated.EntId;
        }
        #endregion

        #region 树
        internal static int GetTreeId(Model.Ixmefen_Tree_Run tree)
        {
            return tree.TreeId;
        }

        /// <summary>
        /// The tree's EntId can be read here and written by SetTreeEntId below, so a caller can
        /// carry it from one tree model to another.
        /// </summary>
        internal static int GetTreeEntId(Model.Ixmefen_Tree_Run tree)
        {
            return tree.EntId;
        }

        internal static void SetTreeEntId(Model.Ixmefen_Tree_Run tree, int entId)
        {
            tree.EntId = entId;
        }

        internal static void SetTreeSystemId(Model.Ixmefen_Tree_Run tree, int systemId)
        {
            tree.SystemId = systemId;
        }

        /// <summary>
        /// Overwrites the tree's own TreeId; GetTreeId above reads the current value.
        /// </summary>
        internal static void SetTreeId(Model.Ixmefen_Tree_Run tree, int treeId)
        {
            tree.TreeId = treeId;
        }

        internal static void SetTreeIsDesigning(Model.Ixmefen_Tree_Run tree, bool isDesigning)
        {
            tree.IsDesigning = isDesigning;
        }

        /// <summary>
        /// Looks the tree up by sTreeId, a different key from the treeId used by GetTreeModel
        /// below; both pass connectionString to the BLL.
        /// </summary>
        internal static Model.Ixmefen_Tree_Run GetTreeModelBySTreeId(int sTreeId, string connectionString)
        {
            return BLL.Ixmefen_Tree_Run.GetModel_bySTreeId(sTreeId, connectionString);
        }

        internal static Model.Ixmefen_Tree_Run GetTreeModel(int treeId, string connectionString)
        {
            return BLL.Ixmefen_Tree_Run.GetModel(treeId, connectionString);
        }

        internal static void SetTreeCreatorId(Model.Ixmefen_Tree_Run tree, int creatorId)
        {
            tree.CreatorId = creatorId;
        }

        internal static void SetTreeCreator(Model.Ixmefen_Tree_Run tree, string creator)
        {
            tree.Creator = creator;
        }

        internal static void SetTreeAccountId(Model.Ixmefen_Tree_Run tree, int accountId)
        {
            tree.AccountId = accountId;
        }

        /// <summary>
        /// Creation and editor stamps are each written by their own helper, and no helper here
        /// fills in the current time for the caller.
        /// </summary>
        internal static void SetTreeCreateTime(Model.Ixmefen_Tree_Run tree, DateTime createTime)
        {
            tree.CreateTime = createTime;
        }

        internal static void SetTreeEditor(Model.Ixmefen_Tree_Run tree, string editor)
        {
            tree.Editor = editor;
        }

        /// <summary>
        /// Returns the int from BLL.Ixmefen_Tree_Run.Add unchanged; its meaning is set there.
        /// </summary>
        internal static int AddTree(Model.Ixmefen_Tree_Run tree, string connectionString)
        {
            return BLL.Ixmefen_Tree_Run.Add(tree, connectionString);
        }

        internal static int GetTreeCount(List<Model.Ixmefen_Tree_Run> trees)
        {
            return trees.Count;
        }
        #endregion

        #region 菜单
        /// <summary>
        /// Despite the helper's name, this writes SSystemId; menus have no setter here for a
        /// property named SystemId.
        /// </summary>
        internal static void SetMenuSystemId(Model.Ixmefen_Menu_Run menu, int sSystemId)
        {
            menu.SSystemId = sSystemId;
        }

        internal static void SetMenuSMenuId(Model.Ixmefen_Menu_Run menu, int sMenuId)
        {
            menu.SMenuId = sMenuId;
        }

        internal static void SetMenuId(Model.Ixmefen_Menu_Run menu, int menuId)
        {
            menu.MenuId = menuId;
        }

        internal static void SetMenuIsDesigning(Model.Ixmefen_Menu_Run menu, bool isDesigning)
        {
            menu.IsDesigning = isDesigning;
        }

        /// <summary>
        /// Reads from BLL.Cache rather than querying with a connection string, so the result
        /// reflects whatever the cache holds for menuId.
        /// </summary>
        internal static Model.Ixmefen_Menu_Run GetCachedMenu(int menuId)
        {
            return BLL.Cache.GetMenu(menuId);
        }

        internal static void SetMenuParentId(Model.Ixmefen_Menu_Run menu, int parentId)
        {
            menu.ParentId = parentId;
        }

        internal static int GetMenuCount(List<Model.Ixmefen_Menu_Run> menus)
        {
            return menus.Count;
        }

        /// <summary>
        /// Calls the DAL directly and takes no connection string, unlike the tree and insert
        /// helpers that receive one.
        /// </summary>
        internal static int GetTopMenuId()
        {
            return DAL.Ixmefen_Menu_Run.GetTopMenu();
        }

        internal static void SetMenuCreatorId(Model.Ixmefen_Menu_Run menu, int creatorId)
        {
            menu.CreatorId = creatorId;
        }

        internal static void SetMenuCreator(Model.Ixmefen_Menu_Run menu, string creator)
        {
            menu.Creator = creator;
        }

        internal static void SetMenuCreateTime(Model.Ixmefen_Menu_Run menu, DateTime createTime)
        {
            menu.CreateTime = createTime;
        }

        internal static void SetMenuAccountId(Model.Ixmefen_Menu_Run menu, int accountId)
        {
            menu.AccountId = accountId;
        }

        internal static void SetMenuEditorId(Model.Ixmefen_Menu_Run menu, int editorId)
        {
            menu.EditorId = editorId;
        }

        internal static void SetMenuEditor(Model.Ixmefen_Menu_Run menu, string editor)
        {
            menu.Editor = editor;
        }

        internal static void SetMenuEditTime(Model.Ixmefen_Menu_Run menu, DateTime editTime)
        {
            menu.EditTime = editTime;
        }

        /// <summary>
        /// The AddIxmefen time, user name and user id are separate from the Creator, CreateTime and
        /// Editor stamps, and each is set by its own helper.
        /// </summary>
        internal static void SetMenuAddIxmefenTime(Model.Ixmefen_Menu_Run menu, DateTime addTime)
        {
            menu.AddIxmefenTime = addTime;
        }

        internal static void SetMenuAddIxmefenUserName(Model.Ixmefen_Menu_Run menu, string userName)
        {
            menu.AddIxmefenUserName = userName;
        }

        internal static void SetMenuAddIxmefenUserId(Model.Ixmefen_Menu_Run menu, int userId)
        {
            menu.AddIxmefenUserId = userId;
        }

        /// <summary>
        /// Account and creator values are passed as arguments besides whatever the menu already
        /// holds; the result is typed object, so callers must cast it.
        /// </summary>
        internal static object SaveMenu(Model.Ixmefen_Menu_Run menu, int accountId, string creator, int creatorId, string connectionString)
        {
            return BLL.Ixmefen_Menu_Run.SaveMenu(menu, accountId, creator, creatorId, connectionString);
        }

        /// <summary>
        /// Builds, but does not run, a delete command for menu app area rows matching both menuId
        /// and entId.
        /// </summary>
        internal static Ixmefen.DBUtility.CommandInfo GetMenuAppAreaDeleteByMenuId(int menuId, int entId)
        {
            return BLL.Ixmefen_MenuAppArea.GetCommandInfo_Delete_byMenuId(menuId, entId);
        }

        /// <summary>
        /// Reads the EntId stored on a menu app area model; it pairs with the entId argument of the
        /// delete getter above.
        /// </summary>
        internal static int GetMenuAppAreaEntId(Model.Ixmefen_MenuAppArea menuAppArea)
        {
            return menuAppArea.EntId;
        }

        internal static int GetAppModuleCount(List<Model.AppModule> appModules)
        {
            return appModules.Count;
        }
        #endregion

        #region 实体
        internal static int GetEntityEntId(Model.Ixmefen_Entity_Run entity)
        {
            return entity.EntId;
        }

        /// <summary>
        /// Entities carry both SSystemId and SystemId, and both SEntId and EntId, each written by
        /// its own setter; setting one leaves its partner unchanged.
        /// </summary>
        internal static void SetEntitySSystemId(Model.Ixmefen_Entity_Run entity, int sSystemId)
        {
            entity.SSystemId = sSystemId;
        }

        internal static void SetEntitySEntId(Model.Ixmefen_Entity_Run entity, int sEntId)
        {
            entity.SEntId = sEntId;
        }

        internal static void SetEntityIsDesigning(Model.Ixmefen_Entity_Run entity, bool isDesigning)
        {
            entity.IsDesigning = isDesigning;
        }

        internal static void SetEntitySystemId(Model.Ixmefen_Entity_Run entity, int systemId)
        {
            entity.SystemId = systemId;
        }

        internal static void SetEntityEntId(Model.Ixmefen_Entity_Run entity, int entId)
        {
            entity.EntId = entId;
        }

        internal static int GetEntityParentId(Model.Ixmefen_Entity_Run entity)
        {
            return entity.ParentId;
        }

        /// <summary>
        /// Only replaces the ParentId value on the model; no parent entity is loaded or checked
        /// here.
        /// </summary>
        internal static void SetEntityParentId(Model.Ixmefen_Entity_Run entity, int parentId)
        {
            entity.ParentId = parentId;
        }

        internal static void SetEntityMenuId(Model.Ixmefen_Entity_Run entity, int menuId)
        {
            entity.MenuId = menuId;
        }

        internal static int GetEntityCount(List<Model.Ixmefen_Entity_Run> entities)
        {
            return entities.Count;
        }

        internal static void SetEntityEditorId(Model.Ixmefen_Entity_Run entity, int editorId)
        {
            entity.EditorId = editorId;
        }

        internal static void SetEntityEditor(Model.Ixmefen_Entity_Run entity, string editor)
        {
            entity.Editor = editor;
        }

        internal static void SetEntityEditTime(Model.Ixmefen_Entity_Run entity, DateTime editTime)
        {
            entity.EditTime = editTime;
        }

        internal static void SetEntityAccountId(Model.Ixmefen_Entity_Run entity, int accountId)
        {
            entity.AccountId = accountId;
        }

        /// <summary>
        /// The cache key is the entId argument, not read from entity.EntId; the bool is whatever
        /// BLL.Cache.UpdateCache returns.
        /// </summary>
        internal static bool UpdateEntityCache(int entId, Model.Ixmefen_Entity_Run entity)
        {
            return BLL.Cache.UpdateCache(entId, entity);
        }

        internal static void SetEntityCreator(Model.Ixmefen_Entity_Run entity, string creator)
        {
            entity.Creator = creator;
        }

        internal static void SetEntityCreateTime(Model.Ixmefen_Entity_Run entity, DateTime createTime)
        {
            entity.CreateTime = createTime;
        }

        internal static void SetEntityAddIxmefenUserId(Model.Ixmefen_Entity_Run entity, int userId)
        {
            entity.AddIxmefenUserId = userId;
        }

        internal static void SetEntityAddIxmefenUserName(Model.Ixmefen_Entity_Run entity, string userName)
        {
            entity.AddIxmefenUserName = userName;
        }

        internal static void SetEntityAddIxmefenTime(Model.Ixmefen_Entity_Run entity, DateTime addTime)
        {
            entity.AddIxmefenTime = addTime;
        }

        /// <summary>
        /// Returns the entity insert CommandInfo for connectionString without running it.
        /// </summary>
        internal static Ixmefen.DBUtility.CommandInfo GetEntityInsertCommand(Model.Ixmefen_Entity_Run entity, string connectionString)
        {
            return BLL.Ixmefen_Entity_Run.GetCommandInfo_Insert(entity, connectionString);
        }

        internal static int GetEntityMenuId(Model.Ixmefen_Entity_Run entity)
        {
            return entity.MenuId;
        }

        /// <summary>
        /// Goes straight to the DAL with only the entity id and no connection string; the bool
        /// comes from AddEntityPrivilege_PublicRole.
        /// </summary>
        internal static bool AddEntityPublicRolePrivilege(int entId)
        {
            return DAL.Ixmefen_Entity_Run.AddEntityPrivilege_PublicRole(entId);
        }
        #endregion
    }
}
