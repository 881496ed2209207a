/*
 * Wraps three stored procedures for schedules, each run with the connection string from
 * ConnectString.GetConnectionString_ByWebConfig. GetMySchedule fills parameters for the user, the
 * date range and the mode, runs the list procedure, and maps the rows of the first result table
 * into Ixmefen_Schedule2 objects that hold a subset of the columns. The two delete methods pass
 * the user, plus the schedule id for a single delete, and report success when the procedure's
 * output count is above zero. These calls go to the database on every call and don't read or
 * update the cached table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.DBUtility;//Please add references
using Ixmefen.Model;//Please add references

//////////////////////////////////////////////////////////////////////////
/// 说明： 独特的执行过程
//////////////////////////////////////////////////////////////////////////
namespace Ixmefen.DAL
{
    public partial class Ixmefen_Schedule
    {
        /// <summary>
        /// 获取我的记事表列表
        /// </summary>
        /// <returns></returns>
        public static List<Ixmefen.Model.Ixmefen_Schedule2> GetMySchedule(int userId, int modeType, DateTime? fromDate, DateTime? toDate)
        {
            // When IsLogined is false the method returns null without querying, the same result as
            // an empty list, so callers can't tell the two cases apart.
            if (!GalroliaHelper.IsLogined())//请优先前端验证
                return null;


            // Later lines set values by index 0 to 3, so reordering this array means changing
            // those indexes too.
            IDataParameter[] parameters = {
                    					    new SqlParameter("@userId", SqlDbType.Int,4),
                    					    new SqlParameter("@fromDate", SqlDbType.DateTime),
                    					    new SqlParameter("@toDate", SqlDbType.DateTime),
                                            new SqlParameter("@modeType", SqlDbType.Int,4)};


            parameters[0].Value = userId;
            // A fromDate equal to DateTime.MinValue is sent as DBNull.Value; any other value,
            // including null, is assigned as it is.
            if (fromDate == null || fromDate != DateTime.MinValue)
                parameters[1].Value = fromDate;
            else parameters[1].Value = DBNull.Value;

            // toDate follows the same rule: only DateTime.MinValue turns into DBNull.Value.
            if (toDate == null || toDate != DateTime.MinValue)
                parameters[2].Value = toDate;
            else parameters[2].Value = DBNull.Value;


            parameters[3].Value = modeType;


            // Only the first table of the returned DataSet is read.
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_Schedule_GetList", parameters, userId.ToString(), ConnectString.GetConnectionString_ByWebConfig());

            // Returns null for a missing DataSet, no tables or zero rows, so a non-null list
            // always holds at least one item.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                List<Ixmefen.Model.Ixmefen_Schedule2> list = new List<Ixmefen.Model.Ixmefen_Schedule2>();

                DataRow thisRow = null;
                Ixmefen.Model.Ixmefen_Schedule2 thisModel = null;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    thisRow = ds.Tables[0].Rows[i];

                    thisModel = new Ixmefen.Model.Ixmefen_Schedule2();
                    // The id is read from the column named by KeyField and the other fields by
                    // literal names; each value is trimmed text passed to the TypeConverter
                    // parsers, with DateTime.MinValue given as the fallback for both times.
                    thisModel.SId = TypeConverter.StrToInt(thisRow[KeyField].ToString().Trim());
                    thisModel.Title = thisRow["Title"].ToString().Trim();
                    thisModel.TypeId = TypeConverter.StrToInt(thisRow["TypeId"].ToString().Trim());
                    thisModel.RepeatType = TypeConverter.StrToInt(thisRow["RepeatType"].ToString().Trim());

                    thisModel.StartTime = TypeConverter.StrToDateTime(thisRow["StartTime"].ToString().Trim(), DateTime.MinValue);
                    thisModel.EndTime = TypeConverter.StrToDateTime(thisRow["EndTime"].ToString().Trim(), DateTime.MinValue);
                    thisModel.Address = thisRow["Address"].ToString().Trim();

                    list.Add(thisModel);
                }

                return list;
            }
            else
                return null;
        }


        /// <summary>
        /// 用户删除指定的记事
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="sId"></param>
        /// <returns></returns>
        public static bool DeleteSdule(int userId, int sId)
        {
            IDataParameter[] parameters = {
					                            new SqlParameter("@userId", SqlDbType.Int,4),
                    					        new SqlParameter("@sId", SqlDbType.Int,4)
                    					        };

            parameters[0].Value = userId;
            parameters[1].Value = sId;//要删除的记事ID

            // The out parameter replaces the -1; only a value above zero counts as success, so a
            // procedure that reports 0 makes the method return false.
            int result = -1;
            DbHelperSQL.RunProcedure("IxmefenRun_Schedule_Delete", parameters, out result, ConnectString.GetConnectionString_ByWebConfig());

            if (result > 0)
                return true;
            else
                return false;
        }


        /// <summary>
        /// 删除我的所哟记事
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static bool DeleteMyAllSdule(int userId)
        {
            IDataParameter[] parameters = {
					                            new SqlParameter("@userId", SqlDbType.Int,4)
                    					        };

            parameters[0].Value = userId;

            int result = -1;
            DbHelperSQL.RunProcedure("IxmefenRun_Schedule_DeleteAll", parameters, out result, ConnectString.GetConnectionString_ByWebConfig());

            // Same rule as the single delete: the method returns true only when the count reported
            // by the procedure is above zero.
            if (result > 0)
                return true;
            else
                return false;
        }
    }
}
