/*
 * Provides data access for the Ixmefen_IMAttachment table, whose rows are keyed by AttId and tie a
 * stored file's path, name, type and length to a message id and a creator id. Most operations are
 * static methods that build SQL text, bind SqlParameters for key and id values, and pass the
 * statement to DbHelperSQL. A non-empty connection string picks the helper overloads that take
 * one; a null or empty one picks the overloads without it. Results come back as DataSet, DataRow
 * or SqlDataReader, or are mapped into model objects through ConvertToObj. GetSqlParameter and the
 * GetSqlString_/GetCommandInfo_ builders produce statements that callers can run later as
 * CommandInfo batches, and free-text where, field and sort fragments go through GalroliaHelper
 * before they are concatenated. The instance methods at the end forward to the static ones with
 * the ConnectionString field.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Common = Ixmefen.Common;
using Ixmefen.Cache;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问抽象基础类
	///（主键：AttId 表名：Ixmefen_IMAttachment 物理删除）
	/// </summary>
    public partial class Ixmefen_IMAttachment
    {
        //初始化
        public const string OrderByStr = " order by [AttId] "; /**对应单表最原始的排序！*/
        /// <summary>
        /// KeyField and TableName are handed to the generic DbHelperSQL routines (GetMaxId, the
        /// field-based Exists, the where-based Exists, Query_page), so those routines build their
        /// SQL against this table and key without the names being repeated.
        /// </summary>
        public const string KeyField = "AttId";
        public const string TableName = "Ixmefen_IMAttachment";
        /// <summary>
        /// Every instance method in the ExtensionMethod region reads this field at call time.
        /// Because it is public and writable, changing it after construction affects all later
        /// calls on the instance. An empty value sends each call to the DbHelperSQL overloads that
        /// take no connection string.
        /// </summary>
        public string ConnectionString = "";//方便在类中调用，可以动给它附值
        public Ixmefen_IMAttachment()
        {
            // With the parameterless constructor the field stays empty, so an instance built this
            // way always uses DbHelperSQL's overloads without a connection string.
            this.ConnectionString = "";
        }
        public Ixmefen_IMAttachment(string connectionString)
        {
            this.ConnectionString = connectionString;
        }

        #region BasicMethod
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // The same null-or-empty test routes the connection in nearly every method below. For
            // example, "" or null uses GetMaxId(KeyField, TableName), and any other text is passed
            // on as the connection to use.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 获得记录总行数！
        /// </summary>
        /// <param name="myConnectionString">自定义连接字符串</param>
        /// <returns>行数</returns>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // The count is found by running a full select of all ten columns and counting the
            // returned rows in memory, not with count(*). Every matching row is therefore loaded.
            // For example, a where clause matching 3 rows loads those 3 rows and returns 3.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [AttId],[MsgId],[FilePath],[FileName],[FileType],[ContainLenth],[CreatorId],[CreateTime],[IsImg],[IsGroup]  from [Ixmefen_IMAttachment]");
            // The sanitized where fragment is appended after " where " only when it is not blank.
            // A blank fragment counts the whole table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
                
            // Reads Tables[0], which relies on the helper returning a DataSet that holds at least
            // one table for the select.
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int attId, string myConnectionString)
        {
            // The key is bound as an Int parameter rather than concatenated into the SQL, and the
            // resulting count(1) query is interpreted by DbHelperSQL.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_IMAttachment]");
            strSql.Append(" where [AttId]=@AttId ");
            SqlParameter[] parameters ={
				new SqlParameter("@AttId", SqlDbType.Int,4)			};
            parameters[0].Value = attId;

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
            // The column name and the value are cleaned by separate GalroliaHelper routines, one
            // for names and one for values. isInt is passed through unchanged to the helper, which
            // builds the check against TableName.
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
            // This overload takes no connection string. It always uses the connection returned by
            // ConnectString.GetConnectionString_ByWebConfig.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
		}




        /// <summary>
        /// 数据行转换为一个实体对象!
        /// </summary>
        /// <param name="DataRow">数据行</param>
        /// <returns>一个对象</returns>
        public static Ixmefen.Model.Ixmefen_IMAttachment ConvertToObj(DataRow dr)
        {
            // The model is created before the null check. A null row still returns null, not an
            // empty model.
            Ixmefen.Model.Ixmefen_IMAttachment model = new Ixmefen.Model.Ixmefen_IMAttachment();
            if (dr != null)
            {
                // Each column is read through ToString().Trim() and then converted by
                // TypeConverter, so a DBNull column reaches the converter as an empty string.
                model.AttId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.MsgId = TypeConverter.StrToInt(dr["MsgId"].ToString().Trim());
                model.FilePath = dr["FilePath"].ToString().Trim();
                model.FileName = dr["FileName"].ToString().Trim();
                model.FileType = dr["FileType"].ToString().Trim();
                model.ContainLenth = TypeConverter.StrToInt(dr["ContainLenth"].ToString().Trim());
                model.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                // DateTime.MinValue is the fallback for an unparsable or empty CreateTime. This
                // works with GetSqlParameter and GetSqlCommand_SetParameters, which write MinValue
                // back as DBNull. A NULL column therefore becomes "", then MinValue, then NULL
                // again on the next save.
                model.CreateTime = TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
                // The bit columns are converted from their string form. For example, the text
                // "True" that a bit value yields from ToString is passed to StrToBool.
                model.IsImg = TypeConverter.StrToBool(dr["IsImg"].ToString().Trim());
                model.IsGroup = TypeConverter.StrToBool(dr["IsGroup"].ToString().Trim());
                return model;
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// 转换为实体列表,注意：数据行为空时返回0个元素的列表!
        /// </summary>
        /// <param name="DataRow">数据行</param>
        /// <returns>实体对象列表</returns>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_IMAttachment> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Produces one list entry per row, in array order. An empty array gives an empty list,
            // and a null element gives a null entry. The model allocated before the loop is
            // replaced on the first iteration.
            Common.Generic.List<Ixmefen.Model.Ixmefen_IMAttachment> myList = new Common.Generic.List<Ixmefen.Model.Ixmefen_IMAttachment>();
            Ixmefen.Model.Ixmefen_IMAttachment model = new Ixmefen.Model.Ixmefen_IMAttachment();
            for (int i = 0; i < drs.Length; i++)
            {
                model = ConvertToObj(drs[i]);
                myList.Add(model);
            }
            return myList;
        }



        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_IMAttachment model)
        {
            // The ten parameters follow the column order, and the code below sets each one by
            // index. The VarChar sizes (300, 100, 50) set the declared lengths sent to the server
            // for the three text columns.
            SqlParameter[] parameters ={
                    new SqlParameter("@AttId", SqlDbType.Int,4),
                    new SqlParameter("@MsgId", SqlDbType.Int,4),
                    new SqlParameter("@FilePath", SqlDbType.VarChar,300),
                    new SqlParameter("@FileName", SqlDbType.VarChar,100),
                    new SqlParameter("@FileType", SqlDbType.VarChar,50),
                    new SqlParameter("@ContainLenth", SqlDbType.Int,4),
                    new SqlParameter("@CreatorId", SqlDbType.Int,4),
                    new SqlParameter("@CreateTime", SqlDbType.DateTime),
                    new SqlParameter("@IsImg", SqlDbType.Bit,1),
                    new SqlParameter("@IsGroup", SqlDbType.Bit,1)
				};
            parameters[0].Value = model.AttId;
            // A model that has no key yet gets an InputOutput AttId parameter, for example a new
            // model with AttId 0. A positive key stays a plain input, which the default update
            // statement needs for its where clause.
            if (model.AttId < 1) parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.MsgId;
            parameters[2].Value = model.FilePath;
            parameters[3].Value = model.FileName;
            parameters[4].Value = model.FileType;
            parameters[5].Value = model.ContainLenth;
            parameters[6].Value = model.CreatorId;
            // DateTime.MinValue marks an unset time and is sent as SQL NULL instead of as a date.
            if (model.CreateTime != DateTime.MinValue)
                parameters[7].Value = model.CreateTime;
            else
                parameters[7].Value = DBNull.Value;
            parameters[8].Value = model.IsImg;
            parameters[9].Value = model.IsGroup;
            return parameters;
        }



        /// <summary>
        /// 添加一条数据
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank argument selects the default statement. Any other text is used
            // verbatim and must use the same parameter names that GetSqlParameter supplies. The
            // default leaves out AttId and ends with select @@IDENTITY, so running it as a scalar
            // query returns the new row's key.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_IMAttachment ( 
 [MsgId],[FilePath],[FileName],[FileType],[ContainLenth],[CreatorId],[CreateTime],[IsImg],[IsGroup] 
) values (
 @MsgId,@FilePath,@FileName,@FileType,@ContainLenth,@CreatorId,@CreateTime,@IsImg,@IsGroup 
) 
 ;select @@IdENTITY ";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update sets every column except AttId and CreatorId and matches the row
            // by AttId. The @CreatorId parameter from GetSqlParameter is still supplied but is
            // unused, so the stored creator keeps its value.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_IMAttachment set [MsgId]=@MsgId,[FilePath]=@FilePath,[FileName]=@FileName,[FileType]=@FileType,[ContainLenth]=@ContainLenth,
[CreateTime]=@CreateTime,[IsImg]=@IsImg,[IsGroup]=@IsGroup
 where [AttId]=@AttId";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// Wraps the insert in a one-element list so it can be combined with other CommandInfo
        /// entries. Unlike the update and delete builders, it passes no EffentNextType.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_IMAttachment modelObj, string strInsertSQL)
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlList;
        }

        /// <summary>
        /// The update CommandInfo carries EffentNextType.SolicitationEvent, the same flag that the
        /// delete builders pass.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_IMAttachment modelObj, string strUpdateSQL)
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent));
            return sqlList;
        }

        /// <summary>
        /// Parameters are created first and then filled, and the fill step depends on that order.
        /// The method always returns true.
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_IMAttachment model)
        {
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_IMAttachment model)
        {
            // A null command is replaced with a new SqlCommand, which reaches the caller through
            // ref. Clearing the collection lets a reused command be bound again without piling up
            // duplicate parameters.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@AttId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@MsgId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@FilePath", SqlDbType.VarChar,300));
            cmd.Parameters.Add(new SqlParameter("@FileName", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@FileType", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@ContainLenth", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@IsImg", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@IsGroup", SqlDbType.Bit,1));
            return true;
        }

        /// <summary>
        /// Values are assigned by position 0 to 9, so this must run after
        /// GetSqlCommand_AddParameters has added the parameters in that order. Otherwise the
        /// indexer fails. AttId's direction is left as added, unlike in GetSqlParameter.
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_IMAttachment model)
        {
            cmd.Parameters[0].Value = model.AttId;
            cmd.Parameters[1].Value = model.MsgId;
            cmd.Parameters[2].Value = model.FilePath;
            cmd.Parameters[3].Value = model.FileName;
            cmd.Parameters[4].Value = model.FileType;
            cmd.Parameters[5].Value = model.ContainLenth;
            cmd.Parameters[6].Value = model.CreatorId;
            if (model.CreateTime != DateTime.MinValue)
                cmd.Parameters[7].Value = model.CreateTime;
            else
                cmd.Parameters[7].Value = DBNull.Value;
            cmd.Parameters[8].Value = model.IsImg;
            cmd.Parameters[9].Value = model.IsGroup;
            return true;
        }


        /// <summary>
        /// Returns a one-element list holding the same command that GetCommandInfo_Delete builds,
        /// ready to be merged into a larger batch.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int attId)
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(GetCommandInfo_Delete(attId));
            return sqlList;
        }

        /// <summary>
        /// Same statement and parameters as GetSqlCmdList_Insert, returned as a single CommandInfo
        /// instead of a list.
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_IMAttachment modelObj, string strInsertSQL)
        {
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_IMAttachment modelObj, string strUpdateSQL)
        {
            CommandInfo cmd = new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent);
            return cmd;
        }

        /// <summary>
        /// Only builds the parameterized delete. Nothing runs until the caller executes the
        /// returned CommandInfo.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int attId)
        {
            string strSQL = @"delete  From [Ixmefen_IMAttachment] " + " where [AttId]=@AttId ";
            SqlParameter[] parameters ={
					new SqlParameter("@AttId", SqlDbType.Int,4)			};
            parameters[0].Value = attId;
            //执行后紧接操作
            CommandInfo cmd = new CommandInfo(strSQL, parameters, EffentNextType.SolicitationEvent);
            return cmd;
        }

       
        



        /// <summary>
        /// 添加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_IMAttachment model, string strAddSQL,string myConnectionString)
        {
            //不为空判断
            if (model.FilePath == null) return -1;
			// Reached only when FilePath is not null, because a null FilePath has already returned
			// -1. A caller-supplied strAddSQL must end in a scalar select of the new key for the
			// return value to mean anything.
			StringBuilder strSql=GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            // GetSingle returns the first column of the first result row, which for the default
            // insert is the @@IDENTITY value.
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            // -1 is returned both for a missing FilePath and for a null scalar, so callers cannot
            // tell the two cases apart.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                // @@IDENTITY arrives as a SQL numeric and is narrowed here. For example, a scalar
                // of 42 becomes the int 42.
                return Convert.ToInt32(obj);
            }
		}

        /// <summary>
        /// 添加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_IMAttachment model, string myConnectionString)
        {
            // Null selects the default insert text inside GetSqlString_Insert.
            return Add(model,  null,  myConnectionString);
        }
		/// <summary>
		/// 更新一条数据[注意：不能有唯一性索引冲突 ，不可以有自动更新的字段] 
        /// 把外部传入的整个对象中的所有属性都更新一遍
		/// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_IMAttachment model, string strUpdateSQL,string myConnectionString)
        {
            // The model's AttId parameter chooses the row. The bool result comes directly from
            // DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql=GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据[注意：不能有唯一性索引冲突 ，不可以有自动更新的字段] 
        /// 把外部传入的整个对象中的所有属性都更新一遍
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_IMAttachment model, string myConnectionString)
        {
            // Null selects the default update text, which leaves CreatorId untouched.
            return Update(model, null, myConnectionString);
        }
       

        /// <summary>
        /// 物理删除一条数据！
        /// </summary>
        public static bool Delete(int attId,string myConnectionString)
        {

            // Physical delete of one row by its key, with the key bound as a parameter.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMAttachment] ");
            strSql.Append(" where [AttId]=@AttId ");
            SqlParameter[] parameters = {
					new SqlParameter("@AttId", SqlDbType.Int,4)			};
            parameters[0].Value = attId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 批量删除！
        /// </summary>
        public static bool DeleteS(string strAttIds,string myConnectionString)
        {
            // A null or empty id list returns false before any SQL is built.
            if (Utils.StrIsNullOrEmpty(strAttIds))
                return false;

            // The ids are split on commas. For example, "3, ,7" gives "3", " " and "7". The blank
            // piece is skipped, and rows 3 and 7 are deleted by two separate statements.
            string[] attIdList = strAttIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMAttachment] ");
            strSql.Append(" where [AttId]=@AttId ");
            SqlParameter[] parameters = {
					new SqlParameter("@AttId", SqlDbType.Int,4)			};

            foreach (string attId in attIdList)
            {
                if (attId.Trim() == "") continue;
                // int.Parse throws on a piece that is not a number, such as "3a". Any deletes
                // already run in earlier iterations remain done. The single parameter array is
                // reused with a new value on each pass.
                parameters[0].Value = int.Parse(attId.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            // Returns true once the loop finishes without an exception. The result of each
            // individual delete is not checked.
            return true;
        }

        public static bool DeleteAll(string myConnectionString )
        {

            // The delete has no where clause, so every row of the table is removed.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMAttachment] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public static Ixmefen.Model.Ixmefen_IMAttachment GetModel(int attId,string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            // top 1 limits the read to a single row even though the query matches on the key.
            strSql.Append("select  top 1  [AttId],[MsgId],[FilePath],[FileName],[FileType],[ContainLenth],[CreatorId],[CreateTime],[IsImg],[IsGroup]");
            strSql.Append("  from [Ixmefen_IMAttachment] ");
            strSql.Append(" where [AttId]=@AttId ");
            SqlParameter[] parameters = {
					new SqlParameter("@AttId", SqlDbType.Int,4)			};
            parameters[0].Value = attId;
            Ixmefen.Model.Ixmefen_IMAttachment model = new Ixmefen.Model.Ixmefen_IMAttachment();
            // Unlike most methods here, the connection string is passed straight to Query without
            // the null-or-empty test.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // Returns null when the DataSet is null, has no tables or has no rows. Otherwise the
            // first row is mapped by ConvertToObj.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                model=ConvertToObj(dr);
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
        public static DataSet GetList(string strWhere,string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [AttId],[MsgId],[FilePath],[FileName],[FileType],[ContainLenth],[CreatorId],[CreateTime],[IsImg],[IsGroup]  ");
            strSql.Append(" FROM [Ixmefen_IMAttachment] ");
            // The sanitized fragment is added only when Utils.StrIsNullOrEmpty rejects it, so a
            // null or empty fragment returns every row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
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
        /// 重载 By MSSQLServer2005
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // The where text may refer to the supplied parameters by name, as the by-MsgId and
            // by-CreatorId methods do with "[MsgId]=@MsgId". The parameters are passed to the
            // query together with the text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [AttId],[MsgId],[FilePath],[FileName],[FileType],[ContainLenth],[CreatorId],[CreateTime],[IsImg],[IsGroup]  ");
            strSql.Append(" FROM [Ixmefen_IMAttachment] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

        /// <summary>
        /// 获得数据列表【查询指定的字段】
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            // strFields is placed directly after "select", so it must be a non-empty column list
            // such as "[AttId],[FileName]".
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_IMAttachment] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // strOrderBy is given without the keyword. For example, "[CreateTime] desc" becomes "
            // Order by [CreateTime] desc".
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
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
        /// 获得数据列表【查询前N行的数据，按ID排序】
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            // n is written into the SQL as the top count. For example, n = 5 yields "select top
            // 5". No order by is appended here.
            strSql.Append("select top " + n.ToString() + "  [AttId],[MsgId],[FilePath],[FileName],[FileType],[ContainLenth],[CreatorId],[CreateTime],[IsImg],[IsGroup]  ");
            strSql.Append(" FROM [Ixmefen_IMAttachment] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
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
        /// Returns null when no rows are found, where ConvertObjToEntityList alone would give an
        /// empty list. Callers must handle both results.
        /// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_IMAttachment> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            // Select() with no filter returns every row of the table as an array, which is what
            // ConvertObjToEntityList takes.
            DataRow[] drs = ds.Tables[0].Select();
            return Ixmefen_IMAttachment.ConvertObjToEntityList(ref drs);
        }




        /// <summary>
        /// 获取的指定序号的行
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative start is treated as 0, the first page.
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // The first page needs no skip logic: top limit rows ordered by AttId through
            // OrderByStr.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append(@"  [AttId],[MsgId],[FilePath],[FileName],[FileType],[ContainLenth],[CreatorId],[CreateTime],[IsImg],[IsGroup]  ");
                strSql.Append(" FROM [Ixmefen_IMAttachment] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(Ixmefen_IMAttachment.OrderByStr);  
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append(@"  [AttId],[MsgId],[FilePath],[FileName],[FileType],[ContainLenth],[CreatorId],[CreateTime],[IsImg],[IsGroup]  ");
                strSql.Append(" FROM [Ixmefen_IMAttachment] ");
                // Later pages skip rows by key. The query takes the largest AttId among the first
                // start matching rows in ascending order and returns the next limit rows above it.
                // For example, start 20 and limit 10 finds the 20th key, say 57, and returns the
                // 10 matching rows with AttId > 57.
                strSql.Append("  where [AttId]> ");
                strSql.Append(" (select max ([AttId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [AttId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied inside a derived table, so the start rows being
                    // skipped are counted among matching rows only.
                    strSql.Append(" (select * from [Ixmefen_IMAttachment] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_IMAttachment] ");
                strSql.Append(" order by [AttId] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The same filter is repeated on the outer query so the returned rows also
                    // match it, not just the rows being skipped.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(Ixmefen_IMAttachment.OrderByStr);  
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// strSort is appended as written, so it must contain the full clause, for example "order
        /// by [CreateTime] desc". Page boundaries follow that sort.
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append(@"  [AttId],[MsgId],[FilePath],[FileName],[FileType],[ContainLenth],[CreatorId],[CreateTime],[IsImg],[IsGroup]  ");
                strSql.Append(" FROM [Ixmefen_IMAttachment] ");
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
                strSql.Append(@"  [AttId],[MsgId],[FilePath],[FileName],[FileType],[ContainLenth],[CreatorId],[CreateTime],[IsImg],[IsGroup]  ");
                strSql.Append(" FROM [Ixmefen_IMAttachment] ");
                // Later pages exclude the AttIds of the first start rows with not in, which works
                // with any sort order, not just ascending keys.
                strSql.Append("  where [AttId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [AttId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_IMAttachment] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_IMAttachment] ");
                // The same sort clause appears inside the subquery and on the outer query, so the
                // skipped rows and the returned page come from one ordering. For example, start 10
                // and limit 10 gives rows 11 to 20 of that order.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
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

        /// <summary>
        /// 获取的指定序号的行【倒序】
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same paging contract as Query, but newest keys come first: start 0 returns the limit
            // highest AttIds.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append(@"  [AttId],[MsgId],[FilePath],[FileName],[FileType],[ContainLenth],[CreatorId],[CreateTime],[IsImg],[IsGroup]  ");
                strSql.Append(" FROM [Ixmefen_IMAttachment] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [AttId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append(@"  [AttId],[MsgId],[FilePath],[FileName],[FileType],[ContainLenth],[CreatorId],[CreateTime],[IsImg],[IsGroup]  ");
                strSql.Append(" FROM [Ixmefen_IMAttachment] ");
                strSql.Append("  where [AttId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [AttId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_IMAttachment] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_IMAttachment] ");
                // The rows to skip are the first start keys in descending order. For example,
                // start 10 excludes the ten highest matching AttIds before the next limit are
                // taken.
                strSql.Append(" order by  [AttId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [AttId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Both fragments are cleaned and then handed to DbHelperSQL.Query_page along with
            // KeyField, the column list and TableName. The size, index, page-count and
            // record-count arguments are passed by ref, so values the helper writes to them reach
            // the caller.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [AttId],[MsgId],[FilePath],[FileName],[FileType],[ContainLenth],[CreatorId],[CreateTime],[IsImg],[IsGroup] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }


        /// <summary>
        /// 获得一行数据
        /// </summary>
        public static DataRow GetDataRow(int attId, string myConnectionString)
        {
            // Fetches a single row by key through Query_FirstRow, following the usual
            // connection-string routing.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [AttId],[MsgId],[FilePath],[FileName],[FileType],[ContainLenth],[CreatorId],[CreateTime],[IsImg],[IsGroup]  ");
            strSql.Append(" FROM [Ixmefen_IMAttachment] ");
            strSql.Append(" where [AttId]=@AttId ");
            SqlParameter[] parameters = {
					new SqlParameter("@AttId", SqlDbType.Int,4)			};
            parameters[0].Value = attId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 如果返回的DataSet为空 ：表示没有找到数据，
        /// ds.Tables[0].Rows.Count=0：表示 [AttId]=attId 的记录不存在
        /// </summary>
        public static DataSet GetDataSet(int attId, string myConnectionString)
        {
            // Returns the whole DataSet for the key. An absent key shows up as a table with zero
            // rows.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [AttId],[MsgId],[FilePath],[FileName],[FileType],[ContainLenth],[CreatorId],[CreateTime],[IsImg],[IsGroup]  ");
            strSql.Append(" FROM [Ixmefen_IMAttachment] ");
            strSql.Append(" where [AttId]=@AttId");
            SqlParameter[] parameters = {
					new SqlParameter("@AttId", SqlDbType.Int,4)			};
            parameters[0].Value = attId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 不知道实际的查询结果有多大，请一定要close()
        /// 如果没找到，SqlDataReader 返回有效的reader对象，但是不会有任何行，（注意在using语句中使用）
        /// 
        /// using(SqlDataReader reader = GetReader(attId))
        /// {
        /// 	while(reader.Read())
        /// 	{
        /// 		m_stuff = reader["stuff"].ToString();
        /// 	}
        /// }
        /// 
        /// </summary>
        public static SqlDataReader GetReader(int attId, string myConnectionString)
        {
            // The reader stays tied to an open connection until the caller closes or disposes it,
            // as the summary above describes.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [AttId],[MsgId],[FilePath],[FileName],[FileType],[ContainLenth],[CreatorId],[CreateTime],[IsImg],[IsGroup]  ");
            strSql.Append(" FROM [Ixmefen_IMAttachment] ");
            strSql.Append(" where [AttId]=@AttId");
            SqlParameter[] parameters = {
					new SqlParameter("@AttId", SqlDbType.Int,4)			};
            parameters[0].Value = attId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 不知道实际的查询结果有多大，请一定要close()
        /// 如果没找到，SqlDataReader 返回有效的reader对象，但是不会有任何行
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The sanitized fragment is trimmed and applied only when non-blank. A blank fragment
            // streams every row of the table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [AttId],[MsgId],[FilePath],[FileName],[FileType],[ContainLenth],[CreatorId],[CreateTime],[IsImg],[IsGroup]  ");
            strSql.Append(" FROM [Ixmefen_IMAttachment] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }




		/// <summary>
		/// 不知道实际的查询结果有多大，请一定要close()
        /// 如果没找到，SqlDataReader 返回有效的reader对象，但是不会有任何行，（注意在using语句中使用）
		/// 
		/// using(SqlDataReader reader = GetReader_byMsgId(msgId))
		/// {
		/// 	while(reader.Read())
		/// 	{
		/// 		m_stuff = reader["stuff"].ToString();
		/// 	}
		/// }
		/// 
		/// </summary>
        public static SqlDataReader GetReader_byMsgId(int msgId, string myConnectionString)
        {
            // MsgId is bound as an Int parameter without an explicit size, the same way as the
            // other MsgId and CreatorId filters below.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [AttId],[MsgId],[FilePath],[FileName],[FileType],[ContainLenth],[CreatorId],[CreateTime],[IsImg],[IsGroup]  ");
            strSql.Append(" FROM [Ixmefen_IMAttachment] ");
            strSql.Append(" where [MsgId]=@MsgId");
            SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int)
			};
            parameters[0].Value = msgId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        public static DataRow[] GetDataRowS_byMsgId(int msgId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int)
			};
            parameters[0].Value = msgId;
            // Delegates to the parameterized GetList overload with a fixed where text naming
            // @MsgId.
            DataSet ds = GetList("[MsgId]=@MsgId", myConnectionString, parameters);

            // Returns null when the DataSet is null or has no tables. It returns an empty array
            // when the table exists but no rows match.
            DataRow[] dr = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                dr = ds.Tables[0].Select();
            }
            return dr;
        }

        /// <summary>
        /// 如果返回的DataSet为空 ：表示没有找到数据，
        /// ds.Tables[0].Rows.Count=0：表示 [AttId]=attId 的记录不存在
        /// </summary>
        public static DataSet GetDataSet_byMsgId(int msgId, string myConnectionString)
        {
            // Returns the DataSet from GetList directly. Absent matches show up as zero rows in
            // Tables[0].
            SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int)			};
            parameters[0].Value = msgId;

            return GetList("[MsgId]=@MsgId", myConnectionString, parameters);
        }

        /// <summary>
        /// The row array from GetDataRowS_byMsgId is converted one entry per row.
        /// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_IMAttachment> GetModelList_byMsgId(int msgId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byMsgId(msgId, myConnectionString);
            return Ixmefen_IMAttachment.ConvertObjToEntityList(ref drs);
        }

        public static bool DeleteAll_byMsgId(int msgId, string myConnectionString)
        {
            // Removes every attachment row of the message in a single statement and returns the
            // helper's bool result.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMAttachment] ");
            strSql.Append(" where [MsgId]=@MsgId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int)			};
            parameters[0].Value = msgId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Builds the same by-message delete as DeleteAll_byMsgId without running it, flagged
        /// SolicitationEvent for batch execution.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byMsgId(int msgId)
        {
            string strSQL = @"delete  From [Ixmefen_IMAttachment] " + " where [MsgId]=@MsgId ";
            SqlParameter[] parameters ={
					new SqlParameter("@MsgId", SqlDbType.Int)			};
            parameters[0].Value = msgId;
            //执行后紧接操作
            CommandInfo cmd = new CommandInfo(strSQL, parameters, EffentNextType.SolicitationEvent);
            return cmd;
        }
       

		/// <summary>
		/// 不知道实际的查询结果有多大，请一定要close()
        /// 如果没找到，SqlDataReader 返回有效的reader对象，但是不会有任何行，（注意在using语句中使用）
		/// 
		/// using(SqlDataReader reader = GetReader_byMsgId(msgId, creatorId))
		/// {
		/// 	while(reader.Read())
		/// 	{
		/// 		m_stuff = reader["stuff"].ToString();
		/// 	}
		/// }
		/// 
		/// </summary>
        public static SqlDataReader GetReader_byMsgId(int msgId, int creatorId, string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [AttId],[MsgId],[FilePath],[FileName],[FileType],[ContainLenth],[CreatorId],[CreateTime],[IsImg],[IsGroup]  ");
            strSql.Append(" FROM [Ixmefen_IMAttachment] ");
            // Both conditions must hold, so only the attachments a given creator added to the
            // message are read.
            strSql.Append(" where [MsgId]=@MsgId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = msgId;
            parameters[1].Value = creatorId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Same null-or-array result contract as the single-key version, with a two-parameter where
        /// text.
        /// </summary>
        public static DataRow[] GetDataRowS_byMsgId(int msgId, int creatorId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = msgId;
            parameters[1].Value = creatorId;
            DataSet ds = GetList("[MsgId]=@MsgId and [CreatorId]=@CreatorId", myConnectionString, parameters);

            DataRow[] dr = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                dr = ds.Tables[0].Select();
            }
            return dr;
        }

        /// <summary>
        /// 如果返回的DataSet为空 ：表示没有找到数据，
        /// ds.Tables[0].Rows.Count=0：表示 [AttId]=attId 的记录不存在
        /// </summary>
        public static DataSet GetDataSet_byMsgId(int msgId, int creatorId, string myConnectionString)
        {
            // Returns the filtered DataSet unchanged, so no matches means zero rows rather than
            // null.
            SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = msgId;
            parameters[1].Value = creatorId;

            return GetList("[MsgId]=@MsgId and [CreatorId]=@CreatorId", myConnectionString, parameters);
        }

        /// <summary>
        /// Converts the rows for the message-and-creator pair into model objects.
        /// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_IMAttachment> GetModelList_byMsgId(int msgId, int creatorId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byMsgId(msgId, creatorId, myConnectionString);
            return Ixmefen_IMAttachment.ConvertObjToEntityList(ref drs);
        }

        public static bool DeleteAll_byMsgId(int msgId, int creatorId, string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMAttachment] ");
            // Deletes only the rows where both MsgId and CreatorId match. Other creators'
            // attachments on the same message are kept.
            strSql.Append(" where [MsgId]=@MsgId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = msgId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Batchable form of DeleteAll_byMsgId(msgId, creatorId), which the caller executes later.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byMsgId(int msgId, int creatorId)
        {
            string strSQL = @"delete  From [Ixmefen_IMAttachment] " + " where [MsgId]=@MsgId and [CreatorId]=@CreatorId ";
            SqlParameter[] parameters ={
					new SqlParameter("@MsgId", SqlDbType.Int),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = msgId;
            parameters[1].Value = creatorId;
            //执行后紧接操作
            CommandInfo cmd = new CommandInfo(strSQL, parameters, EffentNextType.SolicitationEvent);
            return cmd;
        }
       

		/// <summary>
		/// 不知道实际的查询结果有多大，请一定要close()
        /// 如果没找到，SqlDataReader 返回有效的reader对象，但是不会有任何行，（注意在using语句中使用）
		/// 
		/// using(SqlDataReader reader = GetReader_byCreatorId(creatorId))
		/// {
		/// 	while(reader.Read())
		/// 	{
		/// 		m_stuff = reader["stuff"].ToString();
		/// 	}
		/// }
		/// 
		/// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [AttId],[MsgId],[FilePath],[FileName],[FileType],[ContainLenth],[CreatorId],[CreateTime],[IsImg],[IsGroup]  ");
            strSql.Append(" FROM [Ixmefen_IMAttachment] ");
            // Streams every attachment of one creator across all messages.
            strSql.Append(" where [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)
			};
            parameters[0].Value = creatorId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Returns null when no DataSet or table comes back, otherwise all rows for the creator.
        /// </summary>
        public static DataRow[] GetDataRowS_byCreatorId(int creatorId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)
			};
            parameters[0].Value = creatorId;
            DataSet ds = GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);

            DataRow[] dr = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                dr = ds.Tables[0].Select();
            }
            return dr;
        }

        /// <summary>
        /// 如果返回的DataSet为空 ：表示没有找到数据，
        /// ds.Tables[0].Rows.Count=0：表示 [AttId]=attId 的记录不存在
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            // Passes the creator filter and its parameter to the parameterized GetList overload.
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }

        /// <summary>
        /// Converts the creator's rows through ConvertObjToEntityList.
        /// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_IMAttachment> GetModelList_byCreatorId(int creatorId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byCreatorId(creatorId, myConnectionString);
            return Ixmefen_IMAttachment.ConvertObjToEntityList(ref drs);
        }

        public static bool DeleteAll_byCreatorId(int creatorId, string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMAttachment] ");
            // Removes all of one creator's attachment rows in a single statement.
            strSql.Append(" where [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Returns the by-creator delete as a CommandInfo for later execution in a batch.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byCreatorId(int creatorId)
        {
            string strSQL = @"delete  From [Ixmefen_IMAttachment] " + " where [CreatorId]=@CreatorId ";
            SqlParameter[] parameters ={
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            //执行后紧接操作
            CommandInfo cmd = new CommandInfo(strSQL, parameters, EffentNextType.SolicitationEvent);
            return cmd;
        }

        #endregion  BasicMethod




        #region ExtensionMethod
        /// <summary>
        /// Each instance member passes this.ConnectionString as read at call time to the static
        /// overload of the same name. An empty field therefore uses DbHelperSQL's overloads without
        /// a connection string.
        /// </summary>
        public int GetMaxId() { return GetMaxId(this.ConnectionString); }
        public int GetCount(string strWhere) { return GetCount(strWhere, this.ConnectionString); }



        /// <summary>
        /// Uses the default insert text through Add(model, myConnectionString), so a null FilePath
        /// still returns -1.
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_IMAttachment model) { return Add(model, this.ConnectionString); }
        public bool Update(Ixmefen.Model.Ixmefen_IMAttachment model) { return Update(model, this.ConnectionString); }
        public bool Delete(int attId) { return Delete(attId, this.ConnectionString); }
        public bool DeleteS(string strAttIds) { return DeleteS(strAttIds, this.ConnectionString); }
        /// <summary>
        /// Forwards to the static DeleteAll, which removes every row of the table.
        /// </summary>
        public bool DeleteAll() { return DeleteAll(this.ConnectionString); }
        public Ixmefen.Model.Ixmefen_IMAttachment GetModel(int attId) { return GetModel(attId, this.ConnectionString); }
        public DataSet GetList(string strWhere) { return GetList(strWhere, this.ConnectionString); }
        public DataSet GetList(string strFields, string strWhere, string strOrderBy) { return GetList(strFields, strWhere, strOrderBy, this.ConnectionString); }
        public DataSet GetList(int n, string strWhere) { return GetList(n, strWhere, this.ConnectionString); }
        /// <summary>
        /// Forwards to the ascending-key paging overload, not the one that takes a sort clause.
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere) { return Query(start,limit,strWhere,this.ConnectionString); }
        public DataSet Query_desc(int start, int limit, string strWhere) { return Query_desc(start,limit ,strWhere,this.ConnectionString); }
        public DataRow GetDataRow(int attId) { return GetDataRow(attId, this.ConnectionString); }
        public DataSet GetDataSet(int attId) { return GetDataSet(attId, this.ConnectionString); }
        public SqlDataReader GetReader(int attId) { return GetReader(attId, this.ConnectionString); }
        public SqlDataReader GetReaderByWhere(string strWhere) { return GetReaderByWhere(strWhere, this.ConnectionString); }
        public SqlDataReader GetReader_byMsgId(int msgId) { return GetReader_byMsgId(msgId, this.ConnectionString); }
        public DataRow[] GetDataRowS_byMsgId(int msgId) { return GetDataRowS_byMsgId(msgId, this.ConnectionString); }
        public DataSet GetDataSet_byMsgId(int msgId) { return GetDataSet_byMsgId(msgId, this.ConnectionString); }
        public Common.Generic.List<Ixmefen.Model.Ixmefen_IMAttachment> GetModelList_byMsgId(int msgId) { return GetModelList_byMsgId(msgId, this.ConnectionString); }
        public bool DeleteAll_byMsgId(int msgId) { return DeleteAll_byMsgId(msgId, this.ConnectionString); }
        public SqlDataReader GetReader_byMsgId(int msgId, int creatorId) { return GetReader_byMsgId(msgId, creatorId, this.ConnectionString); }
        public DataRow[] GetDataRowS_byMsgId(int msgId, int creatorId) { return GetDataRowS_byMsgId(msgId, creatorId, this.ConnectionString); }
        public DataSet GetDataSet_byMsgId(int msgId, int creatorId) { return GetDataSet_byMsgId(msgId, creatorId, this.ConnectionString); }
        public Common.Generic.List<Ixmefen.Model.Ixmefen_IMAttachment> GetModelList_byMsgId(int msgId, int creatorId) { return GetModelList_byMsgId(msgId, creatorId, this.ConnectionString); }
        public bool DeleteAll_byMsgId(int msgId, int creatorId) { return DeleteAll_byMsgId(msgId, creatorId, this.ConnectionString); }
        public SqlDataReader GetReader_byCreatorId(int creatorId) { return GetReader_byCreatorId(creatorId, this.ConnectionString); }
        public DataRow[] GetDataRowS_byCreatorId(int creatorId) { return GetDataRowS_byCreatorId(creatorId, this.ConnectionString); }
        public DataSet GetDataSet_byCreatorId(int creatorId) { return GetDataSet_byCreatorId(creatorId, this.ConnectionString); }
        public Common.Generic.List<Ixmefen.Model.Ixmefen_IMAttachment> GetModelList_byCreatorId(int creatorId) { return GetModelList_byCreatorId(creatorId, this.ConnectionString); }
        public bool DeleteAll_byCreatorId(int creatorId) { return DeleteAll_byCreatorId(creatorId, this.ConnectionString); }

        #endregion ExtensionMethod

	}
}
