/*
 * Serves attachment rows from one in-memory DataTable holding the whole Ixmefen_IMAttachment
 * table, which a single SELECT loads on first use and stores in Caches under "/" plus TableName.
 * Lookups by key, message, creator or a free filter string run DataTable.Select against that
 * cached table instead of querying the database. ConvertToObj and ConvertObjToEntityList turn the
 * matched rows into model objects. The GetDataTable_ methods instead copy the matching rows into a
 * fresh table with the same schema.
 */
using Ixmefen.Model;
using System;
using Ixmefen.DBUtility; //Please add references
using System.Data;
using Ixmefen.Common;
using Ixmefen.Cache;
using Common = Ixmefen.Common;

namespace Ixmefen.DAL
{
	public partial class Ixmefen_IMAttachment
	{          
        #region  Cache方式

        /// <summary>
        /// 获取一个实体类，采用键值：根据IgnoreKeyCase决定是否忽略大小写：/TableName/xxx，如：/Manager/root
        /// </summary>
        public static Ixmefen.Model.Ixmefen_IMAttachment GetIxmefen_IMAttachmentModel(int attId)
        {
            // A null row from the lookup, when no attachment has this id, is passed straight to
            // ConvertToObj.
            return ConvertToObj(Get_Ixmefen_IMAttachment_byKeyField(attId));
        }

        /// <summary>
        /// 通过缓存调用[获得泛型列表]，速度较快  
        /// </summary>
        public static DataTable GetAll_Ixmefen_IMAttachment()
        {
            // Uses the same cache key and load query as Get_Ixmefen_IMAttachment_byKeyField, so
            // whichever runs first fills the table that both read.
            DataTable dt = Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                string strSql = "SELECT  [AttId],[MsgId],[FilePath],[FileName],[FileType],[ContainLenth],[CreatorId],[CreateTime],[IsImg],[IsGroup]  " + "  FROM [Ixmefen_IMAttachment] ";
                DataSet ds = DbHelperSQL.Query(strSql);
                // Caches the first table of the result, with 43200 as the lifetime argument, and
                // later calls reuse it until it leaves the cache.
                Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 通过缓存调用，速度较快 
        /// </summary>
        public static DataRow Get_Ixmefen_IMAttachment_byKeyField(int attId)
        {
            DataTable dt = Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                string strSql = "SELECT  [AttId],[MsgId],[FilePath],[FileName],[FileType],[ContainLenth],[CreatorId],[CreateTime],[IsImg],[IsGroup]  " + "  FROM [Ixmefen_IMAttachment] ";
                DataSet ds = DbHelperSQL.Query(strSql);
                Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }

            if (dt == null)
                return null;
            // Compares AttId with the id written as quoted text, so attId 7 gives AttId='7', and
            // only the first matching row is returned.
            DataRow[] drs = dt.Select("AttId='" + attId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }

        public static DataRow[] Get_Ixmefen_IMAttachment_BystrWhere(string strWhere)
        {
            // The caller's filter passes through GalroliaHelper.RemoveUnSafeOfSql and is then used
            // as a DataTable.Select expression over cached rows, not as SQL sent to the server.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_IMAttachment();
            if (dt == null)
                return null;
            // The returned rows belong to the cached table, so changing them changes what every
            // later caller sees.
            return dt.Select(strWhere);
        }

        /// <summary>
        /// 通过缓存调用，速度较快【根据strWhere   返回 实体列表】
        /// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_IMAttachment> GetAllModel_ByWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] dr = Get_Ixmefen_IMAttachment_BystrWhere(strWhere);
            return Ixmefen_IMAttachment.ConvertObjToEntityList(ref dr);
        }

        public static DataRow[] Get_Ixmefen_IMAttachment_byMsgId(int msgId)
        {
            // Builds the expression from the int, so msgId 12 gives [MsgId]=12.
            return Get_Ixmefen_IMAttachment_BystrWhere("[MsgId]=" + msgId);
        }

		/// <summary>
        /// 通过缓存调用，速度较快【根据 msgId   返回 实体列表】
		/// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_IMAttachment> GetAllModel_ByMsgId(int msgId)
        {
            DataRow[] dr = Get_Ixmefen_IMAttachment_byMsgId(msgId);
            return Ixmefen_IMAttachment.ConvertObjToEntityList(ref dr);
        }
        public static DataTable GetDataTable_ByMsgId(int msgId)
        {
            DataTable all=GetAll_Ixmefen_IMAttachment();
            // Clone copies only the schema and ImportRow copies each match into it, so the
            // returned table is detached from the cached one.
            DataTable myDatatable=all.Clone();
            DataRow[] drs = all.Select("[MsgId]=" + msgId );
            foreach (DataRow dr in drs)
                myDatatable.ImportRow(dr);
            return myDatatable;
        }

        public static DataRow[] Get_Ixmefen_IMAttachment_byMsgId(int msgId,int creatorId)
        {
            // Both conditions must hold, so msgId 12 and creatorId 3 give [MsgId]=12 and
            // [CreatorId]=3.
            return Get_Ixmefen_IMAttachment_BystrWhere("[MsgId]=" + msgId+" and [CreatorId]="+creatorId);
        }

		/// <summary>
        /// 通过缓存调用，速度较快【根据 msgId,creatorId   返回 实体列表】
		/// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_IMAttachment> GetAllModel_ByMsgId(int msgId, int creatorId)
        {
            DataRow[] dr = Get_Ixmefen_IMAttachment_byMsgId(msgId, creatorId);
            return Ixmefen_IMAttachment.ConvertObjToEntityList(ref dr);
        }
        public static DataTable GetDataTable_ByMsgId(int msgId, int creatorId)
        {
            DataTable all=GetAll_Ixmefen_IMAttachment();
            DataTable myDatatable=all.Clone();
            // Uses the same detached-copy approach as the one-argument overload, with the combined
            // message and creator filter.
            DataRow[] drs = all.Select("[MsgId]=" + msgId+" and [CreatorId]="+creatorId);
            foreach (DataRow dr in drs)
                myDatatable.ImportRow(dr);
            return myDatatable;
        }

        public static DataRow[] Get_Ixmefen_IMAttachment_byCreatorId(int creatorId)
        {
            return Get_Ixmefen_IMAttachment_BystrWhere("[CreatorId]=" + creatorId);
        }

		/// <summary>
        /// 通过缓存调用，速度较快【根据 creatorId   返回 实体列表】
		/// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_IMAttachment> GetAllModel_ByCreatorId(int creatorId)
        {
            DataRow[] dr = Get_Ixmefen_IMAttachment_byCreatorId(creatorId);
            return Ixmefen_IMAttachment.ConvertObjToEntityList(ref dr);
        }
        public static DataTable GetDataTable_ByCreatorId(int creatorId)
        {
            DataTable all=GetAll_Ixmefen_IMAttachment();
            DataTable myDatatable=all.Clone();
            // Matches on the creator alone, so the copy holds that user's attachments from every
            // message.
            DataRow[] drs = all.Select("[CreatorId]=" + creatorId );
            foreach (DataRow dr in drs)
                myDatatable.ImportRow(dr);
            return myDatatable;
        }

        #endregion CacheMethod




	}
}
