/*
 * Holds the state of one entity form (entity, user, key values, operation type, loaded data set
 * and field list) and turns that data into text for the page. GetFieldValue reads a single column
 * value: the instance overload loads ds_FormData on first use, treats the form as editing only
 * when OperateType starts with "edit", and then delegates to the reference overload for row 0.
 * GetJson walks every row of the first table and writes one JSON-style object per row from the
 * configured fields, and GetJsonObj pairs that text with the row count it reports.
 */
using System;
using System.Data;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using Ixmefen.Model;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.BLL;
using Ixmefen.DAL;
using Ixmefen.ReportHelper;
using Ixmefen.DBUtility;
using System.Data.SqlClient;


namespace Ixmefen.FormHelper
{
    using Ixmefen_Entity_Run = Ixmefen.Model.Ixmefen_Entity_Run;
    /// <summary>
    /// Field must implement IFormField_Run because GetJson reads its EntId, DBFieldId, FieldName,
    /// ValueLock and DefaultValue members.
    /// </summary>
    public class FormBase<Field, Form> where Field : IFormField_Run where Form : IForm_Run
    {
        public bool CanSubmit;
        public bool IsSearch;
        public bool IsSheetForm;
        public string Search_FieldName;
        public string Search_Value;
        public string MKeyFieldName;
        public string MKeyFieldValue;
        /// <summary>
        /// Only a value starting with "edit" makes GetFieldValue read stored data; any other value
        /// yields empty strings.
        /// </summary>
        public string OperateType;
        public string UserName;
        public string EntId;
        public string KeyField;
        public string MyConnectionString;
        public string KeyFieldValue;
        public string Return_str;
        public PlaceHolder ControlContainer;
        public Ixmefen_Entity_Run EntityObj;
        //表单控件集合
        public Dictionary<string, FormCtrlValueClass> FormCtrlValueList;
        public List<FormDSourceListClass> FormDSourceList;
        /// <summary>
        /// Cached by the instance GetFieldValue, so the data set is loaded at most once while it
        /// stays non-null.
        /// </summary>
        public DataSet ds_FormData;
        public DataRow[] drs_FormValidate;
        public List<Field> FormFieldList;

        /// <summary>
        /// Writes the GetFormData result into the caller's variable instead of this.ds_FormData,
        /// unless the caller passes that field itself.
        /// </summary>
        public void GetDataSet(ref DataSet ds_FormData)
        {
            ds_FormData = GetFormData(ref this.EntityObj, this.UserName, this.MKeyFieldValue, this.KeyField, this.KeyFieldValue, false);
        }

        public string GetFieldValue(string FieldName)
        {
            if (this.ds_FormData == null)
            {
                this.ds_FormData = GetFormData(ref this.EntityObj, this.UserName, this.MKeyFieldValue, this.KeyField, this.KeyFieldValue, false);
            }
            bool IsEdit = false;
            // IndexOf returning 0 means the text starts with "edit", so "edit" or "editRow" count
            // as editing and "view" does not; a null OperateType throws here.
            if (this.OperateType.IndexOf("edit") == 0)
            {
                IsEdit = true;
            }
            return GetFieldValue(ref this.EntityObj, ref this.ds_FormData, 0, FieldName, this.MKeyFieldValue, this.KeyField, this.KeyFieldValue, IsEdit);
        }

        /// <summary>
        /// Returns an empty string when not editing, when there is no data or when any lookup
        /// fails, so callers never get null.
        /// </summary>
        public string GetFieldValue(ref Ixmefen_Entity_Run EntityObj, ref DataSet ds_FormData, int rowIndex, string FieldName, string MKeyFieldValue, string KeyFieldName, string KeyFieldValue, bool IsEdit)
        {
            string rv;
            if (IsEdit == false)
            {
                rv = "";
                return rv;
            }
            if (ds_FormData == null || ds_FormData.Tables.Count < 1)
            {
                rv = "";
                return rv;
            }
            try
            {
                // Looks up the table named after the entity id; a missing table, row or column
                // throws and is caught below.
                rv = ds_FormData.Tables[EntityObj.EntId.ToString()].Rows[rowIndex][FieldName].ToString();
                // DateTime columns are normalised to a four-digit year and a 24-hour clock so the
                // value is independent of the server culture.
                if (ds_FormData.Tables[EntityObj.EntId.ToString()].Columns[FieldName].DataType == typeof(DateTime) && rv != "")
                {
                    DateTime Val = TypeConverter.StrToDateTime(rv);
                    rv = Val.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
            catch (Exception)
            {
                rv = "";
                return rv;
            }
            // Trimming happens only on the success path; the catch above has already returned.
            rv = rv.Trim();
            return rv;
        }

        public static string GetFieldValue(ref DataSet ds_FormData, string FieldName, string EntId, bool IsEdit)
        {
            string rv;
            if (IsEdit == false)
            {
                rv = "";
                return rv;
            }
            // The row check looks at the first table, but the read below uses the table named by
            // EntId; if no table has that name, the read fails and the catch returns an empty
            // string.
            if (ds_FormData != null && ds_FormData.Tables.Count >= 1 && ds_FormData.Tables[0].Rows.Count >= 1)
            {
                try
                {
                    rv = ds_FormData.Tables[EntId].Rows[0][FieldName].ToString();
                }
                catch (Exception)
                {
                    rv = "";
                }
            }
            else
            {
                rv = "";
            }
            return rv;
        }

        public static DataSet GetFormData(ref Ixmefen_Entity_Run EntityObj, string CurUserName, string MKeyFieldValue, string KeyFieldName, string KeyFieldValue, bool CEntInMEnt)
        {
            DataSet ds_FormData = null;
            return ds_FormData;
        }

        public string GetFormDataJson(ref int DataRowCount)
        {
            string rv = null;
            return rv;
        }

        public string GetFormDataJson(ref DataSet ds_FormData, ref int DataRowCount)
        {
            string rvJson = "";
            return rvJson;
        }

        public static StringBuilder GetJson(ref DataSet FormData, ref int DataRowCount, int EntId, ref List<Field> FormFieldList, string KeyFieldName)
        {
            // Reset first, so callers see 0 whenever the early return is taken.
            DataRowCount = 0;
            StringBuilder rv = new StringBuilder();
            if (FormData == null || FormData.Tables.Count < 1 || FormData.Tables[0].Rows.Count < 1)
            {
                // With no rows, the output is only this numbered resource string.
                rv.Append(Resources2.StringTable.lMtlC009t(2246));
                return rv;
            }
            DataRowCount = FormData.Tables[0].Rows.Count;
            // A blank key name is treated like no key name at all.
            if (KeyFieldName != null && KeyFieldName.Trim() == "")
            {
                KeyFieldName = null;
            }
            rv.Append(Resources2.StringTable.lMtlC009t(2272));
            // Renames the caller's table in place, because the data set is the same object.
            FormData.Tables[0].TableName = "FormData";
            Type keyDataType = null;
            string keyFieldVal = null;
            DataTable table = FormData.Tables[0];
            bool hasKeyColumn = true;
            if (KeyFieldName == null || table.Columns.Contains(KeyFieldName) == false)
            {
                hasKeyColumn = false;
            }
            for (int i = 0; i < table.Rows.Count; i++)
            {
                rv.Append("{");
                bool keyWritten = false;
                for (int j = 0; j < FormFieldList.Count; j++)
                {
                    Field field = FormFieldList[j];
                    // Skips fields of other entities and fields with a DBFieldId below 1.
                    if (field.EntId != EntId || field.DBFieldId < 1)
                    {
                        continue;
                    }
                    // Marks the key as covered even when its column is missing, so the fallback
                    // below will not add it a second time.
                    if (keyWritten == false && field.FieldName == KeyFieldName)
                    {
                        keyWritten = true;
                    }
                    if (table.Columns.Contains(field.FieldName.Trim()) == false)
                    {
                        continue;
                    }
                    keyDataType = table.Columns[field.FieldName.Trim()].DataType;
                    // A locked field always outputs its DefaultValue, whatever the row holds.
                    if (field.ValueLock == false)
                    {
                        keyFieldVal = Json2.StringFormat(table.Rows[i][field.FieldName.Trim()].ToString().Trim(), keyDataType);
                    }
                    else
                    {
                        keyFieldVal = Json2.StringFormat(field.DefaultValue, keyDataType);
                    }
                    rv.Append("\"" + field.FieldName.Trim() + "\":" + keyFieldVal);
                    rv.Append(",");
                }
                // Adds the key column to every row object when the field list did not include it.
                if (keyWritten == false && hasKeyColumn)
                {
                    keyDataType = table.Columns[KeyFieldName].DataType;
                    keyFieldVal = Json2.StringFormat(table.Rows[i][KeyFieldName].ToString().Trim(), keyDataType);
                    rv.Append("\"" + KeyFieldName + "\":" + keyFieldVal + ",");
                }
                // Drops the comma after the last pair written.
                rv.Remove(rv.Length - 1, 1);
                rv.Append("}[br]");
                // Separators go only between rows, so three rows get two separators.
                if (i < table.Rows.Count - 1)
                {
                    rv.Append(Resources2.StringTable.lMtlC009t(2348));
                }
            }
            rv.Append(Resources2.StringTable.lMtlC009t(2354));
            return rv;
        }

        public static FormDataJson GetJsonObj(ref DataSet FormData, int EntId, ref List<Field> FormFieldList, string KeyFieldName)
        {
            int DataRowCount = 0;
            // GetJson fills DataRowCount by reference, and that count is stored with the text.
            StringBuilder rv = GetJson(ref FormData, ref DataRowCount, EntId, ref FormFieldList, KeyFieldName);
            FormDataJson obj3 = new FormDataJson(DataRowCount, rv);
            return obj3;
        }

        public static void Get_FormDSourceList(ref List<FormDSourceListClass> FormDSourceList, int EntId, string KeyFieldName, string KeyFieldValue, string MKeyFieldValue)
        {
            
        }
    }
}
