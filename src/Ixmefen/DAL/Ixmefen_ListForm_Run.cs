/*
 * Reads and writes rows of the Ixmefen_ListForm_Run table in SQL Server, and maps each row to and
 * from Model.Ixmefen_ListForm_Run through ConvertToObj and GetSqlParameter. Almost every static
 * method builds a T-SQL string, fills SqlParameter arrays for key values and hands both to
 * DbHelperSQL. It picks the overload that takes myConnectionString only when that argument is
 * non-null and non-empty. Free-text where, field and order fragments pass through
 * GalroliaHelper.RemoveUnSafeOfSql before they are concatenated. Instance methods forward to the
 * static ones with the ConnectionString field, and a separate group loads the whole table into one
 * shared cache entry keyed "/" + TableName and filters it in memory.
 */
namespace Ixmefen.DAL
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using System.Text;
	using Ixmefen.Common;
	using Ixmefen.Cache;
	using Ixmefen.DBUtility;
	using Ixmefen.Model;
	
	/// <summary>
	/// The column list, its order and the parameter names are repeated by hand across the select
	/// strings, the insert and update strings, GetSqlParameter, GetSqlCommand_AddParameters and
	/// GetSqlCommand_SetParameters. Adding or renaming a column means changing each of them and
	/// keeping the positional order identical, because values are assigned by index. Static members
	/// take the connection string as an argument, while instance members read the ConnectionString
	/// field.
	/// </summary>
	public class Ixmefen_ListForm_Run{
    #region Common   
    /// <summary>
    /// Const fields may refer to each other in any textual order, so this expands to "  order by
    /// EntId asc ". The leading and trailing spaces let it be appended directly after a table name
    /// or a where clause. GetList, Query and the cache loaders all append it, so changing it
    /// changes their row order and breaks the paging arithmetic in Query, which assumes ascending
    /// EntId.
    /// </summary>
    public const string OrderByStr = "  order by  " + KeyField + " asc ";// 默认的排序语句
    /// <summary>
    /// Used both as the column name in generated SQL and as the DataRow column name in
    /// ConvertToObj, so it must match the real column name exactly.
    /// </summary>
    public const string KeyField = "EntId";// 无前缀的表主键名。
    /// <summary>
    /// Also forms the cache key "/" + TableName that the cache readers at the end of the class
    /// share. The generated update statement spells the table name out literally, so renaming this
    /// constant does not change that statement.
    /// </summary>
    public const string TableName = "Ixmefen_ListForm_Run";// 无前缀的表名
    /// <summary>
    /// 默认连接字符串，在产生DAL时赋值。
    /// 当然，多数据库时。用户也可直接修改ConnectionString属性来更改默认的连接
    /// </summary>
    public string ConnectionString = "";

    /// <summary>
    /// 构造方法，初始化时ConnectionString==""。
    /// </summary>
    public Ixmefen_ListForm_Run()
    {
        // With an empty value, every instance wrapper except GetModel falls through to
        // DbHelperSQL's default-connection overloads.
        ConnectionString = "";
    }

    /// <summary>
    /// 构造方法，指定ConnectionString
    /// </summary>
    public Ixmefen_ListForm_Run(string connectionString)
    {
        // The static methods treat null and empty alike when choosing an overload, so passing
        // either here behaves like the parameterless constructor.
        ConnectionString = connectionString;
    }
    #endregion
    
    #region  基础方法- GetMaxId、GetCount、Exists

    /// <summary>
    /// 获取当前数据表的最大ID值。请自行处理线程不安全问题。
    /// </summary>
    public static int GetMaxId(string myConnectionString)
    {
        // The same connection test recurs throughout the class: only a non-null, non-empty string
        // selects the explicit-connection overload. Anything else uses DbHelperSQL's default
        // connection.
        if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString); //多数据库的情况。
        else return DbHelperSQL.GetMaxId(KeyField, TableName);
    }

    /// <summary>
    /// 获取符合条件的记录数量
    /// </summary>
    public static int GetCount(string strWhere, string myConnectionString)
    {
        // The count is taken by fetching every matching row with all columns and reading
        // Rows.Count, so the result equals the number of rows the query returns. For example, a
        // condition that matches 3 rows yields 3.
        StringBuilder strSql = new StringBuilder();
        strSql.Append("select  [FormId],[FormName],[" + KeyField + "],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[OtherMsg],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[AccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime]  from [" + TableName + "]");
        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        // A whitespace-only condition, after processing, is treated as absent, and the whole table
        // is counted.
        if (strWhere.Trim() != "")
        {
            strSql.Append(" where " + strWhere);
        }
        DataSet ds = null;
        if (myConnectionString != null && myConnectionString != "") ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); //多数据库的情况。
        else ds = DbHelperSQL.Query(strSql.ToString());
        // There is no null check on ds, so if DbHelperSQL returns null this line throws instead of
        // returning zero.
        return ds.Tables[0].Rows.Count;
    }

    /// <summary>
    /// 是否存在该记录
    /// </summary>
    public static bool Exists(int entId, string myConnectionString)
    {
        // The key goes in as a typed @EntId parameter rather than concatenated text. Both
        // connection paths send the same SQL and parameters to DbHelperSQL.Exists, which produces
        // the boolean.
        StringBuilder strSql = new StringBuilder();
        strSql.Append("select count(1) from [" + TableName + "]");
        strSql.Append(" where [EntId]=@EntId ");
        // The size 4 is the byte width of an Int32, matching the sizeof(Int32) used elsewhere in
        // the class.
        SqlParameter[] parameters = { 
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
        parameters[0].Value = entId;
        if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);//多数据库的情况。
        else return DbHelperSQL.Exists(strSql.ToString(), parameters);

    }

    /// <summary>
    /// 是否存在该记录
    /// </summary>
    public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
    {
        // Each argument passes through its own GalroliaHelper routine before DbHelperSQL.Exists
        // receives it together with isInt and TableName. This method builds no SQL of its own.
        fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName); //清理危险字符
        fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue); //清理危险字符

        if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);//多数据库的情况。
        else return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);

    }

    /// <summary>
    /// 是否存在该记录
    /// </summary>
    public static bool Exists(string strWhere)
    {
        // Unlike the other Exists overloads, this one takes no connection argument and always
        // reads its connection string from ConnectString.GetConnectionString_ByWebConfig.
        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
    }
    #endregion  基础方法- GetMaxId、GetCount、Exists

    #region Model与DataReader转换


    /// <summary>
    /// 根据DataRow得到一个Model实例对象
    /// </summary>
    public static Model.Ixmefen_ListForm_Run ConvertToObj(DataRow dr)
    {
        // Each column is read by name, turned into a string and trimmed, then parsed by
        // TypeConverter where the model field is not a string. DBNull.ToString() returns an empty
        // string, so NULL columns reach the converters as "". A null row yields null rather than
        // an empty model.
        Model.Ixmefen_ListForm_Run model = new Model.Ixmefen_ListForm_Run();
        if (dr != null)
        {
            model.FormId = TypeConverter.StrToGuid(dr["FormId"].ToString().Trim());
            model.FormName = dr["FormName"].ToString().Trim();
            // The key column is read through KeyField rather than a literal, so it follows that
            // constant.
            model.EntId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
            model.ModuleId = TypeConverter.StrToInt(dr["ModuleId"].ToString().Trim());
            // Trim runs on every text column, including the varchar(max) ones. Leading and
            // trailing whitespace stored in the database is therefore lost after a load followed
            // by a save.
            model.StaticHtml = dr["StaticHtml"].ToString().Trim();
            model.DropDownHtml = dr["DropDownHtml"].ToString().Trim();
            model.NoInit = TypeConverter.StrToBool(dr["NoInit"].ToString().Trim());
            model.DIYJsCss = dr["DIYJsCss"].ToString().Trim();
            model.DIYJsCss2 = dr["DIYJsCss2"].ToString().Trim();
            model.AutoPublicJs = dr["AutoPublicJs"].ToString().Trim();
            model.AutoInitJs = dr["AutoInitJs"].ToString().Trim();
            model.AutoOtherJS = dr["AutoOtherJS"].ToString().Trim();
            model.LoadingSql = dr["LoadingSql"].ToString().Trim();
            model.OtherMsg = dr["OtherMsg"].ToString().Trim();
            model.PageSize = TypeConverter.StrToInt(dr["PageSize"].ToString().Trim());
            model.InsertTrigger = dr["InsertTrigger"].ToString().Trim();
            model.UpdateTrigger = dr["UpdateTrigger"].ToString().Trim();
            model.DeleteTrigger = dr["DeleteTrigger"].ToString().Trim();
            model.AtServer = TypeConverter.StrToBool(dr["AtServer"].ToString().Trim());
            model.IsIPLimit = TypeConverter.StrToBool(dr["IsIPLimit"].ToString().Trim());
            model.IsSchedule = TypeConverter.StrToBool(dr["IsSchedule"].ToString().Trim());
            model.IsSupportMsg = TypeConverter.StrToBool(dr["IsSupportMsg"].ToString().Trim());
            // Each date column passes DateTime.MinValue to StrToDateTime. GetSqlParameter and
            // GetSqlCommand_SetParameters write that same value back as DBNull, so MinValue acts
            // as the in-memory marker for a missing date.
            model.BeginTime = TypeConverter.StrToDateTime(dr["BeginTime"].ToString().Trim(), DateTime.MinValue);
            model.EndTime = TypeConverter.StrToDateTime(dr["EndTime"].ToString().Trim(), DateTime.MinValue);
            model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
            model.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
            model.Creator = dr["Creator"].ToString().Trim();
            model.CreateTime = TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
            model.EditorId = TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
            model.Editor = dr["Editor"].ToString().Trim();
            model.EditTime = TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(), DateTime.MinValue);
            return model;
        }
        else
        {
            // GetModel_ByCreatorId and GetIxmefen_ListForm_RunModel pass this null straight back
            // to their callers to signal that no row was found.
            return null;
        }
    }

    /// <summary>
    /// 将DataRow数组转成对象列表
    /// </summary>
    /// <param name="drs">DataRow数组</param> 
    public static Common.Generic.List<Model.Ixmefen_ListForm_Run> ConvertObjToEntityList(ref DataRow[] drs)
    {
        // drs is read for its Length without a null check, so callers must pass an array. An empty
        // array yields an empty list.
        Common.Generic.List<Model.Ixmefen_ListForm_Run> modelList = new Common.Generic.List<Model.Ixmefen_ListForm_Run>();
        Model.Ixmefen_ListForm_Run model = new Model.Ixmefen_ListForm_Run();
        for (int n = 0; n < drs.Length; n++)
        {
            //将DataTable转换为实体
            model = ConvertToObj(drs[n]);
            // Each row goes through ConvertToObj, so a null element in drs adds a null entry at
            // the same position in the list.
            modelList.Add(model);
        }
        return modelList;
    }

    /// <summary>
    /// 将实体列表转换为接口列表
    /// </summary>
    /// <param name="modelListObj">modelListObj</param>
    public static Common.Generic.List<IForm_Run> ConvertToInterfaceList(Common.Generic.List<Model.Ixmefen_ListForm_Run> modelListObj)
    {
        // A null input yields an empty list rather than null. Each element is cast to IForm_Run,
        // which throws InvalidCastException at run time if the model type does not implement that
        // interface.
        Common.Generic.List<IForm_Run> list = new Common.Generic.List<IForm_Run>();
        if (modelListObj != null)
        {
            for (int i = 0; i < modelListObj.Count; i++)
            {
                list.Add((IForm_Run)modelListObj[i]);
            }
        }
        return list;
    }
    #endregion

    #region  根据Model，生成SQL语句
    /// <summary>
    /// 根据实体对象生成SQL参数数组
    /// </summary>
    /// <param name="model">Ixmefen_ListForm_Run实体对象</param>
    /// <returns>执行SQL语句的@parameters[]数组</returns>
    public static SqlParameter[] GetSqlParameter(IForm_Run model)
    {
        // Builds 31 parameters, indexed 0 to 30, in the exact column order of the generated
        // insert. The assignments below address them by index, so position, not name, links each
        // slot to its model field. A VarChar size of -1 maps to varchar(max). The same array is
        // used with both the insert and the update strings, which refer to the parameters by name.
        SqlParameter[] parameters = {
			new SqlParameter("@FormId", SqlDbType.UniqueIdentifier,16),
			new SqlParameter("@FormName", SqlDbType.VarChar,50),
			new SqlParameter("@" + KeyField, SqlDbType.Int,sizeof(Int32)),
			new SqlParameter("@ModuleId", SqlDbType.Int,sizeof(Int32)),
			new SqlParameter("@StaticHtml", SqlDbType.VarChar,-1),
			new SqlParameter("@DropDownHtml", SqlDbType.VarChar,-1),
			new SqlParameter("@NoInit", SqlDbType.Bit,1),
			new SqlParameter("@DIYJsCss", SqlDbType.VarChar,-1),
			new SqlParameter("@DIYJsCss2", SqlDbType.VarChar,-1),
			new SqlParameter("@AutoPublicJs", SqlDbType.VarChar,-1),
			new SqlParameter("@AutoInitJs", SqlDbType.VarChar,-1),
			new SqlParameter("@AutoOtherJS", SqlDbType.VarChar,-1),
			new SqlParameter("@LoadingSql", SqlDbType.VarChar,-1),
			new SqlParameter("@OtherMsg", SqlDbType.VarChar,-1),
			new SqlParameter("@PageSize", SqlDbType.Int,sizeof(Int32)),
			new SqlParameter("@InsertTrigger", SqlDbType.VarChar,-1),
			new SqlParameter("@UpdateTrigger", SqlDbType.VarChar,-1),
			new SqlParameter("@DeleteTrigger", SqlDbType.VarChar,-1),
			new SqlParameter("@AtServer", SqlDbType.Bit,1),
			new SqlParameter("@IsIPLimit", SqlDbType.Bit,1),
			new SqlParameter("@IsSchedule", SqlDbType.Bit,1),
			new SqlParameter("@IsSupportMsg", SqlDbType.Bit,1),
			new SqlParameter("@BeginTime", SqlDbType.DateTime),
			new SqlParameter("@EndTime", SqlDbType.DateTime),
			new SqlParameter("@AccountId", SqlDbType.Int,sizeof(Int32)),
			new SqlParameter("@CreatorId", SqlDbType.Int,sizeof(Int32)),
			new SqlParameter("@Creator", SqlDbType.VarChar,50),
			new SqlParameter("@CreateTime", SqlDbType.DateTime),
			new SqlParameter("@EditorId", SqlDbType.Int,sizeof(Int32)),
			new SqlParameter("@Editor", SqlDbType.VarChar,40),
			new SqlParameter("@EditTime", SqlDbType.DateTime)};
        parameters[0].Value = model.FormId;
        parameters[1].Value = model.FormName;
        parameters[2].Value = model.EntId;
        if (model.EntId < 1) parameters[3].Direction = ParameterDirection.InputOutput;
        parameters[3].Value = model.ModuleId;
        parameters[4].Value = model.StaticHtml;
        parameters[5].Value = model.DropDownHtml;
        parameters[6].Value = model.NoInit;
        parameters[7].Value = model.DIYJsCss;
        parameters[8].Value = model.DIYJsCss2;
        parameters[9].Value = model.AutoPublicJs;
        parameters[10].Value = model.AutoInitJs;
        parameters[11].Value = model.AutoOtherJS;
        parameters[12].Value = model.LoadingSql;
        parameters[13].Value = model.OtherMsg;
        parameters[14].Value = model.PageSize;
        parameters[15].Value = model.InsertTrigger;
        parameters[16].Value = model.UpdateTrigger;
        parameters[17].Value = model.DeleteTrigger;
        parameters[18].Value = model.AtServer;
        parameters[19].Value = model.IsIPLimit;
        parameters[20].Value = model.IsSchedule;
        parameters[21].Value = model.IsSupportMsg;
        // BeginTime, EndTime, CreateTime and EditTime are sent as DBNull when they hold
        // DateTime.MinValue. An unset date therefore stores NULL instead of a year-1 value, which
        // lies below the range of the SQL Server datetime type.
        if (model.BeginTime != DateTime.MinValue) parameters[22].Value = model.BeginTime; else parameters[22].Value = System.DBNull.Value;
        if (model.EndTime != DateTime.MinValue) parameters[23].Value = model.EndTime; else parameters[23].Value = System.DBNull.Value;
        parameters[24].Value = model.AccountId;
        parameters[25].Value = model.CreatorId;
        parameters[26].Value = model.Creator;
        if (model.CreateTime != DateTime.MinValue) parameters[27].Value = model.CreateTime; else parameters[27].Value = System.DBNull.Value;
        parameters[28].Value = model.EditorId;
        parameters[29].Value = model.Editor;
        if (model.EditTime != DateTime.MinValue) parameters[30].Value = model.EditTime; else parameters[30].Value = System.DBNull.Value;
        return parameters;
    }

    /// <summary>
    /// 获取 T-SQL Insert 执行语句，结合 GetSqlParameter方法一起使用。
    /// 如果strSQL为空，则自动生成。SQL注入的处理由GetSqlParameter方法来完成。
    /// </summary>
    public static StringBuilder GetSqlString_Insert(string strSQL)
    {
        // A null or whitespace-only strSQL selects the generated statement. Any other text is
        // returned unchanged, so a custom statement must use the @ names that GetSqlParameter
        // creates. The generated column list and values list follow the order of the parameter
        // array.
        if (strSQL == null || strSQL.Trim() == "") strSQL = @"
 Insert into " + TableName + @" ( 
 [FormId],[FormName],[" + KeyField + @"],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[OtherMsg],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[AccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime] 
) values (
 @FormId,@FormName,@EntId,@ModuleId,@StaticHtml,@DropDownHtml,@NoInit,@DIYJsCss,@DIYJsCss2,@AutoPublicJs,@AutoInitJs,@AutoOtherJS,@LoadingSql,@OtherMsg,@PageSize,@InsertTrigger,@UpdateTrigger,@DeleteTrigger,@AtServer,@IsIPLimit,@IsSchedule,@IsSupportMsg,@BeginTime,@EndTime,@AccountId,@CreatorId,@Creator,@CreateTime,@EditorId,@Editor,@EditTime 
) 
  ";
        // A new StringBuilder is returned so that Add can append a trailing select to it.
        return new StringBuilder(strSQL);
    }

    /// <summary>
    /// 获取 T-SQL Update 执行语句，结合 GetSqlParameter方法一起使用。
    /// 如果strSQL为空，则自动生成。SQL注入的处理由GetSqlParameter方法来完成。
    /// </summary>
    public static StringBuilder GetSqlString_Update(string strSQL)
    {
        // The generated statement sets every column except EntId and CreatorId and matches on
        // both. A row is updated only when the model's EntId and CreatorId both equal the stored
        // values, and this statement never changes CreatorId. A model with EntId 7 and CreatorId 2
        // updates nothing if row 7 was created by creator 3.
        if (strSQL == null || strSQL.Trim() == "") strSQL = @"update Ixmefen_ListForm_Run set [FormId]=@FormId,[FormName]=@FormName,[ModuleId]=@ModuleId,[StaticHtml]=@StaticHtml,
[DropDownHtml]=@DropDownHtml,[NoInit]=@NoInit,[DIYJsCss]=@DIYJsCss,[DIYJsCss2]=@DIYJsCss2,[AutoPublicJs]=@AutoPublicJs,
[AutoInitJs]=@AutoInitJs,[AutoOtherJS]=@AutoOtherJS,[LoadingSql]=@LoadingSql,[OtherMsg]=@OtherMsg,[PageSize]=@PageSize,
[InsertTrigger]=@InsertTrigger,[UpdateTrigger]=@UpdateTrigger,[DeleteTrigger]=@DeleteTrigger,[AtServer]=@AtServer,[IsIPLimit]=@IsIPLimit,
[IsSchedule]=@IsSchedule,[IsSupportMsg]=@IsSupportMsg,[BeginTime]=@BeginTime,[EndTime]=@EndTime,[AccountId]=@AccountId,
[Creator]=@Creator,[CreateTime]=@CreateTime,[EditorId]=@EditorId,[Editor]=@Editor,
[EditTime]=@EditTime
 where [EntId]=@EntId and [CreatorId]=@CreatorId";
        return new StringBuilder(strSQL);
    }

    /// <summary>
    /// 获取 更新或增加使用的SQL语句。
    /// </summary>
    public static List<CommandInfo> GetSqlCmdList_Insert(IForm_Run modelObj, string strInsertSQL)
    {
        // Returns a one-element list so the insert can be combined with other CommandInfo lists.
        // Unlike the update and delete builders, it passes no EffentNextType.
        List<CommandInfo> cmdList = new List<CommandInfo>();
        cmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj))); //添加主表
        return cmdList;
    }

    /// <summary>
    /// 获取 更新或增加使用的SQL语句。
    /// </summary>
    public static List<CommandInfo> GetSqlCmdList_Update(IForm_Run modelObj, string strUpdateSQL)
    {
        List<CommandInfo> cmdList = new List<CommandInfo>();
        // Wraps the update with EffentNextType.WhenHaveContine, the same flag that
        // GetCommandInfo_Update and both GetCommandInfo_Delete overloads pass.
        cmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine)); //添加主表
        return cmdList;

    }

    /// <summary>
    /// 获取 SqlCommand
    /// 先执行 GetSqlCommand_AddParameters
    /// 再执行 GetSqlCommand_SetParameters
    /// </summary>
    public static bool GetSqlCommand(ref SqlCommand cmd, Model.Ixmefen_ListForm_Run model)
    {
        // The call order matters. AddParameters clears the command and recreates the 31
        // parameters, and SetParameters then writes values by index. Calling SetParameters on a
        // command built some other way would put values into whatever parameters sit at those
        // positions. The method always returns true.
        GetSqlCommand_AddParameters(ref cmd, ref model);
        GetSqlCommand_SetParameters(ref cmd, ref model);
        return true;
    }

    /// <summary>
    /// 添加SqlParameter[] 到 SqlCommand中
    /// </summary>
    public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Model.Ixmefen_ListForm_Run model)
    {
        // A null cmd is replaced by a new SqlCommand, which reaches the caller through ref. An
        // existing command keeps its text and connection but loses its previous parameters.
        if (cmd == null) cmd = new SqlCommand();
        cmd.Parameters.Clear();

        // Names, types and sizes mirror GetSqlParameter. The order must stay the same, because
        // GetSqlCommand_SetParameters assigns values by position.
        cmd.Parameters.Add(new SqlParameter("@FormId", SqlDbType.UniqueIdentifier, 16));
        cmd.Parameters.Add(new SqlParameter("@FormName", SqlDbType.VarChar, 50));
        cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int, sizeof(Int32)));
        cmd.Parameters.Add(new SqlParameter("@ModuleId", SqlDbType.Int, sizeof(Int32)));
        cmd.Parameters.Add(new SqlParameter("@StaticHtml", SqlDbType.VarChar, -1));
        cmd.Parameters.Add(new SqlParameter("@DropDownHtml", SqlDbType.VarChar, -1));
        cmd.Parameters.Add(new SqlParameter("@NoInit", SqlDbType.Bit, 1));
        cmd.Parameters.Add(new SqlParameter("@DIYJsCss", SqlDbType.VarChar, -1));
        cmd.Parameters.Add(new SqlParameter("@DIYJsCss2", SqlDbType.VarChar, -1));
        cmd.Parameters.Add(new SqlParameter("@AutoPublicJs", SqlDbType.VarChar, -1));
        cmd.Parameters.Add(new SqlParameter("@AutoInitJs", SqlDbType.VarChar, -1));
        cmd.Parameters.Add(new SqlParameter("@AutoOtherJS", SqlDbType.VarChar, -1));
        cmd.Parameters.Add(new SqlParameter("@LoadingSql", SqlDbType.VarChar, -1));
        cmd.Parameters.Add(new SqlParameter("@OtherMsg", SqlDbType.VarChar, -1));
        cmd.Parameters.Add(new SqlParameter("@PageSize", SqlDbType.Int, sizeof(Int32)));
        cmd.Parameters.Add(new SqlParameter("@InsertTrigger", SqlDbType.VarChar, -1));
        cmd.Parameters.Add(new SqlParameter("@UpdateTrigger", SqlDbType.VarChar, -1));
        cmd.Parameters.Add(new SqlParameter("@DeleteTrigger", SqlDbType.VarChar, -1));
        cmd.Parameters.Add(new SqlParameter("@AtServer", SqlDbType.Bit, 1));
        cmd.Parameters.Add(new SqlParameter("@IsIPLimit", SqlDbType.Bit, 1));
        cmd.Parameters.Add(new SqlParameter("@IsSchedule", SqlDbType.Bit, 1));
        cmd.Parameters.Add(new SqlParameter("@IsSupportMsg", SqlDbType.Bit, 1));
        cmd.Parameters.Add(new SqlParameter("@BeginTime", SqlDbType.DateTime));
        cmd.Parameters.Add(new SqlParameter("@EndTime", SqlDbType.DateTime));
        cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int, sizeof(Int32)));
        cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int, sizeof(Int32)));
        cmd.Parameters.Add(new SqlParameter("@Creator", SqlDbType.VarChar, 50));
        cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
        cmd.Parameters.Add(new SqlParameter("@EditorId", SqlDbType.Int, sizeof(Int32)));
        cmd.Parameters.Add(new SqlParameter("@Editor", SqlDbType.VarChar, 40));
        cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
        return true;
    }


    /// <summary>
    /// 设置 SqlParameter[] 的值（SqlCommand 直接使用 ，SqlParameter[] 要通过 DbHelperSQL使用）
    /// </summary>
    public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Model.Ixmefen_ListForm_Run model)
    {
        // Indexes 0 to 30 follow the order added by GetSqlCommand_AddParameters. The model is
        // passed by ref but is only read here.
        cmd.Parameters[0].Value = model.FormId;
        cmd.Parameters[1].Value = model.FormName;
        cmd.Parameters[2].Value = model.EntId;
        cmd.Parameters[3].Value = model.ModuleId;
        cmd.Parameters[4].Value = model.StaticHtml;
        cmd.Parameters[5].Value = model.DropDownHtml;
        cmd.Parameters[6].Value = model.NoInit;
        cmd.Parameters[7].Value = model.DIYJsCss;
        cmd.Parameters[8].Value = model.DIYJsCss2;
        cmd.Parameters[9].Value = model.AutoPublicJs;
        cmd.Parameters[10].Value = model.AutoInitJs;
        cmd.Parameters[11].Value = model.AutoOtherJS;
        cmd.Parameters[12].Value = model.LoadingSql;
        cmd.Parameters[13].Value = model.OtherMsg;
        cmd.Parameters[14].Value = model.PageSize;
        cmd.Parameters[15].Value = model.InsertTrigger;
        cmd.Parameters[16].Value = model.UpdateTrigger;
        cmd.Parameters[17].Value = model.DeleteTrigger;
        cmd.Parameters[18].Value = model.AtServer;
        cmd.Parameters[19].Value = model.IsIPLimit;
        cmd.Parameters[20].Value = model.IsSchedule;
        cmd.Parameters[21].Value = model.IsSupportMsg;
        // As in GetSqlParameter, DateTime.MinValue is written as DBNull for each of the four date
        // parameters.
        if (model.BeginTime != DateTime.MinValue) cmd.Parameters[22].Value = model.BeginTime; else cmd.Parameters[22].Value = System.DBNull.Value;
        if (model.EndTime != DateTime.MinValue) cmd.Parameters[23].Value = model.EndTime; else cmd.Parameters[23].Value = System.DBNull.Value;
        cmd.Parameters[24].Value = model.AccountId;
        cmd.Parameters[25].Value = model.CreatorId;
        cmd.Parameters[26].Value = model.Creator;
        if (model.CreateTime != DateTime.MinValue) cmd.Parameters[27].Value = model.CreateTime; else cmd.Parameters[27].Value = System.DBNull.Value;
        cmd.Parameters[28].Value = model.EditorId;
        cmd.Parameters[29].Value = model.Editor;
        if (model.EditTime != DateTime.MinValue) cmd.Parameters[30].Value = model.EditTime; else cmd.Parameters[30].Value = System.DBNull.Value;
        return true;
    }

    /// <summary>
    /// 获取 删除使用的SQL语句。
    /// </summary>
    public static List<CommandInfo> GetSqlCmdList_Delete(int entId, int creatorId)
    {
        // Both overloads return a single-command list built by the matching GetCommandInfo_Delete
        // overload, so they carry the same WhenHaveContine flag.
        List<CommandInfo> cmdList = new List<CommandInfo>();
        cmdList.Add(GetCommandInfo_Delete(entId, creatorId)); //添加主表
        return cmdList;
    }

    /// <summary>
    /// 获取 删除使用的SQL语句。
    /// </summary>
    public static List<CommandInfo> GetSqlCmdList_Delete(int entId)
    {
        // Without a creatorId the delete matches on EntId alone.
        List<CommandInfo> cmdList = new List<CommandInfo>();
        cmdList.Add(GetCommandInfo_Delete(entId)); //添加主表
        return cmdList;
    }


    /// <summary>
    /// 获取 Insert 使用的 CommandInfo。
    /// </summary>
    public static CommandInfo GetCommandInfo_Insert(IForm_Run modelObj, string strInsertSQL)
    {
        // This is the same pairing as GetSqlCmdList_Insert without the list wrapper. strInsertSQL
        // follows the null-or-blank rule of GetSqlString_Insert.
        return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)); //添加主表
    }

    /// <summary>
    /// 获取 CommandInfo 带事物归属，使用了 EffentNextType.WhenHaveContine。
    /// </summary>
    public static CommandInfo GetCommandInfo_Update(IForm_Run modelObj, string strUpdateSQL)
    {
        // strUpdateSQL follows the rule of GetSqlString_Update: null or blank selects the
        // generated statement, which matches on both EntId and CreatorId.
        return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);

    }

    /// <summary>
    /// 获取 CommandInfo 带事物归属，使用了 EffentNextType.WhenHaveContine。
    /// </summary>
    public static CommandInfo GetCommandInfo_Delete(int entId, int creatorId)
    {

        // Both keys must match, so a creatorId that differs from the stored one deletes nothing;
        // the batch still continues as its flag dictates.
        string strSQL = "delete  From [" + TableName + "]  where [EntId]=@EntId and [CreatorId]=@CreatorId ";

        SqlParameter[] parameters = { 
					new SqlParameter("@EntId", SqlDbType.Int,sizeof(Int32)),
                    new SqlParameter("@CreatorId",SqlDbType.Int)					};

        parameters[0].Value = entId;
        parameters[1].Value = creatorId;

        return new CommandInfo(strSQL, parameters, EffentNextType.WhenHaveContine);
    }

    /// <summary>
    /// 获取 CommandInfo 带事物归属，使用了 EffentNextType.WhenHaveContine。
    /// </summary>
    public static CommandInfo GetCommandInfo_Delete(int entId)
    {

        // Matches on EntId alone, so the row is deleted whatever its CreatorId is.
        string strSQL = "delete  From [" + TableName + "]  where [EntId]=@EntId ";

        SqlParameter[] parameters = { 
					new SqlParameter("@EntId", SqlDbType.Int,sizeof(Int32))					};

        parameters[0].Value = entId;

        return new CommandInfo(strSQL, parameters, EffentNextType.WhenHaveContine);
    }
    #endregion

    #region  Add、Update、Delete
    /// <summary>
    /// 增加一条数据
    /// </summary>
    public static int Add(IForm_Run model, string strAddSQL, string myConnectionString)
    {
        // The trailing select is appended only to the generated statement. A custom strAddSQL is
        // sent as given and must itself produce the single value that GetSingle reads.
        StringBuilder strSql = GetSqlString_Insert(strAddSQL);
        // The select reads back the @EntId value supplied in the same batch. With the generated
        // insert, the result is therefore the model's own EntId; a model with EntId 12 returns 12.
        if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @EntId ");
        SqlParameter[] parameters = GetSqlParameter(model);

        object obj = null;

        if (myConnectionString != null && myConnectionString != "") obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);//多数据库的情况。
        else obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

        // A null from GetSingle becomes -1. Any other value goes through Convert.ToInt32, which
        // throws if the value cannot be converted.
        if (obj == null)
        {
            return -1;
        }
        else
        {
            return Convert.ToInt32(obj);
        }
    }

    /// <summary>
    /// 增加一条数据
    /// </summary>
    public static int Add(IForm_Run model, string myConnectionString)
    {
        // Passing null selects the generated insert together with the appended select of @EntId.
        return Add(model, null, myConnectionString);
    }

    /// <summary>
    /// 更新一条数据
    /// </summary>
    public static bool Update(IForm_Run model, string strUpdateSQL, string myConnectionString)
    {
        // The boolean is whatever DbHelperSQL.ExecuteNonQuery reports. With the generated
        // statement, no row changes unless EntId and CreatorId both match.
        StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
        SqlParameter[] parameters = GetSqlParameter(model);

        if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);//多数据库的情况。
        else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
    }

    /// <summary>
    /// 更新一条数据
    /// </summary>
    public static bool Update(IForm_Run model, string myConnectionString)
    {
        return Update(model, null, myConnectionString);
    }




    /// <summary>
    /// 删除一条数据
    /// </summary>
    public static bool Delete(int entId, int creatorId, string myConnectionString)
    {

        // Builds the same statement as GetCommandInfo_Delete(entId, creatorId) but executes it
        // immediately instead of returning a CommandInfo.
        StringBuilder strSql = new StringBuilder();
        strSql.Append("delete  From [" + TableName + "] ");
        strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");

        SqlParameter[] parameters = { 
					new SqlParameter("@EntId", SqlDbType.Int,sizeof(Int32)),
                    new SqlParameter("@CreatorId",SqlDbType.Int)					};
        parameters[0].Value = entId;
        parameters[1].Value = creatorId;

        if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);//多数据库的情况。
        else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

    }
    /// <summary>
    /// 删除一条数据
    /// </summary>
    public static bool Delete(int entId, string myConnectionString)
    {

        // EntId alone identifies the row here, so the row is removed whatever its CreatorId is.
        StringBuilder strSql = new StringBuilder();
        strSql.Append("delete  From [" + TableName + "] ");
        strSql.Append(" where [EntId]=@EntId ");

        SqlParameter[] parameters = { 
					new SqlParameter("@EntId", SqlDbType.Int,sizeof(Int32))					};
        parameters[0].Value = entId;

        if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);//多数据库的情况。
        else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
    }


    /// <summary>
    /// 删除全部数据
    /// </summary>
    public static bool DeleteAll(string myConnectionString)
    {

        // There is no where clause and there are no parameters, so every row in the table is
        // removed.
        StringBuilder strSql = new StringBuilder();
        strSql.Append("delete  From [" + TableName + "] ");


        if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);//多数据库的情况。
        else return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
    }
    #endregion  Add、Update、Delete

    #region  Model与DataReader、DataSet转换

    /// <summary>
    /// 得到一个对象实体
    /// </summary>
    public static Model.Ixmefen_ListForm_Run GetModel(int entId, int creatorId, string myConnectionString)
    {

        // top 1 limits the result to one row. Unlike most methods here, myConnectionString goes
        // straight to DbHelperSQL.Query without the null-or-empty test, so that overload alone
        // decides what an empty string means.
        StringBuilder strSql = new StringBuilder();
        strSql.Append(@"select  top 1 [FormId],[FormName]," + KeyField + @",[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[OtherMsg],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[AccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime]   from [" + TableName + "] ");
        strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");

        SqlParameter[] parameters = { 
					new SqlParameter("@EntId", SqlDbType.Int,sizeof(Int32)),
                    new SqlParameter("@CreatorId",SqlDbType.Int)					};
        parameters[0].Value = entId;
        parameters[1].Value = creatorId;


        Model.Ixmefen_ListForm_Run model = new Model.Ixmefen_ListForm_Run();

        DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);

        // All three checks guard the indexing below. If any of them fails, for example because no
        // row matches both keys, the method returns null.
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
    /// 得到一个对象实体
    /// </summary>
    public static Model.Ixmefen_ListForm_Run GetModel(int entId, string myConnectionString)
    {

        // Same as the two-key overload but matching on EntId alone. The connection string is again
        // passed through without the null-or-empty test.
        StringBuilder strSql = new StringBuilder();
        strSql.Append(@"select  top 1 [FormId],[FormName]," + KeyField + @",[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[OtherMsg],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[AccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime]   from [" + TableName + "] ");
        strSql.Append(" where [EntId]=@EntId ");

        SqlParameter[] parameters = { 
					new SqlParameter("@EntId", SqlDbType.Int,sizeof(Int32))					};
        parameters[0].Value = entId;


        Model.Ixmefen_ListForm_Run model = new Model.Ixmefen_ListForm_Run();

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
    /// 获得数据列表
    /// </summary>
    public static DataSet GetList(string strWhere, string myConnectionString)
    {

        // The where clause is appended only when the processed strWhere is non-empty, and
        // OrderByStr follows it, so rows come back in ascending EntId order.
        StringBuilder strSql = new StringBuilder();
        strSql.Append("select  [FormId],[FormName]," + KeyField + @",[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[OtherMsg],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[AccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime]   ");
        strSql.Append(" FROM [" + TableName + "] ");
        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        if (!Utils.StrIsNullOrEmpty(strWhere))
        {
            strSql.Append(" where " + strWhere);
        }

        // OrderByStr is a non-empty constant, so this branch is always taken.
        if (OrderByStr.Trim() != "")
        {
            strSql.Append(OrderByStr);
        }

        if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);//多数据库的情况。
        else return DbHelperSQL.Query(strSql.ToString());
    }
    /// <summary>
    /// 获得数据列表
    /// </summary>
    public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
    {

        // Builds the same select as the overload above but sends cmdParms with it. strWhere may
        // therefore refer to @ names that those parameters supply, as GetDataRow_byCreatorId does
        // with @CreatorId. The explicit-connection path calls DbHelperSQL.Query rather than
        // Query_MyConnString.
        StringBuilder strSql = new StringBuilder();
        strSql.Append("select  [FormId],[FormName]," + KeyField + @",[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[OtherMsg],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[AccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime]   ");
        strSql.Append(" FROM [" + TableName + "] ");
        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        if (!Utils.StrIsNullOrEmpty(strWhere))
        {
            strSql.Append(" where " + strWhere);
        }

        if (OrderByStr.Trim() != "")
        {
            strSql.Append(OrderByStr);
        }

        if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);//多数据库的情况。
        else return DbHelperSQL.Query(strSql.ToString(), cmdParms);
    }



    /// <summary>
    /// 获得数据列表
    /// </summary>
    public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
    {

        // strFields, strWhere and strOrderBy are each processed and then concatenated. strFields
        // sits directly after select, so it must name at least one column or *. An empty where or
        // order text is simply left out.
        StringBuilder strSql = new StringBuilder();
        strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
        strSql.Append("select " + strFields);
        strSql.Append(" FROM [" + TableName + "] ");
        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        if (!Utils.StrIsNullOrEmpty(strWhere))
        {
            strSql.Append(" where " + strWhere);
        }
        strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
        if (!Utils.StrIsNullOrEmpty(strOrderBy))
        {
            // strOrderBy is expected without the order by keyword, which this line adds. For
            // example, "[EntId] desc" becomes " Order by [EntId] desc".
            strSql.Append(" Order by " + strOrderBy);
        }

        if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);//多数据库的情况。
        else return DbHelperSQL.Query(strSql.ToString());
    }

    /// <summary>
    /// n is written into top n as text. No order by is appended, so this statement does not fix
    /// which n matching rows come back.
    /// </summary>
    public static DataSet GetList(int n, string strWhere, string myConnectionString)
    {

        StringBuilder strSql = new StringBuilder();
        strSql.Append("select top " + n + "  [FormId],[FormName]," + KeyField + @",[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[OtherMsg],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[AccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime]   ");
        strSql.Append(" FROM [" + TableName + "] ");
        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        if (!Utils.StrIsNullOrEmpty(strWhere))
        {
            strSql.Append(" where " + strWhere);
        }
        if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);//多数据库的情况。
        else return DbHelperSQL.Query(strSql.ToString());
    }


    /// <summary>
    /// 获得数据列表
    /// </summary>
    public static Common.Generic.List<Model.Ixmefen_ListForm_Run> GetModelList(string strWhere, string myConnectionString)
    {
        // Returns null rather than an empty list when the query yields no rows, so callers must
        // check for null. Otherwise every row is converted into a model.
        DataSet ds = GetList(strWhere, myConnectionString);
        if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
        DataRow[] drs = ds.Tables[0].Select();
        return ConvertObjToEntityList(ref drs);
    }

    /// <summary>
    /// 返回一个分页的记录数据集，按EntId排序
    /// </summary>
    public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
    {
        // start counts the rows to skip and limit is the page size. A negative start is treated as
        // 0, and the first page is a plain top-limit query in OrderByStr order.
        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        if (start < 0)
            start = 0;


        StringBuilder strSql = new StringBuilder();
        if (start == 0)
        {
            strSql.Append("select top ");
            strSql.Append(limit.ToString());
            strSql.Append("  [FormId],[FormName]," + KeyField + @",[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[OtherMsg],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[AccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime]   ");
            strSql.Append(" FROM [" + TableName + "] ");

            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(OrderByStr);
        }
        else
        {
            // Later pages use the key as a boundary. The inner query takes the first start EntIds
            // under the same filter and order, and its max becomes the lower bound. The outer
            // query then returns the next limit rows above that bound. For example, with start 20
            // and limit 10, if the 20th matching EntId is 57, the page is the first 10 matching
            // rows with EntId above 57.
            strSql.Append("select top ");
            strSql.Append(limit.ToString());
            strSql.Append("  [FormId],[FormName]," + KeyField + @",[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[OtherMsg],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[AccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime]   ");
            strSql.Append(" FROM [" + TableName + "] ");
            strSql.Append("  where [" + KeyField + "]> ");
            strSql.Append(" (select max ([" + KeyField + "]) from ");
            strSql.Append(" (select top ");
            strSql.Append(start.ToString());
            strSql.Append(" [" + KeyField + "] from  ");
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                // Filtering inside a derived table needs an alias, because SQL Server rejects a
                // derived table in a FROM clause that has none.
                strSql.Append(" (select * from [" + TableName + "] where " + strWhere + ") as bravovio_cn_table ");//数据库兼容，增加别名
            }
            else strSql.Append(" [" + TableName + "] ");
            strSql.Append(OrderByStr);

            strSql.Append(" ) as T ");
            strSql.Append(" ) ");

            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                // The filter is repeated on the outer query because the bound alone would also
                // admit rows above it that fail the condition.
                strSql.Append(" and (" + strWhere + ")");
            }
            // This ordering must stay ascending by EntId, matching the inner query. Otherwise
            // taking the max of the first start keys would not give the boundary of the page.
            strSql.Append(OrderByStr);
        }
        if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);//多数据库的情况。
        else return DbHelperSQL.Query(strSql.ToString());
    }


    /// <summary>
    /// 返回一个分页的记录数据集，按指定的排序语句排序
    /// </summary>
    public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
    {
        // strSort is appended verbatim, so it must include the order by keyword itself, for
        // example "order by [EntId] desc". With an empty strSort, the pages have no fixed order.
        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);

        if (start < 0)
            start = 0;

        StringBuilder strSql = new StringBuilder();
        if (start == 0)
        {
            strSql.Append("select top ");
            strSql.Append(limit.ToString());
            strSql.Append("  [FormId],[FormName]," + KeyField + @",[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[OtherMsg],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[AccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime]   ");
            strSql.Append(" FROM [" + TableName + "] ");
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
            strSql.Append("  [FormId],[FormName]," + KeyField + @",[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[OtherMsg],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[AccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime]   ");
            strSql.Append(" FROM [" + TableName + "] ");
            // Later pages exclude, with not in, the first start keys taken under the same filter
            // and sort, then take the next limit rows in that sort. With start 20 and limit 10,
            // the 20 keys that sort first are excluded and the following 10 rows are returned.
            strSql.Append("  where [" + KeyField + "] not in ");
            strSql.Append(" (select top ");
            strSql.Append(start.ToString());
            strSql.Append(" [" + KeyField + "] from  ");
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append("  [" + TableName + "] where " + strWhere);
            }
            else strSql.Append(" [" + TableName + "] ");
            // strSort closes the subquery here and is appended again after the outer filter, so
            // the same text orders both levels and the excluded keys are exactly the ones that
            // precede the page.
            strSql.Append(" " + strSort + ") ");
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                // The filter is repeated on the outer query because not in removes only the
                // earlier keys and would otherwise admit non-matching rows.
                strSql.Append(" and (" + strWhere + ")");
            }
            strSql.Append(" " + strSort);
        }

        if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);//多数据库的情况。
        else return DbHelperSQL.Query(strSql.ToString());
    }



    /// <summary>
    /// Has the same shape as the strSort overload, with the sort fixed to EntId descending, so page
    /// one holds the highest keys. With start 20 and limit 10, the 20 highest matching EntIds are
    /// excluded and the next 10 are returned, highest first. A negative start becomes 0.
    /// </summary>
    public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
    {
        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        if (start < 0)
            start = 0;


        StringBuilder strSql = new StringBuilder();
        if (start == 0)
        {
            strSql.Append("select top ");
            strSql.Append(limit.ToString());
            strSql.Append("  [FormId],[FormName]," + KeyField + @",[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[OtherMsg],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[AccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime]   ");
            strSql.Append(" FROM [" + TableName + "] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append("  order by  [" + KeyField + "] desc");

        }
        else
        {
            strSql.Append("select top ");
            strSql.Append(limit.ToString());
            strSql.Append("  [FormId],[FormName]," + KeyField + @",[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[OtherMsg],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[AccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime]   ");
            strSql.Append(" FROM [" + TableName + "] ");
            strSql.Append("  where [" + KeyField + "] not in ");
            strSql.Append(" (select top ");
            strSql.Append(start.ToString());
            strSql.Append(" [" + KeyField + "] from  ");
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append("  [" + TableName + "] where " + strWhere);
            }
            else strSql.Append(" [" + TableName + "] ");
            // The inner and outer orderings must agree. If they differed, the excluded keys would
            // not be the ones that come before the page.
            strSql.Append(" order by  [" + KeyField + "] desc) ");
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" and (" + strWhere + ")");
            }
            strSql.Append(" order by [" + KeyField + "] desc");
        }

        if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);//多数据库的情况。
        else return DbHelperSQL.Query(strSql.ToString());
    }


    /// <summary>
    /// Passes the full column list, KeyField and TableName to DbHelperSQL.Query_page together with
    /// the processed condition and order text. The four counters are handed on by reference, and
    /// tableTitle is passed as given.
    /// </summary>
    public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
    {
        sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition); //清理危险字符
        sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

        return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [FormId],[FormName],[" + KeyField + @"],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[OtherMsg],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[AccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime] ", TableName, sqlCondition, sqlOrderby, myConnectionString);

    }

    /// <summary>
    /// Uses the same filter as the two-key GetModel but without top 1. DbHelperSQL.Query_FirstRow
    /// supplies the row, which is returned as a raw DataRow without conversion.
    /// </summary>
    public static DataRow GetDataRow(int entId, int creatorId, string myConnectionString)
    {

        StringBuilder strSql = new StringBuilder();
        strSql.Append("select  [FormId],[FormName]," + KeyField + @",[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[OtherMsg],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[AccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime]   ");
        strSql.Append(" FROM [" + TableName + "] ");
        strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");

        SqlParameter[] parameters = { 
					new SqlParameter("@EntId", SqlDbType.Int,sizeof(Int32)),
                    new SqlParameter("@CreatorId",SqlDbType.Int)					};
        parameters[0].Value = entId;
        parameters[1].Value = creatorId;


        if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);//多数据库的情况。
        else return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
    }

    /// <summary>
    /// Returns the whole DataSet from the two-key query, so callers see the raw table instead of a
    /// model.
    /// </summary>
    public static DataSet GetDataSet(int entId, int creatorId, string myConnectionString)
    {

        StringBuilder strSql = new StringBuilder();
        strSql.Append("select  [FormId],[FormName]," + KeyField + @",[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[OtherMsg],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[AccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime]   ");
        strSql.Append(" FROM [" + TableName + "] ");
        strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");

        SqlParameter[] parameters = { 
					new SqlParameter("@EntId", SqlDbType.Int,sizeof(Int32)),
                    new SqlParameter("@CreatorId",SqlDbType.Int)					};
        parameters[0].Value = entId;
        parameters[1].Value = creatorId;


        if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);//多数据库的情况。
        else return DbHelperSQL.Query(strSql.ToString(), parameters);
    }

    /// <summary>
    /// Returns the SqlDataReader from DbHelperSQL.ExecuteReader directly. Nothing in this method
    /// closes it, so the caller owns the reader and must dispose it.
    /// </summary>
    public static SqlDataReader GetReader(int entId, int creatorId, string myConnectionString)
    {

        StringBuilder strSql = new StringBuilder();
        strSql.Append("select  [FormId],[FormName]," + KeyField + @",[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[OtherMsg],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[AccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime]   ");
        strSql.Append(" FROM [" + TableName + "] ");
        strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");

        SqlParameter[] parameters = { 
					new SqlParameter("@EntId", SqlDbType.Int,sizeof(Int32)),
                    new SqlParameter("@CreatorId",SqlDbType.Int)					};
        parameters[0].Value = entId;
        parameters[1].Value = creatorId;


        if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);//多数据库的情况。
        else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
    }

    /// <summary>
    /// The single-key counterpart of the two-key GetDataRow: it matches on EntId alone.
    /// </summary>
    public static DataRow GetDataRow(int entId, string myConnectionString)
    {

        StringBuilder strSql = new StringBuilder();
        strSql.Append("select  [FormId],[FormName]," + KeyField + @",[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[OtherMsg],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[AccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime]   ");
        strSql.Append(" FROM [" + TableName + "] ");
        strSql.Append(" where [EntId]=@EntId ");

        SqlParameter[] parameters = { 
					new SqlParameter("@EntId", SqlDbType.Int,sizeof(Int32))					};
        parameters[0].Value = entId;


        if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);//多数据库的情况。
        else return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
    }

    /// <summary>
    /// Matches on EntId alone and returns the raw DataSet.
    /// </summary>
    public static DataSet GetDataSet(int entId, string myConnectionString)
    {

        StringBuilder strSql = new StringBuilder();
        strSql.Append("select  [FormId],[FormName]," + KeyField + @",[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[OtherMsg],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[AccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime]   ");
        strSql.Append(" FROM [" + TableName + "] ");
        strSql.Append(" where [EntId]=@EntId");

        SqlParameter[] parameters = { 
					new SqlParameter("@EntId", SqlDbType.Int,sizeof(Int32))					};
        parameters[0].Value = entId;


        if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);//多数据库的情况。
        else return DbHelperSQL.Query(strSql.ToString(), parameters);
    }

    /// <summary>
    /// Matches on EntId alone. As with the two-key overload, the caller must dispose the returned
    /// reader.
    /// </summary>
    public static SqlDataReader GetReader(int entId, string myConnectionString)
    {

        StringBuilder strSql = new StringBuilder();
        strSql.Append("select  [FormId],[FormName]," + KeyField + @",[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[OtherMsg],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[AccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime]   ");
        strSql.Append(" FROM [" + TableName + "] ");
        strSql.Append(" where [EntId]=@EntId");

        SqlParameter[] parameters = { 
					new SqlParameter("@EntId", SqlDbType.Int,sizeof(Int32))					};
        parameters[0].Value = entId;


        if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);//多数据库的情况。
        else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
    }


    /// <summary>
    /// An empty processed strWhere reads every row. No ordering is applied to the reader.
    /// </summary>
    public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
    {
        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        StringBuilder strSql = new StringBuilder();
        strSql.Append("select  [FormId],[FormName]," + KeyField + @",[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[OtherMsg],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[AccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime]   ");
        strSql.Append(" FROM [" + TableName + "] ");
        if (strWhere.Trim() != "")
        {
            strSql.Append(" where " + strWhere);
        }


        if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);//多数据库的情况。
        else return DbHelperSQL.ExecuteReader(strSql.ToString());
    }


    /// <summary>
    /// Matches on CreatorId only, so the reader can yield several rows. The caller must dispose it.
    /// </summary>
    public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
    {

        StringBuilder strSql = new StringBuilder();
        strSql.Append("select  [FormId],[FormName]," + KeyField + @",[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[OtherMsg],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[AccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime]   ");
        strSql.Append(" FROM [" + TableName + "] ");
        strSql.Append(" where [CreatorId]=@CreatorId");

        SqlParameter[] parameters = { 
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
        parameters[0].Value = creatorId;

        if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);//多数据库的情况。
        else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
    }

    public static DataRow GetDataRow_byCreatorId(int creatorId, string myConnectionString)
    {

        SqlParameter[] parameters = { 
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
        parameters[0].Value = creatorId;


        DataSet ds = GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);

        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            // Only the first row is returned even when the creator owns several; the others are
            // discarded.
            return ds.Tables[0].Rows[0];
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Returns every row for the creator in ascending EntId order, through the same parameterised
    /// GetList call.
    /// </summary>
    public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
    {

        SqlParameter[] parameters = { 
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
        parameters[0].Value = creatorId;


        return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
    }

    /// <summary>
    /// Returns null when GetDataRow_byCreatorId finds no row. Otherwise it converts the
    /// lowest-EntId row for that creator.
    /// </summary>
    public static Model.Ixmefen_ListForm_Run GetModel_byCreatorId(int creatorId, string myConnectionString)
    {
        DataRow dr = GetDataRow_byCreatorId(creatorId, myConnectionString);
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
    /// Removes every row with this CreatorId, not just one. The boolean comes from
    /// DbHelperSQL.ExecuteNonQuery.
    /// </summary>
    public static bool Delete_byCreatorId(int creatorId, string myConnectionString)
    {

        StringBuilder strSql = new StringBuilder();
        strSql.Append("delete  From [" + TableName + "] ");
        strSql.Append(" where [CreatorId]=@CreatorId ");

        SqlParameter[] parameters = { 
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
        parameters[0].Value = creatorId;

        if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);//多数据库的情况。
        else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
    }

    #endregion
    #region  ExtensionMethod

    /// <summary>
    /// 获取当前数据表的最大ID值。请自行处理线程不安全问题。
    /// </summary>
    public int GetMaxId()
    {
        // Like the other wrappers in this region, this passes the ConnectionString field, so
        // reassigning that field redirects later calls on the same object. An empty field selects
        // the default-connection overloads.
        return GetMaxId(ConnectionString);
    }

    /// <summary>
    /// 获取满足条件的数据总数
    /// </summary>
    public int GetCount(string strWhere)
    {
        // Follows the static GetCount: all matching rows are fetched and counted in memory.
        return GetCount(strWhere, ConnectionString);
    }

    /// <summary>
    /// 增加一条数据
    /// </summary>
    public int Add(IForm_Run model)
    {
        // Returns the value from the static Add, which is -1 when GetSingle returns null.
        return Add(model, ConnectionString);
    }

    /// <summary>
    /// 更新一条数据
    /// </summary>
    public bool Update(IForm_Run model)
    {
        // Passes null as the statement, so the generated update matches on both EntId and
        // CreatorId.
        return Update(model, ConnectionString);
    }

    public bool Delete(int entId, int creatorId)
    {
        // Both keys must match, as in the static overload.
        return Delete(entId, creatorId, ConnectionString);
    }

    public bool DeleteAll()
    {
        // Removes every row through the connection held in ConnectionString.
        return DeleteAll(ConnectionString);
    }

    /// <summary>
    /// 得到一个对象实体
    /// </summary>
    public Model.Ixmefen_ListForm_Run GetModel(int entId, int creatorId)
    {
        // The static GetModel passes the connection string straight to DbHelperSQL.Query, so here,
        // unlike the other wrappers, an empty field is not swapped for the default-connection
        // overload.
        return GetModel(entId, creatorId, ConnectionString);
    }

    /// <summary>
    /// 获得数据列表
    /// </summary>
    public DataSet GetList(string strWhere)
    {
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
    /// 获得前几行数据
    /// </summary>
    public DataSet GetList(int n, string strWhere)
    {
        // Forwards to the top-n overload, which applies no ordering.
        return GetList(n, strWhere, ConnectionString);
    }

    /// <summary>
    /// 返回一个分页的记录数据集，按EntId排序
    /// </summary>
    public DataSet Query(int start, int limit, string strWhere)
    {
        // start and limit follow the rules of the static Query: a negative start becomes 0, and
        // later pages rely on ascending EntId order.
        return Query(start, limit, strWhere, ConnectionString);
    }

    public DataSet Query_desc(int start, int limit, string strWhere)
    {
        
        // Pages run from the highest EntId down, as in the static Query_desc.
        return Query_desc(start, limit, strWhere, ConnectionString);
    }

    public DataRow GetDataRow(int entId, int creatorId)
    {
        return GetDataRow(entId, creatorId, ConnectionString);
    }


    public DataSet GetDataSet(int entId, int creatorId)
    {
        return GetDataSet(entId, creatorId, ConnectionString);
    }


    public SqlDataReader GetReader(int entId, int creatorId)
    {
        // The caller must dispose the returned reader, just as with the static overload.
        return GetReader(entId, creatorId, ConnectionString);
    }


    public SqlDataReader GetReaderByWhere(string strWhere)
    {
        // An empty condition reads the whole table through the instance connection.
        return GetReaderByWhere(strWhere, ConnectionString);
    }

    public SqlDataReader GetReader_byCreatorId(int creatorId)
    {
        // The caller must dispose the returned reader, which can hold several rows for the
        // creator.
        return GetReader_byCreatorId(creatorId, ConnectionString);
    }

    public DataRow GetDataRow_byCreatorId(int creatorId)
    {
        // Returns only the lowest-EntId row for the creator.
        return GetDataRow_byCreatorId(creatorId, ConnectionString);
    }

    public DataSet GetDataSet_byCreatorId(int creatorId)
    {
        return GetDataSet_byCreatorId(creatorId, ConnectionString);
    }

    public Model.Ixmefen_ListForm_Run GetModel_byCreatorId(int creatorId)
    {
        // Queries the database. The similarly named GetModel_ByCreatorId near the end of the class
        // reads the cache instead.
        return GetModel_byCreatorId(creatorId, ConnectionString);
    }

    public bool Delete_byCreatorId(int creatorId)
    {
        // Deletes every row owned by the creator through the instance connection.
        return Delete_byCreatorId(creatorId, ConnectionString);
    }


    public static Model.Ixmefen_ListForm_Run GetIxmefen_ListForm_RunModel(int entId, int creatorId)
    {
        // Reads through the cached table rather than the database, so the model reflects the table
        // as of the last cache load. A missing row converts to null, because ConvertToObj returns
        // null for a null row.
        return ConvertToObj(Get_Ixmefen_ListForm_Run_byKeyField(entId, creatorId));
    }

    public static Model.Ixmefen_ListForm_Run GetIxmefen_ListForm_RunModel(int entId)
    {
        // Same cached lookup, matching on EntId alone.
        return ConvertToObj(Get_Ixmefen_ListForm_Run_byKeyField(entId));
    }


    /// <summary>
    /// 返回DataTable，使用本地缓存
    /// </summary>
    public static DataTable GetAll_Ixmefen_ListForm_Run()
    {
        // On a cache miss, the whole table is loaded in OrderByStr order and stored under "/" +
        // TableName, with 43200 passed to AddIntoCache. The byKeyField and BystrWhere readers
        // share that key. None of the Add, Update or Delete methods in this class touch the entry,
        // so rows written through them appear here only after the entry is gone and reloaded.
        DataTable dt = Caches.GetCache("/" + TableName); //从缓存读取
        if (dt == null)
        {
            DataSet ds = DbHelperSQL.Query("SELECT  [FormId],[FormName],[" + KeyField + @"],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[OtherMsg],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[AccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime]   FROM [" + TableName + "] " + OrderByStr);
            Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200); //加入缓存
            dt = ds.Tables[0];
        }
        return dt;
    }

    /// <summary>
    /// EntId索引ADO.NET实体 - Ixmefen_ListForm_Run，使用本地缓存
    /// </summary>
    public static DataRow Get_Ixmefen_ListForm_Run_byKeyField(int entId, int creatorId)
    {
        // Repeats the cache load of GetAll_Ixmefen_ListForm_Run. The three loaders must keep
        // identical SQL so that the shared entry has the same shape whichever of them fills it.
        DataTable dt = Caches.GetCache("/" + TableName); //从缓存读取
        if (dt == null)
        {
            DataSet ds = DbHelperSQL.Query("SELECT  [FormId],[FormName],[" + KeyField + @"],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[OtherMsg],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[AccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime]   FROM [" + TableName + "] " + OrderByStr);
            Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200); //加入缓存
            dt = ds.Tables[0];
        }
        if (dt == null) return null;
        // Builds a DataTable.Select expression that is evaluated in memory, not sent to SQL
        // Server. For entId 5 and creatorId 3 it reads "EntId='5'  and CreatorId=3". The first
        // matching row is returned, or null when none match.
        DataRow[] drs = dt.Select(@"EntId='" + entId.ToString().Trim() + @"'  and CreatorId=" + creatorId + "");
        if (drs != null && drs.Length > 0) return drs[0];
        else return null;
    }

    /// <summary>
    /// EntId索引ADO.NET实体 - Ixmefen_ListForm_Run，使用本地缓存
    /// </summary>
    public static DataRow Get_Ixmefen_ListForm_Run_byKeyField(int entId)
    {
        DataTable dt = Caches.GetCache("/" + TableName); //从缓存读取
        if (dt == null)
        {
            DataSet ds = DbHelperSQL.Query("SELECT  [FormId],[FormName],[" + KeyField + @"],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[OtherMsg],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[AccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime]   FROM [" + TableName + "] " + OrderByStr);
            Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200); //加入缓存
            dt = ds.Tables[0];
        }
        if (dt == null) return null;
        // For entId 5 the filter is "EntId='5' ", which matches on the key alone.
        DataRow[] drs = dt.Select(@"EntId='" + entId.ToString().Trim() + @"' ");
        if (drs != null && drs.Length > 0) return drs[0];
        else return null;
    }

    /// <summary>
    /// 按条件筛选ADO.NET实体 - Ixmefen_ListForm_Run，使用本地缓存
    /// </summary>
    public static DataRow[] Get_Ixmefen_ListForm_Run_BystrWhere(string strWhere)
    {
        // strWhere here is a DataColumn filter expression evaluated by DataTable.Select against
        // the cached table, not T-SQL, so it must follow that expression syntax. An empty string
        // selects every row.
        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        DataTable dt = GetAll_Ixmefen_ListForm_Run();
        if (dt == null) return null;
        return dt.Select(strWhere);
    }

    /// <summary>
    /// 返回List，使用本地缓存
    /// </summary>
    public static Common.Generic.List<Model.Ixmefen_ListForm_Run> GetAllModel_ByWhere(string strWhere)
    {
        // strWhere is processed here and again inside Get_Ixmefen_ListForm_Run_BystrWhere. The
        // matching cached rows are then converted one by one.
        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        DataRow[] drs = Get_Ixmefen_ListForm_Run_BystrWhere(strWhere);
        return ConvertObjToEntityList(ref drs);
    }

    /// <summary>
    /// [CreatorId]索引ADO.NET实体 - Ixmefen_ListForm_Run，使用本地缓存
    /// </summary>
    public static DataRow Get_Ixmefen_ListForm_Run_byCreatorId(int creatorId)
    {
        // For creatorId 3 the filter is "[CreatorId]=3". Only the first element of the Select
        // result is returned.
        DataRow[] drs = Get_Ixmefen_ListForm_Run_BystrWhere(@"[CreatorId]=" + creatorId);
        if (drs != null && drs.Length > 0) return drs[0];
        else return null;
    }

    /// <summary>
    /// A null row from the lookup becomes null through ConvertToObj, so no match yields null. This
    /// method differs from GetModel_byCreatorId by one letter's case: that one queries the
    /// database, while this one reads the cache.
    /// </summary>
    public static Model.Ixmefen_ListForm_Run GetModel_ByCreatorId(int creatorId)
    {
        DataRow dr = Get_Ixmefen_ListForm_Run_byCreatorId(creatorId);
        return ConvertToObj(dr);  //返回实体
    }
    #endregion 
	}
}
