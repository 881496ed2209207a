/*
 * Reads and writes rows of the Ixmefen_UserInvite table on SQL Server through the DbHelperSQL
 * helper, which runs every statement. The static methods build SQL text from a fixed list of 33
 * columns. They add caller conditions, after passing them through GalroliaHelper, or add
 * SqlParameters. They then call the DbHelperSQL overload that takes a connection string only when
 * one is supplied. Result rows come back as DataSet, DataRow or SqlDataReader, and ConvertToObj
 * maps a row onto the model. Inserts and updates share one positional parameter array from
 * GetSqlParameter. Instance methods forward to the statics with the ConnectionString field, and
 * the cache region keeps the whole table in memory and filters it with DataTable.Select.
 */
using System;

using System.Collections.Generic;

using System.Data;

using Ixmefen.Common;

using System.Data.SqlClient;

using System.Text;

using Ixmefen.DBUtility;

using Ixmefen.Cache;

using Ixmefen.Model;

namespace Ixmefen.DAL

{
	
	/// <summary>
    /// 数据访问类Dcx_UserInvite: 刷片试用申请
    /// </summary>
	public class Ixmefen_UserInvite
	{
        /// <summary>
        /// 默认排序语句
        /// </summary>
        public const string OrderByStr = "  order by  InviteId desc ";

        /// <summary>
        /// 主键字段名
        /// </summary>
        public const string KeyField = "InviteId";

        /// <summary>
        /// 数据表名
        /// </summary>
        public const string TableName = "Ixmefen_UserInvite";

        /// <summary>
        /// 构造函数,使用默认数据库连接
        /// </summary>
        public Ixmefen_UserInvite()
        {
            // The default constructor leaves ConnectionString empty. Every instance wrapper
            // therefore reaches the static methods' fallback branch, which calls the DbHelperSQL
            // overload that takes no connection string.
            ConnectionString = "";
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="connectionString">数据库连接字符串</param>
        public Ixmefen_UserInvite(string connectionString)
        {
            // The string is stored as given. Null or "" behaves exactly like the default
            // constructor, because each static method tests for both null and empty before
            // choosing an overload.
            ConnectionString = connectionString;
        }

		#region psw

        /// <summary>
        /// 获取单表数量值
        /// </summary>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <param name="strWhere">WHERE后的完整子句(重要:strWhere参数为空可以代表查询所有,请注意)</param>
        /// <returns>返回数量</returns>
        public static int GetCount(string strWhere,string myConnectionString)
        {
            // The count is not computed by the database. The method selects every column of every
            // matching row and returns the number of rows in the first returned table. For
            // example, 250 matching rows are all loaded before 250 is returned.
            string sql_cmd = "select  ";
            sql_cmd +=" [InviteId],[InviteId2],[InviteCode],[Email],[RealName],[CompanyName],[CompanyUrl],[QQ],[VersionId],[VersionName],[Phone],[Trade],[TradeId],[IsCancel],[IsRegister],[IsOk],[BuyTime],[BeginTime],[EndTime],[RegisterDate],[Ip],[MAC],[Region],[UserId],[UserName],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Apps],[Remark]  ";
            sql_cmd += " from [Ixmefen_UserInvite]";
            // The condition is passed through GalroliaHelper.RemoveUnSafeOfSql and then appended
            // after " where ". Callers supply a bare condition such as "IsOk=1", without the WHERE
            // keyword.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防sql注入！
            
            // If the condition is empty or whitespace after filtering, no WHERE clause is added
            // and the whole table is counted.
            if (strWhere.Trim() != "")
			{
				sql_cmd += " where " + strWhere;
			}

            DataSet ds = null;
            // This branch recurs in most methods: a non-null, non-empty connection string selects
            // the explicit Query_MyConnString overload, and anything else uses the overload
            // without a connection string.
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(sql_cmd, myConnectionString);
            else ds = DbHelperSQL.Query(sql_cmd);

            // The first table of the DataSet is read with no null or table-count check, unlike
            // GetModel and GetModelList, which test ds and Tables.Count first.
            return ds.Tables[0].Rows.Count;
        }

		/// <summary>
		/// 是否存在该记录
		/// </summary>
        /// <param name="inviteId">主键ID</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <returns>是否存在</returns>
		public static bool Exists(int inviteId,string myConnectionString)
		{
            // The key check runs count(1) with a typed @InviteId parameter. The id is never
            // spliced into the text, and DbHelperSQL.Exists decides how the scalar count becomes
            // true or false.
            StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_UserInvite]");
			strSql.Append(" where [InviteId]=@InviteId ");
			SqlParameter[] parameters = {
				new SqlParameter("@InviteId", SqlDbType.Int,4)			};
			parameters[0].Value = inviteId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 单表 数值型/字符型/日期型/其它 任何单个字段判断
        /// </summary>
        /// <param name="isInt">按数值还是按字符串,如果填写true和false以外的其它的,则不控制前后添加'单引号.</param>
        /// <param name="fieldName">检索的字段名</param>
        /// <param name="fieldValue">检索的字段值 的前后模糊位置1或-1,0是绝对位置,可以是非数字,它们能接受字符型,若为字符型请不要加单引号如(a)</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>是否存在</returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value go through two different GalroliaHelper routines, one
            // for names and one for values, before DbHelperSQL.Exists assembles the comparison
            // against the fixed TableName.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);//防sql注入！
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);//防sql注入！

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        /// <summary>
        /// 根据传入WHERE语句,判断是否存在
        /// </summary>
        /// <param name="strWhere">SqlWhereStr 输入WHERE之后的字符(为空则判断任意记录是否存在)</param>
        /// <returns>是否存在</returns>
        public static bool Exists(string strWhere)
        {
            // This overload has no connection-string parameter.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防sql注入！

            // The connection always comes from ConnectString.GetConnectionString_ByWebConfig. An
            // instance built with its own connection string does not change where this check runs.
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        #endregion psw


        #region psw
        #region ConvertToObj

        /// <summary>
        /// Ixmefen_UserInvite - 获取对象
        /// DataRow行数据 转换成 Ixmefen_UserInvite对象
        /// </summary>
        /// <param name="dr">dr</param>
        /// <returns>Ixmefen_UserInvite</returns>
        public static Ixmefen.Model.Ixmefen_UserInvite ConvertToObj(DataRow dr)
        {
            #region

            // Each column is read by name, turned to text with ToString and trimmed, and then
            // converted. A NULL column yields DBNull, whose ToString is "", so NULL text columns
            // arrive as empty strings rather than null.
            Ixmefen.Model.Ixmefen_UserInvite entity = new Ixmefen.Model.Ixmefen_UserInvite();
            // A null row gives a null result instead of an empty entity. GetModel_byEmail,
            // GetModel_ByEmail and GetIxmefen_UserInviteModel pass lookup misses straight in and
            // depend on this.
            if (dr != null)
            {
                // The key column is read through the KeyField constant, so changing that constant
                // changes both this read and the key used by GetMaxId and Query_page. Integer
                // columns go through TypeConverter.StrToInt on the trimmed text.
                entity.InviteId = Ixmefen.Common.TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                entity.InviteId2 = Ixmefen.Common.TypeConverter.StrToInt(dr["InviteId2"].ToString().Trim());
                entity.InviteCode = dr["InviteCode"].ToString().Trim();
                entity.Email = dr["Email"].ToString().Trim();
                entity.RealName = dr["RealName"].ToString().Trim();
                entity.CompanyName = dr["CompanyName"].ToString().Trim();
                entity.CompanyUrl = dr["CompanyUrl"].ToString().Trim();
                entity.QQ = dr["QQ"].ToString().Trim();
                entity.VersionId = Ixmefen.Common.TypeConverter.StrToInt(dr["VersionId"].ToString().Trim());
                entity.VersionName = dr["VersionName"].ToString().Trim();
                entity.Phone = dr["Phone"].ToString().Trim();
                entity.Trade = dr["Trade"].ToString().Trim();
                entity.TradeId = Ixmefen.Common.TypeConverter.StrToInt(dr["TradeId"].ToString().Trim());
                // Bit columns arrive as the text of a boolean, such as "True", and are converted
                // by TypeConverter.StrToBool.
                entity.IsCancel = Ixmefen.Common.TypeConverter.StrToBool(dr["IsCancel"].ToString().Trim());
                entity.IsRegister = Ixmefen.Common.TypeConverter.StrToBool(dr["IsRegister"].ToString().Trim());
                entity.IsOk = Ixmefen.Common.TypeConverter.StrToBool(dr["IsOk"].ToString().Trim());
                // Every date column passes DateTime.MinValue as the fallback value.
                // GetSqlParameter and GetSqlCommand_SetParameters write DateTime.MinValue back as
                // DBNull, so the fallback here and those checks must stay the same value for a
                // NULL date to survive a read then write.
                entity.BuyTime = Ixmefen.Common.TypeConverter.StrToDateTime(dr["BuyTime"].ToString().Trim(),DateTime.MinValue);
                entity.BeginTime = Ixmefen.Common.TypeConverter.StrToDateTime(dr["BeginTime"].ToString().Trim(),DateTime.MinValue);
                entity.EndTime = Ixmefen.Common.TypeConverter.StrToDateTime(dr["EndTime"].ToString().Trim(),DateTime.MinValue);
                entity.RegisterDate = Ixmefen.Common.TypeConverter.StrToDateTime(dr["RegisterDate"].ToString().Trim(),DateTime.MinValue);
                entity.Ip = dr["Ip"].ToString().Trim();
                entity.MAC = dr["MAC"].ToString().Trim();
                entity.Region = dr["Region"].ToString().Trim();
                entity.UserId = Ixmefen.Common.TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
                entity.UserName = dr["UserName"].ToString().Trim();
                entity.CreatorId = Ixmefen.Common.TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                entity.Creator = dr["Creator"].ToString().Trim();
                entity.CreateTime = Ixmefen.Common.TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(),DateTime.MinValue);
                entity.EditorId = Ixmefen.Common.TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
                entity.Editor = dr["Editor"].ToString().Trim();
                entity.EditTime = Ixmefen.Common.TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(),DateTime.MinValue);
                entity.Apps = dr["Apps"].ToString().Trim();
                entity.Remark = dr["Remark"].ToString().Trim();
                return entity;
            }
            else
            {
                return null;
            }

            #endregion
        }

        #endregion ConvertToObj

        #region ConvertDataRowsToEntityList-Ixmefen_UserInvite

        /// <summary>
        /// Ixmefen_UserInvite-多行数据转换成对象List
        /// </summary>
        /// <param name="drs">Ixmefen_UserInvite-DataRow[] 数据行集合</param>
        /// <returns>Ixmefen_UserInvite</returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserInvite> ConvertObjToEntityList(ref DataRow[] drs)
        {
            #region

            // Each row becomes one entry, in array order. An empty array gives an empty list, and
            // a null element gives a null entry because ConvertToObj returns null for it. The
            // array is taken by ref but never reassigned.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserInvite> li = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserInvite>();
            Ixmefen.Model.Ixmefen_UserInvite MV = new Ixmefen.Model.Ixmefen_UserInvite();
            for (int i = 0; i < drs.Length; i++)
            {
                // MV is replaced on every pass, so the instance created before the loop only
                // survives when the array has no rows, and then it is not added.
                MV = ConvertToObj(drs[i]);
                li.Add(MV);
            }

            return li;

            #endregion
        }
        #endregion ConvertObjToEntityList

        #endregion psw

        #region Sql-Command


        /// <summary>
        /// 设置Dcx_UserInvite的 SqlParameter[]参数
        /// </summary>
        /// <param name="model">Ixmefen_UserInvite</param>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_UserInvite model)
        {
            #region
            
            // The 33 parameters are declared in the same order as the column list. Values are
            // assigned by index below, so inserting or moving a parameter means renumbering every
            // later index. Types and sizes mirror those in GetSqlCommand_AddParameters.
            SqlParameter[] parameters = {
				new SqlParameter("@InviteId", SqlDbType.Int,4),
				new SqlParameter("@InviteId2", SqlDbType.Int,4),
				new SqlParameter("@InviteCode", SqlDbType.VarChar,50),
				new SqlParameter("@Email", SqlDbType.VarChar,50),
				new SqlParameter("@RealName", SqlDbType.VarChar,50),
				new SqlParameter("@CompanyName", SqlDbType.VarChar,100),
				new SqlParameter("@CompanyUrl", SqlDbType.VarChar,100),
				new SqlParameter("@QQ", SqlDbType.VarChar,50),
				new SqlParameter("@VersionId", SqlDbType.Int,4),
				new SqlParameter("@VersionName", SqlDbType.VarChar,50),
				new SqlParameter("@Phone", SqlDbType.VarChar,50),
				new SqlParameter("@Trade", SqlDbType.VarChar,50),
				new SqlParameter("@TradeId", SqlDbType.Int,4),
				new SqlParameter("@IsCancel", SqlDbType.Bit,1),
				new SqlParameter("@IsRegister", SqlDbType.Bit,1),
				new SqlParameter("@IsOk", SqlDbType.Bit,1),
				new SqlParameter("@BuyTime", SqlDbType.DateTime),
				new SqlParameter("@BeginTime", SqlDbType.DateTime),
				new SqlParameter("@EndTime", SqlDbType.DateTime),
				new SqlParameter("@RegisterDate", SqlDbType.DateTime),
				new SqlParameter("@Ip", SqlDbType.VarChar,30),
				new SqlParameter("@MAC", SqlDbType.VarChar,30),
				new SqlParameter("@Region", SqlDbType.VarChar,200),
				new SqlParameter("@UserId", SqlDbType.Int,4),
				new SqlParameter("@UserName", SqlDbType.VarChar,50),
				new SqlParameter("@CreatorId", SqlDbType.Int,4),
				new SqlParameter("@Creator", SqlDbType.VarChar,50),
				new SqlParameter("@CreateTime", SqlDbType.DateTime),
				new SqlParameter("@EditorId", SqlDbType.Int,4),
				new SqlParameter("@Editor", SqlDbType.VarChar,50),
				new SqlParameter("@EditTime", SqlDbType.DateTime),
				new SqlParameter("@Apps", SqlDbType.VarChar,200),
				new SqlParameter("@Remark", SqlDbType.VarChar,200)};
			
             parameters[0].Value = model.InviteId;//int
            // A key below 1, for example 0 on a freshly created model, marks @InviteId as
            // InputOutput so a statement can write a value back into it. The default insert text
            // never names @InviteId, while the default update uses it in its WHERE clause.
            if(model.InviteId<1)parameters[0].Direction=ParameterDirection.InputOutput;
            parameters[1].Value = model.InviteId2;//int
            // Text properties are assigned exactly as held on the model, with no trimming and no
            // length check against the declared parameter sizes.
            parameters[2].Value = model.InviteCode;//varchar
            parameters[3].Value = model.Email;//varchar
            parameters[4].Value = model.RealName;//varchar
            parameters[5].Value = model.CompanyName;//varchar
            parameters[6].Value = model.CompanyUrl;//varchar
            parameters[7].Value = model.QQ;//varchar
            parameters[8].Value = model.VersionId;//int
            parameters[9].Value = model.VersionName;//varchar
            parameters[10].Value = model.Phone;//varchar
            parameters[11].Value = model.Trade;//varchar
            parameters[12].Value = model.TradeId;//int
            parameters[13].Value = model.IsCancel;//bit
            parameters[14].Value = model.IsRegister;//bit
            parameters[15].Value = model.IsOk;//bit
            // Each nullable date follows the same rule. For example, BuyTime equal to
            // DateTime.MinValue is sent as DBNull and stored as NULL, while any other value is
            // sent as is.
            if(model.BuyTime != DateTime.MinValue)parameters[16].Value = model.BuyTime;//datetime
            else  parameters[16].Value = DBNull.Value;
            if(model.BeginTime != DateTime.MinValue)parameters[17].Value = model.BeginTime;//datetime
            else  parameters[17].Value = DBNull.Value;
            if(model.EndTime != DateTime.MinValue)parameters[18].Value = model.EndTime;//datetime
            else  parameters[18].Value = DBNull.Value;
            if(model.RegisterDate != DateTime.MinValue)parameters[19].Value = model.RegisterDate;//datetime
            else  parameters[19].Value = DBNull.Value;
            parameters[20].Value = model.Ip;//varchar
            parameters[21].Value = model.MAC;//varchar
            parameters[22].Value = model.Region;//varchar
            parameters[23].Value = model.UserId;//int
            parameters[24].Value = model.UserName;//varchar
            parameters[25].Value = model.CreatorId;//int
            parameters[26].Value = model.Creator;//varchar
            // CreateTime and EditTime, further down, follow the same DateTime.MinValue-to-DBNull
            // rule as the four dates above.
            if(model.CreateTime != DateTime.MinValue)parameters[27].Value = model.CreateTime;//datetime
            else  parameters[27].Value = DBNull.Value;
            parameters[28].Value = model.EditorId;//int
            parameters[29].Value = model.Editor;//varchar
            if(model.EditTime != DateTime.MinValue)parameters[30].Value = model.EditTime;//datetime
            else  parameters[30].Value = DBNull.Value;
            parameters[31].Value = model.Apps;//varchar
            parameters[32].Value = model.Remark;//varchar
			// The array is new on every call, so a caller may change directions or values without
			// affecting other commands.
			return parameters;

            #endregion
        }

        /// <summary>
        /// 设置Dcx_UserInvite的获取 Insert Into SqlString的语句
        /// </summary>
        /// <param name="strSQL">要插入的sql语句,为空时使用默认语句</param>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            #region

            // A null or whitespace argument selects the default statement. Custom text is paired
            // with the same GetSqlParameter array, so it may use only the @ names declared there.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_UserInvite ( 
 [InviteId2],[InviteCode],[Email],[RealName],[CompanyName],[CompanyUrl],[QQ],[VersionId],[VersionName],[Phone],[Trade],[TradeId],[IsCancel],[IsRegister],[IsOk],[BuyTime],[BeginTime],[EndTime],[RegisterDate],[Ip],[MAC],[Region],[UserId],[UserName],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Apps],[Remark] 
) values (
 @InviteId2,@InviteCode,@Email,@RealName,@CompanyName,@CompanyUrl,@QQ,@VersionId,@VersionName,@Phone,@Trade,@TradeId,@IsCancel,@IsRegister,@IsOk,@BuyTime,@BeginTime,@EndTime,@RegisterDate,@Ip,@MAC,@Region,@UserId,@UserName,@CreatorId,@Creator,@CreateTime,@EditorId,@Editor,@EditTime,@Apps,@Remark 
) 
 ;select @@IdENTITY ";
            // The default insert lists every column except InviteId, which the database assigns.
            // Its trailing "select @@IdENTITY" makes the batch return the new key as a scalar,
            // which Add reads through DbHelperSQL.GetSingle.
            return new StringBuilder(strSQL);

            #endregion
        }
        /// <summary>
        /// 设置Dcx_UserInvite的获取 Update SqlString的语句
        /// 注意后缀 Where
        /// </summary>
        /// <param name="strSQL">要插入的sql语句;为空时取默认值</param>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            #region
            
            // The default update overwrites all 32 non-key columns of the row whose InviteId
            // matches @InviteId. The model must be fully loaded first: a property left at its
            // default still gets written, so a zero TradeId stores 0 and an unset EndTime stores
            // NULL.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_UserInvite set [InviteId2]=@InviteId2,[InviteCode]=@InviteCode,[Email]=@Email,[RealName]=@RealName,[CompanyName]=@CompanyName,
[CompanyUrl]=@CompanyUrl,[QQ]=@QQ,[VersionId]=@VersionId,[VersionName]=@VersionName,[Phone]=@Phone,
[Trade]=@Trade,[TradeId]=@TradeId,[IsCancel]=@IsCancel,[IsRegister]=@IsRegister,[IsOk]=@IsOk,
[BuyTime]=@BuyTime,[BeginTime]=@BeginTime,[EndTime]=@EndTime,[RegisterDate]=@RegisterDate,[Ip]=@Ip,
[MAC]=@MAC,[Region]=@Region,[UserId]=@UserId,[UserName]=@UserName,[CreatorId]=@CreatorId,
[Creator]=@Creator,[CreateTime]=@CreateTime,[EditorId]=@EditorId,[Editor]=@Editor,[EditTime]=@EditTime,
[Apps]=@Apps,[Remark]=@Remark
 where [InviteId]=@InviteId";
            // The result is a new StringBuilder around the chosen text, so callers can append to
            // it without affecting the default statement.
            return new StringBuilder(strSQL);

            #endregion
        }

        /// <summary>
        /// One insert command is wrapped in a fresh list so callers can join it with other
        /// CommandInfo lists before handing them to a helper that accepts lists.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_UserInvite modelObj, string strInsertSQL)
        {
            List<CommandInfo> sqllist = new List<CommandInfo>();
            #region
            sqllist.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqllist;
            #endregion
        }

        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_UserInvite modelObj, string strUpdateSQL)
        {
            List<CommandInfo> sqllist = new List<CommandInfo>();
            #region

            // Update commands are built with EffentNextType.WhenHaveContine, while insert commands
            // use the two-argument CommandInfo constructor, so the two kinds carry different
            // settings.
            sqllist.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj),EffentNextType.WhenHaveContine));
            return sqllist;

            #endregion
        }

        /// <summary>
        /// 设置Dcx_UserInvite的获取SqlCommand ,,里面包括ADD参数,然后给ADD参数赋值
        /// </summary>
        /// <param name="cmd">Sql语句</param>
        /// <param name="model">model对象</param>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_UserInvite model)
        {
            #region
            
            //添加参数 ,并调用传入参数属性
            GetSqlCommand_AddParameters(ref cmd,ref model);
            // The order matters. GetSqlCommand_AddParameters clears and rebuilds the collection,
            // and this call then fills it by position. Run in reverse, the values would land on a
            // collection that the add step then clears.
            GetSqlCommand_SetParameters(ref cmd, ref model);

            // Both steps always return true, so this result carries no information about success.
            return true;

            #endregion
        }

        /// <summary>
        /// 给Dcx_UserInvite的SqlCommand添加参数
        /// </summary>
        /// <param name="cmd">Sql语句</param>
        /// <param name="model">model对象</param>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_UserInvite model)
        {
            #region
            
            // A null command is replaced with a new SqlCommand, and the ref parameter hands it
            // back to the caller. Clear runs first so that repeated calls on one command do not
            // duplicate parameter names.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();
			// The order here must match GetSqlCommand_SetParameters, which writes values purely by
			// index 0 to 32.
			cmd.Parameters.Add(new SqlParameter("@InviteId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@InviteId2", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@InviteCode", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@Email", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@RealName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@CompanyName", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@CompanyUrl", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@QQ", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@VersionId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@VersionName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@Phone", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@Trade", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@TradeId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@IsCancel", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@IsRegister", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@IsOk", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@BuyTime", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@BeginTime", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@EndTime", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@RegisterDate", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@Ip", SqlDbType.VarChar,30));
			cmd.Parameters.Add(new SqlParameter("@MAC", SqlDbType.VarChar,30));
			cmd.Parameters.Add(new SqlParameter("@Region", SqlDbType.VarChar,200));
			cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@Creator", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@EditorId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@Editor", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@Apps", SqlDbType.VarChar,200));
			cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar,200));
            return true;

            #endregion
        }
        
        /// <summary>
        /// 给Dcx_UserInvite的SqlCommand参数赋值
        /// </summary>
        /// <param name="cmd">Sql语句</param>
        /// <param name="model">model对象</param>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_UserInvite model)
        {
            #region

            // Unlike GetSqlParameter, this never changes the direction of @InviteId, so the key
            // stays an input parameter even when it is below 1.
            cmd.Parameters[0].Value = model.InviteId;//int
            cmd.Parameters[1].Value = model.InviteId2;//int
            cmd.Parameters[2].Value = model.InviteCode;//varchar
            cmd.Parameters[3].Value = model.Email;//varchar
            cmd.Parameters[4].Value = model.RealName;//varchar
            cmd.Parameters[5].Value = model.CompanyName;//varchar
            cmd.Parameters[6].Value = model.CompanyUrl;//varchar
            cmd.Parameters[7].Value = model.QQ;//varchar
            cmd.Parameters[8].Value = model.VersionId;//int
            cmd.Parameters[9].Value = model.VersionName;//varchar
            cmd.Parameters[10].Value = model.Phone;//varchar
            cmd.Parameters[11].Value = model.Trade;//varchar
            cmd.Parameters[12].Value = model.TradeId;//int
            cmd.Parameters[13].Value = model.IsCancel;//bit
            cmd.Parameters[14].Value = model.IsRegister;//bit
            cmd.Parameters[15].Value = model.IsOk;//bit
            // The same DateTime.MinValue-to-DBNull rule as in GetSqlParameter applies to all six
            // date parameters.
            if (model.BuyTime != DateTime.MinValue) cmd.Parameters[16].Value = model.BuyTime;//datetime
            else cmd.Parameters[16].Value = DBNull.Value;
            if (model.BeginTime != DateTime.MinValue) cmd.Parameters[17].Value = model.BeginTime;//datetime
            else cmd.Parameters[17].Value = DBNull.Value;
            if (model.EndTime != DateTime.MinValue) cmd.Parameters[18].Value = model.EndTime;//datetime
            else cmd.Parameters[18].Value = DBNull.Value;
            if (model.RegisterDate != DateTime.MinValue) cmd.Parameters[19].Value = model.RegisterDate;//datetime
            else cmd.Parameters[19].Value = DBNull.Value;
            cmd.Parameters[20].Value = model.Ip;//varchar
            cmd.Parameters[21].Value = model.MAC;//varchar
            cmd.Parameters[22].Value = model.Region;//varchar
            cmd.Parameters[23].Value = model.UserId;//int
            cmd.Parameters[24].Value = model.UserName;//varchar
            cmd.Parameters[25].Value = model.CreatorId;//int
            cmd.Parameters[26].Value = model.Creator;//varchar
            if (model.CreateTime != DateTime.MinValue) cmd.Parameters[27].Value = model.CreateTime;//datetime
            else cmd.Parameters[27].Value = DBNull.Value;
            cmd.Parameters[28].Value = model.EditorId;//int
            cmd.Parameters[29].Value = model.Editor;//varchar
            if (model.EditTime != DateTime.MinValue) cmd.Parameters[30].Value = model.EditTime;//datetime
            else cmd.Parameters[30].Value = DBNull.Value;
            cmd.Parameters[31].Value = model.Apps;//varchar
            cmd.Parameters[32].Value = model.Remark;//varchar
            return true;
            
            #endregion
        }
        #endregion Sql-Command

        #region Command-操作

        /// <summary>
        /// 删除数据 获取的SqlCommand列表；[CommandInfo]
        /// </summary>
        /// <param name="inviteId">主键ID</param>
        /// <returns>List-CommandInfo</returns>
        public static List<CommandInfo> GetSqlCmdList_Delete(int inviteId)
        {
            #region
            // The delete command is wrapped in a new list for callers that combine several
            // CommandInfo lists.
            List<CommandInfo> sqllist = new List<CommandInfo>();
            sqllist.Add(GetCommandInfo_Delete(inviteId));
            return sqllist;
            #endregion
        }
        /// <summary>
        /// 获取一个SqlCommand;Ixmefen_UserInvite ;Insert into
        /// </summary>
        /// <param name="strInsertSQL">要插入的sql语句;为空时使用默认Insert语句</param>
        /// <param name="modelObj">Ixmefen_UserInvite 对象数据;[sql语句内插入的参数有用]</param>
        /// <returns>[CommandInfo]</returns>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_UserInvite modelObj, string strInsertSQL)
        {
            #region
            // The insert command is built from the same text and parameter sources as
            // GetSqlCmdList_Insert, but returned bare instead of in a list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
            #endregion
        }

        /// <summary>
        /// 获取一个SqlCommand;[CommandInfo] Ixmefen_UserInvite ;Update
        /// </summary>
        /// <param name="strUpdateSQL">要更新的sql语句;为空时使用默认update语句</param>
        /// <param name="modelObj">Ixmefen_UserInvite 对象数据;[sql语句内插入的参数有用]</param>
        /// <returns>[CommandInfo]</returns>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_UserInvite modelObj, string strUpdateSQL)
        {
            #region
            // Update commands carry EffentNextType.WhenHaveContine, the same setting as
            // GetSqlCmdList_Update.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
            #endregion
        }

        /// <summary>
        /// 获取一个物理删除的SqlCommand(请注意手动检查有无 外键关系，若有,却没有授权删除,则出错)
        /// [CommandInfo]
        /// </summary>
        /// <param name="inviteId">主键ID</param>
        /// <returns>[CommandInfo]</returns>
        public static CommandInfo GetCommandInfo_Delete(int inviteId)
        {
            #region
            // The command deletes rows by key with a typed parameter and carries
            // EffentNextType.WhenHaveContine, like GetCommandInfo_Update.
            string strSql = @"delete  From [Ixmefen_UserInvite]  where [InviteId]=@InviteId ";
			SqlParameter[] parameters = {
				new SqlParameter("@InviteId", SqlDbType.Int,4)			};
parameters[0].Value = inviteId;
return new CommandInfo(strSql.ToString(), parameters,EffentNextType.WhenHaveContine);
            #endregion
        }

        #endregion Command-操作

        #region psw

        #region 操作-ExecuteNonQuery

        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <param name= "model">Ixmefen_UserInvite</param>
        /// <param name="strAddSQL">要插入的sql语句,为空时使用默认语句</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <returns>返回新建的主键ID,失败情况(不可能为空的字段为null返回:-1)</returns>
        public static int Add(Ixmefen.Model.Ixmefen_UserInvite model, string strAddSQL, string myConnectionString)
		{
			//检测错误:非空字段
            if (model.InviteCode == null) return -1;
			// Add returns -1 before any query when InviteCode, Email or RealName is null. An empty
			// string passes this check.
			if (model.Email == null) return -1;
			if (model.RealName == null) return -1;

			//设置语句;并添加参数;传值
			StringBuilder strSql=GetSqlString_Insert(strAddSQL);
			// The parameter array includes @InviteId even though the default insert text does not
			// reference it.
			SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
            if(myConnectionString != null && myConnectionString != "")
                obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString,parameters);
            else obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(),parameters);
            // A null scalar from GetSingle gives -1. Otherwise the @@IDENTITY value, which SQL
            // Server returns as a numeric, is converted to int: for example, 1057 becomes 1057.
            if (obj == null)
			{
				return -1;//碰到错误新建失败时返回-1;
			}
			else
			{
				return Convert.ToInt32(obj);//返回主键ID
			}
		}


        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <param name= "model">Ixmefen_UserInvite</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <returns>返回新建的主键ID,失败情况(不可能为空的字段为null返回:-1)</returns>
        public static int Add(Ixmefen.Model.Ixmefen_UserInvite model,string myConnectionString)
        {
            // Passing null selects the default insert statement from GetSqlString_Insert.
            return Add(model, null, myConnectionString);
        }


        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="model">Ixmefen_UserInvite</param>
        /// <param name="strUpdateSQL">要更新的sql语句;为空时取默认值(默认值:全改所有字段段条件主键!!!!请慎重使用!!!!)</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <returns>是否成功</returns>
        public static bool Update(Ixmefen.Model.Ixmefen_UserInvite model, string strUpdateSQL, string myConnectionString)
        {
            //设置语句;并添加参数;传值
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            // The same parameter array as for inserts is used, so a custom strUpdateSQL may use
            // any of the 33 @ names.
            SqlParameter[] parameters = GetSqlParameter(model);

            // The bool from DbHelperSQL.ExecuteNonQuery is returned unchanged, so the meaning of
            // true, for example whether zero affected rows counts as success, is decided there.
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="model">Ixmefen_UserInvite</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <returns>是否成功</returns>
        public static bool Update(Ixmefen.Model.Ixmefen_UserInvite model, string myConnectionString)
        {
            // Passing null selects the default update, which rewrites every column of the row with
            // the model's key.
            return Update(model, null, myConnectionString);
        }


        /// <summary>
        /// 物理删除 Ixmefen_UserInvite
        /// [不慎使用]
        /// </summary>
        /// <param name="inviteId">主键ID</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <returns>是否删除</returns>
        public static bool Delete(int inviteId,string myConnectionString)
        {
            // The row is removed by key through a typed @InviteId parameter. The result is
            // whatever DbHelperSQL.ExecuteNonQuery reports.
            StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_UserInvite] ");
			strSql.Append(" where [InviteId]=@InviteId ");
			SqlParameter[] parameters = {
				new SqlParameter("@InviteId", SqlDbType.Int,4)			};
			parameters[0].Value = inviteId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 根据传入主键字符串,物理删除Dcx_UserInvite
        /// [不慎使用]
        /// </summary>
        /// <param name="strInviteIds"> 主键ID字符串,英文逗号分隔.如:"12,11,13"</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <returns>是否删除</returns>
        public static bool DeleteS(string strInviteIds, string myConnectionString)
        {
            // A null or empty id string returns false without touching the database.
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(strInviteIds)) return false;

            // For example, "12, ,13" splits into "12", " " and "13". The blank piece is skipped,
            // and 12 and 13 are deleted by two separate statements.
            string[] SqlInviteIdsArr = strInviteIds.Split(',');

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserInvite] ");
            strSql.Append(" where [InviteId]=@InviteId ");
            SqlParameter[] parameters = {
				new SqlParameter("@InviteId", SqlDbType.Int,4)			};

            // One parameter array is reused for every statement, with only its Value replaced on
            // each pass.
            foreach (string value in SqlInviteIdsArr)
            {
                if (value.Trim() == "") continue;
                // int.Parse throws FormatException on a piece such as "12a". Deletes already run
                // for earlier pieces stay done, because each piece executes as its own statement.
                parameters[0].Value = int.Parse(value.Trim());

                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            // True is returned once the loop ends, whatever each ExecuteNonQuery reported and even
            // if no row matched.
            return true;
        }

        /// <summary>
        /// 物理删除Dcx_UserInvite全部数据
        /// 这个是没有参数的,当没有被其它表绑定时,请慎用
        /// [不慎使用]
        /// </summary>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <returns>是否删除</returns>
        public static bool DeleteAll(string myConnectionString)
        {
            // The statement has no WHERE clause and removes every row of the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserInvite] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
        #endregion 操作-ExecuteNonQuery

        #region 前台:映射数据表-[Ixmefen_UserInvite 刷片试用申请]
        #region 映射Model-Ixmefen_UserInvite

        /// <summary>
        /// 映射 Model;从数据库里读出一条记录 行数据
        /// </summary>
        /// <param name="inviteId">主键ID</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>Ixmefen_UserInvite</returns>
        public static Ixmefen.Model.Ixmefen_UserInvite GetModel(int inviteId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// "top 1" caps the result at one row even if several rows were to match the key.
			strSql.Append("select  top 1  [InviteId],[InviteId2],[InviteCode],[Email],[RealName],[CompanyName],[CompanyUrl],[QQ],[VersionId],[VersionName],[Phone],[Trade],[TradeId],[IsCancel],[IsRegister],[IsOk],[BuyTime],[BeginTime],[EndTime],[RegisterDate],[Ip],[MAC],[Region],[UserId],[UserName],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Apps],[Remark]   ");
			strSql.Append(" from [Ixmefen_UserInvite] ");
			strSql.Append(" where [InviteId]=@InviteId ");
			SqlParameter[] parameters = {
					new SqlParameter("@InviteId", SqlDbType.Int,4)			};
			parameters[0].Value = inviteId;

			// This placeholder is discarded: it is replaced by the converted row or the method
			// returns null.
			Ixmefen.Model.Ixmefen_UserInvite model=new Ixmefen.Model.Ixmefen_UserInvite();
			// Here myConnectionString goes straight to the three-argument DbHelperSQL.Query
			// overload, without the empty-string fallback branch the other methods use, so an
			// instance with an empty ConnectionString passes "" to it.
			DataSet ds = DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);
            
            // A missing DataSet, no table or zero rows all give null rather than an empty model.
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
        /// 映射 Model 数据表 ,从数据库里读出多条记录
        /// </summary>
        /// <param name="strWhere">Sql之后的条件,重要:strWhere参数为空可以代表查询所有,请注意</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <returns>数据集</returns>
        public static DataSet GetList(string strWhere,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// The column list matches the one ConvertToObj reads, so rows from here can be passed
			// to it directly.
			strSql.Append("select  [InviteId],[InviteId2],[InviteCode],[Email],[RealName],[CompanyName],[CompanyUrl],[QQ],[VersionId],[VersionName],[Phone],[Trade],[TradeId],[IsCancel],[IsRegister],[IsOk],[BuyTime],[BeginTime],[EndTime],[RegisterDate],[Ip],[MAC],[Region],[UserId],[UserName],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Apps],[Remark]   ");
			strSql.Append(" FROM [Ixmefen_UserInvite] ");
            // The condition is filtered and then appended after " where ", so callers pass only
            // the condition.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防sql注入！
			
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            // OrderByStr is a non-empty constant, so this always appends "order by InviteId desc"
            // and rows come back with the highest key first.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

             if(myConnectionString!=null && myConnectionString!="")
               return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
              else return DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
        /// 映射 Model 数据表 ,从数据库里读出多条记录
        /// 参数化输入
        /// </summary>
        /// <param name="strWhere">Sql之后的条件,重要:strWhere参数为空可以代表查询所有,请注意</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <param name="cmdParms">Command参数化的输入项目;SqlParameter集合</param>
        /// <returns>数据集</returns>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            // This overload lets strWhere reference @ names supplied in cmdParms. The byEmail and
            // byInviteCode methods call it with "[Email]=@Email" and "[InviteCode]=@InviteCode",
            // relying on the @ name still being present after filtering.
            strSql.Append("select  [InviteId],[InviteId2],[InviteCode],[Email],[RealName],[CompanyName],[CompanyUrl],[QQ],[VersionId],[VersionName],[Phone],[Trade],[TradeId],[IsCancel],[IsRegister],[IsOk],[BuyTime],[BeginTime],[EndTime],[RegisterDate],[Ip],[MAC],[Region],[UserId],[UserName],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Apps],[Remark]   ");
            strSql.Append(" FROM [Ixmefen_UserInvite] ");
            //防sql注入！
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
             if (OrderByStr.Trim() != "")
             {
                strSql.Append(OrderByStr);
             }

            // Unlike the other GetList overloads, this one calls the parameterised
            // DbHelperSQL.Query overloads instead of Query_MyConnString.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(),myConnectionString, cmdParms);
            else return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

         /// <summary>
        /// 映射 Model 数据表 ,从数据库里读出多条记录,输出字段，输出条件,排序
        /// </summary>
         /// <param name="strFields">所检索的字段，若请输入：" * "</param>
        /// <param name="strWhere">Sql之后的条件,重要:strWhere参数为空可以代表查询所有,请注意</param>
        /// <param name="strOrderBy">排序语句</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <returns>数据集</returns>
         public static DataSet GetList(string strFields, string strWhere,string strOrderBy, string myConnectionString)
         {
             StringBuilder strSql = new StringBuilder();
             // The field list is filtered and spliced as is. " * " selects every column, while a
             // narrower list yields rows that ConvertToObj cannot fully read.
             strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
             strSql.Append("select " + strFields);
             strSql.Append(" FROM [Ixmefen_UserInvite] ");
             //防sql注入！
             strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

             if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
             {
                 strSql.Append(" where " + strWhere);
             }
             // " Order by " is added here, so strOrderBy holds only the sort terms, such as
             // "CreateTime desc". Query with strSort, by contrast, expects the whole clause.
             if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strOrderBy))
             {
                 //防sql注入！
                 strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
                 strSql.Append(" Order by " + strOrderBy);
             }

             if (myConnectionString != null && myConnectionString != "")
                 return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
             else return DbHelperSQL.Query(strSql.ToString());
         }

        /// <summary>
        /// 映射 Model 数据表 ,从数据库里读出多条记录,输出条件,输出条数
        /// </summary>
        /// <param name="n">选出前几条记录</param>
        /// <param name="strWhere">Sql之后的条件,重要:strWhere参数为空可以代表查询所有,请注意</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <returns>数据集</returns>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // n is spliced as "top n". There is no ORDER BY, so which n rows return is left to the
            // server, and a negative n would make the statement invalid.
            strSql.Append("select top " + n.ToString() + "  [InviteId],[InviteId2],[InviteCode],[Email],[RealName],[CompanyName],[CompanyUrl],[QQ],[VersionId],[VersionName],[Phone],[Trade],[TradeId],[IsCancel],[IsRegister],[IsOk],[BuyTime],[BeginTime],[EndTime],[RegisterDate],[Ip],[MAC],[Region],[UserId],[UserName],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Apps],[Remark]   ");
            strSql.Append(" FROM [Ixmefen_UserInvite] ");
            //防sql注入！
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        /// 映射 Model 数据表 ;从数据库里读出集合 多条记录
        /// </summary>
        /// <param name="strWhere">Sql之后的条件,重要:strWhere参数为空可以代表查询所有,请注意</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserInvite> GetModelList(string strWhere, string myConnectionString)
        {
            // No result, no table or zero rows all give null, not an empty list, so callers must
            // check for null before iterating.
            DataSet ds = GetList(strWhere, myConnectionString);
            //脆弱性容错
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1 ) return null;
            // Select with no arguments returns every row of the table in its current order, which
            // here is highest key first.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 搜索,按主键降序分页
        /// </summary>
        /// <param name="start">起止记录值</param>
        /// <param name="limit">数据量值</param>
        /// <param name="strWhere">Sql之后的条件,重要:strWhere参数为空可以代表查询所有,请注意</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <returns></returns>
        public static DataSet Query(int start , int limit , string strWhere, string myConnectionString)
		{
            //防sql注入！
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative start is treated as 0, so it returns the first page.
            if (start < 0) start = 0;

            StringBuilder strSql=new StringBuilder();

             //判断起始位置若0则返回*条
            if(start == 0)
            {
                // The first page is simply the top limit matching rows in OrderByStr order.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [InviteId],[InviteId2],[InviteCode],[Email],[RealName],[CompanyName],[CompanyUrl],[QQ],[VersionId],[VersionName],[Phone],[Trade],[TradeId],[IsCancel],[IsRegister],[IsOk],[BuyTime],[BeginTime],[EndTime],[RegisterDate],[Ip],[MAC],[Region],[UserId],[UserName],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Apps],[Remark]   ");
                strSql.Append(" FROM [Ixmefen_UserInvite] ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where "+strWhere);
                }
                strSql.Append(OrderByStr);//按照键排序
            }
            else
            {
                //不为0，实际条件为*于0-*范围内
                strSql.Append("select top ");
                // Later pages skip by key rather than by row number. For keys 10 down to 1, start
                // 3 and limit 2: the inner query takes 10, 9 and 8, its minimum is 8, and the
                // outer query returns the top 2 keys below 8, which are 7 and 6.
                strSql.Append(limit.ToString());
                strSql.Append("  [InviteId],[InviteId2],[InviteCode],[Email],[RealName],[CompanyName],[CompanyUrl],[QQ],[VersionId],[VersionName],[Phone],[Trade],[TradeId],[IsCancel],[IsRegister],[IsOk],[BuyTime],[BeginTime],[EndTime],[RegisterDate],[Ip],[MAC],[Region],[UserId],[UserName],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Apps],[Remark]   ");
                strSql.Append(" FROM [Ixmefen_UserInvite] ");
                strSql.Append("  where [InviteId]< ");
                strSql.Append(" (select min ([InviteId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());

                strSql.Append(" [InviteId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied inside the skip subquery so that only matching rows
                    // count toward start. It is applied again outside at the "and" clause so that
                    // the page itself also holds only matching rows.
                    strSql.Append(" (select * from [Ixmefen_UserInvite] where "+strWhere+") as filtered_table ");
                }
                else strSql.Append(" [Ixmefen_UserInvite] ");
                // The inner order must stay descending on InviteId to match the outer OrderByStr.
                // If no row matches, min returns NULL, the less-than comparison matches nothing,
                // and the page is empty.
                strSql.Append("  order by  InviteId desc ) as T ");//按照键排序
                strSql.Append(" ) ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and ("+strWhere+")");
                }
                strSql.Append(OrderByStr);//按照键排序
            }

            //返回数据集

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
        /// 搜索 排序方式 构造(如升序，降序)和分页搜索 
        /// </summary>
        /// <param name="start">起止记录值</param>
        /// <param name="limit">数据量值</param>
        /// <param name="strWhere">Sql之后的条件,重要:strWhere参数为空可以代表查询所有,请注意</param>
        /// <param name="strSort">排序规则</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <returns>数据集</returns>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            //防sql注入！
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // The sort text is filtered like the condition and then spliced in twice, once for the
            // skipped rows and once for the page.
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0) start = 0;

            StringBuilder strSql = new StringBuilder();

            //判断起始位置若0则返回*条
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [InviteId],[InviteId2],[InviteCode],[Email],[RealName],[CompanyName],[CompanyUrl],[QQ],[VersionId],[VersionName],[Phone],[Trade],[TradeId],[IsCancel],[IsRegister],[IsOk],[BuyTime],[BeginTime],[EndTime],[RegisterDate],[Ip],[MAC],[Region],[UserId],[UserName],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Apps],[Remark]   ");
                strSql.Append(" FROM [Ixmefen_UserInvite] ");
                // This branch tests strWhere with Trim, while the other branch uses
                // Utils.StrIsNullOrEmpty, so both rely on the filtered text being non-null.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // strSort is appended after a single space, so it must carry its own "order by"
                // keyword, for example "order by CreateTime asc".
                strSql.Append(" " + strSort);
            }
            else
            {
                //不为0，实际条件为*于0-*范围内
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [InviteId],[InviteId2],[InviteCode],[Email],[RealName],[CompanyName],[CompanyUrl],[QQ],[VersionId],[VersionName],[Phone],[Trade],[TradeId],[IsCancel],[IsRegister],[IsOk],[BuyTime],[BeginTime],[EndTime],[RegisterDate],[Ip],[MAC],[Region],[UserId],[UserName],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Apps],[Remark]   ");
                strSql.Append(" FROM [Ixmefen_UserInvite] ");
                // Later pages exclude the first start keys in the strSort order. For example,
                // start 4, limit 2 and "order by CreateTime asc" returns the fifth and sixth rows
                // in that order. Pages stay consistent only when strSort gives a stable order with
                // no ties.
                strSql.Append("  where [InviteId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());

                strSql.Append(" [InviteId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_UserInvite] where " + strWhere);
                }
                else strSql.Append(" [Ixmefen_UserInvite] ");
                // The same strSort closes the subquery, so the skipped rows and the returned page
                // are ranked the same way.
                strSql.Append(" " + strSort + ") ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The outer query repeats the condition so the page, like the skipped rows,
                    // holds only matching rows.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort);
            }

            //返回数据集

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 搜索,按主键降序分页
        /// </summary>
        /// <param name="start">起止记录值</param>
        /// <param name="limit">每页显示多少条</param>
        /// <param name="strWhere">Sql之后的条件,重要:strWhere参数为空可以代表查询所有,请注意</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <returns>数据集</returns>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            //防sql注入！
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative start is treated as 0.
            if (start < 0) start = 0;

            StringBuilder strSql = new StringBuilder();

            //判断起始位置若0则返回*条
            if (start == 0)
            {
                // This has the same shape as the strSort overload, with the order fixed to
                // InviteId descending.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [InviteId],[InviteId2],[InviteCode],[Email],[RealName],[CompanyName],[CompanyUrl],[QQ],[VersionId],[VersionName],[Phone],[Trade],[TradeId],[IsCancel],[IsRegister],[IsOk],[BuyTime],[BeginTime],[EndTime],[RegisterDate],[Ip],[MAC],[Region],[UserId],[UserName],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Apps],[Remark]   ");
                strSql.Append(" FROM [Ixmefen_UserInvite] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // The first page is the top limit matching rows, highest key first.
                strSql.Append("  order by  [InviteId] desc");//按照键排序
            }
            else
            {
                //不为0，实际条件为*于0-*范围内
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [InviteId],[InviteId2],[InviteCode],[Email],[RealName],[CompanyName],[CompanyUrl],[QQ],[VersionId],[VersionName],[Phone],[Trade],[TradeId],[IsCancel],[IsRegister],[IsOk],[BuyTime],[BeginTime],[EndTime],[RegisterDate],[Ip],[MAC],[Region],[UserId],[UserName],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Apps],[Remark]   ");
                strSql.Append(" FROM [Ixmefen_UserInvite] ");
                // Later pages use NOT IN over the first start keys. For example, start 20 and
                // limit 10 return the rows ranked 21 to 30 by descending InviteId among matching
                // rows.
                strSql.Append("  where [InviteId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());

                strSql.Append(" [InviteId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_UserInvite] where " + strWhere);
                }
                else strSql.Append(" [Ixmefen_UserInvite] ");
                // The inner and outer orders are both InviteId descending, so the excluded keys
                // are exactly those on the earlier pages.
                strSql.Append(" order by  [InviteId] desc) ");//按照键排序
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [InviteId] desc");//按照键排序
            }

            //返回数据集

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 查询 数据集 方式，以分页的模式获取数据
        /// </summary>
        /// <param name="tableTitle">显示的表头文字</param>
        /// <param name="pageSize">分页大小</param>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageCount">总页数</param>
        /// <param name="recCount">总记录数</param>
        /// <param name="sqlCondition">过滤记录的条件</param>
        /// <param name="sqlOrderby">取记录时的排序条件</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <returns>数据集</returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount
            , string sqlCondition
            , string sqlOrderby, string myConnectionString)
        {
            // Both the condition and the ordering text are filtered before DbHelperSQL.Query_page
            // receives them.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);//sql过滤,对sql语句做安全处理 防sql注入！
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);//sql过滤,对sql语句做安全处理 防sql注入！

            // The four counters are passed by reference so the helper can update them. The table,
            // key and column list come from this class's constants and fixed column text.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount,
             KeyField, " [InviteId],[InviteId2],[InviteCode],[Email],[RealName],[CompanyName],[CompanyUrl],[QQ],[VersionId],[VersionName],[Phone],[Trade],[TradeId],[IsCancel],[IsRegister],[IsOk],[BuyTime],[BeginTime],[EndTime],[RegisterDate],[Ip],[MAC],[Region],[UserId],[UserName],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Apps],[Remark] ",
             TableName, sqlCondition, sqlOrderby, myConnectionString);
        }



        #endregion 映射Model-Ixmefen_UserInvite

        #region 映射DataRow-Ixmefen_UserInvite

        /// <summary>
        /// 映射一条记录 行数据
        /// 映射DataRow
        /// </summary>
        /// <param name="inviteId">主键ID</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <returns>数据行DataRow</returns>
        public static DataRow GetDataRow(int inviteId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// DbHelperSQL.Query_FirstRow supplies the single row for this key lookup.
			strSql.Append("select  [InviteId],[InviteId2],[InviteCode],[Email],[RealName],[CompanyName],[CompanyUrl],[QQ],[VersionId],[VersionName],[Phone],[Trade],[TradeId],[IsCancel],[IsRegister],[IsOk],[BuyTime],[BeginTime],[EndTime],[RegisterDate],[Ip],[MAC],[Region],[UserId],[UserName],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Apps],[Remark]   ");
			strSql.Append(" FROM [Ixmefen_UserInvite] ");
			strSql.Append(" where [InviteId]=@InviteId ");
			SqlParameter[] parameters = {
					new SqlParameter("@InviteId", SqlDbType.Int,4)			};
			// The key is bound as a typed int parameter rather than spliced into the text.
			parameters[0].Value = inviteId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}

        #endregion 映射DataRow-Ixmefen_UserInvite


        #region 映射DataSet-Ixmefen_UserInvite

        /// <summary>
        /// 映射数据集 行数据
        /// 映射数据集DataSet
        /// </summary>
        /// <param name="inviteId">主键ID</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <returns>数据集</returns>
        public static DataSet GetDataSet(int inviteId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // The result is the whole DataSet for one key, for callers that need the table and its
            // schema rather than a single row.
            strSql.Append("select  [InviteId],[InviteId2],[InviteCode],[Email],[RealName],[CompanyName],[CompanyUrl],[QQ],[VersionId],[VersionName],[Phone],[Trade],[TradeId],[IsCancel],[IsRegister],[IsOk],[BuyTime],[BeginTime],[EndTime],[RegisterDate],[Ip],[MAC],[Region],[UserId],[UserName],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Apps],[Remark]   ");
            strSql.Append(" FROM [Ixmefen_UserInvite] ");
            strSql.Append(" where [InviteId]=@InviteId");

            SqlParameter[] parameters = {
					new SqlParameter("@InviteId", SqlDbType.Int,4)			 };
            parameters[0].Value = inviteId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        #endregion 映射DataSet-Ixmefen_UserInvite
        #endregion 前台

        #region 映射从表SqlDataReader-Ixmefen_UserInvite


        /// <summary>
        /// 映射数据 SqlDataReader
        /// IDataReader 映射数据集 行数据
        /// </summary>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <param name="inviteId">主键ID</param>
        public static SqlDataReader GetReader(int inviteId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // The returned SqlDataReader stays open on its connection, so the caller owns it and
            // must close it after reading.
            strSql.Append("select  [InviteId],[InviteId2],[InviteCode],[Email],[RealName],[CompanyName],[CompanyUrl],[QQ],[VersionId],[VersionName],[Phone],[Trade],[TradeId],[IsCancel],[IsRegister],[IsOk],[BuyTime],[BeginTime],[EndTime],[RegisterDate],[Ip],[MAC],[Region],[UserId],[UserName],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Apps],[Remark]   ");
            strSql.Append(" FROM [Ixmefen_UserInvite] ");
            strSql.Append(" where [InviteId]=@InviteId");

            SqlParameter[] parameters = {
					new SqlParameter("@InviteId", SqlDbType.Int,4)			 };
            parameters[0].Value = inviteId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }



        /// <summary>
        /// 根据 Where子语句 返回数据列表
        /// </summary>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <param name="strWhere">Sql之后的条件,重要:strWhere参数为空可以代表查询所有,请注意</param>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The condition is filtered before the SqlDataReader is built.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防sql注入！

            #region SqlDataReader

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [InviteId],[InviteId2],[InviteCode],[Email],[RealName],[CompanyName],[CompanyUrl],[QQ],[VersionId],[VersionName],[Phone],[Trade],[TradeId],[IsCancel],[IsRegister],[IsOk],[BuyTime],[BeginTime],[EndTime],[RegisterDate],[Ip],[MAC],[Region],[UserId],[UserName],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Apps],[Remark]   ");
            strSql.Append(" FROM [Ixmefen_UserInvite] ");
            // A condition that is empty after filtering gives a reader over every row. This query
            // has no ORDER BY.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            // As with GetReader, the caller must close the returned reader.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.ExecuteReader(strSql.ToString());
            #endregion
        }

        #endregion 映射从表SqlDataReader-Ixmefen_UserInvite


        #region 操作-[字段:Email:cs_nvarchar_50;邮箱账号]主表【inviteEmail主键描述模式】;根据唯一键值主键 增加|修改|获取|删除

        /// <summary>
        /// 映射 SqlDataReader byEmail from Ixmefen_UserInvite
        /// 操作：Ixmefen_UserInvite 主表【inviteEmail主表描述模式】绑定字段:Email 邮箱账号
        /// </summary>
        /// <param name="email">Email，] 映射描述：cs_nvarchar_50;邮箱账号;</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader GetReader_byEmail(string email, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [InviteId],[InviteId2],[InviteCode],[Email],[RealName],[CompanyName],[CompanyUrl],[QQ],[VersionId],[VersionName],[Phone],[Trade],[TradeId],[IsCancel],[IsRegister],[IsOk],[BuyTime],[BeginTime],[EndTime],[RegisterDate],[Ip],[MAC],[Region],[UserId],[UserName],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Apps],[Remark]   ");
            strSql.Append(" FROM [Ixmefen_UserInvite] ");
            // The email is bound as a VarChar(50) parameter. Rows come back in whatever order the
            // server chooses, since this query has no ORDER BY.
            strSql.Append(" where [Email]=@Email");
            SqlParameter[] parameters = {
					new SqlParameter("@Email", SqlDbType.VarChar,50)			};
            // The value is bound without trimming, so surrounding spaces take part in the
            // comparison.
            parameters[0].Value = email;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 物理删除 Ixmefen_UserInvite byEmail;[Email]=@Email
        /// 操作：Ixmefen_UserInvite 主表【inviteEmail主表描述模式】绑定字段:Email 邮箱账号;Delete ByEmail
        /// [不慎使用]
        /// </summary>
        /// <param name="email">Email，] 删除描述：cs_nvarchar_50;邮箱账号;</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <returns>是否删除</returns>
        public static bool Delete_byEmail(string email, string myConnectionString)
        {
            // Every row with this email is removed, not only the first.
            StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_UserInvite] ");
			strSql.Append(" where [Email]=@Email ");
			SqlParameter[] parameters = {
				new SqlParameter("@Email", SqlDbType.VarChar,50)			};
			parameters[0].Value = email;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 映射 行数据 byEmail
        /// 操作：Ixmefen_UserInvite 主表【inviteEmail主表描述模式】绑定字段:Email 邮箱账号
        /// </summary>
        /// <param name="email">Email，] 映射描述：cs_nvarchar_50;邮箱账号;</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <returns>行数据DataRow</returns>
        public static DataRow GetDataRow_byEmail(string email, string myConnectionString)
        {
            // GetList's OrderByStr puts the highest key first, so if several rows share an email,
            // the row with the largest InviteId is returned.
            SqlParameter[] parameters = {
					new SqlParameter("@Email", SqlDbType.VarChar,50)			};
            parameters[0].Value = email;

            //DataSet
            DataSet ds = GetList("[Email]=@Email", myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 映射数据集 行数据
        /// 映射数据集DataSet，byEmail
        /// 操作：Ixmefen_UserInvite 主表【inviteEmail主表描述模式】绑定字段:Email 邮箱账号
        /// </summary>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <param name="email">Email，] 映射描述：cs_nvarchar_50;邮箱账号;</param>
        /// <returns>数据集</returns>
        public static DataSet GetDataSet_byEmail(string email, string myConnectionString)
        {
            // Every matching row is returned, ordered by InviteId descending through GetList.
            SqlParameter[] parameters = {
					new SqlParameter("@Email", SqlDbType.VarChar,50)			};
            parameters[0].Value = email;

            //DataSet
            return GetList("[Email]=@Email", myConnectionString, parameters);
        }

        /// <summary>
        /// 映射 Model;从数据库里读出一条记录 行数据 byEmail
        /// 操作：Ixmefen_UserInvite 主表【inviteEmail主表描述模式】绑定字段:Email 邮箱账号
        /// </summary>
        /// <param name="email">Email，] 映射描述：cs_nvarchar_50;邮箱账号;</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <returns>Ixmefen_UserInvite</returns>
        public static Ixmefen.Model.Ixmefen_UserInvite GetModel_byEmail(string email, string myConnectionString)
        {
            // A miss gives a null row, which is returned as null without calling ConvertToObj.
            DataRow dr = GetDataRow_byEmail(email,myConnectionString);
            if (dr != null)
            {
                return ConvertToObj(dr);
            }
            else
            {
                return null;
            }
        }
        #endregion 操作-[字段:Email:cs_nvarchar_50;邮箱账号]主表inviteEmail主键描述模式;根据唯一键值主键 增加|修改|获取|删除

        #region 操作-[字段:InviteCode:cs_varchar_50;inviteCode好友抽奖码][void]主表【inviteCode外键描述模式】;根据键值信息 增加|修改|获取|删除

        /// <summary>
        /// 映射 SqlDataReader byInviteCode from Ixmefen_UserInvite 
        /// 操作：Ixmefen_UserInvite 主表【inviteCode外键描述模式】绑定字段:InviteCode 好友抽奖码
        /// </summary>
        /// <param name="inviteCode">InviteCode，] 指定描述：cs_varchar_50;好友抽奖码;</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader GetReader_byInviteCode(string inviteCode, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [InviteId],[InviteId2],[InviteCode],[Email],[RealName],[CompanyName],[CompanyUrl],[QQ],[VersionId],[VersionName],[Phone],[Trade],[TradeId],[IsCancel],[IsRegister],[IsOk],[BuyTime],[BeginTime],[EndTime],[RegisterDate],[Ip],[MAC],[Region],[UserId],[UserName],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Apps],[Remark]   ");
            strSql.Append(" FROM [Ixmefen_UserInvite] ");
            // Several rows may share an InviteCode, so the reader may yield more than one row.
            strSql.Append(" where [InviteCode]=@InviteCode");
            SqlParameter[] parameters = {
					new SqlParameter("@InviteCode", SqlDbType.VarChar,50)			};
            parameters[0].Value = inviteCode;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 映射 DataRow byInviteCode from Ixmefen_UserInvite
        /// 操作：Ixmefen_UserInvite 主表【inviteCode外键描述模式】绑定字段:InviteCode 好友抽奖码
        /// </summary>
        /// <param name="inviteCode">InviteCode，] 指定描述：cs_varchar_50;好友抽奖码;</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <returns>DataRow[]</returns>
        public static DataRow[] GetDataRowS_byInviteCode(string inviteCode, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@InviteCode", SqlDbType.VarChar,50)			};
            parameters[0].Value = inviteCode;

            // The invite code is bound as a parameter and reused through the parameterised
            // GetList.
            DataSet ds = GetList("[InviteCode]=@InviteCode", myConnectionString, parameters);
            DataRow[] drs = null;
            // The result is null only when there is no DataSet or no table. With no matching rows
            // it is an empty array, which becomes an empty list in GetModelList_byInviteCode.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 映射数据集 行数据
        /// 映射数据集DataSet，byInviteCode
        /// 操作：Ixmefen_UserInvite 主表【inviteCode外键描述模式】绑定字段:InviteCode 好友抽奖码
        /// </summary>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <param name="inviteCode">InviteCode，] 映射描述：cs_varchar_50;好友抽奖码;</param>
        /// <returns>数据集</returns>
        public static DataSet GetDataSet_byInviteCode(string inviteCode, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@InviteCode", SqlDbType.VarChar,50)			};
            parameters[0].Value = inviteCode;

            //DataSet
            return GetList("[InviteCode]=@InviteCode", myConnectionString, parameters);
        }
        /// <summary>
        /// GetModelList_byInviteCode 映射 Model--Ixmefen_UserInvite 行数据 byInviteCode from Ixmefen_UserInvite
        /// 操作：Ixmefen_UserInvite 主表【inviteCode外键描述模式】绑定字段:InviteCode 好友抽奖码
        /// </summary>
        /// <param name="inviteCode">InviteCode，] 指定描述：cs_varchar_50;好友抽奖码;</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <returns>List-Ixmefen_UserInvite 数据行合并</returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserInvite> GetModelList_byInviteCode(string inviteCode, string myConnectionString)
        {
            // Rows arrive highest key first from GetList, and ConvertObjToEntityList keeps that
            // order.
            DataRow[] drs = GetDataRowS_byInviteCode(inviteCode, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 物理删除 Ixmefen_UserInvite byInviteCode DeleteAll_byInviteCode
        /// 操作：Ixmefen_UserInvite 主表【inviteCode外键描述模式】绑定字段:InviteCode 好友抽奖码
        /// [不慎使用]
        /// </summary>
        /// <param name="inviteCode">InviteCode，] 删除描述：cs_varchar_50;好友抽奖码;</param>
        /// <param name="myConnectionString">数据库连接字符串(若没有填写,则获取数据库时默认从WebConfig中提取.)</param>
        /// <returns>是否删除</returns>
        public static bool DeleteAll_byInviteCode(string inviteCode, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // The statement removes every row carrying this invite code.
            strSql.Append("delete  From [Ixmefen_UserInvite] ");
            strSql.Append(" where [InviteCode]=@InviteCode ");
            SqlParameter[] parameters = {
					new SqlParameter("@InviteCode", SqlDbType.VarChar,50)			};
            parameters[0].Value = inviteCode;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 获取一个 deleteAll SqlCommand;Ixmefen_UserInvite byInviteCode
        /// 操作：Ixmefen_UserInvite 主表【inviteCode外键描述模式】绑定字段:InviteCode 好友抽奖码
        /// </summary>
        /// <param name="inviteCode">InviteCode，] 删除描述：cs_varchar_50;好友抽奖码;</param>
        public static CommandInfo GetCommandInfo_Delete_byInviteCode(string inviteCode)
        {
            #region
            // The command removes every row with this invite code and carries
            // EffentNextType.WhenHaveContine, like the key-based delete command.
            string strSql = @"delete  From [Ixmefen_UserInvite]  where [InviteCode]=@InviteCode ";
            SqlParameter[] parameters = {
				new SqlParameter("@InviteCode", SqlDbType.VarChar,50)			};
            parameters[0].Value = inviteCode;
return new CommandInfo(strSql.ToString(), parameters,EffentNextType.WhenHaveContine);
            #endregion
        }

        #endregion 操作-[字段:InviteCode:cs_varchar_50;inviteCode好友抽奖码][void]主表inviteCode外键描述模式;根据键值信息 增加|修改|获取|删除

        #endregion psw
        
        #region 手动编码空间

		/// <summary>
        /// 获取数据表的最大ID号
        /// </summary>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>int型最大ID值</returns>
		public static int GetMaxId(string myConnectionString)
		{
            // The key column and table come from the KeyField and TableName constants. Connection
            // selection follows the same non-empty rule as the other methods.
            if (myConnectionString != null && myConnectionString != "") 
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else return DbHelperSQL.GetMaxId(KeyField, TableName);
		}
        #endregion

        #region Ixmefen_UserInvite 实现接口(手动编程)

        /// <summary>
        /// 数据库连接字符串-手动编程
        /// </summary>
        public string ConnectionString = "";

        /// <summary>
        /// 获取数据表的最大ID号-手动编程
        /// </summary>
        /// <returns>int型最大ID值</returns>
        public int GetMaxId()
        {
            // Each instance method from here on forwards to the static overload of the same name,
            // adding the ConnectionString field as the connection argument.
            return Ixmefen_UserInvite.GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 获取单表数量值-手动编程
        /// </summary>
        /// <param name="strWhere">WHERE后的完整子句(重要:strWhere参数为空可以代表查询所有,请注意)</param>
        /// <returns>返回数量</returns>
        public int GetCount(string strWhere)
        {
            return Ixmefen_UserInvite.GetCount(strWhere,ConnectionString);
        }


        /// <summary>
        /// 增加一条记录-手动编写
        /// </summary>
        /// <param name= "model">Ixmefen_UserInvite</param>
        /// <returns>新建的主键ID,失败返回-1</returns>
        public int Add(Ixmefen.Model.Ixmefen_UserInvite model)
        {
            // This reaches the three-argument Add with a null statement, so the default insert and
            // its -1 results apply.
            return Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条记录-手动编程
        /// </summary>
        /// <param name="model">Ixmefen_UserInvite</param>
        /// <returns>是否成功</returns>
        public bool Update(Ixmefen.Model.Ixmefen_UserInvite model)
        {
            // This uses the default update, which rewrites every column of the row with the
            // model's key.
            return Update(model, ConnectionString);
        }


        /// <summary>
        /// 物理删除 Ixmefen_UserInvite一条数据 [不慎使用]-手动编程
        /// </summary>
        /// <param name="inviteId">主键ID</param>
        /// <returns>是否删除</returns>
        public bool Delete(int inviteId)
        {
            return Delete(inviteId,ConnectionString);
        }

        /// <summary>
        /// 物理删除 Ixmefen_UserInvite数据群 [不慎使用]-手动编程
        /// </summary>
        /// <param name="strInviteIds"> 主键ID字符串,英文逗号分隔.如:"12,11,13"</param>
        /// <returns>是否删除</returns>
        public bool DeleteS(string strInviteIds)
        {
            // Parsing and per-id deletion follow the static DeleteS: blanks are skipped and a
            // non-numeric piece throws.
            return DeleteS(strInviteIds, ConnectionString);
        }

        /// <summary>
        /// 物理删除 Ixmefen_UserInvite不带参数 当没有被其它表绑定时,请慎用 [不慎使用] -手动编程
        /// </summary>
        /// <returns>是否删除</returns>
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }

        /// <summary>
        /// 映射 Model;从数据库里读出一条记录 行数据-手动编程
        /// </summary>
        /// <param name="inviteId">主键ID</param>
        /// <returns>Ixmefen_UserInvite</returns>
        public Ixmefen.Model.Ixmefen_UserInvite GetModel(int inviteId)
        {
            // The static GetModel passes the connection string straight to DbHelperSQL.Query,
            // including an empty one, without the usual fallback branch.
            return GetModel(inviteId, ConnectionString);
        }

        /// <summary>
        /// 映射 Model 数据表 ,从数据库里读出多条记录-手动编程
        /// </summary>
        /// <param name="strWhere">Sql之后的条件,重要:strWhere参数为空可以代表查询所有,请注意</param>
        /// <returns>数据集</returns>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere,ConnectionString);
        }

        /// <summary>
        /// 映射 Model 数据表 ,从数据库里读出多条记录,输出字段，输出条件,排序-手动编程
        /// </summary>
        /// <param name="strFields">所检索的字段，若请输入：" * "</param>
        /// <param name="strWhere">Sql之后的条件,重要:strWhere参数为空可以代表查询所有,请注意</param>
        /// <param name="strOrderBy">排序语句</param>
        /// <returns>数据集</returns>
        public DataSet GetList(string strFields, string strWhere,string strOrderBy)
        {
            return GetList(strFields,strWhere,strOrderBy,ConnectionString);
        }

        /// <summary>
        /// 映射 Model 数据表 ,从数据库里读出多条记录,输出条件,输出条数-手动编程
        /// </summary>
        /// <param name="n">选出前几条记录</param>
        /// <param name="strWhere">Sql之后的条件,重要:strWhere参数为空可以代表查询所有,请注意</param>
        /// <returns>数据集</returns>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n,strWhere,ConnectionString);
        }

        /// <summary>
        /// 搜索-手动编程
        /// </summary>
        /// <param name="start">起止记录值</param>
        /// <param name="limit">数据量值</param>
        /// <param name="strWhere">Sql之后的条件,重要:strWhere参数为空可以代表查询所有,请注意</param>
        /// <returns>数据集</returns>
        public DataSet Query(int start , int limit , string strWhere)
		{
            // This resolves to the four-argument static Query, which pages with the "InviteId less
            // than minimum" method rather than the strSort overload.
            return Query(start, limit, strWhere, ConnectionString);
		}

        /// <summary>
        /// 搜索,按主键降序分页-手动编程
        /// </summary>
        /// <param name="start">起止记录值</param>
        /// <param name="limit">每页显示多少条</param>
        /// <param name="strWhere">Sql之后的条件,重要:strWhere参数为空可以代表查询所有,请注意</param>
        /// <returns>数据集</returns>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Paging uses NOT IN with a fixed descending InviteId order.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }


        /// <summary>
        /// 映射一条记录 行数据-手动编程
        /// 映射DataRow
        /// </summary>
        /// <param name="inviteId">主键ID</param>
        /// <returns>数据行DataRow</returns>
        public DataRow GetDataRow(int inviteId)
        {
            return GetDataRow(inviteId, ConnectionString);
        }

        /// <summary>
        /// 映射数据集 行数据-手动编程
        /// 映射数据集DataSet
        /// </summary>
        /// <param name="inviteId">主键ID</param>
        /// <returns>数据集</returns>
        public DataSet GetDataSet(int inviteId)
        {
            return GetDataSet(inviteId, ConnectionString);
        }


        /// <summary>
        /// 映射数据 SqlDataReader-手动编程
        /// IDataReader 映射数据集 行数据
        /// </summary>
        /// <param name="inviteId">主键ID</param>
        public SqlDataReader GetReader(int inviteId)
        {
            return GetReader(inviteId, ConnectionString);
        }



        /// <summary>
        /// 映射 SqlDataReader by Where子语句
        /// </summary>
        /// <param name="strWhere">Sql之后的条件,重要:strWhere参数为空可以代表查询所有,请注意</param>
        /// <returns>SqlDataReader</returns>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            // The filtered condition feeds a reader that the caller must close.
            return GetReaderByWhere(strWhere,ConnectionString);
        }

        /// <summary>
        /// 映射数据 SqlDataReader byEmail-手动编程
        /// IDataReader 映射数据集 行数据
        /// </summary>
        /// <param name="email">Email，] 映射描述：cs_nvarchar_50;邮箱账号;</param>
        public SqlDataReader GetReader_byEmail(string email)
        {
            return GetReader_byEmail(email,ConnectionString);
        }
        /// <summary>
        /// 映射数据行 from Ixmefen_UserInvite-手动编程 byEmail
        /// 操作：Ixmefen_UserInvite 主表【inviteEmail主表描述模式】绑定字段:Email 邮箱账号
        /// </summary>
        /// <param name="email">Email，] 映射描述：cs_nvarchar_50;邮箱账号;</param>
        /// <returns>行数据DataRow</returns>
        public DataRow GetDataRow_byEmail(string email)
        {
            return GetDataRow_byEmail(email,ConnectionString);
        }
        /// <summary>
        /// 映射数据集 from Ixmefen_UserInvite byEmail-手动编程
        /// 操作：Ixmefen_UserInvite 主表【inviteEmail主表描述模式】绑定字段:Email 邮箱账号
        /// </summary>
        /// <param name="email">Email，] 映射描述：cs_nvarchar_50;邮箱账号;</param>
        /// <returns>数据集</returns>
        public DataSet GetDataSet_byEmail(string email)
        {
            return GetDataSet_byEmail(email, ConnectionString);
        }
        /// <summary>
        /// GetModel_byEmail 映射 Model--Ixmefen_UserInvite 行数据-手动编程
        /// 操作：Ixmefen_UserInvite 主表【inviteEmail主表描述模式】绑定字段:Email 邮箱账号
        /// </summary>
        /// <param name="email">Email，] 映射描述：cs_nvarchar_50;邮箱账号;</param>
        /// <returns>实体类Dcx_UserInvite</returns>
        public Ixmefen.Model.Ixmefen_UserInvite GetModel_byEmail(string email)
        {
            // This reaches GetModel_byEmail, which reads the database. GetModel_ByEmail, with a
            // capital B, is a different method that reads the cache.
            return GetModel_byEmail(email,ConnectionString);
        }
        /// <summary>
        /// 物理删除 Ixmefen_UserInvite byEmail [不慎使用]-手动编程
        /// 操作：Ixmefen_UserInvite 主表【inviteEmail主表描述模式】绑定字段:Email 邮箱账号
        /// </summary>
        /// <param name="email">Email，] 删除描述：cs_nvarchar_50;邮箱账号;</param>
        /// <returns>是否删除</returns>
        public bool Delete_byEmail(string email)
        {
            return Delete_byEmail(email,ConnectionString);
        }
        /// <summary>
        /// 映射数据 SqlDataReader-手动编程
        /// IDataReader 映射数据集 行数据 byInviteCode from Ixmefen_UserInvite 
        /// 操作：Ixmefen_UserInvite 主表【inviteCode外键描述模式】绑定字段:InviteCode 好友抽奖码
        /// </summary>
        /// <param name="inviteCode">InviteCode，] 指定描述：cs_varchar_50;好友抽奖码;</param>
        /// <returns>SqlDataReader</returns>
        public SqlDataReader GetReader_byInviteCode(string inviteCode)
        {
            return GetReader_byInviteCode(inviteCode,ConnectionString);
        }

        /// <summary>
        /// 映射数据行-手动编程 byInviteCode from Ixmefen_UserInvite
        /// 操作：Ixmefen_UserInvite 主表【inviteCode外键描述模式】绑定字段:InviteCode 好友抽奖码
        /// </summary>
        /// <param name="inviteCode">InviteCode，] 指定描述：cs_varchar_50;好友抽奖码;</param>
        /// <returns>数据行合并DataRow[]</returns>
        public DataRow[] GetDataRowS_byInviteCode(string inviteCode)
        {
            return GetDataRowS_byInviteCode(inviteCode, ConnectionString);
        }
        /// <summary>
        /// 映射数据集 行数据 from Ixmefen_UserInvite byInviteCode-手动编程
        /// 操作：Ixmefen_UserInvite 主表【inviteCode外键描述模式】绑定字段:InviteCode 好友抽奖码
        /// </summary>
        /// <param name="inviteCode">InviteCode，] 映射描述：cs_varchar_50;好友抽奖码;</param>
        /// <returns>数据集</returns>
        public DataSet GetDataSet_byInviteCode(string inviteCode)
        {
            return GetDataSet_byInviteCode(inviteCode, ConnectionString);
        }
        /// <summary>
        /// GetModelList_byInviteCode 映射 Model--Ixmefen_UserInvite 行数据 byInviteCode from Ixmefen_UserInvite-手动编程
        /// 操作：Ixmefen_UserInvite 主表【inviteCode外键描述模式】绑定字段:InviteCode 好友抽奖码
        /// </summary>
        /// <param name="inviteCode">InviteCode，] 指定描述：cs_varchar_50;好友抽奖码;</param>
        /// <returns>List-Ixmefen_UserInvite 数据行合并</returns>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserInvite> GetModelList_byInviteCode(string inviteCode)
        {
            return GetModelList_byInviteCode(inviteCode, ConnectionString);
        }
        /// <summary>
        /// 物理删除 Ixmefen_UserInvite行数据 byInviteCode DeleteAll_byInviteCode-手动编程
        /// 操作：Ixmefen_UserInvite 主表【inviteCode外键描述模式】绑定字段:InviteCode 好友抽奖码
        /// </summary>
        /// <param name="inviteCode">InviteCode，] 删除描述：cs_varchar_50;好友抽奖码;</param>
        /// <returns>是否删除</returns>
        public bool DeleteAll_byInviteCode(string inviteCode)
        {
            // Every row with this invite code is removed through the static overload.
            return DeleteAll_byInviteCode(inviteCode,ConnectionString);
        }
		#endregion 手动编码空间

        #region 缓存-Ixmefen_UserInvite

        /// <summary>
        /// 从缓存中获取一条记录的Model
        /// </summary>
        /// <param name="inviteId">主键ID</param>
        /// <returns>Ixmefen_UserInvite</returns>
        public static Ixmefen.Model.Ixmefen_UserInvite GetIxmefen_UserInviteModel(int inviteId)
        {
            // The row comes from the in-memory table, so a key with no cached row gives null
            // through ConvertToObj. Rows added after the cache was filled are not seen until it is
            // reloaded.
            return ConvertToObj(Get_Ixmefen_UserInvite_byKeyField(inviteId));
        }

        /// <summary>
        /// 获取全部数据(缓存12小时)
        /// </summary>
        /// <returns>数据表</returns>
        public static DataTable GetAll_Ixmefen_UserInvite()
        {
            // The whole table, highest key first, is cached under the key "/Ixmefen_UserInvite".
            // Add, Update and the delete methods in this class do not touch this entry.
            DataTable dt = Caches.GetCache("/Ixmefen_UserInvite");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [InviteId],[InviteId2],[InviteCode],[Email],[RealName],[CompanyName],[CompanyUrl],[QQ],[VersionId],[VersionName],[Phone],[Trade],[TradeId],[IsCancel],[IsRegister],[IsOk],[BuyTime],[BeginTime],[EndTime],[RegisterDate],[Ip],[MAC],[Region],[UserId],[UserName],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Apps],[Remark]   FROM [Ixmefen_UserInvite]   order by  InviteId desc ");
                // The summary's 12 hours equals 43200 seconds. The same key and lifetime are
                // repeated in Get_Ixmefen_UserInvite_byKeyField, so the two must be changed
                // together.
                Caches.AddIntoCache("/Ixmefen_UserInvite", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 从缓存中按主键获取一行数据
        /// </summary>
        /// <param name="inviteId">主键ID</param>
        /// <returns>数据行DataRow</returns>
        public static DataRow Get_Ixmefen_UserInvite_byKeyField(int inviteId)
        {
            // This repeats GetAll_Ixmefen_UserInvite's load rather than calling it, so the query
            // text and cache key here must stay the same as there.
            DataTable dt = Caches.GetCache("/Ixmefen_UserInvite");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [InviteId],[InviteId2],[InviteCode],[Email],[RealName],[CompanyName],[CompanyUrl],[QQ],[VersionId],[VersionName],[Phone],[Trade],[TradeId],[IsCancel],[IsRegister],[IsOk],[BuyTime],[BeginTime],[EndTime],[RegisterDate],[Ip],[MAC],[Region],[UserId],[UserName],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Apps],[Remark]   FROM [Ixmefen_UserInvite]   order by  InviteId desc ");
                Caches.AddIntoCache("/Ixmefen_UserInvite", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;

            // The filter uses DataTable expression syntax evaluated in memory, not T-SQL. For key
            // 42 the expression is "InviteId='42' ". The returned row belongs to the cached table,
            // so editing it changes the cached data.
            DataRow[] drs = dt.Select("InviteId='" + inviteId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0) return drs[0];
            else return null;
        }

        /// <summary>
        /// 从缓存中按条件获取数据行
        /// </summary>
        /// <param name="strWhere">过滤条件</param>
        /// <returns>DataRow[]</returns>
        public static DataRow[] Get_Ixmefen_UserInvite_BystrWhere(string strWhere)
        {
            // Here strWhere is a DataTable.Select expression, such as "IsOk = true", even though
            // it passes through the SQL filter helper. An empty expression returns every cached
            // row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防sql注入！
            // The rows returned are the cached table's own rows, not copies.
            DataTable dt = GetAll_Ixmefen_UserInvite();
            if (dt == null) return null;
            else return dt.Select(strWhere);
        }

        /// <summary>
        /// 从缓存中按条件获取Model集合
        /// </summary>
        /// <param name="strWhere">过滤条件</param>
        /// <returns>List-Ixmefen_UserInvite</returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserInvite> GetAllModel_ByWhere(string strWhere)
        {
            // The condition is filtered here and again inside Get_Ixmefen_UserInvite_BystrWhere.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防sql注入！
            // A null result from the lookup would reach ConvertObjToEntityList, which reads its
            // Length.
            DataRow[] drs = Get_Ixmefen_UserInvite_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 从缓存中按邮箱账号获取一行数据
        /// </summary>
        /// <param name="email">邮箱账号</param>
        /// <returns>数据行DataRow</returns>
        public static DataRow Get_Ixmefen_UserInvite_byEmail(string email)
        {
            // The email is trimmed and each single quote is doubled for the expression literal;
            // for example O'Neil becomes 'O''Neil'. With duplicates, the first row in cached
            // order, which has the highest key, is returned.
            DataRow[] drs = Get_Ixmefen_UserInvite_BystrWhere("[Email]='" + email.ToString().Trim().Replace("'", "''") + "'");
            if (drs != null && drs.Length > 0) return drs[0];
            else return null;
        }

        /// <summary>
        /// 从缓存中按邮箱账号获取Model
        /// </summary>
        /// <param name="email">邮箱账号</param>
        /// <returns>Ixmefen_UserInvite</returns>
        public static Ixmefen.Model.Ixmefen_UserInvite GetModel_ByEmail(string email)
        {
            DataRow dr = Get_Ixmefen_UserInvite_byEmail(email);
            // A miss gives a null row, which ConvertToObj turns into a null model.
            return ConvertToObj(dr);
        }

        /// <summary>
        /// 从缓存中按好友抽奖码获取数据行
        /// </summary>
        /// <param name="inviteCode">好友抽奖码</param>
        /// <returns>DataRow[]</returns>
        public static DataRow[] Get_Ixmefen_UserInvite_byInviteCode(string inviteCode)
        {
            // Unlike the email lookup, the code is not trimmed, so surrounding spaces must match
            // the stored value exactly.
            return Get_Ixmefen_UserInvite_BystrWhere("[InviteCode]='" + inviteCode.Replace("'", "''") + "'");
        }

        /// <summary>
        /// 从缓存中按好友抽奖码获取Model集合
        /// </summary>
        /// <param name="inviteCode">好友抽奖码</param>
        /// <returns>List-Ixmefen_UserInvite</returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserInvite> GetAllModel_ByInviteCode(string inviteCode)
        {
            DataRow[] drs = Get_Ixmefen_UserInvite_byInviteCode(inviteCode);
            // All cached rows with this code are converted, highest key first.
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 从缓存中按好友抽奖码获取数据表
        /// </summary>
        /// <param name="inviteCode">好友抽奖码</param>
        /// <returns>数据表</returns>
        public static DataTable GetDataTable_ByInviteCode(string inviteCode)
        {
            DataTable dt = GetAll_Ixmefen_UserInvite();
            // Clone copies only the schema, and ImportRow then copies each matching row in.
            // Changes to the returned table therefore leave the cached table untouched.
            DataTable result = dt.Clone();
            // This filters the cached table directly with a quote-doubled literal and does not
            // pass the expression through GalroliaHelper.
            DataRow[] drs = dt.Select("[InviteCode]='" + inviteCode.Replace("'", "''") + "'");
            foreach (DataRow dr in drs)
            {
                result.ImportRow(dr);
            }
            // When no row matches, the result is an empty table with the full schema rather than
            // null.
            return result;
        }

        #endregion 缓存-Ixmefen_UserInvite

    }
}
