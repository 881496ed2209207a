/*
 * Note data access that runs stored procedures through SqlHelper. Each method reads
 * SqlHelper.ConnectionString, binds values from an ENoteInfo or an id, and runs one stored
 * procedure: insert, delete, list, read or update. Exceptions from the database calls reach the
 * caller. The list method returns a DataSet, and the single-note read fills a new ENoteInfo.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixmefen.Model;

namespace Ixmefen.DAL.MyDestoktop
{
    public class ENoteDA
    {
        #region 添加笔记
        /// <summary>
        ///  添加笔记
        /// </summary>
        public void AddNote(ENoteInfo note)
        {
            // The array order fixes the indexes used below, so StaffId goes at 0, Content at 1 and
            // CDate at 2.
            SqlParameter[] cmdParms =
				{	 
                new SqlParameter("@StaffId", SqlDbType.VarChar),
                new SqlParameter("@Content",SqlDbType.VarChar),
                new SqlParameter("@CDate",SqlDbType.DateTime)
                 };


            // NoteId is not sent here; only the owner, text and date are passed.
            cmdParms[0].Value = note.StaffId;
            cmdParms[1].Value = note.Content;
            cmdParms[2].Value = note.Cdate;

            string connStr = Ixmefen.DBUtility.SqlHelper.ConnectionString;
            try
            {
                Ixmefen.DBUtility.SqlHelper.ExecuteNonQuery(connStr, CommandType.StoredProcedure, "oaNoteAdd", cmdParms);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 删除笔记

        /// <summary>
        /// 删除笔记
        /// </summary>
        public void DelNote(int noteId)
        {

            // This parameter name has no leading '@', unlike the ones in the other methods.
            SqlParameter cmdParms = new SqlParameter("NoteId", SqlDbType.Int);
            cmdParms.Value = noteId;
            string connStr = Ixmefen.DBUtility.SqlHelper.ConnectionString;
            try
            {
                Ixmefen.DBUtility.SqlHelper.ExecuteNonQuery(connStr, CommandType.StoredProcedure, "oaNoteDel", cmdParms);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 取得笔记列表

        /// <summary>
        /// Returns every note for one staff id as an untyped DataSet, shaped however oaNoteSelect
        /// shapes it.
        /// </summary>
        public DataSet GetAllNoteByStaffId(string staffId)
        {
            SqlParameter cmdParms = new SqlParameter("@StaffId", SqlDbType.VarChar);
            cmdParms.Value = staffId;
            string connStr = Ixmefen.DBUtility.SqlHelper.ConnectionString;
            try
            {
                return Ixmefen.DBUtility.SqlHelper.ExecuteDataset(connStr, CommandType.StoredProcedure, "oaNoteSelect", cmdParms);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 按NoteId取得内容

        public ENoteInfo GetNoteByNoteId(int noteId)
        {
            // Only Content and Cdate are filled, so NoteId and StaffId keep their default values.
            ENoteInfo note = new ENoteInfo();
            SqlParameter cmdParms = new SqlParameter("@NoteId", SqlDbType.Int);
            cmdParms.Value = noteId;
            string connStr = Ixmefen.DBUtility.SqlHelper.ConnectionString;
            using (SqlDataReader datareader = Ixmefen.DBUtility.SqlHelper.ExecuteReader(connStr, CommandType.StoredProcedure, "oaNoteRead", cmdParms))
            {
                // Only the first row is read. If there is no row, the method falls through to
                // return null.
                if (datareader.Read())
                {
                    note.Content = Convert.ToString(datareader["Content"]);
                    // Convert.ToDateTime throws on a DBNull CDate, while Convert.ToString turns a
                    // DBNull Content into an empty string.
                    note.Cdate = Convert.ToDateTime(datareader["CDate"]);
                    // Returning inside the using block still disposes the reader.
                    return note;
                }
            }
            return null;
        }

        #endregion

        #region 修改笔记

        /// <summary>
        /// 更新笔记
        /// </summary>
        public void UpdateNote(ENoteInfo note)
        {
            SqlParameter[] cmdParms =
				{	 
                new SqlParameter("@NoteId", SqlDbType.Int),
                new SqlParameter("@Content",SqlDbType.VarChar),
                new SqlParameter("@CDate",SqlDbType.DateTime)
                 };

            // Unlike in AddNote, the key is sent and StaffId is not, so this call cannot change a
            // note's owner.
            cmdParms[0].Value = note.NoteId;
            cmdParms[1].Value = note.Content;
            cmdParms[2].Value = note.Cdate;

            string connStr = Ixmefen.DBUtility.SqlHelper.ConnectionString;
            try
            {
                Ixmefen.DBUtility.SqlHelper.ExecuteNonQuery(connStr, CommandType.StoredProcedure, "oaNoteUpdate", cmdParms);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        #endregion

    }
}
