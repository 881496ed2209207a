/*
 * Reads and writes the Ixmefen_DiaryTag table, whose columns are TagId, TagName, CreatorId and
 * CreateDate. Static methods build the SQL text and SqlParameter arrays and pass them to
 * DbHelperSQL: a non-empty connection string selects the helper overload that takes it, and a null
 * or empty one selects the overload without it. Where, order and field text supplied by callers
 * goes through GalroliaHelper.RemoveUnSafeOfSql before it is concatenated. ConvertToObj maps
 * returned rows onto the model, and the instance methods forward to the statics with the
 * ConnectionString field. The MyCache methods filter a cached copy of the whole table in memory.
 */
using Ixmefen.Model;
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using System.Data.OleDb;

namespace Ixmefen.DAL
{
	/// <summary>
    /// 数据访问类:Ixmefen_DiaryTag
	/// </summary>
    public class Ixmefen_DiaryTag
	{
        /// <summary>
        /// GetList(strWhere, ...) and both branches of the four-argument Query append this text.
        /// The inner paging subquery in Query and the cache-loading queries write the same "order
        /// by CreatorId asc" out literally. A change here has to be copied there, or skipped rows
        /// and returned rows follow different orders.
        /// </summary>
        public const string OrderByStr = "  order by  CreatorId asc ";
        /// <summary>
        /// Primary key column name. ConvertToObj uses it as the row index, and GetMaxId and
        /// Query_page pass it to DbHelperSQL.
        /// </summary>
        public const string KeyField = "TagId";
        /// <summary>
        /// Passed to DbHelperSQL by GetMaxId, the Exists overloads and Query_page. The hand-written
        /// statements elsewhere spell [Ixmefen_DiaryTag] out directly.
        /// </summary>
        public const string TableName = "Ixmefen_DiaryTag";

        /// <summary>
        /// Every instance method reads this field. When it is empty, the static methods choose the
        /// DbHelperSQL overloads that take no connection string.
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// Instances built with this constructor keep an empty ConnectionString, so each call they
        /// make uses DbHelperSQL's parameterless overloads.
        /// </summary>
        public  Ixmefen_DiaryTag()
		{
            ConnectionString = "";
        }
        /// <summary>
        /// The value is stored unchanged. A null string takes the same fallback path as an empty
        /// one, because every check tests both.
        /// </summary>
        public Ixmefen_DiaryTag(string connectionString)
        {
            ConnectionString = connectionString;
        }

        #region Exists

        #region GetMaxId

        /// <summary>
                /// 得到最大ID
                /// </summary>
                /// <param name="myConnectionString"></param>
                /// <returns></returns>
        public static int GetMaxId(string myConnectionString)
        {
            // Most static methods repeat this null-or-empty test to choose between the two helper
            // overloads.
            if (myConnectionString != null && myConnectionString != "")           
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString); 
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }
        #endregion GetMaxId


        #region GetCount

        /// <summary>
                /// 获取记录总数
                /// </summary>
                /// <returns></returns>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Builds a full select of all four columns rather than count(*). The result is the
            // number of rows in the first returned table. For example, "CreatorId=3" matching five
            // tags loads those five rows and returns 5.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("[TagId],[TagName],[CreatorId],[CreateDate] ");
            strSql.Append(" from [Ixmefen_DiaryTag]");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // The where text is a bare condition without the keyword, such as "CreatorId=3". Blank
            // text adds no where clause, so every row in the table is counted.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); 
            else
                ds = DbHelperSQL.Query(strSql.ToString());

            // Reads Tables[0] directly, so the helper has to return a DataSet with at least one
            // table.
            return ds.Tables[0].Rows.Count;
        }
        #endregion GetCount


        #region Exists

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int tagId, string myConnectionString)
        {
            // Checks a single id with a count(1) query bound through @TagId. Reading the count is
            // left to DbHelperSQL.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_DiaryTag]");
            strSql.Append(" where [TagId]=@TagId ");
            SqlParameter[] parameters = {
					new SqlParameter("@TagId", SqlDbType.Int,4)			};
            parameters[0].Value = tagId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters); 
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
                /// 是否存在某值
                /// </summary>
                /// <param name="fieldName"></param>
                /// <param name="fieldValue"></param>
                /// <param name="isInt"></param>
                /// <returns></returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value are cleaned by separate helpers before
            // DbHelperSQL.Exists builds the lookup against TableName. isInt is passed on
            // unchanged.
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
            // Unlike the other Exists overloads, this one takes no connection string. It always
            // uses ConnectString.GetConnectionString_ByWebConfig().
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        #endregion Exists


        #endregion Exists

        #region ConverToModel

        /// <summary>
        /// 数据表到记录集的DataRow转换为对象
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DiaryTag ConvertToObj(DataRow dr)
        {                                   
            // The new object is only returned when dr is non-null. For a null row the method
            // returns null, not an empty model.
            Ixmefen.Model.Ixmefen_DiaryTag modelObj = new Ixmefen.Model.Ixmefen_DiaryTag();
            
            if (dr != null)
            {
                // Each column is read as trimmed text before conversion. A database NULL therefore
                // reaches TypeConverter as an empty string, because DBNull.ToString() yields "".
                modelObj.TagId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                modelObj.TagName = dr["TagName"].ToString().Trim();
                modelObj.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                // DateTime.MinValue is the fallback handed to StrToDateTime. GetSqlParameter and
                // GetSqlCommand_SetParameters send MinValue back as DBNull, so a fallback date
                // round-trips to NULL on the next save.
                modelObj.CreateDate = TypeConverter.StrToDateTime(dr["CreateDate"].ToString().Trim(), System.DateTime.MinValue);
                return modelObj;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 8.1、将对象的DataRow[]哈希表集转成对象
        /// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_DiaryTag> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Converts the rows in array order, adding one entry per row. An empty array gives an
            // empty list, and the ref argument is never reassigned.
            Common.Generic.List<Ixmefen.Model.Ixmefen_DiaryTag> modelList = new Common.Generic.List<Ixmefen.Model.Ixmefen_DiaryTag>();
            // This first instance is replaced on the first pass of the loop and never added.
            Ixmefen.Model.Ixmefen_DiaryTag model = new Ixmefen.Model.Ixmefen_DiaryTag();
            for (int i = 0; i < drs.Length; i++)
            {
                model = ConvertToObj(drs[i]);
                modelList.Add(model);
            }

            return modelList;
        }
        #endregion ConverToModel

        #region SqlParameter

        /// <summary>
                /// 得到SqlParameter参数
                /// </summary>
                /// <param name="model"></param>
                /// <returns></returns>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_DiaryTag model)
        {
            // The four parameters are always in the order TagId, TagName, CreatorId, CreateDate.
            // The default insert uses the last three; the default update uses all four. TagName is
            // declared as VarChar of length 50.
            SqlParameter[] parameters = {
				new SqlParameter("@TagId", SqlDbType.Int,4),
				new SqlParameter("@TagName", SqlDbType.VarChar,50),
				new SqlParameter("@CreatorId", SqlDbType.Int,4),
				new SqlParameter("@CreateDate", SqlDbType.DateTime)};
            parameters[0].Value = model.TagId;
            // A TagId below 1, such as 0 on a model not yet saved, makes @TagId InputOutput. Ids
            // of 1 or more keep the default Input direction.
            if (model.TagId < 1)
                parameters[0].Direction = System.Data.ParameterDirection.InputOutput;
            parameters[1].Value = model.TagName;
            parameters[2].Value = model.CreatorId;
            // A CreateDate equal to DateTime.MinValue is sent as DBNull, so the column is written
            // as NULL instead of the year-one date.
            if (model.CreateDate != DateTime.MinValue)
                parameters[3].Value = model.CreateDate;
            else
                parameters[3].Value = DBNull.Value;
            // The returned array is freshly built on each call, so Add, Update and the CommandInfo
            // builders never share parameter objects.
            return parameters;
        }

        #endregion SqlParameter

        #region Command

        #region GetSqlString

        #region GetSqlString_Insert

        /// <summary>
                /// 得到插入的SQL语句
                /// </summary>
                /// <param name="strSQL"></param>
                /// <returns></returns>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A caller-supplied statement is used as given; only null or whitespace selects the
            // default. The default insert omits TagId and ends with "select @@IDENTITY", so
            // running it as a scalar yields the identity value that Add reports as the new id.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into Ixmefen_DiaryTag ( "
                        + "\n [TagName],[CreatorId],[CreateDate] "
                        + "\n) values ("
                        + "\n @TagName,@CreatorId,@CreateDate "
                        + "\n) "
                        + "\n ;select @@IdENTITY ";

            // Always returns a new StringBuilder holding the chosen text. Callers turn it into a
            // string before building commands.
            return new StringBuilder(strSQL);
        }

        #endregion GetSqlString_Insert


        #region GetSqlString_Update

        /// <summary>
                /// 得到更新的SQL语句
                /// </summary>
                /// <param name="strSQL"></param>
                /// <returns></returns>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update changes only TagName and CreateDate. It matches on both TagId and
            // CreatorId, so a row whose CreatorId differs from the model's is left as it is. A
            // custom statement replaces this text whole and has to use the parameter names from
            // GetSqlParameter.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_DiaryTag set "
            			+ "[TagName]=@TagName,"
                        + "[CreateDate]=@CreateDate"
                        + "\n where [TagId]=@TagId and [CreatorId]=@CreatorId";

            return new StringBuilder(strSQL);
        }

        #endregion GetSqlString_Update

        #endregion GetSqlString

        #region SqlCmd

        #region SqlCmd_Insert

        /// <summary>
        /// Wraps a single insert command in a list. It passes no EffentNextType, unlike the update
        /// and delete builders, which pass ExcuteEffectRows.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_DiaryTag modelObj, string strInsertSQL)
        {
            List<CommandInfo> cmdSqlList = new List<CommandInfo>();
            cmdSqlList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));

            return cmdSqlList;
        }

        #endregion SqlCmd_Insert


        #region SqlCmd_Update

        /// <summary>
        /// A one-element list holding the update statement, GetSqlParameter's parameters and
        /// EffentNextType.ExcuteEffectRows.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_DiaryTag modelObj, string strUpdateSQL)
        {
            List<CommandInfo> cmdSqlList = new List<CommandInfo>();
            cmdSqlList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));

            return cmdSqlList;
        }

        #endregion SqlCmd_Update


        #region SqlCmd_Command

        /// <summary>
        /// Order matters here. AddParameters clears the command and recreates the four parameters,
        /// then SetParameters writes values by position. The method always returns true.
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_DiaryTag model)
        {
            Ixmefen_DiaryTag.GetSqlCommand_AddParameters(ref cmd, ref model);          
            Ixmefen_DiaryTag.GetSqlCommand_SetParameters(ref cmd, ref model);

            return true;
        }

        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_DiaryTag model)
        {
            // cmd is passed by ref so that a null argument becomes a new SqlCommand the caller can
            // see. Command text and connection are not set here.
            if (cmd == null)
                cmd = new SqlCommand();
            // Clearing first lets the same command be filled again for another model without
            // piling up duplicate parameter names.
            cmd.Parameters.Clear();

            cmd.Parameters.Add(new SqlParameter("@TagId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@TagName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@CreateDate", SqlDbType.DateTime));
            return true;
        }

        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_DiaryTag model)
        {
            // Positions 0 to 3 must follow the order of AddParameters: TagId, TagName, CreatorId,
            // CreateDate. Unlike GetSqlParameter, @TagId stays Input even for ids below 1.
            cmd.Parameters[0].Value = model.TagId;
            cmd.Parameters[1].Value = model.TagName;
            cmd.Parameters[2].Value = model.CreatorId;
            if (model.CreateDate != DateTime.MinValue)
                cmd.Parameters[3].Value = model.CreateDate;
            else
                cmd.Parameters[3].Value = DBNull.Value;

            return true;
        }
        #endregion SqlCmd_Command


        #region SqlCmd_Delete

        /// <summary>
        /// Returns a one-element list so the delete can be queued with other CommandInfo lists. The
        /// two-key form removes a tag only when its creator matches.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int tagId, int creatorId)
        {
            List<CommandInfo> cmdSqlList = new List<CommandInfo>();
            cmdSqlList.Add(GetCommandInfo_Delete(tagId, creatorId));
            return cmdSqlList;
        }

        /// <summary>
        /// Single-key variant. It removes the tag whatever its CreatorId.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int tagId)
        {
            List<CommandInfo> cmdSqlList = new List<CommandInfo>();
            cmdSqlList.Add(GetCommandInfo_Delete(tagId));
            return cmdSqlList;
        }
        #endregion SqlCmd_Delete


        #endregion SqlCmd

        #region CommandInfo

        #region CommandInfo_Insert

        /// <summary>
        /// Builds the same insert command as GetSqlCmdList_Insert, returned on its own instead of
        /// inside a list.
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_DiaryTag modelObj, string strInsertSQL)
        {
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        #endregion CommandInfo_Insert


        #region CommandInfo_Update

        /// <summary>
        /// The same update command as GetSqlCmdList_Update, carrying
        /// EffentNextType.ExcuteEffectRows.
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_DiaryTag modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }

        #endregion CommandInfo_Update


        #region CommandInfo_Delete

        public static CommandInfo GetCommandInfo_Delete(int tagId, int creatorId)
        {            
            string strSQL = "delete  From [Ixmefen_DiaryTag]  where [TagId]=@TagId and [CreatorId]=@CreatorId ";
            SqlParameter[] parameters = { 
                                             new SqlParameter("@TagId", SqlDbType.Int, 4),
                                            new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = tagId;
            parameters[1].Value = creatorId;
            return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// Matches on TagId alone, like Delete(tagId, ...).
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int tagId)
        {            
            string strSQL = "delete  From [Ixmefen_DiaryTag]  where [TagId]=@TagId ";
            SqlParameter[] parameters = { 
                                             new SqlParameter("@TagId", SqlDbType.Int, 4)};
            parameters[0].Value = tagId;
            return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }

        #endregion CommandInfo_Delete


        #endregion CommandInfo

		#region Add
		/// <summary>
		/// 增加一条数据
		/// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_DiaryTag model, string strAddSQL, string myConnectionString)
        {
            // Add takes its statement from GetSqlString_Insert, so a null strAddSQL selects the
            // default. It binds GetSqlParameter's array and runs the statement through
            // DbHelperSQL.GetSingle.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters); 
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            // A null scalar gives -1. Otherwise the value goes through Convert.ToInt32. With the
            // default statement, @@IDENTITY arrives as a decimal such as 42M and becomes 42.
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
        /// Passing null as the statement selects the default insert built by GetSqlString_Insert.
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_DiaryTag model, string myConnectionString)
        {
            return Ixmefen_DiaryTag.Add(model, null, myConnectionString);
        }
		#endregion


		#region Update
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_DiaryTag model, string strUpdateSQL, string myConnectionString)
        {           
            // Builds the update with GetSqlString_Update and GetSqlParameter, then returns the
            // boolean from DbHelperSQL.ExecuteNonQuery unchanged.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters); 
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// Passing null as the statement selects the default update, which keys on TagId and
        /// CreatorId.
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_DiaryTag model, string myConnectionString)
        {
            return Ixmefen_DiaryTag.Update(model, null, myConnectionString);
        }
		#endregion


		#region Delete
        /// <summary>
		/// 删除一条数据
		/// </summary>
        public static bool Delete(int tagId, int creatorId, string myConnectionString)
        {
			// Removes a row only when both TagId and CreatorId match, using the same statement as
			// GetCommandInfo_Delete(tagId, creatorId).
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_DiaryTag] ");
			strSql.Append(" where [TagId]=@TagId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@TagId", SqlDbType.Int,4),
                                            new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = tagId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}


        public static bool Delete(int tagId, string myConnectionString)
        {
			// Matches on TagId alone, so the owner is not checked.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_DiaryTag] ");
            strSql.Append(" where [TagId]=@TagId ");
            SqlParameter[] parameters = {
					new SqlParameter("@TagId", SqlDbType.Int,4)			};
            parameters[0].Value = tagId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}


        /// <summary>
                /// 删除全部数据
                /// </summary>
                /// <returns></returns>
        public static bool DeleteAll(string myConnectionString)
        {
			// The statement has no where clause, so every row in the table is deleted.
			StringBuilder strSql=new StringBuilder();

			strSql.Append("delete  From [Ixmefen_DiaryTag] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}
		#endregion

		#region GetModel


        public static Ixmefen.Model.Ixmefen_DiaryTag GetModel(int tagId, int creatorId, string myConnectionString)
        {
			// "top 1" limits the result to one row. A match is converted by ConvertToObj; no
			// match, or an empty result, returns null.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  top 1  ");
            strSql.Append("[TagId],[TagName],[CreatorId],[CreateDate]  ");
            strSql.Append(" from [Ixmefen_DiaryTag] ");
            strSql.Append(" where [TagId]=@TagId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@TagId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = tagId;
            parameters[1].Value = creatorId;

            Ixmefen.Model.Ixmefen_DiaryTag model = new Ixmefen.Model.Ixmefen_DiaryTag();
            // The connection string goes straight to DbHelperSQL.Query, without the null-or-empty
            // test used elsewhere.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // The three checks cover a null DataSet, a DataSet with no table, and a table with no
            // rows. Each of these leads to the null return below.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
				model= ConvertToObj(dr);
                return model;
			}
			else
			{
				return null;
			}
		}



        public static Ixmefen.Model.Ixmefen_DiaryTag GetModel(int tagId, string myConnectionString)
        {
            // Same as the two-key GetModel, but filtered by TagId only.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  ");
            strSql.Append("[TagId],[TagName],[CreatorId],[CreateDate]  ");
            strSql.Append(" from [Ixmefen_DiaryTag] ");
            strSql.Append(" where [TagId]=@TagId ");
            SqlParameter[] parameters = {
					new SqlParameter("@TagId", SqlDbType.Int,4)			};
            parameters[0].Value = tagId;

            Ixmefen.Model.Ixmefen_DiaryTag model = new Ixmefen.Model.Ixmefen_DiaryTag();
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

		#region GetList


        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Returns all four columns with an optional raw where condition. OrderByStr is a
            // non-blank constant, so every result is sorted by CreatorId ascending.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("[TagId],[TagName],[CreatorId],[CreateDate]  ");
			strSql.Append(" FROM [Ixmefen_DiaryTag] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Unlike GetCount, this test uses Utils.StrIsNullOrEmpty on the cleaned text to decide
            // whether to add a where clause.
            if (Utils.StrIsNullOrEmpty(strWhere) == false)
			{
                strSql.Append(" where " + strWhere);
			}
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); 
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("[TagId],[TagName],[CreatorId],[CreateDate]  ");
            strSql.Append(" FROM [Ixmefen_DiaryTag] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (Utils.StrIsNullOrEmpty(strWhere) == false)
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
        /// strFields replaces the column list, for example "[TagId],[TagName]". The " Order by "
        /// keyword is added here, so strOrderBy holds only the terms, such as "TagName asc". A
        /// blank strOrderBy leaves the rows without an ORDER BY.
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
			StringBuilder strSql=new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
			strSql.Append("select " + strFields);
			strSql.Append(" FROM [Ixmefen_DiaryTag] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (Utils.StrIsNullOrEmpty(strWhere) == false)
			{
                strSql.Append(" where " + strWhere);
			}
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

        /// <summary>
        /// n is written into the statement as digits, so 5 gives "select top 5". There is no ORDER
        /// BY, so SQL Server chooses which n rows come back.
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  ");
            strSql.Append("[TagId],[TagName],[CreatorId],[CreateDate]  ");
            strSql.Append(" FROM [Ixmefen_DiaryTag] ");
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

        /// <summary>
                /// 获得数据列表
                /// </summary>
                /// <param name="strWhere"></param>
                /// <returns></returns>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_DiaryTag> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null rather than an empty list when no rows match, so callers must check for
            // null before iterating.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            else
            {
                // Select() with no filter returns every row of the table in its current order,
                // ready for ConvertObjToEntityList.
                DataRow[] drs = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref drs);
            }
        }

		#endregion


        #region Query

        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // start is the number of matching rows to skip and limit the number to return. A
            // negative start is clamped to 0, which selects the simple first-page statement.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            // The first page needs no subquery: top limit over the filtered rows, in OrderByStr
            // order.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  ");
                strSql.Append("[TagId],[TagName],[CreatorId],[CreateDate]  ");
                strSql.Append(" FROM [Ixmefen_DiaryTag] ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                //取指定行之后的n行
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  ");
                strSql.Append("[TagId],[TagName],[CreatorId],[CreateDate]  ");
                strSql.Append(" FROM [Ixmefen_DiaryTag] ");
                // Worked example with start=20, limit=10 and where "CreatorId=3". The inner query
                // takes the first 20 TagIds of rows with CreatorId=3 in CreatorId order. The outer
                // query returns the first 10 such rows whose TagId is not among them, which are
                // rows 21 to 30. The where text is applied inside and outside so both sides use
                // the same filtered set.
                strSql.Append("  where [TagId] not in ");
                strSql.Append(" (select [TagId] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [TagId] from  ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    // SQL Server requires every derived table in a FROM clause to have an alias,
                    // which is why bravovio_cn_table is named here and T below.
                    strSql.Append(" (select * from [Ixmefen_DiaryTag] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_DiaryTag] ");
                // TOP inside the subquery needs an ORDER BY to pick a definite set of rows. This
                // literal has to match OrderByStr so skipped and returned rows share one order.
                strSql.Append("  order by  CreatorId asc ) as T ");
                strSql.Append(" ) ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }


        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort carries the whole clause including its keyword, such as "order by TagName
            // asc". It is appended raw after the where clause and again inside the subquery, so
            // blank text leaves both unordered.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  ");
                strSql.Append("[TagId],[TagName],[CreatorId],[CreateDate]  ");
                strSql.Append(" FROM [Ixmefen_DiaryTag] ");
                // The first page tests the cleaned where text with Trim instead of
                // Utils.StrIsNullOrEmpty.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(" " + strSort);

            }
            else
            {
                //取指定行之后的n行
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  ");
                strSql.Append("[TagId],[TagName],[CreatorId],[CreateDate]  ");
                strSql.Append(" FROM [Ixmefen_DiaryTag] ");
                // Unlike the four-argument Query, the inner "select top start ... strSort" sits
                // directly inside NOT IN with no wrapping derived table. SQL Server accepts an
                // ORDER BY in a subquery only when TOP is present, as it is here.
                strSql.Append("  where [TagId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [TagId] from  ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append("  [Ixmefen_DiaryTag] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_DiaryTag] ");
                // strSort is appended again to the outer query below. With start=30 and limit=15,
                // the query skips the first 30 TagIds in strSort order and returns the next 15.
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

        public static DataSet Query_desc(int start, int limit, string strWhere,  string myConnectionString)
        {
            // Pages in descending TagId order. With start=10 and limit=10, it skips the 10 highest
            // matching TagIds and returns the next 10.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  ");
                strSql.Append("[TagId],[TagName],[CreatorId],[CreateDate]  ");
                strSql.Append(" FROM [Ixmefen_DiaryTag] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // The first page needs only top limit with the same descending order used by the
                // later pages.
                strSql.Append("  order by  [TagId] desc");
            }
            else
            {
                //取指定行之后的n行
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  ");
                strSql.Append("[TagId],[TagName],[CreatorId],[CreateDate]  ");
                strSql.Append(" FROM [Ixmefen_DiaryTag] ");
                strSql.Append("  where [TagId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [TagId] from  ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append("  [Ixmefen_DiaryTag] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_DiaryTag] ");
                // The inner order has to equal the outer order below. Otherwise the skipped set
                // would not be exactly the rows of the earlier pages.
                strSql.Append(" order by  [TagId] desc) ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [TagId] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
                /// 获取分页数据表
                /// </summary>
                /// <param name="tableTitle"></param>
                /// <param name="pageSize"></param>
                /// <param name="pageIndex"></param>
                /// <param name="pageCount"></param>
                /// <param name="recCount"></param>
                /// <param name="sqlCondition"></param>
                /// <param name="sqlOrderby"></param>
                /// <returns></returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // The condition and order text are cleaned and then forwarded with KeyField, the fixed
            // column list and TableName. tableTitle and the connection string pass through
            // unchanged.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
		    sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

		    // The page variables are passed by ref, so DbHelperSQL.Query_page can write back
		    // values such as the page count and record count.
		    return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [TagId],[TagName],[CreatorId],[CreateDate] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
        #endregion Query



        #region  DataRow

        /// <summary>
        /// Same filter as GetModel(tagId, creatorId, ...) but without "top 1". Which row is
        /// returned is decided by DbHelperSQL.Query_FirstRow.
        /// </summary>
        public static DataRow GetDataRow(int tagId, int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("[TagId],[TagName],[CreatorId],[CreateDate]  ");
            strSql.Append(" FROM [Ixmefen_DiaryTag] ");
            strSql.Append(" where [TagId]=@TagId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@TagId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = tagId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}

        /// <summary>
        /// Returns the whole DataSet for the two-key filter, leaving conversion to the caller.
        /// </summary>
        public static DataSet GetDataSet(int tagId, int creatorId, string myConnectionString)
        {
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("[TagId],[TagName],[CreatorId],[CreateDate]  ");
			strSql.Append(" FROM [Ixmefen_DiaryTag] ");
            strSql.Append(" where [TagId]=@TagId and [CreatorId]=@CreatorId");
                SqlParameter[] parameters = {
					new SqlParameter("@TagId", SqlDbType.Int,4)
                                            ,new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = tagId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
		}


        /// <summary>
        /// The caller receives an open SqlDataReader and must close it. The reader holds its
        /// database connection until then.
        /// </summary>
        public static SqlDataReader GetReader(int tagId, int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("[TagId],[TagName],[CreatorId],[CreateDate]  ");
            strSql.Append(" FROM [Ixmefen_DiaryTag] ");
            strSql.Append(" where [TagId]=@TagId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@TagId", SqlDbType.Int,4)
                                            ,new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = tagId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


        /// <summary>
        /// Single-key counterpart of the DataRow lookup above.
        /// </summary>
        public static DataRow GetDataRow(int tagId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("[TagId],[TagName],[CreatorId],[CreateDate]  ");
            strSql.Append(" FROM [Ixmefen_DiaryTag] ");
            strSql.Append(" where [TagId]=@TagId ");
            SqlParameter[] parameters = {
					new SqlParameter("@TagId", SqlDbType.Int,4)			};
            parameters[0].Value = tagId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Single-key counterpart of GetDataSet, with the same parameter binding.
        /// </summary>
        public static DataSet GetDataSet(int tagId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("[TagId],[TagName],[CreatorId],[CreateDate]  ");
            strSql.Append(" FROM [Ixmefen_DiaryTag] ");
            strSql.Append(" where [TagId]=@TagId");
            SqlParameter[] parameters = {
					new SqlParameter("@TagId", SqlDbType.Int,4)			};
            parameters[0].Value = tagId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }


        /// <summary>
        /// Single-key reader. As with the two-key form, the caller must close it.
        /// </summary>
        public static SqlDataReader GetReader(int tagId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("[TagId],[TagName],[CreatorId],[CreateDate]  ");
            strSql.Append(" FROM [Ixmefen_DiaryTag] ");
            strSql.Append(" where [TagId]=@TagId");
            SqlParameter[] parameters = {
					new SqlParameter("@TagId", SqlDbType.Int,4)			};
            parameters[0].Value = tagId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        #endregion


        #region By_OtherColumn

        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The where text is cleaned first. Blank text returns a reader over every row, and no
            // ORDER BY is added.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("[TagId],[TagName],[CreatorId],[CreateDate]  ");
            strSql.Append(" FROM [Ixmefen_DiaryTag] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }

        #region By_creatorId

        public static SqlDataReader GetReader_byCreatorId(int creatorId,  string myConnectionString)
        {
            // Filters on a bound @CreatorId parameter and returns an open reader, which the caller
            // has to close.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("[TagId],[TagName],[CreatorId],[CreateDate]  ");
            strSql.Append(" FROM [Ixmefen_DiaryTag] ");
            strSql.Append(" where [CreatorId]=@CreatorId");                                
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Reuses the parameter-taking GetList, so rows come back in OrderByStr order. The result
        /// is null when there is no DataSet or no table; an empty table gives an empty array.
        /// </summary>
        public static DataRow[] GetDataRowS_byCreatorId(int creatorId, string myConnectionString)
        {     
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            // The fixed where text also passes through RemoveUnSafeOfSql inside GetList. Its
            // @CreatorId placeholder has to reach the server intact to match the parameter.
            DataSet ds = GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// Same query as GetDataRowS_byCreatorId, returned as the raw DataSet.
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {   
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }

        public static Common.Generic.List<Ixmefen.Model.Ixmefen_DiaryTag> GetModelList_byCreatorId(int creatorId, string myConnectionString)
        {
            // The array goes straight into ConvertObjToEntityList, so the list keeps GetList's
            // CreatorId order.
            DataRow[] drs = GetDataRowS_byCreatorId(creatorId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
              /// 删除指定creatorId的全部数据
              /// </summary>
              /// <returns></returns>
        public static bool DeleteAll_byCreatorId(int creatorId, string myConnectionString)
        {
            // Removes every tag belonging to the given creator, using the same filter as the
            // by-creator reads above.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DiaryTag] ");
            strSql.Append(" where [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        #region CommandInfo_Delete


        /// <summary>
        /// Packages the by-creator delete for a caller to run later, with
        /// EffentNextType.ExcuteEffectRows.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byCreatorId(int creatorId)
        {
            string strSQL = "delete  From [Ixmefen_DiaryTag]  where [CreatorId]=@CreatorId ";
            SqlParameter[] parameters = { 
                                            new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = creatorId;
            return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }

        #endregion CommandInfo_Delete


        #endregion By_creatorId
        

        #endregion By_OtherColumn

        #endregion SqlCommand

        #region IEntity

       
        /// <summary>得到最大ID</summary>
        public int GetMaxId() { return Ixmefen_DiaryTag.GetMaxId(ConnectionString); }


       

        /// <summary>获取记录总数</summary>
        public int GetCount(string strWhere) { return Ixmefen_DiaryTag.GetCount(strWhere, ConnectionString); }


        #region 发送指令到数据库 增删改
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_DiaryTag model)
        {
            // Returns the new id from the default insert, or -1 when no scalar came back.
            return Ixmefen_DiaryTag.Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_DiaryTag model)
        {
            // Runs the default update, so only the row with the model's TagId and CreatorId can
            // change.
            return Ixmefen_DiaryTag.Update(model, ConnectionString);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int tagId, int creatorId)
		{
			// Uses the two-key delete, so a tag is only removed when its creator matches.
			return Ixmefen_DiaryTag.Delete(tagId, creatorId, ConnectionString);
		}

        /// <summary>
        /// 删除全部数据
        /// </summary>
        public bool DeleteAll()
        {
            // Clears the whole table through the instance connection string.
            return Ixmefen_DiaryTag.DeleteAll(ConnectionString);  
        }

        #endregion

        #region 发送指令到数据库

        #region DataReader

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_DiaryTag GetModel(int tagId, int creatorId)
        {

            // Returns null when no row has both keys.
            return Ixmefen_DiaryTag.GetModel(tagId, creatorId, ConnectionString);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet GetList(string strWhere)
        {
            // Results are ordered by OrderByStr.
            return Ixmefen_DiaryTag.GetList(strWhere, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strFields"></param>
        /// <param name="strWhere"></param>
        /// <param name="strOrderBy"></param>
        /// <returns></returns>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            // strOrderBy holds terms only, without the "order by" keyword.
            return Ixmefen_DiaryTag.GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }


        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            // Top-n rows with no ORDER BY.
            return Ixmefen_DiaryTag.GetList(n, strWhere, ConnectionString);
        }


        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <returns></returns>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Pages in CreatorId order.
            return Ixmefen_DiaryTag.Query(start, limit, strWhere, ConnectionString);
        }


        /// <summary>
        /// 分页获取数据列表、降序
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Pages in descending TagId order.
            return Ixmefen_DiaryTag.Query_desc(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 获取行DataRow
        /// </summary>
        /// <param name="tagId"></param>
        /// <returns></returns>
        public DataRow GetDataRow(int tagId, int creatorId)
        {
           // Two-key DataRow lookup on the instance connection string.
           return Ixmefen_DiaryTag.GetDataRow(tagId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataSet GetDataSet(int tagId, int creatorId)
        {

            // Full DataSet for the two-key filter on the instance connection string.
            return Ixmefen_DiaryTag.GetDataSet(tagId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到一个SqlDataReader实体
        /// </summary>
        public SqlDataReader GetReader(int tagId, int creatorId)
        {

            // The returned reader stays open until the caller closes it.
            return Ixmefen_DiaryTag.GetReader(tagId, creatorId, ConnectionString);
        }

        #endregion DataReader


        #region By_OtherColumn

        public SqlDataReader GetReaderByWhere(string strWhere)
        {

            // Blank where text returns a reader over every row.
            return Ixmefen_DiaryTag.GetReaderByWhere(strWhere, ConnectionString);
        }

        #region By_creatorId

        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            // Forwards to the static by-creator reader with ConnectionString.
            return Ixmefen_DiaryTag.GetReader_byCreatorId(creatorId, ConnectionString);
        }

        public DataRow[] GetDataRowS_byCreatorId(int creatorId)
        {
            // Can return null when no table comes back.
            return Ixmefen_DiaryTag.GetDataRowS_byCreatorId(creatorId, ConnectionString);
        }

        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            // Forwards to the static by-creator DataSet with ConnectionString.
            return Ixmefen_DiaryTag.GetDataSet_byCreatorId(creatorId, ConnectionString);
        }

        public Common.Generic.List<Ixmefen.Model.Ixmefen_DiaryTag> GetModelList_byCreatorId(int creatorId)
        {
            // Forwards to the static by-creator model list with ConnectionString.
            return Ixmefen_DiaryTag.GetModelList_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 删除按creatorId区分的全部数据
        /// </summary>
        public bool DeleteAll_byCreatorId(int creatorId)
        {

            // Deletes every row for that creator.
            return Ixmefen_DiaryTag.DeleteAll_byCreatorId(creatorId, ConnectionString);
        }

        #endregion By_creatorId


        #endregion By_OtherColumn


        #endregion 发送指令到数据库

        #endregion IEntity


         #region MyCache
        public static Ixmefen.Model.Ixmefen_DiaryTag GetIxmefen_DiaryTagModel(int tagId, int creatorId)
        {
            // Reads from the cached table, not from a fresh query. A key with no match gives a
            // null row, which ConvertToObj turns into a null model.
            return Ixmefen_DiaryTag.ConvertToObj(Get_Ixmefen_DiaryTag_byKeyField(tagId, creatorId));
        }

        public static Ixmefen.Model.Ixmefen_DiaryTag GetIxmefen_DiaryTagModel(int tagId)
        {
            // Single-key form of the cached model lookup.
            return Ixmefen_DiaryTag.ConvertToObj(Get_Ixmefen_DiaryTag_byKeyField(tagId));
        }

        public static DataTable GetAll_Ixmefen_DiaryTag()
        {
            // Looks up the shared cache key "/Ixmefen_DiaryTag". On a miss, the whole table is
            // loaded and stored so later calls skip the database.
            DataTable dt = Cache.Caches.GetCache("/Ixmefen_DiaryTag");
            if (dt == null)
            {
                // The load uses DbHelperSQL.Query without a connection string, so the cache always
                // reflects the default connection, whatever an instance's ConnectionString holds.
                DataSet ds = DbHelperSQL.Query("SELECT  [TagId],[TagName],[CreatorId],[CreateDate]  FROM [Ixmefen_DiaryTag]   order by  CreatorId asc ");
                // 12 * 60 * 60 is 43200 seconds. Writes made through this class do not touch this
                // entry.
                Cache.Caches.AddIntoCache("/Ixmefen_DiaryTag", ds.Tables[0], 12 * 60 * 60);  //12小时
                dt = ds.Tables[0];
            }
            return dt;
        }

        public static DataRow Get_Ixmefen_DiaryTag_byKeyField(int tagId, int creatorId)
        {
            // Repeats GetAll_Ixmefen_DiaryTag's load-on-miss steps inline, with the same cache key
            // and lifetime.
            DataTable dt = Cache.Caches.GetCache("/Ixmefen_DiaryTag");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [TagId],[TagName],[CreatorId],[CreateDate]  FROM [Ixmefen_DiaryTag]   order by  CreatorId asc ");
                Cache.Caches.AddIntoCache("/Ixmefen_DiaryTag", ds.Tables[0], 12 * 60 * 60);  //12小时
                dt = ds.Tables[0];
            }

            // Checked again after loading, so a null table yields a null row instead of an
            // exception at Select.
            if (dt == null)
                return null;

            // The filter uses DataTable expression syntax. For tagId 5 and creatorId 3 it becomes
            // "TagId='5'  and CreatorId=3".
            DataRow[] drs = dt.Select("TagId='"+ tagId.ToString().Trim() +"'  and CreatorId="+creatorId+"");
            // Only the first match is returned, so duplicate pairs beyond the first are never seen
            // here.
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }

        public static DataRow Get_Ixmefen_DiaryTag_byKeyField(int tagId)
        {
            DataTable dt = Cache.Caches.GetCache("/Ixmefen_DiaryTag");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [TagId],[TagName],[CreatorId],[CreateDate]  FROM [Ixmefen_DiaryTag]   order by  CreatorId asc ");
                Cache.Caches.AddIntoCache("/Ixmefen_DiaryTag", ds.Tables[0], 12 * 60 * 60);  //12小时
                dt = ds.Tables[0];
            }

            if (dt == null)
                return null;

            // For tagId 5 the filter is "TagId='5' ", with no owner condition.
            DataRow[] drs = dt.Select("TagId='" + tagId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }


        public static DataRow[] Get_Ixmefen_DiaryTag_BystrWhere(string strWhere)
        {
            // strWhere here is a DataTable.Select expression run against the cached rows, not
            // T-SQL sent to the server.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_DiaryTag();
            if (dt == null)
                return null;
            return dt.Select(strWhere);
        }

        /// <summary>
        /// The text is cleaned here and again inside Get_Ixmefen_DiaryTag_BystrWhere before
        /// filtering.
        /// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_DiaryTag> GetAllModel_ByWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_DiaryTag_BystrWhere(strWhere);
            // A null array from a missing cached table is passed on to ConvertObjToEntityList as
            // is.
            return ConvertObjToEntityList(ref drs);
        }

        public static DataRow[] Get_Ixmefen_DiaryTag_byCreatorId(int creatorId)
        {
            // Builds a DataTable expression such as "[CreatorId]=7" for creatorId 7.
            return Get_Ixmefen_DiaryTag_BystrWhere("[CreatorId]=" + creatorId);
        }

        public static Common.Generic.List<Ixmefen.Model.Ixmefen_DiaryTag> GetAllModel_ByCreatorId(int creatorId)
        {
            // Converts the cached rows for one creator into model objects, in cached CreatorId
            // order.
            DataRow[] drs = Get_Ixmefen_DiaryTag_byCreatorId(creatorId);
            return ConvertObjToEntityList(ref drs);
        }

        public static DataTable GetDataTable_ByCreatorId(int creatorId)
        {
            DataTable dt = GetAll_Ixmefen_DiaryTag();
            // Clone copies only the schema, and ImportRow copies each matching row into it. The
            // returned table is separate from the cached one, so editing it leaves the cache as it
            // was.
            DataTable cloneDt = dt.Clone();
            DataRow[] drs = dt.Select("[CreatorId]=" + creatorId);
            foreach (DataRow dr in drs)
                cloneDt.ImportRow(dr);
            return cloneDt;
        }     

         #endregion MyCache
    }
}
