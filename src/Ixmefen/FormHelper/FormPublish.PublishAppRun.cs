/*
 * Publishes an AppRun package into the runtime database and reports the outcome in a ReturnMsg. It
 * first checks the current user, the connection string and the publish code. It then runs
 * decrypted SQL scripts in a fixed order, then rewrites table definitions, tree nodes, the menu,
 * and each entity with its forms, reports and workflow, and finally rebuilds the menu's related
 * rows and app areas. Ids are remapped through the NewDbTable, NewTree, NewMenu and NewEnt lists,
 * and IsCopy decides whether primary ids are also replaced. Any failure returns at once with
 * ErrorMsg set, and nothing here undoes earlier writes.
 */
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.DBUtility;
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Ixmefen.ReportHelper;

namespace Ixmefen.FormHelper
{
    public partial class FormPublish
    {

        //----------------------------------------------------------
        ///<summary>
        /// 发布
        ///</summary> 
        ///<param name="e">数据源</param>
        //---------------------------------------------------------- 
        private static Ixmefen.Model.ReturnMsg PublishAppRun(AppRun e, int n)
        {
            // Return is shared by every exit path. IsOK is set to true only on the final lines, so
            // an early return leaves it as the constructor made it and carries only an ErrorMsg.
            ReturnMsg Return = new ReturnMsg();

            // The signed-in user's name and id are captured once and stamped as creator or editor
            // on the tables, tree nodes, menu, entities, forms, reports and workflow records
            // written below.
            string UserName = GetCurrentUserName();
            int UserId = GetCurrentUserId();
            // The current account id is read here; it is normalised into AccId a few lines further
            // down before any record uses it.
            int AccountId = GetCurrentAccountId();
            // A user id below 1, or a null, empty or whitespace-only name, stops publishing before
            // anything is read or written. For example, UserId 0 fails even when the name is
            // valid.
            if (UserId < 1 || UserName == null || UserName.Trim() == "")
            {
                Return.ErrorMsg = Resources2.StringTable.GetString(52514);
                return Return;
            }

            // The local named by holds the connection string and is passed to every database call
            // below. A null, empty or whitespace-only value returns the matching string-table
            // message.
            string by = GetConnectionString();
            if (by == null || by.Trim() == "")
            {
                Return.ErrorMsg = Resources2.StringTable.GetString(52560);
                return Return;
            }

            // Only the presence of the publish code is checked. A null or empty value returns
            // before any script or record is touched.
            string PublishCode = GetPublishCode();
            if (string.IsNullOrEmpty(PublishCode))
            {
                Return.ErrorMsg = Resources2.StringTable.GetString(52624);
                return Return;
            }

            // AddPublishForApp is called before the package is validated or any script runs. Its
            // empty catch means any exception it throws is discarded and publishing continues.
            try
            {
                AddPublishForApp(e, 100, e.SystemId, e.SystemName, e.UserName, false);
            }
            catch
            {
            }

            // IsCopy switches the whole method between two modes. In copy mode tables, tree nodes,
            // the menu, entities and app areas take new primary ids from the remap lists. In the
            // other mode only the secondary key and system fields are rewritten.
            bool IsCopy = e.IsCopy;
            // SystemKey is the fallback system key for tables and tree nodes. It is used only when
            // the matching remap list is null or empty.
            int SystemKey = e.SystemId;
            // An account id of 0 or below falls back to 1. For example, AccountId 0 gives AccId 1,
            // while AccountId 7 stays 7. AccId is written as the account on the records saved
            // below.
            int AccId = AccountId > 0 ? AccountId : 1;

            // A package without a menu, or whose MenuId is below 1, cannot be published. This exit
            // builds a fresh ReturnMsg through the three-argument constructor instead of setting
            // ErrorMsg on Return.
            if (e == null || e.MenuObj == null || !(e.MenuObj.MenuId >= 1))
            {
                // The second and third constructor arguments are -1 and false, unlike the other
                // exits, which only fill ErrorMsg.
                return new Ixmefen.Model.ReturnMsg(Resources2.StringTable.GetString(52648), -1, false);
            }

            // CmdList, IsDecrypted and Sql are reused by the sections below. CmdList is replaced
            // by a new list before each batch, so commands queued for one table, form or report
            // never reach another batch.
            List<CommandInfo> CmdList;
            bool IsDecrypted;
            string Sql;

            #region 发布前执行的关联脚本

            // One try wraps the whole loop. An exception from any script ends publishing, with the
            // exception message appended to the string-table text.
            try
            {
                // A null MenuRelated list skips the before-scripts entirely. It is checked again
                // before the later script loop.
                if (e.MenuRelated != null)
                {
                    // The count helper is evaluated on every pass, so the bound follows the list's
                    // current size.
                    for (int i = 0; i < GetMenuRelatedCount(e.MenuRelated); i++)
                    {
                        Ixmefen.Model.Ixmefen_MenuRelated Related = e.MenuRelated[i];
                        int TypeId = GetMenuRelatedTypeId(Related);
                        // Only rows with TypeId 1 through 4 and the before flag set run here. Rows
                        // with the flag clear run in the later loop. Rows with TypeId 0 or below,
                        // or 5 and above, run in neither loop.
                        if (TypeId <= 0 || TypeId >= 5 || !GetMenuRelatedIsBefore(Related)) continue;

                        // IsDecrypted is reset before each call, so the result of the previous
                        // script cannot satisfy the check below.
                        IsDecrypted = false;
                        // Decrypt_MD5 returns the script text and reports through its ref argument
                        // whether decryption succeeded. The code reads both.
                        Sql = DESEncrypt.Decrypt_MD5(GetMenuRelatedCodeContent(Related), ref IsDecrypted);
                        // An empty result means there is nothing to run, so the row is skipped
                        // rather than treated as an error.
                        if (string.IsNullOrEmpty(Sql)) continue;
                        // A non-empty result that did not decrypt stops publishing before anything
                        // from it is executed. The returned text is appended to the message so the
                        // rejected script can be seen.
                        if (!IsDecrypted)
                        {
                            Return.ErrorMsg = string.Concat(Resources2.StringTable.GetString(52672), Sql, "");
                            return Return;
                        }
                        // Scripts run one at a time on the target connection in list order. A
                        // script therefore sees the effects of the scripts before it, and a
                        // failure leaves the earlier scripts' effects in place.
                        ExecuteSqlNonQuery(Sql, by);
                    }
                }
            }
            catch (Exception ex)
            {
                // Whether the failure came from decryption or execution, the exception message is
                // appended and publishing stops before DbSql runs.
                Return.ErrorMsg = string.Concat(Resources2.StringTable.GetString(52726), ex.Message, "");
                return Return;
            }

            #endregion

            #region 执行数据库脚本

            // The package-wide DbSql runs after the before-scripts and before the remaining
            // related scripts. It runs only when the field is non-empty.
            if (!string.IsNullOrEmpty(e.DbSql))
            {
                try
                {
                    IsDecrypted = false;
                    // The same decrypt rules apply as for related scripts: an empty result is
                    // skipped, undecrypted text is reported and stops publishing, and decrypted
                    // text is executed.
                    Sql = DESEncrypt.Decrypt_MD5(e.DbSql, ref IsDecrypted);
                    if (!string.IsNullOrEmpty(Sql))
                    {
                        if (!IsDecrypted)
                        {
                            Return.ErrorMsg = string.Concat(Resources2.StringTable.GetString(52770), Sql, "");
                            return Return;
                        }
                        ExecuteSqlNonQuery(Sql, by);
                    }
                }
                catch (Exception ex)
                {
                    // An exception from decrypting or running DbSql stops publishing before any
                    // after-script runs.
                    Return.ErrorMsg = string.Concat(Resources2.StringTable.GetString(52812), ex.Message, "");
                    return Return;
                }
            }

            #endregion

            #region 其余关联脚本

            // This second pass over MenuRelated picks up the rows the first pass skipped because
            // their before flag was clear. They run only after DbSql has succeeded.
            try
            {
                if (e.MenuRelated != null)
                {
                    for (int i = 0; i < GetMenuRelatedCount(e.MenuRelated); i++)
                    {
                        Ixmefen.Model.Ixmefen_MenuRelated Related = e.MenuRelated[i];
                        int TypeId = GetMenuRelatedTypeId(Related);
                        // The TypeId range is the same as in the first loop; only the flag test is
                        // inverted.
                        if (TypeId <= 0 || TypeId >= 5 || GetMenuRelatedIsBefore(Related)) continue;

                        IsDecrypted = false;
                        // The same decrypt checks as in the first loop guard these scripts, and an
                        // undecrypted result stops publishing with its text appended.
                        Sql = DESEncrypt.Decrypt_MD5(Related.CodeContent, ref IsDecrypted);
                        if (string.IsNullOrEmpty(Sql)) continue;
                        if (!IsDecrypted)
                        {
                            Return.ErrorMsg = string.Concat(Resources2.StringTable.GetString(52846), Sql, "");
                            return Return;
                        }
                        // The after-scripts execute through DbHelperSQL.ExecuteNonQuery on the
                        // same connection, again in list order.
                        Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(Sql, by);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure in any after-script stops publishing before table definitions are
                // touched.
                Return.ErrorMsg = string.Concat(Resources2.StringTable.GetString(52900), ex.Message, "");
                return Return;
            }

            #endregion

            #region 数据表

            // Each DbTable entry replaces its runtime table definition and fields, one batch per
            // table. Entries whose DbTableObj is null are skipped.
            if (e.DbTableList != null)
            {
                for (int i = 0; i < GetDbTableCount(e.DbTableList); i++)
                {
                    Ixmefen.Model.DbTable Table = e.DbTableList[i];
                    // Tables without a definition object are skipped, along with their field
                    // lists.
                    if (Table.DbTableObj == null) continue;

                    Ixmefen.Model.Ixmefen_DBTable_Run TableObj = Table.DbTableObj;
                    // The creator stamps are applied before the remap below, so they are written
                    // whichever branch follows.
                    SetDbTableCreatorId(Table.DbTableObj, UserId);
                    SetDBTableCreator(Table.DbTableObj, UserName);
                    SetDBTableCreatorAccountId(Table.DbTableObj, AccId);
                    SetDbTableCreateTime(Table.DbTableObj, DateTime.Now);
                    // The id is read before the remapping below and is used to find the table's
                    // NewDbTable entry. The delete commands and the insert use the id after remapping.
                    int TableId = GetDBTableId(TableObj);

                    // Without a NewDbTable list, or with an empty one, the table keeps its ids and
                    // only its system key is set to the package SystemId.
                    if (e.NewDbTable == null || !(e.NewDbTable.Count > 0))
                    {
                        SetDbTableSystemKey(TableObj, SystemKey);
                    }
                    else
                    {
                        // With a list, the first item whose o equals the pre-remap TableId is
                        // applied and the search stops. A table with no matching item keeps its
                        // current key and system key.
                        for (int j = 0; j < GetReturnItemCount(e.NewDbTable); j++)
                        {
                            if (e.NewDbTable[j].o != TableId) continue;
                            // In copy mode the fields are pointed at the new table id first. Then
                            // the table's own id and system id take the item's n and s, so the
                            // delete and insert below address the copied table.
                            if (IsCopy)
                            {
                                if (Table.DbFieldList != null)
                                {
                                    for (int k = 0; k < Table.DbFieldList.Count; k++)
                                    {
                                        SetDBTableFieldTableId(Table.DbFieldList[k], e.NewDbTable[j].n);
                                    }
                                }
                                SetDbTableId(TableObj, e.NewDbTable[j].n);
                                SetDbTableSystemId(TableObj, e.NewDbTable[j].s);
                            }
                            // In both modes the key fields take n and s and the table is marked as
                            // designing. For example, item o 15, n 42, s 3 on table 15 gives id 42
                            // and key 42 in copy mode; otherwise the id stays 15 with key 42.
                            SetDbTableKey(TableObj, e.NewDbTable[j].n);
                            SetDbTableSystemKey(TableObj, e.NewDbTable[j].s);
                            SetDBTableIsDesigning(TableObj, true);
                            break;
                        }
                    }

                    // The delete commands for the table row and its fields are queued ahead of the
                    // table insert and the field inserts. A definition already stored under this
                    // id is therefore removed before the new one is written.
                    CmdList = new List<CommandInfo>();
                    // Both deletes use the id after remapping, so in copy mode they target the new
                    // id, not the package's original table.
                    CmdList.Add(Ixmefen.BLL.Ixmefen_DBTable_Run.GetCommandInfo_Delete(GetDBTableId(TableObj)));
                    CmdList.Add(Ixmefen.BLL.Ixmefen_DBTableField_Run.GetCommandInfo_Delete_byDBTableId(GetDBTableId(TableObj)));
                    CmdList.Add(GetDBTableInsertCommand(Table.DbTableObj, null));
                    // A null field list still publishes the table row itself, with no field
                    // inserts queued.
                    if (Table.DbFieldList != null)
                    {
                        for (int k = 0; k < GetDBTableFieldCount(Table.DbFieldList); k++)
                        {
                            CmdList.Add(GetDBTableFieldInsertCommand(Table.DbFieldList[k], null));
                        }
                    }
                    try
                    {
                        // The whole list goes to ExecuteSqlTran in one call. A failure stops
                        // publishing, and tables handled on earlier passes keep what was written
                        // for them.
                        Ixmefen.DBUtility.DbHelperSQL.ExecuteSqlTran(CmdList, by);
                    }
                    catch (Exception ex)
                    {
                        Return.ErrorMsg = string.Concat(Resources2.StringTable.GetString(52972), ex.Message);
                        return Return;
                    }
                }
            }

            #endregion

            #region 更新功能菜单树结构

            // Tree nodes are remapped in the same way as tables. Each node is then updated or
            // inserted, depending on whether a stored node is found.
            if (e.TreeList != null)
            {
                for (int i = 0; i < GetTreeCount(e.TreeList); i++)
                {
                    Ixmefen.Model.Ixmefen_Tree_Run TreeObj = e.TreeList[i];
                    // TreeId is captured before any remap, and the NewTree search below matches on
                    // this original id.
                    int TreeId = GetTreeId(TreeObj);

                    // In copy mode a node that points at an entity (EntId above 0) is repointed to
                    // that entity's new id and system id from NewEnt. The first matching item
                    // wins. A node with no match keeps its old entity.
                    if (IsCopy && GetTreeEntId(TreeObj) > 0 && e.NewEnt != null)
                    {
                        for (int j = 0; j < GetReturnItemCount(e.NewEnt); j++)
                        {
                            if (e.NewEnt[j].o != GetTreeEntId(TreeObj)) continue;
                            SetTreeEntId(TreeObj, e.NewEnt[j].n);
                            SetTreeSystemId(TreeObj, e.NewEnt[j].s);
                            break;
                        }
                    }

                    // Without NewTree entries only the system key is set to SystemKey. Otherwise
                    // the first item whose o equals the original TreeId supplies the new values. A
                    // node with no match is left without a new system key.
                    if (e.NewTree == null || GetReturnItemCount(e.NewTree) <= 0)
                    {
                        SetTreeSystemKey(TreeObj, SystemKey);
                    }
                    else
                    {
                        for (int j = 0; j < GetReturnItemCount(e.NewTree); j++)
                        {
                            if (e.NewTree[j].o != TreeId) continue;
                            // Copy mode replaces the node's id and system id. Both modes write n
                            // into the second id field and s into the system key, and mark the
                            // node as designing.
                            if (IsCopy)
                            {
                                SetTreeId(TreeObj, e.NewTree[j].n);
                                SetTreeSystemId(TreeObj, e.NewTree[j].s);
                            }
                            SetTreeId2(TreeObj, e.NewTree[j].n);
                            SetTreeSystemKey(TreeObj, e.NewTree[j].s);
                            SetTreeIsDesigning(TreeObj, true);
                            break;
                        }
                    }

                    bool IsNewTree = false;
                    // Existence is checked first through GetTreeModelBySTreeId and then through
                    // GetTreeModel, both with the id after remapping. Only when both lookups
                    // return null is the node inserted with AddTree; otherwise it is updated.
                    Ixmefen.Model.Ixmefen_Tree_Run ExistTree = GetTreeModelBySTreeId(GetTreeId(TreeObj), null);
                    if (ExistTree == null)
                    {
                        // The second lookup runs only when the first found nothing. The model it
                        // returns is used only to decide between update and insert.
                        ExistTree = GetTreeModel(GetTreeId(TreeObj), null);
                        if (ExistTree == null)
                        {
                            IsNewTree = true;
                        }
                    }

                    // Creator and editor stamps are set on both inserted and updated nodes. On an
                    // update the creator fields are rewritten too.
                    SetTreeCreatorId(TreeObj, UserId);
                    SetTreeCreator(TreeObj, UserName);
                    SetTreeAccountId(TreeObj, AccId);
                    SetTreeCreateTime(TreeObj, DateTime.Now);
                    SetTreeEditorId(TreeObj, UserId);
                    TreeObj.Editor = UserName;
                    TreeObj.EditTime = DateTime.Now;

                    // An update or insert failure stops publishing with the exception text. Nodes
                    // saved earlier in the loop stay saved.
                    try
                    {
                        if (!IsNewTree)
                        {
                            Ixmefen.BLL.Ixmefen_Tree_Run.Update(TreeObj, by);
                        }
                        else
                        {
                            AddTree(TreeObj, by);
                        }
                    }
                    catch (Exception ex)
                    {
                        Return.ErrorMsg = string.Concat(Resources2.StringTable.GetString(53034), ex.Message);
                        return Return;
                    }
                }
            }

            #endregion

            // Only NewMenu items whose o equals the current MenuId are processed. The menu save,
            // the entities, the workflow and the final rebuild all run inside this loop. With no
            // matching item none of them run, and the method still reports success.
            for (int m = 0; m < GetReturnItemCount(e.NewMenu); m++)
            {
                Ixmefen.Model.IxmefenReturnItem NewMenuItem = e.NewMenu[m];
                // In copy mode SetMenuId below changes e.MenuObj.MenuId, so any later NewMenu item
                // is compared against the new id, not the original one.
                if (NewMenuItem.o != e.MenuObj.MenuId) continue;

                #region 更新菜单

                // OldMenuId keeps the pre-remap id. Related rows and the copy-mode form and report
                // rewrites still need it to find records tied to the old menu.
                int OldMenuId = e.MenuObj.MenuId;
                // Both modes write the item's s as the menu's system id and n as its second menu
                // id. Copy mode also replaces SystemId and the primary MenuId.
                SetMenuSystemId(e.MenuObj, NewMenuItem.s);
                SetMenuSMenuId(e.MenuObj, NewMenuItem.n);
                if (IsCopy)
                {
                    e.MenuObj.SystemId = NewMenuItem.s;
                    SetMenuId(e.MenuObj, NewMenuItem.n);
                }
                // The menu is marked as designing in both modes, like the tables, tree nodes and
                // entities.
                SetMenuIsDesigning(e.MenuObj, true);

                // The item's p value is used as the parent menu id. Resolution tries the menu
                // cache first, then a database query, and finally the top menu.
                int MenuParentId = NewMenuItem.p;
                Ixmefen.Model.Ixmefen_Menu_Run ParentMenu = GetCachedMenu(MenuParentId);
                // A cached menu counts only when its MenuId is above 0. In that case p is stored
                // as the parent unchanged.
                if (ParentMenu != null && ParentMenu.MenuId > 0)
                {
                    SetMenuParentId(e.MenuObj, MenuParentId);
                }
                else
                {
                    // The filter is a string-table fragment followed by the parent id. The query
                    // runs on the target connection.
                    List<Ixmefen.Model.Ixmefen_Menu_Run> ret = Ixmefen.BLL.Ixmefen_Menu_Run.GetModelList(ConcatTwoStrings(Resources2.StringTable.GetString(53092), MenuParentId), by);
                    // When the query returns rows, the first row's MenuId becomes the parent, and
                    // that value can differ from p.
                    if (ret != null && GetMenuCount(ret) > 0)
                    {
                        ParentMenu = ret[0];
                        SetMenuParentId(e.MenuObj, ParentMenu.MenuId);
                    }
                    else
                    {
                        // With no parent found, the top menu id is used if it is at least 1,
                        // otherwise 0. For example, GetTopMenuId returning -1 gives parent 0.
                        int TopMenuId = GetTopMenuId();
                        SetMenuParentId(e.MenuObj, TopMenuId >= 1 ? TopMenuId : 0);
                    }
                }

                // The creator and editor stamps use the signed-in user. The add stamps use
                // e.UserId and e.UserName from the package, and SaveMenu receives both pairs.
                SetMenuCreatorId(e.MenuObj, UserId);
                SetMenuCreator(e.MenuObj, UserName);
                SetMenuCreateTime(e.MenuObj, DateTime.Now);
                SetMenuAccountId(e.MenuObj, AccId);
                SetMenuEditorId(e.MenuObj, UserId);
                SetMenuEditor(e.MenuObj, UserName);
                SetMenuEditTime(e.MenuObj, DateTime.Now);
                SetMenuAddIxmefenTime(e.MenuObj, DateTime.Now);
                SetMenuAddIxmefenUserName(e.MenuObj, e.UserName);
                SetMenuAddIxmefenUserId(e.MenuObj, e.UserId);
                SaveMenu(e.MenuObj, UserId, UserName, e.UserId, e.UserName);

                // Related rows still carrying OldMenuId are moved to the menu's current id. In
                // copy mode with old id 12 and n 40, rows holding 12 become 40. Otherwise MenuId
                // is unchanged and each assignment writes back the same value.
                for (int i = 0; i < GetMenuRelatedCount(e.MenuRelated); i++)
                {
                    if (e.MenuRelated[i].MenuId != OldMenuId) continue;
                    SetMenuRelatedMenuId(e.MenuRelated[i], e.MenuObj.MenuId);
                }

                // NewMenuId is the match's n value. It drives the form and report rewrites and the
                // final rebuild, even when e.MenuObj.MenuId kept its old value because IsCopy is
                // false.
                int NewMenuId = NewMenuItem.n;

                #endregion

                // An entity is published only if NewEnt holds an item whose o equals its EntId.
                // Other entities are skipped entirely, including their app areas and workflow.
                for (int i = 0; i < GetEntityCount(e.EntList); i++)
                {
                    Ixmefen.Model.Ixmefen_Entity_Run EntObj = e.EntList[i];
                    // OldEntId is the pre-remap id. Modules, app areas and related rows still
                    // carry this value and are matched on it.
                    int OldEntId = GetEntityEntId(EntObj);

                    // The first matching item is kept; later duplicates in NewEnt are ignored.
                    Ixmefen.Model.IxmefenReturnItem EntItem = null;
                    for (int j = 0; j < GetReturnItemCount(e.NewEnt); j++)
                    {
                        if (e.NewEnt[j].o != EntObj.EntId) continue;
                        EntItem = e.NewEnt[j];
                        break;
                    }
                    if (EntItem == null) continue;

                    #region 实体

                    // Both modes write s and n into the secondary system and entity id fields and
                    // mark the entity as designing.
                    SetEntitySSystemId(EntObj, EntItem.s);
                    SetEntitySEntId(EntObj, EntItem.n);
                    SetEntityIsDesigning(EntObj, true);

                    // Copy mode also replaces the primary SystemId and EntId and moves the entity
                    // to the new menu id. If ParentId is above 0 it is repointed through NewEnt. A
                    // parent with no NewEnt match keeps its old id.
                    if (IsCopy)
                    {
                        SetEntitySystemId(EntObj, EntItem.s);
                        SetEntityEntId(EntObj, EntItem.n);
                        if (GetEntityParentId(EntObj) > 0 && e.NewEnt != null)
                        {
                            int ParentEntId = GetEntityParentId(EntObj);
                            for (int j = 0; j < GetReturnItemCount(e.NewEnt); j++)
                            {
                                if (e.NewEnt[j].o != ParentEntId) continue;
                                SetEntityParentId(EntObj, e.NewEnt[j].n);
                                break;
                            }
                        }
                        SetEntityMenuId(EntObj, NewMenuItem.n);
                    }

                    // The lookup filter is built from two string-table fragments, each followed by
                    // the entity id after remapping.
                    object[] QueryParts = new object[4];
                    QueryParts[0] = Resources2.StringTable.GetString(53118);
                    QueryParts[1] = GetEntityEntId(EntObj);
                    QueryParts[2] = Resources2.StringTable.GetString(53140);
                    QueryParts[3] = GetEntityEntId(EntObj);
                    List<Ixmefen.Model.Ixmefen_Entity_Run> ExistEnts = Ixmefen.BLL.Ixmefen_Entity_Run.GetModelList(ConcatObjects(QueryParts), by);

                    // When a stored entity is found, the stored row is updated with the package's
                    // name, editor stamps and secondary ids. Its cache entry is then replaced, and
                    // the package entity itself is not inserted.
                    if (ExistEnts != null && GetEntityCount(ExistEnts) > 0)
                    {
                        //已存在实体
                        Ixmefen.Model.Ixmefen_Entity_Run EntObj_Run = ExistEnts[0];
                        // Only the name is copied from the package entity. The other stored
                        // columns keep their values apart from the editor, secondary id and
                        // designing fields set next.
                        EntObj_Run.EntName = EntObj.EntName;
                        SetEntityEditorId(EntObj_Run, UserId);
                        SetEntityEditor(EntObj_Run, UserName);
                        SetEntityEditTime(EntObj_Run, DateTime.Now);
                        SetEntitySSystemId(EntObj_Run, EntItem.s);
                        SetEntitySEntId(EntObj_Run, EntItem.n);
                        SetEntityIsDesigning(EntObj_Run, true);
                        SetEntityAccountId(EntObj, AccId);
                        Ixmefen.BLL.Ixmefen_Entity_Run.Update(EntObj_Run, by);
                        // The cache is refreshed with the stored row just updated, keyed by that
                        // row's entity id.
                        UpdateEntityCache(GetEntityEntId(EntObj_Run), EntObj_Run);
                    }
                    else
                    {
                        //新实体
                        SetEntityEditorId(EntObj, UserId);
                        // A new entity is stamped with both creator and editor as the signed-in
                        // user, and the add stamps come from the package user.
                        EntObj.@Editor = UserName;
                        SetEntityEditTime(EntObj, DateTime.Now);
                        // The secondary entity id is set to the entity's own EntId, so on insert
                        // the two ids are equal, overriding the n written earlier.
                        SetEntitySEntId(EntObj, GetEntityEntId(EntObj));
                        EntObj.CreatorId = UserId;
                        SetEntityCreator(EntObj, UserName);
                        SetEntityCreateTime(EntObj, DateTime.Now);
                        SetEntityAccountId(EntObj, AccId);
                        SetEntityAddIxmefenUserId(EntObj, e.UserId);
                        SetEntityAddIxmefenUserName(EntObj, e.UserName);
                        SetEntityAddIxmefenTime(EntObj, DateTime.Now);

                        // The entity insert and the deletion of app-area rows for this menu and
                        // entity are queued together. The public role privilege is added only
                        // after ExecuteSqlTran returns without error.
                        CmdList = new List<CommandInfo>();
                        CmdList.Add(GetEntityInsertCommand(EntObj, null));
                        CmdList.Add(GetMenuAppAreaDeleteByMenuId(GetEntityMenuId(EntObj), GetEntityEntId(EntObj)));
                        try
                        {
                            Ixmefen.DBUtility.DbHelperSQL.ExecuteSqlTran(CmdList, by);
                            // AddEntityPublicRolePrivilege runs inside the same try, so its
                            // failure is reported with the same message as an insert failure.
                            AddEntityPublicRolePrivilege(EntObj.EntId);
                        }
                        catch (Exception ex)
                        {
                            Return.ErrorMsg = string.Concat(Resources2.StringTable.GetString(53172), ex.Message);
                            return Return;
                        }
                    }

                    // Related rows still holding OldEntId are moved to the entity's current id,
                    // which is the remapped id in copy mode.
                    for (int j = 0; j < GetMenuRelatedCount(e.MenuRelated); j++)
                    {
                        Ixmefen.Model.Ixmefen_MenuRelated Related = e.MenuRelated[j];
                        if (GetMenuRelatedEntId(Related) != OldEntId) continue;
                        Related.EntId = GetEntityEntId(EntObj);
                    }

                    #endregion

                    // EntId is captured after all remapping and is what the workflow section
                    // attaches to.
                    int EntId = GetEntityEntId(EntObj);

                    // A package without EntModuleList skips app areas and workflow for every
                    // entity. Processing moves on to the next entity.
                    if (e.EntModuleList == null) continue;

                    // The first module whose EntId equals OldEntId is used. With none, app areas
                    // and workflow are skipped for this entity.
                    Ixmefen.Model.AppModule Module = null;
                    for (int j = 0; j < GetAppModuleCount(e.EntModuleList); j++)
                    {
                        if (e.EntModuleList[j].EntId != OldEntId) continue;
                        Module = e.EntModuleList[j];
                        break;
                    }

                    #region 应用区域的表单与报表

                    // Each app area tied to OldEntId is published according to its module type.
                    // The comparison uses the area's EntId before the copy-mode repoint at the end
                    // of the pass changes it.
                    if (Module != null && e.AppAreaList != null)
                    {
                        for (int k = 0; k < GetMenuAppAreaCount(e.AppAreaList); k++)
                        {
                            if (OldEntId != GetMenuAppAreaEntId(e.AppAreaList[k])) continue;

                            // The module type picks which object of the shared Module is published
                            // for this area.
                            int ModuleType = GetMenuAppAreaModuleTypeId(e.AppAreaList[k]);
                            // FormEntId is the entity's current id. The rewritten form or report
                            // is stored under the remapped entity in copy mode, and under the
                            // unchanged id otherwise.
                            int FormEntId = GetEntityEntId(EntObj);

                            // Every case follows one pattern. It skips when that module object is
                            // null, rewrites the object and its field list by ref, and stamps the
                            // creator. It then runs one batch: delete the main row and its fields
                            // by FormEntId, then insert the main row and its fields. A batch
                            // failure returns at once with the exception text.
                            switch (ModuleType)
                            {
                                // Type 1 publishes ListObj and ListFieldList through the
                                // list-report variant of ReportPublishCommon.
                                case 1:
                                    // The break here leaves only the switch, so the copy-mode
                                    // repoint after the switch still runs for this area.
                                    if (Module.ListObj == null) break;
                                    // Copy mode calls the _Copy variant with NewEnt, the entity
                                    // list, OldEntId, OldMenuId and NewMenuId. Otherwise the plain
                                    // variant gets the entity list, FormEntId and NewMenuId. Both
                                    // variants receive the object and field list by ref.
                                    if (IsCopy)
                                    {
                                        ReportPublishCommon<Ixmefen.Model.Ixmefen_ListReportField_Run, Ixmefen.Model.Ixmefen_ListReport_Run>.ReplacePublishReportMain_Copy(ref Module.ListObj, ref Module.ListFieldList, e.NewEnt, e.EntList, OldEntId, OldMenuId, NewMenuId);
                                    }
                                    else
                                    {
                                        ReportPublishCommon<Ixmefen.Model.Ixmefen_ListReportField_Run, Ixmefen.Model.Ixmefen_ListReport_Run>.ReplacePublishReportMain(ref Module.ListObj, ref Module.ListFieldList, e.EntList, FormEntId, NewMenuId);
                                    }
                                    // A fresh command list per area keeps this batch separate from
                                    // other areas and entities.
                                    CmdList = new List<CommandInfo>();
                                    Module.ListObj.CreatorId = UserId;
                                    SetListReportCreator(Module.ListObj, UserName);
                                    SetListReportCreateTime(Module.ListObj, DateTime.Now);
                                    SetListReportAccountId(Module.ListObj, AccId);
                                    // Both delete commands for FormEntId come ahead of the inserts
                                    // in the same list, so stored rows for this entity are removed
                                    // before the rewritten report is written.
                                    CmdList.Add(GetListReportDeleteCommand(FormEntId));
                                    CmdList.Add(Ixmefen.BLL.Ixmefen_ListReportField_Run.GetCommandInfo_Delete_byReport_EntId(FormEntId));
                                    // The fields are inserted after the main row, in list order. A
                                    // null field list writes only the main row.
                                    CmdList.Add(GetListReportInsertCommand(Module.ListObj, null));
                                    if (Module.ListFieldList != null)
                                    {
                                        for (int q = 0; q < Module.ListFieldList.Count; q++)
                                        {
                                            CmdList.Add(GetListReportFieldInsertCommand(Module.ListFieldList[q], null));
                                        }
                                    }
                                    try
                                    {
                                        Ixmefen.DBUtility.DbHelperSQL.ExecuteSqlTran(CmdList, by);
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failure stops publishing. Areas and entities processed
                                        // earlier keep what they wrote.
                                        Return.ErrorMsg = string.Concat(Resources2.StringTable.GetString(53492), ex.Message);
                                        return Return;
                                    }
                                    break;

                                // Type 2 publishes SFormObj and SFormFieldList through
                                // FormPublishCommon and not the report helper.
                                case 2:
                                    if (Module.SFormObj == null) break;
                                    if (IsCopy)
                                    {
                                        FormPublishCommon<Ixmefen.Model.Ixmefen_SearchFormField_Run, Ixmefen.Model.Ixmefen_SearchForm_Run>.ReplacePublishFormMain_Copy(ref Module.SFormObj, ref Module.SFormFieldList, e.NewEnt, e.EntList, OldEntId, OldMenuId, NewMenuId);
                                    }
                                    else
                                    {
                                        FormPublishCommon<Ixmefen.Model.Ixmefen_SearchFormField_Run, Ixmefen.Model.Ixmefen_SearchForm_Run>.ReplacePublishFormMain(ref Module.SFormObj, ref Module.SFormFieldList, e.EntList, FormEntId, NewMenuId);
                                    }
                                    CmdList = new List<CommandInfo>();
                                    SetSearchFormCreatorId(Module.SFormObj, UserId);
                                    SetSearchFormCreator(Module.SFormObj, UserName);
                                    SetSearchFormCreateTime(Module.SFormObj, DateTime.Now);
                                    SetSearchFormAccountId(Module.SFormObj, AccId);
                                    CmdList.Add(GetSearchFormDeleteCommand(FormEntId));
                                    CmdList.Add(GetSearchFormFieldDeleteCommand(FormEntId));
                                    CmdList.Add(GetSearchFormInsertCommand(Module.SFormObj, null));
                                    if (Module.SFormFieldList != null)
                                    {
                                        for (int q = 0; q < Module.SFormFieldList.Count; q++)
                                        {
                                            CmdList.Add(GetSearchFormFieldInsertCommand(Module.SFormFieldList[q], null));
                                        }
                                    }
                                    try
                                    {
                                        Ixmefen.DBUtility.DbHelperSQL.ExecuteSqlTran(CmdList, by);
                                    }
                                    catch (Exception ex)
                                    {
                                        Return.ErrorMsg = string.Concat(Resources2.StringTable.GetString(53228), ex.Message);
                                        return Return;
                                    }
                                    break;

                                // Type 3 publishes AFormObj and AFormFieldList through
                                // FormPublishCommon, with the same delete-then-insert batch keyed
                                // by FormEntId.
                                case 3:
                                    if (Module.AFormObj == null) break;
                                    if (IsCopy)
                                    {
                                        FormPublishCommon<Ixmefen.Model.Ixmefen_AjaxFormField_Run, Ixmefen.Model.Ixmefen_AjaxForm_Run>.ReplacePublishFormMain_Copy(ref Module.AFormObj, ref Module.AFormFieldList, e.NewEnt, e.EntList, OldEntId, OldMenuId, NewMenuId);
                                    }
                                    else
                                    {
                                        FormPublishCommon<Ixmefen.Model.Ixmefen_AjaxFormField_Run, Ixmefen.Model.Ixmefen_AjaxForm_Run>.ReplacePublishFormMain(ref Module.AFormObj, ref Module.AFormFieldList, e.EntList, FormEntId, NewMenuId);
                                    }
                                    CmdList = new List<CommandInfo>();
                                    Module.AFormObj.CreatorId = UserId;
                                    SetAjaxFormCreator(Module.AFormObj, UserName);
                                    SetAjaxFormCreateTime(Module.AFormObj, DateTime.Now);
                                    SetAjaxFormAccountId(Module.AFormObj, AccId);
                                    CmdList.Add(GetAjaxFormDeleteCommand(FormEntId));
                                    CmdList.Add(GetAjaxFormFieldDeleteCommand(FormEntId));
                                    CmdList.Add(GetAjaxFormInsertCommand(Module.AFormObj, null));
                                    if (Module.AFormFieldList != null)
                                    {
                                        for (int q = 0; q < Module.AFormFieldList.Count; q++)
                                        {
                                            CmdList.Add(GetAjaxFormFieldInsertCommand(Module.AFormFieldList[q], null));
                                        }
                                    }
                                    try
                                    {
                                        Ixmefen.DBUtility.DbHelperSQL.ExecuteSqlTran(CmdList, by);
                                    }
                                    catch (Exception ex)
                                    {
                                        Return.ErrorMsg = string.Concat(Resources2.StringTable.GetString(53356), ex.Message);
                                        return Return;
                                    }
                                    break;

                                // Type 4 publishes FilterViewObj with ViewConditionList, using the
                                // filter-view variants of ReportPublishCommon. Its conditions are
                                // queued after the filter-view row.
                                case 4:
                                    if (Module.FilterViewObj == null) break;
                                    if (IsCopy)
                                    {
                                        ReportPublishCommon<Ixmefen.Model.Ixmefen_ListReportField_Run, Ixmefen.Model.Ixmefen_ListReport_Run>.ReplacePublishFilterViewMain_Copy(ref Module.FilterViewObj, ref Module.ViewConditionList, e.NewEnt, e.EntList, OldEntId, OldMenuId, NewMenuId);
                                    }
                                    else
                                    {
                                        ReportPublishCommon<Ixmefen.Model.Ixmefen_ListReportField_Run, Ixmefen.Model.Ixmefen_ListReport_Run>.ReplacePublishFilterViewMain(ref Module.FilterViewObj, ref Module.ViewConditionList, e.EntList, FormEntId, NewMenuId);
                                    }
                                    CmdList = new List<CommandInfo>();
                                    Module.FilterViewObj.CreatorId = UserId;
                                    SetFilterViewCreator(Module.FilterViewObj, UserName);
                                    SetFilterViewCreateTime(Module.FilterViewObj, DateTime.Now);
                                    SetFilterViewAccountId(Module.FilterViewObj, AccId);
                                    CmdList.Add(Ixmefen.BLL.Ixmefen_FilterView_Run.GetCommandInfo_Delete(FormEntId));
                                    CmdList.Add(GetFilterViewConditionDeleteCommand(FormEntId));
                                    CmdList.Add(GetFilterViewInsertCommand(Module.FilterViewObj, null));
                                    if (Module.ViewConditionList != null)
                                    {
                                        for (int q = 0; q < GetFilterViewConditionCount(Module.ViewConditionList); q++)
                                        {
                                            CmdList.Add(GetFilterViewConditionInsertCommand(Module.ViewConditionList[q], null));
                                        }
                                    }
                                    try
                                    {
                                        Ixmefen.DBUtility.DbHelperSQL.ExecuteSqlTran(CmdList, by);
                                    }
                                    catch (Exception ex)
                                    {
                                        Return.ErrorMsg = string.Concat(Resources2.StringTable.GetString(53942), ex.Message);
                                        return Return;
                                    }
                                    break;

                                // Type 9 publishes TitleObj and TitleFieldList through
                                // ReportPublishCommon typed on the title-list models.
                                case 9:
                                    if (Module.TitleObj == null) break;
                                    if (IsCopy)
                                    {
                                        ReportPublishCommon<Ixmefen.Model.Ixmefen_TitleListField_Run, Ixmefen.Model.Ixmefen_TitleList_Run>.ReplacePublishReportMain_Copy(ref Module.TitleObj, ref Module.TitleFieldList, e.NewEnt, e.EntList, OldEntId, OldMenuId, NewMenuId);
                                    }
                                    else
                                    {
                                        ReportPublishCommon<Ixmefen.Model.Ixmefen_TitleListField_Run, Ixmefen.Model.Ixmefen_TitleList_Run>.ReplacePublishReportMain(ref Module.TitleObj, ref Module.TitleFieldList, e.EntList, FormEntId, NewMenuId);
                                    }
                                    CmdList = new List<CommandInfo>();
                                    SetTitleListCreatorId(Module.TitleObj, UserId);
                                    SetTitleListCreator(Module.TitleObj, UserName);
                                    SetTitleListCreateTime(Module.TitleObj, DateTime.Now);
                                    SetTitleListAccountId(Module.TitleObj, AccId);
                                    CmdList.Add(Ixmefen.BLL.Ixmefen_TitleList_Run.GetCommandInfo_Delete(FormEntId));
                                    CmdList.Add(GetTitleListFieldDeleteCommand(FormEntId));
                                    CmdList.Add(GetTitleListInsertCommand(Module.TitleObj, null));
                                    if (Module.TitleFieldList != null)
                                    {
                                        for (int q = 0; q < GetTitleListFieldCount(Module.TitleFieldList); q++)
                                        {
                                            CmdList.Add(Ixmefen.BLL.Ixmefen_TitleListField_Run.GetCommandInfo_Insert(Module.TitleFieldList[q], null));
                                        }
                                    }
                                    try
                                    {
                                        Ixmefen.DBUtility.DbHelperSQL.ExecuteSqlTran(CmdList, by);
                                    }
                                    catch (Exception ex)
                                    {
                                        Return.ErrorMsg = string.Concat(Resources2.StringTable.GetString(53688), ex.Message);
                                        return Return;
                                    }
                                    break;

                                // Type 10 publishes SumObj and SumFieldList through
                                // ReportPublishCommon typed on the summary-list models.
                                case 10:
                                    if (Module.SumObj == null) break;
                                    if (IsCopy)
                                    {
                                        ReportPublishCommon<Ixmefen.Model.Ixmefen_SummaryListField_Run, Ixmefen.Model.Ixmefen_SummaryList_Run>.ReplacePublishReportMain_Copy(ref Module.SumObj, ref Module.SumFieldList, e.NewEnt, e.EntList, OldEntId, OldMenuId, NewMenuId);
                                    }
                                    else
                                    {
                                        ReportPublishCommon<Ixmefen.Model.Ixmefen_SummaryListField_Run, Ixmefen.Model.Ixmefen_SummaryList_Run>.ReplacePublishReportMain(ref Module.SumObj, ref Module.SumFieldList, e.EntList, FormEntId, NewMenuId);
                                    }
                                    CmdList = new List<CommandInfo>();
                                    SetSummaryListCreatorId(Module.SumObj, UserId);
                                    SetSummaryListCreator(Module.SumObj, UserName);
                                    SetSummaryListCreateTime(Module.SumObj, DateTime.Now);
                                    SetSummaryListAccountId(Module.SumObj, AccId);
                                    CmdList.Add(Ixmefen.BLL.Ixmefen_SummaryList_Run.GetCommandInfo_Delete(FormEntId));
                                    CmdList.Add(GetSummaryListFieldDeleteCommand(FormEntId));
                                    CmdList.Add(GetSummaryListInsertCommand(Module.SumObj, null));
                                    if (Module.SumFieldList != null)
                                    {
                                        for (int q = 0; q < Module.SumFieldList.Count; q++)
                                        {
                                            CmdList.Add(GetSummaryListFieldInsertCommand(Module.SumFieldList[q], null));
                                        }
                                    }
                                    try
                                    {
                                        Ixmefen.DBUtility.DbHelperSQL.ExecuteSqlTran(CmdList, by);
                                    }
                                    catch (Exception ex)
                                    {
                                        Return.ErrorMsg = string.Concat(Resources2.StringTable.GetString(53814), ex.Message);
                                        return Return;
                                    }
                                    break;

                                // Type 11 publishes ImgSumObj and ImgSumFieldList. Its account id
                                // is assigned directly on the object rather than through a setter.
                                case 11:
                                    if (Module.ImgSumObj == null) break;
                                    if (IsCopy)
                                    {
                                        ReportPublishCommon<Ixmefen.Model.Ixmefen_ImgSummyListField_Run, Ixmefen.Model.Ixmefen_ImgSummyList_Run>.ReplacePublishReportMain_Copy(ref Module.ImgSumObj, ref Module.ImgSumFieldList, e.NewEnt, e.EntList, OldEntId, OldMenuId, NewMenuId);
                                    }
                                    else
                                    {
                                        ReportPublishCommon<Ixmefen.Model.Ixmefen_ImgSummyListField_Run, Ixmefen.Model.Ixmefen_ImgSummyList_Run>.ReplacePublishReportMain(ref Module.ImgSumObj, ref Module.ImgSumFieldList, e.EntList, FormEntId, NewMenuId);
                                    }
                                    CmdList = new List<CommandInfo>();
                                    SetImgSummaryListCreatorId(Module.ImgSumObj, UserId);
                                    SetImgSummaryListCreator(Module.ImgSumObj, UserName);
                                    SetImgSummaryListCreateTime(Module.ImgSumObj, DateTime.Now);
                                    Module.ImgSumObj.AccountId = AccId;
                                    CmdList.Add(GetImgSummaryListDeleteCommand(FormEntId));
                                    CmdList.Add(GetImgSummaryListFieldDeleteCommand(FormEntId));
                                    CmdList.Add(GetImgSummaryListInsertCommand(Module.ImgSumObj, null));
                                    if (Module.ImgSumFieldList != null)
                                    {
                                        for (int q = 0; q < GetImgSummaryListFieldCount(Module.ImgSumFieldList); q++)
                                        {
                                            CmdList.Add(GetImgSummaryListFieldInsertCommand(Module.ImgSumFieldList[q], null));
                                        }
                                    }
                                    try
                                    {
                                        Ixmefen.DBUtility.DbHelperSQL.ExecuteSqlTran(CmdList, by);
                                    }
                                    catch (Exception ex)
                                    {
                                        Return.ErrorMsg = string.Concat(Resources2.StringTable.GetString(53878), ex.Message);
                                        return Return;
                                    }
                                    break;

                                // Type 12 publishes BlockObj and BlockFieldList through
                                // ReportPublishCommon typed on the block-list models.
                                case 12:
                                    if (Module.BlockObj == null) break;
                                    if (IsCopy)
                                    {
                                        ReportPublishCommon<Ixmefen.Model.Ixmefen_BlockListField_Run, Ixmefen.Model.Ixmefen_BlockList_Run>.ReplacePublishReportMain_Copy(ref Module.BlockObj, ref Module.BlockFieldList, e.NewEnt, e.EntList, OldEntId, OldMenuId, NewMenuId);
                                    }
                                    else
                                    {
                                        ReportPublishCommon<Ixmefen.Model.Ixmefen_BlockListField_Run, Ixmefen.Model.Ixmefen_BlockList_Run>.ReplacePublishReportMain(ref Module.BlockObj, ref Module.BlockFieldList, e.EntList, FormEntId, NewMenuId);
                                    }
                                    CmdList = new List<CommandInfo>();
                                    SetBlockListCreatorId(Module.BlockObj, UserId);
                                    SetBlockListCreator(Module.BlockObj, UserName);
                                    SetBlockListCreateTime(Module.BlockObj, DateTime.Now);
                                    SetBlockListAccountId(Module.BlockObj, AccId);
                                    CmdList.Add(GetBlockListDeleteCommand(FormEntId));
                                    CmdList.Add(GetBlockListFieldDeleteCommand(FormEntId));
                                    CmdList.Add(GetBlockListInsertCommand(Module.BlockObj, null));
                                    if (Module.BlockFieldList != null)
                                    {
                                        for (int q = 0; q < Module.BlockFieldList.Count; q++)
                                        {
                                            CmdList.Add(GetBlockListFieldInsertCommand(Module.BlockFieldList[q], null));
                                        }
                                    }
                                    try
                                    {
                                        Ixmefen.DBUtility.DbHelperSQL.ExecuteSqlTran(CmdList, by);
                                    }
                                    catch (Exception ex)
                                    {
                                        Return.ErrorMsg = string.Concat(Resources2.StringTable.GetString(53752), ex.Message);
                                        return Return;
                                    }
                                    break;

                                // Type 16 publishes BrowseObj and BrowseFieldList through
                                // ReportPublishCommon typed on the browse-report models.
                                case 16:
                                    if (Module.BrowseObj == null) break;
                                    if (IsCopy)
                                    {
                                        ReportPublishCommon<Ixmefen.Model.Ixmefen_BrowseReportField_Run, Ixmefen.Model.Ixmefen_BrowseReport_Run>.ReplacePublishReportMain_Copy(ref Module.BrowseObj, ref Module.BrowseFieldList, e.NewEnt, e.EntList, OldEntId, OldMenuId, NewMenuId);
                                    }
                                    else
                                    {
                                        ReportPublishCommon<Ixmefen.Model.Ixmefen_BrowseReportField_Run, Ixmefen.Model.Ixmefen_BrowseReport_Run>.ReplacePublishReportMain(ref Module.BrowseObj, ref Module.BrowseFieldList, e.EntList, FormEntId, NewMenuId);
                                    }
                                    CmdList = new List<CommandInfo>();
                                    SetBrowseReportCreatorId(Module.BrowseObj, UserId);
                                    SetBrowseReportCreator(Module.BrowseObj, UserName);
                                    SetBrowseReportCreateTime(Module.BrowseObj, DateTime.Now);
                                    SetBrowseReportAccountId(Module.BrowseObj, AccId);
                                    CmdList.Add(GetBrowseReportDeleteCommand(FormEntId));
                                    CmdList.Add(GetBrowseReportFieldDeleteCommand(FormEntId));
                                    CmdList.Add(GetBrowseReportInsertCommand(Module.BrowseObj, null));
                                    if (Module.BrowseFieldList != null)
                                    {
                                        for (int q = 0; q < Module.BrowseFieldList.Count; q++)
                                        {
                                            CmdList.Add(GetBrowseReportFieldInsertCommand(Module.BrowseFieldList[q], null));
                                        }
                                    }
                                    try
                                    {
                                        Ixmefen.DBUtility.DbHelperSQL.ExecuteSqlTran(CmdList, by);
                                    }
                                    catch (Exception ex)
                                    {
                                        Return.ErrorMsg = string.Concat(Resources2.StringTable.GetString(53624), ex.Message);
                                        return Return;
                                    }
                                    break;

                                // Type 17 publishes LFormObj and LFormFieldList through
                                // FormPublishCommon typed on the list-form models.
                                case 17:
                                    if (Module.LFormObj == null) break;
                                    if (IsCopy)
                                    {
                                        FormPublishCommon<Ixmefen.Model.Ixmefen_ListFormField_Run, Ixmefen.Model.Ixmefen_ListForm_Run>.ReplacePublishFormMain_Copy(ref Module.LFormObj, ref Module.LFormFieldList, e.NewEnt, e.EntList, OldEntId, OldMenuId, NewMenuId);
                                    }
                                    else
                                    {
                                        FormPublishCommon<Ixmefen.Model.Ixmefen_ListFormField_Run, Ixmefen.Model.Ixmefen_ListForm_Run>.ReplacePublishFormMain(ref Module.LFormObj, ref Module.LFormFieldList, e.EntList, FormEntId, NewMenuId);
                                    }
                                    CmdList = new List<CommandInfo>();
                                    SetListFormCreatorId(Module.LFormObj, UserId);
                                    SetListFormCreator(Module.LFormObj, UserName);
                                    Module.LFormObj.CreateTime = DateTime.Now;
                                    SetListFormAccountId(Module.LFormObj, AccId);
                                    CmdList.Add(GetListFormDeleteCommand(FormEntId));
                                    CmdList.Add(GetListFormFieldDeleteCommand(FormEntId));
                                    CmdList.Add(GetListFormInsertCommand(Module.LFormObj, null));
                                    if (Module.LFormFieldList != null)
                                    {
                                        for (int q = 0; q < Module.LFormFieldList.Count; q++)
                                        {
                                            CmdList.Add(GetListFormFieldInsertCommand(Module.LFormFieldList[q], null));
                                        }
                                    }
                                    try
                                    {
                                        Ixmefen.DBUtility.DbHelperSQL.ExecuteSqlTran(CmdList, by);
                                    }
                                    catch (Exception ex)
                                    {
                                        Return.ErrorMsg = string.Concat(Resources2.StringTable.GetString(53420), ex.Message);
                                        return Return;
                                    }
                                    break;

                                // Type 18 publishes DFormObj and DFormFieldList through
                                // FormPublishCommon typed on the default-form models.
                                case 18:
                                    if (Module.DFormObj == null) break;
                                    if (IsCopy)
                                    {
                                        FormPublishCommon<Ixmefen.Model.Ixmefen_DefaultFormField_Run, Ixmefen.Model.Ixmefen_DefaultForm_Run>.ReplacePublishFormMain_Copy(ref Module.DFormObj, ref Module.DFormFieldList, e.NewEnt, e.EntList, OldEntId, OldMenuId, NewMenuId);
                                    }
                                    else
                                    {
                                        FormPublishCommon<Ixmefen.Model.Ixmefen_DefaultFormField_Run, Ixmefen.Model.Ixmefen_DefaultForm_Run>.ReplacePublishFormMain(ref Module.DFormObj, ref Module.DFormFieldList, e.EntList, FormEntId, NewMenuId);
                                    }
                                    CmdList = new List<CommandInfo>();
                                    SetDefaultFormCreatorId(Module.DFormObj, UserId);
                                    Module.DFormObj.Creator = UserName;
                                    SetDefaultFormCreateTime(Module.DFormObj, DateTime.Now);
                                    SetDefaultFormAccountId(Module.DFormObj, AccId);
                                    CmdList.Add(GetDefaultFormDeleteCommand(FormEntId));
                                    CmdList.Add(Ixmefen.BLL.Ixmefen_DefaultFormField_Run.GetCommandInfo_Delete_byForm_EntId(FormEntId));
                                    CmdList.Add(Ixmefen.BLL.Ixmefen_DefaultForm_Run.GetCommandInfo_Insert(Module.DFormObj, null));
                                    if (Module.DFormFieldList != null)
                                    {
                                        for (int q = 0; q < Module.DFormFieldList.Count; q++)
                                        {
                                            CmdList.Add(GetDefaultFormFieldInsertCommand(Module.DFormFieldList[q], null));
                                        }
                                    }
                                    try
                                    {
                                        Ixmefen.DBUtility.DbHelperSQL.ExecuteSqlTran(CmdList, by);
                                    }
                                    catch (Exception ex)
                                    {
                                        Return.ErrorMsg = string.Concat(Resources2.StringTable.GetString(53292), ex.Message);
                                        return Return;
                                    }
                                    break;

                                // Type 19 publishes DBrowseObj and DBrowseFieldList through
                                // ReportPublishCommon typed on the default-browse models.
                                case 19:
                                    if (Module.DBrowseObj == null) break;
                                    if (IsCopy)
                                    {
                                        ReportPublishCommon<Ixmefen.Model.Ixmefen_DefaultBrowseField_Run, Ixmefen.Model.Ixmefen_DefaultBrowse_Run>.ReplacePublishReportMain_Copy(ref Module.DBrowseObj, ref Module.DBrowseFieldList, e.NewEnt, e.EntList, OldEntId, OldMenuId, NewMenuId);
                                    }
                                    else
                                    {
                                        ReportPublishCommon<Ixmefen.Model.Ixmefen_DefaultBrowseField_Run, Ixmefen.Model.Ixmefen_DefaultBrowse_Run>.ReplacePublishReportMain(ref Module.DBrowseObj, ref Module.DBrowseFieldList, e.EntList, FormEntId, NewMenuId);
                                    }
                                    CmdList = new List<CommandInfo>();
                                    SetDefaultBrowseCreatorId(Module.DBrowseObj, UserId);
                                    SetDefaultBrowseCreator(Module.DBrowseObj, UserName);
                                    SetDefaultBrowseCreateTime(Module.DBrowseObj, DateTime.Now);
                                    Module.DBrowseObj.AccountId = AccId;
                                    CmdList.Add(GetDefaultBrowseDeleteCommand(FormEntId));
                                    CmdList.Add(Ixmefen.BLL.Ixmefen_DefaultBrowseField_Run.GetCommandInfo_Delete_byReport_EntId(FormEntId));
                                    CmdList.Add(GetDefaultBrowseInsertCommand(Module.DBrowseObj, null));
                                    if (Module.DBrowseFieldList != null)
                                    {
                                        for (int q = 0; q < GetDefaultBrowseFieldCount(Module.DBrowseFieldList); q++)
                                        {
                                            CmdList.Add(GetDefaultBrowseFieldInsertCommand(Module.DBrowseFieldList[q], null));
                                        }
                                    }
                                    try
                                    {
                                        Ixmefen.DBUtility.DbHelperSQL.ExecuteSqlTran(CmdList, by);
                                    }
                                    catch (Exception ex)
                                    {
                                        Return.ErrorMsg = string.Concat(Resources2.StringTable.GetString(53556), ex.Message);
                                        return Return;
                                    }
                                    break;

                                // Type 22 publishes OutObj and OutFieldList through the output
                                // variants of ReportPublishCommon. Only the creator id and create
                                // time are stamped, not a creator name.
                                case 22:
                                    if (Module.OutObj == null) break;
                                    if (IsCopy)
                                    {
                                        ReportPublishCommon<Ixmefen.Model.Ixmefen_ListReportField_Run, Ixmefen.Model.Ixmefen_ListReport_Run>.ReplacePublishOutPutMain_Copy(ref Module.OutObj, ref Module.OutFieldList, e.NewEnt, e.EntList, OldEntId, OldMenuId, NewMenuId);
                                    }
                                    else
                                    {
                                        ReportPublishCommon<Ixmefen.Model.Ixmefen_ListReportField_Run, Ixmefen.Model.Ixmefen_ListReport_Run>.ReplacePublishOutPutMain(ref Module.OutObj, ref Module.OutFieldList, e.EntList, FormEntId, NewMenuId);
                                    }
                                    CmdList = new List<CommandInfo>();
                                    Module.OutObj.CreatorId = UserId;
                                    SetOutPutCreateTime(Module.OutObj, DateTime.Now);
                                    SetOutPutAccountId(Module.OutObj, AccId);
                                    CmdList.Add(GetOutPutDeleteCommand(FormEntId));
                                    CmdList.Add(Ixmefen.BLL.Ixmefen_OutPutField_Run.GetCommandInfo_Delete_byReport_EntId(FormEntId));
                                    CmdList.Add(GetOutPutInsertCommand(Module.OutObj, null));
                                    if (Module.OutFieldList != null)
                                    {
                                        for (int q = 0; q < GetOutPutFieldCount(Module.OutFieldList); q++)
                                        {
                                            CmdList.Add(GetOutPutFieldInsertCommand(Module.OutFieldList[q], null));
                                        }
                                    }
                                    try
                                    {
                                        Ixmefen.DBUtility.DbHelperSQL.ExecuteSqlTran(CmdList, by);
                                    }
                                    catch (Exception ex)
                                    {
                                        Return.ErrorMsg = string.Concat(Resources2.StringTable.GetString(54006), ex.Message);
                                        return Return;
                                    }
                                    break;

                                // Module types not listed above publish nothing, but the copy-mode
                                // repoint below still applies to the area.
                                default:
                                    break;
                            }

                            // In copy mode the area moves to the entity's current id and menu id.
                            // The final rebuild then matches its MenuId against NewMenuId.
                            if (IsCopy)
                            {
                                e.AppAreaList[k].EntId = GetEntityEntId(EntObj);
                                e.AppAreaList[k].MenuId = EntObj.MenuId;
                            }
                        }
                    }

                    #endregion

                    #region 工作流

                    // One try covers the whole workflow, so an exception from any lookup, insert
                    // or statement returns with the exception text.
                    try
                    {
                        // A workflow is published only when a module was found and it carries a
                        // flow type object. The flow type's EntId is set to the entity's current
                        // id.
                        if (Module != null && Module.wfObj != null)
                        {
                            SetFlowTypeEntId(Module.wfObj, EntId);

                            // A new flow sort is created when the package has none or when the
                            // sort id it carries is not found on the target connection. A sort
                            // that already exists is reused, and SortId is left as supplied.
                            if (!(Module.wfSortObj != null && Ixmefen.BLL.WF_FlowSort.GetModel(GetFlowSortId(Module.wfSortObj), by) != null))
                            {
                                // A missing sort object is replaced by a new one, named from the
                                // string table, before it is stamped and added.
                                if (Module.wfSortObj == null)
                                {
                                    Module.wfSortObj = new Ixmefen.Model.WF_FlowSort();
                                    SetFlowSortName(Module.wfSortObj, Resources2.StringTable.GetString(54066));
                                }
                                SetFlowSortCreateTime(Module.wfSortObj, DateTime.Now);
                                SetFlowSortCreator(Module.wfSortObj, UserName);
                                SetFlowSortCreatorId(Module.wfSortObj, UserId);
                                SetFlowSortAccountId(Module.wfSortObj, AccId);
                                // The id returned by WF_FlowSort.Add becomes the flow's SortId.
                                Module.wfObj.SortId = Ixmefen.BLL.WF_FlowSort.Add(Module.wfSortObj, by);
                            }

                            // These caches map ids to names across both the flow privileges and
                            // the node privileges below. A privilege is saved later only if its id
                            // reached the cache for its IdType, so ids whose user, role,
                            // department or position is not found are dropped.
                            Dictionary<int, string> Users = new Dictionary<int, string>();
                            Dictionary<int, string> Roles = new Dictionary<int, string>();
                            Dictionary<int, string> Depts = new Dictionary<int, string>();
                            Dictionary<int, string> Positions = new Dictionary<int, string>();
                            int ObjectId;
                            int IdType;
                            string Name;

                            // When privileges are supplied, all manage, query and start lists on
                            // the flow are cleared and rebuilt from them. With no privileges the
                            // lists keep the package values.
                            if (Module.wfPrvg != null)
                            {
                                SetFlowTypeManageUsers(Module.wfObj, "");
                                Module.wfObj.ManageNames = "";
                                SetFlowTypeQueryUsers(Module.wfObj, "");
                                SetFlowTypeQueryNames(Module.wfObj, "");
                                SetFlowTypeCanQueryRoles(Module.wfObj, "");
                                Module.wfObj.CanQueryRolesId = "";
                                SetFlowTypeCanManageRoles(Module.wfObj, "");
                                SetFlowTypeCanManageRolesId(Module.wfObj, "");
                                SetFlowTypeCanStartUsers(Module.wfObj, "");
                                SetFlowTypeCanStartNames(Module.wfObj, "");
                                SetFlowTypeCanStartRoles(Module.wfObj, "");
                                SetFlowTypeCanStartRolesId(Module.wfObj, "");

                                // Only IdType 1 and 2 feed the flow-level lists. Privileges of
                                // other types fall through without changing them.
                                for (int q = 0; q < CountFlowTypePrivileges(Module.wfPrvg); q++)
                                {
                                    ObjectId = Module.wfPrvg[q].ObjectId;
                                    IdType = Module.wfPrvg[q].IdType;
                                    Name = null;

                                    if (IdType == 1)
                                    {
                                        //用户
                                        if (Users.ContainsKey(ObjectId)) Name = Users[ObjectId].Trim();
                                        // An id missing from the cache, or cached with an empty
                                        // name, is looked up through Ixmefen_User.GetModel and
                                        // cached with the loaded name.
                                        if (string.IsNullOrEmpty(Name))
                                        {
                                            Ixmefen.Model.Ixmefen_User User = Ixmefen.BLL.Ixmefen_User.GetModel(ObjectId, by);
                                            if (User != null)
                                            {
                                                Name = GetUserName(User);
                                                Users.Add(ObjectId, Name);
                                            }
                                        }
                                        // When no name is found, the privilege adds nothing to any
                                        // list, and its id never enters the cache, so it is not
                                        // saved below.
                                        if (string.IsNullOrEmpty(Name)) continue;
                                        // An id already cached with a name is not re-added.
                                        if (!Users.ContainsKey(ObjectId)) Users.Add(ObjectId, Name);

                                        // A list gets the string-table separator only when it
                                        // already has content, then the id or the name. For
                                        // example, user 5 then user 9 give "5", then "5",
                                        // separator, "9". The matching names list is built the
                                        // same way in parallel.
                                        if (GetFlowTypePrivilegeCaMonitor(Module.wfPrvg[q]))
                                        {
                                            if (GetFlowTypeManageUsers(Module.wfObj).Length > 0)
                                                SetFlowTypeManageUsers(Module.wfObj, string.Concat(GetFlowTypeManageUsers(Module.wfObj), Resources2.StringTable.GetString(54074)));
                                            SetFlowTypeManageUsers(Module.wfObj, string.Concat(GetFlowTypeManageUsers(Module.wfObj), ObjectId.ToString()));
                                            if (GetFlowTypeManageNames(Module.wfObj).Length > 0)
                                                Module.wfObj.ManageNames = string.Concat(GetFlowTypeManageNames(Module.wfObj), Resources2.StringTable.GetString(54080));
                                            Module.wfObj.ManageNames = string.Concat(GetFlowTypeManageNames(Module.wfObj), Name);
                                        }
                                        // The query lists use the same separator rule, with their
                                        // own string-table separators.
                                        if (GetFlowTypePrivilegeCanQuery(Module.wfPrvg[q]))
                                        {
                                            if (GetFlowTypeQueryUsers(Module.wfObj).Length > 0)
                                                SetFlowTypeQueryUsers(Module.wfObj, string.Concat(Module.wfObj.QueryUsers, Resources2.StringTable.GetString(54086)));
                                            SetFlowTypeQueryUsers(Module.wfObj, string.Concat(GetFlowTypeQueryUsers(Module.wfObj), ObjectId.ToString()));
                                            if (GetFlowTypeQueryNames(Module.wfObj).Length > 0)
                                                SetFlowTypeQueryNames(Module.wfObj, string.Concat(GetFlowTypeQueryNames(Module.wfObj), Resources2.StringTable.GetString(54092)));
                                            SetFlowTypeQueryNames(Module.wfObj, string.Concat(GetFlowTypeQueryNames(Module.wfObj), Name));
                                        }
                                        // The start lists use the same separator rule again. A
                                        // privilege can add the same user to manage, query and
                                        // start.
                                        if (GetPrivilegeCanStart(Module.wfPrvg[q]))
                                        {
                                            if (GetFlowTypeCanStartUsers(Module.wfObj).Length > 0)
                                                SetFlowTypeCanStartUsers(Module.wfObj, string.Concat(GetFlowTypeCanStartUsers(Module.wfObj), Resources2.StringTable.GetString(54098)));
                                            SetFlowTypeCanStartUsers(Module.wfObj, string.Concat(GetFlowTypeCanStartUsers(Module.wfObj), ObjectId.ToString()));
                                            if (GetFlowTypeCanStartNames(Module.wfObj).Length > 0)
                                                SetFlowTypeCanStartNames(Module.wfObj, string.Concat(GetFlowTypeCanStartNames(Module.wfObj), Resources2.StringTable.GetString(54104)));
                                            Module.wfObj.CanStartNames = string.Concat(GetFlowTypeCanStartNames(Module.wfObj), Name);
                                        }
                                    }
                                    else if (IdType == 2)
                                    {
                                        //角色
                                        if (Roles.ContainsKey(ObjectId)) Name = Roles[ObjectId].Trim();
                                        // Role lookups mirror user lookups, except the cache key
                                        // is the loaded role's own id and not ObjectId.
                                        if (string.IsNullOrEmpty(Name))
                                        {
                                            Ixmefen.Model.Ixmefen_Role Role = GetRoleModel(ObjectId, by);
                                            if (Role != null)
                                            {
                                                Name = GetRoleName(Role);
                                                Roles.Add(GetRoleId(Role), GetRoleName(Role));
                                            }
                                        }
                                        // An unresolved role is skipped, so it is neither listed
                                        // nor saved.
                                        if (string.IsNullOrEmpty(Name)) continue;
                                        if (!Roles.ContainsKey(ObjectId)) Roles.Add(ObjectId, Name);

                                        // The role manage, query and start lists follow the
                                        // same separator rule as the user lists.
                                        if (GetFlowTypePrivilegeCaMonitor(Module.wfPrvg[q]))
                                        {
                                            if (Module.wfObj.CanManageRolesId.Length > 0)
                                                SetFlowTypeCanManageRolesId(Module.wfObj, string.Concat(Module.wfObj.CanManageRolesId, Resources2.StringTable.GetString(54110)));
                                            SetFlowTypeCanManageRolesId(Module.wfObj, string.Concat(Module.wfObj.CanManageRolesId, ObjectId.ToString()));
                                            if (Module.wfObj.CanManageRoles.Length > 0)
                                                SetFlowTypeCanManageRoles(Module.wfObj, string.Concat(Module.wfObj.CanManageRoles, Resources2.StringTable.GetString(54116)));
                                            SetFlowTypeCanManageRoles(Module.wfObj, string.Concat(Module.wfObj.CanManageRoles, Name));
                                        }
                                        if (GetFlowTypePrivilegeCanQuery(Module.wfPrvg[q]))
                                        {
                                            if (Module.wfObj.CanQueryRolesId.Length > 0)
                                                Module.wfObj.CanQueryRolesId = string.Concat(Module.wfObj.CanQueryRolesId, Resources2.StringTable.GetString(54110));
                                            Module.wfObj.CanQueryRolesId = string.Concat(Module.wfObj.CanQueryRolesId, ObjectId.ToString());
                                            if (Module.wfObj.CanQueryRoles.Length > 0)
                                                SetFlowTypeCanQueryRoles(Module.wfObj, string.Concat(Module.wfObj.CanQueryRoles, Resources2.StringTable.GetString(54116)));
                                            SetFlowTypeCanQueryRoles(Module.wfObj, string.Concat(Module.wfObj.CanQueryRoles, Name));
                                        }
                                        // The start check reads CanStart directly; the id and name
                                        // lists follow the same separator rule.
                                        if (Module.wfPrvg[q].CanStart)
                                        {
                                            if (Module.wfObj.CanStartRolesId.Length > 0)
                                                SetFlowTypeCanStartRolesId(Module.wfObj, string.Concat(GetFlowTypeCanStartRolesId(Module.wfObj), Resources2.StringTable.GetString(54110)));
                                            SetFlowTypeCanStartRolesId(Module.wfObj, string.Concat(GetFlowTypeCanStartRolesId(Module.wfObj), ObjectId.ToString()));
                                            if (GetFlowTypeCanStartRoles(Module.wfObj).Length > 0)
                                                SetFlowTypeCanStartRoles(Module.wfObj, string.Concat(GetFlowTypeCanStartRoles(Module.wfObj), Resources2.StringTable.GetString(54116)));
                                            SetFlowTypeCanStartRoles(Module.wfObj, string.Concat(GetFlowTypeCanStartRoles(Module.wfObj), Name));
                                        }
                                    }
                                }
                            }

                            // After the stamps are applied, the flow type is added. The returned
                            // FlowId is used for the privileges, the nodes and the final
                            // statement.
                            SetFlowTypeAccountId(Module.wfObj, AccId);
                            SetFlowTypeCreatorId(Module.wfObj, UserId);
                            SetFlowTypeCreator(Module.wfObj, UserName);
                            SetFlowTypeCreateTime(Module.wfObj, DateTime.Now);
                            int FlowId = Ixmefen.BLL.WF_FlowType.Add(Module.wfObj, by);

                            // Every flow privilege gets the new FlowId and AccId, whether or not
                            // it is saved.
                            if (Module.wfPrvg != null)
                            {
                                for (int q = 0; q < CountFlowTypePrivileges(Module.wfPrvg); q++)
                                {
                                    Module.wfPrvg[q].FlowId = FlowId;
                                    SetPrivilegeAccountId(Module.wfPrvg[q], AccId);
                                    ObjectId = Module.wfPrvg[q].ObjectId;
                                    IdType = Module.wfPrvg[q].IdType;
                                    // At this point Depts and Positions are still empty, because
                                    // only the node loop fills them, so flow privileges with
                                    // IdType 3 or 4 are not saved.
                                    bool IsKnown = (IdType == 1 && Users.ContainsKey(ObjectId))
                                        || (IdType == 2 && Roles.ContainsKey(ObjectId))
                                        || (IdType == 3 && Depts.ContainsKey(ObjectId))
                                        || (IdType == 4 && Positions.ContainsKey(ObjectId));
                                    if (IsKnown)
                                    {
                                        AddFlowTypePrivilege(Module.wfPrvg[q], by);
                                    }
                                }
                            }

                            // Nodes go through two passes. The first rebuilds each node's handler
                            // strings from its privileges using the package node ids. The second
                            // inserts the nodes and moves privileges, writable fields and
                            // conditions to the new ids.
                            if (Module.wfNodeList != null)
                            {
                                #region 步骤经办人

                                for (int q = 0; q < CountFlowNodes(Module.wfNodeList); q++)
                                {
                                    Ixmefen.Model.WF_FlowNode Node = Module.wfNodeList[q];
                                    int NodeId = GetFlowNodeId(Node);
                                    // All handler strings are cleared first, so a node with no
                                    // wfNodePrvg list, or no matching privileges, is saved with
                                    // empty lists.
                                    Node.PrcsUsers = "";
                                    SetNodePrcsUserNames(Node, "");
                                    SetNodePrcsDepts(Node, "");
                                    SetNodePrcsDeptNames(Node, "");
                                    SetNodePrcsRoles(Node, "");
                                    SetNodePrcsRoleNames(Node, "");
                                    SetNodePositionDept(Node, "");
                                    Node.PositionDeptNames = "";
                                    SetNodePrcsPositions(Node, "");
                                    Node.PrcsPositionNames = "";

                                    if (Module.wfNodePrvg == null) continue;

                                    for (int k = 0; k < Module.wfNodePrvg.Count; k++)
                                    {
                                        Ixmefen.Model.WF_FlowNodePrivilege Prvg = Module.wfNodePrvg[k];
                                        ObjectId = GetFlowNodePrivilegeObjectId(Prvg);
                                        // Privileges are matched on the node id before insertion,
                                        // which is still the package id at this point.
                                        if (GetPrivilegeNodeId(Prvg) != NodeId) continue;

                                        IdType = GetFlowNodePrivilegeIdType(Prvg);
                                        Name = null;

                                        // Users, roles and departments fill the Prcs lists.
                                        // Positions fill PositionDept and PositionDeptNames, so
                                        // PrcsPositions and PrcsPositionNames stay empty.
                                        if (IdType == 1)
                                        {
                                            if (Users.ContainsKey(ObjectId)) Name = Users[ObjectId].Trim();
                                            if (string.IsNullOrEmpty(Name))
                                            {
                                                Ixmefen.Model.Ixmefen_User User = Ixmefen.BLL.Ixmefen_User.GetModel(ObjectId, by);
                                                if (User != null)
                                                {
                                                    Name = GetUserName(User);
                                                    Users.Add(ObjectId, Name);
                                                }
                                            }
                                            // A user whose name cannot be resolved adds nothing to
                                            // the node's lists.
                                            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(Name)) continue;
                                            if (!Users.ContainsKey(ObjectId)) Users.Add(ObjectId, Name);

                                            // The separator rule matches the flow lists: a
                                            // separator is added only when the string already has
                                            // content.
                                            if (GetNodePrcsUsers(Node).Length > 0)
                                                SetNodePrcsUsers(Node, string.Concat(GetNodePrcsUsers(Node), Resources2.StringTable.GetString(54122)));
                                            SetNodePrcsUsers(Node, string.Concat(GetNodePrcsUsers(Node), ObjectId.ToString()));
                                            if (Node.PrcsUserNames.Length > 0)
                                                SetNodePrcsUserNames(Node, string.Concat(GetNodePrcsUserNames(Node), Resources2.StringTable.GetString(54128)));
                                            Node.PrcsUserNames = string.Concat(GetNodePrcsUserNames(Node), Name);
                                        }
                                        else if (IdType == 2)
                                        {
                                            if (Roles.ContainsKey(ObjectId)) Name = Roles[ObjectId].Trim();
                                            if (string.IsNullOrEmpty(Name))
                                            {
                                                Ixmefen.Model.Ixmefen_Role Role = GetRoleModel(ObjectId, by);
                                                if (Role != null)
                                                {
                                                    Name = GetRoleName(Role);
                                                    Roles.Add(GetRoleId(Role), GetRoleName(Role));
                                                }
                                            }
                                            if (string.IsNullOrEmpty(Name)) continue;
                                            if (!Roles.ContainsKey(ObjectId)) Roles.Add(ObjectId, Name);

                                            if (GetNodePrcsRoles(Node).Length > 0)
                                                Node.PrcsRoles = string.Concat(GetNodePrcsRoles(Node), Resources2.StringTable.GetString(54134));
                                            SetNodePrcsRoles(Node, string.Concat(GetNodePrcsRoles(Node), ObjectId.ToString()));
                                            if (GetNodePrcsRoleNames(Node).Length > 0)
                                                SetNodePrcsRoleNames(Node, string.Concat(GetNodePrcsRoleNames(Node), Resources2.StringTable.GetString(54140)));
                                            SetNodePrcsRoleNames(Node, string.Concat(GetNodePrcsRoleNames(Node), Name));
                                        }
                                        else if (IdType == 3)
                                        {
                                            // Department names are resolved and cached the same
                                            // way, keyed by the loaded department's id.
                                            if (Depts.ContainsKey(ObjectId)) Name = Depts[ObjectId].Trim();
                                            if (string.IsNullOrEmpty(Name))
                                            {
                                                Ixmefen.Model.Ixmefen_Dept Dept = GetDeptModel(ObjectId, by);
                                                if (Dept != null)
                                                {
                                                    Name = GetDeptName(Dept);
                                                    Depts.Add(GetDeptId(Dept), GetDeptName(Dept));
                                                }
                                            }
                                            if (string.IsNullOrEmpty(Name)) continue;
                                            if (!Depts.ContainsKey(ObjectId)) Depts.Add(ObjectId, Name);

                                            if (GetNodePrcsDepts(Node).Length > 0)
                                                SetNodePrcsDepts(Node, string.Concat(Node.PrcsDepts, Resources2.StringTable.GetString(54146)));
                                            SetNodePrcsDepts(Node, string.Concat(GetNodePrcsDepts(Node), ObjectId.ToString()));
                                            if (GetNodePrcsDeptNames(Node).Length > 0)
                                                SetNodePrcsDeptNames(Node, string.Concat(GetNodePrcsDeptNames(Node), Resources2.StringTable.GetString(54152)));
                                            SetNodePrcsDeptNames(Node, string.Concat(GetNodePrcsDeptNames(Node), Name));
                                        }
                                        else if (IdType == 4)
                                        {
                                            // Position names follow the same cache pattern, using
                                            // PositionName from the loaded record.
                                            if (Positions.ContainsKey(ObjectId)) Name = Positions[ObjectId].Trim();
                                            if (string.IsNullOrEmpty(Name))
                                            {
                                                Ixmefen.Model.Ixmefen_Position Position = GetPositionModel(ObjectId, by);
                                                if (Position != null)
                                                {
                                                    Name = Position.PositionName;
                                                    Positions.Add(GetPositionId(Position), GetPositionName(Position));
                                                }
                                            }
                                            if (string.IsNullOrEmpty(Name)) continue;
                                            if (!Positions.ContainsKey(ObjectId)) Positions.Add(ObjectId, Name);

                                            if (GetNodePositionDept(Node).Length > 0)
                                                Node.PositionDept = string.Concat(GetNodePositionDept(Node), Resources2.StringTable.GetString(54158));
                                            SetNodePositionDept(Node, string.Concat(GetNodePositionDept(Node), ObjectId.ToString()));
                                            if (GetNodePositionDeptNames(Node).Length > 0)
                                                Node.PositionDeptNames = string.Concat(GetNodePositionDeptNames(Node), Resources2.StringTable.GetString(54164));
                                            Node.PositionDeptNames = string.Concat(GetNodePositionDeptNames(Node), Name);
                                        }
                                    }
                                }

                                #endregion

                                #region 保存步骤及其权限、可写字段、条件

                                // The second pass reads OldNodeId before AddFlowNode, whose return
                                // value becomes the node's id. Dependent rows are matched on
                                // OldNodeId and rewritten to NewNodeId. For example, node 3
                                // inserted as 118 moves its privileges, fields and conditions from
                                // 3 to 118.
                                for (int q = 0; q < Module.wfNodeList.Count; q++)
                                {
                                    SetFlowNodeFlowId(Module.wfNodeList[q], FlowId);
                                    int OldNodeId = Module.wfNodeList[q].NodeId;
                                    SetFlowNodeId(Module.wfNodeList[q], AddFlowNode(Module.wfNodeList[q], by));
                                    int NewNodeId = Module.wfNodeList[q].NodeId;

                                    // The node privileges are scanned once per node, and only
                                    // those still holding this node's old id are moved and saved.
                                    if (Module.wfNodePrvg != null)
                                    {
                                        for (int k = 0; k < CountNodePrivileges(Module.wfNodePrvg); k++)
                                        {
                                            Ixmefen.Model.WF_FlowNodePrivilege Prvg = Module.wfNodePrvg[k];
                                            // FlowId is set on every node privilege during each
                                            // pass, before the node check, so even privileges that
                                            // belong to no node carry the new flow id.
                                            SetNodePrivilegeFlowId(Prvg, FlowId);
                                            if (GetPrivilegeNodeId(Prvg) != OldNodeId) continue;
                                            SetNodePrivilegeNodeId(Prvg, NewNodeId);
                                            ObjectId = GetFlowNodePrivilegeObjectId(Prvg);
                                            IdType = GetFlowNodePrivilegeIdType(Prvg);
                                            // The known-id test is the same as for flow
                                            // privileges. Here Depts and Positions have been
                                            // filled by the first node pass.
                                            bool IsKnown = (IdType == 1 && Users.ContainsKey(ObjectId))
                                                || (IdType == 2 && Roles.ContainsKey(ObjectId))
                                                || (IdType == 3 && Depts.ContainsKey(ObjectId))
                                                || (IdType == 4 && Positions.ContainsKey(ObjectId));
                                            if (IsKnown)
                                            {
                                                AddNodePrivilege(Prvg, by);
                                            }
                                        }
                                    }

                                    // Writable fields for this node get the new flow and node ids
                                    // and are saved. They have no known-id filter.
                                    if (Module.wfCanField != null)
                                    {
                                        for (int k = 0; k < CountCanWriteFields(Module.wfCanField); k++)
                                        {
                                            Module.wfCanField[k].FlowId = FlowId;
                                            if (GetCanWriteFieldNodeId(Module.wfCanField[k]) != OldNodeId) continue;
                                            SetCanWriteFieldNodeId(Module.wfCanField[k], NewNodeId);
                                            AddCanWriteField(Module.wfCanField[k], by);
                                        }
                                    }

                                    // Conditions follow the same pattern as writable fields:
                                    // FlowId is set on each one, and only this node's conditions
                                    // are moved and saved.
                                    if (Module.wfNodeCond != null)
                                    {
                                        for (int k = 0; k < CountNodeConditions(Module.wfNodeCond); k++)
                                        {
                                            SetNodeConditionFlowId(Module.wfNodeCond[k], FlowId);
                                            if (GetNodeConditionNodeId(Module.wfNodeCond[k]) != OldNodeId) continue;
                                            SetNodeConditionNodeId(Module.wfNodeCond[k], NewNodeId);
                                            Ixmefen.BLL.WF_NodeCondition.Add(Module.wfNodeCond[k], by);
                                        }
                                    }
                                }

                                #endregion
                            }

                            // The final statement is built from two string-table fragments, with
                            // FlowId and EntId interleaved. It runs on the target connection after
                            // all nodes are saved.
                            object[] SqlParts = new object[4];
                            SqlParts[0] = Resources2.StringTable.GetString(54170);
                            SqlParts[1] = FlowId;
                            SqlParts[2] = Resources2.StringTable.GetString(54278);
                            SqlParts[3] = EntId;
                            ExecuteSqlNonQuery(ConcatObjects(SqlParts), by);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any workflow failure stops publishing. Entities and forms written
                        // earlier stay in place.
                        Return.ErrorMsg = string.Concat(Resources2.StringTable.GetString(54312), ex.Message);
                        return Return;
                    }

                    #endregion
                }

                #region 更新菜单关联数据表和应用区域

                // After all entities, the menu's related rows and app areas are rebuilt in one
                // batch keyed by NewMenuId.
                CmdList = new List<CommandInfo>();
                // ChangeCount counts only queued inserts, not the deletes.
                int ChangeCount = 0;

                // For a non-empty list, a delete for NewMenuId is queued first. Then an insert is
                // queued for each row whose MenuId equals NewMenuId, with each row stamped with
                // AccId.
                if (e.MenuRelated != null && GetMenuRelatedCount(e.MenuRelated) > 0)
                {
                    CmdList.Add(GetMenuRelatedDeleteCommand(NewMenuId));
                    for (int i = 0; i < GetMenuRelatedCount(e.MenuRelated); i++)
                    {
                        // Rows tied to any other menu are not re-inserted. Copy mode's earlier
                        // repoint gives this menu's rows the new id.
                        if (NewMenuId != GetMenuRelatedMenuId(e.MenuRelated[i])) continue;
                        ChangeCount++;
                        SetMenuRelatedAccountId(e.MenuRelated[i], AccId);
                        CmdList.Add(Ixmefen.BLL.Ixmefen_MenuRelated.GetCommandInfo_Insert(e.MenuRelated[i], null));
                    }
                }

                // App areas follow the same pattern: one delete for the menu, then inserts for the
                // areas whose MenuId equals NewMenuId.
                if (e.AppAreaList != null && GetMenuAppAreaCount(e.AppAreaList) > 0)
                {
                    CmdList.Add(GetMenuAppAreaDeleteCommand(NewMenuId));
                    for (int i = 0; i < GetMenuAppAreaCount(e.AppAreaList); i++)
                    {
                        if (NewMenuId != GetMenuAppAreaMenuId(e.AppAreaList[i])) continue;
                        ChangeCount++;
                        SetMenuAppAreaAccountId(e.AppAreaList[i], AccId);
                        CmdList.Add(GetMenuAppAreaInsertCommand(e.AppAreaList[i], null));
                    }
                }

                // The batch runs only when at least one insert was queued. If neither list holds a
                // row for NewMenuId, the queued deletes are not run either and the stored rows
                // stay.
                if (ChangeCount > 0)
                {
                    try
                    {
                        Ixmefen.DBUtility.DbHelperSQL.ExecuteSqlTran(CmdList, by);
                    }
                    catch (Exception ex)
                    {
                        Return.ErrorMsg = string.Concat(Resources2.StringTable.GetString(54374), ex.Message);
                        return Return;
                    }
                }

                #endregion
            }

            // This point is reached only when no step returned early, and it is the only place
            // IsOK is set to true.
            Return.IsOK = true;
            return Return;
        }
    }
}
