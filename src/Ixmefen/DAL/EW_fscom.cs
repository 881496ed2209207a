/*
 * Provides reading and writing of rows in the [EW_fscom] SQL Server table, keyed on the integer
 * column [cd], with every database call going through DbHelperSQL. Most static methods take a
 * connection string and use DbHelperSQL's default-connection overload when it is null or empty;
 * the instance methods forward to them with the ConnectionString field. GetSqlParameter and the
 * GetSqlString builders supply the shared insert and update text and the 33-parameter array used
 * by Add, Update and the CommandInfo builders for transactional batches. Results come back as
 * DataSet, DataRow, SqlDataReader or models built by ConvertToObj, and a second group of lookups
 * reads from a cached copy of the whole table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using Ixmefen.DBUtility;
using Ixmefen.Common;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:EW_fscom
	/// </summary>
	public class EW_fscom
	{
		#region  Method

		/// <summary>
		/// Appended straight after the where clause by the ascending Query(start, limit, strWhere,
		/// ...) overload, so the leading and trailing spaces keep it from fusing with the text
		/// around it; both page branches sort by [cd] ascending through it.
		/// </summary>
		public const string OrderByStr = " order by [cd] ";             // 表的排序字符串          
		/// <summary>
		/// Name of the key column, passed to DbHelperSQL.GetMaxId and Query_page and used by
		/// ConvertToObj to read the key from a row.
		/// </summary>
		public const string KeyField = "cd";             // 表的主键     
		/// <summary>
		/// Table name handed to the DbHelperSQL helpers that build their own SQL (GetMaxId, the
		/// Exists overloads, Query_page); the hand-written statements in this class spell
		/// [EW_fscom] out instead.
		/// </summary>
		public const string TableName = "EW_fscom";      
        /// <summary>
        /// Connection used by every instance method; an empty value sends the static overloads that
        /// check for it down their default-connection branch.
        /// </summary>
        public string ConnectionString = "";


        /// <summary>
        /// Leaves the connection empty, so instance calls use DbHelperSQL's default connection
        /// wherever the static overload tests for an empty string.
        /// </summary>
        public EW_fscom()
        {
            this.ConnectionString = "";
        }
        /// <summary>
        /// Stores the connection string that every instance method passes on to its static
        /// counterpart.
        /// </summary>
        public EW_fscom(string connectionString)
        {
            this.ConnectionString = connectionString;
        }

        #region 基本方法 -- static 开头的和非 static -- 开头的基本一样，只是 非 static 的方法多了一个 数据库链接字符串ConnectionString

        /// <summary>
        /// 得到最大ID (需要注意并发全题)
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            
            // The same test recurs throughout: a non-empty string selects the DbHelperSQL overload
            // that takes an explicit connection, while null or "" selects the overload without
            // one.
            if ( myConnectionString != null && myConnectionString != "") return DbHelperSQL.GetMaxId (KeyField, TableName, myConnectionString);
            else return DbHelperSQL.GetMaxId (KeyField, TableName);
        }

        /// <summary>
        /// 获取记录总数  根据指定组合条件
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
		{
			// Counts by fetching every matching row with all 33 columns and returning the row
			// count of the result table, so a condition matching 3 rows returns 3 after those rows
			// are loaded.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [cd],[uk1],[cr2],[dc3],[xd],[sd],[xc],[df],[e4],[cv],[fdg],[sdfg],[asd],[dfg],[vxc],[sadf],[wer],[ghj],[fd],[fsg],[sdg],[hkkj],[gf],[dgs],[afdrty],[rhh],[rth],[ewt],[wet],[ged],[uiu],[sfgf],[tuyu]  from [EW_fscom]");
            //形成 Where 完整语句
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// A condition that is empty or only spaces adds no where clause, so the count covers
			// the whole table.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            DataSet dataSet = null;
            // With an explicit connection this path uses Query_MyConnString; the default path uses
            // Query.
            if (myConnectionString != null && myConnectionString != "") dataSet = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else dataSet = DbHelperSQL.Query(strSql.ToString());
            // Reads the first table of the result set, so the query must produce at least one
            // table.
            return dataSet.Tables[0].Rows.Count;
		}


		/// <summary>
		/// 是否存在
		/// </summary>
		public static bool Exists(int cd, string myConnectionString)
		{
            // Counts rows with the given key; the bool comes from DbHelperSQL.Exists applied to
            // that count query.
            StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from [EW_fscom]");
			strSql.Append(" where [cd]=@cd ");
			// The key is always bound as an Int parameter of size 4; the same single-parameter
			// declaration is repeated in Delete, DeleteS, GetModel, GetDataRow, GetDataSet,
			// GetReader and GetCommandInfo_Delete.
			SqlParameter[] parameters = {
					new SqlParameter("@cd", SqlDbType.Int,4)			};
			parameters[0].Value = cd;
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 是否存在 某个字段，某个字段值
        /// </summary>
        public static bool Exists(Boolean isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value go through separate helpers, RemoveUnSafeOfSqlName and
            // RemoveUnSafeOfSqlValue, before DbHelperSQL builds the lookup.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            // isInt and the cleaned name and value are forwarded unchanged together with
            // TableName.
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }


        /// <summary>
        /// 是否存在 某个 组合条件 
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static bool Exists(string strWhere)
        {
            // The condition is cleaned with the same helper as the other where-based methods.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Has no connection parameter: it always uses the connection from
            // ConnectString.GetConnectionString_ByWebConfig, even for an instance created with its
            // own connection string.
            return DbHelperSQL.Exists(strWhere, TableName  , ConnectString.GetConnectionString_ByWebConfig());
        }


		/// <summary>
		/// DataRow 转成 Model
		/// </summary>
		public static Ixmefen.Model.EW_fscom ConvertToObj(DataRow dr)
		{
			// A null row yields null; otherwise the row must contain all 33 columns, because
			// indexing a column the row lacks throws ArgumentException.
			Ixmefen.Model.EW_fscom model=new Ixmefen.Model.EW_fscom();
			if (dr!=null)
			{
				// Only the key is converted, through TypeConverter.StrToInt of its trimmed text;
				// every other column stays a string.
				model.cd=Ixmefen.Common.TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
				// Each column goes through ToString().Trim(), so a DBNull becomes "" and a stored
				// " ab " comes back as "ab"; an Update from this model writes the trimmed text
				// back.
				model.uk1=dr["uk1"].ToString().Trim();
				model.cr2=dr["cr2"].ToString().Trim();
				model.dc3=dr["dc3"].ToString().Trim();
				model.xd=dr["xd"].ToString().Trim();
				model.sd=dr["sd"].ToString().Trim();
				model.xc=dr["xc"].ToString().Trim();
				model.df=dr["df"].ToString().Trim();
				model.e4=dr["e4"].ToString().Trim();
				model.cv=dr["cv"].ToString().Trim();
				model.fdg=dr["fdg"].ToString().Trim();
				model.sdfg=dr["sdfg"].ToString().Trim();
				model.asd=dr["asd"].ToString().Trim();
				model.dfg=dr["dfg"].ToString().Trim();
				model.vxc=dr["vxc"].ToString().Trim();
				model.sadf=dr["sadf"].ToString().Trim();
				model.wer=dr["wer"].ToString().Trim();
				model.ghj=dr["ghj"].ToString().Trim();
				model.fd=dr["fd"].ToString().Trim();
				model.fsg=dr["fsg"].ToString().Trim();
				model.sdg=dr["sdg"].ToString().Trim();
				model.hkkj=dr["hkkj"].ToString().Trim();
				model.gf=dr["gf"].ToString().Trim();
				model.dgs=dr["dgs"].ToString().Trim();
				model.afdrty=dr["afdrty"].ToString().Trim();
				model.rhh=dr["rhh"].ToString().Trim();
				model.rth=dr["rth"].ToString().Trim();
				model.ewt=dr["ewt"].ToString().Trim();
				model.wet=dr["wet"].ToString().Trim();
				model.ged=dr["ged"].ToString().Trim();
				model.uiu=dr["uiu"].ToString().Trim();
				model.sfgf=dr["sfgf"].ToString().Trim();
				model.tuyu=dr["tuyu"].ToString().Trim();
				return model;
			}
			else
			{
				return null;
			}
		}



        /// <summary>
        /// 将DataRow[] 转换为实体对象集合
        /// </summary>
        /// <param name="drs"></param>
        /// <returns></returns>
        public static List<Ixmefen.Model.EW_fscom> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Builds one model per row, in array order, through ConvertToObj; an empty array gives
            // an empty list, a null entry gives a null element, and drs itself must not be null.
            List<Ixmefen.Model.EW_fscom> lst = new List<Ixmefen.Model.EW_fscom>();
            Ixmefen.Model.EW_fscom model = new Ixmefen.Model.EW_fscom();
            for (int i = 0; i < drs.Length; i++)
            {

                // Each pass replaces model with the newly converted row, so every list element is
                // a separate object.
                model = ConvertToObj(drs[i]);

                lst.Add(model);
            }
            return lst;
        }



		#endregion


        #region 得到 sql参数 SqlParameter[], 得到带注释的 字段名 string [][]

        /// <summary>
        /// 将 模型对象 映射到SqlParameter  数组，用于 数据库 插入，删除，修改 参数传递
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.EW_fscom model)
        {
            // The order here is a contract: values are assigned by index below (0 is @cd, 32 is
            // @tuyu), so adding or moving a column means changing both lists together. Size -1 on
            // @tuyu makes it a varchar(max) parameter, while the others are limited to 500.
            SqlParameter[] parameters = {
					new SqlParameter("@cd", SqlDbType.Int,4),
					new SqlParameter("@uk1", SqlDbType.VarChar,500),
					new SqlParameter("@cr2", SqlDbType.VarChar,500),
					new SqlParameter("@dc3", SqlDbType.VarChar,500),
					new SqlParameter("@xd", SqlDbType.VarChar,500),
					new SqlParameter("@sd", SqlDbType.VarChar,500),
					new SqlParameter("@xc", SqlDbType.VarChar,500),
					new SqlParameter("@df", SqlDbType.VarChar,500),
					new SqlParameter("@e4", SqlDbType.VarChar,500),
					new SqlParameter("@cv", SqlDbType.VarChar,500),
					new SqlParameter("@fdg", SqlDbType.VarChar,500),
					new SqlParameter("@sdfg", SqlDbType.VarChar,500),
					new SqlParameter("@asd", SqlDbType.VarChar,500),
					new SqlParameter("@dfg", SqlDbType.VarChar,500),
					new SqlParameter("@vxc", SqlDbType.VarChar,500),
					new SqlParameter("@sadf", SqlDbType.VarChar,500),
					new SqlParameter("@wer", SqlDbType.VarChar,500),
					new SqlParameter("@ghj", SqlDbType.VarChar,500),
					new SqlParameter("@fd", SqlDbType.VarChar,500),
					new SqlParameter("@fsg", SqlDbType.VarChar,500),
					new SqlParameter("@sdg", SqlDbType.VarChar,500),
					new SqlParameter("@hkkj", SqlDbType.VarChar,500),
					new SqlParameter("@gf", SqlDbType.VarChar,500),
					new SqlParameter("@dgs", SqlDbType.VarChar,500),
					new SqlParameter("@afdrty", SqlDbType.VarChar,500),
					new SqlParameter("@rhh", SqlDbType.VarChar,500),
					new SqlParameter("@rth", SqlDbType.VarChar,500),
					new SqlParameter("@ewt", SqlDbType.VarChar,500),
					new SqlParameter("@wet", SqlDbType.VarChar,500),
					new SqlParameter("@ged", SqlDbType.VarChar,500),
					new SqlParameter("@uiu", SqlDbType.VarChar,500),
					new SqlParameter("@sfgf", SqlDbType.VarChar,500),
					new SqlParameter("@tuyu", SqlDbType.VarChar,-1)};
            parameters[0].Value = model.cd;
            // A model whose cd is 0 or negative is treated as not yet stored and @cd becomes
            // InputOutput, so a custom insert statement could set it; the default insert text
            // never references @cd.
            if (model.cd < 1) parameters[0].Direction = ParameterDirection.InputOutput;
            // Values are copied from the model as they are; the positions match the declarations
            // above.
            parameters[1].Value = model.uk1;
            parameters[2].Value = model.cr2;
            parameters[3].Value = model.dc3;
            parameters[4].Value = model.xd;
            parameters[5].Value = model.sd;
            parameters[6].Value = model.xc;
            parameters[7].Value = model.df;
            parameters[8].Value = model.e4;
            parameters[9].Value = model.cv;
            parameters[10].Value = model.fdg;
            parameters[11].Value = model.sdfg;
            parameters[12].Value = model.asd;
            parameters[13].Value = model.dfg;
            parameters[14].Value = model.vxc;
            parameters[15].Value = model.sadf;
            parameters[16].Value = model.wer;
            parameters[17].Value = model.ghj;
            parameters[18].Value = model.fd;
            parameters[19].Value = model.fsg;
            parameters[20].Value = model.sdg;
            parameters[21].Value = model.hkkj;
            parameters[22].Value = model.gf;
            parameters[23].Value = model.dgs;
            parameters[24].Value = model.afdrty;
            parameters[25].Value = model.rhh;
            parameters[26].Value = model.rth;
            parameters[27].Value = model.ewt;
            parameters[28].Value = model.wet;
            parameters[29].Value = model.ged;
            parameters[30].Value = model.uiu;
            parameters[31].Value = model.sfgf;
            parameters[32].Value = model.tuyu;
			
			// The same array is used by both insert and update; SqlClient binds by name, so @cd is
			// simply unused by the default insert.
			return parameters;
		}


        /// <summary>
        /// 得到 SQL语句 (插入)
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            
			// Null or blank text selects the default insert, which lists every column except [cd]
			// and ends with select @@IDENTITY so that the command returns the key the server
			// assigned; Add reads that value. Custom text is used verbatim and may only reference
			// the parameter names from GetSqlParameter.
			if(strSQL == null || strSQL.Trim() == "") strSQL=@"
 Insert into EW_fscom ( 
 [uk1],[cr2],[dc3],[xd],[sd],[xc],[df],[e4],[cv],[fdg],[sdfg],[asd],[dfg],[vxc],[sadf],[wer],[ghj],[fd],[fsg],[sdg],[hkkj],[gf],[dgs],[afdrty],[rhh],[rth],[ewt],[wet],[ged],[uiu],[sfgf],[tuyu] 
) values (
 @uk1,@cr2,@dc3,@xd,@sd,@xc,@df,@e4,@cv,@fdg,@sdfg,@asd,@dfg,@vxc,@sadf,@wer,@ghj,@fd,@fsg,@sdg,@hkkj,@gf,@dgs,@afdrty,@rhh,@rth,@ewt,@wet,@ged,@uiu,@sfgf,@tuyu 
) 
 ;select @@IdENTITY ";
            // A new StringBuilder is returned each time, so a caller can append to it without
            // affecting later calls.
            return new StringBuilder(strSQL);

        }


        /// <summary>
        /// 得到 SQL语句 (修改)
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // Null or blank text selects the default update, which writes all 32 non-key columns
            // from the model and matches the row on [cd]=@cd, so any field left unset on the model
            // overwrites the stored value. Custom text must use the same parameter names.
            if (strSQL == null || strSQL.Trim() == "") strSQL = @"update EW_fscom set [uk1]=@uk1,[cr2]=@cr2,[dc3]=@dc3,[xd]=@xd,[sd]=@sd,
[xc]=@xc,[df]=@df,[e4]=@e4,[cv]=@cv,[fdg]=@fdg,
[sdfg]=@sdfg,[asd]=@asd,[dfg]=@dfg,[vxc]=@vxc,[sadf]=@sadf,
[wer]=@wer,[ghj]=@ghj,[fd]=@fd,[fsg]=@fsg,[sdg]=@sdg,
[hkkj]=@hkkj,[gf]=@gf,[dgs]=@dgs,[afdrty]=@afdrty,[rhh]=@rhh,
[rth]=@rth,[ewt]=@ewt,[wet]=@wet,[ged]=@ged,[uiu]=@uiu,
[sfgf]=@sfgf,[tuyu]=@tuyu
 where [cd]=@cd";

            return new StringBuilder(strSQL);

        }

        /// <summary>
        /// 插入操作 得到执行所需的 SQL语句 和 SqlParameter[] (用于事物)
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.EW_fscom modelObj, string strInsertSQL)
        {
			
			// Wraps one insert CommandInfo in a list for batch execution; it uses the two-argument
			// CommandInfo constructor, while update and delete also pass
			// EffentNextType.WhenEqualZero.
			List<CommandInfo> commandInfoList = new List<CommandInfo> ();
			commandInfoList.Add (new CommandInfo (GetSqlString_Insert (strInsertSQL).ToString (), GetSqlParameter (modelObj)));
			return commandInfoList;

        }


        /// <summary>
        /// 修改操作 得到执行所需的 SQL语句 和 SqlParameter[] (用于事物)
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.EW_fscom modelObj, string strUpdateSQL)
        {
			
			List<CommandInfo> commandInfoList = new List<CommandInfo> ();
			// Same as the insert list builder, but the CommandInfo carries
			// EffentNextType.WhenEqualZero, as GetCommandInfo_Update and GetCommandInfo_Delete do.
			commandInfoList.Add (new CommandInfo (GetSqlString_Update (strUpdateSQL).ToString (), GetSqlParameter (modelObj), EffentNextType.WhenEqualZero));
			return commandInfoList;
        }



        /// <summary>
        /// 给 SqlCommand 添加参数和参数值  (用于数据的插入和修改)
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.EW_fscom model)
        {
            // Order matters: AddParameters clears and recreates the 33 parameters, and
            // SetParameters then fills them by position. Calling SetParameters on a command built
            // any other way assigns values to the wrong parameters or fails on an index out of
            // range. Both steps return true, and so does this method.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 给 SqlCommand 添加参数   (用于数据的插入和修改)
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.EW_fscom model)
        {
            // A null command is replaced by a new SqlCommand, and because cmd is passed by ref the
            // caller receives it; Clear drops any earlier parameters so positions 0 to 32 line up
            // with SetParameters.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();
            // Names, types and sizes mirror GetSqlParameter, including the varchar(max) @tuyu at
            // the end.
            cmd.Parameters.Add(new SqlParameter("@cd", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@uk1", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@cr2", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@dc3", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@xd", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@sd", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@xc", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@df", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@e4", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@cv", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@fdg", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@sdfg", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@asd", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@dfg", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@vxc", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@sadf", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@wer", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@ghj", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@fd", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@fsg", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@sdg", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@hkkj", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@gf", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@dgs", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@afdrty", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@rhh", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@rth", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@ewt", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@wet", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@ged", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@uiu", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@sfgf", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@tuyu", SqlDbType.VarChar, -1));
            return true;
        }

        /// <summary>
        /// 给 SqlCommand 设置 参数赋值   (用于数据的插入和修改)
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.EW_fscom model)
        {
            // Assigns by index, relying on the order from GetSqlCommand_AddParameters. Unlike
            // GetSqlParameter, @cd stays an input parameter whatever the value of model.cd.
            cmd.Parameters[0].Value = model.cd;
            cmd.Parameters[1].Value = model.uk1;
            cmd.Parameters[2].Value = model.cr2;
            cmd.Parameters[3].Value = model.dc3;
            cmd.Parameters[4].Value = model.xd;
            cmd.Parameters[5].Value = model.sd;
            cmd.Parameters[6].Value = model.xc;
            cmd.Parameters[7].Value = model.df;
            cmd.Parameters[8].Value = model.e4;
            cmd.Parameters[9].Value = model.cv;
            cmd.Parameters[10].Value = model.fdg;
            cmd.Parameters[11].Value = model.sdfg;
            cmd.Parameters[12].Value = model.asd;
            cmd.Parameters[13].Value = model.dfg;
            cmd.Parameters[14].Value = model.vxc;
            cmd.Parameters[15].Value = model.sadf;
            cmd.Parameters[16].Value = model.wer;
            cmd.Parameters[17].Value = model.ghj;
            cmd.Parameters[18].Value = model.fd;
            cmd.Parameters[19].Value = model.fsg;
            cmd.Parameters[20].Value = model.sdg;
            cmd.Parameters[21].Value = model.hkkj;
            cmd.Parameters[22].Value = model.gf;
            cmd.Parameters[23].Value = model.dgs;
            cmd.Parameters[24].Value = model.afdrty;
            cmd.Parameters[25].Value = model.rhh;
            cmd.Parameters[26].Value = model.rth;
            cmd.Parameters[27].Value = model.ewt;
            cmd.Parameters[28].Value = model.wet;
            cmd.Parameters[29].Value = model.ged;
            cmd.Parameters[30].Value = model.uiu;
            cmd.Parameters[31].Value = model.sfgf;
            cmd.Parameters[32].Value = model.tuyu;
            return true;
        }


        /// <summary>
        /// 删除操作 得到执行所需的 SQL语句 和 SqlParameter[] (用于事物)
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int cd)
        {

            // Returns a one-element list holding the delete command from GetCommandInfo_Delete.
            List<CommandInfo> commandInfoList = new List<CommandInfo>();
            commandInfoList.Add(GetCommandInfo_Delete(cd));
            return commandInfoList;

        }


        /// <summary>
        /// 插入操作 得到执行所需的 CommandInfo对象 (用于事物)
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.EW_fscom modelObj, string strInsertSQL)
        {
            // Same command as GetSqlCmdList_Insert but returned alone, for callers assembling
            // their own batch.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }


        /// <summary>
        /// 修改操作 得到执行所需的 CommandInfo对象 (用于事物)
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.EW_fscom modelObj, string strUpdateSQL)
        {
            // Single-command form of GetSqlCmdList_Update, with the same
            // EffentNextType.WhenEqualZero flag.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenEqualZero);
        }

        /// <summary>
        /// 删除操作 得到执行所需的 CommandInfo对象 (用于事物)
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int cd)
        {
            // Deletes at most the one row whose key equals @cd.
            string strDeleteSQL = "delete  From [EW_fscom]  where [cd]=@cd ";

            SqlParameter[] parameters = {
					new SqlParameter("@cd", SqlDbType.Int,4)			};
            parameters[0].Value = cd;


            // Flagged with EffentNextType.WhenEqualZero like the update command.
            return new CommandInfo(strDeleteSQL, parameters, EffentNextType.WhenEqualZero);


        }


        #endregion


        #region ADD
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.EW_fscom model, string strAddSQL, string myConnectionString )
        {
			// Uses the custom insert text when given, or the default one ending in select
			// @@IDENTITY, and binds all 33 model values.
			StringBuilder strSql=GetSqlString_Insert (strAddSQL);
			SqlParameter[] parameters =GetSqlParameter (model);
            Object obj = null;
            // GetSingle is used because the default statement returns the new key as a single
            // value rather than a row count.
            if (myConnectionString != null && myConnectionString != "") obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null result maps to -1, so a return of -1 means no key came back.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                
                // Convert.ToInt32 accepts the decimal that @@IDENTITY returns, so an identity of
                // 15 becomes the int 15.
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.EW_fscom model, string myConnectionString)
        {
            // Passing null as the SQL text selects the default insert statement.
            return Add(model, null, myConnectionString);
        }




        #endregion



        #region UPDATE

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.EW_fscom model, string strUpdateSQL, string myConnectionString)
        {

            // The row to change is chosen by model.cd through the where clause of the default
            // text.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

			//执行更新操作
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);



        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.EW_fscom model, string myConnectionString)
        {
            // Passing null as the SQL text selects the default update statement.
            return Update(model, null, myConnectionString);
        }




        #endregion

        #region DELETE


		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int cd, string myConnectionString)
		{
			
			// Deletes by key with a bound parameter; the result is whatever
			// DbHelperSQL.ExecuteNonQuery returns.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [EW_fscom] ");
			strSql.Append(" where [cd]=@cd ");
			SqlParameter[] parameters = {
					new SqlParameter("@cd", SqlDbType.Int,4)			};
			parameters[0].Value = cd;
            //执行删除
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool DeleteS(string strcds, string myConnectionString)
        {
            // Takes a comma-separated list of keys: "3, 7,,9" deletes 3, 7 and 9, skipping the
            // blank entry. A null or empty list deletes nothing and returns false.
            if (Utils.StrIsNullOrEmpty(strcds)) return false;

                // Each key is deleted by its own call with no surrounding transaction, so a later
                // failure leaves the earlier deletes in place.
                string[] strArr = strcds.Split(',');
            
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete  From [EW_fscom] ");
                strSql.Append(" where [cd]=@cd ");
                // One parameter array serves every call; only its Value changes between deletes.
                SqlParameter[] parameters = {
					new SqlParameter("@cd", SqlDbType.Int,4)			};
                
				//循环执行删除
                foreach (string s in strArr)
                {
                    if(s.Trim()=="") continue;
                    // int.Parse throws FormatException on an entry such as "a", ending the loop
                    // after the deletes already made.
                    parameters[0].Value = int.Parse(s.Trim());
                    if (myConnectionString != null && myConnectionString != "") DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                    else  DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

                }
                // Returns true once the loop ends, whatever the individual ExecuteNonQuery calls
                // returned.
                return true;

			
		}


		/// <summary>
		/// 删除所有数据
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
		{
			
			// Has no where clause, so it removes every row in the table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [EW_fscom] ");
			
            //执行删除
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}


        #endregion


        #region GetModel

        /// <summary>
        /// 获得数据实体对象
        /// </summary>
        public static Ixmefen.Model.EW_fscom GetModel(int cd, string myConnectionString)
		{
			
			// Reads at most one row by key with a bound parameter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [cd],[uk1],[cr2],[dc3],[xd],[sd],[xc],[df],[e4],[cv],[fdg],[sdfg],[asd],[dfg],[vxc],[sadf],[wer],[ghj],[fd],[fsg],[sdg],[hkkj],[gf],[dgs],[afdrty],[rhh],[rth],[ewt],[wet],[ged],[uiu],[sfgf],[tuyu]   from [EW_fscom] ");
			strSql.Append(" where [cd]=@cd ");
			SqlParameter[] parameters = {
					new SqlParameter("@cd", SqlDbType.Int,4)			};
			parameters[0].Value = cd;

			Ixmefen.Model.EW_fscom model=new Ixmefen.Model.EW_fscom();
            // Unlike most static methods, passes myConnectionString straight to DbHelperSQL.Query
            // without the empty-string branch.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // A null result set, a result with no table or a table with no rows all return null.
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
        /// 获得数据列表（比DataTable快）
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Returns all 33 columns with an optional condition and no order by, so row order is
            // left to the server.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [cd],[uk1],[cr2],[dc3],[xd],[sd],[xc],[df],[e4],[cv],[fdg],[sdfg],[asd],[dfg],[vxc],[sadf],[wer],[ghj],[fd],[fsg],[sdg],[hkkj],[gf],[dgs],[afdrty],[rhh],[rth],[ewt],[wet],[ged],[uiu],[sfgf],[tuyu]   ");
            strSql.Append(" FROM [EW_fscom] ");

            //形成 Where 完整语句
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // The where clause is added only when the cleaned condition is not null or empty by
            // Utils.StrIsNullOrEmpty.
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where "+strWhere);
            }

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); 
            else return DbHelperSQL.Query(strSql.ToString());
        }



		/// <summary>
		/// 获得数据列表（比DataTable快）
		/// </summary>
		public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
		{
			// The condition can refer to @-named parameters supplied in cmdParms, which are passed
			// on to DbHelperSQL.Query along with the text.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [cd],[uk1],[cr2],[dc3],[xd],[sd],[xc],[df],[e4],[cv],[fdg],[sdfg],[asd],[dfg],[vxc],[sadf],[wer],[ghj],[fd],[fsg],[sdg],[hkkj],[gf],[dgs],[afdrty],[rhh],[rth],[ewt],[wet],[ged],[uiu],[sfgf],[tuyu]   ");
            strSql.Append(" FROM [EW_fscom] ");

            //形成 Where 完整语句
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            // This overload uses DbHelperSQL.Query for the explicit connection, where the
            // parameterless GetList uses Query_MyConnString.
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else return DbHelperSQL.Query(strSql.ToString(), cmdParms);
		}

        /// <summary>
		/// 获得数据列表（比DataTable快）
		/// </summary>
		public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // The select list, condition and order are each cleaned and then spliced in as text,
            // so strFields must be a valid column list such as "[cd],[uk1]" and strOrderBy must
            // omit the words "order by", which are added here.
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [EW_fscom] ");

            //形成 Where 完整语句
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }


            //形成 Order By 完整语句
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                // Order by is appended only when a sort expression remains after cleaning.
                strSql.Append(" Order by " + strOrderBy);
            }


            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);  
            else return DbHelperSQL.Query(strSql.ToString());
        }



        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is written into the text as a number, and without an order by which n rows come
            // back is left to the server.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [cd],[uk1],[cr2],[dc3],[xd],[sd],[xc],[df],[e4],[cv],[fdg],[sdfg],[asd],[dfg],[vxc],[sadf],[wer],[ghj],[fd],[fsg],[sdg],[hkkj],[gf],[dgs],[afdrty],[rhh],[rth],[ewt],[wet],[ged],[uiu],[sfgf],[tuyu]   ");
            strSql.Append(" FROM [EW_fscom] ");

            //形成 Where 完整语句
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where "+strWhere);
            }


            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }



        /// <summary>
		/// 获得数据列表
		/// </summary>
		public static List<Ixmefen.Model.EW_fscom> GetModelList(string strWhere, string myConnectionString)
		{
			// Returns null, not an empty list, when the query yields no rows.
			DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            
            // Select() with no filter copies every row of the result table into the array that the
            // converter takes.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);

		}





        /// <summary>
        /// 分页获取某个范围内数据
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            //形成 Where 完整语句
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // start is the number of matching rows to skip and limit is the page size; a negative
            // start is treated as 0.
            if (start < 0) start = 0;

            StringBuilder strSql = new StringBuilder();

            // The first page is simply the first limit matching rows by ascending [cd].
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [cd],[uk1],[cr2],[dc3],[xd],[sd],[xc],[df],[e4],[cv],[fdg],[sdfg],[asd],[dfg],[vxc],[sadf],[wer],[ghj],[fd],[fsg],[sdg],[hkkj],[gf],[dgs],[afdrty],[rhh],[rth],[ewt],[wet],[ged],[uiu],[sfgf],[tuyu]   ");
                strSql.Append(" FROM [EW_fscom] ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where "+strWhere);
                }

                strSql.Append(OrderByStr);

             }
            else
            {

                // Later pages take rows whose [cd] exceeds the largest key among the first start
                // matching rows in [cd] order. With matching keys 1 to 50, start 20 and limit 10,
                // the inner query yields 1 to 20, its max is 20, and keys 21 to 30 come back. If
                // start reaches past the last match, no rows are returned.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [cd],[uk1],[cr2],[dc3],[xd],[sd],[xc],[df],[e4],[cv],[fdg],[sdfg],[asd],[dfg],[vxc],[sadf],[wer],[ghj],[fd],[fsg],[sdg],[hkkj],[gf],[dgs],[afdrty],[rhh],[rth],[ewt],[wet],[ged],[uiu],[sfgf],[tuyu]   ");
                strSql.Append(" FROM [EW_fscom] ");
                strSql.Append("  where [cd]> ");
                strSql.Append(" (select max ([cd]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [cd] from  ");
                    if (!Utils.StrIsNullOrEmpty(strWhere))
                    {
                        // Applying the condition inside a derived table makes the inner top count
                        // only matching rows, so skipped and returned rows come from the same
                        // filtered set.
                        strSql.Append(" (select * from [EW_fscom] where " +  strWhere + ") as bravovio_cn_table ");
                    }
                    else strSql.Append(" [EW_fscom] ");


                    strSql.Append(" order by [cd]) as T ");
                    strSql.Append(" ) ");

                    if (!Utils.StrIsNullOrEmpty(strWhere))
                    {
                        // The outer condition is wrapped in parentheses so one such as a=1 or b=2
                        // stays grouped with the [cd] bound.
                        strSql.Append(" and (" + strWhere + ")");
                    }

                    // Ascending [cd] order is required here, because the max-based bound only
                    // marks a page edge when rows are read in that order.
                    strSql.Append(OrderByStr);
                
            }


            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }



        /// <summary>
        /// 分页获取某个范围内数据
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {

            //形成 Where 完整语句
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // strSort is appended exactly as given in both branches, so it must include the order
            // by keywords, e.g. "order by [xd] desc".
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);

            if (start < 0) start = 0;

            StringBuilder strSql = new StringBuilder();

            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [cd],[uk1],[cr2],[dc3],[xd],[sd],[xc],[df],[e4],[cv],[fdg],[sdfg],[asd],[dfg],[vxc],[sadf],[wer],[ghj],[fd],[fsg],[sdg],[hkkj],[gf],[dgs],[afdrty],[rhh],[rth],[ewt],[wet],[ged],[uiu],[sfgf],[tuyu]   ");
                strSql.Append(" FROM [EW_fscom] ");

                // This overload tests the condition with Trim() rather than
                // Utils.StrIsNullOrEmpty.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where "+strWhere);
                }

                strSql.Append(" " + strSort);

            }
            else
            {

                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [cd],[uk1],[cr2],[dc3],[xd],[sd],[xc],[df],[e4],[cv],[fdg],[sdfg],[asd],[dfg],[vxc],[sadf],[wer],[ghj],[fd],[fsg],[sdg],[hkkj],[gf],[dgs],[afdrty],[rhh],[rth],[ewt],[wet],[ged],[uiu],[sfgf],[tuyu]   ");
                strSql.Append(" FROM [EW_fscom] ");
                // Later pages exclude the keys of the first start matching rows under the same
                // sort with NOT IN, so any sort order works, unlike the max-based overload. With
                // start 20 and limit 10, the first 20 keys in sort order are excluded and the next
                // 10 rows are returned.
                strSql.Append("  where [cd] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [cd] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [EW_fscom] where " + strWhere);
                }
                else strSql.Append(" [EW_fscom] ");

                // The inner top must use the same sort as the outer query; otherwise the excluded
                // keys would not be the rows of the earlier pages.
                strSql.Append(" " + strSort + ") ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The outer condition is parenthesised so that an or inside it cannot widen
                    // the NOT IN restriction.
                    strSql.Append(" and (" + strWhere + ")");
                }

                strSql.Append(" " + strSort);

            }

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }



        /// <summary>
        /// 分页获取某个范围内数据 --按字段 id 倒序排列
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {

            //形成 Where 完整语句
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // Same NOT IN paging as the sortable overload, but the order is fixed to [cd]
            // descending.
            if (start < 0) start = 0;

            StringBuilder strSql = new StringBuilder();

            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [cd],[uk1],[cr2],[dc3],[xd],[sd],[xc],[df],[e4],[cv],[fdg],[sdfg],[asd],[dfg],[vxc],[sadf],[wer],[ghj],[fd],[fsg],[sdg],[hkkj],[gf],[dgs],[afdrty],[rhh],[rth],[ewt],[wet],[ged],[uiu],[sfgf],[tuyu]   ");
                strSql.Append(" FROM [EW_fscom] ");

                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }

                // The first page holds the highest keys: with keys 1 to 50 and limit 5 it returns
                // 50 to 46.
                strSql.Append("  order by  [cd] desc");

            }
            else
            {

                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [cd],[uk1],[cr2],[dc3],[xd],[sd],[xc],[df],[e4],[cv],[fdg],[sdfg],[asd],[dfg],[vxc],[sadf],[wer],[ghj],[fd],[fsg],[sdg],[hkkj],[gf],[dgs],[afdrty],[rhh],[rth],[ewt],[wet],[ged],[uiu],[sfgf],[tuyu]   ");
                strSql.Append(" FROM [EW_fscom] ");
                // With keys 1 to 50, start 10 and limit 5, the inner query picks 50 to 41, those
                // are excluded, and 40 to 36 come back.
                strSql.Append("  where [cd] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [cd] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [EW_fscom] where " + strWhere);
                }
                else strSql.Append(" [EW_fscom] ");

                strSql.Append(" order by  [cd] desc) ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }

                strSql.Append(" order by [cd] desc");

            }

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }




        /// <summary>
        /// 分页获取数据列表 - 先效率有问题 
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Condition and order are cleaned; tableTitle is passed on unchanged.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // All paging work happens in DbHelperSQL.Query_page; because the page numbers are
            // passed by ref, any values it writes to them reach the caller.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField,  " [cd],[uk1],[cr2],[dc3],[xd],[sd],[xc],[df],[e4],[cv],[fdg],[sdfg],[asd],[dfg],[vxc],[sadf],[wer],[ghj],[fd],[fsg],[sdg],[hkkj],[gf],[dgs],[afdrty],[rhh],[rth],[ewt],[wet],[ged],[uiu],[sfgf],[tuyu] ", TableName,  sqlCondition, sqlOrderby, myConnectionString);
        }





        /// <summary>
		/// 以DataRow的形式，获得数据实体对象 Ixmefen.Model.EW_fscom 
		/// </summary>
		public static DataRow GetDataRow(int cd, string myConnectionString)
		{
			
			// Same key lookup as GetModel, but it returns the raw first row from
			// DbHelperSQL.Query_FirstRow instead of a model.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [cd],[uk1],[cr2],[dc3],[xd],[sd],[xc],[df],[e4],[cv],[fdg],[sdfg],[asd],[dfg],[vxc],[sadf],[wer],[ghj],[fd],[fsg],[sdg],[hkkj],[gf],[dgs],[afdrty],[rhh],[rth],[ewt],[wet],[ged],[uiu],[sfgf],[tuyu]   ");
			strSql.Append(" FROM [EW_fscom] ");
			strSql.Append(" where [cd]=@cd ");
			SqlParameter[] parameters = {
					new SqlParameter("@cd", SqlDbType.Int,4)			};
			parameters[0].Value = cd;


            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}


        /// <summary>
        ///以dataset的形式，获得数据实体对象 Ixmefen.Model.EW_fscom 
        /// </summary>
        public static DataSet GetDataSet(int cd, string myConnectionString)
        {
            
            // Same key lookup, returning the whole DataSet so callers can check for an empty table
            // themselves.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [cd],[uk1],[cr2],[dc3],[xd],[sd],[xc],[df],[e4],[cv],[fdg],[sdfg],[asd],[dfg],[vxc],[sadf],[wer],[ghj],[fd],[fsg],[sdg],[hkkj],[gf],[dgs],[afdrty],[rhh],[rth],[ewt],[wet],[ged],[uiu],[sfgf],[tuyu]   ");
            strSql.Append(" FROM [EW_fscom] ");
            strSql.Append(" where [cd]=@cd");
            SqlParameter[] parameters = {
					new SqlParameter("@cd", SqlDbType.Int,4)			};
            parameters[0].Value = cd;


            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.Query(strSql.ToString(), parameters);
        }







		/// <summary>
        /// 以SqlDataReader 的形式，获得数据实体对象 Ixmefen.Model.EW_fscom 
		/// </summary>
        public static SqlDataReader GetReader(int cd, string myConnectionString)
		{
			
			// Returns an open SqlDataReader for the key row; the caller owns it and should dispose
			// it when done.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [cd],[uk1],[cr2],[dc3],[xd],[sd],[xc],[df],[e4],[cv],[fdg],[sdfg],[asd],[dfg],[vxc],[sadf],[wer],[ghj],[fd],[fsg],[sdg],[hkkj],[gf],[dgs],[afdrty],[rhh],[rth],[ewt],[wet],[ged],[uiu],[sfgf],[tuyu]   ");
			strSql.Append(" FROM [EW_fscom] ");
			strSql.Append(" where [cd]=@cd");
			SqlParameter[] parameters = {
					new SqlParameter("@cd", SqlDbType.Int,4)			};
			parameters[0].Value = cd;

            
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}




		/// <summary>
        /// 以SqlDataReader 的形式，获得数据实体对象 Ixmefen.Model.EW_fscom 
		/// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
		{
            //形成 Where 完整语句
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // Like GetReader but filtered by a cleaned free-text condition; an all-blank condition
            // reads every row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [cd],[uk1],[cr2],[dc3],[xd],[sd],[xc],[df],[e4],[cv],[fdg],[sdfg],[asd],[dfg],[vxc],[sadf],[wer],[ghj],[fd],[fsg],[sdg],[hkkj],[gf],[dgs],[afdrty],[rhh],[rth],[ewt],[wet],[ged],[uiu],[sfgf],[tuyu]   ");
            strSql.Append(" FROM [EW_fscom] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }


            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.ExecuteReader(strSql.ToString());
		}


        #endregion  BasicMethod



        #region  实例方法

        /// <summary>
        /// 得到最大ID (需要注意并发全题)
        /// </summary>
        public int GetMaxId()
        {
            // Each instance method below forwards to the static overload of the same name, passing
            // this object's ConnectionString.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetCount(string strWhere)
        {
            // Uses the row-fetching count of the static GetCount.
            return GetCount(strWhere, ConnectionString);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.EW_fscom model)
        {
            // Uses the default insert text; returns the new key, or -1 when none came back.
            return Add(model, ConnectionString);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.EW_fscom model)
        {
            // Uses the default update text, matching the row on model.cd.
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int cd)
        {
            // Deletes the single row with this key.
            return Delete(cd, ConnectionString);
        }


		/// <summary>
		/// 删除一条数据(s)
		/// </summary>
        public bool DeleteS(string strcds)
        {
            // Follows the same parsing rules: blank entries are skipped and a non-numeric entry
            // throws part way through.
            return DeleteS(strcds, ConnectionString);
        }

        /// <summary>
        /// 全部删除
        /// </summary>
        public bool DeleteAll()
        {
            // Removes every row reachable through this connection.
            return DeleteAll(ConnectionString);
        }

        /// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Ixmefen.Model.EW_fscom GetModel(int cd)
		{
			// With an empty ConnectionString this reaches DbHelperSQL.Query with "" rather than
			// the default-connection branch the other wrappers use.
			return GetModel(cd, ConnectionString);
		}



        /// <summary>
        /// 获得数据列表（比DataTable快）
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Condition-only list, all columns, no ordering.
            return GetList(strWhere, ConnectionString);
        }


        /// <summary>
		/// 获得数据列表（比DataTable快）
		/// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
		{
            // Column list, condition and order are spliced as text after cleaning.
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
		}



		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int n,string strWhere)
		{
            // Returns the first n matching rows, with no order by.
            return GetList(n, strWhere, this.ConnectionString);
		}



        /// <summary>
        /// 分页获取某个范围内数据
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Pages by ascending [cd] using the max-based scheme.
            return Query(start, limit, strWhere, ConnectionString);
        }


        /// <summary>
        /// 分页获取某个范围内数据 --按字段 id 倒序排列
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Pages by descending [cd] using the NOT IN scheme.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }





        /// <summary>
		/// 以DataRow的形式，获得数据实体对象 Ixmefen.Model.EW_fscom 
		/// </summary>
        public DataRow GetDataRow(int cd)
		{
			// Returns the key row, or whatever Query_FirstRow gives when none matches.
			return GetDataRow(cd, ConnectionString);
		}



        /// <summary>
        /// 以dataset的形式，获得数据实体对象 Ixmefen.Model.EW_fscom 
        /// </summary>
        public DataSet GetDataSet(int cd)
        {
            // Returns the key lookup as a DataSet.
            return GetDataSet(cd, ConnectionString);
        }





		/// <summary>
        /// 以SqlDataReader 的形式，获得数据实体对象 Ixmefen.Model.EW_fscom 
		/// </summary>
        public SqlDataReader GetReader(int cd)
		{
			// The returned reader is open and must be disposed by the caller.
			return GetReader(cd, ConnectionString);
		}


		/// <summary>
        /// 以SqlDataReader 的形式，获得数据实体对象 Ixmefen.Model.EW_fscom 
		/// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
		{
			// Reader over all rows that match the cleaned condition.
			return GetReaderByWhere(strWhere, ConnectionString);
		}



        #endregion  实例方法







        #region 2011年3月17日 添加开始

        #region 将所有数据全部缓存的影色方法和相关方法

        /// <summary>
        /// 获取实体对象
        /// </summary>
        public static Ixmefen.Model.EW_fscom GetEW_fscomModel(int cd)
        {
            // Looks the key up in the cached table, not the database, and converts it; a key
            // missing from the cache gives a null row and so a null model.
            return EW_fscom.ConvertToObj(EW_fscom.Get_EW_fscom_byKeyField(cd));
        }



        /// <summary>
        /// 将所有的【EW_fscom】信息放在缓存里面
        /// </summary>
        public static DataTable GetAll_EW_fscom()
        {
            // Returns the cached copy of the whole table stored under
            // Model.EW_fscom.file_path_cache_all_EW_fscom, loading and caching it when absent.
            DataTable dtCache = Ixmefen.Cache.Caches.GetCache(Model.EW_fscom.file_path_cache_all_EW_fscom);
            if (dtCache == null)
            {
                // The load always uses DbHelperSQL's default connection, whatever connection an
                // instance was built with. None of the write methods in this class touch this
                // cache entry, so cached reads can differ from the table until the entry is
                // reloaded.
                DataSet ds = DbHelperSQL.Query("SELECT  [cd],[uk1],[cr2],[dc3],[xd],[sd],[xc],[df],[e4],[cv],[fdg],[sdfg],[asd],[dfg],[vxc],[sadf],[wer],[ghj],[fd],[fsg],[sdg],[hkkj],[gf],[dgs],[afdrty],[rhh],[rth],[ewt],[wet],[ged],[uiu],[sfgf],[tuyu]   FROM [EW_fscom] ");
                // The full result table is stored with the argument 43200, then used directly for
                // this call.
                Ixmefen.Cache.Caches.AddIntoCache(Model.EW_fscom.file_path_cache_all_EW_fscom, ds.Tables[0], 43200);
                dtCache = ds.Tables[0];

            }
            return dtCache;
        }




        /// <summary>
        /// 得到 EW_fscom 所有信息 -- 通过 键 取所有字段的值, 返回一个 DataRow
        /// </summary>
        public static DataRow Get_EW_fscom_byKeyField(int cd)
        {
            // Repeats the cache load of GetAll_EW_fscom inline before filtering.
            DataTable dtCache = Ixmefen.Cache.Caches.GetCache(Model.EW_fscom.file_path_cache_all_EW_fscom);
            if (dtCache == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [cd],[uk1],[cr2],[dc3],[xd],[sd],[xc],[df],[e4],[cv],[fdg],[sdfg],[asd],[dfg],[vxc],[sadf],[wer],[ghj],[fd],[fsg],[sdg],[hkkj],[gf],[dgs],[afdrty],[rhh],[rth],[ewt],[wet],[ged],[uiu],[sfgf],[tuyu]   FROM [EW_fscom] ");
                Ixmefen.Cache.Caches.AddIntoCache(Model.EW_fscom.file_path_cache_all_EW_fscom, ds.Tables[0], 43200);
                dtCache = ds.Tables[0];
            }
            if (dtCache == null) return null;


            // Filters with a DataTable expression: for cd 5 the filter is "cd='5' ", a quoted
            // literal compared to the column, and only the first match is returned.
            DataRow[] drs = dtCache.Select("cd='" + cd.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0) return drs[0];

            // Returns null when no cached row has this key.
            return null;
        }




        /// <summary>
        /// 得到 EW_fscom 所有信息 -- 通过 串条件查询符合的 DataRow 集合
        /// </summary>
        public static DataRow[] Get_EW_fscom_BystrWhere(string strWhere)
        {
            // The condition is a DataTable.Select expression over the cached rows, not T-SQL, e.g.
            // "xd='a'"; an empty condition returns every cached row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dtCache = EW_fscom.GetAll_EW_fscom();
            if (dtCache == null) return null;

            return dtCache.Select(strWhere);
        }




        /// <summary>
        /// 得到 通过 实体对象   条件查询符合的 List集合
        /// </summary>
        public static List<Ixmefen.Model.EW_fscom> GetAllModel_ByWhere(string strWhere)
        {
            // The condition is cleaned here and again inside Get_EW_fscom_BystrWhere before
            // filtering the cache.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = EW_fscom.Get_EW_fscom_BystrWhere(strWhere);

            // Converts each matched cached row into a model, keeping their order.
            return EW_fscom.ConvertObjToEntityList(ref drs);
        }


        #endregion        


        #endregion 2011年3月17日 添加结束

		#endregion  Method



	}
}
