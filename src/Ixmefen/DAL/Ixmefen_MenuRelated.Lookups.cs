/*
 * Serves read-only lookups on the Ixmefen_MenuRelated table from one DataTable held in Caches
 * under the key "/Ixmefen_MenuRelated". GetAll_Ixmefen_MenuRelated loads the table on a cache
 * miss, and every other method filters it in memory with DataTable.Select rather than querying the
 * database again. Each key combination (MenuId, MenuId+EntId, TypeId, TypeId+MenuId, EntId,
 * EntId+TypeId) comes in three forms. The first returns the matching DataRow array through
 * Get_Ixmefen_MenuRelated_BystrWhere, the second turns those rows into entities with
 * ConvertObjToEntityList, and the third copies them into a new table with the same schema.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.Cache;

namespace Ixmefen.DAL
{
    public partial class Ixmefen_MenuRelated
    {
        /// <summary>
        /// 通过主键字段获取一个实体对象（返回实体对象）  !!!注意:只比较一个字段 
        /// Cache
        /// </summary>
        public static Ixmefen.Model.Ixmefen_MenuRelated GetIxmefen_MenuRelatedModel(int id)
        {
            // When no row has this id, the lookup below returns null and ConvertToObj receives
            // null; what comes back then depends on ConvertToObj.
            return ConvertToObj(Ixmefen_MenuRelated.Get_Ixmefen_MenuRelated_byKeyField(id));
        }

        /// <summary>
        /// 获取所有的 Ixmefen_MenuRelated 表的记录  Cache  
        /// </summary>
        public static DataTable GetAll_Ixmefen_MenuRelated()
        {
            // A null result means the entry is missing or has expired, so the whole table is read
            // from the database and cached again.
            DataTable tb = (DataTable)Caches.GetCache("/Ixmefen_MenuRelated");
            if (tb == null)
            {
                DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [Id],[MenuId],[ObjectName],[ObjectId],[SystemId],[EntId],[TypeName],[TypeId],[FilePath],[CodeContent],[Remark],[OrderNo],[IsBefore],[AccountId]   FROM [Ixmefen_MenuRelated]   order by  [MenuId],[OrderNo] ");
                // The key, column list, ordering and lifetime argument here must match the
                // identical load in Get_Ixmefen_MenuRelated_byKeyField. Otherwise the two paths
                // would fill the shared cache entry with different tables.
                Caches.AddIntoCache("/Ixmefen_MenuRelated", ds.Tables[0], 43200);
                tb = ds.Tables[0];
            }
            return tb;
        }

        /// <summary>
        /// 通过KeyField 获取一条数据  //!!!只比较一个字段 此方法具有通用性  Cache 
        /// </summary>
        public static DataRow Get_Ixmefen_MenuRelated_byKeyField(int id)
        {
            DataTable tb = (DataTable)Caches.GetCache("/Ixmefen_MenuRelated");
            if (tb == null)
            {
                // This repeats the load in GetAll_Ixmefen_MenuRelated instead of calling it, so
                // any change to that query or key has to be made in both places.
                DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [Id],[MenuId],[ObjectName],[ObjectId],[SystemId],[EntId],[TypeName],[TypeId],[FilePath],[CodeContent],[Remark],[OrderNo],[IsBefore],[AccountId]   FROM [Ixmefen_MenuRelated]   order by  [MenuId],[OrderNo] ");
                Caches.AddIntoCache("/Ixmefen_MenuRelated", ds.Tables[0], 43200);
                tb = ds.Tables[0];
            }
            if (tb == null) return null;
            // The id is written as a quoted literal, for example id 42 gives "Id='42' ". The
            // expression engine converts the string to the column's type when it compares. Select
            // returns an empty array, not null, when nothing matches.
            DataRow[] rows = tb.Select("Id='" + id.ToString().Trim() + "' ");
            // Only the first match is returned, so this relies on Id being unique within the
            // cached table.
            if (rows != null && rows.Length > 0) return rows[0];

            return null;
        }

        /// <summary>
        /// 返回的数据 【根据任意字段和字段值查询Dcx_MenuRelated表】，返回数据  Cache
        /// </summary>
        public static DataRow[] Get_Ixmefen_MenuRelated_BystrWhere(string strWhere)
        {
            // strWhere is a DataTable filter expression evaluated in memory, not SQL sent to the
            // server. An empty string makes Select return every row, and malformed syntax makes
            // Select throw.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable tb = GetAll_Ixmefen_MenuRelated();
            // The result is null only when the cached table itself is null. A filter that matches
            // nothing gives an empty array.
            if (tb == null) return null;
            return tb.Select(strWhere);
        }

        /// <summary>
        /// 根据任意字段和字段值查询Dcx_MenuRelated表，返回实体  Cache
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuRelated> GetAllModel_ByWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_MenuRelated_BystrWhere(strWhere);
            // drs can be null here when the cached table was null, so ConvertObjToEntityList
            // receives whatever the lookup produced.
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 根据外键MenuId获取一组实体，返回数据行  Cache
        /// </summary>
        public static DataRow[] Get_Ixmefen_MenuRelated_byMenuId(int menuId)
        {
            // Because menuId is an int, the expression is always a plain comparison, for example 7
            // gives "[MenuId]=7" and -3 gives "[MenuId]=-3".
            return Ixmefen_MenuRelated.Get_Ixmefen_MenuRelated_BystrWhere("[MenuId]=" + menuId);
        }
        /// <summary>
        /// 根据外键MenuId获取一组实体，返回实体集  Cache
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuRelated> GetAllModel_ByMenuId(int menuId)
        {
            DataRow[] drs = Ixmefen_MenuRelated.Get_Ixmefen_MenuRelated_byMenuId(menuId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据外键MenuId获取一组实体，返回DataTable   Cache
        /// </summary>
        public static DataTable GetDataTable_ByMenuId(int menuId)
        {
            // Unlike the DataRow variant, this filters the cached table directly with Select and
            // does not pass through Get_Ixmefen_MenuRelated_BystrWhere.
            DataTable dtSource = Ixmefen_MenuRelated.GetAll_Ixmefen_MenuRelated();
            // Clone copies only the columns and constraints, with no rows. Adding each row by its
            // ItemArray then creates new rows owned by tb, so editing the result leaves the cached
            // table unchanged.
            DataTable tb = dtSource.Clone();
            DataRow[] drs = dtSource.Select("[MenuId]=" + menuId);
            foreach (DataRow dr in drs)
                tb.Rows.Add(dr.ItemArray);  // Add方法是： DataRow.ItemArray属性或原始DataRow
            return tb;
        }


        /// <summary>
        /// 根据外键MenuId和EntId获取一组实体，返回数据行  Cache
        /// </summary>
        public static DataRow[] Get_Ixmefen_MenuRelated_byMenuId(int menuId, int entId)
        {
            // Both conditions must hold. For example, menuId 7 and entId 3 give "[MenuId]=7 and
            // [EntId]=3".
            return Ixmefen_MenuRelated.Get_Ixmefen_MenuRelated_BystrWhere("[MenuId]=" + menuId + " and [EntId]=" + entId);
        }
        /// <summary>
        /// 根据外键MenuId和EntId获取一组实体，返回实体集  Cache
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuRelated> GetAllModel_ByMenuId(int menuId, int entId)
        {
            DataRow[] drs = Ixmefen_MenuRelated.Get_Ixmefen_MenuRelated_byMenuId(menuId, entId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据外键MenuId和EntId获取一组实体，返回DataTable   Cache
        /// </summary>
        public static DataTable GetDataTable_ByMenuId(int menuId, int entId)
        {
            // Same copy-into-a-cloned-table pattern as the single-key version, with the combined
            // MenuId and EntId filter.
            DataTable dtSource = Ixmefen_MenuRelated.GetAll_Ixmefen_MenuRelated();
            DataTable tb = dtSource.Clone();
            DataRow[] drs = dtSource.Select("[MenuId]=" + menuId + " and [EntId]=" + entId);
            foreach (DataRow dr in drs)
                tb.Rows.Add(dr.ItemArray);  // Add方法是： DataRow.ItemArray属性或原始DataRow
            return tb;
        }


        /// <summary>
        /// 根据外键TypeId获取一组实体，返回数据行  Cache
        /// </summary>
        public static DataRow[] Get_Ixmefen_MenuRelated_byTypeId(int typeId)
        {
            // TypeId filter through the shared cached lookup. For example, typeId 2 gives
            // "[TypeId]=2".
            return Ixmefen_MenuRelated.Get_Ixmefen_MenuRelated_BystrWhere("[TypeId]=" + typeId);
        }
        /// <summary>
        /// 根据外键TypeId获取一组实体，返回实体集  Cache
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuRelated> GetAllModel_ByTypeId(int typeId)
        {
            DataRow[] drs = Ixmefen_MenuRelated.Get_Ixmefen_MenuRelated_byTypeId(typeId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据外键TypeId获取一组实体，返回DataTable   Cache
        /// </summary>
        public static DataTable GetDataTable_ByTypeId(int typeId)
        {
            // The result is a detached copy, which callers can sort or modify without affecting
            // the shared cached rows.
            DataTable dtSource = Ixmefen_MenuRelated.GetAll_Ixmefen_MenuRelated();
            DataTable tb = dtSource.Clone();
            DataRow[] drs = dtSource.Select("[TypeId]=" + typeId);
            foreach (DataRow dr in drs)
                tb.Rows.Add(dr.ItemArray);  // Add方法是： DataRow.ItemArray属性或原始DataRow
            return tb;
        }


        /// <summary>
        /// 根据外键TypeId和MenuId获取一组实体，返回数据行  Cache
        /// </summary>
        public static DataRow[] Get_Ixmefen_MenuRelated_byTypeId(int typeId, int menuId)
        {
            // The parameter order is typeId then menuId, matching the order of the expression.
            // Swapping the arguments at a call site would silently filter on the wrong columns.
            return Ixmefen_MenuRelated.Get_Ixmefen_MenuRelated_BystrWhere("[TypeId]=" + typeId + " and [MenuId]=" + menuId);
        }
        /// <summary>
        /// 根据外键TypeId和MenuId获取一组实体，返回实体集  Cache
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuRelated> GetAllModel_ByTypeId(int typeId, int menuId)
        {
            DataRow[] drs = Ixmefen_MenuRelated.Get_Ixmefen_MenuRelated_byTypeId(typeId, menuId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据外键TypeId和MenuId获取一组实体，返回DataTable   Cache
        /// </summary>
        public static DataTable GetDataTable_ByTypeId(int typeId, int menuId)
        {
            // Builds the same filter as Get_Ixmefen_MenuRelated_byTypeId(typeId, menuId), but
            // returns copied rows in a new table.
            DataTable dtSource = Ixmefen_MenuRelated.GetAll_Ixmefen_MenuRelated();
            DataTable tb = dtSource.Clone();
            DataRow[] drs = dtSource.Select("[TypeId]=" + typeId + " and [MenuId]=" + menuId);
            foreach (DataRow dr in drs)
                tb.Rows.Add(dr.ItemArray);  // Add方法是： DataRow.ItemArray属性或原始DataRow
            return tb;
        }


        /// <summary>
        /// 根据外键EntId获取一组实体，返回数据行  Cache
        /// </summary>
        public static DataRow[] Get_Ixmefen_MenuRelated_byEntId(int entId)
        {
            // EntId filter. For example, entId 5 gives "[EntId]=5", and an entId with no rows
            // yields an empty array.
            return Ixmefen_MenuRelated.Get_Ixmefen_MenuRelated_BystrWhere("[EntId]=" + entId);
        }
        /// <summary>
        /// 根据外键EntId获取一组实体，返回实体集  Cache
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuRelated> GetAllModel_ByEntId(int entId)
        {
            DataRow[] drs = Ixmefen_MenuRelated.Get_Ixmefen_MenuRelated_byEntId(entId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据外键EntId获取一组实体，返回DataTable   Cache
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            // Copies every row whose EntId matches into a table with the cached schema. An
            // unmatched entId returns that schema with zero rows.
            DataTable dtSource = Ixmefen_MenuRelated.GetAll_Ixmefen_MenuRelated();
            DataTable tb = dtSource.Clone();
            DataRow[] drs = dtSource.Select("[EntId]=" + entId);
            foreach (DataRow dr in drs)
                tb.Rows.Add(dr.ItemArray);  // Add方法是： DataRow.ItemArray属性或原始DataRow
            return tb;
        }


        /// <summary>
        /// 根据外键EntId和TypeId获取一组实体，返回数据行  Cache
        /// </summary>
        public static DataRow[] Get_Ixmefen_MenuRelated_byEntId(int entId, int typeId)
        {
            // The parameter order is entId then typeId. For example, 5 and 2 give "[EntId]=5 and
            // [TypeId]=2".
            return Ixmefen_MenuRelated.Get_Ixmefen_MenuRelated_BystrWhere("[EntId]=" + entId + " and [TypeId]=" + typeId);
        }
        /// <summary>
        /// 根据外键EntId和TypeId获取一组实体，返回实体集  Cache
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuRelated> GetAllModel_ByEntId(int entId, int typeId)
        {
            DataRow[] drs = Ixmefen_MenuRelated.Get_Ixmefen_MenuRelated_byEntId(entId, typeId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据外键EntId和TypeId获取一组实体，返回DataTable   Cache
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId, int typeId)
        {
            // Same detached-copy approach with the EntId and TypeId filter, so the returned table
            // shares no rows with the cache.
            DataTable dtSource = Ixmefen_MenuRelated.GetAll_Ixmefen_MenuRelated();
            DataTable tb = dtSource.Clone();
            DataRow[] drs = dtSource.Select("[EntId]=" + entId + " and [TypeId]=" + typeId);
            foreach (DataRow dr in drs)
                tb.Rows.Add(dr.ItemArray);  // Add方法是： DataRow.ItemArray属性或原始DataRow
            return tb;
        }

    }
}
