/*
 * Adds workflow-run data access to the partial class: deleting runs along with their form rows,
 * log rows, attachments and child-table rows, plus wrappers around stored procedures that read
 * forms, steps and work lists. The delete methods first check their text inputs with the private
 * helpers and read the run and entity rows through DbHelperSQL. They then build a multi-statement
 * SQL batch and run it on one connection inside a transaction, committing on success. An exception
 * that reaches the outer catch rolls the batch back and returns false. get_bossIds walks a
 * position hierarchy in memory. The stored-procedure wrappers go through SqlHelper with
 * MyConnectionStr, and the paged queries use a ref row_count both as a request flag and as the
 * returned total.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Ixmefen.DBUtility;
using Ixmefen.Cache;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:WF_FlowRun
	/// </summary>
	public partial class WF_FlowRun
	{
        /// <summary>
        /// True only for non-null text that parses as a 64-bit integer after trimming, so " 42 "
        /// and "-7" pass while "4a" and "" fail. The delete and query methods concatenate such ids
        /// into SQL without quotes, so they check them with this first.
        /// </summary>
        private static bool IsIntegerText(string value)
        {
            long number;
            return value != null && long.TryParse(value.Trim(), out number);
        }
        /// <summary>
        /// Doubles every single quote so the value can sit between quotes in a SQL literal, for
        /// example a'b becomes a''b; null is returned as null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            if (value == null) return null;
            return value.Replace("'", "''");
        }
        /// <summary>
        /// Accepts a comma-separated list in which each item is either a single-quoted string, with
        /// '' standing for a quote inside it, or an optional minus sign followed by ASCII digits,
        /// with whitespace allowed around items. Traced examples: "'a''b', 12, -3" gives true; "",
        /// "1,,2", "1 2", "1," and "'abc" give false.
        /// </summary>
        private static bool IsSqlLiteralList(string value)
        {
            if (value == null) return false;
            int i = 0, n = value.Length;
            // Each pass consumes one item and the separator after it.
            while (true)
            {
                while (i < n && char.IsWhiteSpace(value[i])) i++;
                // Fails on empty or whitespace-only input and on nothing following a comma, which
                // rejects a trailing comma.
                if (i >= n) return false;
                if (value[i] == '\'')
                {
                    i++;
                    while (true)
                    {
                        if (i >= n) return false;
                        if (value[i] == '\'')
                        {
                            // A doubled quote inside a literal is an escaped quote, so both
                            // characters are skipped and the literal continues.
                            if (i + 1 < n && value[i + 1] == '\'') { i += 2; continue; }
                            i++;
                            break;
                        }
                        i++;
                    }
                }
                else
                {
                    // A number needs at least one digit after the optional minus sign, so a lone
                    // "-" fails at the check below.
                    if (value[i] == '-') i++;
                    int digitsStart = i;
                    while (i < n && value[i] >= '0' && value[i] <= '9') i++;
                    if (i == digitsStart) return false;
                }
                while (i < n && char.IsWhiteSpace(value[i])) i++;
                // Reaching the end right after an item means the whole list matched.
                if (i >= n) return true;
                // Anything other than a comma between two items fails the list.
                if (value[i] != ',') return false;
                i++;
            }
        }
        /// <summary>
        /// Deletes one run, matched on flow id, entity id and key value, in a single transaction.
        /// The run row is always deleted. When the run has a KeyField, the batch also deletes the
        /// entity's form rows and log rows, its attachments and the rows in its child tables.
        /// Returns false when an input check or a lookup fails, or when the batch throws.
        /// </summary>
        public bool DeleteWork_One(string EntId, string KeyFieldValue,string flowId)
        {
            // Both ids are concatenated into the SQL without quotes. Non-integer text returns
            // false before any database call.
            if (!IsIntegerText(flowId) || !IsIntegerText(EntId)) return false;
            // The key value is placed inside quotes in every statement below, so its quotes are
            // doubled here once.
            KeyFieldValue = EscapeSqlText(KeyFieldValue);
            DataSet flowrun = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT RunId,[FlowId] ,[EntId],[KeyField],[KeyFieldValue] " +
            " FROM [WF_FlowRun]  where FlowId=" + flowId.ToString() + "  and  EntId=" + EntId.ToString() + " and [KeyFieldValue]='" + KeyFieldValue + "'");
            // No matching run means nothing is deleted and the method returns false.
            if (flowrun == null || flowrun.Tables.Count < 1 || flowrun.Tables[0].Rows.Count < 1) return false;
            // Only the first matching run is used. Its RunId is matched against the form tables'
            // 流程编号 column, and its KeyField names the key column used for attachments and child
            // tables.
            string key = flowrun.Tables[0].Rows[0]["RunId"].ToString().Trim();
            string KeyField2 = flowrun.Tables[0].Rows[0]["KeyField"].ToString().Trim();
            // The entity row supplies the main form table. Its log table is the same name with
            // "_log" appended, for example Orders gives Orders_log.
            DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT    [DBTableName],[MenuId],[ParentId] FROM [Ixmefen_Entity] where EntId=" + EntId);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return false;
            string DBTableName = ds.Tables[0].Rows[0]["DBTableName"].ToString().Trim();
            string MenuId = ds.Tables[0].Rows[0]["MenuId"].ToString().Trim();
            string DBTableName_log = DBTableName + "_log";
            // An empty table name returns false before any connection is opened.
            if (DBTableName == "") return false;

            // The connection takes its string from ConnectString rather than from the factory
            // default. All statements share this connection and transaction, so they either commit
            // together or not at all.
            Database database = DatabaseFactory.CreateDatabase();
            DbConnection connection = database.CreateConnection();
            connection.ConnectionString = ConnectString.GetConnectionString();        
            connection.Open();
            DbTransaction transaction = connection.BeginTransaction();
            
            try
            {

                //删除数据
                DbCommand cmd = new SqlCommand();
                        // The run row is deleted in every case. The remaining deletes are appended
                        // only when the run carries a KeyField.
                        string strSql = "DELETE FROM [WF_FlowRun] WHERE  RunId=" + key.ToString() + " ";
                        if (KeyField2.Trim() != "" && DBTableName.Trim() != "")
                        {
                            strSql += @" 
DELETE FROM [" + DBTableName + "] WHERE  流程编号=" + key.ToString() + @" 
DELETE FROM [" + DBTableName_log + "] WHERE  流程编号=" + key.ToString() + @" 
DELETE FROM [Ixmefen_Entity_附件] WHERE  KeyField='" + KeyField2 + "'  and KeyFieldValue='" + KeyFieldValue + "'  and  EntId=" + EntId;
                            DataSet li = null;
                            // Child tables are entities with MEnt=0 whose ParentId equals this
                            // EntId or, when the entity has a MenuId, whose MenuId equals it.
                            // isnull maps null columns to -1 before the text comparison. This
                            // lookup runs outside the transaction and only reads.
                            if (MenuId != "")
                                li = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [DBTableName],[JoinKeyField] FROM [Ixmefen_Entity]  where [MEnt]=0 and (isnull([ParentId],-1)='" + EntId.Trim() + "' or isnull([MenuId],-1)='" + MenuId.Trim() + "')");
                            else
                                li = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [DBTableName],[JoinKeyField] FROM [Ixmefen_Entity]  where [MEnt]=0 and (isnull([ParentId],-1)='" + EntId.Trim() + "' )");

                            //执行从表的 同步删除操作、
                            for (int i = 0; i < li.Tables[0].Rows.Count; i++)
                            {
                                // Each child table is filtered on its own JoinKeyField when one is
                                // set, and otherwise on the run's KeyField.
                                string xKeyField2 = KeyField2;
                                if (li.Tables[0].Rows[i]["JoinKeyField"].ToString().Trim()!="") 
                                    xKeyField2=li.Tables[0].Rows[i]["JoinKeyField"].ToString().Trim();
                                strSql += @" 
DELETE FROM [" + li.Tables[0].Rows[i]["DBTableName"].ToString().Trim() + "] WHERE  " + xKeyField2 + "='" + KeyFieldValue + @"'
                    ";
                            }
                        }
                        // The whole batch goes to the server as one command text.
                        cmd.CommandText = strSql;
                        cmd.Connection = connection;
                        database.ExecuteNonQuery(cmd, transaction);

                // Commit comes before closing the connection, because closing first would lose the
                // uncommitted deletes.
                transaction.Commit();
                connection.Close();
                transaction.Dispose();

                return true;
            }
            catch (Exception es)
            {
                // None of the batch's deletes take effect, and the caller only sees false.
                transaction.Rollback();              
                connection.Close();
                return false;
                
            }

        }
        /// <summary>
        /// Same flow as DeleteWork_One, but matches several runs through an IN list of key values
        /// and deletes all of them in one transaction.
        /// </summary>
        public bool DeleteWork_many(string EntId, string KeyFieldValue, string flowId)
        {
            if (!IsIntegerText(flowId) || !IsIntegerText(EntId)) return false;
            // KeyFieldValue is inserted into IN (...) exactly as given, so it must be a literal
            // list such as "'A1','B2'" or "3,4"; anything else returns false.
            if (!IsSqlLiteralList(KeyFieldValue)) return false;
            DataSet flowrun = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT RunId,[FlowId] ,[EntId],[KeyField],[KeyFieldValue] " +
            " FROM [WF_FlowRun]  where FlowId=" + flowId.ToString() + "  and  EntId=" + EntId.ToString() + " and [KeyFieldValue] in ("+KeyFieldValue+")");
            if (flowrun == null || flowrun.Tables.Count < 1 || flowrun.Tables[0].Rows.Count < 1) return false;
            string key = "";
            // Collects every matched RunId. For example, runs 5 and 9 give "5,9,", and the next
            // line drops the trailing comma to make "(5,9)". The earlier row check guarantees at
            // least one id, so the Substring length is never negative.
            for (int i = 0; i < flowrun.Tables[0].Rows.Count; i++)
            {
                key += flowrun.Tables[0].Rows[i]["RunId"].ToString().Trim() + ",";
            }
            key = key.Trim(); key = "(" + key.Substring(0, key.Length - 1) + ")";
            // The KeyField of the first run is used for all matched runs.
            string KeyField2 = flowrun.Tables[0].Rows[0]["KeyField"].ToString().Trim();
            DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT    [DBTableName],[MenuId],[ParentId] FROM [Ixmefen_Entity] where EntId=" + EntId);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return false;
            string DBTableName = ds.Tables[0].Rows[0]["DBTableName"].ToString().Trim();
            string MenuId = ds.Tables[0].Rows[0]["MenuId"].ToString().Trim();
            string DBTableName_log = DBTableName + "_log";
            if (DBTableName == "") return false;
            Database database = DatabaseFactory.CreateDatabase();
            DbConnection connection = database.CreateConnection();
            connection.ConnectionString = ConnectString.GetConnectionString();
            connection.Open();
            DbTransaction transaction = connection.BeginTransaction();
            try
            {
                //删除数据
                DbCommand cmd = new SqlCommand();
                string strSql = "DELETE FROM [WF_FlowRun] WHERE  RunId in " + key.ToString() + " ";
                if (KeyField2.Trim() != "" && DBTableName.Trim() != "")
                {
                    // Here attachments are filtered only by the key values and EntId, while
                    // DeleteWork_One also filters by KeyField.
                    strSql += @" 
DELETE FROM [" + DBTableName + "] WHERE  流程编号  in " + key.ToString() + @" 
DELETE FROM [" + DBTableName_log + "] WHERE  流程编号  in " + key.ToString() + @" 
DELETE FROM [Ixmefen_Entity_附件] WHERE  [KeyFieldValue] in (" + KeyFieldValue + ")  and  EntId=" + EntId;

                    DataSet li = null;
                    if (MenuId != "")
                        li = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [DBTableName],[JoinKeyField] FROM [Ixmefen_Entity]  where [MEnt]=0 and (isnull([ParentId],-1)='" + EntId.Trim() + "' or isnull([MenuId],-1)='" + MenuId.Trim() + "')");
                    else
                        li = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [DBTableName],[JoinKeyField] FROM [Ixmefen_Entity]  where [MEnt]=0 and (isnull([ParentId],-1)='" + EntId.Trim() + "' )");

                    //执行从表的 同步删除操作、
                    for (int i = 0; i < li.Tables[0].Rows.Count; i++)
                    {
                        // Each child table uses its JoinKeyField when it is set, and falls back to
                        // the run's KeyField otherwise.
                        string xKeyField2 = KeyField2;
                        if (li.Tables[0].Rows[i]["JoinKeyField"].ToString().Trim() != "")
                            xKeyField2 = li.Tables[0].Rows[i]["JoinKeyField"].ToString().Trim();
                        strSql += @" 
DELETE FROM [" + li.Tables[0].Rows[i]["DBTableName"].ToString().Trim() + "] WHERE  " + xKeyField2 + " in (" + KeyFieldValue + @")
                    ";
                    }
                }
                cmd.CommandText = strSql;
                cmd.Connection = connection;
                database.ExecuteNonQuery(cmd, transaction);

                // Commits every run's deletes together; the catch below undoes all of them.
                transaction.Commit();
                connection.Close();
                transaction.Dispose();
                return true;
            }
            catch (Exception es)
            {
                transaction.Rollback();
                connection.Close();
                return false;
            }
        }
        /// <summary>
        /// 删除出错的表单实例
        /// </summary>
        /// <param name="FlowId"></param>
        /// <returns></returns>
        public bool DeleteErrorForm(string FlowId)
        {
            // FlowId is concatenated unquoted, so non-integer text returns false.
            if (!IsIntegerText(FlowId)) return false;
            DataSet ds1= Ixmefen.DBUtility.DbHelperSQL.Query("SELECT [FlowId] ,[EntId] FROM [WF_FlowType]  where FlowId=" + FlowId.ToString());
            if (ds1 == null || ds1.Tables.Count < 1 || ds1.Tables[0].Rows.Count < 1) return false;
            string EntId = ds1.Tables[0].Rows[0]["EntId"].ToString().Trim();
            // A flow with no entity has no form rows to clean up, and this counts as success.
            if (EntId == "") return true;

            // KeyField comes from the entity row here, because these form rows have no run to read
            // it from.
            DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT    [DBTableName],[MenuId],[ParentId],KeyField FROM [Ixmefen_Entity] where EntId=" + EntId);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return false;
            string DBTableName = ds.Tables[0].Rows[0]["DBTableName"].ToString().Trim();
            string KeyField = ds.Tables[0].Rows[0]["KeyField"].ToString().Trim();
            string MenuId = ds.Tables[0].Rows[0]["MenuId"].ToString().Trim();
            string DBTableName_log = DBTableName + "_log";
            if (DBTableName == "") return false;

            Database database = DatabaseFactory.CreateDatabase();
            DbConnection connection = database.CreateConnection();
            connection.ConnectionString = ConnectString.GetConnectionString();
            connection.Open();
            DbTransaction transaction = connection.BeginTransaction();

            try
            {

                //删除数据
                DbCommand cmd = new SqlCommand();
                // The child-table deletes are built and run first. They select keys from
                // main-table rows that the second batch deletes; in the reverse order the subquery
                // would find no keys.
                string strSql = "";
                {
                   

                    DataSet li = null;

                    if (MenuId != "")
                        li = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [DBTableName],[JoinKeyField] FROM [Ixmefen_Entity]  where [MEnt]=0 and (isnull([ParentId],-1)='" + EntId.Trim() + "' or isnull([MenuId],-1)='" + MenuId.Trim() + "')");
                    else
                        li = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [DBTableName],[JoinKeyField] FROM [Ixmefen_Entity]  where [MEnt]=0 and (isnull([ParentId],-1)='" + EntId.Trim() + "' )");

                    //执行从表的 同步删除操作、
                    for (int i = 0; i < li.Tables[0].Rows.Count; i++)
                    {
                        string xKeyField2 = KeyField;
                        if (li.Tables[0].Rows[i]["JoinKeyField"].ToString().Trim() != "")
                            xKeyField2 = li.Tables[0].Rows[i]["JoinKeyField"].ToString().Trim();
                        // For example, a child table whose JoinKeyField is OrderNo gets DELETE ...
                        // WHERE OrderNo in (select KeyField from the main table WHERE 流程编号 is
                        // null).
                        strSql += @" 
DELETE FROM [" + li.Tables[0].Rows[i]["DBTableName"].ToString().Trim() + "] WHERE  " + xKeyField2 + " in (select "+KeyField+" from " + DBTableName + @"  WHERE    流程编号 is null )
                    ";
                    }
                }

                // An exception from the child batch is caught here, so execution continues to the
                // main-table deletes.
                try
                {
                    // With no child tables the text stays empty and no command is sent.
                    if (strSql != "")
                    {
                        cmd.CommandText = strSql;
                        cmd.Connection = connection;
                        database.ExecuteNonQuery(cmd, transaction);
                    }
                }
                catch (Exception es)
                {
                    
                }

                // A new command runs the main-table and log deletes on the same connection and
                // transaction.
                cmd = new SqlCommand();
                strSql = @" 
DELETE FROM [" + DBTableName + "] WHERE    流程编号 is null  " + @" 
DELETE FROM [" + DBTableName_log + "] WHERE     流程编号 is null  ";
                cmd.CommandText = strSql;
                cmd.Connection = connection;
                database.ExecuteNonQuery(cmd, transaction);


                transaction.Commit();
                connection.Close();
                transaction.Dispose();

                return true;
            }
            catch (Exception es)
            {
                // Rolls back both batches when the main-table delete or the commit throws.
                transaction.Rollback();
                connection.Close();
                return false;
            }
        }
        /// <summary>
        /// 获取表单数据
        /// </summary>
        /// <param name="PrcsId"></param>
        /// <returns></returns>
        public System.Data.DataSet get_formdata(int PrcsId,string fields, string table_name)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@PrcsId", SqlDbType.Int ,4),
                    new SqlParameter("@fields", SqlDbType.VarChar ,2000),
                    new SqlParameter("@table_name", SqlDbType.VarChar ,100)                                  
             };
            parameters[0].Value = PrcsId;
            parameters[1].Value = fields;
            parameters[2].Value = table_name;

            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_form_GetFormData", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                else { return null; }
            }
        }
        /// <summary>
        /// 先确认本部门的主管，如果本部门没有主管，则用职位继承上级的主管
        /// </summary>
        /// <param name="UserId"></param>
        public static string get_bossIds(int UserId)
        {
             System.Data.DataSet ds_Position = Ixmefen_Position.GetList("",ConnectString.GetConnectionString_ByWebConfig());
            DataSet ds = Ixmefen_UserPositionView.GetTheSameDeptUser(UserId, ConnectString.GetConnectionString_ByWebConfig());
            string user_ids = "";
            DataRow[] ddr;
            // Finds the caller's own row. When it is missing, the result stays empty.
            DataRow[] dr = ds.Tables[0].Select("UserIds=" + UserId);
            if (dr.Length > 0)//含本身的主管
            {
                string parentIds = dr[0]["PositionParentId"].ToString().Trim();
                while (parentIds.Trim() != "")
                {
                    // Looks for users in these rows who hold the current parent position.
                    ddr = ds.Tables[0].Select("PositionId=" + parentIds.ToString() + "");
                    if (ddr.Length > 0)//如果能找到记录
                    {
                        foreach (DataRow v_dr in ddr)
                        {
                            if (user_ids != "")
                            {
                                string to_find_s = "," + user_ids;
                                if (to_find_s.IndexOf("," + v_dr["UserIds"].ToString() + ",") < 0) user_ids = user_ids + "," + v_dr["UserIds"].ToString();
                            }
                            else user_ids = v_dr["UserIds"].ToString();
                        }
                        // The first level with occupants ends the walk, and parentIds stays
                        // non-empty to mark the success.
                        break;
                    }
                    //如果找不到该职位所对应的上级
                    ddr = ds_Position.Tables[0].Select("PositionId='" + parentIds.ToString() + "' and PositionId<>ParentId");
                    if (ddr.Length == 0)
                    {
                        parentIds = "";
                        break;
                    }
                    //如果找到，继续往上找
                    parentIds = ddr[0]["ParentId"].ToString();
                    // A parent id of "0" is treated as the top of the hierarchy, so the walk
                    // stops.
                    if (parentIds == "0")
                    {
                        parentIds = "";
                        break;
                    }
                }
                // Reached when the walk found no holder, or when the user's position has no
                // parent. user_ids is still empty at this point, so the result becomes the user's
                // own id.
                if (parentIds.Trim()=="") 
                {
                    if (user_ids != "")
                    {
                        if (dr.Length > 0) user_ids = user_ids + "," + dr[0]["UserIds"].ToString(); 
                    }
                    else user_ids = dr[0]["UserIds"].ToString(); 
                }
                
            }
            
            return user_ids;
        }
        /// <summary>
        /// 获取第一个步骤的id
        /// </summary>
        /// <param name="FlowId"></param>
        /// <returns></returns>
        public int GetFirstStepPrcsId(int FlowId)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int ,4)  
                                         
			};
            
            parameters[0].Value = FlowId;

            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowNode_GetFirstStepPrcsId", parameters))
            {
                if (ds == null ||ds.Tables.Count<1 || ds.Tables[0].Rows.Count<1)
                {
                    return -1;
                }
                else return int.Parse(ds.Tables[0].Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// 获取表单html内容
        /// </summary>
        /// <param name="form_id"></param>
        /// <returns></returns>
        public System.Data.DataSet get_formHtml(int form_id)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@form_id", SqlDbType.Int ,4)                                          
             };
            parameters[0].Value = form_id;

            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_form_getFormHtml", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                else { return null; }
            }
        }
        /// <summary>
        /// 获取所有步骤  查询
        /// </summary>
        /// <param name="FlowId"></param>
        /// <returns></returns>
        public DataSet get_FlowAllStep(int FlowId)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int ,4)                                        
             };
            parameters[0].Value = FlowId;

            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowNode_GetAllNode", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                else { return null; }
            }
        }
        /// <summary>
        /// 办理时获取步骤信息
        /// </summary>
        /// <param name="NodeId"></param>
        /// <returns></returns>
        public DataSet GetStepMsg(int NodeId)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@NodeId", SqlDbType.Int ,4)                                         
             };
            parameters[0].Value = NodeId;

            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowNode_GetStepMsg", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                else { return null; }
            }
        }
        /// <summary>
        /// Passes the node id text (up to 500 characters), the type and the flow id to the
        /// procedure, and returns its DataSet or null.
        /// </summary>
        public DataSet get_StepNameAndId(int FlowId,string NodeIds, int type)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@NodeIds", SqlDbType.VarChar ,500),  
                    new SqlParameter("@type", SqlDbType.Int ,4),  
                    new SqlParameter("@FlowId", SqlDbType.Int ,4)                                      
             };
            parameters[0].Value = NodeIds;
            parameters[1].Value = type;
            parameters[2].Value = FlowId;

            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowNode_GetStepNameAndId", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                else { return null; }
            }
        }
        /// <summary>
        /// 该表单中的 处理字段是指定的。
        /// </summary>
        /// <param name="NodeId"></param>
        /// <param name="Creator"></param>
        /// <param name="CreatorBoss"></param>
        /// <param name="PositionDept"></param>
        /// <param name="PrcsRoles"></param>
        /// <param name="PrcsUsers"></param>
        /// <returns></returns>
        public bool updateDealPower(int NodeId, int Creator, int CreatorBoss, string PositionDept, string PrcsRoles, string PrcsUsers)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@NodeId", SqlDbType.Int ,4),  
                    new SqlParameter("@Creator", SqlDbType.Int ,4),  
                    new SqlParameter("@CreatorBoss", SqlDbType.Int ,4), 
                    new SqlParameter("@PositionDept", SqlDbType.VarChar ,30), 
                    new SqlParameter("@PrcsRoles", SqlDbType.VarChar ,100), 
                    new SqlParameter("@PrcsUsers", SqlDbType.VarChar ,1000) 
             };
            parameters[0].Value = NodeId;
            parameters[1].Value = Creator;
            parameters[2].Value = CreatorBoss;
            parameters[3].Value = PositionDept;
            parameters[4].Value = PrcsRoles;
            parameters[5].Value = PrcsUsers;

             int count = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowNode_UpdateDealPower", parameters);
            if (count >= 0) return true; else return false;
        }
        /// <summary>
        /// 已办理工作查询（分页）
        /// </summary>
        /// <param name="row_count"></param>
        /// <returns></returns>
        public DataSet get_doneWork(ref int row_count, int pagesize, int pageindex, int UserId, int FlowId)
        {
            SqlParameter[] parameters = {
                 new SqlParameter("@UserId", SqlDbType.Int ,4),
                 new SqlParameter("@FlowId", SqlDbType.Int ,4),
                 new SqlParameter("@pagesize", SqlDbType.Int ,4),
                 new SqlParameter("@pageindex", SqlDbType.Int ,4),
                 new SqlParameter("@docount", SqlDbType.Int ,4)
			};

            parameters[0].Value = UserId;
            parameters[1].Value = FlowId;
            parameters[2].Value = pagesize;
            parameters[3].Value = pageindex;
            parameters[4].Value = row_count;
            DataSet ds = null;
            using (ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowRun_GetDoneWork", parameters))
            {
                if (ds == null || ds.Tables.Count<1)
                {
                    // No DataSet or no table sets row_count to -1 and returns null.
                    row_count = -1;
                    return null;
                }
                if (row_count == 1) { if (ds.Tables[0].Rows.Count > 0) row_count = int.Parse(ds.Tables[0].Rows[0][0].ToString()); else row_count = 0; }
                return ds;
            }
        }
        /// <summary>
        /// 判断表单是为设计
        /// </summary>
        /// <param name="form_id"></param>
        /// <returns></returns>
        public bool is_formDesigned(int form_id)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@form_id", SqlDbType.Int ,4)                               
			};
            
            parameters[0].Value = form_id;

            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_form_isDesigned", parameters))
            {
                if (ds == null ||ds.Tables.Count<1 || ds.Tables[0].Rows.Count<1)
                {
                    return false;
                }
                else return true;
            }
        }
        /// <summary>
        /// 设置该条办理为完成
        /// </summary>
        /// <param name="RunId"></param>
        /// <returns></returns>
        public bool set_WorkFinish(int RunId)
        {
            SqlParameter[] parameters = {
                 new SqlParameter("@RunId", SqlDbType.Int ,4)
			};
            parameters[0].Value = RunId;

            int count = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowRun_SetWorkFinished", parameters);
            if (count >= 0) return true; else return false;

        }
        /// <summary>
        /// 设置该条办理为完成
        /// </summary>
        /// <param name="RunId"></param>
        /// <returns></returns>
        public bool set_WorkFinishByTran(ref Database db, ref DbConnection conn, ref DbTransaction trans, int RunId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@RunId", SqlDbType.Int));
            cmd.Parameters["@RunId"].Value = RunId;
            cmd.CommandText = "IxmefenRun_WF_FlowRun_SetWorkFinished";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = (SqlConnection)conn;
            int count = db.ExecuteNonQuery(cmd, trans);
            if (count >= 0) return true; else return false;

           

        }
        /// <summary>
        /// 设置该条办理进行返回
        /// </summary>
        /// <param name="PrcsId"></param>
        /// <returns></returns>
        public bool TakeBack(int PrcsId)
        {
            SqlParameter[] parameters = {
                 new SqlParameter("@PrcsId", SqlDbType.Int ,4)
			};
            parameters[0].Value = PrcsId;

            int count = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowRun_TakeBack", parameters);
            if (count >= 0) return true; else return false;

        }
        /// <summary>
        /// 判断是否有返回的路径
        /// </summary>
        /// <param name="PrcsId"></param>
        /// <returns></returns>
        public int GetPrcsFlag(int PrcsId)
        {
            SqlParameter[] parameters = {
                 new SqlParameter("@PrcsId", SqlDbType.Int ,4)
			};
            parameters[0].Value = PrcsId;
            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_GetPrcsFlag", parameters))
            {

                if (ds == null ||ds.Tables.Count<1 || ds.Tables[0].Rows.Count<1)
                {
                    return -1;
                }
                return int.Parse(ds.Tables[0].Rows[0][0].ToString());

            }

        }
        /// <summary>
        /// 工作查询
        /// </summary>
        /// <param name="row_count"></param>
        /// <returns></returns>
        public DataSet Get_WorkForQuery(ref int row_count, int pagesize, int currentpage, string UserId, string flow_type, 
            string work_state, string work_arrange, string RunName, string FlowLsh, string start, string end,string user_name)
        {
            // Non-positive paging values return null without a query and leave row_count
            // unchanged.
            if (pagesize <= 0) return null; if (currentpage <= 0) return null;
            // "0" means every flow; any other flow_type is concatenated unquoted, so it must be
            // integer text.
            if (flow_type != "0" && !IsIntegerText(flow_type)) return null;
            // UserId goes into the SQL unquoted only for the arrangements "1" and "2", so it is
            // checked only then.
            if ((work_arrange == "1" || work_arrange == "2") && !IsIntegerText(UserId)) return null;
            // These values are placed between quotes below, so their quotes are doubled first.
            user_name = EscapeSqlText(user_name); FlowLsh = EscapeSqlText(FlowLsh); RunName = EscapeSqlText(RunName);
            start = EscapeSqlText(start); end = EscapeSqlText(end);
            // The base filter keeps flows whose QueryUsers is blank, or that list user_name as a
            // whole comma item. With QueryUsers "a,b", the text ",a,b," matches the pattern
            // "%,b,%" but not "%,ab,%".
            string string_query = " where exists(select * from WF_FlowType where WF_FlowType.FlowId=WF_FlowRun.FlowId and  (ltrim(rtrim(isnull(WF_FlowType.QueryUsers,'')))='' or  ','+WF_FlowType.QueryUsers+',' like '%," + user_name + ",%' )) ";
            if (FlowLsh != "") string_query += " and WF_FlowRun.FlowLsh='"+FlowLsh+"'";
            if (RunName != "") string_query += " and WF_FlowRun.RunName='" + RunName + "'";
            if (start != "") string_query += " and CreateTime>='" + start + "'";
            if (end != "") string_query += " and CreateTime<='" + end + "'";
            if (flow_type != "0") string_query += " and WF_FlowRun.FlowId=" + flow_type;
            // "1" keeps unfinished runs, "2" keeps finished ones, and any other value adds no
            // state filter.
            if (work_state == "1") string_query += " and FinishFlag=0";
            else if (work_state == "2") string_query += " and FinishFlag=1";
                // "1" keeps runs in which the user has a step row, "2" keeps runs the user
                // created, and "3" keeps flows whose ManageUsers lists user_name.
                if (work_arrange == "1") string_query += " and exists(select * from WF_FlowRunPrcs where WF_FlowRunPrcs.RunId=WF_FlowRun.RunId and WF_FlowRunPrcs.UserId=" + UserId + ")";
                else if (work_arrange == "2") string_query += " and CreatorId=" + UserId;
                else if (work_arrange == "3") string_query += " and exists(select * from WF_FlowType where WF_FlowType.FlowId=WF_FlowRun.FlowId and  ','+WF_FlowType.ManageUsers+',' like '%," + user_name + ",%' ) ";
            SqlParameter[] parameters = {
                 new SqlParameter("@query", SqlDbType.VarChar ,1000),
                 new SqlParameter("@pagesize", SqlDbType.Int ,4),
                 new SqlParameter("@currentpage", SqlDbType.Int ,4),
                 new SqlParameter("@getcount", SqlDbType.Int ,4)
			};
            parameters[0].Value = string_query;
            parameters[1].Value = pagesize;
            parameters[2].Value = currentpage;
            parameters[3].Value = row_count;
            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowRun_GetWorkForQuery", parameters))
            {
                if (ds == null)
                {
                    row_count = -1;
                    return null;
                }
                // Unlike get_doneWork, a missing table or row here sets row_count to -1 instead of
                // 0.
                if (row_count == 1)
                {
                    if (ds.Tables.Count<1 || ds.Tables[0].Rows.Count < 1) row_count = -1;
                    else row_count = int.Parse(ds.Tables[0].Rows[0][0].ToString());
                }
                return ds;
            }
        }
	}
}
