/*
 * Implements data access for an internal mail feature: each mailbox action becomes SQL Server
 * work. The two insert methods open their own connection from the ConnectionString app setting.
 * Each runs a parameterised INSERT followed by SELECT scope_identity() and returns the new row id
 * as a string, so a caller can insert a mail and then pass that id to insert_Att once per
 * attachment. Every other method fills an SqlParameter array and calls a stored procedure through
 * SqlHelper, returning a DataSet, an SqlDataReader, a bool taken from the returned count, or an
 * int read from column "c". The permanent-delete methods first read file paths and remove those
 * files from disk, then call the procedure that deletes rows; Revert_IMail rewrites each mail's
 * deleted-by list through Update_del_ids.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.IO;
using Ixmefen.DBUtility;
namespace Ixmefen.DAL
{
    /// <summary>
    ///MESSAGEDAL 数据访问类。
    /// </summary>
    public class inner_mail
    {
        #region 方法
        //添加站内信息
        public String insert_IMail(string from_id, string to_ids, string urgent_flag,
            string title, string body, string CC_ids, string hidden_ids, string draft_flag,
            string sent_date, string sender_name, string mail_size,
            string att_count, string receiver_count, string to_names, string CC_names, string Hidden_names)
        {
            // Returns the new mail id as text, or "-1" when from_id is exactly the empty string. A
            // null from_id does not match this test; it reaches the ?? fallback below and is sent
            // as "". Every argument is a string, including dates, sizes, counts and flags, so any
            // conversion to the column types happens in the database.
            if (from_id == "")
                return "-1";
            // The connection string comes from appSettings here, while the procedure-based methods
            // use SqlHelper.ConnectionString. The using block disposes the connection even when
            // the insert throws.
            using (SqlConnection conn = new SqlConnection(ConfigurationManager.AppSettings["ConnectionString"]))
            {
            // A newly constructed SqlConnection starts closed, so this test always opens it before
            // the command runs.
            if (conn.State != ConnectionState.Open) conn.Open();
            // The column list and the VALUES list below must stay in the same order and the same
            // length; adding a column means adding a matching parameter name in both strings and
            // an AddWithValue call.
            string strSql = "insert into valroria_IMail(from_id,to_ids,urgent_flag,title,body,CC_ids,hidden_ids,draft_flag,sent_date,sender_name,mail_size,att_count,receiver_count,to_names,CC_names,hidden_names)";
            strSql += " values(@from_id,@to_ids,@urgent_flag,@title,@body,@CC_ids,@hidden_ids,@draft_flag,@sent_date,@sender_name,@mail_size," +
                    "@att_count,@receiver_count,@to_names,@CC_names,@Hidden_names)";
            // Appended to the same command text, so the INSERT and the SELECT run as one batch on
            // this connection. scope_identity() gives the identity generated by that INSERT in the
            // same scope, and the CAST makes the scalar arrive as text.
            strSql += "SELECT CAST(scope_identity() as VarChar)";
            SqlCommand cmd = new SqlCommand(strSql, conn);
            // Each ?? "" turns a null argument into an empty string, so no parameter is ever sent
            // as a database null; an absent optional field such as CC_ids or Hidden_names is
            // stored as "".
            cmd.Parameters.AddWithValue("@from_id", from_id ?? "");
            cmd.Parameters.AddWithValue("@to_ids", to_ids ?? "");
            cmd.Parameters.AddWithValue("@urgent_flag", urgent_flag ?? "");
            cmd.Parameters.AddWithValue("@title", title ?? "");
            cmd.Parameters.AddWithValue("@body", body ?? "");
            cmd.Parameters.AddWithValue("@CC_ids", CC_ids ?? "");
            cmd.Parameters.AddWithValue("@hidden_ids", hidden_ids ?? "");
            cmd.Parameters.AddWithValue("@draft_flag", draft_flag ?? "");
            cmd.Parameters.AddWithValue("@sent_date", sent_date ?? "");
            cmd.Parameters.AddWithValue("@sender_name", sender_name ?? "");
            cmd.Parameters.AddWithValue("@mail_size", mail_size ?? "");
            cmd.Parameters.AddWithValue("@att_count", att_count ?? "");
            cmd.Parameters.AddWithValue("@receiver_count", receiver_count ?? "");
            cmd.Parameters.AddWithValue("@to_names", to_names ?? "");
            cmd.Parameters.AddWithValue("@CC_names", CC_names ?? "");
            cmd.Parameters.AddWithValue("@Hidden_names", Hidden_names ?? "");
            // ExecuteScalar returns the first column of the first row of the first result set. The
            // INSERT yields no result set, so the value is the identity from the SELECT; a mail
            // given identity 57 returns "57".
            string id = cmd.ExecuteScalar().ToString();
            // Closes on the normal path; the surrounding using still disposes the connection if an
            // exception skips this line.
            if (conn.State == ConnectionState.Open) conn.Close();
            return id;
            }
        }
        /// <summary>
        /// Inserts one attachment row tied to a mail through IMail_id, normally the string returned
        /// by insert_IMail, and returns the new attachment id the same way. It has no
        /// empty-argument check, so an empty IMail_id is sent as "".
        /// </summary>
        public String insert_Att(string file_name, string file_name2, string IMail_id, string type, string Contain, string file_path)
        {
            using (SqlConnection conn = new SqlConnection(ConfigurationManager.AppSettings["ConnectionString"]))
            {
            if (conn.State != ConnectionState.Open) conn.Open();
            // The file_path value stored with an attachment is the kind of value that
            // Del_DraftForever, Del_AllDraftForever and del_IMailForever_true read from a
            // "file_path" column before calling File.Delete.
            string strSql = "insert into valroria_IMail_attachment(file_name,file_name2,IMail_id,type,Contain,file_path)";
            strSql += " values(@file_name,@file_name2,@IMail_id,@type,@Contain,@file_path)";
            // Same batch pattern as insert_IMail: the identity of the attachment row just inserted
            // is returned as text.
            strSql += "SELECT CAST(scope_identity() as VarChar)";
            SqlCommand cmd = new SqlCommand(strSql, conn);
            cmd.Parameters.AddWithValue("@file_name", file_name ?? "");
            cmd.Parameters.AddWithValue("@file_name2", file_name2 ?? "");
            cmd.Parameters.AddWithValue("@IMail_id", IMail_id ?? "");
            cmd.Parameters.AddWithValue("@type", type ?? "");
            cmd.Parameters.AddWithValue("@Contain", Contain ?? "");
            cmd.Parameters.AddWithValue("@file_path", file_path ?? "");
            string id = cmd.ExecuteScalar().ToString();
            if (conn.State == ConnectionState.Open) conn.Close();
            return id;
            }
        }
        //取出收件箱的信息
        public DataSet Get_IMail(string receiver_id)
        {
            // One receiver id, declared VarChar with size 10, which bounds the id text passed to
            // the inbox procedure.
            SqlParameter[] parameters = 
					{
                    new SqlParameter("@receiver_id",SqlDbType.VarChar,10)}
                    ;
            parameters[0].Value = receiver_id;
            // Both branches return exactly what SqlHelper produced, so callers still have to
            // handle a null result themselves.
            using (DataSet ds = SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_get_IMail", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Flags mails through valroria_IMail_setToBeDel for one receiver. All ids travel together
        /// in one VarChar(500) value, so a single call covers a whole selection rather than one
        /// call per mail.
        /// </summary>
        public bool del_IMail(string IMail_ids, string receiver_id)
        {
            SqlParameter[] parameters = 
					{
                     new SqlParameter("@IMail_ids",SqlDbType.VarChar,500),
                    new SqlParameter("@receiver_id",SqlDbType.VarChar,10)
                    }
                    ;
            parameters[0].Value = IMail_ids;
            parameters[1].Value = receiver_id;
            int aa = SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_setToBeDel", parameters);
            // True for any count of zero or more, so a call that matched no rows still reports
            // success; only a negative count yields false.
            if (aa >= 0) return true;
            else return false;
        }
        /// <summary>
        /// Same shape as del_IMail, but calls the mark-as-read procedure with the id list and the
        /// receiver.
        /// </summary>
        public bool Set_Read(string IMail_ids, string receiver_id)
        {
            SqlParameter[] parameters = 
					{
                     new SqlParameter("@IMail_ids",SqlDbType.VarChar,500),
                    new SqlParameter("@receiver_id",SqlDbType.VarChar,10)
                    }
                    ;
            parameters[0].Value = IMail_ids;
            parameters[1].Value = receiver_id;
            int aa = SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_setToBeRead", parameters);
            if (aa >= 0) return true;
            else return false;
        }
        /// <summary>
        /// Takes only the receiver and lets valroria_IMail_DelAllRead choose which of that
        /// receiver's mails are affected; the same zero-or-more rule decides the result.
        /// </summary>
        public bool Del_AllRead(string receiver_id)
        {
            SqlParameter[] parameters = 
					{
                    new SqlParameter("@receiver_id",SqlDbType.VarChar,10)
                    }
                    ;
            parameters[0].Value = receiver_id;
            int aa = SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_DelAllRead", parameters);
            if (aa >= 0) return true;
            else return false;
        }
        /// <summary>
        /// Receiver-wide counterpart of del_IMail, with no id list; the procedure selects the rows.
        /// </summary>
        public bool Del_All(string receiver_id)
        {
            SqlParameter[] parameters = 
					{
                    new SqlParameter("@receiver_id",SqlDbType.VarChar,10)
                    }
                    ;
            parameters[0].Value = receiver_id;
            int aa = SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_DelAll", parameters);
            if (aa >= 0) return true;
            else return false;
        }
        //取出单封邮件详细信息
        public SqlDataReader Get_ONeIMail(string IMail_id)
        {
            // Hands back a live SqlDataReader instead of a buffered DataSet. Nothing here reads or
            // closes it, so the caller owns the reader and must close it. Get_IMail_ONe runs the
            // same procedure and returns a DataSet instead.
            SqlParameter[] parameters = 
					{
                    new SqlParameter("@IMail_id",SqlDbType.VarChar,10)
                    }
                    ;
            parameters[0].Value = IMail_id;
            SqlDataReader dr = SqlHelper.ExecuteReader(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_GetOne", parameters);
            {
                if (dr != null)
                {
                    return dr;
                }
                else
                {
                    return null;
                }
            }
        }
        public DataSet Get_IMail_ONe(string IMail_id)
        {
            // Same procedure as Get_ONeIMail (valroria_IMail_GetOne), buffered into a DataSet for
            // callers that need the rows after the call returns.
            SqlParameter[] parameters = 
					{
                    new SqlParameter("@IMail_id",SqlDbType.VarChar,10)
                    }
                    ;
            parameters[0].Value = IMail_id;
            using (DataSet ds = SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_GetOne", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                else
                {
                    return null;
                }
            }
        }
        public DataSet Get_ATT(string IMail_id)
        {
            // Fetches the attachments of one mail by its id; the result set is what a caller would
            // iterate to show or download files.
            SqlParameter[] parameters = 
					{
                    new SqlParameter("@IMail_id",SqlDbType.VarChar,10)
                    }
                    ;
            parameters[0].Value = IMail_id;
            using (DataSet ds = SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_GetAtt", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                else
                {
                    return null;
                }
            }
        }
        public DataSet Get_ATT_ByAttIds(string att_ids)
        {
            // The method argument att_ids is sent under the parameter name @attachment_ids, which
            // must match the procedure's declared name; the list travels as one VarChar(500)
            // value.
            SqlParameter[] parameters = 
					{
                    new SqlParameter("@attachment_ids",SqlDbType.VarChar,500)
                    }
                    ;
            parameters[0].Value = att_ids;
            using (DataSet ds = SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_GetAttByattIdS", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                else
                {
                    return null;
                }
            }
        }

        //取出已发件箱的信息
        public DataSet Get_SentIMail(string sender_id)
        {
            // Sent box lookup keyed by sender rather than receiver; the sender id is bounded to
            // VarChar(10).
            SqlParameter[] parameters = 
					{
                    new SqlParameter("@sender_id",SqlDbType.VarChar,10)
                    }
                    ;
            parameters[0].Value = sender_id;
            using (DataSet ds = SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_GetSent", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                else
                {
                    return null;
                }
            }
        }
        public bool Del_Sent(string IMail_ids)
        {
            // Deletes sent mails by an id list only; unlike del_IMail there is no receiver or
            // sender argument, so scoping is left to the procedure.
            SqlParameter[] parameters = 
					{
                    new SqlParameter("@IMail_ids",SqlDbType.VarChar,500)
                    }
                    ;
            parameters[0].Value = IMail_ids;
            int aa = SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_DelSent", parameters);
            if (aa >= 0) return true;
            else return false;
        }
        public bool Del_ALLSent(string sender_id)
        {
            // Sender-wide version of Del_Sent.
            SqlParameter[] parameters = 
					{
                    new SqlParameter("@sender_id",SqlDbType.VarChar,10)
                    }
                    ;
            parameters[0].Value = sender_id;
            int aa = SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_DelAllSent", parameters);
            if (aa >= 0) return true;
            else return false;
        }
        //删除所有未读邮件
        public bool Del_ALLUnread(string sender_id)
        {
            // The argument is named sender_id and is passed as @sender_id to
            // valroria_IMail_DelAllUnread, so the procedure receives it under that name.
            SqlParameter[] parameters = 
					{
                    new SqlParameter("@sender_id",SqlDbType.VarChar,10)
                    }
                    ;
            parameters[0].Value = sender_id;
            int aa = SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_DelAllUnread", parameters);
            if (aa >= 0) return true;
            else return false;
        }

        //取出草稿箱的信息
        public DataSet Get_AllDraftIMail(string sender_id)
        {
            // Draft box lookup for one sender; Get_Count_DraftIMail returns the matching count
            // from a separate procedure.
            SqlParameter[] parameters = 
					{
                    new SqlParameter("@sender_id",SqlDbType.VarChar,10)
                    }
                    ;
            parameters[0].Value = sender_id;
            using (DataSet ds = SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_GetAllDraft", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                else
                {
                    return null;
                }
            }
        }
        public bool Del_ALLDraft(string sender_id)
        {
            // Runs valroria_IMail_DelAllDraft without touching any files; Del_AllDraftForever
            // calls the same procedure after removing attachment files first.
            SqlParameter[] parameters = 
					{
                    new SqlParameter("@sender_id",SqlDbType.VarChar,10)
                    }
                    ;
            parameters[0].Value = sender_id;
            int aa = SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_DelAllDraft", parameters);
            if (aa >= 0) return true;
            else return false;
        }
        public bool Del_Draft(string IMail_ids)
        {
            // Deletes drafts by id list through the database only; Del_DraftForever is the variant
            // that also removes attachment files from disk.
            SqlParameter[] parameters = 
					{
                    new SqlParameter("@IMail_ids",SqlDbType.VarChar,500)
                    }
                    ;
            parameters[0].Value = IMail_ids;
            int aa = SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_DelDraft", parameters);
            if (aa >= 0) return true;
            else return false;
        }
        public bool Change_Draft2sent(string IMail_id)
        {
            // Unlike most single-id parameters here, this one is declared VarChar(20).
            SqlParameter[] parameters = 
					{
                    new SqlParameter("@IMail_id",SqlDbType.VarChar,20)
                    }
                    ;
            parameters[0].Value = IMail_id;
            int aa = SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_ChangeDraft2sent", parameters);
            if (aa >= 0) return true;
            else return false;
        }
        /// <summary>
        /// Permanently removes drafts in two ordered steps: delete the attachment files found for
        /// the given ids, then delete the rows. If the path lookup returns null the method returns
        /// false before either step runs, so nothing is removed.
        /// </summary>
        public bool Del_DraftForever(string IMail_ids)
        {
            //先删文件
            SqlParameter[] parameters = 
					{
                    new SqlParameter("@IMail_ids",SqlDbType.VarChar,300)
                    }
                    ;
            parameters[0].Value = IMail_ids;
            // Reads the attachment file paths for the listed drafts; only the "file_path" column
            // of the first table is used.
            using (DataSet ds = SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_GetDraftAttFilePath", parameters))
            {
                if (ds == null)
                {
                    return false;
                }
                else
                {
                    // An empty result (no tables, or a table with no rows) skips the file loop and
                    // still goes on to the row deletion.
                    if (ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // File.Exists skips paths that are not on disk. If File.Delete throws,
                            // for example because a file is in use, the exception leaves the
                            // method before the database rows are deleted.
                            if (File.Exists(ds.Tables[0].Rows[i]["file_path"].ToString())) File.Delete(ds.Tables[0].Rows[i]["file_path"].ToString());
                        }
                    }
                }
            }
            {
                // A new parameter array is built instead of reusing the earlier one, and this one
                // is declared VarChar(500). Rows are deleted only after every file in the loop has
                // been handled.
                parameters = new SqlParameter[]
					{
                    new SqlParameter("@IMail_ids",SqlDbType.VarChar,500)
					}
						;
                parameters[0].Value = IMail_ids;
                // Returns true for a count of zero or more, even if no files were found in the
                // first step.
                int aa = SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_DelDraftByIds", parameters);
                if (aa >= 0) return true;
                else return false;
            }
        }
        /// <summary>
        /// Sender-wide version of Del_DraftForever: files for all of the sender's drafts are
        /// removed first, then the rows. A null path lookup returns false with nothing deleted.
        /// </summary>
        public bool Del_AllDraftForever(string sender_id)
        {
            //先删文件
            SqlParameter[] parameters = 
					{
                    new SqlParameter("@sender_id",SqlDbType.VarChar,300)
                    }
                    ;
            parameters[0].Value = sender_id;
            // The lookup parameter is named @sender_id and declared VarChar(300); each returned
            // row must carry a "file_path" column.
            using (DataSet ds = SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_GetAllDraftAttFilePath", parameters))
            {
                if (ds == null)
                {
                    return false;
                }
                else
                {
                    if (ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // Same guarded delete as in Del_DraftForever; a throwing File.Delete
                            // stops the method before the rows go.
                            if (File.Exists(ds.Tables[0].Rows[i]["file_path"].ToString())) File.Delete(ds.Tables[0].Rows[i]["file_path"].ToString());
                        }
                    }
                }
            }

            parameters = new SqlParameter[]
					{
                    new SqlParameter("@sender_id",SqlDbType.VarChar,10)
						}
						;
            parameters[0].Value = sender_id;
            // This is the same procedure Del_ALLDraft calls, so the only difference between the
            // two methods is the file removal above.
            int aa = SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_DelAllDraft", parameters);
            if (aa >= 0) return true;
            else return false;
        }
        /// <summary>
        /// Restores deleted mails for one receiver by editing each mail's del_ids text here in C#,
        /// then writing it back through Update_del_ids, one call per returned row.
        /// </summary>
        public bool Revert_IMail(string IMail_ids, string receiver_id)
        {
            SqlParameter[] parameters = 
					{
                    new SqlParameter("@IMail_ids",SqlDbType.VarChar,500)
                    }
                    ;
            parameters[0].Value = IMail_ids;
            // Each returned row must provide "IMail_id" and "del_ids"; only the id list is sent
            // here, and the receiver is used only in the text replacement below.
            using (DataSet ds = SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_GetDel_ids", parameters))
            {
                if (ds == null)
                {
                    // A null result returns false with nothing changed; an empty result falls
                    // through and returns true.
                    return false;
                }
                else
                {
                    if (ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // Removes the receiver by replacing ",id," with a single comma, so
                            // each id in del_ids must be wrapped in commas. For del_ids ",3,7,12,"
                            // and receiver "7" the result is ",3,12,"; searching with the commas
                            // stops "7" from matching inside "17".
                            string del_ids = ds.Tables[0].Rows[i]["del_ids"].ToString().Replace("," + receiver_id + ",", ",");
                            // The bool returned by Update_del_ids is not checked, so a failed
                            // update for one row does not stop the loop or change the final
                            // result.
                            Update_del_ids(ds.Tables[0].Rows[i]["IMail_id"].ToString(), del_ids);
                        }
                    }
                }
            }
            // True whenever the lookup returned a DataSet, whatever the individual updates
            // returned.
            return true;
        }
        public bool Update_del_ids(string IMail_id, string del_ids)
        {
            // The id is declared Int here, unlike the VarChar ids used elsewhere, so it is
            // converted before sending.
            SqlParameter[] parameters = 
					{
                     new SqlParameter("@IMail_id",SqlDbType.Int,4),
                     new SqlParameter("@del_ids",SqlDbType.VarChar,500)
						}
						;
            // int.Parse throws FormatException for non-numeric text, including "", and
            // OverflowException for values outside the Int32 range; Revert_IMail passes the
            // IMail_id column text.
            parameters[0].Value = int.Parse(IMail_id);
            parameters[1].Value = del_ids;
            int aa = SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_UpdateDelIds", parameters);
            if (aa >= 0) return true;
            else return false;
        }
        //永久删除已收邮件
        public bool del_IMailForever(string IMail_ids, string receiver_id)
        {
            // Permanently deletes the listed received mails for one receiver, then runs
            // del_IMailForever_true as a second pass.
            SqlParameter[] parameters = 
					{
                     new SqlParameter("@IMail_ids",SqlDbType.VarChar,500),
                    new SqlParameter("@receiver_id",SqlDbType.VarChar,10)
						}
						;
            parameters[0].Value = IMail_ids;
            parameters[1].Value = receiver_id;
            int aa = SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_DelReceivedForever", parameters);
            if (aa >= 0)
            {
                // Runs only when the first procedure returned zero or more. Its bool is ignored,
                // so this method returns true even if the second pass returns false or removes
                // nothing.
                del_IMailForever_true();
                return true;
            }
            else return false;
        }
        //永久删除所有已收邮件
        public bool del_AllIMailForever(string receiver_id)
        {
            // Receiver-wide version of del_IMailForever, with the same second pass afterwards.
            SqlParameter[] parameters = 
					{
                    new SqlParameter("@receiver_id",SqlDbType.VarChar,10)
						}
						;
            parameters[0].Value = receiver_id;
            int aa = SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_DelAllForever", parameters);
            if (aa >= 0)
            {
                // As in del_IMailForever, the second pass's result does not affect the returned
                // value.
                del_IMailForever_true();
                return true;
            }
            else return false;
        }
        /// <summary>
        /// Takes no arguments: both procedures below receive a fixed value instead of caller ids,
        /// so the choice of attachments and rows is made inside the procedures. Files are removed
        /// before the row deletion runs, and a null path lookup returns false before any row is
        /// deleted.
        /// </summary>
        public bool del_IMailForever_true()
        {
            //先删附件
            SqlParameter[] parameters = 
					{
                    new SqlParameter("@IMail_ids",SqlDbType.VarChar,10)
						}
						;
            // Fixed value, not a mail id from a caller; del_IMailForever and del_AllIMailForever
            // call this method without passing their ids along.
            parameters[0].Value = "1";
            using (DataSet ds = SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_GetAttFilePath", parameters))
            {
                if (ds == null)
                {
                    return false;
                }
                else
                {
                    if (ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // Same guarded file removal as the draft methods; an exception from
                            // File.Delete leaves before the row deletion below.
                            if (File.Exists(ds.Tables[0].Rows[i]["file_path"].ToString())) File.Delete(ds.Tables[0].Rows[i]["file_path"].ToString());
                        }
                    }
                }
            }
            parameters = new SqlParameter[]
					{
                    new SqlParameter("@IMail_ids",SqlDbType.VarChar,10)
						}
						;
            // The deletion procedure receives the same fixed value as the lookup above.
            parameters[0].Value = '1';
            int aa = SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_DelForever_true", parameters);
            if (aa >= 0)
            {
                return true;
            }
            else return false;
        }
        public bool insert_IMail_Linkman(int user_id, string real_name, int attribute_id)
        {
            // Inserts a contact entry with two Int parameters and a name bounded to VarChar(50);
            // the same attribute_id is what Get_Linkman filters by.
            SqlParameter[] parameters = 
					{
                    new SqlParameter("@user_id",SqlDbType.Int,4),
                     new SqlParameter("@real_name",SqlDbType.VarChar,50),
                     new SqlParameter("@attribute_id",SqlDbType.Int,4)
						}
						;
            parameters[0].Value = user_id;
            parameters[1].Value = real_name;
            parameters[2].Value = attribute_id;
            int aa = SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_AddLinkman", parameters);
            if (aa >= 0) return true;
            else return false;
        }
        /// <summary>
        /// Removes contacts by a list of user ids sent as one VarChar(500) value.
        /// </summary>
        public bool Del_IMail_Linkman(string user_ids)
        {
            SqlParameter[] parameters = 
					{
                    new SqlParameter("@user_ids",SqlDbType.VarChar,500)
						}
						;
            parameters[0].Value = user_ids;
            int aa = SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_DelLinkman", parameters);
            if (aa >= 0) return true;
            else return false;
        }
        public bool read_allReceived(int user_id)
        {
            // Marks all received items for a user through valroria_innerNote_readAll; this user id
            // is sent as Int, unlike the VarChar receiver ids in the mailbox methods.
            SqlParameter[] parameters = 
					{
                    new SqlParameter("@user_id",SqlDbType.Int,4)
						}
						;
            parameters[0].Value = user_id;
            int aa = SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_innerNote_readAll", parameters);
            if (aa >= 0) return true;
            else return false;
        }
        public DataSet Get_Linkman(int attribute_id)
        {
            // Returns the contacts stored under one attribute_id, the value passed to
            // insert_IMail_Linkman.
            SqlParameter[] parameters = 
					{
                     new SqlParameter("@attribute_id",SqlDbType.Int,4)
						}
						;
            parameters[0].Value = attribute_id;
            using (DataSet ds = SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_GetLinkman", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                else
                {
                    return null;
                }
            }
        }
        //取出在已删除中的邮件
        public DataSet Get_AllDelIMail(string receiver_id)
        {
            // Lists the receiver's mails that are in the deleted state; Revert_IMail and
            // del_IMailForever act on ids taken from such a list.
            SqlParameter[] parameters = 
					{
                    new SqlParameter("@receiver_id",SqlDbType.VarChar,10)
						}
						;
            parameters[0].Value = receiver_id;
            using (DataSet ds = SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_GetAllDel", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                else
                {
                    return null;
                }
            }
        }
        public int Get_Count_ReceivedIMail(string receiver_id)
        {
            // Every count method follows one pattern: run a procedure and parse column "c" of the
            // first row of the first table. -1 means no table or no row came back, which keeps it
            // distinct from a real count of 0.
            SqlParameter[] parameters = 
					{
                     new SqlParameter("@receiver_id",SqlDbType.VarChar,20)
						}
						;
            parameters[0].Value = receiver_id;
            using (DataSet ds = SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_GetReceivedCount", parameters))
            {
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // A first row with c = 12 returns 12. A non-integer or database-null "c" makes
                    // int.Parse throw rather than return -1.
                    return int.Parse(ds.Tables[0].Rows[0]["c"].ToString());
                }
                else
                {
                    return -1;
                }
            }
        }

        public int Get_Count_UnreadIMail(string receiver_id)
        {
            // Same pattern as Get_Count_ReceivedIMail, reading the unread count for the receiver.
            SqlParameter[] parameters = 
					{
                     new SqlParameter("@receiver_id",SqlDbType.VarChar,20)
						}
						;
            parameters[0].Value = receiver_id;
            using (DataSet ds = SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_GetUnreadCount", parameters))
            {
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    return int.Parse(ds.Tables[0].Rows[0]["c"].ToString());
                }
                else
                {
                    return -1;
                }
            }
        }
        public int Get_Count_AllReceivedIMail(string receiver_id)
        {
            // Same pattern, using valroria_IMail_AllIMailCount for the receiver.
            SqlParameter[] parameters = 
					{
                     new SqlParameter("@receiver_id",SqlDbType.VarChar,20)
						}
						;
            parameters[0].Value = receiver_id;
            using (DataSet ds = SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_AllIMailCount", parameters))
            {
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    return int.Parse(ds.Tables[0].Rows[0]["c"].ToString());
                }
                else
                {
                    return -1;
                }
            }
        }
        public int Get_Count_DelIMail(string receiver_id)
        {
            // Same pattern, counting the receiver's mails in the deleted state.
            SqlParameter[] parameters = 
					{
                     new SqlParameter("@receiver_id",SqlDbType.VarChar,20)
						}
						;
            parameters[0].Value = receiver_id;
            using (DataSet ds = SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_GetDelCount", parameters))
            {
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    return int.Parse(ds.Tables[0].Rows[0]["c"].ToString());
                }
                else
                {
                    return -1;
                }
            }
        }
        public int Get_Count_DraftIMail(string sender_id)
        {
            // Same pattern keyed by sender, counting drafts; the sender id is declared
            // VarChar(20).
            SqlParameter[] parameters = 
					{
                     new SqlParameter("@sender_id",SqlDbType.VarChar,20)
						}
						;
            parameters[0].Value = sender_id;
            using (DataSet ds = SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_GetdraftCount", parameters))
            {
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    return int.Parse(ds.Tables[0].Rows[0]["c"].ToString());
                }
                else
                {
                    return -1;
                }
            }
        }
        public int Get_Count_sentIMail(string sender_id)
        {
            // Same pattern for sent mail, but this sender id is declared VarChar(10), narrower
            // than the other count methods' VarChar(20).
            SqlParameter[] parameters = 
					{
                     new SqlParameter("@sender_id",SqlDbType.VarChar,10)
						}
						;
            parameters[0].Value = sender_id;
            using (DataSet ds = SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_IMail_GetsentCount", parameters))
            {
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    return int.Parse(ds.Tables[0].Rows[0]["c"].ToString());
                }
                else
                {
                    return -1;
                }
            }
        }
        #endregion  成员方法
    }
}
