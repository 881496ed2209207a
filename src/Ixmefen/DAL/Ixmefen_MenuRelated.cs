/*
 * Data access for the Ixmefen_MenuRelated table on SQL Server, mapping its fourteen columns to
 * Ixmefen.Model.Ixmefen_MenuRelated entities and back. Most static methods build a SQL string,
 * then either bind SqlParameters or append a caller-supplied filter after passing it through
 * GalroliaHelper. They then hand execution to DbHelperSQL, using the overload that takes a
 * connection string when myConnectionString is non-null and non-empty, and the helper's default
 * connection otherwise. Reads return DataSets, DataRows, SqlDataReaders or entity lists built by
 * ConvertToObj; writes either run at once or are packaged as CommandInfo objects for a caller to
 * execute as a group. The instance methods at the end forward to the static ones with the
 * ConnectionString field, so an instance whose field is empty goes to the default connection in
 * every method that makes that null-or-empty check.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.SqlTypes;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.DBUtility;
namespace Ixmefen.DAL
{
    public partial class Ixmefen_MenuRelated
    {

        // 表:Ixmefen_MenuRelated
        #region 构造函数 Base类

        public const string OrderByStr = "  order by  [MenuId],[OrderNo] ";  // 增加默认排序功能; 
        /// <summary>
        /// Names the primary-key column; the SQL text in this class writes [Id] directly rather
        /// than reading this constant, so changing the constant alone changes no query.
        /// </summary>
        public const string KeyField = "Id";  // 设置主键
        /// <summary>
        /// Passed to DbHelperSQL by the two Exists overloads that do not build their own SQL; every
        /// other method spells out [Ixmefen_MenuRelated] in its SQL text.
        /// </summary>
        public const string TableName = "Ixmefen_MenuRelated";



        /// <summary>
        /// Connection string that every instance wrapper forwards as myConnectionString; it is
        /// public and can be changed after construction. An empty value makes the null-or-empty
        /// checks in the static methods fall through to DbHelperSQL's default connection.
        /// </summary>
        public string ConnectionString = "";
        public Ixmefen_MenuRelated()
        {
            // Empty is the value the static methods treat as "use DbHelperSQL's default
            // connection".
            ConnectionString = "";
        }
        public Ixmefen_MenuRelated(string connectionString)
        {
            // Stored exactly as given; a null here behaves like an empty string in the static
            // methods' null-or-empty checks.
            ConnectionString = connectionString;
        }
        #endregion

        #region 方法
        #region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // A null or empty string selects the DbHelperSQL overload without a connection string;
            // this same test decides the connection throughout the class.
            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.GetMaxId("Id", "Ixmefen_MenuRelated", myConnectionString);
            else
                return DbHelperSQL.GetMaxId("Id", "Ixmefen_MenuRelated");
        }

        /// <summary>
        /// 获取总记录数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Gets the count by fetching every matching row with all fourteen columns and
            // returning the row count of the first result table, rather than running count(*) on
            // the server.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[MenuId],[ObjectName],[ObjectId],[SystemId],[EntId],[TypeName],[TypeId],[FilePath],[CodeContent],[Remark],[OrderNo],[IsBefore],[AccountId]  from [Ixmefen_MenuRelated]");
            // The filter is cleaned by GalroliaHelper.RemoveUnSafeOfSql before use; a cleaned
            // filter that is empty or all blanks adds no where clause, so the count then covers
            // the whole table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }


            DataSet ds = null;
            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // Reads Tables[0] of the returned DataSet directly, so the query helper must return a
            // DataSet holding at least one table; a query that matches nothing gives 0.
            return ds.Tables[0].Rows.Count;
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int id, string myConnectionString)
        {
            // Key lookup with a parameterized @Id; DbHelperSQL.Exists turns the count(1) result
            // into the returned bool.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_MenuRelated]");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 根据条件判断是否存在
        /// </summary>
        public static bool Exists(bool isInt, String fieldName, String fieldValue, string myConnectionString)
        {
            // The field name and value are cleaned by separate GalroliaHelper routines before they
            // reach DbHelperSQL, which builds the query from them, isInt and TableName.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // This overload takes no connection string: it always passes the connection returned
            // by ConnectString.GetConnectionString_ByWebConfig, along with the cleaned filter and
            // TableName, to DbHelperSQL.Exists.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }



        /// <summary>
        /// 将一个DataRow对象转换成实体对象
        /// </summary>
        public static Ixmefen.Model.Ixmefen_MenuRelated ConvertToObj(DataRow dr)
        {
            // The model is created before the null check but is dropped when dr is null, and the
            // method returns null in that case.
            Ixmefen.Model.Ixmefen_MenuRelated model = new Ixmefen.Model.Ixmefen_MenuRelated();

            if (dr != null)
            {
                // Each column is read through ToString().Trim(). A DBNull field therefore becomes
                // an empty string before TypeConverter converts it, and text columns come back as
                // "" rather than null, with any surrounding whitespace removed.
                model.Id = TypeConverter.StrToInt(dr["Id"].ToString().Trim());
                model.MenuId = TypeConverter.StrToInt(dr["MenuId"].ToString().Trim());
                model.ObjectName = dr["ObjectName"].ToString().Trim();
                model.ObjectId = TypeConverter.StrToInt(dr["ObjectId"].ToString().Trim());
                model.SystemId = TypeConverter.StrToInt(dr["SystemId"].ToString().Trim());
                model.EntId = TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                model.TypeName = dr["TypeName"].ToString().Trim();
                model.TypeId = TypeConverter.StrToInt(dr["TypeId"].ToString().Trim());
                model.FilePath = dr["FilePath"].ToString().Trim();
                // Trim also applies to CodeContent and Remark, so leading or trailing whitespace
                // in stored code or remarks does not survive into the model.
                model.CodeContent = dr["CodeContent"].ToString().Trim();
                model.Remark = dr["Remark"].ToString().Trim();
                model.OrderNo = TypeConverter.StrToInt(dr["OrderNo"].ToString().Trim());
                // IsBefore is a bit column, so the string handed to TypeConverter.StrToBool is the
                // .NET form of a bool, "True" or "False".
                model.IsBefore = TypeConverter.StrToBool(dr["IsBefore"].ToString().Trim());
                model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());

                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        ///  将数据集对象转换成实体集对象
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuRelated> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Builds one entity per row in array order, so the list keeps the query's order by.
            // The array must be non-null because the loop reads drs.Length; an empty array yields
            // an empty list. The ref parameter is never reassigned.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuRelated> entityList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuRelated>();
            // This first instance is replaced on the first pass; each list element is the separate
            // object that ConvertToObj returns, so no two entries share an instance.
            Ixmefen.Model.Ixmefen_MenuRelated tmpEntity = new Ixmefen.Model.Ixmefen_MenuRelated();
            for (int i = 0; i < drs.Length; i++)
            {
                tmpEntity = ConvertToObj(drs[i]);
                entityList.Add(tmpEntity);
            }

            return entityList;
        }

        #endregion


        #region 公共方法

        /// <summary>
        ///  获取公共的参数数组
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_MenuRelated model)
        {
            // Names and order must match the placeholders in GetSqlString_Insert and
            // GetSqlString_Update, and values are assigned by index below, so inserting a
            // parameter shifts every later index. On VarChar, a size of -1 declares varchar(max),
            // which is used for CodeContent and Remark; the other text columns are capped at 500.
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int, 4) ,
					new SqlParameter("@MenuId", SqlDbType.Int, 4) ,
					new SqlParameter("@ObjectName", SqlDbType.VarChar, 500) ,
					new SqlParameter("@ObjectId", SqlDbType.Int, 4) ,
					new SqlParameter("@SystemId", SqlDbType.Int, 4) ,
					new SqlParameter("@EntId", SqlDbType.Int, 4) ,
					new SqlParameter("@TypeName", SqlDbType.VarChar, 500) ,
					new SqlParameter("@TypeId", SqlDbType.Int, 4) ,
					new SqlParameter("@FilePath", SqlDbType.VarChar, 500) ,
					new SqlParameter("@CodeContent", SqlDbType.VarChar, -1) ,
					new SqlParameter("@Remark", SqlDbType.VarChar, -1) ,
					new SqlParameter("@OrderNo", SqlDbType.Int, 4) ,
					new SqlParameter("@IsBefore", SqlDbType.Bit, 1) ,
					new SqlParameter("@AccountId", SqlDbType.Int, 4)};
            parameters[0].Value = model.Id;
            // An unsaved model (Id 0 or negative) gets @Id as InputOutput. The default insert SQL
            // never references @Id and returns the new key through its closing select, which Add
            // reads. Example: with model.Id = 0 the direction becomes InputOutput; with Id = 12 it
            // stays Input and serves as the update's where value.
            if (model.Id < 1) parameters[0].Direction = ParameterDirection.InputOutput;     // 设置成输入输出类型 
            parameters[1].Value = model.MenuId;
            parameters[2].Value = model.ObjectName;
            parameters[3].Value = model.ObjectId;
            parameters[4].Value = model.SystemId;
            parameters[5].Value = model.EntId;
            parameters[6].Value = model.TypeName;
            parameters[7].Value = model.TypeId;
            parameters[8].Value = model.FilePath;
            parameters[9].Value = model.CodeContent;
            parameters[10].Value = model.Remark;
            parameters[11].Value = model.OrderNo;
            // A .NET bool bound to a Bit parameter, stored as 1 or 0.
            parameters[12].Value = model.IsBefore;
            parameters[13].Value = model.AccountId;
            return parameters;

        }


        /// <summary>
        /// 获取插入SQL语句
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // Non-blank caller SQL replaces the default and is run with the full GetSqlParameter
            // set, so it may use any of those fourteen names. The default inserts every column
            // except Id and ends with select @@IDENTITY, so the command's scalar result is the new
            // identity value.
            if (strSQL == null || strSQL.Trim() == "") strSQL = "\n Insert into Ixmefen_MenuRelated ( \n [MenuId],[ObjectName],[ObjectId],[SystemId],[EntId],[TypeName],[TypeId],[FilePath],[CodeContent],[Remark],[OrderNo],[IsBefore],[AccountId] \n) values (\n @MenuId,@ObjectName,@ObjectId,@SystemId,@EntId,@TypeName,@TypeId,@FilePath,@CodeContent,@Remark,@OrderNo,@IsBefore,@AccountId \n) \n ;select @@IdENTITY ";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 获取更新SQL语句
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default statement overwrites all thirteen non-key columns of the row whose Id
            // equals @Id, so model.Id must hold an existing key; an Id that matches no row updates
            // nothing.
            if (strSQL == null || strSQL.Trim() == "") strSQL = @"update Ixmefen_MenuRelated set [MenuId]=@MenuId,[ObjectName]=@ObjectName,[ObjectId]=@ObjectId,[SystemId]=@SystemId,[EntId]=@EntId,
[TypeName]=@TypeName,[TypeId]=@TypeId,[FilePath]=@FilePath,[CodeContent]=@CodeContent,[Remark]=@Remark,
[OrderNo]=@OrderNo,[IsBefore]=@IsBefore,[AccountId]=@AccountId
 where [Id]=@Id";
            return new StringBuilder(strSQL);
        }
        #endregion


        #region Sql脚本方法


        /// <summary>
        /// 获取插入SQL语句
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_MenuRelated modelObj, string strInsertSQL)
        {
            // Puts a single insert command in a list so it can be concatenated with other
            // CommandInfo lists and run as one batch.
            List<Ixmefen.DBUtility.CommandInfo> cmdList = new List<Ixmefen.DBUtility.CommandInfo>();
            cmdList.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));

            return cmdList;
        }
        /// <summary>
        /// 获取更新SQL语句
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_MenuRelated modelObj, string strUpdateSQL)
        {
            List<Ixmefen.DBUtility.CommandInfo> cmdList = new List<Ixmefen.DBUtility.CommandInfo>();
            // Unlike the insert command, the update CommandInfo carries
            // EffentNextType.WhenEqualMustOne, which DbHelperSQL reads when it runs the list.
            cmdList.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenEqualMustOne));

            return cmdList;
        }

        /// <summary>
        ///  给执行的Sql Command 添加参数并设置参数值
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_MenuRelated model)
        {
            // The call order matters. AddParameters clears the collection and rebuilds it, then
            // SetParameters writes values by index into those same positions. Both calls, and this
            // method, return true without any other outcome.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);

            return true;
        }
        /// <summary>
        /// 给执行的Sql Command 添加参数信息
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_MenuRelated model)
        {

            // A null command is replaced with a new SqlCommand that the caller sees through ref.
            // Existing parameters are removed, so a reused command ends up with exactly these
            // fourteen.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();

            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@MenuId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ObjectName", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@ObjectId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@SystemId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@TypeName", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@TypeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FilePath", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@CodeContent", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@OrderNo", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@IsBefore", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int, 4));

            return true;
        }
        /// <summary>
        ///  给执行的Sql Command 设置参数值
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_MenuRelated model)
        {

            // Values are assigned by position, so cmd.Parameters must already hold the fourteen
            // parameters in the order GetSqlCommand_AddParameters creates them. Unlike
            // GetSqlParameter, this never switches @Id to InputOutput.
            cmd.Parameters[0].Value = model.Id;
            cmd.Parameters[1].Value = model.MenuId;
            cmd.Parameters[2].Value = model.ObjectName;
            cmd.Parameters[3].Value = model.ObjectId;
            cmd.Parameters[4].Value = model.SystemId;
            cmd.Parameters[5].Value = model.EntId;
            cmd.Parameters[6].Value = model.TypeName;
            cmd.Parameters[7].Value = model.TypeId;
            cmd.Parameters[8].Value = model.FilePath;
            cmd.Parameters[9].Value = model.CodeContent;
            cmd.Parameters[10].Value = model.Remark;
            cmd.Parameters[11].Value = model.OrderNo;
            cmd.Parameters[12].Value = model.IsBefore;
            cmd.Parameters[13].Value = model.AccountId;

            return true;
        }
        /// <summary>
        /// 获取删除一个实体的SQL语句
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Delete(int id)
        {
            // Wraps a single keyed delete in a list so it can be batched with other CommandInfo
            // lists.
            List<Ixmefen.DBUtility.CommandInfo> cmdList = new List<Ixmefen.DBUtility.CommandInfo>();
            cmdList.Add(GetCommandInfo_Delete(id));

            return cmdList;
        }
        /// <summary>
        /// 获取插入SQL语句
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_MenuRelated modelObj, string strInsertSQL)
        {

            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));

        }
        /// <summary>
        /// 获取更新SQL语句
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_MenuRelated modelObj, string strUpdateSQL)
        {

            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenEqualMustOne);

        }

        /// <summary>
        /// 获取删除一个实体的SQL语句
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete(int id)
        {
            // The delete by key is packaged with the same WhenEqualMustOne flag as the update
            // command, so a batch runner treats both alike.
            string strSQL = @"delete  From [Ixmefen_MenuRelated]  where [Id]=@Id ";
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            return new Ixmefen.DBUtility.CommandInfo(strSQL, parameters, EffentNextType.WhenEqualMustOne);

        }
        #endregion



        #region 在线操作

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_MenuRelated model, string strAddSQL, string myConnectionString)
        {
            // A null or blank strAddSQL selects the default insert text that ends with select
            // @@IDENTITY.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);

            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            // A null scalar maps to -1, so callers can test for a negative result. Otherwise the
            // scalar is converted to int; @@IDENTITY arrives as a decimal, so an identity of 57
            // comes back as 57.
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
        public static int Add(Ixmefen.Model.Ixmefen_MenuRelated model, string myConnectionString)
        {
            // Passing null for the SQL selects the default insert statement.
            return Add(model, null, myConnectionString);
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_MenuRelated model, string strUpdateSQL, string myConnectionString)
        {
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);

            SqlParameter[] parameters = GetSqlParameter(model);

            // The bool comes straight from DbHelperSQL.ExecuteNonQuery, which decides what counts
            // as success.
            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_MenuRelated model, string myConnectionString)
        {
            // A null SQL selects the default update, keyed on model.Id.
            return Update(model, null, myConnectionString);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int id, string myConnectionString)
        {

            // Deletes the single row with the given key; the bool returned is DbHelperSQL's
            // result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_MenuRelated] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除多条数据
        /// </summary>
        public static bool DeleteS(string strIds, string myConnectionString)
        {
            // Null or empty input returns false without contacting the database.
            if (Utils.StrIsNullOrEmpty(strIds)) return false;

            // Example: "3, 5,,8" splits into "3", " 5", "" and "8". The blank entry is skipped,
            // and rows 3, 5 and 8 are deleted with one statement each. int.Parse throws
            // FormatException on a non-numeric entry, and rows deleted before that entry stay
            // deleted.
            string[] strIdList = strIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_MenuRelated] ");
            strSql.Append(" where [Id]=@Id ");
            // One parameter array serves every id; its value is overwritten before each execution.
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            foreach (string strId in strIdList)
            {
                if (strId.Trim() == "") continue;

                parameters[0].Value = int.Parse(strId.Trim());
                if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

            }
            // Returns true once the loop ends; the results of the individual ExecuteNonQuery calls
            // are not examined.
            return true;
        }

        /// <summary>
        /// 删除全部数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {

            // There is no where clause, so this statement removes every row in the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_MenuRelated] ");

            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());

        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_MenuRelated GetModel(int id, string myConnectionString)
        {

            // Uses top 1 on the key, so at most one row comes back.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [Id],[MenuId],[ObjectName],[ObjectId],[SystemId],[EntId],[TypeName],[TypeId],[FilePath],[CodeContent],[Remark],[OrderNo],[IsBefore],[AccountId]   from [Ixmefen_MenuRelated] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            Ixmefen.Model.Ixmefen_MenuRelated model = new Ixmefen.Model.Ixmefen_MenuRelated();
            // The connection string is passed to DbHelperSQL.Query exactly as given, without the
            // null-or-empty check that the other methods make.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // A missing DataSet, table or row returns null, so callers must test for null before
            // using the model.
            if ((ds != null) && (ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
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
            // The cleaned filter is appended after "where" only when it is non-empty; the rows
            // come back in OrderByStr order (MenuId, then OrderNo).
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[MenuId],[ObjectName],[ObjectId],[SystemId],[EntId],[TypeName],[TypeId],[FilePath],[CodeContent],[Remark],[OrderNo],[IsBefore],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_MenuRelated] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-blank constant, so this branch always runs.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same query shape as the overload above, but the filter may contain @-placeholders
            // that cmdParms bind. The _byMenuId, _byTypeId and _byEntId row and DataSet helpers
            // call this overload, so their placeholder text also passes through RemoveUnSafeOfSql
            // before execution.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[MenuId],[ObjectName],[ObjectId],[SystemId],[EntId],[TypeName],[TypeId],[FilePath],[CodeContent],[Remark],[OrderNo],[IsBefore],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_MenuRelated] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }


        /// <summary>
        ///  获取指定字段的列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // The caller chooses the select list, filter and sort, and each is cleaned separately.
            // There is no default sort here, and strFields is concatenated with no check for
            // empty. Example, with inputs the cleaner leaves unchanged: "[Id],[OrderNo]",
            // "[MenuId]=3" and "[OrderNo]" produce select [Id],[OrderNo] FROM
            // [Ixmefen_MenuRelated]  where [MenuId]=3 Order by [OrderNo].
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_MenuRelated] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                // This overload adds the "Order by" keyword itself, so strOrderBy holds only the
                // column list; the five-argument Query expects its sort text to include the
                // keyword.
                strSql.Append(" Order by " + strOrderBy);
            }
            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        ///  获取前面Top行的数据 
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // n is written into the SQL as digits, for example n = 5 gives "select top 5". No
            // order by is added, so SQL Server decides which n rows are returned.
            strSql.Append("select top " + n.ToString() + "  [Id],[MenuId],[ObjectName],[ObjectId],[SystemId],[EntId],[TypeName],[TypeId],[FilePath],[CodeContent],[Remark],[OrderNo],[IsBefore],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_MenuRelated] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 按检索条件 strWhere 获取实体集
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuRelated> GetModelList(string strWhere, string myConnectionString)
        {
            // Uses GetList's default MenuId, OrderNo sort. When there are no rows it returns null,
            // not an empty list, whereas the _by list methods return an empty list for an empty
            // table.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;

            // Select() with no arguments returns every row of the table as an array, in table
            // order.
            DataRow[] drs = ds.Tables[0].Select();

            return ConvertObjToEntityList(ref drs);
        }




        /// <summary>
        /// 通用Query方法，返回数据集,针对 where 语句有效，注意防止SQL 注入
        /// 这里准备对参数strWhere进行过滤
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages without row numbers: a page holds the rows whose Id is not among the first
            // start Ids of the same ordering. A negative start is clamped to 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            // The first page needs no exclusion list, just the top limit rows in default order.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[MenuId],[ObjectName],[ObjectId],[SystemId],[EntId],[TypeName],[TypeId],[FilePath],[CodeContent],[Remark],[OrderNo],[IsBefore],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_MenuRelated] ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }

                strSql.Append(OrderByStr);
            }
            else
            {
                // Example: start = 20, limit = 10. The inner query takes the top 20 Ids of the
                // filtered set in MenuId, OrderNo order. The outer query takes the top 10
                // remaining matching rows in the same order, that is positions 21 to 30.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[MenuId],[ObjectName],[ObjectId],[SystemId],[EntId],[TypeName],[TypeId],[FilePath],[CodeContent],[Remark],[OrderNo],[IsBefore],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_MenuRelated] ");
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select [Id] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied inside the derived table bravovio_cn_table so that the
                    // first start Ids are counted among matching rows only. Alias T names the
                    // top-start result that the not-in list reads [Id] from.
                    strSql.Append(" (select * from [Ixmefen_MenuRelated] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_MenuRelated] ");

                strSql.Append(" " + OrderByStr + " ");

                strSql.Append(") as T ");
                strSql.Append(" ) ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied again outside, so the page itself contains only
                    // matching rows, not just rows missing from the exclusion list.
                    strSql.Append(" and (" + strWhere + ")");
                }

                // The outer order must equal the inner one, because page boundaries depend on both
                // queries seeing the same sequence.
                strSql.Append("  " + OrderByStr + " ");
            }
            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }



        /// <summary>
        /// 通用Query方法，返回数据集,针对 where 语句有效，注意防止SQL 注入
        /// 这里准备对参数strWhere进行过滤
        /// 
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Same paging scheme, but strSort is inserted verbatim in both queries. It must
            // therefore carry its own "order by" keyword, for example "order by [OrderNo] desc",
            // or be empty, and should give the same sequence in the inner and outer queries.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);


            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[MenuId],[ObjectName],[ObjectId],[SystemId],[EntId],[TypeName],[TypeId],[FilePath],[CodeContent],[Remark],[OrderNo],[IsBefore],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_MenuRelated] ");
                // Trim is called on the cleaned filter, so it must be non-null here; an empty or
                // blank filter adds no where clause.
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
                strSql.Append("  [Id],[MenuId],[ObjectName],[ObjectId],[SystemId],[EntId],[TypeName],[TypeId],[FilePath],[CodeContent],[Remark],[OrderNo],[IsBefore],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_MenuRelated] ");
                strSql.Append("  where [Id] not in ");
                // Unlike the four-argument Query, the exclusion subquery filters the table
                // directly and puts strSort inside its closing parenthesis, with no derived-table
                // alias.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_MenuRelated] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_MenuRelated] ");

                strSql.Append(" " + strSort + ") ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                // The same strSort is appended once more so the returned page follows the order
                // the exclusion list was cut from.
                strSql.Append(" " + strSort);
            }
            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }



        /// <summary>
        /// 通用Query方法，返回数据集,针对 where 语句有效，注意防止SQL 注入
        /// 返回按【Id倒序】排序的记录
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same paging scheme ordered by Id descending. Example: Ids 1 to 30, no filter, start
            // = 10 and limit = 5. The inner query excludes Ids 30 to 21, and the result is Ids 20
            // down to 16.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[MenuId],[ObjectName],[ObjectId],[SystemId],[EntId],[TypeName],[TypeId],[FilePath],[CodeContent],[Remark],[OrderNo],[IsBefore],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_MenuRelated] ");
                // A blank cleaned filter adds no where clause; the Trim call requires the cleaned
                // filter to be non-null.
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
                strSql.Append("  [Id],[MenuId],[ObjectName],[ObjectId],[SystemId],[EntId],[TypeName],[TypeId],[FilePath],[CodeContent],[Remark],[OrderNo],[IsBefore],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_MenuRelated] ");
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_MenuRelated] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_MenuRelated] ");
                // The inner order by [Id] desc ensures the excluded Ids are the highest start
                // keys, matching the outer order.
                strSql.Append(" order by  [Id] desc) ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }

                strSql.Append(" order by [Id] desc");
            }
            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        /// 通用Query方法，获取到数据分页集
        /// </summary>
        public static DataSet Query_page(String tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Both the condition and the sort are cleaned; the key "Id", the column list and the
            // table name are fixed here. The page size, index, page count and record count are
            // passed by ref so DbHelperSQL.Query_page can write values back to the caller.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            // The connection string goes to Query_page as given, with no null-or-empty branch in
            // this method.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, "Id", " [Id],[MenuId],[ObjectName],[ObjectId],[SystemId],[EntId],[TypeName],[TypeId],[FilePath],[CodeContent],[Remark],[OrderNo],[IsBefore],[AccountId] ", "Ixmefen_MenuRelated", sqlCondition, sqlOrderby, myConnectionString);
        }

        #endregion




        #region 增加通过主键获取实体的方法

        /// <summary>
        /// 根据主键KeyField 获取数据行,主表中获取数据  通过ID字段查询一条记录
        /// </summary>
        public static DataRow GetDataRow(int id, string myConnectionString)
        {
            // Key query whose first row is returned by DbHelperSQL.Query_FirstRow; what comes back
            // when no row matches is defined by that helper.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[MenuId],[ObjectName],[ObjectId],[SystemId],[EntId],[TypeName],[TypeId],[FilePath],[CodeContent],[Remark],[OrderNo],[IsBefore],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_MenuRelated] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)		};
            parameters[0].Value = id;

            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 获取行的信息
        /// </summary>
        public static DataSet GetDataSet(int id, string myConnectionString)
        {
            // Returns the whole DataSet for the key; the matching row, if any, is in Tables[0].
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[MenuId],[ObjectName],[ObjectId],[SystemId],[EntId],[TypeName],[TypeId],[FilePath],[CodeContent],[Remark],[OrderNo],[IsBefore],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_MenuRelated] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 根据主键KeyField 获取数据阅读器,主表中获取数据     通过ID字段查询一条记录
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader GetReader(int id, string myConnectionString)
        {
            // Returns a SqlDataReader positioned before the first row. The caller owns the reader
            // and should close or dispose it when done.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[MenuId],[ObjectName],[ObjectId],[SystemId],[EntId],[TypeName],[TypeId],[FilePath],[CodeContent],[Remark],[OrderNo],[IsBefore],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_MenuRelated] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)		};
            parameters[0].Value = id;

            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 通过检索条件返回数据阅读器 strWhere --检索条件
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The filter is cleaned first; a blank filter gives a reader over the whole table with
            // no order by.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[MenuId],[ObjectName],[ObjectId],[SystemId],[EntId],[TypeName],[TypeId],[FilePath],[CodeContent],[Remark],[OrderNo],[IsBefore],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_MenuRelated] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }


        #endregion





        #region 扩展的方法

        /// <summary>
        /// 根据外键MenuId获取阅读器
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader GetReader_byMenuId(Int32 menuId, string myConnectionString)
        {
            // The parameter is declared without a size; for SqlDbType.Int the width is fixed by
            // the type.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[MenuId],[ObjectName],[ObjectId],[SystemId],[EntId],[TypeName],[TypeId],[FilePath],[CodeContent],[Remark],[OrderNo],[IsBefore],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_MenuRelated] ");
            strSql.Append(" where [MenuId]=@MenuId");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;

            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        ///<summary>
        /// 根据外键MenuId获取DB数据集
        ///</summary>
        public static DataRow[] GetDataRowS_byMenuId(Int32 menuId, string myConnectionString)
        {
            // Goes through the parameterized GetList, so rows are sorted by MenuId, then OrderNo.
            // Returns null when the DataSet is missing or has no table; an empty table gives an
            // empty array.
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;

            DataSet ds = GetList("[MenuId]=@MenuId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }

            return drs;
        }

        ///<summary>
        /// 根据外键MenuId获取DB数据集
        ///</summary>
        public static DataSet GetDataSet_byMenuId(Int32 menuId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;

            // Same query as GetDataRowS_byMenuId, but returns the DataSet itself, possibly with an
            // empty table.
            DataSet ds = GetList("[MenuId]=@MenuId", myConnectionString, parameters);
            return ds;
        }

        ///<summary>
        /// 根据外键MenuId获取实体集
        ///</summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuRelated> GetModelList_byMenuId(Int32 menuId, string myConnectionString)
        {
            // Passes the array straight to ConvertObjToEntityList, which needs it non-null; that
            // holds whenever GetList returns a DataSet containing a table.
            DataRow[] drs = GetDataRowS_byMenuId(menuId, myConnectionString);
            return ConvertObjToEntityList(ref drs);

        }

        /// <summary>
        /// 按外键MenuId删除一组对象
        /// </summary>
        public static bool DeleteAll_byMenuId(Int32 menuId, string myConnectionString)
        {
            // Removes every row for the menu in one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_MenuRelated] ");
            strSql.Append(" where [MenuId]=@MenuId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;

            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取删除Dcx_MenuRelated的SQL语句 按外键MenuId删除
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byMenuId(Int32 menuId)
        {
            // Packages the menu-wide delete as a CommandInfo for batching; it carries the same
            // WhenEqualMustOne flag as the single-row delete.
            string strSQL = @"delete  From [Ixmefen_MenuRelated]  where [MenuId]=@MenuId ";
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;

            return new Ixmefen.DBUtility.CommandInfo(strSQL, parameters, EffentNextType.WhenEqualMustOne);

        }

        /// <summary>
        /// 根据外键MenuId与EntId获取阅读器
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader GetReader_byMenuId(Int32 menuId, Int32 entId, string myConnectionString)
        {
            // Both conditions must hold; parameters bind by name, so their array order does not
            // affect matching.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[MenuId],[ObjectName],[ObjectId],[SystemId],[EntId],[TypeName],[TypeId],[FilePath],[CodeContent],[Remark],[OrderNo],[IsBefore],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_MenuRelated] ");
            strSql.Append(" where [MenuId]=@MenuId and [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int),
							new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            parameters[1].Value = entId;

            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        ///<summary>
        /// 根据外键MenuId与EntId获取DB数据集
        ///</summary>
        public static DataRow[] GetDataRowS_byMenuId(Int32 menuId, Int32 entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int),
							new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            parameters[1].Value = entId;

            // The combined filter text goes through the parameterized GetList, keeping the MenuId,
            // OrderNo sort.
            DataSet ds = GetList("[MenuId]=@MenuId and [EntId]=@EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }

            return drs;
        }

        ///<summary>
        /// 根据外键MenuId与EntId获取DB数据集
        ///</summary>
        public static DataSet GetDataSet_byMenuId(Int32 menuId, Int32 entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int),
							new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            parameters[1].Value = entId;

            // Returns the DataSet from the same two-key query used by GetDataRowS_byMenuId.
            DataSet ds = GetList("[MenuId]=@MenuId and [EntId]=@EntId", myConnectionString, parameters);
            return ds;
        }

        ///<summary>
        /// 根据外键MenuId与EntId获取实体集
        ///</summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuRelated> GetModelList_byMenuId(Int32 menuId, Int32 entId, string myConnectionString)
        {
            // The list follows the row array's MenuId, OrderNo order; a non-null array is
            // required, as in the single-key form.
            DataRow[] drs = GetDataRowS_byMenuId(menuId, entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);

        }

        /// <summary>
        /// 按外键MenuId与EntId删除一组对象
        /// </summary>
        public static bool DeleteAll_byMenuId(Int32 menuId, Int32 entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_MenuRelated] ");
            // Deletes only rows matching both the menu and EntId.
            strSql.Append(" where [MenuId]=@MenuId and [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int),
							new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            parameters[1].Value = entId;

            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取删除Dcx_MenuRelated的SQL语句 按外键MenuId与EntId删除
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byMenuId(Int32 menuId, Int32 entId)
        {
            // Batchable form of the two-key delete, flagged WhenEqualMustOne like the other delete
            // commands.
            string strSQL = @"delete  From [Ixmefen_MenuRelated]  where [MenuId]=@MenuId and [EntId]=@EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int),
							new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            parameters[1].Value = entId;

            return new Ixmefen.DBUtility.CommandInfo(strSQL, parameters, EffentNextType.WhenEqualMustOne);

        }

        /// <summary>
        /// 根据外键TypeId获取阅读器
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader GetReader_byTypeId(Int32 typeId, string myConnectionString)
        {
            // Reader over all rows with the given TypeId, with no order by; the caller closes it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[MenuId],[ObjectName],[ObjectId],[SystemId],[EntId],[TypeName],[TypeId],[FilePath],[CodeContent],[Remark],[OrderNo],[IsBefore],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_MenuRelated] ");
            strSql.Append(" where [TypeId]=@TypeId");
            SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int)			};
            parameters[0].Value = typeId;

            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        ///<summary>
        /// 根据外键TypeId获取DB数据集
        ///</summary>
        public static DataRow[] GetDataRowS_byTypeId(Int32 typeId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int)			};
            parameters[0].Value = typeId;

            // Rows arrive in MenuId, OrderNo order from the parameterized GetList; a missing
            // DataSet or table gives null.
            DataSet ds = GetList("[TypeId]=@TypeId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }

            return drs;
        }

        ///<summary>
        /// 根据外键TypeId获取DB数据集
        ///</summary>
        public static DataSet GetDataSet_byTypeId(Int32 typeId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int)			};
            parameters[0].Value = typeId;

            // Returns the DataSet from the same TypeId query used by GetDataRowS_byTypeId.
            DataSet ds = GetList("[TypeId]=@TypeId", myConnectionString, parameters);
            return ds;
        }

        ///<summary>
        /// 根据外键TypeId获取实体集
        ///</summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuRelated> GetModelList_byTypeId(Int32 typeId, string myConnectionString)
        {
            // Converts each returned row; requires the non-null array that a DataSet with a table
            // produces.
            DataRow[] drs = GetDataRowS_byTypeId(typeId, myConnectionString);
            return ConvertObjToEntityList(ref drs);

        }

        /// <summary>
        /// 按外键TypeId删除一组对象
        /// </summary>
        public static bool DeleteAll_byTypeId(Int32 typeId, string myConnectionString)
        {
            // Removes every row of the given type in one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_MenuRelated] ");
            strSql.Append(" where [TypeId]=@TypeId ");
            SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int)			};
            parameters[0].Value = typeId;

            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取删除Dcx_MenuRelated的SQL语句 按外键TypeId删除
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byTypeId(Int32 typeId)
        {
            // Batchable TypeId-wide delete carrying the WhenEqualMustOne flag.
            string strSQL = @"delete  From [Ixmefen_MenuRelated]  where [TypeId]=@TypeId ";
            SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int)			};
            parameters[0].Value = typeId;

            return new Ixmefen.DBUtility.CommandInfo(strSQL, parameters, EffentNextType.WhenEqualMustOne);

        }

        /// <summary>
        /// 根据外键TypeId与MenuId获取阅读器
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader GetReader_byTypeId(Int32 typeId, Int32 menuId, string myConnectionString)
        {
            // Filters on TypeId and MenuId together; the parameter order follows the method's
            // argument order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[MenuId],[ObjectName],[ObjectId],[SystemId],[EntId],[TypeName],[TypeId],[FilePath],[CodeContent],[Remark],[OrderNo],[IsBefore],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_MenuRelated] ");
            strSql.Append(" where [TypeId]=@TypeId and [MenuId]=@MenuId");
            SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int),
							new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = typeId;
            parameters[1].Value = menuId;

            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        ///<summary>
        /// 根据外键TypeId与MenuId获取DB数据集
        ///</summary>
        public static DataRow[] GetDataRowS_byTypeId(Int32 typeId, Int32 menuId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int),
							new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = typeId;
            parameters[1].Value = menuId;

            // Same placeholder names as the reader variant, bound through the parameterized
            // GetList.
            DataSet ds = GetList("[TypeId]=@TypeId and [MenuId]=@MenuId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }

            return drs;
        }

        ///<summary>
        /// 根据外键TypeId与MenuId获取DB数据集
        ///</summary>
        public static DataSet GetDataSet_byTypeId(Int32 typeId, Int32 menuId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int),
							new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = typeId;
            parameters[1].Value = menuId;

            // Returns the DataSet from the same TypeId and MenuId query used by
            // GetDataRowS_byTypeId.
            DataSet ds = GetList("[TypeId]=@TypeId and [MenuId]=@MenuId", myConnectionString, parameters);
            return ds;
        }

        ///<summary>
        /// 根据外键TypeId与MenuId获取实体集
        ///</summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuRelated> GetModelList_byTypeId(Int32 typeId, Int32 menuId, string myConnectionString)
        {
            // Relies on GetDataRowS_byTypeId returning an array; the list keeps its order.
            DataRow[] drs = GetDataRowS_byTypeId(typeId, menuId, myConnectionString);
            return ConvertObjToEntityList(ref drs);

        }

        /// <summary>
        /// 按外键TypeId与MenuId删除一组对象
        /// </summary>
        public static bool DeleteAll_byTypeId(Int32 typeId, Int32 menuId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_MenuRelated] ");
            // Deletes rows matching both the type and the menu.
            strSql.Append(" where [TypeId]=@TypeId and [MenuId]=@MenuId ");
            SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int),
							new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = typeId;
            parameters[1].Value = menuId;

            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取删除Dcx_MenuRelated的SQL语句 按外键TypeId与MenuId删除
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byTypeId(Int32 typeId, Int32 menuId)
        {
            // Batchable two-key delete with the WhenEqualMustOne flag.
            string strSQL = @"delete  From [Ixmefen_MenuRelated]  where [TypeId]=@TypeId and [MenuId]=@MenuId ";
            SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int),
							new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = typeId;
            parameters[1].Value = menuId;

            return new Ixmefen.DBUtility.CommandInfo(strSQL, parameters, EffentNextType.WhenEqualMustOne);

        }

        /// <summary>
        /// 根据外键EntId获取阅读器
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader GetReader_byEntId(Int32 entId, string myConnectionString)
        {
            // Reader over all rows for the EntId, with no order by; the caller closes it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[MenuId],[ObjectName],[ObjectId],[SystemId],[EntId],[TypeName],[TypeId],[FilePath],[CodeContent],[Remark],[OrderNo],[IsBefore],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_MenuRelated] ");
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        ///<summary>
        /// 根据外键EntId获取DB数据集
        ///</summary>
        public static DataRow[] GetDataRowS_byEntId(Int32 entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            // Rows arrive in MenuId, OrderNo order; null is returned only when there is no DataSet
            // or table.
            DataSet ds = GetList("[EntId]=@EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }

            return drs;
        }

        ///<summary>
        /// 根据外键EntId获取DB数据集
        ///</summary>
        public static DataSet GetDataSet_byEntId(Int32 entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            // Returns the DataSet from the same EntId query used by GetDataRowS_byEntId.
            DataSet ds = GetList("[EntId]=@EntId", myConnectionString, parameters);
            return ds;
        }

        ///<summary>
        /// 根据外键EntId获取实体集
        ///</summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuRelated> GetModelList_byEntId(Int32 entId, string myConnectionString)
        {
            // Converts the EntId rows one by one; an empty array gives an empty list.
            DataRow[] drs = GetDataRowS_byEntId(entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);

        }

        /// <summary>
        /// 按外键EntId删除一组对象
        /// </summary>
        public static bool DeleteAll_byEntId(Int32 entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_MenuRelated] ");
            // Removes every row for the EntId in one statement.
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取删除Dcx_MenuRelated的SQL语句 按外键EntId删除
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byEntId(Int32 entId)
        {
            // Batchable EntId-wide delete flagged WhenEqualMustOne.
            string strSQL = @"delete  From [Ixmefen_MenuRelated]  where [EntId]=@EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            return new Ixmefen.DBUtility.CommandInfo(strSQL, parameters, EffentNextType.WhenEqualMustOne);

        }

        /// <summary>
        /// 根据外键EntId与TypeId获取阅读器
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader GetReader_byEntId(Int32 entId, Int32 typeId, string myConnectionString)
        {
            // Filters on EntId and TypeId together; both values are bound by name.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[MenuId],[ObjectName],[ObjectId],[SystemId],[EntId],[TypeName],[TypeId],[FilePath],[CodeContent],[Remark],[OrderNo],[IsBefore],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_MenuRelated] ");
            strSql.Append(" where [EntId]=@EntId and [TypeId]=@TypeId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
							new SqlParameter("@TypeId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = typeId;

            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        ///<summary>
        /// 根据外键EntId与TypeId获取DB数据集
        ///</summary>
        public static DataRow[] GetDataRowS_byEntId(Int32 entId, Int32 typeId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
							new SqlParameter("@TypeId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = typeId;

            // Two-key filter bound through the parameterized GetList, keeping the default sort.
            DataSet ds = GetList("[EntId]=@EntId and [TypeId]=@TypeId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }

            return drs;
        }

        ///<summary>
        /// 根据外键EntId与TypeId获取DB数据集
        ///</summary>
        public static DataSet GetDataSet_byEntId(Int32 entId, Int32 typeId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
							new SqlParameter("@TypeId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = typeId;

            // Returns the DataSet from the same EntId and TypeId query used by
            // GetDataRowS_byEntId.
            DataSet ds = GetList("[EntId]=@EntId and [TypeId]=@TypeId", myConnectionString, parameters);
            return ds;
        }

        ///<summary>
        /// 根据外键EntId与TypeId获取实体集
        ///</summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuRelated> GetModelList_byEntId(Int32 entId, Int32 typeId, string myConnectionString)
        {
            // Relies on the non-null array from GetDataRowS_byEntId; list order matches row order.
            DataRow[] drs = GetDataRowS_byEntId(entId, typeId, myConnectionString);
            return ConvertObjToEntityList(ref drs);

        }

        /// <summary>
        /// 按外键EntId与TypeId删除一组对象
        /// </summary>
        public static bool DeleteAll_byEntId(Int32 entId, Int32 typeId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_MenuRelated] ");
            // Deletes rows matching both EntId and TypeId.
            strSql.Append(" where [EntId]=@EntId and [TypeId]=@TypeId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
							new SqlParameter("@TypeId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = typeId;

            if ((myConnectionString != null) && (!myConnectionString.Equals("")))
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取删除Dcx_MenuRelated的SQL语句 按外键EntId与TypeId删除
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byEntId(Int32 entId, Int32 typeId)
        {
            // Batchable two-key delete with the same flag as the other delete commands.
            string strSQL = @"delete  From [Ixmefen_MenuRelated]  where [EntId]=@EntId and [TypeId]=@TypeId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
							new SqlParameter("@TypeId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = typeId;

            return new Ixmefen.DBUtility.CommandInfo(strSQL, parameters, EffentNextType.WhenEqualMustOne);

        }

        #endregion



        #endregion




        #region 方法

        /// <summary>
        /// 得到最大ID (使用实例的连接字符串)
        /// </summary>
        public int GetMaxId()
        {
            // Instance form: forwards the ConnectionString field, so an empty field selects
            // DbHelperSQL's default connection.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 获取总记录数
        /// </summary>
        public int GetCount(string strWhere)
        {
            // The filter is cleaned and counted by the static GetCount on this instance's
            // connection.
            return GetCount(strWhere, ConnectionString);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_MenuRelated model)
        {
            // Uses the default insert SQL; returns the new identity, or -1 when the command yields
            // no value.
            return Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_MenuRelated model)
        {
            // Uses the default update keyed on model.Id.
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int id)
        {
            // Keyed delete on this instance's connection.
            return Delete(id, ConnectionString);
        }

        /// <summary>
        /// 删除多条数据
        /// </summary>
        public bool DeleteS(string strIds)
        {
            // Comma-separated ids, with the same parsing and blank-skipping as the static DeleteS.
            return DeleteS(strIds, ConnectionString);
        }

        /// <summary>
        /// 删除全部数据
        /// </summary>
        public bool DeleteAll()
        {
            // Deletes every row of the table on this instance's connection.
            return DeleteAll(ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_MenuRelated GetModel(int id)
        {
            // Forwards ConnectionString, which the static GetModel passes to DbHelperSQL.Query
            // even when it is empty.
            return GetModel(id, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Default MenuId, OrderNo sort with the caller's filter.
            return GetList(strWhere, ConnectionString);
        }

        /// <summary>
        /// 获取指定字段的列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            // The caller supplies the field list, filter and sort column list; the "Order by"
            // keyword is added by the static method.
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }

        /// <summary>
        /// 获取前面Top行的数据
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            // Top n rows with no order by.
            return GetList(n, strWhere, ConnectionString);
        }

        /// <summary>
        /// 通用Query方法，返回数据集
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Pages in the default MenuId, OrderNo order; there is no instance wrapper for the
            // strSort overload.
            return Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 通用Query方法，返回按Id倒序排序的记录
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Pages by Id descending.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 根据主键获取数据行
        /// </summary>
        public DataRow GetDataRow(int id)
        {
            // First row for the key, as returned by Query_FirstRow.
            return GetDataRow(id, ConnectionString);
        }

        /// <summary>
        /// 获取行的信息
        /// </summary>
        public DataSet GetDataSet(int id)
        {
            // Whole DataSet for the key.
            return GetDataSet(id, ConnectionString);
        }

        /// <summary>
        /// 根据主键获取数据阅读器
        /// </summary>
        public System.Data.SqlClient.SqlDataReader GetReader(int id)
        {
            // The caller owns the returned reader and should close it.
            return GetReader(id, ConnectionString);
        }

        /// <summary>
        /// 通过检索条件返回数据阅读器
        /// </summary>
        public System.Data.SqlClient.SqlDataReader GetReaderByWhere(string strWhere)
        {
            // Filter-based reader with no order by; the caller closes it.
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        /// <summary>
        /// Instance forms of the _byMenuId, _byTypeId and _byEntId helpers. Each passes
        /// ConnectionString as the last argument, and the extra string argument selects the static
        /// overload with the matching key count.
        /// </summary>
        public System.Data.SqlClient.SqlDataReader GetReader_byMenuId(int menuId)
        {
            return GetReader_byMenuId(menuId, ConnectionString);
        }

        /// <summary>
        /// Can return null when GetList produces no DataSet or table.
        /// </summary>
        public DataRow[] GetDataRowS_byMenuId(int menuId)
        {
            return GetDataRowS_byMenuId(menuId, ConnectionString);
        }

        public DataSet GetDataSet_byMenuId(int menuId)
        {
            return GetDataSet_byMenuId(menuId, ConnectionString);
        }

        /// <summary>
        /// Entity list in MenuId, OrderNo order for the menu.
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuRelated> GetModelList_byMenuId(int menuId)
        {
            return GetModelList_byMenuId(menuId, ConnectionString);
        }

        /// <summary>
        /// Removes all rows for the menu on this instance's connection.
        /// </summary>
        public bool DeleteAll_byMenuId(int menuId)
        {
            return DeleteAll_byMenuId(menuId, ConnectionString);
        }

        public System.Data.SqlClient.SqlDataReader GetReader_byMenuId(int menuId, int entId)
        {
            return GetReader_byMenuId(menuId, entId, ConnectionString);
        }

        /// <summary>
        /// Two-key row array; null only when no DataSet or table comes back.
        /// </summary>
        public DataRow[] GetDataRowS_byMenuId(int menuId, int entId)
        {
            return GetDataRowS_byMenuId(menuId, entId, ConnectionString);
        }

        public DataSet GetDataSet_byMenuId(int menuId, int entId)
        {
            return GetDataSet_byMenuId(menuId, entId, ConnectionString);
        }

        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuRelated> GetModelList_byMenuId(int menuId, int entId)
        {
            return GetModelList_byMenuId(menuId, entId, ConnectionString);
        }

        /// <summary>
        /// Deletes rows matching both the menu and EntId.
        /// </summary>
        public bool DeleteAll_byMenuId(int menuId, int entId)
        {
            return DeleteAll_byMenuId(menuId, entId, ConnectionString);
        }

        public System.Data.SqlClient.SqlDataReader GetReader_byTypeId(int typeId)
        {
            return GetReader_byTypeId(typeId, ConnectionString);
        }

        /// <summary>
        /// Rows for the TypeId in default sort order.
        /// </summary>
        public DataRow[] GetDataRowS_byTypeId(int typeId)
        {
            return GetDataRowS_byTypeId(typeId, ConnectionString);
        }

        public DataSet GetDataSet_byTypeId(int typeId)
        {
            return GetDataSet_byTypeId(typeId, ConnectionString);
        }

        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuRelated> GetModelList_byTypeId(int typeId)
        {
            return GetModelList_byTypeId(typeId, ConnectionString);
        }

        /// <summary>
        /// Removes all rows of the type.
        /// </summary>
        public bool DeleteAll_byTypeId(int typeId)
        {
            return DeleteAll_byTypeId(typeId, ConnectionString);
        }

        public System.Data.SqlClient.SqlDataReader GetReader_byTypeId(int typeId, int menuId)
        {
            return GetReader_byTypeId(typeId, menuId, ConnectionString);
        }

        /// <summary>
        /// Rows matching both TypeId and MenuId.
        /// </summary>
        public DataRow[] GetDataRowS_byTypeId(int typeId, int menuId)
        {
            return GetDataRowS_byTypeId(typeId, menuId, ConnectionString);
        }

        public DataSet GetDataSet_byTypeId(int typeId, int menuId)
        {
            return GetDataSet_byTypeId(typeId, menuId, ConnectionString);
        }

        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuRelated> GetModelList_byTypeId(int typeId, int menuId)
        {
            return GetModelList_byTypeId(typeId, menuId, ConnectionString);
        }

        /// <summary>
        /// Deletes rows matching both TypeId and MenuId.
        /// </summary>
        public bool DeleteAll_byTypeId(int typeId, int menuId)
        {
            return DeleteAll_byTypeId(typeId, menuId, ConnectionString);
        }

        public System.Data.SqlClient.SqlDataReader GetReader_byEntId(int entId)
        {
            return GetReader_byEntId(entId, ConnectionString);
        }

        /// <summary>
        /// Rows for the EntId in default sort order.
        /// </summary>
        public DataRow[] GetDataRowS_byEntId(int entId)
        {
            return GetDataRowS_byEntId(entId, ConnectionString);
        }

        public DataSet GetDataSet_byEntId(int entId)
        {
            return GetDataSet_byEntId(entId, ConnectionString);
        }

        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuRelated> GetModelList_byEntId(int entId)
        {
            return GetModelList_byEntId(entId, ConnectionString);
        }

        /// <summary>
        /// Removes all rows for the EntId.
        /// </summary>
        public bool DeleteAll_byEntId(int entId)
        {
            return DeleteAll_byEntId(entId, ConnectionString);
        }

        public System.Data.SqlClient.SqlDataReader GetReader_byEntId(int entId, int typeId)
        {
            return GetReader_byEntId(entId, typeId, ConnectionString);
        }

        /// <summary>
        /// Rows matching both EntId and TypeId.
        /// </summary>
        public DataRow[] GetDataRowS_byEntId(int entId, int typeId)
        {
            return GetDataRowS_byEntId(entId, typeId, ConnectionString);
        }

        public DataSet GetDataSet_byEntId(int entId, int typeId)
        {
            return GetDataSet_byEntId(entId, typeId, ConnectionString);
        }

        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuRelated> GetModelList_byEntId(int entId, int typeId)
        {
            return GetModelList_byEntId(entId, typeId, ConnectionString);
        }

        /// <summary>
        /// Deletes rows matching both EntId and TypeId on this instance's connection.
        /// </summary>
        public bool DeleteAll_byEntId(int entId, int typeId)
        {
            return DeleteAll_byEntId(entId, typeId, ConnectionString);
        }

        #endregion




    }
}
