/*
 * Saves one submitted form payload to the entity's table, using the connection and transaction
 * held by the partial class, and calls itself again for child rows. SaveFormRecord first turns the
 * form's insert, update and delete trigger templates into parameterized SQL built from the field
 * definitions. It then runs any deletes listed in DeletedKeyVS and walks each submitted record,
 * binding its fields onto one reusable command per operation kind. For a top-level record it
 * commits after the record and its children. For workflow forms it then advances the flow step,
 * queues notification messages with moved attachments, writes logs and opens a fresh transaction.
 * Failures are appended to cachedConnectionString and reported by returning false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.BLL;
using System.Runtime.CompilerServices;

namespace Ixmefen.FormHelper
{
    using Utils = Ixmefen.Common.Utils;
    /// <summary>
    /// 提交数据表单
    /// </summary>
    public partial class SumbitForm
    {
        /// <summary>
        /// 提交表单内容(OptContent参数)
        /// </summary>
        /// <param name="MEnt_dataTable">表单数据集(表单内容序列化为Json格式）</param>
        private bool SaveFormRecord(Dictionary<string, Object> MEnt_dataTable, bool isMEntChild, string parentKeyValue)
        {

            // The session user id and name are read once. They are reused for the flow-step
            // permission checks, every operation log entry and the sender of outgoing messages.
            int userId = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();
            string userName = Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();

            // flowNode holds the current step's node definition and NextflowNode the target node
            // when a record is sent onward. Both are declared outside the record loop.
            // NextflowNode is only assigned when a record posts to a next node, and the message
            // code below picks NodeId -1 when it is null.
            Ixmefen.Model.WF_FlowNode flowNode = null;
            Ixmefen.Model.WF_FlowNode NextflowNode = null;
            Ixmefen.Model.FieldDefine fdef = null;

            //传入的预处理数据：
            Dictionary<string, Object> MEnt_FormEditor = (Dictionary<string, Object>)MEnt_dataTable["FormEditor"];
            // Each element of Ents is one submitted record. It is a dictionary holding an EntInfo
            // block (key text, data type, row state, message text) plus one entry per field name,
            // and optionally TbFormId and an attribute block with children.
            object[] ArrEnts = (object[])MEnt_FormEditor["Ents"];

            // The head comes from the client's EntProp block, but the physical table name is
            // always taken from the cached entity definition and overrides it.
            Ixmefen.Model.FormHead formHead = BuildFormHead((Dictionary<string, Object>)MEnt_dataTable["EntProp"]);
            Ixmefen.Model.Ixmefen_Entity_Run MEnt_Run = Ixmefen.BLL.Cache.GetEntity(formHead.EntId);
            formHead.TableName = MEnt_Run.DBTableName;
            // The field definitions are keyed by column name. Their IsDbField, DataTypeId,
            // CtrlTypeId and FieldMaxLength values drive both SQL generation and parameter binding
            // below.
            Ixmefen.Common.Generic.Dictionary<string, Ixmefen.Model.FieldDefine> MEnt_Fields = BuildFieldDefines((Dictionary<string, Object>)MEnt_dataTable["Fields"]);

            // lastMsgId is a shared field. It carries the entity id into the registration check,
            // into every placeholder replacement done by SQLReplaceAll, into the OptList entries
            // and into each log entry.
            lastMsgId = formHead.EntId;
            // A call counts as a child save only when the caller passes true and the child's own
            // head is not marked IsMEnt. A child head marked IsMEnt therefore runs as a top-level
            // record, with its own commits.
            isMEntChild = isMEntChild && !formHead.IsMEnt;
            if (isMEntChild)
            {
                // Child rows must name the column that links them to the parent key, because that
                // column is filled from parentKeyValue rather than from the submitted fields.
                if (Utils.StrIsNullOrEmpty(formHead.JoinKeyField))
                {
                    // Error text builds up in cachedConnectionString, one CRLF-terminated line per
                    // failure. The caller only learns of it through the false return value.
                    cachedConnectionString += "子对象未设置联接字段[JoinKeyField]。\r\n";
                    return false;
                }
                // JKeydtId is the data type used to bind the join key. Values below 1 fall back to
                // 2, the same default used for the key type a few lines below.
                if (formHead.JKeydtId < 1)
                {
                    formHead.JKeydtId = 2;
                }
            }

            SqlCommand appCmd = null;
            SqlCommand appUpdateCmd = null;
            SqlCommand appDeleteCmd = null;

            // optMethod is replaced by each record's RowState. The insert trigger is chosen for
            // any RowState other than 2 or 3.
            int optMethod = 1;//1添加记录,2更新记录 ,3删除记录
            // DeletedKeyVS carries key values of rows to remove before the submitted records are
            // processed, separated by '^'.
            string optSQL = formHead.DeletedKeyVS;
            string sqlByTrigger = "";
            if (isMEntChild)
            {
                // Clearing ChildCount on a child head prevents deeper nesting. Only top-level
                // heads with a positive ChildCount walk their children.
                formHead.ChildCount = 0;
            }

            // optResult is overwritten by each record's ErrMsg. It is echoed in the returned key
            // JSON after an insert, with 成功 used when it is empty.
            string optResult = "{\"keyValue\":\"Submit_Message\"}";
            string fieldName = "";
            string fieldStringValue = null;//字段值
            string textValue = null;
            string tmpKeyValue = null;//获取主键值
            // This starting type is only used for the DeletedKeyVS deletes. Each record then
            // replaces it with its own DataType value.
            int tmpDataTypeId = formHead.DataTypeId;
            if (tmpDataTypeId < 1)
            {
                tmpDataTypeId = 2;
            }
            // resultRows receives the affected-row count of updates and deletes. It is reset to -1
            // before each record executes.
            int resultRows = -1;//提交结果影响的行数。
            // The key and join key names are lower-cased once, so that submitted field names can
            // be compared case-insensitively in the loops below.
            string key = formHead.KeyField.ToLower();
            string keyJoinKeyField = formHead.JoinKeyField.ToLower();

            // Entities whose id is registered as system-maintained may only be changed by the
            // system manager. Anyone else is refused before any SQL is built or run.
            if (IsIdRegistered(lastMsgId) && !Ixmefen.BLL.GalroliaHelper.IsSystemMnger())
            {
                cachedConnectionString += "无权操作[" + formHead.TableName + "]不允许修改由系统管理员在实体设计中自动维护的主表，请跟系统管理员联系。\r\n";
                return false;
            }

            //提交表单:构造SQL>>>>>>>>>>
            StringBuilder SBInsertFields = new StringBuilder();
            StringBuilder SBInsertValues = new StringBuilder();
            StringBuilder SBUpdateSet = new StringBuilder();
            StringBuilder triggerClipIF = new StringBuilder();//触发器
            StringBuilder triggerClipELSE = new StringBuilder();//触发器

            // State 0 means a custom trigger exists without the {#[ZDSQL]#} placeholder, and it is
            // kept verbatim. State 1 means there is no trigger, so the generated SQL becomes the
            // whole trigger. State 2 means the generated SQL is spliced in at the placeholder. The
            // same encoding is used for the update trigger below.
            int adTriggerState = 0;//未知：0，不包含该语句：1，已包含：2
            if (!Utils.StrIsNullOrEmpty(formHead.InsertTrigger))
            {
                if (formHead.InsertTrigger.IndexOf("{#[ZDSQL]#}") > -1)
                {
                    adTriggerState = 2;
                }
            }
            else
            {
                adTriggerState = 1;
            }

            int auTriggerState = 0;//未知：0，不包含该语句：1，已包含：2
            if (!Utils.StrIsNullOrEmpty(formHead.UpdateTrigger))
            {
                if (formHead.UpdateTrigger.IndexOf("{#[ZDSQL]#}") > -1)
                {
                    auTriggerState = 2;
                }
            }
            else
            {
                auTriggerState = 1;
            }


            //生成触发器
            if (IsFlow || adTriggerState != 0 || auTriggerState != 0)
            {
                // Each database field adds a fragment ending in a comma to three parallel lists.
                // For fields Name and Age the lists become Name,Age, then @Name,@Age, and then
                // Name=@Name,Age=@Age, each with a trailing comma left for later code to trim or
                // extend.
                foreach (string fdKey in MEnt_Fields.Keys)
                {
                    if (MEnt_Fields[fdKey].IsDbField)//不是数据库字段不写入
                    {
                        fieldName = fdKey.Trim();
                        // The join key column is skipped here and appended once after the loop. It
                        // therefore always lands last in the lists and is never doubled, whatever
                        // the field definitions contain.
                        if (isMEntChild && fieldName.ToLower() == keyJoinKeyField)
                        {
                            continue;
                        }
                        SBInsertFields.Append("" + fieldName + ",");
                        SBInsertValues.Append("@" + fieldName + ",");
                        SBUpdateSet.Append("" + fieldName + "=@" + fieldName + ",");
                    }
                }
                // The join key takes a plain @-prefixed parameter named exactly like JoinKeyField.
                // This matches the parameter bound later from parentKeyValue for each child
                // record.
                if (isMEntChild && !Utils.StrIsNullOrEmpty(formHead.JoinKeyField))//处理联接字段
                {
                    SBInsertFields.Append("" + formHead.JoinKeyField + ",");
                    SBInsertValues.Append("@" + formHead.JoinKeyField + ",");
                    SBUpdateSet.Append("" + formHead.JoinKeyField + "=@" + formHead.JoinKeyField + ",");
                }

                // Without workflow, the trailing comma is removed from both lists. For Name and
                // Age this gives: BEGIN INSERT INTO T(Name,Age)VALUES(@Name,@Age);END. With
                // workflow the comma is kept, and the five flow columns and their @pFlow
                // parameters are appended after it instead.
                if (adTriggerState != 0)
                {
                    StringBuilder insertSQL = new StringBuilder();
                    insertSQL.Append(" BEGIN INSERT INTO " + formHead.TableName.Trim() + "(" + SBInsertFields.ToString().Trim());
                    if (IsFlow && !isMEntChild)
                    {
                        insertSQL.Append("FlowPrcsName,FlowFeedback,FlowRunId,FlowId,FlowPrcsId) VALUES(");
                        insertSQL.Append(SBInsertValues.ToString().Trim());
                        insertSQL.Append("@pFlowPrcsName,@pFlowFeedback,@pFlowRunId,@pFlowId,@pFlowPrcsId); ");
                    }
                    else
                    {
                        // After Trim, the last character of the builder is the trailing comma of
                        // the field list, so Remove drops exactly that comma. The same holds for
                        // the values list two lines below.
                        insertSQL.Remove(insertSQL.Length - 1, 1);
                        insertSQL.Append(")VALUES(" + SBInsertValues.ToString());
                        insertSQL.Remove(insertSQL.Length - 1, 1);
                        insertSQL.Append(");");
                    }
                    insertSQL.Append("END");
                    // State 2 splices the generated BEGIN…END block into the custom trigger at the
                    // placeholder. State 1 makes the block the whole insert trigger.
                    if (adTriggerState == 2)
                    {
                        formHead.InsertTrigger = formHead.InsertTrigger.Replace("{#[ZDSQL]#}", insertSQL.ToString());
                    }
                    else
                    {
                        formHead.InsertTrigger = insertSQL.ToString();
                    }
                }
                // For workflow top-level forms, a further INSERT statement carrying the flow
                // columns is appended to the insert trigger text, provided that text is not null.
                if (IsFlow && !isMEntChild)
                {
                    triggerClipIF.Append(" INSERT INTO " + formHead.TableName.Trim() + "(");
                    triggerClipIF.Append(SBInsertFields.ToString());
                    triggerClipIF.Append("FlowPrcsName,FlowFeedback,FlowRunId,FlowId,FlowPrcsId)VALUES(");
                    triggerClipIF.Append(SBInsertValues.ToString());
                    triggerClipIF.Append("@pFlowPrcsName,@pFlowFeedback,@pFlowRunId,@pFlowId,@pFlowPrcsId)");
                    if (formHead.InsertTrigger != null)
                    {
                        formHead.InsertTrigger = formHead.InsertTrigger + triggerClipIF.ToString();
                    }
                }

                // The update keys on a parameter named p plus the key field, for example UPDATE T
                // SET Name=@Name,Age=@Age WHERE Id=@pId. The per-record key binding below uses the
                // same p-prefixed name built from the lower-cased key.
                if (auTriggerState != 0)
                {
                    string triggerSQL = "UPDATE " + formHead.TableName + " SET " + SBUpdateSet.ToString().Trim();
                    // In workflow mode the trailing comma of the SET list is followed by the two
                    // flow columns, so no trimming is needed. Otherwise Substring drops the last
                    // character, which is that comma.
                    if (IsFlow && !isMEntChild)
                    {
                        triggerSQL += "FlowPrcsName=@pFlowPrcsName,FlowFeedback=@pFlowFeedback";
                    }
                    else
                    {
                        triggerSQL = triggerSQL.Substring(0, triggerSQL.Length - 1);
                    }
                    triggerSQL = triggerSQL + " WHERE " + formHead.KeyField + "=@p" + formHead.KeyField + "";
                    if (auTriggerState == 2)
                    {
                        formHead.UpdateTrigger = formHead.UpdateTrigger.Replace("{#[ZDSQL]#}", triggerSQL);
                    }
                    else
                    {
                        formHead.UpdateTrigger = triggerSQL;
                    }
                }

                // For workflow top-level forms, a further UPDATE statement that also sets the flow
                // name and feedback is appended to the update trigger, provided it is not null.
                if (IsFlow && !isMEntChild)
                {
                    triggerClipELSE.Append(" UPDATE " + formHead.TableName + " SET ");
                    triggerClipELSE.Append(SBUpdateSet.ToString());
                    triggerClipELSE.Append("FlowPrcsName=@pFlowPrcsName,FlowFeedback=@pFlowFeedback");
                    triggerClipELSE.Append(" WHERE " + formHead.KeyField + "=@p" + formHead.KeyField + "");
                    if (formHead.UpdateTrigger != null)
                    {
                        formHead.UpdateTrigger = formHead.UpdateTrigger + triggerClipELSE.ToString();
                    }
                }
            }


            // The default delete uses the same @p-prefixed key parameter as the update. It becomes
            // the whole trigger when none exists and is spliced in at the placeholder otherwise. A
            // custom delete trigger without the placeholder is kept unchanged.
            string tdTriggerSQL = "DELETE FROM " + formHead.TableName + " WHERE " + formHead.KeyField + "=@p" + formHead.KeyField + "";
            // For workflow top-level forms, the same DELETE text is appended a second time to the
            // statement.
            if (IsFlow && !isMEntChild)
            {
                tdTriggerSQL = tdTriggerSQL + " DELETE FROM " + formHead.TableName + " WHERE " + formHead.KeyField + "=@p" + formHead.KeyField + "";
            }
            if (!Utils.StrIsNullOrEmpty(formHead.DeleteTrigger))
            {
                if (formHead.DeleteTrigger.IndexOf("{#[ZDSQL]#}") > -1)
                {
                    formHead.DeleteTrigger = formHead.DeleteTrigger.Replace("{#[ZDSQL]#}", tdTriggerSQL);
                }
            }
            else
            {
                formHead.DeleteTrigger = tdTriggerSQL;
            }

            string sDeleteSQL = null;

            // Deletes listed in DeletedKeyVS run before any submitted record is inserted or
            // updated, in the same transaction that the caller supplied.
            if (Utils.StrIsNullOrEmpty(optSQL) == false)
            {
                // For example 12^^15 splits into 12, an empty entry and 15. The empty entry is
                // skipped after Trim, so two deletes run and share one command.
                string[] arrOtherSQL = optSQL.Split('^');
                string otherValue = null;
                for (int i = 0; i < arrOtherSQL.Length; i++)
                {
                    otherValue = arrOtherSQL[i].Trim();
                    if (Utils.StrIsNullOrEmpty(otherValue) == false)
                    {
                        // The delete command and its single p-prefixed key parameter are created
                        // on first use and then reused. Later rows, including record deletes in
                        // the main loop, only rebind the value.
                        if (appDeleteCmd == null)
                        {
                            appDeleteCmd = new SqlCommand();
                            appDeleteCmd.Connection = sqlConnection;
                            appDeleteCmd.Transaction = sqlTransaction;
                            appDeleteCmd.CommandType = CommandType.Text;
                            AddTypedParameter(ref appDeleteCmd, "p" + key, tmpDataTypeId);
                        }

                        // The key value is passed through RemoveUnSafeOfSqlValue before it is
                        // bound, because it is also substituted into the SQL text below.
                        otherValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(otherValue);
                        BindCommandParameter(ref appDeleteCmd, "p" + key, ref otherValue, otherValue, tmpDataTypeId, 1);


                        // The entity and key-field placeholders are replaced only once and the
                        // result is cached in sDeleteSQL. Only the key-value substitution differs
                        // from row to row.
                        if (sDeleteSQL == null)
                        {
                            sDeleteSQL = Ixmefen.BLL.GalroliaHelper.SQLReplaceAll(formHead.DeleteTrigger, lastMsgId, formHead.KeyField, null, null);
                        }
                        sqlByTrigger = sDeleteSQL;

                        // A child row fills the parent slot from the head's MKeyValue. A top-level
                        // row uses its own key value for both the key and the parent slot.
                        if (isMEntChild)
                        {
                            sqlByTrigger = Ixmefen.BLL.GalroliaHelper.SQLReplace_KeyMsg(sqlByTrigger, null, otherValue, formHead.MKeyValue);
                        }
                        else
                        {
                            sqlByTrigger = Ixmefen.BLL.GalroliaHelper.SQLReplace_KeyMsg(sqlByTrigger, null, otherValue, otherValue);
                        }

                        appDeleteCmd.CommandText = sqlByTrigger;
                        appDeleteCmd.ExecuteNonQuery();

                        // Each delete is logged inside the same transaction with operation type 3,
                        // the executed SQL and a readable key=value description.
                        Ixmefen.BLL.Ixmefen_SystemOperateLog.AddOperateLog(ref sqlConnection, ref sqlTransaction, userId, userName, lastMsgId, 3, sqlByTrigger, formHead.TableName, true, "Delete DbRecord Where " + formHead.KeyField + "=" + otherValue);
                    }
                }
                // A top-level save commits the deletes on their own and begins a new transaction.
                // The cached delete command is moved onto the new transaction so that its later
                // executions run inside it.
                if (isMEntChild == false)
                {
                    sqlTransaction.Commit();
                    sqlTransaction = sqlConnection.BeginTransaction();
                    if (appDeleteCmd != null)
                    {
                        appDeleteCmd.Transaction = sqlTransaction;
                    }
                }
            }

            // OptYesNo is true only for the record that created the command in use. It selects
            // AssignSqlParameter, which adds parameters with a maximum length, over
            // BindCommandParameter, which refills the parameters already added.
            bool OptYesNo = false;//是否进行了操作

            //按记录提交结构：
            Ixmefen.Model.TextId2 textId2 = null;
            object[] optListArray = ArrEnts;

            // Each submitted record is processed in order: choose its SQL, validate flow state,
            // bind parameters, execute, save its children, then commit and run the follow-up work
            // for top-level records.
            for (int i = 0; i < optListArray.Length; i++)
            {
                Object oEntTmp = optListArray[i];
                Dictionary<string, Object> MEnt = (Dictionary<string, Object>)oEntTmp;
                Dictionary<string, Object> ftable = (Dictionary<string, Object>)MEnt["EntInfo"];
                // Text is the record's existing key value. It is sanitized here because
                // SQLReplaceAll also substitutes it into the trigger SQL.
                textValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(ftable["Text"].ToString().Trim());
                optResult = ftable["ErrMsg"].ToString().Trim();

                tmpKeyValue = textValue;

                // A top-level record uses its own key as the parent key for placeholder
                // replacement. A child keeps the parentKeyValue its caller passed in.
                if (!isMEntChild)
                {
                    parentKeyValue = textValue;
                }
                tmpDataTypeId = Ixmefen.Common.TypeConverter.StrToInt(ftable["DataType"].ToString().Trim());
                optMethod = Ixmefen.Common.TypeConverter.StrToInt(ftable["RowState"].ToString().Trim());

                // The trigger template is chosen from RowState: 3 delete, 2 update, anything else
                // insert. Its placeholders are filled with the entity id, key field, key value and
                // parent key.
                if (optMethod == 3)
                {
                    sqlByTrigger = Ixmefen.BLL.GalroliaHelper.SQLReplaceAll(formHead.DeleteTrigger, lastMsgId, formHead.KeyField, tmpKeyValue, parentKeyValue);
                }
                else if (optMethod == 2)
                {
                    sqlByTrigger = Ixmefen.BLL.GalroliaHelper.SQLReplaceAll(formHead.UpdateTrigger, lastMsgId, formHead.KeyField, tmpKeyValue, parentKeyValue);
                }
                else
                {
                    sqlByTrigger = Ixmefen.BLL.GalroliaHelper.SQLReplaceAll(formHead.InsertTrigger, lastMsgId, formHead.KeyField, tmpKeyValue, parentKeyValue);
                    // An insert starts with no key. textValue and tmpKeyValue are cleared, so the
                    // key can only come from a submitted key field or from the value the insert
                    // statement returns.
                    textValue = null;
                    tmpKeyValue = null;
                }



                // Flow validation and flow SQL only apply to top-level records. Children run under
                // the parent's flow state.
                if (isMEntChild == false)
                {
                    // A table bound to a workflow, either by flag or by a positive FlowId, can
                    // only be maintained through a flow submission whose record carries TbFormId.
                    // Any other submission is rejected.
                    if (MEnt_Run.IsFlow || MEnt_Run.FlowId > 0)//如果是流程表,去客户端传来的 tbfromId 数据
                    {
                        if (!IsFlow || !MEnt.ContainsKey("TbFormId"))
                        {
                            cachedConnectionString += "流程表进行维护时此参数必须。\r\n";
                            return false;
                        }
                    }

                    //1.取流程字段
                    if (IsFlow && MEnt.ContainsKey("TbFormId"))
                    {
                        // flowObj is a shared field describing the step being handled. It is
                        // rebuilt from TbFormId for every top-level flow record and must carry a
                        // FlowId of at least 1.
                        flowObj = BuildFlowRunPrcs((Dictionary<string, Object>)MEnt["TbFormId"]);

                        if (flowObj.FlowId < 1)
                        {
                            cachedConnectionString += "Flow参数[TbFormId]必须输入。\r\n";
                            return false;
                        }
                        flowNode = Ixmefen.BLL.Cache.GetFlowNode(flowObj.FlowId, flowObj.NodeId);

                        // Sending onward appends three pieces to the record's statement, in order,
                        // separated by newlines. These are the current node's archive SQL when it
                        // can archive, the current node's after-send trigger, and the next node's
                        // before trigger.
                        if (flowObj.IsPostNext && flowObj.NextNodeId > 0)
                        {
                            if (flowNode.CanPigeonhole && !Utils.StrIsNullOrEmpty(flowNode.PigeonholedSQL))//先辍入归档SQL
                            {
                                sqlByTrigger = sqlByTrigger + "\n" + Ixmefen.BLL.GalroliaHelper.SQLReplaceAll(flowNode.PigeonholedSQL, lastMsgId, formHead.KeyField, tmpKeyValue, parentKeyValue);
                            }
                            if (!Utils.StrIsNullOrEmpty(flowNode.TriggerAfter))//辍入当前节点发送后触发 
                            {
                                sqlByTrigger = sqlByTrigger + "\n" + Ixmefen.BLL.GalroliaHelper.SQLReplaceAll(GetFlowNodeSqlTrigger(flowObj.NextNodeId, flowNode.TriggerAfter), lastMsgId, formHead.KeyField, tmpKeyValue, parentKeyValue);
                            }

                            // The next node is looked up in the cache. If it is unknown, the save
                            // stops before anything for this record runs, since no new step could
                            // be created.
                            NextflowNode = Ixmefen.BLL.Cache.GetFlowNode(flowObj.FlowId, flowObj.NextNodeId);
                            if (NextflowNode != null)//辍入下步节点前置触发 
                            {
                                if (!Utils.StrIsNullOrEmpty(NextflowNode.TriggerBefore))
                                {
                                    sqlByTrigger = sqlByTrigger + "\n" + Ixmefen.BLL.GalroliaHelper.SQLReplaceAll(GetFlowNodeSqlTrigger(flowObj.NodeId, NextflowNode.TriggerBefore), lastMsgId, formHead.KeyField, tmpKeyValue, parentKeyValue);
                                }
                            }
                            else
                            {
                                cachedConnectionString += "要求提交下一节点流程节点Id无效。\r\n";
                                return false;
                            }
                        }
                        else
                        {
                            // Submitting without moving on marks NextNodeId as -1, the same marker
                            // used when no next node is chosen.
                            flowObj.NextNodeId = -1;
                        }

                        // The stored run step is checked before anything is written. Flags 3 and 4
                        // reject a step already handled. An assigned UserId must match the session
                        // user, and an unassigned step must have the session user as MainUserId. A
                        // missing step fails the save.
                        flowRunPrcsObj = Ixmefen.BLL.WF_FlowRunPrcs.GetModel(flowObj.PrcsId, flowObj.RunId, MyConnectionString);
                        if (flowRunPrcsObj != null)
                        {
                            if (flowRunPrcsObj.PrcsFlag == 3 || flowRunPrcsObj.PrcsFlag == 4)
                            {
                                cachedConnectionString += "办理步骤已完成办理，不可重复办理。\r\n";
                                return false;
                            }
                            if (flowRunPrcsObj.UserId > 0)
                            {
                                if (flowRunPrcsObj.UserId != userId)
                                {
                                    cachedConnectionString += "没有权限办理此工作或已移交给其他经办人办理。\r\n";
                                    return false;
                                }
                            }
                            else
                            {
                                if (flowRunPrcsObj.MainUserId != userId)
                                {
                                    cachedConnectionString += "没有权限办理此工作(本岗位)。\r\n";
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            cachedConnectionString += "数据库中没有当前流程办理事项。\r\n";
                            return false;
                        }
                    }
                    else
                    {
                        // Clearing flowObj stops the later flow updates and messages from using
                        // data left by an earlier record.
                        flowObj = null;
                    }
                }


                // OptYesNo is reset for every record. textId2 then records the record in OptList
                // with its key text, the entity id and the operation. Its Text may be filled in
                // after an insert returns a key.
                OptYesNo = false;
                textId2 = new Ixmefen.Model.TextId2(textValue, lastMsgId, optMethod);
                OptList.Add(textId2);


                if (optMethod == 1)//添加记录'>>>
                {
                    // The insert command is built at most once per call. The first insert adds the
                    // parameters, and later inserts refill them by name.
                    if (appCmd == null)
                    {
                        appCmd = new SqlCommand();
                        appCmd.Connection = sqlConnection;
                        appCmd.Transaction = sqlTransaction;
                        appCmd.CommandType = CommandType.Text;
                        OptYesNo = true;
                    }

                    IEnumerator fmKeys = MEnt_Fields.Keys.GetEnumerator();
                    while (fmKeys.MoveNext())//读取字段
                    {
                        string sqKey = (string)fmKeys.Current;
                        fieldName = sqKey.Trim();
                        fdef = MEnt_Fields[sqKey];

                        if (fdef.IsDbField == false)//不是数据库字段不写入
                        {
                            continue;
                        }

                        // Missing or null field values are handed to the binders as an empty
                        // string.
                        if (MEnt.ContainsKey(fieldName) && MEnt[fieldName] != null)
                        {
                            fieldStringValue = MEnt[fieldName].ToString();
                        }
                        else
                        {
                            fieldStringValue = "";
                        }

                        string sfname = fieldName.ToLower();

                        // The join key of a child is never taken from the submitted fields. It is
                        // bound from parentKeyValue further below.
                        if (isMEntChild && sfname == keyJoinKeyField)
                        {
                            continue;//为主表子对象不需理会 keyJoinKeyField;
                        }

                        // When the record submits the key column itself, that value becomes the
                        // key used for children, messages and flow state.
                        if (sfname == key)
                        {
                            tmpKeyValue = fieldStringValue;
                        }

                        // textValue is passed by reference to both binders, so its value after
                        // binding is whatever they leave in it. The same applies to every binder
                        // call in this method.
                        if (OptYesNo)//预处理方式
                        {
                            AssignSqlParameter(ref appCmd, fieldName, ref textValue, fieldStringValue, fdef.DataTypeId, fdef.CtrlTypeId, fdef.FieldMaxLength);
                        }
                        else
                        {
                            BindCommandParameter(ref appCmd, fieldName, ref textValue, fieldStringValue, fdef.DataTypeId, fdef.CtrlTypeId);
                        }
                    }
                    //处理流程字段
                    if (IsFlow && !isMEntChild)
                    {
                        // Flow parameters are added only if they are absent. A field definition
                        // that already declared one of these names therefore keeps its own
                        // parameter and length.
                        if (OptYesNo)//预处理方式
                        {
                            if (appCmd.Parameters.Contains("pFlowPrcsName") == false)
                            {
                                AssignSqlParameter(ref appCmd, "pFlowPrcsName", ref textValue, flowObj.PrcsName, 2, 1, 50);
                            }
                            if (appCmd.Parameters.Contains("pFlowUserName") == false)
                            {
                                AssignSqlParameter(ref appCmd, "pFlowUserName", ref textValue, flowObj.UserName, 2, 1, 50);
                            }
                            if (appCmd.Parameters.Contains("pFlowNextPrcsName") == false)
                            {
                                // The next-step text is 全部流程结束！ only when the record is sent
                                // onward and NextPrcsId is -1. Otherwise it is 已发送至新步骤!. The
                                // post-next text depends only on IsPostNext.
                                AssignSqlParameter(ref appCmd, "pFlowNextPrcsName", ref textValue, flowObj.IsPostNext && flowObj.NextPrcsId == -1 ? "全部流程结束！" : "已发送至新步骤!", 4, 1, 20);
                            }
                            if (appCmd.Parameters.Contains("pFlowPostNext") == false)
                            {
                                AssignSqlParameter(ref appCmd, "pFlowPostNext", ref textValue, flowObj.IsPostNext ? "下一步骤" : "本岗位", 4, 1, 20);
                            }
                            if (appCmd.Parameters.Contains("pFlowNextManName") == false)
                            {
                                AssignSqlParameter(ref appCmd, "pFlowNextManName", ref textValue, flowObj.UserName, 2, 1, 500);
                            }

                            if (appCmd.Parameters.Contains("pFlowFeedback") == false)
                            {
                                AssignSqlParameter(ref appCmd, "pFlowFeedback", ref textValue, flowObj.Feedback, 2, 1, 5000);
                            }

                            if (appCmd.Parameters.Contains("pFlowRunId") == false)
                            {
                                AssignSqlParameter(ref appCmd, "pFlowRunId", ref textValue, flowObj.RunId.ToString(), 1, 1, 20);
                            }
                            if (appCmd.Parameters.Contains("pFlowId") == false)
                            {
                                AssignSqlParameter(ref appCmd, "pFlowId", ref textValue, flowObj.FlowId.ToString(), 1, 1, 20);
                            }
                            if (appCmd.Parameters.Contains("pFlowPrcsId") == false)
                            {
                                AssignSqlParameter(ref appCmd, "pFlowPrcsId", ref textValue, flowObj.PrcsId.ToString(), 1, 1, 20);
                            }
                        }
                        else
                        {
                            // Later inserts rebind all nine flow parameters by name with the
                            // current flowObj values.
                            BindCommandParameter(ref appCmd, "pFlowPrcsName", ref textValue, flowObj.PrcsName, 2, 1);
                            BindCommandParameter(ref appCmd, "pFlowUserName", ref textValue, flowObj.UserName, 2, 1);
                            BindCommandParameter(ref appCmd, "pFlowNextPrcsName", ref textValue, flowObj.IsPostNext && flowObj.NextPrcsId == -1 ? "全部流程结束！" : "已发送至新步骤!", 4, 1);
                            BindCommandParameter(ref appCmd, "pFlowPostNext", ref textValue, flowObj.IsPostNext ? "下一步骤" : "本岗位", 4, 1);
                            BindCommandParameter(ref appCmd, "pFlowNextManName", ref textValue, flowObj.UserName, 2, 1);
                            BindCommandParameter(ref appCmd, "pFlowFeedback", ref textValue, flowObj.Feedback, 2, 1);
                            BindCommandParameter(ref appCmd, "pFlowRunId", ref textValue, flowObj.RunId.ToString(), 1, 1);
                            BindCommandParameter(ref appCmd, "pFlowId", ref textValue, flowObj.FlowId.ToString(), 1, 1);
                            BindCommandParameter(ref appCmd, "pFlowPrcsId", ref textValue, flowObj.PrcsId.ToString(), 1, 1);
                        }
                    }

                    // A child's join key is bound from the parent's key with the JKeydtId type and
                    // a length of 200. Whatever the child submitted for that column is ignored.
                    if (isMEntChild && !Utils.StrIsNullOrEmpty(formHead.JoinKeyField))//处理联接字段
                    {
                        if (OptYesNo)//预处理方式
                        {
                            AssignSqlParameter(ref appCmd, formHead.JoinKeyField, ref textValue, parentKeyValue, formHead.JKeydtId, 1, 200);
                        }
                        else
                        {
                            BindCommandParameter(ref appCmd, formHead.JoinKeyField, ref textValue, parentKeyValue, formHead.JKeydtId, 1);
                        }
                    }

                    //<<<<<<<<<<添加记录                        
                }
                else if (optMethod == 2)//更新记录>>>>>>>>>>
                {
                    // The update command's p-prefixed key parameter is bound from the record's
                    // original Text value. The WHERE clause of the update trigger matches on it.
                    if (appUpdateCmd == null)
                    {
                        appUpdateCmd = new SqlCommand();
                        appUpdateCmd.Connection = sqlConnection;
                        appUpdateCmd.Transaction = sqlTransaction;
                        appUpdateCmd.CommandType = CommandType.Text;
                        AssignSqlParameter(ref appUpdateCmd, "p" + key, ref textValue, textValue, tmpDataTypeId, 1, 200);
                        OptYesNo = true;
                    }
                    else
                    {
                        BindCommandParameter(ref appUpdateCmd, "p" + key, ref textValue, textValue, tmpDataTypeId, 1);
                    }
                    // Fields are bound exactly as for inserts. Non-database fields and a child's
                    // join key are skipped, and a submitted key column updates tmpKeyValue.
                    IEnumerator fmKeys = MEnt_Fields.Keys.GetEnumerator();
                    while (fmKeys.MoveNext())//读取字段
                    {
                        string sqKey = (string)fmKeys.Current;
                        fieldName = sqKey.Trim();
                        fdef = MEnt_Fields[sqKey];

                        if (fdef.IsDbField == false)//不是数据库字段不写入
                        {
                            continue;
                        }

                        if (MEnt.ContainsKey(fieldName) && MEnt[fieldName] != null)
                        {
                            fieldStringValue = MEnt[fieldName].ToString();
                        }
                        else
                        {
                            fieldStringValue = "";
                        }

                        string sfname = fieldName.ToLower();

                        if (isMEntChild && sfname == keyJoinKeyField)
                        {
                            continue;//为主表子对象不需理会 keyJoinKeyField;
                        }

                        if (sfname == key)
                        {
                            tmpKeyValue = fieldStringValue;
                        }

                        if (OptYesNo)//预处理方式
                        {
                            AssignSqlParameter(ref appUpdateCmd, fieldName, ref textValue, fieldStringValue, fdef.DataTypeId, fdef.CtrlTypeId, fdef.FieldMaxLength);
                        }
                        else
                        {
                            BindCommandParameter(ref appUpdateCmd, fieldName, ref textValue, fieldStringValue, fdef.DataTypeId, fdef.CtrlTypeId);
                        }
                    }
                    //处理流程字段
                    if (IsFlow && !isMEntChild)
                    {                           
                        // Update statements get the same nine flow parameters, added on first use
                        // and rebound afterwards.
                        if (OptYesNo)//预处理方式
                        {
                            if (appUpdateCmd.Parameters.Contains("pFlowPrcsName") == false)
                            {
                                AssignSqlParameter(ref appUpdateCmd, "pFlowPrcsName", ref textValue, flowObj.PrcsName, 2, 1, 50);
                            }
                            if (appUpdateCmd.Parameters.Contains("pFlowUserName") == false)
                            {
                                AssignSqlParameter(ref appUpdateCmd, "pFlowUserName", ref textValue, flowObj.UserName, 2, 1, 50);
                            }
                            if (appUpdateCmd.Parameters.Contains("pFlowPostNext") == false)
                            {
                                AssignSqlParameter(ref appUpdateCmd, "pFlowPostNext", ref textValue, flowObj.NextPrcsId == -1 ? "全部流程结束！" : "已发送至新步骤!", 4, 1, 20);
                            }
                            if (appUpdateCmd.Parameters.Contains("pFlowNextPrcsName") == false)
                            {
                                AssignSqlParameter(ref appUpdateCmd, "pFlowNextPrcsName", ref textValue, "发送步骤", 4, 1, 20);
                            }
                            if (appUpdateCmd.Parameters.Contains("pFlowNextManName") == false)
                            {
                                AssignSqlParameter(ref appUpdateCmd, "pFlowNextManName", ref textValue, flowObj.UserName, 2, 1, 500);
                            }
                            if (appUpdateCmd.Parameters.Contains("pFlowFeedback") == false)
                            {
                                AssignSqlParameter(ref appUpdateCmd, "pFlowFeedback", ref textValue, flowObj.Feedback, 2, 1, 5000);
                            }
                            if (appUpdateCmd.Parameters.Contains("pFlowRunId") == false)
                            {
                                AssignSqlParameter(ref appUpdateCmd, "pFlowRunId", ref textValue, flowObj.RunId.ToString(), 1, 1, 20);
                            }
                            if (appUpdateCmd.Parameters.Contains("pFlowId") == false)
                            {
                                AssignSqlParameter(ref appUpdateCmd, "pFlowId", ref textValue, flowObj.FlowId.ToString(), 1, 1, 20);
                            }
                            if (appUpdateCmd.Parameters.Contains("pFlowPrcsId") == false)
                            {
                                AssignSqlParameter(ref appUpdateCmd, "pFlowPrcsId", ref textValue, flowObj.PrcsId.ToString(), 1, 1, 20);
                            }
                        }
                        else
                        {
                            BindCommandParameter(ref appUpdateCmd, "pFlowPrcsName", ref textValue, flowObj.PrcsName, 2, 1);
                            BindCommandParameter(ref appUpdateCmd, "pFlowUserName", ref textValue, flowObj.UserName, 2, 1);
                            BindCommandParameter(ref appUpdateCmd, "pFlowPostNext", ref textValue, flowObj.NextPrcsId == -1 ? "全部流程结束！" : "已发送至新步骤!", 4, 1);
                            BindCommandParameter(ref appUpdateCmd, "pFlowNextPrcsName", ref textValue, "发送步骤", 4, 1);
                            BindCommandParameter(ref appUpdateCmd, "pFlowNextManName", ref textValue, flowObj.UserName, 2, 1);
                            BindCommandParameter(ref appUpdateCmd, "pFlowFeedback", ref textValue, flowObj.Feedback, 2, 1);
                            BindCommandParameter(ref appUpdateCmd, "pFlowRunId", ref textValue, flowObj.RunId.ToString(), 1, 1);
                            BindCommandParameter(ref appUpdateCmd, "pFlowId", ref textValue, flowObj.FlowId.ToString(), 1, 1);
                            BindCommandParameter(ref appUpdateCmd, "pFlowPrcsId", ref textValue, flowObj.PrcsId.ToString(), 1, 1);
                        }
                    }

                    if (isMEntChild && !Utils.StrIsNullOrEmpty(formHead.JoinKeyField))//处理联接字段
                    {
                        if (OptYesNo)//预处理方式
                        {
                            AssignSqlParameter(ref appUpdateCmd, formHead.JoinKeyField, ref textValue, parentKeyValue, formHead.JKeydtId, 1, 200);
                        }
                        else
                        {
                            BindCommandParameter(ref appUpdateCmd, formHead.JoinKeyField, ref textValue, parentKeyValue, formHead.JKeydtId, 1);
                        }
                    }

                    //<<<<<<<<<<更新记录
                }
                else if (optMethod == 3)//删除记录>>>>>>>>>>
                {

                    // When DeletedKeyVS already created the delete command, record deletes reuse
                    // it and only rebind the key, so its parameter keeps the type and length set
                    // there.
                    if (appDeleteCmd == null)
                    {
                        appDeleteCmd = new SqlCommand();
                        appDeleteCmd.Connection = sqlConnection;
                        appDeleteCmd.Transaction = sqlTransaction;
                        appDeleteCmd.CommandType = CommandType.Text;
                        AssignSqlParameter(ref appDeleteCmd, "p" + key, ref textValue, textValue, tmpDataTypeId, 1, 200);
                        OptYesNo = true;
                    }
                    else
                    {
                        BindCommandParameter(ref appDeleteCmd, "p" + key, ref textValue, textValue, tmpDataTypeId, 1);
                    }

                    //<<<<<<<<<<删除记录
                }

                resultRows = -1;
                try
                {
                    if (optMethod == 1)
                    {
                        appCmd.CommandText = sqlByTrigger;
                        // The insert runs with ExecuteScalar, so a statement ending in a SELECT
                        // supplies the key when no key field was submitted. For example, a
                        // returned 42 with no submitted key sets the key to 42, stores it in
                        // textId2 and adds a JSON entry with 42 in ErrMsg.
                        object commResult = appCmd.ExecuteScalar();
                        if (commResult != null)
                        {
                            string keyFieldValue = commResult.ToString();
                            if (!Utils.StrIsNullOrEmpty(keyFieldValue) && Utils.StrIsNullOrEmpty(tmpKeyValue))
                            {
                                tmpKeyValue = keyFieldValue;
                                textId2.Text = tmpKeyValue;
                                returnKeyValueJson.Append("{\"keyValue\":\"" + lastMsgId + "\",\"text\":\"" + (optResult != "" ? optResult : "成功") + "\",\"ErrMsg\":\" " + tmpKeyValue + "\"},");
                            }
                        }

                        // A master entity must end up with a key, because its children and flow
                        // state are linked through it.
                        if (formHead.IsMEnt && Utils.StrIsNullOrEmpty(tmpKeyValue))
                        {
                            cachedConnectionString += "操作的当前值已经被删除。\r\n";
                            return false;
                        }
                    }
                    else if (optMethod == 2)
                    {
                        appUpdateCmd.CommandText = sqlByTrigger;
                        resultRows = appUpdateCmd.ExecuteNonQuery();
                    }
                    else if (optMethod == 3)
                    {
                        appDeleteCmd.CommandText = sqlByTrigger;
                        resultRows = appDeleteCmd.ExecuteNonQuery();
                    }

                    // IsOk is set as soon as the record's own statement has run, before its
                    // children and any commit.
                    textId2.IsOk = true;
                    //处理子类
                    if (isMEntChild == false && formHead.IsMEnt && formHead.ChildCount > 0)
                    {
                        Dictionary<string, Object> MEntTmp2 = (Dictionary<string, Object>)MEnt["attribute"];
                        if (MEntTmp2 != null)
                        {
                            object[] optListChild = (object[])MEntTmp2["children"];
                            if (optListChild.Length > 0)
                            {
                                foreach (object obj in optListChild)
                                {
                                    Dictionary<string, Object> childItem = (Dictionary<string, Object>)obj;
                                    // Each child payload is saved with isMEntChild true and this
                                    // record's key as parent, inside the same transaction. Any
                                    // failing child aborts the whole save before the commit below.
                                    if (SaveFormRecord(childItem, true, tmpKeyValue) == false)
                                    {
                                        return false;
                                    }

                                }
                            }
                        }
                    }

                    // A top-level record commits here together with its children. Follow-up work
                    // then runs outside that transaction.
                    if (isMEntChild == false)
                    {
                        sqlTransaction.Commit();
                        // When the entity uses its own connection, the connection is switched to
                        // the web.config default for the flow, message and log work. It is
                        // switched back to MyConnectionString after logging.
                        if (DbConnectId > 0 || MEnt_Run.DBConnectId > 0)
                        {
                            //重新以默认的联接字符串连接:
                            sqlConnection.Close();
                            sqlConnection.ConnectionString = ConnectString.GetConnectionString_ByWebConfig();
                            sqlConnection.Open();
                        }

                        //更新流程数据:
                        string flowDescr = null;
                        if (IsFlow && flowObj != null)
                        {
                            sqlTransaction = sqlConnection.BeginTransaction();
                            // Saving without sending updates the flow run's fields on the main
                            // table and leaves the step open.
                            if (flowObj.IsPostNext == false)//<<<<<<<<<<未发送至下一步骤
                            {
                                //处理主表相关流程字段
                                Ixmefen.DAL.WF_FlowRun.UpdateFlowRun(ref sqlConnection, ref sqlTransaction, flowObj.FlowId, flowObj.RunId, formHead.EntId, formHead.KeyField, textValue, formHead.TableName, flowObj.Feedback);

                                flowDescr = "arrive本步骤(FlowId=" + flowObj.FlowId + ",RunId=" + flowObj.RunId + ")";
                            }
                            else//<<<<<<<<<<发送至下一步骤
                            {
                                // Sending onward creates a new run step for the next node when one
                                // was chosen and GetPrcsUsers_ForNewPrcs returns a row. Otherwise
                                // NextPrcsId stays as set earlier.
                                Ixmefen.Model.WF_FlowRunPrcs flowRunPrcsNext = new Ixmefen.Model.WF_FlowRunPrcs();
                                if (flowObj.IsPostNext == true)//<<<<<<<<<<将发送至下一步骤
                                {
                                    if (flowObj.NextNodeId > 0)
                                    {
                                        DataRow drPrcsUsers = Ixmefen.DAL.WF_FlowRun.GetPrcsUsers_ForNewPrcs(ref sqlConnection, ref sqlTransaction, flowObj.RunId, NextflowNode.NodeId);
                                        if (drPrcsUsers != null)
                                        {
                                            flowRunPrcsNext.PrcsId = -1;
                                            flowRunPrcsNext.RunId = flowObj.RunId;
                                            flowRunPrcsNext.RunName = flowRunPrcsObj.RunName;
                                            flowRunPrcsNext.FlowId = flowObj.FlowId;
                                            flowRunPrcsNext.FlowName = flowRunPrcsObj.FlowName;

                                            flowRunPrcsNext.NodeId = NextflowNode.NodeId;
                                            flowRunPrcsNext.PrcsName = NextflowNode.NodeName;
                                            flowRunPrcsNext.MainUserId = flowObj.MainUserId;

                                            flowRunPrcsNext.UserId = flowObj.UserId;
                                            flowRunPrcsNext.UserName = flowObj.UserName;
                                            // DealIds is normalized to start and end with a comma.
                                            // For example 5,7 becomes ,5,7, and a value that
                                            // already has both commas is left as it is.
                                            if (!Utils.StrIsNullOrEmpty(flowObj.DealIds))
                                            {
                                                if (flowObj.DealIds[0] != ',')
                                                {
                                                    flowObj.DealIds = "," + flowObj.DealIds;
                                                }
                                                if (flowObj.DealIds[flowObj.DealIds.Length - 1] != ',')
                                                {
                                                    flowObj.DealIds = flowObj.DealIds + ",";
                                                }
                                            }
                                            flowRunPrcsNext.DealIds = flowObj.DealIds;
                                            flowRunPrcsNext.DeliverTime = System.DateTime.Now;
                                            flowRunPrcsNext.PrcsFlag = 1;
                                            flowRunPrcsNext.NextPrcsId = -1;
                                            flowRunPrcsNext.ParentId = flowObj.PrcsId;
                                            flowRunPrcsNext.FirstManFlag = flowObj.FirstManFlag;
                                            flowRunPrcsNext.Step = NextflowNode.Step;
                                            flowRunPrcsNext.FirstStepFlag = false;
                                            flowRunPrcsNext.PrcsStep = NextflowNode.Step;

                                            flowRunPrcsNext.PrcsUsers = NextflowNode.PrcsUsers;
                                            flowRunPrcsNext.PrcsRoles = NextflowNode.PrcsRoles;

                                            flowRunPrcsNext.CreatorName = drPrcsUsers["CreatorName"].ToString().Trim();
                                            flowRunPrcsNext.EntId = lastMsgId;
                                            flowRunPrcsNext.WorkCreatorId = Ixmefen.Common.TypeConverter.StrToInt(drPrcsUsers["CreatorId"].ToString().Trim());

                                            // NodeType values below 1 are stored as 0. The
                                            // approval, next and arrival types of the new step
                                            // always start at 0.
                                            flowRunPrcsNext.NodeType = flowObj.NodeType<1?0: flowObj.NodeType;
                                            flowRunPrcsNext.ApproveType = 0;
                                            flowRunPrcsNext.ToNextType = 0;
                                            flowRunPrcsNext.ArriveType = 0;
                                            flowRunPrcsNext.NotifyMode = flowObj.NotifyMode;
                                            flowRunPrcsNext.NotifyType = flowObj.NotifyType;
                                            flowRunPrcsNext.NotifyContent = flowObj.NotifyContent;
                                            flowRunPrcsNext.Feedback = flowObj.Feedback;

                                            // The id of the new step is kept in
                                            // flowObj.NextPrcsId. It is later used for
                                            // UpdateDealedState, the message PrcsId, the history
                                            // record and the message-processed check.
                                            flowObj.NextPrcsId = AddRunPrcs(ref sqlConnection, ref sqlTransaction, flowRunPrcsNext);

                                            flowDescr = "新增发送到下步骤(FlowId=" + flowObj.FlowId + ",RunId=" + flowObj.RunId + ",PrcsId=" + flowObj.PrcsId + ",NextPrcsId=" + flowObj.NextPrcsId + ")";
                                        }
                                    }
                                    else
                                    {
                                        flowObj.NextPrcsId = -1;
                                    }
                                }
                                else//<<<<<<<<<<posttothis本岗位提交
                                {
                                    flowObj.NextPrcsId = -1;
                                }
                                // The log description set here replaces the one built when the new
                                // step was added.
                                flowDescr = "deal本步骤(FlowId=" + flowObj.FlowId + ",RunId=" + flowObj.RunId + ",PrcsId=" + flowObj.PrcsId + ")";

                                // The current step is marked with state 3 and linked to
                                // NextPrcsId. Only inserts pass tmpKeyValue; other operations pass
                                // null.
                                if (optMethod == 1)
                                {
                                    Ixmefen.DAL.WF_FlowRun.UpdateDealedState(ref sqlConnection, ref sqlTransaction, flowObj.FlowId, flowObj.RunId, flowObj.PrcsId, 3, flowObj.NextPrcsId, tmpKeyValue);
                                }
                                else
                                {
                                    Ixmefen.DAL.WF_FlowRun.UpdateDealedState(ref sqlConnection, ref sqlTransaction, flowObj.FlowId, flowObj.RunId, flowObj.PrcsId, 3, flowObj.NextPrcsId, null);
                                }
                            }

                            // The flow updates are committed in their own transaction on the
                            // default or entity connection chosen above.
                            sqlTransaction.Commit();
                        }

                        // A receiving message id takes precedence. Otherwise the messages of the
                        // current step are marked processed only when a new step was created.
                        if (RcvMsgId > 0)
                        {
                            Ixmefen.BLL.Ixmefen_MessageReceiver.SetIsProcessed(RcvMsgId);
                        }
                        else
                        {
                            if (IsFlow && flowObj != null)
                            {
                                if (flowObj.NextPrcsId > 0)
                                {
                                    Ixmefen.BLL.Ixmefen_MessageReceiver.SetIsProcessedByPrcsId(flowObj.PrcsId);
                                }
                            }
                        }

                        //处理流程消息发送
                        if (currentMessage != null && currentMessage.SupportMsg && (IsFlow || optMethod == 1))
                        {
                            // A message is queued when the current message supports sending and
                            // the form is a flow or the record was an insert. The message object
                            // is attached to currentMessage and collected in sendMsgList.
                            Ixmefen.Model.Ixmefen_Message msg = new Ixmefen.Model.Ixmefen_Message();
                           
                            currentMessage.SenderDeptId = UtilsBLL.GetUserDeptId_FromSession();
                            currentMessage.SenderUserId = userId;
                            currentMessage.SenderUserName = userName;
                            currentMessage.SenderAccountId = UtilsBLL.GetUserAccountId_FromSession();

                            msg.EntId = formHead.EntId;
                            msg.MsgId = -1;
                            msg.MsgContent = currentMessage.MsgContent;
                            msg.SenderId = userId;
                            msg.SenderName = userName;
                            msg.SentDate = System.DateTime.Now;
                            msg.AccountId = currentMessage.SenderAccountId;
                            msg.KeyFieldValue = tmpKeyValue;
                            msg.EntName = formHead.EntName;
                            msg.MenuId = MenuId;
                            msg.ReadTimes = 0;
                            msg.ReplyCount = 0;
                            msg.FileJson = null;

                            if (IsFlow && flowObj != null)
                            {
                                msg.RunId = flowObj.RunId;
                                msg.FlowId = flowObj.FlowId;
                                msg.PrcsId = flowObj.NextPrcsId;
                                msg.IsFlow = true;

                                currentMessage.MainUserId = flowObj.MainUserId;
                                currentMessage.strVal1 = flowRunPrcsObj.PrcsName;
                                // NodeId and the second text slot come from the next node when one
                                // was resolved. Otherwise NodeId is -1 and the text is empty.
                                if (NextflowNode == null)
                                {
                                    msg.NodeId = -1;
                                    currentMessage.strVal2 = "";
                                }
                                else
                                {
                                    msg.NodeId = NextflowNode.NodeId;
                                    currentMessage.strVal2 = NextflowNode.NodeName;
                                }

                                currentMessage.intVal1 = 1;

                                // Attachments are moved from the user's MessagePath upload folder
                                // into a dated FlowRunBag folder, and each document is registered.
                                if (documentList != null && documentList.Count > 0)//<<<<<<<<附件存放于节点附件目录中
                                {
                                    StringBuilder fileJson = new StringBuilder();
                                    fileJson.Append("[");

                                    // The bag folder is the user folder plus FlowRunBag and the
                                    // date path. A Prcs subfolder is created in it before the
                                    // files are copied.
                                    string pfolder = Avatars.GetUserIdUrl(userId.ToString());
                                    string uploadFolder = "Uploads" + pfolder + "MessagePath/";
                                    string saveTime = null;
                                    string bagFolder = pfolder + "FlowRunBag/" + Avatars.GetDatePath() + "/";

                                    string UploadPath = null;
                                    string FilePath = null;
                                    string tarBagFile = null;
                                    FileOperate.CreateFolder(bagFolder + "/Prcs");
                                    for (int k = 0; k < documentList.Count; k++)
                                    {
                                        UploadPath = uploadFolder + documentList[k].NewGuid + documentList[k].FileName;
                                        FilePath = bagFolder + documentList[k].NewGuid + documentList[k].FileName;

                                        //源文件：
                                        documentList[k].FilePath = FilePath;
                                        // Each upload, named by its NewGuid followed by its file
                                        // name, is copied to the bag folder and deleted from the
                                        // upload folder. File.Copy throws when the target already
                                        // exists, and the catch below turns that into a failed
                                        // save.
                                        File.Copy(System.Web.HttpContext.Current.Server.MapPath(UploadPath), System.Web.HttpContext.Current.Server.MapPath(FilePath));
                                        File.Delete(System.Web.HttpContext.Current.Server.MapPath(UploadPath));

                                        //打包文件：
                                        saveTime = uploadFolder + "DraftSave/" + documentList[k].NewGuid + documentList[k].FileName;
                                        tarBagFile = bagFolder + "DraftSave/" + documentList[k].NewGuid + documentList[k].FileName;

                                        // A draft copy in the DraftSave subfolder is moved too,
                                        // but only if it exists.
                                        if (File.Exists(System.Web.HttpContext.Current.Server.MapPath(saveTime)))
                                        {
                                            File.Copy(System.Web.HttpContext.Current.Server.MapPath(saveTime), System.Web.HttpContext.Current.Server.MapPath(tarBagFile));
                                            File.Delete(System.Web.HttpContext.Current.Server.MapPath(saveTime));
                                        }

                                        //写入附件信息:
                                        documentList[k] = Ixmefen.BLL.Ixmefen_Document.AddDocument(documentList[k].FileName, documentList[k].FilePath, documentList[k].FileSize, 7);

                                        // Each documentList entry has been replaced by the stored
                                        // document (type 7) before its FileId and FileTypeId are
                                        // written. Entries are joined by commas, with none after
                                        // the last.
                                        fileJson.Append("{\"AttchmentGuid\":\"" + userId + "\",\"FileId\":" + documentList[k].FileId + ",\"FileTypeId\":" + documentList[k].FileTypeId + ",\"FileSize\":" + documentList[k].FileSize + ",\"FileName\":\"" + documentList[k].FileName + "\",\"FilePath\":\"" + FilePath + "\"}");
                                        if (k < documentList.Count - 1)
                                        {
                                            fileJson.Append(",");
                                        }
                                    }
                                    fileJson.Append("]");
                                    msg.FileJson = fileJson.ToString();
                                }

                                //写入流程历史记录表（为了个人历史）

                                Ixmefen.Model.WF_FlowRunHsty flowHsty = new Ixmefen.Model.WF_FlowRunHsty();
                                // A history row mirrors the message so the handler's personal flow
                                // history can list it. It uses the current node and OpType 1.
                                flowHsty.MsgId = -1;
                                flowHsty.FlowId = msg.FlowId;
                                flowHsty.RunId = msg.RunId;
                                flowHsty.PrcsId = msg.PrcsId;
                                flowHsty.NodeId = flowObj.NodeId;
                                flowHsty.MsgContent = currentMessage.MsgContent;
                                flowHsty.CreatorId = currentMessage.SenderUserId;
                                flowHsty.CreatorName = currentMessage.SenderUserName;
                                flowHsty.CreateDate = System.DateTime.Now;
                                flowHsty.PrcsName = flowRunPrcsObj.PrcsName;
                                flowHsty.KeyFieldValue = msg.KeyFieldValue;
                                flowHsty.EntId = msg.EntId;
                                flowHsty.EntName = msg.EntName;
                                flowHsty.MenuId = msg.MenuId;
                                flowHsty.FileJson = msg.FileJson;
                                flowHsty.OpType = 1;

                                // The history row is written through the default web.config
                                // connection, not through the open transaction.
                                Ixmefen.BLL.WF_FlowRunHsty.Add(flowHsty, ConnectString.GetConnectionString_ByWebConfig());

                            }
                            // The finished message object rides on currentMessage, which is queued
                            // in sendMsgList.
                            currentMessage.sendMsgObj = msg;
                            sendMsgList.Add(currentMessage);
                        }
                        

                        // The top-level log entry is written through MyConnectionString outside
                        // the transaction, with the key value and any flow description appended.
                        Ixmefen.BLL.Ixmefen_SystemOperateLog.AddOperateLog(userId, userName, lastMsgId, optMethod, sqlByTrigger, formHead.TableName, true, "KeyField:" + formHead.KeyField + ",KeyValue:" + textValue + flowDescr, MyConnectionString);
                        //重新以事务连接:
                        if (DbConnectId > 0 || MEnt_Run.DBConnectId > 0)
                        {
                            //重新以实体的联接字符串连接:
                            sqlConnection.Close();
                            sqlConnection.ConnectionString = MyConnectionString;
                            sqlConnection.Open();
                        }
                        // A new transaction is started for the next record. All three cached
                        // commands are moved onto it, because each of them may be reused.
                        sqlTransaction = sqlConnection.BeginTransaction();
                        if (appUpdateCmd != null)
                        {
                            appUpdateCmd.Transaction = sqlTransaction;
                        }
                        if (appCmd != null)
                        {
                            appCmd.Transaction = sqlTransaction;
                        }
                        if (appDeleteCmd != null)
                        {
                            appDeleteCmd.Transaction = sqlTransaction;
                        }
                    }
                    else
                    {
                        // A child's log entry goes into the parent's still-open transaction, so it
                        // is committed or lost together with the parent record.
                        Ixmefen.BLL.Ixmefen_SystemOperateLog.AddOperateLog(ref sqlConnection, ref sqlTransaction, userId, userName, lastMsgId, optMethod, sqlByTrigger, formHead.TableName, true, "KeyField:" + formHead.KeyField + ",KeyValue:" + textValue);
                    }

                }
                catch (Exception e)
                {
                    // Any exception ends the save. Its message, with CRLF removed, is appended to
                    // cachedConnectionString and false is returned. No rollback is issued in this
                    // method.
                    cachedConnectionString += "提交操作失败：错误信息：" + e.Message.Replace("\r\n", "");
                    return false;
                }
            }



            // The reusable commands are disposed only after every record has been processed.
            if (appCmd != null)
            {
                appCmd.Dispose();
            }

            if (appUpdateCmd != null)
            {
                appUpdateCmd.Dispose();
            }

            if (appDeleteCmd != null)
            {
                appDeleteCmd.Dispose();
            }

            // True means every record, its children and the follow-up work for top-level records
            // completed.
            return true;
        }


    }
}
