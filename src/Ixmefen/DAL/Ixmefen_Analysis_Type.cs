/*
 * Reads and writes rows of the Ixmefen_Analysis_Type table and maps them to and from
 * Ixmefen.Model.Ixmefen_Analysis_Type objects through DbHelperSQL. Most static methods take a
 * connection string and, when it is null or empty, call the DbHelperSQL overload that takes none;
 * the instance methods near the end pass the ConnectionString field to them. ConvertToObj turns a
 * DataRow into a model. GetSqlParameter and the GetSqlCommand pair turn a model into parameters in
 * one fixed column order, and the insert and update SQL rely on the same order. Command builders
 * return CommandInfo objects for batch execution, and the last region serves filtered reads from a
 * copy of the whole table held in Ixmefen.Cache.Caches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.DBUtility;

namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:Ixmefen_Analysis_Type
    /// </summary>
    public class Ixmefen_Analysis_Type
    {
        /// <summary>
        /// Default sort used by the two GetList overloads that take no custom order and by the
        /// outer query of the four-argument Query. That Query's exclusion subquery and both cache
        /// loaders spell out the same clause as literals, so a change here must be copied there
        /// too, or page boundaries and cached order will no longer match this sort.
        /// </summary>
        public const string OrderByStr = "  order by  OrderNo asc ,TypeId asc ";
        /// <summary>
        /// Key column name handed to DbHelperSQL for GetMaxId and Query_page, and read by
        /// ConvertToObj. The SQL strings elsewhere in the class write [TypeId] directly and do not
        /// use this constant.
        /// </summary>
        public const string KeyField = "TypeId";
        /// <summary>
        /// Table name passed to the DbHelperSQL helpers for GetMaxId, the Exists overloads and
        /// Query_page. The SQL text built in this class hard-codes [Ixmefen_Analysis_Type] and does
        /// not read this constant, so renaming the table means editing both.
        /// </summary>
        public const string TableName = "Ixmefen_Analysis_Type";
        #region PDbUntill 数据库操作处理


        /// <summary>
        /// Connection string used by every instance wrapper at the end of the class. When it is
        /// null or empty, most static methods fall back to the DbHelperSQL overloads without a
        /// connection string. GetModel and Query_page pass the value through unchanged.
        /// </summary>
        public string ConnectionString = "";



        /// <summary>
        /// Leaves ConnectionString empty, so instance calls take the DbHelperSQL overloads that use
        /// their own default connection.
        /// </summary>
        public Ixmefen_Analysis_Type()
        {
            ConnectionString = "";
        }

        /// <summary>
        /// Stores the string as given. A null or empty value behaves like the parameterless
        /// constructor, because the static methods test for both.
        /// </summary>
        public Ixmefen_Analysis_Type(string connectionString)
        {
            ConnectionString = connectionString;
        }

        #endregion

        #region  基本方法
        /// <summary>
        /// 取得表最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // The null-or-empty test seen here recurs throughout the class. A usable string
            // selects the overload that receives it; otherwise the overload without a connection
            // string is called.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);

            return DbHelperSQL.GetMaxId(KeyField, TableName);
        }


        /// <summary>
        /// 得到总记录条数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Fetches every matching row with all nineteen columns and returns the row count of
            // the first table, so the count costs a full read of the matches. An empty filter
            // counts the whole table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [TypeId],[TypeName],[FoldId],[OrderNo],[ParentId],[ParentName],[DbTableName1],[DbTableName2],[FieldName1],[FieldName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName]  from [Ixmefen_Analysis_Type]");
            // strWhere is raw SQL condition text from the caller. It is passed through
            // RemoveUnSafeOfSql and then appended after " where " as is, so it must be a condition
            // without the keyword, for example "FoldId=3".
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            DataSet ds = null;

            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());


            // Assumes the helper returned a data set with at least one table; the count is taken
            // on the client, not with count(*).
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int typeId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Counts rows with the given key. The id is bound through a typed Int parameter rather
            // than concatenated into the text.
            strSql.Append("select count(1) from [Ixmefen_Analysis_Type]");
            strSql.Append(" where [TypeId]=@TypeId ");
            SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int,4)
			};
            parameters[0].Value = typeId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);

        }

        /// <summary>
        /// 检查某个字段是否重复
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            //去掉首尾的特殊字符
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);

            // The value goes through its own helper, separate from the one used for the field
            // name. Both results, isInt and TableName are then forwarded unchanged to
            // DbHelperSQL.Exists.
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);

            return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 检查某个字符串的相关条件的记录是否存在
        ///</summary>
        /// <param name="strWhere">查询的相关条件</param>
        /// <returns>是否存在</returns>
        public static bool Exists(string strWhere)
        {
            // Unlike the other Exists overloads, this one takes no connection string and always
            // uses the value from ConnectString.GetConnectionString_ByWebConfig, so an instance's
            // ConnectionString has no effect on it.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        #endregion  BasicMethod
        #region PCreateNewData 创建对象

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Analysis_Type ConvertToObj(DataRow dr)
        {
            // Each column is read by name, so the row must carry all nineteen columns, in any
            // order. Every SELECT in this class lists them all. A row from the GetList overload
            // with a custom strFields that leaves one out would raise ArgumentException at the
            // first missing name.
            Ixmefen.Model.Ixmefen_Analysis_Type model = new Ixmefen.Model.Ixmefen_Analysis_Type();

            // A null row gives null, not an empty model; ConvertObjToEntityList adds that null to
            // its list unchanged.
            if (dr != null)
            {
                // Every value is first turned into a trimmed string. A database NULL arrives as
                // DBNull, whose ToString is the empty string, and that empty text is what
                // TypeConverter then receives.
                model.TypeId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());

                model.TypeName = dr["TypeName"].ToString().Trim();
                model.FoldId = TypeConverter.StrToInt(dr["FoldId"].ToString().Trim());
                model.OrderNo = TypeConverter.StrToInt(dr["OrderNo"].ToString().Trim());
                model.ParentId = TypeConverter.StrToInt(dr["ParentId"].ToString().Trim());
                model.ParentName = dr["ParentName"].ToString().Trim();
                model.DbTableName1 = dr["DbTableName1"].ToString().Trim();
                model.DbTableName2 = dr["DbTableName2"].ToString().Trim();
                model.FieldName1 = dr["FieldName1"].ToString().Trim();
                model.FieldName2 = dr["FieldName2"].ToString().Trim();
                model.Creator = dr["Creator"].ToString().Trim();
                model.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                // DateTime.MinValue is passed to StrToDateTime as its second argument. The writers
                // GetSqlParameter and GetSqlCommand_SetParameters treat MinValue as "no date" and
                // store NULL for it.
                model.CreateTime = TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
                model.EditorId = TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
                model.EditorTime = TypeConverter.StrToDateTime(dr["EditorTime"].ToString().Trim(), DateTime.MinValue);
                model.BelongUser = dr["BelongUser"].ToString().Trim();
                model.BelongUserId = TypeConverter.StrToInt(dr["BelongUserId"].ToString().Trim());
                model.BelongDeptId = TypeConverter.StrToInt(dr["BelongDeptId"].ToString().Trim());
                model.BelongDeptName = dr["BelongDeptName"].ToString().Trim();

                return model;
            }
            else
            {
                return null;
            }
        }



        /// <summary>
        /// 得到一个对象实体列表(多个)
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Analysis_Type> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // The list type is Ixmefen.Common.Generic.List, not the
            // System.Collections.Generic.List that this file also imports.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Analysis_Type> entityList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Analysis_Type>();
            // This initial model is replaced on the first pass. With an empty array it is never
            // used and an empty list is returned. drs is passed by ref but is only read here.
            Ixmefen.Model.Ixmefen_Analysis_Type model = new Ixmefen.Model.Ixmefen_Analysis_Type();
            for (int n = 0; n < drs.Length; n++)
            {
                // Row order is kept, so the list follows whatever order the query or Select
                // produced.
                model = ConvertToObj(drs[n]);

                entityList.Add(model);
            }

            return entityList;
        }



        #endregion

        #region PSqlString_CmdInfo 创建SqlCommand


        #region  <<SqlCmdInfo_Add>>

        /// <summary>
        /// 获取参数
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_Analysis_Type model)
        {
            // The array order is fixed: index 0 is TypeId and index 18 is BelongDeptName. It
            // matches the positional writes below and GetSqlCommand_AddParameters, and the names
            // match the insert and update SQL. A new column must be added at the same index in all
            // of these places.
            SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int,4),
					new SqlParameter("@TypeName", SqlDbType.VarChar,100),
					new SqlParameter("@FoldId", SqlDbType.Int,4),
					new SqlParameter("@OrderNo", SqlDbType.Int,4),
					new SqlParameter("@ParentId", SqlDbType.Int,4),
					new SqlParameter("@ParentName", SqlDbType.VarChar,100),
					new SqlParameter("@DbTableName1", SqlDbType.VarChar,100),
					new SqlParameter("@DbTableName2", SqlDbType.VarChar,100),
					new SqlParameter("@FieldName1", SqlDbType.VarChar,100),
					new SqlParameter("@FieldName2", SqlDbType.VarChar,100),
					new SqlParameter("@Creator", SqlDbType.VarChar,100),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@EditorId", SqlDbType.Int,4),
					new SqlParameter("@EditorTime", SqlDbType.DateTime),
					new SqlParameter("@BelongUser", SqlDbType.VarChar,100),
					new SqlParameter("@BelongUserId", SqlDbType.Int,4),
					new SqlParameter("@BelongDeptId", SqlDbType.Int,4),
					new SqlParameter("@BelongDeptName", SqlDbType.VarChar,100)};
            parameters[0].Value = model.TypeId;
            // A TypeId below 1, as on a model not yet saved, makes @TypeId InputOutput, which lets
            // the executed command write a value back into this parameter. For ids of 1 or more it
            // stays a plain input.
            if (model.TypeId < 1)
                parameters[0].Direction = ParameterDirection.InputOutput;

            parameters[1].Value = model.TypeName;
            parameters[2].Value = model.FoldId;
            parameters[3].Value = model.OrderNo;
            parameters[4].Value = model.ParentId;
            parameters[5].Value = model.ParentName;
            parameters[6].Value = model.DbTableName1;
            parameters[7].Value = model.DbTableName2;
            parameters[8].Value = model.FieldName1;
            parameters[9].Value = model.FieldName2;
            parameters[10].Value = model.Creator;
            parameters[11].Value = model.CreatorId;
            // MinValue stands for an unset date and is sent as DBNull, so the column gets NULL.
            // SQL Server's datetime type cannot store year 1, because its range starts in 1753.
            if (model.CreateTime != DateTime.MinValue)
                parameters[12].Value = model.CreateTime;
            else
                parameters[12].Value = DBNull.Value;
            parameters[13].Value = model.EditorId;
            // The same unset-date rule is applied to EditorTime.
            if (model.EditorTime != DateTime.MinValue)
                parameters[14].Value = model.EditorTime;
            else
                parameters[14].Value = DBNull.Value;
            parameters[15].Value = model.BelongUser;
            parameters[16].Value = model.BelongUserId;
            parameters[17].Value = model.BelongDeptId;
            parameters[18].Value = model.BelongDeptName;

            return parameters;
        }

        /// <summary>
        /// 得到要执行的Sql语句
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank strSQL selects the built-in insert; any other text is used verbatim,
            // so a custom statement must use the @ names that GetSqlParameter supplies. The
            // default leaves TypeId out of the column list and ends with select @@IDENTITY, so the
            // statement's last result is the identity value created in the session, which Add
            // reads as the new key.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_Analysis_Type ( 
 [TypeName],[FoldId],[OrderNo],[ParentId],[ParentName],[DbTableName1],[DbTableName2],[FieldName1],[FieldName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName] 
) values (
 @TypeName,@FoldId,@OrderNo,@ParentId,@ParentName,@DbTableName1,@DbTableName2,@FieldName1,@FieldName2,@Creator,@CreatorId,@CreateTime,@EditorId,@EditorTime,@BelongUser,@BelongUserId,@BelongDeptId,@BelongDeptName 
) 
 ;select @@IdENTITY ";

            // A fresh StringBuilder is returned, so a caller may append to it without affecting
            // the literal or later calls.
            return new StringBuilder(strSQL);
        }


        #endregion

        #region  <<SqlCmdInfo_Update>>
        /// <summary>
        /// 得到要执行的Sql语句
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // Follows the same null-or-blank rule as the insert. The default statement sets every
            // column except the key and matches on [TypeId]=@TypeId, so the model's TypeId picks
            // the row to change. The \n breaks only split the text.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_Analysis_Type set [TypeName]=@TypeName,[FoldId]=@FoldId,[OrderNo]=@OrderNo,[ParentId]=@ParentId,[ParentName]=@ParentName,\n[DbTableName1]=@DbTableName1,[DbTableName2]=@DbTableName2,[FieldName1]=@FieldName1,[FieldName2]=@FieldName2,[Creator]=@Creator,\n[CreatorId]=@CreatorId,[CreateTime]=@CreateTime,[EditorId]=@EditorId,[EditorTime]=@EditorTime,[BelongUser]=@BelongUser,\n[BelongUserId]=@BelongUserId,[BelongDeptId]=@BelongDeptId,[BelongDeptName]=@BelongDeptName\n where [TypeId]=@TypeId";

            return new StringBuilder(strSQL);
        }

        #endregion

        #region <<SqlCmdList_Add>>
        /// <summary>
        /// 获得批量执行的SqlCommand
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_Analysis_Type modelObj, string strInsertSQL)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();
            // Wraps the single insert in a one-element list for callers that run CommandInfo lists
            // together. No EffentNextType is passed here, unlike the update and delete builders,
            // which pass ExcuteEffectRows.
            CommandInfo cmdInfo = new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
            cmdList.Add(cmdInfo);

            return cmdList;
        }
        #endregion

        #region <<SqlCmdList_Update>>
        /// <summary>
        /// 获得批量执行的SqlCommand
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_Analysis_Type modelObj, string strUpdateSQL)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();
            // The same list form for an update, tagged EffentNextType.ExcuteEffectRows like the
            // delete builders.
            CommandInfo cmdInfo = new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
            cmdList.Add(cmdInfo);

            return cmdList;
        }
        #endregion

        #region PSqlCmd 创建SqlPara

        /// <summary>
        /// 使用已存在对象
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_Analysis_Type model)
        {
            // The call order matters: AddParameters clears and rebuilds the collection, then
            // SetParameters writes values by index. Calling SetParameters alone on a command with
            // a different layout would put values into the wrong parameters.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);

            // Always returns true; any failure surfaces as an exception from the calls above.
            return true;
        }

        /// <summary>
        /// 创建新的SqlCommand参数, 优化传参
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Analysis_Type model)
        {
            // Through ref, a null command is replaced by a new SqlCommand that the caller then
            // receives. An existing command keeps its text and connection but loses all its
            // earlier parameters at Clear.
            if (cmd == null)
                cmd = new SqlCommand();
            cmd.Parameters.Clear();

            // The same nineteen names, types and sizes as GetSqlParameter, in the same order, so
            // index n refers to the same column in both.
            cmd.Parameters.Add(new SqlParameter("@TypeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@TypeName", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@FoldId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@OrderNo", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ParentId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ParentName", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@DbTableName1", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@DbTableName2", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@FieldName1", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@FieldName2", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@Creator", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@EditorId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@EditorTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@BelongUser", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@BelongUserId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@BelongDeptId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@BelongDeptName", SqlDbType.VarChar, 100));

            return true;
        }

        /// <summary>
        /// 创建新的SqlCommand参数
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Analysis_Type model)
        {

            // The command must already hold at least nineteen parameters in AddParameters order.
            // Unlike GetSqlParameter, this method never changes a direction, so @TypeId keeps
            // whatever direction it had even when TypeId is below 1.
            cmd.Parameters[0].Value = model.TypeId;
            cmd.Parameters[1].Value = model.TypeName;
            cmd.Parameters[2].Value = model.FoldId;
            cmd.Parameters[3].Value = model.OrderNo;
            cmd.Parameters[4].Value = model.ParentId;
            cmd.Parameters[5].Value = model.ParentName;
            cmd.Parameters[6].Value = model.DbTableName1;
            cmd.Parameters[7].Value = model.DbTableName2;
            cmd.Parameters[8].Value = model.FieldName1;
            cmd.Parameters[9].Value = model.FieldName2;
            cmd.Parameters[10].Value = model.Creator;
            cmd.Parameters[11].Value = model.CreatorId;
            // Uses the same unset-date rule as GetSqlParameter: MinValue becomes DBNull.
            if (model.CreateTime != DateTime.MinValue)
                cmd.Parameters[12].Value = model.CreateTime;
            else
                cmd.Parameters[12].Value = DBNull.Value;
            cmd.Parameters[13].Value = model.EditorId;
            if (model.EditorTime != DateTime.MinValue)
                cmd.Parameters[14].Value = model.EditorTime;
            else
                cmd.Parameters[14].Value = DBNull.Value;
            cmd.Parameters[15].Value = model.BelongUser;
            cmd.Parameters[16].Value = model.BelongUserId;
            cmd.Parameters[17].Value = model.BelongDeptId;
            cmd.Parameters[18].Value = model.BelongDeptName;

            return true;
        }


        #endregion

        #region PSqlCmdList_Delete

        /// <summary>
        /// 获得批量删除的Sql语句
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int typeId)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();
            // Returns a one-element list holding the delete that GetCommandInfo_Delete builds, for
            // use in batch calls.
            cmdList.Add(GetCommandInfo_Delete(typeId));

            return cmdList;
        }


        #endregion

        #region PSqlCmdInfo_Cmd

        /// <summary>
        /// 获取SqlCommandInfo增加单个实体的数据 ,调用 GetSqlString_Insert 获取sql
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_Analysis_Type modelObj, string strInsertSQL)
        {
            // Uses the same SQL choice and parameters as GetSqlCmdList_Insert, returned as a
            // single CommandInfo instead of a list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        ///  获取SqlCommandInfo更新单个实体的数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_Analysis_Type modelObj, string strUpdateSQL)
        {
            // Uses the same SQL choice and parameters as GetSqlCmdList_Update, with
            // ExcuteEffectRows.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }


        /// <summary>
        ///  获取SqlCommandInfo删除指定ID的数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int typeId)
        {
            // Only builds the command; nothing runs until the caller passes the CommandInfo to an
            // executor, possibly together with other commands.
            string strSQL = "delete  From [Ixmefen_Analysis_Type]  where [TypeId]=@TypeId ";
            SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int,4)			};
            parameters[0].Value = typeId;

            return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }


        #endregion

        #endregion

        #region IBaseDAL修改数据
        /// <summary>
        /// 增加一条数据 (调用 GetSqlParameter 传参)
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_Analysis_Type model, string strAddSQL, string myConnectionString)
        {
            #region 生成参数
            // Takes the custom insert text or the default from GetSqlString_Insert. The parameters
            // always come from GetSqlParameter.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            #endregion

            #region 是否有返回数据

            Object obj = null;
            // With the default insert the statement ends in select @@IDENTITY, and the object
            // GetSingle returns becomes the int that Add hands back.
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            // -1 signals that no value came back, so callers should test for -1 rather than 0.
            if (obj == null)
            {
                return -1;
            }
            else
            {

                // Convert.ToInt32 accepts the decimal that SQL Server gives for @@IDENTITY as well
                // as a plain int.
                return Convert.ToInt32(obj);
            }
            #endregion
        }




        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_Analysis_Type model, string myConnectionString)
        {
            // Passing null for the SQL text selects the built-in insert.
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 更新一条数据 (调用 GetSqlParameter 传参)
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_Analysis_Type model, string strUpdateSQL, string myConnectionString)
        {
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            // The bool from DbHelperSQL.ExecuteNonQuery is passed straight out; what counts as
            // success is decided there.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);

            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_Analysis_Type model, string myConnectionString)
        {
            // Passing null for the SQL text selects the built-in update.
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int typeId, string myConnectionString)
        {
            // Deletes by key, with the id bound as an Int parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Analysis_Type] ");
            strSql.Append(" where [TypeId]=@TypeId ");

            SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int,4)			};
            parameters[0].Value = typeId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);

            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 批量删除数据(ID)
        /// </summary>
        public static bool DeleteS(string strTypeIds, string myConnectionString)
        {
            // A null or empty list returns false before any SQL runs. Otherwise the method returns
            // true even when no id matched a row.
            if (Utils.StrIsNullOrEmpty(strTypeIds))
                return false;

            // For example, "3, 5,,7" splits into "3", " 5", "" and "7". The blank piece is skipped
            // after trimming, and 3, 5 and 7 are deleted with one statement each.
            string[] idsArr = strTypeIds.Split(',');

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Analysis_Type] ");
            strSql.Append(" where [TypeId]=@TypeId ");

            // One parameter array serves every statement; only its Value changes from id to id.
            SqlParameter[] parameters ={
					new SqlParameter("@TypeId", SqlDbType.Int,4)			};

            foreach (string id in idsArr)
            {
                if (id.Trim() == "")
                    continue;

                // int.Parse throws FormatException on a non-numeric piece. Deletes already run for
                // earlier ids stay done, because each id runs as its own statement with no
                // enclosing transaction in this method.
                parameters[0].Value = int.Parse(id.Trim());

                // The result of each delete is not checked.
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

            }
            return true;
        }

        /// <summary>
        /// 清空全部数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // With no where clause, every row in the table is removed.
            strSql.Append("delete  From [Ixmefen_Analysis_Type] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }



        #endregion

        #region D01 得到对象实体
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Analysis_Type GetModel(int typeId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // top 1 limits the result to the first row that has this key.
            strSql.Append("select  top 1  [TypeId],[TypeName],[FoldId],[OrderNo],[ParentId],[ParentName],[DbTableName1],[DbTableName2],[FieldName1],[FieldName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName]   from [Ixmefen_Analysis_Type] ");
            strSql.Append(" where [TypeId]=@TypeId ");
            SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int,4)			};
            parameters[0].Value = typeId;

            // This model is replaced by ConvertToObj's result, or dropped when null is returned.
            Ixmefen.Model.Ixmefen_Analysis_Type model = new Ixmefen.Model.Ixmefen_Analysis_Type();
            // myConnectionString is passed straight to DbHelperSQL.Query without the empty-string
            // test used elsewhere, so how an empty value is handled is left to that overload.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // Returns null when the helper gives no data set, no table or no row, so callers must
            // check for null.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                //传入数据库行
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


        #region  GetList查询数据
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Selects all nineteen columns, adds an optional filter, then appends OrderByStr.
            strSql.Append("select  [TypeId],[TypeName],[FoldId],[OrderNo],[ParentId],[ParentName],[DbTableName1],[DbTableName2],[FieldName1],[FieldName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName]   ");
            strSql.Append(" FROM [Ixmefen_Analysis_Type] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-empty constant, so this branch always runs and rows come sorted
            // by OrderNo, then TypeId.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());

        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Builds the same query as the overload above, but cmdParms are bound, so strWhere may
            // name parameters such as @FoldId. The FoldId and ParentId helpers depend on this.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [TypeId],[TypeName],[FoldId],[OrderNo],[ParentId],[ParentName],[DbTableName1],[DbTableName2],[FieldName1],[FieldName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName]   ");
            strSql.Append(" FROM [Ixmefen_Analysis_Type] ");
            // The condition still passes through RemoveUnSafeOfSql, even when it only holds a
            // parameter placeholder such as "[FoldId]=@FoldId".
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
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
            // strFields and strOrderBy are spliced into the SQL after the same helper. strFields
            // must be a column list or *, and strOrderBy a sort list without the "order by"
            // keyword, which is added below.
            strFields = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strOrderBy = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            StringBuilder strSql = new StringBuilder();
            // Columns left out of strFields are missing from the result, and such rows cannot go
            // through ConvertToObj.
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_Analysis_Type] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // An empty strOrderBy adds no order clause, so the rows come back in no defined order.
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + strOrderBy);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // n is written into "top n" directly. No order clause is added, so which n rows come
            // back is left to the database.
            strSql.Append("select top " + n.ToString() + "  [TypeId],[TypeName],[FoldId],[OrderNo],[ParentId],[ParentName],[DbTableName1],[DbTableName2],[FieldName1],[FieldName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName]   ");
            strSql.Append(" FROM [Ixmefen_Analysis_Type] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Analysis_Type> GetModelList(string strWhere, string myConnectionString)
        {
            // Builds on the sorted GetList, so the models follow OrderNo, then TypeId.
            DataSet ds = GetList(strWhere, myConnectionString);

            // No rows gives null, not an empty list, so ConvertObjToEntityList is reached only
            // when there is at least one row.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;

            // Select() with no filter returns every row of the table as an array.
            System.Data.DataRow[] drs = ds.Tables[0].Select();

            return ConvertObjToEntityList(ref drs);
        }

        #endregion

        #region  GetList分页查询数据
        /// <summary>
        /// 分页获取数据列表(正序)
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages by exclusion. For start above 0, it finds the first start keys in OrderNo,
            // TypeId order and returns the next limit rows whose key is not among them. Example:
            // start 20 and limit 10 exclude the top 20 keys and return rows 21 to 30.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative start is treated as the first page.
            if (start < 0)
                start = 0;
            StringBuilder sb = new StringBuilder();

            // The first page needs no exclusion subquery, only top limit rows with the filter and
            // OrderByStr.
            if (start == 0)
            {
                sb.Append("select top ");
                sb.Append(limit.ToString());
                sb.Append("  [TypeId],[TypeName],[FoldId],[OrderNo],[ParentId],[ParentName],[DbTableName1],[DbTableName2],[FieldName1],[FieldName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName]   ");
                sb.Append(" FROM [Ixmefen_Analysis_Type] ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    sb.Append(" where " + strWhere);
                }
                sb.Append(OrderByStr);
            }
            else
            {
                sb.Append("select top ");
                sb.Append(limit.ToString());
                sb.Append("  [TypeId],[TypeName],[FoldId],[OrderNo],[ParentId],[ParentName],[DbTableName1],[DbTableName2],[FieldName1],[FieldName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName]   ");
                sb.Append(" FROM [Ixmefen_Analysis_Type] ");
                // not in compares keys only, so the page split assumes each TypeId appears in just
                // one row.
                sb.Append("  where [TypeId] not in ");
                sb.Append(" (select [TypeId] from ");
                sb.Append(" (select top ");
                sb.Append(start.ToString());
                sb.Append(" [TypeId] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied inside the subquery through a derived table, so the
                    // skipped keys are the first start matching rows, not the first start rows of
                    // the whole table.
                    sb.Append(" (select * from [Ixmefen_Analysis_Type] where " + strWhere + ") as filter_table ");
                }
                else
                    sb.Append(" [Ixmefen_Analysis_Type] ");

                // This literal repeats OrderByStr. If the two sorts differed, the skipped set and
                // the returned page would follow different orders, and pages could overlap or miss
                // rows.
                sb.Append("  order by  OrderNo asc ,TypeId asc ) as T ");

                sb.Append(" ) ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied again to the outer query, so the page holds only
                    // matching rows.
                    sb.Append(" and (" + strWhere + ")");
                }
                sb.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(sb.ToString(), myConnectionString);

            return DbHelperSQL.Query(sb.ToString());
        }

        /// <summary>
        /// 分页获取数据列表(正序)
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended as is, both inside the exclusion subquery and at the end, so it
            // must carry its own keywords, for example "order by OrderNo asc, TypeId asc". An
            // empty strSort leaves both queries unsorted.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;

            StringBuilder sb = new StringBuilder();

            // First page: top limit rows with the optional filter, followed by strSort.
            if (start == 0)
            {
                sb.Append("select top ");
                sb.Append(limit.ToString());
                sb.Append("  [TypeId],[TypeName],[FoldId],[OrderNo],[ParentId],[ParentName],[DbTableName1],[DbTableName2],[FieldName1],[FieldName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName]   ");
                sb.Append(" FROM [Ixmefen_Analysis_Type] ");

                if (strWhere.Trim() != "")
                {
                    sb.Append(" where " + strWhere);
                }
                sb.Append(" " + strSort);
            }
            else
            {
                sb.Append("select top ");
                sb.Append(limit.ToString());
                sb.Append("  [TypeId],[TypeName],[FoldId],[OrderNo],[ParentId],[ParentName],[DbTableName1],[DbTableName2],[FieldName1],[FieldName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName]   ");
                sb.Append(" FROM [Ixmefen_Analysis_Type] ");
                sb.Append("  where [TypeId] not in ");
                // The exclusion subquery reads the table directly with the filter, without a
                // derived table. The same strSort orders both the skipped keys and the page.
                // Example: start 10 and limit 5 exclude the first 10 matching keys under strSort
                // and return the next 5.
                sb.Append(" (select top ");
                sb.Append(start.ToString());
                sb.Append(" [TypeId] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    sb.Append("  [Ixmefen_Analysis_Type] where " + strWhere);
                }
                else
                    sb.Append(" [Ixmefen_Analysis_Type] ");

                // strSort sorts the subquery and the bracket closes the not-in list; a top query
                // may carry an order clause inside a subquery.
                sb.Append(" " + strSort + ") ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    sb.Append(" and (" + strWhere + ")");
                }

                sb.Append(" " + strSort);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(sb.ToString(), myConnectionString);

            return DbHelperSQL.Query(sb.ToString());

        }

        /// <summary>
        /// 分页获取数据列表(倒序)
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Uses the same exclusion scheme, ordered by TypeId descending, so the first page
            // holds the highest keys. Example: start 10 and limit 10 skip the ten highest matching
            // TypeIds and return the next ten below them.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder sb = new StringBuilder();

            if (start == 0)
            {
                sb.Append("select top ");
                sb.Append(limit.ToString());
                sb.Append("  [TypeId],[TypeName],[FoldId],[OrderNo],[ParentId],[ParentName],[DbTableName1],[DbTableName2],[FieldName1],[FieldName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName]   ");
                sb.Append(" FROM [Ixmefen_Analysis_Type] ");

                if (strWhere.Trim() != "")
                {
                    sb.Append(" where " + strWhere);
                }
                // This variant sorts by the key alone; OrderNo plays no part here.
                sb.Append("  order by  [TypeId] desc");
            }
            else
            {
                sb.Append("select top ");
                sb.Append(limit.ToString());
                sb.Append("  [TypeId],[TypeName],[FoldId],[OrderNo],[ParentId],[ParentName],[DbTableName1],[DbTableName2],[FieldName1],[FieldName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName]   ");
                sb.Append(" FROM [Ixmefen_Analysis_Type] ");
                sb.Append("  where [TypeId] not in ");
                sb.Append(" (select top ");
                sb.Append(start.ToString());
                sb.Append(" [TypeId] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    sb.Append("  [Ixmefen_Analysis_Type] where " + strWhere);
                }
                else
                    sb.Append(" [Ixmefen_Analysis_Type] ");


                // The inner and outer sorts are both [TypeId] desc, which keeps the skipped set
                // and the page in one order.
                sb.Append(" order by  [TypeId] desc) ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    sb.Append(" and (" + strWhere + ")");
                }

                sb.Append(" order by [TypeId] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(sb.ToString(), myConnectionString);

            return DbHelperSQL.Query(sb.ToString());
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Both text clauses pass through RemoveUnSafeOfSql. Paging itself is done by
            // DbHelperSQL.Query_page, which receives this table's key, its column list and its
            // name.
            sqlCondition = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            // pageSize, pageIndex, pageCount and recCount are passed on by ref, so the helper can
            // change them and the caller sees the new values. tableTitle and myConnectionString
            // are forwarded unchanged.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField,
                " [TypeId],[TypeName],[FoldId],[OrderNo],[ParentId],[ParentName],[DbTableName1],[DbTableName2],[FieldName1],[FieldName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName] ",
                TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        #endregion

        #region  按主键获取数据
        /// <summary>
        /// 得到一行数据
        /// </summary>
        public static DataRow GetDataRow(int typeId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Reads by key and hands back the row that Query_FirstRow picks from the result.
            strSql.Append("select  [TypeId],[TypeName],[FoldId],[OrderNo],[ParentId],[ParentName],[DbTableName1],[DbTableName2],[FieldName1],[FieldName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName]   ");
            strSql.Append(" FROM [Ixmefen_Analysis_Type] ");
            strSql.Append(" where [TypeId]=@TypeId ");
            SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int,4)			};
            parameters[0].Value = typeId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);

            return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到数据集
        /// </summary>
        public static DataSet GetDataSet(int typeId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Runs the same query as GetDataRow, but returns the whole data set rather than one
            // row.
            strSql.Append("select  [TypeId],[TypeName],[FoldId],[OrderNo],[ParentId],[ParentName],[DbTableName1],[DbTableName2],[FieldName1],[FieldName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName]   ");
            strSql.Append(" FROM [Ixmefen_Analysis_Type] ");
            strSql.Append(" where [TypeId]=@TypeId");
            SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int,4)			};
            parameters[0].Value = typeId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);

            return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader(int typeId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Runs the same query as GetDataRow. The caller owns the returned SqlDataReader and
            // should close it when done.
            strSql.Append("select  [TypeId],[TypeName],[FoldId],[OrderNo],[ParentId],[ParentName],[DbTableName1],[DbTableName2],[FieldName1],[FieldName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName]   ");
            strSql.Append(" FROM [Ixmefen_Analysis_Type] ");
            strSql.Append(" where [TypeId]=@TypeId");
            SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int,4)			};
            parameters[0].Value = typeId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);

            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 按条件得到SqlDataReader
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Follows the same raw-condition rules as GetList, with no sort, and returns a reader
            // that the caller must close.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [TypeId],[TypeName],[FoldId],[OrderNo],[ParentId],[ParentName],[DbTableName1],[DbTableName2],[FieldName1],[FieldName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName]   ");
            strSql.Append(" FROM [Ixmefen_Analysis_Type] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);

            return DbHelperSQL.ExecuteReader(strSql.ToString());
        }

        #endregion

        #region  按FoldId获取数据
        /// <summary>
        /// 按FoldId得到SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byFoldId(int foldId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // @FoldId is declared without a size, unlike the Int,4 used for @TypeId. For Int the
            // size is fixed, so this makes no difference.
            strSql.Append("select  [TypeId],[TypeName],[FoldId],[OrderNo],[ParentId],[ParentName],[DbTableName1],[DbTableName2],[FieldName1],[FieldName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName]   ");
            strSql.Append(" FROM [Ixmefen_Analysis_Type] ");
            strSql.Append(" where [FoldId]=@FoldId");
            SqlParameter[] parameters = {
					new SqlParameter("@FoldId", SqlDbType.Int)			};
            parameters[0].Value = foldId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);

            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 按FoldId得到数据行
        /// </summary>
        public static DataRow[] GetDataRowS_byFoldId(int foldId, string myConnectionString)
        {
            // Reuses the parameterized GetList, so the rows are sorted by OrderByStr.
            SqlParameter[] parameters = {
					new SqlParameter("@FoldId", SqlDbType.Int)			};
            parameters[0].Value = foldId;

            DataSet ds = GetList("[FoldId]=@FoldId", myConnectionString, parameters);
            DataRow[] drs = null;
            // Returns null when no data set or no table comes back, and an empty array when the
            // table has no rows.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 按FoldId得到数据集
        /// </summary>
        public static DataSet GetDataSet_byFoldId(int foldId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@FoldId", SqlDbType.Int)			};
            parameters[0].Value = foldId;

            // Uses the same filter and parameter as GetDataRowS_byFoldId, returned as the data set
            // itself.
            return GetList("[FoldId]=@FoldId", myConnectionString, parameters);
        }

        /// <summary>
        /// 按FoldId得到对象实体列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Analysis_Type> GetModelList_byFoldId(int foldId, string myConnectionString)
        {
            // Turns the rows from GetDataRowS_byFoldId into models in the same order.
            DataRow[] drs = GetDataRowS_byFoldId(foldId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 按FoldId删除数据
        /// </summary>
        public static bool DeleteAll_byFoldId(int foldId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Removes every row with this FoldId in a single statement.
            strSql.Append("delete  From [Ixmefen_Analysis_Type] ");
            strSql.Append(" where [FoldId]=@FoldId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FoldId", SqlDbType.Int)			};
            parameters[0].Value = foldId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);

            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        ///  获取SqlCommandInfo按FoldId删除数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byFoldId(int foldId)
        {
            // Runs the same delete as DeleteAll_byFoldId, packaged as a CommandInfo with
            // ExcuteEffectRows so it can run in a batch.
            string strSQL = "delete  From [Ixmefen_Analysis_Type]  where [FoldId]=@FoldId ";
            SqlParameter[] parameters = {
					new SqlParameter("@FoldId", SqlDbType.Int)			};
            parameters[0].Value = foldId;

            return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }

        #endregion

        #region  按ParentId获取数据
        /// <summary>
        /// 按ParentId得到SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byParentId(int parentId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Mirrors GetReader_byFoldId, filtering on [ParentId]; the caller closes the reader.
            strSql.Append("select  [TypeId],[TypeName],[FoldId],[OrderNo],[ParentId],[ParentName],[DbTableName1],[DbTableName2],[FieldName1],[FieldName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName]   ");
            strSql.Append(" FROM [Ixmefen_Analysis_Type] ");
            strSql.Append(" where [ParentId]=@ParentId");
            SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
            parameters[0].Value = parentId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);

            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 按ParentId得到数据行
        /// </summary>
        public static DataRow[] GetDataRowS_byParentId(int parentId, string myConnectionString)
        {
            // Mirrors GetDataRowS_byFoldId: sorted by OrderByStr, null without a table, and an
            // empty array when nothing matches.
            SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
            parameters[0].Value = parentId;

            DataSet ds = GetList("[ParentId]=@ParentId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 按ParentId得到数据集
        /// </summary>
        public static DataSet GetDataSet_byParentId(int parentId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
            parameters[0].Value = parentId;

            return GetList("[ParentId]=@ParentId", myConnectionString, parameters);
        }

        /// <summary>
        /// 按ParentId得到对象实体列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Analysis_Type> GetModelList_byParentId(int parentId, string myConnectionString)
        {
            // Turns the ParentId rows into models in their sorted order.
            DataRow[] drs = GetDataRowS_byParentId(parentId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 按ParentId删除数据
        /// </summary>
        public static bool DeleteAll_byParentId(int parentId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Removes every child row that has this ParentId, in a single statement.
            strSql.Append("delete  From [Ixmefen_Analysis_Type] ");
            strSql.Append(" where [ParentId]=@ParentId ");
            SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
            parameters[0].Value = parentId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);

            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        ///  获取SqlCommandInfo按ParentId删除数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byParentId(int parentId)
        {
            // Runs the same delete as DeleteAll_byParentId, as a CommandInfo for batches.
            string strSQL = "delete  From [Ixmefen_Analysis_Type]  where [ParentId]=@ParentId ";
            SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
            parameters[0].Value = parentId;

            return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }

        #endregion

        #region  实例方法(使用ConnectionString)

        /// <summary>
        /// Each instance method below passes ConnectionString to the static overload of the same
        /// name. Exists, GetModelList, Query_page, the five-argument Query and the cache methods
        /// have no instance form and must be called statically.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(ConnectionString);
        }

        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }

        public int Add(Ixmefen.Model.Ixmefen_Analysis_Type model)
        {
            // Goes through the two-argument static Add, so the built-in insert SQL is used and -1
            // still means no value came back.
            return Add(model, ConnectionString);
        }

        public bool Update(Ixmefen.Model.Ixmefen_Analysis_Type model)
        {
            // Goes through the two-argument static Update, so the built-in update statement runs.
            return Update(model, ConnectionString);
        }

        public bool Delete(int typeId)
        {
            return Delete(typeId, ConnectionString);
        }

        public bool DeleteS(string strTypeIds)
        {
            return DeleteS(strTypeIds, ConnectionString);
        }

        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }

        public Ixmefen.Model.Ixmefen_Analysis_Type GetModel(int typeId)
        {
            // With the parameterless constructor this passes "" to GetModel, which hands it to
            // DbHelperSQL.Query unchanged.
            return GetModel(typeId, ConnectionString);
        }

        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }

        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }

        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }

        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, ConnectionString);
        }

        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        public DataRow GetDataRow(int typeId)
        {
            return GetDataRow(typeId, ConnectionString);
        }

        public DataSet GetDataSet(int typeId)
        {
            return GetDataSet(typeId, ConnectionString);
        }

        public SqlDataReader GetReader(int typeId)
        {
            return GetReader(typeId, ConnectionString);
        }

        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        public SqlDataReader GetReader_byFoldId(int foldId)
        {
            return GetReader_byFoldId(foldId, ConnectionString);
        }

        public DataRow[] GetDataRowS_byFoldId(int foldId)
        {
            return GetDataRowS_byFoldId(foldId, ConnectionString);
        }

        public DataSet GetDataSet_byFoldId(int foldId)
        {
            return GetDataSet_byFoldId(foldId, ConnectionString);
        }

        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Analysis_Type> GetModelList_byFoldId(int foldId)
        {
            return GetModelList_byFoldId(foldId, ConnectionString);
        }

        public bool DeleteAll_byFoldId(int foldId)
        {
            return DeleteAll_byFoldId(foldId, ConnectionString);
        }

        public SqlDataReader GetReader_byParentId(int parentId)
        {
            return GetReader_byParentId(parentId, ConnectionString);
        }

        public DataRow[] GetDataRowS_byParentId(int parentId)
        {
            return GetDataRowS_byParentId(parentId, ConnectionString);
        }

        public DataSet GetDataSet_byParentId(int parentId)
        {
            return GetDataSet_byParentId(parentId, ConnectionString);
        }

        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Analysis_Type> GetModelList_byParentId(int parentId)
        {
            return GetModelList_byParentId(parentId, ConnectionString);
        }

        public bool DeleteAll_byParentId(int parentId)
        {
            return DeleteAll_byParentId(parentId, ConnectionString);
        }

        #endregion

        #region  缓存数据

        /// <summary>
        /// 从缓存得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Analysis_Type GetIxmefen_Analysis_TypeModel(int typeId)
        {
            // A key missing from the cache gives a null row, and ConvertToObj turns that into a
            // null model.
            return ConvertToObj(Get_Ixmefen_Analysis_Type_byKeyField(typeId));
        }

        /// <summary>
        /// 从缓存得到全部数据(缓存12小时)
        /// </summary>
        public static DataTable GetAll_Ixmefen_Analysis_Type()
        {
            // The whole table is cached under the key "/Ixmefen_Analysis_Type". On a miss it is
            // loaded with the default connection of DbHelperSQL.Query, never with an instance
            // ConnectionString.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_Analysis_Type");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [TypeId],[TypeName],[FoldId],[OrderNo],[ParentId],[ParentName],[DbTableName1],[DbTableName2],[FieldName1],[FieldName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName]   FROM [Ixmefen_Analysis_Type]   order by  OrderNo asc ,TypeId asc ");
                // 43200 is passed to AddIntoCache as the lifetime, which equals the summary's
                // twelve hours in seconds. None of the write methods in this class touch this
                // entry, so cached reads can differ from the table until the entry leaves the
                // cache.
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_Analysis_Type", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 从缓存按主键得到一行数据
        /// </summary>
        public static DataRow Get_Ixmefen_Analysis_Type_byKeyField(int typeId)
        {
            // Repeats the loader in GetAll_Ixmefen_Analysis_Type with the same key, query and
            // lifetime rather than calling it, so the two must be kept in step.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_Analysis_Type");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [TypeId],[TypeName],[FoldId],[OrderNo],[ParentId],[ParentName],[DbTableName1],[DbTableName2],[FieldName1],[FieldName2],[Creator],[CreatorId],[CreateTime],[EditorId],[EditorTime],[BelongUser],[BelongUserId],[BelongDeptId],[BelongDeptName]   FROM [Ixmefen_Analysis_Type]   order by  OrderNo asc ,TypeId asc ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_Analysis_Type", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }

            if (dt == null)
                return null;

            // The id is written into a DataTable expression; typeId 7, for example, gives
            // TypeId='7'. Select evaluates it against the cached rows, and only the first match is
            // returned.
            DataRow[] drs = dt.Select("TypeId='" + typeId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];

            return null;
        }

        /// <summary>
        /// 从缓存按条件得到数据行
        /// </summary>
        public static DataRow[] Get_Ixmefen_Analysis_Type_BystrWhere(string strWhere)
        {
            // The condition is a DataTable.Select expression evaluated in memory, not SQL, so only
            // expression syntax works, for example "[FoldId]=3". DataTable.Select returns all rows
            // for an empty filter.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_Analysis_Type();
            if (dt == null)
                return null;

            return dt.Select(strWhere);
        }

        /// <summary>
        /// 从缓存按条件得到对象实体列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Analysis_Type> GetAllModel_ByWhere(string strWhere)
        {
            // The filter passes through RemoveUnSafeOfSql here, and again inside
            // Get_Ixmefen_Analysis_Type_BystrWhere.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_Analysis_Type_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 从缓存按FoldId得到数据行
        /// </summary>
        public static DataRow[] Get_Ixmefen_Analysis_Type_byFoldId(int foldId)
        {
            // foldId is an int, so the expression is built without quotes, for example
            // "[FoldId]=12".
            return Get_Ixmefen_Analysis_Type_BystrWhere("[FoldId]=" + foldId);
        }

        /// <summary>
        /// 从缓存按FoldId得到对象实体列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Analysis_Type> GetAllModel_ByFoldId(int foldId)
        {
            // Turns the cached FoldId matches into models.
            DataRow[] drs = Get_Ixmefen_Analysis_Type_byFoldId(foldId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 从缓存按FoldId得到数据表
        /// </summary>
        public static DataTable GetDataTable_ByFoldId(int foldId)
        {
            // Clone copies only the schema. ImportRow then copies each matching row into the new
            // table, so the result can be changed without altering the rows of the table
            // GetAll_Ixmefen_Analysis_Type returned.
            DataTable dtAll = GetAll_Ixmefen_Analysis_Type();
            DataTable dt = dtAll.Clone();
            DataRow[] drs = dtAll.Select("[FoldId]=" + foldId);
            foreach (DataRow dr in drs)
            {
                dt.ImportRow(dr);
            }
            return dt;
        }

        /// <summary>
        /// 从缓存按ParentId得到数据行
        /// </summary>
        public static DataRow[] Get_Ixmefen_Analysis_Type_byParentId(int parentId)
        {
            // Builds the expression the same way as the FoldId version, for example
            // "[ParentId]=4".
            return Get_Ixmefen_Analysis_Type_BystrWhere("[ParentId]=" + parentId);
        }

        /// <summary>
        /// 从缓存按ParentId得到对象实体列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Analysis_Type> GetAllModel_ByParentId(int parentId)
        {
            // Turns the cached ParentId matches into models.
            DataRow[] drs = Get_Ixmefen_Analysis_Type_byParentId(parentId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 从缓存按ParentId得到数据表
        /// </summary>
        public static DataTable GetDataTable_ByParentId(int parentId)
        {
            // Builds a detached table of ParentId matches, copying schema and rows in the same way
            // as GetDataTable_ByFoldId.
            DataTable dtAll = GetAll_Ixmefen_Analysis_Type();
            DataTable dt = dtAll.Clone();
            DataRow[] drs = dtAll.Select("[ParentId]=" + parentId);
            foreach (DataRow dr in drs)
            {
                dt.ImportRow(dr);
            }
            return dt;
        }

        #endregion
    }
}
