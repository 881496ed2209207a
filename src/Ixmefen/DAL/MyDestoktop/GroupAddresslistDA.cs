/*
 * Reads staff records from four stored procedures, selected by department id, by staff id, or by
 * staff id and name. Each method builds typed SqlParameters, runs its procedure through
 * SqlHelper.ExecuteDataset with the shared connection string, and returns the resulting DataSet.
 * Any exception yields null, so callers must check for null rather than catch. No state is kept
 * between calls.
 */
using System.Data;
using System.Data.SqlClient;
using Ixmefen.Model;
using Ixmefen.DBUtility;


namespace Ixmefen.DAL.MyDestoktop
{
	/// <summary>
	/// 数据访问类:GroupAddresslistDA
	/// </summary>
	public class GroupAddresslistDA
	{
        /// <summary>
        /// 获得某部门下 所有员工的手机
        /// </summary>
        public DataSet GetStaffLinkMsgByDeptId(int id)
        {

            // The parameter name must match the procedure's @deptId argument, and the int id is
            // passed unchanged.
            SqlParameter para = new SqlParameter("@deptId", SqlDbType.Int);
            para.Value = id;
            try
            {


                return SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "oaglGetStaffLinkMsg", para);
            }
            catch
            {

                // Every failure, including connection errors, is swallowed here, so null signals a
                // failed query, unlike an empty DataSet.
                return null;
            }
        }
        /// <summary>
        /// 获得某部门下  所有员工的ID和name
        /// </summary>
        public DataSet GetStaffIdAndNameByDeptId(int id)
        {
            SqlParameter para = new SqlParameter("@deptId", SqlDbType.Int);
            para.Value = id;
            try
            {

                return SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "oaglGetStaffIdAndName", para);
            }
            catch
            {

                return null;
            }
        }
        /// <summary>
        /// 获得某部门下 某员工详细信息
        /// </summary>
        public DataSet GetStaffLinkMsgByStaffIdAndDeptId(string staffId, int deptid)
        {

            

            // Parameters are bound by name, so array order only matters for the index assignments
            // below.
            SqlParameter[] parms = 
            {
                new SqlParameter("@staffId",SqlDbType.VarChar),
                new SqlParameter("@deptId",SqlDbType.Int)
            };
            parms[0].Value = staffId;
            parms[1].Value = deptid;

            try
            {
                return SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "oaglStaffLinkMsg", parms);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 搜索 通讯录
        /// </summary>
        public DataSet GetStaffLinkMsgByStaffIdOrName(string staffId, string name)
        {
          
            

            SqlParameter[] parms = 
            {
                new SqlParameter("@staffid",SqlDbType.VarChar),
                new SqlParameter("@staffname",SqlDbType.VarChar)
            };
            // Both search terms are sent exactly as given, and this method does no filtering or
            // trimming itself.
            parms[0].Value = staffId;
            parms[1].Value = name;
             
            
            try
            {
                return SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "oaglIndexByIdOrName", parms);
            }
            catch
            {
                // Same null-on-failure rule as the other lookups.
                return null;
            }

        }
    }
}
