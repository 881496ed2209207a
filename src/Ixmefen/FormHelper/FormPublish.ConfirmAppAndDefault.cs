/*
 * Confirms or cancels a publish request that was staged earlier in a cached, shared list, for
 * either an app run or a default form. Both methods first require a session key, a user id of at
 * least 1, a non-blank connection string and a session user name. Then, holding publishListLock,
 * they scan the cached list from the end for the entry that matches the target id and the current
 * user. If Cancel is false they publish that entry, and in every handled case they remove it; only
 * a found match yields IsOK = true.
 */
using System;
using System.Data;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.XPath;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.Model;
using Ixmefen.BLL;
using Ixmefen.DAL;
using Ixmefen.DBUtility;
using Ixmefen.Config;
using Ixmefen.ReportHelper;
using Ixmefen.Cache;
using System.Data.SqlClient;
namespace Ixmefen.FormHelper
{
    public partial class FormPublish
    {
        /// <summary>
        /// Publish_Big
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ReturnMsg Publish_Big(string PublishId, bool Cancel)
        {
            ReturnMsg messgage = new ReturnMsg();
            string Id = GetSessionKey();
            int UserId = UtilsBLL.GetUserId_FromSession();
            // A user id below 1 or a blank session key means there is no usable session, so
            // nothing is looked up.
            if (UserId < 1 || Id == null || Id.Trim() == "")
            {
                messgage.ErrorMsg = Resources2.StringTable.GetString(39074);
                return messgage;
            }

            string connectionString = GetConnectionString();
            if (connectionString == null || connectionString.Trim() == "")
            {
                messgage.ErrorMsg = Resources2.StringTable.GetString(39120);
                return messgage;
            }

            string UserName = UtilsBLL.GetIxmefenUserName_FromSession();
            if (string.IsNullOrEmpty(UserName))
            {
                messgage.ErrorMsg = Resources2.StringTable.GetString(39184);
                return messgage;
            }

            // The parsed id is compared with GetMenuObjId of each cached run's MenuObj to pick the
            // entry.
            int publishModelId = ParsePublishId(PublishId);
            VLCache mycache = GetCacheService();
            string CacheKeyName = Resources2.StringTable.GetString(39208);

            List<Ixmefen.Model.AppRun> postCacheObj = mycache.RetrieveObject(CacheKeyName) as List<Ixmefen.Model.AppRun>;
            bool Purview = false;
            // The lock is only taken when the cache returned a list; otherwise Purview stays false
            // and the not-found message is returned.
            if (postCacheObj != null)
            lock (publishListLock)
            {
                // The loop runs backwards so that RemoveAt(i) cannot shift entries that are still
                // to be visited; the first match ends the loop either way.
                for (int i = postCacheObj.Count - 1; i >= 0; i--)
                {
                    if (GetMenuObjId(postCacheObj[i].MenuObj) != publishModelId)
                    {
                        continue;
                    }

                    // An entry staged by another user for the same id is skipped, so users can
                    // only confirm or cancel their own requests.
                    if (!UserName.Equals(postCacheObj[i].UserName))
                    {
                        continue;
                    }

                    Ixmefen.Model.AppRun run = postCacheObj[i];
                    if (Cancel == false)
                    {
                        // PublishAppRun is called with the fixed argument 100, and its ReturnMsg
                        // becomes this method's result.
                        messgage = PublishAppRun(run, 100);
                        if (messgage.IsOK == false)
                        {
                            // A failed publish still drops the staged entry, so the caller gets
                            // the failure message and the request is gone from the list.
                            postCacheObj.RemoveAt(i);
                            return messgage;
                        }
                    }
                    // When Cancel is true, control skips the publish and comes straight here, so
                    // cancelling only removes the entry.
                    postCacheObj.RemoveAt(i);
                    Purview = true;
                    break;
                }
            }

            if (Purview == false)
            {
                messgage.ErrorMsg = Resources2.StringTable.GetString(39252);
                return messgage;
            }
            messgage.IsOK = true;
            return messgage;
        }

        /// <summary>
        /// Publish_DefaultForm
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ReturnMsg Publish_DefaultForm(string PublishId, int EntId, bool Cancel)
        {
            ReturnMsg messgage = new ReturnMsg();
            string Id = GetSessionKey();
            int UserId = UtilsBLL.GetUserId_FromSession();
            if (UserId < 1 || Id == null || Id.Trim() == "")
            {
                messgage.ErrorMsg = Resources2.StringTable.GetString(39288);
                return messgage;
            }

            string connectionString = GetConnectionString();
            if (connectionString == null || connectionString.Trim() == "")
            {
                messgage.ErrorMsg = Resources2.StringTable.GetString(39334);
                return messgage;
            }

            string UserName = Ixmefen.BLL.UtilsBLL.GetIxmefenUserName_FromSession();
            if (string.IsNullOrEmpty(UserName))
            {
                messgage.ErrorMsg = Resources2.StringTable.GetString(39398);
                return messgage;
            }

            VLCache mycache = GetCacheService();
            string key = Resources2.StringTable.GetString(39422);
            List<Ixmefen.Model.DefaultFormRun> postCacheObj = mycache.RetrieveObject(key) as List<Ixmefen.Model.DefaultFormRun>;
            bool Purview = false;
            if (postCacheObj != null)
            lock (publishListLock)
            {
                for (int i = postCacheObj.Count - 1; i >= 0; i--)
                {
                    // Default forms are matched by the EntId argument against GetMainObjEntId of
                    // each staged MainObj.
                    if (GetMainObjEntId(postCacheObj[i].MainObj) != EntId)
                    {
                        continue;
                    }
                    if (!UserName.Equals(postCacheObj[i].UserName))
                    {
                        continue;
                    }

                    Ixmefen.Model.DefaultFormRun ret = postCacheObj[i];
                    if (Cancel == false)
                    {
                        if (ret == null || ret.EntId < 1 || ret.FieldListObj == null)
                        {
                            // This early return leaves the entry in the list and releases the lock
                            // as the lock block exits.
                            return new ReturnMsg(Resources2.StringTable.GetString(39474), -1, false);
                        }

                        List<Ixmefen.Model.Ixmefen_Entity_Run> entityList = Ixmefen.BLL.Ixmefen_Entity_Run.GetEntityBySEntId(EntId);
                        // NoField is derived from EntId and its entity list, and the same value is
                        // used for the rewrite and the delete command.
                        int NoField = Ixmefen.BLL.Ixmefen_Entity_Run.ReturnEntId(EntId, entityList);
                        int MenuId = ret.MenuId;
                        // ReplacePublishFormMain rewrites MainObj and FieldListObj in place
                        // through ref, using the entity list, NoField and MenuId, before any
                        // command is built.
                        FormPublishCommon<Ixmefen.Model.Ixmefen_DefaultFormField_Run, Ixmefen.Model.Ixmefen_DefaultForm_Run>.ReplacePublishFormMain(ref ret.MainObj, ref ret.FieldListObj, entityList, NoField, MenuId);

                        System.Collections.Generic.List<CommandInfo> list = new System.Collections.Generic.List<CommandInfo>();
                        // The delete command for NoField goes first in the list, ahead of the main
                        // insert and one insert per field. For example, three fields give five
                        // commands.
                        list.Add(GetDefaultFormDeleteCommand(NoField));
                        list.Add(GetDefaultFormInsertCommand(ret.MainObj, null));
                        for (int j = 0; j < ret.FieldListObj.Count; j++)
                        {
                            list.Add(GetDefaultFormFieldInsertCommand(ret.FieldListObj[j], null));
                        }

                        try
                        {
                            DbHelperSQL.ExecuteSqlTran(list, GetConnectionString());
                        }
                        catch (Exception e)
                        {
                            // On a database error the exception text is appended to the localized
                            // message, and the staged entry stays in the list.
                            messgage.ErrorMsg = Resources2.StringTable.GetString(39534) + e.Message;
                            return messgage;
                        }
                        // The form cache is refreshed only after ExecuteSqlTran returned without
                        // throwing.
                        Ixmefen.BLL.Cache.UpdateCache(EntId, ret.MainObj, ret.FieldListObj);
                    }

                    postCacheObj.RemoveAt(i);
                    // A strategy with TimeOut 43200 is loaded before AddObject writes the
                    // shortened list back under the same key. The default strategy is restored
                    // afterwards so that later cache calls on mycache do not keep this timeout.
                    ICacheStrategy strategy = new VLEplatCacheStrategy();
                    strategy.TimeOut = 43200;
                    mycache.LoadCacheStrategy(strategy);
                    mycache.AddObject(key, postCacheObj);
                    mycache.LoadDefaultCacheStrategy();
                    Purview = true;
                    break;
                }
            }

            if (Purview == false)
            {
                messgage.ErrorMsg = Resources2.StringTable.GetString(39590);
                return messgage;
            }
            // Reaching here means a matching entry was found and was either published or
            // cancelled.
            messgage.IsOK = true;
            return messgage;
        }
    }
}
