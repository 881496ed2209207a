/*
 * Reads and writes search item records in two ways. The instance methods each forward their
 * arguments, plus this.ConnectionString, to the matching overload that takes an explicit
 * connection string. The static methods work from one in-memory copy of the whole
 * Ixmefen_SearchItem table, sorted by SortOrder and stored in the cache under
 * "/Ixmefen_SearchItem". They filter that copy with DataTable.Select instead of querying the
 * database for each lookup. The row-returning methods feed ConvertToObj or ConvertObjToEntityList
 * to build model objects, so the cached row layout is shared by every static path.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.Model;
using Ixmefen.Cache;
using Ixmefen.DBUtility;


namespace Ixmefen.DAL
{
    public partial class Ixmefen_SearchItem
    {

        #region Instance

		#region Properties
        /// <summary>
        /// Every wrapper in this region follows the same pattern: it passes its arguments through
        /// unchanged and adds the instance's ConnectionString as the last argument, so the calls
        /// differ only in which database they reach.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(this.ConnectionString);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_SearchItem model)
        {
            return Add(model, this.ConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_SearchItem model)
        {
            return Update(model, this.ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int searchId)
        {
            return Delete(searchId, this.ConnectionString);
        }


        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteS(string  strSearchIds)
        {
            return DeleteS(strSearchIds, this.ConnectionString);
        }

        /// <summary>
        /// 删除一个表的所有数据
        /// </summary>
        public bool DeleteAll()
        {
            return DeleteAll(this.ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_SearchItem GetModel(int searchId)
        {
            return GetModel(searchId, this.ConnectionString);
        }        

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, this.ConnectionString);
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, this.ConnectionString);
		}

        /// <summary>
		/// 获得前几行数据
		/// </summary>
        public DataSet GetList(int n, string strWhere)
		{
            return GetList(n, strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere) 
        {
            // start and limit are passed on untouched; how they map to rows and which order is
            // used is decided by the overload that receives the connection string.
            return Query(start, limit, strWhere, this.ConnectionString);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Same paging arguments as Query, routed to the Query_desc overload instead.
            return Query_desc(start, limit, strWhere, this.ConnectionString);
        }
        /// <summary>
        /// 获得数据行
        /// </summary>
        public DataRow GetDataRow(int searchId)
        {
            return GetDataRow(searchId, this.ConnectionString);
        }
        public DataSet GetDataSet(int searchId)
        {
            return GetDataSet(searchId, this.ConnectionString); 
        }
        /// <summary>
        /// 获得数据行
        /// </summary>
        public SqlDataReader GetReader(int searchId)
        {
            return GetReader(searchId, this.ConnectionString);
        }
        /// <summary>
        /// 获得数据行
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, this.ConnectionString);
        } 
        /// <summary>
        /// The returned SqlDataReader holds an open connection while it is being read, so the
        /// caller is responsible for closing or disposing it.
        /// </summary>
        public SqlDataReader GetReader_byMenuId(int menuId)
        {
        	return GetReader_byMenuId(menuId, this.ConnectionString);
        }
        /// <summary>
        /// 获得DataRow数组
        /// </summary>
        public DataRow[] GetDataRowS_byMenuId(int menuId)
        {
            return GetDataRowS_byMenuId(menuId, this.ConnectionString);
        }
        /// <summary>
        /// 获得搜索数据行
        /// </summary>
        public DataSet GetDataSet_byMenuId(int menuId)
        {
            return GetDataSet_byMenuId(menuId, this.ConnectionString);
        }
        /// <summary>
        /// 获得Model列表
        /// </summary>
        public List<Ixmefen.Model.Ixmefen_SearchItem> GetModelList_byMenuId(int menuId)
        {
            return GetModelList_byMenuId(menuId, this.ConnectionString);
        }
        /// <summary>
        /// 根据指定的模块ID，删除模块对应的数据记录
        /// </summary>
        public bool DeleteAll_byMenuId(int menuId)
        {
            return DeleteAll_byMenuId(menuId, this.ConnectionString);
        }

        /// <summary>
        /// 获得搜索数据行--实体对象模块的属性
        /// </summary>
        public SqlDataReader GetReader_byEntId(int entId)
        {
        	return GetReader_byEntId(entId, this.ConnectionString);
        }
        /// <summary>
        /// 获得DataRow数组--实体对象模块的属性
        /// </summary>
        public DataRow[] GetDataRowS_byEntId(int entId)
        {
            return GetDataRowS_byEntId(entId, this.ConnectionString);
        }
        /// <summary>
        /// 获得搜索数据行--实体对象模块的属性
        /// </summary>
        public DataSet GetDataSet_byEntId(int entId)
        {
            return GetDataSet_byEntId(entId, this.ConnectionString);
        }
        /// <summary>
        /// 获得Model列表--实体对象模块的属性
        /// </summary>
        public List<Ixmefen.Model.Ixmefen_SearchItem> GetModelList_byEntId(int entId)
        {
            return GetModelList_byEntId(entId, this.ConnectionString);
        }
        /// <summary>
        /// 根据指定的实体对象模块的属性，删除模块对应的数据记录
        /// </summary>
        public bool DeleteAll_byEntId(int entId)
        {
            return DeleteAll_byEntId(entId, this.ConnectionString);
        }
        #endregion  Properties

        #endregion

        #region 静态化查询相关方法
        /// <summary>
        /// 根据主键ID获取搜索项信息
        /// </summary>
        public static Ixmefen.Model.Ixmefen_SearchItem GetIxmefen_SearchItemModel(int searchId)
        {
            // Looks the row up in the cached table rather than the database. When no row has this
            // SearchId, the null row is handed straight to ConvertToObj.
            return ConvertToObj(Get_Ixmefen_SearchItem_byKeyField(searchId));
        }
        /// <summary>
        /// Cache-aside load. On a miss it reads every column of every row in one query, ordered by
        /// SortOrder, stores the first result table under the shared key with a lifetime of 43200,
        /// and returns it. On a hit it returns the cached table directly. The other static methods
        /// depend on this ordering, so their Select results come back in SortOrder sequence.
        /// </summary>
        public static DataTable GetAll_Ixmefen_SearchItem()
        {
            DataTable dt = Caches.GetCache("/Ixmefen_SearchItem");
            if (dt == null)
            {
                DataSet ds;
                ds = DbHelperSQL.Query("SELECT  [SearchId],[Title],[EntId],[MenuName],[MenuId],[SortOrder],[FieldName],[CompareOperatorType],[RunDataTypeId],[FldId],[OpenMode],[IsDefault],[AccountId]   FROM [Ixmefen_SearchItem]   order by  SortOrder ");
                Caches.AddIntoCache("/Ixmefen_SearchItem", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }
        /// <summary>
        /// Repeats the same cache-miss load as GetAll_Ixmefen_SearchItem, with the same key and
        /// query, so both methods fill and reuse a single cache entry.
        /// </summary>
        public static DataRow Get_Ixmefen_SearchItem_byKeyField(int searchId)
        {
            DataTable dt = Caches.GetCache("/Ixmefen_SearchItem");
            if (dt == null)
            {
                DataSet ds;
                ds = DbHelperSQL.Query("SELECT  [SearchId],[Title],[EntId],[MenuName],[MenuId],[SortOrder],[FieldName],[CompareOperatorType],[RunDataTypeId],[FldId],[OpenMode],[IsDefault],[AccountId]   FROM [Ixmefen_SearchItem]   order by  SortOrder ");
                Caches.AddIntoCache("/Ixmefen_SearchItem", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null)
                return null;
            // The integer key is written into a quoted filter. For example, searchId 42 gives
            // "SearchId='42' ", and DataTable.Select converts the literal to compare it with the
            // SearchId column.
            DataRow[] drs = dt.Select("SearchId='" + searchId.ToString().Trim() + "' ");
            // Only the first matching row is returned. When nothing matches, the result is null
            // rather than an empty row.
            if (drs != null && drs.Length > 0)
                return drs[0];
            return null;
        }
        /// <summary>
        /// Filters the cached table in memory. strWhere is DataTable expression syntax, not SQL
        /// sent to the server, and it is first passed through GalroliaHelper.RemoveUnSafeOfSql.
        /// </summary>
        public static DataRow[] Get_Ixmefen_SearchItem_BystrWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_SearchItem();
            if (dt == null)
                return null;
            return dt.Select(strWhere);
        }
        public static List<Ixmefen.Model.Ixmefen_SearchItem> GetAllModel_ByWhere(string strWhere)
        {
            // The filter is cleaned here and cleaned again inside
            // Get_Ixmefen_SearchItem_BystrWhere before it is used.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_SearchItem_BystrWhere(strWhere);
            // Whatever array Select produced, including an empty one, is handed to
            // ConvertObjToEntityList by reference.
            return Ixmefen.DAL.Ixmefen_SearchItem.ConvertObjToEntityList(ref drs);
        }
        public static DataRow[] Get_Ixmefen_SearchItem_byMenuId(int menuId)
        {
            // Builds an unquoted numeric filter. For example, menuId 7 gives "[MenuId]=7". Because
            // menuId is an int, the expression can only carry a number.
            return Get_Ixmefen_SearchItem_BystrWhere("[MenuId]=" + menuId);
        }
        public static List<Ixmefen.Model.Ixmefen_SearchItem> GetAllModel_ByMenuId(int menuId)
        {
            DataRow[] drs = Get_Ixmefen_SearchItem_byMenuId(menuId);
            return Ixmefen.DAL.Ixmefen_SearchItem.ConvertObjToEntityList(ref drs);
        }
        public static DataTable GetDataTable_ByMenuId(int menuId)
        {
            // Unlike the array-returning variants, this path skips RemoveUnSafeOfSql and filters
            // the cached table directly.
            DataTable dt = GetAll_Ixmefen_SearchItem();
            // Clone copies only the schema, so dt2 starts empty with the same columns as the
            // cached table.
            DataTable dt2 = dt.Clone();
            DataRow[] drs = dt.Select("[MenuId]=" + menuId);
            foreach (DataRow dr in drs)
            {
                // ImportRow copies each matching row into dt2. The result is therefore a separate
                // table, and changing it leaves the cached rows untouched. If no row matches, the
                // result is an empty table that still has the full schema.
                dt2.ImportRow(dr);
            }
            return dt2;
        }
        public static DataRow[] Get_Ixmefen_SearchItem_byEntId(int entId)
        {
            // Same pattern as the MenuId lookup but on EntId. For example, entId 3 gives
            // "[EntId]=3", which goes through Get_Ixmefen_SearchItem_BystrWhere and its cleaning
            // step.
            return Get_Ixmefen_SearchItem_BystrWhere("[EntId]=" + entId);
        }
        public static List<Ixmefen.Model.Ixmefen_SearchItem> GetAllModel_ByEntId(int entId)
        {
            DataRow[] drs = Get_Ixmefen_SearchItem_byEntId(entId);
            return Ixmefen.DAL.Ixmefen_SearchItem.ConvertObjToEntityList(ref drs);
        }
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            // Mirrors GetDataTable_ByMenuId: it reads the cached table and builds an unshared copy
            // that holds only the rows for this EntId.
            DataTable dt = GetAll_Ixmefen_SearchItem();
            DataTable dt2 = dt.Clone();
            // Matching rows come back in the cached SortOrder sequence, so dt2 keeps that order
            // after the imports.
            DataRow[] drs = dt.Select("[EntId]=" + entId);
            foreach (DataRow dr in drs)
            {
                dt2.ImportRow(dr);
            }
            return dt2;
        }
        #endregion
        

    }
}
