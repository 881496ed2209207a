/*
 * Adds the session-bound operations on the same table. Listing, deleting and the first load run
 * stored procedures through DbHelperSQL.RunProcedure, while SetTop, SetColor and SetTagId issue
 * single UPDATE statements limited to rows whose CreatorId equals the given user. The list, delete
 * and first-load methods replace any caller-supplied user with
 * GalroliaHelper.GetUserId_FromSession(). Procedure rows are mapped with the nine-column
 * ConvertToObj2, except GetTopMsgList, which uses the fourteen-column ConvertObjToEntityList from
 * the other half of the class.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.DBUtility;
using Ixmefen.Model;

namespace Ixmefen.DAL
{
    /// <summary>
    /// 微博(及备忘录)数据操作
    /// </summary>
    public partial class Ixmefen_WeiBo
    {

        /// <summary>
        /// 获取我的微博(及备忘录)列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_WeiBo> GetMyWeiBoList(int pageSize, int pageIndex, int userId, int tagId)
        {
            // Paged call with no date range: both dates are null, and the count is discarded.
            return GetMyWeiBoList(pageSize, pageIndex, userId, tagId, null, null);
        }


        /// <summary>
        /// 获取我的微博(及备忘录)列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_WeiBo> GetMyWeiBoList(int userId, int tagId, DateTime? fromDate, DateTime? toDate)
        {
            // Date-range call that passes pageSize 0 and pageIndex 0. How those zeros are treated
            // is decided by IxmefenRun_WeiBo_GetList.
            return GetMyWeiBoList(0, 0, userId, tagId, fromDate, toDate);
        }


        /// <summary>
        /// 获取我的微博(及备忘录)列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_WeiBo> GetMyWeiBoList(int pageSize, int pageIndex, int userId, int tagId, DateTime? fromDate, DateTime? toDate)
        {
            // Supplies a throwaway count so callers that do not need the total get only the list.
            int count = 0;
            return GetMyWeiBoList(pageSize, pageIndex, userId, tagId, fromDate, toDate, ref count);
        }

        /// <summary>
        /// 获取我的微博(及备忘录)列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_WeiBo> GetMyWeiBoList(int pageSize, int pageIndex, int userId, int tagId,  
            DateTime? fromDate, DateTime? toDate, ref int count)
        {
            // The userId argument is overwritten with the session user, so the value the caller
            // passes has no effect.
            userId = GalroliaHelper.GetUserId_FromSession();
            IDataParameter[] param = new IDataParameter[]{
                new SqlParameter("@pageSize", SqlDbType.Int,4),
                new SqlParameter("@pageIndex", SqlDbType.Int,4),
                new SqlParameter("@userId", SqlDbType.Int,4),
                new SqlParameter("@fromDate", SqlDbType.DateTime),
                new SqlParameter("@toDate", SqlDbType.DateTime),
                new SqlParameter("@tagId", SqlDbType.Int)
            };
            param[0].Value = pageSize;
            param[1].Value = pageIndex;
            param[2].Value = userId; 
            // fromDate is DateTime?. Only an explicit DateTime.MinValue becomes DBNull.Value; a
            // null fromDate is not equal to MinValue and is assigned as it is. toDate follows the
            // same rule.
            if (fromDate != DateTime.MinValue)
                param[3].Value = fromDate;
            else
                param[3].Value = DBNull.Value;
            if (toDate != DateTime.MinValue)
                param[4].Value = toDate;
            else
                param[4].Value = DBNull.Value;
            param[5].Value = tagId; 
            // The first result table holds the message rows. A second table, when present, is read
            // for the total count.
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_WeiBo_GetList", param, userId.ToString(), ConnectString.GetConnectionString_ByWebConfig());
            List<Ixmefen.Model.Ixmefen_WeiBo> list = null;
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow[] drs = ds.Tables[0].Select();
                // list stays null when the first table is missing or empty.
                list = ConvertObjToEntityList2(ref drs);
            }

            //统计总数
            if (pageIndex <= 1 && ds != null && ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
            {
                // count comes from the first cell of the second table only on the first page
                // (pageIndex 0 or 1) and only when that table has a row. Otherwise it becomes the
                // page's row count, or keeps the caller's value when the list is null. For
                // example, pageIndex 1 with 137 in that cell gives 137, while pageIndex 3 with 20
                // rows gives 20.
                count = TypeConverter.StrToInt(ds.Tables[1].Rows[0][0].ToString());
            }
            else if (list != null)
                count = list.Count;

            return list;
        }



        /// <summary>
        /// 删除某条微博(及备忘录)
        /// </summary>
        public static bool DeleteWeiBo(int userId, int wId)
        {
            // The session user replaces userId. The result is true only when the procedure's out
            // value re is positive; re starts at -1.
            userId = GalroliaHelper.GetUserId_FromSession();
            IDataParameter[] param = new IDataParameter[]{
                new SqlParameter("@userId", SqlDbType.Int,4),
                new SqlParameter("@wId", SqlDbType.Int,4)
            };
            param[0].Value = userId;
            param[1].Value = wId;
            int re = -1;
            DbHelperSQL.RunProcedure("IxmefenRun_WeiBo_Delete", param, out re, ConnectString.GetConnectionString_ByWebConfig());
            if (re > 0) return true;
            return false;
        }



        /// <summary>
        /// 删除我的微博(及备忘录)
        /// </summary>
        public static bool DeleteMyAllWeiBo(int userId)
        {
            // Deletes all rows for the session user through IxmefenRun_WeiBo_DeleteAll. It returns
            // true only for a positive out value.
            userId = GalroliaHelper.GetUserId_FromSession();
            IDataParameter[] param = new IDataParameter[]{
                new SqlParameter("@userId", SqlDbType.Int,4)
            };
            param[0].Value = userId;
            int re = -1;
            DbHelperSQL.RunProcedure("IxmefenRun_WeiBo_DeleteAll", param, out re, ConnectString.GetConnectionString_ByWebConfig());
            if (re > 0) return true;
            return false;
        }


        /// <summary>
        /// 获取置顶的微博(及备忘录)
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_WeiBo> GetTopMsgList(int userId)
        {
            // Uses the passed userId, not the session user. An id below 1 gives null without a
            // query, as does an empty result. The connection argument is null here, while the list
            // and delete calls pass ConnectString.GetConnectionString_ByWebConfig().
            if (userId < 1) return null;
            IDataParameter[] param = new IDataParameter[]{
                new SqlParameter("@userId", SqlDbType.Int,4)
            };
            param[0].Value = userId;
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_WeiBo_GetTopWeiBo", param, userId.ToString(), null);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            DataRow[] drs = ds.Tables[0].Select();
            // Maps with the fourteen-column ConvertObjToEntityList, so the procedure's rows must
            // contain every column ConvertToObj reads.
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 置顶/取消置顶
        /// </summary>
        public static bool SetTop(int wId, int userId, bool isTop)
        {
            // A userId below 1 returns false without touching the database.
            if (userId < 1) return false;

            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Ixmefen_WeiBo] ");
            // The bit is written into the SQL as a literal 0 or 1 chosen from isTop. The where on
            // CreatorId and WId means only the owner's row changes.
            strSql.Append(" SET [IsTop] = " + (isTop == false ? "0" : "1") + " where [CreatorId]=@userId and  [WId]=@wId  ");
            SqlParameter[] parameters = {
					new SqlParameter("@userId", SqlDbType.Int),
					new SqlParameter("@wId", SqlDbType.Int),
                    new SqlParameter("@isTop", SqlDbType.Bit)};
            parameters[0].Value = userId;
            parameters[1].Value = wId;
            parameters[2].Value = isTop;
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), ConnectString.GetConnectionString_ByWebConfig(), parameters);
        }


        /// <summary>
        /// 设置颜色
        /// </summary>
        public static bool SetColor(int wId, int userId, int colorId)
        {
            if (userId < 1) return false;

            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Ixmefen_WeiBo] ");
            // colorId is concatenated as a number. GetSqlParameter declares ColorId as TinyInt,
            // whose range is 0–255.
            strSql.Append(" SET [ColorId] = " + colorId + " where [CreatorId]=@userId and  [WId]=@wId  ");
            SqlParameter[] parameters = {
					new SqlParameter("@userId", SqlDbType.Int),
					new SqlParameter("@wId", SqlDbType.Int)};
            parameters[0].Value = userId;
            parameters[1].Value = wId; 
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), ConnectString.GetConnectionString_ByWebConfig(), parameters);
        }


        /// <summary>
        /// 设置标签
        /// </summary>
        public static bool SetTagId(int wId, int userId, int tagId)
        {
            if (userId < 1) return false;

            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Ixmefen_WeiBo] ");
            // Only TagId is rewritten; TagName keeps its stored text. The row must belong to
            // userId for the update to match.
            strSql.Append(" SET [TagId] = " + tagId + " where [CreatorId]=@userId and  [WId]=@wId  ");
            SqlParameter[] parameters = {
					new SqlParameter("@userId", SqlDbType.Int),
					new SqlParameter("@wId", SqlDbType.Int)};
            parameters[0].Value = userId;
            parameters[1].Value = wId;
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), ConnectString.GetConnectionString_ByWebConfig(), parameters);
        }



        /// <summary>
        /// 初始化得到首次要用的数据
        /// </summary>
        public static WeiBoMain GetForFirstTime(int tagId, int pageSize)
        {
            // The user comes from the session, and an id below 1 returns null before any procedure
            // call.
            int userId = GalroliaHelper.GetUserId_FromSession();
            WeiBoMain main = new WeiBoMain();
            if (userId < 1) return null;
            IDataParameter[] param = new IDataParameter[]{
                new SqlParameter("@userId2", SqlDbType.Int,4),
                new SqlParameter("@pageSize2", SqlDbType.Int,4),
                new SqlParameter("@tagId2", SqlDbType.Int,4)
            };
            param[0].Value = userId;
            param[1].Value = pageSize;
            param[2].Value = tagId;
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_WeiBo_GetForFirstTime", param, userId.ToString(), null);
            // Fewer than three result tables gives null rather than a partly filled WeiBoMain.
            if (ds == null || ds.Tables.Count < 3) return null;

            DataRow[] drs = ds.Tables[0].Select();
            main.List = ConvertObjToEntityList2(ref drs);

            // TopList is filled only when the second table has more than one column; otherwise it
            // stays at WeiBoMain's default.
            if (ds.Tables[1].Columns.Count > 1)
            {
                drs = ds.Tables[1].Select();
                main.TopList = ConvertObjToEntityList2(ref drs);
            } 
            // MsgCount is taken from the first cell of the third table, which must have at least
            // one row or Rows[0] throws.
            main.MsgCount = TypeConverter.StrToInt(ds.Tables[2].Rows[0][0].ToString()); 

            return main;
        }



        /// <summary>
        /// 将对象转换为实体 2
        /// </summary>
        public static Model.Ixmefen_WeiBo ConvertToObj2(DataRow dr)
        {
            // Reads only WId, MsgContent, CreatorId, CreatorName, CreateDate, IsPublic, TagId,
            // TagName and FileJson. IsTop, ColorId, TypeId, HasFile and AccountId keep the model's
            // defaults, so result sets mapped here need only those nine columns.
            Model.Ixmefen_WeiBo modelObj = new Model.Ixmefen_WeiBo();
            if (dr != null)
            {
                modelObj.WId = TypeConverter.StrToInt(dr[Ixmefen_WeiBo.KeyField].ToString().Trim());
                modelObj.MsgContent = dr["MsgContent"].ToString().Trim();
                modelObj.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                modelObj.CreatorName = dr["CreatorName"].ToString().Trim();
                modelObj.CreateDate = TypeConverter.StrToDateTime(dr["CreateDate"].ToString().Trim(), DateTime.MinValue);
                modelObj.IsPublic = TypeConverter.StrToBool(dr["IsPublic"].ToString().Trim());
                modelObj.TagId = TypeConverter.StrToInt(dr["TagId"].ToString().Trim());
                modelObj.TagName = dr["TagName"].ToString().Trim();
                modelObj.FileJson = dr["FileJson"].ToString().Trim(); 
                return modelObj;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 将数据行集合转换为实体集合 2
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_WeiBo> ConvertObjToEntityList2(ref DataRow[] drs)
        {
            // Same contract as ConvertObjToEntityList: one entry per row in array order, and a
            // null array throws on Length. Null rows become null entries.
            List<Model.Ixmefen_WeiBo> list = new List<Model.Ixmefen_WeiBo>();
            Ixmefen.Model.Ixmefen_WeiBo model = new Ixmefen.Model.Ixmefen_WeiBo();
            for (int n = 0; n < drs.Length; n++)
            {
                model = ConvertToObj2(drs[n]);
                list.Add(model);
            }
            return list;
        }

    }
}
