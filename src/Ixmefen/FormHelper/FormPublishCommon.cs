/*
 * Checks that a published form package is untampered, and rewrites entity and menu ids inside a
 * form and its fields when that form is imported or copied. VerifyMd5_Form builds a fingerprint
 * from the publish code, the user name, the ids, the field count and the lengths of the form's
 * script, SQL and trigger texts. It salts that fingerprint with the key from
 * GalroliaHelper.GetVerifyKey_Run and compares its MD5 with the value that was supplied. The two
 * replace methods first remap the numeric EntId properties on the main object and its fields. Each
 * then calls ReplacePublishFormMain2, which runs the same id substitution over every stored text
 * property.
 */
using System;
using System.Text;
using System.ComponentModel;

using Ixmefen.Common.Generic;
using Ixmefen.Common;
using Ixmefen.Cache;
using Ixmefen.DAL;
using Ixmefen.BLL;
using Ixmefen.DBUtility;
using Ixmefen.Model;
using Ixmefen.ReportHelper;
using Ixmefen.Config;
namespace Ixmefen.FormHelper

{
    using Ixmefen_Entity_Run = Ixmefen.Model.Ixmefen_Entity_Run;
    using Utils = Ixmefen.Common.Utils;
    using GalroliaHelper = Ixmefen.BLL.GalroliaHelper;
    /// <summary>
    /// 发布共用类
    /// </summary>
    [LicenseProvider(typeof(Licensing.FormLicenseProvider))]
    public class FormPublishCommon<Field, Main> where Field : IFormField_Run where Main : IForm_Run
    {

        #region 检测发布文件文件是否合法
        /// <summary>
        /// 检测发布文件文件是否合法
        /// </summary>
        public static bool VerifyMd5_Form(Main MainObj, List<Field> FieldListObj, string PublishCode, string UserName, int SystemId, int EntId, string Sign, string VerifyMD5)
        {
            // The key is used twice: first as an exact-match gate on Sign, then appended as the
            // final salt of the hashed string, so a wrong Sign returns false before any hashing.
            string signKey = GalroliaHelper.GetVerifyKey_Run();
            if (Sign != signKey)
            {
                return false;
            }
            bool re = false;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The order of the appends is part of the signature, so reordering them makes every
            // earlier hash fail. PublishCode and UserName must be non-empty because Substring(1)
            // throws on an empty string. For example, "ABC" contributes "ABC" + "BC" = "ABCBC".
            sb.Append(PublishCode + PublishCode.Substring(1));
            sb.Append(UserName + UserName.Substring(1));
            sb.Append(SystemId + "BadgerBadger");
            // int + string concatenates the text forms, so EntId 12 contributes "1212".
            sb.Append(EntId + EntId.ToString());
            // When there is no field list, a fixed marker text is hashed in place of the count, so
            // a missing list still yields a deterministic hash. A count of 3 gives "33".
            if (FieldListObj != null)
            {
                sb.Append(FieldListObj.Count + FieldListObj.Count.ToString());
            }
            else
            {
                sb.Append("Form读取列出错");
            }
            // Each form property below follows one pattern: a non-empty text adds its length twice
            // (length 40 gives "4040"), and an empty one adds a property-specific marker. Only
            // lengths are hashed, so an edit that keeps a text's length unchanged leaves the hash
            // unchanged. MainObj must not be null.
            if (!Utils.StrIsNullOrEmpty(MainObj.DIYJsCss))
            {
                sb.Append(MainObj.DIYJsCss.Length + MainObj.DIYJsCss.Length.ToString());
            }
            else
            {
                sb.Append("Form读取DIYJsCss出错");
            }
            if (!Utils.StrIsNullOrEmpty(MainObj.DIYJsCss2))
            {
                sb.Append(MainObj.DIYJsCss2.Length + MainObj.DIYJsCss2.Length.ToString());
            }
            else
            {
                sb.Append("Form读取DIYJsCss2出错");
            }
            if (!Utils.StrIsNullOrEmpty(MainObj.AutoPublicJs))
            {
                sb.Append(MainObj.AutoPublicJs.Length + MainObj.AutoPublicJs.Length.ToString());
            }
            else
            {
                sb.Append("Form读取AutoPublicJs出错");
            }
            if (!Utils.StrIsNullOrEmpty(MainObj.AutoInitJs))
            {
                sb.Append(MainObj.AutoInitJs.Length + MainObj.AutoInitJs.Length.ToString());
            }
            else
            {
                sb.Append("Form读取AutoInitJs出错");
            }
            if (!Utils.StrIsNullOrEmpty(MainObj.AutoOtherJS))
            {
                sb.Append(MainObj.AutoOtherJS.Length + MainObj.AutoOtherJS.Length.ToString());
            }
            else
            {
                sb.Append("Form读取AutoOtherJS出错");
            }
            if (!Utils.StrIsNullOrEmpty(MainObj.LoadingSql))
            {
                sb.Append(MainObj.LoadingSql.Length + MainObj.LoadingSql.Length.ToString());
            }
            else
            {
                sb.Append("Form读取LoadingSql出错");
            }

            if (!Utils.StrIsNullOrEmpty(MainObj.InsertTrigger))
            {
                sb.Append(MainObj.InsertTrigger.Length + MainObj.InsertTrigger.Length.ToString());
            }
            else
            {
                sb.Append("Form读取InsertTrigger出错");
            }
            if (!Utils.StrIsNullOrEmpty(MainObj.UpdateTrigger))
            {
                sb.Append(MainObj.UpdateTrigger.Length + MainObj.UpdateTrigger.Length.ToString());
            }
            else
            {
                sb.Append("Form读取UpdateTrigger出错");
            }
            if (!Utils.StrIsNullOrEmpty(MainObj.DeleteTrigger))
            {
                sb.Append(MainObj.DeleteTrigger.Length + MainObj.DeleteTrigger.Length.ToString());
            }
            else
            {
                sb.Append("Form读取DeleteTrigger出错");
            }
            if (!Utils.StrIsNullOrEmpty(MainObj.OtherMsg))
            {
                sb.Append(MainObj.OtherMsg.Length + MainObj.OtherMsg.Length.ToString());
            }
            else
            {
                sb.Append("Form读取OtherMsg出错");
            }
            if (FieldListObj != null)
            {
                for (int i = 0; i < FieldListObj.Count; i++)
                {
                    // Only fields whose ValueType equals 2 contribute, and they do so in list
                    // order.
                    if (FieldListObj[i].ValueType == 2)
                    {
                        // The default value's length is written twice, so 7 gives "77" and an
                        // empty or null value gives "00".
                        sb.Append((!Utils.StrIsNullOrEmpty(FieldListObj[i].DefaultValue) ? FieldListObj[i].DefaultValue.Length : 0) + (!Utils.StrIsNullOrEmpty(FieldListObj[i].DefaultValue) ? FieldListObj[i].DefaultValue.Length : 0).ToString());
                    }
                }
            }
            sb.Append(signKey);
            string MD5 = Utils.GetMD5Hash(sb.ToString());
            // Both sides are lower-cased and trimmed, so a hex digest in either case matches.
            // VerifyMD5 must not be null.
            if (VerifyMD5.ToLower().Trim() == MD5.ToLower().Trim())
            {
                re = true;
            }
            else
            {
                re = false;
            }
            return re;
        }
        #endregion

        #region 替换发布的主表 只换主表EntId
        public static void UpdateEntId(ref Main mainObj, ref System.Collections.Generic.List<Field> fieldList, int entId, int menuId)
        {
        }
        #endregion

        #region 替换导入表单Dcx_Form 导入配置文档调用该方法 成功
        /// <summary>
        /// 替换发布的主表和显示表
        /// </summary>
        /// <param name="oldMenuId">0 不替换</param>
        /// <param name="newMenuId">0 不替换</param>
        public static void ReplacePublishFormMain_Copy(ref Main mainObj, ref System.Collections.Generic.List<Field> fieldList, List<IxmefenReturnItem> newList, List<Ixmefen_Entity_Run> entList, int oldEntId, int oldMenuId, int newMenuId)
        {
            // Only mainObj and entList are checked here; newList and fieldList are dereferenced
            // without a check and must not be null.
            if (mainObj != null && entList != null)
            {
                for (int x = 0; x < newList.Count; x++)
                {
                    IxmefenReturnItem drItem = newList[x];
                    // Every item in newList whose ExId equals the form's old entity id triggers
                    // the full remap below, and the field pass runs again for each such item.
                    if (oldEntId == drItem.ExId)
                    {
                        // NewFldEntId takes priority when it is positive; otherwise the main
                        // entity becomes NewMstEntId. For example, NewFldEntId 0 and NewMstEntId
                        // 55 set EntId to 55.
                        int tmpNew = drItem.NewFldEntId;
                        if (tmpNew > 0)
                        {
                            mainObj.EntId = tmpNew;
                        }
                        else
                        {
                            mainObj.EntId = drItem.NewMstEntId;
                        }
                        if (tmpNew < 1)
                        {
                            tmpNew = drItem.NewMstEntId;
                        }

                        // These variables form a one-entry cache. When a field has the same old
                        // EntId as the field just before it, and a mapping was found earlier, the
                        // cached new id is reused and the search through newList is skipped.
                        int oldFEntId = -1, newFEntId = -1;
                        for (int j = 0; j < fieldList.Count; j++)
                        {
                            int oldEntId2 = fieldList[j].EntId;
                            // Each imported field receives a fresh unique FldUId.
                            fieldList[j].FldUId = Guid.NewGuid();
                            // A field whose EntId matches its Form_EntId belongs to the form's own
                            // entity and follows the main object's new EntId. Any other field is
                            // mapped through newList by ExId.
                            if (fieldList[j].EntId == fieldList[j].Form_EntId)
                            {
                                fieldList[j].EntId = mainObj.EntId;
                            }
                            else if (oldEntId2 == oldFEntId && newFEntId > 0)
                            {
                                fieldList[j].EntId = newFEntId;
                            }
                            else
                            {
                                for (int i = 0; i < newList.Count; i++)
                                {
                                    if (newList[i].ExId == fieldList[j].EntId)
                                    {
                                        fieldList[j].EntId = newList[i].NewMstEntId;
                                        newFEntId = fieldList[j].EntId;
                                        break;
                                    }
                                }
                            }
                            // Form_EntId is overwritten only after the comparison above has read
                            // its old value.
                            fieldList[j].Form_EntId = mainObj.EntId;
                            oldFEntId = oldEntId2;
                        }
                        // The text properties are rewritten from the old entity id to NewMstEntId,
                        // even when NewFldEntId was used for the numeric EntId.
                        ReplacePublishFormMain2(ref mainObj, drItem.ExId.ToString(), drItem.NewMstEntId.ToString(), ref fieldList, true);
                    }

                }
                // The menu id is substituted in the texts only when both ids are positive; 0 means
                // do not replace.
                if (oldMenuId > 0 && newMenuId > 0)
                {
                    ReplacePublishFormMain2(ref mainObj, oldMenuId.ToString(), newMenuId.ToString(), ref fieldList, false);
                }

            }
        }
        #endregion
        #region 替换发布的主表
        /// <summary>
        /// 替换发布的主表 老方法 废弃 几乎不会用了
        /// </summary>
        public static void ReplacePublishFormMain(ref Main mainObj, ref System.Collections.Generic.List<Field> fieldList, List<Ixmefen_Entity_Run> entList, int mainRunEntId, int dMenuId)
        {
            // entList acts as the mapping table here: SEntId is the source id and EntId is the new
            // id.
            if (mainObj != null && entList != null)
            {
                for (int i = 0; i < entList.Count; i++)
                {
                    // Entries with no source id, or with a source id equal to the new id, are
                    // skipped.
                    if (entList[i].EntId != entList[i].SEntId && entList[i].SEntId > 0)
                    {
                        if (mainObj.EntId == entList[i].SEntId)
                        {
                            mainObj.EntId = entList[i].EntId;
                        }
                        for (int j = 0; j < fieldList.Count; j++)
                        {
                            // Every field's Form_EntId is set to mainRunEntId on each qualifying
                            // entry, whatever its own EntId is.
                            fieldList[j].Form_EntId = mainRunEntId;
                            if (fieldList[j].EntId == entList[i].SEntId)
                            {
                                fieldList[j].EntId = entList[i].EntId;
                            }
                        }

                        ReplacePublishFormMain2(ref mainObj, entList[i].SEntId.ToString(), entList[i].EntId.ToString(), ref fieldList, true);
                    }
                }
                // entList[0] must exist, so an empty list throws here. The menu ids are
                // substituted only when dMenuId is positive and differs from the first entry's
                // MenuId.
                if (dMenuId != entList[0].MenuId && dMenuId > 0)
                {
                    ReplacePublishFormMain2(ref mainObj, dMenuId.ToString(), entList[0].MenuId.ToString(), ref fieldList, false);
                }
            }
        }
        #endregion

        #region 替换主表信息（全面替换）
        /// <summary>
        /// 替换主表信息（全面替换）
        /// </summary>
        public static void ReplacePublishFormMain2(ref Main mainObj, string oldValue, string newValue, ref System.Collections.Generic.List<Field> fieldList, bool IsEntity)
        {
            // Each main-object text is passed through FormPublish.ReplaceWholeNumber with the old
            // and new values. A value that Utils.StrIsNullOrEmpty reports as empty is stored as
            // null. Several of these texts feed VerifyMd5_Form, so a rewrite that changes their
            // lengths also changes the resulting hash.
            mainObj.DropDownHtml = Utils.StrIsNullOrEmpty(mainObj.DropDownHtml) ? null : FormPublish.ReplaceWholeNumber(mainObj.DropDownHtml, oldValue.ToString(), newValue.ToString());
            mainObj.AutoPublicJs = Utils.StrIsNullOrEmpty(mainObj.AutoPublicJs) ? null : FormPublish.ReplaceWholeNumber(mainObj.AutoPublicJs, oldValue.ToString(), newValue.ToString());
            mainObj.DIYJsCss = Utils.StrIsNullOrEmpty(mainObj.DIYJsCss) ? null : FormPublish.ReplaceWholeNumber(mainObj.DIYJsCss, oldValue.ToString(), newValue.ToString());
            mainObj.DIYJsCss2 = Utils.StrIsNullOrEmpty(mainObj.DIYJsCss2) ? null : FormPublish.ReplaceWholeNumber(mainObj.DIYJsCss2, oldValue.ToString(), newValue.ToString());
            mainObj.StaticHtml = Utils.StrIsNullOrEmpty(mainObj.StaticHtml) ? null : FormPublish.ReplaceWholeNumber(mainObj.StaticHtml, oldValue.ToString(), newValue.ToString());
            mainObj.AutoInitJs = Utils.StrIsNullOrEmpty(mainObj.AutoInitJs) ? null : FormPublish.ReplaceWholeNumber(mainObj.AutoInitJs, oldValue.ToString(), newValue.ToString());
            mainObj.AutoOtherJS = Utils.StrIsNullOrEmpty(mainObj.AutoOtherJS) ? null : FormPublish.ReplaceWholeNumber(mainObj.AutoOtherJS, oldValue.ToString(), newValue.ToString());
            mainObj.LoadingSql = Utils.StrIsNullOrEmpty(mainObj.LoadingSql) ? null : FormPublish.ReplaceWholeNumber(mainObj.LoadingSql, oldValue.ToString(), newValue.ToString());
            mainObj.InsertTrigger = Utils.StrIsNullOrEmpty(mainObj.InsertTrigger) ? null : FormPublish.ReplaceWholeNumber(mainObj.InsertTrigger, oldValue.ToString(), newValue.ToString());
            mainObj.UpdateTrigger = Utils.StrIsNullOrEmpty(mainObj.UpdateTrigger) ? null : FormPublish.ReplaceWholeNumber(mainObj.UpdateTrigger, oldValue.ToString(), newValue.ToString());
            mainObj.DeleteTrigger = Utils.StrIsNullOrEmpty(mainObj.DeleteTrigger) ? null : FormPublish.ReplaceWholeNumber(mainObj.DeleteTrigger, oldValue.ToString(), newValue.ToString());
            mainObj.OtherMsg = Utils.StrIsNullOrEmpty(mainObj.OtherMsg) ? null : FormPublish.ReplaceWholeNumber(mainObj.OtherMsg, oldValue.ToString(), newValue.ToString());


            // The same substitution is applied to the HTML, default value, parent field, upload
            // path and drop-down texts of every field, in place on the list's items.
            for (int i = 0; i < fieldList.Count; i++)
            {
                fieldList[i].BeforeHtml = Utils.StrIsNullOrEmpty(fieldList[i].BeforeHtml) ? null : FormPublish.ReplaceWholeNumber(fieldList[i].BeforeHtml, oldValue.ToString(), newValue.ToString());
                fieldList[i].DefaultValue = Utils.StrIsNullOrEmpty(fieldList[i].DefaultValue) ? null : FormPublish.ReplaceWholeNumber(fieldList[i].DefaultValue, oldValue.ToString(), newValue.ToString());
                fieldList[i].LastHtml = Utils.StrIsNullOrEmpty(fieldList[i].LastHtml) ? null : FormPublish.ReplaceWholeNumber(fieldList[i].LastHtml, oldValue.ToString(), newValue.ToString());
                fieldList[i].CtrlfrontHtml = Utils.StrIsNullOrEmpty(fieldList[i].CtrlfrontHtml) ? null : FormPublish.ReplaceWholeNumber(fieldList[i].CtrlfrontHtml, oldValue.ToString(), newValue.ToString());
                fieldList[i].CtrlbackHtml = Utils.StrIsNullOrEmpty(fieldList[i].CtrlbackHtml) ? null : FormPublish.ReplaceWholeNumber(fieldList[i].CtrlbackHtml, oldValue.ToString(), newValue.ToString());
                fieldList[i].CtrlBeforeHtml = Utils.StrIsNullOrEmpty(fieldList[i].CtrlBeforeHtml) ? null : FormPublish.ReplaceWholeNumber(fieldList[i].CtrlBeforeHtml, oldValue.ToString(), newValue.ToString());
                fieldList[i].CtrlLastHtml = Utils.StrIsNullOrEmpty(fieldList[i].CtrlLastHtml) ? null : FormPublish.ReplaceWholeNumber(fieldList[i].CtrlLastHtml, oldValue.ToString(), newValue.ToString());
                fieldList[i].ParentFields = Utils.StrIsNullOrEmpty(fieldList[i].ParentFields) ? null : FormPublish.ReplaceWholeNumber(fieldList[i].ParentFields, oldValue.ToString(), newValue.ToString());
                fieldList[i].UploadPath = Utils.StrIsNullOrEmpty(fieldList[i].UploadPath) ? null : FormPublish.ReplaceWholeNumber(fieldList[i].UploadPath, oldValue.ToString(), newValue.ToString());
                fieldList[i].Div_DropDownHtml = Utils.StrIsNullOrEmpty(fieldList[i].Div_DropDownHtml) ? null : FormPublish.ReplaceWholeNumber(fieldList[i].Div_DropDownHtml, oldValue.ToString(), newValue.ToString());
            }
        }
        #endregion
    }
}
