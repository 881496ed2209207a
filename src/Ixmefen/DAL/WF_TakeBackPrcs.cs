/*
 * Reads and writes rows of the [WF_TakeBackPrcs] table through the DbHelperSQL helper. Each row
 * carries a flow, a run and a step (id and name each), a creator id, a creation date and a remark.
 * Most static methods take an optional connection string: a null or empty one makes them call the
 * helper overload that has no connection argument, and any other value is passed on. ConvertToObj
 * and ConvertObjToEntityList turn DataRows into Ixmefen.Model.WF_TakeBackPrcs objects, and
 * GetSqlParameter supplies the ten parameters that the insert and update texts bind by name. The
 * instance methods forward to the statics with the object's ConnectionString. The last region
 * answers reads from a whole-table DataTable held by Caches under the key "/" + TableName,
 * filtering it in memory instead of querying per call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using Ixmefen.DBUtility;//Please add references
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.Cache;
namespace Ixmefen.DAL
{
    #region 定制类附加的方法及属性等。子类覆盖方法名=父类方法名  这里写父类方法名

    #endregion
    /// <summary>
    /// 数据访问--WF_TakeBackPrcs
    /// </summary>
    public class WF_TakeBackPrcs
    {

        #region 基本方法


        /// <summary>
        /// 定义变量赋值
        /// </summary>
        public const string OrderByStr = null;//缺省排序，编辑这里
        /// <summary>
        /// Used as the key column name by ConvertToObj, GetMaxId and Query_page; the hand-written
        /// SQL elsewhere spells [Id] directly, so changing this constant alone does not change
        /// those statements.
        /// </summary>
        public const string KeyField = "Id";  //当前对象的唯一性属性
        /// <summary>
        /// Passed to GetMaxId, the Exists overloads and Query_page, and it forms the cache key
        /// "/WF_TakeBackPrcs" shared by GetAll_WF_TakeBackPrcs and Get_WF_TakeBackPrcs_byKeyField;
        /// the SQL strings repeat the table name literally.
        /// </summary>
        public const string TableName = "WF_TakeBackPrcs";  //当前对象默认的数据库名称 
        /// <summary>
        /// Read only by the instance wrapper methods, which hand it to their static counterparts;
        /// since it is a public field, callers can swap the target database between calls on the
        /// same object.
        /// </summary>
        public string ConnectionString = "";//可以在方法里更换数据库
        public WF_TakeBackPrcs()
        {
            // With an empty string, the instance wrappers reach the helper overloads that take no
            // connection string, except GetModel, which hands the value to DbHelperSQL.Query as it
            // is.
            ConnectionString = "";
        }
        public WF_TakeBackPrcs(string connectionString)
        {
            // Whatever is given here is used by every later instance call until the field is
            // reassigned.
            ConnectionString = connectionString;
        }


        #region 非逻辑删除的相关数据操作


        #region  基本数据方法


        /// <summary>
        /// 获取主键的最大值，必须是自动编号
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // This null-or-empty test decides between the helper overload with an explicit
            // connection and the one without; the same two-way choice recurs in nearly every
            // static method below.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }


        /// <summary>
        /// 统计总个数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Fetches every matching row with all ten columns and returns how many rows came back,
            // so the count is taken in memory after the full result is read; for example, 37
            // matching rows give 37.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[CreatorId],[CreateDate],[Remark]  from [WF_TakeBackPrcs]");
            // The condition is passed through GalroliaHelper.RemoveUnSafeOfSql and then appended
            // after " where " as text, so it must be a T-SQL condition without the where keyword,
            // such as "[FlowId]=4".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Trim is called on the returned string, so this path needs RemoveUnSafeOfSql to
            // return a non-null value; a blank condition leaves the query unfiltered.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // Only the first table of the returned DataSet is read.
            return ds.Tables[0].Rows.Count;
        }
        /// <summary>
        ///  判断记录是否已经存在 KeyField
        /// </summary>
        public static bool Exists(int id, string myConnectionString)
        {
            // Counts rows whose [Id] equals the given id with a typed @Id parameter, and hands the
            // statement to DbHelperSQL.Exists to turn into the bool.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [WF_TakeBackPrcs]");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)};
            parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        ///  判断记录是否已经存在 fieldName
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value go through different helpers, RemoveUnSafeOfSqlName
            // for the name and RemoveUnSafeOfSqlValue for the value; isInt and TableName are then
            // handed on so the helper builds the lookup itself.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt,fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        /// <summary>
        /// Unlike the other overloads, this one has no connection argument and always uses
        /// ConnectString.GetConnectionString_ByWebConfig(), whatever the instance ConnectionString
        /// holds.
        /// </summary>
        public static bool Exists(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        #endregion

        #region 对象实体绑定数据库表

        /// <summary>
        /// 将DataRow读入实体类
        /// </summary>
        /// <param name="dr">包含数据的DataRow</param>
        public static Ixmefen.Model.WF_TakeBackPrcs ConvertToObj(DataRow dr)
        {
            // The model is created before the null test, but a null row still yields null, not an
            // empty model.
            Ixmefen.Model.WF_TakeBackPrcs model = new Ixmefen.Model.WF_TakeBackPrcs();

            if (dr != null)
            {
                // Each integer column is read as text, trimmed and converted with
                // TypeConverter.StrToInt; a DBNull field becomes an empty string through
                // ToString() before that conversion.
                model.Id = TypeConverter.StrToInt(dr[KeyField].ToString().Trim()); //实体类主键ID


                model.FlowId = TypeConverter.StrToInt(dr["FlowId"].ToString().Trim()); //流程ID

                // String columns are trimmed, so leading or trailing spaces stored in the table do
                // not survive a read.
                model.FlowName = dr["FlowName"].ToString().Trim(); //流程名称

                model.RunId = TypeConverter.StrToInt(dr["RunId"].ToString().Trim()); //流程实例ID

                model.RunName = dr["RunName"].ToString().Trim(); //流程实例名称

                model.PrcsId = TypeConverter.StrToInt(dr["PrcsId"].ToString().Trim()); //步骤ID

                model.PrcsName = dr["PrcsName"].ToString().Trim(); //步骤名称

                model.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim()); //发起人ID

                // DateTime.MinValue is given as the second argument here, and the write side
                // (GetSqlParameter and GetSqlCommand_SetParameters) sends DBNull whenever
                // CreateDate equals MinValue, so MinValue stands for "no date" in both directions.
                model.CreateDate = TypeConverter.StrToDateTime(dr["CreateDate"].ToString().Trim(), DateTime.MinValue); //创建时间，执行时间

                model.Remark = dr["Remark"].ToString().Trim(); //说明

                return model;
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// 将drs转换为实体类
        /// </summary>
        public static List<Ixmefen.Model.WF_TakeBackPrcs> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Produces one entity per row in array order; a null element gives a null entry
            // because ConvertToObj returns null for it. drs must not be null, since its Length is
            // read, and although it is passed by ref it is never reassigned.
            List<Ixmefen.Model.WF_TakeBackPrcs> EntityList = new List<Ixmefen.Model.WF_TakeBackPrcs>();

            // The object created here is replaced by ConvertToObj on the first iteration; with an
            // empty array the method returns an empty list.
            Ixmefen.Model.WF_TakeBackPrcs entity = new Ixmefen.Model.WF_TakeBackPrcs();
            for (int k = 0; k < drs.Length; k++)
            {
                entity = ConvertToObj(drs[k]);
                EntityList.Add(entity);
            }
            return EntityList;
        }

        #endregion


        #region 获取SQLString = readerString

        /// <summary>
        /// 向SqlCommand参数中赋值
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.WF_TakeBackPrcs model)
        {
            //判断空值，如果没有定义的，就跳过为空，可以根据实际情况重新定义是否非空
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4), 
                    new SqlParameter("@FlowId", SqlDbType.Int,4), 
                    new SqlParameter("@FlowName", SqlDbType.VarChar,200), 
                    new SqlParameter("@RunId", SqlDbType.Int,4), 
                    new SqlParameter("@RunName", SqlDbType.VarChar,200), 
                    new SqlParameter("@PrcsId", SqlDbType.Int,4), 
                    new SqlParameter("@PrcsName", SqlDbType.VarChar,200), 
                    new SqlParameter("@CreatorId", SqlDbType.Int,4), 
                    new SqlParameter("@CreateDate", SqlDbType.DateTime), 
                    new SqlParameter("@Remark", SqlDbType.VarChar,-1)};

            // Parameter positions 0 to 9 follow the array above; the insert and update texts bind
            // them by name, so the order matters only to code that indexes this array.
            parameters[0].Value = model.Id;
            // For a model not yet saved (Id 0 or negative) the @Id parameter is switched to
            // InputOutput; for Id 1 and above it stays a plain input. The default insert text does
            // not reference @Id, while the default update matches rows on it.
            if (model.Id < 1)//如果更新才是写出去的ID
            parameters[0].Direction = ParameterDirection.InputOutput;


            parameters[1].Value = model.FlowId;

            parameters[2].Value = model.FlowName;

            parameters[3].Value = model.RunId;

            parameters[4].Value = model.RunName;

            parameters[5].Value = model.PrcsId;

            parameters[6].Value = model.PrcsName;

            parameters[7].Value = model.CreatorId;
            // A CreateDate left at DateTime.MinValue is written as SQL NULL instead of that date.
            if (model.CreateDate != DateTime.MinValue)
                parameters[8].Value = model.CreateDate;
            else
                parameters[8].Value = System.DBNull.Value;

            // Remark was declared with size -1, which SqlClient uses for varchar(max), so the text
            // is not cut to a fixed length.
            parameters[9].Value = model.Remark;


            return parameters;
        }
        /// <summary>
        /// 获取插入的SQL字符串
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or whitespace strSQL selects the default insert; any other text is used
            // unchanged and must use the same @names that GetSqlParameter supplies.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into WF_TakeBackPrcs ( 
 [FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[CreatorId],[CreateDate],[Remark] 
) values (
 @FlowId,@FlowName,@RunId,@RunName,@PrcsId,@PrcsName,@CreatorId,@CreateDate,@Remark 
) 
 ;select @@IdENTITY ";
            // The default statement inserts nine columns, leaving [Id] to the database, and ends
            // with select @@IDENTITY so that the batch returns the new key as a single value,
            // which Add reads.
            return new StringBuilder(strSQL);

        }

        /// <summary>
        /// 获取更新的SQL字符串
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {

            //更新所有的
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update WF_TakeBackPrcs set [FlowId]=@FlowId,"
                    + "[FlowName]=@FlowName,"
                    + "[RunId]=@RunId,"
                    + "[RunName]=@RunName,"
                    + "[PrcsId]=@PrcsId,"
                    + "\n[PrcsName]=@PrcsName,"
                    + "[CreateDate]=@CreateDate,"
                    + "[Remark]=@Remark"
 + "\n where [Id]=@Id";
            // The default update sets seven columns and matches on [Id]=@Id; [CreatorId] is not in
            // its SET list, so an update keeps the stored creator even though @CreatorId is
            // supplied.
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 获取插入的Sql语句和参数
        /// </summary>
        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.WF_TakeBackPrcs modelObj, string strInsertSQL)
        {
            System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> cmdList = new System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo>();
            // The insert command is built without an EffentNextType argument, while the update and
            // delete commands in this class pass ExcuteEffectRows.
            cmdList.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return cmdList;
        }
        /// <summary>
        /// 获取更新的Sql语句和参数
        /// </summary>
        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.WF_TakeBackPrcs modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> cmdList = new System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo>();
            // Wraps one update command in a list, with SQL text and parameters built by the same
            // methods Update uses.
            cmdList.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            return cmdList;
        }


        /// <summary>
        /// 为数据库插入操作进行赋值
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.WF_TakeBackPrcs model)
        {
            // Adding must come before setting, because GetSqlCommand_SetParameters assigns values
            // by position and relies on the ten parameters already being present in this exact
            // order.
            GetSqlCommand_AddParameters(ref cmd, ref model);  //添加参数

            GetSqlCommand_SetParameters(ref cmd, ref model); //赋值
            return true;
        }

        /// <summary>
        /// When cmd is null a new SqlCommand is created, and since cmd is passed by ref the caller
        /// receives it. Existing parameters are cleared first so a reused command does not end up
        /// with duplicate names.
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_TakeBackPrcs model)
        {
            //已经存在的直接获取，否则新增加
            if (cmd == null) cmd = new SqlCommand();

            //先清除，再把参数全部添加
            cmd.Parameters.Clear();


            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4));

            cmd.Parameters.Add(new SqlParameter("@FlowId", SqlDbType.Int, 4));

            cmd.Parameters.Add(new SqlParameter("@FlowName", SqlDbType.VarChar, 200));

            cmd.Parameters.Add(new SqlParameter("@RunId", SqlDbType.Int, 4));

            cmd.Parameters.Add(new SqlParameter("@RunName", SqlDbType.VarChar, 200));

            cmd.Parameters.Add(new SqlParameter("@PrcsId", SqlDbType.Int, 4));

            cmd.Parameters.Add(new SqlParameter("@PrcsName", SqlDbType.VarChar, 200));

            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int, 4));

            cmd.Parameters.Add(new SqlParameter("@CreateDate", SqlDbType.DateTime));

            cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar, -1));


            return true;
        }
        /// <summary>
        /// 获取新增加的数据，（赋值）
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_TakeBackPrcs model)
        {
            // Values are assigned by index 0 to 9, matching the order GetSqlCommand_AddParameters
            // used; the @Id direction is left as input here, unlike GetSqlParameter, which can
            // switch it to InputOutput.
            cmd.Parameters[0].Value = model.Id;

            cmd.Parameters[1].Value = model.FlowId;

            cmd.Parameters[2].Value = model.FlowName;

            cmd.Parameters[3].Value = model.RunId;

            cmd.Parameters[4].Value = model.RunName;

            cmd.Parameters[5].Value = model.PrcsId;

            cmd.Parameters[6].Value = model.PrcsName;

            cmd.Parameters[7].Value = model.CreatorId;
            // The same MinValue-to-DBNull rule as in GetSqlParameter.
            if (model.CreateDate != DateTime.MinValue)
                cmd.Parameters[8].Value = model.CreateDate;
            else
                cmd.Parameters[8].Value = System.DBNull.Value;

            cmd.Parameters[9].Value = model.Remark;


            return true;
        }



        #endregion

        #region 数据操作--SQLCommandInfo

        /// <summary>
        /// 获取删除的Sql语句和参数
        /// </summary>
        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Delete(int id)
        {
            // Returns a one-element list holding the command from GetCommandInfo_Delete, so
            // deletes can be queued in the same list shape as inserts and updates.
            System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> cmdList = new System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo>();
            cmdList.Add(GetCommandInfo_Delete(id));
            return cmdList;
        }
        /// <summary>
        /// 插入一条数据
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Insert(Ixmefen.Model.WF_TakeBackPrcs modelObj, string strInsertSQL)
        {
            // Builds the insert command and its parameters without executing them; a null or blank
            // strInsertSQL selects the default text.
            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Update(Ixmefen.Model.WF_TakeBackPrcs modelObj, string strUpdateSQL)
        {
            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete(int id)
        {
            // The command removes at most the one row whose key is id and carries the
            // ExcuteEffectRows flag.
            string strSQL = "delete  From [WF_TakeBackPrcs]  where [Id]=@Id ";
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)};
            parameters[0].Value = id;

            return new Ixmefen.DBUtility.CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }


        #endregion

        #region 数据操作--SQLString

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.WF_TakeBackPrcs model, string strAddSQL, string myConnectionString)
        {
            // Builds the insert text and parameters, then runs them with DbHelperSQL.GetSingle to
            // read the value produced by the statement's trailing select.
            StringBuilder strSQL = GetSqlString_Insert(strAddSQL);//获取sql
            SqlParameter[] parameters = GetSqlParameter(model);//参数sql
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSQL.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSQL.ToString(), parameters);

            // A null scalar gives -1; otherwise the value is converted with Convert.ToInt32, so if
            // the batch yields 42, Add returns 42.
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
        public static int Add(Ixmefen.Model.WF_TakeBackPrcs model, string myConnectionString)
        {
            // Passing null as the SQL text selects the default insert statement.
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 更新一条数据,支持修改主键
        /// </summary>
        public static bool Update(Ixmefen.Model.WF_TakeBackPrcs model, string strUpdateSQL, string myConnectionString)
        {
            // Runs the default or the caller's update text with all ten parameters bound, and
            // returns whatever bool the helper reports.
            StringBuilder strSQL = GetSqlString_Update(strUpdateSQL);//获取sql
            SqlParameter[] parameters = GetSqlParameter(model);//参数sql

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);

        }
        /// <summary>
        /// 更新一条数据,支持修改主键
        /// </summary>
        public static bool Update(Ixmefen.Model.WF_TakeBackPrcs model, string myConnectionString)
        {
            // Passing null selects the default update, which keys on model.Id.
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int id, string myConnectionString)
        {

            // Deletes the single row whose [Id] matches, binding the id as an int parameter.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete  From [WF_TakeBackPrcs] ");
            strSQL.Append(" where [Id]=@Id ");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)};
            parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);
        }
        /// <summary>
        /// Returns false only for a null or empty list; otherwise the text is split on commas and
        /// blank pieces are skipped, so "3, 7,,9" deletes ids 3, 7 and 9 with one statement per id.
        /// </summary>
        public static bool DeleteS(string strIds, string myConnectionString)
        {
            if (Utils.StrIsNullOrEmpty(strIds))
                return false;
            string[] strids = strIds.Split(',');


            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete  From [WF_TakeBackPrcs] ");
            strSQL.Append(" where [Id]=@Id ");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)};

            foreach (string strid in strids)
            {
                if (strid.Trim() == "")
                    continue;
                // int.Parse throws on a non-numeric piece; ids earlier in the list have already
                // been deleted by then, since each delete runs as soon as its id is parsed.
                parameters[0].Value = int.Parse(strid.Trim());

                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);

            }

            // True is returned whenever the list was non-empty, whatever the helper reported for
            // each single delete.
            return true;
        }

        /// <summary>
        /// No where clause is used, so every row in the table is removed.
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {

            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete  From [WF_TakeBackPrcs] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString());
        }




        #endregion

        #region  实体操作

        /// <summary>
        /// 得到一个对象实体--主键(读取数据不从Cache中读取）
        /// </summary>
        public static Ixmefen.Model.WF_TakeBackPrcs GetModel(int id, string myConnectionString)
        {
            // Always reads from the database, never from the cache, and asks for at most one row
            // with the given key.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  top 1  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[CreatorId],[CreateDate],[Remark]   from [WF_TakeBackPrcs] ");
            strSQL.Append(" where [Id]=@Id ");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)};
            parameters[0].Value = id;
            // This instance is replaced by the ConvertToObj result, or the method returns null
            // when no row matched.
            Ixmefen.Model.WF_TakeBackPrcs model = new Ixmefen.Model.WF_TakeBackPrcs();
            DataSet ds = DbHelperSQL.Query(strSQL.ToString(), myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Only the first row of the first table is used.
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

        #region  【本类特殊的方法】数据操作--SQLString  Get形式


        /// <summary>
        /// 得到一个对象全部数据源
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // A blank condition returns all rows; otherwise the filter text, after
            // RemoveUnSafeOfSql, is appended after " where ".
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[CreatorId],[CreateDate],[Remark]   ");
            strSQL.Append(" FROM [WF_TakeBackPrcs] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSQL.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSQL.ToString());
        }

        /// <summary>
        /// 得到一个对象全部数据源
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // The condition may contain @names that are bound from cmdParms; the RunId, FlowId and
            // CreatorId lookups below depend on this overload. The helper is chosen by the usual
            // null-or-empty test on the connection string.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[CreatorId],[CreateDate],[Remark]   ");
            strSQL.Append(" FROM [WF_TakeBackPrcs] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSQL.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSQL.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSQL.ToString(), cmdParms);
        }

        /// <summary>
        /// 得到一个对象全部数据源
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // strFields is appended directly after "select ", so it must be a non-empty column
            // list such as "[Id],[RunName]"; strOrderBy gets " Order by " prepended, so it carries
            // only the sort terms, such as "[CreateDate] desc".
            StringBuilder strSQL = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSQL.Append("select " + strFields);
            strSQL.Append(" FROM [WF_TakeBackPrcs] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSQL.Append(" where " + strWhere);
            }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSQL.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSQL.ToString());
        }
        /// <summary>
        /// 获得数据列表2
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is written into the text as a number, so n = 5 gives "select top 5 ..." over the
            // optionally filtered table, with no order by.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select top " + n.ToString() + "  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[CreatorId],[CreateDate],[Remark]   ");
            strSQL.Append(" FROM [WF_TakeBackPrcs] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSQL.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSQL.ToString());
        }
        /// <summary>
        /// 获得数据列表(比DataSet效率高,推荐使用)
        /// </summary>
        public static List<Ixmefen.Model.WF_TakeBackPrcs> GetModelList(string strWhere, string myConnectionString)
        {
            // When nothing matches, null is returned instead of an empty list, so callers must
            // test for null.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;

            // Select() without a filter returns every row of the table as an array.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);

        }

        /// <summary>
        /// 获取分页数据
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages are taken in ascending [Id] order, starting at the zero-based row offset start
            // and returning up to limit rows.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative offset is treated as the first page.
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // For the first page a plain top-limit query ordered by [Id] is enough.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[CreatorId],[CreateDate],[Remark]   ");
                strSql.Append(" FROM [WF_TakeBackPrcs] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("");
                strSql.Append(" order by [Id]");
            }
            else
            {
                // For later pages the query finds the largest [Id] among the first start matching
                // rows and returns the next limit rows above it. With ids 1 to 50 all matching,
                // start = 20 and limit = 10, the inner max is 20 and ids 21 to 30 come back.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[CreatorId],[CreateDate],[Remark]   ");
                strSql.Append(" FROM [WF_TakeBackPrcs] ");
                strSql.Append("  where [Id]> ");
                strSql.Append(" (select max ([Id]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a filter, the top-start ids are taken from a derived table of matching
                    // rows only, so non-matching rows do not shift the cutoff.
                    strSql.Append(" (select * from [WF_TakeBackPrcs] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [WF_TakeBackPrcs] ");
                strSql.Append(" order by [Id] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied again to the outer query, so only matching rows above
                    // the cutoff are returned.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append("");
                strSql.Append(" order by [Id]");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取分页数据
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended after a space with no keyword added, so it must include "order
            // by" itself, for example "order by [CreateDate] desc". The same text orders both the
            // skipped set and the page, which keeps the pages in line with each other.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[CreatorId],[CreateDate],[Remark]   ");
                strSql.Append(" FROM [WF_TakeBackPrcs] ");
                // Trim is called on the filter here, so this branch needs a non-null value back
                // from RemoveUnSafeOfSql.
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
                strSql.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[CreatorId],[CreateDate],[Remark]   ");
                strSql.Append(" FROM [WF_TakeBackPrcs] ");
                // Later pages exclude the ids of the first start rows in strSort order and take
                // the next limit rows. With ten matching rows and start = 4, limit = 3, rows 5 to
                // 7 in that order are returned.
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [WF_TakeBackPrcs] where " + strWhere);
                }
                else
                    strSql.Append(" [WF_TakeBackPrcs] ");
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                // The sort text closes the outer query too, so each page comes back in the same
                // order that was used to choose the skipped rows.
                strSql.Append(" " + strSort);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取分页数据
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Works like the ascending Query, but both the skipped set and the page are ordered by
            // [Id] descending.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[CreatorId],[CreateDate],[Remark]   ");
                strSql.Append(" FROM [WF_TakeBackPrcs] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [Id] desc");
            }
            else
            {
                // With ids 1 to 50, start = 20 and limit = 10, the top 20 descending ids are 50
                // down to 31; those are excluded, and ids 30 down to 21 are returned.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[CreatorId],[CreateDate],[Remark]   ");
                strSql.Append(" FROM [WF_TakeBackPrcs] ");
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [WF_TakeBackPrcs] where " + strWhere);
                }
                else
                    strSql.Append(" [WF_TakeBackPrcs] ");
                strSql.Append(" order by  [Id] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [Id] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获取分页数据
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {


            // Both texts pass through RemoveUnSafeOfSql; the paging itself is done by
            // DbHelperSQL.Query_page with KeyField, the fixed ten-column list and TableName. The
            // ref arguments are handed on by reference, so any values the helper writes to them
            // reach the caller.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[CreatorId],[CreateDate],[Remark] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
        /// <summary>
        /// 根据主键返回记录行
        /// </summary>
        public static DataRow GetDataRow(int id, string myConnectionString)
        {
            //具体的选择哪些进行读取
            StringBuilder strSQL = new StringBuilder();
            // Returns the first row the helper finds for this key, using the same column list as
            // the other readers.
            strSQL.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[CreatorId],[CreateDate],[Remark]   ");
            strSQL.Append(" FROM [WF_TakeBackPrcs] ");
            strSQL.Append(" where [Id]=@Id ");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)};
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSQL.ToString(), parameters);

        }

        /// <summary>
        /// 根据主键返回记录集
        /// </summary>
        public static DataSet GetDataSet(int id, string myConnectionString)
        {

            // Like GetDataRow, but the whole DataSet is returned, so the caller checks the table
            // and row counts itself.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[CreatorId],[CreateDate],[Remark]   ");
            strSQL.Append(" FROM [WF_TakeBackPrcs] ");
            strSQL.Append(" where [Id]=@Id");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)};
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSQL.ToString(), parameters);
        }

        /// <summary>
        /// 读取记录集
        /// </summary>
        public static SqlDataReader GetReader(int id, string myConnectionString)
        {
            // The caller receives an open SqlDataReader and must dispose it when done; rows are
            // read as they are fetched instead of being loaded into a DataSet.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[CreatorId],[CreateDate],[Remark]   ");
            strSQL.Append(" FROM [WF_TakeBackPrcs] ");
            strSQL.Append(" where [Id]=@Id");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)};
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), parameters);
        }

        /// <summary>
        /// 读取记录集 --By Where
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The filter is treated the same way as in GetList; a blank one reads every row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[CreatorId],[CreateDate],[Remark]   ");
            strSQL.Append(" FROM [WF_TakeBackPrcs] ");
            if (strWhere.Trim() != "")
            {
                strSQL.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSQL.ToString());
        }
        /// <summary>
        /// 读取记录集 --通过索引RunId
        /// </summary>
        public static SqlDataReader GetReader_byRunId(int runId, int prcsId, string myConnectionString)
        {
            // Matches on both [RunId] and [PrcsId]; the two parameters are declared as Int without
            // a size.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[CreatorId],[CreateDate],[Remark]   ");
            strSQL.Append(" FROM [WF_TakeBackPrcs] ");
            strSQL.Append(" where [RunId]=@RunId and [PrcsId]=@PrcsId");
            SqlParameter[] parameters ={
					new SqlParameter("@RunId", SqlDbType.Int),
					new SqlParameter("@PrcsId", SqlDbType.Int)		};
            parameters[0].Value = runId;
            parameters[1].Value = prcsId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), parameters);
        }
        /// <summary>
        /// 获取数据行集Select  --通过索引RunId
        /// </summary>
        public static DataRow[] GetDataRowS_byRunId(int runId, int prcsId, string myConnectionString)
        {
            // Builds typed parameters and delegates to the parameterised GetList; null is returned
            // when no DataSet or no table comes back, and an empty array when the table has no
            // rows.
            SqlParameter[] parameters ={
					new SqlParameter("@RunId", SqlDbType.Int),
					new SqlParameter("@PrcsId", SqlDbType.Int)		};
            parameters[0].Value = runId;
            parameters[1].Value = prcsId;
            DataSet ds = GetList("[RunId]=@RunId and [PrcsId]=@PrcsId", myConnectionString, parameters);

            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获取数据集 --通过索引RunId
        /// </summary>
        public static DataSet GetDataSet_byRunId(int runId, int prcsId, string myConnectionString)
        {
            // Same filter and parameters as GetDataRowS_byRunId, but the DataSet is returned
            // without unwrapping.
            SqlParameter[] parameters ={
					new SqlParameter("@RunId", SqlDbType.Int),
					new SqlParameter("@PrcsId", SqlDbType.Int)		};
            parameters[0].Value = runId;
            parameters[1].Value = prcsId;
            return GetList("[RunId]=@RunId and [PrcsId]=@PrcsId", myConnectionString, parameters);
        }

        /// <summary>
        /// 获取实体类集合byRunId ，只返回具体的实体类
        /// </summary>
        public static List<Ixmefen.Model.WF_TakeBackPrcs> GetModelList_byRunId(int runId, int prcsId, string myConnectionString)
        {
            // The array goes straight to ConvertObjToEntityList, so an empty result gives an empty
            // list, unlike GetModelList, which returns null.
            DataRow[] drs = GetDataRowS_byRunId(runId, prcsId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 删除记录--By RunId
        /// </summary>
        public static bool DeleteAll_byRunId(int runId, int prcsId, string myConnectionString)
        {

            // Removes every row with the given run and step pair, not only one.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete  From [WF_TakeBackPrcs] ");
            strSQL.Append(" where [RunId]=@RunId and [PrcsId]=@PrcsId ");
            SqlParameter[] parameters ={
					new SqlParameter("@RunId", SqlDbType.Int),
					new SqlParameter("@PrcsId", SqlDbType.Int)		};
            parameters[0].Value = runId;
            parameters[1].Value = prcsId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byRunId(int runId, int prcsId)
        {
            // Builds the same run-and-step delete as DeleteAll_byRunId as a command, without
            // executing it.
            string strSQL = "delete  From [WF_TakeBackPrcs]  where [RunId]=@RunId and [PrcsId]=@PrcsId ";
            SqlParameter[] parameters ={
					new SqlParameter("@RunId", SqlDbType.Int),
					new SqlParameter("@PrcsId", SqlDbType.Int)		};
            parameters[0].Value = runId;
            parameters[1].Value = prcsId;
            return new Ixmefen.DBUtility.CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// 读取记录集 --通过索引byFlowId
        /// </summary>
        public static SqlDataReader GetReader_byFlowId(int flowId, string myConnectionString)
        {
            // Reads all rows for one flow id with a typed parameter; the caller disposes the
            // reader.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[CreatorId],[CreateDate],[Remark]   ");
            strSQL.Append(" FROM [WF_TakeBackPrcs] ");
            strSQL.Append(" where [FlowId]=@FlowId");
            SqlParameter[] parameters ={
					new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = flowId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), parameters);
        }
        /// <summary>
        /// 获取数据行集Select  --通过索引byFlowId
        /// </summary>
        public static DataRow[] GetDataRowS_byFlowId(int flowId, string myConnectionString)
        {
            // Same null and empty rules as GetDataRowS_byRunId, filtered on [FlowId] alone.
            SqlParameter[] parameters ={
					new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = flowId;
            DataSet ds = GetList("[FlowId]=@FlowId", myConnectionString, parameters);

            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获取数据集 --通过索引byFlowId
        /// </summary>
        public static DataSet GetDataSet_byFlowId(int flowId, string myConnectionString)
        {
            // Returns the DataSet from the parameterised GetList for this flow id.
            SqlParameter[] parameters ={
					new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = flowId;
            return GetList("[FlowId]=@FlowId", myConnectionString, parameters);
        }

        /// <summary>
        /// 获取实体类集合byFlowId ，只返回具体的实体类
        /// </summary>
        public static List<Ixmefen.Model.WF_TakeBackPrcs> GetModelList_byFlowId(int flowId, string myConnectionString)
        {
            // Converts the flow rows to entities; an empty array yields an empty list.
            DataRow[] drs = GetDataRowS_byFlowId(flowId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 删除记录--By FlowId
        /// </summary>
        public static bool DeleteAll_byFlowId(int flowId, string myConnectionString)
        {

            // Deletes all rows of the flow, across all runs and creators.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete  From [WF_TakeBackPrcs] ");
            strSQL.Append(" where [FlowId]=@FlowId ");
            SqlParameter[] parameters ={
					new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = flowId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byFlowId(int flowId)
        {
            // Builds the flow-id delete as a command without running it.
            string strSQL = "delete  From [WF_TakeBackPrcs]  where [FlowId]=@FlowId ";
            SqlParameter[] parameters ={
					new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = flowId;
            return new Ixmefen.DBUtility.CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// 读取记录集 --通过索引byFlowId
        /// </summary>
        public static SqlDataReader GetReader_byFlowId(int flowId, int creatorId, string myConnectionString)
        {
            // This overload narrows the flow lookup to rows whose [CreatorId] also matches.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[CreatorId],[CreateDate],[Remark]   ");
            strSQL.Append(" FROM [WF_TakeBackPrcs] ");
            strSQL.Append(" where [FlowId]=@FlowId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters ={
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@CreatorId", SqlDbType.Int)		};
            parameters[0].Value = flowId;
            parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), parameters);
        }
        /// <summary>
        /// 获取数据行集Select  --通过索引byFlowId
        /// </summary>
        public static DataRow[] GetDataRowS_byFlowId(int flowId, int creatorId, string myConnectionString)
        {
            // Both ids must match; otherwise the same null and empty rules as the single-id form
            // apply.
            SqlParameter[] parameters ={
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@CreatorId", SqlDbType.Int)		};
            parameters[0].Value = flowId;
            parameters[1].Value = creatorId;
            DataSet ds = GetList("[FlowId]=@FlowId and [CreatorId]=@CreatorId", myConnectionString, parameters);

            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获取数据集 --通过索引byFlowId
        /// </summary>
        public static DataSet GetDataSet_byFlowId(int flowId, int creatorId, string myConnectionString)
        {
            // Returns the DataSet for the flow and creator pair.
            SqlParameter[] parameters ={
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@CreatorId", SqlDbType.Int)		};
            parameters[0].Value = flowId;
            parameters[1].Value = creatorId;
            return GetList("[FlowId]=@FlowId and [CreatorId]=@CreatorId", myConnectionString, parameters);
        }

        /// <summary>
        /// 获取实体类集合byFlowId ，只返回具体的实体类
        /// </summary>
        public static List<Ixmefen.Model.WF_TakeBackPrcs> GetModelList_byFlowId(int flowId, int creatorId, string myConnectionString)
        {
            // Converts the rows for the flow and creator pair; an empty result gives an empty
            // list.
            DataRow[] drs = GetDataRowS_byFlowId(flowId, creatorId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 删除记录--By FlowId
        /// </summary>
        public static bool DeleteAll_byFlowId(int flowId, int creatorId, string myConnectionString)
        {

            // Deletes only the rows of this flow that this creator made.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete  From [WF_TakeBackPrcs] ");
            strSQL.Append(" where [FlowId]=@FlowId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters ={
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@CreatorId", SqlDbType.Int)		};
            parameters[0].Value = flowId;
            parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byFlowId(int flowId, int creatorId)
        {
            // Builds the flow-and-creator delete as a command for later execution.
            string strSQL = "delete  From [WF_TakeBackPrcs]  where [FlowId]=@FlowId and [CreatorId]=@CreatorId ";
            SqlParameter[] parameters ={
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@CreatorId", SqlDbType.Int)		};
            parameters[0].Value = flowId;
            parameters[1].Value = creatorId;
            return new Ixmefen.DBUtility.CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// 读取记录集 --通过索引CreatorId
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
            // Reads all rows made by one creator id; the caller disposes the reader.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[CreatorId],[CreateDate],[Remark]   ");
            strSQL.Append(" FROM [WF_TakeBackPrcs] ");
            strSQL.Append(" where [CreatorId]=@CreatorId");
            SqlParameter[] parameters ={
					new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), parameters);
        }
        /// <summary>
        /// 获取数据行集Select  --通过索引CreatorId
        /// </summary>
        public static DataRow[] GetDataRowS_byCreatorId(int creatorId, string myConnectionString)
        {
            // Same null and empty rules as the other GetDataRowS lookups, filtered on [CreatorId].
            SqlParameter[] parameters ={
					new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = creatorId;
            DataSet ds = GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);

            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获取数据集 --通过索引CreatorId
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            // Returns the DataSet for this creator id.
            SqlParameter[] parameters ={
					new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = creatorId;
            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }

        /// <summary>
        /// 获取实体类集合byCreatorId ，只返回具体的实体类
        /// </summary>
        public static List<Ixmefen.Model.WF_TakeBackPrcs> GetModelList_byCreatorId(int creatorId, string myConnectionString)
        {
            // Converts the creator's rows to entities.
            DataRow[] drs = GetDataRowS_byCreatorId(creatorId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 删除记录--By CreatorId
        /// </summary>
        public static bool DeleteAll_byCreatorId(int creatorId, string myConnectionString)
        {

            // Deletes every row made by this creator, across all flows and runs.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete  From [WF_TakeBackPrcs] ");
            strSQL.Append(" where [CreatorId]=@CreatorId ");
            SqlParameter[] parameters ={
					new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byCreatorId(int creatorId)
        {
            // Builds the creator-id delete as a command without executing it.
            string strSQL = "delete  From [WF_TakeBackPrcs]  where [CreatorId]=@CreatorId ";
            SqlParameter[] parameters ={
					new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = creatorId;
            return new Ixmefen.DBUtility.CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }

        #endregion

        #region 实例方法（使用当前对象的连接字符串）

        /// <summary>
        /// Each wrapper in this region calls the static method of the same name, adding the
        /// instance ConnectionString as the last argument.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(ConnectionString);
        }
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }
        public int Add(Ixmefen.Model.WF_TakeBackPrcs model)
        {
            return Add(model, ConnectionString);
        }
        public bool Update(Ixmefen.Model.WF_TakeBackPrcs model)
        {
            return Update(model, ConnectionString);
        }
        public bool Delete(int id)
        {
            return Delete(id, ConnectionString);
        }
        public bool DeleteS(string strIds)
        {
            return DeleteS(strIds, ConnectionString);
        }
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }
        public Ixmefen.Model.WF_TakeBackPrcs GetModel(int id)
        {
            return GetModel(id, ConnectionString);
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
        /// <summary>
        /// Only the three-argument paging form is wrapped here; the sorted Query and Query_page
        /// must be called through their static forms.
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, ConnectionString);
        }
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
        public DataRow GetDataRow(int id)
        {
            return GetDataRow(id, ConnectionString);
        }
        public DataSet GetDataSet(int id)
        {
            return GetDataSet(id, ConnectionString);
        }
        public SqlDataReader GetReader(int id)
        {
            return GetReader(id, ConnectionString);
        }
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        public SqlDataReader GetReader_byRunId(int runId, int prcsId)
        {
            return GetReader_byRunId(runId, prcsId, ConnectionString);
        }
        public DataRow[] GetDataRowS_byRunId(int runId, int prcsId)
        {
            return GetDataRowS_byRunId(runId, prcsId, ConnectionString);
        }
        public DataSet GetDataSet_byRunId(int runId, int prcsId)
        {
            return GetDataSet_byRunId(runId, prcsId, ConnectionString);
        }
        public List<Ixmefen.Model.WF_TakeBackPrcs> GetModelList_byRunId(int runId, int prcsId)
        {
            return GetModelList_byRunId(runId, prcsId, ConnectionString);
        }
        public bool DeleteAll_byRunId(int runId, int prcsId)
        {
            return DeleteAll_byRunId(runId, prcsId, ConnectionString);
        }
        public SqlDataReader GetReader_byFlowId(int flowId)
        {
            return GetReader_byFlowId(flowId, ConnectionString);
        }
        public DataRow[] GetDataRowS_byFlowId(int flowId)
        {
            return GetDataRowS_byFlowId(flowId, ConnectionString);
        }
        public DataSet GetDataSet_byFlowId(int flowId)
        {
            return GetDataSet_byFlowId(flowId, ConnectionString);
        }
        public List<Ixmefen.Model.WF_TakeBackPrcs> GetModelList_byFlowId(int flowId)
        {
            return GetModelList_byFlowId(flowId, ConnectionString);
        }
        public bool DeleteAll_byFlowId(int flowId)
        {
            return DeleteAll_byFlowId(flowId, ConnectionString);
        }
        public SqlDataReader GetReader_byFlowId(int flowId, int creatorId)
        {
            return GetReader_byFlowId(flowId, creatorId, ConnectionString);
        }
        public DataRow[] GetDataRowS_byFlowId(int flowId, int creatorId)
        {
            return GetDataRowS_byFlowId(flowId, creatorId, ConnectionString);
        }
        public DataSet GetDataSet_byFlowId(int flowId, int creatorId)
        {
            return GetDataSet_byFlowId(flowId, creatorId, ConnectionString);
        }
        public List<Ixmefen.Model.WF_TakeBackPrcs> GetModelList_byFlowId(int flowId, int creatorId)
        {
            return GetModelList_byFlowId(flowId, creatorId, ConnectionString);
        }
        public bool DeleteAll_byFlowId(int flowId, int creatorId)
        {
            return DeleteAll_byFlowId(flowId, creatorId, ConnectionString);
        }
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            return GetReader_byCreatorId(creatorId, ConnectionString);
        }
        public DataRow[] GetDataRowS_byCreatorId(int creatorId)
        {
            return GetDataRowS_byCreatorId(creatorId, ConnectionString);
        }
        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            return GetDataSet_byCreatorId(creatorId, ConnectionString);
        }
        public List<Ixmefen.Model.WF_TakeBackPrcs> GetModelList_byCreatorId(int creatorId)
        {
            return GetModelList_byCreatorId(creatorId, ConnectionString);
        }
        public bool DeleteAll_byCreatorId(int creatorId)
        {
            return DeleteAll_byCreatorId(creatorId, ConnectionString);
        }

        #endregion

        #endregion
        #endregion


        #region 【类扩展修改方法】WF_TakeBackPrcsMgr  s 部分代码
        #region 定制代码  非逻辑删除
        #region model实体和数据库表一对一，关联方法--一对一



        #region 本类相关
        /// <summary>
        /// 获取当前对象 同上面But 静态方法 .GetModel = WF_TakeBackPrcsModel
        /// </summary>
        public static  Ixmefen.Model.WF_TakeBackPrcs GetWF_TakeBackPrcsModel(int id)
        {
            // Looks the row up in the cached whole-table DataTable, not in the database, and
            // returns null when the id is not there, since ConvertToObj maps a null row to null.
            return ConvertToObj(Get_WF_TakeBackPrcs_byKeyField(id));
        }

        /// <summary>
        /// 获取当前对象的所有对象 .GetModel = WF_TakeBackPrcsModel
        /// </summary>
        public static DataTable GetAll_WF_TakeBackPrcs()
        {
            //如果缓存为空则从数据库读取并放入缓存


            DataTable dt = Caches.GetCache("/" + TableName);
            // On a cache miss the whole table is read and stored under "/WF_TakeBackPrcs" with
            // 43200 as the third argument; Get_WF_TakeBackPrcs_byKeyField uses the same key, so
            // either method fills the entry for the other.
            if (dt == null)
            {
                // This query uses the helper overload without a connection string, so the cached
                // table comes from the helper's default connection whatever ConnectionString an
                // instance holds.
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[CreatorId],[CreateDate],[Remark]   FROM [WF_TakeBackPrcs] ");
                Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 获取当前对象By主键 .GetModel
        /// </summary>
        public static DataRow Get_WF_TakeBackPrcs_byKeyField(int id)
        {
            // The same cache read and fill as GetAll_WF_TakeBackPrcs. Add, Update and the deletes
            // in this class do not touch this entry, so lookups here reflect the table as it was
            // when the entry was filled.
            DataTable dtSource = Caches.GetCache("/" + TableName);
            if (dtSource == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[CreatorId],[CreateDate],[Remark]   FROM [WF_TakeBackPrcs] ");
                Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dtSource = ds.Tables[0];
            }
            if (dtSource == null) return null;
            // The filter uses DataTable expression syntax with the id quoted, for example Id='5' ,
            // and only the first matching row is returned; no match gives null.
            DataRow[] drs = dtSource.Select("Id='" + id.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            return null;
        }
        /// <summary>
        /// strWhere WF_TakeBackPrcsBystrWhere
        /// </summary>
        public static DataRow[] Get_WF_TakeBackPrcs_BystrWhere(string strWhere)
        {
            // The filter is evaluated in memory by DataTable.Select, so it uses ADO.NET expression
            // syntax, not T-SQL; an empty filter returns all cached rows.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_WF_TakeBackPrcs();
            if (dt == null) return null;
            return dt.Select(strWhere);
        }
        /// <summary>
        /// strWhere List模型
        /// </summary>
        public static List<Ixmefen.Model.WF_TakeBackPrcs> GetAllModel_ByWhere(string strWhere)
        {
            // The condition is passed through RemoveUnSafeOfSql here and again inside
            // Get_WF_TakeBackPrcs_BystrWhere before the in-memory select.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_WF_TakeBackPrcs_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);

        }

        #endregion


        /// <summary>
        /// 获取数据行集Select  --通过索引RunId
        /// </summary>
        public static DataRow[] Get_WF_TakeBackPrcs_byRunId(int runId, int prcsId)
        {

            // The filter is assembled from the two integers, so runId = 12 and prcsId = 3 give
            // "[RunId]=12 and [PrcsId]=3" applied to the cached rows.
            return Get_WF_TakeBackPrcs_BystrWhere("[RunId]=" + runId + " and [PrcsId]=" + prcsId);
        }
        /// <summary>
        /// 获取数据行集Select  --通过索引RunId
        /// </summary>
        public static List<Ixmefen.Model.WF_TakeBackPrcs> GetAllModel_ByRunId(int runId, int prcsId)
        {
            // Converts the cached rows for the run and step pair into entities.
            DataRow[] drs = Get_WF_TakeBackPrcs_byRunId(runId, prcsId);
            return ConvertObjToEntityList(ref drs);

        }

        /// <summary>
        /// 获取DataTable byRunId
        /// </summary>
        public static DataTable GetDataTable_ByRunId(int runId, int prcsId)
        {
            // Clone copies the columns without rows, and ImportRow copies each matching row into
            // it, so the returned table is separate from the cached one and can be edited without
            // changing the cache.
            DataTable dtSource = GetAll_WF_TakeBackPrcs();
            DataTable dt = dtSource.Clone();
            foreach (DataRow dr in dtSource.Select("[RunId]=" + runId + " and [PrcsId]=" + prcsId))
            {
                dt.ImportRow(dr);
            }
            return dt;
        }
        /// <summary>
        /// 获取数据行集Select  --通过索引FlowId
        /// </summary>
        public static DataRow[] Get_WF_TakeBackPrcs_byFlowId(int flowId)
        {
            // Filters the cached rows on one flow id, for example "[FlowId]=7".
            return Get_WF_TakeBackPrcs_BystrWhere("[FlowId]=" + flowId + "");
        }
        /// <summary>
        /// 获取数据行集Select  --通过索引FlowId
        /// </summary>
        public static List<Ixmefen.Model.WF_TakeBackPrcs> GetAllModel_ByFlowId(int flowId)
        {
            // Converts the cached rows of the flow into entities.
            DataRow[] drs = Get_WF_TakeBackPrcs_byFlowId(flowId);
            return ConvertObjToEntityList(ref drs);

        }

        /// <summary>
        /// 获取DataTable byFlowId
        /// </summary>
        public static DataTable GetDataTable_ByFlowId(int flowId)
        {
            // Returns a separate table holding copies of the cached rows for this flow, built the
            // same way as GetDataTable_ByRunId.
            DataTable dtSource = GetAll_WF_TakeBackPrcs();
            DataTable dt = dtSource.Clone();
            foreach (DataRow dr in dtSource.Select("[FlowId]=" + flowId + ""))
            {
                dt.ImportRow(dr);
            }
            return dt;
        }
        /// <summary>
        /// 获取数据行集Select  --通过索引FlowId
        /// </summary>
        public static DataRow[] Get_WF_TakeBackPrcs_byFlowId(int flowId, int creatorId)
        {

            // Narrows the cached flow rows to one creator, for example "[FlowId]=7 and
            // [CreatorId]=15".
            return Get_WF_TakeBackPrcs_BystrWhere("[FlowId]=" + flowId + " and [CreatorId]=" + creatorId + "");
        }
        /// <summary>
        /// 获取数据行集Select  --通过索引FlowId
        /// </summary>
        public static List<Ixmefen.Model.WF_TakeBackPrcs> GetAllModel_ByFlowId(int flowId, int creatorId)
        {
            // Converts the cached rows of the flow and creator pair into entities.
            DataRow[] drs = Get_WF_TakeBackPrcs_byFlowId(flowId, creatorId);
            return ConvertObjToEntityList(ref drs);

        }

        /// <summary>
        /// 获取DataTable byFlowId
        /// </summary>
        public static DataTable GetDataTable_ByFlowId(int flowId, int creatorId)
        {
            // Copies the cached rows that match both ids into a new table with the same columns.
            DataTable dtSource = GetAll_WF_TakeBackPrcs();
            DataTable dt = dtSource.Clone();
            foreach (DataRow dr in dtSource.Select("[FlowId]=" + flowId + " and [CreatorId]=" + creatorId + ""))
            {
                dt.ImportRow(dr);
            }
            return dt;
        }
        /// <summary>
        /// 获取数据行集Select  --通过索引CreatorId
        /// </summary>
        public static DataRow[] Get_WF_TakeBackPrcs_byCreatorId(int creatorId)
        {
            // Filters the cached rows on the creator id alone, across all flows.
            return Get_WF_TakeBackPrcs_BystrWhere("[CreatorId]=" + creatorId + "");
        }
        /// <summary>
        /// 获取数据行集Select  --通过索引CreatorId
        /// </summary>
        public static List<Ixmefen.Model.WF_TakeBackPrcs> GetAllModel_ByCreatorId(int creatorId)
        {
            // Converts the creator's cached rows into entities.
            DataRow[] drs = Get_WF_TakeBackPrcs_byCreatorId(creatorId);
            return ConvertObjToEntityList(ref drs);

        }

        /// <summary>
        /// 获取DataTable byCreatorId
        /// </summary>
        public static DataTable GetDataTable_ByCreatorId(int creatorId)
        {
            // Copies the creator's cached rows into a separate table, so changes to the result do
            // not reach the cached DataTable.
            DataTable dtSource = GetAll_WF_TakeBackPrcs();
            DataTable dt = dtSource.Clone();
            foreach (DataRow dr in dtSource.Select("[CreatorId]=" + creatorId + ""))
            {
                dt.ImportRow(dr);
            }
            return dt;
        }
        #endregion
        #endregion
        #endregion
    } // end class
}//end namespace
