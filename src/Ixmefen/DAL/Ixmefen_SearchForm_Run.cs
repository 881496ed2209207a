 /*
  * Maps rows of the Ixmefen_SearchForm_Run SQL Server table to and from the Ixmefen.Model entity
  * and runs its reads and writes through DbHelperSQL. Static methods take an explicit connection
  * string, and most switch to the DbHelperSQL overload without a connection argument when that
  * string is null or empty; instance methods pass along the ConnectionString field set by the
  * constructor. Writes get named SqlParameters from GetSqlParameter, and reads return DataSets,
  * DataRows, SqlDataReaders or entities built by ConvertToObj. Free-text where, order and field
  * fragments pass through GalroliaHelper first, and a last group of methods reads a whole-table
  * DataTable held in Caches under one key, loading it on first use.
  */
 using System;
 using System.Text;
 using System.Data.SqlClient;
 using System.Data;
 using Ixmefen.Common;
 using Ixmefen.Common.Generic;
 using Ixmefen.Model;
 using Ixmefen.Cache;
 using Ixmefen.DBUtility;



namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_SearchForm_Run
	/// </summary>
	public class Ixmefen_SearchForm_Run
	{

         #region "属性定义"
        /// <summary>
        /// 默认排序字符串
        /// </summary>
        public const string OrderByStr = "  order by  EntId asc ";

        /// <summary>
        /// 主键字段名
        /// </summary>
        public const string KeyField = "EntId";

        /// <summary>
        /// 数据库表名
        /// </summary>
		public const string TableName= "Ixmefen_SearchForm_Run";

        /// <summary>
        /// 连接字符串
        /// </summary>
        public string ConnectionString = "";
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Ixmefen_SearchForm_Run()
        {
            // With an empty string, instance calls reach the static overloads with an empty
            // connection string; most of them then take the DbHelperSQL overload without a
            // connection argument, while GetModel hands the empty string to DbHelperSQL.Query as
            // it is.
            ConnectionString = "";
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="connectionString">连接字符串</param>
        public Ixmefen_SearchForm_Run(string connectionString)
        {
            // The string is stored unchanged and passed on by every instance method; null behaves
            // like empty in the static overloads that test for both.
            ConnectionString = connectionString;
        }
        #endregion


         #region 基础方法

        #region "共有方法"

        #region 得到最大ID
        /// <summary>
        /// 得到最大ID
        /// </summary>
        /// <returns>返回数据库表中最大ID</returns>
        public static int GetMaxId(string myConnectionString)
        {
            // A null or empty string selects the DbHelperSQL.GetMaxId overload without a
            // connection argument; the same two-way choice recurs in most static methods of this
            // class. The key column and the table come from the KeyField and TableName constants,
            // so callers cannot point this at another table.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
		}

        /// <summary>
        /// 得到最大ID
        /// </summary>
        /// <returns>返回数据库表中最大ID</returns>
        public int GetMaxId()
        {
            // Uses the instance's ConnectionString, so an instance built with the parameterless
            // constructor goes through the overload without a connection argument.
            return GetMaxId(ConnectionString);
        }

        #endregion

        #region 得到记录总数
        /// <summary>
        /// 得到记录总数
        /// </summary>
        /// <param name="myConnectionString">数据连接字符串</param>
        /// <param name="strWhere">查询语句（不含Where）</param>
        /// <returns>指定条件的记录数</returns>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Counts by fetching every matching row with all 31 columns and returning the row
            // count of the first table, so the cost grows with the number of matching rows and
            // with the size of the wide text columns they carry.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]  from [Ixmefen_SearchForm_Run]");
            // strWhere is a bare condition without the where keyword: for example "ModuleId=3"
            // becomes " where ModuleId=3" after GalroliaHelper has filtered it, and a blank
            // condition counts every row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // Tables[0] is read without a check, so DbHelperSQL must return a DataSet holding at
            // least one table.
            return ds.Tables[0].Rows.Count;

        }

        /// <summary>
        /// 得到记录总数
        /// </summary>
        /// <param name="strWhere">查询语句（不含Where）</param>
        /// <returns>指定条件的记录数</returns>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }

        #endregion

        #region 是否存在

        /// <summary>
        /// 是否存在该记录
        /// </summary>
		/// <param name="entId"></param>
		/// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>是否存在记录</returns>
        public static bool Exists(int entId, string myConnectionString)
        {
            // The query is parameterised on EntId alone, so the answer does not depend on
            // CreatorId; count(1) gives one scalar that DbHelperSQL.Exists turns into the bool
            // returned here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_SearchForm_Run]");
			strSql.Append(" where [EntId]=@EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
					};
			parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 判断是否存在某表的某个字段的一条数据
        /// </summary>
        /// <param name="isInt">是否为数字型字段</param>
        /// <param name="fieldName">字段名称</param>
        /// <param name="fieldValue">字段值</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>是否存在记录</returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // Name and value go through separate GalroliaHelper filters before DbHelperSQL.Exists
            // receives them with isInt and the TableName constant, so the caller picks the column
            // and value but never the table.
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
        /// <param name="strWhere">查询语句（不含Where）</param>
        /// <returns>是否存在记录</returns>
        public static bool Exists(string strWhere)
        {
            // This overload has no connection parameter: the connection always comes from
            // ConnectString.GetConnectionString_ByWebConfig, whatever ConnectionString an instance
            // holds, and the filtered strWhere is a bare condition handed on with TableName.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }


        #endregion

        #region 转换对象区域

        /// <summary>
        /// 同步数据库记录对象
        /// </summary>
        /// <param name="dr">数据库数据集行</param>
        /// <returns>数据实体对象</returns>
        public static Ixmefen.Model.Ixmefen_SearchForm_Run ConvertToObj(DataRow dr)
        {
            // Each column is read by name, turned to text and trimmed, then converted with
            // TypeConverter where the property is not a string. A DBNull value turns into an empty
            // string through ToString before conversion, while a column missing from the row makes
            // the DataRow indexer throw, so the row must carry all 31 columns of the full select
            // list; rows from GetList(strFields, ...) with fewer columns cannot be passed here.
            Ixmefen.Model.Ixmefen_SearchForm_Run objModel = new Ixmefen.Model.Ixmefen_SearchForm_Run();

            // A null row yields null rather than an empty entity, which is how
            // GetModel_ByCreatorId and GetIxmefen_SearchForm_RunModel report a miss to their
            // callers.
            if (dr != null)
            {
									objModel.FormId  =  TypeConverter.StrToGuid(dr["FormId"].ToString().Trim());
									objModel.FormName  = dr["FormName"].ToString().Trim();
									// EntId is read through the KeyField constant, while every
									// select list in this class names the column literally, so
									// renaming the key touches both.
									objModel.EntId  =  TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
									objModel.ModuleId  =  TypeConverter.StrToInt(dr["ModuleId"].ToString().Trim());
									objModel.StaticHtml  = dr["StaticHtml"].ToString().Trim();
									objModel.DropDownHtml  = dr["DropDownHtml"].ToString().Trim();
									// Bit columns arrive as "True" or "False" from ToString and go
									// back through StrToBool, as do AtServer, IsIPLimit,
									// IsSchedule and IsSupportMsg below.
									objModel.NoInit  =  TypeConverter.StrToBool(dr["NoInit"].ToString().Trim());
									objModel.DIYJsCss  = dr["DIYJsCss"].ToString().Trim();
									objModel.DIYJsCss2  = dr["DIYJsCss2"].ToString().Trim();
									objModel.AutoPublicJs  = dr["AutoPublicJs"].ToString().Trim();
									objModel.AutoInitJs  = dr["AutoInitJs"].ToString().Trim();
									objModel.AutoOtherJS  = dr["AutoOtherJS"].ToString().Trim();
									objModel.LoadingSql  = dr["LoadingSql"].ToString().Trim();
									objModel.PageSize  =  TypeConverter.StrToInt(dr["PageSize"].ToString().Trim());
									objModel.InsertTrigger  = dr["InsertTrigger"].ToString().Trim();
									objModel.UpdateTrigger  = dr["UpdateTrigger"].ToString().Trim();
									objModel.DeleteTrigger  = dr["DeleteTrigger"].ToString().Trim();
									objModel.OtherMsg  = dr["OtherMsg"].ToString().Trim();
									objModel.AtServer  =  TypeConverter.StrToBool(dr["AtServer"].ToString().Trim());
									objModel.IsIPLimit  =  TypeConverter.StrToBool(dr["IsIPLimit"].ToString().Trim());
									objModel.IsSchedule  =  TypeConverter.StrToBool(dr["IsSchedule"].ToString().Trim());
									objModel.IsSupportMsg  =  TypeConverter.StrToBool(dr["IsSupportMsg"].ToString().Trim());
									// DateTime.MinValue is passed to StrToDateTime for each of the
									// four date columns, and it is the same value that
									// GetSqlParameter and GetSqlCommand_SetParameters turn into
									// DBNull when writing.
									objModel.BeginTime  =  TypeConverter.StrToDateTime(dr["BeginTime"].ToString().Trim(),DateTime.MinValue);
									objModel.EndTime  =  TypeConverter.StrToDateTime(dr["EndTime"].ToString().Trim(),DateTime.MinValue);
									objModel.CreatorId  =  TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
									objModel.Creator  = dr["Creator"].ToString().Trim();
									objModel.CreateTime  =  TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(),DateTime.MinValue);
									objModel.EditorId  =  TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
									objModel.Editor  = dr["Editor"].ToString().Trim();
									objModel.EditTime  =  TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(),DateTime.MinValue);
									objModel.AccountId  =  TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                return objModel;
            }
            return null;
        }

    /// <summary>
    /// 同步数据库记录对象
    /// </summary>
    /// <param name="drs">数据集行数组</param>
    /// <returns>数据实体列表</returns>
    public static List<Ixmefen.Model.Ixmefen_SearchForm_Run> ConvertObjToEntityList(ref DataRow[] drs)
    {
        // Produces one entry per row in array order; ConvertToObj returns null only for a null
        // row, so a list built from DataTable.Select holds no null entries. drs is read for its
        // Length, so a null array throws, and the ref argument is only read, never reassigned.
        List<Ixmefen.Model.Ixmefen_SearchForm_Run> objModelList = new List<Ixmefen.Model.Ixmefen_SearchForm_Run>();
        Ixmefen.Model.Ixmefen_SearchForm_Run objModel = new Ixmefen.Model.Ixmefen_SearchForm_Run();
        for (int n = 0; n < drs.Length; n++)
        {
            objModel = ConvertToObj(drs[n]);
            objModelList.Add(objModel);
        }
        return objModelList;
    }


        #region  泛型操作( Ixmefen_SearchForm_Run <-> IForm_Run )
        /// <summary>
        /// 泛型实体列表转换成接口实体列表
        /// </summary>
        /// <param name="modelListObj">泛型实体列表</param>
        /// <returns>接口实体列表</returns>
        public static List<IForm_Run> ConvertToInterfaceList(List<Ixmefen.Model.Ixmefen_SearchForm_Run> modelListObj)
        {
            List<IForm_Run> interfaceList = new List<IForm_Run>();
            // A null input gives an empty list instead of null; otherwise each entry is cast with
            // as, so the result keeps the input's count and order.
            if (modelListObj == null) return interfaceList;

            for (int i = 0; i < modelListObj.Count; i++)
            {
                interfaceList.Add(modelListObj[i] as IForm_Run);
            }
            return interfaceList;
        }

        #endregion

        #endregion

        #region EF模板基础方法

		#region 通用SQL方法


        #region 获取参数化模型 GetSqlParameter(model)
        /// <summary>
        /// 获取参数化模型
        /// </summary>
        public static SqlParameter[] GetSqlParameter(IForm_Run model)
        {
            // Builds the 31 parameters in table column order, and every Value assignment below
            // addresses them by index, so adding or moving a parameter means renumbering all later
            // indices. Size -1 on VarChar requests varchar(max). The same array serves both the
            // insert and update templates, whose placeholder names match these parameter names.
            SqlParameter[] parameters = {
					new SqlParameter("@FormId", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@FormName", SqlDbType.VarChar,50),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@ModuleId", SqlDbType.Int,4),
					new SqlParameter("@StaticHtml", SqlDbType.VarChar,-1),
					new SqlParameter("@DropDownHtml", SqlDbType.VarChar,-1),
					new SqlParameter("@NoInit", SqlDbType.Bit,1),
					new SqlParameter("@DIYJsCss", SqlDbType.VarChar,-1),
					new SqlParameter("@DIYJsCss2", SqlDbType.VarChar,-1),
					new SqlParameter("@AutoPublicJs", SqlDbType.VarChar,-1),
					new SqlParameter("@AutoInitJs", SqlDbType.VarChar,-1),
					new SqlParameter("@AutoOtherJS", SqlDbType.VarChar,-1),
					new SqlParameter("@LoadingSql", SqlDbType.VarChar,-1),
					new SqlParameter("@PageSize", SqlDbType.Int,4),
					new SqlParameter("@InsertTrigger", SqlDbType.VarChar,-1),
					new SqlParameter("@UpdateTrigger", SqlDbType.VarChar,-1),
					new SqlParameter("@DeleteTrigger", SqlDbType.VarChar,-1),
					new SqlParameter("@OtherMsg", SqlDbType.VarChar,-1),
					new SqlParameter("@AtServer", SqlDbType.Bit,1),
					new SqlParameter("@IsIPLimit", SqlDbType.Bit,1),
					new SqlParameter("@IsSchedule", SqlDbType.Bit,1),
					new SqlParameter("@IsSupportMsg", SqlDbType.Bit,1),
					new SqlParameter("@BeginTime", SqlDbType.DateTime),
					new SqlParameter("@EndTime", SqlDbType.DateTime),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@Creator", SqlDbType.VarChar,50),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@EditorId", SqlDbType.Int,4),
					new SqlParameter("@Editor", SqlDbType.VarChar,40),
					new SqlParameter("@EditTime", SqlDbType.DateTime),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
            // model is dereferenced directly, so it must not be null; values are assigned in the
            // same index order the array was declared in.
            parameters[0].Value = model.FormId;
            parameters[1].Value = model.FormName;
            parameters[2].Value = model.EntId;
            //--识别自增长字段  利用output参数返回插入的值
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
            parameters[13].Value = model.PageSize;
            parameters[14].Value = model.InsertTrigger;
            parameters[15].Value = model.UpdateTrigger;
            parameters[16].Value = model.DeleteTrigger;
            parameters[17].Value = model.OtherMsg;
            parameters[18].Value = model.AtServer;
            parameters[19].Value = model.IsIPLimit;
            parameters[20].Value = model.IsSchedule;
            parameters[21].Value = model.IsSupportMsg;
            // DateTime.MinValue stands for no date: each of the four date parameters gets
            // DBNull.Value instead, so the column is written as NULL rather than as a value
            // outside the range of SQL Server's datetime type.
            if (model.BeginTime != DateTime.MinValue)
                parameters[22].Value = model.BeginTime;
            else
                parameters[22].Value = DBNull.Value;
            if (model.EndTime != DateTime.MinValue)
                parameters[23].Value = model.EndTime;
            else
                parameters[23].Value = DBNull.Value;
            parameters[24].Value = model.CreatorId;
            parameters[25].Value = model.Creator;
            if (model.CreateTime != DateTime.MinValue)
                parameters[26].Value = model.CreateTime;
            else
                parameters[26].Value = DBNull.Value;
            parameters[27].Value = model.EditorId;
            parameters[28].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue)
                parameters[29].Value = model.EditTime;
            else
                parameters[29].Value = DBNull.Value;
            parameters[30].Value = model.AccountId;
            return parameters;
        }
        #endregion

        #region 获取插入SQL语句模板 GetSqlString_Insert()
        /// <summary>
        /// 获取插入SQL语句模板
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            //--自定义SQL语句
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_SearchForm_Run ( 
 [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] 
) values (
 @FormId,@FormName,@EntId,@ModuleId,@StaticHtml,@DropDownHtml,@NoInit,@DIYJsCss,@DIYJsCss2,@AutoPublicJs,@AutoInitJs,@AutoOtherJS,@LoadingSql,@PageSize,@InsertTrigger,@UpdateTrigger,@DeleteTrigger,@OtherMsg,@AtServer,@IsIPLimit,@IsSchedule,@IsSupportMsg,@BeginTime,@EndTime,@CreatorId,@Creator,@CreateTime,@EditorId,@Editor,@EditTime,@AccountId 
) 
  ";
            // A non-blank caller statement replaces the built-in one entirely. The built-in insert
            // names all 31 columns including EntId, so the key written is model.EntId as set by
            // GetSqlParameter. A new StringBuilder is returned on each call, so Add can append to
            // it without affecting any other caller.
            return new StringBuilder(strSQL);
        }
        #endregion

        #region 获取修改SQL语句模板 GetSqlString_Update()
        /// <summary>
        /// 获取修改SQL语句模板
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            //--自定义SQL语句
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_SearchForm_Run set [FormId]=@FormId,[FormName]=@FormName,[ModuleId]=@ModuleId,[StaticHtml]=@StaticHtml,
[DropDownHtml]=@DropDownHtml,[NoInit]=@NoInit,[DIYJsCss]=@DIYJsCss,[DIYJsCss2]=@DIYJsCss2,[AutoPublicJs]=@AutoPublicJs,
[AutoInitJs]=@AutoInitJs,[AutoOtherJS]=@AutoOtherJS,[LoadingSql]=@LoadingSql,[PageSize]=@PageSize,[InsertTrigger]=@InsertTrigger,
[UpdateTrigger]=@UpdateTrigger,[DeleteTrigger]=@DeleteTrigger,[OtherMsg]=@OtherMsg,[AtServer]=@AtServer,[IsIPLimit]=@IsIPLimit,
[IsSchedule]=@IsSchedule,[IsSupportMsg]=@IsSupportMsg,[BeginTime]=@BeginTime,[EndTime]=@EndTime,
[Creator]=@Creator,[CreateTime]=@CreateTime,[EditorId]=@EditorId,[Editor]=@Editor,[EditTime]=@EditTime,
[AccountId]=@AccountId
 where [EntId]=@EntId and [CreatorId]=@CreatorId";
            // The built-in update sets every column except EntId and CreatorId and matches the row
            // on both, so neither can be changed through it and a row changes only when the
            // model's CreatorId equals the stored one. Example: a model with EntId 7 and CreatorId
            // 3 changes nothing if row 7 holds CreatorId 5.
            return new StringBuilder(strSQL);
        }
        #endregion

        #region 获取添加SQL语句模板(返回List集合)  GetSqlCmdList_Insert( )
        /// <summary>
        /// 获取添加SQL语句模板(返回List集合),model 不为空.
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(IForm_Run modelObj, string strInsertSQL)
        {
            System.Collections.Generic.List<CommandInfo> list = new System.Collections.Generic.List<CommandInfo>();
            // Returns a one-element list holding the same command GetCommandInfo_Insert builds
            // from the model and the optional custom statement.
            list.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return list;
        }
        #endregion

        #region 获取修改SQL语句模板(返回List集合)  GetSqlCmdList_Update( )
        /// <summary>
        /// 获取修改SQL语句模板(返回List集合),model 不为空.
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(IForm_Run modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> list = new System.Collections.Generic.List<CommandInfo>();
            // Unlike the insert list, the update command carries EffentNextType.ExcuteEffectRows,
            // as do the delete commands built further down.
            list.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            return list;
        }
        #endregion

        #region GetSqlCommand(ref cmd, model) 设置SqlCommand对象的参数
        /// <summary>
        /// 获取设置SqlCommand对象的参数.
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_SearchForm_Run model)
        {
            // Order matters: AddParameters clears and recreates the 31 parameters and
            // SetParameters then fills them by position, so calling SetParameters on a command
            // whose parameters were built elsewhere would put values in the wrong slots. A null
            // cmd is replaced by a new SqlCommand that reaches the caller through ref. Both steps
            // return true unconditionally, and so does this method.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        #endregion

        #region GetSqlCommand_AddParameters(ref cmd, ref model) 生产SQLCommand的参数
        /// <summary>
        /// 获取生成SqlCommand对象的各个参数项,ref model 不为空.
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_SearchForm_Run model)
        {
            // A null command is replaced by a new SqlCommand, visible to the caller through ref;
            // an existing command loses all its current parameters to Clear. model is not read in
            // this method.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@FormId", SqlDbType.UniqueIdentifier,16));
            cmd.Parameters.Add(new SqlParameter("@FormName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@ModuleId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@StaticHtml", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@DropDownHtml", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@NoInit", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@DIYJsCss", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@DIYJsCss2", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@AutoPublicJs", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@AutoInitJs", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@AutoOtherJS", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@LoadingSql", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@PageSize", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@InsertTrigger", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@UpdateTrigger", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@DeleteTrigger", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@OtherMsg", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@AtServer", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@IsIPLimit", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@IsSchedule", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@IsSupportMsg", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@BeginTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@EndTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@Creator", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@EditorId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@Editor", SqlDbType.VarChar,40));
            cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));
            return true;
        }
        #endregion

        #region GetSqlCommand_SetParameters(ref cmd, ref model) 设置SQLCommand参数
        /// <summary>
        /// 获取设置SqlCommand对象的参数项,ref model 不为空.
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_SearchForm_Run model)
        {
            // Assigns by position 0 to 30, matching the order AddParameters created, so cmd must
            // be non-null and already hold those 31 parameters in that order. Unlike
            // GetSqlParameter, no parameter direction is changed here.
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
            cmd.Parameters[13].Value = model.PageSize;
            cmd.Parameters[14].Value = model.InsertTrigger;
            cmd.Parameters[15].Value = model.UpdateTrigger;
            cmd.Parameters[16].Value = model.DeleteTrigger;
            cmd.Parameters[17].Value = model.OtherMsg;
            cmd.Parameters[18].Value = model.AtServer;
            cmd.Parameters[19].Value = model.IsIPLimit;
            cmd.Parameters[20].Value = model.IsSchedule;
            cmd.Parameters[21].Value = model.IsSupportMsg;
            // MinValue dates become DBNull here too, the same rule GetSqlParameter applies, so
            // both ways of building a command write the same values.
            if (model.BeginTime != DateTime.MinValue)
                cmd.Parameters[22].Value = model.BeginTime;
            else
                cmd.Parameters[22].Value = DBNull.Value;
            if (model.EndTime != DateTime.MinValue)
                cmd.Parameters[23].Value = model.EndTime;
            else
                cmd.Parameters[23].Value = DBNull.Value;
            cmd.Parameters[24].Value = model.CreatorId;
            cmd.Parameters[25].Value = model.Creator;
            if (model.CreateTime != DateTime.MinValue)
                cmd.Parameters[26].Value = model.CreateTime;
            else
                cmd.Parameters[26].Value = DBNull.Value;
            cmd.Parameters[27].Value = model.EditorId;
            cmd.Parameters[28].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue)
                cmd.Parameters[29].Value = model.EditTime;
            else
                cmd.Parameters[29].Value = DBNull.Value;
            cmd.Parameters[30].Value = model.AccountId;
            return true;
        }
        #endregion

        #region 获取删除SQL语句模板(返回List集合)  GetSqlCmdList_Delete(entId, creatorId)
		/// <summary>
		/// 获取删除SQL语句模板(返回List集合)
		/// </summary>
		public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int entId,int creatorId)
		{
            // Builds a list of one delete command that needs both EntId and CreatorId to match.
            System.Collections.Generic.List<CommandInfo> list = new System.Collections.Generic.List<CommandInfo>();
            list.Add(GetCommandInfo_Delete(entId, creatorId));
            return list;
		}
        #endregion

        #region 获取删除SQL语句模板(返回List集合)  GetSqlCmdList_Delete(entId)
		/// <summary>
		/// 获取删除SQL语句模板(返回List集合)
		/// </summary>
		public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int entId)
		{
            // This overload's command matches on EntId alone, so the row is removed whatever its
            // CreatorId.
            System.Collections.Generic.List<CommandInfo> list = new System.Collections.Generic.List<CommandInfo>();
            list.Add(GetCommandInfo_Delete(entId));
            return list;
		}
        #endregion

        #endregion

        #region 泛型接口方法

        #region 获取添加CommandInfo 根据 modelObj, 不为空.
        /// <summary>
        /// 获取添加CommandInfo 根据 modelObj, 不为空.
        /// </summary>
        /// <param name="modelObj">实体类</param>
        /// <returns>添加CommandInfo</returns>
        public static CommandInfo GetCommandInfo_Insert(IForm_Run modelObj, string strInsertSQL)
        {
            // A blank strInsertSQL selects the built-in insert; unlike Add, nothing is appended to
            // read a value back, and the command is returned without being run.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        #endregion

        #region 获取修改CommandInfo 根据 modelObj, 不为空.
        /// <summary>
        /// 获取修改CommandInfo 根据 modelObj, 不为空.
        /// </summary>
        /// <param name="modelObj">实体类</param>
        /// <returns>修改CommandInfo</returns>
        public static CommandInfo GetCommandInfo_Update(IForm_Run modelObj, string strUpdateSQL)
        {
            // A blank strUpdateSQL selects the built-in update, which matches on both EntId and
            // CreatorId.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }
        #endregion

        #region 获取删除CommandInfo 根据 KeyField
		/// <summary>
		/// 获取删除CommandInfo 根据 KeyField
		/// </summary>
        public static CommandInfo GetCommandInfo_Delete(int entId, int creatorId)
		{
			// Deletes only when both EntId and CreatorId match, so a wrong creator gives a command
			// that affects no rows rather than one that fails.
			string strSql="delete  From [Ixmefen_SearchForm_Run] " +
						 " where [EntId]=@EntId and [CreatorId]=@CreatorId ";
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
					,
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
			// @CreatorId is declared without a size; for SqlDbType.Int the size follows from the
			// type.
			parameters[0].Value = entId;
			parameters[1].Value = creatorId;			return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
		}
        #endregion

        #region 获取删除CommandInfo 根据 KeyField
		/// <summary>
		/// 获取删除CommandInfo 根据 KeyField
		/// </summary>
        public static CommandInfo GetCommandInfo_Delete(int entId)
		{
			// Matches on EntId alone, whatever the row's CreatorId.
			string strSql="delete  From [Ixmefen_SearchForm_Run] " +
						 " where [EntId]=@EntId ";
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
			parameters[0].Value = entId;			return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
		}
        #endregion

        #endregion

        #region 重载方法

        #region 保存添加
		/// <summary>
        /// 保存添加,返回自动增长列的值(-1 失败,否则成功)
		/// </summary>
        /// <param name="model">实体类</param>
        /// <param name="strAddSQL">自定义添加SQL语句(如果为空，以实体类成员写成标准添加SQL)</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>返回自动增长列的值(-1 失败,否则成功)</returns>
        public static int Add(IForm_Run model, string strAddSQL, string myConnectionString)
		{
            // With the built-in insert the batch ends with " select @EntId ", so the value read
            // back through GetSingle is the @EntId parameter, that is model.EntId as set by
            // GetSqlParameter; with a custom statement nothing is appended and the value comes
            // from whatever that statement selects, if anything. Example: a model with EntId 12
            // saved with the built-in SQL returns 12.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @EntId ");
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString,parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null result maps to -1; any other value goes through Convert.ToInt32, so a custom
            // statement that selects a non-numeric value makes this method throw instead of
            // returning -1.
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
        /// 保存添加,返回自动增长列的值(-1 失败,否则成功)
        /// </summary>
        /// <param name="model">实体类</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>返回自动增长列的值(-1 失败,否则成功)</returns>
        public static int Add(IForm_Run model,string myConnectionString)
		{
            // Passing null as the statement selects the built-in insert and the trailing select of
            // @EntId.
            return Add(model, null, myConnectionString);
		}
        #endregion

        #region 保存修改
        /// <summary>
        /// 保存修改
        /// </summary>
        /// <param name="model">实体类</param>
        /// <param name="strUpdateSQL">自定义修改SQL语句(如果为空，以实体类成员写成标准修改SQL)</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>是否修改成功(true 成功,否则失败)</returns>
        public static bool Update(IForm_Run model, string strUpdateSQL, string myConnectionString)
        {
            // The built-in update is used when strUpdateSQL is blank; the bool comes straight from
            // DbHelperSQL.ExecuteNonQuery with the full 31-parameter array.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 保存修改
        /// </summary>
        /// <param name="model">实体类</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>是否修改成功(true 成功,否则失败)</returns>
		public static bool Update(IForm_Run model,string myConnectionString)
		{
            // Passing null selects the built-in update, which needs both EntId and CreatorId to
            // match.
            return Update(model, null, myConnectionString);
        }
        #endregion


        #region 删除数据 Delete(entId, creatorId, myConnectionString)
		/// <summary>
		/// 删除数据
		/// </summary>
        /// <param name="entId"></param>
        /// <param name="creatorId"></param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>是否执行成功(true 成功,否则失败)</returns>
        public static bool Delete(int entId, int creatorId, string myConnectionString)
		{
            //--自定义SQL语句
			StringBuilder strSql=new StringBuilder();
			// Runs the same two-key delete that GetCommandInfo_Delete(entId, creatorId) describes,
			// but executes it at once instead of returning a command.
			strSql.Append("delete  From [Ixmefen_SearchForm_Run] ");
			strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
					,
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="entId"></param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>是否执行成功(true 成功,否则失败)</returns>
        public static bool Delete(int entId, string myConnectionString)
		{
            //--自定义SQL语句
			StringBuilder strSql=new StringBuilder();
			// Deletes every row with this EntId, regardless of CreatorId.
			strSql.Append("delete  From [Ixmefen_SearchForm_Run] ");
			strSql.Append(" where [EntId]=@EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
			parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
        #endregion

        #region 清空所有数据
        /// <summary>
        /// 清空所有数据
        /// </summary>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>是否清空成功(true 成功,否则失败)</returns>
        public static bool DeleteAll(string myConnectionString)
        {
            //--自定义SQL语句
            StringBuilder strSql = new StringBuilder();
            // No where clause: the statement removes every row of the table on the chosen
            // connection, and the cached copy read by the methods further down is not touched.
            strSql.Append("delete  From [Ixmefen_SearchForm_Run] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
        #endregion


        #region 获取实体对象 GetModel(entId, creatorId, myConnectionString)
        /// <summary>
        /// 获取实体对象
        /// </summary>
        public static Ixmefen.Model.Ixmefen_SearchForm_Run GetModel(int entId, int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // top 1 limits the result to one row; the full 31-column list is needed because
            // ConvertToObj reads each of them by name.
            strSql.Append("select  top 1  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_SearchForm_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
					,
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;
            Ixmefen.Model.Ixmefen_SearchForm_Run model = new Ixmefen.Model.Ixmefen_SearchForm_Run();
            // The connection string goes to DbHelperSQL.Query exactly as given, with no null or
            // empty test first, unlike most methods here, so an empty string is handled however
            // that overload handles it.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // A missing DataSet, table or row returns null, so callers must test for null rather
            // than for an empty entity.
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
        /// 获取实体对象
        /// </summary>
        public static Ixmefen.Model.Ixmefen_SearchForm_Run GetModel(int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Same query as the two-key GetModel but matching on EntId alone; with top 1 and no
            // order by, the server decides which row comes back if several share an EntId.
            strSql.Append("select  top 1  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_SearchForm_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;
            Ixmefen.Model.Ixmefen_SearchForm_Run model = new Ixmefen.Model.Ixmefen_SearchForm_Run();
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
        #endregion


        #region 获得数据列表 GetList(strWhere,myConnectionString)
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Selects all 31 columns; the filtered strWhere is appended after " where " only when
            // Utils.StrIsNullOrEmpty reports content. Example: "ModuleId=3" gives "... FROM
            // [Ixmefen_SearchForm_Run]  where ModuleId=3  order by  EntId asc ".
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SearchForm_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (Utils.StrIsNullOrEmpty(strWhere) == false)
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a constant with non-blank text, so this test always passes and every
            // result of this overload is sorted by EntId ascending.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        #endregion

        #region 获得数据列表 GetList(strWhere,myConnectionString, params SqlParameter[] cmdParms)
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            // Builds the same text as GetList(strWhere, myConnectionString), but cmdParms travel
            // with it, so strWhere may name parameters such as @CreatorId, as
            // GetDataRow_byCreatorId and GetDataSet_byCreatorId do; the parameter name has to come
            // through GalroliaHelper's filter intact.
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SearchForm_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (Utils.StrIsNullOrEmpty(strWhere) == false)
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            // With parameters, a non-empty connection string goes to DbHelperSQL.Query rather than
            // to Query_MyConnString, the call the parameterless overload uses.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }
        #endregion

        #region 获得数据列表 GetList(strFields,strWhere,strOrderBy,myConnectionString)
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // strFields goes directly after select, so it must be a column list such as
            // "[EntId],[FormName]" or *; rows returned with fewer than the 31 columns cannot be
            // handed to ConvertToObj.
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_SearchForm_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (Utils.StrIsNullOrEmpty(strWhere) == false)
            {
                strSql.Append(" where " + strWhere);
            }
            // strOrderBy is given without the keyword, so "EntId desc" becomes " Order by EntId
            // desc"; when it is empty no order is applied, unlike the overloads that always append
            // OrderByStr.
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (Utils.StrIsNullOrEmpty(strOrderBy) == false)
            {
                strSql.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        #endregion

        #region 获得前n条数据列表 GetList(n, strWhere,myConnectionString)
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // n is formatted into the text, so n=5 gives "select top 5 ..."; no order by is
            // appended, so which n rows come back is up to the server.
            strSql.Append("select top " + n.ToString() + "  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SearchForm_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (Utils.StrIsNullOrEmpty(strWhere) == false)
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        #endregion


        #region 获得数据模型列表 GetModelList(strWhere, myConnectionString)
        /// <summary>
        /// 获得数据模型列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_SearchForm_Run> GetModelList(string strWhere, string myConnectionString)
        {
            // Rows come in EntId ascending order because GetList appends OrderByStr.
            DataSet ds = GetList(strWhere, myConnectionString);
            // Returns null, not an empty list, when there is no DataSet, no table or no row, so
            // callers must test for null before iterating.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)  return null;

            // Select with no filter returns every row of the table as the array
            // ConvertObjToEntityList expects.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }
        #endregion

        #region 获取分页数据 Query(start,limit,strWhere, myConnectionString)
		/// <summary>
		/// 获取分页数据
		/// </summary>
		public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
		{
            // Paging is keyed on EntId: a negative start is raised to 0, and start 0 returns the
            // first limit rows in EntId ascending order, both numbers being formatted into the SQL
            // text.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_SearchForm_Run] ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_SearchForm_Run] ");
                // For later pages the query keeps rows whose EntId exceeds the largest EntId among
                // the first start rows, then takes limit of them. Example: EntIds 1 to 100, no
                // filter, start=20 and limit=10 give an inner top 20 of 1 to 20, a max of 20, and
                // a page of 21 to 30. If start reaches the row count the max is the largest EntId
                // and the page is empty.
                strSql.Append("  where [EntId]> ");
                strSql.Append(" (select max ([EntId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    // With a filter, the inner top start comes from a derived table of matching
                    // rows only, so non-matching rows do not count toward the skipped set; the
                    // same condition is applied again to the outer rows below.
                    strSql.Append(" (select * from [Ixmefen_SearchForm_Run] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_SearchForm_Run] ");
                // OrderByStr makes the inner top start the lowest EntIds, which the max comparison
                // relies on; sorting that subquery on another column would make the skipped set no
                // longer match the page order.
                strSql.Append(OrderByStr + ") as T ");
                strSql.Append(" ) ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    // The condition is wrapped in brackets so an or inside strWhere stays inside
                    // it and cannot bypass the EntId comparison.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}
        #endregion

        #region 获取分页数据 Query(start,limit,strWhere,strSort, myConnectionString)
		/// <summary>
		/// 获取分页数据
		/// </summary>
		public static DataSet Query(int start, int limit, string strWhere,string strSort, string myConnectionString)
		{
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // strSort is appended as written after a space, so it must carry the order by keyword,
            // for example "order by CreateTime desc"; an empty strSort leaves both the page and
            // the skipped set unsorted.
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_SearchForm_Run] ");
                // Here strWhere is tested with Trim rather than Utils.StrIsNullOrEmpty, so the
                // filter's result is dereferenced directly.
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
                strSql.Append("  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_SearchForm_Run] ");
                // Later pages use not in: the EntIds of the first start rows under strSort are
                // excluded and the next limit rows in the same order are returned. Example: "order
                // by EntId desc" over EntIds 1 to 100 with start=20 and limit=10 excludes 100 to
                // 81 and returns 80 to 71. Because nothing compares EntId values, any sort key
                // works here.
                strSql.Append("  where [EntId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    // The filter is applied directly to the inner table, without a derived table,
                    // and again to the outer rows below.
                    strSql.Append("  [Ixmefen_SearchForm_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_SearchForm_Run] ");
                // strSort closes the inner query so that its top start rows come in the same order
                // as the page.
                strSql.Append(" " + strSort + ") ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}
        #endregion

        #region 获得反向数据列表 Query_desc(start, limit, strWhere,myConnectionString )
		/// <summary>
        /// 获得反向数据列表
		/// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
		{
            // Fixed to EntId descending and skipping with not in; a negative start is raised to 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_SearchForm_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // start 0 returns the limit highest EntIds among the matching rows.
                strSql.Append("  order by  [EntId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_SearchForm_Run] ");
                // Example: EntIds 1 to 100, start=20 and limit=10 exclude the top 20 by EntId
                // descending, 100 to 81, and return 80 to 71; the outer and inner orders must stay
                // the same for the skip to line up.
                strSql.Append("  where [EntId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append("  [Ixmefen_SearchForm_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_SearchForm_Run] ");
                strSql.Append(" order by  [EntId] desc) ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    // The condition is bracketed so an or in strWhere cannot bypass the not in
                    // test.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [EntId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}
        #endregion

        #region 获取分页数据 Query_page(tableTitle,pageSize,pageIndex,pageCount,recCount,sqlCondition,sqlOrderby,myConnectionString)
        /// <summary>
        /// 获取分页数据
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Only the condition and the order fragment are filtered; tableTitle is passed as
            // received. The ref counters let DbHelperSQL.Query_page write values back to the
            // caller, and KeyField, the 31-column list and TableName are passed with them.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        #endregion

        #region 查询某条记录 GetDataRow(entId, creatorId, myConnectionString)
        /// <summary>
        /// 查询某条记录
        /// </summary>
        public static DataRow GetDataRow(int entId, int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Both keys are bound as parameters and the first row is taken by Query_FirstRow; the
            // select itself has no top or order by.
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SearchForm_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
					,
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        #endregion

        #region 查询某条记录 GetDataSet(entId, creatorId, myConnectionString)
        /// <summary>
        /// 查询某条记录
        /// </summary>
        public static DataSet GetDataSet(int entId, int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Same select and parameters as the two-key GetDataRow, returned as a whole DataSet.
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SearchForm_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
					,
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        #endregion

        #region 查询某条记录 GetReader(entId,creatorId, myConnectionString)
        /// <summary>
        /// 查询某条记录
        /// </summary>
        public static SqlDataReader GetReader(int entId, int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns the SqlDataReader from DbHelperSQL.ExecuteReader; a reader holds its
            // connection while open, so the caller is expected to close or dispose it after
            // reading.
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SearchForm_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
					,
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        #endregion

        #region 查询某条记录 GetDataRow(entId, myConnectionString)
        /// <summary>
        /// 查询某条记录
        /// </summary>
        public static DataRow GetDataRow(int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Matches on EntId alone; CreatorId plays no part.
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SearchForm_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        #endregion

        #region 查询某条记录 GetDataSet(entId, myConnectionString)
        /// <summary>
        /// 查询某条记录
        /// </summary>
        public static DataSet GetDataSet(int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Same EntId-only select as GetDataRow(entId, ...), returned as a DataSet.
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SearchForm_Run] ");
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        #endregion

        #region 查询某条记录 GetReader(entId, myConnectionString)
        /// <summary>
        /// 查询某条记录
        /// </summary>
        public static SqlDataReader GetReader(int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns a reader over rows with this EntId; closing it is left to the caller.
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SearchForm_Run] ");
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        #endregion

        #region 查询某条记录 GetReaderByWhere(strWhere, myConnectionString)
        /// <summary>
        /// 查询某条记录
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SearchForm_Run] ");
            // The where keyword is added only when the filtered strWhere is non-blank after Trim,
            // so an empty condition reads every row of the table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        #endregion

        #region 查询某条记录 GetReader_byCreatorId(creatorId, myConnectionString)
        /// <summary>
        /// 查询某条记录
        /// </summary>
		public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_SearchForm_Run] ");
			// Every row with this CreatorId, not just one, can come back through the reader.
			strSql.Append(" where [CreatorId]=@CreatorId");
			SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
			parameters[0].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
        #endregion

        #region 查询某条记录 GetDataRow_byCreatorId(creatorId, myConnectionString)
        /// <summary>
        /// 查询某条记录
        /// </summary>
		public static DataRow GetDataRow_byCreatorId(int creatorId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
			parameters[0].Value = creatorId;
			// The condition names @CreatorId and runs through GetList's parameter overload, so
			// rows are sorted by OrderByStr and the first row is the creator's lowest EntId.
			// Example: rows with EntId 4, 9 and 15 for CreatorId 2 return row 4.
			DataSet ds = GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
			if (ds !=null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				 return ds.Tables[0].Rows[0];
			}
			else
			{
				return null;
			}
		}
        #endregion

        #region 查询某条记录 GetDataSet_byCreatorId(creatorId, myConnectionString)
        /// <summary>
        /// 查询某条记录
        /// </summary>
		public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
			parameters[0].Value = creatorId;
			// Returns every row for the creator, sorted by EntId ascending.
			return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
		}
        #endregion

        #region 获取实体对象 GetModel_byCreatorId(creatorId, myConnectionString)
        /// <summary>
        /// 获取实体对象
        /// </summary>
		public static Ixmefen.Model.Ixmefen_SearchForm_Run GetModel_byCreatorId(int creatorId, string myConnectionString)
		{
			// Null when no row matches; otherwise the creator's lowest-EntId row, read from the
			// database and converted by ConvertToObj.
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
        #endregion

        #region 删除数据 Delete_byCreatorId(creatorId, myConnectionString)
		/// <summary>
		/// 删除数据
		/// </summary>
        public static bool Delete_byCreatorId(int creatorId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// Removes every row with this CreatorId in one statement; the bool comes from
			// DbHelperSQL.ExecuteNonQuery.
			strSql.Append("delete  From [Ixmefen_SearchForm_Run] ");
			strSql.Append(" where [CreatorId]=@CreatorId ");
			SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
			parameters[0].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
        #endregion

        #region "使用默认连接字符串的公有方法"
        /// <summary>
        /// 保存添加,返回自动增长列的值(-1 失败,否则成功)
        /// </summary>
        /// <param name="model">实体类</param>
        /// <returns>返回自动增长列的值(-1 失败,否则成功)</returns>
        public int Add(IForm_Run model)
        {
            // Each instance method from here on forwards to its static overload with the
            // ConnectionString field and keeps no other state; this one reaches the built-in
            // insert and returns model.EntId or -1.
            return Add(model, ConnectionString);
        }

        /// <summary>
        /// 保存修改
        /// </summary>
        /// <param name="model">实体类</param>
        /// <returns>是否修改成功(true 成功,否则失败)</returns>
        public bool Update(IForm_Run model)
        {
            // Uses the built-in update, so a row changes only if both EntId and CreatorId match.
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="entId"></param>
        /// <param name="creatorId"></param>
        /// <returns>是否执行成功(true 成功,否则失败)</returns>
        public bool Delete(int entId, int creatorId)
        {
            return Delete(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 清空所有数据
        /// </summary>
        /// <returns>是否清空成功(true 成功,否则失败)</returns>
        public bool DeleteAll()
        {
            // Removes every row of the table on this instance's connection.
            return DeleteAll(ConnectionString);
        }

        /// <summary>
        /// 获取实体对象
        /// </summary>
        public Ixmefen.Model.Ixmefen_SearchForm_Run GetModel(int entId, int creatorId)
        {
            // Reaches the GetModel overload that hands the connection string to DbHelperSQL.Query
            // without an empty check.
            return GetModel(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Results are sorted by EntId ascending through OrderByStr.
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
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            // No order is applied, so which n rows come back is up to the server.
            return GetList(n, strWhere, ConnectionString);
        }

        /// <summary>
        /// 获取分页数据
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Pages by EntId ascending with the max-based skip.
            return Query(start, limit, strWhere, ConnectionString);
		}

        /// <summary>
        /// 获得反向数据列表
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Pages by EntId descending with the not in skip.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 查询某条记录
        /// </summary>
        public DataRow GetDataRow(int entId, int creatorId)
        {
            return GetDataRow(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 查询某条记录
        /// </summary>
        public DataSet GetDataSet(int entId, int creatorId)
        {
            return GetDataSet(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 查询某条记录
        /// </summary>
        public SqlDataReader GetReader(int entId, int creatorId)
        {
            return GetReader(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 查询某条记录
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        /// <summary>
        /// 查询某条记录
        /// </summary>
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            return GetReader_byCreatorId(creatorId, ConnectionString);
        }


        /// <summary>
        /// 查询某条记录
        /// </summary>
        public DataRow GetDataRow_byCreatorId(int creatorId)
        {
            // Returns the creator's row with the lowest EntId, or null.
            return GetDataRow_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 查询某条记录
        /// </summary>
        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            return GetDataSet_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 获取实体对象
        /// </summary>
        public Ixmefen.Model.Ixmefen_SearchForm_Run GetModel_byCreatorId(int creatorId)
        {
            return GetModel_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Delete_byCreatorId(int creatorId)
        {
            // Deletes every row of the creator, not a single record.
            return Delete_byCreatorId(creatorId, ConnectionString);
        }
        #endregion


        #endregion

        #endregion

        #endregion

        #endregion



        #region 扩展方法

        #region 表操作

        #region 获取表某条记录 GetIxmefen_SearchForm_RunModel(entId, creatorId)
        /// <summary>
        /// 获取表某条记录 表：Ixmefen_SearchForm_Run
        /// </summary>
        public static Ixmefen.Model.Ixmefen_SearchForm_Run GetIxmefen_SearchForm_RunModel(int entId, int creatorId)
        {
            // Reads from the cached whole-table DataTable rather than querying the database,
            // filling the cache with the DbHelperSQL overload without a connection argument on
            // first use; a miss gives null because ConvertToObj maps a null row to null.
            return ConvertToObj(Get_Ixmefen_SearchForm_Run_byKeyField(entId,creatorId));
        }
        #endregion

        #region 获取表某条记录 GetIxmefen_SearchForm_RunModel(entId)
        /// <summary>
        /// 获取表某条记录 表：Ixmefen_SearchForm_Run
        /// </summary>
        public static Ixmefen.Model.Ixmefen_SearchForm_Run GetIxmefen_SearchForm_RunModel(int entId)
        {
            // Same cached lookup matching EntId alone.
            return ConvertToObj(Get_Ixmefen_SearchForm_Run_byKeyField(entId));
        }
        #endregion

        #endregion

        #region Cache表数据

        #region 获取Dcx_SearchForm_Run缓存 GetAll_Ixmefen_SearchForm_Run()
        /// <summary>
        /// 获取Dcx_SearchForm_Run缓存
        /// </summary>
        public static DataTable GetAll_Ixmefen_SearchForm_Run()
        {
            // The table is cached under the key "/Ixmefen_SearchForm_Run", shared with the keyed
            // lookups below; on a miss it is loaded through the DbHelperSQL overload without a
            // connection argument, whatever ConnectionString an instance holds.
            DataTable dtIxmefen_SearchForm_Run = Caches.GetCache("/Ixmefen_SearchForm_Run");
            if (dtIxmefen_SearchForm_Run == null)
            {
                // The whole table is loaded in EntId ascending order, the same order OrderByStr
                // gives the database reads.
                DataSet ds = DbHelperSQL.Query("SELECT  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_SearchForm_Run]   order by  EntId asc ");
                // The value 43200 is passed as AddIntoCache's third argument. No method in this
                // class removes or refreshes this entry, so Add, Update and the deletes leave
                // cached reads showing what was loaded.
                Caches.AddIntoCache("/Ixmefen_SearchForm_Run", ds.Tables[0], 43200);
                dtIxmefen_SearchForm_Run = ds.Tables[0];
            }
            return dtIxmefen_SearchForm_Run;
        }
        #endregion

        #region 获取Dcx_SearchForm_Run KeyField数据 Get_Ixmefen_SearchForm_Run_byKeyField(entId, creatorId)
        /// <summary>
        /// 获取Dcx_SearchForm_Run KeyField数据
        /// </summary>
        public static DataRow Get_Ixmefen_SearchForm_Run_byKeyField(int entId, int creatorId)
        {
            // Repeats the cache-or-load step of GetAll_Ixmefen_SearchForm_Run under the same key,
            // so whichever of these methods runs first fills the cache for all of them.
            DataTable dtIxmefen_SearchForm_Run = Caches.GetCache("/Ixmefen_SearchForm_Run");
            if (dtIxmefen_SearchForm_Run == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_SearchForm_Run]   order by  EntId asc ");
                Caches.AddIntoCache("/Ixmefen_SearchForm_Run", ds.Tables[0], 43200);
                dtIxmefen_SearchForm_Run = ds.Tables[0];
            }
            if (dtIxmefen_SearchForm_Run == null)
                return null;
            // The DataTable filter is built as text: entId 5 and creatorId 3 give "EntId='5'  and
            // CreatorId=3", evaluated in memory by DataTable's expression rules, and only the
            // first matching row is returned.
            DataRow[] drs = dtIxmefen_SearchForm_Run.Select("EntId='" + entId.ToString().Trim() + "'  and CreatorId=" + creatorId + "");
            if (drs != null && drs.Length > 0)
                return drs[0];
            return null;
        }

        /// <summary>
        /// 获取Dcx_SearchForm_Run KeyField数据 Get_Ixmefen_SearchForm_Run_byKeyField(entId)
        /// </summary>
        public static DataRow Get_Ixmefen_SearchForm_Run_byKeyField(int entId)
        {
            DataTable dtIxmefen_SearchForm_Run = Caches.GetCache("/Ixmefen_SearchForm_Run");
            if (dtIxmefen_SearchForm_Run == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_SearchForm_Run]   order by  EntId asc ");
                Caches.AddIntoCache("/Ixmefen_SearchForm_Run", ds.Tables[0], 43200);
                dtIxmefen_SearchForm_Run = ds.Tables[0];
            }
            if (dtIxmefen_SearchForm_Run == null)
                return null;
            // Filters on EntId alone, for example "EntId='5' ", and returns the first match or
            // null when none is found.
            DataRow[] drs = dtIxmefen_SearchForm_Run.Select("EntId='" + entId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            return null;
        }
        #endregion

        #region 获取Dcx_SearchForm_Run 数据 Get_Ixmefen_SearchForm_Run_BystrWhere(strWhere)
        /// <summary>
        /// 获取Dcx_SearchForm_Run 数据
        /// </summary>
        public static DataRow[] Get_Ixmefen_SearchForm_Run_BystrWhere(string strWhere)
        {
            // strWhere here is a DataTable filter expression evaluated in memory on the cached
            // table, not SQL, so it must follow DataColumn expression syntax such as
            // "[CreatorId]=2"; an empty filter returns all cached rows.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dtIxmefen_SearchForm_Run = GetAll_Ixmefen_SearchForm_Run();
            if (dtIxmefen_SearchForm_Run == null)
                return null;
            return dtIxmefen_SearchForm_Run.Select(strWhere);
        }

        /// <summary>
        /// 获取Dcx_SearchForm_Run 数据 Get_Ixmefen_SearchForm_Run_byCreatorId(creatorId)
        /// </summary>
        public static DataRow Get_Ixmefen_SearchForm_Run_byCreatorId(int creatorId)
        {
            // The number is concatenated into the filter, so 2 gives "[CreatorId]=2", and the
            // first match in the cached table's row order is returned.
            DataRow[] drs = Get_Ixmefen_SearchForm_Run_BystrWhere("[CreatorId]="+creatorId);
            if (drs != null && drs.Length > 0)
                return drs[0];
            return null;
        }
        #endregion

        #region 获取Dcx_SearchForm_Run 数据 GetAllModel_ByWhere(strWhere)
        /// <summary>
        /// The filter runs through GalroliaHelper here and again inside
        /// Get_Ixmefen_SearchForm_Run_BystrWhere, and each matching cached row becomes one entity
        /// in the returned list.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_SearchForm_Run> GetAllModel_ByWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_SearchForm_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
        #endregion


        #region 获取Dcx_SearchForm_Run 数据 GetModel_ByCreatorId(creatorId)
        /// <summary>
        /// 获取Dcx_SearchForm_Run 数据
        /// </summary>
        public static Ixmefen.Model.Ixmefen_SearchForm_Run GetModel_ByCreatorId(int creatorId)
        {
            // Takes the first cached row for the creator and turns a miss into null; unlike
            // GetModel_byCreatorId, which queries the database, this reads only from the cache.
            DataRow dr = Get_Ixmefen_SearchForm_Run_byCreatorId(creatorId);
            return ConvertToObj(dr);
        }
        #endregion


        #endregion

        #endregion

    }
}
