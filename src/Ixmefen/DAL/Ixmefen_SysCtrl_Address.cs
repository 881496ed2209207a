/*
 * Reads and writes rows of the Ixmefen_SysCtrl_Address table on SQL Server. Each method builds SQL
 * text and SqlParameter arrays and passes them to DbHelperSQL, and ConvertToObj and
 * ConvertObjToEntityList turn the DataRows that come back into Ixmefen.Model objects. Most static
 * methods take a connection string and make the same choice: a non-empty string selects the
 * DbHelperSQL overload that takes it, and null or empty selects the overload without one. The
 * instance methods forward to these with the connectionString field set by the constructor. Some
 * methods return CommandInfo objects without running them, so callers can batch them, and the last
 * group loads the whole table once into a cache entry and filters it in memory with
 * DataTable.Select.
 */
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.DBUtility;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Ixmefen.Model;
namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:Ixmefen_SysCtrl_Address
    /// </summary>
    public class Ixmefen_SysCtrl_Address
    {
        #region 静态变量，BLL需改成实例变量相关的变量
        /// <summary>
        /// 排序字段
        /// </summary>
        public const string OrderByStr = " order by [Id] ";
        /// <summary>
        /// 主键字段
        /// </summary>
        public const string KeyField = "Id";
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "Ixmefen_SysCtrl_Address";
        #endregion

        #region 定义变量区域

        /// <summary>
        /// 用户实际访问的数据据连接字符串，实例化时赋值，默认值为 "".
        /// </summary>
        public string connectionString="";//
        #endregion

        #region 构造方法

        /// <summary>
        /// 默认构造方法
        /// </summary>
        /// 时间:2011-11-22
        public Ixmefen_SysCtrl_Address()
        {
            // Leaves connectionString empty, so each instance wrapper passes "" to the static
            // methods. Those then take the DbHelperSQL overload that has no connection-string
            // argument. GetModel is the exception, because it passes its string through unchanged.
            this.connectionString = "";
        }
        /// <summary>
        /// 构造方法.
        /// </summary>
        /// 时间:2011-11-22
        /// <param name="connectionString">实际用于访问的数据据连接字符串</param>
        public Ixmefen_SysCtrl_Address(string connectionString)
        {
            // Stores the argument as given, even if it is null. The static methods treat null the
            // same as "" when they pick a DbHelperSQL overload.
            this.connectionString = connectionString;
        }
        #endregion


        #region 返回最大ID的方法
        /// <summary>
        /// 得到最大ID，即当前Id最大值
        /// </summary>
        public static int GetMaxId(string MyConnectionString)
        {
            // The null-or-empty test used throughout the class starts here. KeyField and TableName
            // tell the helper which column and table to read, so this method builds no SQL of its
            // own.
            if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, MyConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }
        #endregion

        #region 查询行数 和 是否存在的方法  Exists
        /// <summary>
        /// 查询行数 传 连接字符串
        /// </summary>
        public static int GetCount(string strWhere, string MyConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Counts by fetching every matching row and reading the row count of the result, not
            // by running count(*). The work done therefore grows with the number of matches.
            strSql.Append("select  [Id],[Value],[Name],[ParentId],[Label],[Code]  from [Ixmefen_SysCtrl_Address]");
            // strWhere must not be null, because Trim is called on it before any check. An empty
            // or whitespace-only string adds no WHERE clause, so every row is counted.
            if (strWhere.Trim() != "")
            {
                // strWhere is appended verbatim as SQL, so it must be a complete condition without
                // the where keyword, for example "[ParentId]=3".
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (MyConnectionString != null && MyConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), MyConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // The result is the row count of the first table. For example, three matching rows
            // give 3.
            return ds.Tables[0].Rows.Count;
        }
        /// <summary>
        /// 查询是否存在
        /// </summary>
        public static bool Exists(int Id, string MyConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // The SQL returns the number of rows with the given Id. DbHelperSQL.Exists turns that
            // scalar into the bool result.
            strSql.Append("select count(1) from [Ixmefen_SysCtrl_Address]");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] mysqlParams = new SqlParameter[1] { 				new SqlParameter("@Id", SqlDbType.Int,4)           };

            // Id is bound as a 4-byte Int parameter and is not spliced into the SQL text.
            mysqlParams[0].Value = Id;
            if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), MyConnectionString, mysqlParams);
            else
                return DbHelperSQL.Exists(strSql.ToString(), mysqlParams);
        }
        /// <summary>
        /// 查询是否存在 传 连接字符串
        /// </summary>
        public static bool Exists(bool IsInt, string FieldName, string FieldValue, string MyConnectionString)
        {
            // IsInt, FieldName and FieldValue are handed to the helper together with TableName,
            // which builds and runs the lookup itself.
            if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.Exists(IsInt, FieldName, FieldValue, TableName, MyConnectionString);
            else
                return DbHelperSQL.Exists(IsInt, FieldName, FieldValue, TableName);
        }
        /// <summary>
        /// 查询是否存在
        /// </summary>
        public static bool Exists(string StrWhere)
        {
            // Unlike the other Exists overloads, this one takes no connection string from the
            // caller. It always uses ConnectString.GetConnectionString_ByWebConfig, and StrWhere
            // goes to the helper as a condition on TableName.
            return DbHelperSQL.Exists(StrWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        #endregion
        #region 数据转换类
        /// <summary>
        /// Maps one DataRow onto a new model. Id, ParentId and Label are read as trimmed text and
        /// converted with TypeConverter.StrToInt, while Value and Name are kept as trimmed strings.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_SysCtrl_Address ConvertToObj(System.Data.DataRow dr)
        {
            Ixmefen.Model.Ixmefen_SysCtrl_Address model = new Ixmefen.Model.Ixmefen_SysCtrl_Address();
            if (dr != null)
            {
                // Columns are read by name, so the row must contain Id, Value, Name, ParentId and
                // Label. Every SELECT in this class lists all five.
                model.Id = TypeConverter.StrToInt(dr["Id"].ToString().Trim());
                model.Value = dr["Value"].ToString().Trim();
                model.Name = dr["Name"].ToString().Trim();
                model.ParentId = TypeConverter.StrToInt(dr["ParentId"].ToString().Trim());
                model.Label = TypeConverter.StrToInt(dr["Label"].ToString().Trim());
                return model;
            }
            // A null row gives null, not an empty model, so callers such as
            // GetIxmefen_SysCtrl_AddressModel get null when no row was found.
            return null;
        }
        /// <summary>
        /// 把DataRow[] 转换为 List<Model>
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_SysCtrl_Address> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // drs must not be null, because its Length is read in the loop. An empty array gives
            // an empty list, and the list keeps the order of the rows.
            List<Ixmefen.Model.Ixmefen_SysCtrl_Address> mylist = new List<Ixmefen.Model.Ixmefen_SysCtrl_Address>();
            Ixmefen.Model.Ixmefen_SysCtrl_Address model = new Ixmefen.Model.Ixmefen_SysCtrl_Address();
            for (int n = 0; n < drs.Length; n++)
            {
                // Each pass replaces model with a fresh object from ConvertToObj, so the list
                // holds separate instances. The object created just before the loop is never
                // added.
                model = ConvertToObj(drs[n]);
                mylist.Add(model);
            }
            return mylist;
        }
        #endregion

        #region 获取对象实体集 根据 Model
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_SysCtrl_Address model)
        {
            SqlParameter[] mysqlParams = new SqlParameter[] {
					new SqlParameter("@Id",SqlDbType.Int,4),
					new SqlParameter("@Value",SqlDbType.VarChar,100),
					new SqlParameter("@Name",SqlDbType.VarChar,100),
					new SqlParameter("@ParentId",SqlDbType.Int,4),
					new SqlParameter("@Label",SqlDbType.Int,4)};

            mysqlParams[0].Value = model.Id;
            // When Value is null or "", its parameter direction is changed to InputOutput;
            // otherwise it stays Input. Add returns early on a null Value, so on that path only ""
            // reaches this branch.
            mysqlParams[1].Value = model.Value; if (model.Value == null || model.Value == "") mysqlParams[1].Direction = ParameterDirection.InputOutput;
            mysqlParams[2].Value = model.Name;
            mysqlParams[3].Value = model.ParentId;
            mysqlParams[4].Value = model.Label;

            return mysqlParams;
        }
        /// <summary>
        /// 获取插入数据命令，这个模型字段必须与数据库对应,
        /// 返回StringBuilder是因为在其上可以拼接其它SQL语句
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or whitespace strSQL selects the built-in insert. Any other text replaces it
            // entirely and must use the parameter names produced by GetSqlParameter.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_SysCtrl_Address ( 
 [Value],[Name],[ParentId],[Label] 
) values (
 @Value,@Name,@ParentId,@Label 
);select @@IdENTITY ";
            // The trailing select @@IdENTITY makes the batch return the new identity value as a
            // scalar. Add reads that value through DbHelperSQL.GetSingle.
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 获取更新命令，这个模型字段必须与数据库对应,
        /// 返回StringBuilder是因为在其上可以拼接其它SQL语句
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The built-in update writes only Name, matched on Id. Value, ParentId and Label keep
            // their stored values unless the caller supplies its own SQL text.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_SysCtrl_Address set [Name]=@Name
 where [Id]=@Id";
            // Returned as a StringBuilder so callers can append more statements to the same batch
            // before running it.
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 得到SQL 命令列表的值 Insert 
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_SysCtrl_Address modelObj, string strSQL_Insert)
        {
            System.Collections.Generic.List<CommandInfo> mycomList = new System.Collections.Generic.List<CommandInfo>();
            // Returns a list with exactly one entry. That CommandInfo is built without an
            // EffentNextType argument, while the update variant below passes ExcuteEffectRows.
            mycomList.Add(new CommandInfo(GetSqlString_Insert(strSQL_Insert).ToString(), GetSqlParameter(modelObj)));
            return mycomList;
        }
        /// <summary>
        /// 得到SQL 命令列表的值 Update 
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_SysCtrl_Address modelObj, string strSQL_update)
        {
            System.Collections.Generic.List<CommandInfo> mycomList = new System.Collections.Generic.List<CommandInfo>();
            // Same shape as the insert list, but tagged with EffentNextType.ExcuteEffectRows. With
            // a null strSQL_update it uses the built-in Name-only update.
            mycomList.Add(new CommandInfo(GetSqlString_Update(strSQL_update).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            return mycomList;
        }
        #endregion

        #region Insert Update  使用Command
        /// <summary>
        /// 填充对象Inser命令参数
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_SysCtrl_Address model)
        {
            // AddParameters must run before SetParameters, because the setter writes by position 0
            // to 4 and relies on the order in which AddParameters adds them. The method always
            // returns true.
            GetSqlCommand_AddParameters(ref cmd, ref model);//添加新的命令参数
            GetSqlCommand_SetParameters(ref cmd, ref model);//设置参数的值
            return true;
        }
        /// <summary>
        /// 填充对象Update命令参数
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_SysCtrl_Address model)
        {
            // A null cmd is replaced with a new SqlCommand, and because cmd is passed by ref the
            // caller sees the new object. Clear then drops any earlier parameters, so calling this
            // again does not add duplicate names.
            if (cmd == null) cmd = new SqlCommand();//创建新的命令
            cmd.Parameters.Clear();//清空参数
            //添加参数

            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4));
            // Adds the parameters with the same types, sizes and order as GetSqlParameter, so the
            // same SQL text can run against either.
            cmd.Parameters.Add(new SqlParameter("@Value", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@Name", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@ParentId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Label", SqlDbType.Int, 4));

            return true;
        }
        /// <summary>
        /// 填充对象命令参数  设置参数的值
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_SysCtrl_Address model)
        {
            //参数赋值
            cmd.Parameters[0].Value = model.Id;
            // The positions match the order used in GetSqlCommand_AddParameters, and a command
            // with fewer than five parameters makes these indexers throw. Unlike GetSqlParameter,
            // an empty Value does not change the parameter direction here.
            cmd.Parameters[1].Value = model.Value;
            cmd.Parameters[2].Value = model.Name;
            cmd.Parameters[3].Value = model.ParentId;
            cmd.Parameters[4].Value = model.Label;

            // Always returns true; errors show up only as exceptions from the indexers.
            return true;
        }
        #endregion

        #region Delete 删除   生成删除命令组
        /// <summary>
        /// Delete命令
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int Id)
        {
            System.Collections.Generic.List<CommandInfo> mycomList = new System.Collections.Generic.List<CommandInfo>();
            // Wraps the single delete command in a list, so callers can pass it wherever a
            // CommandInfo list is expected.
            mycomList.Add(GetCommandInfo_Delete(Id));

            return mycomList;
        }
        #endregion

        #region Command的原型  Insert Update Delete
        /// <summary>
        /// 执行Insert命令 得到命令对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_SysCtrl_Address modelObj, string strSQL_Insert)
        {
            // Uses the same SQL text and parameters as GetSqlCmdList_Insert but returns the bare
            // CommandInfo. Nothing runs until the caller executes it.
            return new CommandInfo(GetSqlString_Insert(strSQL_Insert).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// 执行Update命令 得到命令对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_SysCtrl_Address modelObj, string strSQL_update)
        {
            // Like GetCommandInfo_Insert, but tagged with ExcuteEffectRows, matching
            // GetSqlCmdList_Update.
            return new CommandInfo(GetSqlString_Update(strSQL_update).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }
        /// <summary>
        /// 执行Delete命令 得到命令对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int Id)
        {
            // Deletes only the row whose Id matches. The command is prepared here and run by the
            // caller.
            string strSql = "delete  From [Ixmefen_SysCtrl_Address]  where [Id]=@Id ";
            SqlParameter[] mysqlParams = new SqlParameter[] { new SqlParameter("@Id", SqlDbType.Int, 4)        };
            mysqlParams[0].Value = Id;

            // Tagged with ExcuteEffectRows like the update commands, so a batch treats deletes and
            // updates the same way.
            CommandInfo mycom = new CommandInfo(strSql, mysqlParams, EffentNextType.ExcuteEffectRows);
            return mycom;
        }
        #endregion
        #region 增删改方法
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_SysCtrl_Address model, string strSQL_add, string MyConnectionString)
        {
            // Returns -1 without contacting the database when Value or Name is null. Empty strings
            // pass these checks.
            if (model.Value == null)
                return -1;
            if (model.Name == null)
                return -1;

            // A null or blank strSQL_add gives the built-in insert, whose trailing select produces
            // the new Id.
            StringBuilder strSql = GetSqlString_Insert(strSQL_add);
            SqlParameter[] mysqlParams = GetSqlParameter(model);

            // A non-empty connection string selects GetSingle with an explicit connection,
            // otherwise the overload without one, following the same rule as the other methods.
            object obj = null;
            if (MyConnectionString != null && MyConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), MyConnectionString, mysqlParams);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), mysqlParams);
            // A null scalar gives -1. Otherwise @@IDENTITY returns a numeric value that
            // Convert.ToInt32 turns into an int; for example, a new identity of 57 returns 57.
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
        public static int Add(Ixmefen.Model.Ixmefen_SysCtrl_Address model, string MyConnectionString)
        {
            // Passes null for the SQL text, so the built-in insert is used.
            return Add(model, null, MyConnectionString);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_SysCtrl_Address model, string strSQL_update, string MyConnectionString)
        {
            // A null or blank strSQL_update gives the Name-only update keyed on Id. The bool
            // returned is whatever DbHelperSQL.ExecuteNonQuery reports.
            StringBuilder strSql = GetSqlString_Update(strSQL_update);
            SqlParameter[] mysqlParams = GetSqlParameter(model);
            if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), MyConnectionString, mysqlParams);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), mysqlParams);

        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_SysCtrl_Address model, string MyConnectionString)
        {
            // Passes null for the SQL text, so only Name is written for the row matching model.Id.
            return Update(model, null, MyConnectionString);

        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int Id, string MyConnectionString)
        {

            // Removes at most the rows whose Id equals the argument. The result comes straight
            // from DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SysCtrl_Address] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] mysqlParams = new SqlParameter[1] { new SqlParameter("@Id", SqlDbType.Int, 4)    		};
            mysqlParams[0].Value = Id;
            if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), MyConnectionString, mysqlParams);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), mysqlParams);
        }
        /// <summary>
        /// 批量删除数据 传递ids 如 "1,2"
        /// </summary>
        public static bool DeleteS(string strIds, string MyConnectionString)
        {
            // Null or blank input returns true without contacting the database.
            if (strIds == null || strIds.Trim() == "")
                return true;
            // Splits on commas. For example, "1, 2,,3" gives "1", " 2", "" and "3"; the empty
            // entry is skipped, and 1, 2 and 3 are deleted one at a time.
            string[] strArr = strIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SysCtrl_Address] ");
            strSql.Append(" where [Id]=@Id ");
            // One parameter array is built once and its value is overwritten for each Id, because
            // each ExecuteNonQuery call finishes before the next value is set.
            SqlParameter[] mysqlParams = new SqlParameter[1] { new SqlParameter("@Id", SqlDbType.Int, 4)    		};
            foreach (string theId in strArr)
            {
                if (theId.Trim() == "")

                    continue;
                // int.Parse throws on an entry that is not numeric, such as "a". Ids before that
                // entry have already been deleted by their own separate calls.
                mysqlParams[0].Value = int.Parse(theId.Trim());
                if (MyConnectionString != null && MyConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), MyConnectionString, mysqlParams);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), mysqlParams);
            }
            // Returns true whatever the individual ExecuteNonQuery calls reported.
            return true;
        }
        /// <summary>
        /// 删除表  Ixmefen_SysCtrl_Address 所有数据
        /// </summary>
        public static bool DeleteAll(string MyConnectionString)
        {
            // The statement has no WHERE clause, so it removes every row in the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SysCtrl_Address] ");
            if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), MyConnectionString);
            else

                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
        #endregion

        #region 查询返回对象
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_SysCtrl_Address GetModel(int Id, string MyConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            // top 1 limits the result to a single row even if more than one row shares the Id.
            strSql.Append("select  top 1  [Id],[Value],[Name],[ParentId],[Label],[Code]   from [Ixmefen_SysCtrl_Address] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] mysqlParams = new SqlParameter[1] { new SqlParameter("@Id", SqlDbType.Int, 4)    		};
            mysqlParams[0].Value = Id;

            Ixmefen.Model.Ixmefen_SysCtrl_Address model = new Ixmefen.Model.Ixmefen_SysCtrl_Address();
            // Unlike most methods here, MyConnectionString is passed straight to the
            // three-argument DbHelperSQL.Query, with no fallback when it is empty.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), MyConnectionString, mysqlParams);
            // A null DataSet, a missing table or zero rows all lead to a null result. The model
            // created above is replaced by the one ConvertToObj returns.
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
        #region 查询 返回 DataSet

        /// <summary>
        /// 获得数据列表 传 数据连接
        /// </summary>
        public static DataSet GetList(string strWhere, string MyConnectionString)
        {
            // strWhere may be null or blank, in which case no WHERE clause is added and all rows
            // are returned. Otherwise it is appended as raw SQL.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Value],[Name],[ParentId],[Label],[Code]   ");
            strSql.Append(" FROM [Ixmefen_SysCtrl_Address] ");
            if (strWhere != null && strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), MyConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());

        }
        /// <summary>
        /// 获得数据列表，使用SQLCOMMAND
        /// </summary>
        public static DataSet GetList(string strWhere, string MyConnectionString, params SqlParameter[] cmdParms)
        {
            // The condition may use parameter names that are supplied in cmdParms. The ParentId,
            // Label and Value lookups below call this overload with "[ParentId]=@ParentId" and
            // similar conditions.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Value],[Name],[ParentId],[Label],[Code]   ");
            strSql.Append(" FROM [Ixmefen_SysCtrl_Address] ");
            if (strWhere != null && strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), MyConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }
        /// <summary>
        /// 获得指定字段的数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string MyConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // strFields is spliced in as the column list, for example "[Id],[Name]". strOrderBy
            // must leave out the order by keywords, because they are added here.
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_SysCtrl_Address] ");
            if (strWhere != null && strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (strOrderBy != null && strOrderBy.Trim() != "")
            {
                strSql.Append(" Order by " + strOrderBy);
            }
            if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), MyConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        ///得到分页 前n行 传 连接字符串 返回 DataSet
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string MyConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // n becomes the TOP count. For example, n = 10 returns at most ten rows, with no ORDER
            // BY, so which rows are returned is up to the server.
            strSql.Append("select top " + n.ToString() + "  [Id],[Value],[Name],[ParentId],[Label],[Code]   ");
            strSql.Append(" FROM [Ixmefen_SysCtrl_Address] ");
            if (strWhere != null && strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), MyConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        #endregion

        #region 查询 返回 List<Ixmefen.Model.Ixmefen_SysCtrl_Address> 对象集合

        /// <summary>
        /// 得到对象列表 对象的数组
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_SysCtrl_Address> GetModelList(string strWhere, string MyConnectionString)
        {
            // Uses the unparameterized GetList, so strWhere is raw SQL here too.
            DataSet ds = GetList(strWhere, MyConnectionString);
            // An empty result gives null, not an empty list. The ParentId, Label and Value model
            // lists give an empty list in the same case.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;

            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }
        #endregion

        #region  返回 DataSet 分页

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string MyConnectionString)
        {
            // start is a row offset, not a page number; negative values are treated as 0.
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // The first page is simply the first limit rows in Id order, with any filter applied.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Value],[Name],[ParentId],[Label],[Code]   ");
                strSql.Append(" FROM [Ixmefen_SysCtrl_Address] ");
                if (strWhere != null && strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages keep only rows whose Id is above the largest Id among the first
                // start matching rows in Id order. For example, with Ids 1 to 100, start 20 and
                // limit 10, the inner max is 20 and rows 21 to 30 are returned.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Value],[Name],[ParentId],[Label],[Code]   ");
                strSql.Append(" FROM [Ixmefen_SysCtrl_Address] ");
                strSql.Append("  where [Id]> ");
                strSql.Append(" (select max ([Id]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (strWhere != null && strWhere.Trim() != "")
                {
                    // The offset count runs over the filtered rows, because the inner select reads
                    // from the table already restricted by strWhere. As a result, rows that do not
                    // match the filter do not use up the offset.
                    strSql.Append(" (select * from [Ixmefen_SysCtrl_Address] where " + strWhere + ") as filtered_table ");
                }
                else
                    strSql.Append(" [Ixmefen_SysCtrl_Address] ");
                strSql.Append(" order by [Id] ");
                strSql.Append(") as T ");
                // If fewer than start rows exist, max covers the rows that do exist. If there are
                // none at all, max yields NULL and the comparison matches no row.
                strSql.Append(" ) ");
                if (strWhere != null && strWhere.Trim() != "")
                {
                    // The filter is applied again to the outer rows, because the Id comparison
                    // alone would also admit rows that do not match.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }
            if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), MyConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string MyConnectionString)
        {
            // Same paging contract as the overload above, but the order comes from strSort, which
            // is appended raw. It must therefore include the order by keywords, for example "
            // order by [Name]".
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Value],[Name],[ParentId],[Label],[Code]   ");
                strSql.Append(" FROM [Ixmefen_SysCtrl_Address] ");
                // In this branch strWhere must not be null, because Trim is called on it before
                // any null check. The later branch does check for null.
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
                strSql.Append("  [Id],[Value],[Name],[ParentId],[Label],[Code]   ");
                strSql.Append(" FROM [Ixmefen_SysCtrl_Address] ");
                // Skips rows by excluding the Ids of the first start rows in strSort order, then
                // takes the next limit rows in the same order. For example, start 20 and limit 10
                // return rows 21 to 30 of that ordering.
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (strWhere != null && strWhere.Trim() != "")
                {
                    strSql.Append("  [Ixmefen_SysCtrl_Address] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_SysCtrl_Address] ");
                // strSort is placed inside the TOP subquery, so the rows excluded are chosen in
                // the same order as the rows returned.
                strSql.Append(" " + strSort + ") ");
                if (strWhere != null && strWhere.Trim() != "")
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                // The same strSort is repeated on the outer query. If the two differ, the skipped
                // rows and the returned page would not line up.
                strSql.Append(" " + strSort);
            }
            if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), MyConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 分页获取数据列表 倒序
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string MyConnectionString)
        {
            // Descending version of Query. start is again a row offset and is set to 0 if
            // negative.
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Value],[Name],[ParentId],[Label],[Code]   ");
                strSql.Append(" FROM [Ixmefen_SysCtrl_Address] ");
                // strWhere must not be null in this branch, since Trim is called on it directly.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [Id] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Value],[Name],[ParentId],[Label],[Code]   ");
                strSql.Append(" FROM [Ixmefen_SysCtrl_Address] ");
                // Excludes the Ids of the first start rows in descending Id order. For example,
                // with Ids 1 to 100, start 20 and limit 10, Ids 100 to 81 are excluded and 80 to
                // 71 are returned.
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (strWhere != null && strWhere.Trim() != "")
                {
                    strSql.Append("  [Ixmefen_SysCtrl_Address] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_SysCtrl_Address] ");
                // Because exclusion works by membership and not by a max comparison, gaps in the
                // Id sequence do not shift the page.
                strSql.Append(" order by  [Id] desc) ");

                if (strWhere != null && strWhere.Trim() != "")
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                // The outer query uses the same descending order as the subquery, which the offset
                // needs in order to line up.
                strSql.Append(" order by [Id] desc");
            }
            if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), MyConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        #endregion


        #region  返回 DataSet 分页存储过程
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_page(string TableTitle, ref int PageSize, ref int PageIndex, ref int PageCount, ref int RecCount, string SQLCondition, string SQLOrderby, string MyConnectionString)
        {
            // Passes the paging values by ref, so DbHelperSQL.Query_page can write back the page
            // size, page index, page count and record count it used. The column list and key field
            // are fixed here.
            return DbHelperSQL.Query_page(TableTitle, ref PageSize, ref PageIndex, ref PageCount, ref RecCount, KeyField, " [Id],[Value],[Name],[ParentId],[Label],[Code] ", TableName, SQLCondition, SQLOrderby, MyConnectionString);
        }

        #endregion
        #region 返回 DataRow  DataSet  SqlDataReader

        /// <summary>
        ///按行Id 得到 DataRow
        /// </summary>
        public static DataRow GetDataRow(int Id, string MyConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Value],[Name],[ParentId],[Label],[Code]   ");
            strSql.Append(" FROM [Ixmefen_SysCtrl_Address] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] mysqlParams = new SqlParameter[1] { new SqlParameter("@Id", SqlDbType.Int, 4)    		};
            mysqlParams[0].Value = Id;
            // The same Id lookup as GetModel, but it returns the first row from
            // DbHelperSQL.Query_FirstRow without mapping it to a model.
            if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), MyConnectionString, mysqlParams);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), mysqlParams);
        }

        /// <summary>
        ///获得_DataSet
        /// </summary>
        public static DataSet GetDataSet(int Id, string MyConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Value],[Name],[ParentId],[Label],[Code]   ");
            strSql.Append(" FROM [Ixmefen_SysCtrl_Address] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] mysqlParams = new SqlParameter[1] { new SqlParameter("@Id", SqlDbType.Int, 4)    		};
            mysqlParams[0].Value = Id;
            // Returns the whole DataSet for the Id. Since Id is matched by equality, the table
            // normally holds one row or none.
            if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), MyConnectionString, mysqlParams);
            else
                return DbHelperSQL.Query(strSql.ToString(), mysqlParams);
        }
        /// <summary>
        ///获得SqlDataReader  指定 MyConnectionString
        /// </summary>
        public static SqlDataReader GetReader(int Id, string MyConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Value],[Name],[ParentId],[Label],[Code]   ");
            strSql.Append(" FROM [Ixmefen_SysCtrl_Address] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] mysqlParams = new SqlParameter[1] { new SqlParameter("@Id", SqlDbType.Int, 4)    		};
            mysqlParams[0].Value = Id;
            // The caller owns the returned SqlDataReader and should dispose it when finished, as
            // is usual in ADO.NET.
            if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), MyConnectionString, mysqlParams);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), mysqlParams);
        }
        /// <summary>
        /// 获得SqlDataReader
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string MyConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Value],[Name],[ParentId],[Label],[Code]   ");
            strSql.Append(" FROM [Ixmefen_SysCtrl_Address] ");
            // strWhere must not be null, because Trim is called directly. A blank value reads
            // every row.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), MyConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        #endregion

        #region  一组 GetDataRowS_byParentId  GetDataSet_byParentId GetReader_byParentId
        #region  GetReader_byParentId
        /// <summary>
        ///按字段 ParentId 得到 SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byParentId(int ParentId, string MyConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Value],[Name],[ParentId],[Label],[Code]   ");
            strSql.Append(" FROM [Ixmefen_SysCtrl_Address] ");
            strSql.Append(" where [ParentId]=@ParentId");
            // The ParentId parameter is declared as Int without a size; the value is bound, not
            // spliced into the SQL.
            SqlParameter[] mysqlParams = new SqlParameter[1] { new SqlParameter("@ParentId", SqlDbType.Int)    		}; mysqlParams[0].Value = ParentId;
            if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), MyConnectionString, mysqlParams);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), mysqlParams);
        }
        #endregion GetReader_byParentId

        #region  GetDataRowS_byParentId
        /// <summary>
        ///按字段 ParentId 得到 DataRow[]
        /// </summary>
        public static DataRow[] GetDataRowS_byParentId(int ParentId, string MyConnectionString)
        {
            SqlParameter[] mysqlParams = new SqlParameter[1] { new SqlParameter("@ParentId", SqlDbType.Int)    		}; mysqlParams[0].Value = ParentId;
            // Delegates to the parameterized GetList overload, passing the condition text and the
            // parameter separately.
            DataSet ds = GetList("[ParentId]=@ParentId", MyConnectionString, mysqlParams);
            DataRow[] drs = null;
            // Returns null only when no DataSet or table comes back. A query with no matches gives
            // an empty array.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        #endregion GetDataRowS_byParentId

        #region GetDataSet_byParentId
        /// <summary>
        ///按字段 ParentId 得到 DataSet
        /// </summary>
        public static DataSet GetDataSet_byParentId(int ParentId, string MyConnectionString)
        {
            SqlParameter[] mysqlParams = new SqlParameter[1] { new SqlParameter("@ParentId", SqlDbType.Int)    		}; mysqlParams[0].Value = ParentId;
            // Returns the DataSet from GetList unchanged, including an empty table when nothing
            // matches.
            return GetList("[ParentId]=@ParentId", MyConnectionString, mysqlParams);
        }
        #endregion GetDataSet_byParentId

        #region 得到 对象集 根据 ParentId
        /// <summary>
        /// 得到对象集 根据 ParentId
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_SysCtrl_Address> GetModelList_byParentId(int ParentId, string MyConnectionString)
        {
            // Passes the array straight to ConvertObjToEntityList, so no matches give an empty
            // list. A null from GetDataRowS_byParentId would make that call throw.
            DataRow[] drs = GetDataRowS_byParentId(ParentId, MyConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        #endregion

        #region  DeleteAll_byParentId 删除所有实体对象
        /// <summary>
        ///按字段 DeleteAll_byParentId
        /// </summary>
        public static bool DeleteAll_byParentId(int ParentId, string MyConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SysCtrl_Address] ");
            strSql.Append(" where [ParentId]=@ParentId ");
            // Deletes every row with the given ParentId, and only those rows; a ParentId with no
            // children deletes nothing.
            SqlParameter[] mysqlParams = new SqlParameter[1] { new SqlParameter("@ParentId", SqlDbType.Int)    		}; mysqlParams[0].Value = ParentId; if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), MyConnectionString, mysqlParams);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), mysqlParams);
        }

        #endregion

        #region  生成删除组 按ParentId字段
        /// <summary>
        /// Delete按ParentId字段命令
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byParentId(int ParentId)
        {
            string strSql = "delete  From [Ixmefen_SysCtrl_Address]  where [ParentId]=@ParentId ";
            SqlParameter[] mysqlParams = new SqlParameter[1] { new SqlParameter("@ParentId", SqlDbType.Int)    		}; mysqlParams[0].Value = ParentId;
            // Prepared but not run, so a caller can add it to a batch together with other
            // CommandInfo objects, for example alongside a delete of the parent's own row.
            return new CommandInfo(strSql, mysqlParams, EffentNextType.ExcuteEffectRows);
        }
        #endregion
        #endregion
        #region  一组 GetDataRowS_byParentId  GetDataSet_byParentId GetReader_byParentId
        #region  GetReader_byParentId
        /// <summary>
        ///按字段 ParentId,Label 得到 SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byParentId(int ParentId, int Label, string MyConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Value],[Name],[ParentId],[Label],[Code]   ");
            strSql.Append(" FROM [Ixmefen_SysCtrl_Address] ");
            strSql.Append(" where [ParentId]=@ParentId and [Label]=@Label");
            // Both values must match: the condition joins ParentId and Label with and, each bound
            // as an Int parameter.
            SqlParameter[] mysqlParams = new SqlParameter[2] { new SqlParameter("@ParentId", SqlDbType.Int), 
					new SqlParameter("@Label", SqlDbType.Int)
					};
            mysqlParams[0].Value = ParentId; mysqlParams[1].Value = Label;
            if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), MyConnectionString, mysqlParams);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), mysqlParams);
        }
        #endregion GetReader_byParentId

        #region  GetDataRowS_byParentId
        /// <summary>
        ///按字段 ParentId,Label 得到 DataRow[]
        /// </summary>
        public static DataRow[] GetDataRowS_byParentId(int ParentId, int Label, string MyConnectionString)
        {
            SqlParameter[] mysqlParams = new SqlParameter[2] { new SqlParameter("@ParentId", SqlDbType.Int), 
					new SqlParameter("@Label", SqlDbType.Int)
					};
            mysqlParams[0].Value = ParentId; mysqlParams[1].Value = Label;
            // Same path as the one-argument version. The two-part condition and both parameters go
            // to the parameterized GetList.
            DataSet ds = GetList("[ParentId]=@ParentId and [Label]=@Label", MyConnectionString, mysqlParams);
            DataRow[] drs = null;
            // As with the single-key lookup, null means no table came back, and an empty array
            // means no rows matched.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        #endregion GetDataRowS_byParentId

        #region GetDataSet_byParentId
        /// <summary>
        ///按字段 ParentId,Label 得到 DataSet
        /// </summary>
        public static DataSet GetDataSet_byParentId(int ParentId, int Label, string MyConnectionString)
        {
            SqlParameter[] mysqlParams = new SqlParameter[2] { new SqlParameter("@ParentId", SqlDbType.Int), 
					new SqlParameter("@Label", SqlDbType.Int)
					};
            mysqlParams[0].Value = ParentId; mysqlParams[1].Value = Label;
            // Returns the DataSet from GetList unchanged for the ParentId and Label pair.
            return GetList("[ParentId]=@ParentId and [Label]=@Label", MyConnectionString, mysqlParams);
        }
        #endregion GetDataSet_byParentId

        #region 得到 对象集 根据 ParentId,Label
        /// <summary>
        /// 得到对象集 根据 ParentId,Label
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_SysCtrl_Address> GetModelList_byParentId(int ParentId, int Label, string MyConnectionString)
        {
            // An empty match gives an empty list, because the rows come from
            // GetDataRowS_byParentId with the same two arguments.
            DataRow[] drs = GetDataRowS_byParentId(ParentId, Label, MyConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        #endregion

        #region  DeleteAll_byParentId 删除所有实体对象
        /// <summary>
        ///按字段 DeleteAll_byParentId
        /// </summary>
        public static bool DeleteAll_byParentId(int ParentId, int Label, string MyConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SysCtrl_Address] ");
            strSql.Append(" where [ParentId]=@ParentId and [Label]=@Label ");
            SqlParameter[] mysqlParams = new SqlParameter[2] { new SqlParameter("@ParentId", SqlDbType.Int), 
					new SqlParameter("@Label", SqlDbType.Int)
					};
            // Removes only the rows that match both ParentId and Label. Rows with the same
            // ParentId but a different Label stay.
            mysqlParams[0].Value = ParentId; mysqlParams[1].Value = Label; if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), MyConnectionString, mysqlParams);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), mysqlParams);
        }

        #endregion

        #region  生成删除组 按ParentId,Label字段
        /// <summary>
        /// Delete按ParentId,Label字段命令
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byParentId(int ParentId, int Label)
        {
            string strSql = "delete  From [Ixmefen_SysCtrl_Address]  where [ParentId]=@ParentId and [Label]=@Label ";
            SqlParameter[] mysqlParams = new SqlParameter[2] { new SqlParameter("@ParentId", SqlDbType.Int), 
					new SqlParameter("@Label", SqlDbType.Int)
					};
            mysqlParams[0].Value = ParentId; mysqlParams[1].Value = Label;
            // The batch form of the two-key delete. It carries the same condition and parameters
            // as DeleteAll_byParentId.
            return new CommandInfo(strSql, mysqlParams, EffentNextType.ExcuteEffectRows);
        }
        #endregion
        #endregion

        #region  一组 GetDataRowS_byLabel  GetDataSet_byLabel GetReader_byLabel
        #region  GetReader_byLabel
        /// <summary>
        ///按字段 Label 得到 SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byLabel(int Label, string MyConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Value],[Name],[ParentId],[Label],[Code]   ");
            strSql.Append(" FROM [Ixmefen_SysCtrl_Address] ");
            strSql.Append(" where [Label]=@Label");
            // Reads rows by Label alone. The caller owns the reader.
            SqlParameter[] mysqlParams = new SqlParameter[1] { new SqlParameter("@Label", SqlDbType.Int)    		}; mysqlParams[0].Value = Label;
            if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), MyConnectionString, mysqlParams);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), mysqlParams);
        }
        #endregion GetReader_byLabel

        #region  GetDataRowS_byLabel
        /// <summary>
        ///按字段 Label 得到 DataRow[]
        /// </summary>
        public static DataRow[] GetDataRowS_byLabel(int Label, string MyConnectionString)
        {
            SqlParameter[] mysqlParams = new SqlParameter[1] { new SqlParameter("@Label", SqlDbType.Int)    		}; mysqlParams[0].Value = Label;
            // Passes the Label condition and parameter to the parameterized GetList.
            DataSet ds = GetList("[Label]=@Label", MyConnectionString, mysqlParams);
            DataRow[] drs = null;
            // Null means no table came back; otherwise the array may be empty.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        #endregion GetDataRowS_byLabel

        #region GetDataSet_byLabel
        /// <summary>
        ///按字段 Label 得到 DataSet
        /// </summary>
        public static DataSet GetDataSet_byLabel(int Label, string MyConnectionString)
        {
            SqlParameter[] mysqlParams = new SqlParameter[1] { new SqlParameter("@Label", SqlDbType.Int)    		}; mysqlParams[0].Value = Label;
            // Returns the DataSet for the Label unchanged.
            return GetList("[Label]=@Label", MyConnectionString, mysqlParams);
        }
        #endregion GetDataSet_byLabel

        #region 得到 对象集 根据 Label
        /// <summary>
        /// 得到对象集 根据 Label
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_SysCtrl_Address> GetModelList_byLabel(int Label, string MyConnectionString)
        {
            DataRow[] drs = GetDataRowS_byLabel(Label, MyConnectionString);
            // No matching rows give an empty list.
            return ConvertObjToEntityList(ref drs);
        }
        #endregion

        #region  DeleteAll_byLabel 删除所有实体对象
        /// <summary>
        ///按字段 DeleteAll_byLabel
        /// </summary>
        public static bool DeleteAll_byLabel(int Label, string MyConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SysCtrl_Address] ");
            strSql.Append(" where [Label]=@Label ");
            // Deletes every row with the given Label, whatever its ParentId.
            SqlParameter[] mysqlParams = new SqlParameter[1] { new SqlParameter("@Label", SqlDbType.Int)    		}; mysqlParams[0].Value = Label; if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), MyConnectionString, mysqlParams);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), mysqlParams);
        }

        #endregion

        #region  生成删除组 按Label字段
        /// <summary>
        /// Delete按Label字段命令
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byLabel(int Label)
        {
            string strSql = "delete  From [Ixmefen_SysCtrl_Address]  where [Label]=@Label ";
            SqlParameter[] mysqlParams = new SqlParameter[1] { new SqlParameter("@Label", SqlDbType.Int)    		}; mysqlParams[0].Value = Label;
            // Prepared delete by Label for a caller-run batch.
            return new CommandInfo(strSql, mysqlParams, EffentNextType.ExcuteEffectRows);
        }
        #endregion
        #endregion

        #region  一组 GetDataRowS_byValue  GetDataSet_byValue GetReader_byValue
        #region  GetReader_byValue
        /// <summary>
        ///按字段 Value 得到 SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byValue(string Value, string MyConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Value],[Name],[ParentId],[Label],[Code]   ");
            strSql.Append(" FROM [Ixmefen_SysCtrl_Address] ");
            strSql.Append(" where [Value]=@Value");
            // Value is bound as a VarChar parameter, so quotes inside it need no escaping here.
            // Compare the cached lookup further down, which builds its filter text by hand.
            SqlParameter[] mysqlParams = new SqlParameter[1] { new SqlParameter("@Value", SqlDbType.VarChar,50)   		}; mysqlParams[0].Value = Value;
            if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), MyConnectionString, mysqlParams);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), mysqlParams);
        }
        #endregion GetReader_byValue

        #region  GetDataRowS_byValue
        /// <summary>
        ///按字段 Value 得到 DataRow[]
        /// </summary>
        public static DataRow[] GetDataRowS_byValue(string Value, string MyConnectionString)
        {
            SqlParameter[] mysqlParams = new SqlParameter[1] { new SqlParameter("@Value", SqlDbType.VarChar,50)   		}; mysqlParams[0].Value = Value;
            // Passes the Value condition and its parameter to the parameterized GetList.
            DataSet ds = GetList("[Value]=@Value", MyConnectionString, mysqlParams);
            DataRow[] drs = null;
            // Null means no table came back; otherwise the array may be empty.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        #endregion GetDataRowS_byValue

        #region GetDataSet_byValue
        /// <summary>
        ///按字段 Value 得到 DataSet
        /// </summary>
        public static DataSet GetDataSet_byValue(string Value, string MyConnectionString)
        {
            SqlParameter[] mysqlParams = new SqlParameter[1] { new SqlParameter("@Value", SqlDbType.VarChar,50)   		}; mysqlParams[0].Value = Value;
            // Returns the DataSet for the Value unchanged.
            return GetList("[Value]=@Value", MyConnectionString, mysqlParams);
        }
        #endregion GetDataSet_byValue

        #region 得到 对象集 根据 Value
        /// <summary>
        /// 得到对象集 根据 Value
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_SysCtrl_Address> GetModelList_byValue(string Value, string MyConnectionString)
        {
            DataRow[] drs = GetDataRowS_byValue(Value, MyConnectionString);
            // No matching rows give an empty list.
            return ConvertObjToEntityList(ref drs);
        }
        #endregion

        #region  DeleteAll_byValue 删除所有实体对象
        /// <summary>
        ///按字段 DeleteAll_byValue
        /// </summary>
        public static bool DeleteAll_byValue(string Value, string MyConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SysCtrl_Address] ");
            strSql.Append(" where [Value]=@Value ");
            // Deletes all rows whose Value equals the argument.
            SqlParameter[] mysqlParams = new SqlParameter[1] { new SqlParameter("@Value", SqlDbType.VarChar,50)   		}; mysqlParams[0].Value = Value; if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), MyConnectionString, mysqlParams);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), mysqlParams);
        }

        #endregion

        #region  生成删除组 按Value字段
        /// <summary>
        /// Delete按Value字段命令
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byValue(string Value)
        {
            string strSql = "delete  From [Ixmefen_SysCtrl_Address]  where [Value]=@Value ";
            SqlParameter[] mysqlParams = new SqlParameter[1] { new SqlParameter("@Value", SqlDbType.VarChar,50)   		}; mysqlParams[0].Value = Value;
            // Prepared delete by Value for a caller-run batch.
            return new CommandInfo(strSql, mysqlParams, EffentNextType.ExcuteEffectRows);
        }
        #endregion
        #endregion

        #region 公共方法
        /// <summary>
        /// 得到最大ID，即当前Id最大值
        /// </summary>
        public int GetMaxId()
        {
            // Each instance method from here on forwards to the static overload with
            // this.connectionString, so the constructor argument decides which DbHelperSQL
            // overload is used.
            return GetMaxId(this.connectionString);
        }

        /// <summary>
        /// 获得数据列表，查询行数 传 连接字符串
        /// </summary>
        public int GetCount(string strWhere)
        {
            // strWhere must be non-null, as required by the static GetCount.
            return GetCount(strWhere,this.connectionString);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_SysCtrl_Address model)
        {
            // Uses the built-in insert and returns the new Id, or -1 as described for the static
            // Add.
            return Add(model,this.connectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_SysCtrl_Address model)
        {
            // Uses the built-in update, which writes only Name.
            return Update(model,this.connectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int Id)
        {
            // Deletes by Id through the instance's connection string.
            return Delete(Id,this.connectionString);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteS(string strIds)
        {
            // Takes the same comma-separated Id format as the static DeleteS.
            return DeleteS(strIds,this.connectionString);
        }

        /// <summary>
        /// 删除 Ixmefen_SysCtrl_Address 所有数据
        /// </summary>
        public bool DeleteAll()
        {
            // Removes every row in the table through the instance's connection string.
            return DeleteAll(this.connectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_SysCtrl_Address GetModel(int Id)
        {
            // With the default constructor, "" reaches DbHelperSQL.Query as is, because GetModel
            // does no fallback.
            return GetModel(Id,this.connectionString);
        }

        /// <summary>
        /// 获得数据列表 
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere,this.connectionString);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields,strWhere,strOrderBy,this.connectionString);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n,strWhere,this.connectionString);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // start is a row offset; see the static Query for how pages after the first are
            // computed.
            return Query(start,limit,strWhere,this.connectionString);
        }
        /// <summary>
        /// 分页获取数据列表 倒序
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Descending version of Query, forwarded with the instance's connection string.
            return Query_desc(start,limit,strWhere,this.connectionString);
        }

        /// <summary>
        ///按行Id 得到 DataRow
        /// </summary>
        public DataRow GetDataRow(int Id)
        {
            return GetDataRow(Id,this.connectionString);
        }

        /// <summary>
        ///获得_DataSet
        /// </summary>
        public DataSet GetDataSet(int Id)
        {
            return GetDataSet(Id,this.connectionString);
        }
        /// <summary>
        ///获得SqlDataReader
        /// </summary>
        public SqlDataReader GetReader(int Id)
        {
            // The caller owns the returned reader.
            return GetReader(Id,this.connectionString);
        }
        /// <summary>
        /// 只限 内部的 ConnectionString程序使用  获得SqlDataReader
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            // The caller owns the returned reader, and strWhere must not be null.
            return GetReaderByWhere(strWhere,this.connectionString);
        }
        /// <summary>
        ///按字段 ParentId 得到 SqlDataReader
        /// </summary>
        public SqlDataReader GetReader_byParentId(int ParentId)
        {
            return GetReader_byParentId(ParentId,this.connectionString);
        }
        /// <summary>
        ///按字段 ParentId 得到 DataRow[]
        /// </summary>
        public DataRow[] GetDataRowS_byParentId(int ParentId)
        {
            return GetDataRowS_byParentId(ParentId,this.connectionString);
        }
        /// <summary>
        ///按字段 ParentId 得到 DataSet
        /// </summary>
        public DataSet GetDataSet_byParentId(int ParentId)
        {
            return GetDataSet_byParentId(ParentId,this.connectionString);
        }
        /// <summary>
        /// 得到对象集 根据 ParentId
        /// </summary>
        public List<Ixmefen.Model.Ixmefen_SysCtrl_Address> GetModelList_byParentId(int ParentId)
        {
            // Forwards to the static lookup; no matching rows give an empty list.
            return GetModelList_byParentId(ParentId,this.connectionString);
        }
        /// <summary>
        ///按字段 DeleteAll_byParentId
        /// </summary>
        public bool DeleteAll_byParentId(int ParentId)
        {
            return DeleteAll_byParentId(ParentId,this.connectionString);
        }
        /// <summary>
        ///按字段 ParentId,Label 得到 SqlDataReader
        /// </summary>
        public SqlDataReader GetReader_byParentId(int ParentId, int Label)
        {
            return GetReader_byParentId(ParentId,Label,this.connectionString);
        }
        /// <summary>
        ///按字段 ParentId,Label 得到 DataRow[]
        /// </summary>
        public DataRow[] GetDataRowS_byParentId(int ParentId, int Label)
        {
            return GetDataRowS_byParentId(ParentId,Label,this.connectionString);
        }
        /// <summary>
        ///按字段 ParentId,Label 得到 DataSet
        /// </summary>
        public DataSet GetDataSet_byParentId(int ParentId, int Label)
        {
            return GetDataSet_byParentId(ParentId,Label,this.connectionString);
        }
        /// <summary>
        /// 得到对象集 根据 ParentId,Label
        /// </summary>
        public List<Ixmefen.Model.Ixmefen_SysCtrl_Address> GetModelList_byParentId(int ParentId, int Label)
        {
            return GetModelList_byParentId(ParentId,Label,this.connectionString);
        }
        /// <summary>
        ///按字段 DeleteAll_byParentId
        /// </summary>
        public bool DeleteAll_byParentId(int ParentId, int Label)
        {
            return DeleteAll_byParentId(ParentId,Label,this.connectionString);
        }
        /// <summary>
        ///按字段 Label 得到 SqlDataReader
        /// </summary>
        public SqlDataReader GetReader_byLabel(int Label)
        {
            return GetReader_byLabel(Label,this.connectionString);
        }
        /// <summary>
        ///按字段 Label 得到 DataRow[]
        /// </summary>
        public DataRow[] GetDataRowS_byLabel(int Label)
        {
            return GetDataRowS_byLabel(Label,this.connectionString);
        }
        /// <summary>
        ///按字段 Label 得到 DataSet
        /// </summary>
        public DataSet GetDataSet_byLabel(int Label)
        {
            return GetDataSet_byLabel(Label,this.connectionString);
        }
        /// <summary>
        /// 得到对象集 根据 Label
        /// </summary>
        public List<Ixmefen.Model.Ixmefen_SysCtrl_Address> GetModelList_byLabel(int Label)
        {
            return GetModelList_byLabel(Label,this.connectionString);
        }
        /// <summary>
        ///按字段 DeleteAll_byLabel
        /// </summary>
        public bool DeleteAll_byLabel(int Label)
        {
            return DeleteAll_byLabel(Label,this.connectionString);
        }
        /// <summary>
        ///按字段 Value 得到 SqlDataReader
        /// </summary>
        public SqlDataReader GetReader_byValue(string Value)
        {
            return GetReader_byValue(Value,this.connectionString);
        }
        /// <summary>
        ///按字段 Value 得到 DataRow[]
        /// </summary>
        public DataRow[] GetDataRowS_byValue(string Value)
        {
            return GetDataRowS_byValue(Value,this.connectionString);
        }
        /// <summary>
        ///按字段 Value 得到 DataSet
        /// </summary>
        public DataSet GetDataSet_byValue(string Value)
        {
            return GetDataSet_byValue(Value,this.connectionString);
        }
        /// <summary>
        /// 得到对象集 根据 Value
        /// </summary>
        public List<Ixmefen.Model.Ixmefen_SysCtrl_Address> GetModelList_byValue(string Value)
        {
            return GetModelList_byValue(Value,this.connectionString);
        }
        /// <summary>
        ///按字段 DeleteAll_byValue
        /// </summary>
        public bool DeleteAll_byValue(string Value)
        {
            // Forwards the Value delete with the instance's connection string.
            return DeleteAll_byValue(Value,this.connectionString);
        }
        #endregion
        #region 缓存技术 返回对象实体
        /// <summary>
        /// 根据Id得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_SysCtrl_Address GetIxmefen_SysCtrl_AddressModel(int Id)
        {
            // Looks up the row in the cached table and maps it. A missing Id gives null, because
            // ConvertToObj returns null for a null row.
            return ConvertToObj(Get_Ixmefen_SysCtrl_Address_byKeyField(Id));
        }
        /// <summary>
        /// 得到Dcx_SysCtrl_Address 所有列表(使用Cache缓存技术)
        /// </summary>
        public static DataTable GetAll_Ixmefen_SysCtrl_Address()
        {
            // Every cached method below shares the cache key "/Ixmefen_SysCtrl_Address". Once it
            // is filled, reads come from the cache until the entry is gone, so rows written
            // through the SQL methods above may not appear here yet.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_SysCtrl_Address");
            if (dt == null)
            {
                // On a cache miss, the whole table is loaded with the DbHelperSQL.Query overload
                // that takes no connection string. A connection string given elsewhere on the
                // class does not affect this load.
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[Value],[Name],[ParentId],[Label],[Code]   FROM [Ixmefen_SysCtrl_Address] ");
                // The first table of the result is stored under the shared key, with 43200 as the
                // last argument to AddIntoCache.
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_SysCtrl_Address", ds.Tables[0],43200);
                dt = ds.Tables[0];
            }
            return dt;
        }
        /// <summary>
        /// 根据Id得到一DataRow
        /// </summary>
        public static DataRow Get_Ixmefen_SysCtrl_Address_byKeyField(int Id)
        {
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_SysCtrl_Address");
            if (dt == null)
            {
                // Same load-on-miss as GetAll_Ixmefen_SysCtrl_Address, repeated inline with the
                // same key and arguments.
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[Value],[Name],[ParentId],[Label],[Code]   FROM [Ixmefen_SysCtrl_Address] ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_SysCtrl_Address", ds.Tables[0],43200);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            // Filters in memory with a DataTable expression, not SQL. For example, Id 5 gives the
            // filter "Id='5' ".
            DataRow[] drs = dt.Select("Id='" + Id.ToString().Trim() + "' ");
            // Returns the first matching row, or null when none matches.
            if (drs != null && drs.Length > 0) return drs[0];
            return null;
        }
        /// <summary>
        /// 根据条件查询符合条件的DataRow[]
        /// </summary>
        public static DataRow[] Get_Ixmefen_SysCtrl_Address_BystrWhere(string strWhere)
        {
            // The table comes from the cache, or from a fresh full load when the cache is empty.
            DataTable dt = GetAll_Ixmefen_SysCtrl_Address();
            if (dt == null) return null;
            // strWhere is a DataTable.Select filter expression, not T-SQL, so it follows
            // DataColumn expression syntax. An empty filter returns all rows.
            return dt.Select(strWhere);
        }
        /// <summary>
        /// 根据条件查询符合条件的对象集
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_SysCtrl_Address> GetAllModel_ByWhere(string strWhere)
        {
            // The rows go straight to ConvertObjToEntityList, so no matches give an empty list.
            DataRow[] drs = Get_Ixmefen_SysCtrl_Address_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据字段ParentId查询符合条件的DataRow[]
        /// </summary>
        public static DataRow[] Get_Ixmefen_SysCtrl_Address_byParentId(int ParentId)
        {
            // Builds a filter such as "[ParentId]=7" from the int, so no quoting is needed.
            return Get_Ixmefen_SysCtrl_Address_BystrWhere("" + "[ParentId]=" + ParentId);
        }
        /// <summary>
        /// 根据字段ParentId查询符合条件的对象集
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_SysCtrl_Address> GetAllModel_ByParentId(int ParentId)
        {
            DataRow[] drs = Get_Ixmefen_SysCtrl_Address_byParentId(ParentId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据字段ParentId查询符合条件的DataTable
        /// </summary>
        public static DataTable GetDataTable_ByParentId(int ParentId)
        {
            DataTable mydt = GetAll_Ixmefen_SysCtrl_Address();
            // Clone copies only the schema. The matching rows are then brought in with ImportRow,
            // which copies them, so edits to the new table do not change the rows it was built
            // from.
            DataTable newdt = mydt.Clone();
            // The same filter text as Get_Ixmefen_SysCtrl_Address_byParentId, built inline here.
            DataRow[] drs = mydt.Select("" + "[ParentId]=" + ParentId);
            foreach (DataRow dr in drs)
                newdt.ImportRow(dr);
            return newdt;
        }
        /// <summary>
        /// 根据字段ParentId,Label查询符合条件的DataRow[]
        /// </summary>
        public static DataRow[] Get_Ixmefen_SysCtrl_Address_byParentId(int ParentId,int Label)
        {
            // Builds a filter such as "[ParentId]=7 and [Label]=2"; both parts must match.
            return Get_Ixmefen_SysCtrl_Address_BystrWhere("" + "[ParentId]=" + ParentId + "" + " and [Label]=" + Label);
        }
        /// <summary>
        /// 根据字段ParentId,Label查询符合条件的对象集
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_SysCtrl_Address> GetAllModel_ByParentId(int ParentId,int Label)
        {
            DataRow[] drs = Get_Ixmefen_SysCtrl_Address_byParentId(ParentId, Label);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据字段ParentId,Label查询符合条件的DataTable
        /// </summary>
        public static DataTable GetDataTable_ByParentId(int ParentId,int Label)
        {
            DataTable mydt = GetAll_Ixmefen_SysCtrl_Address();
            DataTable newdt = mydt.Clone();
            // Same two-key filter as above; the matching rows are copied into a table with the
            // same schema.
            DataRow[] drs = mydt.Select("" + "[ParentId]=" + ParentId + "" + " and [Label]=" + Label);
            foreach (DataRow dr in drs)
                newdt.ImportRow(dr);
            return newdt;
        }
        /// <summary>
        /// 根据字段Label查询符合条件的DataRow[]
        /// </summary>
        public static DataRow[] Get_Ixmefen_SysCtrl_Address_byLabel(int Label)
        {
            // Builds a filter such as "[Label]=2" for the cached table.
            return Get_Ixmefen_SysCtrl_Address_BystrWhere("" + "[Label]=" + Label);
        }
        /// <summary>
        /// 根据字段Label查询符合条件的对象集
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_SysCtrl_Address> GetAllModel_ByLabel(int Label)
        {
            DataRow[] drs = Get_Ixmefen_SysCtrl_Address_byLabel(Label);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据字段Label查询符合条件的DataTable
        /// </summary>
        public static DataTable GetDataTable_ByLabel(int Label)
        {
            DataTable mydt = GetAll_Ixmefen_SysCtrl_Address();
            DataTable newdt = mydt.Clone();
            // Copies the rows with the given Label into a new table that has the cached table's
            // schema.
            DataRow[] drs = mydt.Select("" + "[Label]=" + Label);
            foreach (DataRow dr in drs)
                newdt.ImportRow(dr);
            return newdt;
        }
        /// <summary>
        /// 根据字段Value查询符合条件的DataRow[]
        /// </summary>
        public static DataRow[] Get_Ixmefen_SysCtrl_Address_byValue(string Value)
        {
            // Value must not be null, since ToString and Trim are called on it. It is trimmed, and
            // each single quote is doubled so it stays inside the filter's string literal; for
            // example, a'b becomes the filter [Value]='a''b'.
            return Get_Ixmefen_SysCtrl_Address_BystrWhere("" + "[Value]='" + Value.ToString().Trim().Replace("'", "''") + "'");
        }
        /// <summary>
        /// 根据字段Value查询符合条件的对象集
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_SysCtrl_Address> GetAllModel_ByValue(string Value)
        {
            DataRow[] drs = Get_Ixmefen_SysCtrl_Address_byValue(Value);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据字段Value查询符合条件的DataTable
        /// </summary>
        public static DataTable GetDataTable_ByValue(string Value)
        {
            DataTable mydt = GetAll_Ixmefen_SysCtrl_Address();
            DataTable newdt = mydt.Clone();
            // The same trimming and quote doubling as Get_Ixmefen_SysCtrl_Address_byValue, so both
            // methods match the same rows.
            DataRow[] drs = mydt.Select("" + "[Value]='" + Value.ToString().Trim().Replace("'", "''") + "'");
            foreach (DataRow dr in drs)
                newdt.ImportRow(dr);
            // The returned table holds copies of the matching rows and has the cached table's
            // schema. An unmatched Value gives an empty table, not null.
            return newdt;
        }
        #endregion
    }
}
