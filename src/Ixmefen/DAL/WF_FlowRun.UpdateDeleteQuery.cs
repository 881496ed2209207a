/*
 * Builds and runs SQL Server statements against the [WF_FlowRun] table for this partial class:
 * updates, deletes by run id, by a comma-separated id list, by flow id or of the whole table, and
 * reads that return a model, a model list, a DataSet, a DataRow or an open SqlDataReader. Most
 * methods take a connection string and call the DbHelperSQL overload that accepts it when it is
 * non-null and non-empty, otherwise the overload without one. Single-key lookups bind @RunId or
 * @FlowId as SqlParameters. Free-form where, field, sort and order-by strings are first passed
 * through GalroliaHelper.RemoveUnSafeOfSql and then concatenated into the statement text. The
 * update text and its parameters, row-to-object conversion, and the KeyField and TableName values
 * come from other members of the same class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using Ixmefen.Cache;
using Ixmefen.Model;//Please add references

using Ixmefen.Common.Generic;
namespace Ixmefen.DAL
{
    /// <summary>
    /// 流程列表
    /// </summary>
    public partial class WF_FlowRun
    {
        #region  BasicMethod

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.WF_FlowRun model,string strUpdateSQL, string myConnectionString)
        {
            // The UPDATE statement text comes from GetSqlString_Update, which receives
            // strUpdateSQL unchanged, so how a null or custom value shapes the statement is
            // decided there.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);

            // GetSqlParameter builds the parameter set from the model, so its parameter names must
            // match the placeholders in the text from GetSqlString_Update.
            SqlParameter[] parameters = GetSqlParameter(model);

            // Same connection choice used across this class: a non-empty string selects the
            // overload that takes it, while null or "" selects the overload without a connection
            // string. The helper's boolean is returned as is.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
        public static bool Update(Ixmefen.Model.WF_FlowRun model, string myConnectionString)
		{
            // Passes null as the update text, leaving it to GetSqlString_Update to decide which
            // statement is used when no custom text is given.
            return WF_FlowRun.Update(model,null, myConnectionString);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
        public static bool Delete(int runId,string myConnectionString)
		{
			
			// The id is bound as an Int parameter rather than concatenated, so only the row whose
			// [RunId] equals runId is targeted.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_FlowRun] ");
			strSql.Append(" where [RunId]=@RunId ");
			SqlParameter[] parameters = {
					new SqlParameter("@RunId", SqlDbType.Int,4)			};
			parameters[0].Value = runId;

            // Returns the helper's result directly, so whatever DbHelperSQL.ExecuteNonQuery
            // reports for a delete that matches no row is what the caller receives.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 删除一组数据
        /// </summary>
        public static bool DeleteS(string strRunIds, string myConnectionString)
        {
            // A null or empty list returns false at once without touching the database, which is
            // the only way this method returns false.
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(strRunIds))
                return false;
            // Ids are separated by commas. For example "3, ,5," splits into "3", " ", "5" and "",
            // and only 3 and 5 lead to a delete.
            string[] aRunId = strRunIds.Split(',');
            // One statement text and one parameter array are built once and reused for every id;
            // only the parameter value changes between iterations.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRun] ");
            strSql.Append(" where [RunId]=@RunId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RunId", SqlDbType.Int,4)			};

            foreach (string s in aRunId)
            {
                // Trimming first lets blank or whitespace-only entries from doubled or trailing
                // commas be skipped instead of being parsed.
                string sT = s.Trim();
                if (sT == "")
                    continue;
                // int.Parse throws on a non-numeric entry such as "abc". Because each id runs as
                // its own command, rows deleted for ids earlier in the list are already gone when
                // the exception leaves the loop.
                parameters[0].Value = int.Parse(s.Trim());

                // The result of each delete is discarded, so the loop continues past ids that
                // match no row.
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }

            // Returns true once the loop ends, whether or not any row was actually deleted.
            return true;
        }

        /// <summary>
        /// 删除所有数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // There is no where clause and no parameters, so every row in [WF_FlowRun] is removed.
            strSql.Append("delete  From [WF_FlowRun] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.WF_FlowRun GetModel(int runId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            // TOP 1 limits the result to a single row even if more than one row shared the same
            // [RunId].
            strSql.Append("select  top 1  [RunId],[RunName],[FlowId],[FlowName],[AttachmentId],[AttachmentName],[HtmlStr],[FlowLsh],[CreatorName],[FinishFlag],[FormItems],[EntId],[EntName],[DbTableName],[KeyField],[KeyFieldValue],[Feedback],[Feedback2],[IsFreeFlow],[IsPause],[IsClose],[CreatorId],[CreateTime],[EditorId],[EditTime],[CreatorBoss],[PauseUserId],[PauseUserName],[PauseDate],[CancelPauseDate],[RecoverUserId],[RecoverUserName],[RecoverDate],[DeleteUserId],[DeleteUserName],[DeleteDate],[AccountId]   from [WF_FlowRun] ");
            strSql.Append(" where [RunId]=@RunId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RunId", SqlDbType.Int,4)			};
            parameters[0].Value = runId;


            Ixmefen.Model.WF_FlowRun model = new Ixmefen.Model.WF_FlowRun();
            // Unlike most methods here, the connection string is passed straight to this Query
            // overload without the null-or-empty branch.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // A null DataSet, a DataSet with no tables, or a first table with no rows all count as
            // not found.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                // ConvertToObj maps the first row's columns onto a new model, which replaces the
                // empty instance created above.
                model = ConvertToObj(dr);
                return model;
            }
            else
            {
                // A missing id yields null rather than an empty model, so callers must check for
                // null.
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Selects the same fixed column list as the other read methods here, in the same
            // order, so rows from any of them can go through ConvertToObj.
            strSql.Append("select  [RunId],[RunName],[FlowId],[FlowName],[AttachmentId],[AttachmentName],[HtmlStr],[FlowLsh],[CreatorName],[FinishFlag],[FormItems],[EntId],[EntName],[DbTableName],[KeyField],[KeyFieldValue],[Feedback],[Feedback2],[IsFreeFlow],[IsPause],[IsClose],[CreatorId],[CreateTime],[EditorId],[EditTime],[CreatorBoss],[PauseUserId],[PauseUserName],[PauseDate],[CancelPauseDate],[RecoverUserId],[RecoverUserName],[RecoverDate],[DeleteUserId],[DeleteUserName],[DeleteDate],[AccountId]   ");
            strSql.Append(" FROM [WF_FlowRun] ");
            // The filter is passed through RemoveUnSafeOfSql first, and the check below applies to
            // whatever string that call returns.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Without a filter the query reads the whole table, with no TOP and no ORDER BY.
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                // The filter is appended verbatim after " where ", so it must be a complete SQL
                // condition such as "[FlowId]=5" without the WHERE keyword.
                strSql.Append(" where " + strWhere);
            }
            // This overload has no parameters, so it calls Query_MyConnString when a connection
            // string is given and the parameterless Query otherwise.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RunId],[RunName],[FlowId],[FlowName],[AttachmentId],[AttachmentName],[HtmlStr],[FlowLsh],[CreatorName],[FinishFlag],[FormItems],[EntId],[EntName],[DbTableName],[KeyField],[KeyFieldValue],[Feedback],[Feedback2],[IsFreeFlow],[IsPause],[IsClose],[CreatorId],[CreateTime],[EditorId],[EditTime],[CreatorBoss],[PauseUserId],[PauseUserName],[PauseDate],[CancelPauseDate],[RecoverUserId],[RecoverUserName],[RecoverDate],[DeleteUserId],[DeleteUserName],[DeleteDate],[AccountId]   ");
            strSql.Append(" FROM [WF_FlowRun] ");
            // The filter may contain placeholders such as @FlowId whose values arrive in cmdParms.
            // GetDataRow_byFlowId and GetDataSet_byFlowId rely on this overload.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // cmdParms is handed to the helper with both connection choices, so the names used in
            // strWhere must match the supplied parameters.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // The caller supplies the select list, for example "[RunId],[RunName]". It must be
            // non-empty, because it is placed directly after "select ".
            strFields = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [WF_FlowRun] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // The sort text is added after " Order by ", so it holds only the column list and
            // direction, for example "[CreateTime] desc".
            strOrderBy = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // n is formatted straight into TOP: n = 5 gives "select top 5". No ORDER BY is added,
            // so which n rows come back is left to the server.
            strSql.Append("select top " + n.ToString() + "  [RunId],[RunName],[FlowId],[FlowName],[AttachmentId],[AttachmentName],[HtmlStr],[FlowLsh],[CreatorName],[FinishFlag],[FormItems],[EntId],[EntName],[DbTableName],[KeyField],[KeyFieldValue],[Feedback],[Feedback2],[IsFreeFlow],[IsPause],[IsClose],[CreatorId],[CreateTime],[EditorId],[EditTime],[CreatorBoss],[PauseUserId],[PauseUserName],[PauseDate],[CancelPauseDate],[RecoverUserId],[RecoverUserName],[RecoverDate],[DeleteUserId],[DeleteUserName],[DeleteDate],[AccountId]   ");
            strSql.Append(" FROM [WF_FlowRun] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得Model列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRun> GetModelList(string strWhere, string myConnectionString)
        {
            // Reuses the plain GetList overload, so the filter goes through the same
            // RemoveUnSafeOfSql step and connection choice.
            DataSet ds = GetList(strWhere, myConnectionString);
            // When nothing matches, the result is null, not an empty list.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            // Select() with no arguments returns every row of the table as an array, which
            // ConvertObjToEntityList turns into the list of models.
            DataRow[] drArray = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drArray);
        }
        #endregion  BasicMethod

        #region   ExtensionMethod
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static System.Data.DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // start is a row offset, not a page number, and limit is the page size. For example
            // start = 20 and limit = 10 asks for the 21st to 30th rows.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Negative offsets are clamped to 0, which selects the first-page branch.
            if (start < 0)
                start = 0;


            StringBuilder strSql = new StringBuilder();
            // The first page has nothing to skip, so a plain TOP with the filter and ordering is
            // enough.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RunId],[RunName],[FlowId],[FlowName],[AttachmentId],[AttachmentName],[HtmlStr],[FlowLsh],[CreatorName],[FinishFlag],[FormItems],[EntId],[EntName],[DbTableName],[KeyField],[KeyFieldValue],[Feedback],[Feedback2],[IsFreeFlow],[IsPause],[IsClose],[CreatorId],[CreateTime],[EditorId],[EditTime],[CreatorBoss],[PauseUserId],[PauseUserName],[PauseDate],[CancelPauseDate],[RecoverUserId],[RecoverUserName],[RecoverDate],[DeleteUserId],[DeleteUserName],[DeleteDate],[AccountId]   ");
                strSql.Append(" FROM [WF_FlowRun] ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                // ISNULL maps a null [RunId] to 0 so the descending order is fully defined. The
                // later pages use the same expression, so their pages line up with this one.
                strSql.Append(" order by ISNULL( [RunId],0) desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RunId],[RunName],[FlowId],[FlowName],[AttachmentId],[AttachmentName],[HtmlStr],[FlowLsh],[CreatorName],[FinishFlag],[FormItems],[EntId],[EntName],[DbTableName],[KeyField],[KeyFieldValue],[Feedback],[Feedback2],[IsFreeFlow],[IsPause],[IsClose],[CreatorId],[CreateTime],[EditorId],[EditTime],[CreatorBoss],[PauseUserId],[PauseUserName],[PauseDate],[CancelPauseDate],[RecoverUserId],[RecoverUserName],[RecoverDate],[DeleteUserId],[DeleteUserName],[DeleteDate],[AccountId]   ");
                strSql.Append(" FROM [WF_FlowRun] ");
                // Later pages are built by exclusion. The outer TOP limit takes the rows whose
                // [RunId] is not among the first start ids in the same order.
                strSql.Append("  where [RunId] not in ");
                strSql.Append(" (select [RunId] from ");
                // The inner TOP start list orders by the same ISNULL expression as the outer
                // query. Example: with ids 100 down to 1 and start = 20, it yields 100..81, and
                // the outer query then returns 80..71 for limit = 10.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [RunId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a filter, the inner query ranks only the matching rows, wrapped as
                    // derived table paged_source_table, so the skipped ids are the first start
                    // matching rows rather than the first start rows of the whole table.
                    strSql.Append(" (select * from [WF_FlowRun] where " + strWhere + ") as paged_source_table ");
                }
                else
                    strSql.Append(" [WF_FlowRun] ");
                // The ordered TOP query is wrapped as derived table T, and only its [RunId] column
                // feeds the NOT IN list.
                strSql.Append(" order by ISNULL( [RunId],0) desc) as T ");
                strSql.Append(" ) ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied again to the outer query. Without it, the outer TOP
                    // could return rows outside the filter once the skipped ids are excluded.
                    strSql.Append(" and (" + strWhere + ")");
                }
                // The outer ordering must match the inner one, or the excluded ids would not be
                // the rows just before this page.
                strSql.Append(" order by ISNULL( [RunId],0) desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended as is in up to three places, so it must be either empty or a
            // full clause that includes the keywords, for example " order by [CreateTime] desc".
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;


            StringBuilder strSql = new StringBuilder();
            // Same offset rules as the overload above: start = 0 takes the first limit rows, and a
            // larger start skips that many rows before taking limit more.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RunId],[RunName],[FlowId],[FlowName],[AttachmentId],[AttachmentName],[HtmlStr],[FlowLsh],[CreatorName],[FinishFlag],[FormItems],[EntId],[EntName],[DbTableName],[KeyField],[KeyFieldValue],[Feedback],[Feedback2],[IsFreeFlow],[IsPause],[IsClose],[CreatorId],[CreateTime],[EditorId],[EditTime],[CreatorBoss],[PauseUserId],[PauseUserName],[PauseDate],[CancelPauseDate],[RecoverUserId],[RecoverUserName],[RecoverDate],[DeleteUserId],[DeleteUserName],[DeleteDate],[AccountId]   ");
                strSql.Append(" FROM [WF_FlowRun] ");
                // Only an empty or whitespace filter is skipped here, while the other branch
                // checks with StrIsNullOrEmpty.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // The sort clause follows the where clause directly, which is why it must carry
                // its own ORDER BY.
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RunId],[RunName],[FlowId],[FlowName],[AttachmentId],[AttachmentName],[HtmlStr],[FlowLsh],[CreatorName],[FinishFlag],[FormItems],[EntId],[EntName],[DbTableName],[KeyField],[KeyFieldValue],[Feedback],[Feedback2],[IsFreeFlow],[IsPause],[IsClose],[CreatorId],[CreateTime],[EditorId],[EditTime],[CreatorBoss],[PauseUserId],[PauseUserName],[PauseDate],[CancelPauseDate],[RecoverUserId],[RecoverUserName],[RecoverDate],[DeleteUserId],[DeleteUserName],[DeleteDate],[AccountId]   ");
                strSql.Append(" FROM [WF_FlowRun] ");
                // Later pages exclude the first start ids under the caller's sort. This only lines
                // up if strSort gives a stable order across both queries.
                strSql.Append("  where [RunId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [RunId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // In this overload the inner query filters [WF_FlowRun] directly instead of
                    // through a derived table.
                    strSql.Append("  [WF_FlowRun] where " + strWhere);
                }
                else
                    strSql.Append(" [WF_FlowRun] ");
                // The sort clause goes inside the subquery, where its ORDER BY is permitted
                // because of the TOP, and the parenthesis closes the NOT IN list.
                strSql.Append(" " + strSort + ") ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is repeated on the outer query so that the page contains only
                    // matching rows.
                    strSql.Append(" and (" + strWhere + ")");
                }
                // The same sort text is used again so the outer page follows the order used to
                // pick the skipped ids.
                strSql.Append(" " + strSort);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表（row_number升序字段后加 desc可降序）
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same paging scheme as Query(start, limit, strWhere, ...), but it orders by [RunId]
            // desc directly instead of ISNULL([RunId],0).
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;


            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RunId],[RunName],[FlowId],[FlowName],[AttachmentId],[AttachmentName],[HtmlStr],[FlowLsh],[CreatorName],[FinishFlag],[FormItems],[EntId],[EntName],[DbTableName],[KeyField],[KeyFieldValue],[Feedback],[Feedback2],[IsFreeFlow],[IsPause],[IsClose],[CreatorId],[CreateTime],[EditorId],[EditTime],[CreatorBoss],[PauseUserId],[PauseUserName],[PauseDate],[CancelPauseDate],[RecoverUserId],[RecoverUserName],[RecoverDate],[DeleteUserId],[DeleteUserName],[DeleteDate],[AccountId]   ");
                strSql.Append(" FROM [WF_FlowRun] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // The first page is the limit rows with the highest [RunId] that pass the filter.
                strSql.Append("  order by  [RunId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RunId],[RunName],[FlowId],[FlowName],[AttachmentId],[AttachmentName],[HtmlStr],[FlowLsh],[CreatorName],[FinishFlag],[FormItems],[EntId],[EntName],[DbTableName],[KeyField],[KeyFieldValue],[Feedback],[Feedback2],[IsFreeFlow],[IsPause],[IsClose],[CreatorId],[CreateTime],[EditorId],[EditTime],[CreatorBoss],[PauseUserId],[PauseUserName],[PauseDate],[CancelPauseDate],[RecoverUserId],[RecoverUserName],[RecoverDate],[DeleteUserId],[DeleteUserName],[DeleteDate],[AccountId]   ");
                strSql.Append(" FROM [WF_FlowRun] ");
                strSql.Append("  where [RunId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [RunId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [WF_FlowRun] where " + strWhere);
                }
                else
                    strSql.Append(" [WF_FlowRun] ");
                // The inner list of skipped ids and the outer page both use [RunId] desc. Example:
                // ids 50..1, start = 10, limit = 10 skips 50..41 and returns 40..31.
                strSql.Append(" order by  [RunId] desc) ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                // Repeating the ordering on the outer query keeps the page in the same descending
                // order as the rows that were skipped.
                strSql.Append(" order by [RunId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页取数据的存储过程，效率会比上边的函数好
        /// </summary>
        public static DataSet Query_page(string tableTitle,ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Both the condition and the order-by text pass through RemoveUnSafeOfSql before they
            // reach the paging helper.
            sqlCondition = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            // The ref arguments let DbHelperSQL.Query_page write values back to the caller's
            // variables. KeyField and TableName are members of this class, while the column list
            // is the same fixed list used elsewhere.
            return DbHelperSQL.Query_page(tableTitle,ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [RunId],[RunName],[FlowId],[FlowName],[AttachmentId],[AttachmentName],[HtmlStr],[FlowLsh],[CreatorName],[FinishFlag],[FormItems],[EntId],[EntName],[DbTableName],[KeyField],[KeyFieldValue],[Feedback],[Feedback2],[IsFreeFlow],[IsPause],[IsClose],[CreatorId],[CreateTime],[EditorId],[EditTime],[CreatorBoss],[PauseUserId],[PauseUserName],[PauseDate],[CancelPauseDate],[RecoverUserId],[RecoverUserName],[RecoverDate],[DeleteUserId],[DeleteUserName],[DeleteDate],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
        /// <summary>
        /// 得到一个DataRow
        /// </summary>
        public static DataRow GetDataRow(int runId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RunId],[RunName],[FlowId],[FlowName],[AttachmentId],[AttachmentName],[HtmlStr],[FlowLsh],[CreatorName],[FinishFlag],[FormItems],[EntId],[EntName],[DbTableName],[KeyField],[KeyFieldValue],[Feedback],[Feedback2],[IsFreeFlow],[IsPause],[IsClose],[CreatorId],[CreateTime],[EditorId],[EditTime],[CreatorBoss],[PauseUserId],[PauseUserName],[PauseDate],[CancelPauseDate],[RecoverUserId],[RecoverUserName],[RecoverDate],[DeleteUserId],[DeleteUserName],[DeleteDate],[AccountId]   ");
            strSql.Append(" FROM [WF_FlowRun] ");
            // The id is bound as @RunId, and Query_FirstRow reduces the result to a single
            // DataRow.
            strSql.Append(" where [RunId]=@RunId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RunId", SqlDbType.Int,4)			};
            parameters[0].Value = runId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个DataSet由参数，不用事先查询得到一行相关数据
        /// </summary>
        public static DataSet GetDataSet(int runId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RunId],[RunName],[FlowId],[FlowName],[AttachmentId],[AttachmentName],[HtmlStr],[FlowLsh],[CreatorName],[FinishFlag],[FormItems],[EntId],[EntName],[DbTableName],[KeyField],[KeyFieldValue],[Feedback],[Feedback2],[IsFreeFlow],[IsPause],[IsClose],[CreatorId],[CreateTime],[EditorId],[EditTime],[CreatorBoss],[PauseUserId],[PauseUserName],[PauseDate],[CancelPauseDate],[RecoverUserId],[RecoverUserName],[RecoverDate],[DeleteUserId],[DeleteUserName],[DeleteDate],[AccountId]   ");
            strSql.Append(" FROM [WF_FlowRun] ");
            // Returns the whole DataSet instead of a model, so the caller reads columns by name
            // from Tables[0].
            strSql.Append(" where [RunId]=@RunId");
            SqlParameter[] parameters = {
					new SqlParameter("@RunId", SqlDbType.Int,4)			};
            parameters[0].Value = runId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个对象实体（返回是SqlDataReader请记得使用完后进行SqlDataReader对象的关闭）
        /// </summary>
        public static SqlDataReader GetReader(int runId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RunId],[RunName],[FlowId],[FlowName],[AttachmentId],[AttachmentName],[HtmlStr],[FlowLsh],[CreatorName],[FinishFlag],[FormItems],[EntId],[EntName],[DbTableName],[KeyField],[KeyFieldValue],[Feedback],[Feedback2],[IsFreeFlow],[IsPause],[IsClose],[CreatorId],[CreateTime],[EditorId],[EditTime],[CreatorBoss],[PauseUserId],[PauseUserName],[PauseDate],[CancelPauseDate],[RecoverUserId],[RecoverUserName],[RecoverDate],[DeleteUserId],[DeleteUserName],[DeleteDate],[AccountId]   ");
            strSql.Append(" FROM [WF_FlowRun] ");
            strSql.Append(" where [RunId]=@RunId");
            SqlParameter[] parameters = {
					new SqlParameter("@RunId", SqlDbType.Int,4)			};
            parameters[0].Value = runId;


            // The reader is returned open, so the caller owns it and the connection it uses until
            // it is closed.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个SqlDataReader，根据条件进行筛选（返回是SqlDataReader请记得使用完后进行SqlDataReader对象的关闭）
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The filter passes through RemoveUnSafeOfSql and is then concatenated, like the
            // GetList overloads.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RunId],[RunName],[FlowId],[FlowName],[AttachmentId],[AttachmentName],[HtmlStr],[FlowLsh],[CreatorName],[FinishFlag],[FormItems],[EntId],[EntName],[DbTableName],[KeyField],[KeyFieldValue],[Feedback],[Feedback2],[IsFreeFlow],[IsPause],[IsClose],[CreatorId],[CreateTime],[EditorId],[EditTime],[CreatorBoss],[PauseUserId],[PauseUserName],[PauseDate],[CancelPauseDate],[RecoverUserId],[RecoverUserName],[RecoverDate],[DeleteUserId],[DeleteUserName],[DeleteDate],[AccountId]   ");
            strSql.Append(" FROM [WF_FlowRun] ");
            // An empty or whitespace filter leaves out the where clause, so the reader streams
            // every row of the table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            // As with GetReader, the caller must close the returned reader.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }

        /// <summary>
        /// 根据FlowId得到一个SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byFlowId(int flowId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RunId],[RunName],[FlowId],[FlowName],[AttachmentId],[AttachmentName],[HtmlStr],[FlowLsh],[CreatorName],[FinishFlag],[FormItems],[EntId],[EntName],[DbTableName],[KeyField],[KeyFieldValue],[Feedback],[Feedback2],[IsFreeFlow],[IsPause],[IsClose],[CreatorId],[CreateTime],[EditorId],[EditTime],[CreatorBoss],[PauseUserId],[PauseUserName],[PauseDate],[CancelPauseDate],[RecoverUserId],[RecoverUserName],[RecoverDate],[DeleteUserId],[DeleteUserName],[DeleteDate],[AccountId]   ");
            strSql.Append(" FROM [WF_FlowRun] ");
            // [FlowId] is not the key, so this reader can yield many runs of the same flow.
            strSql.Append(" where [FlowId]=@FlowId");
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)			};
            parameters[0].Value = flowId;


            // Unlike the reader over RunId, the @FlowId parameter is declared as Int without an
            // explicit size.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个DataRow
        /// </summary>
        public static DataRow GetDataRow_byFlowId(int flowId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)			};
            parameters[0].Value = flowId;

            // The filter text contains the @FlowId placeholder, and its value travels in
            // parameters through the parameterized GetList overload.
            DataSet ds =  GetList("[FlowId]=@FlowId", myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // When several runs share the flow id, only the first row of the result is
                // returned, and no ORDER BY decides which one that is.
                return ds.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 得到一个DataSet由参数，不用事先查询得到一行相关数据
        /// </summary>
        public static DataSet GetDataSet_byFlowId(int flowId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)			};
            parameters[0].Value = flowId;

            // Returns every run of the flow, so callers should not assume a single row.
            return GetList("[FlowId]=@FlowId", myConnectionString, parameters);
        }

        /// <summary>
        /// Builds a model from the first run found for the flow by way of GetDataRow_byFlowId and
        /// ConvertToObj, and returns null when the flow has no runs.
        /// </summary>
        public static Ixmefen.Model.WF_FlowRun GetModel_byFlowId(int flowId, string myConnectionString)
        {
            DataRow dr = GetDataRow_byFlowId(flowId, myConnectionString);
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
        /// 根据FlowId删除数据
        /// </summary>
        public static bool Delete_byFlowId(int flowId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRun] ");
            // Deletes by [FlowId], so every run of that flow is removed in a single statement, not
            // just one row.
            strSql.Append(" where [FlowId]=@FlowId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)			};
            parameters[0].Value = flowId;

            // Returns the helper's result for the whole statement; the number of rows removed is
            // not reported separately.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        #endregion  ExtensionMethod
    }
}
