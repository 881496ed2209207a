/*
 * Serves reads of the table named by TableName from an in-memory DataTable that is cached under
 * the key "/Ixmefen_IMRoomLgr". On a cache miss, the whole table is queried with seven columns and
 * stored in the cache. Every lookup then filters that shared table with DataTable.Select. The
 * results come back as row arrays, as new tables holding copied rows, or as entity objects built
 * by ConvertToObj and ConvertObjToEntityList.
 */
using System;
using System.Web;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.DBUtility;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_IMRoomLgr
	/// </summary>
	public partial class Ixmefen_IMRoomLgr
{
   
         #region 实体类对缓存的操作
         

        /// <summary>
        /// 返回实体类对象(缓存中,如果缓存中为null则返回数据库中的实体类对象)，缓存键是/Ixmefen_IMRoomLgr
        /// </summary>
        public static Ixmefen.Model.Ixmefen_IMRoomLgr GetIxmefen_IMRoomLgrModel(int rId)
        {
            // Any row lookup result goes to ConvertToObj, including null when no row has this rId.
            return Ixmefen_IMRoomLgr.ConvertToObj(Ixmefen_IMRoomLgr.Get_Ixmefen_IMRoomLgr_byKeyField(rId));
        }
         /// <summary>
        /// 返回Dcx_IMRoomLgr缓存DataTable
        /// </summary>
        public static DataTable GetAll_Ixmefen_IMRoomLgr()
        {

            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_IMRoomLgr");
            // Only a cache miss touches the database; a hit returns the cached DataTable instance
            // itself.
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [RId],[RoomId],[UserId],[UserName],[IsController],[CreateDate],[AccountId]   FROM [" + TableName + "] ");
                {
                    // Stores the first result table with 43200 as the last argument, so later
                    // callers share this exact DataTable until the entry is dropped.
                    Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_IMRoomLgr", ds.Tables[0], 43200);
                }

                dt = ds.Tables[0];
            }
            return dt;
        }

         /// <summary>
        /// 得到一个数据行(缓存中)
        /// </summary>
        public static DataRow Get_Ixmefen_IMRoomLgr_byKeyField(int rId)
         {
             // Repeats the load-on-miss logic of GetAll_Ixmefen_IMRoomLgr inline, using the same
             // key and column list.
             DataTable resDT = Ixmefen.Cache.Caches.GetCache("/Ixmefen_IMRoomLgr");
             if (resDT == null)
             {
                 DataSet ds = DbHelperSQL.Query("SELECT  [RId],[RoomId],[UserId],[UserName],[IsController],[CreateDate],[AccountId]   FROM [" + TableName + "] ");
                 {
                     Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_IMRoomLgr", ds.Tables[0], 43200);
                 }

                 resDT = ds.Tables[0];
             }

             if (resDT == null) { return null; }
             
             // The filter quotes the id as text; for rId 5 it becomes "RId='5' ", and Select
             // converts the text to the column's type to compare. Only the first match is
             // returned.
             DataRow[] resDRS = resDT.Select("RId='" + rId.ToString().Trim() + "' ");

             if (resDRS != null && resDRS.Length > 0) { return resDRS[0]; }
             else { return null; }
         }

         #region 按where返回datarow[]
         /// <summary>
         /// 返回数据行数组(缓存中)
         /// </summary>
         public static DataRow[] Get_Ixmefen_IMRoomLgr_BystrWhere(string strWhere)
         {
			// The cleaned text is used as a DataTable.Select filter expression on cached rows, not
			// as SQL sent to the database.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
             DataTable resDT = GetAll_Ixmefen_IMRoomLgr();

             if (resDT == null) { return null; }

             // An empty filter makes Select return every cached row.
             return resDT.Select(strWhere);

         }
         /// <summary>
        /// 根据where条件返回数据
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMRoomLgr> GetAllModel_ByWhere(string strWhere)
        {
			// The where text is cleaned here and then cleaned again inside
			// Get_Ixmefen_IMRoomLgr_BystrWhere.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] aResDRS = Get_Ixmefen_IMRoomLgr_BystrWhere(strWhere);

            return Ixmefen_IMRoomLgr.ConvertObjToEntityList(ref aResDRS);
        }
        #endregion

        #region  按照对象字段返回数据行数组
        /// <summary>
        /// 返回Dcx_IMRoomLgr数据行数组(对应roomId,缓存中)
        /// </summary>
        public static DataRow[] Get_Ixmefen_IMRoomLgr_byRoomId(int roomId)
        {
            // For a roomId of 7, the filter is "[RoomId]=7".
            return Get_Ixmefen_IMRoomLgr_BystrWhere("[RoomId]=" + roomId);
        }
        /// <summary>
        /// 根据roomId返回数据表，返回Dcx_IMRoomLgr实体类(缓存中)
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMRoomLgr> GetAllModel_ByRoomId(int roomId)
        {
            DataRow[] aResDRS = Get_Ixmefen_IMRoomLgr_byRoomId(roomId);

            return Ixmefen_IMRoomLgr.ConvertObjToEntityList(ref aResDRS);
        }
        /// <summary>
        /// 根据roomId返回DataTable(相同块的数据)
        /// </summary>
        public static DataTable GetDataTable_ByRoomId(int roomId)
        {
            DataTable originDT=GetAll_Ixmefen_IMRoomLgr();
            // Clone copies only the schema. ImportRow then adds copies of the matching rows, so
            // the returned table is separate from the cached one.
            DataTable resDt = originDT.Clone();
            DataRow[] resDt_Rows = originDT.Select("[RoomId]=" + roomId);
            foreach (DataRow oneDr in resDt_Rows) { resDt.ImportRow(oneDr); }
            return resDt;
        }


    /// <summary>
    /// 返回Dcx_IMRoomLgr数据行数组(对应userId,缓存中)
    /// </summary>
    public static DataRow[] Get_Ixmefen_IMRoomLgr_byUserId(int userId)
    {
        // For a userId of 12, the filter is "[UserId]=12".
        return Get_Ixmefen_IMRoomLgr_BystrWhere("[UserId]=" + userId);
    }
    /// <summary>
    /// 根据userId返回数据表，返回Dcx_IMRoomLgr实体类(缓存中)
    /// </summary>
    public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_IMRoomLgr> GetAllModel_ByUserId(int userId)
    {
        DataRow[] aResDRS = Get_Ixmefen_IMRoomLgr_byUserId(userId);

        return Ixmefen_IMRoomLgr.ConvertObjToEntityList(ref aResDRS);
    }
    /// <summary>
    /// 根据userId返回DataTable(相同块的数据)
    /// </summary>
    public static DataTable GetDataTable_ByUserId(int userId)
    {
        DataTable originDT=GetAll_Ixmefen_IMRoomLgr();
        DataTable resDt = originDT.Clone();
        // Builds the same kind of detached copy as GetDataTable_ByRoomId, filtered on UserId
        // instead of RoomId.
        DataRow[] resDt_Rows = originDT.Select("[UserId]=" + userId);
        foreach (DataRow oneDr in resDt_Rows) { resDt.ImportRow(oneDr); }
        return resDt;
    }

        #endregion
         

         #endregion
	

	}
}
