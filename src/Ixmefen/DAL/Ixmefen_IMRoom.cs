/*
 * Reads and writes rows of the [Ixmefen_IMRoom] SQL Server table. ConvertToObj turns rows into
 * Model.Ixmefen_IMRoom objects, and GetSqlParameter and the SqlCommand helpers turn objects back
 * into nine parameter values in one fixed column order. Static methods take a connection string:
 * when it is null or empty they call the DbHelperSQL overload that takes none, otherwise the one
 * that receives it; instance methods forward to them with the ConnectionString field. Writes
 * either run at once or come back as CommandInfo objects for a caller to run later. A last group
 * loads the whole table once into a DataTable held by Caches and answers lookups by filtering it
 * in memory.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Cache;
using Ixmefen.Model;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_IMRoom
	/// </summary>
	public class Ixmefen_IMRoom
	{
        /// <summary>
        /// Key column name handed to DbHelperSQL.GetMaxId and Query_page and used by ConvertToObj
        /// to read the id cell; the SQL strings below spell [RoomId] out literally, so renaming the
        /// column means editing both this constant and that text.
        /// </summary>
        public const string KeyField = "RoomId";
        /// <summary>
        /// Table name handed to DbHelperSQL for GetMaxId, the generic Exists overloads and
        /// Query_page; like KeyField, it is repeated as literal text in every hand-built SQL string
        /// in this class.
        /// </summary>
        public const string TableName = "Ixmefen_IMRoom";

        #region 构造函数
        /// <summary>
        /// Read on every call by the instance methods, which pass it to the static overloads, so
        /// changing it after construction redirects all later instance calls; an empty value makes
        /// those overloads fall back to DbHelperSQL's connection-less calls.
        /// </summary>
        public string ConnectionString = ""; 
        /// <summary>
        /// 使用WebConfig里的连接串初始化
        /// </summary>
        public Ixmefen_IMRoom()
		{
            // Leaving the field empty is what makes the instance methods reach the DbHelperSQL
            // overloads that take no connection string.
            ConnectionString = "";
		}
        /// <summary>
        /// 使用自定义连接串
        /// </summary>
        public Ixmefen_IMRoom(string connectionString)
        {
            // The string is stored as given; a null or empty value behaves the same as the
            // parameterless constructor wherever the static methods test for null or empty.
            ConnectionString = connectionString;
        }
        #endregion

        #region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
		{
            // The null-or-empty test here recurs across the class: a null or empty string selects
            // the DbHelperSQL overload without a connection argument, any other value, including
            // one made only of spaces, is handed on unchanged.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
		}
        /// <summary>
        /// Counts matching rooms by fetching every matching row with all nine columns and returning
        /// how many rows came back, so the cost grows with the result size; a filter of
        /// "[CreatorId]=3" with four such rooms returns 4.
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
		{
            StringBuilder strSql = new StringBuilder();
			strSql.Append("select  ");
            strSql.Append(" [RoomId],[RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId] ");
            strSql.Append(" from [Ixmefen_IMRoom]");
            // Cleaning happens before the blank test, so a filter that RemoveUnSafeOfSql reduces
            // to blank text adds no where clause and the count covers the whole table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
			{
                strSql.Append(" where "+strWhere);
			}
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // Only the first table of the DataSet is counted, which is the single result set this
            // select produces.
            return ds.Tables[0].Rows.Count;
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
        public static bool Exists(int roomId, string myConnectionString)
		{
			// The id travels as an Int parameter rather than being written into the SQL text; the
			// yes/no answer comes from DbHelperSQL.Exists applied to the count(1) result.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_IMRoom]");
            strSql.Append(" where [RoomId]=@RoomId ");
SqlParameter[] parameters = {
					new SqlParameter("@RoomId", SqlDbType.Int,4)			};
parameters[0].Value = roomId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 是否存在记录
        /// </summary>
        /// <param name="isInt">是否是数字类型</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="fieldValue">字段值</param>
        /// <returns>true or false</returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // Column name and value are cleaned by two different helpers before DbHelperSQL builds
            // its own query from them against TableName.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 是否存在记录
        /// </summary>
        /// <param name="strWhere">数据库查询条件</param>
        public static bool Exists(string strWhere)
        {
            // This overload has no connection argument and always uses the connection string
            // returned by ConnectString.GetConnectionString_ByWebConfig, ignoring any instance
            // ConnectionString.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        #endregion  BasicMethod


        #region ExtensionMethod
        #region 扩展方法

        /// <summary>
        /// 转换数据行成数据对象
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>数据对象</returns>
        public static Model.Ixmefen_IMRoom ConvertToObj(DataRow dr)
        {
            // A fresh model is built for each call; for a null row it is discarded and null is
            // returned instead.
            Model.Ixmefen_IMRoom modelObj = new Model.Ixmefen_IMRoom();
            if (dr != null)
            {
                // Every cell is converted through ToString().Trim(), so a DBNull cell reaches
                // TypeConverter as empty text and the stored value is whatever StrToInt gives for
                // that.
                modelObj.RoomId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                modelObj.RoomName = dr["RoomName"].ToString().Trim();
                modelObj.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                modelObj.CreatorName = dr["CreatorName"].ToString().Trim();
                modelObj.LgrCount = TypeConverter.StrToInt(dr["LgrCount"].ToString().Trim());
                // DateTime.MinValue is the fallback for an unparsable or null date, matching
                // GetSqlParameter, which writes MinValue back as DBNull, so a null CreateDate
                // survives a read-then-update cycle.
                modelObj.CreateDate = TypeConverter.StrToDateTime(dr["CreateDate"].ToString().Trim(),DateTime.MinValue);
                modelObj.IconPath = dr["IconPath"].ToString().Trim();
                modelObj.Remark = dr["Remark"].ToString().Trim();
                modelObj.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                return modelObj;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Used only by the ascending paging Query overload, once for the first page and once for
        /// later pages, so both branches return rows in RoomId order.
        /// </summary>
        public const string OrderByStr = " order by [RoomId] ";

        /// <summary>
        /// 转换数据行数组成数据对象
        /// </summary>
        /// <param name="drs">数据行数组</param>
        /// <returns>数据对象</returns>
        public static Common.Generic.List<Model.Ixmefen_IMRoom> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Converts rows one by one through ConvertToObj and keeps their order; an empty array
            // gives an empty list, while drs itself must not be null because its Length is read
            // directly.
            Common.Generic.List<Model.Ixmefen_IMRoom> modelObjList = new Common.Generic.List<Model.Ixmefen_IMRoom>();
            Model.Ixmefen_IMRoom modelObj = new Model.Ixmefen_IMRoom();
            for (int i = 0; i < drs.Length; i++)
            {
                // Each iteration replaces modelObj with a new object from ConvertToObj, so the
                // list holds one distinct object per row and the initial allocation is never
                // added.
                modelObj = ConvertToObj(drs[i]);
                modelObjList.Add(modelObj);
            }
            return modelObjList;
        }



        #endregion
        #endregion


        #region SqlMethod
        #region Sql
        /// <summary>
        /// 得到Sql参数
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Model.Ixmefen_IMRoom model)
        {
            // Array positions 0 to 8 follow the table's column order; the insert and update
            // strings refer to these parameters by name, but GetSqlCommand_SetParameters relies on
            // the same positions, so adding a column means changing all three places.
            SqlParameter[] parameters = {
					new SqlParameter("@RoomId", SqlDbType.Int,4),
					new SqlParameter("@RoomName", SqlDbType.VarChar,100),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@CreatorName", SqlDbType.VarChar,50),
					new SqlParameter("@LgrCount", SqlDbType.Int,4),
					new SqlParameter("@CreateDate", SqlDbType.DateTime),
					new SqlParameter("@IconPath", SqlDbType.VarChar,-1),
					new SqlParameter("@Remark", SqlDbType.NChar,10),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
            parameters[0].Value = model.RoomId;
            // A RoomId below 1 marks a model that has not been saved yet, so its parameter is made
            // InputOutput; for example a new model with RoomId 0 sends 0 and lets the command
            // write back a value.
            if (model.RoomId < 1)
                parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.RoomName;
            parameters[2].Value = model.CreatorId;
            parameters[3].Value = model.CreatorName;
            parameters[4].Value = model.LgrCount;
            // DateTime.MinValue stands for no date and is sent as DBNull.Value, so the column
            // receives NULL instead of a year-one date.
            if(model.CreateDate != DateTime.MinValue)
            parameters[5].Value = model.CreateDate;
            else
            parameters[5].Value = DBNull.Value;
            parameters[6].Value = model.IconPath;
            parameters[7].Value = model.Remark;
            parameters[8].Value = model.AccountId;

            return parameters;
		}

        /// <summary>
        /// 得到插入SQL语句
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
		{
            // A null or blank strSQL selects the built-in insert, which skips RoomId and ends with
            // select @@IdENTITY so the same command returns the identity value of the inserted
            // row.
            if (strSQL == null || strSQL.Trim() == "")
            strSQL =@"
 Insert into Ixmefen_IMRoom ( 
 [RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId] 
) values (
 @RoomName,@CreatorId,@CreatorName,@LgrCount,@CreateDate,@IconPath,@Remark,@AccountId 
) 
 ;select @@IdENTITY ";
			// A caller-supplied statement is returned unchanged and is still executed with all
			// nine parameters from GetSqlParameter, so it may use any of those names.
			return new StringBuilder(strSQL);
		}
        
        /// <summary>
        /// 得到修改SQL
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
		{
            // CreatorId appears only in the where clause: the update changes a row only when both
            // RoomId and CreatorId match the model, and it never changes the creator of a room.
            if (strSQL == null || strSQL.Trim() == "")
            strSQL = "update Ixmefen_IMRoom set [RoomName]=@RoomName,[CreatorName]=@CreatorName,[LgrCount]=@LgrCount,[CreateDate]=@CreateDate,\n[IconPath]=@IconPath,[Remark]=@Remark,[AccountId]=@AccountId\n where [RoomId]=@RoomId and [CreatorId]=@CreatorId"; 
			return new StringBuilder(strSQL);
        }

        
        /// <summary>
        /// 得到添加SQL命令信息
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Model.Ixmefen_IMRoom modelObj, string strInsertSQL)
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            // The list always holds exactly one command, built from the same insert text and
            // parameters that Add would execute.
            sqlList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlList;
        }

        /// <summary>
        /// 得到修改SQL命令信息
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Model.Ixmefen_IMRoom modelObj, string strUpdateSQL)
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            // Same shape as the insert list, but the CommandInfo also carries
            // EffentNextType.WhenHaveContine, which DbHelperSQL receives along with the update
            // text.
            sqlList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return sqlList;
        }


        #region SqlCommand

        /// <summary>
        /// 得到Sql命令
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Model.Ixmefen_IMRoom model)
        {
            // The order matters: AddParameters clears the collection and creates the nine
            // parameters, and SetParameters then writes values by position, which fails if those
            // parameters do not exist yet.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            return GetSqlCommand_SetParameters(ref cmd, ref model);
        }


        /// <summary>
        /// 得到Sql命令 - 仅增加命令参数
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Model.Ixmefen_IMRoom model)
        {

            // A null command is replaced by a new SqlCommand, which reaches the caller through the
            // ref argument.
            if (cmd == null) cmd = new SqlCommand();
            // Clearing first lets the same command be prepared repeatedly without parameters
            // piling up or names clashing.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@RoomId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@RoomName", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@CreatorName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@LgrCount", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@CreateDate", SqlDbType.DateTime));
            // For VarChar a size of -1 tells SqlClient the parameter is varchar(max), so IconPath
            // is not cut to a fixed length.
            cmd.Parameters.Add(new SqlParameter("@IconPath", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.NChar,10));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));
            
            return true;
		}

        /// <summary>
        /// 得到Sql命令 - 仅新增命令参数赋值
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Model.Ixmefen_IMRoom model)
        {

            // Positions 0 to 8 must match the order in which AddParameters created the parameters;
            // a command built elsewhere with another order would receive values in the wrong
            // columns.
            cmd.Parameters[0].Value = model.RoomId;
            cmd.Parameters[1].Value = model.RoomName;
            cmd.Parameters[2].Value = model.CreatorId;
            cmd.Parameters[3].Value = model.CreatorName;
            cmd.Parameters[4].Value = model.LgrCount;
            // Same MinValue-to-DBNull rule as GetSqlParameter, so both ways of building a command
            // send identical values for an unset date.
            if(model.CreateDate != DateTime.MinValue)
            cmd.Parameters[5].Value = model.CreateDate;
            else
            cmd.Parameters[5].Value = DBNull.Value;
            cmd.Parameters[6].Value = model.IconPath;
            cmd.Parameters[7].Value = model.Remark;
            cmd.Parameters[8].Value = model.AccountId;
            return true;
		}

        
        #endregion  SqlCommand

        #endregion Sql


        /// <summary>
        /// 删除SQL命令
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int roomId,int creatorId)
        {
            // Wraps the single delete command in a list so it can be combined with other
            // CommandInfo lists before running.
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(GetCommandInfo_Delete(roomId,creatorId));
            return sqlList;
        }

        /// <summary>
        /// 删除SQL命令
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int roomId)
        {
            // Deletes by RoomId alone, so it matches the room whatever its creator is.
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(GetCommandInfo_Delete(roomId));
            return sqlList;
        }



        /// <summary>
        /// 添加SQL命令信息
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Model.Ixmefen_IMRoom modelObj, string strInsertSQL)
        {
            // Builds the same command as GetSqlCmdList_Insert without the list, for callers
            // assembling their own batch.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        ///修改SQL命令信息
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Model.Ixmefen_IMRoom modelObj, string strUpdateSQL)
        {
            // The update counterpart of GetCommandInfo_Insert; the row is matched on both RoomId
            // and CreatorId as in GetSqlString_Update.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }

        public static CommandInfo GetCommandInfo_Delete(int roomId,int creatorId)
        {
 // Only the creator's own room matches: a room with RoomId 7 and CreatorId 3 is deleted by (7, 3)
 // and left untouched by (7, 4).
 string strSql=@"delete  From [Ixmefen_IMRoom]  where [RoomId]=@RoomId and [CreatorId]=@CreatorId ";
SqlParameter[] parameters = {
					new SqlParameter("@RoomId", SqlDbType.Int,4)
					,new SqlParameter("@CreatorId", SqlDbType.Int)			};
parameters[0].Value = roomId;
parameters[1].Value = creatorId;

            // The command is only described here, not executed; nothing reaches the database until
            // a caller passes it to DbHelperSQL.
            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }


        public static CommandInfo GetCommandInfo_Delete(int roomId)
        {
 // Unlike the two-argument overload, this delete does not check the creator.
 string strSql=@"delete  From [Ixmefen_IMRoom]  where [RoomId]=@RoomId ";
SqlParameter[] parameters = {
					new SqlParameter("@RoomId", SqlDbType.Int,4)			};
parameters[0].Value = roomId;

            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }


		#endregion SqlMethod

        #region ExecuteMethod
        #region Execute

		/// <summary>
		/// 增加一条数据
		/// </summary>
        public static int Add(Model.Ixmefen_IMRoom model, string strAddSQL, string myConnectionString)
		{
            // A null or blank strAddSQL selects the built-in insert, whose trailing select returns
            // the new identity.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters =  GetSqlParameter(model);
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

			// A null scalar is reported as -1, so callers must treat a negative result as no id
			// returned rather than as a real room id.
			if (obj == null)
			{
				return -1;
			}
			else
			{
				// Convert.ToInt32 accepts the numeric type SQL Server uses for @@IDENTITY; for
				// example a new row numbered 42 comes back as 42.
				return Convert.ToInt32(obj);
			}
		}

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Model.Ixmefen_IMRoom model, string myConnectionString)
        {
            // Passing null makes GetSqlString_Insert choose its built-in statement.
            return Add(model, null, myConnectionString);
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
        public static bool Update(Model.Ixmefen_IMRoom model, string strUpdateSQL, string myConnectionString)
		{
            // GetSqlParameter also marks RoomId InputOutput when it is below 1, although the
            // built-in update matches on that id in its where clause.
            StringBuilder strSql =GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters =  GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
		/// 更新一条数据
		/// </summary>
        public static bool Update(Model.Ixmefen_IMRoom model, string myConnectionString)
        {
            // Null selects the built-in update, which matches on both RoomId and CreatorId.
            return Update(model, null, myConnectionString);
		}
       
        /// <summary>
		/// 删除一条数据
		/// </summary>
        public static bool Delete(int roomId,int creatorId, string myConnectionString)
		{
			// Runs the same delete immediately that GetCommandInfo_Delete(roomId, creatorId) only
			// describes; the result is the bool from DbHelperSQL.ExecuteNonQuery.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_IMRoom] ");
			strSql.Append(" where [RoomId]=@RoomId and [CreatorId]=@CreatorId ");
SqlParameter[] parameters = {
					new SqlParameter("@RoomId", SqlDbType.Int,4)
					,new SqlParameter("@CreatorId", SqlDbType.Int)			};
parameters[0].Value = roomId;
parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int roomId, string myConnectionString)
        {
			// Matches on RoomId alone, so any creator's room with that id is removed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_IMRoom] ");
			strSql.Append(" where [RoomId]=@RoomId ");
SqlParameter[] parameters = {
					new SqlParameter("@RoomId", SqlDbType.Int,4)			};
parameters[0].Value = roomId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 删除全部数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
			// No where clause: every row in the table is removed, and the cached copy used by the
			// lookups below is not touched here.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_IMRoom] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}
        #endregion Execute


        #region 视图获取

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public static Model.Ixmefen_IMRoom GetModel(int roomId,int creatorId, string myConnectionString)
		{
			// top 1 keeps the result to a single row even if several rows shared this id pair.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ");
            strSql.Append(" [RoomId],[RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId]  ");
			strSql.Append("from [Ixmefen_IMRoom] ");
			strSql.Append(" where [RoomId]=@RoomId and [CreatorId]=@CreatorId ");
SqlParameter[] parameters = {
					new SqlParameter("@RoomId", SqlDbType.Int,4)
					,new SqlParameter("@CreatorId", SqlDbType.Int)			};
parameters[0].Value = roomId;
parameters[1].Value = creatorId;

            Model.Ixmefen_IMRoom modelObj = new Model.Ixmefen_IMRoom();
            // Here the connection string goes straight to DbHelperSQL.Query, with no null-or-empty
            // branch as in most other methods.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			// No DataSet, no table or no row all give null; otherwise the first row is mapped by
			// ConvertToObj.
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
			{
                DataRow dr = ds.Tables[0].Rows[0];
                modelObj = ConvertToObj(dr);
                return modelObj;
			}
			else
			{
				return null;
			}
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public static Model.Ixmefen_IMRoom GetModel(int roomId, string myConnectionString)
		{
			// Matches on RoomId only; with several rows for one id, the first one the server
			// returns is mapped.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ");
            strSql.Append(" [RoomId],[RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId]  ");
			strSql.Append("from [Ixmefen_IMRoom] ");
			strSql.Append(" where [RoomId]=@RoomId ");
SqlParameter[] parameters = {
					new SqlParameter("@RoomId", SqlDbType.Int,4)			};
parameters[0].Value = roomId;

            Model.Ixmefen_IMRoom modelObj = new Model.Ixmefen_IMRoom();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
			{
                DataRow dr = ds.Tables[0].Rows[0];
                modelObj = ConvertToObj(dr);
                return modelObj;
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
			// Returns raw rows in whatever order the server produces, since no order by is added;
			// the filter is cleaned before the blank test.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" [RoomId],[RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId]  ");
			strSql.Append(" FROM [Ixmefen_IMRoom] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A filter that is null or empty after cleaning leaves the query unfiltered and
            // returns the whole table.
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
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
		{
			// The filter text may name parameters such as @CreatorId, which are bound from
			// cmdParms; the CreatorId lookups below pass their key this way instead of writing it
			// into the SQL.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" [RoomId],[RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId]  ");
			strSql.Append(" FROM [Ixmefen_IMRoom] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
			{
                strSql.Append(" where " + strWhere);
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(),cmdParms);
		}



		/// <summary>
		/// 获得数据列表
		/// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
		{
			// The column list itself is cleaned and spliced in directly, so callers choose any
			// select expression, for example "[RoomId],[RoomName]".
			StringBuilder strSql=new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
			strSql.Append(" FROM [Ixmefen_IMRoom] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
			{
                strSql.Append(" where " + strWhere);
			}
            // Unlike the paging Query overload, the "Order by" keyword is added here, so
            // strOrderBy holds only the sort expression, for example "[CreateDate] desc".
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
		/// 获得前几行数据
		/// </summary>
        public static  DataSet GetList(int n, string strWhere, string myConnectionString)
		{
            StringBuilder strSql = new StringBuilder();
            // n is written into the TOP clause as text with no range check; for example n = 5
            // gives "select top 5" and n = 0 returns no rows.
            strSql.Append("select top " + n.ToString() + "  ");
            strSql.Append(" [RoomId],[RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId]  ");
			strSql.Append(" FROM [Ixmefen_IMRoom] ");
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
		/// 获得数据列表
		/// </summary>
        public static Common.Generic.List<Model.Ixmefen_IMRoom> GetModelList(string strWhere, string myConnectionString)
		{
            // Goes through the filter-only GetList, so the models come back in the server's order.
            DataSet ds = GetList(strWhere, myConnectionString);
            // An empty result gives null rather than an empty list, so callers must check for null
            // before iterating.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
		}
		/// <summary>
		/// 获得数据分页
		/// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
		{
            // The filter is cleaned once at the start and reused in both branches below.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Negative offsets are clamped to 0 and served by the first-page branch.
            if (start < 0) start = 0;
            //构建Sql
            StringBuilder strSql = new StringBuilder();
            // The first page needs no offset: a plain TOP limit over the filtered rows, sorted by
            // RoomId.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  ");
                strSql.Append(" [RoomId],[RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId] ");
                strSql.Append(" FROM [Ixmefen_IMRoom] ");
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
                strSql.Append("  ");
                strSql.Append(" [RoomId],[RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId] ");
                strSql.Append(" FROM [Ixmefen_IMRoom] ");
                // Later pages use keyset paging: with start = 20 and limit = 10 the subquery takes
                // the 20 lowest matching RoomIds, and the outer query returns the next 10 rooms
                // with a larger RoomId.
                strSql.Append("  where [RoomId]> ");
                strSql.Append(" (select max ([RoomId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [RoomId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a filter, the top-start subquery runs over the filtered rows only, so
                    // the offset counts matching rooms, not all rooms.
                    strSql.Append(" (select * from [Ixmefen_IMRoom] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_IMRoom] ");
                strSql.Append(" order by [RoomId] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied again to the outer query; without it rows outside the
                    // filter but above the offset id would join the page.
                    strSql.Append(" and (" + strWhere + ")");
                }
                // If start is at least the number of matching rows, max returns the last matching
                // id and the page is empty; with no matching rows max is NULL, the comparison
                // fails and the page is also empty.
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}



		/// <summary>
		/// 获得数据分页
		/// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
		{
            // The sort text is cleaned like the filter and then appended raw, with no "order by"
            // keyword added.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  ");
                strSql.Append(" [RoomId],[RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId] ");
                strSql.Append(" FROM [Ixmefen_IMRoom] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // strSort must therefore include its own keyword, for example " order by
                // [CreateDate] desc"; a blank strSort leaves the page unsorted.
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  ");
                strSql.Append(" [RoomId],[RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId] ");
                strSql.Append(" FROM [Ixmefen_IMRoom] ");
                // Later pages skip rows by exclusion: with start = 30 and limit = 10, the 30 ids
                // that come first under strSort are excluded and the next 10 under the same sort
                // are returned.
                strSql.Append("  where [RoomId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [RoomId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_IMRoom] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_IMRoom] ");
                // The same strSort orders both the skipped set and the returned page; a blank sort
                // leaves both orders to the server, so pages may overlap or miss rows.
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
		/// 获得数据分页,自动按以下格式排序  order by [RoomId] desc
		/// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
		{
            // Fixed to descending RoomId order; offset handling follows the exclusion scheme of
            // the overload with strSort.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  ");
                strSql.Append(" [RoomId],[RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId] ");
                strSql.Append(" FROM [Ixmefen_IMRoom] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // The first page holds the newest ids: with limit = 10 it returns the 10 highest
                // matching RoomIds.
                strSql.Append("  order by  [RoomId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  ");
                strSql.Append(" [RoomId],[RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId] ");
                strSql.Append(" FROM [Ixmefen_IMRoom] ");
                strSql.Append("  where [RoomId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [RoomId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_IMRoom] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_IMRoom] ");
                // The excluded set is the start highest matching ids; for start = 20 and limit =
                // 10 the result is the 21st to 30th highest.
                strSql.Append(" order by  [RoomId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [RoomId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
        /// 获取分页数据
        /// </summary>
        /// <param name="tableTitle">列标题，多个以逗号分割：如  列名1:1,3,列名:2</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageCount">总页数</param>
        /// <param name="recCount">总记录数</param>
        /// <param name="sqlCondition">sql查询条件</param>
        /// <param name="sqlOrderby">排序</param>
        /// <param name="myConnectionString">连接字符串</param>
        public static DataSet Query_page(string tableTitle,ref int pageSize,ref int pageIndex,ref int pageCount,ref int recCount,string  sqlCondition  ,string sqlOrderby, string myConnectionString)
        {
            // Both the condition and the sort are cleaned here; tableTitle is passed on unchanged.
            sqlCondition =GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            // pageSize, pageIndex, pageCount and recCount are passed by ref, so any values
            // DbHelperSQL.Query_page assigns to them come back to the caller along with the
            // DataSet.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [RoomId],[RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);

        }

        #endregion
        #endregion ExecuteMethod


        #region DataRowMethod
        #region DataRow

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public static DataRow GetDataRow(int roomId,int creatorId, string myConnectionString)
		{
			// Same lookup as GetModel but without top 1 or mapping; DbHelperSQL.Query_FirstRow
			// chooses which row is returned.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" [RoomId],[RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId]  ");
			strSql.Append(" FROM [Ixmefen_IMRoom] ");
			strSql.Append(" where [RoomId]=@RoomId and [CreatorId]=@CreatorId ");
SqlParameter[] parameters = {
					new SqlParameter("@RoomId", SqlDbType.Int,4)
					,new SqlParameter("@CreatorId", SqlDbType.Int)			};
parameters[0].Value = roomId;
parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}
        

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public static DataSet GetDataSet(int roomId, int creatorId, string myConnectionString)
		{
			// Returns the whole DataSet for the id pair, leaving row selection and mapping to the
			// caller.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" [RoomId],[RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId]  ");
			strSql.Append(" FROM [Ixmefen_IMRoom] ");
			strSql.Append(" where [RoomId]=@RoomId and [CreatorId]=@CreatorId");
SqlParameter[] parameters = {
					new SqlParameter("@RoomId", SqlDbType.Int,4)
					,new SqlParameter("@CreatorId", SqlDbType.Int)			};
parameters[0].Value = roomId;
parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
		}



        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static SqlDataReader GetReader(int roomId, int creatorId, string myConnectionString)
        {
            // The caller owns the returned SqlDataReader and should close it once the rows are
            // read.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" [RoomId],[RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId]  ");
            strSql.Append(" FROM [Ixmefen_IMRoom] ");
            strSql.Append(" where [RoomId]=@RoomId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@RoomId", SqlDbType.Int,4)
					,new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = roomId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public static DataRow GetDataRow(int roomId, string myConnectionString)
		{
			// Matches on RoomId alone; the row comes back unmapped, for callers that read columns
			// directly.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" [RoomId],[RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId]  ");
			strSql.Append(" FROM [Ixmefen_IMRoom] ");
			strSql.Append(" where [RoomId]=@RoomId ");
SqlParameter[] parameters = {
					new SqlParameter("@RoomId", SqlDbType.Int,4)			};
parameters[0].Value = roomId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}
        

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public static DataSet GetDataSet(int roomId, string myConnectionString)
		{
			// RoomId-only counterpart of GetDataSet(roomId, creatorId).
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" [RoomId],[RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId]  ");
			strSql.Append(" FROM [Ixmefen_IMRoom] ");
			strSql.Append(" where [RoomId]=@RoomId");
SqlParameter[] parameters = {
					new SqlParameter("@RoomId", SqlDbType.Int,4)			};
parameters[0].Value = roomId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
		}



        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static SqlDataReader GetReader(int roomId, string myConnectionString)
        {
            // RoomId-only counterpart of the two-key GetReader; the caller closes the reader.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" [RoomId],[RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId]  ");
            strSql.Append(" FROM [Ixmefen_IMRoom] ");
            strSql.Append(" where [RoomId]=@RoomId");
            SqlParameter[] parameters = {
					new SqlParameter("@RoomId", SqlDbType.Int,4)			};
            parameters[0].Value = roomId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
        }



        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The filter is cleaned and then spliced in as text with no parameters; a blank filter
            // reads the whole table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" [RoomId],[RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId]  ");
            strSql.Append(" FROM [Ixmefen_IMRoom] ");
			if(strWhere.Trim()!="")
			{
                strSql.Append(" where "+strWhere);
			}

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }



        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
            // Returns every room of one creator, in the server's order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" [RoomId],[RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId]  ");
            strSql.Append(" FROM [Ixmefen_IMRoom] ");
            strSql.Append(" where [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
        }



		/// <summary>
		/// 获得数据列表
		/// </summary>
        public static DataRow[] GetDataRowS_byCreatorId(int creatorId, string myConnectionString)
		{
            // The creator id is bound as a parameter and the filter text only names @CreatorId, so
            // GetList splices a fixed string into the SQL.
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)
			};
            parameters[0].Value = creatorId;

            DataSet ds = GetList("[CreatorId]=@CreatorId", myConnectionString,parameters);
            DataRow[] drs = null;
            // A missing DataSet or table gives null, while a table with no matching rows gives an
            // empty array, so callers see two different empty results.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)
			};
            parameters[0].Value = creatorId;

            // Same query as GetDataRowS_byCreatorId but without extracting the rows.
            return GetList("[CreatorId]=@CreatorId", myConnectionString,parameters);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
        public static Common.Generic.List<Model.Ixmefen_IMRoom> GetModelList_byCreatorId(int creatorId, string myConnectionString)
		{
            // ConvertObjToEntityList reads Length from drs, so this relies on
            // GetDataRowS_byCreatorId returning an array rather than null.
            DataRow[] drs = GetDataRowS_byCreatorId(creatorId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
		}

        /// <summary>
        /// 删除数据
        /// </summary>
        public static bool DeleteAll_byCreatorId(int creatorId, string myConnectionString)
		{
			// Removes every room of the creator in one statement; the result is the bool from
			// DbHelperSQL.ExecuteNonQuery.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_IMRoom] ");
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
        /// Deferred form of DeleteAll_byCreatorId(creatorId), returned as a CommandInfo for a
        /// batch.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byCreatorId(int creatorId)
        {
            string strSql = @"delete  From [Ixmefen_IMRoom]  where [CreatorId]=@CreatorId ";
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }



        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, int roomId, string myConnectionString)
        {
            // The same key pair as GetReader(roomId, creatorId), with the parameters in the
            // opposite order; both select the same row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" [RoomId],[RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId]  ");
            strSql.Append(" FROM [Ixmefen_IMRoom] ");
            strSql.Append(" where [CreatorId]=@CreatorId and [RoomId]=@RoomId");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)
					,new SqlParameter("@RoomId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            parameters[1].Value = roomId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
        }



		/// <summary>
		/// 获得数据列表
		/// </summary>
        public static DataRow[] GetDataRowS_byCreatorId(int creatorId, int roomId, string myConnectionString)
		{
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)
					,new SqlParameter("@RoomId", SqlDbType.Int)
			};
            parameters[0].Value = creatorId;
            parameters[1].Value = roomId;

            // Both keys are bound as parameters, so the spliced filter text is fixed.
            DataSet ds = GetList("[CreatorId]=@CreatorId and [RoomId]=@RoomId", myConnectionString,parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, int roomId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)
					,new SqlParameter("@RoomId", SqlDbType.Int)
			};
            parameters[0].Value = creatorId;
            parameters[1].Value = roomId;

            return GetList("[CreatorId]=@CreatorId and [RoomId]=@RoomId", myConnectionString,parameters);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
        public static Common.Generic.List<Model.Ixmefen_IMRoom> GetModelList_byCreatorId(int creatorId, int roomId, string myConnectionString)
		{
            // As in the one-key overload, drs reaching ConvertObjToEntityList must not be null.
            DataRow[] drs = GetDataRowS_byCreatorId(creatorId, roomId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
		}

        /// <summary>
        /// 删除数据
        /// </summary>
        public static bool DeleteAll_byCreatorId(int creatorId, int roomId, string myConnectionString)
		{
			// Removes the room only when both keys match, the same condition as Delete(roomId,
			// creatorId).
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_IMRoom] ");
			strSql.Append(" where [CreatorId]=@CreatorId and [RoomId]=@RoomId ");
SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)
					,new SqlParameter("@RoomId", SqlDbType.Int)			};
parameters[0].Value = creatorId;
parameters[1].Value = roomId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
        /// Deferred form of DeleteAll_byCreatorId(creatorId, roomId), carrying
        /// EffentNextType.WhenHaveContine like the other delete commands.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byCreatorId(int creatorId, int roomId)
        {
            string strSql = @"delete  From [Ixmefen_IMRoom]  where [CreatorId]=@CreatorId and [RoomId]=@RoomId ";
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)
					,new SqlParameter("@RoomId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            parameters[1].Value = roomId;

            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }


        #endregion


        #endregion



		#region  BaseMethod 通用方法 (New)

        #region WebConfig连接字符串


        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Each instance method from here on forwards to its static overload with the
            // ConnectionString field, so an instance built with the parameterless constructor uses
            // DbHelperSQL's default connection.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// The count comes from GetCount's full-row fetch, so it is only as cheap as reading the
        /// matching rows.
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Model.Ixmefen_IMRoom model)
        {
            // Passes no custom SQL, so the built-in insert runs and the new identity or -1 is
            // returned.
            return Add(model, ConnectionString);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.Ixmefen_IMRoom model)
        {
            // Uses the built-in update, which matches on both RoomId and CreatorId.
            return Update(model, ConnectionString);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int roomId,int creatorId)
        {
            return Delete(roomId,creatorId, ConnectionString);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public Model.Ixmefen_IMRoom GetModel(int roomId,int creatorId)
		{
            // Forwards the field as it stands; the static GetModel hands it to DbHelperSQL.Query
            // with no empty-string branch.
            return GetModel(roomId, creatorId, ConnectionString);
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
            return GetList(n, strWhere, ConnectionString);
		}
		
		/// <summary>
		/// 获得数据分页
		/// </summary>
        public DataSet Query(int start, int limit, string strWhere)
		{
            // Ascending paging by RoomId through the keyset overload.
            return Query(start, limit, strWhere, ConnectionString);
        }
        
		/// <summary>
		/// 获得数据分页,自动按以下格式排序  order by [RoomId] desc
		/// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
		{
            // Descending paging through the exclusion overload.
            return Query_desc(start, limit, strWhere, ConnectionString);
		}

        /// <summary>
		/// 得到一个对象实体
		/// </summary>
        public DataRow GetDataRow(int roomId,int creatorId)
		{
            return GetDataRow(roomId,creatorId, ConnectionString);
		}

        /// <summary>
		/// 得到一个对象实体
		/// </summary>
        public DataSet GetDataSet(int roomId, int creatorId)
		{
            return GetDataSet(roomId, creatorId, ConnectionString);
		}



        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SqlDataReader GetReader(int roomId, int creatorId)
        {
            return GetReader(roomId, creatorId, ConnectionString);
        }



        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }



        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            return GetReader_byCreatorId(creatorId, ConnectionString);
        }



		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataRow[] GetDataRowS_byCreatorId(int creatorId)
		{
            return GetDataRowS_byCreatorId(creatorId, ConnectionString);
		}

        /// <summary>
		/// 获得数据列表
		/// </summary>
        public DataSet GetDataSet_byCreatorId(int creatorId)
		{
            return GetDataSet_byCreatorId(creatorId, ConnectionString);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
        public Common.Generic.List<Model.Ixmefen_IMRoom> GetModelList_byCreatorId(int creatorId)
		{
            // The instance form returns the same list as GetModelList_byCreatorId(creatorId,
            // ConnectionString), read from the database rather than from the cache below.
            return GetModelList_byCreatorId(creatorId, ConnectionString);
		}

        /// <summary>
        /// 删除数据
        /// </summary>
        public bool DeleteAll_byCreatorId(int creatorId)
		{
            return DeleteAll_byCreatorId(creatorId, ConnectionString);
		}



        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SqlDataReader GetReader_byCreatorId(int creatorId, int roomId)
        {
            return GetReader_byCreatorId(creatorId, roomId, ConnectionString);
        }



		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataRow[] GetDataRowS_byCreatorId(int creatorId, int roomId)
		{
            return GetDataRowS_byCreatorId(creatorId, roomId, ConnectionString);
		}

        /// <summary>
		/// 获得数据列表
		/// </summary>
        public DataSet GetDataSet_byCreatorId(int creatorId, int roomId)
		{
            return GetDataSet_byCreatorId(creatorId, roomId, ConnectionString);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
        public Common.Generic.List<Model.Ixmefen_IMRoom> GetModelList_byCreatorId(int creatorId, int roomId)
		{
            return GetModelList_byCreatorId(creatorId, roomId, ConnectionString);
		}

        /// <summary>
        /// 删除数据
        /// </summary>
        public bool DeleteAll_byCreatorId(int creatorId, int roomId)
		{
            return DeleteAll_byCreatorId(creatorId, roomId, ConnectionString);
		}

        #endregion

        #region 缓存
        #region 缓存

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Model.Ixmefen_IMRoom GetIxmefen_IMRoomModel(int roomId, int creatorId)
        {
            // Reads from the cached table, not the database; null when no cached row has this id
            // pair, because ConvertToObj returns null for a null row.
            return ConvertToObj(Get_Ixmefen_IMRoom_byKeyField(roomId, creatorId));
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Model.Ixmefen_IMRoom GetIxmefen_IMRoomModel(int roomId)
        {
            // Cached lookup by RoomId alone; with several rows for that id, the first row
            // DataTable.Select returns is mapped.
            return ConvertToObj(Get_Ixmefen_IMRoom_byKeyField(roomId));
        }

		/// <summary>
		///得到整张表数据集
		/// </summary>
		public static DataTable GetAll_Ixmefen_IMRoom()
        {
            
            // All cached readers share the "/Ixmefen_IMRoom" key; the first call that finds it
            // empty loads the full table through DbHelperSQL's default connection, regardless of
            // any ConnectionString set on an instance.
            DataTable dt = Caches.GetCache("/Ixmefen_IMRoom");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [RoomId],[RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId]   FROM [Ixmefen_IMRoom] ");
                // The loaded table is stored before it is returned, with the same expiry argument
                // as the two other loaders; nothing in this class removes or refreshes this entry
                // after Add, Update or Delete.
                Caches.AddIntoCache("/Ixmefen_IMRoom", ds.Tables[0], 43200);
                dt =  ds.Tables[0];
             }
            return dt;
		}


		/// <summary>
		/// 得到一个对象实体  byKeyField
		/// </summary>
        public static DataRow Get_Ixmefen_IMRoom_byKeyField(int roomId,int creatorId)
        {
            // Same load-on-miss sequence as GetAll_Ixmefen_IMRoom, repeated inline rather than
            // calling it.
            DataTable dt = Caches.GetCache("/Ixmefen_IMRoom");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [RoomId],[RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId]   FROM [Ixmefen_IMRoom] ");
                Caches.AddIntoCache("/Ixmefen_IMRoom", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            // Guards a cache entry holding null; after a fresh load dt is the loaded table.
            if (dt == null) return null;
            // The filter uses DataTable expression syntax, not T-SQL: for roomId 5 and creatorId 3
            // it reads "RoomId='5'  and CreatorId=3", and the quoted literal is compared against
            // the RoomId column.
            DataRow[] modelRelationRow = dt.Select("RoomId='" + roomId.ToString().Trim() + "'  and CreatorId=" + creatorId + "");
            // Only the first match is returned; an empty match gives null.
            if (modelRelationRow != null && modelRelationRow.Length > 0) return modelRelationRow[0];
            return null;
        }


        /// <summary>
        /// 得到一个对象实体  byKeyField
        /// </summary>
        public static DataRow Get_Ixmefen_IMRoom_byKeyField(int roomId)
        {
            DataTable dt = Caches.GetCache("/Ixmefen_IMRoom");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [RoomId],[RoomName],[CreatorId],[CreatorName],[LgrCount],[CreateDate],[IconPath],[Remark],[AccountId]   FROM [Ixmefen_IMRoom] ");
                Caches.AddIntoCache("/Ixmefen_IMRoom", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            // RoomId-only filter, for example "RoomId='5' " for roomId 5.
            DataRow[] modelRelationRow = dt.Select("RoomId='" + roomId.ToString().Trim() + "' ");
            if (modelRelationRow != null && modelRelationRow.Length > 0) return modelRelationRow[0];
            return null;
        }


        /// <summary>
        /// 得到一个对象实体 byWhere 
        /// </summary>
        public static DataRow[] Get_Ixmefen_IMRoom_BystrWhere(string strWhere)
        {
            // The filter runs against the cached DataTable, so it must use DataTable expression
            // syntax; an empty filter makes DataTable.Select return every cached row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_IMRoom();
            if (dt == null) return null;
            // The rows returned belong to the cached table, so editing them changes the cached
            // data seen by every later lookup.
            return dt.Select(strWhere);

        }
        /// <summary>
        /// 得到一个对象实体 byWhere
        /// </summary>
        public static Common.Generic.List<Model.Ixmefen_IMRoom> GetAllModel_ByWhere(string strWhere)
        {
            // The filter is cleaned here and cleaned again inside Get_Ixmefen_IMRoom_BystrWhere
            // before use.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_IMRoom_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 得到一个对象实体 byCreatorId
        /// </summary>
        public static DataRow[] Get_Ixmefen_IMRoom_byCreatorId(int creatorId)
        {
            // The filter is built from the int value, for example "[CreatorId]=3", so no quoting
            // is needed.
            return Get_Ixmefen_IMRoom_BystrWhere("[CreatorId]=" + creatorId);
        }
        /// <summary>
        /// 得到一个对象实体 byCreatorId
        /// </summary>
        public static Common.Generic.List<Model.Ixmefen_IMRoom> GetAllModel_ByCreatorId(int creatorId)
        {
            DataRow[] drs = Get_Ixmefen_IMRoom_byCreatorId(creatorId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 得到一个对象实体 byCreatorId
        /// </summary>
        public static DataTable GetDataTable_ByCreatorId(int creatorId)
        {
            DataTable dt = GetAll_Ixmefen_IMRoom();
            // Clone copies only the schema; ImportRow below copies each matching row's values, so
            // the returned table is separate from the cached one and can be changed freely.
            DataTable newTable = dt.Clone();
            // For creatorId 3 the filter is "[CreatorId]=3"; no match leaves the cloned table with
            // columns but no rows.
            foreach (DataRow row in dt.Select("[CreatorId]=" + creatorId))
            {
                newTable.ImportRow(row);
            }
            return newTable;

        }
        /// <summary>
        /// 得到一个对象实体 byCreatorId
        /// </summary>
        public static DataRow[] Get_Ixmefen_IMRoom_byCreatorId(int creatorId, int roomId)
        {
            // For creatorId 3 and roomId 7 the filter is "[CreatorId]=3 and [RoomId]=7"; the rows
            // come from the cached table itself, as in Get_Ixmefen_IMRoom_BystrWhere.
            return Get_Ixmefen_IMRoom_BystrWhere("[CreatorId]=" + creatorId + " and [RoomId]=" + roomId);
        }
        /// <summary>
        /// 得到一个对象实体 byCreatorId
        /// </summary>
        public static Common.Generic.List<Model.Ixmefen_IMRoom> GetAllModel_ByCreatorId(int creatorId, int roomId)
        {
            DataRow[] drs = Get_Ixmefen_IMRoom_byCreatorId(creatorId, roomId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 得到一个对象实体 byCreatorId
        /// </summary>
        public static DataTable GetDataTable_ByCreatorId(int creatorId, int roomId)
        {
            DataTable dt = GetAll_Ixmefen_IMRoom();
            DataTable newTable = dt.Clone();
            // Same copy-out as the one-key overload, narrowed to a single room; the result has at
            // most as many rows as share that id pair in the cache.
            foreach (DataRow row in dt.Select("[CreatorId]=" + creatorId + " and [RoomId]=" + roomId))
            {
                newTable.ImportRow(row);
            }
            return newTable;

        }
        #endregion
        #endregion
		#endregion  BaseMethod



    }
}
