/*
 * Reads the Ixmefen_Entity_Run table through an in-process cache stored under the key
 * "/Ixmefen_Entity_Run". On a cache miss, both loaders query the whole table, ordered by MenuId,
 * OrderBy and EntId, and store it under that key, so whichever runs first fills the cache for the
 * others. Lookups by key, filter text or menu run DataTable.Select on the cached table instead of
 * querying the database. The matching rows are then turned into model objects by ConvertToObj or
 * ConvertObjToEntityList.
 */
using System;
using System.Data;
using Ixmefen.Model;
using Ixmefen.Common.Generic;
using Ixmefen.Cache;
using Ixmefen.Common;

namespace Ixmefen.DAL
{
    /// <summary>
	/// 数据访问类:Ixmefen_Entity_Run
	/// </summary>
	public partial class Ixmefen_Entity_Run
	{
        
        /// <summary>
        /// 得到一个Dcx_Entity_Run的实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Entity_Run GetIxmefen_Entity_RunModel(int entId)
        {
            // The row comes from the cached table, so database changes show up here only after the
            // cache entry is gone and reloaded.
            return ConvertToObj(Get_Ixmefen_Entity_Run_byKeyField(entId));
        }
        /// <summary>
        /// 取得某单系统的所有实体 - 先从全局缓存中读取之
        /// </summary>
        public static DataTable GetAll_Ixmefen_Entity_Run()
        {
            //先读取全局缓存中的表数据
            DataTable dt = Caches.GetCache("/Ixmefen_Entity_Run");
            // A miss reloads every row and column of the table, not just the one requested.
            if (dt == null)
            {
                //恢复表数据到全局缓存
                DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [EntId],[MenuId],[EntName],[MEnt],[DBTableId],[DBConnectId],[DBTableName],[ParentId],[OrderBy],[CheckPower],[SSystemId],[SEntId],[FSystemId],[FEntId],[SystemId],[Remark],[IsFlow],[IsChecked],[FlowId],[MaxCount],[IsDesigning],[ShowTag],[AddIxmefenTime],[AddIxmefenUserName],[AddIxmefenUserId],[SqlDelete],[SqlInsert],[SqlUpdate],[SqlSelect],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_Entity_Run]   order by  [MenuId]   asc,OrderBy asc,[EntId] asc ");
                // The lifetime value 43200 is passed as it stands; the cache key must match the
                // one the other lookups read.
                Caches.AddIntoCache("/Ixmefen_Entity_Run", ds.Tables[0],43200);
                dt = ds.Tables[0];
            }

            // Rows keep the query's order: MenuId, then OrderBy, then EntId, each ascending.
            return dt;
        }
        /// <summary>
        /// 取得某单系统的指定主键的实体 - 先从全局缓存中读取之
        /// </summary>
        public static DataRow Get_Ixmefen_Entity_Run_byKeyField(int entId)
        {
            //先读取全局缓存中的表数据
            DataTable dt = Caches.GetCache("/Ixmefen_Entity_Run");
            if (dt == null)
            {
                //恢复表数据到全局缓存
                DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [EntId],[MenuId],[EntName],[MEnt],[DBTableId],[DBConnectId],[DBTableName],[ParentId],[OrderBy],[CheckPower],[SSystemId],[SEntId],[FSystemId],[FEntId],[SystemId],[Remark],[IsFlow],[IsChecked],[FlowId],[MaxCount],[IsDesigning],[ShowTag],[AddIxmefenTime],[AddIxmefenUserName],[AddIxmefenUserId],[SqlDelete],[SqlInsert],[SqlUpdate],[SqlSelect],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_Entity_Run]   order by  [MenuId]   asc,OrderBy asc,[EntId] asc ");
                Caches.AddIntoCache("/Ixmefen_Entity_Run", ds.Tables[0],43200);
                dt = ds.Tables[0];
            }

            if (dt == null) return null;
            // The id is written as a quoted literal; for example, entId 5 gives the filter
            // EntId='5'.
            DataRow[] drs= dt.Select("EntId='" + entId.ToString().Trim() + "' ");
            // Only the first matching row is returned, and no match gives null.
            if (drs != null && drs.Length > 0) return drs[0];
            else return null;
        }
        

        /// <summary>
        /// 依顺序条件取得某张表的实体数组集合 - 带自定义排序 - 先从全局缓存中读取之
        /// </summary>
        public static DataRow[] Get_Ixmefen_Entity_Run_BystrWhere(string strWhere)
        {
			//对可能由界面输入构造的数据清除非法字符，避免ADO代码错误及SQL注入
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            DataTable dt = GetAll_Ixmefen_Entity_Run();
            if (dt == null) return null;
            return dt.Select(strWhere);
        }
        /// <summary>
        /// 依顺序条件取得某张表的实体列表集合 - 带自定义排序 - 先从缓存中读取之
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_Entity_Run> GetAllModel_ByWhere(string strWhere)
        {
			//对可能由界面输入构造的数据清除非法字符，避免ADO代码错误及SQL注入
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // The filter is cleaned here and cleaned again inside the called method.
            DataRow[] rows = Get_Ixmefen_Entity_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref rows);
        }
        

		#region 菜单关键字 - 先从缓存中读取之
		/// <summary>
        /// 取得某张表的数据行数组集合 - 菜单关键字 - 先从缓存中读取之
        /// </summary>
        public static DataRow[] Get_Ixmefen_Entity_Run_byMenuId(int menuId)
        {
            // The int is added unquoted; for example, menuId 7 gives the filter [MenuId]=7.
            return Get_Ixmefen_Entity_Run_BystrWhere("[MenuId]=" + menuId);
        }
        /// <summary>
        /// 依顺序条件取得某张表的实体列表集合 - 菜单关键字 - 带自定义排序 - 先从缓存中读取之
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_Entity_Run> GetAllModel_ByMenuId(int menuId)
        {
            DataRow[] rows = Get_Ixmefen_Entity_Run_byMenuId(menuId);
            return ConvertObjToEntityList(ref rows);
        }
        /// <summary>
        /// 先从缓存中读取Dcx_Entity_Run数据表的数据集合，再返回与该条件匹配的数据集合
        /// </summary>
        public static DataTable GetDataTable_ByMenuId(int menuId)
        {
            DataTable dt = GetAll_Ixmefen_Entity_Run();
            // Clone copies only the columns, so a menu with no rows gives an empty table with the
            // full schema.
            DataTable restDt = dt.Clone();
            DataRow[] rows = dt.Select("[MenuId]=" + menuId);
            foreach (DataRow row in rows)
            {
                // ImportRow adds a copy of each row to the new table, so the returned table is
                // separate from the cached one.
                restDt.ImportRow(row);
            }
            return restDt; //取得某表菜单关键字条件的数据集合，并以DataTable形式返回
        }
		#endregion 菜单关键字
    }
}
