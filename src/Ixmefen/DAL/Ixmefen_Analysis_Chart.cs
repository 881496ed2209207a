/*
 * Reads and writes rows of the Ixmefen_Analysis_Chart table on SQL Server and maps each 15-column
 * row to an Ixmefen.Model.Ixmefen_Analysis_Chart entity through ConvertToObj. The static methods
 * do the work and take a connection string; most of them fall back to DbHelperSQL's default
 * connection when that string is null or empty. The instance methods forward to them with the
 * ConnectionString field. Writes either run at once or are packaged as CommandInfo objects or
 * parameter arrays for callers that batch them. A last group answers lookups from a cached copy of
 * the whole table that is loaded on the first cache miss.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.DBUtility;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问器 ：Ixmefen_Analysis_Chart
	/// 销售情况图表
	/// </summary>	
	public partial class Ixmefen_Analysis_Chart
	{
		#region 相关属性定义

		/// <summary>
		/// 用于排序的字符串
		/// </summary>
        public const string OrderByStr = "  order by  AnalysisId asc,Id asc ";
		
		/// <summary>
		/// 主键字段
		/// </summary>
        public const string KeyField = "Id";

        /// <summary>
        /// 数据表名
        /// </summary>
        public const string TableName = "Ixmefen_Analysis_Chart";

        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public string ConnectionString = "";

        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Ixmefen_Analysis_Chart()
        {
            // Empty means most static calls made through this instance fall back to DbHelperSQL's
            // default connection, since those methods treat null and "" alike.
            ConnectionString = "";
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public Ixmefen_Analysis_Chart(string connectionString)
        {
            // Kept as given; the instance methods pass it on unchanged, so a null or "" here
            // selects the helper's default connection in most of the static methods.
            ConnectionString = connectionString;
        }
        #endregion

        #region 公用静态方法
        /// <summary>
        /// 获取最大的主键
        /// </summary>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>返回最大的主键</returns>
        public static int GetMaxId(string myConnectionString)
        {
            // The key column and table name come from the class constants. How the maximum is
            // found, and what an empty table yields, is left to DbHelperSQL.GetMaxId.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 根据查询条件获取记录总数
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>返回记录总数</returns>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // The count is taken on the client: every matching row, with all 15 columns, is
            // fetched into a DataSet and the rows of its first table are counted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[ChartType],[YFieldName],[XFieldName],[ChartSize],[ChartPoint],[ChartTitle],[ChartColor],[TitleSize],[BgShadowColor],[BgShadowStartColor],[BgShadowEndColor]  from [Ixmefen_Analysis_Chart]");
            // The filter is raw SQL text that follows WHERE, so it must use the table's column
            // names. Whatever RemoveUnSafeOfSql returns is the text that gets appended.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防止SQL注入（SQL Injection）
            // A blank filter adds no WHERE clause, so the result is the row count of the whole
            // table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            // Query_MyConnString serves an explicit connection and Query the default one. Neither
            // call carries parameters, so the filter must hold literal values.
            if (myConnectionString != null && myConnectionString != "") ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else ds = DbHelperSQL.Query(strSql.ToString());
            // Only the first result table is counted; a filter that matches 3 rows returns 3.
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="id">自增ID</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns></returns>
        public static bool Exists(int id, string myConnectionString)
        {
            // Unlike the text-filter methods, the id travels as a typed @Id parameter, so the
            // value is bound rather than spliced into the SQL text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_Analysis_Chart]");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)
			};
            parameters[0].Value = id;

            // DbHelperSQL.Exists interprets the count(1) result. Both branches send the same text
            // and parameters and differ only in the connection used.
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="isInt">字段是否是Int型</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="fieldValue">字段值</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns></returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // Name and value go through separate helpers before DbHelperSQL.Exists builds the test
            // from them. Per its doc, isInt says whether the field is an integer column; how that
            // shapes the comparison is up to the helper.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static bool Exists(string strWhere)
        {
            // This overload has no connection argument. It uses the string from
            // ConnectString.GetConnectionString_ByWebConfig, whatever an instance's
            // ConnectionString holds.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防止SQL注入（SQL Injection）
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }


        /// <summary>
        /// 把数据实体转换为对应的对象
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>Ixmefen_Analysis_Chart</returns>
        public static Ixmefen.Model.Ixmefen_Analysis_Chart ConvertToObj(DataRow dr)
        {
            // Columns are read by name, so any DataRow carrying these 15 columns works, whatever
            // query produced it. A row that lacks one of them makes the indexer throw.
            Ixmefen.Model.Ixmefen_Analysis_Chart obj = new Ixmefen.Model.Ixmefen_Analysis_Chart();
            
            // A null row yields null rather than an empty entity. The cache lookup relies on this
            // to report an Id it cannot find.
            if (dr != null)
            {
                //自增ID
                obj.Id = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
				//查询分析模板,对应于表[Ixmefen_Analysis]的自增ID
				obj.AnalysisId = TypeConverter.StrToInt(dr["AnalysisId"].ToString().Trim());
				//查询分析模板编号
				obj.AnalysisNo = dr["AnalysisNo"].ToString().Trim();
				//查询分析模板名称
				obj.AnalysisName = dr["AnalysisName"].ToString().Trim();
				//图表类型,例如1,2,3,4,5等
				obj.ChartType = dr["ChartType"].ToString().Trim();
				//Y轴对应的字段
				obj.YFieldName = dr["YFieldName"].ToString().Trim();
				//X轴对应的字段
				obj.XFieldName = dr["XFieldName"].ToString().Trim();
				//图形大小位置
				obj.ChartSize = dr["ChartSize"].ToString().Trim();
				//图形在画布上的位置
				obj.ChartPoint = dr["ChartPoint"].ToString().Trim();
				//图表标题
				obj.ChartTitle = dr["ChartTitle"].ToString().Trim();
				//图表颜色
				obj.ChartColor = dr["ChartColor"].ToString().Trim();
				//标题大小及粗细风格
				obj.TitleSize = dr["TitleSize"].ToString().Trim();
				//阴影颜色
				obj.BgShadowColor = dr["BgShadowColor"].ToString().Trim();
				//阴影渐变起始颜色
				obj.BgShadowStartColor = dr["BgShadowStartColor"].ToString().Trim();
				//阴影渐变结束颜色
				obj.BgShadowEndColor = dr["BgShadowEndColor"].ToString().Trim();

                // Every column has now been read through ToString().Trim(), so a DBNull becomes ""
                // and surrounding spaces are dropped. Id and AnalysisId are parsed from that text
                // by TypeConverter.StrToInt.
                return obj;

            }
            else
                return null;
        }



        /// <summary>
        /// 数据行转为实体列表
        /// </summary>
        /// <param name="drs">数据行数组引用</param>
        /// <returns>实体列表</returns>
        public static List<Ixmefen.Model.Ixmefen_Analysis_Chart> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Rows are converted in array order, so the list keeps whatever order the query or
            // DataTable.Select produced. An empty array gives an empty list.
            List<Ixmefen.Model.Ixmefen_Analysis_Chart> lst = new List<Ixmefen.Model.Ixmefen_Analysis_Chart>();
            Ixmefen.Model.Ixmefen_Analysis_Chart obj = new Ixmefen.Model.Ixmefen_Analysis_Chart();
            for (int i = 0; i < drs.Length; i++)
            {
                // A null element in the array becomes a null entry in the list, since ConvertToObj
                // returns null for it.
                obj = ConvertToObj(drs[i]);
                lst.Add(obj);
            }
            return lst;
        }


        /// <summary>
        /// 返回一个SqlParameter[]
        /// </summary>
        /// <param name="model">Ixmefen_Analysis_Chart实体对象</param>
        /// <returns></returns>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_Analysis_Chart model)
        {
            // The array order is the contract: index 0 is @Id and indexes 1 to 14 follow the
            // column order of the select lists. The assignments below depend on these positions.
            // ChartTitle is declared as VarChar 200 and the other text columns as VarChar 100.
            SqlParameter[] parameters = {
										new SqlParameter("@Id",SqlDbType.Int,4),
			new SqlParameter("@AnalysisId",SqlDbType.Int,4),
			new SqlParameter("@AnalysisNo",SqlDbType.VarChar,100),
			new SqlParameter("@AnalysisName",SqlDbType.VarChar,100),
			new SqlParameter("@ChartType",SqlDbType.VarChar,100),
			new SqlParameter("@YFieldName",SqlDbType.VarChar,100),
			new SqlParameter("@XFieldName",SqlDbType.VarChar,100),
			new SqlParameter("@ChartSize",SqlDbType.VarChar,100),
			new SqlParameter("@ChartPoint",SqlDbType.VarChar,100),
			new SqlParameter("@ChartTitle",SqlDbType.VarChar,200),
			new SqlParameter("@ChartColor",SqlDbType.VarChar,100),
			new SqlParameter("@TitleSize",SqlDbType.VarChar,100),
			new SqlParameter("@BgShadowColor",SqlDbType.VarChar,100),
			new SqlParameter("@BgShadowStartColor",SqlDbType.VarChar,100),
			new SqlParameter("@BgShadowEndColor",SqlDbType.VarChar,100)};

            parameters[0].Value = model.Id;
            // An Id below 1 marks a new record, so @Id is made InputOutput and a statement that
            // sets it can pass a value back. The default insert never references @Id; the default
            // update uses it in its WHERE clause.
            if (model.Id < 1) parameters[0].Direction = System.Data.ParameterDirection.InputOutput;
			parameters[1].Value = model.AnalysisId;
			parameters[2].Value = model.AnalysisNo;
			parameters[3].Value = model.AnalysisName;
			parameters[4].Value = model.ChartType;
			parameters[5].Value = model.YFieldName;
			parameters[6].Value = model.XFieldName;
			parameters[7].Value = model.ChartSize;
			parameters[8].Value = model.ChartPoint;
			parameters[9].Value = model.ChartTitle;
			parameters[10].Value = model.ChartColor;
			parameters[11].Value = model.TitleSize;
			parameters[12].Value = model.BgShadowColor;
			parameters[13].Value = model.BgShadowStartColor;
			parameters[14].Value = model.BgShadowEndColor;
            // Each call builds new SqlParameter objects, so each command gets its own array.
            return parameters;
        }


        /// <summary>
        /// 返回一个添加表[Ixmefen_Analysis_Chart]的SQL语句
        /// </summary>
        /// <param name="strSQL">自定义SQL语句，为空则用缺省SQL语句，下同</param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or whitespace-only argument selects the default statement. Custom text must
            // use the same @ names, because GetSqlParameter supplies all 15 parameters.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into Ixmefen_Analysis_Chart ( \n [AnalysisId],[AnalysisNo],[AnalysisName],[ChartType],[YFieldName],[XFieldName],[ChartSize],[ChartPoint],[ChartTitle],[ChartColor],[TitleSize],[BgShadowColor],[BgShadowStartColor],[BgShadowEndColor] \n) values (\n @AnalysisId,@AnalysisNo,@AnalysisName,@ChartType,@YFieldName,@XFieldName,@ChartSize,@ChartPoint,@ChartTitle,@ChartColor,@TitleSize,@BgShadowColor,@BgShadowStartColor,@BgShadowEndColor \n) \n ;select @@IdENTITY ";
            // The default insert lists the 14 non-key columns and leaves Id to the database. It
            // ends by selecting @@IDENTITY, so the command returns the new Id as a single value,
            // which Add reads with GetSingle.
            return new StringBuilder(strSQL);
        }


        /// <summary>
        /// 返回一个修改表[Ixmefen_Analysis_Chart]的SQL语句
        /// </summary>
        /// <param name="strSQL">可选的自定义SQL语句</param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // Same default rule as the insert. The default update writes all 14 non-key columns
            // from the entity and picks the row by @Id, so the model's Id decides which row
            // changes.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_Analysis_Chart set [AnalysisId]=@AnalysisId,[AnalysisNo]=@AnalysisNo,[AnalysisName]=@AnalysisName,[ChartType]=@ChartType,[YFieldName]=@YFieldName,\n[XFieldName]=@XFieldName,[ChartSize]=@ChartSize,[ChartPoint]=@ChartPoint,[ChartTitle]=@ChartTitle,[ChartColor]=@ChartColor,\n[TitleSize]=@TitleSize,[BgShadowColor]=@BgShadowColor,[BgShadowStartColor]=@BgShadowStartColor,[BgShadowEndColor]=@BgShadowEndColor\n where [Id]=@Id";
            return new StringBuilder(strSQL);
        }


        /// <summary>
        /// 生成一个含有SQLCommandInfo类元素的列表，此列表用于插入记录
        /// </summary>
        /// <param name="modelObj">Ixmefen_Analysis_Chart实体对象</param>
        /// <param name="strInsertSQL">Insert语句</param>
        /// <returns>命令列表</returns>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_Analysis_Chart modelObj, string strInsertSQL)
        {
            // Returns a one-element list so the insert can be joined with other CommandInfo lists
            // into one batch. Unlike the update and delete variants, it passes no EffentNextType.
            List<CommandInfo> cmdlist = new List<CommandInfo>();
            cmdlist.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return cmdlist;
        }


        /// <summary>
        /// 生成一个含有SQLCommandInfo类元素的列表，此列表用于更新记录
        /// </summary>
        /// <param name="modelObj">Ixmefen_Analysis_Chart实体对象</param>
        /// <param name="strUpdateSQL">Update语句</param>
        /// <returns>命令列表</returns>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_Analysis_Chart modelObj, string strUpdateSQL)
        {
            // Wraps the update in a CommandInfo tagged EffentNextType.ExcuteEffectRows; what the
            // batch runner does with that tag is defined in DBUtility.
            List<CommandInfo> cmdlist = new List<CommandInfo>();
            cmdlist.Add(new CommandInfo(
            GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            return cmdlist;
        }


        /// <summary>
        /// 为sqlcommand添加参数并设置参数值
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_Analysis_Chart model)
        {
            // The order matters: SetParameters writes by position, so the parameters must be added
            // first. AddParameters also clears anything already on the command.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            // There is no false path, so the returned flag carries no information.
            return true;
        }

        /// <summary>
        /// 添加sqlcommand的Parameters
        /// </summary>
        /// <param name="cmd">sql命令</param>
        /// <param name="model">数据实体</param>
        /// <returns>成功标志</returns>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Analysis_Chart model)
        {
            // A null command is replaced by a new SqlCommand, and because cmd is passed by ref the
            // caller receives the new object.
            if (cmd == null) cmd = new SqlCommand();
            // Clearing first lets one SqlCommand be reused for many records without adding
            // duplicate parameter names.
            cmd.Parameters.Clear();
            // Positions 0 to 14 here must stay in step with the indexes used in
            // GetSqlCommand_SetParameters and GetSqlParameter.
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@AnalysisId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@AnalysisNo", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@AnalysisName", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@ChartType", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@YFieldName", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@XFieldName", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@ChartSize", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@ChartPoint", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@ChartTitle", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@ChartColor", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@TitleSize", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@BgShadowColor", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@BgShadowStartColor", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@BgShadowEndColor", SqlDbType.VarChar, 100));
            return true;
        }


        /// <summary>
        /// 设置sqlcommand的值
        /// </summary>
        /// <param name="cmd">sql命令</param>
        /// <param name="model">数据实体</param>
        /// <returns>成功标志</returns>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Analysis_Chart model)
        {
            // Values are written by index, not by name. This assumes the command holds exactly the
            // parameters GetSqlCommand_AddParameters added, in that order, and a null command
            // makes this line throw.
            cmd.Parameters[0].Value = model.Id;
            cmd.Parameters[1].Value = model.AnalysisId;
            cmd.Parameters[2].Value = model.AnalysisNo;
            cmd.Parameters[3].Value = model.AnalysisName;
            cmd.Parameters[4].Value = model.ChartType;
            cmd.Parameters[5].Value = model.YFieldName;
            cmd.Parameters[6].Value = model.XFieldName;
            cmd.Parameters[7].Value = model.ChartSize;
            cmd.Parameters[8].Value = model.ChartPoint;
            cmd.Parameters[9].Value = model.ChartTitle;
            cmd.Parameters[10].Value = model.ChartColor;
            cmd.Parameters[11].Value = model.TitleSize;
            cmd.Parameters[12].Value = model.BgShadowColor;
            cmd.Parameters[13].Value = model.BgShadowStartColor;
            cmd.Parameters[14].Value = model.BgShadowEndColor;

            // The model is passed by ref but only read; neither it nor cmd is replaced here.
            return true;
        }

        /// <summary>
        /// 生成一个含有SQLCommandInfo类元素的列表，此列表用于删除记录
        /// </summary>
        /// <param name="id">自增ID</param>
        /// <returns>命令列表</returns>
        public static List<CommandInfo> GetSqlCmdList_Delete(int id)
        {
            // Builds a one-element list from GetCommandInfo_Delete for callers that concatenate
            // command lists.
            List<CommandInfo> cmdlist = new List<CommandInfo>();
            cmdlist.Add(GetCommandInfo_Delete(id));
            return cmdlist;
        }


        /// <summary>
        /// 生成SQLCommandInfo类对象
        /// </summary>
        /// <param name="modelObj">Ixmefen_Analysis_Chart实体对象</param>
        /// <param name="strInsertSQL">Insert语句</param>
        /// <returns>SQLCommandInfo类对象</returns>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_Analysis_Chart modelObj, string strInsertSQL)
        {
            // Same command as GetSqlCmdList_Insert, returned as the bare CommandInfo for callers
            // that build their own list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 生成SQLCommandInfo类对象
        /// </summary>
        /// <param name="modelObj">Ixmefen_Analysis_Chart实体对象</param>
        /// <param name="strUpdateSQL">Update语句</param>
        /// <returns>SQLCommandInfo类对象</returns>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_Analysis_Chart modelObj, string strUpdateSQL)
        {
            // Same command as GetSqlCmdList_Update, returned as the single CommandInfo with the
            // same ExcuteEffectRows tag.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// 生成SQLCommandInfo类对象
        /// </summary>
        /// <param name="id">自增ID</param>
        /// <returns>SQLCommandInfo类对象</returns>
        public static CommandInfo GetCommandInfo_Delete(int id)
        {
            // Deletes by primary key only, with the id bound as @Id. The command carries the same
            // EffentNextType.ExcuteEffectRows tag as the update.
            string delSql = "delete  From [Ixmefen_Analysis_Chart]  where [Id]=@Id ";
            SqlParameter[] commandParms = {
                   new SqlParameter("@Id", SqlDbType.Int,4)
			};
            commandParms[0].Value = id;

            return new CommandInfo(delSql, commandParms, EffentNextType.ExcuteEffectRows);
        }



        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">Ixmefen_Analysis_Chart实体对象</param>
        /// <param name="strAddSQL">添加新记录的SQL语句</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns></returns>
        public static int Add(Ixmefen.Model.Ixmefen_Analysis_Chart model, string strAddSQL, string myConnectionString)
        {
            // A null or blank strAddSQL gives the default insert. A custom statement must also end
            // by selecting a value, because GetSingle's result becomes the return value.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
            {
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            }
            else
            {
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            }

            // A null result from GetSingle is reported as -1. Otherwise the value is converted to
            // int; with the default statement that is the new identity, so an insert that yields
            // 57 returns 57.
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
        /// <param name="model">Ixmefen_Analysis_Chart实体对象</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns></returns>
        public static int Add(Ixmefen.Model.Ixmefen_Analysis_Chart model, string myConnectionString)
        {
            // Passes null as the SQL, so the default insert text is used.
            return Add(model, null, myConnectionString);
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">Ixmefen_Analysis_Chart实体对象</param>
        /// <param name="strUpdateSQL">更新动作的表达式</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns></returns>
        public static bool Update(Ixmefen.Model.Ixmefen_Analysis_Chart model, string strUpdateSQL, string myConnectionString)
        {
            // Builds the statement and the full 15-parameter set. The bool result is whatever
            // DbHelperSQL.ExecuteNonQuery returns.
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
        /// <param name="model">Ixmefen_Analysis_Chart实体对象</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns></returns>
        public static bool Update(Ixmefen.Model.Ixmefen_Analysis_Chart model, string myConnectionString)
        {
            // Null SQL selects the default update text, which matches the row by the model's Id.
            return Update(model, null, myConnectionString);
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="id">自增ID</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns></returns>
        public static bool Delete(int id, string myConnectionString)
        {

            // Removes the row whose Id equals id; an id with no matching row deletes nothing.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Analysis_Chart] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)
			};
            parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 删除多条数据
        /// </summary>
        /// <param name="strIds">要删除的ID数组字符串(以 ',' 分隔,用 StrIsNullOrEmpty(string) 判定)</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns></returns>
        public static bool DeleteS(string strIds, string myConnectionString)
        {
            // A null or empty list returns false before any statement runs.
            if (Utils.StrIsNullOrEmpty(strIds))
                return false;
            // The string is split on commas. For "3, ,7" the blank middle entry is skipped, and
            // rows 3 and 7 are deleted by separate statements.
            string[] Ids = strIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Analysis_Chart] ");
            strSql.Append(" where [Id]=@Id ");
            // One parameter array is reused for every id; only its Value changes between
            // executions.
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)
			};

            foreach (string idStr in Ids)
            {
                if (idStr.Trim() == "") continue;
                // int.Parse throws on a non-numeric entry such as "abc". By then the ids before it
                // have already been sent as separate deletes.
                parameters[0].Value = int.Parse(idStr.Trim());

                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }

            // Returns true once the loop ends, whatever each ExecuteNonQuery reported.
            return true;
        }


        /// <summary>
        /// 删除所有数据[非常危险操作，谨慎操作]
        /// </summary>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns></returns>
        public static bool DeleteAll(string myConnectionString)
        {

            // No WHERE clause, so the statement removes every row of the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Analysis_Chart] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }


        /// <summary>
        /// 获得一个实体对象
        /// </summary>
        /// <param name="id">自增ID</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>返回Dcx_Analysis_Chart实体对象</returns>
        public static Ixmefen.Model.Ixmefen_Analysis_Chart GetModel(int id, string myConnectionString)
        {

            // top 1 combined with a WHERE on the primary key fetches at most one row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[ChartType],[YFieldName],[XFieldName],[ChartSize],[ChartPoint],[ChartTitle],[ChartColor],[TitleSize],[BgShadowColor],[BgShadowStartColor],[BgShadowEndColor]   from [Ixmefen_Analysis_Chart] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)
			};
            parameters[0].Value = id;

            Ixmefen.Model.Ixmefen_Analysis_Chart model = new Ixmefen.Model.Ixmefen_Analysis_Chart();
            // This call hands myConnectionString to DbHelperSQL.Query as given, without the
            // null-or-empty check the other methods make, so an empty string is handled by that
            // overload.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // No DataSet, no table or no rows gives null, so callers must check for null. A found
            // row is mapped by ConvertToObj.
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
        /// 查询条件语句获得数据列表，可以传入数据库连接字符串
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Returns every column, filtered by the caller's raw WHERE text and sorted by
            // OrderByStr, which is AnalysisId and then Id ascending.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[ChartType],[YFieldName],[XFieldName],[ChartSize],[ChartPoint],[ChartTitle],[ChartColor],[TitleSize],[BgShadowColor],[BgShadowStartColor],[BgShadowEndColor]   ");
            strSql.Append(" FROM [Ixmefen_Analysis_Chart] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防止SQL注入（SQL Injection）
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-blank constant, so this branch runs on every call; the test
            // matters only if the constant is ever emptied.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            // No parameters are passed on either path, so the filter text must be self-contained.
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 查询条件语句获得数据列表，可以传入数据库连接字符串
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <param name="cmdParms">执行Sql命令对应的参数列表</param>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same query as the overload above, but cmdParms are bound, so the filter may name
            // parameters such as @AnalysisId. The byAnalysisId methods depend on this overload.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[ChartType],[YFieldName],[XFieldName],[ChartSize],[ChartPoint],[ChartTitle],[ChartColor],[TitleSize],[BgShadowColor],[BgShadowStartColor],[BgShadowEndColor]   ");
            strSql.Append(" FROM [Ixmefen_Analysis_Chart] ");
            // The filter still passes through RemoveUnSafeOfSql. Any @name it holds must come out
            // of that call unchanged to match an entry in cmdParms.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防止SQL注入（SQL Injection）
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            // With an explicit connection this overload calls the parameterised DbHelperSQL.Query,
            // not Query_MyConnString as the overload above does.
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }



        /// <summary>
        /// 查询条件语句获得数据列表
        /// </summary>
        /// <param name="strFields">选择需要的表字段</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="strOrderBy">排序语句</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // The caller chooses the select list, the filter and the sort. Each of the three
            // fragments passes through RemoveUnSafeOfSql before being joined as text.
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);//防止SQL注入（SQL Injection）
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_Analysis_Chart] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防止SQL注入（SQL Injection）
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);//防止SQL注入（SQL Injection）
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                // The keyword "Order by" is added here, so strOrderBy holds only the columns, for
                // example "ChartTitle desc". A blank value leaves the rows unordered.
                strSql.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        /// 根据查询条件获取数据列表，带前几条记录限制，可以传入数据库连接字符串
        /// </summary>
        /// <param name="n">取前n记录</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // n is written into the SQL as a number. No ORDER BY is added, so which n rows come
            // back is up to the server.
            strSql.Append("select top " + n.ToString() + "  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[ChartType],[YFieldName],[XFieldName],[ChartSize],[ChartPoint],[ChartTitle],[ChartColor],[TitleSize],[BgShadowColor],[BgShadowStartColor],[BgShadowEndColor]   ");
            strSql.Append(" FROM [Ixmefen_Analysis_Chart] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防止SQL注入（SQL Injection）
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得实体列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>实体列表</returns>
        public static List<Ixmefen.Model.Ixmefen_Analysis_Chart> GetModelList(string strWhere, string myConnectionString)
        {
            // Runs the sorted GetList and returns null, not an empty list, when nothing matches.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            // Select() with no filter returns all rows of the table as an array in their current
            // order, ready for ConvertObjToEntityList.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 分页函数
        /// </summary>
        /// <param name="start">开始条目数</param>
        /// <param name="limit">单页显示数目</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Paging works by exclusion: a page is the first limit rows, in OrderByStr order,
            // whose Id is not among the first start rows of the same filtered and ordered set. A
            // negative start is treated as 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防止SQL注入（SQL Injection）
            if (start < 0) start = 0;

            StringBuilder strSql = new StringBuilder();
            // The first page needs no exclusion list and is a plain top-limit query.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[ChartType],[YFieldName],[XFieldName],[ChartSize],[ChartPoint],[ChartTitle],[ChartColor],[TitleSize],[BgShadowColor],[BgShadowStartColor],[BgShadowEndColor]   ");
                strSql.Append(" FROM [Ixmefen_Analysis_Chart] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[ChartType],[YFieldName],[XFieldName],[ChartSize],[ChartPoint],[ChartTitle],[ChartColor],[TitleSize],[BgShadowColor],[BgShadowStartColor],[BgShadowEndColor]   ");
                strSql.Append(" FROM [Ixmefen_Analysis_Chart] ");
                // For start 20 and limit 10, the subquery picks the first 20 Ids in AnalysisId, Id
                // order, and the outer query returns the next 10: the 21st to 30th matching rows.
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select [Id] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a filter, the top start Ids are taken from the filtered rows, wrapped
                    // as a derived table. This makes the skipped rows the same ones the page
                    // itself filters on.
                    strSql.Append(" (select * from [Ixmefen_Analysis_Chart] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_Analysis_Chart] ");
                // This ordering repeats OrderByStr word for word. Both must change together, or
                // the skipped rows will not line up with the page order.
                strSql.Append("  order by  AnalysisId asc,Id asc ) as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied again to the outer query, joined with "and" after the
                    // NOT IN test, so the excluded rows and the page rows come from the same set.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }
            // Both paths run the assembled text without parameters, so every value in the filter
            // must be literal.
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 分页函数
        /// </summary>
        /// <param name="start">开始条目数</param>
        /// <param name="limit">单页显示数目</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="strSort">排序条件</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Same exclusion paging, but strSort is appended word for word, so it must include the
            // "order by" keyword itself, for example " order by Id desc". It orders both the
            // top-start subquery and the outer query.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防止SQL注入（SQL Injection）
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);//防止SQL注入（SQL Injection）
            if (start < 0) start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[ChartType],[YFieldName],[XFieldName],[ChartSize],[ChartPoint],[ChartTitle],[ChartColor],[TitleSize],[BgShadowColor],[BgShadowStartColor],[BgShadowEndColor]   ");
                strSql.Append(" FROM [Ixmefen_Analysis_Chart] ");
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
                strSql.Append("  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[ChartType],[YFieldName],[XFieldName],[ChartSize],[ChartPoint],[ChartTitle],[ChartColor],[TitleSize],[BgShadowColor],[BgShadowStartColor],[BgShadowEndColor]   ");
                strSql.Append(" FROM [Ixmefen_Analysis_Chart] ");
                strSql.Append("  where [Id] not in ");
                // Unlike the three-argument Query, this top-start subquery reads the table
                // directly with the filter instead of going through a derived table.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_Analysis_Chart] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_Analysis_Chart] ");
                // strSort orders this subquery as well as the page. It must sort the same way in
                // both places for the skipped rows to be exactly those before the page.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort);
            }
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 倒序分页函数
        /// </summary>
        /// <param name="start">开始条目数</param>
        /// <param name="limit">单页显示数目</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same exclusion paging with a fixed newest-first order on Id. For start 10 and limit
            // 5 it skips the ten highest matching Ids and returns the next five.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防止SQL注入（SQL Injection）
            if (start < 0) start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[ChartType],[YFieldName],[XFieldName],[ChartSize],[ChartPoint],[ChartTitle],[ChartColor],[TitleSize],[BgShadowColor],[BgShadowStartColor],[BgShadowEndColor]   ");
                strSql.Append(" FROM [Ixmefen_Analysis_Chart] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // The first page is simply the limit highest Ids that match the filter.
                strSql.Append("  order by  [Id] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[ChartType],[YFieldName],[XFieldName],[ChartSize],[ChartPoint],[ChartTitle],[ChartColor],[TitleSize],[BgShadowColor],[BgShadowStartColor],[BgShadowEndColor]   ");
                strSql.Append(" FROM [Ixmefen_Analysis_Chart] ");
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_Analysis_Chart] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_Analysis_Chart] ");
                // The subquery and the outer query must both order by Id desc for the skipped set
                // to be exactly the rows before the page.
                strSql.Append(" order by  [Id] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [Id] desc");
            }
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页显示函数
        /// </summary>
        /// <param name="tableTitle">表格显示的标题</param>
        /// <param name="pageSize">获取或设置 每页显示的记录</param>
        /// <param name="pageIndex">获取或设置 当前页索引</param>
        /// <param name="pageCount">页面总数</param>
        /// <param name="recCount">记录总数</param>
        /// <param name="sqlCondition">查询条件</param>
        /// <param name="sqlOrderby">排序条件</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>DataSet:ds[0]为表格标题，ds[1]为数据源</returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // The filter and sort text pass through RemoveUnSafeOfSql and then go, with the key
            // field, column list and table name, to DbHelperSQL.Query_page. That helper takes the
            // four ints by ref and can write page and record figures back to the caller.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);//防止SQL注入（SQL Injection）
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);//防止SQL注入（SQL Injection）

            return Ixmefen.DBUtility.DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount,
            KeyField, " [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[ChartType],[YFieldName],[XFieldName],[ChartSize],[ChartPoint],[ChartTitle],[ChartColor],[TitleSize],[BgShadowColor],[BgShadowStartColor],[BgShadowEndColor] ",
            TableName, sqlCondition, sqlOrderby, myConnectionString);
        }


        /// <summary>
        /// 获得一个DataRow
        /// </summary>
        /// <param name="id">自增ID</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>DataRow</returns>
        public static DataRow GetDataRow(int id, string myConnectionString)
        {
            // Looks up by primary key with a bound @Id; Query_FirstRow decides what comes back
            // when no row matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[ChartType],[YFieldName],[XFieldName],[ChartSize],[ChartPoint],[ChartTitle],[ChartColor],[TitleSize],[BgShadowColor],[BgShadowStartColor],[BgShadowEndColor]   ");
            strSql.Append(" FROM [Ixmefen_Analysis_Chart] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)
			};
            parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 获得一个DataSet
        /// </summary>
        /// <param name="id">自增ID</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>DataSet</returns>
        public static DataSet GetDataSet(int id, string myConnectionString)
        {
            // Same lookup as GetDataRow, but the DataSet built by the helper is returned whole
            // instead of its first row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[ChartType],[YFieldName],[XFieldName],[ChartSize],[ChartPoint],[ChartTitle],[ChartColor],[TitleSize],[BgShadowColor],[BgShadowStartColor],[BgShadowEndColor]   ");
            strSql.Append(" FROM [Ixmefen_Analysis_Chart] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)
			};
            parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.Query(strSql.ToString(), parameters);

        }

        /// <summary>
        /// 获得一个SqlDataReader
        /// </summary>
        /// <param name="id">自增ID</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader GetReader(int id, string myConnectionString)
        {
            // Returns the SqlDataReader produced by DbHelperSQL.ExecuteReader. The caller reads it
            // and must close or dispose it; how the connection is released depends on how that
            // helper opened the reader.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[ChartType],[YFieldName],[XFieldName],[ChartSize],[ChartPoint],[ChartTitle],[ChartColor],[TitleSize],[BgShadowColor],[BgShadowStartColor],[BgShadowEndColor]   ");
            strSql.Append(" FROM [Ixmefen_Analysis_Chart] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)
			};
            parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 获得SqlDataReader
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Filtered like GetList, but unsorted and streamed through a reader instead of loaded
            // into a DataSet.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防止SQL注入（SQL Injection）
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[ChartType],[YFieldName],[XFieldName],[ChartSize],[ChartPoint],[ChartTitle],[ChartColor],[TitleSize],[BgShadowColor],[BgShadowStartColor],[BgShadowEndColor]   ");
            strSql.Append(" FROM [Ixmefen_Analysis_Chart] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
		
		
		/// <summary>
        /// 获得一个SqlDataReader
        /// </summary>
        /// <param name="analysisId">获取或设置 查询分析模板,对应于表[Ixmefen_Analysis]的自增ID</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader GetReader_byAnalysisId(int analysisId, string myConnectionString)
        {
            // Selects every chart row belonging to one Ixmefen_Analysis record, binding analysisId
            // as an Int parameter with no explicit size.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[ChartType],[YFieldName],[XFieldName],[ChartSize],[ChartPoint],[ChartTitle],[ChartColor],[TitleSize],[BgShadowColor],[BgShadowStartColor],[BgShadowEndColor]   ");
            strSql.Append(" FROM [Ixmefen_Analysis_Chart] ");
            strSql.Append(" where [AnalysisId]=@AnalysisId");
            SqlParameter[] parameters = {
					new SqlParameter("@AnalysisId", SqlDbType.Int)
			};
            parameters[0].Value = analysisId;

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

		/// <summary>
        /// 获得一个DataRow[]
        /// </summary>
        /// <param name="analysisId">获取或设置 查询分析模板,对应于表[Ixmefen_Analysis]的自增ID</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>DataRow[]</returns>
        public static DataRow[] GetDataRowS_byAnalysisId(int analysisId, string myConnectionString)
        {
            // Builds the parameter and lets the parameterised GetList overload supply the columns
            // and the AnalysisId, Id sort, so the rows of one analysis arrive in Id order.
            SqlParameter[] parameters = {
					new SqlParameter("@AnalysisId", SqlDbType.Int)
			};
            parameters[0].Value = analysisId;

            DataSet ds = GetList("[AnalysisId]=@AnalysisId", myConnectionString,parameters);
            DataRow[] dataRows1 = null;
            // Returns null when the helper gives no DataSet or no table; an analysis with no
            // charts gives an empty array.
            if (ds != null && ds.Tables.Count > 0)
            {
                dataRows1 = ds.Tables[0].Select();
            }
            return dataRows1;
        }


        /// <summary>
        /// 获得一个DataSet
        /// </summary>
        /// <param name="analysisId">获取或设置 查询分析模板,对应于表[Ixmefen_Analysis]的自增ID</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>DataSet</returns>
        public static DataSet GetDataSet_byAnalysisId(int analysisId, string myConnectionString)
        {
            // Same filter as GetDataRowS_byAnalysisId, but returns the DataSet itself.
            SqlParameter[] parameters = {
					new SqlParameter("@AnalysisId", SqlDbType.Int)
			};
            parameters[0].Value = analysisId;

            return GetList("[AnalysisId]=@AnalysisId", myConnectionString,parameters);
        }

        /// <summary>
        /// 获得实体列表
        /// </summary>
        /// <param name="analysisId">获取或设置 查询分析模板,对应于表[Ixmefen_Analysis]的自增ID</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>实体列表</returns>
        public static List<Ixmefen.Model.Ixmefen_Analysis_Chart> GetModelList_byAnalysisId(int analysisId, string myConnectionString)
        {
            // Rows are converted in the AnalysisId, Id order that GetList applied.
            DataRow[] drs = GetDataRowS_byAnalysisId(analysisId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
		
		/// <summary>
        /// 重载删除
        /// </summary>
        /// <param name="analysisId">获取或设置 查询分析模板,对应于表[Ixmefen_Analysis]的自增ID</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns></returns>
        public static bool DeleteAll_byAnalysisId(int analysisId, string myConnectionString)
        {
            // Removes every chart row of one analysis in a single statement; rows of other
            // analyses are untouched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Analysis_Chart] ");
            strSql.Append(" where [AnalysisId]=@AnalysisId ");
            SqlParameter[] parameters = {
					new SqlParameter("@AnalysisId", SqlDbType.Int)
			};
            parameters[0].Value = analysisId;

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 生成SQLCommandInfo类对象
        /// </summary>
        /// <param name="analysisId">获取或设置 查询分析模板,对应于表[Ixmefen_Analysis]的自增ID</param>
        /// <returns>SQLCommandInfo类对象</returns>
        public static CommandInfo GetCommandInfo_Delete_byAnalysisId(int analysisId)
        {
            // Same delete by AnalysisId, packaged as a CommandInfo with the ExcuteEffectRows tag
            // so it can run as part of a batch.
            string delSql = "delete  From [Ixmefen_Analysis_Chart]  where [AnalysisId]=@AnalysisId ";
            SqlParameter[] commandParms = {
                   new SqlParameter("@AnalysisId", SqlDbType.Int)
			};
            commandParms[0].Value = analysisId;

            return new CommandInfo(delSql, commandParms, EffentNextType.ExcuteEffectRows);
        }



        #endregion


        #region 实例方法


        /// <summary>
        /// 获取最大的主键
        /// </summary>
        /// <returns>返回最大的主键</returns>
        public int GetMaxId()
        {
            // The instance methods from here on pass this.ConnectionString to the static overload
            // of the same name. An instance made with the default constructor therefore works
            // against the DbHelperSQL default connection, except in GetModel, whose static
            // overload hands the string to DbHelperSQL.Query as given.
            return GetMaxId(this.ConnectionString);
        }

        /// <summary>
        /// 根据查询条件获取记录总数
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns>返回记录总数</returns>
        public int GetCount(string strWhere)
        {
            // Counts by fetching the matching rows, like the static GetCount.
            return GetCount(strWhere, this.ConnectionString);
        }

		/// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">Ixmefen_Analysis_Chart实体对象</param>
        /// <returns></returns>
        public int Add(Ixmefen.Model.Ixmefen_Analysis_Chart model)
        {
            // Goes through the two-argument Add, so the default insert SQL is used and the new Id,
            // or -1, is returned.
            return Add(model, ConnectionString);
        }

		/// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">Ixmefen_Analysis_Chart实体对象</param>
        /// <returns></returns>
        public bool Update(Ixmefen.Model.Ixmefen_Analysis_Chart model)
        {
            // Uses the default update text and matches the row by model.Id.
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="id">自增ID</param>
        /// <returns></returns>
        public bool Delete(int id)
        {
            // Deletes by primary key with a bound @Id.
            return Delete(id, ConnectionString);
        }

        /// <summary>
        /// 删除多条数据
        /// </summary>
        /// <param name="strIds">要删除的ID数组字符串(以 ',' 分隔,用 StrIsNullOrEmpty(string) 判定)</param>
        /// <returns></returns>
        public bool DeleteS(string strIds)
        {
            // Takes the same comma-separated id format, and gives the same results, as the static
            // DeleteS.
            return DeleteS(strIds, ConnectionString);
        }

        /// <summary>
        /// 删除所有数据[非常危险操作，谨慎操作]
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll()
        {
            // Empties the whole table through the static DeleteAll.
            return DeleteAll(ConnectionString);
        }


		/// <summary>
        /// 获得一个实体对象
        /// </summary>
        /// <param name="id">自增ID</param>
        /// <returns>返回Dcx_Analysis_Chart实体对象</returns>
        public Ixmefen.Model.Ixmefen_Analysis_Chart GetModel(int id)
        {
            // Returns null when no row has this Id.
            return GetModel(id, ConnectionString);
        }

        /// <summary>
        /// 查询条件语句获得数据列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        public DataSet GetList(string strWhere)
        {
            // Results are sorted by AnalysisId and then Id.
            return GetList(strWhere, ConnectionString);
        }

        /// <summary>
        /// 查询条件语句获得数据列表
        /// </summary>
        /// <param name="strFields">选择需要的表字段</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="strOrderBy">排序语句</param>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            // Same rule as the static overload: strOrderBy holds only the sort columns, without
            // the keyword.
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }

        /// <summary>
        /// 根据查询条件获取数据列表，带前几条记录限制
        /// </summary>
        /// <param name="n">取前n记录</param>
        /// <param name="strWhere">查询条件</param>
        public DataSet GetList(int n, string strWhere)
        {
            // Top n rows with no ORDER BY.
            return GetList(n, strWhere, ConnectionString);
        }

        /// <summary>
        /// 分页函数
        /// </summary>
        /// <param name="start">开始条目数</param>
        /// <param name="limit">单页显示数目</param>
        /// <param name="strWhere">查询条件</param>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Pages in AnalysisId, Id order, skipping start rows.
            return Query(start, limit, strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 倒序分页函数
        /// </summary>
        /// <param name="start">开始条目数</param>
        /// <param name="limit">单页显示数目</param>
        /// <param name="strWhere">查询条件</param>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Pages with the highest Id first.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }


        /// <summary>
        /// 获得一个DataRow
        /// </summary>
        /// <param name="id">自增ID</param>
        /// <returns>DataRow</returns>
        public DataRow GetDataRow(int id)
        {
            // Single row by primary key, as Query_FirstRow returns it.
            return GetDataRow(id, ConnectionString);
        }


        /// <summary>
        /// 获得一个DataSet
        /// </summary>
        /// <param name="id">自增ID</param>
        /// <returns>DataSet</returns>
        public DataSet GetDataSet(int id)
        {
            // Whole DataSet for one primary key.
            return GetDataSet(id, ConnectionString);
        }

        /// <summary>
        /// 获得一个SqlDataReader
        /// </summary>
        /// <param name="id">自增ID</param>
        /// <returns>SqlDataReader</returns>
        public SqlDataReader GetReader(int id)
        {
            // The caller receives the reader and should close it when done.
            return GetReader(id, ConnectionString);
        }


        /// <summary>
        /// 获得SqlDataReader
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns>SqlDataReader</returns>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            // Filtered and unsorted, streamed through a reader.
            return GetReaderByWhere(strWhere, ConnectionString);
        }

		/// <summary>
        /// 获得一个SqlDataReader
        /// </summary>
        /// <param name="analysisId">获取或设置 查询分析模板,对应于表[Ixmefen_Analysis]的自增ID</param>
        /// <returns>SqlDataReader</returns>
        public SqlDataReader GetReader_byAnalysisId(int analysisId)
        {
            // Reader over all chart rows of one analysis.
            return GetReader_byAnalysisId(analysisId, ConnectionString);
        }

		/// <summary>
        /// 获得一个DataRow[]
        /// </summary>
        /// <param name="analysisId">获取或设置 查询分析模板,对应于表[Ixmefen_Analysis]的自增ID</param>
        /// <returns>DataRow[]</returns>
        public DataRow[] GetDataRowS_byAnalysisId(int analysisId)
        {
            // May return null, as the static overload does.
            return GetDataRowS_byAnalysisId(analysisId, ConnectionString);
        }


        /// <summary>
        /// 获得一个DataSet
        /// </summary>
        /// <param name="analysisId">获取或设置 查询分析模板,对应于表[Ixmefen_Analysis]的自增ID</param>
        /// <returns>DataSet</returns>
        public DataSet GetDataSet_byAnalysisId(int analysisId)
        {
            // DataSet of one analysis's charts in Id order.
            return GetDataSet_byAnalysisId(analysisId, ConnectionString);
        }

        /// <summary>
        /// 获得实体列表
        /// </summary>
        /// <param name="analysisId">获取或设置 查询分析模板,对应于表[Ixmefen_Analysis]的自增ID</param>
        /// <returns>实体列表</returns>
        public List<Ixmefen.Model.Ixmefen_Analysis_Chart> GetModelList_byAnalysisId(int analysisId)
        {
            // Entity list built from GetDataRowS_byAnalysisId.
            return GetModelList_byAnalysisId(analysisId, ConnectionString);
        }
		
		/// <summary>
        /// 重载删除
        /// </summary>
        /// <param name="analysisId">获取或设置 查询分析模板,对应于表[Ixmefen_Analysis]的自增ID</param>
        /// <returns></returns>
        public bool DeleteAll_byAnalysisId(int analysisId)
        {
            // Deletes every chart row of one analysis on this instance's connection.
            return DeleteAll_byAnalysisId(analysisId, ConnectionString);
        }

        #endregion

        #region 数据表使用缓存



        #region 基于Cache的数据访问方法

        /// <summary>
        /// 从cache获得数据实体，找不到记录时返回null
        /// </summary>
        /// <param name="id">自增ID</param>
        /// <returns>Ixmefen_Analysis_Chart实体对象</returns>
        public static Ixmefen.Model.Ixmefen_Analysis_Chart GetIxmefen_Analysis_ChartModel(int id)
        {
            // Reads from the cached table rather than the database, so the entity shows the table
            // as it was when the cache entry was loaded. An unknown id gives null through
            // ConvertToObj(null).
            return ConvertToObj(Get_Ixmefen_Analysis_Chart_byKeyField(id));
        }

        /// <summary>
        /// 从cache获得数据表记录
        /// </summary>
        public static DataTable GetAll_Ixmefen_Analysis_Chart()
        {
            // The key "/Ixmefen_Analysis_Chart" is shared with
            // Get_Ixmefen_Analysis_Chart_byKeyField, so whichever of the two misses first loads
            // the table for both.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_Analysis_Chart");
            if (dt == null)
            {
                // On a miss the whole table is read through DbHelperSQL's default connection, not
                // any instance's ConnectionString, and stored with the argument 43200. The Add,
                // Update and Delete methods in this class do not refresh or remove this entry.
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[ChartType],[YFieldName],[XFieldName],[ChartSize],[ChartPoint],[ChartTitle],[ChartColor],[TitleSize],[BgShadowColor],[BgShadowStartColor],[BgShadowEndColor]   FROM [Ixmefen_Analysis_Chart]   order by  AnalysisId asc,Id asc ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_Analysis_Chart", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            // The table returned is whatever the cache gave back, or the table just loaded on a
            // miss.
            return dt;
        }

        /// <summary>
        /// 获得一个DataRow
        /// </summary>
        /// <param name="id">自增ID</param>
        /// <returns>DataRow</returns>
        public static DataRow Get_Ixmefen_Analysis_Chart_byKeyField(int id)
        {
            // Repeats the load-on-miss steps of GetAll_Ixmefen_Analysis_Chart with the same key,
            // query and cache argument, so the two must be kept identical.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_Analysis_Chart");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[ChartType],[YFieldName],[XFieldName],[ChartSize],[ChartPoint],[ChartTitle],[ChartColor],[TitleSize],[BgShadowColor],[BgShadowStartColor],[BgShadowEndColor]   FROM [Ixmefen_Analysis_Chart]   order by  AnalysisId asc,Id asc ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_Analysis_Chart", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            // A table still null after the load yields null rather than a failed Select.
            if (dt == null) return null;
            // The filter is a DataTable expression, not SQL. For id 5 it reads Id='5', and the
            // quoted text is converted to the integer column's type for the comparison.
            DataRow[] drs = dt.Select("Id='" + id.ToString().Trim() + "' ");
            // Id is the primary key, so at most one match is expected. The first match is
            // returned, or null when there is none.
            if (drs != null && drs.Length > 0) return drs[0];

            return null;
        }





        /// <summary>
        /// 根据查询条件获得一个DataRow[]
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns>DataRow[]</returns>
        public static DataRow[] Get_Ixmefen_Analysis_Chart_BystrWhere(string strWhere)
        {
            // strWhere is applied with DataTable.Select, so it must use DataColumn expression
            // syntax such as "[ChartType]='2'" rather than T-SQL. An empty filter returns every
            // cached row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防止SQL注入（SQL Injection）
            DataTable dt = GetAll_Ixmefen_Analysis_Chart();
            // A null table yields null instead of an empty array.
            if (dt == null) return null;
            // The rows come back in the cached table's AnalysisId, Id order.
            return dt.Select(strWhere);
        }

        /// <summary>
        /// 根据查询语句返回实体列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static List<Ixmefen.Model.Ixmefen_Analysis_Chart> GetAllModel_ByWhere(string strWhere)
        {
            // The rows found in the cache are mapped one by one through ConvertToObj.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防止SQL注入（SQL Injection）
            DataRow[] drs = Get_Ixmefen_Analysis_Chart_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 根据其它查询条件获得一个DataRow[]
        /// </summary>
        /// <param name="analysisId">获取或设置 查询分析模板,对应于表[Ixmefen_Analysis]的自增ID</param>
        /// <returns>DataRow</returns>
        public static DataRow[] Get_Ixmefen_Analysis_Chart_byAnalysisId(int analysisId)
        {
            // Builds the expression by joining the integer to the text, for example
            // [AnalysisId]=12; no quoting is needed because analysisId is an int.
            return Get_Ixmefen_Analysis_Chart_BystrWhere("[AnalysisId]=" + analysisId);
        }

        /// <summary>
        /// 根据字符串获得实体列表
        /// </summary>
        /// <param name="analysisId">获取或设置 查询分析模板,对应于表[Ixmefen_Analysis]的自增ID</param>
        /// <returns>实体列表</returns>
        public static List<Ixmefen.Model.Ixmefen_Analysis_Chart> GetAllModel_ByAnalysisId(int analysisId)
        {
            // Entity list for one analysis, taken from the cache in Id order.
            DataRow[] drs = Get_Ixmefen_Analysis_Chart_byAnalysisId(analysisId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据其它的字符串获得一个DataTable
        /// </summary>
        /// <param name="analysisId">获取或设置 查询分析模板,对应于表[Ixmefen_Analysis]的自增ID</param>
        /// <returns>DataTable</returns>
        public static DataTable GetDataTable_ByAnalysisId(int analysisId)
        {
            // Goes through GetAll_Ixmefen_Analysis_Chart, so a cache miss loads the table here
            // too.
            DataTable dt = GetAll_Ixmefen_Analysis_Chart();
            // Clone copies only the columns and constraints, and ImportRow copies each matching
            // row. The returned table is therefore separate from the one
            // GetAll_Ixmefen_Analysis_Chart returned and can be changed without altering it.
            DataTable dt2 = dt.Clone();
            DataRow[] drs = dt.Select("[AnalysisId]=" + analysisId);
            foreach (DataRow dr in drs) dt2.ImportRow(dr);
            return dt2;
        }


        #endregion


        #endregion
	}
}
