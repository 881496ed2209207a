/*
 * Publishes or cancels a user's pending list-form entry and applies the results of an app copy.
 * Publish_ListForm checks the session user and connection string first. It then finds the matching
 * pending entry in a shared cached list, locking the list while it works. Unless the call is a
 * cancel, it rebinds the form to its entities, rewrites the form rows in one database transaction
 * and refreshes the form cache. In every matching case it removes the entry and stores the list
 * back in the cache. UpdateCopyedApps either copies the running app or walks four lists of id
 * mappings and updates menus, entities, database tables and trees.
 */
using System;
using System.Text;
using Ixmefen.BLL;
using Ixmefen.Model;
using Ixmefen.DBUtility;
using System.Web;
using Ixmefen.Common;
using System.Web.Security;
using Resources2;
using Ixmefen.Common.Generic;

namespace Ixmefen.FormHelper
{
    /// <summary>
    /// 窗体发布
    /// </summary>
    public partial class FormPublish
    {
        /// <summary>
        /// Returns IsOK false with an ErrorMsg when any check fails. IsOK is true only when a
        /// matching pending entry was found and handled. With Cancel true the entry is dropped
        /// without any database write.
        /// </summary>
        public static ReturnMsg Publish_ListForm(string PublishId, int EntId, bool Cancel)
        {
            ReturnMsg r = new ReturnMsg();
            string userName = UtilsBLL.GetUserName_FromSession();
            int userId = UtilsBLL.GetUserId_FromSession();
            string loginName = UtilsBLL.GetLoginName_FromSession();
            // The login name is checked first, so an empty login fails before the user id or user
            // name is looked at.
            if (string.IsNullOrEmpty(loginName))
            {
                r.ErrorMsg = Resource.F_40294;
                return r;
            }
            // Fails when userId is below 1, or when the user name is null or GetSafeString reduces
            // it to empty.
            if (userId < 1 || userName == null || FilterString.GetSafeString(userName) == "")
            {
                r.ErrorMsg = Resource.F_40318;
                return r;
            }

            // The connection string is needed later for the transaction, so a missing one stops
            // the call before the cache is touched.
            string connString = ConnectString.GetConnectionString_ByWebConfig();
            if (connString == null || FilterString.GetSafeString(connString) == "")
            {
                r.ErrorMsg = Resource.F_40364;
                return r;
            }

            ListFormRun formObj = null;
            Ixmefen.Cache.VLCache cache;
            string key;
            cache = Ixmefen.Cache.VLCache.GetCacheService();

            // The list of pending entries is shared across requests under this key. If the key is
            // absent, or its value is not this list type, the loop is skipped, published stays
            // false and the F_40590 error is returned.
            key = EntRunFullCacheKeys.ListFormRunList;
            List<ListFormRun> listFormRunList = cache.RetrieveObject(key) as List<ListFormRun>;
            bool published = false;
            List<Ixmefen.Model.Ixmefen_Entity_Run> entityList = null;
            int EntityId1 = -1;
            int MenuId = -1;

            // The lock stops two requests from removing entries and writing the same shared list
            // back at the same time.
            if (listFormRunList != null)
            lock (publishListLock)
            {
                // The scan runs from the end, so the last matching entry in the list is taken. The
                // break after RemoveAt means at most one entry is handled per call.
                for (int i = listFormRunList.Count - 1; i >= 0; i--)
                {
                    // An entry matches only when its MainObj entity id equals EntId and its
                    // UserName equals the session login name.
                    if (EntId != listFormRunList[i].MainObj.EntId || loginName != listFormRunList[i].UserName)
                    {
                        continue;
                    }

                    formObj = listFormRunList[i];
                    if (Cancel == false)//启动
                    {
                        // An incomplete entry returns an error and stays in the list, so it will
                        // match again on later calls.
                        if (formObj == null || formObj.EntId < 1 || formObj.FieldListObj == null)
                        {
                            return new ReturnMsg(Resource.F_40474, -1, false);
                        }

                        // EntityId1 is resolved from the entity list for EntId. It is the id whose
                        // rows are deleted and re-inserted, and the id the form is rebound to.
                        entityList = Ixmefen.BLL.Ixmefen_Entity_Run.GetAllEntityBySEntId(EntId);
                        EntityId1 = Ixmefen.BLL.Ixmefen_Entity_Run.ReturnEntId(EntId, entityList);
                        MenuId = formObj.MenuId;
                        //绑定实体
                        FormPublishCommon<Ixmefen.Model.Ixmefen_ListFormField_Run, Ixmefen.Model.Ixmefen_ListForm_Run>.ReplacePublishFormMain(ref formObj.MainObj, ref formObj.FieldListObj, entityList, EntityId1, MenuId);

                        // The delete runs before the main insert and the field inserts. Because
                        // all of them run in one transaction, the form is replaced as a whole. On
                        // failure an error is returned, and the cache and pending list are left as
                        // they were.
                        System.Collections.Generic.List<CommandInfo> sqlList = new System.Collections.Generic.List<CommandInfo>();
                        sqlList.Add(Ixmefen.BLL.Ixmefen_ListForm_Run.GetCommandInfo_Delete(EntityId1));
                        sqlList.Add(Ixmefen.BLL.Ixmefen_ListForm_Run.GetCommandInfo_Insert(formObj.MainObj, null));
                        for (int j = 0; j < formObj.FieldListObj.Count; j++)
                        {
                            sqlList.Add(formObj.FieldListObj[j].GetCommandInfo_Insert(null));
                        }

                        try
                        {
                            DbHelperSQL.ExecuteSqlTran(sqlList, connString);
                        }
                        catch (Exception ex)
                        {
                            r.ErrorMsg = Resource.F_40534 + SysMsg.ErrMsg(ex);
                            return r;
                        }

                        // The form cache is refreshed only after the transaction succeeds.
                        Ixmefen.BLL.Cache.UpdateCache(EntId, formObj.MainObj, formObj.FieldListObj);
                    }

                    // Publishing and cancelling both remove the entry.
                    listFormRunList.RemoveAt(i);

                    // The list is stored back with a timeout of 60*24*30 = 43200. The default
                    // strategy is then restored so later AddObject calls on the cache service do
                    // not keep this timeout.
                    Ixmefen.Cache.ICacheStrategy cacheStrategy = new Ixmefen.Cache.VLEplatCacheStrategy();
                    cacheStrategy.TimeOut = 60 * 24 * 30;
                    cache.LoadCacheStrategy(cacheStrategy);
                    cache.AddObject(key, listFormRunList);
                    cache.LoadDefaultCacheStrategy();
                    published = true;
                    break;
                }
            }

            // No matching entry for this entity and login gives an error.
            if (published == false)
            {
                r.ErrorMsg = Resource.F_40590;
                return r;
            }

            r.IsOK = true;

            return r;
        }

        /// <summary>
        /// Appends PublishId to the configured publish URL and issues a request. Returns true only
        /// when the whole response body exactly equals RegName.CAN_CREATE.
        /// </summary>
        private static bool CheckCanStart(string PublishId)
        {
            string url = Ixmefen.Config.ConfigBLL.GetWeb_FormPublishUrl() + PublishId;
            // Used as HttpWebRequest.Timeout, which is in milliseconds: 120000 ms is 120 seconds.
            int port = 120000;
            try
            {
                System.Net.HttpWebRequest httpWebRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
                httpWebRequest.Timeout = port;

                System.Net.HttpWebResponse httpWebResponse;
                System.IO.Stream responseStream;
                System.IO.StreamReader myStreamReader;
                System.Text.StringBuilder retString;
                httpWebResponse = (System.Net.HttpWebResponse)httpWebRequest.GetResponse();
                responseStream = httpWebResponse.GetResponseStream();
                myStreamReader = new System.IO.StreamReader(responseStream, Encoding.Default);
                retString = new StringBuilder();

                // The body is read one character at a time until PeekCharacter returns -1.
                while (PeekCharacter(myStreamReader) != -1)
                {
                    retString.Append((char)myStreamReader.Read());
                }
                httpWebResponse.Close();
                if (retString.ToString() == RegName.CAN_CREATE)
                {
                    return true;
                }
            }
            catch (Exception exception)
            {
                (exception as System.Net.WebException)?.Response?.Close();
            }

            // A mismatched body or any exception, such as a timeout or an HTTP error status, ends
            // here with false. The catch first closes the error response when a WebException
            // carries one.
            return false;
        }

        /// <summary>
        /// Requires a logged-in user. With IsCopy true it calls CopyRunningAppFromReturn with -1
        /// and reports success without reading any of the mapping lists.
        /// </summary>
        public static ReturnMsg UpdateCopyedApps(IxmefenReturn ixmefenObj, bool IsCopy)
        {
            ReturnMsg r = new ReturnMsg();
            if (CheckLoggedIn() == false)
            {
                r.ErrorMsg = Resource.F_40784;
                return r;
            }

            if (IsCopy == true)
            {
                CopyRunningAppFromReturn(ixmefenObj, -1);
                r.IsOK = true;
                return r;
            }

            // Each mapping list is optional, and a null list is skipped.
            if (ixmefenObj.NewMenu != null)
            {
                foreach (IxmefenReturnItem item in ixmefenObj.NewMenu)
                {
                    // Items whose o or n is zero or negative are ignored. The same rule applies in
                    // all four lists.
                    if (item.o <= 0 || item.n <= 0)
                    {
                        continue;
                    }
                    UpdateCopiedMenu(item.s, item.n, item.o);
                }
            }

            if (ixmefenObj.NewEnt != null)
            {
                foreach (IxmefenReturnItem item in ixmefenObj.NewEnt)
                {
                    if (item.o <= 0 || item.n <= 0) continue;

                    UpdateCopiedEntity(item.s, item.n, item.o);
                }
            }

            if (ixmefenObj.NewDbTable != null)
            {
                foreach (IxmefenReturnItem item in ixmefenObj.NewDbTable)
                {
                    if (item.o <= 0 || item.n <= 0) continue;

                    Ixmefen.Model.Ixmefen_DBTable_Run table = null;

                    // The table is loaded by item.o and skipped if not found. It then takes item.s
                    // and item.n, gets an edit stamp from the session user, and is saved.
                    table = (Ixmefen.Model.Ixmefen_DBTable_Run)GetDbTableModel(item.o, null);
                    if (table == null)
                    {
                        continue;
                    }
                    SetDbTableSystemKey(table, item.s);
                    SetDbTableKey(table, item.n);
                    SetDbTableEditTime(table, DateTime.Now);
                    SetDbTableEditorId(table, UtilsBLL.GetUserId_FromSession());
                    SetDbTableEditor(table, UtilsBLL.GetUserName_FromSession());
                    UpdateDbTable(table, null);
                }
            }

            if (ixmefenObj.NewTree != null)
            {
                foreach (IxmefenReturnItem item in ixmefenObj.NewTree)
                {
                    if (item.o <= 0 || item.n <= 0) continue;

                    // The tree is looked up by item.o through GetTreeModelByEntId and skipped when
                    // missing.
                    Ixmefen.Model.Ixmefen_Tree_Run tree = (Ixmefen.Model.Ixmefen_Tree_Run)GetTreeModelByEntId(item.o, null);
                    if (tree == null)
                    {
                        continue;
                    }

                    SetTreeSystemKey(tree, item.s);
                    SetTreeId2(tree, item.n);
                    SetTreeEditTime(tree, DateTime.Now);
                    SetTreeEditorId(tree, UtilsBLL.GetUserId_FromSession());
                    tree.Editor = UtilsBLL.GetUserName_FromSession();
                    UpdateTree(tree, null);
                }
            }

            // Success is reported however many items were skipped or not found.
            r.IsOK = true;
            return r;
        }

    }
}
