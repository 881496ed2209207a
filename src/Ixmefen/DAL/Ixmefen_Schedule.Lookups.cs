/*
 * Serves schedule lookups from one cached DataTable that holds every row of the Ixmefen_Schedule
 * table under the cache key "/Ixmefen_Schedule". Each lookup asks the cache first. On a miss it
 * runs a full SELECT, stores the first result table under the same key, and then filters that
 * table in memory with DataTable.Select. The by-key methods return the first matching row, and the
 * creator methods return row arrays, model lists or a new table of imported rows. Because every
 * method shares the key, a table loaded by any of them serves the others until the cache drops it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.DBUtility;
using Ixmefen.Cache;

namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:Ixmefen_Schedule
    /// </summary>
    public partial class Ixmefen_Schedule
    {

        /// <summary>
        /// 获取分类实体对象(首先从缓存内获取.获取不到再从Select中获取)
        /// </summary>
        /// <param name="sId"></param>
        /// <param name="creatorId"></param>
        /// <returns></returns>
        public static Ixmefen.Model.Ixmefen_Schedule GetIxmefen_ScheduleModel(int sId, int creatorId)
        {
            // Looks up the row that matches both sId and creatorId and hands it to ConvertToObj,
            // which receives null when nothing matched.
            return ConvertToObj(Get_Ixmefen_Schedule_byKeyField(sId, creatorId));
        }
        /// <summary>
        /// 获取分类实体对象(首先从缓存内获取.获取不到再从Select中获取)
        /// </summary>
        /// <param name="sId"></param>
        /// <returns></returns>
        public static Ixmefen.Model.Ixmefen_Schedule GetIxmefen_ScheduleModel(int sId)
        {
            // Matches on sId alone, so a row from any creator with that id can be returned.
            return ConvertToObj(Get_Ixmefen_Schedule_byKeyField(sId));
        }


        #region  获取数据库数据
        /// <summary>
        /// 获取Dcx_Schedule的所有记录
        /// </summary>
        /// <returns>DataTable</returns>
        public static DataTable GetAll_Ixmefen_Schedule()
        {
            DataTable dt = Caches.GetCache("/Ixmefen_Schedule");//缓存没有找到这个值，说明缓存已到了最大保存时间
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [SId],[Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId]   FROM [Ixmefen_Schedule] ");
                // Stores the table under the key every lookup reads, passing 43200 as the cache's
                // third argument; later calls skip the database until the entry is gone.
                Caches.AddIntoCache("/Ixmefen_Schedule", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }
        /// <summary>
        /// 获取Dcx_Schedule的所有记录
        /// </summary>
        /// <returns>DataRow</returns>
        public static DataRow Get_Ixmefen_Schedule_byKeyField(int sId, int creatorId)
        {
            DataTable dt = Caches.GetCache("/Ixmefen_Schedule");//缓存没有找到这个值，说明缓存已到了最大保存时间
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [SId],[Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId]   FROM [Ixmefen_Schedule] ");
                Caches.AddIntoCache("/Ixmefen_Schedule", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }

            if (dt == null) return null;

            // Builds the filter as text: sId 5 and creatorId 9 give "SId='5'  and CreatorId=9",
            // with the id quoted and the creator compared as a number.
            DataRow[] drs = dt.Select("SId='" + sId.ToString().Trim() + "'  and CreatorId=" + creatorId + "");
            // If several rows match, only the first in table order is returned; no match returns
            // null.
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        /// <summary>
        /// 获取Dcx_Schedule的所有记录
        /// </summary>
        /// <returns>DataRow</returns>
        public static DataRow Get_Ixmefen_Schedule_byKeyField(int sId)
        {
            DataTable dt = Caches.GetCache("/Ixmefen_Schedule");//缓存没有找到这个值，说明缓存已到了最大保存时间
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [SId],[Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId]   FROM [Ixmefen_Schedule] ");
                Caches.AddIntoCache("/Ixmefen_Schedule", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }

            if (dt == null) return null;

            // Only SId filters here, so when rows from different creators share an id, the first
            // in table order wins.
            DataRow[] drs = dt.Select("SId='" + sId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }

        /// <summary>
        /// 根据条件查找记录
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static DataRow[] Get_Ixmefen_Schedule_BystrWhere(string strWhere)
        {
            // The where text passes through RemoveUnSafeOfSql and is then used as a
            // DataTable.Select filter on the cached table, not as SQL sent to the database.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_Schedule();
            if (dt == null) return null;

            // Select returns an empty array when no row matches, and an empty filter string
            // returns every row.
            return dt.Select(strWhere);
        }

        /// <summary>
        /// 查询符合条件的所有的记录
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static List<Ixmefen.Model.Ixmefen_Schedule> GetAllModel_ByWhere(string strWhere)
        {
            // Cleans the text here and again inside Get_Ixmefen_Schedule_BystrWhere, so the filter
            // goes through RemoveUnSafeOfSql twice.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_Schedule_BystrWhere(strWhere);

            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 获取Dcx_Schedule的所有记录
        /// </summary>
        /// <returns>DataRow</returns>
        public static DataRow[] Get_Ixmefen_Schedule_byCreatorId(int creatorId)
        {
            // The filter comes from the int, for example creatorId 9 gives "[CreatorId]=9".
            return Get_Ixmefen_Schedule_BystrWhere("[CreatorId]=" + creatorId);
        }
        /// <summary>
        /// 获取Dcx_Schedule的所有记录
        /// </summary>
        /// <returns>List</returns>
        public static List<Ixmefen.Model.Ixmefen_Schedule> GetAllModel_ByCreatorId(int creatorId)
        {
            DataRow[] drs = Get_Ixmefen_Schedule_byCreatorId(creatorId);

            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 获取Dcx_Schedule的所有记录
        /// </summary>
        /// <returns>表</returns>
        public static DataTable GetDataTable_ByCreatorId(int creatorId)
        {
            DataTable dtbig = GetAll_Ixmefen_Schedule();
            // Clone copies the columns and constraints but no rows, so the result starts empty
            // with the cached schema.
            DataTable dt = dtbig.Clone();


            DataRow[] drs = dtbig.Select("[CreatorId]=" + creatorId);
            foreach (DataRow dr in drs)
            {
                // ImportRow copies each match into dt, so edits to the returned table don't change
                // the cached table.
                dt.ImportRow(dr);
            }

            return dt;
        }

        /// <summary>
        /// 获取Dcx_Schedule的所有记录
        /// </summary>
        /// <returns>DataRow</returns>
        public static DataRow[] Get_Ixmefen_Schedule_byCreatorId(int creatorId, int sId)
        {
            // For example, creatorId 9 and sId 5 give "[CreatorId]=9 and [SId]=5".
            return Get_Ixmefen_Schedule_BystrWhere("[CreatorId]=" + creatorId + " and [SId]=" + sId + "");
        }
        /// <summary>
        /// 获取Dcx_Schedule的所有记录
        /// </summary>
        /// <returns>List</returns>
        public static List<Ixmefen.Model.Ixmefen_Schedule> GetAllModel_ByCreatorId(int creatorId, int sId)
        {
            DataRow[] drs = Get_Ixmefen_Schedule_byCreatorId(creatorId, sId);

            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 获取Dcx_Schedule的所有记录
        /// </summary>
        /// <returns>表</returns>
        public static DataTable GetDataTable_ByCreatorId(int creatorId, int sId)
        {
            DataTable dtbig = GetAll_Ixmefen_Schedule();
            // Same copy pattern as the single-argument version: an empty clone is filled with
            // copies of the rows that match both values.
            DataTable dt = dtbig.Clone();


            DataRow[] drs = dtbig.Select("[CreatorId]=" + creatorId + " and [SId]=" + sId + "");
            foreach (DataRow dr in drs)
            {
                dt.ImportRow(dr);
            }

            return dt;
        }






        #endregion


    }
}
