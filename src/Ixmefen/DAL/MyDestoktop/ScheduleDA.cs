/*
 * Reads and writes schedule records through stored procedures, using SqlHelper and the connection
 * string it exposes. Readers go through LoadScheduleInfo, which maps one result row onto a
 * ScheduleInfo, while search and lookup calls hand back the raw DataSet. Adds and updates share
 * one 15-slot parameter layout built or fetched by SetScheduleParameters, keyed by procedure name,
 * and then filled by position. Every call opens its own command; no instance state is kept, so
 * calls can come in any order.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Ixmefen.Model;
using Ixmefen.DBUtility;
using System;
using System.Collections;

namespace Ixmefen.DAL.MyDestoktop
{
    /// <summary>
    /// Holds no fields; each method builds its parameters, runs one stored procedure and returns
    /// its result or rethrows.
    /// </summary>
    public class ScheduleDA
    {
        public DataSet GetMyScheduleByStaffIdAndDate(string staffId, DateTime date)
        {
            SqlParameter[] parameters = new SqlParameter[2]
			{
				new SqlParameter("@StaffId", SqlDbType.VarChar, 16),
				new SqlParameter("@StartTime", SqlDbType.DateTime, 8)
			};

            parameters[0].Value = staffId;
            parameters[1].Value = date;

            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "IxmefenRun_Schedule_GetByUserId", parameters);
                return ds;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        #region SCHEDULEINFO

        /// <summary>
        /// Returns null when the procedure yields no row; when it yields several, only the first is
        /// mapped.
        /// </summary>
        public ScheduleInfo GetScheduleById(int schId)
        {
            SqlParameter parameter = new SqlParameter("@SchId", SqlDbType.Int);
            parameter.Value = schId;

            // The using block disposes the reader on both return paths.
            using (SqlDataReader dataReader = SqlHelper.ExecuteReader(SqlHelper.ConnectionString, CommandType.StoredProcedure, "IxmefenRun_Schedule_GetById", parameter))
            {
                if (dataReader.Read())
                    return LoadScheduleInfo(dataReader);
                else
                    return null;
            }
        }

        /// <summary>
        /// Expects the reader to be positioned on a row. Column 0 is read by position as an Int32,
        /// so the id must be the first column of every procedure that feeds this method.
        /// </summary>
        private ScheduleInfo LoadScheduleInfo(SqlDataReader reader)
        {
            ScheduleInfo schInfo = new ScheduleInfo();
            schInfo.SchId = (int)reader.GetInt32(0);
            // Convert.ToString turns a DBNull text column into an empty string, so these
            // properties are never null from a database null.
            schInfo.StaffId = Convert.ToString(reader["StaffId"]);
            schInfo.Creator = Convert.ToString(reader["CreatorId"]);
            schInfo.Subject = Convert.ToString(reader["Subject"]);
            schInfo.Place = Convert.ToString(reader["Place"]);
            schInfo.SchType = Convert.ToString(reader["SchType"]);
            schInfo.Content = Convert.ToString(reader["Content"]);
            // Convert.ToInt32 throws InvalidCastException on DBNull, so these flag and count
            // columns must hold values.
            schInfo.PriFlag = Convert.ToInt32(reader["PrivFlag"]);
            schInfo.RepeatFlag = Convert.ToInt32(reader["RepeatFlag"]);
            schInfo.RequenCate = Convert.ToInt32(reader["RequenCate"]);
            // Date columns are assigned only when not DBNull; otherwise the property keeps
            // whatever ScheduleInfo set on construction.
            if (!(reader["UpToDate"] == DBNull.Value))
                schInfo.UpToDate = Convert.ToDateTime(reader["UpToDate"]);
            schInfo.RemindFlag = Convert.ToInt32(reader["RemindFlag"]);
            schInfo.RemindDay = Convert.ToInt32(reader["RemindDay"]);
            if (!(reader["StartTime"] == DBNull.Value))
                schInfo.StartTime = Convert.ToDateTime(reader["StartTime"]);
            if (!(reader["EndTime"] == DBNull.Value))
                schInfo.EndTime = Convert.ToDateTime(reader["EndTime"]);
            if (!(reader["CreateTime"] == DBNull.Value))
                schInfo.CreateTime = Convert.ToDateTime(reader["CreateTime"]);

            return schInfo;
        }

        public void AddSchedule(ScheduleInfo schInfo)
        {
            string procedure = "oaScheduleAdd";
            SqlParameter[] parameters = SetScheduleParameters(procedure);
            parameters[0].Value = schInfo.SchId;
            parameters[1].Value = schInfo.StaffId;
            parameters[2].Value = schInfo.Creator;
            parameters[3].Value = schInfo.Subject;
            parameters[4].Value = schInfo.SchType;
            parameters[5].Value = schInfo.Place;
            parameters[6].Value = schInfo.Content;
            parameters[7].Value = schInfo.PriFlag;
            parameters[8].Value = schInfo.RepeatFlag;
            parameters[9].Value = schInfo.RequenCate;
            // UpToDate goes to @uptodate, slot 10, between the repeat settings and the reminder
            // settings.
            parameters[10].Value = schInfo.UpToDate;
            parameters[11].Value = schInfo.RemindFlag;
            parameters[12].Value = schInfo.RemindDay;
            parameters[13].Value = schInfo.StartTime;
            parameters[14].Value = schInfo.EndTime;

            try
            {
                SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, procedure, parameters);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Deletes by id with a 4-byte Int parameter; the procedure decides what happens when the
        /// id does not exist.
        /// </summary>
        public void DelScheduleById(int schid)
        {
            SqlParameter parameter = new SqlParameter("@schid", SqlDbType.Int, 4);
            parameter.Value = schid;

            try
            {
                SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "oaScheduleDel", parameter);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Uses the same slot order as AddSchedule, but the layout is cached under its own
        /// procedure name, so both methods must change together if the layout changes.
        /// </summary>
        public void UpdateScheduleBy(ScheduleInfo schInfo)
        {
            string procedure = "oaScheduleUpdate";
            SqlParameter[] parameters = SetScheduleParameters(procedure);
            parameters[0].Value = schInfo.SchId;
            parameters[1].Value = schInfo.StaffId;
            parameters[2].Value = schInfo.Creator;
            parameters[3].Value = schInfo.Subject;
            parameters[4].Value = schInfo.SchType;
            parameters[5].Value = schInfo.Place;
            parameters[6].Value = schInfo.Content;
            parameters[7].Value = schInfo.PriFlag;
            parameters[8].Value = schInfo.RepeatFlag;
            parameters[9].Value = schInfo.RequenCate;
            parameters[10].Value = schInfo.UpToDate;
            parameters[11].Value = schInfo.RemindFlag;
            parameters[12].Value = schInfo.RemindDay;
            parameters[13].Value = schInfo.StartTime;
            parameters[14].Value = schInfo.EndTime;

            try
            {
                SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, procedure, parameters);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        /// <summary>
        /// Only StaffId, Subject, Place, Content, SchType, StartTime and EndTime of the argument
        /// are used; the other properties are ignored.
        /// </summary>
        public DataSet SearchSchedule(ScheduleInfo schInfo)
        {
            // These VarChar parameters have no declared size, so the provider infers one from each
            // value.
            SqlParameter[] parameters = new SqlParameter[7]
			{
				new SqlParameter("@staffid", SqlDbType.VarChar),
				new SqlParameter("@subject", SqlDbType.VarChar),
				new SqlParameter("@place", SqlDbType.VarChar),
				new SqlParameter("@content", SqlDbType.VarChar),
				new SqlParameter("@type", SqlDbType.VarChar),
				new SqlParameter("@startdate", SqlDbType.DateTime),
				new SqlParameter("@enddate", SqlDbType.DateTime)
			};

            parameters[0].Value = schInfo.StaffId;
            parameters[1].Value = schInfo.Subject;
            parameters[2].Value = schInfo.Place;
            parameters[3].Value = schInfo.Content;
            parameters[4].Value = schInfo.SchType;
            parameters[5].Value = schInfo.StartTime;
            parameters[6].Value = schInfo.EndTime;
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "oaSchedIndex", parameters);
                return ds;
            }
            catch (Exception e)
            {

                throw e;
            }

        }

        /// <summary>
        /// Maps every returned row through LoadScheduleInfo and returns an empty list when there
        /// are none, never null.
        /// </summary>
        public IList<ScheduleInfo> GetScheduleTips(string staffId)
        {
            IList<ScheduleInfo> list = new List<ScheduleInfo>();
            SqlParameter parameter = new SqlParameter("@staffid", SqlDbType.VarChar, 16);
            parameter.Value = staffId;

            using (SqlDataReader dataReader = SqlHelper.ExecuteReader(SqlHelper.ConnectionString, CommandType.StoredProcedure, "oaPScheduleTip", parameter))
            {
                while (dataReader.Read())
                {
                    list.Add(LoadScheduleInfo(dataReader));
                }

                return list;
            }
        }

        /// <summary>
        /// Passes null as the parameter set because the procedure takes no arguments; the DataSet
        /// feeds the place choices.
        /// </summary>
        public DataSet GetSchPlace()
        {
            return SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "oaDropDownPlace", null);
        }
        /// <summary>
        /// Same pattern as GetSchPlace, returning the schedule type choices.
        /// </summary>
        public DataSet GetSchType()
        {
            return SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "oaDropDownType", null);
        }
        /// <summary>
        /// Asks the SqlHelper cache for this procedure's parameters first. On a miss it builds the
        /// 15-parameter array and stores it, so the first call for each procedure name creates the
        /// layout and later calls reuse whatever the cache returns.
        /// </summary>
        private SqlParameter[] SetScheduleParameters(string procedure)
        {
            SqlParameter[] parameters = SqlHelper.GetCachedParameters(procedure);

            if (parameters == null)
            {
                // The array order is the contract the callers' numeric indices depend on;
                // inserting or reordering an entry shifts every later slot in AddSchedule and
                // UpdateScheduleBy.
                parameters = new SqlParameter[15]
				{
					new SqlParameter("@schid", SqlDbType.Int, 4),
					new SqlParameter("@staffid", SqlDbType.VarChar, 16),
					new SqlParameter("@creatorid", SqlDbType.VarChar, 16),
					new SqlParameter("@subject", SqlDbType.VarChar, 64),
					new SqlParameter("@schType", SqlDbType.VarChar, 20),
					new SqlParameter("@place", SqlDbType.VarChar, 50),
					new SqlParameter("@content", SqlDbType.Text),
					new SqlParameter("@privflag", SqlDbType.Bit, 1),
					new SqlParameter("@repeatflag", SqlDbType.Bit, 1),
					new SqlParameter("@requencate", SqlDbType.Int, 2),
					new SqlParameter("@uptodate", SqlDbType.DateTime, 8),
					new SqlParameter("@remindflag", SqlDbType.Bit, 1),
					new SqlParameter("@remindday", SqlDbType.Int, 2),
					new SqlParameter("@startdate", SqlDbType.DateTime, 8),
					new SqlParameter("@enddate", SqlDbType.DateTime, 8)
				};

                // Stored under the procedure name, so oaScheduleAdd and oaScheduleUpdate each get
                // their own cached entry.
                SqlHelper.CacheParameters(procedure, parameters);
            }

            return parameters;
        }
    }

}
