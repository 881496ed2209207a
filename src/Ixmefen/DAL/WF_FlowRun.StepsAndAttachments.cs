/*
 * Reads and writes workflow run data: it updates run and step records through stored procedures,
 * adds step rows, reads per-user counts, next steps, step ids and attachment paths, and writes or
 * deletes attachment records and files. Static members either join a caller's open SqlConnection
 * and SqlTransaction, so several writes commit or roll back together, or open their own connection
 * from the web.config string. Instance members go through SqlHelper with MyConnectionStr.
 * Attachment removal reads paths, deletes files, then removes rows, and insert_nextStep reads node
 * and creator settings before inserting the next step row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using Ixmefen.Model;
using Ixmefen.Common;
using Ixmefen.DBUtility;
namespace Ixmefen.DAL
{
    public partial class WF_FlowRun
    {



        /// <summary>
        /// 更新流程运行实体的相关信息
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <param name="FlowId"></param>
        /// <param name="RunId"></param>
        /// <param name="EntId"></param>
        /// <param name="KeyFieldName"></param>
        /// <param name="KeyFieldValue"></param>
        /// <param name="DbTableName"></param>
        /// <param name="Feedback"></param>
        /// <returns></returns>
        public static int UpdateFlowRun(ref SqlConnection conn, ref SqlTransaction trans, int FlowId, int RunId, int EntId, string KeyFieldName, string KeyFieldValue, string DbTableName, string Feedback)
        {
            // The acting user comes from the session rather than from a parameter, so the update
            // is recorded against whoever is signed in to the current session.
            int UserId = GalroliaHelper.GetUserId_FromSession();

            // Values are filled by array index below, so this order must match the assignments:
            // adding a parameter in the middle shifts every later index and puts values under the
            // wrong names.
            SqlParameter[] Parameters = new SqlParameter[]
            {  
                new SqlParameter("@FlowId", SqlDbType.Int,4)
                , new SqlParameter("@RunId", SqlDbType.Int,4)
                , new SqlParameter("@EntId", SqlDbType.Int,4)
                , new SqlParameter("@UserId", SqlDbType.Int,4)
                , new SqlParameter("@KeyFieldName", SqlDbType.VarChar,100)
                , new SqlParameter("@KeyFieldValue", SqlDbType.VarChar,100)
                , new SqlParameter("@DbTableName", SqlDbType.VarChar,100)
                , new SqlParameter("@Feedback", SqlDbType.VarChar,1000)
            };
            Parameters[0].Value = FlowId;
            Parameters[1].Value = RunId;
            Parameters[2].Value = EntId;
            Parameters[3].Value = UserId;
            Parameters[4].Value = KeyFieldName;
            Parameters[5].Value = KeyFieldValue;
            // Only a name accepted by Validator.IsValidC_E_M reaches the procedure; any other
            // value, whatever its content, is sent as an empty string instead.
            if (Validator.IsValidC_E_M(DbTableName))
                Parameters[6].Value = DbTableName;
            else
                Parameters[6].Value = "";
            Parameters[7].Value = Feedback;

            // The command is bound to the caller's connection and transaction, so the connection
            // must already be open. ADO.NET refuses a command on a connection with a pending local
            // transaction unless Transaction is set to it.
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.Transaction = trans;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "IxmefenRun_WF_FlowRun_Update";

            foreach (SqlParameter parameter in Parameters)
            {
                cmd.Parameters.Add(parameter);
            }
            // Returns ExecuteNonQuery's affected-row count, not a procedure return value;
            // committing or rolling back stays with the caller that owns trans.
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 更新流程运行实体的相关信息
        /// </summary>
        /// <param name="FlowId"></param>
        /// <param name="RunId"></param>
        /// <param name="EntId"></param>
        /// <param name="KeyFieldName"></param>
        /// <param name="KeyFieldValue"></param>
        /// <param name="DbTableName"></param>
        /// <param name="Feedback"></param>
        /// <returns></returns>
        public static int UpdateFlowRun(int FlowId, int RunId, int EntId, string KeyFieldName, string KeyFieldValue, string DbTableName, string Feedback)
        {
            // This overload needs no caller connection: it sends the same eight parameters but
            // runs alone on a connection built from the web.config string, outside any caller
            // transaction.
            int UserId = GalroliaHelper.GetUserId_FromSession();
            // Declared as IDataParameter because DbHelperSQL.RunProcedure takes that array type;
            // the elements are still SqlParameter objects.
            IDataParameter[] sqlParameters = new IDataParameter[]
            {  
                new SqlParameter("@FlowId", SqlDbType.Int,4)
                , new SqlParameter("@RunId", SqlDbType.Int,4)
                , new SqlParameter("@EntId", SqlDbType.Int,4)
                , new SqlParameter("@UserId", SqlDbType.Int,4)
                , new SqlParameter("@KeyFieldName", SqlDbType.VarChar,100)
                , new SqlParameter("@KeyFieldValue", SqlDbType.VarChar,100)
                , new SqlParameter("@DbTableName", SqlDbType.VarChar,100)
                , new SqlParameter("@Feedback", SqlDbType.VarChar,1000)
            };
            sqlParameters[0].Value = FlowId;
            sqlParameters[1].Value = RunId;
            sqlParameters[2].Value = EntId;
            sqlParameters[3].Value = UserId;
            sqlParameters[4].Value = KeyFieldName;
            sqlParameters[5].Value = KeyFieldValue;
            if (Validator.IsValidC_E_M(DbTableName))
                sqlParameters[6].Value = DbTableName;
            else
                sqlParameters[6].Value = "";
            sqlParameters[7].Value = Feedback;

            // Starts at 0 and ends as whatever RunProcedure writes to its out argument, which is
            // what this method returns.
            int iReturnValue = 0;
            DbHelperSQL.RunProcedure("IxmefenRun_WF_FlowRun_Update", sqlParameters, out iReturnValue, ConnectString.GetConnectionString_ByWebConfig());
            return iReturnValue;
        }


        /// <summary>
        /// 更新流程处理明细信息
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <param name="FlowId"></param>
        /// <param name="RunId"></param>
        /// <param name="PrcsId"></param>
        /// <param name="PrcsFlag"></param>
        /// <param name="NextPrcsId"></param>
        /// <returns></returns>
        public static int UpdateDealedState(ref SqlConnection conn, ref SqlTransaction trans, int FlowId, int RunId, int PrcsId, int PrcsFlag, int NextPrcsId)
        {
            // Forwards with a null key value, which the full overload turns into DBNull for
            // @KeyFieldValue, so callers with no new key value use this form.
            return UpdateDealedState(ref conn, ref trans, FlowId, RunId, PrcsId, PrcsFlag, NextPrcsId, null);
        }

        /// <summary>
        /// 更新流程处理明细信息
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <param name="FlowId"></param>
        /// <param name="RunId"></param>
        /// <param name="PrcsId"></param>
        /// <param name="PrcsFlag"></param>
        /// <param name="NextPrcsId"></param>
        /// <param name="NewKeyFieldValue"></param>
        /// <returns></returns>
        public static int UpdateDealedState(ref SqlConnection conn, ref SqlTransaction trans, int FlowId, int RunId, int PrcsId, int PrcsFlag, int NextPrcsId, string NewKeyFieldValue)
        {
            int UserId = GalroliaHelper.GetUserId_FromSession();

            // @KeyFieldValue is declared VarChar 70 here, while UpdateFlowRun declares its key
            // field value as VarChar 100.
            SqlParameter[] Parameters = new SqlParameter[]
            {  
                new SqlParameter("@FlowId", SqlDbType.Int,4)
                , new SqlParameter("@RunId", SqlDbType.Int,4)
                , new SqlParameter("@PrcsId", SqlDbType.Int,4)
                , new SqlParameter("@PrcsFlag", SqlDbType.Int,4)
                , new SqlParameter("@NextPrcsId", SqlDbType.Int,4)
                , new SqlParameter("@UserId", SqlDbType.Int,4)
                , new SqlParameter("@KeyFieldValue", SqlDbType.VarChar,70)
            };
            Parameters[0].Value = FlowId;
            Parameters[1].Value = RunId;
            Parameters[2].Value = PrcsId;
            Parameters[3].Value = PrcsFlag;
            Parameters[4].Value = NextPrcsId;
            Parameters[5].Value = UserId;
            // A value that is neither null nor empty goes through
            // GalroliaHelper.RemoveUnSafeOfSqlValue2 before binding; null or "" is sent as DBNull,
            // so the procedure gets no key value at all rather than an empty one.
            if (!Utils.StrIsNullOrEmpty(NewKeyFieldValue))
                Parameters[6].Value =GalroliaHelper.RemoveUnSafeOfSqlValue2(NewKeyFieldValue);
            else
                Parameters[6].Value =DBNull.Value;

            // Like UpdateFlowRun, the command joins the caller's open connection and transaction
            // and leaves commit or rollback to the caller.
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.Transaction = trans;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "IxmefenRun_WF_RunPrcs_UpdateDealedState";

            foreach (SqlParameter parameter in Parameters)
            {
                cmd.Parameters.Add(parameter);
            }
            return cmd.ExecuteNonQuery();
        }



        /// <summary>
        /// 退回或催办时，更新流程处理明细信息PrcsDate
        /// </summary>
        /// <param name="FlowId"></param>
        /// <param name="RunId"></param>
        /// <param name="PrcsId"></param>
        /// <param name="PrcsFlag"></param>
        /// <param name="NextPrcsId"></param>
        /// <returns></returns>
        public static int UpdateDealedState(int FlowId, int RunId, int PrcsId, int PrcsFlag, int NextPrcsId, bool IsRebut)
        {
            // This overload calls a different procedure, IxmefenRun_WF_RunPrcs_UpdateDealedState2,
            // with @IsRebut in place of the key value, and runs on its own connection.
            int UserId = GalroliaHelper.GetUserId_FromSession();

            SqlParameter[] Parameters = new SqlParameter[]
            {  
                new SqlParameter("@FlowId", SqlDbType.Int,4)
                , new SqlParameter("@RunId", SqlDbType.Int,4)
                , new SqlParameter("@PrcsId", SqlDbType.Int,4)
                , new SqlParameter("@PrcsFlag", SqlDbType.Int,4)
                , new SqlParameter("@NextPrcsId", SqlDbType.Int,4)
                , new SqlParameter("@UserId", SqlDbType.Int,4)
                , new SqlParameter("@IsRebut", SqlDbType.Bit)
            };
            Parameters[0].Value = FlowId;
            Parameters[1].Value = RunId;
            Parameters[2].Value = PrcsId;
            Parameters[3].Value = PrcsFlag;
            Parameters[4].Value = NextPrcsId;
            Parameters[5].Value = UserId;
            // The bool is sent as a SQL bit, so true arrives as 1 and false as 0.
            Parameters[6].Value = IsRebut;


            // Starts at 0 and is replaced by the out value RunProcedure sets.
            int iReturnValue = 0;
            DbHelperSQL.RunProcedure("IxmefenRun_WF_RunPrcs_UpdateDealedState2", Parameters, out iReturnValue, ConnectString.GetConnectionString_ByWebConfig());
            return iReturnValue;
        }




        /// <summary>
        /// 添加流程处理细节
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <param name="modelObj"></param>
        /// <returns>返回添加的主键值。-1表示添加不成功。</returns>
        public static int AddRunPrcs(ref SqlConnection conn, ref SqlTransaction trans, Ixmefen.Model.WF_FlowRunPrcs modelObj)
        {
            // Both the parameter array and the insert text come from the WF_FlowRunPrcs helper in
            // this namespace, so their parameter names must stay in step with each other.
            SqlParameter[] Parameters = WF_FlowRunPrcs.GetSqlParameter(modelObj);

            StringBuilder strSql = WF_FlowRunPrcs.GetSqlString_Insert(null);

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.Transaction = trans;
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = strSql.ToString();

            foreach (SqlParameter parameter in Parameters)
            {
                cmd.Parameters.Add(parameter);
            }
            // ExecuteScalar gives the first column of the first row of the batch. Only a null
            // result gives -1; any other value, DBNull included, is handed to
            // TypeConverter.ObjectToInt.
            object oReturnVal = cmd.ExecuteScalar();
            if (oReturnVal != null)
                return TypeConverter.ObjectToInt(oReturnVal);

            return -1;//返回失败
        }




        /// <summary>
        /// 获取相应工作台相应类别的总数量
        /// </summary>
        /// <param name="UserId">人员Id</param>
        /// <returns></returns>
        public DataSet Get_flow_GetRunCount(int UserId)
        
        {
            // The single @UserId parameter selects whose counts the procedure returns, one DataSet
            // per call.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)
					};
            parameters[0].Value = UserId;
            // A null DataSet from SqlHelper.ExecuteDataset is passed on as null, so callers must
            // check before reading Tables.
            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_flow_GetRunCount", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                else
                    return null;
            }
        }


        /// <summary>
        /// 获取下一步骤
        /// </summary>
        /// <param name="NodeId"></param>
        /// <param name="FlowId"></param>
        /// <returns></returns>
        public DataSet Get_nextsteps(int NodeId, int FlowId)
        {
            // Both the node and its flow are passed, so the procedure gets the node id and flow id
            // together.
            SqlParameter[] parameters = {
					new SqlParameter("@NodeId", SqlDbType.Int,4)
                    ,new SqlParameter("@FlowId", SqlDbType.Int,4)
					};
            parameters[0].Value = NodeId;
            parameters[1].Value = FlowId;
            // As in the other readers, null from ExecuteDataset comes back as null.
            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowNode_GetNextStep", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                else
                    return null;
            }
        }


        /// <summary>
        ///    所有属于该步骤的stepId 验证操作过程中是否被修改过如果被修改过就就要进行列新填写表单信息
        /// </summary>
        /// <param name="PrcsId"></param>
        /// <returns></returns>
        public DataSet valroria_getFlowStepIdS(int PrcsId)
        {
            // Looks up step ids by the step record's PrcsId; the caller compares them to decide
            // whether form data must be filled again.
            SqlParameter[] parameters = {
					new SqlParameter("@PrcsId", SqlDbType.Int,4)
					};
            parameters[0].Value = PrcsId;
            // A null result is passed on unchanged, so callers must test for null.
            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_GetFlowStepIds", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                else
                    return null;
            }
        }


        /// <summary>
        /// 根据RUnId获取文件路径
        /// </summary>
        /// <param name="RunId"></param>
        /// <returns></returns>
        public DataSet get_flowAttach(int RunId)
        {
            // Attachment rows are selected by run, so every attachment of the run comes back
            // regardless of step.
            SqlParameter[] parameters = {
					new SqlParameter("@RunId", SqlDbType.Int,4)
					};
            parameters[0].Value = RunId;
            // A null DataSet is returned as null.
            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_form_getAttach", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                else
                    return null;
            }

        }



        /// <summary>
        /// 写流程附件
        /// </summary>
        /// <param name="RunId"></param>
        /// <param name="PrcsId"></param>
        /// <param name="file_name"></param>
        /// <param name="file_name2"></param>
        /// <param name="file_type"></param>
        /// <param name="file_size"></param>
        /// <param name="file_path"></param>
        /// <returns></returns>
        public string insert_Att(string RunId, string PrcsId, string file_name, string file_name2, string file_type, string file_size, string file_path)
        {
            // The connection is created, opened and disposed here; the using block closes it even
            // when ExecuteScalar throws, while the explicit Close below only runs on success.
            using (SqlConnection conn = new SqlConnection(MyConnectionStr))
            {
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();
            }
            // Insert and id query go out as one batch on one connection, so SCOPE_IDENTITY returns
            // the identity made by this insert and not one made by a trigger or another session.
            string sqlString = "insert into valroria_flow_attach(RunId,PrcsId,file_name,file_name2,file_type,file_size,file_path)";
            sqlString += " values(@RunId,@PrcsId,@file_name,@file_name2,@file_type,@file_size,@file_path)";
            sqlString += "SELECT CAST(scope_identity() as VarChar)";
            SqlCommand objCmd1 = new SqlCommand(sqlString, conn);
            // AddWithValue infers the SQL type from the .NET value, so all seven values, ids and
            // size included, are sent as strings. Null RunId, PrcsId or file_size becomes DBNull,
            // while null names, type or path become empty strings.
            objCmd1.Parameters.AddWithValue("@RunId", (object)RunId ?? DBNull.Value);
            objCmd1.Parameters.AddWithValue("@PrcsId", (object)PrcsId ?? DBNull.Value);
            objCmd1.Parameters.AddWithValue("@file_name", file_name ?? "");
            objCmd1.Parameters.AddWithValue("@file_name2", file_name2 ?? "");
            objCmd1.Parameters.AddWithValue("@file_type", file_type ?? "");
            objCmd1.Parameters.AddWithValue("@file_size", (object)file_size ?? DBNull.Value);
            objCmd1.Parameters.AddWithValue("@file_path", file_path ?? "");
            // The new identity comes back cast to VarChar and then converted to a C# string, which
            // is what the method returns.
            string reslut = objCmd1.ExecuteScalar().ToString();
            if (conn.State == ConnectionState.Open)
            {
                conn.Close();
            }
            return reslut;
            }
        }


        /// <summary>
        /// 删除附件
        /// </summary>
        /// <param name="AttachmentIds"></param>
        /// <returns></returns>
        public bool del_attach(string AttachmentIds)
        {
            // The id list is one VarChar 500 string; the same value is sent first to read paths
            // and then to delete rows.
            SqlParameter[] parameters = {
					new SqlParameter("@AttachmentIds", SqlDbType.VarChar,500)
					};
            parameters[0].Value = AttachmentIds;

            DataSet ds = null;
            // The paths have to be read before IxmefenRun_WF_RunFile_DeleteAttach removes the
            // rows that hold them, so files on disk are deleted first; if the record delete then
            // fails, the files are already gone. A null DataSet returns false before any file or
            // row is touched.
            using (ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunFile_GetAttFilePath", parameters))
            {               
                // The using block has disposed ds by the time the loop runs, but the local still
                // refers to it and its tables are read below.
                if (ds == null)//没有找到要删除的附件信息，则返回false
                    return false;
            }
            // Only the first result table is scanned; each row's file_path is checked with
            // File.Exists, so rows whose file is missing are skipped instead of throwing. Relative
            // paths resolve against the process's current directory.
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    if (File.Exists(ds.Tables[0].Rows[i]["file_path"].ToString()))
                        File.Delete(ds.Tables[0].Rows[i]["file_path"].ToString());
                }
            }


            // The result depends only on removing the records; files already deleted above stay
            // deleted whether this returns true or false.
            if (del_attachMsg(AttachmentIds))
                return true;
            else
                return false;

        }


        /// <summary>
        /// 删除附件信息
        /// </summary>
        /// <param name="AttachmentIds"></param>
        /// <returns></returns>
        public bool del_attachMsg(string AttachmentIds)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@AttachmentIds", SqlDbType.VarChar,500)
					};
            parameters[0].Value = AttachmentIds;
            // The procedure removes the attachment rows for the given id list.
            int ds = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunFile_DeleteAttach", parameters);
            // Any count of zero or more, including zero rows deleted, counts as success; only a
            // negative count returns false.
            if (ds >= 0)
            {
                return true;
            }
            else
                return false;
        }




        /// <summary>
        /// 流程处理后，需更新该节点的处理信息satus变为1,
        /// </summary>
        /// <param name="PrcsId"></param>
        /// <param name="PrcsTime"></param>
        /// <param name="PrcsFlag"></param>
        /// <param name="NextPrcsId"></param>
        /// <param name="UserId"></param>
        /// <param name="ParentId"></param>
        /// <returns></returns>
        public bool update_dealedstep(int PrcsId, DateTime PrcsTime, int PrcsFlag, int NextPrcsId, int UserId, int ParentId)
        {
            // Same procedure and parameter names as update_dealedstepByTran, but here the call
            // runs on its own connection from MyConnectionStr with no caller transaction; the user
            // and time are passed in rather than read from the session.
            SqlParameter[] parameters = {
					new SqlParameter("@PrcsId", SqlDbType.Int,4)
					,new SqlParameter("@PrcsTime", SqlDbType.DateTime)
					,new SqlParameter("@PrcsFlag", SqlDbType.Int,4)
					,new SqlParameter("@NextPrcsId", SqlDbType.Int,4)
					,new SqlParameter("@UserId", SqlDbType.Int,4)
					,new SqlParameter("@ParentId", SqlDbType.Int,4)
					};
            parameters[0].Value = PrcsId;
            parameters[1].Value = PrcsTime;
            parameters[2].Value = PrcsFlag;
            parameters[3].Value = NextPrcsId;
            parameters[4].Value = UserId;
            parameters[5].Value = ParentId;
            int ds = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_UpdatePrcsIsFinish", parameters);
            // Zero affected rows still returns true; only a negative count gives false.
            if (ds >= 0)
            {
                return true;
            }
            else
                return false;

        }



        /// <summary>
        /// 利用事务修改处理后的状态
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <param name="PrcsId"></param>
        /// <param name="PrcsTime"></param>
        /// <param name="PrcsFlag"></param>
        /// <param name="NextPrcsId"></param>
        /// <param name="UserId"></param>
        /// <param name="ParentId"></param>
        /// <returns></returns>
        public bool update_dealedstepByTran(ref Microsoft.Practices.EnterpriseLibrary.Data.Database db, ref System.Data.Common.DbConnection conn, ref System.Data.Common.DbTransaction trans, int PrcsId, DateTime PrcsTime, int PrcsFlag, int NextPrcsId, int UserId, int ParentId)
        {
            // Parameters are added and set by name here, unlike the index-based arrays above, so
            // their order does not matter.
            SqlCommand cmd1 = new SqlCommand();
            cmd1.Parameters.Add(new SqlParameter("@PrcsId", SqlDbType.Int));
            cmd1.Parameters["@PrcsId"].Value = PrcsId;
            cmd1.Parameters.Add(new SqlParameter("@PrcsTime", SqlDbType.DateTime));
            cmd1.Parameters["@PrcsTime"].Value = PrcsTime;
            cmd1.Parameters.Add(new SqlParameter("@PrcsFlag", SqlDbType.Int));
            cmd1.Parameters["@PrcsFlag"].Value = PrcsFlag;
            cmd1.Parameters.Add(new SqlParameter("@NextPrcsId", SqlDbType.Int));
            cmd1.Parameters["@NextPrcsId"].Value = NextPrcsId;
            cmd1.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int));
            cmd1.Parameters["@UserId"].Value = UserId;
            cmd1.Parameters.Add(new SqlParameter("@ParentId", SqlDbType.Int));
            cmd1.Parameters["@ParentId"].Value = ParentId;
            cmd1.CommandText = "IxmefenRun_WF_RunPrcs_UpdatePrcsIsFinish";
            cmd1.CommandType = CommandType.StoredProcedure;
            // The cast requires the caller's DbConnection to be a SqlConnection; any other
            // provider's connection throws InvalidCastException here.
            cmd1.Connection = (SqlConnection)conn;

            // Enterprise Library runs the command under trans, so this update commits or rolls
            // back with the caller's other writes.
            int ds = db.ExecuteNonQuery(cmd1, trans);

            // As in update_dealedstep, zero rows is success and only a negative count returns
            // false.
            if (ds >= 0)
            {
                return true;
            }
            else
                return false;
        }





        /// <summary>
        /// 插入下一步的工作流
        /// </summary>
        /// <param name="FlowId"></param>
        /// <param name="FlowName"></param>
        /// <param name="RunId"></param>
        /// <param name="NodeId"></param>
        /// <param name="NodeName"></param>
        /// <param name="UserId"></param>
        /// <param name="DealIds"></param>
        /// <param name="ParentId"></param>
        /// <param name="FirstManFlag"></param>
        /// <param name="DeliverTime"></param>
        /// <param name="RunName"></param>
        /// <param name="EntId"></param>
        /// <param name="EntName"></param>
        /// <returns></returns>
        public int insert_nextStep(int FlowId, string FlowName, int RunId, int NodeId, string NodeName, string UserId, string DealIds, int ParentId, int FirstManFlag, DateTime DeliverTime, string RunName, int EntId, string EntName)
        {
            string sql;
            
            // One batch reads the run's creator data into variables, turning NULLs into '', then
            // selects the node's settings. CreatorBoss and CreatorId are copied only when the
            // node's own flag is 1: with Creator=1 and a run CreatorId of '17' the row gives '17',
            // with Creator=0 it gives ''. RunId and NodeId are ints written into the text as
            // digits.
            sql = "declare @CreatorBoss as varchar(1000) \r\n declare @CreatorName as varchar(50) \r\ndeclare @CreatorId as varchar(20)\r\n"
                + "SELECT @CreatorBoss=[CreatorBoss],@CreatorId=[CreatorId],@CreatorName=[CreatorName] from [WF_FlowRun]  where [RunId]=" + RunId + " \r\n"
                + "set @CreatorBoss=isnull(@CreatorBoss,'')\r\n"
                + "set @CreatorId=isnull(@CreatorId,'')\r\n"
                + "set @CreatorName=isnull(@CreatorName,'')\r\n"
                + "SELECT PositionDept\r\n"
                + "      ,(case when [CreatorBoss]=1 then @CreatorBoss else '' end) as [CreatorBoss]\r\n"
                + " ,(case when Creator=1 then @CreatorId else '' end) as [CreatorId]\r\n"
                + ",PrcsUsers,PrcsRoles,PrcsStep, @CreatorName as CreatorName\r\n"
                + "  FROM WF_FlowNode  where NodeId=" + NodeId + "";


            // These stay empty when the query returns no row, so the insert below still runs, with
            // empty node and creator fields.
            string PositionDept = "";//设置工作流中的部门
            string CreatorBoss = "";
            string CreatorId = "";
            string PrcsUsers = "";
            string PrcsRoles = "";
            string PrcsStep = "";
            string CreatorName="";

            DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.Text, sql);
            // Only the first row is read; every value is trimmed, and DBNull becomes an empty
            // string through ToString.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                PositionDept = ds.Tables[0].Rows[0]["PositionDept"].ToString().Trim();
                CreatorBoss = ds.Tables[0].Rows[0]["CreatorBoss"].ToString().Trim();
                CreatorId = ds.Tables[0].Rows[0]["CreatorId"].ToString().Trim();
                PrcsUsers = ds.Tables[0].Rows[0]["PrcsUsers"].ToString().Trim();
                PrcsRoles = ds.Tables[0].Rows[0]["PrcsRoles"].ToString().Trim();
                PrcsStep = ds.Tables[0].Rows[0]["PrcsStep"].ToString().Trim();
                CreatorName = ds.Tables[0].Rows[0]["CreatorName"].ToString().Trim();
            }

            sql = "";
            // An empty UserId drops the UserId column from the insert, leaving it to the table's
            // default; a null UserId does not equal "", so it takes the first form and binds
            // DBNull through the fallback below.
            if (UserId != "")
                sql = "insert into WF_FlowRunPrcs(FlowId,FlowName,RunId,NodeId,NodeName,UserId,DealIds,ParentId,FirstManFlag,DeliverTime,RunName, EntId,EntName ,PositionDept,CreatorBoss,Creator,PrcsUsers,PrcsRoles,PrcsStep,CreatorName) values(@FlowId,@FlowName,@RunId,@NodeId,@NodeName,@UserId,@DealIds,@ParentId,@FirstManFlag,@DeliverTime,@RunName,@EntId,@EntName,@PositionDept,@CreatorBoss,@Creator,@PrcsUsers,@PrcsRoles,@PrcsStep,@CreatorName)";
            else
                sql = "insert into WF_FlowRunPrcs(FlowId,FlowName,RunId,NodeId,NodeName,DealIds,ParentId,FirstManFlag,DeliverTime,RunName, EntId,EntName ,PositionDept,CreatorBoss,Creator,PrcsUsers,PrcsRoles,PrcsStep,CreatorName) values(@FlowId,@FlowName,@RunId,@NodeId,@NodeName,@DealIds,@ParentId,@FirstManFlag,@DeliverTime,@RunName,@EntId,@EntName,@PositionDept,@CreatorBoss,@Creator,@PrcsUsers,@PrcsRoles,@PrcsStep,@CreatorName)";
            // Appended to either insert so the same batch returns the new row's identity as text.
            sql += "SELECT CAST(scope_identity() as VarChar)";
            // Parameters are built from values, so their SQL types are inferred. @Creator carries
            // the CreatorId read above. RunName and EntName have no null fallback, so a null for
            // either throws before any insert runs.
            SqlParameter[] insertParameters = {
                    new SqlParameter("@FlowId", FlowId)
                    ,new SqlParameter("@FlowName", FlowName ?? "")
                    ,new SqlParameter("@RunId", RunId)
                    ,new SqlParameter("@NodeId", NodeId)
                    ,new SqlParameter("@NodeName", NodeName ?? "")
                    ,new SqlParameter("@UserId", (object)UserId ?? DBNull.Value)
                    ,new SqlParameter("@DealIds", DealIds ?? "")
                    ,new SqlParameter("@ParentId", ParentId)
                    ,new SqlParameter("@FirstManFlag", FirstManFlag)
                    ,new SqlParameter("@DeliverTime", DeliverTime)
                    ,new SqlParameter("@RunName", RunName.ToString())
                    ,new SqlParameter("@EntId", EntId)
                    ,new SqlParameter("@EntName", EntName.ToString())
                    ,new SqlParameter("@PositionDept", PositionDept)
                    ,new SqlParameter("@CreatorBoss", CreatorBoss)
                    ,new SqlParameter("@Creator", CreatorId)
                    ,new SqlParameter("@PrcsUsers", PrcsUsers)
                    ,new SqlParameter("@PrcsRoles", PrcsRoles)
                    ,new SqlParameter("@PrcsStep", PrcsStep)
                    ,new SqlParameter("@CreatorName", CreatorName)
                    };
            // int.Parse turns the returned identity text into the new step row's id; text that is
            // not a whole number makes it throw.
            int res = int.Parse(SqlHelper.ExecuteScalar(MyConnectionStr, CommandType.Text, sql, insertParameters).ToString());
            return res;
        }

    }
}
