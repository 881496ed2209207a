/*
 * Reads and changes inner notes for a user in SQL Server, mostly through stored procedures:
 * counting unread or not-yet-noted notes, listing received and sent notes, deleting them, marking
 * them read or noted, and inserting a new note. The only shared state is the connection string
 * fixed by a constructor, so an instance must be built before any call and each method then stands
 * alone. The two count methods and the insert open their own SqlConnection and SqlCommand. Every
 * other method passes a parameter array to the static SqlHelper. List methods hand back a DataSet
 * or null, and change methods turn the helper's integer result into a bool.
 */
using System;
using System.Data;
using System.Configuration;
using System.Data.SqlClient;
using Ixmefen.DBUtility;//Please add references

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:inner_note
	/// </summary>
	public class inner_note
	{
        /// <summary>
        /// 连接数据库字符串
        /// </summary>
        public string MyConnectionStr = "";
        /// <param name="ConnStr">连接字符串</param>
        public inner_note(string ConnStr)
        {
            // Stored as given, with no blank check, unlike the parameterless constructor.
            MyConnectionStr = ConnStr;
        }

        public inner_note()
        {
            // The helper's connection string comes first, and the app setting "ConnectionString"
            // is used only when that is null, empty or whitespace; a missing key leaves null.
            MyConnectionStr = SqlHelper.ConnectionString;
            if (MyConnectionStr == null || MyConnectionStr.Trim() == "")
                MyConnectionStr = ConfigurationManager.AppSettings["ConnectionString"];
        }
		#region  BasicMethod
        #region  ExtensionMethod
        /// <summary>
        /// 获取未读站内信数量
        /// </summary>
        /// <param name="user_id"></param>
        /// <returns></returns>
        public int get_unread_innernote_count(int user_id)
        {
            // Each call makes its own connection. A new SqlConnection starts Closed, so the Open
            // below runs every time.
            SqlConnection con = new SqlConnection(MyConnectionStr);
            if (con.State != ConnectionState.Open)
            {
                con.Open();
            }
            SqlCommand com = new SqlCommand("IxmefenRun_INote_Get_unread_innernote", con);
            com.CommandType = CommandType.StoredProcedure;
            // The user id goes in as @receiver_id, so the count is taken over notes where this
            // user is the receiver.
            com.Parameters.Add("@receiver_id", SqlDbType.Int);
            com.Parameters["@receiver_id"].Value = user_id;
            // The count comes back in the @Rowcount output parameter, not as a result set, which
            // is why ExecuteNonQuery is enough.
            com.Parameters.Add("@Rowcount", SqlDbType.Int);
            com.Parameters["@Rowcount"].Direction = ParameterDirection.Output;
            com.ExecuteNonQuery();
            // The output value is turned to text and parsed. A value of 5 gives "5" and then 5. If
            // the procedure leaves @Rowcount unset, its value is DBNull, whose text is empty, and
            // int.Parse throws FormatException.
            int count = int.Parse(com.Parameters["@Rowcount"].Value.ToString());

            // The close is reached only when the command and the parse succeed, since there is no
            // try/finally around them.
            if (con.State == ConnectionState.Open)
            {
                con.Close();
            }

            return count;
        }

        /// <summary>
        /// 获取未提示的站内信数量
        /// </summary>
        /// <param name="user_id"></param>
        /// <returns></returns>
        public int get_unNote_innernote_count(int user_id)
        {
            SqlConnection con = new SqlConnection(MyConnectionStr);
            if (con.State != ConnectionState.Open)
            {
                con.Open();
            }
            // Same steps as get_unread_innernote_count, but this procedure counts notes not yet
            // noted rather than unread ones.
            SqlCommand com = new SqlCommand("IxmefenRun_INote_Get_unnote_innernote", con);
            com.CommandType = CommandType.StoredProcedure;
            com.Parameters.Add("@receiver_id", SqlDbType.Int);
            com.Parameters["@receiver_id"].Value = user_id;
            com.Parameters.Add("@Rowcount", SqlDbType.Int);
            com.Parameters["@Rowcount"].Direction = ParameterDirection.Output;
            com.ExecuteNonQuery();
            int count = int.Parse(com.Parameters["@Rowcount"].Value.ToString());

            if (con.State == ConnectionState.Open)
            {
                con.Close();
            }

            return count;
        }

        /// <summary>
        /// 取出未读站内信
        /// </summary>
        /// <param name="user_id"></param>
        /// <returns></returns>
        public DataSet get_unread_innernote(int user_id)
        {
            // Calls the same procedure as get_unread_innernote_count, so @Rowcount is supplied as
            // an output here too, but only the returned rows are used and the count is never read.
            SqlParameter[] parameters = {
					new SqlParameter("@receiver_id", SqlDbType.Int,4),
                    new SqlParameter("@Rowcount", SqlDbType.Int,4)};
            parameters[0].Value = user_id;
            parameters[1].Direction = ParameterDirection.Output;

            // The using block disposes ds when the method returns from inside it, after the return
            // value is chosen.
            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_INote_Get_unread_innernote", parameters))
            {
                // Both branches give back exactly what the helper returned, so a null from
                // SqlHelper reaches the caller as null.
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
        /// 取出已发送站内信
        /// </summary>
        /// <param name="user_id"></param>
        /// <returns></returns>
        public DataSet get_SentInnerNote(int user_id)
        {
            // Sent notes are selected by @user_id, while the received-note methods pass
            // @receiver_id.
            SqlParameter[] parameters = {
					new SqlParameter("@user_id", SqlDbType.Int,4)
					};
            parameters[0].Value = user_id;

            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_INote_Get_SentInnerNote", parameters))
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
        /// 读取全部的站内信，并返回全部数量
        /// </summary>
        /// <param name="user_id"></param>
        /// <returns></returns>
        public DataSet get_ALLInnernote(int user_id)
        {
            // Lists every received note rather than only unread ones. The @Rowcount output is
            // supplied but not read.
            SqlParameter[] parameters = {
					new SqlParameter("@receiver_id", SqlDbType.Int,4),
                    new SqlParameter("@Rowcount", SqlDbType.Int,4)};
            parameters[0].Value = user_id;
            parameters[1].Direction = ParameterDirection.Output;

            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_INote_Get_ALLInnernote", parameters))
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
        /// 删除单条已收信息 
        /// </summary>
        /// <param name="inner_note_id"></param>
        /// <returns></returns>
        public bool delete_Receivedinnernote(string inner_note_id)
        {
            // The id travels as text of up to 400 characters. A longer value is cut to the
            // parameter size when sent.
            SqlParameter[] parameters = {
					new SqlParameter("@innerNoteId", SqlDbType.VarChar,400)
					};
            parameters[0].Value = inner_note_id;

            int result = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_INote_deleteReceived", parameters);
            // Only a negative helper result gives false. A result of 0 or any positive count gives
            // true.
            if (result < 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// 删除全部已收信息
        /// </summary>
        /// <param name="user_id"></param>
        /// <returns></returns>
        public bool delete_AllReceivedinnernote(int user_id)
        {
            // Clears all received notes of one user by @receiver_id, whereas
            // delete_Receivedinnernote works from a note id string.
            SqlParameter[] parameters = {
					new SqlParameter("@receiver_id", SqlDbType.Int,4)
					};
            parameters[0].Value = user_id;

            int result = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_INote_DelAllReceived", parameters);
            // Same rule as the other deletes: -1 maps to false, and 0 or more maps to true.
            if (result < 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// 删除单条发信信息
        /// </summary>
        /// <param name="inner_note_id"></param>
        /// <returns></returns>
        public bool delete_sentinnernote(string inner_note_id)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@innerNoteId", SqlDbType.VarChar,400)
					};
            parameters[0].Value = inner_note_id;

            // Uses its own procedure for sent notes, so deleting a sent note does not go through
            // the received-note procedure.
            int result = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_INote_deleteSent", parameters);
            if (result < 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// 删除全部发信信息
        /// </summary>
        /// <param name="user_id"></param>
        /// <returns></returns>
        public bool delete_AllSentinnernote(int user_id)
        {
            // Selected by @sender_id, which matches the sender side that delete_sentinnernote
            // works on by note id.
            SqlParameter[] parameters = {
					new SqlParameter("@sender_id", SqlDbType.Int,4)
					};
            parameters[0].Value = user_id;

            int result = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_INote_DelAllsent", parameters);
            if (result < 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// 增加站内信
        /// </summary>
        /// <param name="sender_id"></param>
        /// <param name="receiver_ids"></param>
        /// <param name="sent_date"></param>
        /// <param name="note_content"></param>
        /// <param name="sender_name"></param>
        /// <returns></returns>
        public bool add_innernote(string sender_id, string receiver_ids, string sent_date, string note_content, string sender_name)
        {
            // Unlike the other writes, the insert is a parameterized SQL text run on a connection
            // this method owns.
            SqlConnection con = new SqlConnection(MyConnectionStr);
            if (con.State != ConnectionState.Open)
            {
                con.Open();
            }
            // receiver_ids is written as given into the single receiver_id column, so one call
            // inserts exactly one row.
            string sql = "insert into valroria_inner_note(sender_id,receiver_id,sent_date,note_content,sender_name) " 
                + "values(@sender_id,@receiver_id,@sent_date,@note_content,@sender_name)";
            SqlCommand com = new SqlCommand(sql, con);
            // The cast to object is needed because ?? must yield one type for string and DBNull. A
            // null sender_id or receiver_ids is stored as SQL NULL.
            com.Parameters.AddWithValue("@sender_id", (object)sender_id ?? DBNull.Value);
            com.Parameters.AddWithValue("@receiver_id", (object)receiver_ids ?? DBNull.Value);
            // A null sent_date, note_content or sender_name is stored as an empty string, not as
            // NULL.
            com.Parameters.AddWithValue("@sent_date", sent_date ?? "");
            com.Parameters.AddWithValue("@note_content", note_content ?? "");
            com.Parameters.AddWithValue("@sender_name", sender_name ?? "");
            com.ExecuteNonQuery();
            if (con.State == ConnectionState.Open)
            {
                con.Close();
            }
            // The method returns true once ExecuteNonQuery returns. A failing insert throws before
            // this point, so false is never returned.
            return true;
        }

        /// <summary>
        /// 标记一个用户所有的站内信为已读
        /// </summary>
        /// <param name="user_id"></param>
        /// <returns></returns>
        public bool ReadAll(int user_id)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@user_id", SqlDbType.Int,4)
					};
            parameters[0].Value = user_id;

            // Marks the read state for every note of the user in one procedure call. The per-note
            // version is ReadOne.
            int result = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_INote_readAll", parameters);

            // Same sign test as the deletes: only a negative helper result gives false.
            if (result < 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// 标记一条站内信为已读
        /// </summary>
        /// <param name="inner_note_id"></param>
        /// <returns></returns>
        public bool ReadOne(int inner_note_id)
        {
            // A single note is named here by an int id, unlike the delete methods, which take the
            // id as a string.
            SqlParameter[] parameters = {
					new SqlParameter("@InnerNoteId", SqlDbType.Int,4)
					};
            parameters[0].Value = inner_note_id;

            int result = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_INote_readOne", parameters);
            if (result < 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// 标记用户所有站内信为已提示
        /// </summary>
        /// <param name="user_id"></param>
        /// <returns></returns>
        public bool NoteAll(int user_id)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@user_id", SqlDbType.Int,4)
					};
            parameters[0].Value = user_id;

            // Marks the noted state, tracked apart from the read state counted by
            // get_unread_innernote_count.
            int result = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_INote_NoteAll", parameters);
            if (result < 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// 标记一条站内信为已提示
        /// </summary>
        /// <param name="inner_note_id"></param>
        /// <returns></returns>
        public bool NoteRead(int inner_note_id)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@InnerNoteId", SqlDbType.Int,4)
					};
            parameters[0].Value = inner_note_id;

            // Per-note counterpart of NoteAll, using the same sign test on the helper result.
            int result = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_INote_NoteRead", parameters);
            if (result < 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// 根据附加条件查询已发送的站内信
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public DataSet get_SentInnernoteByCondition(string condition)
        {
            // The whole filter goes to the procedure as one string parameter of up to 1000
            // characters. A longer value is cut to that size when sent.
            SqlParameter[] parameters = {
					new SqlParameter("@condition", SqlDbType.VarChar,1000)
					};
            parameters[0].Value = condition;

            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_INote_Get_SentInnerNoteByCondition", parameters))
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
        /// 根据附加条件查询已接收的站内信
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public DataSet get_ReceivedInnernoteByCondition(string condition)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@condition", SqlDbType.VarChar,1000)
					};
            parameters[0].Value = condition;

            // Same shape as get_SentInnernoteByCondition, with a procedure for received notes.
            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_INote_Get_ReceivedInnerNoteByCondition", parameters))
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
        /// 根据用户id获取未读信息条数
        /// </summary>
        /// <param name="user_id"></param>
        /// <returns></returns>
        public int IxmefenRun_INote_UnreadCount(int user_id)
        {
            // Unlike get_unread_innernote_count, this count comes back as a result set, not an
            // output parameter.
            SqlParameter[] parameters = {
					new SqlParameter("@user_id", SqlDbType.Int,4)
					};

            parameters[0].Value = user_id;


            // The DataSet is not in a using block, so the finally below is what disposes it on
            // every path, including a parse exception.
            DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_INote_UnreadCount", parameters);

            try
            {
                if (ds != null)
                {
                    // No table or no row is read as zero unread notes.
                    if (ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return 0;
                    // The count is the first cell of the first row. A cell of 3 gives "3" and then
                    // 3, while a DBNull cell gives "" and int.Parse throws.
                    return int.Parse(ds.Tables[0].Rows[0][0].ToString());
                }
                else
                {
                    // -1 means the helper returned no DataSet, which callers can tell apart from a
                    // true count of 0.
                    return -1;
                }
            }
            finally
            {
                if (ds!=null)
                {
                    ds.Dispose();
                }
            }
        }
        #endregion  BasicMethod
		#endregion  ExtensionMethod
	}
}
