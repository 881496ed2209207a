/*
 * Copies one running application into new ids by reading its existing rows, rewriting the ids in
 * them through the o and n pairs held in the IxmefenReturn, and writing the copies back. The menu
 * row and each entity row are added directly through AddMenu and AddEntity. Privilege, form,
 * report, output, view and tree rows are turned into insert text and gathered into one batch run
 * by ExecuteScalarWithConn. A second batch holds analysis and workflow child rows, queued after
 * each parent analysis, flow type or node is added on its own to get its new id. Last, each mapped
 * database table and its fields are written through ExecuteSqlTran.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Ixmefen.DBUtility;
using Ixmefen.Model;

namespace Ixmefen.FormHelper
{
    public partial class FormPublish
    {
        /// <summary>
        /// 复制运行中的应用：按新ID生成并执行菜单、实体、表单、报表、分析、流程及数据表的插入语句
        /// </summary>
        public static bool CopyRuningApp(IxmefenReturn ixmefenObj, int oldMenuId)
        {
            #region 过滤无效的新旧ID

            // Nothing can be copied without at least one entity pair and one menu pair, so a null
            // or empty list ends the call with false before any read.
            if (ixmefenObj.NewEnt == null || ixmefenObj.NewEnt.Count == 0)
            {
                return false;
            }
            if (ixmefenObj.NewMenu == null || ixmefenObj.NewMenu.Count == 0)
            {
                return false;
            }

            // Walks backward so that RemoveAt does not shift the items still to be visited. A pair
            // stays only when both o and n are at least 1: (o=5, n=0) is dropped while (o=7, n=12)
            // stays.
            for (int i = ixmefenObj.NewMenu.Count - 1; i >= 0; i--)
            {
                if (!(ixmefenObj.NewMenu[i].o >= 1 && ixmefenObj.NewMenu[i].n >= 1))
                {
                    ixmefenObj.NewMenu.RemoveAt(i);
                }
            }

            // The same backward filter for the entity pairs; every later loop over NewEnt relies
            // on both values being at least 1.
            for (int i = ixmefenObj.NewEnt.Count - 1; i >= 0; i--)
            {
                if (!(ixmefenObj.NewEnt[i].o >= 1 && ixmefenObj.NewEnt[i].n >= 1))
                {
                    ixmefenObj.NewEnt.RemoveAt(i);
                }
            }

            // Tree pairs are optional, so a null list is left as it is and the tree section
            // further down is skipped.
            if (ixmefenObj.NewTree != null)
            {
                for (int i = ixmefenObj.NewTree.Count - 1; i >= 0; i--)
                {
                    if (!(ixmefenObj.NewTree[i].o >= 1 && ixmefenObj.NewTree[i].n >= 1))
                    {
                        ixmefenObj.NewTree.RemoveAt(i);
                    }
                }
            }

            // Filtering can empty a list that passed the first check, for example a NewEnt list
            // whose only pair has n=0, so both lists are tested again.
            if (ixmefenObj.NewEnt == null || ixmefenObj.NewEnt.Count == 0)
            {
                return false;
            }
            if (ixmefenObj.NewMenu == null || ixmefenObj.NewMenu.Count == 0)
            {
                return false;
            }

            #endregion

            #region 共用变量

            // When no menu id is given, the o of the last remaining menu pair is used; after the
            // filter that value is at least 1.
            if (oldMenuId < 1)
            {
                oldMenuId = ixmefenObj.NewMenu[ixmefenObj.NewMenu.Count - 1].o;
            }

            // The class id written into the copied menu, entity and second privilege rows comes
            // from the s of the first menu pair only.
            int NewClassId = ixmefenObj.NewMenu[0].s;
            int NewMenuId = 0;
            // Finds the n paired with oldMenuId, and the first match wins. With pairs (7→12) and
            // (9→14) and oldMenuId 9, NewMenuId becomes 14.
            for (int m = 0; m < ixmefenObj.NewMenu.Count; m++)
            {
                if (ixmefenObj.NewMenu[m].o == oldMenuId)
                {
                    NewMenuId = ixmefenObj.NewMenu[m].n;
                    break;
                }
            }
            // With no match, the n of the last menu pair is used, so an oldMenuId that is not in
            // the list still gets a target id.
            if (NewMenuId < 1)
            {
                NewMenuId = ixmefenObj.NewMenu[ixmefenObj.NewMenu.Count - 1].n;
            }

            // strCode collects the first batch of statements for the whole copy, while strEntCode
            // holds one entity's statements at a time.
            StringBuilder strCode = new StringBuilder();
            StringBuilder strEntCode = new StringBuilder();
            // The batch opens with fixed string table fragments, and the matching closing
            // fragments are appended just before the batch runs.
            strCode.Append(Resources2.StringTable.lMtlC009t(40810));
            strCode.Append(Resources2.StringTable.lMtlC009t(40866));

            if (oldMenuId < 1)
            {
                return false;
            }

            // The connection string and the session's account name and id are read once and then
            // stamped on the copied rows below as creator, editor and account.
            string connectionString = Ixmefen.Common.ConfigHelper.GetSectionValue("ConnectionStrings");
            string NewEntCreator = Ixmefen.Common.GalroliaHelper.GetAccountName_FromSession();
            int NewEntCreatorId = Ixmefen.Common.GalroliaHelper.GetUserAccountId_FromSession();
            // AccountId comes from the same call as NewEntCreatorId. Wherever it is written, a
            // value of 0 or less is replaced by 1.
            int AccountId = Ixmefen.Common.GalroliaHelper.GetUserAccountId_FromSession();
            strCode.Append(Resources2.StringTable.lMtlC009t(40910));
            strCode.Append(Resources2.StringTable.lMtlC009t(40976));

            #endregion

            //注意以下顺序不能错

            #region 菜单表

            DataSet dsMenu = Ixmefen.BLL.Ixmefen_Menu_Run.GetDataSet(oldMenuId, connectionString);
            // A missing source menu ends the copy with false; up to this point nothing has been
            // written.
            if (dsMenu == null || dsMenu.Tables.Count < 1 || dsMenu.Tables[0].Rows.Count < 1)
            {
                return false;
            }

            // Only the first returned row is copied. It is edited in the in-memory DataSet and
            // then turned into a model.
            DataRow drMenu = dsMenu.Tables[0].Rows[0];
            drMenu.BeginEdit();
            // NewMenuId goes into two columns, and the creation and edit columns get the current
            // session user and the current time.
            drMenu[Resources2.StringTable.lMtlC009t(41002)] = NewMenuId;
            drMenu[Resources2.StringTable.lMtlC009t(41020)] = NewMenuId;
            drMenu[Resources2.StringTable.lMtlC009t(41036)] = NewClassId;
            drMenu[Resources2.StringTable.lMtlC009t(41058)] = true;
            drMenu[Resources2.StringTable.lMtlC009t(41084)] = DateTime.Now;
            drMenu[Resources2.StringTable.lMtlC009t(41108)] = NewEntCreator;
            drMenu[Resources2.StringTable.lMtlC009t(41140)] = NewEntCreatorId;
            drMenu[Resources2.StringTable.lMtlC009t(41168)] = AccountId > 0 ? AccountId : 1;
            drMenu[Resources2.StringTable.lMtlC009t(41190)] = NewEntCreatorId;
            drMenu[Resources2.StringTable.lMtlC009t(41212)] = NewEntCreator;
            drMenu[Resources2.StringTable.lMtlC009t(41230)] = DateTime.Now;
            drMenu.EndEdit();

            // The menu row is added at once, not through the batch, so it is stored before any
            // batch statement runs.
            Ixmefen.Model.Ixmefen_Menu_Run menuObj = Ixmefen.BLL.Ixmefen_Menu_Run.ConvertToObj(drMenu);
            AddMenu(menuObj, connectionString);

            // Menu privilege rows are read for the old menu and passed to ReplaceMenuIdEntId with
            // NewMenuId and -1 in the other two positions. Their insert code follows the opening
            // fragments.
            DataSet ds = (DataSet)GetMenuPrivilegeDataSet(oldMenuId, connectionString);
            ReplaceMenuIdEntId(ref ds, -1, NewMenuId, -1);
            strCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(41254), Resources2.StringTable.lMtlC009t(41292), ds, true));

            #endregion

            #region 实体、表单、报表

            // strEntCode is rebuilt for each entity and joins the shared batch at the end of the
            // pass, or before the early continue for an entity with a positive link id.
            for (int i = 0; i < ixmefenObj.NewEnt.Count; i++)
            {
                // A new builder for each entity keeps that entity's statements apart, so the early
                // continue below can flush exactly what was built for it.
                strEntCode = new StringBuilder();
                // The pair's o drives every read below, and its n goes into every written row.
                int oldEntId = ixmefenObj.NewEnt[i].o;
                int NewEntId = ixmefenObj.NewEnt[i].n;

                #region 实体表

                // The entity is read with a query made by appending oldEntId to a string table
                // entry. If the entity is not found, the whole copy ends with false, even though
                // the menu and any earlier entities have already been added.
                DataSet dsEnt = (DataSet)QueryWithConnString(Resources2.StringTable.lMtlC009t(41326) + oldEntId + "", connectionString);
                if (dsEnt == null || dsEnt.Tables.Count < 1 || dsEnt.Tables[0].Rows.Count < 1)
                {
                    return false;
                }
                // The link column is parsed before editing. int.Parse throws on text that is not
                // an integer, so such a row ends the call with an exception rather than false.
                int linkEntId = int.Parse(dsEnt.Tables[0].Rows[0][Resources2.StringTable.lMtlC009t(41428)].ToString());

                DataRow drEnt = dsEnt.Tables[0].Rows[0];
                drEnt.BeginEdit();
                // A positive link id is moved to the n of the entity pair whose o matches it: link
                // 30 with pair (30→45) becomes 45. Without a match, the old value is written back
                // unchanged. A link of 0 or less leaves the column alone.
                if (linkEntId > 0)
                {
                    for (int j = 0; j < ixmefenObj.NewEnt.Count; j++)
                    {
                        if (linkEntId == ixmefenObj.NewEnt[j].o)
                        {
                            linkEntId = ixmefenObj.NewEnt[j].n;
                            break;
                        }
                    }
                    drEnt[Resources2.StringTable.lMtlC009t(41448)] = linkEntId;
                }
                // Like the menu row, the entity gets NewEntId in two columns, plus NewMenuId,
                // NewClassId, a true flag and the session user and time.
                drEnt[Resources2.StringTable.lMtlC009t(41468)] = NewEntId;
                drEnt[Resources2.StringTable.lMtlC009t(41482)] = NewEntId;
                drEnt[Resources2.StringTable.lMtlC009t(41498)] = NewMenuId;
                drEnt[Resources2.StringTable.lMtlC009t(41514)] = NewClassId;
                drEnt[Resources2.StringTable.lMtlC009t(41536)] = true;
                drEnt[Resources2.StringTable.lMtlC009t(41562)] = DateTime.Now;
                drEnt[Resources2.StringTable.lMtlC009t(41586)] = NewEntCreator;
                drEnt[Resources2.StringTable.lMtlC009t(41618)] = NewEntCreatorId;
                drEnt[Resources2.StringTable.lMtlC009t(41646)] = AccountId > 0 ? AccountId : 1;
                drEnt[Resources2.StringTable.lMtlC009t(41668)] = NewEntCreatorId;
                drEnt[Resources2.StringTable.lMtlC009t(41690)] = NewEntCreator;
                drEnt[Resources2.StringTable.lMtlC009t(41708)] = DateTime.Now;
                drEnt.EndEdit();

                // The edited row becomes the model, and its table id is remapped before the model
                // is stored.
                Ixmefen.Model.Ixmefen_Entity_Run entObj = (Ixmefen.Model.Ixmefen_Entity_Run)ConvertRowToEntity(drEnt);

                // When a table pair's o equals the entity's current table id, the entity takes
                // that pair's n. Pairs with o or n of 0 or less are ignored, and the first match
                // wins.
                if (ixmefenObj.NewDbTable != null && ixmefenObj.NewDbTable.Count > 0)
                {
                    for (int tb = 0; tb < ixmefenObj.NewDbTable.Count; tb++)
                    {
                        if (ixmefenObj.NewDbTable[tb].o > 0 && ixmefenObj.NewDbTable[tb].n > 0
                            && ixmefenObj.NewDbTable[tb].o == GetEntityDbTableId(entObj))
                        {
                            SetEntityDbTableId(entObj, ixmefenObj.NewDbTable[tb].n);
                            break;
                        }
                    }
                }

                // The entity row is added directly, before its dependent rows are queued as text.
                AddEntity(entObj, connectionString);

                #endregion

                #region 表Dcx_EntityPrivilege

                // ds is reused for every section below, and each read replaces it.
                ds = Ixmefen.BLL.Ixmefen_EntityPrivilege.GetDataSet_byEntId(oldEntId, connectionString);
                // When source rows exist, a statement made of two string table entries around
                // NewEntId is queued ahead of their insert code. With no rows, only
                // BuildCopyInsertCode's output for the set is appended.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    strEntCode.Append(Resources2.StringTable.lMtlC009t(41732) + NewEntId + Resources2.StringTable.lMtlC009t(41834));
                }
                ReplaceMenuIdEntId(ref ds, NewEntId, NewMenuId, -1);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(41840), Resources2.StringTable.lMtlC009t(41882), ds, true));

                ds = (DataSet)QueryWithConnString(Resources2.StringTable.lMtlC009t(41920) + oldEntId, connectionString);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    strEntCode.Append(Resources2.StringTable.lMtlC009t(42040) + NewEntId + Resources2.StringTable.lMtlC009t(42134));
                }
                // This second privilege set is also passed NewClassId, while the first set gets -1
                // in that position.
                ReplaceMenuIdEntId(ref ds, NewEntId, NewMenuId, NewClassId);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(42140), Resources2.StringTable.lMtlC009t(42174), ds, true));

                #endregion

                // Entities with a positive link id stop here: their privilege rows join the batch,
                // and their form, report, output and view copies below are skipped.
                if (linkEntId > 0)
                {
                    // The append is needed here because the continue skips the append at the end
                    // of the loop body.
                    strCode.Append(strEntCode.ToString());
                    continue;
                }

                #region 表单

                // Each form kind follows the same pattern. The main rows are read by oldEntId, and
                // the prefix statement is queued if rows exist. ReplaceFormMain rewrites the ids,
                // and then the field rows are read and rewritten with ReplaceFormFieldMain.
                ds = (DataSet)GetAjaxFormDataSet(oldEntId, connectionString);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    strEntCode.Append(Resources2.StringTable.lMtlC009t(42202) + NewEntId + Resources2.StringTable.lMtlC009t(42298));
                }
                // The whole IxmefenReturn is passed along with the old and new ids.
                ReplaceFormMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, NewEntCreatorId, NewEntCreator, ixmefenObj);
                // The form, report, output, view and tree sets pass null as the second argument,
                // where the privilege, analysis and workflow sets pass a second string table
                // entry.
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(42304), null, ds, true));

                ds = (DataSet)GetAjaxFormFieldDataSet(oldEntId, connectionString);
                // Field sets get no prefix statement of their own; they follow the main set they
                // belong to.
                ReplaceFormFieldMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(42340), null, ds, true));

                // The default form is read through its BLL class rather than a helper of this
                // class, but it is handled like the other forms.
                ds = Ixmefen.BLL.Ixmefen_DefaultForm_Run.GetDataSet(oldEntId, connectionString);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    strEntCode.Append(Resources2.StringTable.lMtlC009t(42386) + NewEntId + Resources2.StringTable.lMtlC009t(42488));
                }
                ReplaceFormMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, NewEntCreatorId, NewEntCreator, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(42494), null, ds, true));

                ds = (DataSet)GetDefaultFormFieldDataSet(oldEntId, connectionString);
                ReplaceFormFieldMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(42536), null, ds, true));

                ds = (DataSet)GetSearchFormDataSet(oldEntId, connectionString);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    strEntCode.Append(Resources2.StringTable.lMtlC009t(42588) + NewEntId + Resources2.StringTable.lMtlC009t(42688));
                }
                ReplaceFormMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, NewEntCreatorId, NewEntCreator, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(42694), null, ds, true));

                ds = (DataSet)GetSearchFormFieldDataSet(oldEntId, connectionString);
                ReplaceFormFieldMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(42734), null, ds, true));

                ds = (DataSet)GetListFormDataSet(oldEntId, connectionString);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    strEntCode.Append(Resources2.StringTable.lMtlC009t(42784) + NewEntId + Resources2.StringTable.lMtlC009t(42880));
                }
                ReplaceFormMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, NewEntCreatorId, NewEntCreator, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(42886), null, ds, true));

                ds = (DataSet)GetListFormFieldDataSet(oldEntId, connectionString);
                ReplaceFormFieldMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(42922), null, ds, true));

                #endregion

                #region 报表

                // Report kinds use ReplaceReportMain for the main rows and ReplaceReportFieldMain
                // for the field rows, with the same prefix-then-insert pattern as the forms.
                ds = (DataSet)GetBrowseReportDataSet(oldEntId, connectionString);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    strEntCode.Append(Resources2.StringTable.lMtlC009t(42968) + NewEntId + Resources2.StringTable.lMtlC009t(43072));
                }
                ReplaceReportMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, NewEntCreatorId, NewEntCreator, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(43078), null, ds, true));

                ds = (DataSet)GetBrowseReportFieldDataSet(oldEntId, connectionString);
                ReplaceReportFieldMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(43122), null, ds, true));

                ds = (DataSet)GetDefaultBrowseDataSet(oldEntId, connectionString);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    strEntCode.Append(Resources2.StringTable.lMtlC009t(43176) + NewEntId + Resources2.StringTable.lMtlC009t(43282));
                }
                ReplaceReportMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, NewEntCreatorId, NewEntCreator, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(43288), null, ds, true));

                ds = (DataSet)GetDefaultBrowseFieldDataSet(oldEntId, connectionString);
                ReplaceReportFieldMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(43334), null, ds, true));

                ds = (DataSet)GetListReportDataSet(oldEntId, connectionString);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    strEntCode.Append(Resources2.StringTable.lMtlC009t(43390) + NewEntId + Resources2.StringTable.lMtlC009t(43490));
                }
                ReplaceReportMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, NewEntCreatorId, NewEntCreator, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(43496), null, ds, true));

                #region Ixmefen_ListReportField

                // List report fields are read through the BLL class with oldEntId and then
                // rewritten like the other report field sets.
                ds = Ixmefen.BLL.Ixmefen_ListReportField_Run.GetDataSet_byReport_EntId(oldEntId, connectionString);
                ReplaceReportFieldMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(43536), null, ds, true));

                #endregion

                ds = (DataSet)GetImageSummaryListDataSet(oldEntId, connectionString);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    strEntCode.Append(Resources2.StringTable.lMtlC009t(43586) + NewEntId + Resources2.StringTable.lMtlC009t(43690));
                }
                ReplaceReportMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, NewEntCreatorId, NewEntCreator, ixmefenObj);
                // This set, the block list set and the output field set are turned into text by
                // CopyRuningApp_CreateInsertCode instead of BuildCopyInsertCode, with the same
                // argument shape.
                strEntCode.Append(CopyRuningApp_CreateInsertCode(Resources2.StringTable.lMtlC009t(43696), null, ds, true));

                ds = Ixmefen.BLL.Ixmefen_ImgSummyListField_Run.GetDataSet_byReport_EntId(oldEntId, connectionString);
                ReplaceReportFieldMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(43740), null, ds, true));

                ds = (DataSet)GetTitleListDataSet(oldEntId, connectionString);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    strEntCode.Append(Resources2.StringTable.lMtlC009t(43794) + NewEntId + Resources2.StringTable.lMtlC009t(43892));
                }
                ReplaceReportMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, NewEntCreatorId, NewEntCreator, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(43898), null, ds, true));

                ds = (DataSet)GetTitleListFieldDataSet(oldEntId, connectionString);
                ReplaceReportFieldMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(43936), null, ds, true));

                ds = (DataSet)GetSummaryListDataSet(oldEntId, connectionString);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    strEntCode.Append(Resources2.StringTable.lMtlC009t(43984) + NewEntId + Resources2.StringTable.lMtlC009t(44086));
                }
                ReplaceReportMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, NewEntCreatorId, NewEntCreator, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(44092), null, ds, true));

                ds = (DataSet)GetSummaryListFieldDataSet(oldEntId, connectionString);
                ReplaceReportFieldMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(44134), null, ds, true));

                ds = (DataSet)GetBlockListDataSet(oldEntId, connectionString);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    strEntCode.Append(Resources2.StringTable.lMtlC009t(44186) + NewEntId + Resources2.StringTable.lMtlC009t(44284));
                }
                ReplaceReportMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, NewEntCreatorId, NewEntCreator, ixmefenObj);
                strEntCode.Append(CopyRuningApp_CreateInsertCode(Resources2.StringTable.lMtlC009t(44290), null, ds, true));

                #region Ixmefen_BlockListField

                ds = Ixmefen.BLL.Ixmefen_BlockListField_Run.GetDataSet_byReport_EntId(oldEntId, connectionString);
                ReplaceReportFieldMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(44328), null, ds, true));

                #endregion

                ds = (DataSet)GetGroupInterfaceDataSet(oldEntId, connectionString);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    strEntCode.Append(Resources2.StringTable.lMtlC009t(44376) + NewEntId + Resources2.StringTable.lMtlC009t(44484));
                }
                ReplaceReportMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, NewEntCreatorId, NewEntCreator, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(44490), null, ds, true));

                ds = (DataSet)GetGroupInterfaceFieldDataSet(oldEntId, connectionString);
                ReplaceReportFieldMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(44538), null, ds, true));

                ds = (DataSet)GetGroupReportDataSet(oldEntId, connectionString);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    strEntCode.Append(Resources2.StringTable.lMtlC009t(44596) + NewEntId + Resources2.StringTable.lMtlC009t(44698));
                }
                ReplaceReportMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, NewEntCreatorId, NewEntCreator, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(44704), null, ds, true));

                ds = (DataSet)GetGroupReportFieldDataSet(oldEntId, connectionString);
                ReplaceReportFieldMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(44746), null, ds, true));

                ds = (DataSet)GetCrossReportDataSet(oldEntId, connectionString);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    strEntCode.Append(Resources2.StringTable.lMtlC009t(44798) + NewEntId + Resources2.StringTable.lMtlC009t(44900));
                }
                ReplaceReportMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, NewEntCreatorId, NewEntCreator, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(44906), null, ds, true));

                #region Ixmefen_CrossReportField

                ds = Ixmefen.BLL.Ixmefen_CrossReportField_Run.GetDataSet_byReport_EntId(oldEntId, connectionString);
                ReplaceReportFieldMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(44948), null, ds, true));

                #endregion

                #endregion

                #region 表Output

                // Output rows use ReplaceOutPutMain for the main set and ReplaceOutPutFieldMain
                // for the field set.
                ds = (DataSet)GetOutputDataSet(oldEntId, connectionString);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    strEntCode.Append(Resources2.StringTable.lMtlC009t(45000) + NewEntId + Resources2.StringTable.lMtlC009t(45092));
                }
                ReplaceOutPutMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, NewEntCreatorId, NewEntCreator, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(45098), null, ds, true));

                ds = (DataSet)GetOutputFieldDataSet(oldEntId, connectionString);
                ReplaceOutPutFieldMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, ixmefenObj);
                strEntCode.Append(CopyRuningApp_CreateInsertCode(Resources2.StringTable.lMtlC009t(45130), null, ds, true));

                #endregion

                #region 表View

                // Filter views and their conditions use ReplaceFilterViewMain and
                // ReplaceFilterViewFieldMain, and they are the last sections built for a
                // non-linked entity.
                ds = (DataSet)GetFilterViewDataSet(oldEntId, connectionString);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    strEntCode.Append(Resources2.StringTable.lMtlC009t(45172) + NewEntId + Resources2.StringTable.lMtlC009t(45272));
                }
                ReplaceFilterViewMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, NewEntCreatorId, NewEntCreator, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(45278), null, ds, true));

                ds = (DataSet)GetFilterViewConditionDataSet(oldEntId, connectionString);
                ReplaceFilterViewFieldMain(ref ds, oldMenuId, NewMenuId, oldEntId, NewEntId, ixmefenObj);
                strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(45318), null, ds, true));

                #endregion

                // Per-entity code reaches the shared batch here, after all of that entity's sections
                // are built (a linked entity's privilege rows join it before its continue above).
                strCode.Append(strEntCode.ToString());
            }

            #endregion

            #region 表Tree

            // Each tree pair is read by its o. A tree with no source rows is skipped rather than
            // failing the copy.
            if (ixmefenObj.NewTree != null && ixmefenObj.NewTree.Count > 0)
            {
                for (int i = 0; i < ixmefenObj.NewTree.Count; i++)
                {
                    ds = Ixmefen.BLL.Ixmefen_Tree_Run.GetDataSet_byEntId(ixmefenObj.NewTree[i].o, connectionString);
                    if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
                    {
                        continue;
                    }

                    // Only the first row is copied, and its key column takes the pair's n.
                    DataRow drTree = ds.Tables[0].Rows[0];
                    drTree.BeginEdit();
                    drTree[Resources2.StringTable.lMtlC009t(45376)] = ixmefenObj.NewTree[i].n;
                    // The tree's entity id is remapped like the entity link: 30 with pair (30→45)
                    // becomes 45. A value of 0 or less, or an unmatched id, is written back
                    // unchanged.
                    int treeEntId = int.Parse(drTree[Resources2.StringTable.lMtlC009t(45392)].ToString());
                    int NewTreeEntId = treeEntId;
                    if (treeEntId > 0)
                    {
                        for (int j = 0; j < ixmefenObj.NewEnt.Count; j++)
                        {
                            if (treeEntId == ixmefenObj.NewEnt[j].o)
                            {
                                NewTreeEntId = ixmefenObj.NewEnt[j].n;
                                break;
                            }
                        }
                    }
                    drTree[Resources2.StringTable.lMtlC009t(45406)] = AccountId > 0 ? AccountId : 1;
                    drTree[Resources2.StringTable.lMtlC009t(45428)] = NewEntCreatorId;
                    drTree[Resources2.StringTable.lMtlC009t(45450)] = NewEntCreator;
                    drTree[Resources2.StringTable.lMtlC009t(45468)] = DateTime.Now;
                    drTree[Resources2.StringTable.lMtlC009t(45492)] = NewTreeEntId;
                    drTree.EndEdit();

                    // Every tree that reaches this point gets its prefix statement, since an empty
                    // source was already skipped.
                    strCode.Append(Resources2.StringTable.lMtlC009t(45506) + ixmefenObj.NewTree[i].n + Resources2.StringTable.lMtlC009t(45596));
                    strCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(45602), null, ds, true));
                }
            }

            #endregion

            #region 执行第一批语句

            // The closing fragments complete the first batch, which now holds the menu privileges,
            // all entity sections and the trees.
            strCode.Append(Resources2.StringTable.lMtlC009t(45630));
            strCode.Append(Resources2.StringTable.lMtlC009t(45688));
            strCode.Append(Resources2.StringTable.lMtlC009t(45780));
            strCode.Append(Resources2.StringTable.lMtlC009t(45802));
            strCode.Append(Resources2.StringTable.lMtlC009t(45832));
            strCode.Append(Resources2.StringTable.lMtlC009t(45860));
            strCode.Append(Resources2.StringTable.lMtlC009t(45914));

            // The whole batch runs in one call. A negative result ends the copy with false, and
            // any other result moves on to the analysis and workflow pass.
            int execResult = ExecuteScalarWithConn(strCode.ToString(), connectionString);
            if (execResult < 0)
            {
                return false;
            }

            #endregion

            #region Ixmefen_Analysis Wf_FlowType Wf_FlowNode

            // The second batch starts over with its own opening fragments. strEntCode is now
            // shared by every entity instead of being reset for each one.
            strCode = new StringBuilder();
            strCode.Append(Resources2.StringTable.lMtlC009t(45940));
            strCode.Append(Resources2.StringTable.lMtlC009t(45996));
            strCode.Append(Resources2.StringTable.lMtlC009t(46040));
            strCode.Append(Resources2.StringTable.lMtlC009t(46108));
            strEntCode = new StringBuilder();

            for (int i = 0; i < ixmefenObj.NewEnt.Count; i++)
            {
                int oldEntId = ixmefenObj.NewEnt[i].o;
                int NewEntId = ixmefenObj.NewEnt[i].n;

                #region Ixmefen_Analysis

                // Each analysis row is added on its own so that AddAnalysis can return the id that
                // its chart, condition and field rows must carry.
                DataSet dsAnalysis = (DataSet)GetAnalysisDataSetByEntId(oldEntId, connectionString);
                if (dsAnalysis != null && dsAnalysis.Tables.Count > 0 && dsAnalysis.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsAnalysis.Tables[0].Rows)
                    {
                        // The old id is read from the row first, because the model's AnalysisId is
                        // overwritten below and the child reads still need the old value.
                        int oldAnalysisId = int.Parse(dr[Resources2.StringTable.lMtlC009t(46134)].ToString());
                        Ixmefen.Model.Ixmefen_Analysis analysisObj = (Ixmefen.Model.Ixmefen_Analysis)ConvertRowToAnalysis(dr);
                        // AnalysisId is set to -1 before the add, and the return of AddAnalysis
                        // then replaces it.
                        analysisObj.AnalysisId = -1;
                        analysisObj.EntId = NewEntId;
                        SetAnalysisCreateTime(analysisObj, DateTime.Now);
                        analysisObj.CreatorId = NewEntCreatorId;
                        SetAnalysisCreator(analysisObj, NewEntCreator);
                        // The analysis number comes from a separate scalar query. Both the new id
                        // and this number are passed to ReplaceAnalysisMain for each child set.
                        SetAnalysisNo(analysisObj, ExecuteScalarSingle(Resources2.StringTable.lMtlC009t(46182)));
                        analysisObj.AnalysisId = AddAnalysis(analysisObj, connectionString);

                        DataSet dsChart = (DataSet)GetAnalysisChartDataSet(oldAnalysisId, connectionString);
                        ReplaceAnalysisMain(ref dsChart, analysisObj.AnalysisId, NewEntId, analysisObj.AnalysisNo);
                        strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(46516), Resources2.StringTable.lMtlC009t(46556), dsChart, true));

                        DataSet dsCondition = (DataSet)GetAnalysisConditionDataSet(oldAnalysisId, connectionString);
                        ReplaceAnalysisMain(ref dsCondition, analysisObj.AnalysisId, NewEntId, analysisObj.AnalysisNo);
                        strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(46564), Resources2.StringTable.lMtlC009t(46612), dsCondition, true));

                        DataSet dsField = (DataSet)GetAnalysisFieldDataSet(oldAnalysisId, connectionString);
                        ReplaceAnalysisMain(ref dsField, analysisObj.AnalysisId, NewEntId, analysisObj.AnalysisNo);
                        strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(46620), Resources2.StringTable.lMtlC009t(46660), dsField, true));
                    }
                }

                #endregion

                #region Wf_FlowType

                // An entity without a flow type goes straight to the next entity; its analyses
                // have already been queued.
                DataSet dsWFType = (DataSet)GetFlowTypeDataSet(oldEntId, connectionString);
                if (dsWFType == null || dsWFType.Tables.Count <= 0 || dsWFType.Tables[0].Rows.Count <= 0)
                {
                    continue;
                }

                // Only the first flow type row is added, and its new id, NewWFTypeId, is used for
                // the children of every flow type row below.
                Ixmefen.Model.WF_FlowType wFTypeObj = (Ixmefen.Model.WF_FlowType)ConvertRowToFlowType(dsWFType.Tables[0].Rows[0]);
                SetFlowTypeId(wFTypeObj, -1);
                SetFlowTypeEntId(wFTypeObj, NewEntId);
                wFTypeObj.CreatorId = NewEntCreatorId;
                wFTypeObj.Creator = NewEntCreator;
                wFTypeObj.AccountId = AccountId > 0 ? AccountId : 1;
                SetFlowTypeCreateTime(wFTypeObj, DateTime.Now);
                // The id is set to -1 and then to the return of AddFlowType, so later children use
                // the id produced by the add.
                SetFlowTypeId(wFTypeObj, AddFlowType(wFTypeObj, connectionString));
                int NewWFTypeId = GetFlowTypeId(wFTypeObj);

                #endregion

                // Privileges and nodes are read for each old flow type row, and all of them are
                // moved under NewWFTypeId. For example, two source rows with ids 3 and 4 both feed
                // children into the one new flow type.
                foreach (DataRow dr in dsWFType.Tables[0].Rows)
                {
                    int oldWFTypeId = int.Parse(dr[Resources2.StringTable.lMtlC009t(46668)].ToString());

                    DataSet dsWFPrivilege = (DataSet)GetFlowTypePrivilegeDataSet(oldWFTypeId, connectionString);
                    ReplaceWorkFlowMain(ref dsWFPrivilege, NewWFTypeId, -1, -1);
                    strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(46684), Resources2.StringTable.lMtlC009t(46728), dsWFPrivilege, true));

                    #region Wf_FlowNode

                    // A flow type with no nodes skips only its node section; its privileges were
                    // already queued.
                    DataSet dsWFNode = (DataSet)GetFlowNodeDataSet(oldWFTypeId, connectionString);
                    if (dsWFNode == null || dsWFNode.Tables.Count <= 0 || dsWFNode.Tables[0].Rows.Count <= 0)
                    {
                        continue;
                    }

                    foreach (DataRow drNode in dsWFNode.Tables[0].Rows)//插入新的WfNode
                    {
                        // Each node is added on its own to get NewNodeId. Its flow id is read from
                        // the flow type model after AddFlowType, so it equals NewWFTypeId.
                        Ixmefen.Model.WF_FlowNode wfNodeObj = Ixmefen.BLL.WF_FlowNode.ConvertToObj(drNode);
                        SetFlowNodeFlowId(wfNodeObj, GetFlowTypeId(wFTypeObj));
                        SetFlowNodeEntId(wfNodeObj, NewEntId);
                        SetFlowNodeId(wfNodeObj, -1);
                        SetFlowNodeId(wfNodeObj, AddFlowNode(wfNodeObj, connectionString));
                        int NewNodeId = GetFlowNodeId(wfNodeObj);
                        // The old node id is read from the source row for the three child reads
                        // below.
                        int OldNodeId = int.Parse(drNode[Resources2.StringTable.lMtlC009t(46754)].ToString());

                        DataSet dsWFWriteField = Ixmefen.BLL.WF_CanWriteField.GetDataSet_byNodeId(OldNodeId, connectionString);
                        // Writable field rows are also passed NewEntId, while node conditions and
                        // node privileges get -1 in that position.
                        ReplaceWorkFlowMain(ref dsWFWriteField, NewWFTypeId, NewNodeId, NewEntId);
                        strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(46770), Resources2.StringTable.lMtlC009t(46806), dsWFWriteField, true));

                        DataSet dsNodeCondition = (DataSet)GetNodeConditionDataSet(OldNodeId, connectionString);
                        ReplaceWorkFlowMain(ref dsNodeCondition, NewWFTypeId, NewNodeId, -1);
                        strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(46814), Resources2.StringTable.lMtlC009t(46850), dsNodeCondition, true));

                        DataSet dsNodePrivilege = Ixmefen.BLL.WF_FlowNodePrivilege.GetDataSet_byNodeId(OldNodeId, connectionString);
                        ReplaceWorkFlowMain(ref dsNodePrivilege, NewWFTypeId, NewNodeId, -1);
                        strEntCode.Append(BuildCopyInsertCode(Resources2.StringTable.lMtlC009t(46858), Resources2.StringTable.lMtlC009t(46902), dsNodePrivilege, true));
                    }

                    #endregion
                }
            }

            // The second batch runs only if any child text was appended. When there are no
            // analyses or workflow children, its opening fragments are dropped unused.
            if (strEntCode.Length > 0)
            {
                strCode.Append(strEntCode.ToString());
                strCode.Append(Resources2.StringTable.lMtlC009t(46928));
                strCode.Append(Resources2.StringTable.lMtlC009t(47022));
                strCode.Append(Resources2.StringTable.lMtlC009t(47060));
                strCode.Append(Resources2.StringTable.lMtlC009t(47082));
                strCode.Append(Resources2.StringTable.lMtlC009t(47112));
                strCode.Append(Resources2.StringTable.lMtlC009t(47140));
                strCode.Append(Resources2.StringTable.lMtlC009t(47196));
                // The return value of this call is not read, and the method goes on to the
                // database tables next.
                DbHelperSQL.ExecuteScalar(strCode.ToString(), connectionString);
            }

            #endregion

            #region Ixmefen_DBTable Ixmefen_DBTableField_Run

            // With no table pairs, the copy counts as done and returns true.
            if (ixmefenObj.NewDbTable == null || !(ixmefenObj.NewDbTable.Count > 0))
            {
                return true;
            }

            for (int tb = 0; tb < ixmefenObj.NewDbTable.Count; tb++)
            {
                IxmefenReturnItem tableItem = ixmefenObj.NewDbTable[tb];
                // Each table pair needs o and n of at least 1, and a table whose model cannot be
                // loaded by o is skipped.
                if (!(tableItem.o >= 1 && tableItem.n >= 1))
                {
                    continue;
                }

                Ixmefen.Model.Ixmefen_DBTable_Run dbtableObj = (Ixmefen.Model.Ixmefen_DBTable_Run)GetDbTableModel(tableItem.o, connectionString);
                if (dbtableObj == null)
                {
                    continue;
                }

                // The s value is written as both system id and system key, and n as both table key
                // and table id. Creator, editor, times and account are set as on the other rows,
                // and the change flag is cleared.
                SetDbTableSystemId(dbtableObj, tableItem.s);
                SetDbTableSystemKey(dbtableObj, tableItem.s);
                SetDbTableKey(dbtableObj, tableItem.n);
                SetDbTableId(dbtableObj, tableItem.n);
                SetDbTableCreateTime(dbtableObj, DateTime.Now);
                SetDbTableCreatorId(dbtableObj, NewEntCreatorId);
                SetDBTableCreator(dbtableObj, NewEntCreator);
                SetDBTableCreatorAccountId(dbtableObj, AccountId > 0 ? AccountId : 1);
                SetDbTableEditTime(dbtableObj, DateTime.Now);
                SetDbTableEditorId(dbtableObj, NewEntCreatorId);
                SetDbTableEditor(dbtableObj, NewEntCreator);
                SetDBTableIsChange(dbtableObj, false);

                // Fields are loaded by the old table id o.
                List<Ixmefen.Model.Ixmefen_DBTableField_Run> fieldLst = Ixmefen.BLL.Ixmefen_DBTableField_Run.GetModelList_byDBTableId(tableItem.o, connectionString);
                List<CommandInfo> sqlList = new List<CommandInfo>();
                // The command from GetDBTableDeleteCommand for the table id, now equal to n, comes
                // first. The table insert follows, then one insert per field, so a table with 3
                // fields gives 5 commands.
                sqlList.Add(GetDBTableDeleteCommand(GetDBTableId(dbtableObj)));
                sqlList.Add(Ixmefen.BLL.Ixmefen_DBTable_Run.GetCommandInfo_Insert(dbtableObj, null));

                for (int tf = 0; tf < fieldLst.Count; tf++)
                {
                    // Each field is moved to the new table id n and system id s before its insert
                    // command is built.
                    SetDBTableFieldTableId(fieldLst[tf], tableItem.n);
                    SetDBTableFieldSystemId(fieldLst[tf], tableItem.s);
                    sqlList.Add(GetDBTableFieldInsertCommand(fieldLst[tf], null));
                }

                try
                {
                    // Each table's commands go through their own ExecuteSqlTran call. An exception
                    // makes the method return false, and tables handled in earlier passes of this
                    // loop are not revisited.
                    DbHelperSQL.ExecuteSqlTran(sqlList, connectionString);
                }
                catch (Exception)
                {
                    return false;
                }
            }

            #endregion

            // Reached only when every table pair was either skipped or written without an
            // exception.
            return true;
        }
    }
}
