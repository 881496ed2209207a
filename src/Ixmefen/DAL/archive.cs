/*
 * Runs the stored procedure valroria_archive_getLendMsg for one apply_id through SqlHelper and
 * returns its DataSet.
 */
using System.Data;
using System.Data.SqlClient;
using Ixmefen.DBUtility;

namespace Ixmefen.DAL
{
    public class archive
    {
        public DataSet Get_LendMsg(int apply_id)
        {
            // The stored procedure gets @apply_id as its only input.
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@apply_id", SqlDbType.Int, 4)};
            parameters[0].Value=apply_id;

            using (DataSet ds = SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "valroria_archive_getLendMsg", parameters))
            {
                // If SqlHelper returns null, the caller gets null.
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
    }
}
