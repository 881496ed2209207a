/*
 * Drains a shared queue of pending messages on a timer tick, processing up to 100 queued items per
 * tick, each taken from the front of sendMsgList. For each message it stores the record to obtain
 * an id, builds a recipient query from the chosen departments, roles and users, and runs it. It
 * then merges the query rows with any directly listed users and with the users who have handled
 * the linked flow run. Each recipient gets a row in a receiver table and a push through
 * MessagePool, and the table is saved in one call. The poll timer is stopped while the queue is
 * worked and started again afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Timers;

using Ixmefen.BLL;
using Ixmefen.Common;
using Ixmefen.DAL;
using Ixmefen.Model;
using Ixmefen.DBUtility;

namespace Ixmefen.FormHelper
{
    using WF_FlowRun = Ixmefen.DAL.WF_FlowRun;
    using Utils = Ixmefen.Common.Utils;
    public partial class SumbitForm
    {
        /// <summary>
        /// Timer Elapsed handler; both arguments are ignored, and all input comes from the static
        /// sendMsgList and pollTimer shared with the rest of the partial class.
        /// </summary>
        private static void SendPendingMessages(object e, ElapsedEventArgs n)
        {
            // An empty or null queue returns before the timer is touched, so the timer keeps
            // running and the restart at the end is not needed on this path.
            if (sendMsgList == null || sendMsgList.Count == 0)
            {
                return;
            }
            try
            {
                // Pausing the timer keeps further Elapsed ticks from starting another pass over
                // the same shared list while this one runs; StartTimer at the end resumes polling.
                StopTimer(pollTimer);

                // Each pass reads the head of the queue and removes it after processing, so index
                // 0 is always the current item; the i < 100 bound caps the work done in a single
                // tick.
                for (int i = 0; i < sendMsgList.Count && i < 100; i++)
                {
                    Ixmefen.Model.Message sendMessageObj = sendMsgList[0];
                    Ixmefen.Model.Ixmefen_Message msg = sendMessageObj.sendMsgObj;
                    List<UserSmp> UserList = null;
                    string connectionString = GetConnectionString();
                    // The message is stored first so the id returned by Add can be written into
                    // every push payload and receiver row built below.
                    msg.MsgId = Ixmefen.BLL.Ixmefen_Message.Add(msg, connectionString);

                    string mySql = "";
                    string deptSql = "";
                    string roleSql = "";
                    string userSql = "";
                    string contactFilter = "";
                    // When SMS or email is requested, listed users are resolved through SQL with
                    // the contact filter; otherwise they are collected into in-memory lists and
                    // messaged directly.
                    bool isNoticed = sendMessageObj.SendOther.Sms || sendMessageObj.SendOther.Email;
                    List<int> AllReceiverUserIds = null;
                    List<string> AllReceiverUserNames = null;

                    // contactFilter is empty when neither channel is set, one string-table
                    // fragment for one channel, and both fragments joined when SMS and email are
                    // both requested.
                    if (sendMessageObj.SendOther.Sms)
                    {
                        contactFilter = Resources2.StringTable.GetString(7124);
                    }
                    if (sendMessageObj.SendOther.Email)
                    {
                        contactFilter += Resources2.StringTable.GetString(7144);
                    }

                    // The all-receivers case uses a single query and skips the department, role
                    // and user selections, leaving AllReceiverUserIds null so only query rows and
                    // flow participants are messaged.
                    if (sendMessageObj.OtherReceiver.All)
                    {
                        mySql = Resources2.StringTable.GetString(7164) + contactFilter + Resources2.StringTable.GetString(7220);
                    }
                    else
                    {
                        // -5 marks "no own department"; every later use checks deptId > 0, so the
                        // sender's department is added only when MyDept is set and the id is
                        // positive.
                        int deptId = -5;
                        if (sendMessageObj.OtherReceiver.MyDept)
                        {
                            deptId = sendMessageObj.SenderDeptId;
                        }

                        #region 部门
                        string deptIds = "";
                        if (!Utils.StrIsNullOrEmpty(sendMessageObj.Receiver.DeptIds))
                        {
                            // Entries are trimmed, and blank or non-integer entries are skipped,
                            // so only values accepted by IsValidIntString are written into the SQL
                            // text.
                            string[] depts = sendMessageObj.Receiver.DeptIds.Split(',');
                            for (int d = 0; d < depts.Length; d++)
                            {
                                string deptText = depts[d].Trim();
                                if (Utils.StrIsNullOrEmpty(deptText) || !IsValidIntString(deptText))
                                {
                                    continue;
                                }
                                deptIds += deptText + Resources2.StringTable.GetString(7260);
                            }
                            // Both the list and the searched id are framed with string-table
                            // fragments before IndexOf; the sender's department is appended only
                            // when that framed id is not already present.
                            if (deptId > 0 && (Resources2.StringTable.GetString(7266) + deptIds).IndexOf(Resources2.StringTable.GetString(7272) + deptId + Resources2.StringTable.GetString(7278)) < 0)
                            {
                                deptIds = deptIds + deptId + Resources2.StringTable.GetString(7284);
                            }
                            // Drops the final character of the built list, which is left over from
                            // the last append; a list with no surviving entries stays empty.
                            if (deptIds.Length > 0)
                            {
                                deptIds = deptIds.Substring(0, deptIds.Length - 1);
                            }
                        }
                        else if (deptId > 0)
                        {
                            deptIds = deptId.ToString();
                        }
                        // deptSql stays empty when no department id survives, and the combining
                        // step below then leaves it out.
                        if (deptIds.Length > 0)
                        {
                            deptSql = string.Concat(new string[]
                            {
                                Resources2.StringTable.GetString(7290),
                                contactFilter,
                                Resources2.StringTable.GetString(7346),
                                deptIds,
                                Resources2.StringTable.GetString(7422)
                            });
                        }
                        #endregion

                        #region 角色
                        string roleIds = "";
                        if (!Utils.StrIsNullOrEmpty(sendMessageObj.Receiver.RoleIds))
                        {
                            // Role ids follow the same parse rule as departments: trimmed, with
                            // blank or non-integer entries dropped, and the last character trimmed
                            // off the joined result.
                            string[] roles = sendMessageObj.Receiver.RoleIds.Split(',');
                            for (int r = 0; r < roles.Length; r++)
                            {
                                string roleText = roles[r].Trim();
                                if (Utils.StrIsNullOrEmpty(roleText) || !IsValidIntString(roleText))
                                {
                                    continue;
                                }
                                roleIds += roleText + Resources2.StringTable.GetString(7430);
                            }
                            if (roleIds.Length > 0)
                            {
                                roleIds = roleIds.Substring(0, roleIds.Length - 1);
                            }
                        }
                        if (roleIds.Length > 0)
                        {
                            // With notification, the role query uses a template that includes
                            // contactFilter; without it, a different two-part template with no
                            // contact condition is used.
                            if (isNoticed)
                            {
                                roleSql = string.Concat(new string[]
                                {
                                    Resources2.StringTable.GetString(7584),
                                    contactFilter,
                                    Resources2.StringTable.GetString(7700),
                                    roleIds,
                                    Resources2.StringTable.GetString(7932)
                                });
                            }
                            else
                            {
                                roleSql = Resources2.StringTable.GetString(7436) + roleIds + Resources2.StringTable.GetString(7576);
                            }
                        }
                        #endregion

                        #region 用户
                        string userIds = "";
                        // The direct-delivery lists exist only when no SMS or email is requested;
                        // with notification they stay null, and the later direct loop and list
                        // lookups are skipped.
                        if (!isNoticed)
                        {
                            AllReceiverUserIds = new List<int>();
                            AllReceiverUserNames = new List<string>();
                        }
                        if (!Utils.StrIsNullOrEmpty(sendMessageObj.Receiver.UserIds))
                        {
                            // With MySelf set, the sender's id and name are appended to the queued
                            // object's own Receiver strings when the framed id is not already in
                            // UserIds, so the change persists on that object.
                            if (sendMessageObj.OtherReceiver.MySelf
                                && (Resources2.StringTable.GetString(7940) + sendMessageObj.Receiver.UserIds).IndexOf(Resources2.StringTable.GetString(7946) + sendMessageObj.SenderUserId + Resources2.StringTable.GetString(7952)) < 0)
                            {
                                sendMessageObj.Receiver.UserIds = sendMessageObj.Receiver.UserIds + sendMessageObj.SenderUserId + Resources2.StringTable.GetString(7958);
                                sendMessageObj.Receiver.UserNames = sendMessageObj.Receiver.UserNames + sendMessageObj.SenderUserName.Trim() + Resources2.StringTable.GetString(7964);
                            }
                            string[] Ids = sendMessageObj.Receiver.UserIds.Split(',');
                            string[] userNames = null;
                            // Names are split into a parallel array and matched to ids by position
                            // m, so a skipped id still uses up its name slot; for example, ids
                            // "5,x,7" with names "A,B,C" give 5→A and 7→C.
                            if (sendMessageObj.Receiver != null && !Utils.StrIsNullOrEmpty(sendMessageObj.Receiver.UserNames))
                            {
                                userNames = sendMessageObj.Receiver.UserNames.Split(',');
                            }
                            for (int m = 0; m < Ids.Length; m++)
                            {
                                string iSingleUserId = Ids[m].Trim();
                                if (Utils.StrIsNullOrEmpty(iSingleUserId) || !IsValidIntString(iSingleUserId))
                                {
                                    continue;
                                }
                                if (isNoticed)
                                {
                                    userIds += iSingleUserId + Resources2.StringTable.GetString(7970);
                                }
                                else
                                {
                                    // ParseInt runs only on text already accepted by
                                    // IsValidIntString; a name is added only if one exists at the
                                    // same index, so the name list can be shorter than the id
                                    // list.
                                    AllReceiverUserIds.Add(ParseInt(iSingleUserId));
                                    if (userNames != null && userNames.Length > m)
                                    {
                                        AllReceiverUserNames.Add(userNames[m].ToString().Trim());
                                    }
                                }
                            }
                        }
                        else if (sendMessageObj.OtherReceiver.MySelf)
                        {
                            if (isNoticed)
                            {
                                userIds = userIds + sendMessageObj.SenderUserId + Resources2.StringTable.GetString(7976);
                            }
                            else
                            {
                                // The sender's name is added only while both lists have the same
                                // length, which keeps names aligned by index with ids.
                                if (AllReceiverUserIds.Count == AllReceiverUserNames.Count)
                                {
                                    AllReceiverUserNames.Add(sendMessageObj.SenderUserName);
                                }
                                AllReceiverUserIds.Add(sendMessageObj.SenderUserId);
                            }
                        }
                        if (isNoticed)
                        {
                            // Drops the trailing character from the last append; userSql is built
                            // only when at least one id remains.
                            if (userIds.Length > 0)
                            {
                                userIds = userIds.Substring(0, userIds.Length - 1);
                            }
                            if (userIds.Length > 0)
                            {
                                userSql = string.Concat(new string[]
                                {
                                    Resources2.StringTable.GetString(7982),
                                    contactFilter,
                                    Resources2.StringTable.GetString(8018),
                                    userIds,
                                    Resources2.StringTable.GetString(8094)
                                });
                            }
                        }
                        #endregion

                        // Non-empty parts are joined in the fixed order department, role, user,
                        // with string-table joiners placed between them; partCount counts the
                        // parts used.
                        int partCount = 0;
                        if (!Utils.StrIsNullOrEmpty(deptSql))
                        {
                            mySql += deptSql;
                            partCount++;
                        }
                        if (!Utils.StrIsNullOrEmpty(roleSql))
                        {
                            if (partCount > 0)
                            {
                                mySql = mySql + Resources2.StringTable.GetString(8102) + roleSql;
                            }
                            else
                            {
                                mySql += roleSql;
                            }
                            partCount++;
                        }
                        if (!Utils.StrIsNullOrEmpty(userSql))
                        {
                            if (partCount > 0)
                            {
                                mySql = mySql + Resources2.StringTable.GetString(8120) + userSql;
                            }
                            else
                            {
                                mySql += userSql;
                            }
                            partCount++;
                        }
                        // The combined text is wrapped only when two or more parts were joined;
                        // for example, department plus user gives deptSql, joiner, userSql,
                        // partCount 2, and is then wrapped.
                        if (partCount > 1)
                        {
                            mySql = Resources2.StringTable.GetString(8138) + mySql + Resources2.StringTable.GetString(8174);
                        }
                    }

                    // ds2 stays null when no query text was built, such as a message with no
                    // departments, no roles and no notified users, and then only the direct list
                    // and flow participants receive it.
                    DataSet ds2 = null;
                    if (!Utils.StrIsNullOrEmpty(mySql))
                    {
                        ds2 = DbHelperSQL.Query(mySql);
                    }

                    // For flow messages with a positive flow id and run id, UserList holds the
                    // users who have already handled that run; those not reached by the loops
                    // below are messaged at the end.
                    if (msg.IsFlow && msg.FlowId > 0 && GetRunId(msg) > 0)
                    {
                        UserList = WF_FlowRun.GetDealedUsers(msg.FlowId, GetRunId(msg));
                    }

                    #region  保存需接收消息的用户id
                    // The receiver table has 23 columns, with names and types read from the string
                    // table and resolved through Type.GetType; FillMessageRow fills each new row,
                    // and SaveReceiverTable writes the table in one call.
                    DataTable receiverTable = new DataTable();
                    receiverTable.Columns.Add(new DataColumn(Resources2.StringTable.GetString(8192), Type.GetType(Resources2.StringTable.GetString(8206))));
                    receiverTable.Columns.Add(new DataColumn(Resources2.StringTable.GetString(8234), Type.GetType(Resources2.StringTable.GetString(8248))));
                    receiverTable.Columns.Add(new DataColumn(Resources2.StringTable.GetString(8276), Type.GetType(Resources2.StringTable.GetString(8300))));
                    receiverTable.Columns.Add(new DataColumn(Resources2.StringTable.GetString(8330), Type.GetType(Resources2.StringTable.GetString(8354))));
                    receiverTable.Columns.Add(new DataColumn(Resources2.StringTable.GetString(8382), Type.GetType(Resources2.StringTable.GetString(8402))));
                    receiverTable.Columns.Add(new DataColumn(Resources2.StringTable.GetString(8432), Type.GetType(Resources2.StringTable.GetString(8456))));
                    receiverTable.Columns.Add(new DataColumn(Resources2.StringTable.GetString(8486), Type.GetType(Resources2.StringTable.GetString(8506))));
                    receiverTable.Columns.Add(new DataColumn(Resources2.StringTable.GetString(8540), Type.GetType(Resources2.StringTable.GetString(8560))));
                    receiverTable.Columns.Add(new DataColumn(Resources2.StringTable.GetString(8594), Type.GetType(Resources2.StringTable.GetString(8620))));
                    receiverTable.Columns.Add(new DataColumn(Resources2.StringTable.GetString(8654), Type.GetType(Resources2.StringTable.GetString(8684))));
                    receiverTable.Columns.Add(new DataColumn(Resources2.StringTable.GetString(8714), Type.GetType(Resources2.StringTable.GetString(8732))));
                    receiverTable.Columns.Add(new DataColumn(Resources2.StringTable.GetString(8762), Type.GetType(Resources2.StringTable.GetString(8788))));
                    receiverTable.Columns.Add(new DataColumn(Resources2.StringTable.GetString(8820), Type.GetType(Resources2.StringTable.GetString(8840))));
                    receiverTable.Columns.Add(new DataColumn(Resources2.StringTable.GetString(8872), Type.GetType(Resources2.StringTable.GetString(8888))));
                    receiverTable.Columns.Add(new DataColumn(Resources2.StringTable.GetString(8920), Type.GetType(Resources2.StringTable.GetString(8936))));
                    receiverTable.Columns.Add(new DataColumn(Resources2.StringTable.GetString(8968), Type.GetType(Resources2.StringTable.GetString(8982))));
                    receiverTable.Columns.Add(new DataColumn(Resources2.StringTable.GetString(9010), Type.GetType(Resources2.StringTable.GetString(9026))));
                    receiverTable.Columns.Add(new DataColumn(Resources2.StringTable.GetString(9054), Type.GetType(Resources2.StringTable.GetString(9070))));
                    receiverTable.Columns.Add(new DataColumn(Resources2.StringTable.GetString(9098), Type.GetType(Resources2.StringTable.GetString(9114))));
                    receiverTable.Columns.Add(new DataColumn(Resources2.StringTable.GetString(9142), Type.GetType(Resources2.StringTable.GetString(9158))));
                    receiverTable.Columns.Add(new DataColumn(Resources2.StringTable.GetString(9186), Type.GetType(Resources2.StringTable.GetString(9206))));
                    receiverTable.Columns.Add(new DataColumn(Resources2.StringTable.GetString(9236), Type.GetType(Resources2.StringTable.GetString(9252))));
                    receiverTable.Columns.Add(new DataColumn(Resources2.StringTable.GetString(9284), Type.GetType(Resources2.StringTable.GetString(9306))));
                    #endregion

                    //对查到的用户发送消息
                    if (ds2 != null && ds2.Tables != null && ds2.Tables.Count > 0)
                    {
                        for (int r = 0; r < ds2.Tables[0].Rows.Count; r++)
                        {
                            DataRow dataRow = ds2.Tables[0].Rows[r];
                            // The id column is unboxed straight to int, so a value of any other
                            // type throws here and control moves to the catch block, which drops
                            // this message.
                            int userId = (int)dataRow[Resources2.StringTable.GetString(9334)];
                            DataRow receiverRow = receiverTable.NewRow();
                            FillMessageRow(userId, sendMessageObj.MainUserId, ref receiverRow, ref msg);
                            receiverTable.Rows.Add(receiverRow);

                            string userName = dataRow[Resources2.StringTable.GetString(9350)].ToString().Trim();
                            // An empty name from the query is looked up in the user pool, but only
                            // for a positive id; non-positive ids take the broadcast path, which
                            // uses no name.
                            if (userId > 0 && Utils.StrIsNullOrEmpty(userName))
                            {
                                userName = GetPooledUserName(GetUserPoolInstance(), userId);
                            }
                            // The user is removed from the direct list so the second loop does not
                            // message them again; only the first matching entry and its
                            // index-aligned name are removed.
                            if (AllReceiverUserIds != null && AllReceiverUserIds.Contains(userId))
                            {
                                int listIndex = AllReceiverUserIds.IndexOf(userId);
                                AllReceiverUserIds.RemoveAt(listIndex);
                                if (AllReceiverUserNames.Count > listIndex)
                                {
                                    AllReceiverUserNames.RemoveAt(listIndex);
                                }
                            }
                            // Users reached here are taken out of the handled-users list so the
                            // flow-participant section does not message them a second time.
                            if (UserList != null)
                            {
                                for (int u = 0; u < UserList.Count; u++)
                                {
                                    if (UserList[u].UserId == userId)
                                    {
                                        UserList.RemoveAt(u);
                                    }
                                }
                            }

                            // A positive id gets a targeted push by user name; any other id goes
                            // through BroadcastMessage. The payload array pairs string-table
                            // entries with the type name, content, MsgId, send time, the constant
                            // 1 and EntName.
                            if (userId > 0)
                            {
                                object[] messageData = new object[]
                                {
                                    Resources2.StringTable.GetString(9370),
                                    Resources2.StringTable.GetString(9386),
                                    Resources2.StringTable.GetString(9402),
                                    GetMessageTypeName(msg),
                                    Resources2.StringTable.GetString(9420),
                                    GetMessageContent(msg),
                                    Resources2.StringTable.GetString(9440),
                                    msg.MsgId,
                                    Resources2.StringTable.GetString(9454),
                                    GetSendTime(),
                                    Resources2.StringTable.GetString(9474),
                                    1,
                                    Resources2.StringTable.GetString(9488),
                                    msg.EntName
                                };
                                MessagePool.Instance.SendMessage(userName, JsonUtils.RenderHashJson(messageData), Resources2.StringTable.GetString(9506));
                            }
                            else
                            {
                                object[] messageData = new object[]
                                {
                                    Resources2.StringTable.GetString(9534),
                                    Resources2.StringTable.GetString(9550),
                                    Resources2.StringTable.GetString(9566),
                                    GetMessageTypeName(msg),
                                    Resources2.StringTable.GetString(9584),
                                    GetMessageContent(msg),
                                    Resources2.StringTable.GetString(9604),
                                    msg.MsgId,
                                    Resources2.StringTable.GetString(9618),
                                    GetSendTime(),
                                    Resources2.StringTable.GetString(9638),
                                    1,
                                    Resources2.StringTable.GetString(9652),
                                    msg.EntName
                                };
                                BroadcastMessage(MessagePool.Instance, JsonUtils.RenderHashJson(messageData), Resources2.StringTable.GetString(9670));
                            }
                        }
                    }

                    // Only users that were listed directly and not already matched by a query row
                    // are left here; the list is null whenever notification was requested.
                    if (AllReceiverUserIds != null)
                    {
                        for (int r = 0; r < AllReceiverUserIds.Count; r++)
                        {
                            int userId = AllReceiverUserIds[r];
                            // The name can be missing when the name list is shorter than the id
                            // list, and the pool lookup then fills it in for positive ids.
                            string userName = AllReceiverUserNames.Count > r ? AllReceiverUserNames[r] : null;
                            if (userId > 0 && Utils.StrIsNullOrEmpty(userName))
                            {
                                userName = GetPooledUserName(GetUserPoolInstance(), userId);
                            }
                            DataRow receiverRow = receiverTable.NewRow();
                            FillMessageRow(userId, sendMessageObj.MainUserId, ref receiverRow, ref msg);
                            // These users are also removed from the handled-users list, so every
                            // recipient is messaged at most once across the three delivery paths.
                            if (UserList != null)
                            {
                                for (int u = 0; u < UserList.Count; u++)
                                {
                                    if (UserList[u].UserId == userId)
                                    {
                                        UserList.RemoveAt(u);
                                    }
                                }
                            }
                            receiverTable.Rows.Add(receiverRow);

                            if (userId > 0)
                            {
                                object[] messageData = new object[]
                                {
                                    Resources2.StringTable.GetString(9698),
                                    Resources2.StringTable.GetString(9714),
                                    Resources2.StringTable.GetString(9730),
                                    GetMessageTypeName(msg),
                                    Resources2.StringTable.GetString(9748),
                                    GetMessageContent(msg),
                                    Resources2.StringTable.GetString(9768),
                                    msg.MsgId,
                                    Resources2.StringTable.GetString(9782),
                                    GetSendTime(),
                                    Resources2.StringTable.GetString(9802),
                                    1,
                                    Resources2.StringTable.GetString(9816),
                                    msg.EntName
                                };
                                MessagePool.Instance.SendMessage(userName, JsonUtils.RenderHashJson(messageData), Resources2.StringTable.GetString(9834));
                            }
                            else
                            {
                                object[] messageData = new object[]
                                {
                                    Resources2.StringTable.GetString(9862),
                                    Resources2.StringTable.GetString(9878),
                                    Resources2.StringTable.GetString(9894),
                                    GetMessageTypeName(msg),
                                    Resources2.StringTable.GetString(9912),
                                    GetMessageContent(msg),
                                    Resources2.StringTable.GetString(9932),
                                    msg.MsgId,
                                    Resources2.StringTable.GetString(9946),
                                    GetSendTime(),
                                    Resources2.StringTable.GetString(9966),
                                    1,
                                    Resources2.StringTable.GetString(9980),
                                    msg.EntName
                                };
                                BroadcastMessage(MessagePool.Instance, JsonUtils.RenderHashJson(messageData), Resources2.StringTable.GetString(9998));
                            }
                        }
                    }

                    #region 参与办理用户
                    // This check reads msg.RunId directly instead of GetRunId; UserList now holds
                    // only the handlers that the earlier paths did not reach.
                    if (msg.IsFlow && msg.FlowId > 0 && msg.RunId > 0 && UserList != null)
                    {
                        for (int u = 0; u < UserList.Count; u++)
                        {
                            int userId = UserList[u].UserId;
                            // The sender is never notified as a flow participant, even if they
                            // handled the run.
                            if (sendMessageObj.SenderUserId == userId)
                            {
                                continue;
                            }
                            string userName = UserList[u].UserName;
                            DataRow receiverRow = receiverTable.NewRow();
                            FillMessageRow(userId, sendMessageObj.MainUserId, ref receiverRow, ref msg);
                            // Only flow-participant rows get this extra column set to true, which
                            // marks them apart from the rows added above.
                            receiverRow[Resources2.StringTable.GetString(10026)] = true;
                            receiverTable.Rows.Add(receiverRow);

                            object[] messageData = new object[]
                            {
                                Resources2.StringTable.GetString(10042),
                                Resources2.StringTable.GetString(10058),
                                Resources2.StringTable.GetString(10074),
                                GetMessageTypeName(msg),
                                Resources2.StringTable.GetString(10092),
                                GetMessageContent(msg),
                                Resources2.StringTable.GetString(10112),
                                msg.MsgId,
                                Resources2.StringTable.GetString(10126),
                                GetSendTime(),
                                Resources2.StringTable.GetString(10146),
                                1,
                                Resources2.StringTable.GetString(10160),
                                msg.EntName
                            };
                            MessagePool.Instance.SendMessage(userName, JsonUtils.RenderHashJson(messageData), Resources2.StringTable.GetString(10178));
                        }
                    }
                    #endregion

                    // Nothing is saved when no recipient was found, for example when the query
                    // returned no rows and both lists were empty.
                    if (receiverTable.Rows.Count > 0)
                    {
                        SaveReceiverTable(receiverTable, Resources2.StringTable.GetString(10262));
                    }
                    // Removing the head moves the next queued message to index 0 for the next
                    // pass.
                    if (sendMsgList.Count > 0)
                    {
                        sendMsgList.RemoveAt(0);
                    }
                }
            }
            catch (System.Exception)
            {
                // Any exception discards the current head, so a failing message is not retried and
                // the rest of this tick's batch is skipped; if the failure comes after Add, the
                // stored message record remains while its unsaved receiver rows are lost.
                if (sendMsgList.Count > 0)
                {
                    sendMsgList.RemoveAt(0);
                }
            }
            // The timer is restarted after both normal completion and a caught exception, resuming
            // polling for the next tick.
            StartTimer(pollTimer);
        }
    }
}
