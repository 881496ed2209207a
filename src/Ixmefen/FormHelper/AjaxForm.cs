/*
 * Builds the HTML markup and the script and style pieces of an Ajax data-entry form from a form
 * definition and its ordered field list, loading an existing record's values when the operation
 * asks for it. The overloads without a SqlParam list pass null and forward. The void overloads let
 * the main bool builder fill separate script buffers and then stitch them into one head builder.
 * The main builder splits the fields' entities with GetEntIdList into plain entities and entities
 * with child rows, and gathers control values for each entity. It writes plain fields straight
 * into the form HTML and child-entity fields into per-entity sheet, HTML and drop-down buffers,
 * and adds trigger scripts through GetTriggerJson. GetDefaultFormDataJson and GetDefaultFormData
 * compute control values for one entity without a record key and return them as a JSON object or
 * as a list.
 */
namespace Ixmefen.FormHelper
{
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Text;

    /// <summary>
    /// Methods are static and return results through ref builders and lists, which the caller owns
    /// and which are appended to rather than cleared.
    /// </summary>
    public class AjaxForm<Field, Form> : AjaxFormBase<Field, Form> where Field: Ixmefen.Model.IFormField_Run where Form: Ixmefen.Model.IForm_Run
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Create_AjaxForm(ref Form FormObj, ref Ixmefen.Common.Generic.List<Field> FormFieldList, int CurEntId, string MKeyFieldValue, int OperateType, bool AlwayInsertState, ref StringBuilder strFormHead, ref StringBuilder strFormHtml, bool CheckPower, bool IsSingleEntity, string CtrlPrex, bool NoInit)
        {
            Ixmefen.Common.Generic.List<Ixmefen.Model.SqlParam> sqlParamList = null;
            Create_AjaxForm(ref FormObj, ref FormFieldList, CurEntId, MKeyFieldValue, OperateType, AlwayInsertState, ref sqlParamList, ref strFormHead, ref strFormHtml, CheckPower, IsSingleEntity, CtrlPrex, NoInit);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Create_AjaxForm(ref Form FormObj, ref Ixmefen.Common.Generic.List<Field> FormFieldList, int CurEntId, string MKeyFieldValue, int OperateType, bool AlwayInsertState, ref Ixmefen.Common.Generic.List<Ixmefen.Model.SqlParam> sqlParamList, ref StringBuilder strFormHead, ref StringBuilder strFormHtml, bool CheckPower, bool IsSingleEntity, string CtrlPrex, bool NoInit)
        {
            if (strFormHead == null)
            {
                strFormHead = new StringBuilder();
            }
            if (strFormHtml == null)
            {
                strFormHtml = new StringBuilder();
            }
            StringBuilder diyJsCss = new StringBuilder();
            StringBuilder jsInitForm = new StringBuilder();
            StringBuilder jsOther = new StringBuilder();
            StringBuilder jsPublic = new StringBuilder();
            StringBuilder diyJsCss2 = new StringBuilder();
            // The bool result is not read. After an early false return the five buffers are still
            // empty, but the head below is built around them anyway, and strFormHtml holds
            // whatever message the builder wrote.
            Create_AjaxForm(ref FormObj, ref FormFieldList, CurEntId, MKeyFieldValue, OperateType, AlwayInsertState, ref sqlParamList, ref jsPublic, ref jsInitForm, ref jsOther, ref diyJsCss, ref diyJsCss2, ref strFormHtml, CheckPower, IsSingleEntity, CtrlPrex, NoInit);
            // The inner builder defaults an empty prefix only in its own copy; the head uses the same default.
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(CtrlPrex))
            {
                CtrlPrex = Ixmefen.Model.CtrlPrefixConvertor.CtrlPrefix2String((Ixmefen.Model.CtrlPrefix)12);
            }
            strFormHead.Append(diyJsCss.ToString() + Resources2.StringTable.lMtlC009t(24422));
            strFormHead.Append(Resources2.StringTable.lMtlC009t(24430) + CtrlPrex.Trim() + CurEntId + Resources2.StringTable.lMtlC009t(24554));
            strFormHead.Append(jsPublic.ToString() + Resources2.StringTable.lMtlC009t(24566));
            strFormHead.Append(Resources2.StringTable.lMtlC009t(24574));
            strFormHead.Append(Resources2.StringTable.lMtlC009t(24634));
            strFormHead.Append(Resources2.StringTable.lMtlC009t(24646));
            strFormHead.Append(Resources2.StringTable.lMtlC009t(24654));
            // The init script is placed after the public script and before the other script in the
            // emitted head.
            strFormHead.Append(jsInitForm.ToString() + Resources2.StringTable.lMtlC009t(24670));
            strFormHead.Append(Resources2.StringTable.lMtlC009t(24678) + CurEntId + Resources2.StringTable.lMtlC009t(24726) + CtrlPrex + Resources2.StringTable.lMtlC009t(24734));
            strFormHead.Append(Resources2.StringTable.lMtlC009t(24796));
            strFormHead.Append(Resources2.StringTable.lMtlC009t(24844));
            strFormHead.Append(Resources2.StringTable.lMtlC009t(24852));
            strFormHead.Append(Resources2.StringTable.lMtlC009t(24880));
            strFormHead.Append(Resources2.StringTable.lMtlC009t(24888));
            strFormHead.Append(Resources2.StringTable.lMtlC009t(24896));
            strFormHead.Append(jsOther.ToString() + Resources2.StringTable.lMtlC009t(24910));
            strFormHead.Append(Resources2.StringTable.lMtlC009t(24918));
            strFormHead.Append(diyJsCss2.ToString());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Create_AjaxForm(ref Form FormObj, ref Ixmefen.Common.Generic.List<Field> FormEntFieldViewList, int CurEntId, string MKeyFieldValue, int OperateType, bool AlwayInsertState, ref StringBuilder JS_Public, ref StringBuilder JS_InitForm, ref StringBuilder JS_Other, ref StringBuilder DIY_JsCss, ref StringBuilder DIY_JsCss2, ref StringBuilder strFormHtml, bool CheckPower, bool IsSingleEntity, string CtrlPrex, bool NoInit)
        {
            Ixmefen.Common.Generic.List<Ixmefen.Model.SqlParam> sqlParamList = null;
            bool flag = Create_AjaxForm(ref FormObj, ref FormEntFieldViewList, CurEntId, MKeyFieldValue, OperateType, AlwayInsertState, ref sqlParamList, ref JS_Public, ref JS_InitForm, ref JS_Other, ref DIY_JsCss, ref DIY_JsCss2, ref strFormHtml, CheckPower, IsSingleEntity, CtrlPrex, NoInit);
            return flag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Create_AjaxForm(ref Form FormObj, ref Ixmefen.Common.Generic.List<Field> FormEntFieldViewList, int CurEntId, string MKeyFieldValue, int OperateType, bool AlwayInsertState, ref Ixmefen.Common.Generic.List<Ixmefen.Model.SqlParam> sqlParamList, ref StringBuilder JS_Public, ref StringBuilder JS_InitForm, ref StringBuilder JS_Other, ref StringBuilder DIY_JsCss, ref StringBuilder DIY_JsCss2, ref StringBuilder strFormHtml, bool CheckPower, bool IsSingleEntity, string CtrlPrex, bool NoInit)
        {
            // flag marks edit mode: true for OperateType 2 or 3 unless AlwayInsertState forces
            // insert behaviour.
            bool flag = false;
            // flag2 is set only when CtrlPrex equals one specific string-table value; it makes the
            // first entity pass collect default values as SqlParam entries.
            bool flag2 = false;
            string userName = null;
            string unKnowUserName = "";
            // keyField is a copy of MKeyFieldValue, so calls that take both receive the same
            // value.
            string keyField = MKeyFieldValue;
            StringBuilder builder = null;
            StringBuilder builder2 = null;
            Field baseModel = default(Field);
            FormCtrlValueClass ctrlValObj = null;
            int tableCountIndex = -1;
            Ixmefen.Common.Generic.Dictionary<string, FormCtrlValueClass> dictionary = null;
            // dictionary2 maps each entity id to its map from field name to control value; the
            // field loop below reads every control value from here.
            Ixmefen.Common.Generic.Dictionary<int, Ixmefen.Common.Generic.Dictionary<string, FormCtrlValueClass>> dictionary2 = null;
            // dictionary3 holds JSON built from the loaded record, for child entities only, and
            // that JSON is later embedded in the config script.
            Ixmefen.Common.Generic.Dictionary<int, FormDataJson> dictionary3 = null;
            DataSet dataSet = null;
            string ds = null;
            // This check runs before argument validation, so even a null FormObj gets the message
            // in this case.
            if (Ixmefen.BLL.Ixmefen_Entity_Run.IsFullDbEnt())
            {
                strFormHtml.Append(Resources2.StringTable.lMtlC009t(24942));
                return false;
            }
            if ((FormObj == null) || (FormEntFieldViewList == null) || (CurEntId < 1))
            {
                return false;
            }
            // Example: OperateType 3 with AlwayInsertState false gives flag true; with
            // AlwayInsertState true, flag is false whatever OperateType is.
            if ((OperateType == 2) || (OperateType == 3))
            {
                flag = true;
            }
            if (AlwayInsertState)
            {
                flag = false;
            }
            userName = Ixmefen.BLL.UtilsBLL.GetUserName_FromSession();
            builder = new StringBuilder();
            // builder collects drop-down HTML. It holds the form's own drop-down HTML first, then
            // each plain control's Div_DropDownHtml, then the per-entity child blocks. It is
            // wrapped twice and appended to the form after the fields.
            builder.Append(FormObj.DropDownHtml);
            // An empty prefix gets the default; the special prefix is tested only in the else
            // branch, so an empty prefix never turns on SqlParam collection.
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(CtrlPrex))
            {
                CtrlPrex = Ixmefen.Model.CtrlPrefixConvertor.CtrlPrefix2String((Ixmefen.Model.CtrlPrefix)12);
            }
            else if (CtrlPrex == Resources2.StringTable.lMtlC009t(25226))
            {
                // This replaces whatever list the caller passed through the ref parameter, so the
                // caller receives only the parameters gathered here.
                sqlParamList = new Ixmefen.Common.Generic.List<Ixmefen.Model.SqlParam>();
                flag2 = true;
            }
            // The entity and its connection come from FormObj.EntId, not CurEntId, and this one
            // connection string is used to load every entity's data below.
            Ixmefen.Model.Ixmefen_Entity_Run entity = Ixmefen.BLL.Cache.GetEntity(FormObj.EntId);
            int connectionId = Ixmefen.BLL.GalroliaHelper.GetDbConnectId(entity.DBConnectId);
            dictionary = new Ixmefen.Common.Generic.Dictionary<string, FormCtrlValueClass>();
            dictionary2 = new Ixmefen.Common.Generic.Dictionary<int, Ixmefen.Common.Generic.Dictionary<string, FormCtrlValueClass>>();
            dictionary3 = new Ixmefen.Common.Generic.Dictionary<int, FormDataJson>();
            // strSplit follows each sheet control's markup in sheetDict and sits between that
            // control's BeforeHtml and LastHtml in htmlDict, so the two buffers line up control by
            // control.
            string strSplit = Resources2.StringTable.lMtlC009t(25246);
            Ixmefen.Common.Generic.List<int> entIdNoList = new Ixmefen.Common.Generic.List<int>();
            string myConnectionString = ConnectString.GetConnectionString(connectionId);
            if (myConnectionString == null)
            {
                strFormHtml.Append(Resources2.StringTable.lMtlC009t(25260));
                return false;
            }
            builder2 = new StringBuilder();
            StringBuilder ctrlHtml = new StringBuilder();
            StringBuilder sheetHtml = new StringBuilder();
            // These three maps get entries only for ids in entIdList, and the child-entity branch
            // below indexes them directly. Every child field's EntId, or its Form_EntId when EntId
            // is below 1, must therefore be one of those ids.
            Ixmefen.Common.Generic.Dictionary<int, StringBuilder> dropDownDict = new Ixmefen.Common.Generic.Dictionary<int, StringBuilder>();
            Ixmefen.Common.Generic.Dictionary<int, StringBuilder> htmlDict = new Ixmefen.Common.Generic.Dictionary<int, StringBuilder>();
            Ixmefen.Common.Generic.Dictionary<int, StringBuilder> sheetDict = new Ixmefen.Common.Generic.Dictionary<int, StringBuilder>();
            Ixmefen.Common.Generic.List<int> entIdList = new Ixmefen.Common.Generic.List<int>();
            int entId = -1;
            Ixmefen.Common.Generic.List<FormDSourceListClass> dSourceList = null;
            // Key field per entity; an entity missing from keyMsgs gets an empty key field name in
            // both passes.
            Ixmefen.Common.Generic.Dictionary<int, Ixmefen.Model.EntityKeyField> keyMsgs = FormCommonHelper.GetKeyMsgs(FormObj.EntId, FormObj.OtherMsg);
            string strKey = null;
            // With IsSingleEntity, only CurEntId is handled as a plain entity and entIdList stays
            // empty, so no child-entity buffers are created.
            if (IsSingleEntity)
            {
                entIdNoList.Add(CurEntId);
            }
            else
            {
                GetEntIdList(CurEntId, ref FormEntFieldViewList, ref entIdNoList, ref entIdList);
            }
            // First pass, over plain entities: it loads the record in edit operations, resolves
            // data sources and builds the control values that the field loop reads from
            // dictionary2.
            for (int i = 0; i < entIdNoList.Count; i++)
            {
                entId = entIdNoList[i];
                dataSet = null;
                string entKeyField = keyMsgs.ContainsKey(entId) ? keyMsgs[entId].KeyField : "";
                if ((OperateType == 2) || (OperateType == 3))
                {
                    ds = FormCommonHelper.GetLoadingSql(entId, FormObj.LoadingSql, false);
                    dataSet = Ixmefen.BLL.GalroliaHelper.GetDataSet(entId, ds, MKeyFieldValue, userName, entKeyField, myConnectionString);
                }
                FormBase<Field, Form>.Get_FormDSourceList(ref dSourceList, entId, entKeyField, keyField, MKeyFieldValue);
                // Here the loaded dataSet goes in, false is the fifth argument and entKeyField is
                // the key field name.
                dictionary = GetFormAllCtrlValue(ref dataSet, entId, ref FormEntFieldViewList, ref dSourceList, false, flag, flag2, userName, MKeyFieldValue, entKeyField, keyField, false, myConnectionString);
                dictionary2.Add(entId, dictionary);
                if (flag2)
                {
                    // Runs over the whole field list, not only this entity's fields. A field
                    // counts only if its control type is above zero, it has an entry in this
                    // entity's map and its default value is not empty. The last SqlParam argument
                    // is true only when the field maps to a database field and is posted.
                    for (int j = 0; j < FormEntFieldViewList.Count; j++)
                    {
                        Field field = FormEntFieldViewList[j];
                        if ((field.CtrlTypeId <= 0) || !dictionary.ContainsKey(field.FieldName))
                        {
                            continue;
                        }
                        string defaultValue = dictionary[field.FieldName].DefaultValue;
                        if (Ixmefen.Common.Utils.StrIsNullOrEmpty(defaultValue))
                        {
                            continue;
                        }
                        Ixmefen.Model.SqlParam sqlParam = new Ixmefen.Model.SqlParam(field.FieldName, defaultValue, field.RunDataTypeId, -1, field.CompareOperatorType, Resources2.StringTable.lMtlC009t(25358), (field.DBFieldId > 0) && field.IsPostToDB);
                        sqlParamList.Add(sqlParam);
                    }
                }
                // strKey is one variable passed by ref, so every entity's trigger lookup in both
                // passes shares it.
                GetTriggerJson(CurEntId, entId, ref FormObj, ref strKey, ref JS_InitForm, CtrlPrex);
            }
            // Second pass, over child entities: it creates their three buffers before any field is
            // written.
            for (int i = 0; i < entIdList.Count; i++)
            {
                entId = entIdList[i];
                dropDownDict.Add(entId, new StringBuilder());
                htmlDict.Add(entId, new StringBuilder());
                sheetDict.Add(entId, new StringBuilder());
                dataSet = null;
                string entKeyField = keyMsgs.ContainsKey(entId) ? keyMsgs[entId].KeyField : "";
                if ((OperateType == 2) || (OperateType == 3))
                {
                    ds = FormCommonHelper.GetLoadingSql(entId, FormObj.LoadingSql, false);
                    dataSet = Ixmefen.BLL.GalroliaHelper.GetDataSet(entId, ds, MKeyFieldValue, userName, entKeyField, myConnectionString);
                }
                FormBase<Field, Form>.Get_FormDSourceList(ref dSourceList, entId, entKeyField, keyField, MKeyFieldValue);
                DataSet dataSet2 = null;
                // Unlike the first pass, this call gets a fresh null DataSet, true as the fifth
                // argument and an empty string where the first pass gives entKeyField; the loaded
                // dataSet serves only the JSON below.
                dictionary = GetFormAllCtrlValue(ref dataSet2, entId, ref FormEntFieldViewList, ref dSourceList, true, flag, flag2, userName, MKeyFieldValue, unKnowUserName, keyField, false, myConnectionString);
                dictionary2.Add(entId, dictionary);
                // JSON is kept only when the load produced at least one table; insert operations
                // never load, so they add nothing here.
                if ((dataSet != null) && (dataSet.Tables.Count > 0))
                {
                    dictionary3.Add(entId, FormBase<Field, Form>.GetJsonObj(ref dataSet, entId, ref FormEntFieldViewList, entKeyField));
                }
                GetTriggerJson(CurEntId, entId, ref FormObj, ref strKey, ref JS_InitForm, CtrlPrex);
            }
            JS_InitForm.Append(Resources2.StringTable.lMtlC009t(25368));
            // Main field loop. A run of consecutive fields sharing a TableIndex forms one table,
            // and tableCountIndex is reset at the first field and wherever TableIndex differs from
            // the previous field.
            for (int i = 0; i < FormEntFieldViewList.Count; i++)
            {
                baseModel = FormEntFieldViewList[i];
                if ((i == 0) || (FormEntFieldViewList[i - 1].TableIndex != baseModel.TableIndex))
                {
                    tableCountIndex = baseModel.TableIndex;
                }
                // Plain fields go straight into strFormHtml. Only field types 1 and 3 get a
                // control; other types contribute just their BeforeHtml and LastHtml.
                if (!baseModel.HaveChildEntity)
                {
                    strFormHtml.Append(baseModel.BeforeHtml);
                    if ((baseModel.FieldTypeId == 1) || (baseModel.FieldTypeId == 3))
                    {
                        // A missing entity or field name gives a null control value rather than an
                        // error; the child branch below makes no such check before indexing.
                        if (dictionary2.ContainsKey(baseModel.EntId) && dictionary2[baseModel.EntId].ContainsKey(baseModel.FieldName.Trim()))
                        {
                            ctrlValObj = dictionary2[baseModel.EntId][baseModel.FieldName.Trim()];
                        }
                        else
                        {
                            ctrlValObj = null;
                        }
                        // GeCtrlHtml_AjaxForm receives strFormHtml, JS_InitForm, builder2 and
                        // builder by ref and writes the control's output into them.
                        GeCtrlHtml_AjaxForm(ref baseModel, ref strFormHtml, ref JS_InitForm, ref builder2, ref builder, ref ctrlValObj, userName, CtrlPrex, flag);
                        builder.Append(baseModel.Div_DropDownHtml);
                    }
                    strFormHtml.Append(baseModel.LastHtml);
                    continue;
                }
                // Child field: k walks the remaining fields of the same table and consumes them,
                // and the loop index then jumps past them.
                int k = i;
                while (k < FormEntFieldViewList.Count)
                {
                    baseModel = FormEntFieldViewList[k];
                    if (tableCountIndex != baseModel.TableIndex)
                    {
                        break;
                    }
                    // Fields other than type 10 are written twice: into the entity's htmlDict
                    // buffer, and into strFormHtml, where types 1 and 3 also get a control.
                    if (baseModel.FieldTypeId != 10)
                    {
                        htmlDict[baseModel.EntId].Append(baseModel.BeforeHtml + baseModel.LastHtml);
                        strFormHtml.Append(baseModel.BeforeHtml);
                        if ((baseModel.FieldTypeId == 1) || (baseModel.FieldTypeId == 3))
                        {
                            ctrlValObj = dictionary2[baseModel.EntId][baseModel.FieldName.Trim()];
                            GeCtrlHtml_AjaxForm(ref baseModel, ref strFormHtml, ref JS_InitForm, ref builder2, ref builder, ref ctrlValObj, userName, CtrlPrex, flag);
                            builder.Append(baseModel.Div_DropDownHtml);
                        }
                        strFormHtml.Append(baseModel.LastHtml);
                    }
                    else
                    {
                        strFormHtml.Append(baseModel.BeforeHtml);
                        // A type 10 field writes a fragment naming CtrlPrex and EntId into the
                        // form and starts collecting the table's following fields as sheet
                        // content.
                        strFormHtml.Append(Resources2.StringTable.lMtlC009t(25416) + CtrlPrex + baseModel.EntId + Resources2.StringTable.lMtlC009t(25456));
                        int htmlEntId = baseModel.EntId;
                        // A type 10 field whose EntId is below 1 is filed under its Form_EntId
                        // instead.
                        if (baseModel.EntId < 1)
                        {
                            htmlEntId = baseModel.Form_EntId;
                        }
                        htmlDict[htmlEntId].Append(Resources2.StringTable.lMtlC009t(25592));
                        htmlDict[htmlEntId].Append(baseModel.LastHtml);
                        // The inner walk starts at the field after the type 10 one. On a
                        // TableIndex change k steps back one, so the outer k++ lands on that field
                        // again and the outer while stops on the same test.
                        for (k++; k < FormEntFieldViewList.Count; k++)
                        {
                            baseModel = FormEntFieldViewList[k];
                            if (tableCountIndex != baseModel.TableIndex)
                            {
                                k--;
                                break;
                            }
                            // Fields without a control type, and type 20 fields, are layout only
                            // and go to htmlDict. Type 18 adds one fragment after its BeforeHtml,
                            // and type 11 sends its LastHtml to strFormHtml instead.
                            if ((baseModel.CtrlTypeId <= 0) || (baseModel.FieldTypeId == 20))
                            {
                                htmlEntId = baseModel.EntId;
                                if (baseModel.EntId < 1)
                                {
                                    htmlEntId = baseModel.Form_EntId;
                                }
                                htmlDict[htmlEntId].Append(baseModel.BeforeHtml);
                                if (baseModel.FieldTypeId == 18)
                                {
                                    htmlDict[htmlEntId].Append(Resources2.StringTable.lMtlC009t(25604));
                                }
                                if (baseModel.FieldTypeId != 11)
                                {
                                    htmlDict[htmlEntId].Append(baseModel.LastHtml);
                                }
                                else
                                {
                                    strFormHtml.Append(baseModel.LastHtml);
                                }
                            }
                            else
                            {
                                // Fresh buffers for each control, so each GetCtrlHtml_SheetForm
                                // result is appended exactly once to the entity's drop-down and
                                // sheet buffers.
                                ctrlHtml = new StringBuilder();
                                sheetHtml = new StringBuilder();
                                ctrlValObj = dictionary2[baseModel.EntId][baseModel.FieldName.Trim()];
                                GetCtrlHtml_SheetForm(ref baseModel, ref sheetHtml, ref ctrlHtml, ref ctrlValObj, userName, CtrlPrex, ref JS_InitForm);
                                dropDownDict[baseModel.EntId].Append(ctrlHtml.ToString());
                                dropDownDict[baseModel.EntId].Append(baseModel.Div_DropDownHtml);
                                sheetDict[baseModel.EntId].Append(sheetHtml.ToString() + strSplit);
                                // The strSplit between BeforeHtml and LastHtml pairs with the
                                // strSplit after the sheet markup, one per control.
                                htmlDict[baseModel.EntId].Append(baseModel.BeforeHtml + strSplit + baseModel.LastHtml);
                            }
                            // A type 11 field ends the sheet walk. The outer k++ moves past it,
                            // and the outer while handles any further fields of the same table as
                            // ordinary child fields.
                            if (baseModel.FieldTypeId == 11)
                            {
                                break;
                            }
                        }
                    }
                    k++;
                }
                // Sets i so that the for loop's increment resumes at k. Example: i = 5, fields 5
                // to 8 share a table and field 9 starts another; the walk ends with k = 9, i
                // becomes 8 and the next pass handles field 9.
                if (i < k)
                {
                    i = k - 1;
                }
            }
            JS_InitForm.Append(Resources2.StringTable.lMtlC009t(25620));
            // Inserted at position 0 once all drop-down HTML has been gathered; a second, outer
            // wrapper is inserted the same way further down.
            builder.Insert(0, Resources2.StringTable.lMtlC009t(25630) + CtrlPrex + CurEntId + Resources2.StringTable.lMtlC009t(25658) + CurEntId + Resources2.StringTable.lMtlC009t(25720));
            builder.Append(Resources2.StringTable.lMtlC009t(25732));
            StringBuilder builder3 = new StringBuilder();
            StringBuilder builder4 = new StringBuilder();
            StringBuilder builder5 = new StringBuilder();
            // builder5 gets one block per child entity later and is appended to the form after the
            // sheet and HTML buffers.
            builder5.Append(Resources2.StringTable.lMtlC009t(25750) + CtrlPrex + CurEntId + Resources2.StringTable.lMtlC009t(25778) + CurEntId + Resources2.StringTable.lMtlC009t(25844));
            builder5.Append(Resources2.StringTable.lMtlC009t(25854));
            JS_Public.Append(FormObj.AutoPublicJs);
            JS_Public.Append(Resources2.StringTable.lMtlC009t(25874) + CurEntId + Resources2.StringTable.lMtlC009t(25906) + CurEntId + Resources2.StringTable.lMtlC009t(25914));
            StringBuilder builder6 = new StringBuilder();
            // builder6 is the config script; it is built here but placed at the front of
            // JS_InitForm only after everything else has been appended.
            builder6.Append(Resources2.StringTable.lMtlC009t(25922) + CtrlPrex + "" + CurEntId + Resources2.StringTable.lMtlC009t(25964));
            builder6.Append(Resources2.StringTable.lMtlC009t(25972));
            builder6.Append(Resources2.StringTable.lMtlC009t(26030) + CurEntId + Resources2.StringTable.lMtlC009t(26076));
            builder6.Append(Resources2.StringTable.lMtlC009t(26084));
            builder6.Append(Resources2.StringTable.lMtlC009t(26120) + CtrlPrex + CurEntId + Resources2.StringTable.lMtlC009t(26178));
            builder6.Append(Resources2.StringTable.lMtlC009t(26190) + CtrlPrex + CurEntId + Resources2.StringTable.lMtlC009t(26306));
            builder6.Append(Resources2.StringTable.lMtlC009t(26318) + CtrlPrex + CurEntId + Resources2.StringTable.lMtlC009t(26416));
            builder6.Append(Resources2.StringTable.lMtlC009t(26446) + CtrlPrex + CurEntId + Resources2.StringTable.lMtlC009t(26544));
            builder6.Append(Resources2.StringTable.lMtlC009t(26574) + CtrlPrex + CurEntId + Resources2.StringTable.lMtlC009t(26668));
            // The choice between the two fragments follows FormObj.NoInit.
            builder6.Append(Resources2.StringTable.lMtlC009t(26694) + (FormObj.NoInit ? Resources2.StringTable.lMtlC009t(26740) : Resources2.StringTable.lMtlC009t(26726)) + Resources2.StringTable.lMtlC009t(26752));
            builder6.Append(Resources2.StringTable.lMtlC009t(26760));
            // Only OperateType 2 embeds the key value in the config script; type 3 loads data but
            // adds no key here.
            if (OperateType == 2)
            {
                // JavaScriptStringEncode escapes quotes, backslashes and control characters so the
                // key value can sit inside a JavaScript string literal.
                string jsKeyFieldValue = System.Web.HttpUtility.JavaScriptStringEncode(MKeyFieldValue);
                builder6.Append(Resources2.StringTable.lMtlC009t(26838) + jsKeyFieldValue + Resources2.StringTable.lMtlC009t(26888));
                builder6.Append(Resources2.StringTable.lMtlC009t(26898) + jsKeyFieldValue + Resources2.StringTable.lMtlC009t(26948));
            }
            builder6.Append(Resources2.StringTable.lMtlC009t(26958) + OperateType + Resources2.StringTable.lMtlC009t(27000));
            // Per child entity, in entIdList order, this adds: a JS_Public fragment for entities
            // other than CurEntId, sheet and HTML blocks, a builder5 block, a drop-down block only
            // when that buffer is non-empty, and a config entry with the loaded JSON when there is
            // one.
            for (int i = 0; i < entIdList.Count; i++)
            {
                entId = entIdList[i];
                if (CurEntId != entId)
                {
                    JS_Public.Append(Resources2.StringTable.lMtlC009t(27008) + entId + Resources2.StringTable.lMtlC009t(27040) + CurEntId + Resources2.StringTable.lMtlC009t(27048));
                }
                builder4.Append(Resources2.StringTable.lMtlC009t(27056) + CtrlPrex + entId.ToString() + Resources2.StringTable.lMtlC009t(27084) + entId.ToString() + Resources2.StringTable.lMtlC009t(27190));
                builder4.Append(sheetDict[entId].ToString());
                builder4.Append(Resources2.StringTable.lMtlC009t(27200));
                builder3.Append(Resources2.StringTable.lMtlC009t(27222) + CtrlPrex + entId.ToString() + Resources2.StringTable.lMtlC009t(27250) + entId.ToString() + Resources2.StringTable.lMtlC009t(27348));
                builder3.Append(htmlDict[entId].ToString());
                builder3.Append(Resources2.StringTable.lMtlC009t(27360));
                builder5.Append(Resources2.StringTable.lMtlC009t(27382) + CtrlPrex + entId + Resources2.StringTable.lMtlC009t(27410) + entId + Resources2.StringTable.lMtlC009t(27476));
                builder5.Append(Resources2.StringTable.lMtlC009t(27486));
                if (dropDownDict[entId].Length > 0)
                {
                    builder.Append(Resources2.StringTable.lMtlC009t(27508) + CtrlPrex + entId.ToString() + Resources2.StringTable.lMtlC009t(27536) + entId.ToString() + Resources2.StringTable.lMtlC009t(27598));
                    builder.Append(dropDownDict[entId].ToString());
                    builder.Append(Resources2.StringTable.lMtlC009t(27608));
                }
                builder6.Append(Resources2.StringTable.lMtlC009t(27630) + entId + Resources2.StringTable.lMtlC009t(27650) + CtrlPrex + entId.ToString() + Resources2.StringTable.lMtlC009t(27744));
                if (dictionary3.ContainsKey(entId))
                {
                    builder6.Append(Resources2.StringTable.lMtlC009t(27788) + entId + Resources2.StringTable.lMtlC009t(27808) + dictionary3[entId].strJson.ToString() + Resources2.StringTable.lMtlC009t(27832));
                }
            }
            // Each buffer is now wrapped by inserting its opening at position 0 and appending its
            // close, which only works once all per-entity content is in place.
            builder4.Insert(0, Resources2.StringTable.lMtlC009t(27840) + CtrlPrex + CurEntId + Resources2.StringTable.lMtlC009t(27862) + CurEntId + Resources2.StringTable.lMtlC009t(27924));
            builder4.Append(Resources2.StringTable.lMtlC009t(27934));
            builder3.Insert(0, Resources2.StringTable.lMtlC009t(27954) + CtrlPrex + CurEntId + Resources2.StringTable.lMtlC009t(27976) + CurEntId + Resources2.StringTable.lMtlC009t(28030));
            builder3.Append(Resources2.StringTable.lMtlC009t(28040));
            builder.Insert(0, Resources2.StringTable.lMtlC009t(28060) + CtrlPrex + CurEntId + Resources2.StringTable.lMtlC009t(28086) + CurEntId + Resources2.StringTable.lMtlC009t(28148));
            builder.Append(Resources2.StringTable.lMtlC009t(28158));
            builder5.Insert(0, Resources2.StringTable.lMtlC009t(28178) + CtrlPrex + CurEntId + Resources2.StringTable.lMtlC009t(28200) + CurEntId + Resources2.StringTable.lMtlC009t(28266));
            builder5.Append(Resources2.StringTable.lMtlC009t(28276));
            // Inner layer around the fields. The drop-down, sheet, HTML and builder5 buffers are
            // appended after its close, and a second layer, inserted at position 0 later, encloses
            // everything.
            strFormHtml.Insert(0, Resources2.StringTable.lMtlC009t(28296) + CtrlPrex + CurEntId.ToString() + Resources2.StringTable.lMtlC009t(28348) + CurEntId + Resources2.StringTable.lMtlC009t(28390));
            strFormHtml.Append(Resources2.StringTable.lMtlC009t(28402));
            // The config script goes ahead of the trigger scripts and per-control init script
            // already in JS_InitForm; the power script, AutoInitJs and builder2 follow.
            JS_InitForm.Insert(0, builder6.ToString());
            JS_InitForm.Append(Ixmefen.ReportHelper.ReportCommonHelper.GetPowerJs(CurEntId, entIdList, CheckPower, CtrlPrex));
            strFormHtml.Append(builder.ToString());
            strFormHtml.Append(builder4.ToString());
            strFormHtml.Append(builder3.ToString());
            strFormHtml.Append(builder5.ToString());
            strFormHtml.Append(Resources2.StringTable.lMtlC009t(28422));
            strFormHtml.Insert(0, Resources2.StringTable.lMtlC009t(28648) + CtrlPrex + CurEntId.ToString() + Resources2.StringTable.lMtlC009t(28682) + CurEntId + Resources2.StringTable.lMtlC009t(28720));
            strFormHtml.Append(Resources2.StringTable.lMtlC009t(28732));
            JS_InitForm.Append(FormObj.AutoInitJs);
            JS_InitForm.Append(builder2.ToString());
            JS_InitForm.Append(Resources2.StringTable.lMtlC009t(28752) + CurEntId + Resources2.StringTable.lMtlC009t(28792) + CtrlPrex + Resources2.StringTable.lMtlC009t(28800));
            JS_Other.Append(FormObj.AutoOtherJS);
            DIY_JsCss.Append(FormObj.DIYJsCss);
            DIY_JsCss2.Append(FormObj.DIYJsCss2);
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetEntIdList(int CurEntId, ref Ixmefen.Common.Generic.List<Field> FormEntFieldViewList, ref Ixmefen.Common.Generic.List<int> EntId_NoList, ref Ixmefen.Common.Generic.List<int> EntId_List)
        {
            if (EntId_NoList == null)
            {
                EntId_NoList = new Ixmefen.Common.Generic.List<int>();
            }
            if (EntId_List == null)
            {
                EntId_List = new Ixmefen.Common.Generic.List<int>();
            }
            bool flag = false;
            int item = -1;
            for (int i = 0; i < FormEntFieldViewList.Count; i++)
            {
                // flag must be cleared for each field, because both branches reuse it for their
                // duplicate scan.
                flag = false;
                Field _field = FormEntFieldViewList[i];
                item = _field.EntId;
                if (item < 1)
                {
                    continue;
                }
                if (_field.HaveChildEntity)
                {
                    for (int j = EntId_List.Count - 1; j >= 0; j--)
                    {
                        if (EntId_List[j] == item)
                        {
                            flag = true;
                            break;
                        }
                    }
                    if (!flag)
                    {
                        EntId_List.Add(item);
                    }
                }
                else
                {
                    for (int j = EntId_NoList.Count - 1; j >= 0; j--)
                    {
                        if (EntId_NoList[j] == item)
                        {
                            flag = true;
                            break;
                        }
                    }
                    if (!flag)
                    {
                        EntId_NoList.Add(item);
                    }
                }
            }
            // If no plain id was found, CurEntId is added, so EntId_NoList is never empty on
            // return.
            if (EntId_NoList.Count < 1)
            {
                EntId_NoList.Add(CurEntId);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string CreateFormMergeJS(int EntId)
        {
            string str = "";
            return str;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetTriggerJson(int CurEntId, int temp_EntId, ref Form FormObj, ref string StrKey, ref StringBuilder JS_InitForm, string CtrlPrex)
        {
            string str2 = null;
            string str3 = null;
            string str4 = null;
            str2 = FormCommonHelper.GetSqlTrigger(temp_EntId, FormObj.InsertTrigger, ref StrKey);
            str3 = FormCommonHelper.GetSqlTrigger(temp_EntId, FormObj.UpdateTrigger, ref StrKey);
            str4 = FormCommonHelper.GetSqlTrigger(temp_EntId, FormObj.DeleteTrigger, ref StrKey);
            // Null, empty and whitespace-only results are all skipped.
            if ((str2 != null) && (str2.Trim() != ""))
            {
                JS_InitForm.Append(Resources2.StringTable.lMtlC009t(28862) + temp_EntId + Resources2.StringTable.lMtlC009t(28884) + str2 + Resources2.StringTable.lMtlC009t(28930));
            }
            if ((str3 != null) && (str3.Trim() != ""))
            {
                JS_InitForm.Append(Resources2.StringTable.lMtlC009t(28940) + temp_EntId + Resources2.StringTable.lMtlC009t(28962) + str3 + Resources2.StringTable.lMtlC009t(29008));
            }
            if ((str4 != null) && (str4.Trim() != ""))
            {
                JS_InitForm.Append(Resources2.StringTable.lMtlC009t(29018) + temp_EntId + Resources2.StringTable.lMtlC009t(29040) + str4 + Resources2.StringTable.lMtlC009t(29086));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetDefaultFormDataJson(int EntId, ref Ixmefen.Common.Generic.List<Field> FormEntFieldViewList, string MyConnectionString)
        {
            string ds = null;
            string mKeyFieldValue = "";
            string keyField = "";
            string unKnowUserName = "";
            Ixmefen.Common.Generic.Dictionary<string, FormCtrlValueClass> dictionary = null;
            Ixmefen.Common.Generic.List<FormDSourceListClass> dSourceList = null;
            DataSet dataSet = null;
            if ((EntId >= 0) && (FormEntFieldViewList != null) && (FormEntFieldViewList.Count >= 0))
            {
                dictionary = new Ixmefen.Common.Generic.Dictionary<string, FormCtrlValueClass>();
                dSourceList = null;
                mKeyFieldValue = "";
                keyField = "";
                unKnowUserName = "";
                FormBase<Field, Form>.Get_FormDSourceList(ref dSourceList, EntId, keyField, unKnowUserName, mKeyFieldValue);
                dataSet = null;
                dictionary = GetFormAllCtrlValue(ref dataSet, EntId, ref FormEntFieldViewList, ref dSourceList, false, false, false, Ixmefen.BLL.UtilsBLL.GetUserName_FromSession(), mKeyFieldValue, keyField, unKnowUserName, false, MyConnectionString);
                StringBuilder builder = new StringBuilder();
                builder.Append(Resources2.StringTable.lMtlC009t(29096));
                int num = 0;
                // Each entry carries DefaultText, DefaultValue and DrowDownHtml, each trimmed and
                // escaped through Json2.StringFormat.
                foreach (FormCtrlValueClass _value3 in dictionary.Values)
                {
                    builder.Append(@"""" + _value3.FieldName.Trim() + @""":{" + @"""FieldName"":""" + Ixmefen.Common.Json2.StringFormat(_value3.DefaultText.Trim(), typeof(string)) + @"""," + @"""DefaultValue"":""" + Ixmefen.Common.Json2.StringFormat(_value3.DefaultValue.Trim(), typeof(string)) + @"""," + @"""DrowDownHtml"":""" + Ixmefen.Common.Json2.StringFormat(_value3.DrowDownHtml.Trim(), typeof(string)) + @"""}");
                    // A comma follows every entry but the last: with three values, commas follow
                    // only the first and second; with none, only the opening fragment and the
                    // closing brace are written.
                    if (num < (dictionary.Keys.Count - 1))
                    {
                        builder.Append(",");
                    }
                    num++;
                }
                builder.Append(@"}");
                ds = builder.ToString();
            }
            return ds;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Ixmefen.Common.Generic.List<FormCtrlValueClass> GetDefaultFormData(int EntId, ref Ixmefen.Common.Generic.List<Field> FormEntFieldViewList, string MyConnectionString)
        {
            if (((EntId < 0) || (FormEntFieldViewList == null)) || (FormEntFieldViewList.Count < 0))
            {
                return null;
            }
            Ixmefen.Common.Generic.List<FormDSourceListClass> dSourceList = null;
            Ixmefen.Common.Generic.Dictionary<string, FormCtrlValueClass> dictionary = new Ixmefen.Common.Generic.Dictionary<string, FormCtrlValueClass>();
            string mKeyFieldValue = "";
            string keyField = "";
            string unKnowUserName = "";
            FormBase<Field, Form>.Get_FormDSourceList(ref dSourceList, EntId, keyField, unKnowUserName, mKeyFieldValue);
            DataSet dataSet = null;
            dictionary = GetFormAllCtrlValue(ref dataSet, EntId, ref FormEntFieldViewList, ref dSourceList, false, false, false, Ixmefen.BLL.UtilsBLL.GetUserName_FromSession(), mKeyFieldValue, keyField, unKnowUserName, false, MyConnectionString);
            Ixmefen.Common.Generic.List<FormCtrlValueClass> list2 = new Ixmefen.Common.Generic.List<FormCtrlValueClass>();
            foreach (FormCtrlValueClass _value2 in dictionary.Values)
            {
                list2.Add(_value2);
            }
            return list2;
        }
    }
}
