/*
 * Reads and writes rows of the Ixmefen_MessageReply SQL Server table and converts them to and from
 * Ixmefen.Model.Ixmefen_MessageReply objects. Most static methods build a SQL string and a
 * SqlParameter array, then hand both to DbHelperSQL. When a connection string is non-null and
 * non-empty they use the DbHelperSQL overload that takes it, and otherwise the overload without
 * one. Filter, field and sort fragments from callers pass through GalroliaHelper before they are
 * concatenated into the SQL. Instance methods forward to the statics with the ConnectionString
 * field, and a last group answers from one cached DataTable that holds the full result of an
 * unfiltered select.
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
	/// 数据访问类:Ixmefen_MessageReply
	/// </summary>
	
	public  class Ixmefen_MessageReply
	{ 
		/// <summary>
        ///  为空，表示不自动从关联表关联信息，该属性保留，暂时没有实际功能
        /// </summary>
        public const string OrderByStr = " order by [ReplyId] ";
		/// <summary>
		/// 主键字段的默认名称，为空表示无主键，注意只支持单一主键
		/// </summary>
        public const string KeyField = "ReplyId";
		/// <summary>
		/// 数据表的默认名称，为空表示没有对应数据表
		/// </summary>
        public const string TableName = "Ixmefen_MessageReply";

        /// <summary>
        /// 数据库连接字符串(web.config来自动获取）
        /// </summary>
        public string ConnectionString = "";
	   /// <summary>
       /// 构造函数
       /// </summary>
		public Ixmefen_MessageReply()
		{ 
            // An empty string makes the instance wrappers fall through to DbHelperSQL's overloads
            // without a connection string. The exception is GetModel, which passes the value on
            // unchanged.
            ConnectionString = "";
		}

		/// <summary>
		/// 构造函数，并指定当前数据库连接字符串
		/// </summary>
		public Ixmefen_MessageReply(string connectionString)
		{ 
            // The value is stored as given. Null behaves like empty in the static methods that
            // test for both before choosing a DbHelperSQL overload.
            ConnectionString = connectionString;
		}

		#region  BasicMethod
		/// <summary>
		/// 获取最大ID
		/// </summary>
        public static int GetMaxId(string myConnectionString )
        {
            // This is the same choice made throughout the class: a non-null, non-empty connection
            // string picks the overload that takes it, and anything else uses DbHelperSQL's
            // default. KeyField and TableName name the column and table whose maximum is read.
            if(myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
         	    return DbHelperSQL.GetMaxId(KeyField, TableName);
        }
        
        
        /// <summary>
		/// 获取记录总数
		/// </summary>
        public static int GetCount(string strWhere, string myConnectionString )
        {
          // The count comes from selecting every matching row with all ten columns and counting
          // the rows loaded into the DataSet, not from a SQL count.
          StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReplyId],[SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]  from [Ixmefen_MessageReply]");
			// strWhere is cleaned by GalroliaHelper and then appended verbatim after " where ". It
			// must therefore be a complete condition without the keyword; for example, "[EntId]=3"
			// yields ... from [Ixmefen_MessageReply] where [EntId]=3.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // Only the first table of the returned DataSet is read, and a filter that matches
            // nothing gives 0.
            return ds.Tables[0].Rows.Count;
        }

		/// <summary>
		/// 是否存在该记录
		/// </summary>
        public static bool Exists(int replyId, string myConnectionString)
		{
			// Rows with the given ReplyId are counted through the @ReplyId parameter, so replyId
			// never becomes part of the SQL text. How the count becomes true or false is decided
			// inside DbHelperSQL.Exists.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_MessageReply]");
			strSql.Append(" where [ReplyId]=@ReplyId ");
			SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
			parameters[0].Value = replyId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
			    return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 是否存在该记录(bool isInt,string fieldName,string fieldValue) 根据条件来判断是否存在
		/// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
		{
            // Both the column name and the value are cleaned before DbHelperSQL.Exists builds the
            // lookup against TableName. isInt is passed through unchanged.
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
            // Unlike the other Exists overloads, this one takes no connection string. It uses the
            // one returned by ConnectString.GetConnectionString_ByWebConfig.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return Ixmefen.DBUtility.DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

		#region -  数据库操作实体对象相互转换


        /// <summary>
        /// 数据行转化为model
        /// </summary>
        public static Ixmefen.Model.Ixmefen_MessageReply ConvertToObj(DataRow dr)
        {
            // A model is created even for a null row, but it is returned only when dr is non-null;
            // a null row gives null.
            Ixmefen.Model.Ixmefen_MessageReply model = new Ixmefen.Model.Ixmefen_MessageReply();
            if (dr != null)
            {
                // Each cell is read through ToString().Trim(), so a DBNull cell reaches
                // TypeConverter as an empty string. KeyField supplies the ReplyId column name.
                model.ReplyId = Ixmefen.Common.TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.SnederId = Ixmefen.Common.TypeConverter.StrToInt(dr["SnederId"].ToString().Trim());
                model.MsgId = Ixmefen.Common.TypeConverter.StrToInt(dr["MsgId"].ToString().Trim());
                model.EntId = Ixmefen.Common.TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                model.ReplyContent = dr["ReplyContent"].ToString().Trim();
                // DateTime.MinValue is passed as the second argument for both date columns. It is
                // the same value that GetSqlParameter and GetSqlCommand_SetParameters treat as "no
                // date" and write back as DBNull.
                model.ReplyTime = Ixmefen.Common.TypeConverter.StrToDateTime(dr["ReplyTime"].ToString().Trim(), DateTime.MinValue);
                model.ReadTime = Ixmefen.Common.TypeConverter.StrToDateTime(dr["ReadTime"].ToString().Trim(), DateTime.MinValue);
                model.UserId = Ixmefen.Common.TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
                model.UserName = dr["UserName"].ToString().Trim();
                model.ParentId = Ixmefen.Common.TypeConverter.StrToInt(dr["ParentId"].ToString().Trim());

                return model;
            }
            else
            {
                return null;
            }           
        }
        
        /// <summary>
        /// 数据集转化为数据实体集合（如果要转换集合，此方法要重写）
        /// 如果在转化集合时必须执行特殊处理，直接转换单个实例然后添加到集合
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReply> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Rows are converted in array order, one model per row, so the list has drs.Length
            // entries and an empty array gives an empty list. The model created before the loop is
            // replaced on the first pass, and drs is taken by ref but never reassigned.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReply> list = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReply>();
            Ixmefen.Model.Ixmefen_MessageReply model = new Ixmefen.Model.Ixmefen_MessageReply();
            for (int n = 0; n < drs.Length; n++)
            {
                model = ConvertToObj(drs[n]);
                list.Add(model);
            }
            return list;
        }
       
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_MessageReply model)
        {
            SqlParameter[] parameters = {
		    new SqlParameter("@ReplyId", SqlDbType.Int,4),
                new SqlParameter("@SnederId", SqlDbType.Int,4),
                new SqlParameter("@MsgId", SqlDbType.Int,4),
                new SqlParameter("@EntId", SqlDbType.Int,4),
                new SqlParameter("@ReplyContent", SqlDbType.VarChar,-1),
                new SqlParameter("@ReplyTime", SqlDbType.DateTime),
                new SqlParameter("@ReadTime", SqlDbType.DateTime),
                new SqlParameter("@UserId", SqlDbType.Int,4),
                new SqlParameter("@UserName", SqlDbType.VarChar,50),
                new SqlParameter("@ParentId", SqlDbType.Int,4)};			
            // A ReplyId below 1, such as the 0 of a new model, marks @ReplyId as InputOutput; any
            // other value leaves it as a plain input.
            parameters[0].Value = model.ReplyId;
            if(model.ReplyId<1)
                parameters[0].Direction = ParameterDirection.InputOutput;
                // Despite the indentation, these assignments run unconditionally. Only the
                // Direction line above belongs to the if.
                parameters[1].Value = model.SnederId;
                parameters[2].Value = model.MsgId;
                parameters[3].Value = model.EntId;
                parameters[4].Value = model.ReplyContent;
                // DateTime.MinValue is sent as DBNull, so the column receives NULL. Any other date
                // is sent as is; for example, a ReplyTime of MinValue stores NULL, while a real
                // timestamp stores that timestamp.
                if (model.ReplyTime != DateTime.MinValue)
                    parameters[5].Value = model.ReplyTime;
                else
                    parameters[5].Value = DBNull.Value;
                if (model.ReadTime != DateTime.MinValue)
                    parameters[6].Value = model.ReadTime;
                else
                    parameters[6].Value = DBNull.Value;
                parameters[7].Value = model.UserId;
                parameters[8].Value = model.UserName;
                parameters[9].Value = model.ParentId;
            return parameters;
        }


        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
           if(strSQL==null || strSQL.Trim()=="")
           strSQL="\n Insert into Ixmefen_MessageReply ( \n [SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId] \n) values (\n @SnederId,@MsgId,@EntId,@ReplyContent,@ReplyTime,@ReadTime,@UserId,@UserName,@ParentId \n) \n ;select @@IdENTITY ";
            StringBuilder strSql = new StringBuilder(strSQL);
            return strSql;
        }
       
        /// <summary>
        /// The default update sets nine columns and matches on ReplyId, MsgId and EntId together.
        /// Because MsgId and EntId appear in both the set and the where parts, it changes a row
        /// only when its MsgId and EntId already equal the model's. For example, a model with
        /// ReplyId 5, MsgId 2 and EntId 1 leaves row 5 alone if that row has MsgId 3.
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_MessageReply set [SnederId]=@SnederId,[MsgId]=@MsgId,[EntId]=@EntId,[ReplyContent]=@ReplyContent,[ReplyTime]=@ReplyTime,\n[ReadTime]=@ReadTime,[UserId]=@UserId,[UserName]=@UserName,[ParentId]=@ParentId\n where [ReplyId]=@ReplyId and [MsgId]=@MsgId and [EntId]=@EntId";
            StringBuilder strSql = new StringBuilder(strSQL);
            return strSql;
        }


        /// <summary>
        /// This puts one insert CommandInfo into a new list, for callers that work with lists of
        /// CommandInfo. No EffentNextType value is given.
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_MessageReply modelObj, string strInsertSQL)
        {
            List<Ixmefen.DBUtility.CommandInfo> sqllist = new List<Ixmefen.DBUtility.CommandInfo>();

            sqllist.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));

            return sqllist;
        }

        /// <summary>
        /// This is the same as the insert list, except the CommandInfo also carries
        /// EffentNextType.SolicitationEvent. Every update and delete CommandInfo in this class
        /// carries that value.
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_MessageReply modelObj, string strUpdateSQL)
        {
            List<Ixmefen.DBUtility.CommandInfo> sqllist = new List<Ixmefen.DBUtility.CommandInfo>();

            sqllist.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), Ixmefen.DBUtility.EffentNextType.SolicitationEvent));

            return sqllist;
        }


        /// <summary>
        /// Parameters must be added before values are set, because GetSqlCommand_SetParameters
        /// addresses them by position 0 to 9. cmd is passed by ref, so a null command comes back as
        /// a new SqlCommand. The return value is true in every case.
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_MessageReply model)
        {
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_MessageReply model)
        {
            // A null cmd is replaced by a new SqlCommand that reaches the caller through the ref
            // parameter. Clear removes any earlier parameters so that positions start at 0 and
            // match the indexes used by GetSqlCommand_SetParameters.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@ReplyId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@SnederId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@MsgId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@ReplyContent", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@ReplyTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@ReadTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@ParentId", SqlDbType.Int,4));
            return true;
        }

        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_MessageReply model)
        {
            cmd.Parameters[0].Value = model.ReplyId;
            cmd.Parameters[1].Value = model.SnederId;
            cmd.Parameters[2].Value = model.MsgId;
            cmd.Parameters[3].Value = model.EntId;
            cmd.Parameters[4].Value = model.ReplyContent;
            // The same MinValue-to-DBNull rule as GetSqlParameter applies to both dates here.
            if (model.ReplyTime != DateTime.MinValue)
                cmd.Parameters[5].Value = model.ReplyTime;
            else
                cmd.Parameters[5].Value = DBNull.Value;
            if (model.ReadTime != DateTime.MinValue)
                cmd.Parameters[6].Value = model.ReadTime;
            else
                cmd.Parameters[6].Value = DBNull.Value;
            cmd.Parameters[7].Value = model.UserId;
            cmd.Parameters[8].Value = model.UserName;
            cmd.Parameters[9].Value = model.ParentId;
            return true;
        }


        /// <summary>
        /// The result is a one-element list holding the delete command that requires ReplyId, MsgId
        /// and EntId to all match.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int replyId, int msgId, int entId)
        {
            List<CommandInfo> sqllist = new List<CommandInfo>();
            sqllist.Add(GetCommandInfo_Delete(replyId, msgId, entId));
            return sqllist;
        }

        /// <summary>
        /// The result is a one-element list with the ReplyId-only delete. That delete removes every
        /// row with that ReplyId, whatever its MsgId or EntId.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int replyId)
        {
            List<CommandInfo> sqllist = new List<CommandInfo>();
            sqllist.Add(GetCommandInfo_Delete(replyId));
            return sqllist;
        }



		#endregion  -  数据库操作实体对象相互转换

		#endregion  BasicMethod


		#region  ExtensionMethod

        /// <summary>
        /// This builds the same CommandInfo that GetSqlCmdList_Insert puts into its list, without
        /// the list and without an EffentNextType value.
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_MessageReply modelObj, string strInsertSQL)
        {
            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// This builds the same CommandInfo as GetSqlCmdList_Update, with a null or blank
        /// strUpdateSQL selecting the default update text.
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_MessageReply modelObj, string strUpdateSQL)
        {
            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), Ixmefen.DBUtility.EffentNextType.SolicitationEvent);
        }

        public static CommandInfo GetCommandInfo_Delete(int replyId, int msgId, int entId)
        {
            string strSQL = "delete  From [Ixmefen_MessageReply]  where [ReplyId]=@ReplyId and [MsgId]=@MsgId and [EntId]=@EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@MsgId", SqlDbType.Int),
                    new SqlParameter("@EntId", SqlDbType.Int)};
            parameters[0].Value = replyId;
            parameters[1].Value = msgId;
            parameters[2].Value = entId;
            return new CommandInfo(strSQL, parameters, EffentNextType.SolicitationEvent);
        }

        /// <summary>
        /// This is the deferred form of Delete(replyId, ...): every row with this ReplyId is
        /// targeted.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int replyId)
        {
            string strSQL = "delete  From [Ixmefen_MessageReply]  where [ReplyId]=@ReplyId ";
            SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
            parameters[0].Value = replyId;
            return new CommandInfo(strSQL, parameters, EffentNextType.SolicitationEvent);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_MessageReply model, string strAddSQL, string myConnectionString)
        {
            // A null ReplyContent returns -1 before any database call. -1 is also returned when
            // the query yields no scalar, so the caller cannot tell these two cases apart.
            if (model.ReplyContent == null) return -1;

            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj =null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
             	obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            if (obj == null)
            {
                return -1;
            }
            else
            {
                // With the default insert text, the scalar is the result of select @@IDENTITY
                // converted to int; for example, a row that receives identity 42 returns 42. A
                // custom strAddSQL decides what comes back here.
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// Passing null for strAddSQL selects the default insert text.
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_MessageReply model,string myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_MessageReply model, string strUpdateSQL, string myConnectionString)
        {
            // A null or blank strUpdateSQL selects the default update. The full ten-parameter
            // array is bound either way.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Passing null for strUpdateSQL selects the default update text.
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_MessageReply model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }


		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int replyId,int msgId,int entId, string myConnectionString)
		{
			// This builds the same statement as GetCommandInfo_Delete, but runs it at once instead
			// of returning a CommandInfo.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_MessageReply] ");
			strSql.Append(" where [ReplyId]=@ReplyId and [MsgId]=@MsgId and [EntId]=@EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@MsgId",SqlDbType.Int),
					new SqlParameter("@EntId",SqlDbType.Int)};
			parameters[0].Value = replyId;
			parameters[1].Value = msgId;
			parameters[2].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
			    return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int replyId, string myConnectionString)
		{
			// Every row with this ReplyId is removed, whatever its MsgId or EntId.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_MessageReply] ");
			strSql.Append(" where [ReplyId]=@ReplyId ");
			SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
			parameters[0].Value = replyId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
			    return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 批量删除数据
		/// </summary>
        public static bool DeleteAll(string myConnectionString)
		{
			// There is no where clause, so every row of the table is removed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_MessageReply] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}
			

		/// <summary>
		/// 得到一个对象实体
        /// <returns>Model 对象,如果没有找到记录，为null</returns>
		/// </summary>
        public static Ixmefen.Model.Ixmefen_MessageReply GetModel(int replyId, int msgId, int entId, string myConnectionString)
		{
			
			// top 1 returns at most one row even if several match. With no order by, which of them
			// comes back is not defined.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [ReplyId],[SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   from [Ixmefen_MessageReply] ");
			strSql.Append(" where [ReplyId]=@ReplyId and [MsgId]=@MsgId and [EntId]=@EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@MsgId",SqlDbType.Int),
					new SqlParameter("@EntId",SqlDbType.Int)			};
			parameters[0].Value = replyId;
			parameters[1].Value = msgId;
			parameters[2].Value = entId;


            Ixmefen.Model.Ixmefen_MessageReply model = new Ixmefen.Model.Ixmefen_MessageReply();
            // The connection string goes to DbHelperSQL.Query as given, without the null-or-empty
            // test that the other methods make.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			// A null DataSet, no tables or no rows all give null. Otherwise the first row is
			// converted by ConvertToObj.
			if(ds!=null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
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
        /// 得到一个对象实体
        /// <returns>Model 对象,如果没有找到记录，为null</returns>
        /// </summary>
        public static Ixmefen.Model.Ixmefen_MessageReply GetModel(int replyId, string myConnectionString)
		{
			
			// This is the same lookup as the three-key GetModel, but only ReplyId is matched, so
			// top 1 picks one row among any that share it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [ReplyId],[SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   from [Ixmefen_MessageReply] ");
			strSql.Append(" where [ReplyId]=@ReplyId ");
			SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
			parameters[0].Value = replyId;


            Ixmefen.Model.Ixmefen_MessageReply model = new Ixmefen.Model.Ixmefen_MessageReply();
            // As in the three-key overload, the connection string is passed on with no fallback to
            // the default.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			if(ds!=null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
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
			// " where " plus strWhere is added only when Utils.StrIsNullOrEmpty rejects the
			// cleaned filter; a blank filter returns every row, in no defined order.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReplyId],[SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
			strSql.Append(" FROM [Ixmefen_MessageReply] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere) )
			{
				strSql.Append(" where "+strWhere);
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
			// This runs the same select, but the cleaned strWhere may refer to parameters in
			// cmdParms, as GetDataRowS_byEntId does with "[EntId]=@EntId". In this overload
			// DbHelperSQL.Query is used in both connection cases.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReplyId],[SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
			strSql.Append(" FROM [Ixmefen_MessageReply] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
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
			// strFields replaces the column list, so the caller chooses what is selected, for
			// example "[ReplyId],[UserName]". It must be a non-empty column list, because the text
			// becomes select followed directly by strFields.
			StringBuilder strSql=new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
			strSql.Append(" FROM [Ixmefen_MessageReply] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere) )
            {
                strSql.Append(" where " + strWhere);
            }
            // strOrderBy is given without the keyword, because " Order by " is added here; for
            // example, "[ReplyTime] desc".
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy) )
            {
                strSql.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
		{
			// n is written into the text as top n, so n = 5 returns at most five rows and n = 0
			// returns none. No order by is added.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [ReplyId],[SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
			strSql.Append(" FROM [Ixmefen_MessageReply] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReply> GetModelList(string strWhere, string myConnectionString)
        {
            // This returns null, not an empty list, when the query gives no table or no rows.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 ||ds.Tables[0].Rows.Count < 1)
                return null;
            else
            {
                // Select() without a filter copies every row of the table into an array in table
                // order.
                DataRow[] drs = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref drs);
            }
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // This is keyset paging by ReplyId ascending: start is the number of matching rows to
            // skip and limit is the page size. A negative start is treated as 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            // The first page needs no subquery: it takes the top limit filtered rows, ordered by
            // ReplyId through OrderByStr.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReplyId],[SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
                strSql.Append(" FROM [Ixmefen_MessageReply] ");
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
                strSql.Append("  [ReplyId],[SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
                strSql.Append(" FROM [Ixmefen_MessageReply] ");
                // Later pages find the largest ReplyId among the first start filtered rows and
                // return the next limit rows above it. For example, with start 20, limit 10 and
                // filtered ids 1, 3, 5 and so on, the 20th id is 39, so ids 41 to 59 are returned.
                strSql.Append("  where [ReplyId]> ");
                strSql.Append(" (select max ([ReplyId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [ReplyId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied inside the subquery through a derived table named
                    // filtered_table. This means only matching rows count toward the start rows
                    // being skipped.
                    strSql.Append(" (select * from [Ixmefen_MessageReply] where " + strWhere + ") as filtered_table ");
                }
                else
                    strSql.Append(" [Ixmefen_MessageReply] ");
                strSql.Append(" order by [ReplyId] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                // The same filter is applied again to the outer select, so the page holds only
                // matching rows above the computed maximum.
                if (!Utils.StrIsNullOrEmpty(strWhere))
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

        /// <summary>
		/// 分页获取数据列表
		/// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is inserted as given and must carry its own order by keyword, for example
            // "order by [ReplyTime] desc". It orders both the first page and the set of skipped
            // rows.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReplyId],[SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
                strSql.Append(" FROM [Ixmefen_MessageReply] ");
                // Here emptiness is tested with Trim() rather than Utils.StrIsNullOrEmpty; a blank
                // filter leaves the first page unfiltered.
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
                strSql.Append("  [ReplyId],[SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
                strSql.Append(" FROM [Ixmefen_MessageReply] ");
                // Later pages exclude the ReplyIds of the first start rows under strSort and take
                // the next limit rows. For example, start 20 and limit 10 skip the first 20 rows
                // in strSort order and return the next ten in that same order.
                strSql.Append("  where [ReplyId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [ReplyId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_MessageReply] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_MessageReply] ");
                // strSort sits just before the closing parenthesis, so top start inside the
                // subquery picks exactly the rows that come before the page in strSort order.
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
		/// 分页获取数据列表
		/// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // This uses the same skip-by-exclusion paging as the sorted Query, with a fixed order
            // of ReplyId descending. Start 0 with limit 10 returns the ten highest ReplyIds; start
            // 10 with limit 10 excludes those ten and returns the next ten.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReplyId],[SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
                strSql.Append(" FROM [Ixmefen_MessageReply] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [ReplyId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReplyId],[SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
                strSql.Append(" FROM [Ixmefen_MessageReply] ");
                strSql.Append("  where [ReplyId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [ReplyId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_MessageReply] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_MessageReply] ");
                // The subquery is ordered by descending ReplyId, so the excluded ids are the
                // highest start ids among the matching rows.
                strSql.Append(" order by  [ReplyId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [ReplyId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }


		/// <summary>
		/// 分页获取数据列表
		/// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
		{
            // Both fragments are cleaned here. The paging itself and any values written back
            // through the ref parameters are handled by DbHelperSQL.Query_page, which receives
            // KeyField, the ten-column list, TableName and tableTitle unchanged.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [ReplyId],[SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId] ", TableName, sqlCondition, sqlOrderby,myConnectionString);
		}


		/// <summary>
		/// 得到一个数据行
		/// </summary>
        public static DataRow GetDataRow(int replyId, int msgId, int entId, string myConnectionString)
		{
			
			// All three key columns are matched, and the method returns whatever
			// DbHelperSQL.Query_FirstRow yields for that query.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReplyId],[SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
			strSql.Append(" FROM [Ixmefen_MessageReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId and [MsgId]=@MsgId and [EntId]=@EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@MsgId",SqlDbType.Int),
					new SqlParameter("@EntId",SqlDbType.Int)			};
			parameters[0].Value = replyId;
			parameters[1].Value = msgId;
			parameters[2].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetDataSet(int replyId, int msgId, int entId, string myConnectionString)
        {
            // This runs the same query as the three-key GetDataRow, but returns the whole DataSet,
            // so the caller sees every matching row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReplyId],[SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
            strSql.Append(" FROM [Ixmefen_MessageReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId and [MsgId]=@MsgId and [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@MsgId",SqlDbType.Int),
					new SqlParameter("@EntId",SqlDbType.Int)			};
			parameters[0].Value = replyId;
			parameters[1].Value = msgId;
			parameters[2].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得查询结果SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader(int replyId, int msgId, int entId, string myConnectionString)
		{
			
			// A SqlDataReader keeps its connection in use until it is closed, so the caller must
			// close or dispose the returned reader.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReplyId],[SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
			strSql.Append(" FROM [Ixmefen_MessageReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId and [MsgId]=@MsgId and [EntId]=@EntId");
			SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@MsgId",SqlDbType.Int),
					new SqlParameter("@EntId",SqlDbType.Int)			};
			parameters[0].Value = replyId;
			parameters[1].Value = msgId;
			parameters[2].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
				return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
		}


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataRow GetDataRow(int replyId, string myConnectionString)
		{
			// This is the ReplyId-only form of GetDataRow. If several rows share the ReplyId, only
			// the one Query_FirstRow picks is returned.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReplyId],[SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
			strSql.Append(" FROM [Ixmefen_MessageReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId ");
            
			SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
			parameters[0].Value = replyId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetDataSet(int replyId, string myConnectionString)
        {
            // This is the ReplyId-only form of GetDataSet, returning every row with that ReplyId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReplyId],[SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
            strSql.Append(" FROM [Ixmefen_MessageReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId");
            SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
			parameters[0].Value = replyId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static SqlDataReader GetReader(int replyId, string myConnectionString)
		{
			// This is the ReplyId-only reader; the caller must close it as with the three-key
			// GetReader.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReplyId],[SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
			strSql.Append(" FROM [Ixmefen_MessageReply] ");
            strSql.Append(" where [ReplyId]=@ReplyId");
            
			SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
			parameters[0].Value = replyId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
		{
            // Unlike GetList, emptiness is tested with Trim() != "", and a blank filter reads
            // every row. The caller must close the reader.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReplyId],[SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
			strSql.Append(" FROM [Ixmefen_MessageReply] ");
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
		/// 获得查询结果SqlDataReader
		/// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
		{
			// All replies for one EntId are read through a parameter; the caller closes the
			// reader.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReplyId],[SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
			strSql.Append(" FROM [Ixmefen_MessageReply] ");
			strSql.Append(" where [EntId]=@EntId");
			
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
				return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
		}

        /// <summary>
        /// 根据条件，获得数据列表
        /// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
        {
			// @EntId is built here and "[EntId]=@EntId" is passed as the where text to the
			// parameterised GetList. The result is null when the DataSet is null or has no tables,
			// and otherwise an array that is empty when nothing matches.
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = entId;

            DataSet ds = GetList(@"[EntId]=@EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            if(ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 根据条件，获得强类型的数据列表
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            // This is the same query as GetDataRowS_byEntId, returning the DataSet itself instead
            // of a row array.
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            return GetList(@"[EntId]=@EntId", myConnectionString, parameters);
        }
        /// <summary>
        /// 根据条件，获得强类型的数据列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReply> GetModelList_byEntId(int entId, string myConnectionString)
        {
            // The row array is passed straight into ConvertObjToEntityList, one model per row.
            DataRow[] drs = GetDataRowS_byEntId(entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public static bool DeleteAll_byEntId(int entId, string myConnectionString)
        {
            // Every reply with the given EntId is removed in one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_MessageReply] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// This is the deferred form of DeleteAll_byEntId, returned as a CommandInfo carrying
        /// EffentNextType.SolicitationEvent.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
        {
            string strSQL = "delete  From [Ixmefen_MessageReply]  where [EntId]=@EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
            parameters[0].Value = entId;
            return new CommandInfo(strSQL, parameters, EffentNextType.SolicitationEvent);
        }

































        /// <summary>
        /// 获得查询结果SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, int msgId, string myConnectionString)
        {
            // The reader holds rows matching both EntId and MsgId, and the caller must close it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReplyId],[SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
            strSql.Append(" FROM [Ixmefen_MessageReply] ");
            strSql.Append(" where [EntId]=@EntId and [MsgId]=@MsgId");

            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
                    new SqlParameter("@MsgId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = msgId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

		/// <summary>
		/// 根据条件，获得数据列表
		/// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, int msgId, string myConnectionString)
        {
            // This builds both parameters and passes "[EntId]=@EntId and [MsgId]=@MsgId" to the
            // parameterised GetList. The result is null when no table is returned, and otherwise a
            // possibly empty array.
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
                    new SqlParameter("@MsgId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = msgId;

            DataSet ds = GetList(@"[EntId]=@EntId and [MsgId]=@MsgId", myConnectionString, parameters);
            DataRow[] drs = null;
            if(ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 根据条件，获得强类型的数据列表
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, int msgId, string myConnectionString)
        {
            // This returns the DataSet for the EntId and MsgId filter instead of a row array.
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
                    new SqlParameter("@MsgId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = msgId;

            return GetList(@"[EntId]=@EntId and [MsgId]=@MsgId", myConnectionString, parameters);
        }
		/// <summary>
		/// 根据条件，获得强类型的数据列表
		/// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReply> GetModelList_byEntId(int entId, int msgId, string myConnectionString)
		{
            // This converts the rows for one EntId and MsgId pair into models in row order.
            DataRow[] drs = GetDataRowS_byEntId(entId, msgId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 批量删除数据
		/// </summary>
        public static bool DeleteAll_byEntId(int entId, int msgId, string myConnectionString)
        {
            // Every reply matching both EntId and MsgId is removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_MessageReply] ");
            strSql.Append(" where [EntId]=@EntId and [MsgId]=@MsgId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int), 
                    new SqlParameter("@MsgId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = msgId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// This is the deferred form of the two-value DeleteAll_byEntId.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId, int msgId)
        {
            string strSQL = "delete  From [Ixmefen_MessageReply]  where [EntId]=@EntId and [MsgId]=@MsgId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int), 
                    new SqlParameter("@MsgId", SqlDbType.Int)};
            parameters[0].Value = entId;
            parameters[1].Value = msgId;
            return new CommandInfo(strSQL, parameters, EffentNextType.SolicitationEvent);
        }

		#endregion  ExtensionMethod

        #region 实例化方法
        /// <summary>
        /// Each instance method forwards to the static overload of the same name, with
        /// this.ConnectionString as its last argument.
        /// </summary>
        public int GetMaxId()
        { return GetMaxId(this.ConnectionString); }
        public int GetCount(string strWhere)
        { return GetCount(strWhere, this.ConnectionString); }
        /// <summary>
        /// This inserts with the default insert text and returns the same -1 or new id as the
        /// static Add.
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_MessageReply model)
        { return Add(model, this.ConnectionString); }
        /// <summary>
        /// This updates with the default update text, which matches on ReplyId, MsgId and EntId.
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_MessageReply model)
        { return Update(model,this.ConnectionString);}
        public bool Delete(int replyId,int msgId,int entId)
        { return Delete(replyId, msgId, entId, this.ConnectionString); }
        public bool DeleteAll()
        { return DeleteAll(this.ConnectionString); }
        /// <summary>
        /// ConnectionString reaches DbHelperSQL.Query unchanged, including when it is empty.
        /// </summary>
        public Ixmefen.Model.Ixmefen_MessageReply GetModel(int replyId,int msgId,int entId)
        { return GetModel(replyId,msgId,entId,this.ConnectionString); }
        public DataSet GetList(string strWhere)
        { return GetList(strWhere, this.ConnectionString); }
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        { return GetList(strFields, strWhere, strOrderBy, this.ConnectionString); }
        public DataSet GetList(int n, string strWhere)
        { return GetList(n, strWhere, this.ConnectionString); }
		/// <summary>
		/// Paging is ascending by ReplyId, as in the static Query.
		/// </summary>
		public DataSet Query(int start,int limit,string strWhere)
        {return Query(start,limit,strWhere,this.ConnectionString);}
        public DataSet Query_desc(int start, int limit, string strWhere)
        { return Query_desc(start, limit, strWhere, this.ConnectionString); }
		public DataRow GetDataRow(int replyId,int msgId,int entId)
        { return GetDataRow(replyId,msgId,entId,this.ConnectionString); }
        public DataSet GetDataSet(int replyId, int msgId, int entId)
        { return GetDataSet(replyId, msgId, entId, this.ConnectionString); }
        public SqlDataReader GetReader(int replyId, int msgId, int entId)
        { return GetReader(replyId, msgId, entId, this.ConnectionString); }
        public SqlDataReader GetReaderByWhere(string strWhere)
        { return GetReaderByWhere(strWhere, this.ConnectionString); }
        public SqlDataReader GetReader_byEntId(int entId)
        { return GetReader_byEntId(entId, this.ConnectionString); }
        public DataRow[] GetDataRowS_byEntId(int entId)
        { return GetDataRowS_byEntId(entId, this.ConnectionString); }
        public DataSet GetDataSet_byEntId(int entId)
        { return GetDataSet_byEntId(entId, this.ConnectionString); }
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReply> GetModelList_byEntId(int entId)
        { return GetModelList_byEntId(entId, this.ConnectionString); }
        public bool DeleteAll_byEntId(int entId)
        { return DeleteAll_byEntId(entId, this.ConnectionString); }
        public SqlDataReader GetReader_byEntId(int entId,int msgId)
        { return GetReader_byEntId(entId,  msgId, this.ConnectionString); }
        public DataRow[] GetDataRowS_byEntId(int entId,int msgId)
        { return GetDataRowS_byEntId(entId,  msgId, this.ConnectionString); }
        public DataSet GetDataSet_byEntId(int entId, int msgId)
        { return GetDataSet_byEntId(entId,  msgId, this.ConnectionString); }
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReply> GetModelList_byEntId(int entId,int msgId)
        { return GetModelList_byEntId(entId,  msgId, this.ConnectionString); }
        public bool DeleteAll_byEntId(int entId, int msgId)
        { return DeleteAll_byEntId(entId, msgId, this.ConnectionString); }
        #endregion

        #region 从缓存中获取
        /// <summary>
        /// These lookups read the shared cached DataTable rather than the database. ConvertToObj
        /// turns a missing row into null, so no match gives null.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_MessageReply GetIxmefen_MessageReplyModel(int replyId, int msgId, int entId)
        {
            return ConvertToObj(Get_Ixmefen_MessageReply_byKeyField(replyId, msgId, entId));
        }
        public static Ixmefen.Model.Ixmefen_MessageReply GetIxmefen_MessageReplyModel(int replyId)
        {
            return ConvertToObj(Get_Ixmefen_MessageReply_byKeyField(replyId));
        }

        public static DataTable GetAll_Ixmefen_MessageReply()
        {
            // On a cache miss, the whole table is loaded from DbHelperSQL's default connection and
            // stored under "/Ixmefen_MessageReply", with 43200 as the last argument of
            // AddIntoCache. None of the write methods in this class touch this entry.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_MessageReply");
            if (dt == null)
            {
                DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query(@"SELECT  [ReplyId],[SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   FROM [Ixmefen_MessageReply] ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_MessageReply", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        public static DataRow Get_Ixmefen_MessageReply_byKeyField(int replyId, int msgId, int entId)
        {
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_MessageReply");
            if (dt == null)
            {
                // This performs the same lazy load under the same key as
                // GetAll_Ixmefen_MessageReply, so whichever cached method runs first fills the
                // entry for all of them.
                DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query(@"SELECT  [ReplyId],[SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   FROM [Ixmefen_MessageReply] ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_MessageReply", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            // dt.Select uses DataTable filter syntax, not SQL. For example, replyId 7, msgId 2 and
            // entId 1 give the filter ReplyId='7'  and MsgId=2 and EntId=1, and the first match is
            // returned.
            if (dt == null) return null;
            DataRow[] drs = dt.Select(@"ReplyId='" + replyId.ToString().Trim() + @"'  and MsgId=" + msgId + @" and EntId=" + entId + @"");
            if (drs != null && drs.Length > 0) return drs[0];
            return null;
        }

        public static DataRow Get_Ixmefen_MessageReply_byKeyField(int replyId)
        {
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_MessageReply");
            if (dt == null)
            {
                DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query(@"SELECT  [ReplyId],[SnederId],[MsgId],[EntId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   FROM [Ixmefen_MessageReply] ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_MessageReply", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            // Only ReplyId is matched, so the first cached row with that id is returned.
            DataRow[] drs = dt.Select(@"ReplyId='" + replyId.ToString().Trim() + @"' ");
            if (drs != null && drs.Length > 0) return drs[0];
            return null;
        }

        public static DataRow[] Get_Ixmefen_MessageReply_BystrWhere(string strWhere)
        {
            // The cleaned strWhere is a DataTable filter expression evaluated against the cached
            // rows, not SQL. An empty filter returns every cached row.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_MessageReply();
            if (dt == null) return null;
            return dt.Select(strWhere);
        }

        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReply> GetAllModel_ByWhere(string strWhere)
        {
            // The filter is cleaned here and again inside Get_Ixmefen_MessageReply_BystrWhere
            // before it is applied to the cached table.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_MessageReply_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }


        public static DataRow[] Get_Ixmefen_MessageReply_byEntId(int entId)
        {
            // entId is formatted into the filter text, so 4 gives [EntId]=4, which is matched
            // against the cached rows.
            return Get_Ixmefen_MessageReply_BystrWhere(@"[EntId]=" + entId + @"");
        }

        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReply> GetAllModel_ByEntId(int entId)
        {
            // This converts the cached rows for the EntId into models in the order Select returns
            // them.
            DataRow[] drs = Get_Ixmefen_MessageReply_byEntId(entId);
            return ConvertObjToEntityList(ref drs);
        }

        public static DataTable GetDataTable_ByEntId(int entId)
        {
            DataTable all = GetAll_Ixmefen_MessageReply();
            // Clone copies only the schema of the cached table, and ImportRow then copies each
            // matching row. The returned table can therefore be changed without altering the
            // cached one.
            DataTable table = all.Clone();
            DataRow[] drs = all.Select(@"[EntId]=" + entId + @"");
            foreach (DataRow dr in drs)
            {
                table.ImportRow(dr);
            }
            return table;
        }

        public static DataRow[] Get_Ixmefen_MessageReply_byEntId(int entId, int msgId)
        {
            // Both values are formatted into the filter, so entId 4 and msgId 9 give [EntId]=4 and
            // [MsgId]=9.
            return Get_Ixmefen_MessageReply_BystrWhere(@"[EntId]=" + entId + @" and [MsgId]=" + msgId + "");
        }

        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReply> GetAllModel_ByEntId(int entId,int msgId)
        {
            // This converts the cached rows matching both EntId and MsgId into models.
            DataRow[] drs = Get_Ixmefen_MessageReply_byEntId(entId,  msgId);
            return ConvertObjToEntityList(ref drs);
        }

        public static DataTable GetDataTable_ByEntId(int entId, int msgId)
        {
            DataTable all = GetAll_Ixmefen_MessageReply();
            // As with the single-value overload, the result is a detached copy holding only the
            // rows for this EntId and MsgId.
            DataTable table = all.Clone();
            foreach (DataRow dr in all.Select(@"[EntId]=" + entId + @" and [MsgId]=" + msgId + ""))
            {
                table.ImportRow(dr);
            }
            return table;
        }

        #endregion 从缓存中获取
	}
}
