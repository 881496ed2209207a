/*
 * Publishes or discards a pending form edit that is kept in a shared cache list rather than in the
 * database. Each method first checks the session user, the connection string and the display name.
 * It then loads its cached list and, under a static lock, finds the entry for the given EntId and
 * user. Unless Cancel is set, it rewrites that entry's main record and fields, saves them in one
 * SQL transaction and refreshes another cache. It then removes the entry, stores the list again
 * and reports success only if an entry was handled.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Ixmefen.Cache;
using Ixmefen.DBUtility;
using Ixmefen.Config;
using Ixmefen.Model;
using Ixmefen.BLL;
using Ixmefen.Common;

namespace Ixmefen.FormHelper
{
    public partial class FormPublish
    {
        /// <summary>
        /// Both methods share this one lock, so an AJAX-form publish and a search-form publish wait
        /// for each other while either is changing its cached list.
        /// </summary>
        private static readonly object publishListLock = new object();

        #region 表单发布：MS表单
        public static ReturnMsg Publish_AjaxForm(string PublishId, int EntId, bool Cancel)
        {
            ReturnMsg zrm = new ReturnMsg();

            string userCode = UtilsBLL.GetUserName_FromSession();
            int forId = UtilsBLL.GetUserId_FromSession();
            int comId = UtilsBLL.GetComId_FromSession();
            // A user id below 1 or a blank user code stops the call before the cache or database
            // is touched.
            if (forId < 1 || userCode == null || userCode.Trim() == "")
            {
                zrm.ErrorMsg = "already checked.";
                return zrm;
            }

            string connectionString = ConnectString.GetConnectionString_ByWebConfig();
            if (connectionString == null || connectionString.Trim() == "")
            {
                zrm.ErrorMsg = "Database connection is not configured.";
                return zrm;
            }

            // This name, not userCode, is compared with each cached entry's UserName below.
            string for_name = UtilsBLL.GetIxmefenUserName_FromSession();
            if (string.IsNullOrEmpty(for_name))
            {
                zrm.ErrorMsg = "Current user name is empty.";
                return zrm;
            }

            AjaxFormRun form_obj = null;

            VLCache vlhash = VLCache.GetCacheService();

            // The same key is used both to read the pending list and to write it back after
            // removal.
            string sql_cache = "cache_RunAjaxForm_";
            // The `as` cast gives null when nothing is cached under the key. The loop is then
            // skipped and the caller gets the "no pending publish" message.
            Ixmefen.Common.Generic.List<AjaxFormRun> form_list = vlhash.RetrieveObject(sql_cache) as Ixmefen.Common.Generic.List<AjaxFormRun>;

            bool isUpdateCache = false;

            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Entity_Run> entList = null;
            int AjaxFormLid = -1;
            int oldMenuId = -1;

            if (form_list != null)
            lock (publishListLock)
            {
                // The loop runs backward so RemoveAt(i) cannot shift unvisited items. Because it
                // breaks after the first hit, only the match with the highest index is processed.
                for (int i = form_list.Count - 1; i >= 0; i--)
                {
                    // An entry matches only if both EntId and the owner's name agree, so one user
                    // cannot publish or cancel another user's pending form.
                    if (form_list[i].MainObj.EntId != EntId || !for_name.Equals(form_list[i].UserName))
                    {
                        continue;
                    }

                    form_obj = form_list[i];

                    // With Cancel set, all database work is skipped and the entry is only dropped
                    // from the list.
                    if (!Cancel)
                    {
                        // This early return leaves the entry in the cached list unchanged.
                        if (form_obj == null || form_obj.EntId < 1 || form_obj.FieldListObj == null)
                        {
                            return new ReturnMsg("The form to publish is invalid.", -1, false);
                        }

                        entList = Ixmefen.BLL.Ixmefen_Entity_Run.GetAllEntityBySEntId(EntId);

                        // AjaxFormLid comes from ReturnEntId over the loaded entity list. It is
                        // the key used by the delete command below.
                        AjaxFormLid = Ixmefen.BLL.Ixmefen_Entity_Run.ReturnEntId(EntId, entList);
                        oldMenuId = form_obj.MenuId;

                        // The main object and field list are passed by ref, so this call may
                        // replace them. It must run before the commands are built, because the
                        // inserts read these objects.
                        FormPublishCommon<Ixmefen.Model.Ixmefen_AjaxFormField_Run, Ixmefen.Model.Ixmefen_AjaxForm_Run>.ReplacePublishFormMain(
                          ref form_obj.MainObj, ref form_obj.FieldListObj, entList, AjaxFormLid, oldMenuId);

                        // Commands run in a fixed order: delete the old row by AjaxFormLid, insert
                        // the main record, then insert each field. For example, three fields give
                        // five commands, all sent in one ExecuteSqlTran call.
                        List<CommandInfo> sqllist = new List<CommandInfo>();

                        //增加到临时队列
                        sqllist.Add(Ixmefen.BLL.Ixmefen_AjaxForm_Run.GetCommandInfo_Delete(AjaxFormLid));
                        sqllist.Add(Ixmefen.BLL.Ixmefen_AjaxForm_Run.GetCommandInfo_Insert(form_obj.MainObj, null));

                        for (int j = 0; j < form_obj.FieldListObj.Count; j++)
                        {
                            Ixmefen.Model.Ixmefen_AjaxFormField_Run field_obj = form_obj.FieldListObj[j];

                            sqllist.Add(Ixmefen.BLL.Ixmefen_AjaxFormField_Run.GetCommandInfo_Insert(field_obj, null));
                        }

                        // If the save fails, the message is returned with ex.Message appended.
                        // Removal comes later, so the entry stays cached and the publish can be
                        // tried again.
                        try
                        {
                            DbHelperSQL.ExecuteSqlTran(sqllist, ConnectString.GetConnectionString_ByWebConfig());
                        }
                        catch (Exception ex)
                        {
                            zrm.ErrorMsg = "Save failed." + ex.Message;
                            return zrm;
                        }

                        // The cache is refreshed only after the transaction has succeeded.
                        Ixmefen.BLL.Cache.UpdateCache(EntId, form_obj.MainObj, form_obj.FieldListObj);
                    }

                    // This removal runs for both a publish and a cancel.
                    form_list.RemoveAt(i);

                    //更新表单缓存
                    ICacheStrategy strategy = new VLEplatCacheStrategy();
                    // The list is stored again under a strategy with this TimeOut.
                    // LoadDefaultCacheStrategy then restores the service's default, so later
                    // AddObject calls on the shared service are not given this timeout.
                    strategy.TimeOut = 43200;

                    vlhash.LoadCacheStrategy(strategy);

                    vlhash.AddObject(sql_cache, form_list);

                    vlhash.LoadDefaultCacheStrategy();

                    // This flag is the only thing that turns the result into success.
                    isUpdateCache = true;

                    break;
                }
            }

            // This branch is reached when no list was cached or no entry matched the form and
            // user.
            if (!isUpdateCache)
            {
                zrm.ErrorMsg = "No pending publish was found for this form.";
                return zrm;
            }

            zrm.IsOK = true;
            return zrm;
        }


        #endregion

        #region 表单发布：MS表单
        /// <summary>
        /// Follows the same steps as Publish_AjaxForm, but uses the search-form cache key, the
        /// search-form BLL classes, and GetEntityBySEntId to load the entity list.
        /// </summary>
        public static ReturnMsg Publish_SearchForm(string PublishId, int EntId, bool Cancel)
        {
            ReturnMsg zrm = new ReturnMsg();

            string userCode = UtilsBLL.GetUserName_FromSession();
            int forId = UtilsBLL.GetUserId_FromSession();
            int comId = UtilsBLL.GetComId_FromSession();
            if (forId < 1 || userCode == null || userCode.Trim() == "")
            {
                zrm.ErrorMsg = "already checked.";
                return zrm;
            }

            string connectionString = ConnectString.GetConnectionString_ByWebConfig();
            if (connectionString == null || connectionString.Trim() == "")
            {
                zrm.ErrorMsg = "Database connection is not configured.";
                return zrm;
            }

            string for_name = UtilsBLL.GetIxmefenUserName_FromSession();
            if (string.IsNullOrEmpty(for_name))
            {
                zrm.ErrorMsg = "Current user name is empty.";
                return zrm;
            }

            SearchFormRun form_obj = null;

            VLCache vlhash = VLCache.GetCacheService();

            string sql_cache = "cache_RunSearchForm_";
            // A null result here means no search-form publish is pending for anyone.
            Ixmefen.Common.Generic.List<SearchFormRun> form_list = vlhash.RetrieveObject(sql_cache) as Ixmefen.Common.Generic.List<SearchFormRun>;

            bool isUpdateCache = false;

            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Entity_Run> entList = null;
            int AjaxFormLid = -1;
            int oldMenuId = -1;

            if (form_list != null)
            lock (publishListLock)
            {
                // Backward iteration with a break, as above: at most one matching entry is removed
                // per call.
                for (int i = form_list.Count - 1; i >= 0; i--)
                {
                    if (form_list[i].MainObj.EntId != EntId || !for_name.Equals(form_list[i].UserName))
                    {
                        continue;
                    }

                    form_obj = form_list[i];

                    if (!Cancel)
                    {
                        // Returning from inside the lock leaves the invalid entry in the list.
                        if (form_obj == null || form_obj.EntId < 1 || form_obj.FieldListObj == null)
                        {
                            return new ReturnMsg("The form to publish is invalid.", -1, false);
                        }

                        entList = Ixmefen.BLL.Ixmefen_Entity_Run.GetEntityBySEntId(EntId);

                        // AjaxFormLid, despite its name, holds the search-form id here, found from
                        // the entity list. It keys the delete command.
                        AjaxFormLid = Ixmefen.BLL.Ixmefen_Entity_Run.ReturnEntId(EntId, entList);
                        oldMenuId = form_obj.MenuId;

                        //替换已过时的流程表单名
                        FormPublishCommon<Ixmefen.Model.Ixmefen_SearchFormField_Run, Ixmefen.Model.Ixmefen_SearchForm_Run>.ReplacePublishFormMain(
                            ref form_obj.MainObj, ref form_obj.FieldListObj, entList, AjaxFormLid, oldMenuId);

                        // Delete first, then the main insert, then one insert per field, all in
                        // one transaction. An empty field list gives just two commands.
                        List<CommandInfo> sqllist = new List<CommandInfo>();

                        //增加到临时队列
                        sqllist.Add(Ixmefen.BLL.Ixmefen_SearchForm_Run.GetCommandInfo_Delete(AjaxFormLid));
                        sqllist.Add(Ixmefen.BLL.Ixmefen_SearchForm_Run.GetCommandInfo_Insert(form_obj.MainObj, null));

                        for (int j = 0; j < form_obj.FieldListObj.Count; j++)
                        {
                            Ixmefen.Model.Ixmefen_SearchFormField_Run field_obj = form_obj.FieldListObj[j];

                            sqllist.Add(Ixmefen.BLL.Ixmefen_SearchFormField_Run.GetCommandInfo_Insert(field_obj, null));
                        }

                        // On failure the entry stays cached, because RemoveAt comes after this
                        // block.
                        try
                        {
                            DbHelperSQL.ExecuteSqlTran(sqllist, ConnectString.GetConnectionString_ByWebConfig());
                        }
                        catch (Exception ex)
                        {
                            zrm.ErrorMsg = "Save failed." + ex.Message;
                            return zrm;
                        }

                        Ixmefen.BLL.Cache.UpdateCache(EntId, form_obj.MainObj, form_obj.FieldListObj);
                    }

                    // The entry is removed only after a successful save or on cancel.
                    form_list.RemoveAt(i);

                    //更新表单缓存
                    ICacheStrategy strategy = new VLEplatCacheStrategy();
                    strategy.TimeOut = 43200;

                    vlhash.LoadCacheStrategy(strategy);

                    // The whole list is written back under the same key so other requests see the
                    // removal.
                    vlhash.AddObject(sql_cache, form_list);

                    vlhash.LoadDefaultCacheStrategy();

                    isUpdateCache = true;

                    break;
                }
            }

            // Without a handled entry the call fails, even when Cancel was requested.
            if (!isUpdateCache)
            {
                zrm.ErrorMsg = "No pending publish was found for this form.";
                return zrm;
            }

            zrm.IsOK = true;
            return zrm;
        }


        #endregion



    }
}
