/*
 * Saves the records of a submitted form to the database inside one SQL transaction and reports the
 * outcome in a ReturnMsg. The constructor copies the submitted control names and values into the
 * class's own list type, and ToArrays turns nested JSON arrays into object[]. Main then checks the
 * entity, control prefix, operation type and privilege, and loads the form's trigger settings into
 * mainHeadObj. It opens a connection and transaction and passes each record dictionary to
 * SaveFormRecord, committing only if every record saves. InsertNewMsgToList works apart from Main,
 * queuing one cloned Message per recipient in sendMsgList.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Ixmefen.Model;
using Ixmefen.BLL;
using Ixmefen.Common;



namespace Ixmefen.FormHelper
{
    using Ixmefen_AjaxForm_Run = Ixmefen.Model.Ixmefen_AjaxForm_Run;
    using Ixmefen_DefaultForm_Run = Ixmefen.Model.Ixmefen_DefaultForm_Run;
    using Ixmefen_ListForm_Run = Ixmefen.Model.Ixmefen_ListForm_Run;
    /// <summary>
    /// 保存表单
    /// </summary>
    public partial class SumbitForm
    {
        /// <summary>
        /// Gives every field a "not set" value: -1 for ids, null for references and false for
        /// flags. The parameterized constructor chains here, so any field it does not assign keeps
        /// these values.
        /// </summary>
        public SumbitForm()
        {
            entityList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Entity_Run>();
            MenuId = -1;
            ModuleTypeId = -1;
            DbConnectId = -1;
            EntId = -1;
            EntName = null;
            CtrlPrex = null;
            OpTypeId = -1;
            IsFlow = false;
            GetNew = false;
            KeyList = null;
            ValueList = null;
            reMsg = null;
            returnKeyValueJson = null;
            mainHeadObj = null;
            flowObj = null;
            flowRunPrcsObj = null;
            keyObj = null;
            MyConnectionString = null;
            cachedConnectionString = null;
            sqlConnection = null;
            sqlTransaction = null;
            RcvMsgId = -1;
            OptList = null;
            lastMsgId = -1;
            currentMessage = null;
            documentList = null;
        }

        /// <summary>
        /// 提交的表单: KeyList 为控件名, ValueList 为对应的值, fileList 为随表单上传的文档 (the lists as the JSON reader builds them, copied into Ixmefen.Common.Generic.List, nested arrays as object[])
        /// </summary>
        public SumbitForm(int MenuId, int EntId, int DbConnectId, string CtrlPrex, int OpTypeId, bool IsFlow, bool GetNew,
            ref System.Collections.Generic.List<string> KeyList, ref System.Collections.Generic.List<object> ValueList, System.Collections.Generic.List<Ixmefen.Model.Ixmefen_Document> fileList)
            : this()
        {
            this.MenuId = MenuId;
            this.EntId = EntId;
            this.DbConnectId = DbConnectId;
            this.CtrlPrex = CtrlPrex;
            this.OpTypeId = OpTypeId;
            this.IsFlow = IsFlow;
            this.GetNew = GetNew;
            this.KeyList = Ixmefen.BLL.UtilsBLL.ToList(KeyList);
            // Values are converted before copying so that Main's cast of the record array to
            // object[] succeeds. When ValueList is null, ConvertAll is skipped and null is passed
            // on.
            this.ValueList = Ixmefen.BLL.UtilsBLL.ToList(ValueList == null ? null : ValueList.ConvertAll(ToArrays));
            this.documentList = Ixmefen.BLL.UtilsBLL.ToList(fileList);
        }

        /// <summary>
        /// JSON 数组（Mono 的 JSON 读取器给出 ArrayList）在任何层次都换成 Main 所转换的 object[]，字典中的值也一样
        /// </summary>
        private static object ToArrays(object value)
        {
            // Converts recursively, so nested lists at any depth become object[]. For example, a
            // list holding a dictionary whose "a" entry is the list [1,2] becomes an object[]
            // holding that dictionary, with "a" now object[]{1,2}.
            if (value is System.Collections.IList list)
            {
                object[] array = new object[list.Count];
                for (int i = 0; i < array.Length; i++) array[i] = ToArrays(list[i]);
                return array;
            }
            if (value is Dictionary<string, object> dict)
                foreach (string key in new List<string>(dict.Keys)) dict[key] = ToArrays(dict[key]);
            return value;
        }


        /// <summary>
        /// 插入一个新的消息
        /// </summary>
        /// <param name="menuId">菜单编号</param>
        /// <param name="entId">实体编号</param>
        /// <param name="entName">实体名称</param>
        /// <param name="fileJson">下载附件JSON</param>
        /// <param name="keyValue">实体记录主键</param>
        /// <param name="msgContent">消息内容</param>
        /// <param name="userList">接收者用户ID列表</param>
        /// <param name="userNameList">接收者用户名称列表</param>
        
        public static void InsertNewMsgToList(int menuId, int entId, string entName, string fileJson, string keyValue, string msgContent,
                                              Ixmefen.Common.Generic.List<int> userList, Ixmefen.Common.Generic.List<string> userNameList)
        {
           
            int senderId = Ixmefen.BLL.UtilsBLL.GetUserId_FromSession();
            string senderName = Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();

            
            // msgObj acts as a template: the loop overwrites its Receiver fields on each pass and
            // queues the result of CloneMessageObject, not msgObj itself.
            Message msgObj = new Message();
            Message tmpMsgObj = new Message();
            msgObj.SupportMsg = true; //支持消息。


            msgObj.SenderAccountId = Ixmefen.BLL.UtilsBLL.GetUserAccountId_FromSession();
            msgObj.MsgContent = msgContent;
            msgObj.SendOther.Note = false; //站内短信
            msgObj.SendOther.Sms = false;
            msgObj.SendOther.Email = false;




            // 接收者配置
            msgObj.OtherReceiver.MyDept = false;
            msgObj.OtherReceiver.All = false;
            msgObj.OtherReceiver.MySelf = false;
            msgObj.Receiver.DeptIds = null;
            msgObj.Receiver.RoleIds = null;



            Ixmefen.Model.Ixmefen_Message paramMsg = new Ixmefen.Model.Ixmefen_Message();
            paramMsg.MsgId = -1;
            paramMsg.MsgContent = msgContent;
            paramMsg.SenderId = senderId;
            paramMsg.SenderName = senderName;
            paramMsg.SentDate = System.DateTime.Now;
            paramMsg.AccountId = msgObj.SenderAccountId;
            paramMsg.KeyFieldValue = null;
            paramMsg.EntId = entId;
            paramMsg.EntName = entName;
            paramMsg.MenuId = menuId;
            paramMsg.FileJson = fileJson;

            msgObj.sendMsgObj = paramMsg;
            msgObj.SenderDeptId = Ixmefen.BLL.UtilsBLL.GetUserDeptId_FromSession(); //发送者所属部门ID  
            msgObj.SenderUserId = senderId; //发送者用户ID         
            msgObj.SenderUserName = senderName;

            // When userList is null, a single placeholder recipient with id 0 and an empty name is
            // used, so one message is still queued.
            if (userList == null || userList == null)
            {
                userList = new Ixmefen.Common.Generic.List<int>();
                userList.Add(0);
                userNameList = new Ixmefen.Common.Generic.List<string>();
                userNameList.Add("");
            }

            if (userList != null && userNameList != null)
            {
                // Ids and names are paired by index, and the loop stops at the shorter list: 3 ids
                // and 2 names queue 2 messages.
                for (int j = 0; j < userList.Count && j < userNameList.Count; j++)
                {
         
                    msgObj.sendMsgObj.KeyFieldValue = keyValue;
                    msgObj.Receiver.UserIds = userList[j].ToString();
                    msgObj.Receiver.UserNames = userNameList[j].ToString();



                    tmpMsgObj = Ixmefen.BLL.GalroliaHelper.CloneMessageObject(msgObj);
                    sendMsgList.Add(tmpMsgObj);
                }
            }
  
          
        }


        /// <summary>
        /// Failed checks return early with ErrorMsg set and IsOK left unset. Exceptions raised
        /// while saving are rethrown after rollback. After a completed save, IsOK tells success or
        /// failure.
        /// </summary>
        public ReturnMsg Main()
        {
            bool AllSuccess = false;
            OptList = new Ixmefen.Common.Generic.List<Ixmefen.Model.TextId2>();
            reMsg = new Ixmefen.Model.ReturnMsg();

            if (ValueList == null || ValueList.Count < 1)
            {
                reMsg.ErrorMsg = Resources2.StringTable.lMtlC009t(10304);
                return reMsg;
            }
            if (EntId < 1)
            {
                reMsg.ErrorMsg = "实体不存在，保存失败！";
                return reMsg;
            }

            //根据控件前缀确定模块类型
            ModuleTypeId = -1;
            // Only three prefixes are recognised, mapping to module types 3, 18 and 17. A null or
            // unmatched prefix leaves -1 and ends the call below.
            string prefix = CtrlPrex;
            if (prefix != null)
            {
                if (prefix == Resources2.StringTable.lMtlC009t(10368))
                {
                    ModuleTypeId = 3;
                }
                else if (prefix == Resources2.StringTable.lMtlC009t(10384))
                {
                    ModuleTypeId = 18;
                }
                else if (prefix == Resources2.StringTable.lMtlC009t(10406))
                {
                    ModuleTypeId = 17;
                }
            }
            if (ModuleTypeId < 1)
            {
                reMsg.ErrorMsg = Resources2.StringTable.lMtlC009t(10422);
                return reMsg;
            }
            // OpTypeId must be 1, 2 or 3. Type 2 needs update privilege on the entity; types 1 and
            // 3 need insert privilege.
            if (OpTypeId < 1 || OpTypeId > 3)
            {
                reMsg.ErrorMsg = "无数据操作类型参数，保存失败！";
                return reMsg;
            }
            if (OpTypeId == 2)
            {
                if (!Ixmefen.BLL.Ixmefen_EntityPrivilege.CanUpdate(EntId))
                {
                    reMsg.ErrorMsg = Resources2.StringTable.lMtlC009t(10490);
                    return reMsg;
                }
            }
            else if (!Ixmefen.BLL.Ixmefen_EntityPrivilege.CanInsert(EntId))
            {
                reMsg.ErrorMsg = Resources2.StringTable.lMtlC009t(10532);
                return reMsg;
            }
            if (ValueList.Count < 1)
            {
                reMsg.ErrorMsg = Resources2.StringTable.lMtlC009t(10574);
                return reMsg;
            }

            mainHeadObj = new FormHead();

            // The run-time form model for the module type is loaded by EntId, and only its insert,
            // update and delete trigger settings are copied into mainHeadObj.
            switch (ModuleTypeId)
            {
                case 17://列表界面的具体设置
                    Ixmefen_ListForm_Run lfObj = (Ixmefen.Model.Ixmefen_ListForm_Run)Ixmefen.BLL.Ixmefen_ListForm_RunBLL.GetModel(EntId);
                    mainHeadObj.InsertTrigger = lfObj.InsertTrigger;
                    mainHeadObj.UpdateTrigger = lfObj.UpdateTrigger;
                    mainHeadObj.DeleteTrigger = lfObj.DeleteTrigger;
                    break;

                case 18:
                    Ixmefen_DefaultForm_Run dfObj = (Ixmefen.Model.Ixmefen_DefaultForm_Run)Ixmefen.BLL.Ixmefen_DefaultForm_RunBLL.GetModel(EntId);
                    mainHeadObj.InsertTrigger = dfObj.InsertTrigger;
                    mainHeadObj.UpdateTrigger = dfObj.UpdateTrigger;

                    mainHeadObj.DeleteTrigger = dfObj.DeleteTrigger;
                    break;

                case 3:

                   Ixmefen_AjaxForm_Run ajaxObj = (Ixmefen.Model.Ixmefen_AjaxForm_Run)Ixmefen.BLL.Ixmefen_AjaxForm_RunBLL.GetModel(EntId);
                    mainHeadObj.InsertTrigger = ajaxObj.InsertTrigger;
                    mainHeadObj.UpdateTrigger = ajaxObj.UpdateTrigger;

                    mainHeadObj.DeleteTrigger = ajaxObj.DeleteTrigger;
                    break;
               
            }

            // cachedConnectionString gathers error text rather than a connection string. It is
            // cleared here so a failure message holds only this call's text; the catch block
            // appends to it, and it becomes ErrorMsg when a record fails.
            cachedConnectionString = "";
            returnKeyValueJson = new StringBuilder();//返回
            returnKeyValueJson.Append(Resources2.StringTable.lMtlC009t(10632));

          
            // The connection string is resolved only when not already set. A non-negative
            // DbConnectId selects that connection; otherwise the lookup is by EntId.
            if (MyConnectionString == null)  //允许空连接字符
            {
                if (DbConnectId < 0)
                {
                    MyConnectionString = Ixmefen.BLL.Utils.GetDbConnectString(EntId);
                }
                else
                {
                    MyConnectionString = Ixmefen.BLL.Utils.GetDbConnectString(DbConnectId);
                }
            }
            try
            {
                sqlConnection = new SqlConnection(MyConnectionString);
                sqlConnection.Open();
                sqlTransaction = (SqlTransaction)sqlConnection.BeginTransaction();

                object[] getVObj = null;
                // Looks for the control whose trimmed, lower-cased name matches a fixed string and
                // takes its value as the record array. Without a match, the first value is used.
                for (int j = 0; j < KeyList.Count && j < ValueList.Count; j++)
                {
                    if (KeyList[j].Trim().ToLower() == Resources2.StringTable.lMtlC009t(10658))
                    {
                        getVObj = (object[])ValueList[j];
                        break;
                    }
                }
                if (getVObj == null)
                {
                    getVObj = (object[])ValueList[0];
                }

                AllSuccess = true;
                // Every element must be a Dictionary<string, object>. The loop stops at the first
                // record SaveFormRecord rejects, so later records are not attempted.
                for (int i = 0; i < getVObj.Length; i++)
                {
                    Dictionary<string, object> InputJsonObj = (Dictionary<string, object>)getVObj[i];
                    if (!SaveFormRecord(InputJsonObj, false, null))
                    {
                        AllSuccess = false;
                        break;
                    }
                }

                // All or nothing: with 3 records where the 2nd fails, the transaction rolls back
                // and none of them is kept.
                if (AllSuccess)
                {
                    sqlTransaction.Commit();
                }
                else
                {
                    sqlTransaction.Rollback();
                }
                sqlConnection.Close();
                sqlTransaction.Dispose();

                // The closing text is appended and ReturnValue set after both commit and rollback.
                returnKeyValueJson.Append(Resources2.StringTable.lMtlC009t(10694));
                reMsg.ReturnValue = returnKeyValueJson.ToString();
            }
            catch (System.Exception e)
            {
                // Rollback is attempted only while the connection is still open, that is, when the
                // exception came before the Close call above.
                if (sqlConnection.State != ConnectionState.Closed)
                {
                    sqlTransaction.Rollback();
                    sqlConnection.Close();
                    sqlTransaction.Dispose();
                }
                cachedConnectionString = cachedConnectionString + Resources2.StringTable.lMtlC009t(10700) + e.Message;
                throw e;
            }

            // A rejected record returns IsOK false, with the gathered text as the error message.
            if (!AllSuccess)
            {
                reMsg.IsOK = false;
                reMsg.ErrorMsg = cachedConnectionString;
                return reMsg;
            }

            // On success with GetNew set, ErrorMsg carries the new record's JSON from
            // GetNewRecordJson rather than an error; otherwise it is null.
            if (GetNew)
            {
                reMsg.ErrorMsg = Ixmefen.BLL.UtilsBLL.GetNewRecordJson(EntId, CtrlPrex, MyConnectionString);
            }
            else
            {
                reMsg.ErrorMsg = null;
            }
            reMsg.IsOK = true;
            return reMsg;
        }
    }
}
