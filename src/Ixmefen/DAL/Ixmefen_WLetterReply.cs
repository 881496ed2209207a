/*
 * Reads and writes rows of the Ixmefen_WLetterReply table through DbHelperSQL. ConvertToObj turns
 * each DataRow into an Ixmefen.Model.Ixmefen_WLetterReply, and GetSqlParameter or
 * GetSqlCommand_SetParameters turns a model back into nine SqlParameters. Most static methods take
 * a connection string and, when it is null or empty, call the DbHelperSQL overload that has none;
 * the instance methods only forward the ConnectionString field to them. The GetCommandInfo_ and
 * GetSqlCmdList_ methods build commands without running them, so callers can execute several
 * together. The cache region loads the whole table once under one key and answers later lookups in
 * memory with DataTable.Select.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using System.Collections.Generic;

namespace Ixmefen.DAL
{

#region	DataObject - Ixmefen_WLetterReply
	/// <summary>
	/// 类：Ixmefen_WLetterReply 的数据访问实现
	/// </summary>
	public  class Ixmefen_WLetterReply
	{

		#region public string ConnectionString = ""; public Ixmefen_WLetterReply()  and public Ixmefen_WLetterReply(string connectionString) and GetMaxId
		/// <summary>
		/// 默认排序语句
		/// </summary>
		public const string OrderByStr = " order by [ReplyId] ";

		/// <summary>
		/// 主键字段名
		/// </summary>
		public const string KeyField = "ReplyId";

		/// <summary>
		/// 表名
		/// </summary>
		public const string TableName = "Ixmefen_WLetterReply";

		/// <summary>
		/// 数据库连接字符
		/// </summary>
		public string ConnectionString="";

		/// <summary>
		/// 构造函数
		/// </summary>
		public Ixmefen_WLetterReply()
		{
			// Leaves the connection string empty, so each instance wrapper below passes "" to its
			// static counterpart. Those that test for null or "" then pick the DbHelperSQL
			// overload that takes no connection string.
			ConnectionString="";
		}

		/// <summary>
		/// 构造函数,connectionString为数据库连接字符
		/// </summary>
		/// <param name="connectionString">数据库连接字符</param>
		public Ixmefen_WLetterReply(string connectionString)
		{
			// The value is stored unchecked. A null here behaves like the default constructor in
			// every static method that tests for both null and "", but the static GetModel
			// overloads hand it to DbHelperSQL.Query as it is.
			ConnectionString=connectionString;
		}

		/// <summary>
		/// 得到最大ID
		/// </summary>
		/// <param name="myConnectionString">数据库连接字符</param>
		/// <returns></returns>
		public static int GetMaxId(string myConnectionString)
		{
            // DbHelperSQL computes the maximum from KeyField and TableName, so renaming the key
            // column or the table means changing those constants, not this method. A non-empty
            // connection string selects the overload that uses it.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            // Null or "" reaches here and uses DbHelperSQL's own connection.
            return DbHelperSQL.GetMaxId(KeyField, TableName);
		}
		#endregion

		#region public int GetCount(string strWhere)
		//获取记录总数
		/// <summary>
		/// 获取记录总数
		/// </summary>
		/// <param name="strWhere">条件语句(不含where),如果无条件请输入空</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		/// <returns>返回记录总数</returns>
		public static int GetCount(string strWhere,string myConnectionString)
		{
			// The count comes from fetching every matching row with all nine columns and counting
			// them in the returned DataSet, not from a count query. For strWhere "[LId]=5"
			// matching three rows, the query returns three rows and the method returns 3.
			StringBuilder strSql=new StringBuilder();		
			strSql.Append("select  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]  from [Ixmefen_WLetterReply]");
			// The caller's condition passes through GalroliaHelper.RemoveUnSafeOfSql and is then
			// appended as raw SQL text. It must therefore be a complete T-SQL predicate without
			// the word where, such as "[UserId]=12 and [LId]=3".
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);			
			// A condition that is empty or only spaces adds no where clause, so the whole table is
			// counted.
			if(strWhere.Trim()!="")
			{
				// The leading space in " where " keeps the clause apart from the table name it
				// follows.
				strSql.Append(" where "+strWhere);
			}
			DataSet ds=null;
			if(myConnectionString!=null && myConnectionString!="")
			 ds=DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
			 ds=DbHelperSQL.Query(strSql.ToString());
			
			// The result is Rows.Count of the first table, counted after loading, so every
			// matching row is read into memory before the number is known.
			return ds.Tables[0].Rows.Count;
		}
		#endregion

		#region public static bool Exists(int replyId,string myConnectionString)
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		/// <param name="replyId">回复ID</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		/// <returns>是否存在</returns>
		public static bool Exists(int replyId,string myConnectionString)
		{
			// Builds a count(1) query on the key column; DbHelperSQL.Exists decides how that count
			// becomes true or false.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_WLetterReply]");
			strSql.Append(" where [ReplyId]=@ReplyId ");

			// @ReplyId is declared as a four-byte Int to match the key column, and the id goes in
			// as a parameter value rather than as SQL text.
			SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
			parameters[0].Value = replyId;

		// Null or "" selects the Exists overload without a connection string; any other value is
		// used as given.
		if(myConnectionString!=null && myConnectionString!="")
		  return DbHelperSQL.Exists(strSql.ToString(),myConnectionString, parameters);
		else
		  return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}
		#endregion

		#region public static bool Exists(bool isInt, string fieldName, string fieldValue,string myConnectionString)
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		/// <param name="isInt">字段是否为Int型</param>
		/// <param name="fieldName">字段名(建议仅是:ID 、ProductID等格式)</param>
		/// <param name="fieldValue">字段值</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		/// <returns>是否存在</returns>
		public static bool Exists(bool isInt, string fieldName, string fieldValue,string myConnectionString)
		{
			// The column name and the value go through two different GalroliaHelper routines, one
			// for names and one for values. DbHelperSQL then builds the test against TableName;
			// isInt is passed along to it unchanged.
			fieldName=GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
			fieldValue=GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

		  if(myConnectionString!=null && myConnectionString!="")
			return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
		  else
		    return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
		}
		#endregion

		#region public static bool Exists(string strWhere) 
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		/// <param name="strWhere">条件语句(不含where),如果无条件请输入空</param>
		/// <returns>是否存在</returns>
		public static bool Exists(string strWhere)
		{
			// Unlike the other Exists overloads, this one takes no connection string. It reads the
			// connection from ConnectString.GetConnectionString_ByWebConfig and passes the
			// condition and TableName for DbHelperSQL to assemble.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
		}
		#endregion

		#region public static Ixmefen.Model.Ixmefen_WLetterReply ConvertToObj(DataRow dr)
		/// <summary>
		/// 把DataRow类型转为本类类型
		/// </summary>
		/// <param name="dr">数据行DataRow类型</param>
		/// <returns>本类类型的实体</returns>
		public static Ixmefen.Model.Ixmefen_WLetterReply ConvertToObj(DataRow dr)
		{
			// The model is created before the null test but returned only when dr is not null; a
			// null row yields null rather than an empty model.
			Ixmefen.Model.Ixmefen_WLetterReply model=new Ixmefen.Model.Ixmefen_WLetterReply();
			if (dr!=null)
			{
				// Every column is read through ToString and Trim before conversion, so a DBNull
				// value becomes an empty string first. The key is read through KeyField, so that
				// constant must stay equal to the selected column name ReplyId.
				model.ReplyId=TypeConverter.StrToInt(dr[KeyField].ToString().Trim());

				// SnederId, LId, UserId and ParentId all take the same TypeConverter.StrToInt path
				// as the key.
				model.SnederId=TypeConverter.StrToInt(dr["SnederId"].ToString().Trim());

				model.LId=TypeConverter.StrToInt(dr["LId"].ToString().Trim());

				// Text columns are trimmed, so a value stored with leading or trailing spaces
				// comes back without them, and a NULL comes back as an empty string.
				model.ReplyContent=dr["ReplyContent"].ToString().Trim();

				// DateTime.MinValue is passed as the fallback. GetSqlParameter and
				// GetSqlCommand_SetParameters read MinValue as no date and send DBNull, so when
				// the conversion falls back to MinValue, writing the model back stores NULL again.
				model.ReplyTime=TypeConverter.StrToDateTime(dr["ReplyTime"].ToString().Trim(),DateTime.MinValue);

				// ReadTime follows the same MinValue convention as ReplyTime.
				model.ReadTime=TypeConverter.StrToDateTime(dr["ReadTime"].ToString().Trim(),DateTime.MinValue);

				model.UserId=TypeConverter.StrToInt(dr["UserId"].ToString().Trim());

				model.UserName=dr["UserName"].ToString().Trim();

				model.ParentId=TypeConverter.StrToInt(dr["ParentId"].ToString().Trim());

				return model;
			}
			else
			{
				return null;
			}
		}
		#endregion

		#region public static VList<Ixmefen.Model.Ixmefen_WLetterReply> ConvertObjToEntityList(ref DataRow[] drs)
		/// <summary>
		/// 将DataRow集转换成Dcx.Model.Ixmefen_WLetterReply(本类)实体
		/// </summary>
		/// <param name="drs">DataRow集</param>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WLetterReply> ConvertObjToEntityList(ref DataRow[] drs)
		{
			// The list type is Ixmefen.Common.Generic.List, not System.Collections.Generic.List.
			// Rows are converted in array order, one model per row, so an empty array gives an
			// empty list and a null element gives a null entry.
			Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WLetterReply> vList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WLetterReply>();
			Ixmefen.Model.Ixmefen_WLetterReply model = new Ixmefen.Model.Ixmefen_WLetterReply();
			// drs is taken by ref but never reassigned here, so the caller's array is unchanged.
			// The loop reads drs.Length, so the array itself must not be null.
			for (int i = 0; i < drs.Length; i++)
			{

				model = ConvertToObj(drs[i]);
				vList.Add(model);
			}
			return vList;
		}
		#endregion

		#region public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_WLetterReply model)
		/// <summary>
		/// 设置Parameter
		/// </summary>
		/// <param name="model">要设置的model</param>
		public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_WLetterReply model)
		{
			// The nine parameters sit in fixed positions, 0 ReplyId through 8 ParentId, matching
			// GetSqlCommand_AddParameters. The same array serves the default insert, whose text
			// never mentions @ReplyId, and the default update, which uses @ReplyId in its where
			// clause. Lengths follow the columns: four-byte Int, VarChar 200 for ReplyContent and
			// VarChar 50 for UserName.
			SqlParameter[] prams = new SqlParameter[]{
					
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@SnederId", SqlDbType.Int,4) ,
					new SqlParameter("@LId", SqlDbType.Int,4) ,
					new SqlParameter("@ReplyContent", SqlDbType.VarChar,200) ,
					new SqlParameter("@ReplyTime", SqlDbType.DateTime) ,
					new SqlParameter("@ReadTime", SqlDbType.DateTime) ,
					new SqlParameter("@UserId", SqlDbType.Int,4) ,
					new SqlParameter("@UserName", SqlDbType.VarChar,50) ,
					new SqlParameter("@ParentId", SqlDbType.Int,4) };

			prams[0].Value = model.ReplyId;
            // A model whose ReplyId is below 1, such as a new model with 0, gets an InputOutput
            // key parameter, while ReplyId 1 or more stays a plain input. Direction is set only
            // here, not in GetSqlCommand_SetParameters.
            if(model.ReplyId<1) prams[0].Direction=ParameterDirection.InputOutput;
			
			prams[1].Value = model.SnederId;
			
			prams[2].Value = model.LId;
			
			// ReplyContent is sent as is. Add refuses a null value before it gets here, but Update
			// passes whatever the model holds.
			prams[3].Value = model.ReplyContent;
			
            // An unset ReplyTime, held as DateTime.MinValue, is written as DBNull instead of the
            // minimum date.
            if(model.ReplyTime!=DateTime.MinValue)
			prams[4].Value = model.ReplyTime;
            else
            prams[4].Value = DBNull.Value;
			
            // ReadTime uses the same rule, so a reply with no read time stores NULL.
            if(model.ReadTime!=DateTime.MinValue)
			prams[5].Value = model.ReadTime;
            else
            prams[5].Value = DBNull.Value;
			
			prams[6].Value = model.UserId;
			
			prams[7].Value = model.UserName;
			
			prams[8].Value = model.ParentId;

			return prams;
		}
		#endregion

		#region public static StringBuilder GetSqlString_Insert(string strSQL)
		/// <summary>
		/// 获取对应的Sql语句(Insert)
		/// </summary>
		/// <param name="strSQL">自定义Insert语句，传入null或空则为自动拼凑语句</param>
		/// <returns></returns>
		public static StringBuilder GetSqlString_Insert(string strSQL)
		{
			// Null or whitespace-only strSQL selects the built-in insert of the eight non-key
			// columns. The trailing select @@IdENTITY makes the command return the new identity
			// value as its single scalar, which Add reads. Any custom text replaces this
			// completely and must use the parameter names from GetSqlParameter.
			if (strSQL == null || strSQL.Trim()=="")
			strSQL = @"
 Insert into Ixmefen_WLetterReply ( 
 [SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId] 
) values (
 @SnederId,@LId,@ReplyContent,@ReplyTime,@ReadTime,@UserId,@UserName,@ParentId 
) 
 ;select @@IdENTITY ";

			// A fresh StringBuilder is returned on every call, so callers may append to it without
			// affecting later calls.
			StringBuilder strSql=new StringBuilder(strSQL);    
			return strSql;
		}
		#endregion

		#region public static StringBuilder GetSqlString_Update(string strSQL)
		/// <summary>
		/// 获取对应的Sql语句(Update)
		/// </summary>
		/// <param name="strSQL">自定义Update语句，传入null或空则为自动拼凑语句</param>
		/// <returns></returns>
		public static StringBuilder GetSqlString_Update(string strSQL)
		{
			// The default update sets eight columns and finds the row by ReplyId and LId together.
			// Because @LId is both a new value and a filter, a model whose LId differs from the
			// stored one matches no row, so LId cannot be changed through this text.
			if (strSQL == null || strSQL.Trim()=="")
			strSQL =@"update Ixmefen_WLetterReply set [SnederId]=@SnederId,[LId]=@LId,[ReplyContent]=@ReplyContent,[ReplyTime]=@ReplyTime,[ReadTime]=@ReadTime,
[UserId]=@UserId,[UserName]=@UserName,[ParentId]=@ParentId
 where [ReplyId]=@ReplyId and [LId]=@LId";
			StringBuilder strSql=new StringBuilder(strSQL);
			return strSql;
		}
		#endregion

		#region public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_WLetterReply modelObj, string strInsertSQL)
		/// <summary>
		/// 获取Sql命令组 (Insert)
		/// </summary>
		/// <param name="modelObj">要获取Sql语句的Dcx.Model.Ixmefen_WLetterReply对象</param>
		/// <param name="strInsertSQL">自定义Insert语句，传入null或空则为自动拼凑语句</param>
		public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_WLetterReply modelObj, string strInsertSQL)
		{
			List<CommandInfo> sqlcmdList=new List<CommandInfo>();
			// The list holds one insert command built from the model's parameters and carries no
			// EffentNextType, unlike the update and delete commands.
			sqlcmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(),GetSqlParameter(modelObj)));
			return sqlcmdList;
		}
		#endregion
		
		#region public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_WLetterReply modelObj, string strUpdateSQL)
		/// <summary>
		/// 获取Sql命令组 (Update)
		/// </summary>
		/// <param name="modelObj">要获取Sql语句的Dcx.Model.Ixmefen_WLetterReply对象</param>
		/// <param name="strUpdateSQL">自定义Update语句，传入null或空则为自动拼凑语句</param>
		public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_WLetterReply modelObj, string strUpdateSQL)
		{
			List<CommandInfo> sqlcmdList=new List<CommandInfo>();
			// The update command is tagged EffentNextType.SolicitationEvent; the code that later
			// runs the list decides what the tag does.
			sqlcmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj),EffentNextType.SolicitationEvent));
			return sqlcmdList;
		}
		#endregion

		#region public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_WLetterReply model)
		/// <summary>
		/// 返回SqlCommand对象
		/// </summary>
		/// <param name="cmd">SqlCommand对象</param>
        /// <param name="model">Ixmefen.Model.Ixmefen_WLetterReply对象</param>
		public static bool GetSqlCommand(ref SqlCommand cmd,Ixmefen.Model.Ixmefen_WLetterReply model)
		{
			// The two calls must run in this order: AddParameters creates the nine parameters, and
			// SetParameters fills them by index. The result is always true; no CommandText or
			// connection is set here.
			GetSqlCommand_AddParameters(ref cmd, ref model);
			GetSqlCommand_SetParameters(ref cmd, ref model);
			return true;
		}
		#endregion

		#region public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_WLetterReply model)
		/// <summary>
		/// 返回SqlCommand对象_AddParameters
		/// </summary>
		/// <param name="cmd">SqlCommand对象</param>
		/// <param name="model">Ixmefen.Model.Ixmefen_WLetterReply对象</param>
		public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd,ref Ixmefen.Model.Ixmefen_WLetterReply model)
		{
			// Because cmd is passed by ref, a null command is replaced by a new SqlCommand that
			// the caller receives back.
			if(cmd==null) cmd=new SqlCommand();
			// Existing parameters are cleared first, so calling this twice on one command leaves
			// nine parameters, not eighteen.
			cmd.Parameters.Clear();			
			cmd.Parameters.Add(new SqlParameter("@ReplyId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@SnederId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@LId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@ReplyContent", SqlDbType.VarChar,200));
			cmd.Parameters.Add(new SqlParameter("@ReplyTime", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@ReadTime", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@ParentId", SqlDbType.Int,4));
			return true;
		}
		#endregion
		
		#region public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_WLetterReply model)
		/// <summary>
		/// 返回SqlCommand对象_SetParameters
		/// </summary>
		/// <param name="cmd">SqlCommand对象</param>
		/// <param name="model">Ixmefen.Model.Ixmefen_WLetterReply对象</param>
		public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd,ref Ixmefen.Model.Ixmefen_WLetterReply model)
		{
			// Values are assigned by position 0 to 8, so this needs the exact layout from
			// GetSqlCommand_AddParameters. Unlike GetSqlParameter, it never changes the direction
			// of the ReplyId parameter.
			cmd.Parameters[0].Value = model.ReplyId;			
			cmd.Parameters[1].Value = model.SnederId;			
			cmd.Parameters[2].Value = model.LId;			
			cmd.Parameters[3].Value = model.ReplyContent;			
            // Dates equal to DateTime.MinValue are sent as DBNull, the same rule GetSqlParameter
            // uses.
            if(model.ReplyTime!=DateTime.MinValue)			
			cmd.Parameters[4].Value = model.ReplyTime;
            else
            cmd.Parameters[4].Value = DBNull.Value;
			
            if(model.ReadTime!=DateTime.MinValue)			
			cmd.Parameters[5].Value = model.ReadTime;
            else
            cmd.Parameters[5].Value = DBNull.Value;
			
			cmd.Parameters[6].Value = model.UserId;			
			cmd.Parameters[7].Value = model.UserName;			
			cmd.Parameters[8].Value = model.ParentId;
			return true;
		}
		#endregion
		
		#region 删除（相关删除函数）
		#region public static List<CommandInfo> GetSqlCmdList_Delete(int replyId, int lId, int entId)
		/// <summary>
		/// 获取Sql命令组 （Delete 此父表无任何子表删除命令） 
		/// </summary>
		/// <param name="replyId">回复ID</param>
		/// <param name="lId">信息ID,关键ID</param>
		/// <param name="entId">企业ID</param>
		public static List<CommandInfo> GetSqlCmdList_Delete(int replyId, int lId, int entId)
		{
		   List<CommandInfo> sqlcmdList=new List<CommandInfo>();
		   // The list wraps the single command from GetCommandInfo_Delete; no other table is
		   // touched.
		   sqlcmdList.Add(GetCommandInfo_Delete(replyId, lId, entId));
		   return sqlcmdList;
		}
		#endregion

		#region public static List<CommandInfo> GetSqlCmdList_Delete(int replyId)
		/// <summary>
		/// 获取Sql命令组 （Delete 此父表无任何子表删除命令） 
		/// </summary>
		/// <param name="replyId">回复ID</param>
		public static List<CommandInfo> GetSqlCmdList_Delete(int replyId)
		{
		   List<CommandInfo> sqlcmdList=new List<CommandInfo>();
		   // Same wrapping as the three-key overload, but the command matches ReplyId alone.
		   sqlcmdList.Add(GetCommandInfo_Delete(replyId));
		   return sqlcmdList;
		}
		#endregion
		#endregion

		#region public static 相关CommandInfo函数
		#region public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_WLetterReply modelObj, string strInsertSQL)
		/// <summary>
		/// 获取command info (Insert)
		/// </summary>
		/// <param name="modelObj">要获取Sql语句的Dcx.Model.Ixmefen_WLetterReply对象</param>
		/// <param name="strInsertSQL">自定义Insert语句，传入null或空则为自动拼凑语句</param>
		public static  Ixmefen.DBUtility.CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_WLetterReply modelObj, string strInsertSQL)
		{
			// Builds the insert command the same way as GetSqlCmdList_Insert, untagged, returned
			// bare instead of inside a list.
			return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(),GetSqlParameter(modelObj));

		}
		#endregion
		
		#region public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_WLetterReply modelObj, string strUpdateSQL)
		/// <summary>
		/// 获取command info (Update)
		/// </summary>
		/// <param name="modelObj">要获取Sql语句的Dcx.Model.Ixmefen_WLetterReply对象</param>
		/// <param name="strUpdateSQL">自定义Update语句，传入null或空则为自动拼凑语句</param>
		public static  Ixmefen.DBUtility.CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_WLetterReply modelObj, string strUpdateSQL)
		{
			// Builds the update command tagged SolicitationEvent like GetSqlCmdList_Update,
			// returned bare.
			return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent);
		}
		#endregion

		#region public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete(int replyId, int lId, int entId)
		/// <summary>
		/// 获取Command Info （Delete 此父表无任何子表删除命令）
		/// </summary>
		/// <param name="replyId">回复ID</param>
		/// <param name="lId">信息ID,关键ID</param>
		/// <param name="entId">企业ID</param>
		public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete(int replyId, int lId, int entId)
		{
			// A row is deleted only if ReplyId, LId and EntId all match. EntId is not read into
			// the model by ConvertToObj, so the caller supplies it separately. @LId and @EntId are
			// declared as Int without a size.
			string strSQL="delete  From [Ixmefen_WLetterReply]  where [ReplyId]=@ReplyId and [LId]=@LId and [EntId]=@EntId ";
			SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@LId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = replyId;
			parameters[1].Value = lId;
			parameters[2].Value = entId;
			return new Ixmefen.DBUtility.CommandInfo(strSQL.ToString(), parameters,EffentNextType.SolicitationEvent);
		}
		#endregion

		#region public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete(int replyId)
		/// <summary>
		/// 获取Command Info （Delete 此父表无任何子表删除命令）
		/// </summary>
		/// <param name="replyId">回复ID</param>
		public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete(int replyId)
		{
			// Matches on ReplyId alone, so the row goes regardless of its LId or EntId.
			string strSQL="delete  From [Ixmefen_WLetterReply]  where [ReplyId]=@ReplyId ";
			SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
			parameters[0].Value = replyId;
			return new Ixmefen.DBUtility.CommandInfo(strSQL.ToString(), parameters,EffentNextType.SolicitationEvent);
		}
		#endregion

		#endregion

		#region  Add & Update & Delete 基本方法
		#region public static int Add(Ixmefen.Model.Ixmefen_WLetterReply model, string strAddSQL, string myConnectionString)
		/// <summary>
		/// 增加一条记录,成功返回主键值
		/// </summary>
		/// <param name="model">Ixmefen.Model.Ixmefen_WLetterReply对象</param>
		/// <param name="strAddSQL">要执行的Add SQL语句(可传null 或者"")</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		/// <returns></returns>
		public static int Add(Ixmefen.Model.Ixmefen_WLetterReply model, string strAddSQL, string myConnectionString)
		{
            // A null ReplyContent returns -1 without touching the database; an empty string is let
            // through.
            if (model.ReplyContent == null)
                return -1;
			
			StringBuilder strSql=GetSqlString_Insert(strAddSQL);
			SqlParameter[] prams=GetSqlParameter(model);
			
			object obj = null;
            // The insert runs as a scalar query, on the given connection when the string is
            // non-empty and otherwise on DbHelperSQL's own.
            if(myConnectionString!=null && myConnectionString!="")
            obj = DbHelperSQL.GetSingle(strSql.ToString(),myConnectionString, prams);
            else
			obj = DbHelperSQL.GetSingle(strSql.ToString(), prams);
			
			// No scalar back also gives -1, the same value as the null-content case. A custom
			// strAddSQL must end in a scalar select for the result to mean anything.
			if(obj==null)
			{
				return -1;				
			}
			else
			{
				// With the default text the scalar is @@IDENTITY, which SQL Server returns as a
				// numeric value, and Convert.ToInt32 turns it into an int: a new row with identity
				// 57 yields 57.
				return Convert.ToInt32(obj);
			}
		}
		#endregion

		#region public static int Add(Ixmefen.Model.Ixmefen_WLetterReply model, string myConnectionString)
		/// <summary>
		/// 增加一条记录,成功返回主键值（ReplyId）
		/// </summary>
		/// <param name="model">Ixmefen.Model.Ixmefen_WLetterReply对象</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		/// <returns>（ReplyId）</returns>
		public static int Add(Ixmefen.Model.Ixmefen_WLetterReply model, string myConnectionString)
		{
			// A null strAddSQL makes GetSqlString_Insert supply the default insert text.
			string strAddSQL=null;
			return Add(model, strAddSQL, myConnectionString);
		}
		#endregion

		#region public static bool Update(Ixmefen.Model.Ixmefen_WLetterReply model, string strUpdateSQL, string myConnectionString)
		/// <summary>
		/// 更新一条记录
		/// </summary>
		/// <param name="model">Ixmefen.Model.Ixmefen_WLetterReply对象</param>
		/// <param name="strUpdateSQL">要执行的Update SQL语句(可传null 或者"")</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		/// <returns></returns>
		public static bool Update(Ixmefen.Model.Ixmefen_WLetterReply model, string strUpdateSQL, string myConnectionString)
		{
			// The bool is whatever DbHelperSQL.ExecuteNonQuery returns for the update. With the
			// default text, the model's ReplyId and LId pick the row.
			StringBuilder strSql=GetSqlString_Update(strUpdateSQL);
			SqlParameter[] prams=GetSqlParameter(model);
            if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, prams);
            else
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),prams);
		}
		#endregion

		#region public static bool Update(Ixmefen.Model.Ixmefen_WLetterReply model, string myConnectionString)
		/// <summary>
		/// 更新一条记录
		/// </summary>
		/// <param name="model">Ixmefen.Model.Ixmefen_WLetterReply对象</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		/// <returns></returns>
		public static bool Update(Ixmefen.Model.Ixmefen_WLetterReply model, string myConnectionString)
		{
			// Passing null selects the default update text, which matches on both ReplyId and LId.
			return Update(model, null, myConnectionString); 
		}
		#endregion

		#region public static bool Delete(int replyId, int lId, int entId, string myConnectionString)
		/// <summary>
		/// 删除一条记录 （此父表无任何子表删除命令）
		/// </summary>
		/// <param name="replyId">回复ID</param>
		/// <param name="lId">信息ID,关键ID</param>
		/// <param name="entId">企业ID</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static bool Delete(int replyId, int lId, int entId, string myConnectionString)
		{
			
			// Runs the same three-key delete as GetCommandInfo_Delete, but at once rather than as
			// a CommandInfo.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_WLetterReply] ");
			strSql.Append(" where [ReplyId]=@ReplyId and [LId]=@LId and [EntId]=@EntId ");
						SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@LId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = replyId;
			parameters[1].Value = lId;
			parameters[2].Value = entId;

            if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
			return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		#endregion

		#region public static bool Delete(int replyId, string myConnectionString)
		/// <summary>
		/// 删除一条记录 （此父表无任何子表删除命令）
		/// </summary>
		/// <param name="replyId">回复ID</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static bool Delete(int replyId, string myConnectionString)
		{
			
			// Deletes by ReplyId alone, like GetCommandInfo_Delete(int).
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_WLetterReply] ");
			strSql.Append(" where [ReplyId]=@ReplyId ");
						SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
			parameters[0].Value = replyId;

            if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
			return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		#endregion

		#region public static bool DeleteAll(string myConnectionString)
		/// <summary>
		/// 删除所有记录记录 （此父表无任何子表删除命令）
		/// </summary>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static bool DeleteAll(string myConnectionString)
		{
            // With no where clause and no parameters, this removes every row in the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WLetterReply] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}
		#endregion

		#endregion
		
		#region public static Ixmefen.Model.Ixmefen_WLetterReply GetModel(int replyId, int lId, int entId, string myConnectionString)
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		/// <param name="replyId">回复ID</param>
		/// <param name="lId">信息ID,关键ID</param>
		/// <param name="entId">企业ID</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static Ixmefen.Model.Ixmefen_WLetterReply GetModel(int replyId, int lId, int entId, string myConnectionString)
		{
			// top 1 keeps a single row even if several share the three values; only that row is
			// converted.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   from [Ixmefen_WLetterReply] ");
			strSql.Append(" where [ReplyId]=@ReplyId and [LId]=@LId and [EntId]=@EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@LId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = replyId;
			parameters[1].Value = lId;
			// @EntId gets its value like the other two. EntId is not in the selected column list,
			// but the where clause can still test it.
			parameters[2].Value = entId;

			Ixmefen.Model.Ixmefen_WLetterReply model=new Ixmefen.Model.Ixmefen_WLetterReply();


			// Unlike most methods here, myConnectionString goes to DbHelperSQL.Query as it is,
			// without the null-or-empty fallback test.
			DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);

            // A null DataSet, a DataSet without tables or an empty first table all give null.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
				// The first row becomes the model through ConvertToObj.
				model=ConvertToObj(dr);
				return model;
			}
			else
			{
				return null;
			}
		}
		#endregion

		#region public static Ixmefen.Model.Ixmefen_WLetterReply GetModel(int replyId, string myConnectionString)
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		/// <param name="replyId">回复ID</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static Ixmefen.Model.Ixmefen_WLetterReply GetModel(int replyId, string myConnectionString)
		{
			// Same lookup on ReplyId alone; top 1 keeps at most one row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   from [Ixmefen_WLetterReply] ");
			strSql.Append(" where [ReplyId]=@ReplyId ");
			SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
			parameters[0].Value = replyId;

			Ixmefen.Model.Ixmefen_WLetterReply model=new Ixmefen.Model.Ixmefen_WLetterReply();


			// Again the connection string is passed as given, with no fallback.
			DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);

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
		#endregion

		#region public static DataSet GetList(string strWhere, string myConnectionString)
		/// <summary>
		/// 获得数据列表
		/// </summary>
		/// <param name="strWhere">条件语句(不含where)</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		/// <returns>返回DataSet</returns>
		public static DataSet GetList(string strWhere, string myConnectionString)
		{
			// No order by is added, so rows come back in whatever order SQL Server returns them.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
			strSql.Append(" FROM [Ixmefen_WLetterReply] ");
			// The condition goes through the helper, and then Utils.StrIsNullOrEmpty decides
			// whether a where clause is added.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);			
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}
		#endregion

		#region public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
		/// <summary>
		/// 获得数据列表
		/// </summary>
		/// <param name="strWhere">条件语句(不含where)</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		/// <param name="cmdParms">参数数组</param>
		/// <returns>返回DataSet</returns>
		public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
		{
			// This overload lets strWhere name parameters, such as "[EntId]=@EntId", whose values
			// travel in cmdParms. The byEntId and bySnederId row and DataSet methods rely on it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
			strSql.Append(" FROM [Ixmefen_WLetterReply] ");
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);			
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}

            // Uses the parameterised Query overloads rather than Query_MyConnString so that
            // cmdParms reach the command.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
		}
		#endregion

		#region public static DataSet GetList(string strFields,string strWhere,string strOrderBy ,string myConnectionString)
		/// <summary>
		/// 获得数据列表（比GetList多了一个要查询字段的参数strFields）
		/// </summary>
		/// <param name="strFields">要查询的字段</param>
		/// <param name="strWhere">条件语句,如果无条件请输入领空</param>
		/// <param name="strOrderBy">排序方式,如果无排序方式请输入空</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static DataSet GetList(string strFields,string strWhere,string strOrderBy ,string myConnectionString)
		{			
			// strFields, strWhere and strOrderBy each pass through RemoveUnSafeOfSql and go in as
			// raw text. For example, strFields "[ReplyId],[UserName]", strWhere "[LId]=3" and
			// strOrderBy "[ReplyTime] desc" give select [ReplyId],[UserName] FROM
			// [Ixmefen_WLetterReply]  where [LId]=3 Order by [ReplyTime] desc.
			StringBuilder strSql=new StringBuilder();
			strFields=GalroliaHelper.RemoveUnSafeOfSql(strFields);
			strSql.Append("select " + strFields);
			strSql.Append(" FROM [Ixmefen_WLetterReply] ");
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);			
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			strOrderBy=GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);			
			if(!Utils.StrIsNullOrEmpty(strOrderBy))
			{
				// The words Order by are added here, so strOrderBy must hold only the sort
				// columns. No check for an existing prefix is made, unlike the five-argument
				// Query.
				strSql.Append(" Order by "+strOrderBy);
			}
			
			if(myConnectionString!=null && myConnectionString!="")
			  return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
		 	  return DbHelperSQL.Query(strSql.ToString());
		}
		#endregion

		#region public static DataSet GetList(int n, string strWhere, string myConnectionString)
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		/// <param name="n">获得前几行数据</param>
		/// <param name="strWhere">条件语句,如果无条件请输入空</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static DataSet GetList(int n, string strWhere, string myConnectionString)
		{
			// n is written into the text as a number, so n 10 gives select top 10. Without an
			// order by, the server picks which rows those are.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select top " + n.ToString() + "  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
			strSql.Append(" FROM [Ixmefen_WLetterReply] ");
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);			
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}
		#endregion

		#region public static VList<Ixmefen.Model.Ixmefen_WLetterReply> GetModelList(string strWhere, string myConnectionString)
		/// <summary>
		/// 得到一个强类型的实体列表
		/// </summary>		
		/// <param name="strWhere">条件语句(不含where)</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WLetterReply> GetModelList(string strWhere, string myConnectionString)
		{
			// Goes through the two-argument GetList, so strWhere is plain SQL text with no
			// parameters.
			DataSet ds = GetList(strWhere, myConnectionString);
			// No rows gives null rather than an empty list, whereas GetModelList_byEntId turns an
			// empty result into an empty list.
			if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
			
			// Select with no filter returns every row of the table as an array for
			// ConvertObjToEntityList.
			DataRow[] drs = ds.Tables[0].Select();
			return ConvertObjToEntityList(ref drs);
		}
		#endregion
		
		#region public static DataSet Query(int start, int limit, string strWhere,string myConnectionString)
		/// <summary>
		/// 分页获取记录集
		/// </summary>
		/// <param name="start">开始行数0开始</param>
		/// <param name="limit">分页大小</param>
		/// <param name="strWhere">查询条件(不包括where)</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		/// <returns>DataSet</returns>
		public static DataSet Query(int start, int limit, string strWhere,string myConnectionString)
		{
			// A negative start is treated as 0, the first page.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(start<0) start=0;
			StringBuilder strSql=new StringBuilder();

			// The first page needs no skipping: it takes the top limit filtered rows in ReplyId
			// order.
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
				strSql.Append(" FROM [Ixmefen_WLetterReply] ");
				 
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" where "+strWhere);
				}  
                    // OrderByStr sorts by ReplyId ascending, the same order the later pages rely
                    // on.
                    strSql.Append(OrderByStr);
    			}
                else
    			{
    				strSql.Append("select top ");
				
				strSql.Append(limit.ToString());
				strSql.Append("  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
				strSql.Append(" FROM [Ixmefen_WLetterReply] ");
				 
				// Later pages skip by key instead of by position, taking rows whose ReplyId is
				// above the largest ReplyId among the first start rows. With start 20 and limit
				// 10, the subquery takes the 20 lowest matching ReplyIds, and max gives the
				// twentieth. The outer query then returns up to the next 10 larger ones that also
				// match strWhere.
				strSql.Append("  where [ReplyId]> ");
				strSql.Append(" (select max ([ReplyId]) from ");
				strSql.Append(" (select top ");
				// start is written into the subquery as a number; start 20 gives top 20.
				strSql.Append(start.ToString());
				strSql.Append(" [ReplyId] from  ");
				 
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{			
					// When a filter is given, the inner set is a derived table named
					// bravovio_cn_table holding only matching rows, so the skipped rows are
					// counted among matches, not among all rows.
					strSql.Append(" (select * from [Ixmefen_WLetterReply] where "+strWhere+") as bravovio_cn_table ");
				}
				else
					strSql.Append(" [Ixmefen_WLetterReply] ");
				 
				// The inner top must be taken in ReplyId order for its max to mark where the page
				// begins.
				strSql.Append(" order by [ReplyId] ");
				strSql.Append(") as T ");
				// If start reaches the number of matching rows, the max is the largest matching
				// ReplyId and nothing lies above it, so the page is empty. With no matches at all,
				// max is NULL and the comparison selects nothing.
				strSql.Append(" ) ");
				 
				// The filter is repeated outside because the outer query reads the whole table;
				// without it, rows above the boundary that fail strWhere would fill the page.
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and (" +strWhere +")");
				}
				
                strSql.Append(OrderByStr);
    			}

                // Null or "" runs on DbHelperSQL's own connection; the text carries no parameters.
                if (myConnectionString != null && myConnectionString != "")
                    return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
                else
                    return DbHelperSQL.Query(strSql.ToString());
		}
		#endregion

		#region public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
		/// <summary>
		/// 分页获取记录集
		/// </summary>
		/// <param name="start">开始行数0开始</param>
		/// <param name="limit">分页大小</param>
		/// <param name="strWhere">查询条件(不包括where)</param>
		/// <param name="strSort">排序方式，自动拼凑为order by 语句</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		/// <returns>DataSet</returns>
		public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
		{
			// Both inputs pass through RemoveUnSafeOfSql, and strSort is then used twice, inside
			// and outside the subquery.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			strSort=GalroliaHelper.RemoveUnSafeOfSql(strSort);
			// A sort without the prefix gets it added, so "[ReplyTime] desc" becomes "order by
			// [ReplyTime] desc"; text already starting with ORDER BY in any letter case is kept.
			// An empty sort stays empty and adds no order clause.
			if (!Utils.StrIsNullOrEmpty(strSort) && !strSort.Trim().StartsWith("order by", StringComparison.OrdinalIgnoreCase))
			    strSort = "order by " + strSort;
			if(start<0) start=0;
			StringBuilder strSql=new StringBuilder();

            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
                strSql.Append(" FROM [Ixmefen_WLetterReply] ");

                // An empty or all-space condition adds no where clause to the first page.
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
                strSql.Append("  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
                strSql.Append(" FROM [Ixmefen_WLetterReply] ");

                // Later pages skip by position. The subquery lists the first start ReplyIds of the
                // filtered rows in strSort order, and the outer query excludes them and takes the
                // top limit of what remains under the same sort. With start 20, limit 10 and order
                // by [ReplyTime] desc, the 20 newest matching replies are excluded and the next 10
                // returned.
                strSql.Append("  where [ReplyId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [ReplyId] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The inner list reads only filtered rows, so the skipped positions count
                    // matches only.
                    strSql.Append("  [Ixmefen_WLetterReply] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_WLetterReply] ");

                // strSort is placed inside the subquery before its closing parenthesis, so the
                // skipped rows follow the same order as the page.
                strSql.Append(" " + strSort + ") ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The outer filter is repeated so that the page itself holds only matching
                    // rows.
                    strSql.Append(" and (" + strWhere + ")");
                }
                // The page is sorted by the same strSort; with an empty strSort, neither list has
                // a defined order.
                strSql.Append(" " + strSort);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}
		#endregion

		#region public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
		/// <summary>
		/// 分页倒序获取记录集
		/// </summary>
		/// <param name="start">开始行数0开始</param>
		/// <param name="limit">分页大小</param>
		/// <param name="strWhere">查询条件(不包括where)</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		/// <returns>DataSet</returns>
		public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
		{
			// Same layout as the ascending Query, with ReplyId descending fixed in place of a
			// caller sort.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(start<0) start=0;
			StringBuilder strSql=new StringBuilder();

			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
				strSql.Append(" FROM [Ixmefen_WLetterReply] ");
				 
				if(strWhere.Trim()!="")
				{
				strSql.Append(" where "+strWhere);
				}
				// The first page holds the limit highest ReplyIds among matching rows.
				strSql.Append("  order by  [ReplyId] desc");
			}
			else
			{
				strSql.Append("select top ");
				
				strSql.Append(limit.ToString());
				strSql.Append("  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
				strSql.Append(" FROM [Ixmefen_WLetterReply] ");
				 
				// Later pages exclude the first start ReplyIds in descending order. With start 10
				// and limit 10, the ten highest matching ids are skipped and the next ten lower
				// ones are returned, highest first.
				strSql.Append("  where [ReplyId] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [ReplyId] from  ");
				 
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append("  [Ixmefen_WLetterReply] where " +strWhere);
				}
				else
					strSql.Append(" [Ixmefen_WLetterReply] ");
			
				// The inner list uses the same descending order as the outer one, so the excluded
				// ids are exactly the earlier pages.
				strSql.Append(" order by  [ReplyId] desc) ");
				 
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and (" +strWhere +")");
				}
				strSql.Append(" order by [ReplyId] desc");
			}
			
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}
		#endregion

		#region public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
		/// <summary>
		/// 通用分页存储过程(2010 或更高)调用，返回当前分页记录集
		/// </summary>
		/// <param name="tableTitle">表头名称，查询记录集中vheadname的值</param>
		/// <param name="pageSize">分页大小(传入时为希望的记录数，返回时为实际的记录数)</param>
		/// <param name="pageIndex">当前页数（传入时为希望的当前页数，返回时为实际的被返回的当前页数）</param>
		/// <param name="pageCount">总页数</param>
		/// <param name="recCount">总记录数</param>
		/// <param name="sqlCondition">查询条件，不包含order by子句</param>
		/// <param name="sqlOrderby">order by 语句</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		/// <returns></returns>
		public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
		{
			// Condition and order text pass through RemoveUnSafeOfSql before
			// DbHelperSQL.Query_page uses them.
			sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
			sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // DbHelperSQL.Query_page does the paging itself, given KeyField, the fixed nine-column
            // list and TableName. The four ref counters are passed straight through for it to
            // update, and myConnectionString goes in without a null or empty test.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, @" [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
		}
		#endregion

		#region public static DataRow GetDataRow(int replyId, int lId, int entId, string myConnectionString)
		/// <summary>
		/// 得到对象实体的一个DataRow
		/// </summary>
		/// <param name="replyId">回复ID</param>
		/// <param name="lId">信息ID,关键ID</param>
		/// <param name="entId">企业ID</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static DataRow GetDataRow(int replyId, int lId, int entId, string myConnectionString)
		{
			// Selects by the three keys without top 1; DbHelperSQL.Query_FirstRow decides what
			// comes back when none or several rows match.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
			strSql.Append(" FROM [Ixmefen_WLetterReply] ");
			strSql.Append(" where [ReplyId]=@ReplyId and [LId]=@LId and [EntId]=@EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@LId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = replyId;
			parameters[1].Value = lId;
			parameters[2].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}
		#endregion
		#region public static DataSet GetDataSet(int replyId, int lId, int entId, string myConnectionString)
		/// <summary>
		/// 得到对象实体的一个DataSet
		/// </summary>
		/// <param name="replyId">回复ID</param>
		/// <param name="lId">信息ID,关键ID</param>
		/// <param name="entId">企业ID</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static DataSet GetDataSet(int replyId, int lId, int entId, string myConnectionString)
		{
			// Same three-key query, returned as the whole DataSet so the caller sees every
			// matching row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
			strSql.Append(" FROM [Ixmefen_WLetterReply] ");
			strSql.Append(" where [ReplyId]=@ReplyId and [LId]=@LId and [EntId]=@EntId");
			SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@LId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = replyId;
			parameters[1].Value = lId;
			parameters[2].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
		}
		#endregion
		#region public static SqlDataReader GetReader(int replyId, int lId, int entId, string myConnectionString)
		/// <summary>
		/// 得到对象实体的一个DataSet
		/// </summary>
		/// <param name="replyId">回复ID</param>
		/// <param name="lId">信息ID,关键ID</param>
		/// <param name="entId">企业ID</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static SqlDataReader GetReader(int replyId, int lId, int entId, string myConnectionString)
		{
			// Same query again, returned as an open SqlDataReader that the caller reads and then
			// closes.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
			strSql.Append(" FROM [Ixmefen_WLetterReply] ");
			strSql.Append(" where [ReplyId]=@ReplyId and [LId]=@LId and [EntId]=@EntId");
			SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4),
					new SqlParameter("@LId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = replyId;
			parameters[1].Value = lId;
			parameters[2].Value = entId;

			if(myConnectionString!=null && myConnectionString!="")
             return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
		#endregion
		#region public static DataRow GetDataRow(int replyId, string myConnectionString)
		/// <summary>
		/// 得到对象实体的一个DataRow
		/// </summary>
		/// <param name="replyId">回复ID</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static DataRow GetDataRow(int replyId, string myConnectionString)
		{
			// Key-only form of GetDataRow; the GetDataSet and GetReader overloads that follow also
			// match ReplyId alone.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
			strSql.Append(" FROM [Ixmefen_WLetterReply] ");
			strSql.Append(" where [ReplyId]=@ReplyId ");
			SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
			parameters[0].Value = replyId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}
		#endregion
		#region public static DataSet GetDataSet(int replyId, string myConnectionString)
		/// <summary>
		/// 得到对象实体的一个DataSet
		/// </summary>
		/// <param name="replyId">回复ID</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static DataSet GetDataSet(int replyId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
			strSql.Append(" FROM [Ixmefen_WLetterReply] ");
			strSql.Append(" where [ReplyId]=@ReplyId");
			SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
			parameters[0].Value = replyId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
		}
		#endregion
		#region public static SqlDataReader GetReader(int replyId, string myConnectionString)
		/// <summary>
		/// 得到对象实体的一个DataSet
		/// </summary>
		/// <param name="replyId">回复ID</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static SqlDataReader GetReader(int replyId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
			strSql.Append(" FROM [Ixmefen_WLetterReply] ");
			strSql.Append(" where [ReplyId]=@ReplyId");
			SqlParameter[] parameters = {
					new SqlParameter("@ReplyId", SqlDbType.Int,4)			};
			parameters[0].Value = replyId;

			if(myConnectionString!=null && myConnectionString!="")
             return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
		#endregion

		#region public static SqlDataReader GetReaderByWhere(string strWhere,string myConnectionString)
		/// <summary>
		/// 得到对象实体的一个DataSet
		/// </summary>
		/// <param name="strWhere">查询条件</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static SqlDataReader GetReaderByWhere(string strWhere,string myConnectionString)
		{
			// strWhere passes through RemoveUnSafeOfSql and is appended as raw text; a blank
			// condition makes the reader cover the whole table.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
			strSql.Append(" FROM [Ixmefen_WLetterReply] ");
			 
			if(strWhere.Trim()!="")
			{
			strSql.Append(" where "+strWhere);
			}

			if(myConnectionString!=null && myConnectionString!="")
             return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
            return DbHelperSQL.ExecuteReader(strSql.ToString());
		}
		#endregion
		
		#region public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
		/// <summary>
		/// 根据EntId 得到 关于此外键的  游标Reader
		/// </summary>
		/// <param name="entId">EntId</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
		{
			// Reader over every reply whose EntId matches; EntId is a filter here but not one of
			// the nine columns returned.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
			strSql.Append(" FROM [Ixmefen_WLetterReply] ");
			strSql.Append(" where [EntId]=@EntId");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)		};
			parameters[0].Value = entId;

			if(myConnectionString!=null && myConnectionString!="")
             return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
		#endregion

		#region public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
		/// <summary>
		/// 根据EntId 得到 关于此外键的 DataRow[]
		/// </summary>
		/// <param name="entId">EntId</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
		{
			// The EntId value travels as a parameter, while the text "[EntId]=@EntId" goes to the
			// parameterised GetList, where it still passes through RemoveUnSafeOfSql before being
			// appended.
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)		};
			parameters[0].Value = entId;
			DataSet ds = GetList("[EntId]=@EntId",myConnectionString,parameters);
			DataRow[] drs=null;

			// A missing DataSet or one with no tables gives null; a table with no rows gives an
			// empty array.
			if (ds != null && ds.Tables.Count > 0) 
			{
				drs = ds.Tables[0].Select();
			}
			return drs;
		}
		#endregion

		#region public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
		/// <summary>
		/// 根据EntId 得到 关于此外键的 DataSet
		/// </summary>
		/// <param name="entId">EntId</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)		};
			parameters[0].Value = entId;
			// Returns the DataSet from GetList directly, without the null handling of
			// GetDataRowS_byEntId.
			return GetList("[EntId]=@EntId" ,myConnectionString,parameters);
		}
		#endregion

		#region public static VList<Ixmefen.Model.Ixmefen_WLetterReply> GetModelList_byEntId(int entId, string myConnectionString)
		/// <summary>
		/// 根据EntId 得到 关于此外键的 VList
		/// </summary>
		/// <param name="entId">EntId</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WLetterReply> GetModelList_byEntId(int entId, string myConnectionString)
		{
			// The row array from GetDataRowS_byEntId is converted in order; an empty array becomes
			// an empty list.
			DataRow[] drs=GetDataRowS_byEntId(entId, myConnectionString);
			return ConvertObjToEntityList(ref drs);
		}
		#endregion

		#region public static bool DeleteAll_byEntId(int entId, string myConnectionString)
		/// <summary>
		/// 删除与EntId相关的所有记录（无任何子表删除命令）
		/// </summary>
		/// <param name="entId">EntId</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static bool DeleteAll_byEntId(int entId, string myConnectionString)
		{
			// Removes every reply with this EntId in one statement; the bool comes from
			// DbHelperSQL.ExecuteNonQuery.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_WLetterReply] ");
			strSql.Append(" where [EntId]=@EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = entId;

            if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
			return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		#endregion		

		#region public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byEntId(int entId)
		/// <summary>
		/// 根据EntId 删除相关  Command Info （Delete 相关语句）
		/// </summary>
		/// <param name="entId">EntId</param>
		public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byEntId(int entId)
		{
			// Same EntId delete as DeleteAll_byEntId, packaged as a CommandInfo tagged
			// SolicitationEvent for a caller to run together with others.
			string strSQL="delete  From [Ixmefen_WLetterReply]  where [EntId]=@EntId ";
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			return new Ixmefen.DBUtility.CommandInfo(strSQL.ToString(), parameters,EffentNextType.SolicitationEvent);
		}
		#endregion



		#region public static SqlDataReader GetReader_byEntId(int entId, int lId, string myConnectionString)
		/// <summary>
		/// 根据EntId,LId 得到 关于此外键的  游标Reader
		/// </summary>
		/// <param name="entId">EntId</param>
		/// <param name="lId">LId</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static SqlDataReader GetReader_byEntId(int entId, int lId, string myConnectionString)
		{
			// EntId and LId must both match; @EntId is parameter 0 and @LId parameter 1.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
			strSql.Append(" FROM [Ixmefen_WLetterReply] ");
			strSql.Append(" where [EntId]=@EntId and [LId]=@LId");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@LId", SqlDbType.Int)		};
			parameters[0].Value = entId;
			parameters[1].Value = lId;

			if(myConnectionString!=null && myConnectionString!="")
             return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
		#endregion

		#region public static DataRow[] GetDataRowS_byEntId(int entId, int lId, string myConnectionString)
		/// <summary>
		/// 根据EntId,LId 得到 关于此外键的 DataRow[]
		/// </summary>
		/// <param name="entId">EntId</param>
		/// <param name="lId">LId</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static DataRow[] GetDataRowS_byEntId(int entId, int lId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@LId", SqlDbType.Int)		};
			parameters[0].Value = entId;
			parameters[1].Value = lId;
			// The two-column condition pairs with the two parameters in the array; SqlClient ties
			// them to the text by name, not by position.
			DataSet ds = GetList("[EntId]=@EntId and [LId]=@LId",myConnectionString,parameters);
			DataRow[] drs=null;

			if (ds != null && ds.Tables.Count > 0) 
			{
				// Select with no filter returns all rows of the result table as an array.
				drs = ds.Tables[0].Select();
			}
			return drs;
		}
		#endregion

		#region public static DataSet GetDataSet_byEntId(int entId, int lId, string myConnectionString)
		/// <summary>
		/// 根据EntId,LId 得到 关于此外键的 DataSet
		/// </summary>
		/// <param name="entId">EntId</param>
		/// <param name="lId">LId</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static DataSet GetDataSet_byEntId(int entId, int lId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@LId", SqlDbType.Int)		};
			parameters[0].Value = entId;
			parameters[1].Value = lId;
			return GetList("[EntId]=@EntId and [LId]=@LId" ,myConnectionString,parameters);
		}
		#endregion

		#region public static VList<Ixmefen.Model.Ixmefen_WLetterReply> GetModelList_byEntId(int entId, int lId, string myConnectionString)
		/// <summary>
		/// 根据EntId,LId 得到 关于此外键的 VList
		/// </summary>
		/// <param name="entId">EntId</param>
		/// <param name="lId">LId</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WLetterReply> GetModelList_byEntId(int entId, int lId, string myConnectionString)
		{
			// Same conversion as the single-key overload, over rows matching both EntId and LId.
			DataRow[] drs=GetDataRowS_byEntId(entId, lId, myConnectionString);
			return ConvertObjToEntityList(ref drs);
		}
		#endregion

		#region public static bool DeleteAll_byEntId(int entId, int lId, string myConnectionString)
		/// <summary>
		/// 删除与EntId,LId相关的所有记录（无任何子表删除命令）
		/// </summary>
		/// <param name="entId">EntId</param>
		/// <param name="lId">LId</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static bool DeleteAll_byEntId(int entId, int lId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_WLetterReply] ");
			// Deletes every reply for this EntId and LId pair; other LIds under the same EntId
			// stay.
			strSql.Append(" where [EntId]=@EntId and [LId]=@LId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@LId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			parameters[1].Value = lId;

            if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
			return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		#endregion		

		#region public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byEntId(int entId, int lId)
		/// <summary>
		/// 根据EntId,LId 删除相关  Command Info （Delete 相关语句）
		/// </summary>
		/// <param name="entId">EntId</param>
		/// <param name="lId">LId</param>
		public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byEntId(int entId, int lId)
		{
			string strSQL="delete  From [Ixmefen_WLetterReply]  where [EntId]=@EntId and [LId]=@LId ";
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@LId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			parameters[1].Value = lId;
			return new Ixmefen.DBUtility.CommandInfo(strSQL.ToString(), parameters,EffentNextType.SolicitationEvent);
		}
		#endregion



		#region public static SqlDataReader GetReader_bySnederId(int snederId, string myConnectionString)
		/// <summary>
		/// 根据SnederId 得到 关于此外键的  游标Reader
		/// </summary>
		/// <param name="snederId">SnederId</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static SqlDataReader GetReader_bySnederId(int snederId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
			strSql.Append(" FROM [Ixmefen_WLetterReply] ");
			// The SnederId methods mirror the EntId ones, filtering on the SnederId column
			// instead.
			strSql.Append(" where [SnederId]=@SnederId");
			SqlParameter[] parameters = {
					new SqlParameter("@SnederId", SqlDbType.Int)		};
			parameters[0].Value = snederId;

			if(myConnectionString!=null && myConnectionString!="")
             return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
		#endregion

		#region public static DataRow[] GetDataRowS_bySnederId(int snederId, string myConnectionString)
		/// <summary>
		/// 根据SnederId 得到 关于此外键的 DataRow[]
		/// </summary>
		/// <param name="snederId">SnederId</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static DataRow[] GetDataRowS_bySnederId(int snederId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@SnederId", SqlDbType.Int)		};
			parameters[0].Value = snederId;
			// Same parameterised GetList path as GetDataRowS_byEntId, with the SnederId parameter.
			DataSet ds = GetList("[SnederId]=@SnederId",myConnectionString,parameters);
			DataRow[] drs=null;

			if (ds != null && ds.Tables.Count > 0) 
			{
				drs = ds.Tables[0].Select();
			}
			return drs;
		}
		#endregion

		#region public static DataSet GetDataSet_bySnederId(int snederId, string myConnectionString)
		/// <summary>
		/// 根据SnederId 得到 关于此外键的 DataSet
		/// </summary>
		/// <param name="snederId">SnederId</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static DataSet GetDataSet_bySnederId(int snederId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@SnederId", SqlDbType.Int)		};
			parameters[0].Value = snederId;
			return GetList("[SnederId]=@SnederId" ,myConnectionString,parameters);
		}
		#endregion

		#region public static VList<Ixmefen.Model.Ixmefen_WLetterReply> GetModelList_bySnederId(int snederId, string myConnectionString)
		/// <summary>
		/// 根据SnederId 得到 关于此外键的 VList
		/// </summary>
		/// <param name="snederId">SnederId</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WLetterReply> GetModelList_bySnederId(int snederId, string myConnectionString)
		{
			DataRow[] drs=GetDataRowS_bySnederId(snederId, myConnectionString);
			return ConvertObjToEntityList(ref drs);
		}
		#endregion

		#region public static bool DeleteAll_bySnederId(int snederId, string myConnectionString)
		/// <summary>
		/// 删除与SnederId相关的所有记录（无任何子表删除命令）
		/// </summary>
		/// <param name="snederId">SnederId</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static bool DeleteAll_bySnederId(int snederId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_WLetterReply] ");
			// Removes every reply carrying this SnederId, across all LId and EntId values.
			strSql.Append(" where [SnederId]=@SnederId ");
			SqlParameter[] parameters = {
					new SqlParameter("@SnederId", SqlDbType.Int)			};
			parameters[0].Value = snederId;

            if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
			return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		#endregion		

		#region public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_bySnederId(int snederId)
		/// <summary>
		/// 根据SnederId 删除相关  Command Info （Delete 相关语句）
		/// </summary>
		/// <param name="snederId">SnederId</param>
		public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_bySnederId(int snederId)
		{
			string strSQL="delete  From [Ixmefen_WLetterReply]  where [SnederId]=@SnederId ";
			SqlParameter[] parameters = {
					new SqlParameter("@SnederId", SqlDbType.Int)			};
			parameters[0].Value = snederId;
			return new Ixmefen.DBUtility.CommandInfo(strSQL.ToString(), parameters,EffentNextType.SolicitationEvent);
		}
		#endregion



		#region public static SqlDataReader GetReader_bySnederId(int snederId, int lId, string myConnectionString)
		/// <summary>
		/// 根据SnederId,LId 得到 关于此外键的  游标Reader
		/// </summary>
		/// <param name="snederId">SnederId</param>
		/// <param name="lId">LId</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static SqlDataReader GetReader_bySnederId(int snederId, int lId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId]   ");
			strSql.Append(" FROM [Ixmefen_WLetterReply] ");
			// SnederId and LId must both match for a row to be read.
			strSql.Append(" where [SnederId]=@SnederId and [LId]=@LId");
			SqlParameter[] parameters = {
					new SqlParameter("@SnederId", SqlDbType.Int),
					new SqlParameter("@LId", SqlDbType.Int)		};
			parameters[0].Value = snederId;
			parameters[1].Value = lId;

			if(myConnectionString!=null && myConnectionString!="")
             return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
		#endregion

		#region public static DataRow[] GetDataRowS_bySnederId(int snederId, int lId, string myConnectionString)
		/// <summary>
		/// 根据SnederId,LId 得到 关于此外键的 DataRow[]
		/// </summary>
		/// <param name="snederId">SnederId</param>
		/// <param name="lId">LId</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static DataRow[] GetDataRowS_bySnederId(int snederId, int lId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@SnederId", SqlDbType.Int),
					new SqlParameter("@LId", SqlDbType.Int)		};
			parameters[0].Value = snederId;
			parameters[1].Value = lId;
			DataSet ds = GetList("[SnederId]=@SnederId and [LId]=@LId",myConnectionString,parameters);
			DataRow[] drs=null;

			if (ds != null && ds.Tables.Count > 0) 
			{
				drs = ds.Tables[0].Select();
			}
			return drs;
		}
		#endregion

		#region public static DataSet GetDataSet_bySnederId(int snederId, int lId, string myConnectionString)
		/// <summary>
		/// 根据SnederId,LId 得到 关于此外键的 DataSet
		/// </summary>
		/// <param name="snederId">SnederId</param>
		/// <param name="lId">LId</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static DataSet GetDataSet_bySnederId(int snederId, int lId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@SnederId", SqlDbType.Int),
					new SqlParameter("@LId", SqlDbType.Int)		};
			parameters[0].Value = snederId;
			parameters[1].Value = lId;
			return GetList("[SnederId]=@SnederId and [LId]=@LId" ,myConnectionString,parameters);
		}
		#endregion

		#region public static VList<Ixmefen.Model.Ixmefen_WLetterReply> GetModelList_bySnederId(int snederId, int lId, string myConnectionString)
		/// <summary>
		/// 根据SnederId,LId 得到 关于此外键的 VList
		/// </summary>
		/// <param name="snederId">SnederId</param>
		/// <param name="lId">LId</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WLetterReply> GetModelList_bySnederId(int snederId, int lId, string myConnectionString)
		{
			DataRow[] drs=GetDataRowS_bySnederId(snederId, lId, myConnectionString);
			return ConvertObjToEntityList(ref drs);
		}
		#endregion

		#region public static bool DeleteAll_bySnederId(int snederId, int lId, string myConnectionString)
		/// <summary>
		/// 删除与SnederId,LId相关的所有记录（无任何子表删除命令）
		/// </summary>
		/// <param name="snederId">SnederId</param>
		/// <param name="lId">LId</param>
		/// <param name="myConnectionString">数据库连接字符</param>
		public static bool DeleteAll_bySnederId(int snederId, int lId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_WLetterReply] ");
			// Only replies matching both SnederId and LId are removed.
			strSql.Append(" where [SnederId]=@SnederId and [LId]=@LId ");
			SqlParameter[] parameters = {
					new SqlParameter("@SnederId", SqlDbType.Int),
					new SqlParameter("@LId", SqlDbType.Int)			};
			parameters[0].Value = snederId;
			parameters[1].Value = lId;

            if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
			return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		#endregion		

		#region public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_bySnederId(int snederId, int lId)
		/// <summary>
		/// 根据SnederId,LId 删除相关  Command Info （Delete 相关语句）
		/// </summary>
		/// <param name="snederId">SnederId</param>
		/// <param name="lId">LId</param>
		public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_bySnederId(int snederId, int lId)
		{
			// CommandInfo form of the SnederId-and-LId delete, tagged SolicitationEvent.
			string strSQL="delete  From [Ixmefen_WLetterReply]  where [SnederId]=@SnederId and [LId]=@LId ";
			SqlParameter[] parameters = {
					new SqlParameter("@SnederId", SqlDbType.Int),
					new SqlParameter("@LId", SqlDbType.Int)			};
			parameters[0].Value = snederId;
			parameters[1].Value = lId;
			return new Ixmefen.DBUtility.CommandInfo(strSQL.ToString(), parameters,EffentNextType.SolicitationEvent);
		}
		#endregion
		

		#region Add & Update & Delete 普通方法

		#region public int GetMaxId()
		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			// The instance methods from here on forward to the static overloads with the
			// ConnectionString field. With the default constructor that field is empty, so most of
			// them use the default DbHelperSQL connection.
			return GetMaxId(ConnectionString);
		}
		#endregion

		#region public int GetCount(string strWhere)
		/// <summary>
		/// 获取记录总数
		/// </summary>
		/// <param name="strWhere">条件语句(不含where),如果无条件请输入空</param>
		/// <returns>返回记录总数</returns>
		public int GetCount(string strWhere)
		{
			// Counts on the instance connection, using GetCount's full row fetch.
			return GetCount( strWhere, ConnectionString);
		}
		#endregion

		#region public int Add(Ixmefen.Model.Ixmefen_WLetterReply model)
		/// <summary>
		/// 增加一条记录,成功返回主键值
		/// </summary>
		/// <param name="model">Ixmefen.Model.Ixmefen_WLetterReply对象</param>
		/// <returns>成功返回主键值</returns>
		public int Add(Ixmefen.Model.Ixmefen_WLetterReply model)
		{
			// Forwards to Add(model, connectionString), which uses the default insert text and
			// returns the new ReplyId or -1.
			return Add(model, ConnectionString);
		}
		#endregion

		#region public bool Update(Ixmefen.Model.Ixmefen_WLetterReply model)
		/// <summary>
		/// 更新一条记录
		/// </summary>
		/// <param name="model">Ixmefen.Model.Ixmefen_WLetterReply对象</param>
		public bool Update(Ixmefen.Model.Ixmefen_WLetterReply model)
		{
			// Uses the default update text, so the row is found by the model's ReplyId and LId.
			return Update(model,ConnectionString);
		}
		#endregion

		#region public bool Delete(int replyId, int lId, int entId)
		/// <summary>
		/// 删除一条记录（无任何子表删除命令）
		/// </summary>
		/// <param name="replyId">回复ID</param>
		/// <param name="lId">信息ID,关键ID</param>
		/// <param name="entId">企业ID</param>
		public bool Delete(int replyId, int lId, int entId)
		{
			// Deletes by all three keys on the instance connection.
			return Delete(replyId, lId, entId, ConnectionString);
		}
		#endregion

		#region public bool DeleteAll()
		/// <summary>
		/// 删除所有记录（无任何子表删除命令）
		/// </summary>
		public bool DeleteAll()
		{
			// Removes every row of the table on the instance connection.
			return DeleteAll(ConnectionString);
		}
		#endregion

		#region public Ixmefen.Model.Ixmefen_WLetterReply GetModel(int replyId, int lId, int entId)
		/// <summary>
		/// 得到一个实体Model
		/// </summary>
		/// <param name="replyId">回复ID</param>
		/// <param name="lId">信息ID,关键ID</param>
		/// <param name="entId">企业ID</param>
		/// <returns>返回一个实体Model</returns>
		public Ixmefen.Model.Ixmefen_WLetterReply GetModel(int replyId, int lId, int entId)
		{
			// The static GetModel passes ConnectionString to DbHelperSQL.Query without the
			// null-or-empty fallback, so an empty field reaches DbHelperSQL as "".
			return GetModel(replyId, lId, entId, ConnectionString);
		}
		#endregion

		#region public DataSet GetList(string strWhere)
		/// <summary>
		/// 获得数据列表
		/// </summary>
		/// <param name="strWhere">条件语句(不含where)</param>
		public DataSet GetList(string strWhere)
		{
			// Plain-text condition with no parameters, on the instance connection.
			return GetList(strWhere, ConnectionString);
		}
		#endregion

		#region public DataSet GetList(string strFields, string strWhere, string strOrderBy)
		/// <summary>
		/// 获得数据列表（比GetList多了一个要查询字段的参数strFields）
		/// </summary>
		/// <param name="strFields">要查询的字段</param>
		/// <param name="strWhere">条件语句,如果无条件请输入领空</param>
		/// <param name="strOrderBy">排序方式,如果无排序方式请输入空</param>
		public DataSet GetList(string strFields, string strWhere, string strOrderBy)
		{
			// Field list, condition and order text go in as raw SQL after the helper, on the
			// instance connection.
			return GetList(strFields, strWhere, strOrderBy, ConnectionString);
		}
		#endregion

		#region public DataSet GetList(int n, string strWhere)
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		/// <param name="n">前几行数据</param>
		/// <param name="strWhere">条件语句,如果无条件请输入空</param>
		public DataSet GetList(int n, string strWhere)
		{
			return GetList(n,strWhere,ConnectionString);
		}
		#endregion
            
		#region public DataSet Query(int start, int limit, string strWhere)
		/// <summary>
		/// 分页获取记录集
		/// </summary>
		/// <param name="start">开始行数0开始</param>
		/// <param name="limit">分页大小</param>
		/// <param name="strWhere">查询条件(不包括where)</param>
		/// <returns>DataSet</returns>
		public DataSet Query(int start, int limit, string strWhere)
		{
			// Ascending key-based paging on the instance connection; the static Query shows how
			// start is applied.
			return Query(start, limit, strWhere, ConnectionString);
		}
		#endregion

		#region public DataSet Query_desc(int start, int limit, string strWhere)
		/// <summary>
		/// 分页倒序获取记录集
		/// </summary>
		/// <param name="start">开始行数0开始</param>
		/// <param name="limit">分页大小</param>
		/// <param name="strWhere">查询条件(不包括where)</param>
		/// <returns>DataSet</returns>
		public DataSet Query_desc(int start, int limit, string strWhere)
		{
			// Descending paging on the instance connection; the first page holds the highest
			// ReplyIds.
			return Query_desc(start, limit, strWhere, ConnectionString);
		}
		#endregion

		#region public DataRow GetDataRow(int replyId, int lId, int entId)
		/// <summary>
		/// 得到一个DataRow
		/// </summary>
		/// <param name="replyId">回复ID</param>
		/// <param name="lId">信息ID,关键ID</param>
		/// <param name="entId">企业ID</param>
		public DataRow GetDataRow(int replyId, int lId, int entId)
		{
			// Three-key row lookup on the instance connection.
			return GetDataRow(replyId, lId, entId, ConnectionString);
		}
		#endregion
		#region public DataSet GetDataSet(int replyId, int lId, int entId)
		/// <summary>
		/// 得到一个DataSet
		/// </summary>
		/// <param name="replyId">回复ID</param>
		/// <param name="lId">信息ID,关键ID</param>
		/// <param name="entId">企业ID</param>
		public DataSet GetDataSet(int replyId, int lId, int entId)
		{
			return GetDataSet(replyId, lId, entId, ConnectionString);
		}
		#endregion		
		#region public SqlDataReader GetReader(int replyId, int lId, int entId)
		/// <summary>
		/// 得到一个游标Reader
		/// </summary>
		/// <param name="replyId">回复ID</param>
		/// <param name="lId">信息ID,关键ID</param>
		/// <param name="entId">企业ID</param>
		public SqlDataReader GetReader(int replyId, int lId, int entId)
		{
			return GetReader(replyId, lId, entId, ConnectionString);
		}
		#endregion

		#region public SqlDataReader GetReaderByWhere(string strWhere)
		/// <summary>
		/// 根据查询条件，得到一个游标Reader
		/// </summary>
		/// <param name="strWhere">条件</param>
		public SqlDataReader GetReaderByWhere(string strWhere)
		{
			return GetReaderByWhere(strWhere,ConnectionString);
		}
		#endregion
		
		#region public SqlDataReader GetReader_byEntId(int entId)
		/// <summary>
		/// 根据EntId 得到 关于此外键的  游标Reader
		/// </summary>
		/// <param name="entId">EntId</param>
		public SqlDataReader GetReader_byEntId(int entId)
		{
			// Reader filtered by EntId on the instance connection.
			return GetReader_byEntId(entId, ConnectionString);
		}
		#endregion

		#region public DataRow[] GetDataRowS_byEntId(int entId)
		/// <summary>
		/// 根据EntId 得到 关于此外键的 DataRow[]
		/// </summary>
		/// <param name="entId">EntId</param>
		public DataRow[] GetDataRowS_byEntId(int entId)
		{
			return GetDataRowS_byEntId(entId, ConnectionString);
		}
		#endregion

		#region public DataSet GetDataSet_byEntId(int entId)
		/// <summary>
		/// 根据EntId 得到 关于此外键的 DataSet
		/// </summary>
		/// <param name="entId">EntId</param>
		public DataSet GetDataSet_byEntId(int entId)
		{
			return GetDataSet_byEntId(entId, ConnectionString);
		}
		#endregion

		#region public VList<Ixmefen.Model.Ixmefen_WLetterReply> GetModelList_byEntId(int entId)
		/// <summary>
		/// 根据EntId 得到 关于此外键的 VList
		/// </summary>
		/// <param name="entId">EntId</param>
		public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WLetterReply> GetModelList_byEntId(int entId)
		{
			return GetModelList_byEntId(entId, ConnectionString);
		}
		#endregion

		#region public bool DeleteAll_byEntId(int entId)
		/// <summary>
		/// 删除与EntId相关的所有记录（无任何子表删除命令）
		/// </summary>
		/// <param name="entId">EntId</param>
		public bool DeleteAll_byEntId(int entId)
		{
			// Deletes every reply with this EntId on the instance connection.
			return DeleteAll_byEntId(entId, ConnectionString);
		}
		#endregion

		#region public SqlDataReader GetReader_byEntId(int entId, int lId)
		/// <summary>
		/// 根据EntId,LId 得到 关于此外键的  游标Reader
		/// </summary>
		/// <param name="entId">EntId</param>
		/// <param name="lId">LId</param>
		public SqlDataReader GetReader_byEntId(int entId, int lId)
		{
			return GetReader_byEntId(entId, lId, ConnectionString);
		}
		#endregion

		#region public DataRow[] GetDataRowS_byEntId(int entId, int lId)
		/// <summary>
		/// 根据EntId,LId 得到 关于此外键的 DataRow[]
		/// </summary>
		/// <param name="entId">EntId</param>
		/// <param name="lId">LId</param>
		public DataRow[] GetDataRowS_byEntId(int entId, int lId)
		{
			return GetDataRowS_byEntId(entId, lId, ConnectionString);
		}
		#endregion

		#region public DataSet GetDataSet_byEntId(int entId, int lId)
		/// <summary>
		/// 根据EntId,LId 得到 关于此外键的 DataSet
		/// </summary>
		/// <param name="entId">EntId</param>
		/// <param name="lId">LId</param>
		public DataSet GetDataSet_byEntId(int entId, int lId)
		{
			return GetDataSet_byEntId(entId, lId, ConnectionString);
		}
		#endregion

		#region public VList<Ixmefen.Model.Ixmefen_WLetterReply> GetModelList_byEntId(int entId, int lId)
		/// <summary>
		/// 根据EntId,LId 得到 关于此外键的 VList
		/// </summary>
		/// <param name="entId">EntId</param>
		/// <param name="lId">LId</param>
		public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WLetterReply> GetModelList_byEntId(int entId, int lId)
		{
			return GetModelList_byEntId(entId, lId, ConnectionString);
		}
		#endregion

		#region public bool DeleteAll_byEntId(int entId, int lId)
		/// <summary>
		/// 删除与EntId,LId相关的所有记录（无任何子表删除命令）
		/// </summary>
		/// <param name="entId">EntId</param>
		/// <param name="lId">LId</param>
		public bool DeleteAll_byEntId(int entId, int lId)
		{
			return DeleteAll_byEntId(entId, lId, ConnectionString);
		}
		#endregion

		#region public SqlDataReader GetReader_bySnederId(int snederId)
		/// <summary>
		/// 根据SnederId 得到 关于此外键的  游标Reader
		/// </summary>
		/// <param name="snederId">SnederId</param>
		public SqlDataReader GetReader_bySnederId(int snederId)
		{
			// Reader filtered by SnederId on the instance connection.
			return GetReader_bySnederId(snederId, ConnectionString);
		}
		#endregion

		#region public DataRow[] GetDataRowS_bySnederId(int snederId)
		/// <summary>
		/// 根据SnederId 得到 关于此外键的 DataRow[]
		/// </summary>
		/// <param name="snederId">SnederId</param>
		public DataRow[] GetDataRowS_bySnederId(int snederId)
		{
			return GetDataRowS_bySnederId(snederId, ConnectionString);
		}
		#endregion

		#region public DataSet GetDataSet_bySnederId(int snederId)
		/// <summary>
		/// 根据SnederId 得到 关于此外键的 DataSet
		/// </summary>
		/// <param name="snederId">SnederId</param>
		public DataSet GetDataSet_bySnederId(int snederId)
		{
			return GetDataSet_bySnederId(snederId, ConnectionString);
		}
		#endregion

		#region public VList<Ixmefen.Model.Ixmefen_WLetterReply> GetModelList_bySnederId(int snederId)
		/// <summary>
		/// 根据SnederId 得到 关于此外键的 VList
		/// </summary>
		/// <param name="snederId">SnederId</param>
		public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WLetterReply> GetModelList_bySnederId(int snederId)
		{
			return GetModelList_bySnederId(snederId, ConnectionString);
		}
		#endregion

		#region public bool DeleteAll_bySnederId(int snederId)
		/// <summary>
		/// 删除与SnederId相关的所有记录（无任何子表删除命令）
		/// </summary>
		/// <param name="snederId">SnederId</param>
		public bool DeleteAll_bySnederId(int snederId)
		{
			return DeleteAll_bySnederId(snederId, ConnectionString);
		}
		#endregion

		#region public SqlDataReader GetReader_bySnederId(int snederId, int lId)
		/// <summary>
		/// 根据SnederId,LId 得到 关于此外键的  游标Reader
		/// </summary>
		/// <param name="snederId">SnederId</param>
		/// <param name="lId">LId</param>
		public SqlDataReader GetReader_bySnederId(int snederId, int lId)
		{
			return GetReader_bySnederId(snederId, lId, ConnectionString);
		}
		#endregion

		#region public DataRow[] GetDataRowS_bySnederId(int snederId, int lId)
		/// <summary>
		/// 根据SnederId,LId 得到 关于此外键的 DataRow[]
		/// </summary>
		/// <param name="snederId">SnederId</param>
		/// <param name="lId">LId</param>
		public DataRow[] GetDataRowS_bySnederId(int snederId, int lId)
		{
			return GetDataRowS_bySnederId(snederId, lId, ConnectionString);
		}
		#endregion

		#region public DataSet GetDataSet_bySnederId(int snederId, int lId)
		/// <summary>
		/// 根据SnederId,LId 得到 关于此外键的 DataSet
		/// </summary>
		/// <param name="snederId">SnederId</param>
		/// <param name="lId">LId</param>
		public DataSet GetDataSet_bySnederId(int snederId, int lId)
		{
			return GetDataSet_bySnederId(snederId, lId, ConnectionString);
		}
		#endregion

		#region public VList<Ixmefen.Model.Ixmefen_WLetterReply> GetModelList_bySnederId(int snederId, int lId)
		/// <summary>
		/// 根据SnederId,LId 得到 关于此外键的 VList
		/// </summary>
		/// <param name="snederId">SnederId</param>
		/// <param name="lId">LId</param>
		public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WLetterReply> GetModelList_bySnederId(int snederId, int lId)
		{
			return GetModelList_bySnederId(snederId, lId, ConnectionString);
		}
		#endregion

		#region public bool DeleteAll_bySnederId(int snederId, int lId)
		/// <summary>
		/// 删除与SnederId,LId相关的所有记录（无任何子表删除命令）
		/// </summary>
		/// <param name="snederId">SnederId</param>
		/// <param name="lId">LId</param>
		public bool DeleteAll_bySnederId(int snederId, int lId)
		{
			// Deletes replies matching SnederId and LId on the instance connection.
			return DeleteAll_bySnederId(snederId, lId, ConnectionString);
		}
		#endregion
		
		#endregion

		#region 缓存获取泛型 Cache_Ixmefen_WLetterReply

		#region public static Ixmefen.Model.Ixmefen_WLetterReply GetIxmefen_WLetterReplyModel(int replyId, int lId, int entId)
		/// <summary>
		/// 得到一个强类型Dcx_WLetterReplyModel
		/// </summary>
		/// <param name="replyId">回复ID</param>
		/// <param name="lId">信息ID,关键ID</param>
		/// <param name="entId">企业ID</param>
		/// <returns>返回一个强类型的Dcx_WLetterReplyModel</returns>
		public static Ixmefen.Model.Ixmefen_WLetterReply GetIxmefen_WLetterReplyModel(int replyId, int lId, int entId)
		{
			// Looks the row up in the cached table and converts it; no match gives a null row and
			// so a null model. The database is read only when the cache entry is missing.
			return ConvertToObj(Get_Ixmefen_WLetterReply_byKeyField(replyId, lId, entId));
		}
		#endregion

		#region public static Ixmefen.Model.Ixmefen_WLetterReply GetIxmefen_WLetterReplyModel(int replyId)
		/// <summary>
		/// 得到一个强类型Dcx_WLetterReplyModel
		/// </summary>
		/// <param name="replyId">回复ID</param>
		/// <returns>返回一个强类型的Dcx_WLetterReplyModel</returns>
		public static Ixmefen.Model.Ixmefen_WLetterReply GetIxmefen_WLetterReplyModel(int replyId)
		{
			// Key-only cached lookup, with the same null behaviour.
			return ConvertToObj(Get_Ixmefen_WLetterReply_byKeyField(replyId));
		}
		#endregion

		#region public static DataTable GetAll_Ixmefen_WLetterReply()
		/// <summary>
		/// 得到整个实体表缓存
		/// </summary>
		public static DataTable GetAll_Ixmefen_WLetterReply()
		{
			// Every cached method here shares this one key, so they all read the same DataTable.
			string CacheKey = "/Ixmefen_WLetterReply";
			object objModel = Ixmefen.Cache.Caches.GetCache(CacheKey);
			if (objModel == null)
			{
				// On a miss, the whole table is read on DbHelperSQL's default connection,
				// including EntId as a tenth column that the other selects omit.
				DataSet ds = DbHelperSQL.Query(@"SELECT  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId],[EntId]   FROM [Ixmefen_WLetterReply] ");
				// The first table is stored with 43200 passed to AddIntoCache. Nothing in this
				// class removes or refreshes the entry, so rows written through Add, Update or
				// Delete appear here only once Caches stops returning the old table.
				Ixmefen.Cache.Caches.AddIntoCache(CacheKey, ds.Tables[0], 43200);
				objModel=ds.Tables[0];
			}
			// The cached object is cast back to DataTable, so any other type stored under the same
			// key would fail here.
			return (DataTable)objModel;
		}
		#endregion
		
		#region public static DataRow Get_Ixmefen_WLetterReply_byKeyField(int replyId, int lId, int entId)
		/// <summary>
		/// 得到一个强类型Dcx_WLetterReply
		/// </summary>
		/// <param name="replyId">回复ID</param>
		/// <param name="lId">信息ID,关键ID</param>
		/// <param name="entId">企业ID</param>
		/// <returns>返回一个强类型的Dcx_WLetterReply</returns>
		public static DataRow Get_Ixmefen_WLetterReply_byKeyField(int replyId, int lId, int entId)
		{
			string CacheKey = "/Ixmefen_WLetterReply";
			object objModel = Ixmefen.Cache.Caches.GetCache(CacheKey);
			if (objModel == null)
			{
				DataSet ds = DbHelperSQL.Query(@"SELECT  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId],[EntId]   FROM [Ixmefen_WLetterReply] ");
				Ixmefen.Cache.Caches.AddIntoCache(CacheKey, ds.Tables[0], 43200);
				objModel=ds.Tables[0];
			}
			if(objModel==null) return null;
			
			// The filter uses DataTable.Select expression syntax, not T-SQL; for replyId 5 and lId
			// 3 it reads ReplyId='5'  and LId=3. The first matching row is returned, or null if
			// none matches.
			DataRow[] drs = ((DataTable)objModel).Select("ReplyId='"+replyId.ToString().Trim()+"'  and LId="+lId+"");
            if (drs != null && drs.Length > 0)
                return drs[0];
			return null;
		}
		#endregion
		
		#region public static DataRow Get_Ixmefen_WLetterReply_byKeyField(int replyId)
		/// <summary>
		/// 得到一个强类型Dcx_WLetterReply
		/// </summary>
		/// <param name="replyId">回复ID</param>
		/// <returns>返回一个强类型的Dcx_WLetterReply</returns>
		public static DataRow Get_Ixmefen_WLetterReply_byKeyField(int replyId)
		{
			string CacheKey = "/Ixmefen_WLetterReply";
			object objModel = Ixmefen.Cache.Caches.GetCache(CacheKey);
			if (objModel == null)
			{
				DataSet ds = DbHelperSQL.Query(@"SELECT  [ReplyId],[SnederId],[LId],[ReplyContent],[ReplyTime],[ReadTime],[UserId],[UserName],[ParentId],[EntId]   FROM [Ixmefen_WLetterReply] ");
				Ixmefen.Cache.Caches.AddIntoCache(CacheKey, ds.Tables[0], 43200);
				objModel=ds.Tables[0];
			}
			if(objModel==null) return null;
			
			// For replyId 5 the filter is ReplyId='5'. The returned row belongs to the cached
			// table itself, so changing it changes what later lookups see.
			DataRow[] drs = ((DataTable)objModel).Select("ReplyId='"+replyId.ToString().Trim()+"' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
			return null;
		}
		#endregion
		
		#region public static DataRow[] Get_Ixmefen_WLetterReply_BystrWhere(string strWhere)
		/// <summary>
		/// 得到几个强类型的实体列表
		/// </summary>
		/// <param name="strWhere">条件语句(不含where)</param>
		public static DataRow[] Get_Ixmefen_WLetterReply_BystrWhere(string strWhere)
		{
			// DataTable.Select applies strWhere to the cached rows, so it must use DataColumn
			// expression syntax; an empty filter returns every cached row.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			DataTable CacheObj = GetAll_Ixmefen_WLetterReply();
			if(CacheObj==null) return null;
			return CacheObj.Select(strWhere);
		}
		#endregion

        #region public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WLetterReply> GetAllModel_ByWhere(string strWhere)
        /// <summary>
        /// 得到几个强类型的实体列表
        /// </summary>
        /// <param name="strWhere">条件语句(不含where)</param>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WLetterReply> GetAllModel_ByWhere(string strWhere)
        {
            // The condition passes through RemoveUnSafeOfSql here and again inside
            // Get_Ixmefen_WLetterReply_BystrWhere.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_WLetterReply_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
        #endregion
		
		#region public static DataRow[] Get_Ixmefen_WLetterReply_byEntId(int entId)
		/// <summary>
		/// 得到几个强类型的实体列表,类型:外键
		/// </summary>
		/// <param name="entId">企业ID</param>
		public static DataRow[] Get_Ixmefen_WLetterReply_byEntId(int entId)
		{
			// For entId 7 the filter is [EntId]=7; brackets around column names are allowed in
			// DataTable expressions.
			string strWhere="[EntId]="+entId+"";
			return Get_Ixmefen_WLetterReply_BystrWhere(strWhere);
		}
		#endregion

        #region public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WLetterReply> GetAllModel_ByEntId(int entId)
        /// <summary>
        /// 得到几个强类型的实体列表,类型:外键
        /// </summary>
        /// <param name="entId">企业ID</param>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WLetterReply> GetAllModel_ByEntId(int entId)
        {
            // Each matching cached row is converted; EntId is present in the cached rows, but
            // ConvertToObj does not read it.
            DataRow[] drs = Get_Ixmefen_WLetterReply_byEntId(entId);
            return ConvertObjToEntityList(ref drs);
        }
        #endregion
		
		#region public static DataTable GetDataTable_ByEntId(int entId)
		/// <summary>
		/// 得到几个强类型的实体列表,类型:外键
		/// </summary>
		/// <param name="entId">企业ID</param>
		public static DataTable GetDataTable_ByEntId(int entId)
		{
			DataTable dt = GetAll_Ixmefen_WLetterReply();
			// Clone copies only the columns, and ImportRow copies each matching row into the new
			// table. The returned table is therefore separate from the cache and can be changed
			// without touching it, unlike the DataRow arrays above, which point into the cached
			// table.
			DataTable dtClone = dt.Clone(); 
			DataRow[] drs = dt.Select("[EntId]="+entId+"");
			foreach (DataRow dr in drs)
			{      
				dtClone.ImportRow(dr);
			}

			return dtClone;
		}
		#endregion
		
		#region public static DataRow[] Get_Ixmefen_WLetterReply_byEntId(int entId, int lId)
		/// <summary>
		/// 得到几个强类型的实体列表,类型:外键
		/// </summary>
		/// <param name="entId">企业ID</param>
		/// <param name="lId">信息ID,关键ID</param>
		public static DataRow[] Get_Ixmefen_WLetterReply_byEntId(int entId, int lId)
		{
			// For entId 7 and lId 3 the filter is [EntId]=7 and [LId]=3.
			string strWhere="[EntId]="+entId+" and [LId]="+lId+"";
			return Get_Ixmefen_WLetterReply_BystrWhere(strWhere);
		}
		#endregion

        #region public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WLetterReply> GetAllModel_ByEntId(int entId, int lId)
        /// <summary>
        /// 得到几个强类型的实体列表,类型:外键
        /// </summary>
        /// <param name="entId">企业ID</param>
        /// <param name="lId">信息ID,关键ID</param>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WLetterReply> GetAllModel_ByEntId(int entId, int lId)
        {
            DataRow[] drs = Get_Ixmefen_WLetterReply_byEntId(entId, lId);
            return ConvertObjToEntityList(ref drs);
        }
        #endregion
		
		#region public static DataTable GetDataTable_ByEntId(int entId, int lId)
		/// <summary>
		/// 得到几个强类型的实体列表,类型:外键
		/// </summary>
		/// <param name="entId">企业ID</param>
		/// <param name="lId">信息ID,关键ID</param>
		public static DataTable GetDataTable_ByEntId(int entId, int lId)
		{
			DataTable dt = GetAll_Ixmefen_WLetterReply();
			DataTable dtClone = dt.Clone(); 
			// Same copy into a detached table, with both EntId and LId required.
			DataRow[] drs = dt.Select("[EntId]="+entId+" and [LId]="+lId+"");
			foreach (DataRow dr in drs)
			{      
				dtClone.ImportRow(dr);
			}

			return dtClone;
		}
		#endregion
		
		#region public static DataRow[] Get_Ixmefen_WLetterReply_bySnederId(int snederId)
		/// <summary>
		/// 得到几个强类型的实体列表,类型:外键
		/// </summary>
		/// <param name="snederId">SnederId</param>
		public static DataRow[] Get_Ixmefen_WLetterReply_bySnederId(int snederId)
		{
			// For snederId 4 the filter reads [SnederId]=4, applied to the cached table.
			string strWhere="[SnederId]="+snederId+"";
			return Get_Ixmefen_WLetterReply_BystrWhere(strWhere);
		}
		#endregion

        #region public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WLetterReply> GetAllModel_BySnederId(int snederId)
        /// <summary>
        /// 得到几个强类型的实体列表,类型:外键
        /// </summary>
        /// <param name="snederId">SnederId</param>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WLetterReply> GetAllModel_BySnederId(int snederId)
        {
            DataRow[] drs = Get_Ixmefen_WLetterReply_bySnederId(snederId);
            return ConvertObjToEntityList(ref drs);
        }
        #endregion
		
		#region public static DataTable GetDataTable_BySnederId(int snederId)
		/// <summary>
		/// 得到几个强类型的实体列表,类型:外键
		/// </summary>
		/// <param name="snederId">SnederId</param>
		public static DataTable GetDataTable_BySnederId(int snederId)
		{
			DataTable dt = GetAll_Ixmefen_WLetterReply();
			DataTable dtClone = dt.Clone(); 
			// Copies the cached rows with this SnederId into a new table of the same schema.
			DataRow[] drs = dt.Select("[SnederId]="+snederId+"");
			foreach (DataRow dr in drs)
			{      
				dtClone.ImportRow(dr);
			}

			return dtClone;
		}
		#endregion
		
		#region public static DataRow[] Get_Ixmefen_WLetterReply_bySnederId(int snederId, int lId)
		/// <summary>
		/// 得到几个强类型的实体列表,类型:外键
		/// </summary>
		/// <param name="snederId">SnederId</param>
		/// <param name="lId">LId</param>
		public static DataRow[] Get_Ixmefen_WLetterReply_bySnederId(int snederId, int lId)
		{
			// Both SnederId and LId must match, for example [SnederId]=4 and [LId]=3.
			string strWhere="[SnederId]="+snederId+" and [LId]="+lId+"";
			return Get_Ixmefen_WLetterReply_BystrWhere(strWhere);
		}
		#endregion

        #region public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WLetterReply> GetAllModel_BySnederId(int snederId, int lId)
        /// <summary>
        /// 得到几个强类型的实体列表,类型:外键
        /// </summary>
        /// <param name="snederId">SnederId</param>
        /// <param name="lId">LId</param>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WLetterReply> GetAllModel_BySnederId(int snederId, int lId)
        {
            DataRow[] drs = Get_Ixmefen_WLetterReply_bySnederId(snederId, lId);
            return ConvertObjToEntityList(ref drs);
        }
        #endregion
		
		#region public static DataTable GetDataTable_BySnederId(int snederId, int lId)
		/// <summary>
		/// 得到几个强类型的实体列表,类型:外键
		/// </summary>
		/// <param name="snederId">SnederId</param>
		/// <param name="lId">LId</param>
		public static DataTable GetDataTable_BySnederId(int snederId, int lId)
		{
			DataTable dt = GetAll_Ixmefen_WLetterReply();
			DataTable dtClone = dt.Clone(); 
			// Separate copy of the cached rows matching SnederId and LId; no match gives an empty
			// table with the cached columns.
			DataRow[] drs = dt.Select("[SnederId]="+snederId+" and [LId]="+lId+"");
			foreach (DataRow dr in drs)
			{      
				dtClone.ImportRow(dr);
			}

			return dtClone;
		}
		#endregion
		
		#endregion
	}
	#endregion
}
