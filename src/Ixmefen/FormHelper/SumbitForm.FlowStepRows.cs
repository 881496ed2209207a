/*
 * Adds one workflow step row to attend_flow_run_prcs within the caller's connection and
 * transaction and returns the new identity. It also fills a DataRow with step data from a message
 * object. AddRunPrcs gets its parameters from GetParameters, which must supply a value for each
 * @name in the insert. The caller must commit or roll back the transaction. FillMessageRow needs a
 * row whose table has every column it writes.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Ixmefen.Model;
using Ixmefen.BLL;

namespace Ixmefen.FormHelper
{
    using WF_FlowRunPrcs = Ixmefen.Model.WF_FlowRunPrcs;
    /// <summary>
    /// 工作流流转数据处理
    /// 1、创建步骤工作流流转数据提交处理程序。
    /// </summary>
    public partial class SumbitForm
    {
        /// <summary>
        /// The connection must be open and the transaction must belong to it, or ExecuteScalar
        /// throws.
        /// </summary>
        public static int AddRunPrcs(ref SqlConnection conn, ref SqlTransaction trans, WF_FlowRunPrcs modelObj)
        {
            SqlParameter[] cmdParms = GetParameters(modelObj);

            StringBuilder strSql = new StringBuilder();

            strSql.Append("insert into attend_flow_run_prcs(flow_id,run_prcs_id,prcs_name,run_prcs_flag,op_flag,prcs_user_id,notes,OTHER_USER_ID,OTHER_DEPT_ID,DeptName,DeptName2,ColumnTitle,ColumnField,ColumnTrueValue,Pic,PicSeal,FileJson,PrevPrcs_Copy,PrevPrcs_Copy_YesNo,PrevPrcs_OnlyCopy,PrevPrcs_OnlyCopy_YesNo,OutputDir,SourcePageName,TargetPageName,SourceCallMethod,TargetCallMethod)");
            strSql.Append(" values (@flow_id,@run_prcs_id,@prcs_name,@run_prcs_flag,@op_flag,@prcs_user_id,@notes,@OTHER_USER_ID,@OTHER_DEPT_ID,@DeptName,@DeptName2,@ColumnTitle,@ColumnField,@ColumnTrueValue,@Pic,@PicSeal,@FileJson,@PrevPrcs_Copy,@PrevPrcs_Copy_YesNo,@PrevPrcs_OnlyCopy,@PrevPrcs_OnlyCopy_YesNo,@OutputDir,@SourcePageName,@TargetPageName,@SourceCallMethod,@TargetCallMethod)");
            // The trailing select makes the new row's identity the first column of the first
            // result, which ExecuteScalar reads.
            strSql.Append(";select @@IDENTITY");

            SqlCommand cmd = new SqlCommand();

            cmd.Connection = conn;
            cmd.Transaction = trans;

            cmd.CommandText = strSql.ToString();
            cmd.CommandType = CommandType.Text;

            object obj;
            int id;
            foreach (SqlParameter param in cmdParms)
            {
                cmd.Parameters.Add(param);
            }
            obj = cmd.ExecuteScalar();
            // -1 marks a missing result. A failed insert raises an SqlException instead of
            // reaching here.
            if (obj == null)
            {
                id = -1;
            }
            else
            {
                // @@IDENTITY comes back as a decimal, so a value of 42 becomes the int 42.
                id = Convert.ToInt32(obj);
            }
            return id;
        }

        /// <summary>
        /// 用消息对象填充数据行
        /// </summary>
        /// <param name="rowCount"></param>
        /// <param name="i"></param>
        /// <param name="row"></param>
        /// <param name="RunPrcsModel"></param>
        private static void FillMessageRow(int rowCount, int i, ref DataRow row,
            ref Ixmefen.Model.Ixmefen_Message RunPrcsModel)
        {
            row["flow_id"] = RunPrcsModel.FlowId;
            row["prcs_user_id"] = RunPrcsModel.FromUid;
            row["prcs_name"] = RunPrcsModel.FlowName;
            // The step flag stores the row count itself, not the index i.
            row["run_prcs_flag"] = rowCount;
            row["DeptName"] = RunPrcsModel.DeptName;
            row["ColumnTitle"] = RunPrcsModel.ColumnTitle;
            row["ColumnField"] = RunPrcsModel.ColumnField;
            row["ColumnTrueValue"] = RunPrcsModel.ColumnTrueValue;
            row["Pic"] = RunPrcsModel.Pic;
            row["op_flag"] = false;
            row["PrevPrcs_Copy_YesNo"] = RunPrcsModel.PrevPrcsCopy;
            row["run_prcs_id"] = RunPrcsModel.RunId;
            row["PicSeal"] = RunPrcsModel.PicSeal;
            row["PrevPrcs_OnlyCopy_YesNo"] = RunPrcsModel.PrevPrcsOnlyCopy;
            row["OutputDir"] = RunPrcsModel.OutputDir;
            row["SourcePageName"] = RunPrcsModel.SourcePageName;
            // Other users and departments are always cleared to database null.
            row["OTHER_USER_ID"] = DBNull.Value;
            row["OTHER_DEPT_ID"] = DBNull.Value;
            row["FileJson"] = RunPrcsModel.FileJson;
            row["prcs_user"] = false;
            // With a count of 0 or less, only prcs_priv is set. Otherwise only prcs_dept is set,
            // and the other column keeps its existing value.
            if (rowCount <= 0)
            {
                row["prcs_priv"] = true;
            }
            else
            {
                row["prcs_dept"] = false;
            }
            // When PrevPrcsCopy is false, IsFlowEnd and PrevPrcs_Copy are left untouched. With
            // rowCount 3, only i = 3 marks the flow end.
            if (RunPrcsModel.PrevPrcsCopy)
            {
                if (i == rowCount)
                {
                    row["IsFlowEnd"] = true;
                }
                else
                {
                    row["PrevPrcs_Copy"] = false;
                }
            }
            row["TargetPageName"] = RunPrcsModel.TargetPageName;
        }
    }
}
