/*
 * Reads and writes a messaging account's sn and password through three stored procedures, each
 * call passing SqlHelper.ConnectionString. One method reads the pair for a given sn, and the other
 * two send an sn and password pair to different procedures. No state is kept between calls, so
 * they may run in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Ixmefen.Model;
using Ixmefen.DBUtility;

namespace Ixmefen.DAL.MyDestoktop
{

    #region 电话短信
    public class PhoneMsgDA
    {
        
        /// <summary>
        /// 获取短信账号的实体对象。
        /// </summary>
        public Ixmefen.Model.MsgAccount GetSnAndPwd(string sn)
        {
            SqlParameter snParam = new SqlParameter("@sn", SqlDbType.VarChar);
            snParam.Value = sn;

            
            // The using block disposes the reader even when the method returns from inside it.
            using (SqlDataReader dr = Ixmefen.DBUtility.SqlHelper.ExecuteReader(SqlHelper.ConnectionString, CommandType.StoredProcedure, "oamsgGetSnAndPwd", snParam))
            {
                if (dr.Read())
                {
                    // Only the first row is read: column 0 becomes the sn and column 1 the
                    // password, in that order.
                    return new MsgAccount(Convert.ToString(dr[0]), Convert.ToString(dr[1]));
                }
            }
            // Null means the procedure returned no row for this sn.
            return null;
        }
       
        public void ChangePwdBySn(string sn, string newPwd)
        {
            SqlParameter[] paramList = new SqlParameter[]
			{
                new SqlParameter("@sn",SqlDbType.VarChar),
                new SqlParameter("@pwd",SqlDbType.VarChar)
			};
            paramList[0].Value = sn;
            paramList[1].Value = newPwd;
            // Any exception from the call is passed on, so the caller can tell whether the
            // password changed.
            try
            {
                Ixmefen.DBUtility.SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "oamsgUpdateSn", paramList);
            }
            catch
            {
                throw;
            }
        }

        public void ChangeAccount(Ixmefen.Model.MsgAccount msg)
        {
            SqlParameter[] paramList = new SqlParameter[]
			{
                new SqlParameter("@sn",SqlDbType.VarChar),
                new SqlParameter("@pwd",SqlDbType.VarChar)
			};
            // msg must not be null; its Sn and Pwd fill the same two parameters that ChangePwdBySn
            // uses.
            paramList[0].Value = msg.Sn;
            paramList[1].Value = msg.Pwd;
            try
            {
                Ixmefen.DBUtility.SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "oamsgSaveSnAndPwd", paramList);
            }
            catch
            {
                throw;
            }
        }
    }
    #endregion
}
