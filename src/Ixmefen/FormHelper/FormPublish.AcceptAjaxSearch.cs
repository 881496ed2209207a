/*
 * Checks incoming publish requests for ajax forms and search forms and then either runs them at
 * once or queues them in a shared cache list. Each Accept method applies its gates in a fixed
 * order: feature switch, required fields, session, publish code, sign, user name and then the
 * payload digest. Any failed gate returns at once with ErrorMsg set. A passing request is stamped
 * with the current user and then takes one of three paths: processed directly when isLocked is
 * set, acknowledged without queuing when ShouldQueue declines, or stored in the cache list keyed
 * by its form key and recorded through SavePublishRecord.
 */
using Ixmefen.Cache;
using Ixmefen.Model;
using System.Runtime.CompilerServices;


namespace Ixmefen.FormHelper
{
    public partial class FormPublish
    {
        /// <summary>
        /// Handles an ajax form run request and uses run mode 3 throughout. A null plshObj, an
        /// EntId below 1 or a missing field list returns a ReturnMsg built with -1 and false rather
        /// than a default one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ReturnMsg Accept_AjaxForm(AjaxFormRun plshObj, string strPlsh)
        {
            ReturnMsg returnMsg = new ReturnMsg();
            // A disabled feature switch rejects the request before plshObj is even inspected.
            if (Resources2.StringTable.IsDisabled(352))
            {
                returnMsg.ErrorMsg = Resources2.StringTable.GetString(35374);
                return returnMsg;
            }
            if (plshObj == null || plshObj.EntId < 1 || plshObj.FieldListObj == null)
            {
                return new ReturnMsg(Resources2.StringTable.GetString(34810), -1, false);
            }
            returnMsg = new ReturnMsg();
            if (plshObj.FieldListObj == null)
            {
                returnMsg.ErrorMsg = Resources2.StringTable.GetString(34834);
                return returnMsg;
            }

            string sessionKey = GetSessionKey();
            int userId = GetCurrentUserId();
            GetCurrentAccountId();
            // Session identity is enforced only while abortRequested is set; otherwise an
            // anonymous caller gets through this gate.
            if (abortRequested && (userId < 1 || IsEmpty(sessionKey)))
            {
                returnMsg.ErrorMsg = Resources2.StringTable.GetString(34870);
                return returnMsg;
            }
            if (!IsValidPublishCode(plshObj.PublishCode))
            {
                returnMsg.ErrorMsg = Resources2.StringTable.GetString(34916);
                return returnMsg;
            }

            // strPlsh is replaced by the prepared payload, and the digest below is computed over
            // this new value, not over the caller's string.
            strPlsh = (string)PreparePayload(strPlsh, plshObj.VerifyMD5, Resources2.StringTable.GetString(35048));
            string apiKey = GetPublishCode();
            string apiUserName = GetPublishUser();
            if (IsDifferent(plshObj.Sign, apiKey))
            {
                returnMsg.ErrorMsg = Resources2.StringTable.GetString(35074);
                return returnMsg;
            }
            if (IsDifferent(plshObj.UserName, apiUserName))
            {
                returnMsg.ErrorMsg = Resources2.StringTable.GetString(35222);
                return returnMsg;
            }
            // The expected digest covers both the payload and the publish key. Both sides pass
            // through NormalizeCase and TrimValue before IsDifferent compares them.
            string verifyHash = ComputeDigest(CombineWithKey(strPlsh, apiKey));
            if (IsDifferent(TrimValue(NormalizeCase(plshObj.VerifyMD5)), TrimValue(NormalizeCase(verifyHash))))
            {
                returnMsg.ErrorMsg = Resources2.StringTable.GetString(35374);
                return returnMsg;
            }

            // CreatorId is set before the branch below, so the directly processed object and the
            // queued object both carry the session user.
            plshObj.CreatorId = userId;
            int runMode = 3;
            // When isLocked is set, the request is handed to ProcessAjaxForm at once and its
            // result is returned; the cache and the publish record are skipped.
            if (isLocked)
            {
                return (ReturnMsg)ProcessAjaxForm(plshObj, runMode);
            }
            // A request that ShouldQueue declines still reports success, but nothing is cached or
            // recorded.
            if (!ShouldQueue(plshObj.MainObj, runMode, plshObj.SystemId, plshObj.SystemName, plshObj.UserName))
            {
                returnMsg.IsOK = true;
                return returnMsg;
            }

            VLCache memoryCache = GetCacheService();
            string cacheKey = Resources2.StringTable.GetString(35604);
            Common.Generic.List<AjaxFormRun> list = RetrieveFromCache(memoryCache, cacheKey) as Common.Generic.List<AjaxFormRun>;
            if (list == null)
            {
                list = new Common.Generic.List<AjaxFormRun>();
            }
            else
            {
                // The loop walks backwards so that RemoveItemAt does not shift items that have not
                // been checked yet. Every entry whose form key matches the new item is dropped,
                // leaving exactly one entry for that key after the Add.
                for (int i = GetCount(list) - 1; i >= 0; i--)
                {
                    if (GetAjaxFormKey(((System.Collections.Generic.List<AjaxFormRun>)list)[i].MainObj) == GetAjaxFormKey(plshObj.MainObj))
                    {
                        RemoveItemAt(list, i);
                    }
                }
            }
            list.Add(plshObj);

            // The strategy and its timeout are installed on the cache before the list is stored
            // and flushed.
            ICacheStrategy cacheStrategy = new VLEplatCacheStrategy();
            cacheStrategy.TimeOut = 43200;
            SetCacheStrategy(memoryCache, cacheStrategy);
            AddToCache(memoryCache, cacheKey, list);
            FlushCache(memoryCache);

            // The form key is passed both as a string and as an int. IsOK is forced to true on
            // whatever ReturnMsg SavePublishRecord returns.
            returnMsg = SavePublishRecord(GetAjaxFormKey(plshObj.MainObj).ToString(), GetAjaxFormKey(plshObj.MainObj), runMode);
            returnMsg.IsOK = true;
            return returnMsg;
        }

        /// <summary>
        /// Handles a search form run request with run mode 2. It follows the same gates, branch and
        /// cache steps as Accept_AjaxForm but uses its own cache key and its own message entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ReturnMsg Accept_SearchForm(SearchFormRun plshObj, string strPlsh)
        {
            ReturnMsg returnMsg = new ReturnMsg();
            if (Resources2.StringTable.IsDisabled(356))
            {
                returnMsg.ErrorMsg = Resources2.StringTable.GetString(36214);
                return returnMsg;
            }
            if (plshObj == null || plshObj.EntId < 1 || plshObj.FieldListObj == null)
            {
                return new ReturnMsg(Resources2.StringTable.GetString(35650), -1, false);
            }
            returnMsg = new ReturnMsg();
            if (plshObj.FieldListObj == null)
            {
                returnMsg.ErrorMsg = Resources2.StringTable.GetString(35674);
                return returnMsg;
            }

            string sessionKey = GetSessionKey();
            int userId = GetCurrentUserId();
            Ixmefen.Common.GalroliaHelper.GetUserAccountId_FromSession();
            if (abortRequested && (userId < 1 || IsEmpty(sessionKey)))
            {
                returnMsg.ErrorMsg = Resources2.StringTable.GetString(35710);
                return returnMsg;
            }
            if (!IsValidPublishCode(plshObj.PublishCode))
            {
                returnMsg.ErrorMsg = Resources2.StringTable.GetString(35756);
                return returnMsg;
            }

            strPlsh = (string)PreparePayload(strPlsh, plshObj.VerifyMD5, Resources2.StringTable.GetString(35888));
            string apiKey = GetPublishCode();
            string apiUserName = GetPublishUser();
            if (IsDifferent(plshObj.Sign, apiKey))
            {
                returnMsg.ErrorMsg = Resources2.StringTable.GetString(35914);
                return returnMsg;
            }
            if (IsDifferent(plshObj.UserName, apiUserName))
            {
                returnMsg.ErrorMsg = Resources2.StringTable.GetString(36062);
                return returnMsg;
            }
            string verifyHash = ComputeDigest(CombineWithKey(strPlsh, apiKey));
            // Unlike the ajax path, the computed digest here is trimmed with string.Trim instead
            // of TrimValue.
            if (IsDifferent(TrimValue(NormalizeCase(plshObj.VerifyMD5)), NormalizeCase(verifyHash).Trim()))
            {
                returnMsg.ErrorMsg = Resources2.StringTable.GetString(36214);
                return returnMsg;
            }

            plshObj.CreatorId = userId;
            int runMode = 2;
            if (isLocked)
            {
                return (ReturnMsg)ProcessSearchForm(plshObj, runMode);
            }
            if (!ShouldQueue(plshObj.MainObj, runMode, plshObj.SystemId, plshObj.SystemName, plshObj.UserName))
            {
                returnMsg.IsOK = true;
                return returnMsg;
            }

            VLCache memoryCache = GetCacheService();
            string cacheKey = Resources2.StringTable.GetString(36444);
            // The cached list is read straight from RetrieveObject. An entry of any other type
            // becomes null through the as cast, and a fresh list is started.
            Common.Generic.List<SearchFormRun> list = memoryCache.RetrieveObject(cacheKey) as Common.Generic.List<SearchFormRun>;
            if (list == null)
            {
                list = new Common.Generic.List<SearchFormRun>();
            }
            else
            {
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    if (GetSearchFormKey(((System.Collections.Generic.List<SearchFormRun>)list)[i].MainObj) == GetSearchFormKey(plshObj.MainObj))
                    {
                        list.RemoveAt(i);
                    }
                }
            }
            list.Add(plshObj);

            ICacheStrategy cacheStrategy = new VLEplatCacheStrategy();
            // The timeout is set through SetTimeOut rather than by assigning the property
            // directly; the value matches the ajax path.
            SetTimeOut(cacheStrategy, 43200);
            SetCacheStrategy(memoryCache, cacheStrategy);
            AddToCache(memoryCache, cacheKey, list);
            FlushCache(memoryCache);

            // The key is computed once for the string argument, but GetSearchFormKey is called
            // again for the int argument.
            int formKey = GetSearchFormKey(plshObj.MainObj);
            returnMsg = SavePublishRecord(formKey.ToString(), GetSearchFormKey(plshObj.MainObj), runMode);
            returnMsg.IsOK = true;
            return returnMsg;
        }
    }
}
