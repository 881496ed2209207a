/*
 * Reads and deletes rows of the WF_FlowRun table and runs the workflow stored procedures that go
 * with it. Static methods take a connection string and filter by FlowId plus RunId, or by EntId.
 * Instance overloads pass their own ConnectionString to the static versions. A second group loads
 * the whole table once into Caches under "/WF_FlowRun" and answers lookups in memory with
 * DataTable.Select, so those results reflect the table as it was when that entry was filled. The
 * last group calls named procedures on the web.config connection string; some of them pass the
 * session user's id, and one runs inside a transaction the caller supplies.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Ixmefen.Cache;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.DBUtility;
using Ixmefen.Model;

namespace Ixmefen.DAL
{
    public partial class WF_FlowRun
    {
        #region 与FlowId合用 添加查询 2014-01-18
        


		/// <summary>
		/// 得到一个SqlDataReader实体类 与FlowId=@FlowId合用
		/// </summary>
		public static SqlDataReader GetReader_byFlowId(int flowId,int runId,string myConnectionString)
		{
			// The column list is written out in full so the reader's fields come back in a fixed
			// order. The caller reads and disposes the returned SqlDataReader.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");

			strSql.Append("[RunId],[RunName],[FlowId],[FlowName],[AttachmentId],[AttachmentName],[HtmlStr],[FlowLsh],[CreatorName],[FinishFlag],[FormItems],[EntId],[EntName],[DbTableName],[KeyField],[KeyFieldValue],[Feedback],[Feedback2],[IsFreeFlow],[IsPause],[IsClose],[CreatorId],[CreateTime],[EditorId],[EditTime],[CreatorBoss],[PauseUserId],[PauseUserName],[PauseDate],[CancelPauseDate],[RecoverUserId],[RecoverUserName],[RecoverDate],[DeleteUserId],[DeleteUserName],[DeleteDate],[AccountId]   ");

			strSql.Append(" FROM [WF_FlowRun] ");
			// Both keys must match, so at most the rows of that one run in that one flow are
			// returned.
			strSql.Append(" where [FlowId]=@FlowId and [RunId]=@RunId");
            SqlParameter[] parameters ={
					new SqlParameter("@FlowId", SqlDbType.Int),
			  new SqlParameter("@RunId", SqlDbType.Int)			};
			parameters[0].Value = flowId;
			parameters[1].Value = runId;
            // A null or empty connection string falls back to the helper overload that takes no
            // connection string; any other value is passed through as given.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 得到一个Dataset实体类 与FlowId=@FlowId合用
        /// </summary>
        public static DataRow GetDataRow_byFlowId(int flowId, int runId,string myConnectionString)
		{

            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
			  new SqlParameter("@RunId", SqlDbType.Int)			};
            parameters[0].Value = flowId;
            parameters[1].Value = runId;
            // Unlike GetReader_byFlowId, this reuses GetList with a filter fragment. The
            // placeholder names in the fragment must match the parameter names set above.
            DataSet ds = GetList("[FlowId]=@FlowId and [RunId]=@RunId", myConnectionString, parameters);
            // Returns only the first row and null when nothing matches, which lets
            // GetModel_byFlowId decide between a converted model and null.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }

		}

        /// <summary>
        /// 得到一个Dataset实体类 与FlowId=@FlowId合用
        /// </summary>
        public static DataSet GetDataSet_byFlowId(int flowId, int runId, string myConnectionString)
		{

            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
			  new SqlParameter("@RunId", SqlDbType.Int)			};
            parameters[0].Value = flowId;
            parameters[1].Value = runId;
            return GetList("[FlowId]=@FlowId and [RunId]=@RunId", myConnectionString, parameters);

		}

       

        /// <summary>
        /// 得到一个WF_FlowRunModel实体类 与FlowId=@FlowId合用
        /// </summary>
        public static Ixmefen.Model.WF_FlowRun GetModel_byFlowId(int flowId, int runId, string myConnectionString)
		{
            // Converts only when a row came back, so ConvertToObj is never handed a null from this
            // path.
            DataRow dr = GetDataRow_byFlowId(flowId, runId, myConnectionString);
            if (dr != null)
            {
                return ConvertToObj(dr);
            }
            else
            {
                return null;
            }
		}

       

        /// <summary>
        /// 删除数据 与FlowId=@FlowId合用
        /// </summary>
        public static bool Delete_byFlowId(int flowId, int runId, string myConnectionString)
		{
			
			// Removes the rows matching both FlowId and RunId. The bool comes straight from the
			// helper, and the same connection-string fallback as the readers applies.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_FlowRun] ");
			strSql.Append(" where [FlowId]=@FlowId and [RunId]=@RunId ");
					SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
			  new SqlParameter("@RunId", SqlDbType.Int)			};
			parameters[0].Value = flowId;
			parameters[1].Value = runId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}





#endregion


		

		#region 与EntId合用 添加查询 2013-07-30



		/// <summary>
		/// 得到一个SqlDataReader实体类 与EntId=@EntId合用
		/// </summary>
		public static SqlDataReader GetReader_byEntId(int entId,string myConnectionString)
		{
			// Uses the same column list as the FlowId reader but filters only on EntId, so one
			// call can return many runs.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");

			strSql.Append("[RunId],[RunName],[FlowId],[FlowName],[AttachmentId],[AttachmentName],[HtmlStr],[FlowLsh],[CreatorName],[FinishFlag],[FormItems],[EntId],[EntName],[DbTableName],[KeyField],[KeyFieldValue],[Feedback],[Feedback2],[IsFreeFlow],[IsPause],[IsClose],[CreatorId],[CreateTime],[EditorId],[EditTime],[CreatorBoss],[PauseUserId],[PauseUserName],[PauseDate],[CancelPauseDate],[RecoverUserId],[RecoverUserName],[RecoverDate],[DeleteUserId],[DeleteUserName],[DeleteDate],[AccountId]   ");

			strSql.Append(" FROM [WF_FlowRun] ");
			strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 得到一个Dataset实体类 与EntId=@EntId合用
        /// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
		{

            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            DataSet ds= GetList("[EntId]=@EntId", myConnectionString, parameters);
            // drs stays null when no DataSet or table came back, but becomes an empty array when
            // the table exists with no rows; callers see those two cases differently.
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                // Select() with no filter returns every row of the table as an array, in table
                // order.
                drs = ds.Tables[0].Select();
            }
            return drs;
		}

        /// <summary>
        /// 得到一个Dataset实体类 与EntId=@EntId合用
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
		{

            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            return GetList("[EntId]=@EntId", myConnectionString, parameters);

		}

        

        /// <summary>
        /// 得到一个WF_FlowRunModel实体类 与EntId=@EntId合用
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRun> GetModelList_byEntId(int entId, string myConnectionString)
		{
            DataRow[] drs = GetDataRowS_byEntId(entId, myConnectionString);
            // drs may be null here (see GetDataRowS_byEntId), and it is handed to
            // ConvertObjToEntityList as is.
            return ConvertObjToEntityList(ref drs);
		}


        

        /// <summary>
        /// 根据条件删除数据 与EntId=@EntId合用
        /// </summary>
        public static bool DeleteAll_byEntId(int entId, string myConnectionString)
		{
			
			// Deletes every run for the given EntId in one statement, not just one row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_FlowRun] ");
			strSql.Append(" where [EntId]=@EntId ");
					SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}




        /// <summary>
        /// 获取一个和删除根据 与EntId=@EntId合用 有关的Dcx.DBUtility.CommandInfo对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
        {
            // Builds the same delete as DeleteAll_byEntId but does not run it. It takes no
            // connection string, because the caller runs the returned CommandInfo itself.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("delete  From [WF_FlowRun] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            // EffentNextType.ExcuteEffectRows is set on the command together with the SQL text and
            // parameters.
            CommandInfo cmd = new CommandInfo(strSql.ToString(), parameters, EffentNextType.ExcuteEffectRows);
            return cmd;
        }
		#endregion




        /// <summary>
        /// These instance members only forward to the static overloads with this.ConnectionString,
        /// so a maintainer changes behaviour in the static versions, not here.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(this.ConnectionString);
        }
        
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, this.ConnectionString);
        }

        public int Add(Ixmefen.Model.WF_FlowRun model)
        {
            return Add(model, this.ConnectionString);
        }

        public bool Update(Ixmefen.Model.WF_FlowRun model)
        {
            return Update(model, this.ConnectionString);
        }
        public bool Delete(int runId)
        {
            return Delete(runId, this.ConnectionString);
        }

        
        public bool DeleteS(string strRunIds)
        {
            return DeleteS(strRunIds, this.ConnectionString);
        }
        public bool DeleteAll()
        {
            return DeleteAll(this.ConnectionString);
        }


        public Ixmefen.Model.WF_FlowRun GetModel(int runId)
        {
            return GetModel(runId, this.ConnectionString);
        }

        

        /// <summary>
        /// 获得数据列表（比GetAllList效率高，推荐使用）
        /// 不限条数
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList( strWhere,this.ConnectionString);
        }
        
        /// <summary>
        /// 获得数据列表（比GetAllList效率高，推荐使用）
        /// 整型参数n:查询前n条记录
        /// </summary>
        public DataSet GetList(string strFields,string strWhere,string strOrderBy)
        {
            // Forwards a field list, a filter and an ordering, in that order, to the four-argument
            // static GetList.
            return GetList(strFields,strWhere,strOrderBy, this.ConnectionString);
        }
        /// <summary>
        /// 获得数据列表（比GetAllList效率高，推荐使用）
        /// 整型参数n:查询前n条记录
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 分页查询方法_升序
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 分页查询方法_降序
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, this.ConnectionString);
        }




        

        #region  与KeyField等于runId合用

        


        /// <summary>
        /// 得到一个DataRow实体类 与KeyField等于runId合用
        /// </summary>
        public DataRow GetDataRow(int runId)
        {
            // This region's wrappers look rows up by runId through the static overloads, using the
            // instance connection string.
            return GetDataRow(runId, this.ConnectionString);

        }

        /// <summary>
        /// 得到一个Dataset实体类 与KeyField等于runId合用
        /// </summary>
        public DataSet GetDataSet(int runId)
        {
            return GetDataSet(runId, this.ConnectionString);
        }


        


		/// <summary>
		/// 得到一个SqlDataReader实体类 与KeyField等于runId合用
		/// </summary>
		public SqlDataReader GetReader(int runId)
        {
            return GetReader(runId,this.ConnectionString);
        }

        /// <summary>
        /// 根据where条件获取sqldataReader实体类
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere( strWhere,this.ConnectionString);
        }
#endregion


        #region 与FlowId合用 添加查询 2014-01-18

        


        /// <summary>
        /// 得到一个SqlDataReader实体类 与FlowId=@FlowId合用
        /// </summary>
        public SqlDataReader GetReader_byFlowId(int flowId)
		{
            // The single-argument FlowId overloads forward to overloads that take only flowId and
            // a connection string, not to the FlowId-and-RunId versions defined above.
            return GetReader_byFlowId(flowId, this.ConnectionString);
		}

        /// <summary>
        /// 得到一个Dataset实体类 与FlowId=@FlowId合用
        /// </summary>
        public DataRow GetDataRow_byFlowId(int flowId)
		{
            return GetDataRow_byFlowId(flowId, this.ConnectionString);
		}

        /// <summary>
        /// 得到一个Dataset实体类 与FlowId=@FlowId合用
        /// </summary>
        public DataSet GetDataSet_byFlowId(int flowId)
		{
            return GetDataSet_byFlowId(flowId, this.ConnectionString);
		}

        /// <summary>
        /// 得到一个WF_FlowRunModel实体类 与FlowId=@FlowId合用
        /// </summary>
        public Ixmefen.Model.WF_FlowRun GetModel_byFlowId(int flowId)
		{
            return GetModel_byFlowId(flowId,this.ConnectionString);
		}

        /// <summary>
        /// 删除数据 与FlowId=@FlowId合用
        /// </summary>
        public bool Delete_byFlowId(int flowId)
		{
            return Delete_byFlowId(flowId, this.ConnectionString);
		}

        #endregion

        #region 与FlowId和RunId合用 添加查询 2014-01-20


        /// <summary>
        /// 得到一个SqlDataReader实体类 与FlowId=@FlowId and RunId=@RunId合用
        /// </summary>
        public SqlDataReader GetReader_byFlowId(int flowId, int runId)
        {
            // These overloads do reach the static FlowId-and-RunId methods at the top of this
            // class.
            return GetReader_byFlowId(flowId, runId, this.ConnectionString);
        }

        /// <summary>
        /// 得到一个Dataset实体类 与FlowId=@FlowId and RunId=@RunId合用
        /// </summary>
        public DataRow GetDataRow_byFlowId(int flowId, int runId)
        {
            return GetDataRow_byFlowId(flowId, runId, this.ConnectionString);
        }

        /// <summary>
        /// 得到一个Dataset实体类 与FlowId=@FlowId and RunId=@RunId合用
        /// </summary>
        public DataSet GetDataSet_byFlowId(int flowId, int runId)
        {
            return GetDataSet_byFlowId(flowId, runId, this.ConnectionString);
        }

        /// <summary>
        /// 得到一个WF_FlowRunModel实体类 与FlowId=@FlowId and RunId=@RunId合用
        /// </summary>
        public Ixmefen.Model.WF_FlowRun GetModel_byFlowId(int flowId, int runId)
        {
            return GetModel_byFlowId(flowId, runId, this.ConnectionString);
        }

        /// <summary>
        /// 删除数据 与FlowId=@FlowId and RunId=@RunId合用
        /// </summary>
        public bool Delete_byFlowId(int flowId, int runId)
        {
            return Delete_byFlowId(flowId, runId, this.ConnectionString);
        }

        #endregion

        #region 与EntId合用 添加查询 2013-07-30



		/// <summary>
		/// 得到一个SqlDataReader实体类 与EntId=@EntId合用
		/// </summary>
		public SqlDataReader GetReader_byEntId(int entId)
		{
			// EntId wrappers follow the same pattern: the instance ConnectionString is passed to
			// the static method with the same name.
			return GetReader_byEntId(entId,this.ConnectionString);
		}

        /// <summary>
        /// 得到一个Dataset实体类 与EntId=@EntId合用
        /// </summary>
        public DataRow[] GetDataRowS_byEntId(int entId)
		{
            return GetDataRowS_byEntId(entId, this.ConnectionString);
		}

        /// <summary>
        /// 得到一个Dataset实体类 与EntId=@EntId合用
        /// </summary>
        public DataSet GetDataSet_byEntId(int entId)
		{
            return GetDataSet_byEntId(entId, this.ConnectionString);
		}


        /// <summary>
        /// 得到一个WF_FlowRunModel实体类 与EntId=@EntId合用
        /// </summary>
        public List<Ixmefen.Model.WF_FlowRun> GetModelList_byEntId(int entId)
		{
            // Calls the static row fetch directly rather than the instance GetDataRowS_byEntId;
            // both paths end with the same connection string.
            DataRow[] drs = GetDataRowS_byEntId(entId,this.ConnectionString);
            return ConvertObjToEntityList(ref drs);
		}

        /// <summary>
        /// 根据条件删除数据 与EntId=@EntId合用
        /// </summary>
        public bool DeleteAll_byEntId(int entId)
		{
			
			return DeleteAll_byEntId(entId,this.ConnectionString);
		}

		#endregion




       












#region 静态方法 缓存上面增删改执行后需要先清空缓存





#region 获取模型

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.WF_FlowRun GetWF_FlowRunModel(int runId)
        {

            // Reads from the cached table, not the database. The row, or null when runId is
            // absent, is passed as is to ConvertToObj.
            return ConvertToObj(Get_WF_FlowRun_byKeyField(runId));
            
        }
#endregion


#region 获取Cache表
        public static DataTable GetAll_WF_FlowRun()
        {


            // Cache lookup comes first; the database is read only when no table is stored under
            // "/WF_FlowRun".
            DataTable dt = Caches.GetCache("/WF_FlowRun");

            if (dt == null)
            {
                // Loads every row of WF_FlowRun with the default helper connection. This is the
                // whole table, not a filtered subset.
                DataSet ds = DbHelperSQL.Query("SELECT  [RunId],[RunName],[FlowId],[FlowName],[AttachmentId],[AttachmentName],[HtmlStr],[FlowLsh],[CreatorName],[FinishFlag],[FormItems],[EntId],[EntName],[DbTableName],[KeyField],[KeyFieldValue],[Feedback],[Feedback2],[IsFreeFlow],[IsPause],[IsClose],[CreatorId],[CreateTime],[EditorId],[EditTime],[CreatorBoss],[PauseUserId],[PauseUserName],[PauseDate],[CancelPauseDate],[RecoverUserId],[RecoverUserName],[RecoverDate],[DeleteUserId],[DeleteUserName],[DeleteDate],[AccountId]   FROM [WF_FlowRun] ");

                // Stores the freshly loaded table under the same key with the lifetime argument
                // 43200, so later calls from any cached method reuse it.
                Caches.AddIntoCache("/WF_FlowRun", ds.Tables[0], 43200);

                // The caller receives the same DataTable instance that was put in the cache, so
                // changes to it are seen by every later cached lookup.
                dt = ds.Tables[0];

             
            }

            return dt;
        
        }

        #endregion

       







        #region Get_WF_FlowRun_byKeyField

        /// <summary>
        /// 获取一条实体通过与KeyField等于runId合用
        /// </summary>
        public static DataRow Get_WF_FlowRun_byKeyField(int runId)
        {

            // Repeats the load-on-miss logic of GetAll_WF_FlowRun with the same key and query, so
            // both methods fill and share one cache entry.
            DataTable dt = Caches.GetCache("/WF_FlowRun");

            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [RunId],[RunName],[FlowId],[FlowName],[AttachmentId],[AttachmentName],[HtmlStr],[FlowLsh],[CreatorName],[FinishFlag],[FormItems],[EntId],[EntName],[DbTableName],[KeyField],[KeyFieldValue],[Feedback],[Feedback2],[IsFreeFlow],[IsPause],[IsClose],[CreatorId],[CreateTime],[EditorId],[EditTime],[CreatorBoss],[PauseUserId],[PauseUserName],[PauseDate],[CancelPauseDate],[RecoverUserId],[RecoverUserName],[RecoverDate],[DeleteUserId],[DeleteUserName],[DeleteDate],[AccountId]   FROM [WF_FlowRun] ");

                Caches.AddIntoCache("/WF_FlowRun", ds.Tables[0], 43200);

                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            // Filters in memory with a DataTable.Select expression. For runId 42 the filter is
            // "RunId='42' ", and the quoted value is compared against the RunId column.
            DataRow[] drs = dt.Select("RunId='" + runId.ToString().Trim() + "' ");

            // Only the first match is returned, and null when none is found.
            if (drs != null && drs.Length > 0) return drs[0];
            return null;
        }
        #endregion

       
#region _byWhere


        #region Get_WF_FlowRun_BystrWhere

        /// <summary>
        /// 根据条件获取条例
        /// </summary>
        public static DataRow[] Get_WF_FlowRun_BystrWhere(string strWhere)
        {
            // The filter is passed through GalroliaHelper.RemoveUnSafeOfSql before it becomes a
            // DataTable.Select expression. It therefore uses DataTable filter syntax, not T-SQL.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // Goes through GetAll_WF_FlowRun, so the first call may load the whole table from the
            // database.
            DataTable dt = GetAll_WF_FlowRun();
            if (dt == null) return null;

             // Returns every matching row of the shared cached table. Editing a returned row edits
             // the cache.
             return dt.Select(strWhere);
        }

        /// <summary>
        /// 根据条件获取条例集合
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRun> GetAllModel_ByWhere(string strWhere)
        {
            // The string goes through RemoveUnSafeOfSql here and again inside
            // Get_WF_FlowRun_BystrWhere before filtering.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            DataRow[] drs = Get_WF_FlowRun_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

#endregion




        #endregion
#region byField


        #region 与FlowId合用

        /// <summary>
        /// 获取一条实体通过与FlowId等于@FlowId合用
        /// </summary>
        public static DataRow Get_WF_FlowRun_byFlowId(int flowId)
        {
            // Builds a filter from the integer; for flowId 7 it is "[FlowId]=7". Many runs can
            // share a flow, so only the first in cached table order is returned.
            DataRow[] drs = Get_WF_FlowRun_BystrWhere("[FlowId]=" + flowId);

            if (drs != null && drs.Length > 0) return drs[0];
            return null;
        }


        /// <summary>
        /// 根据FlowId获取一个对象实体
        /// </summary>
        public static Ixmefen.Model.WF_FlowRun GetModel_ByFlowId(int flowId)
        {

            // Differs only in letter case from the database-backed GetModel_byFlowId. This one
            // reads the cache and returns the first run of the flow, whatever ConvertToObj makes
            // of a null row when there is none.
            DataRow tb = Get_WF_FlowRun_byFlowId(flowId);

            return ConvertToObj(tb);
        }
        #endregion

        #region 与FlowId和RunId合用

        /// <summary>
        /// 获取一条实体通过与FlowId等于@FlowId        and        RunId等于@RunId合用
        /// </summary>
        public static DataRow Get_WF_FlowRun_byFlowId(int flowId,int runId)
        {
            // For flowId 7 and runId 42 the filter is "[FlowId]=7 and [RunId]=42", evaluated
            // against the cached table.
            DataRow[] drs = Get_WF_FlowRun_BystrWhere("[FlowId]=" + flowId + " and [RunId]=" + runId);

            if (drs != null && drs.Length > 0) return drs[0];
            return null;
        }


        /// <summary>
        /// 根据FlowId获取一个对象实体
        /// </summary>
        public static Ixmefen.Model.WF_FlowRun GetModel_ByFlowId(int flowId, int runId)
        {

            // Same as the single-key version, but the row also has to match RunId.
            DataRow tb = Get_WF_FlowRun_byFlowId(flowId,runId);

            return ConvertToObj(tb);
        }
        #endregion
#region 与EntId合用
        /// <summary>
        /// 获取数据集合通过与EntId等于EntId合用
        /// </summary>
        public static DataRow[] Get_WF_FlowRun_byEntId(int entId)
        {
            // Returns all cached rows for the EntId, for example "[EntId]=3", as shared rows
            // rather than copies.
            return Get_WF_FlowRun_BystrWhere("[EntId]=" + entId);
        }

        /// <summary>
        /// 根据与EntId等于EntId合用 获取对象集合
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRun> GetAllModel_ByEntId(int entId)
        {
            DataRow[] drs = Get_WF_FlowRun_byEntId( entId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据与EntId等于EntId合用 获取对象集合
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            // Unlike Get_WF_FlowRun_byEntId, this returns a separate table, so a caller can modify
            // it without touching the cache.
            DataTable dt = GetAll_WF_FlowRun();
            // Clone copies only the schema, so dt2 starts empty with the same columns.
            DataTable dt2 = dt.Clone();
            // Filters the cached table directly, without passing the expression through
            // RemoveUnSafeOfSql.
            DataRow[] drs = dt.Select("[EntId]=" + entId);
            foreach (DataRow dr in drs)
            {
                // ImportRow copies each matching row, with its values and row state, into the new
                // table.
                dt2.ImportRow(dr);
            }
            
            return dt2;
        }
        #endregion



#endregion

        #endregion

        




        #region 自己的方法，矮化db

        #region  获取流程中全部字段

        /// <summary>
        /// 根据流程Id，获取该流程中的全部字段
        /// </summary>
        public static DataSet GetFlowFieldList(int FlowId)
        {
            // Parameters are typed as IDataParameter because the RunProcedure overloads in
            // DbHelperSQL take that interface.
            IDataParameter[] parms = new IDataParameter[]{
				
				new SqlParameter("@FlowId", SqlDbType.Int,4)
			};
            parms[0].Value = FlowId;
            // Runs the procedure on the connection string from web.config, not on an instance or
            // passed-in connection string.
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_WF_GetFlowField", parms, "ds", ConnectString.GetConnectionString_ByWebConfig());

            // A DataSet with at least one table is returned even when that table is empty. Only a
            // null or table-less result becomes null.
            if (ds != null && ds.Tables.Count > 0)
                return ds;
            else
                return null;
        }

        public static DataSet GetFlowFieldList_EntId(int EntId)
        {
            IDataParameter[] parms = new IDataParameter[]{
				
				new SqlParameter("@EntId", SqlDbType.Int,4)
			};
            parms[0].Value = EntId;
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_WF_GetFlowField_ByEntId", parms, "ds", ConnectString.GetConnectionString_ByWebConfig());

            // Stricter than GetFlowFieldList: an empty first table also yields null, so callers
            // can treat a non-null result as having at least one row.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count>0)
                return ds;
            else
                return null;
        }

        #endregion

        #region 保存流程节点位置
        /// <summary>
        /// 保存流程节点位置
        /// </summary>
        public static bool SaveFlowNodePlace(int FlowId, Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowNode> NodeList)
        {
            Ixmefen.Model.WF_FlowNode model = null;

            string myconstrf = ConnectString.GetConnectionString_ByWebConfig();
            int row = 0;


            //重新设置
            for (int i = 0; i < NodeList.Count; i++)
            {
                model = NodeList[i];
                // Writes FlowId onto each node object in the caller's list before saving, so the
                // list is changed as a side effect.
                model.FlowId = FlowId;

                IDataParameter[] parms = new IDataParameter[]{
				new SqlParameter("@FlowId", SqlDbType.Int,4),
				new SqlParameter("@NodeId", SqlDbType.Int,4),
				new SqlParameter("@Pointx", SqlDbType.Int,4),
				new SqlParameter("@Pointy", SqlDbType.Int,4)};

                    parms[0].Value = FlowId;
                    parms[1].Value = model.NodeId;
                    parms[2].Value = model.Pointx;
                    parms[3].Value = model.Pointy;

                // row is reset before each call, but its value is never examined, so per-node
                // results do not affect the outcome.
                row = 0;
                DbHelperSQL.RunProcedure("IxmefenRun_WF_SetNodePlace", parms, out row, myconstrf);
            }

            // Every path that returns gives true, including an empty NodeList, where no procedure
            // is called. A failed node shows up only if the helper throws.
            return true;
        }
        #endregion

        #region 设置PrcsFlag为2
        /// <summary>
        /// 设置PrcsFlag为2（已接收）
        /// </summary>
        public static bool SetPrcsFlagToAccepted(int FlowId, int RunId, int PrcsId)
        {
            string myconstrf = ConnectString.GetConnectionString_ByWebConfig();
            int row = 0;
            // The acting user comes from the session, not from a parameter, so this must run in a
            // request with a logged-in user.
            int UserId = GalroliaHelper.GetUserId_FromSession();


            //重新设置
            IDataParameter[] parms = new IDataParameter[]{
				new SqlParameter("@FlowId", SqlDbType.Int,4),
				new SqlParameter("@RunId", SqlDbType.Int,4),
				new SqlParameter("@PrcsId", SqlDbType.Int,4),
				new SqlParameter("@UserId", SqlDbType.Int,4)
			};

            parms[0].Value = FlowId;
            parms[1].Value = RunId;
            parms[2].Value = PrcsId;
            parms[3].Value = UserId;

            row = 0;
            DbHelperSQL.RunProcedure("IxmefenRun_WF_SetPrcsFlagTo2", parms, out row, myconstrf);

            // Returns true whatever the procedure reports, because row is not checked.
            return true;
        }
        #endregion

        #region 获取某步骤在设计器中的NodeId
        /// <summary>
        /// 获取某步骤在设计器中的NodeId
        /// </summary>
        public static int GetNodeId(int FlowId, int RunId, int PrcsId)
        {
            string myconstrf = ConnectString.GetConnectionString_ByWebConfig();


            //获取某步骤在设计器中的NodeId
            IDataParameter[] parms = new IDataParameter[]{
				new SqlParameter("@FlowId", SqlDbType.Int,4),
				new SqlParameter("@RunId", SqlDbType.Int,4),
				new SqlParameter("@PrcsId", SqlDbType.Int,4)};

            parms[0].Value = FlowId;
            parms[1].Value = RunId;
            parms[2].Value = PrcsId;

            // The procedure's scalar result is converted with TypeConverter.ObjectToInt, so the
            // caller always gets an int back.
            return TypeConverter.ObjectToInt(Ixmefen.DBUtility.DbHelperSQL.RunProcedure_ExecuteScalar("IxmefenRun_WF_RunPrcs_GetNodeId", parms, myconstrf));
        }
        #endregion

        #region 获取某步骤的信息
        /// <summary>
        /// 获取某步骤的信息（当前处理人、当前经办人、当前节点的id）
        /// </summary>
        public static TextId2 GetPrcsMsg1(int FlowId, int RunId, int PrcsId)
        {
            string myconstrf = ConnectString.GetConnectionString_ByWebConfig();


            //获取某步骤的信息（当前处理人、当前经办人、当前节点的id）
            IDataParameter[] parms = new IDataParameter[]{
				new SqlParameter("@FlowId", SqlDbType.Int,4),
				new SqlParameter("@RunId", SqlDbType.Int,4),
				new SqlParameter("@PrcsId", SqlDbType.Int,4)};

            parms[0].Value = FlowId;
            parms[1].Value = RunId;
            parms[2].Value = PrcsId;

            TextId2 ti2 = new TextId2();

            // This call uses the RunProcedure overload without a connection string, unlike the
            // other procedure calls in this region.
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_WF_RunPrcs_GetPrcsMsg1", parms, "ds");
            // Null means no step was found. The TextId2 created above is discarded in that case.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;

            DataRow dr = ds.Tables[0].Rows[0];
            // Maps result columns to fields: UserId goes to Id2, WorkCreatorId to Id3 and NodeId
            // to Id4. Each value is parsed from its string form with TypeConverter.StrToInt.
            ti2.Id2 = TypeConverter.StrToInt(dr["UserId"].ToString());
            ti2.Id3 = TypeConverter.StrToInt(dr["WorkCreatorId"].ToString());
            ti2.Id4 = TypeConverter.StrToInt(dr["NodeId"].ToString());

            return ti2;
        }
        #endregion

        #region 收回工作
        /// <summary>
        /// 收回工作
        /// </summary>
        public static ReturnMsg TakeBackWork(int FlowId, int RunId, int PrcsId)
        {
            // rm starts with its default values. Only the success code below sets IsOK, so any
            // other outcome leaves IsOK at whatever ReturnMsg defaults it to.
            ReturnMsg rm = new ReturnMsg();

            string myconstrf = ConnectString.GetConnectionString_ByWebConfig();
            int UserId = GalroliaHelper.GetUserId_FromSession();


            IDataParameter[] parms = new IDataParameter[]{
				new SqlParameter("@FlowId", SqlDbType.Int,4),
				new SqlParameter("@RunId", SqlDbType.Int,4),
				new SqlParameter("@PrcsId", SqlDbType.Int,4),
				new SqlParameter("@UserId", SqlDbType.Int,4)
			};

            parms[0].Value = FlowId;
            parms[1].Value = RunId;
            parms[2].Value = PrcsId;
            parms[3].Value = UserId;

            // The procedure reports its outcome as a scalar status code; the session user's id is
            // passed so it can act for that user.
            object obj = DbHelperSQL.RunProcedure_ExecuteScalar("IxmefenRun_WF_TakeBackWork", parms, myconstrf);

            if (obj != null)
            {
                // For example, a scalar of "-5" parses to -5 and selects the message saying the
                // next step's work was already received. A code with no case, or a null scalar,
                // leaves rm unchanged.
                switch (TypeConverter.StrToInt(obj.ToString()))
                {
                    // 1 is the only code that marks the result successful.
                    case 1:
                        rm.ErrorMsg = "收回成功";
                        rm.IsOK = true;
                        break;
                    case -1:
                        rm.ErrorMsg = "工作无法找到，获取已被删除";
                        break;
                    case -2:
                        rm.ErrorMsg = "要收回的工作，还没办理";
                        break;
                    case -3:
                        rm.ErrorMsg = "流程已结束";
                        break;
                    case -4:
                        rm.ErrorMsg = "无下一节点，无需收回";
                        break;
                    case -5:
                        rm.ErrorMsg = "下一节点的工作已被接收，无法收回";
                        break;
                    // -6 clears ErrorMsg to an empty string without setting IsOK.
                    case -6:
                        rm.ErrorMsg = "";
                        break;
                }
            }


            // The caller must check rm.IsOK, since a failure and an unknown code both come back as
            // a ReturnMsg rather than as an exception.
            return rm;
        }
        #endregion

        #region  保存设置节点条件
        /// <summary>
        /// 保存设置节点条件
        /// </summary>
        public static bool SetFlowNodeValidate(string strVld, int FlowId, int NodeId)
        {
            // strVld is sent as Text, so condition strings longer than a sized varchar parameter
            // can be passed.
            IDataParameter[] parms = new IDataParameter[]{
				new SqlParameter("@strVld", SqlDbType.Text),
				new SqlParameter("@FlowId", SqlDbType.Int,4),
				new SqlParameter("@NodeId", SqlDbType.Int,4)};

            parms[0].Value = strVld;
            parms[1].Value = FlowId;
            parms[2].Value = NodeId;

            int row = 0;
            // Both the helper's return value and the out row count are kept, because either can
            // signal that the node condition was saved.
            int IsTran = DbHelperSQL.RunProcedure("IxmefenRun_WF_SetNodeVld", parms, out row, ConnectString.GetConnectionString_ByWebConfig());

            // True if either value is positive; for example IsTran 0 and row 1 gives true, while 0
            // and 0 gives false.
            if (IsTran > 0 || row > 0)
                return true;
            else
                return false;
        }
        #endregion

        #endregion

        #region 获取流程的第一步的PrcsId和步骤名称
        /// <summary>
        /// 获取流程的第一步的PrcsId和步骤名称
        /// </summary>
        public string GetFirstStepPrcsIdAndName(int FlowId)
        {
            
            IDataParameter[] parms = new IDataParameter[]{				
				new SqlParameter("@FlowId", SqlDbType.Int,4)			};
                parms[0].Value = FlowId;

            // An instance method that still uses the web.config connection string, not
            // this.ConnectionString.
            DataSet ds = Ixmefen.DBUtility.DbHelperSQL.RunProcedure("IxmefenRun_WF_FlowMode_GetFirstStepPrcsId", parms, "ds", ConnectString.GetConnectionString_ByWebConfig());
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count<1)
            {
                return "";
            }
            else 
            {
                // Joins the first two columns of the first row with a comma; a PrcsId of 1 and a
                // name "Apply" give "1,Apply". An empty string means the flow has no first step; a
                // name containing a comma splits into more than two parts.
                return ds.Tables[0].Rows[0][0].ToString() + "," + ds.Tables[0].Rows[0][1].ToString();
            }
            
        }
        #endregion

        #region 获取某节点的办理人
        /// <summary>
        /// 获取某节点的办理人
        /// </summary>
        public static DataRow GetPrcsUsers_ForNewPrcs(ref SqlConnection conn, ref SqlTransaction trans, int RunId, int NodeId)
        {
            // Returns null before touching the database when no user is logged in, so the caller
            // cannot tell that case from "no users found".
            if (!GalroliaHelper.IsLogined()) return null;

            IDataParameter[] parms = new IDataParameter[]{
				new SqlParameter("@RunId", SqlDbType.Int,4),
				new SqlParameter("@NodeId", SqlDbType.Int,4)			};
            parms[0].Value = RunId;
            parms[1].Value = NodeId;

            // Runs on the caller's open connection and transaction, which are passed by reference,
            // so the read sees uncommitted changes made earlier in that transaction.
            DataSet ds=DbHelperSQL.RunProcedure(ref conn, ref trans, "IxmefenRun_WF_RunPrcs_GetPrcsUsers", ref parms);

            // Only the first row of the first table is returned; null when the procedure yields
            // nothing.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) return ds.Tables[0].Rows[0];
            return null;
        }
        #endregion
    }
}
