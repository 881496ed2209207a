using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using Ixmefen.DBUtility;
using System.Data.SqlClient;
using Ixmefen.Model;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Ixmefen.Common;
using System.IO;

namespace Ixmefen.DAL
{
    /// <summary>
    /// 工作流数据访问类
    /// </summary>
    public class VALRORIA_WorkFlow
    {
        /// <summary>
        /// Connection string for every SqlHelper call and every SqlConnection this instance
        /// creates. The DeleteWork and DeleteErrorForm transactions read their connection string
        /// from ConnectString instead, and the DbHelperSQL.Query calls are not given this value.
        /// </summary>
        public string MyConnectionStr = "";
        /// <summary>
        /// Stores the given connection string as it is. No fallback is applied here, unlike the
        /// parameterless constructor.
        /// </summary>
        public VALRORIA_WorkFlow(string ConnStr)
        {
            MyConnectionStr=ConnStr;
        }
        /// <summary>
        /// Takes SqlHelper.ConnectionString. If that is null, empty or only whitespace, it falls
        /// back to ConnectString.GetConnectionString_ByWebConfig().
        /// </summary>
        public VALRORIA_WorkFlow()
        {
            MyConnectionStr = Ixmefen.DBUtility.SqlHelper.ConnectionString;
            if (MyConnectionStr == null || MyConnectionStr.Trim() == "")
                MyConnectionStr = Ixmefen.ConnectString.GetConnectionString_ByWebConfig();
        }
        #region "创建工作流表单模块"
        //获取表的名称，所有字段
        public DataSet Get_TableMsg(string table_name)
        {
            // Passes the table name as a VarChar(50) parameter to valroria_DB_GetTableMsg, so
            // SqlClient truncates a longer name to 50 characters. The ds != null test returns the
            // helper's DataSet as it came, and a null result stays null; the other query wrappers
            // below follow the same shape.
            SqlParameter[] parameters = {					
                    new SqlParameter("@table_name", SqlDbType.VarChar,50)
					};
            parameters[0].Value = table_name;

            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_DB_GetTableMsg", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        
        //获取表的名称，所有字段和类型
        public DataSet Get_FieldName(string table_name)
        {
            // Same shape as Get_TableMsg, but it calls valroria_DB_GetFieldName, so the caller
            // receives whatever column and type rows that procedure selects for the VarChar(50)
            // table name.
            SqlParameter[] parameters = {					
                    new SqlParameter("@table_name", SqlDbType.VarChar,50)
					};
            parameters[0].Value = table_name;

            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_DB_GetFieldName", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //获取所有数据表
        public DataSet Get_AllTableName()
        {
            // An empty parameter array is passed, so valroria_DB_GetAllTableName runs with no
            // arguments.
            SqlParameter[] parameters = {			
					};

            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_DB_GetAllTableName", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }

        //插入新设计的表单绑定表
        public string insert_BindTable(string Form_id, string data_field, string FormItems, string separate_sign, string Field_type, string field_length, string table_name, string items_type)
        {
            // Opens its own connection for one batch that inserts a binding row for a designed
            // form and then selects scope_identity() cast to VarChar, so ExecuteScalar returns the
            // new identity as text, e.g. "42". The using block disposes the connection even if the
            // command throws; the explicit Close only runs on success.
            using (SqlConnection conn = new SqlConnection(MyConnectionStr))
            {
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();

            }
            // The INSERT and the SELECT go in one batch on one connection, which keeps
            // scope_identity() tied to this insert. If they ran as separate commands,
            // scope_identity() would no longer report this row.
            string strsql = "insert into valroria_form_bindtable(form_id,data_field,FormItems,separate_sign,field_type,field_length,table_name,items_type)";
            strsql += " values(@form_id,@data_field,@FormItems,@separate_sign,@field_type,@field_length,@table_name,@items_type)";
            strsql += "SELECT CAST(scope_identity() as VarChar)";
            SqlCommand command = new SqlCommand(strsql, conn);
            // AddWithValue infers each parameter's type from the string value. A null argument is
            // replaced by an empty string, so no column written here receives NULL from a null
            // argument.
            command.Parameters.AddWithValue("@form_id", (object)Form_id ?? "");
            command.Parameters.AddWithValue("@data_field", (object)data_field ?? "");
            command.Parameters.AddWithValue("@FormItems", (object)FormItems ?? "");
            command.Parameters.AddWithValue("@separate_sign", (object)separate_sign ?? "");
            command.Parameters.AddWithValue("@field_type", (object)Field_type ?? "");
            command.Parameters.AddWithValue("@field_length", (object)field_length ?? "");
            command.Parameters.AddWithValue("@table_name", (object)table_name ?? "");
            command.Parameters.AddWithValue("@items_type", (object)items_type ?? "");
            string ret = command.ExecuteScalar().ToString();
            if (conn.State == ConnectionState.Open)
            {
                conn.Close();
            }
            return ret;
            }
        }
        //获取表单绑定数据项
        public DataSet Get_Form_items(int form_id)
        {
            // Sends form_id as an Int parameter to valroria_form_GetFormItems and returns its
            // DataSet, or null.
            SqlParameter[] parameters = {					
					new SqlParameter("@form_id", SqlDbType.Int,4)};
            parameters[0].Value = form_id;
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_form_GetFormItems", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //根据表单ID获取绑定的表信息
        public DataSet Get_FormBind(int form_id)
        {
            // Returns the binding-table information that valroria_form_GetFormBind selects for the
            // given form id.
            SqlParameter[] parameters = {					
					new SqlParameter("@form_id", SqlDbType.Int,4)};
            parameters[0].Value = form_id;
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_form_GetFormBind", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //删除表单绑定的数据
        public bool Del_FormBind(int form_id)
        {
            // ExecuteNonQuery returns the affected-row count, which is -1 when the procedure sets
            // NOCOUNT ON. Any count of -1 or more, and so any value the call can return, is
            // treated as success, so deleting nothing still returns true.
            SqlParameter[] parameters = {					
					new SqlParameter("@form_id", SqlDbType.Int,4)};
            parameters[0].Value = form_id;
            int row_id = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "valroria_form_delFormBind", parameters);
            if (row_id >= 0)
                return true;

            return false;

        }
        //创建新表
        public bool Create_table(string table_name, string items)
        {
            //创建主表
            string create_sql = "Create table " + table_name + " (LD_Id  int identity(1,1),FlowLsh varchar(100),RunId int,Form_id int,Feedback varchar(8000),";
            // Builds the main table from fixed columns (identity LD_Id, FlowLsh, RunId, Form_id,
            // Feedback) followed by the caller's items text. PRIMARY KEY is appended directly
            // after it, so items must be column definitions that each end in a comma. For example,
            // items "Title varchar(100)," yields "...Feedback varchar(8000),Title
            // varchar(100),PRIMARY KEY (LD_Id))".
            create_sql += items + "PRIMARY KEY (LD_Id))";
            // The whole CREATE TABLE text goes to valroria_form_createTable as one VarChar(8000)
            // parameter, so a definition longer than 8000 characters is cut at that size.
            SqlParameter[] parameters = {					
					new SqlParameter("@create_sql", SqlDbType.VarChar,8000)};
            parameters[0].Value = create_sql;
            int row_id = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "valroria_form_createTable", parameters);

            //创建备份表
            table_name += "_log";
            // The log table receives the same items but its own fixed columns: identity FD_Id plus
            // RunId, PrcsId, UserId, Form_id, zc_flag and Feedback. update_FormData and
            // Save_FormData write to this _log table and select rows in it by PrcsId.
            create_sql = "Create table " + table_name + " (FD_Id  int identity(1,1),RunId int,PrcsId int ,UserId int,Form_id int,zc_flag int,Feedback varchar(8000),";
            create_sql += items + "PRIMARY KEY (FD_Id))";
            // A fresh parameter array is built for the second call instead of reusing the array
            // already passed to the first call.
            parameters = new SqlParameter[]{					
					new SqlParameter("@create_sql", SqlDbType.VarChar,8000)};
            parameters[0].Value = create_sql;
            row_id = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "valroria_form_createTable", parameters);
            // Only the count from the second call decides the result, because row_id from the
            // first call is overwritten. An exception thrown by either call reaches the caller.
            if (row_id >= 0)
                return true;
            return false;
        }
        //返回所有的表单分类类型
        public DataSet Get_AllFormSort()
        {
            // Returns the form sort rows from valroria_form_getAllSort, called with no arguments.
            SqlParameter[] parameters = {			
					};

            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_form_getAllSort", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //返回所有的表单类型
        public DataSet Get_AllFormType()
        {
            // Returns the form type rows from valroria_form_getAllType, called with no arguments.
            SqlParameter[] parameters = {			
					};

            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_form_getAllType", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //返回所有的流程分类
        public DataSet Get_AllFlowSort()
        {
            // Returns the flow sort rows from valroria_flow_getAllSort, called with no arguments.
            SqlParameter[] parameters = {			
					};

            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_flow_getAllSort", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //返回所有的流程类型
        public DataSet Get_AllFlowType()
        {
            // Returns the flow type rows from valroria_flow_getAllType, called with no arguments.
            SqlParameter[] parameters = {			
					};

            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_flow_getAllType", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //返回所有的流程类型名称和编号
        public DataSet Get_AllFlowIdName()
        {
            // Returns the flow ids and names selected by valroria_flow_getIdName, called with no
            // arguments.
            SqlParameter[] parameters = {			
					};

            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_flow_getIdName", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //获取一种流程的信息
        public DataSet Get_FlowOne(int FlowId)
        {
            // Returns what valroria_flow_getone selects for one FlowId passed as an Int parameter.
            SqlParameter[] parameters = {					
					new SqlParameter("@FlowId", SqlDbType.Int,4)};
            parameters[0].Value = FlowId;

            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_flow_getone", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //根据流程类型ID获取流程类型的名称
        public DataSet Get_OneFlowName(int FlowId)
        {
            // Calls IxmefenRun_WF_FlowType_GetFlowName, which belongs to the IxmefenRun procedure
            // family rather than the valroria one, with the FlowId as an Int.
            SqlParameter[] parameters = {					
					new SqlParameter("@FlowId", SqlDbType.Int,4)};
            parameters[0].Value = FlowId;

            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowType_GetFlowName", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //根据表单分类ID获取该分类下所有表单
        public DataSet GetFormBySortId(int form_sort_id)
        {
            // Lists the forms of one sort through valroria_form_GetFormBySortId, keyed by an Int
            // sort id.
            SqlParameter[] parameters = {					
					new SqlParameter("@form_sort_id", SqlDbType.Int,4)};
            parameters[0].Value = form_sort_id;
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_form_GetFormBySortId", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //根据表单id获取表单信息
        public DataSet GetFormByFormId(int form_id)
        {
            // Returns the form record that valroria_form_GetFormByFormId selects for the Int form
            // id.
            SqlParameter[] parameters = {					
					new SqlParameter("@form_id", SqlDbType.Int,4)};
            parameters[0].Value = form_id;
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_form_GetFormByFormId", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //工作统计信息
        public DataSet Get_flow_GetRunCount(int UserId)
        {
            // Passes the user id to valroria_flow_GetRunCount and returns the statistics rows as
            // that procedure shapes them.
            SqlParameter[] parameters = {					
					new SqlParameter("@UserId", SqlDbType.Int,4)};
            parameters[0].Value = UserId;
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_flow_GetRunCount", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //返回下一步主办人选择条件
        public DataSet Get_nextsteps(int NodeId, int FlowId)
        {
            // NodeId and FlowId are filled by the same array indexes at which they are declared.
            // SqlClient binds stored-procedure parameters by name, so their order does not matter
            // to the procedure.
            SqlParameter[] parameters = {					
					new SqlParameter("@NodeId", SqlDbType.Int,4),										
                    new SqlParameter("@FlowId", SqlDbType.Int,4)
					};
            parameters[0].Value = NodeId;
            parameters[1].Value = FlowId;
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowNode_GetNextStep", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //获取表单的绑定信息
        public DataSet valroria_form_getBind(int form_id)
        {

            // Returns the binding rows of a form. update_FormData, Save_FormData and
            // get_formdataStr read table_name, FormItems, Separate_sign, data_field and field_type
            // from the first table of this result.
            SqlParameter[] parameters = {					
					new SqlParameter("@form_id", SqlDbType.Int,4)										
					};
            parameters[0].Value = form_id;

            // ds is declared before the using statement, and the using then assigns it; the result
            // is handled the same way as in the other wrappers.
            DataSet ds = null;
            using (ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_form_getBind", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //更新表单数据
        public bool update_FormData(bool last_step, int RunId, int form_id, int PrcsId, string data_str, string Feedback)
        {
            // data_str is first split on the outer separator "{%@!#)%}", and its first segment
            // replaces data_str. Without that separator, SplitString returns the whole string as
            // its only element, so data_str stays as it was.
            string[] data_strs = SplitString(data_str, "{%@!#)%}");
            string signature;
            if (data_strs.Length > 0) data_str = data_strs.GetValue(0).ToString();
            if (data_strs.Length > 1) signature = data_strs.GetValue(1).ToString();
            string opinion_field = "";
            if (data_strs.Length > 2) opinion_field = data_strs.GetValue(2).ToString();

            // The field data is a list of entries separated by "{*#^&*}", and each entry is a name
            // and a value separated by "{#^&}". For example, "title{#^&}Report{*#^&*}qty{#^&}3"
            // gives the names [title, qty] and the values [Report, 3]. Empty entries, such as the
            // one left after a trailing separator, are skipped.
            string[] s_str = SplitString(data_str, "{*#^&*}");//分割数据
            ArrayList item_arr = new ArrayList();
            ArrayList item_value = new ArrayList();
            int add_id = 0;
            for (int i = 0; i < s_str.Length; i++)
            {
                if (s_str.GetValue(i).ToString() != "")//如果有数据
                {
                    // An entry with a non-empty name but no "{#^&}" splits into a single element,
                    // so reading index 1 below throws IndexOutOfRangeException. An entry with an
                    // empty name is skipped.
                    string[] tmp_str=SplitString(s_str.GetValue(i).ToString(),"{#^&}");
                    if (tmp_str.GetValue(0).ToString() != "")
                    {
                        // item_arr and item_value stay parallel. Both are inserted at add_id,
                        // which always equals their current count, so index q in one matches index
                        // q in the other. Duplicate names are kept, and the lookup below uses the
                        // first of them.
                        item_arr.Insert(add_id, tmp_str.GetValue(0));
                        item_value.Insert(add_id, tmp_str.GetValue(1));
                        add_id += 1;
                    }
                }
            }
            SqlParameter[] parameters = null;
            // The binding rows decide which table and which columns are written. With no binding
            // table or no binding row, the method returns false before any SQL changes data.
            DataSet ds = valroria_form_getBind(form_id);
            if (ds == null)
            {
                return false;
            }
            else
            {
                if (ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                    return false;
            }
            // The table name comes from the first binding row only, and every write goes to its
            // log table. A name that nowhere contains "_log" gets the suffix appended, so
            // "hr_leave" becomes "hr_leave_log", while a name already containing "_log" is used as
            // it is.
            string table_name = ds.Tables[0].Rows[0]["table_name"].ToString();
            if (table_name.ToLower().Trim().IndexOf("_log") < 0)
                table_name = table_name.Trim() + "_log";
            string update;
            // Feedback is bound as a parameter, and zc_flag is reset to 0 by every call.
            update = "update " + table_name + " set Feedback=@Feedback,zc_flag=0,";
            string sets = "";
            List<string> field_values = new List<string>();
            // One SET item is produced for each binding row, in row order. The row's FormItems
            // holds one or more submitted names separated by commas, and their values are joined
            // with that row's Separate_sign. FormItems "a,b" with values "1" and "2" and
            // Separate_sign "|" gives "1|2". Names that were not submitted are skipped, and a row
            // with no match still gets a SET item with an empty string.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                //拆分data_field
                string[] sets_multi = ds.Tables[0].Rows[i]["FormItems"].ToString().Split(',');//赋值,相同名字的字段多次拆分
                string item_str = "";
                for (int j = 0; j < sets_multi.Length; j++)
                {
                    if (sets_multi.GetValue(j).ToString() != "")
                    {
                        for (int q = 0; q < item_arr.Count; q++)
                        {
                            if (sets_multi.GetValue(j).ToString() == item_arr[q].ToString())
                            {
                                // The separator is appended after each matched value and then
                                // removed once after the loop, so the loop does not need to know
                                // which value comes first.
                                item_str += item_value[q].ToString() + ds.Tables[0].Rows[i]["Separate_sign"].ToString();
                                break;
                            }
                        }
                    }
                }
                if (item_str != "")
                    item_str = item_str.Substring(0, item_str.Length - ds.Tables[0].Rows[i]["Separate_sign"].ToString().Length);
                // Placeholders are numbered by field_values.Count before the Add, so @field0 maps
                // to field_values[0] and the numbering stays in step with GetFormDataParameters.
                // Two rows bound to amount and remark produce "amount=@field0,remark=@field1,".
                sets = sets + ds.Tables[0].Rows[i]["data_field"].ToString() + "=@field" + field_values.Count + ",";
                field_values.Add(item_str);
            }
            // Drops the trailing comma of the SET list. At least one binding row exists at this
            // point and each row adds an item, so sets is not empty here.
            if (sets.Length > 0)
                sets = sets.Substring(0, sets.Length - 1);

            // The log row is selected by PrcsId, so only the rows saved for this step are changed.
            // The affected-row count is not checked, so matching no row still ends in true.
            string where = update + sets + " where PrcsId=" + PrcsId;
            // The parameters are @Feedback followed by @field0 to @fieldN-1, taken in order from
            // field_values.
            parameters = GetFormDataParameters(Feedback, field_values);
            SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.Text, where, parameters);



            // On the last step, the same SET list, without Feedback and zc_flag, is applied to
            // every main-table row of the run. Substring drops the last four characters, which are
            // the "_log" suffix when it was appended above or when the bound name already ended
            // with it.
            if (last_step)//如果是最后一步
            {
                update = "update " + table_name.Substring(0, table_name.Length - 4) + " set " + sets + " where RunId=" + RunId;
                // A new parameter array is built for this second command instead of passing in the
                // SqlParameter objects handed to the first command.
                SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.Text, update, GetFormDataParameters(Feedback, field_values));
            }
            return true;

        }
        //插入表单数据
        public bool Save_FormData(bool last_step, int form_id, int RunId, int PrcsId, int UserId, int zc_flag, string data_str, string Feedback)
        {
            // Parses data_str exactly as update_FormData does: outer segment 0 holds the field
            // data, which is split into parallel lists of names and values.
            string[] data_strs = SplitString(data_str, "{%@!#)%}");
            string signature;
            if (data_strs.Length > 0) data_str = data_strs.GetValue(0).ToString();
            if (data_strs.Length > 1) signature = data_strs.GetValue(1).ToString();
            string opinion_field = "";
            if (data_strs.Length > 2) opinion_field = data_strs.GetValue(2).ToString();

            string[] s_str = SplitString(data_str, "{*#^&*}");//分割数据
            ArrayList item_arr = new ArrayList();
            ArrayList item_value = new ArrayList();
            int add_id = 0;
            for (int i = 0; i < s_str.Length; i++)
            {
                if (s_str.GetValue(i).ToString() != "")
                {
                    string[] tmp_str = SplitString(s_str.GetValue(i).ToString(), "{#^&}");
                    if (tmp_str.GetValue(0).ToString() != "")
                    {
                        item_arr.Insert(add_id, tmp_str.GetValue(0));
                        item_value.Insert(add_id, tmp_str.GetValue(1));
                        add_id += 1;
                    }
                }
            }
            SqlParameter[] parameters = null;
            // The binding rows are loaded through a new instance made by the parameterless
            // constructor. This lookup therefore uses SqlHelper.ConnectionString or the
            // ConnectString fallback rather than this instance's MyConnectionStr, while the
            // inserts below use MyConnectionStr.
            VALRORIA_WorkFlow flow = new VALRORIA_WorkFlow();
            DataSet ds = flow.valroria_form_getBind(form_id);
            if (ds == null)
            {
                return false;
            }
            else
            {
                if (ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                    return false;
            }
            // Uses the same _log naming rule as update_FormData: the suffix is appended only when
            // "_log" occurs nowhere in the bound name.
            string table_name = ds.Tables[0].Rows[0]["table_name"].ToString();
            if (table_name.ToLower().Trim().IndexOf("_log") < 0)
                table_name = table_name.Trim() + "_log";
            // RunId, PrcsId, UserId, form_id and zc_flag are written as integer literals and
            // Feedback as a parameter. Each binding row then adds its data_field to the column
            // list and a numbered @field placeholder to the values list.
            string insert = "insert into " + table_name + "(RunId,PrcsId,UserId,form_id,zc_flag,Feedback,";
            string values = " values(" + RunId + "," + PrcsId + "," + UserId + "," + form_id + "," + zc_flag+ ",@Feedback,";
            string values2 = "";
            List<string> field_values = new List<string>();
            string data_fs = "";
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                //拆分data_field
                string[] sets_multi = ds.Tables[0].Rows[i]["FormItems"].ToString().Split(',');//赋值,相同名字的字段多次拆分
                // data_fs collects the columns in binding-row order, matching the order of
                // placeholders in values2, e.g. "title,qty," paired with "@field0,@field1,".
                data_fs += ds.Tables[0].Rows[i]["data_field"].ToString() + ",";
                string item_str = "";
                for (int j = 0; j < sets_multi.Length; j++)
                {
                    if (sets_multi.GetValue(j).ToString() != "")
                    {
                        for (int q = 0; q < item_arr.Count; q++)
                        {
                            if (sets_multi.GetValue(j).ToString() == item_arr[q].ToString())
                            {
                                item_str += item_value[q].ToString() + ds.Tables[0].Rows[i]["Separate_sign"].ToString();
                                break;
                            }
                        }
                    }
                }
                if (item_str != "")
                    item_str = item_str.Substring(0, item_str.Length - ds.Tables[0].Rows[i]["Separate_sign"].ToString().Length);
                // Only the listed SQL type names are accepted, compared after trimming and
                // lowercasing. Both accepted groups bind the joined text as a string parameter and
                // leave any conversion to SQL Server. Any other type, such as decimal, makes the
                // method return false during this loop, before any insert has run, so nothing is
                // written.
                string field_type = ds.Tables[0].Rows[i]["field_type"].ToString().Trim().ToLower();
                if (field_type == "varchar" || field_type == "nchar" || field_type == "char" || field_type == "text" || field_type == "datetime")
                {
                    values2 += "@field" + field_values.Count + ",";
                    field_values.Add(item_str);
                }
                else if (field_type == "int" || field_type == "smallint" || field_type == "float")
                {
                    values2 += "@field" + field_values.Count + ",";
                    field_values.Add(item_str);
                }
                else
                    return false;

            }
            string base_sql = "";
            // Removes the trailing commas. When no placeholders were produced, the comma after
            // @Feedback is removed from the values text instead. When no data columns were
            // produced, the comma after Feedback is removed from the column list, so the statement
            // stays valid.
            if (values2.Length > 0)
                values2 = values2.Substring(0, values2.Length - 1);
            if (values2.Length < 1)
                values = values.Substring(0, values.Length - 1);
            if (data_fs.Length > 0)
                data_fs = data_fs.Substring(0, data_fs.Length - 1);
            if (data_fs.Length < 1)
                insert = insert.Substring(0, insert.Length - 1);

            // Binding columns title and qty produce, for example, "insert into
            // hr_leave_log(RunId,PrcsId,UserId,form_id,zc_flag,Feedback,title,qty)
            // values(7,31,5,2,0,@Feedback,@field0,@field1)".
            insert = insert + data_fs + ")";
            values = values + values2 + ")";
            base_sql = insert + values;
            parameters = GetFormDataParameters(Feedback, field_values);
            // The affected-row count is not checked; success is reported once this statement
            // returns.
            SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.Text, base_sql, parameters);


            //如果是最后一步 插入
            if (last_step)
            {
                // On the last step, the run's serial number is fetched by RunId through
                // IxmefenRun_WF_FlowRun_Getlsh. It stays an empty string if the procedure returns
                // no table or no row.
                SqlParameter[] sw = {					
					new SqlParameter("@RunId", SqlDbType.Int,4)};
                parameters = sw;
                parameters[0].Value = RunId;
                string lsh = "";

                using (DataSet ds2 = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowRun_Getlsh", parameters))
                {
                    if (ds2 != null)
                    {
                        if (ds2.Tables.Count > 0)
                        {
                            if (ds2.Tables[0].Rows.Count > 0)
                            {
                                lsh = ds2.Tables[0].Rows[0][0].ToString();
                            }
                        }

                    }
                }
                // The main-table row leaves out PrcsId, UserId and zc_flag and adds FlowLsh as a
                // quoted literal. data_fs and values2 are reused, so its data columns match the
                // log row exactly, and Substring strips the "_log" suffix as in update_FormData.
                insert = "insert into " + table_name.Substring(0, table_name.Length - 4) + "(RunId,FlowLsh,form_id,Feedback,";
                values = " values(" + RunId + ",'" + lsh + "'," + form_id + ",@Feedback,";
                insert = insert + data_fs + ")";
                values = values + values2 + ")";
                base_sql = insert + values;

                // New parameters are created for this command with the same @field numbering as
                // the log insert, because its placeholders come from the same values2 text.
                parameters = GetFormDataParameters(Feedback, field_values);
                SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.Text, base_sql, parameters);


            }
            return true;
        }
        //拆分字符串
        public string[] SplitString(string str, string separator)
        {
            // Splits str on each occurrence of the whole separator string and keeps empty pieces:
            // "a{#^&}b" gives [a, b], "a{#^&}" gives [a, ""], and a string without the separator
            // gives a one-element array holding it. The Hashtable is keyed by the running index 0
            // to n, so reading ht[i] in order rebuilds the pieces in sequence. separator must be
            // non-empty, because IndexOf of an empty string is always 0 and the loop would not
            // end.
            Hashtable ht = new Hashtable();
            string s_s = str;
            int i_s = 0;

            while (s_s.IndexOf(separator) != -1)
            {
                ht.Add(i_s, s_s.Substring(0, s_s.IndexOf(separator)));
                s_s = s_s.Substring(s_s.IndexOf(separator) + separator.Length);
                i_s++;
            }
            ht.Add(i_s, s_s);
            string[] validateErr = new string[ht.Count];
            for (int i = 0; i < ht.Count; i++)
                validateErr[i] = ht[i].ToString();
            return validateErr;
        }
        //表单数据语句的参数
        private SqlParameter[] GetFormDataParameters(string Feedback, List<string> field_values)
        {
            // Builds the parameter array for update_FormData and Save_FormData. Slot 0 is
            // @Feedback as VarChar(8000), with null mapped to an empty string, followed by one
            // parameter per field value named @field plus its index, so @field2 always carries
            // field_values[2]. Three values give an array of four entries.
            SqlParameter[] parameters = new SqlParameter[field_values.Count + 1];
            parameters[0] = new SqlParameter("@Feedback", SqlDbType.VarChar, 8000);
            parameters[0].Value = Feedback ?? "";
            for (int i = 0; i < field_values.Count; i++)
                parameters[i + 1] = new SqlParameter("@field" + i, (object)field_values[i] ?? "");
            return parameters;
        }
        //转换为SQL字符串常量内容
        private static string QuoteSqlString(string value)
        {
            // Doubles each single quote so the text can stand inside a T-SQL string literal, e.g.
            // O'Hara becomes O''Hara; null stays null. The delete and query methods below call it
            // where they place values inside quoted literals.
            return value == null ? null : value.Replace("'", "''");
        }
        //返回流程中激活的所有步骤Id
        public DataSet valroria_getFlowStepIdS(int PrcsId)
        {
            // Returns the step ids that IxmefenRun_WF_RunPrcs_GetFlowStepIds selects for the given
            // PrcsId.
            SqlParameter[] parameters = {					
					new SqlParameter("@PrcsId", SqlDbType.Int,4)};
            parameters[0].Value = PrcsId;
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_GetFlowStepIds", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //根据表单编号获取表单的局部改变字段和数据 
        public DataSet get_formFieldsAndItems(int form_id)
        {
            // Returns the field and item rows that valroria_form_getFieldsAndItems selects for a
            // form id.
            SqlParameter[] parameters = {					
					new SqlParameter("@form_id", SqlDbType.Int,4)};
            parameters[0].Value = form_id;
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_form_getFieldsAndItems", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }

        //根据RunId获取附件数据
        public DataSet get_flowAttach(int RunId)
        {
            // Returns the attachment rows that valroria_form_getAttach selects for one RunId.
            SqlParameter[] parameters = {					
					new SqlParameter("@RunId", SqlDbType.Int,4)};
            parameters[0].Value = RunId;
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_form_getAttach", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }

        //插入附件
        public string insert_Att(string RunId, string PrcsId, string file_name, string file_name2, string file_type, string file_size, string file_path)
        {
            // Follows the same single-batch INSERT plus scope_identity() pattern as
            // insert_BindTable, returning the new attachment id as text. All values, including
            // RunId, PrcsId and file_size, are sent as string parameters, with null replaced by an
            // empty string.
            using (SqlConnection conn = new SqlConnection(MyConnectionStr))
            {
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();

            }
            string strsql = "insert into valroria_flow_attach(RunId,PrcsId,file_name,file_name2,file_type,file_size,file_path)";
            strsql += " values(@RunId,@PrcsId,@file_name,@file_name2,@file_type,@file_size,@file_path)";
            strsql += "SELECT CAST(scope_identity() as VarChar)";
            SqlCommand command = new SqlCommand(strsql, conn);
            command.Parameters.AddWithValue("@RunId", (object)RunId ?? "");
            command.Parameters.AddWithValue("@PrcsId", (object)PrcsId ?? "");
            command.Parameters.AddWithValue("@file_name", (object)file_name ?? "");
            command.Parameters.AddWithValue("@file_name2", (object)file_name2 ?? "");
            command.Parameters.AddWithValue("@file_type", (object)file_type ?? "");
            command.Parameters.AddWithValue("@file_size", (object)file_size ?? "");
            command.Parameters.AddWithValue("@file_path", (object)file_path ?? "");
            string ret = command.ExecuteScalar().ToString();
            if (conn.State == ConnectionState.Open)
            {
                conn.Close();
            }
            return ret;
            }
        }

        //删除附件文件和数据，参数为附件数据库编号
        public bool del_attach(string AttachmentIds)
        {
            // Asks IxmefenRun_WF_RunFile_GetAttFilePath for the file paths of the given attachment
            // ids (a VarChar(500) value in the form that procedure expects), deletes each of those
            // files that exists on disk, and then removes the records through del_attachMsg. A
            // null DataSet returns false before any file or record is touched. Files are removed
            // before the records, so a failed record delete leaves records whose files are gone.
            SqlParameter[] parameters = {					
					new SqlParameter("@AttachmentIds", SqlDbType.VarChar,500)};
            parameters[0].Value = AttachmentIds;
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunFile_GetAttFilePath", parameters))
            {
                if (ds == null)
                {
                    return false;
                }
                if (ds.Tables.Count > 0)
                {
                    //删除文件
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Paths for which File.Exists is false are skipped, so an already-removed
                        // file does not stop the loop.
                        if (File.Exists(ds.Tables[0].Rows[i]["file_path"].ToString()))
                            File.Delete(ds.Tables[0].Rows[i]["file_path"].ToString());
                    }
                }

            }
            if (del_attachMsg(AttachmentIds))//删除附件数据
                return true;
            return false;

        }
        //删除附件,附件数据库编号
        public bool del_attachMsg(string AttachmentIds)
        {
            // Deletes the attachment records through IxmefenRun_WF_RunFile_DeleteAttach and treats
            // any count of -1 or more as success; del_attach calls it after removing the files.
            SqlParameter[] parameters = {					
					new SqlParameter("@AttachmentIds", SqlDbType.VarChar,500)};
            parameters[0].Value = AttachmentIds;
            int row_id = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunFile_DeleteAttach", parameters);
            if (row_id >= 0)
                return true;
            return false;
        }

        //修改已经办理的步骤
        public bool update_dealedstep(int PrcsId, DateTime PrcsTime, int PrcsFlag, int NextPrcsId, int UserId, int ParentId)
        {
            // Sends the finish data of a step, with PrcsTime as DateTime, to
            // IxmefenRun_WF_RunPrcs_UpdatePrcsIsFinish. update_dealedstepByTran sends the same six
            // parameters inside a caller's transaction.
            SqlParameter[] parameters = {					
					new SqlParameter("@PrcsId", SqlDbType.Int,4),
                    new SqlParameter("@PrcsTime", SqlDbType.DateTime),
                    new SqlParameter("@PrcsFlag", SqlDbType.Int,4),
                    new SqlParameter("@NextPrcsId", SqlDbType.Int,4),
                    new SqlParameter("@UserId", SqlDbType.Int,4),
                    new SqlParameter("@ParentId", SqlDbType.Int,4)					
					};
            parameters[0].Value = PrcsId;
            parameters[1].Value = PrcsTime;
            parameters[2].Value = PrcsFlag;
            parameters[3].Value = NextPrcsId;
            parameters[4].Value = UserId;
            parameters[5].Value = ParentId;
            int row_id = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_UpdatePrcsIsFinish", parameters);
            if (row_id >= 0)
                return true;
            return false;
        }
        //修改已经办理的步骤
        public bool update_dealedstepByTran(ref Microsoft.Practices.EnterpriseLibrary.Data.Database db, ref DbConnection conn, ref DbTransaction trans, int PrcsId, DateTime PrcsTime, int PrcsFlag, int NextPrcsId, int UserId, int ParentId)
        {
            // Runs inside the caller's transaction. The ref arguments are only read and never
            // reassigned. conn must be the SqlConnection that trans belongs to, because it is cast
            // to SqlConnection and db.ExecuteNonQuery is given trans. Commit, rollback and closing
            // stay with the caller.
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@PrcsId", SqlDbType.Int));
            cmd.Parameters["@PrcsId"].Value = PrcsId;

            cmd.Parameters.Add(new SqlParameter("@PrcsTime", SqlDbType.DateTime));
            cmd.Parameters["@PrcsTime"].Value = PrcsTime;

            cmd.Parameters.Add(new SqlParameter("@PrcsFlag", SqlDbType.Int));
            cmd.Parameters["@PrcsFlag"].Value = PrcsFlag;

            cmd.Parameters.Add(new SqlParameter("@NextPrcsId", SqlDbType.Int));
            cmd.Parameters["@NextPrcsId"].Value = NextPrcsId;

            cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int));
            cmd.Parameters["@UserId"].Value = UserId;

            cmd.Parameters.Add(new SqlParameter("@ParentId", SqlDbType.Int));
            cmd.Parameters["@ParentId"].Value = ParentId;

            cmd.CommandText = "IxmefenRun_WF_RunPrcs_UpdatePrcsIsFinish";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = (SqlConnection)conn;
            int row_id = db.ExecuteNonQuery(cmd, trans);
            if (row_id >= 0)
                return true;
            return false;
        }
        //增加下一步
        public int insert_nextStep(int FlowId, string FlowName, int RunId, int NodeId, string NodeName, string UserId, string DealIds, int ParentId, int FirstManFlag, DateTime DeliverTime, string RunName, int EntId, string EntName)
        {
            //查询角色，上级指定，和部门权限
            string posi = "";
            // Adds a step to WF_FlowRunPrcs for a run and returns the new step's identity. The
            // permission values copied onto the step come from one lookup batch. That batch reads
            // the run's CreatorBoss, CreatorId and CreatorName from WF_FlowRun, replaces their
            // NULLs with empty strings, and then selects the node's PositionDept, PrcsUsers,
            // PrcsRoles and PrcsStep from WF_FlowNode.
            string boss = "";
            string CreatorId = "";
            string PrcsUsers = "";
            string PrcsRoles = "";
            string PrcsStep = "";
            string CreatorName = "";
            // The CASE expressions copy the run's creator boss list only when the node's
            // CreatorBoss flag is 1, and the creator id only when its Creator flag is 1; otherwise
            // they return empty strings. For a node with Creator=1 and CreatorBoss=0 and a run
            // created by user 12, CreatorId is "12" and CreatorBoss is "".
            string sql = "declare @CreatorBoss as varchar(1000) \r\n declare @CreatorName as varchar(50) \r\ndeclare @CreatorId as varchar(20)\r\nSELECT @CreatorBoss=[CreatorBoss],@CreatorId=[CreatorId],@CreatorName=[CreatorName] from [WF_FlowRun]  where [RunId]=" + RunId + " ";
            sql += "\r\nset @CreatorBoss=isnull(@CreatorBoss,'')";
            sql += "\r\nset @CreatorId=isnull(@CreatorId,'')";
            sql += "\r\nset @CreatorName=isnull(@CreatorName,'')";
            sql += "\r\nSELECT PositionDept\r\n      ,(case when [CreatorBoss]=1 then @CreatorBoss else '' end) as [CreatorBoss]\r\n ,(case when Creator=1 then @CreatorId else '' end) as [CreatorId]";
            sql += "\r\n,PrcsUsers,PrcsRoles,PrcsStep, @CreatorName as CreatorName\r\n  FROM WF_FlowNode  where NodeId=" + NodeId+"";
            // If the node row is missing, every permission value stays empty and the step is still
            // inserted.
            DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.Text, sql);
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        posi = ds.Tables[0].Rows[0]["PositionDept"].ToString().Trim();
                        boss = ds.Tables[0].Rows[0]["CreatorBoss"].ToString().Trim();
                        CreatorId = ds.Tables[0].Rows[0]["CreatorId"].ToString().Trim();

                        PrcsUsers = ds.Tables[0].Rows[0]["PrcsUsers"].ToString().Trim();
                        PrcsRoles = ds.Tables[0].Rows[0]["PrcsRoles"].ToString().Trim();
                        PrcsStep = ds.Tables[0].Rows[0]["PrcsStep"].ToString().Trim();
                        CreatorName = ds.Tables[0].Rows[0]["CreatorName"].ToString().Trim();
                    }
                }
            }
            sql = "";
            //增加步骤
            if (UserId != "")
            {
                // An empty UserId leaves the UserId column out of the INSERT, so this statement
                // writes no value to it; a null UserId is not equal to "" and takes this branch.
                // FlowId, RunId, NodeId, ParentId and FirstManFlag are written as integer
                // literals, and the other values as parameters.
                sql = "insert into WF_FlowRunPrcs(FlowId,FlowName,RunId,NodeId,NodeName,UserId,DealIds,ParentId,FirstManFlag,DeliverTime,RunName, EntId,EntName " +
                    ",PositionDept,CreatorBoss,Creator,PrcsUsers,PrcsRoles,PrcsStep,CreatorName) values("
                         + FlowId + ",@FlowName," + RunId + "," + NodeId + ",@NodeName,@UserId,@DealIds," + ParentId + "," + FirstManFlag + ",@DeliverTime," +
                         "@RunName,@EntId,@EntName" +
                         ",@PositionDept,@CreatorBoss,@Creator,@PrcsUsers,@PrcsRoles,@PrcsStep,@CreatorName)";
            }
            else
            {
                sql = "insert into WF_FlowRunPrcs(FlowId,FlowName,RunId,NodeId,NodeName,DealIds,ParentId,FirstManFlag,DeliverTime,RunName, EntId,EntName " +
                    ",PositionDept,CreatorBoss,Creator,PrcsUsers,PrcsRoles,PrcsStep,CreatorName) values("
                         + FlowId + ",@FlowName," + RunId + "," + NodeId + ",@NodeName,@DealIds," + ParentId + "," + FirstManFlag + ",@DeliverTime," +
                         "@RunName,@EntId,@EntName" +
                         ",@PositionDept,@CreatorBoss,@Creator,@PrcsUsers,@PrcsRoles,@PrcsStep,@CreatorName)";

            }
            // The SELECT of scope_identity() in the same batch makes ExecuteScalar return the new
            // step id as text, and int.Parse turns it into the return value.
            sql += "SELECT CAST(scope_identity() as VarChar)";
            // Both statements share one parameter set. @WorkCreatorId and @FirstStepFlag are
            // passed as empty strings here, and this overload's statements reference neither of
            // them.
            SqlParameter[] parameters = GetNextStepParameters(FlowName, NodeName, UserId, DealIds, DeliverTime, RunName, EntId, EntName, posi, boss, CreatorId, PrcsUsers, PrcsRoles, PrcsStep, CreatorName, "", "");
            int ret = int.Parse(SqlHelper.ExecuteScalar(MyConnectionStr, CommandType.Text, sql, parameters).ToString());
            return ret;
        }
        //增加下一步
        public int insert_nextStepByTran(ref Microsoft.Practices.EnterpriseLibrary.Data.Database db, ref DbConnection conn, ref DbTransaction trans, int FlowId, string FlowName, int RunId, int NodeId, string NodeName, string UserId, string DealIds, int ParentId, int FirstManFlag, DateTime DeliverTime, string RunName, int EntId, string EntName)
        {
            //查询角色，上级指定，和部门权限
            string posi = "";
            // Uses the same lookup as insert_nextStep, and also reads the run's CreatorId a second
            // time into @WorkCreatorId. That value is written to the step's WorkCreatorId column
            // whatever the node's Creator flag is, unlike the flag-dependent Creator column.
            string boss = "";
            string CreatorId = "";
            string PrcsUsers = "";
            string PrcsRoles = "";
            string PrcsStep = "";
            string CreatorName = "";
            string WorkCreatorId = "";
            string sql = "declare @CreatorBoss as varchar(1000) \r\n declare @CreatorName as varchar(50) \r\ndeclare @CreatorId as varchar(20)" +
                "\r\ndeclare @WorkCreatorId as varchar(20)\r\nSELECT @CreatorBoss=[CreatorBoss],@CreatorId=[CreatorId],@WorkCreatorId=[CreatorId],@CreatorName=[CreatorName] from [WF_FlowRun]  where [RunId]=" + RunId + " ";
            sql += "\r\nset @CreatorBoss=isnull(@CreatorBoss,'')";
            sql += "\r\nset @CreatorId=isnull(@CreatorId,'')";
            sql += "\r\nset @CreatorName=isnull(@CreatorName,'')";
            sql += "\r\nSELECT PositionDept\r\n      ,(case when [CreatorBoss]=1 then @CreatorBoss else '' end) as [CreatorBoss]\r\n ,(case when Creator=1 then @CreatorId else '' end) as [CreatorId]";
            sql += "\r\n,PrcsUsers,PrcsRoles,PrcsStep, @CreatorName as CreatorName,@WorkCreatorId as WorkCreatorId\r\n  FROM WF_FlowNode  where NodeId=" + NodeId + "";
            // The lookup runs through SqlHelper on MyConnectionStr, as a separate call outside
            // trans; only the insert below joins the caller's transaction.
            DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.Text, sql);
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        posi = ds.Tables[0].Rows[0]["PositionDept"].ToString().Trim();
                        boss = ds.Tables[0].Rows[0]["CreatorBoss"].ToString().Trim();
                        CreatorId = ds.Tables[0].Rows[0]["CreatorId"].ToString().Trim();

                        PrcsUsers = ds.Tables[0].Rows[0]["PrcsUsers"].ToString().Trim();
                        PrcsRoles = ds.Tables[0].Rows[0]["PrcsRoles"].ToString().Trim();
                        PrcsStep = ds.Tables[0].Rows[0]["PrcsStep"].ToString().Trim();
                        CreatorName = ds.Tables[0].Rows[0]["CreatorName"].ToString().Trim();
                        WorkCreatorId = ds.Tables[0].Rows[0]["WorkCreatorId"].ToString().Trim();
                    }
                }
            }
            sql = "";
            //增加步骤
            if (UserId != "")
            {
                // As in insert_nextStep, the two statements differ only in the UserId column.
                // WorkCreatorId is the first column of both.
                sql = "insert into WF_FlowRunPrcs(WorkCreatorId,FlowId,FlowName,RunId,NodeId,NodeName,UserId,DealIds,ParentId,FirstManFlag,DeliverTime,RunName, EntId,EntName " +
                    ",PositionDept,CreatorBoss,Creator,PrcsUsers,PrcsRoles,PrcsStep,CreatorName) values(@WorkCreatorId,"
                         + FlowId + ",@FlowName," + RunId + "," + NodeId + ",@NodeName,@UserId,@DealIds," + ParentId + "," + FirstManFlag + ",@DeliverTime," +
                         "@RunName,@EntId,@EntName" +
                         ",@PositionDept,@CreatorBoss,@Creator,@PrcsUsers,@PrcsRoles,@PrcsStep,@CreatorName)";
            }
            else
            {
                sql = "insert into WF_FlowRunPrcs(WorkCreatorId,FlowId,FlowName,RunId,NodeId,NodeName,DealIds,ParentId,FirstManFlag,DeliverTime,RunName, EntId,EntName " +
                    ",PositionDept,CreatorBoss,Creator,PrcsUsers,PrcsRoles,PrcsStep,CreatorName) values(@WorkCreatorId,"
                         + FlowId + ",@FlowName," + RunId + "," + NodeId + ",@NodeName,@DealIds," + ParentId + "," + FirstManFlag + ",@DeliverTime," +
                         "@RunName,@EntId,@EntName" +
                         ",@PositionDept,@CreatorBoss,@Creator,@PrcsUsers,@PrcsRoles,@PrcsStep,@CreatorName)";

            }
            sql += "SELECT CAST(scope_identity() as VarChar)";
            // The command is bound to the caller's connection and run with trans, so the inserted
            // step commits or rolls back together with the rest of the caller's work.
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = sql;
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddRange(GetNextStepParameters(FlowName, NodeName, UserId, DealIds, DeliverTime, RunName, EntId, EntName, posi, boss, CreatorId, PrcsUsers, PrcsRoles, PrcsStep, CreatorName, WorkCreatorId, ""));
            cmd.Connection = (SqlConnection)conn;
            int ret = int.Parse(db.ExecuteScalar(cmd, trans).ToString());
            return ret;
        }
        //增加下一步，增加是否为发起人
        public int insert_nextStep(int FlowId, string FlowName, int RunId, int NodeId, string NodeName, string UserId, string DealIds, int ParentId, int FirstManFlag, DateTime DeliverTime, string RunName, int EntId, string EntName,string FirstStepFlag)
        {
            //查询角色，上级指定，和部门权限
            string posi = "";
            // This overload is called by Insert_NewWork. Besides WorkCreatorId, it writes
            // FirstStepFlag from its argument and a fixed PrcsFlag of 2 into the step, and it runs
            // on MyConnectionStr without a transaction.
            string boss = "";
            string CreatorId = "";
            string PrcsUsers = "";
            string PrcsRoles = "";
            string PrcsStep = "";
            string CreatorName = "";
            string WorkCreatorId = "";
            string sql = "declare @CreatorBoss as varchar(1000) \r\n declare @CreatorName as varchar(50) \r\ndeclare @CreatorId as varchar(20)\r\ndeclare @WorkCreatorId as varchar(20)\r\nSELECT @CreatorBoss=[CreatorBoss],@CreatorId=[CreatorId],@WorkCreatorId=[CreatorId],@CreatorName=[CreatorName] from [WF_FlowRun]  where [RunId]=" + RunId + " ";
            sql += "\r\nset @CreatorBoss=isnull(@CreatorBoss,'')";
            sql += "\r\nset @CreatorId=isnull(@CreatorId,'')";
            sql += "\r\nset @CreatorName=isnull(@CreatorName,'')";
            sql += "\r\nSELECT PositionDept\r\n      ,(case when [CreatorBoss]=1 then @CreatorBoss else '' end) as [CreatorBoss]\r\n ,(case when Creator=1 then @CreatorId else '' end) as [CreatorId]";
            sql += "\r\n,PrcsUsers,PrcsRoles,PrcsStep, @CreatorName as CreatorName,@WorkCreatorId as WorkCreatorId\r\n  FROM WF_FlowNode  where NodeId=" + NodeId + "";
            DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.Text, sql);
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        posi = ds.Tables[0].Rows[0]["PositionDept"].ToString().Trim();
                        boss = ds.Tables[0].Rows[0]["CreatorBoss"].ToString().Trim();
                        CreatorId = ds.Tables[0].Rows[0]["CreatorId"].ToString().Trim();

                        PrcsUsers = ds.Tables[0].Rows[0]["PrcsUsers"].ToString().Trim();
                        PrcsRoles = ds.Tables[0].Rows[0]["PrcsRoles"].ToString().Trim();
                        PrcsStep = ds.Tables[0].Rows[0]["PrcsStep"].ToString().Trim();
                        CreatorName = ds.Tables[0].Rows[0]["CreatorName"].ToString().Trim();
                        WorkCreatorId = ds.Tables[0].Rows[0]["WorkCreatorId"].ToString().Trim();
                    }
                }
            }
            sql = "";
            //增加步骤
            if (UserId != "")
            {
                // PrcsFlag is the literal 2 in both statements, so each step inserted through this
                // overload starts with that flag value.
                sql = "insert into WF_FlowRunPrcs(WorkCreatorId,PrcsFlag,FlowId,FlowName,FirstStepFlag,RunId,NodeId,NodeName,UserId,DealIds,ParentId,FirstManFlag,DeliverTime,RunName, EntId,EntName " +
                    ",PositionDept,CreatorBoss,Creator,PrcsUsers,PrcsRoles,PrcsStep,CreatorName) values(@WorkCreatorId,2," 
                         + FlowId + ",@FlowName,@FirstStepFlag," + RunId + "," + NodeId + ",@NodeName,@UserId,@DealIds," + ParentId + "," + FirstManFlag + ",@DeliverTime," +
                         "@RunName,@EntId,@EntName" +
                         ",@PositionDept,@CreatorBoss,@Creator,@PrcsUsers,@PrcsRoles,@PrcsStep,@CreatorName)";
            }
            else
            {
                sql = "insert into WF_FlowRunPrcs(WorkCreatorId,PrcsFlag,FlowId,FlowName,FirstStepFlag,RunId,NodeId,NodeName,DealIds,ParentId,FirstManFlag,DeliverTime,RunName, EntId,EntName " +
                    ",PositionDept,CreatorBoss,Creator,PrcsUsers,PrcsRoles,PrcsStep,CreatorName) values(@WorkCreatorId,2," 
                         + FlowId + ",@FlowName,@FirstStepFlag," + RunId + "," + NodeId + ",@NodeName,@DealIds," + ParentId + "," + FirstManFlag + ",@DeliverTime," +
                         "@RunName,@EntId,@EntName" +
                         ",@PositionDept,@CreatorBoss,@Creator,@PrcsUsers,@PrcsRoles,@PrcsStep,@CreatorName)";

            }
            sql += "SELECT CAST(scope_identity() as VarChar)";
            SqlParameter[] parameters = GetNextStepParameters(FlowName, NodeName, UserId, DealIds, DeliverTime, RunName, EntId, EntName, posi, boss, CreatorId, PrcsUsers, PrcsRoles, PrcsStep, CreatorName, WorkCreatorId, FirstStepFlag);
            int ret = int.Parse(SqlHelper.ExecuteScalar(MyConnectionStr, CommandType.Text, sql, parameters).ToString());
            return ret;
        }
        //增加步骤语句的参数
        private SqlParameter[] GetNextStepParameters(string FlowName, string NodeName, string UserId, string DealIds, DateTime DeliverTime, string RunName, int EntId, string EntName, string posi, string boss, string CreatorId, string PrcsUsers, string PrcsRoles, string PrcsStep, string CreatorName, string WorkCreatorId, string FirstStepFlag)
        {
            // Builds the 17 named parameters shared by the insert_nextStep variants. Types are
            // inferred from the values, so strings go as string parameters, DeliverTime as a
            // date-time and EntId as an int, and null strings become empty strings. Each parameter
            // is supplied even when a statement does not reference it.
            SqlParameter[] parameters = {
                    new SqlParameter("@FlowName", (object)FlowName ?? ""),
                    new SqlParameter("@NodeName", (object)NodeName ?? ""),
                    new SqlParameter("@UserId", (object)UserId ?? ""),
                    new SqlParameter("@DealIds", (object)DealIds ?? ""),
                    new SqlParameter("@DeliverTime", (object)DeliverTime),
                    new SqlParameter("@RunName", (object)RunName ?? ""),
                    new SqlParameter("@EntId", (object)EntId),
                    new SqlParameter("@EntName", (object)EntName ?? ""),
                    new SqlParameter("@PositionDept", (object)posi ?? ""),
                    new SqlParameter("@CreatorBoss", (object)boss ?? ""),
                    new SqlParameter("@Creator", (object)CreatorId ?? ""),
                    new SqlParameter("@PrcsUsers", (object)PrcsUsers ?? ""),
                    new SqlParameter("@PrcsRoles", (object)PrcsRoles ?? ""),
                    new SqlParameter("@PrcsStep", (object)PrcsStep ?? ""),
                    new SqlParameter("@CreatorName", (object)CreatorName ?? ""),
                    new SqlParameter("@WorkCreatorId", (object)WorkCreatorId ?? ""),
                    new SqlParameter("@FirstStepFlag", (object)FirstStepFlag ?? "")
                    };
            return parameters;
        }
        //获取所有未办理的工作
        public DataSet get_UndoWork(ref int row_count, int pagesize, int pageindex, int UserId, int FlowId)
        {
            // Returns one page of pending work. row_count goes in as @docount. When the caller
            // passes 1, it is replaced on return by the integer in the first cell of the first
            // table, or by 0 when that table has no rows; any other input value is left unchanged.
            // With a null DataSet or no tables, row_count becomes -1 and null is returned.
            SqlParameter[] parameters = {					
					new SqlParameter("@UserId", SqlDbType.Int,4),
                    new SqlParameter("@FlowId", SqlDbType.Int,4),
                    new SqlParameter("@pagesize", SqlDbType.Int,4),
                    new SqlParameter("@pageindex", SqlDbType.Int,4),
                    new SqlParameter("@docount", SqlDbType.Int,4)
					};
            parameters[0].Value = UserId;
            parameters[1].Value = FlowId;

            parameters[2].Value = pagesize;
            parameters[3].Value = pageindex;
            parameters[4].Value = row_count;


            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowRun_GetUndoWork", parameters))
            {
                if (ds == null || ds.Tables.Count < 1)
                {
                    row_count = -1;
                    return null;
                }
                // int.Parse throws FormatException when the first cell is not an integer. DBNull,
                // for instance, converts to an empty string, which int.Parse rejects.
                if (row_count == 1)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                        row_count = int.Parse(ds.Tables[0].Rows[0][0].ToString());
                    else
                        row_count = 0;
                }
                return ds;
            }
        }
        //获取单个未办的工作
        public DataSet get_MyOneUndoWork(string KeyFieldValue, int EntId,int UserId, int FlowId)
        {
            // Looks up this user's pending step for the entity record identified by EntId and
            // KeyFieldValue (VarChar(50)) in the given flow. A DataSet with no tables is returned
            // as null.
            SqlParameter[] parameters = {					
					new SqlParameter("@UserId", SqlDbType.Int,4),
                    new SqlParameter("@FlowId", SqlDbType.Int,4),
                    new SqlParameter("@EntId", SqlDbType.Int,4),
                    new SqlParameter("@KeyFieldValue", SqlDbType.VarChar,50)
					};
            parameters[0].Value = UserId;
            parameters[1].Value = FlowId;

            parameters[2].Value = EntId;
            parameters[3].Value = KeyFieldValue;
          
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_GetMyOneUndoWork", parameters))
            {
                if (ds == null || ds.Tables.Count < 1)
                {
                    return null;
                }
                return ds;
            }
        }
        //获取单个流程的所有当前办理步骤
        public DataSet get_FlowCurrentNode(string KeyFieldValue, int EntId,int FlowId)
        {
            // Finds the current steps for one entity record in a flow. Unlike get_MyOneUndoWork,
            // no user id is passed, so the procedure receives only FlowId, EntId and
            // KeyFieldValue.
            SqlParameter[] parameters = {					
					                    new SqlParameter("@FlowId", SqlDbType.Int,4),
                    new SqlParameter("@EntId", SqlDbType.Int,4),
                    new SqlParameter("@KeyFieldValue", SqlDbType.VarChar,50)
					};
         
            parameters[0].Value = FlowId;
            parameters[1].Value = EntId;
            parameters[2].Value = KeyFieldValue;

            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_GetCurrentPrcsMsg", parameters))
            {
                if (ds == null || ds.Tables.Count < 1)
                {
                    return null;
                }
                return ds;
            }
        }
        //返回所有草稿件
        public DataSet get_DraftWork(ref int row_count, int pagesize, int pageindex, int UserId, int FlowId)
        {
            // Follows the same paging and row_count contract as get_UndoWork, through
            // IxmefenRun_WF_FlowRun_GetDraftWork.
            SqlParameter[] parameters = {					
					new SqlParameter("@UserId", SqlDbType.Int,4),
                    new SqlParameter("@FlowId", SqlDbType.Int,4),
                    new SqlParameter("@pagesize", SqlDbType.Int,4),
                    new SqlParameter("@pageindex", SqlDbType.Int,4),
                    new SqlParameter("@docount", SqlDbType.Int,4)
					};
            parameters[0].Value = UserId;
            parameters[1].Value = FlowId;

            parameters[2].Value = pagesize;
            parameters[3].Value = pageindex;
            parameters[4].Value = row_count;


            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowRun_GetDraftWork", parameters))
            {
                if (ds == null || ds.Tables.Count < 1)
                {
                    row_count = -1;
                    return null;
                }
                if (row_count == 1)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                        row_count = int.Parse(ds.Tables[0].Rows[0][0].ToString());
                    else
                        row_count = 0;
                }
                return ds;
            }
        }
        //获取全部流程种类和ID
        public DataSet valroria_GetAllFlowNameAndId()
        {
            SqlParameter[] parameters = {
                   
					};

            // Returns every flow type with its id through IxmefenRun_WF_FlowType_GetAllFlow,
            // called with no arguments.
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowType_GetAllFlow", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //更新反馈信息
        public bool update_feedback(int PrcsId, int form_id, string Feedback)
        {
            // Feedback is VarChar(8000), so a longer text is truncated. Unlike
            // GetFormDataParameters, a null Feedback is not replaced by an empty string here.
            SqlParameter[] parameters = {					
					new SqlParameter("@Feedback", SqlDbType.VarChar,8000),
                    new SqlParameter("@PrcsId", SqlDbType.Int,4),
                    new SqlParameter("@form_id", SqlDbType.Int,4)};
            parameters[0].Value = Feedback;
            parameters[1].Value = PrcsId;
            parameters[2].Value = form_id;

            int ret = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_UpdateFeedback", parameters);
            if (ret >= 0)
                return true;
            return false;

        }
        //获取工作名称
        public DataSet get_run_name(int PrcsId)
        {
            SqlParameter[] parameters = {					
					new SqlParameter("@PrcsId", SqlDbType.Int,4)
					};
            parameters[0].Value = PrcsId;

            // Returns the run name rows that IxmefenRun_WF_FlowRun_GetRunName selects for one step
            // id.
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowRun_GetRunName", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //获取主办中的指定办理人（主办中）
        public DataSet get_manForConsign(int PrcsId)
        {
            SqlParameter[] parameters = {					
					new SqlParameter("@PrcsId", SqlDbType.Int,4)
					};
            parameters[0].Value = PrcsId;
            // Returns the handlers that IxmefenRun_WF_RunPrcs_GetManForConsign selects for the
            // given step.
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_GetManForConsign", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //更新办理人（主办中）
        public bool update_MainDealMan(int PrcsId, int UserId)
        {
            SqlParameter[] parameters = {					
					new SqlParameter("@PrcsId", SqlDbType.Int,4),
                    new SqlParameter("@UserId", SqlDbType.Int,4)
					};
            // Passes the step and the new handler's user id to
            // IxmefenRun_WF_RunPrcs_UpdateFrontForMan; a count of -1 or more counts as success.
            parameters[0].Value = PrcsId;
            parameters[1].Value = UserId;
            int ret = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_UpdateFrontForMan", parameters);
            if (ret >= 0)
                return true;
            return false;

        }
        //删除工作信息
        public bool delete_work(int RunId)
        {
            //取附件
            SqlParameter[] parameters = {					
					new SqlParameter("@RunId", SqlDbType.Int,4)};
            // Deletes the run's attachment files found by valroria_getAttachFilePathByRunId and
            // then calls IxmefenRun_WF_FlowRun_DeleteWork. A null DataSet returns false with
            // neither files nor records removed. The files are gone before the database delete
            // runs, so a failed delete leaves records whose files are missing.
            parameters[0].Value = RunId;
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_getAttachFilePathByRunId", parameters))
            {
                if (ds == null)
                {
                    return false;
                }
                if (ds.Tables.Count > 0)
                {
                    //删除文件
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        if (File.Exists(ds.Tables[0].Rows[i]["file_path"].ToString()))
                            File.Delete(ds.Tables[0].Rows[i]["file_path"].ToString());
                    }
                }
            }
            // A new parameter array is created for the second procedure instead of reusing the one
            // already passed to the first call.
            parameters = new SqlParameter[]{					
					new SqlParameter("@RunId", SqlDbType.Int,4)};
            parameters[0].Value = RunId;

            int ret = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowRun_DeleteWork", parameters);

            if (ret >= 0)
                return true;
            return false;

        }

        /// <summary>
        /// 根据RunId删除流程
        /// </summary>
        /// <param name="RunId"></param>
        /// <returns></returns>
        public bool DeleteWork_One(string RunId)
        {
            //获取其他信息      
            DataSet ds_run = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT [FlowId] ,[EntId],[KeyField],[KeyFieldValue] FROM [WF_FlowRun]  where RunId=" + int.Parse(RunId));
            // int.Parse(RunId) throws FormatException on a non-numeric RunId before any query
            // runs. The run's EntId, KeyField and KeyFieldValue decide which entity data is
            // deleted, and a missing run returns false.
            if (ds_run == null || ds_run.Tables.Count < 1 || ds_run.Tables[0].Rows.Count < 1)
                return false;
            string EntId = ds_run.Tables[0].Rows[0]["EntId"].ToString().Trim();
            //实体
            string KeyField = ds_run.Tables[0].Rows[0]["KeyField"].ToString().Trim();
            //实体数据主键
            string KeyFieldValue = QuoteSqlString(ds_run.Tables[0].Rows[0]["KeyFieldValue"].ToString().Trim());

            //获取实体信息
            DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT    [DBTableName],[MenuId],[ParentId] FROM [Ixmefen_Entity] where EntId=" + EntId);
            // The entity row supplies the data table name and MenuId, and the log table is the
            // data table name plus "_log", e.g. "hr_leave" and "hr_leave_log". An empty table name
            // returns false before any connection is opened.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return false;
            string DBTableName = ds.Tables[0].Rows[0]["DBTableName"].ToString().Trim();
            string MenuId = ds.Tables[0].Rows[0]["MenuId"].ToString().Trim();
            //日志表名
            string DBTableName_log = DBTableName + "_log";
            if (DBTableName == "")
                return false;


            //删除工作，删除实体数据
            Database DB = DatabaseFactory.CreateDatabase();
            // The transaction runs on a new connection whose string comes from
            // ConnectString.GetConnectionString_ByWebConfig, not from MyConnectionStr, so when the
            // two differ these deletes go to that connection's database.
            DbConnection conn = DB.CreateConnection();
            conn.ConnectionString = ConnectString.GetConnectionString_ByWebConfig();
            conn.Open();//打开连接
            DbTransaction trans = conn.BeginTransaction();//事务

            try
            {
                // Every DELETE is appended to one batch that runs once under the transaction, so
                // either all of them commit or, on an exception, Rollback undoes them and the
                // method returns false.
                DbCommand cmd1 = new SqlCommand();
                //删除工作流sql
                string workflow_sql = "DELETE FROM [WF_FlowRun] WHERE  RunId=" + RunId + " ";
                //删除数据sql
                if (KeyField.Trim() != "" && DBTableName.Trim() != "")
                {
                    // Entity data is removed only when the run has a KeyField. Data and log rows
                    // are matched on the 流程编号 column equal to RunId, and rows of Ixmefen_Entity_附件
                    // on KeyField, KeyFieldValue and EntId. Without a KeyField, only the
                    // WF_FlowRun row is deleted.
                    workflow_sql += "\r\nDELETE FROM [" + DBTableName + "] WHERE  流程编号=" + RunId + " \r\nDELETE FROM [" + DBTableName_log + "] WHERE  流程编号=" + RunId + " ";
                    // 删除旗下附件
                    workflow_sql += "\r\nDELETE FROM [Ixmefen_Entity_附件] WHERE  KeyField='" + KeyField + "'  and KeyFieldValue='" + KeyFieldValue + "'  and  EntId=" + EntId + "";

                    //删除子表           
                    DataSet child_ds = null;
                    // Child entities are those with MEnt=0 whose ParentId equals this EntId or,
                    // when the entity has a MenuId, whose MenuId equals it; NULL columns compare
                    // as -1. This lookup runs through DbHelperSQL, outside the transaction, and
                    // only reads.
                    if (MenuId != "")
                        child_ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [DBTableName],[JoinKeyField] FROM [Ixmefen_Entity]  where [MEnt]=0 and (isnull([ParentId],-1)='" + EntId.Trim() + "' or isnull([MenuId],-1)='" + MenuId.Trim() + "')");
                    else
                        child_ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [DBTableName],[JoinKeyField] FROM [Ixmefen_Entity]  where [MEnt]=0 and (isnull([ParentId],-1)='" + EntId.Trim() + "' )");
                    // Each child table is cleared by its JoinKeyField, or by the run's KeyField
                    // when JoinKeyField is empty, compared with the quoted KeyFieldValue.
                    // JoinKeyField "OrderNo" and KeyFieldValue "A1" add "DELETE FROM [child] WHERE
                    // OrderNo='A1'".
                    for (int i = 0; i < child_ds.Tables[0].Rows.Count; i++)
                    {
                        string Join = KeyField;
                        if (child_ds.Tables[0].Rows[i]["JoinKeyField"].ToString().Trim() != "")
                            Join = child_ds.Tables[0].Rows[i]["JoinKeyField"].ToString().Trim();
                        workflow_sql += @" 
                    DELETE FROM [" + child_ds.Tables[0].Rows[i]["DBTableName"].ToString().Trim() + @"] WHERE  " + Join + @"='" + KeyFieldValue + @"'
                    ";
                    }
                }
                cmd1.CommandText = workflow_sql;
                cmd1.Connection = conn;
                DB.ExecuteNonQuery(cmd1, trans);
                // Commit, Close and Dispose run only on success. On failure the catch rolls back
                // and closes the connection, and the caller sees only false.
                trans.Commit();
                conn.Close();
                trans.Dispose();

                return true;
            }
            catch (Exception e)
            {
                trans.Rollback();
                conn.Close();
                return false;
            }
        }
        /// <summary>
        /// 根据流程、实体和主键值删除流程
        /// </summary>
        /// <returns></returns>
        public bool DeleteWork_One(string EntId, string KeyFieldValue, string flowId)
        {
            //获取其他信息      
            KeyFieldValue = QuoteSqlString(KeyFieldValue);
            // Finds the run by flow id, entity id and quoted key value instead of by RunId;
            // int.Parse on flowId and EntId throws on non-numeric input. When several runs match,
            // only the RunId of the first row is deleted.
            DataSet ds_run = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT RunId,[FlowId] ,[EntId],[KeyField],[KeyFieldValue] FROM [WF_FlowRun]  where FlowId=" + int.Parse(flowId)+"  and  EntId=" + int.Parse(EntId)+" and [KeyFieldValue]='" +KeyFieldValue+ "'");
            if (ds_run == null || ds_run.Tables.Count < 1 || ds_run.Tables[0].Rows.Count < 1)
                return false;
            string RunId = ds_run.Tables[0].Rows[0]["RunId"].ToString().Trim();
            //实体
            string KeyField = ds_run.Tables[0].Rows[0]["KeyField"].ToString().Trim();
          

            //获取实体信息
            DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT    [DBTableName],[MenuId],[ParentId] FROM [Ixmefen_Entity] where EntId=" + EntId);
            // From here on, the method follows the RunId overload. KeyFieldValue has already been
            // quoted once above and is reused in the attachment and child-table deletes.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return false;
            string DBTableName = ds.Tables[0].Rows[0]["DBTableName"].ToString().Trim();
            string MenuId = ds.Tables[0].Rows[0]["MenuId"].ToString().Trim();
            //日志表名
            string DBTableName_log = DBTableName + "_log";
            if (DBTableName == "")
                return false;


            //删除工作，删除实体数据
            Database DB = DatabaseFactory.CreateDatabase();
            // Uses the same single-batch transaction on the GetConnectionString_ByWebConfig
            // connection as the RunId overload.
            DbConnection conn = DB.CreateConnection();
            conn.ConnectionString = ConnectString.GetConnectionString_ByWebConfig();
            conn.Open();//打开连接
            DbTransaction trans = conn.BeginTransaction();//事务

            try
            {
                DbCommand cmd1 = new SqlCommand();
                //删除工作流sql
                string workflow_sql = "DELETE FROM [WF_FlowRun] WHERE  RunId=" + RunId + " ";
                //删除数据sql
                if (KeyField.Trim() != "" && DBTableName.Trim() != "")
                {
                    workflow_sql += "\r\nDELETE FROM [" + DBTableName + "] WHERE  流程编号=" + RunId + " \r\nDELETE FROM [" + DBTableName_log + "] WHERE  流程编号=" + RunId + " ";
                    // 删除旗下附件
                    workflow_sql += "\r\nDELETE FROM [Ixmefen_Entity_附件] WHERE  KeyField='" + KeyField + "'  and KeyFieldValue='" + KeyFieldValue + "'  and  EntId=" + EntId + "";

                    //删除子表           
                    DataSet child_ds = null;
                    if (MenuId != "")
                        child_ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [DBTableName],[JoinKeyField] FROM [Ixmefen_Entity]  where [MEnt]=0 and (isnull([ParentId],-1)='" + EntId.Trim() + "' or isnull([MenuId],-1)='" + MenuId.Trim() + "')");
                    else
                        child_ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [DBTableName],[JoinKeyField] FROM [Ixmefen_Entity]  where [MEnt]=0 and (isnull([ParentId],-1)='" + EntId.Trim() + "' )");
                    for (int i = 0; i < child_ds.Tables[0].Rows.Count; i++)
                    {
                        string Join = KeyField;
                        if (child_ds.Tables[0].Rows[i]["JoinKeyField"].ToString().Trim() != "")
                            Join = child_ds.Tables[0].Rows[i]["JoinKeyField"].ToString().Trim();
                        workflow_sql += @" 
                    DELETE FROM [" + child_ds.Tables[0].Rows[i]["DBTableName"].ToString().Trim() + @"] WHERE  " + Join + @"='" + KeyFieldValue + @"'
                    ";
                    }
                }
                cmd1.CommandText = workflow_sql;
                cmd1.Connection = conn;
                DB.ExecuteNonQuery(cmd1, trans);
                trans.Commit();
                conn.Close();
                trans.Dispose();

                return true;
            }
            catch (Exception e)
            {
                trans.Rollback();
                conn.Close();
                return false;
            }
        }
        /// <summary>
        /// 根据流程、实体和多个主键值批量删除流程
        /// </summary>
        /// <returns></returns>
        public bool DeleteWork_many(string EntId, string KeyFieldValue, string flowId)
        {
            //获取其他信息      
            DataSet ds_run = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT RunId,[FlowId] ,[EntId],[KeyField],[KeyFieldValue] FROM [WF_FlowRun]  where FlowId=" + int.Parse(flowId) + "  and  EntId=" + int.Parse(EntId) + " and [KeyFieldValue] in (" + KeyFieldValue + ")");
            // KeyFieldValue is placed as it is inside IN (...), so the caller passes a ready SQL
            // list such as 'A1','B2'. It is not quoted here. A missing match returns false.
            if (ds_run == null || ds_run.Tables.Count < 1 || ds_run.Tables[0].Rows.Count < 1)
                return false;
            // Joins every matching RunId into a parenthesised list: RunIds 5 and 9 give "5,9," and
            // then "(5,9)". At least one row exists here, so the Substring that drops the trailing
            // comma always has a comma to remove.
            string RunId = "";
            for (int i = 0; i < ds_run.Tables[0].Rows.Count; i++)
            {
                RunId=RunId +ds_run.Tables[0].Rows[i]["RunId"].ToString().Trim()+",";
            }
            RunId = RunId.Trim();
           RunId ="("+ RunId.Substring(0, RunId.Length-1) +")";
            //实体
            string KeyField = ds_run.Tables[0].Rows[0]["KeyField"].ToString().Trim();


            //获取实体信息
            DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT    [DBTableName],[MenuId],[ParentId] FROM [Ixmefen_Entity] where EntId=" + EntId);
            // The KeyField above comes from the first matching run, and the entity lookup and its
            // table name checks work as in DeleteWork_One.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return false;
            string DBTableName = ds.Tables[0].Rows[0]["DBTableName"].ToString().Trim();
            string MenuId = ds.Tables[0].Rows[0]["MenuId"].ToString().Trim();
            //日志表名
            string DBTableName_log = DBTableName + "_log";
            if (DBTableName == "")
                return false;


            //删除工作，删除实体数据
            Database DB = DatabaseFactory.CreateDatabase();
            DbConnection conn = DB.CreateConnection();
            conn.ConnectionString = ConnectString.GetConnectionString_ByWebConfig();
            conn.Open();//打开连接
            DbTransaction trans = conn.BeginTransaction();//事务

            try
            {
                DbCommand cmd1 = new SqlCommand();
                //删除工作流sql
                string workflow_sql = "DELETE FROM [WF_FlowRun] WHERE  RunId in " + RunId.ToString() + " ";
                //删除数据sql
                if (KeyField.Trim() != "" && DBTableName.Trim() != "")
                {
                    // Data and log rows are matched by 流程编号 within the run list. Attachment rows
                    // are matched by KeyFieldValue within the caller's list and by EntId, without
                    // the KeyField condition that DeleteWork_One applies.
                    workflow_sql += "\r\nDELETE FROM [" + DBTableName + "] WHERE  流程编号  in " + RunId.ToString() + " \r\nDELETE FROM [" + DBTableName_log + "] WHERE  流程编号  in " + RunId.ToString() + " ";
                    // 删除旗下附件
                    workflow_sql += "\r\nDELETE FROM [Ixmefen_Entity_附件] WHERE  [KeyFieldValue] in (" + KeyFieldValue + ")  and  EntId=" + EntId + "";

                    //删除子表           
                    DataSet child_ds = null;
                    if (MenuId != "")
                        child_ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [DBTableName],[JoinKeyField] FROM [Ixmefen_Entity]  where [MEnt]=0 and (isnull([ParentId],-1)='" + EntId.Trim() + "' or isnull([MenuId],-1)='" + MenuId.Trim() + "')");
                    else
                        child_ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [DBTableName],[JoinKeyField] FROM [Ixmefen_Entity]  where [MEnt]=0 and (isnull([ParentId],-1)='" + EntId.Trim() + "' )");
                    // Child tables are cleared where their join column is in the caller's key
                    // list, the same list that selected the runs.
                    for (int i = 0; i < child_ds.Tables[0].Rows.Count; i++)
                    {
                        string Join = KeyField;
                        if (child_ds.Tables[0].Rows[i]["JoinKeyField"].ToString().Trim() != "")
                            Join = child_ds.Tables[0].Rows[i]["JoinKeyField"].ToString().Trim();
                        workflow_sql += @" 
                    DELETE FROM [" + child_ds.Tables[0].Rows[i]["DBTableName"].ToString().Trim() + @"] WHERE  " + Join + @" in (" + KeyFieldValue + @")
                    ";
                    }
                }
                cmd1.CommandText = workflow_sql;
                cmd1.Connection = conn;
                DB.ExecuteNonQuery(cmd1, trans);
                trans.Commit();
                conn.Close();
                trans.Dispose();

                return true;
            }
            catch (Exception e)
            {
                trans.Rollback();
                conn.Close();
                return false;
            }
        }
        /// <summary>
        /// 删除错误的流程
        /// </summary>
        /// <param name="FlowId"></param>
        /// <returns></returns>
        public bool DeleteErrorForm(string FlowId)
        {
            //获取其他信息      
            DataSet ds_run = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT [FlowId] ,[EntId] FROM [WF_FlowType]  where FlowId=" + int.Parse(FlowId));
            // Deletes the rows of the flow type's entity whose 流程编号 is NULL, together with their
            // child rows. A flow type without an EntId has nothing to delete and returns true. A
            // missing flow type or entity row returns false.
            if (ds_run == null || ds_run.Tables.Count < 1 || ds_run.Tables[0].Rows.Count < 1)
                return false;
            string EntId = ds_run.Tables[0].Rows[0]["EntId"].ToString().Trim();
            if (EntId == "")
                return true;

            //获取实体信息
            DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT    [DBTableName],[MenuId],[ParentId],KeyField FROM [Ixmefen_Entity] where EntId=" + EntId);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return false;
            string DBTableName = ds.Tables[0].Rows[0]["DBTableName"].ToString().Trim();
            string KeyField = ds.Tables[0].Rows[0]["KeyField"].ToString().Trim();
            string MenuId = ds.Tables[0].Rows[0]["MenuId"].ToString().Trim();
            //日志表名
            string DBTableName_log = DBTableName + "_log";
            if (DBTableName == "")
                return false;
            //删除工作，删除实体数据
            Database DB = DatabaseFactory.CreateDatabase();
            DbConnection conn = DB.CreateConnection();
            // This transaction is opened with ConnectString.GetConnectionString(), whereas the
            // DeleteWork methods use GetConnectionString_ByWebConfig().
            conn.ConnectionString = ConnectString.GetConnectionString();
            conn.Open();//打开连接
            DbTransaction trans = conn.BeginTransaction();//事务
            try
            {

                DbCommand cmd1 = new SqlCommand();
                //删除数据sql
                string data_sql = "";

                DataSet child_ds = null;
                if (MenuId != "")
                    child_ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [DBTableName],[JoinKeyField] FROM [Ixmefen_Entity]  where [MEnt]=0 and (isnull([ParentId],-1)='" + EntId.Trim() + "' or isnull([MenuId],-1)='" + MenuId.Trim() + "')");
                else
                    child_ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [DBTableName],[JoinKeyField] FROM [Ixmefen_Entity]  where [MEnt]=0 and (isnull([ParentId],-1)='" + EntId.Trim() + "' )");
                // Child rows are deleted first, selected where their join column is in the
                // KeyField values of parent rows with a NULL 流程编号. If the parent rows were deleted
                // first, this subquery would find nothing to match.
                for (int i = 0; i < child_ds.Tables[0].Rows.Count; i++)
                {
                    string Join = KeyField;
                    if (child_ds.Tables[0].Rows[i]["JoinKeyField"].ToString().Trim() != "")
                        Join = child_ds.Tables[0].Rows[i]["JoinKeyField"].ToString().Trim();

                    data_sql += @" 
                    DELETE FROM [" + child_ds.Tables[0].Rows[i]["DBTableName"].ToString().Trim() + @"] WHERE  " + Join + @" in (select " + KeyField + " from " + DBTableName + @"  WHERE    流程编号 is null )
                    ";
                }
                // Exceptions from the child delete are caught and ignored, so the parent delete
                // below still runs within the same transaction.
                try
                {
                    if (data_sql != "")
                    {
                        cmd1.CommandText = data_sql;
                        cmd1.Connection = conn;
                        DB.ExecuteNonQuery(cmd1, trans);
                    }
                }
                catch (Exception err)
                {
                }
                // A new command handles the parent deletes. Both the data table and its _log table
                // lose each row with a NULL 流程编号, and the commit covers the child delete as well.
                cmd1 = new SqlCommand();
                data_sql = @"
DELETE FROM [" + DBTableName + @"] WHERE    流程编号 is null  
DELETE FROM [" + DBTableName_log + @"] WHERE     流程编号 is null  ";
                cmd1.CommandText = data_sql;
                cmd1.Connection = conn;
                DB.ExecuteNonQuery(cmd1, trans);
                trans.Commit();
                conn.Close();
                trans.Dispose();
                return true;
            }
            catch (Exception err)
            {
                trans.Rollback();
                conn.Close();
                return false;
            }
        }
        //获取表单数据
        public DataSet get_formdata(int PrcsId, string fields, string table_name)
        {
            // fields is a comma-separated column list of up to 2000 characters, and table_name
            // holds up to 100. Both go to valroria_form_GetFormData together with PrcsId.
            SqlParameter[] parameters = {					
					new SqlParameter("@PrcsId", SqlDbType.Int,4),
                    new SqlParameter("@fields", SqlDbType.VarChar,2000),
                     new SqlParameter("@table_name", SqlDbType.VarChar,100)
					};
            parameters[0].Value = PrcsId;
            parameters[1].Value = fields;
            parameters[2].Value = table_name;
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_form_GetFormData", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //创建新的工作
        public string Insert_NewWork(string RunName, string FlowName, int FlowId, string CreateTime, int CreatorId, string CreatorName, int EntId, string EntName)
        {
            //获取第一步基本信息
            string NodeId = "";
            // Creates a run and its first step. The first node arrives as "NodeId,NodeName" from
            // GetFirstStepPrcsIdAndName. An empty answer splits into one element, and the method
            // returns "-1" before inserting anything. A node name containing a comma keeps only
            // the text before its first comma.
            string NodeName = "";
            string FirstStep = GetFirstStepPrcsIdAndName(FlowId);
            string sql = FirstStep;
            string[] FirstSteps = sql.Split(',');
            if (FirstSteps.Length > 1)
            {
                NodeId = FirstSteps.GetValue(0).ToString().Trim();
                NodeName = FirstSteps.GetValue(1).ToString().Trim();
            }
            else
                return "-1";
            //获取CreatorBoss
            string CreatorBoss = get_bossIds(CreatorId);
            // CreatorBoss is the comma list of user ids from get_bossIds, stored on the run so
            // that insert_nextStep can copy it onto steps whose node has the CreatorBoss flag set.
            // FlowId, CreatorId and EntId are written as integer literals, and CreateTime as a
            // string parameter.
            sql = "insert into WF_FlowRun(RunName,FlowName,FlowId,CreateTime,CreatorId,CreatorBoss,CreatorName,EntId,EntName)";
            sql += " values(@RunName,@FlowName," + FlowId + ",@CreateTime," + CreatorId + ",@CreatorBoss,@CreatorName," +
                EntId.ToString()+",@EntName)";
            sql += "SELECT CAST(scope_identity() as VarChar)";
            SqlParameter[] parameters = {
                    new SqlParameter("@RunName", (object)RunName ?? ""),
                    new SqlParameter("@FlowName", (object)FlowName ?? ""),
                    new SqlParameter("@CreateTime", (object)CreateTime ?? ""),
                    new SqlParameter("@CreatorBoss", (object)CreatorBoss ?? ""),
                    new SqlParameter("@CreatorName", (object)CreatorName ?? ""),
                    new SqlParameter("@EntName", (object)EntName ?? "")
                    };
            // The run's identity comes back from scope_identity() in the same batch; a negative id
            // returns "-1".
            int RunId = int.Parse(SqlHelper.ExecuteScalar(MyConnectionStr, CommandType.Text, sql, parameters).ToString());
            if (RunId < 0)
            {
                return "-1";
            }
            else
            {
                // flowruprcsid stays "-1" and is returned as the fifth field. The first step is
                // inserted for the creator with empty DealIds, ParentId -1, FirstManFlag 1, the
                // current time and FirstStepFlag "1".
                string flowruprcsid = "-1";
                //增加第一步
                int PrcsId = insert_nextStep(FlowId, FlowName, RunId, int.Parse(NodeId), NodeName, CreatorId.ToString(), "", -1, 1, DateTime.Now, RunName,EntId, EntName,"1");
                if (PrcsId < 0)
                    return "-3";
                // Success returns "RunId,PrcsId,NodeName,NodeId,-1", e.g. "120,455,Draft,7,-1". A
                // PrcsId below zero returns "-3", with the run already inserted.
                return RunId + "," + PrcsId + "," + NodeName + "," + NodeId + "," + flowruprcsid;
            }

        }
        //获取用户上级ID
        //获取用户上级岗位
        public string get_bossIds(int UserId)
        {
            // Finds the users who hold the nearest superior position above UserId's position. ds
            // holds the position rows, and ds_users holds the rows from GetTheSameDeptUser with
            // their PositionId and PositionParentId; both are loaded with the
            // GetConnectionString_ByWebConfig connection string. A UserId not found in ds_users
            // yields an empty string.
            DataSet ds = Ixmefen_Position.GetList("", ConnectString.GetConnectionString_ByWebConfig());
            DataSet ds_users = Ixmefen_UserPositionView.GetTheSameDeptUser(UserId,ConnectString.GetConnectionString_ByWebConfig());
            string UserIds = "";
            DataRow[] user=ds_users.Tables[0].Select("UserIds=" + UserId);
          
            if (user.Length > 0)
            {
                string  PositionParentId = user[0]["PositionParentId"].ToString().Trim();
                // Walks upward from the user's parent position. If any loaded user holds that
                // position, their ids are collected and the walk stops. Otherwise the position is
                // looked up in ds and the walk moves to its ParentId. Rows that are their own
                // parent are excluded, and a missing position or a ParentId of "0" ends the walk
                // with an empty PositionParentId.
                while (PositionParentId.Trim() != "")
                {
                     DataRow[] rols_id = ds_users.Tables[0].Select("PositionId='" + PositionParentId.ToString() + "'");
                    //是同一机构
                    if (rols_id.Length > 0)
                    {
                        foreach (DataRow row in rols_id)
                        {
                            if (UserIds != "")
                            {
                                // An id is appended only when ",id," is not found in the current
                                // list with a comma put in front of it.
                                string as_users="," + UserIds;
                                if (as_users.IndexOf("," + row["UserIds"].ToString()+"," ) < 0)
                                    UserIds = UserIds + "," + row["UserIds"].ToString();
                            }
                            else
                                UserIds = row["UserIds"].ToString();
                        }
                        break;
                    }
                    else
                    {
                        DataRow[] parent_ids = ds.Tables[0].Select("PositionId='" + PositionParentId.ToString() + "' and PositionId<>ParentId");
                        if (parent_ids.Length == 0)
                        {
                            PositionParentId = "";
                            break;
                        }
                        else
                        {
                             PositionParentId = parent_ids[0]["ParentId"].ToString();
                            if (PositionParentId == "0")
                            {
                                PositionParentId = "";
                                break;
                            }
                        }
                    }
                }
                //查找到顶了
                if (PositionParentId.Trim() == "")
                    if (UserIds != "")
                    {
                        // When the walk reached the top without finding a holder, the user's own
                        // id is returned; when a holder was found, only the holders' ids are
                        // returned. For example, user 5 whose parent position is held by users 3
                        // and 8 gets "3,8", and user 5 at the top gets "5".
                        if(user.Length>0)
                            UserIds = UserIds + "," + user[0]["UserIds"].ToString();
                    }
                    else
                    {
                        UserIds = user[0]["UserIds"].ToString();
                    }

            }
            return UserIds;
        }
        //获取流程的第一步
        public int GetFirstStepPrcsId(int FlowId)
        {
            // Returns the integer in the first cell from
            // IxmefenRun_WF_FlowNode_GetFirstStepPrcsId, or -1 when there is no row.
            // GetFirstStepPrcsIdAndName reads the first two columns of the same procedure.
            SqlParameter[] parameters = {					
					new SqlParameter("@FlowId", SqlDbType.Int,4)};
            parameters[0].Value = FlowId;
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowNode_GetFirstStepPrcsId", parameters))
            {
                if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                {
                    return -1;
                }
                return int.Parse(ds.Tables[0].Rows[0][0].ToString());
            }
        }

        //获取流程的第一步Id和名称
        public string GetFirstStepPrcsIdAndName(int FlowId)
        {
            // Returns "id,name" built from the first two cells, or an empty string when there is
            // no row; Insert_NewWork splits this text on the comma.
            SqlParameter[] parameters = {					
					new SqlParameter("@FlowId", SqlDbType.Int,4)};
            parameters[0].Value = FlowId;
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowNode_GetFirstStepPrcsId", parameters))
            {
                if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                {
                    return "";
                }
                return ds.Tables[0].Rows[0][0].ToString() + "," + ds.Tables[0].Rows[0][1].ToString();
            }
        }
        //根据表单id获取表单的html
        public DataSet get_formHtml(int form_id)
        {
            SqlParameter[] parameters = {					
					new SqlParameter("@form_id", SqlDbType.Int,4)
					};
            parameters[0].Value = form_id;

            // Returns the HTML rows that valroria_form_getFormHtml selects for the form id, or
            // null.
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_form_getFormHtml", parameters))
            {
                if (ds == null)
                {
                    return null;
                }
                return ds;
            }
        }
        //获取流程的所有步骤
        public DataSet get_FlowAllStep(int FlowId)
        {
            SqlParameter[] parameters = {					
					new SqlParameter("@FlowId", SqlDbType.Int,4)	
					};
            parameters[0].Value = FlowId;
            // Returns every node of one flow from IxmefenRun_WF_FlowNode_GetAllNode.
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowNode_GetAllNode", parameters))
            {
                if (ds == null)
                {
                    return null;
                }
                return ds;
            }
        }

        //获取步骤信息
        public DataSet GetStepMsg(int NodeId)
        {
            SqlParameter[] parameters = {					
					new SqlParameter("@NodeId", SqlDbType.Int,4)	
					};
            parameters[0].Value = NodeId;
            // Returns the node record that IxmefenRun_WF_FlowNode_GetStepMsg selects for NodeId.
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowNode_GetStepMsg", parameters))
            {
                if (ds == null)
                {
                    return null;
                }
                return ds;
            }
        }
        //获取步骤Name和ID
        public DataSet get_StepNameAndId(int FlowId, string NodeIds, int type)
        {
            SqlParameter[] parameters = {					
					new SqlParameter("@NodeIds", SqlDbType.VarChar,500),
                    new SqlParameter("@type", SqlDbType.Int,4),
                    new SqlParameter("@FlowId", SqlDbType.Int,4)
					};
            // NodeIds is passed as a VarChar(500) list and type as an integer mode; the procedure
            // decides how both are used.
            parameters[0].Value = NodeIds;
            parameters[1].Value = type;
            parameters[2].Value = FlowId;
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowNode_GetStepNameAndId", parameters))
            {
                if (ds == null)
                {
                    return null;
                }
                return ds;
            }
        }
        //修改步骤的办理权限
        public bool updateDealPower(int NodeId, int Creator, int CreatorBoss, string PositionDept, string PrcsRoles, string PrcsUsers)
        {
            // Creator and CreatorBoss are integer flags, and insert_nextStep copies the creator id
            // or the creator boss list onto a new step only when the matching flag is 1.
            // PositionDept, PrcsRoles and PrcsUsers are truncated to 30, 100 and 1000 characters
            // by the parameter sizes.
            SqlParameter[] parameters = {					
					new SqlParameter("@NodeId", SqlDbType.Int,4),
                    new SqlParameter("@Creator", SqlDbType.Int,4),
                    new SqlParameter("@CreatorBoss", SqlDbType.Int,4),
                    new SqlParameter("@PositionDept", SqlDbType.VarChar,30),
                    new SqlParameter("@PrcsRoles", SqlDbType.VarChar,100),
                    new SqlParameter("@PrcsUsers", SqlDbType.VarChar,1000)
					};
            parameters[0].Value = NodeId;
            parameters[1].Value = Creator;
            parameters[2].Value = CreatorBoss;
            parameters[3].Value = PositionDept;
            parameters[4].Value = PrcsRoles;
            parameters[5].Value = PrcsUsers;

            int ret = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowNode_UpdateDealPower", parameters);
            if (ret >= 0)
                return true;
            return false;

        }
        //获取所有已办工作
        public DataSet get_doneWork(ref int row_count, int pagesize, int pageindex, int UserId, int FlowId)
        {
            // Follows the same paging and row_count contract as get_UndoWork, through
            // IxmefenRun_WF_FlowRun_GetDoneWork.
            SqlParameter[] parameters = {					
					new SqlParameter("@UserId", SqlDbType.Int,4),
                    new SqlParameter("@FlowId", SqlDbType.Int,4),
                    new SqlParameter("@pagesize", SqlDbType.Int,4),
                    new SqlParameter("@pageindex", SqlDbType.Int,4),
                    new SqlParameter("@docount", SqlDbType.Int,4)
					};
            parameters[0].Value = UserId;
            parameters[1].Value = FlowId;

            parameters[2].Value = pagesize;
            parameters[3].Value = pageindex;
            parameters[4].Value = row_count;
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowRun_GetDoneWork", parameters))
            {
                if (ds == null || ds.Tables.Count < 1)
                {
                    row_count = -1;
                    return null;
                }
                if (row_count == 1)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                        row_count = int.Parse(ds.Tables[0].Rows[0][0].ToString());
                    else
                        row_count = 0;
                }
                return ds;
            }
        }
        //判断表单是否已经设计绑定
        public bool is_formDesigned(int form_id)
        {
            SqlParameter[] parameters = {					
					new SqlParameter("@form_id", SqlDbType.Int,4)
					};
            parameters[0].Value = form_id;
            // Returns true only when valroria_form_isDesigned returns at least one row; a null
            // result, no table or no row gives false.
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_form_isDesigned", parameters))
            {
                if (ds == null || ds.Tables.Count<1 || ds.Tables[0].Rows.Count < 1)
                {
                    return false;
                }
                return true;
            }
        }
        //设置工作完成
        public bool set_WorkFinish(int RunId)
        {
            SqlParameter[] parameters = {					
					new SqlParameter("@RunId", SqlDbType.Int,4)
					};
            parameters[0].Value = RunId;

            // Marks the run finished through IxmefenRun_WF_FlowRun_SetWorkFinished;
            // set_WorkFinishByTran does the same inside a caller's transaction.
            int ret = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowRun_SetWorkFinished", parameters);
            if (ret >= 0)
                return true;
            return false;

        }
        //设置工作完成
        public bool set_WorkFinishByTran(ref Microsoft.Practices.EnterpriseLibrary.Data.Database db, ref DbConnection conn, ref DbTransaction trans, int RunId)
        {
            // Uses the caller's transaction in the same way as update_dealedstepByTran: conn is
            // cast to SqlConnection, and commit or rollback stays with the caller.
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@RunId", SqlDbType.Int));
            cmd.Parameters["@RunId"].Value = RunId;

            cmd.CommandText = "IxmefenRun_WF_FlowRun_SetWorkFinished";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = (SqlConnection)(conn);
            int ret= db.ExecuteNonQuery(cmd, trans);
            if (ret >= 0)
                return true;
            return false;
               
        }
        //工作收回
        public bool TakeBack(int PrcsId)
        {
            SqlParameter[] parameters = {					
					new SqlParameter("@PrcsId", SqlDbType.Int,4)
					};
            parameters[0].Value = PrcsId;
            // Calls IxmefenRun_WF_FlowRun_TakeBack for the step; a count of -1 or more counts as
            // success.
            int ret = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowRun_TakeBack", parameters);
            if (ret >= 0)
                return true;
            return false;
        }
        //获取工作步骤办理状态
        public int GetPrcsFlag(int PrcsId)
        {
            SqlParameter[] parameters = {					
					new SqlParameter("@PrcsId", SqlDbType.Int,4)
					};
            parameters[0].Value = PrcsId;

            // Returns the flag in the first cell from IxmefenRun_WF_RunPrcs_GetPrcsFlag, or -1
            // when there is no row.
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_GetPrcsFlag", parameters))
            {
                if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                {
                    return -1;
                }
                return int.Parse(ds.Tables[0].Rows[0][0].ToString());
            }
        }

        //查询工作
        public DataSet Get_WorkForQuery(ref int row_count, int pagesize, int currentpage, string UserId, string flow_type, string work_state, string work_arrange, string RunName, string FlowLsh, string start, string end, string user_name)
        {
            // Builds a WHERE clause as text and passes it as @query, limited to 1000 characters by
            // the parameter size, to IxmefenRun_WF_FlowRun_GetWorkForQuery together with the
            // paging values. pagesize and currentpage must be positive; otherwise null is returned
            // without a query.
            if (pagesize <= 0)
                return null;
            if (currentpage <= 0)
                return null;
            //构造子查询
            if (flow_type != "0")
                flow_type = int.Parse(flow_type).ToString();
            // flow_type, and UserId for arrangements 1 and 2, are passed through int.Parse so that
            // only integer text reaches the clause; non-numeric input throws FormatException. The
            // string filters are quoted with QuoteSqlString.
            if (work_arrange == "1" || work_arrange == "2")
                UserId = int.Parse(UserId).ToString();
            user_name = QuoteSqlString(user_name);
            RunName = QuoteSqlString(RunName);
            FlowLsh = QuoteSqlString(FlowLsh);
            start = QuoteSqlString(start);
            end = QuoteSqlString(end);
            // The base filter keeps runs whose flow type has an empty QueryUsers list or lists
            // user_name. Wrapping both in commas makes LIKE match whole entries: QueryUsers
            // "ann,bob" becomes ",ann,bob," and matches "%,bob,%" but not "%,bo,%".
            string sub_query = " where exists(select * from WF_FlowType where WF_FlowType.FlowId=WF_FlowRun.FlowId and  (ltrim(rtrim(isnull(WF_FlowType.QueryUsers,'')))='' or  ','+WF_FlowType.QueryUsers+',' like '%," + user_name + ",%' )) ";
            // Each non-empty filter adds an AND condition: exact FlowLsh and RunName, inclusive
            // CreateTime bounds written as string literals, and a flow id when flow_type is not
            // "0".
            if (FlowLsh != "")
                sub_query += " and WF_FlowRun.FlowLsh='" + FlowLsh + "'";
            if (RunName != "")
                sub_query += " and WF_FlowRun.RunName='" + RunName + "'";
            if (start != "")
                sub_query += " and CreateTime>='" + start + "'";
            if (end != "")
                sub_query += " and CreateTime<='" + end + "'";
            if (flow_type != "0")
                sub_query += " and WF_FlowRun.FlowId=" + flow_type;
            // work_state 1 keeps FinishFlag=0 and 2 keeps FinishFlag=1; any other value adds no
            // state filter.
            if (work_state == "1")//进行中的工作
                sub_query += " and FinishFlag=0";
            else if (work_state == "2")//已结束的工作
                sub_query += " and FinishFlag=1";
            // work_arrange 1 requires a step of the run assigned to UserId, 2 requires UserId as
            // the creator, and 3 requires user_name in the flow type's ManageUsers list; other
            // values add nothing.
            if (work_arrange == "1")//我的工作
                sub_query += " and exists(select * from WF_FlowRunPrcs where WF_FlowRunPrcs.RunId=WF_FlowRun.RunId and WF_FlowRunPrcs.UserId=" + UserId + ")";
            else if (work_arrange == "2")//我创建的工作
                sub_query += " and CreatorId=" + UserId;
            else if (work_arrange == "3")//我监控的工作
            //构造子查询，是否为监控人
                sub_query += " and exists(select * from WF_FlowType where WF_FlowType.FlowId=WF_FlowRun.FlowId and  ','+WF_FlowType.ManageUsers+',' like '%," + user_name + ",%' ) ";



            SqlParameter[] parameters = {					
					new SqlParameter("@query", SqlDbType.VarChar,1000),
                    new SqlParameter("@pagesize", SqlDbType.Int,4),
                    new SqlParameter("@currentpage", SqlDbType.Int,4),
                    new SqlParameter("@getcount", SqlDbType.Int,4)
					};
            parameters[0].Value = sub_query;
            parameters[1].Value = pagesize;
            parameters[2].Value = currentpage;
            parameters[3].Value = row_count;
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowRun_GetWorkForQuery", parameters))
            {
                if (ds == null)
                {
                    row_count = -1;
                    return null;
                }
                // With row_count 1 on entry, the count is read from the first cell of the first
                // table, or set to -1 when there is no table or row; other values are left as
                // passed.
                if (row_count == 1)
                {
                    if (ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                        row_count = -1;
                    else
                        row_count = int.Parse(ds.Tables[0].Rows[0][0].ToString());
                }

                return ds;
            }
        }
        //查询监管工作
        public DataSet Get_WorkForSuperintend(ref int row_count, int pagesize, int currentpage, string UserId, string flow_type, string work_state, string work_arrange, string RunName, string FlowLsh, string start, string end, string user_name)
        {
            // Works like Get_WorkForQuery, except that the base filter requires user_name in
            // ManageUsers with no fallback for an empty list, and work_arrange has no case 3. The
            // same stored procedure runs the query.
            if (pagesize <= 0)
                return null;
            if (currentpage <= 0)
                return null;
            //构造子查询
            if (flow_type != "0")
                flow_type = int.Parse(flow_type).ToString();
            if (work_arrange == "1" || work_arrange == "2")
                UserId = int.Parse(UserId).ToString();
            user_name = QuoteSqlString(user_name);
            RunName = QuoteSqlString(RunName);
            FlowLsh = QuoteSqlString(FlowLsh);
            start = QuoteSqlString(start);
            end = QuoteSqlString(end);
            string sub_query = " where exists(select * from WF_FlowType where WF_FlowType.FlowId=WF_FlowRun.FlowId and  ','+WF_FlowType.ManageUsers+',' like '%," + user_name + ",%' ) ";
            if (FlowLsh != "")
                sub_query += " and WF_FlowRun.FlowLsh='" + FlowLsh + "'";
            if (RunName != "")
                sub_query += " and WF_FlowRun.RunName='" + RunName + "'";
            if (start != "")
                sub_query += " and CreateTime>='" + start + "'";
            if (end != "")
                sub_query += " and CreateTime<='" + end + "'";
            if (flow_type != "0")
                sub_query += " and WF_FlowRun.FlowId=" + flow_type;
            if (work_state == "1")//进行中的工作
                sub_query += " and FinishFlag=0";
            else if (work_state == "2")//已结束的工作
                sub_query += " and FinishFlag=1";
            if (work_arrange == "1")//我的工作
                sub_query += " and exists(select * from WF_FlowRunPrcs where WF_FlowRunPrcs.RunId=WF_FlowRun.RunId and WF_FlowRunPrcs.UserId=" + UserId + ")";
            else if (work_arrange == "2")//我创建的工作
                sub_query += " and CreatorId=" + UserId;
          



            SqlParameter[] parameters = {					
					new SqlParameter("@query", SqlDbType.VarChar,1000),
                    new SqlParameter("@pagesize", SqlDbType.Int,4),
                    new SqlParameter("@currentpage", SqlDbType.Int,4),
                    new SqlParameter("@getcount", SqlDbType.Int,4)
					};
            parameters[0].Value = sub_query;
            parameters[1].Value = pagesize;
            parameters[2].Value = currentpage;
            parameters[3].Value = row_count;
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowRun_GetWorkForQuery", parameters))
            {
                if (ds == null)
                {
                    row_count = -1;
                    return null;
                }
                if (row_count == 1)
                {
                    if (ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                        row_count = -1;
                    else
                        row_count = int.Parse(ds.Tables[0].Rows[0][0].ToString());
                }

                return ds;
            }
        }
        //获取工作的建立者ID
        public DataSet get_Creator(int RunId)
        {
            SqlParameter[] parameters = {					
					new SqlParameter("@RunId", SqlDbType.Int,4)
					};
            parameters[0].Value = RunId;
            // Returns the creator rows that IxmefenRun_WF_FlowRun_GetCreator selects for the run.
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowRun_GetCreator", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //从步骤权限中获取有指定人的信息
        public DataSet get_DealManFromProcess(int NodeId)
        {
            SqlParameter[] parameters = {					
					new SqlParameter("@NodeId", SqlDbType.Int,4)
					};
            parameters[0].Value = NodeId;
            // Returns the handler settings that IxmefenRun_WF_FlowNode_GetDealUserMsg selects for
            // a node.
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowNode_GetDealUserMsg", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //获取角色主办人
        public DataSet get_RoleMan(int NodeId)
        {
            SqlParameter[] parameters = {					
					new SqlParameter("@NodeId", SqlDbType.Int,4)
					};
            parameters[0].Value = NodeId;

            // Returns the role handlers that IxmefenRun_WF_RunPrcs_GetRoleMan selects for a node.
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_GetRoleMan", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //获取指定人范围选择
        public DataSet get_Boss(int RunId)
        {
            SqlParameter[] parameters = {					
					new SqlParameter("@RunId", SqlDbType.Int,4)
					};
            parameters[0].Value = RunId;


            // Returns the candidate rows that IxmefenRun_WF_FlowRun_GetBoss selects for a run.
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowRun_GetBoss", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //根据部门和职位获取办理人
        public DataSet GetDealManByPAndD(int position_id, int dept_id)
        {
            SqlParameter[] parameters = {					
					new SqlParameter("@position_id", SqlDbType.Int,4),
                    new SqlParameter("@dept_id", SqlDbType.Int,4)
					};
            parameters[0].Value = position_id;
            parameters[1].Value = dept_id;

            // Passes a position id and a department id, both Int, to
            // IxmefenRun_WF_RunPrcs_GetDealManByPAndD.
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_GetDealManByPAndD", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //获取某步骤的全部办理信息
        public DataSet get_StepProcess(int NodeId)
        {
            SqlParameter[] parameters = {					
					new SqlParameter("@NodeId", SqlDbType.Int,4)
					};
            parameters[0].Value = NodeId;
            // Returns all handling rows that IxmefenRun_WF_FlowNode_GetAllDealMsg selects for a
            // node.
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowNode_GetAllDealMsg", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //返回某步骤已经选择的办理人
        public DataSet GetSelectedDealMan(int RunId, int NodeId)
        {
            SqlParameter[] parameters = {					
					new SqlParameter("@RunId", SqlDbType.Int,4),
                    new SqlParameter("@NodeId", SqlDbType.Int,4)
					};
            parameters[0].Value = RunId;
            parameters[1].Value = NodeId;

            // Returns the handlers already chosen for a node of a run, through
            // IxmefenRun_WF_RunPrcs_GetSelectDealMan.
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_GetSelectDealMan", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //更新主办人
        public DataSet Update_mainMan(int RunId, int NodeId, int UserId)
        {
            SqlParameter[] parameters = {					
					new SqlParameter("@RunId", SqlDbType.Int,4),
                    new SqlParameter("@NodeId", SqlDbType.Int,4),
                    new SqlParameter("@UserId", SqlDbType.Int,4)
					};
            parameters[0].Value = RunId;
            parameters[1].Value = NodeId;
            parameters[2].Value = UserId;

            // Runs IxmefenRun_WF_RunPrcs_UpdateMainMan through ExecuteDataset rather than
            // ExecuteNonQuery, so the caller receives whatever rows the procedure selects instead
            // of an affected-row count.
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_UpdateMainMan", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //设置工作步骤为已具体办理
        public bool Update_setWorkDealing(int PrcsId)
        {
            SqlParameter[] parameters = {					
					new SqlParameter("@PrcsId", SqlDbType.Int,4)
					};
            parameters[0].Value = PrcsId;

            // Marks the step as being handled through IxmefenRun_WF_RunPrcs_SetWorkDealing; a
            // count of -1 or more counts as success.
            int ret = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_SetWorkDealing", parameters);
            if (ret >= 0)
                return true;
            return false;

        }
        //获取工作步骤
        public DataSet get_WorkHistory(int RunId)
        {
            SqlParameter[] parameters = {					
					new SqlParameter("@RunId", SqlDbType.Int,4)
					};
            parameters[0].Value = RunId;

            // Returns the step history that valroria_flow2_getWorkHistory selects for the run.
            using (DataSet ds = Ixmefen.DBUtility.SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_flow2_getWorkHistory", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        //设置步骤完成
        public bool set_StepOver(int PrcsId)
        {
            SqlParameter[] parameters = {					
					new SqlParameter("@PrcsId", SqlDbType.Int,4)
					};
            parameters[0].Value = PrcsId;

            // Marks one step finished through IxmefenRun_WF_RunPrcs_SetStepOver, as opposed to
            // set_WorkFinish, which acts on the whole run.
            int ret = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_SetStepOver", parameters);
            if (ret >= 0)
                return true;
            return false;

        }
        //删除步骤
        public bool delete_step(int NodeId)
        {
            SqlParameter[] parameters = {					
					new SqlParameter("@NodeId", SqlDbType.Int,4)
					};
            parameters[0].Value = NodeId;

            // Removes a node through IxmefenRun_WF_FlowNode_DeleteStep; a count of -1 or more
            // counts as success.
            int ret = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowNode_DeleteStep", parameters);
            if (ret >= 0)
                return true;
            return false;
        }
        //插入一个步骤
        public int insert_step(string FlowId, string PrcsStep)
        {
            string sql = "";
            // An empty FlowId returns -1 without inserting. Otherwise the new WF_FlowNode identity
            // is returned from the scope_identity() in the same batch. FlowId and PrcsStep are
            // sent as string parameters, and a null PrcsStep becomes an empty string.
            if (FlowId == "")
            {
                return -1;
            }
            sql = "insert into WF_FlowNode(FlowId,PrcsStep) values (@FlowId,@PrcsStep)";
            sql += "SELECT CAST(scope_identity() as VarChar)";
            SqlParameter[] parameters = {
                    new SqlParameter("@FlowId", (object)FlowId ?? ""),
                    new SqlParameter("@PrcsStep", (object)PrcsStep ?? "")
                    };
           int PrcsId = int.Parse(SqlHelper.ExecuteScalar(MyConnectionStr, CommandType.Text, sql, parameters).ToString());
           return PrcsId;
        }
        //返回表单数据字符串
        public string get_formdataStr(int PrcsId, int form_id)
        {
            // Returns null when the form has no binding rows. Otherwise it takes the table name
            // from the first binding row, builds a field text from data_field, runs get_formdata,
            // and returns an empty string.
            DataSet ds = valroria_form_getBind(form_id);
            string  fields = "";
            string table_name = "";
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;

            {


                table_name = ds.Tables[0].Rows[0]["table_name"].ToString();
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    fields = ds.Tables[0].Rows[i]["data_field"].ToString() + ",";
                fields = fields.Substring(0, fields.Length - 1);
                DataSet ds_data = get_formdata(PrcsId, fields, table_name);

                return "";
            }
        }
        #endregion

    }
}
