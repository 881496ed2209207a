/*
 * Reads and writes rows of the Ixmefen_ImgSummyListField_Run SQL Server table and maps them to and
 * from Model.Ixmefen_ImgSummyListField_Run objects. Each row has 24 columns and is keyed by the
 * Guid column FldUId. Static methods build SQL text, either with SqlParameter arrays in one fixed
 * column order or with caller text passed through GalroliaHelper cleaning, and hand it to
 * DbHelperSQL. When a connection string is non-empty the helper overload that takes it is used;
 * otherwise the overload without one is called. Results come back as DataSet, DataRow,
 * SqlDataReader or model lists built through ConvertToObj, while instance methods forward to the
 * static ones and a cache region filters one in-memory copy of the whole table.
 */
namespace Ixmefen.DAL
{
    using Ixmefen.Cache;
    using Ixmefen.Common;
    using Ixmefen.DBUtility;
    using Ixmefen.Model;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    /// <summary>
    /// Most members are static and take the connection string as their last argument. An instance
    /// only stores ConnectionString so that the forwarding methods near the end can supply it.
    /// </summary>
    public class Ixmefen_ImgSummyListField_Run
    {
        #region  BasicMethod

        /// <summary>
        /// Ordering appended by GetList and by the four-argument Query. Query also types the same
        /// ordering inline in its paging subquery, and the cache loaders repeat it in their SELECT,
        /// so all of these must change together. The leading spaces let it follow a WHERE clause or
        /// a table name directly.
        /// </summary>
        public const string OrderByStr = "  order by  Report_EntId  asc,FieldNO  asc ";

        /// <summary>
        /// Column name that ConvertToObj uses to read the key and that Query_page passes to
        /// DbHelperSQL as the key column. The SQL strings in this class spell [FldUId] out rather
        /// than using this constant, so both must change together.
        /// </summary>
        public const string KeyField = "FldUId";

        /// <summary>
        /// Table name passed to DbHelperSQL by GetMaxId and the Exists overloads. The SQL strings
        /// in this class write the name literally, so renaming the table means editing those
        /// strings as well.
        /// </summary>
        public const string TableName = "Ixmefen_ImgSummyListField_Run";
 
        /// <summary>
        /// Connection string used by the instance methods. When it is empty they reach the
        /// DbHelperSQL overloads that take no connection string. GetModel is the one exception: it
        /// passes the value through as given.
        /// </summary>
        public string ConnectionString = "";

        /// <summary>
        /// Leaves ConnectionString empty, so every instance call falls back to the helper's
        /// connection-less overloads except GetModel.
        /// </summary>
        public Ixmefen_ImgSummyListField_Run()
        {
            ConnectionString = "";
        }

        /// <summary>
        /// Stores the given connection string for all instance methods. A null value behaves like
        /// an empty one in the static methods, because they test for both null and "".
        /// </summary>
        public Ixmefen_ImgSummyListField_Run(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// 获得最大Id
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // Asks DbHelperSQL for the maximum of the int column FldId. The Guid key FldUId plays
            // no part in this value.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId("FldId", TableName, myConnectionString); 
            else
                return DbHelperSQL.GetMaxId("FldId", TableName);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary> 
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Counts by fetching every matching row with all 24 columns and reading Rows.Count of
            // the first returned table. For example, a condition that matches 3 rows yields 3.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  from [Ixmefen_ImgSummyListField_Run]");
            // strWhere is raw condition text without the WHERE keyword. It is cleaned first, and
            // Trim is then called on the result, so the cleaned value must not be null.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // The DataSet is indexed without a null check, so this method relies on the helper
            // returning a DataSet that holds at least one table.
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            return ds.Tables[0].Rows.Count;
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(Guid fldUId, string myConnectionString)
        {
            // The Guid travels as a typed UniqueIdentifier parameter rather than as SQL text.
            // DbHelperSQL.Exists turns the count(1) result into the bool.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_ImgSummyListField_Run]");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and its value are cleaned by two different GalroliaHelper routines,
            // one for names and one for values. They are then passed with TableName to the helper,
            // and isInt goes through unchanged to tell the helper how to treat the value.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // Unlike the other overloads, this one takes no connection string and always uses
            // ConnectString.GetConnectionString_ByWebConfig(). The cleaned condition goes to the
            // helper together with the table name.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        #endregion  BasicMethod
        #region  ExtensionMethod
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>返回对象实体</returns>
        public static Model.Ixmefen_ImgSummyListField_Run ConvertToObj(DataRow dr)
        {
            // The model is created up front but returned only when dr is non-null. A null row
            // yields null, not an empty model.
            Model.Ixmefen_ImgSummyListField_Run model = new Model.Ixmefen_ImgSummyListField_Run();
            if (dr != null)
            {
                // Each column is read by name, turned into a string and trimmed before conversion.
                // A DBNull column therefore becomes an empty string (DBNull.ToString returns ""),
                // and the numeric, Guid and bool fields get whatever TypeConverter produces for
                // empty input. The row must carry all 24 column names, or the indexer throws.
                model.FldId = TypeConverter.StrToInt(dr["FldId"].ToString().Trim()); 
                // The key is read through KeyField, which must stay equal to the FldUId column
                // name.
                model.FldUId = TypeConverter.StrToGuid(dr[KeyField].ToString().Trim()); 
                model.Report_EntId = TypeConverter.StrToInt(dr["Report_EntId"].ToString().Trim()); 
                model.EntId = TypeConverter.StrToInt(dr["EntId"].ToString().Trim()); 
                model.EntUId = TypeConverter.StrToGuid(dr["EntUId"].ToString().Trim()); 
                model.DBFieldId = TypeConverter.StrToInt(dr["DBFieldId"].ToString().Trim()); 
                // Text fields keep only their trimmed content, so leading or trailing spaces
                // stored in the database are dropped on the model.
                model.FieldName = dr["FieldName"].ToString().Trim(); 
                model.FieldNO = TypeConverter.StrToInt(dr["FieldNO"].ToString().Trim()); 
                model.ColumnTypeId = TypeConverter.StrToInt(dr["ColumnTypeId"].ToString().Trim()); 
                model.FieldDataType = dr["FieldDataType"].ToString().Trim(); 
                model.FieldDataTypeId = TypeConverter.StrToInt(dr["FieldDataTypeId"].ToString().Trim()); 
                model.FieldTypeId = TypeConverter.StrToInt(dr["FieldTypeId"].ToString().Trim()); 
                model.TotalUp = TypeConverter.StrToBool(dr["TotalUp"].ToString().Trim());  
                model.SystemVariable = dr["SystemVariable"].ToString().Trim(); 
                model.CalculateFormula = dr["CalculateFormula"].ToString().Trim(); 
                model.FrontHtml = dr["FrontHtml"].ToString().Trim(); 
                model.BeforeHtml = dr["BeforeHtml"].ToString().Trim(); 
                model.LastHtml = dr["LastHtml"].ToString().Trim(); 
                model.RowIndex = TypeConverter.StrToInt(dr["RowIndex"].ToString().Trim()); 
                model.TableIndex = TypeConverter.StrToInt(dr["TableIndex"].ToString().Trim()); 
                model.Parent_RowIndex = TypeConverter.StrToInt(dr["Parent_RowIndex"].ToString().Trim()); 
                model.Parent_TableIndex = TypeConverter.StrToInt(dr["Parent_TableIndex"].ToString().Trim()); 
                model.HaveChildEntity = TypeConverter.StrToBool(dr["HaveChildEntity"].ToString().Trim());  
                model.SameRowChildEntId = dr["SameRowChildEntId"].ToString().Trim(); 
                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 得到一个泛型集合
        /// </summary>
        /// <param name="drs">数据行数组</param>
        /// <returns>返回对象实体集合</returns>
        public static Ixmefen.Common.Generic.List<Model.Ixmefen_ImgSummyListField_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // drs must be non-null, since the loop reads drs.Length. An empty array gives an empty
            // list. Rows map through ConvertToObj in array order, so a null entry becomes a null
            // element. The ref argument is never reassigned here.
            Ixmefen.Common.Generic.List<Model.Ixmefen_ImgSummyListField_Run> modelList = new Ixmefen.Common.Generic.List<Model.Ixmefen_ImgSummyListField_Run>();
            Model.Ixmefen_ImgSummyListField_Run model;
            for (int i = 0; i < drs.Length; i++)
            {
                model = ConvertToObj(drs[i]);
                modelList.Add(model);
            }
            return modelList;
        }

        /// <summary>
        /// 数据层泛型集合ConvertToInterfaceList
        /// </summary>
        /// <param name="modelListObj">对象实体集合</param>
        /// <returns>接口类型的集合</returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.IReportField_Run> ConvertToInterfaceList(Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ImgSummyListField_Run> modelListObj)
        {
            // Builds a list typed by the IReportField_Run interface from the concrete models,
            // keeping their order. A null input returns an empty list rather than null.
            Ixmefen.Common.Generic.List<Ixmefen.Model.IReportField_Run> modelList = new Ixmefen.Common.Generic.List<Ixmefen.Model.IReportField_Run>();
            if (modelListObj != null )
            {
                for (int i = 0; i < modelListObj.Count; i++)
                {
                    modelList.Add(modelListObj[i]);
                }
            }
            return modelList;
        }

        /// <summary>
        /// 根据一个对象实体得到一个SqlParameter
        /// </summary>
        /// <param name="model">对象实体</param>
        /// <returns>返回一个SqlParameter</returns>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.IReportField_Run model)
        {
            // The array positions are fixed, running from index 0 (@FldId) to index 23
            // (@SameRowChildEntId). This is the same order as the column lists in the default
            // INSERT and UPDATE, and the value assignments below depend on these indexes. Size -1
            // on the three HTML VarChar parameters is the SqlClient convention for varchar(max).
            SqlParameter[] parameters = {
					new SqlParameter("@FldId", SqlDbType.Int,4) ,            
                    new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16) ,            
                    new SqlParameter("@Report_EntId", SqlDbType.Int,4) ,            
                    new SqlParameter("@EntId", SqlDbType.Int,4) ,            
                    new SqlParameter("@EntUId", SqlDbType.UniqueIdentifier,16) ,            
                    new SqlParameter("@DBFieldId", SqlDbType.Int,4) ,            
                    new SqlParameter("@FieldName", SqlDbType.VarChar,100) ,            
                    new SqlParameter("@FieldNO", SqlDbType.Int,4) ,            
                    new SqlParameter("@ColumnTypeId", SqlDbType.Int,4) ,            
                    new SqlParameter("@FieldDataType", SqlDbType.VarChar,50) ,            
                    new SqlParameter("@FieldDataTypeId", SqlDbType.Int,4) ,            
                    new SqlParameter("@FieldTypeId", SqlDbType.Int,4) ,            
                    new SqlParameter("@TotalUp", SqlDbType.Bit,1) ,            
                    new SqlParameter("@SystemVariable", SqlDbType.VarChar,100) ,            
                    new SqlParameter("@CalculateFormula", SqlDbType.VarChar,500) ,            
                    new SqlParameter("@FrontHtml", SqlDbType.VarChar,-1) ,            
                    new SqlParameter("@BeforeHtml", SqlDbType.VarChar,-1) ,            
                    new SqlParameter("@LastHtml", SqlDbType.VarChar,-1) ,            
                    new SqlParameter("@RowIndex", SqlDbType.Int,4) ,            
                    new SqlParameter("@TableIndex", SqlDbType.Int,4) ,            
                    new SqlParameter("@Parent_RowIndex", SqlDbType.Int,4) ,            
                    new SqlParameter("@Parent_TableIndex", SqlDbType.Int,4) ,            
                    new SqlParameter("@HaveChildEntity", SqlDbType.Bit,1) ,            
                    new SqlParameter("@SameRowChildEntId", SqlDbType.VarChar,500)             
              };
            // Each value comes straight from the matching interface property with no conversion.
            // The index on the left must stay paired with the parameter created at that position
            // above, or values land in the wrong columns.
            parameters[0].Value = model.FldId;
            parameters[1].Value = model.FldUId;
            parameters[2].Value = model.Report_EntId;
            parameters[3].Value = model.EntId;
            parameters[4].Value = model.EntUId;
            parameters[5].Value = model.DBFieldId;
            parameters[6].Value = model.FieldName;
            parameters[7].Value = model.FieldNO;
            parameters[8].Value = model.ColumnTypeId;
            parameters[9].Value = model.FieldDataType;
            parameters[10].Value = model.FieldDataTypeId;
            parameters[11].Value = model.FieldTypeId;
            parameters[12].Value = model.TotalUp;
            parameters[13].Value = model.SystemVariable;
            parameters[14].Value = model.CalculateFormula;
            parameters[15].Value = model.FrontHtml;
            parameters[16].Value = model.BeforeHtml;
            parameters[17].Value = model.LastHtml;
            parameters[18].Value = model.RowIndex;
            parameters[19].Value = model.TableIndex;
            parameters[20].Value = model.Parent_RowIndex;
            parameters[21].Value = model.Parent_TableIndex;
            parameters[22].Value = model.HaveChildEntity;
            parameters[23].Value = model.SameRowChildEntId;
            return parameters;
        }

        /// <summary>
        /// 自动生成StringBuilder sb添加记录的参数化SQL语句
        /// </summary>
        /// <param name="strSQL">自已编写的SQL语句</param>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank strSQL selects the default INSERT, which writes all 24 columns
            // including FldId and FldUId, so the caller must supply both in the model. Any other
            // text is used unchanged and must use the @ names that GetSqlParameter creates.
            if (strSQL == null || strSQL.Trim()=="")
                strSQL = @"
 Insert into Ixmefen_ImgSummyListField_Run ( 
 [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId] 
) values (
 @FldId,@FldUId,@Report_EntId,@EntId,@EntUId,@DBFieldId,@FieldName,@FieldNO,@ColumnTypeId,@FieldDataType,@FieldDataTypeId,@FieldTypeId,@TotalUp,@SystemVariable,@CalculateFormula,@FrontHtml,@BeforeHtml,@LastHtml,@RowIndex,@TableIndex,@Parent_RowIndex,@Parent_TableIndex,@HaveChildEntity,@SameRowChildEntId 
) 
  ";

            // Returns a new StringBuilder so that callers such as Add can append further
            // statements.
            return new StringBuilder(strSQL);
         }

        /// <summary>
        /// 自动生成StringBuilder sb修改记录的参数化SQL语句
        /// </summary>
        /// <param name="strSQL">自已编写的SQL语句</param>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default UPDATE sets 23 columns and finds the row by [FldUId] in its WHERE
            // clause. FldUId is the only column not in the SET list, so the key never changes
            // through it, while FldId is overwritten from the model.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_ImgSummyListField_Run set [FldId]=@FldId,[Report_EntId]=@Report_EntId,[EntId]=@EntId,[EntUId]=@EntUId,
[DBFieldId]=@DBFieldId,[FieldName]=@FieldName,[FieldNO]=@FieldNO,[ColumnTypeId]=@ColumnTypeId,[FieldDataType]=@FieldDataType,
[FieldDataTypeId]=@FieldDataTypeId,[FieldTypeId]=@FieldTypeId,[TotalUp]=@TotalUp,[SystemVariable]=@SystemVariable,[CalculateFormula]=@CalculateFormula,
[FrontHtml]=@FrontHtml,[BeforeHtml]=@BeforeHtml,[LastHtml]=@LastHtml,[RowIndex]=@RowIndex,[TableIndex]=@TableIndex,
[Parent_RowIndex]=@Parent_RowIndex,[Parent_TableIndex]=@Parent_TableIndex,[HaveChildEntity]=@HaveChildEntity,[SameRowChildEntId]=@SameRowChildEntId
 where [FldUId]=@FldUId";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 获得新增对象的 List命令列表
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.IReportField_Run modelObj, string strInsertSQL)
        {
            // Wraps one insert command in a list; it is the same command GetCommandInfo_Insert
            // builds. No EffentNextType is given here, whereas the update and delete commands pass
            // WhenHaveContinueInfo.
            List<CommandInfo> cmdList = new List<CommandInfo>();

            cmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            
            return cmdList;
        }


        /// <summary>
        /// 获得修改对象的 List命令列表
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.IReportField_Run modelObj, string strUpdateSQL)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();
            // Carries EffentNextType.WhenHaveContinueInfo, as GetCommandInfo_Update does. Whatever
            // executes the CommandInfo list decides what that flag changes.
            cmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContinueInfo));
            return cmdList;
        }

        /// <summary>
        /// 为向数据库添加记录，输出一个SqlCommand
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_ImgSummyListField_Run model)
        {
            // Order matters here. AddParameters first creates the command if needed, clears its
            // parameters and adds all 24, and only then can SetParameters assign values by
            // position. The command text is not set here, so the caller supplies it. The result is
            // always true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 为SqlCommand添加参数
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_ImgSummyListField_Run model)
        {
            // A null cmd is replaced by a new SqlCommand, which the caller sees through the ref
            // argument. An existing command keeps its text and connection, but Clear removes any
            // earlier parameters.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();
            // Parameters are added in the same order as GetSqlParameter, because
            // GetSqlCommand_SetParameters addresses them by positions 0 to 23.
            cmd.Parameters.Add(new SqlParameter("@FldId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier, 16));
            cmd.Parameters.Add(new SqlParameter("@Report_EntId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@EntUId", SqlDbType.UniqueIdentifier, 16));
            cmd.Parameters.Add(new SqlParameter("@DBFieldId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FieldName", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@FieldNO", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ColumnTypeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FieldDataType", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@FieldDataTypeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FieldTypeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@TotalUp", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@SystemVariable", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@CalculateFormula", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@FrontHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@BeforeHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@LastHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@RowIndex", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@TableIndex", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Parent_RowIndex", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Parent_TableIndex", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@HaveChildEntity", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@SameRowChildEntId", SqlDbType.VarChar, 500));
            return true;
        }

        /// <summary>
        /// 为SqlCommand的参数赋值
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_ImgSummyListField_Run model)
        {
            // Assumes GetSqlCommand_AddParameters has already run on this cmd. A null cmd, or a
            // collection with fewer than 24 parameters, fails here, and any other parameter order
            // would put values into the wrong parameters.
            cmd.Parameters[0].Value = model.FldId;
            cmd.Parameters[1].Value = model.FldUId;
            cmd.Parameters[2].Value = model.Report_EntId;
            cmd.Parameters[3].Value = model.EntId;
            cmd.Parameters[4].Value = model.EntUId;
            cmd.Parameters[5].Value = model.DBFieldId;
            cmd.Parameters[6].Value = model.FieldName;
            cmd.Parameters[7].Value = model.FieldNO;
            cmd.Parameters[8].Value = model.ColumnTypeId;
            cmd.Parameters[9].Value = model.FieldDataType;
            cmd.Parameters[10].Value = model.FieldDataTypeId;
            cmd.Parameters[11].Value = model.FieldTypeId;
            cmd.Parameters[12].Value = model.TotalUp;
            cmd.Parameters[13].Value = model.SystemVariable;
            cmd.Parameters[14].Value = model.CalculateFormula;
            cmd.Parameters[15].Value = model.FrontHtml;
            cmd.Parameters[16].Value = model.BeforeHtml;
            cmd.Parameters[17].Value = model.LastHtml;
            cmd.Parameters[18].Value = model.RowIndex;
            cmd.Parameters[19].Value = model.TableIndex;
            cmd.Parameters[20].Value = model.Parent_RowIndex;
            cmd.Parameters[21].Value = model.Parent_TableIndex;
            cmd.Parameters[22].Value = model.HaveChildEntity;
            cmd.Parameters[23].Value = model.SameRowChildEntId;

            return true;
        }

        /// <summary>
        /// 获得删除对象的 List命令列表
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(Guid fldUId)
        {
            // Returns a one-item list holding the key-based delete from GetCommandInfo_Delete.
            // Nothing runs until the caller executes the list.
            List<CommandInfo> cmdList = new List<CommandInfo>();
            cmdList.Add(GetCommandInfo_Delete(fldUId));
            return cmdList;
        }
        #endregion  ExtensionMethod

        #region  MethodEx

        /// <summary>
        /// 获得插入一条数据的CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.IReportField_Run modelObj, string strInsertSQL)
        {
            // Builds the same SQL and parameters as GetSqlCmdList_Insert, without the list
            // wrapper. A null or blank strInsertSQL selects the default INSERT.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 获得修改一条数据的CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.IReportField_Run modelObj, string strUpdateSQL)
        {
            // Matches the single command of GetSqlCmdList_Update, including the
            // WhenHaveContinueInfo flag.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContinueInfo);
        }
 
        /// <summary>
        /// 获得删除对象的CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete( Guid fldUId )
        {
            // Deletes by the Guid key through a UniqueIdentifier parameter. The statement runs
            // only when the returned CommandInfo is executed.
            string strDeleteSQL = "delete  From [Ixmefen_ImgSummyListField_Run]  where [FldUId]=@FldUId ";

			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = fldUId;

            return new CommandInfo(strDeleteSQL, parameters, EffentNextType.WhenHaveContinueInfo);
        }
        #endregion  MethodEx
        #region  BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.IReportField_Run model, string strAddSQL, string myConnectionString)
        {
            // A model whose FieldName is null is refused with -1 before any SQL is built. A return
            // of -1 therefore means either this case or a null result from the helper.
            if (model.FieldName == null) return -1;

            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // Only the default INSERT gets " select @@ROWCOUNT " appended, so GetSingle reads the
            // number of rows the insert affected, which is 1 on success. Caller-supplied SQL is
            // left unchanged and must produce its own scalar if the return value is to mean
            // anything.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @@ROWCOUNT ");
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            if (obj == null)
            {
                return -1;
            }
            else
            {
                // The scalar is converted with Convert.ToInt32. With the default SQL, a successful
                // insert returns 1, not the new FldId.
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.IReportField_Run model, string myConnectionString)
        {
            // Passes null as the SQL text, which selects the default INSERT together with the
            // appended @@ROWCOUNT query.
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.IReportField_Run model, string strUpdateSQL, string myConnectionString)
        {
            // A null or blank strUpdateSQL selects the default UPDATE keyed by FldUId. The bool
            // returned comes straight from DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.IReportField_Run model, string myConnectionString)
        {
            // Null SQL text selects the default UPDATE, which matches the row by the model's
            // FldUId.
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(System.Guid fldUId, string myConnectionString)
        {

            // Removes the row with this FldUId through a typed Guid parameter. The result is
            // whatever DbHelperSQL.ExecuteNonQuery reports.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_ImgSummyListField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除一批数据
        /// </summary>
        public static bool DeleteS(string strFldUIds, string myConnectionString)
        {
            // A null or empty id list returns false without touching the database. Any other input
            // returns true, no matter how many rows were actually deleted.
            if (Utils.StrIsNullOrEmpty(strFldUIds)) return false;
            // The string is split on commas and each entry is trimmed. For example, "id1, ,id2 "
            // runs two DELETE statements, one for id1 and one for id2, and skips the blank middle
            // entry.
            string[] idsList = strFldUIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_ImgSummyListField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");

            // One parameter array is reused for every id. Each key is sent as VarChar text of at
            // most 100 characters, so each entry must be Guid text that SQL Server can convert
            // when comparing it with [FldUId].
            SqlParameter[] parameters = {
                    new SqlParameter("@FldUId", SqlDbType.VarChar,100)};
            foreach (string s in idsList)
            {
                if (s.Trim() == "") continue;
                // Statements run one at a time, and the result of each ExecuteNonQuery is ignored.
                parameters[0].Value = s.Trim();
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            return true;
        }


        /// <summary>
        /// 删除全部的数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // Deletes every row in the table, with no condition.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_ImgSummyListField_Run] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_ImgSummyListField_Run GetModel(System.Guid fldUId, string myConnectionString)
        {

            // Reads at most one row, through "top 1", for the Guid key.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   from [Ixmefen_ImgSummyListField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;
            // The model allocated here is replaced by ConvertToObj's result or discarded. A key
            // with no row therefore returns null, never an empty model.
            Ixmefen.Model.Ixmefen_ImgSummyListField_Run model = new Ixmefen.Model.Ixmefen_ImgSummyListField_Run();
            // Unlike the other methods, this call always hands the connection string to
            // DbHelperSQL.Query, even when it is empty or null. The empty-string fallback used
            // elsewhere does not apply here.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                model = ConvertToObj(dr);
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 根据条件获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Returns all 24 columns, optionally filtered by condition text given without the
            // WHERE keyword. Results are always ordered by Report_EntId and then FieldNO, because
            // OrderByStr is a non-empty constant.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_ImgSummyListField_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Utils.StrIsNullOrEmpty decides whether a WHERE clause is added, so a null or empty
            // condition returns the whole table.
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim()!="")
            {
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据条件获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Builds the same query as the overload above, but the condition may refer to @ names
            // supplied in cmdParms. The byReport_EntId and byEntId lookups pass their key this
            // way. The parameters go to DbHelperSQL.Query, with the connection string when it is
            // non-empty.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_ImgSummyListField_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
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
            // The select list, the condition and the ordering all come from the caller as SQL
            // text, and each is cleaned. strOrderBy is given without the ORDER BY keywords, which
            // are added here, and no ordering is applied when it is empty. A select list lacking
            // any of the 24 columns cannot be passed to ConvertToObj, which reads every column by
            // name.
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_ImgSummyListField_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取前几条记录
        /// </summary> 
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // Returns the first n rows matching the condition, with n written into the SQL text.
            // No ORDER BY is appended, so SQL Server decides which n rows come back.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_ImgSummyListField_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据条件获得对象实体列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Model.Ixmefen_ImgSummyListField_Run> GetModelList(string strWhere, string myConnectionString)
        {
            // A null DataSet, a DataSet with no table, or zero matching rows all give null rather
            // than an empty list, so callers must test for null.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
            {
                return null;
            }
            // Select() with no filter returns the table's rows as an array, which
            // ConvertObjToEntityList then maps one by one.
            DataRow[] rows = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref rows);
        }

        /// <summary>
        /// 查得本模块设置的查询的第pageIndex页的记录集．
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere,string myConnectionString)
        {
            // Pages by offset: start is the number of rows to skip and limit is the page size, and
            // both are written into the SQL text. A negative start is treated as 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            // The first page needs no subquery, only "top limit" rows ordered by OrderByStr. For
            // example, start 0 with limit 10 yields the first 10 rows by Report_EntId and then
            // FieldNO.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_ImgSummyListField_Run] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages exclude the FldUId values of the first start rows, found by an inner
                // "top start" query with the same ordering, and then take "top limit" of the
                // remaining rows. For example, with start 20 and limit 10 the inner query lists
                // the first 20 keys and the outer query returns rows 21 to 30.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_ImgSummyListField_Run] ");
                strSql.Append("  where [FldUId] not in ");
                strSql.Append(" (select [FldUId] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FldUId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a condition, the inner query reads from a filtered derived table named
                    // paged_table. The skipped rows are therefore counted among matching rows
                    // only.
                    strSql.Append(" (select * from [Ixmefen_ImgSummyListField_Run] where " + strWhere + ") as paged_table ");
                }
                else
                    strSql.Append(" [Ixmefen_ImgSummyListField_Run] ");
                // This ordering is typed out again instead of taken from OrderByStr. Both must
                // stay identical, or the skipped keys would not be the rows of the earlier pages.
                strSql.Append("  order by  Report_EntId  asc,FieldNO  asc ) as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The condition is repeated on the outer query, wrapped in parentheses, so
                    // rows that do not match also stay out of the page itself.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 查得本模块设置的查询的第pageIndex页的记录集．
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Uses the same offset paging as the four-argument Query, but the ordering comes from
            // strSort. strSort is inserted as raw text, so it must include its own ORDER BY
            // keywords, for example "order by FieldNO desc".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_ImgSummyListField_Run] ");
                // On this path the condition is tested with Trim rather than
                // Utils.StrIsNullOrEmpty, so the cleaned strWhere must be non-null.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_ImgSummyListField_Run] ");
                strSql.Append("  where [FldUId] not in ");
                // The inner query selects the first start keys directly from the table, filtered
                // by the condition and sorted by strSort. The outer query then skips those rows
                // and takes the next limit rows.
                strSql.Append(" (select top " + start + " [FldUId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_ImgSummyListField_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_ImgSummyListField_Run] ");
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                // The page itself is ordered by strSort again. With an empty strSort, neither
                // query has an ORDER BY.
                strSql.Append(" " + strSort);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 查得本模块设置的查询的第pageIndex页的记录集．
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere,string myConnectionString)
        {
            // Offset paging like Query, but always ordered by [FldUId] descending, both for the
            // skipped keys and for the page. That order follows SQL Server's uniqueidentifier sort
            // rules.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_ImgSummyListField_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // The first page is simply the top limit rows in descending key order, filtered
                // only when the trimmed condition is non-empty.
                strSql.Append("  order by  [FldUId] desc");

            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_ImgSummyListField_Run] ");
                strSql.Append("  where [FldUId] not in ");
                // The inner query lists the first start keys in descending key order. For example,
                // with start 10 and limit 10 the result is the 11th to 20th rows in that order.
                strSql.Append(" (select top " + start + " [FldUId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_ImgSummyListField_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_ImgSummyListField_Run] ");
                strSql.Append(" order by  [FldUId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [FldUId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_page(string tableTitle,ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Only the condition and the ordering text are cleaned; tableTitle goes to
            // DbHelperSQL.Query_page as given, together with KeyField, the 24-column list and the
            // table name. The paging values are ref arguments, so the helper can write back the
            // page size, page index, page count and record count.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId] ", "Ixmefen_ImgSummyListField_Run", sqlCondition, sqlOrderby, myConnectionString);
        }


        #endregion  BasicMethod
        #region  ExtensionMethod
                /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataRow GetDataRow(System.Guid fldUId, string myConnectionString)
        {
            // Looks up one key with a typed Guid parameter and returns the first row through
            // Query_FirstRow. That helper decides what comes back when nothing matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_ImgSummyListField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataSet GetDataSet(System.Guid fldUId, string myConnectionString)
        {
            // Runs the same key lookup as GetDataRow but returns the whole DataSet from
            // DbHelperSQL.Query, leaving the check for an empty result to the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_ImgSummyListField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static SqlDataReader GetReader(System.Guid fldUId, string myConnectionString)
        {
            // Returns the reader from DbHelperSQL.ExecuteReader for the key. This method keeps no
            // reference to it, so the caller reads it and closes it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_ImgSummyListField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据条件获得数据列表
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The condition is cleaned and appended after WHERE when it is non-blank after Trim.
            // No ordering is applied, and the reader is handed to the caller to read and close.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_ImgSummyListField_Run] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }



        #region  Report_EntId_Index相关操作

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static SqlDataReader GetReader_byReport_EntId(int report_EntId, string myConnectionString)
        {
            // Returns every row whose Report_EntId equals the argument, unordered, through a typed
            // Int parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_ImgSummyListField_Run] ");
            strSql.Append(" where [Report_EntId]=@Report_EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)};
            parameters[0].Value = report_EntId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 根据Report_EntId索引得到数据行DataRow
        /// </summary>
        public static DataRow[] GetDataRowS_byReport_EntId(int report_EntId, string myConnectionString)
        {
            // Reuses the parameterised GetList overload with the condition
            // "[Report_EntId]=@Report_EntId", so rows come back ordered by Report_EntId and then
            // FieldNO.
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)};
            parameters[0].Value = report_EntId;

            DataSet ds = GetList("[Report_EntId]=@Report_EntId", myConnectionString, parameters);
            // Stays null when the DataSet is null or holds no table; otherwise the array may be
            // empty. Callers therefore see null and empty as separate outcomes.
            DataRow[] rowArray = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                rowArray = ds.Tables[0].Select();
            }
            return rowArray;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataSet GetDataSet_byReport_EntId(int report_EntId, string myConnectionString)
        {
            
            // Runs the same filtered, ordered query as GetDataRowS_byReport_EntId and returns the
            // DataSet itself.
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)};
            parameters[0].Value = report_EntId;

            return GetList("[Report_EntId]=@Report_EntId", myConnectionString, parameters);
        }

        /// <summary>
        /// 根据Report_EntId索引得到对象实体
        /// </summary>
        public static Ixmefen.Common.Generic.List<Model.Ixmefen_ImgSummyListField_Run> GetModelList_byReport_EntId(int report_EntId, string myConnectionString)
        {
            // Passes the rows straight to ConvertObjToEntityList, which reads rows.Length, so this
            // path expects GetDataRowS_byReport_EntId to return an array.
            DataRow[] rows = GetDataRowS_byReport_EntId(report_EntId, myConnectionString);
            return ConvertObjToEntityList(ref rows);
        }

        /// <summary>
        /// 删除根据Report_EntId索引
        /// </summary>
        public static bool DeleteAll_byReport_EntId(int report_EntId, string myConnectionString)
        {

            // Deletes every row sharing the given Report_EntId in a single statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_ImgSummyListField_Run] ");
            strSql.Append(" where [Report_EntId]=@Report_EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)};
            parameters[0].Value = report_EntId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得删除对象的CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byReport_EntId( int report_EntId )
        {
            // Builds the same delete as DeleteAll_byReport_EntId but leaves execution to whoever
            // runs the CommandInfo, with the WhenHaveContinueInfo flag.
            string strDeleteSQL = "delete  From [Ixmefen_ImgSummyListField_Run]  where [Report_EntId]=@Report_EntId ";
			SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)};
            parameters[0].Value = report_EntId;

            return new CommandInfo(strDeleteSQL, parameters, EffentNextType.WhenHaveContinueInfo);
        }

        #endregion  Report_EntId_Index相关操作



        #region  EntId_Index相关操作

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
        {
            // Mirrors GetReader_byReport_EntId, keyed on EntId instead; the rows are unordered.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_ImgSummyListField_Run] ");
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 根据EntId索引得到数据行DataRow
        /// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
        {
            // Follows the same pattern as GetDataRowS_byReport_EntId with "[EntId]=@EntId". Null
            // comes back only when there is no DataSet or no table.
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
            parameters[0].Value = entId;

            DataSet ds = GetList("[EntId]=@EntId", myConnectionString, parameters);
            DataRow[] rowArray = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                rowArray = ds.Tables[0].Select();
            }
            return rowArray;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            
            // Returns the EntId-filtered DataSet, ordered by Report_EntId and then FieldNO.
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
            parameters[0].Value = entId;

            return GetList("[EntId]=@EntId", myConnectionString, parameters);
        }

        /// <summary>
        /// 根据EntId索引得到对象实体
        /// </summary>
        public static Ixmefen.Common.Generic.List<Model.Ixmefen_ImgSummyListField_Run> GetModelList_byEntId(int entId, string myConnectionString)
        {
            // Maps each EntId row to a model in query order; the array from GetDataRowS_byEntId
            // must be non-null.
            DataRow[] rows = GetDataRowS_byEntId(entId, myConnectionString);
            return ConvertObjToEntityList(ref rows);
        }

        /// <summary>
        /// 删除根据EntId索引
        /// </summary>
        public static bool DeleteAll_byEntId(int entId, string myConnectionString)
        {

            // Deletes every row sharing the given EntId in a single statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_ImgSummyListField_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
            parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得删除对象的CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId( int entId )
        {
            // Deferred form of DeleteAll_byEntId, flagged WhenHaveContinueInfo.
            string strDeleteSQL = "delete  From [Ixmefen_ImgSummyListField_Run]  where [EntId]=@EntId ";
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
            parameters[0].Value = entId;

            return new CommandInfo(strDeleteSQL, parameters, EffentNextType.WhenHaveContinueInfo);
        }

        #endregion  EntId_Index相关操作

        #endregion  ExtensionMethod

        #region 数据字典方法
        /// <summary>
        /// 获得最大Id
        /// </summary>
        public int GetMaxId()
        {
            // Each method from here on forwards to the static overload of the same name with the
            // stored ConnectionString. An instance built with the default constructor therefore
            // uses DbHelperSQL's connection-less overloads.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary> 
        public int GetCount(string strWhere)
        {
            // The count comes from fetching all matching rows, as in the static GetCount.
            return GetCount(strWhere, ConnectionString);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.IReportField_Run model)
        {
            // Forwards through the two-argument Add, which selects the default INSERT. The result
            // is the affected-row count, or -1 for a null FieldName or a null scalar.
            return Add(model, ConnectionString);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.IReportField_Run model)
        {
            // Uses the default UPDATE, which locates the row by the model's FldUId.
            return Update(model, ConnectionString);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Guid fldUId)
        {
            return Delete(fldUId, ConnectionString);
        }
        /// <summary>
        /// 删除一批数据
        /// </summary>
        public bool DeleteS(string strFldUIds)
        {
            // Returns false for a null or empty id list and true otherwise, as the static DeleteS
            // does.
            return DeleteS(strFldUIds, ConnectionString);
        }
        /// <summary>
        /// 删除全部的数据
        /// </summary>
        public bool DeleteAll()
        {
            // Deletes every row in the table through the stored connection.
            return DeleteAll(ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Ixmefen_ImgSummyListField_Run GetModel(Guid fldUId)
        {
            // Goes through the static GetModel, which passes ConnectionString to DbHelperSQL.Query
            // even when it is empty.
            return GetModel(fldUId, ConnectionString);
        }
        /// <summary>
        /// 根据条件获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Results are ordered by Report_EntId and then FieldNO.
            return GetList(strWhere, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }
        /// <summary>
        /// 获取前几条记录
        /// </summary> 
        public DataSet GetList(int n, string strWhere)
        {
            // Returns the first n rows with no ORDER BY.
            return GetList(n, strWhere, ConnectionString);
        }

        /// <summary>
        /// 查得本模块设置的查询的第pageIndex页的记录集．
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Uses the fixed Report_EntId, FieldNO ordering; the strSort overload has no instance
            // form here.
            return Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 查得本模块设置的查询的第pageIndex页的记录集．
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Pages in descending FldUId order.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataRow GetDataRow(System.Guid fldUId)
        {
            return GetDataRow(fldUId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataSet GetDataSet(System.Guid fldUId)
        {
            return GetDataSet(fldUId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SqlDataReader GetReader(System.Guid fldUId)
        {
            // The caller owns the returned reader and must close it.
            return GetReader(fldUId, ConnectionString);
        }

        /// <summary>
        /// 根据条件获得数据列表
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            // The caller owns the returned reader and must close it.
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        #region  Report_EntId_Index相关操作
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SqlDataReader GetReader_byReport_EntId(int report_EntId)
        {
            return GetReader_byReport_EntId(report_EntId, ConnectionString);
        }
        /// <summary>
        /// 根据Report_EntId索引得到数据行DataRow
        /// </summary>
        public DataRow[] GetDataRowS_byReport_EntId(int report_EntId)
        {
            // Returns null only when no DataSet or table came back.
            return GetDataRowS_byReport_EntId(report_EntId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataSet GetDataSet_byReport_EntId(int report_EntId)
        {
            return GetDataSet_byReport_EntId(report_EntId, ConnectionString);
        }

        /// <summary>
        /// 根据Report_EntId索引得到对象实体
        /// </summary>
        public Ixmefen.Common.Generic.List<Model.Ixmefen_ImgSummyListField_Run> GetModelList_byReport_EntId(int report_EntId)
        {
            // The rows must come back as an array, because the conversion reads their Length.
            return GetModelList_byReport_EntId(report_EntId, ConnectionString);
        }

        /// <summary>
        /// 删除根据Report_EntId索引
        /// </summary>
        public bool DeleteAll_byReport_EntId(int report_EntId)
        {
            // Deletes all rows for this Report_EntId.
            return DeleteAll_byReport_EntId(report_EntId, ConnectionString);
        }
        #endregion  Report_EntId_Index相关操作


        #region  EntId_Index相关操作
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SqlDataReader GetReader_byEntId(int entId)
        {
            return GetReader_byEntId(entId, ConnectionString);
        }
        /// <summary>
        /// 根据EntId索引得到数据行DataRow
        /// </summary>
        public DataRow[] GetDataRowS_byEntId(int entId)
        {
            // Returns null only when no DataSet or table came back.
            return GetDataRowS_byEntId(entId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataSet GetDataSet_byEntId(int entId)
        {
            return GetDataSet_byEntId(entId, ConnectionString);
        }

        /// <summary>
        /// 根据EntId索引得到对象实体
        /// </summary>
        public Ixmefen.Common.Generic.List<Model.Ixmefen_ImgSummyListField_Run> GetModelList_byEntId(int entId)
        {
            // The rows must come back as an array, because the conversion reads their Length.
            return GetModelList_byEntId(entId, ConnectionString);
        }

        /// <summary>
        /// 删除根据EntId索引
        /// </summary>
        public bool DeleteAll_byEntId(int entId)
        {
            // Deletes all rows for this EntId.
            return DeleteAll_byEntId(entId, ConnectionString);
        }
        #endregion  EntId_Index相关操作

        #region  ModelCache 缓存方法 采用静态方法,以便于跨方法调用保持数据缓存状态
        /// <summary>
        /// 从缓存得到一个对象实体
        /// </summary> 
        public static Model.Ixmefen_ImgSummyListField_Run GetIxmefen_ImgSummyListField_RunModel(Guid fldUId)
        {
            // Looks the key up in the cached table rather than the database and converts the row.
            // A key absent from the cache gives null, because ConvertToObj returns null for a null
            // row.
            return ConvertToObj(Get_Ixmefen_ImgSummyListField_Run_byKeyField(fldUId));
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataTable GetAll_Ixmefen_ImgSummyListField_Run()
        {
            // The whole table is cached as one DataTable under the key
            // "/Ixmefen_ImgSummyListField_Run". On a miss it is read through the connection-less
            // DbHelperSQL.Query, ordered by Report_EntId and then FieldNO, and stored with the
            // value 43200 passed to Caches.AddIntoCache.
            DataTable dt = Caches.GetCache("/Ixmefen_ImgSummyListField_Run");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   FROM [Ixmefen_ImgSummyListField_Run]   order by  Report_EntId  asc,FieldNO  asc ");
                // The Add, Update and Delete methods of this class do not touch this cache entry.
                // Cached rows therefore show the table as it was when the entry was loaded.
                Caches.AddIntoCache("/Ixmefen_ImgSummyListField_Run", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataRow Get_Ixmefen_ImgSummyListField_Run_byKeyField(System.Guid fldUId)
        {
            // Shares the cache key and the loading query with
            // GetAll_Ixmefen_ImgSummyListField_Run, so either method can fill the entry the other
            // reads.
            DataTable dt = Caches.GetCache("/Ixmefen_ImgSummyListField_Run");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   FROM [Ixmefen_ImgSummyListField_Run]   order by  Report_EntId  asc,FieldNO  asc ");
                Caches.AddIntoCache("/Ixmefen_ImgSummyListField_Run", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;

            // Filters in memory with a DataTable expression that compares FldUId with the Guid's
            // string form inside single quotes. Only the first match is returned, and no match
            // gives null.
            DataRow[] rowArray = dt.Select("FldUId='" + fldUId.ToString().Trim()+"' ");
            if (rowArray != null && rowArray.Length > 0) return rowArray[0]; else return null;
        }

        public static DataRow[] Get_Ixmefen_ImgSummyListField_Run_BystrWhere(string strWhere)
        {
            // strWhere is a DataTable.Select filter expression, not T-SQL, because it runs against
            // the cached table. An empty filter returns every cached row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_ImgSummyListField_Run();
            if (dt == null) return null;
            return dt.Select(strWhere);
        }

        public static Ixmefen.Common.Generic.List<Model.Ixmefen_ImgSummyListField_Run> GetAllModel_ByWhere(string strWhere)
        {
            // The condition is cleaned here, then cleaned again inside
            // Get_Ixmefen_ImgSummyListField_Run_BystrWhere, before the rows are converted to
            // models.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] rows = Get_Ixmefen_ImgSummyListField_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref rows);
        }


        public static DataRow[] Get_Ixmefen_ImgSummyListField_Run_byReport_EntId(int report_EntId)
        {
            // Builds a filter such as [Report_EntId]=7 by concatenation; the int argument keeps
            // the expression numeric.
            return Get_Ixmefen_ImgSummyListField_Run_BystrWhere("[Report_EntId]=" + report_EntId);
        }
        public static Ixmefen.Common.Generic.List<Model.Ixmefen_ImgSummyListField_Run> GetAllModel_ByReport_EntId(int report_EntId)
        {
            // Converts the cached rows for this Report_EntId into models.
            DataRow[] rows = Get_Ixmefen_ImgSummyListField_Run_byReport_EntId(report_EntId);
            return ConvertObjToEntityList(ref rows);
        }
        public static DataTable GetDataTable_ByReport_EntId(int report_EntId)
        {
            DataTable dt = GetAll_Ixmefen_ImgSummyListField_Run();
            // Clone copies only the cached table's schema, and ImportRow then copies each matching
            // row into the new table. The returned table is separate from the cached one, so
            // changing it leaves the cache unchanged.
            DataTable newdt = dt.Clone();
            DataRow[] rows = dt.Select("[Report_EntId]=" + report_EntId);
            foreach (DataRow temp in rows)
            {
                newdt.ImportRow(temp);
            }
            return newdt;
        }

        public static DataRow[] Get_Ixmefen_ImgSummyListField_Run_byEntId(int entId)
        {
            // Builds a filter such as [EntId]=7 and applies it to the cached table.
            return Get_Ixmefen_ImgSummyListField_Run_BystrWhere("[EntId]=" + entId);
        }
        public static Ixmefen.Common.Generic.List<Model.Ixmefen_ImgSummyListField_Run> GetAllModel_ByEntId(int entId)
        {
            // Converts the cached rows for this EntId into models.
            DataRow[] rows = Get_Ixmefen_ImgSummyListField_Run_byEntId(entId);
            return ConvertObjToEntityList(ref rows);
        }
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            DataTable dt = GetAll_Ixmefen_ImgSummyListField_Run();
            // As in GetDataTable_ByReport_EntId, the result is a schema copy filled with imported
            // rows, apart from the cached table.
            DataTable newdt = dt.Clone();
            DataRow[] rows = dt.Select("[EntId]=" + entId);
            foreach (DataRow temp in rows)
            {
                newdt.ImportRow(temp);
            }
            return newdt;
        }
        #endregion ModelCache 方法

    #endregion  数据字典
    }
}
