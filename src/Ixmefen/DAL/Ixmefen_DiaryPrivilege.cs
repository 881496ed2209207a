/*
 * Reads and writes rows of the Ixmefen_DiaryPrivilege table, whose columns are PrivilegeId (the
 * key), DyId, UserId and UserName. Static methods build SQL text and SqlParameter arrays and hand
 * them to DbHelperSQL. Each takes a connection string and, when that string is null or empty,
 * calls the DbHelperSQL overload that has no connection argument. Results come back as DataSet,
 * DataRow, DataRow[] or SqlDataReader, and ConvertToObj and ConvertObjToEntityList turn rows into
 * model objects. Inserts, updates and deletes either run at once or are packaged as CommandInfo
 * lists for a caller to run together. Instance methods forward to the statics with the
 * ConnectionString field, and the cache region keeps a whole-table snapshot under one key and
 * filters it in memory.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using System.Collections.Generic;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using Ixmefen.Cache;
using Ixmefen.Model;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 表Dcx_DiaryPrivilege的数据访问层实现类。
	/// </summary>
	public class Ixmefen_DiaryPrivilege
	{
		/// <summary>
		/// Only the Query(start, limit, strWhere, ...) overload appends this. Its start&gt;0 branch
		/// still picks the page boundary by ascending [PrivilegeId], so a different sort column
		/// here would make pages overlap or skip rows.
		/// </summary>
		public const string OrderByStr = " order by [PrivilegeId] asc ";//排序字符串，如果有需要排序的 字段 可以修改此常量。
		/// <summary>
		/// Passed as the key column name to DbHelperSQL.GetMaxId and DbHelperSQL.Query_page; none
		/// of the SQL strings in this class read it, because they spell out [PrivilegeId]
		/// themselves.
		/// </summary>
		public const string KeyField = "PrivilegeId";//表的主键。Model对象的主键属性名称应该与它一致。
		public const string TableName = "Ixmefen_DiaryPrivilege";
		/// <summary>
		/// Used only by the instance wrappers near the end of the class. When it is empty, the
		/// static methods they call take the DbHelperSQL overloads that have no connection
		/// argument.
		/// </summary>
		public string ConnectionString = "";

		#region 构造函数
		/// <summary>
		/// Leaves ConnectionString empty, so every instance call falls back to DbHelperSQL's
		/// default connection.
		/// </summary>
		public Ixmefen_DiaryPrivilege()
		{
			ConnectionString = "";
		}
			
		public Ixmefen_DiaryPrivilege(string connectionString)
		{
			ConnectionString = connectionString;
		}
	
		#endregion
	
		#region 信息获取和查询
		
		/// <summary>
		/// 获得主键字段的最大值。
		/// </summary>
		/// <returns>数字类型的记录</returns>
		public static int GetMaxId(string myConnectionString)
		{
			// Each static method branches this way. A non-empty string selects the DbHelperSQL
			// overload that takes an explicit connection, and null or "" selects the one without
			// it.
			if (myConnectionString!= null && myConnectionString!= "") 
				return DbHelperSQL.GetMaxId(Ixmefen_DiaryPrivilege.KeyField, Ixmefen_DiaryPrivilege.TableName,myConnectionString);				
			else
				return DbHelperSQL.GetMaxId(Ixmefen_DiaryPrivilege.KeyField, Ixmefen_DiaryPrivilege.TableName);	
		}
		
		/// <summary>
		/// 获得记录数量
		/// </summary>
		/// <param name="strWhere"></param>
		/// <returns></returns>
		public static int GetCount(string strWhere,string myConnectionString)
		{
			// Counts by fetching every matching row and reading Rows.Count on the client, not with
			// count(*). For example, strWhere "[DyId]=3" matching 4 rows returns 4, and an empty
			// filter counts the whole table.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [PrivilegeId],[DyId],[UserId],[UserName]  from [Ixmefen_DiaryPrivilege]"); 
			// The caller's text is replaced by RemoveUnSafeOfSql's result before it is used. A
			// whitespace-only filter adds no where clause, because of the Trim check that follows.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			DataSet ds = null; ;
			if (myConnectionString!= null && myConnectionString!= "") 
				ds =DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				ds =DbHelperSQL.Query(strSql.ToString());				
			return ds.Tables[0].Rows.Count;
		}

		
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(int privilegeId , string myConnectionString)
		{
			// Checks a single key through a parameterised count(1) query, and DbHelperSQL.Exists
			// turns that count into the bool.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_DiaryPrivilege]");
			strSql.Append(" where [PrivilegeId]=@PrivilegeId ");
			SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = privilegeId;

			if (myConnectionString!= null && myConnectionString!= "") 
				return DbHelperSQL.Exists(strSql.ToString(),myConnectionString,parameters);
		 	else
				return DbHelperSQL.Exists(strSql.ToString(),parameters);
			
		}
		public static bool Exists(bool isInt,string fieldName, string fieldValue , string myConnectionString)
		{
			// The column name and the value go through different helpers, RemoveUnSafeOfSqlName
			// and RemoveUnSafeOfSqlValue, before DbHelperSQL.Exists builds the comparison against
			// TableName. isInt is forwarded unchanged.
			fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
			fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
			if (myConnectionString!= null && myConnectionString!= "") 
				return DbHelperSQL.Exists(isInt, fieldName,fieldValue,Ixmefen_DiaryPrivilege.TableName,myConnectionString);
			else
				return DbHelperSQL.Exists(isInt, fieldName,fieldValue,Ixmefen_DiaryPrivilege.TableName);
			
		}

		/// <summary>
		/// Takes no connection argument and always reads
		/// ConnectString.GetConnectionString_ByWebConfig, so an instance's ConnectionString has no
		/// effect here.
		/// </summary>
		public static bool Exists(String strWhere)
		{
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			return DbHelperSQL.Exists(strWhere,Ixmefen_DiaryPrivilege.TableName,ConnectString.GetConnectionString_ByWebConfig());
		}
		#endregion
		
		#region ConvertToObj  ,查询结果转换到对象数据模型 List<Ixmefen_DiaryPrivilege> modelList
		/// <summary>
		/// 将查询的dataRow转换成Dcx_DiaryPrivilege对象，节省构造一次连接数据库的时间.如果很多个调取可以多次使用。
		/// </summary>
		public static Ixmefen.Model.Ixmefen_DiaryPrivilege ConvertToObj(DataRow dr)
		{
			// A model is allocated before the null check, but a null row returns null rather than
			// that empty model.
			Ixmefen.Model.Ixmefen_DiaryPrivilege model=new Ixmefen.Model.Ixmefen_DiaryPrivilege();
			if(dr==null)
			{return null;}
			// Each column is read with ToString().Trim() and then converted. A DBNull becomes ""
			// before conversion, so the value it produces depends on how TypeConverter handles
			// empty text.
			model.PrivilegeId=	Ixmefen.Common.TypeConverter.StrToInt(dr["PrivilegeId"].ToString().Trim());
			model.DyId=	Ixmefen.Common.TypeConverter.StrToInt(dr["DyId"].ToString().Trim());
			model.UserId=	Ixmefen.Common.TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
			 // UserName is read as a bool through StrToBool, which matches the SqlDbType.Bit
			 // parameter that GetSqlParameter and GetSqlCommand_AddParameters build for it.
			 model.UserName= Ixmefen.Common.TypeConverter.StrToBool(dr["UserName"].ToString().Trim());
			return model;
		}
		/// <summary>
		/// Produces one model per row, in array order. A null element becomes a null entry because
		/// ConvertToObj returns null for it, and an empty array gives an empty list. The ref
		/// parameter is never reassigned.
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DiaryPrivilege> ConvertObjToEntityList(ref DataRow[] drs)
		{
			Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DiaryPrivilege> modelList=new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DiaryPrivilege>();
			// This first instance is overwritten on the first loop pass, so an empty array never
			// adds it.
			Ixmefen.Model.Ixmefen_DiaryPrivilege model=new Ixmefen.Model.Ixmefen_DiaryPrivilege();
			for (int n = 0; n < drs.Length; n++)
			{
				//将Model体转换为实体
				model=ConvertToObj(drs[n]);		
				//绑定到实体集合上				
                modelList.Add(model);
			}
			return modelList;
		}
		#endregion
		
		#region GetSqlParameter 所有字段插入SQL参数的构造   
		public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_DiaryPrivilege model)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4),
					new SqlParameter("@DyId", SqlDbType.Int,4),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@UserName", SqlDbType.Bit,1)};
			// A key below 1 marks a record that has no identity yet, so the parameter becomes
			// InputOutput and a custom insert text that assigns @PrivilegeId can pass the value
			// back. For example, id 0 gives InputOutput and id 12 stays a plain input.
			parameters[0].Value = model.PrivilegeId;     if(model.PrivilegeId<1)parameters[0].Direction=ParameterDirection.InputOutput; //PrivilegeId
			parameters[1].Value = model.DyId;   //DyId
			parameters[2].Value = model.UserId;   //UserId
			parameters[3].Value = model.UserName;   //UserName
			return parameters;
		}
		#endregion
		
		#region GetSqlString
		public static StringBuilder GetSqlString_Insert(string strSQL)
		{
			if (strSQL==null || strSQL.Trim()=="")
				strSQL="\n Insert into Ixmefen_DiaryPrivilege ( \n [DyId],[UserId],[UserName] \n) values (\n @DyId,@UserId,@UserName \n) \n ;select @@IdENTITY ";
			StringBuilder strSql=new StringBuilder(strSQL);
			return strSql;
		}

		public static StringBuilder GetSqlString_Update(string strSQL)
		{
			if (strSQL==null || strSQL.Trim()=="")
					strSQL="update Ixmefen_DiaryPrivilege set [DyId]=@DyId,[UserId]=@UserId,[UserName]=@UserName\n where [PrivilegeId]=@PrivilegeId";
			StringBuilder strSql=new StringBuilder(strSQL);
			return strSql;
		}

		#endregion
		
		#region  insert update delete 事务执行列表 Ixmefen_DiaryPrivilege modelObj
		/// <summary>
		/// 组合增加操作的列表SqlCmdList
		/// </summary>
		public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_DiaryPrivilege modelObj,string strInsertSQL)
		{
			// Returns a one-element list, so callers can concatenate it with other CommandInfo
			// lists into one batch. Unlike update and delete, the insert CommandInfo is built
			// without an EffentNextType argument.
			List<Ixmefen.DBUtility.CommandInfo> list = new List<Ixmefen.DBUtility.CommandInfo>();
			list.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
			return list;
		}

		/// <summary>
		/// 组合修改操作的列表SqlCmdList
		/// </summary>
		public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_DiaryPrivilege modelObj,string strUpdateSQL)
		{
			List<Ixmefen.DBUtility.CommandInfo> list = new List<Ixmefen.DBUtility.CommandInfo>();
			// The update is tagged EffentNextType.WhenHaveContine, as are the delete commands
			// built further down.
			list.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj),Ixmefen.DBUtility.EffentNextType.WhenHaveContine));
			return list;
		}
		#endregion
	
		#region common  insert update delete  
		
		/// <summary>
		///  (GetSqlCommand)默认添加操作的ado.net
		/// </summary> 
		public static bool GetSqlCommand(ref SqlCommand cmd  ,Ixmefen.Model.Ixmefen_DiaryPrivilege model)
		{
			// The two steps must run in this order, because SetParameters fills Parameters[0..3]
			// by position and those slots exist only after AddParameters. Both helpers, as
			// written, always return true.
			if (GetSqlCommand_AddParameters(ref cmd ,ref  model)==false) return false;
			if (GetSqlCommand_SetParameters(ref cmd,ref   model)==false)  return false;
			return true;			
		}		
		
		/// <summary>
		///  添加操作的ado.net
		/// </summary> 
		public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd ,ref  Ixmefen.Model.Ixmefen_DiaryPrivilege model)
		{
			// A null command is replaced by a new one, and the ref parameter hands it back to the
			// caller. Clearing first keeps repeated calls on the same command from piling up
			// duplicate parameter names.
			if (cmd == null)cmd = new SqlCommand();
			cmd.Parameters.Clear();
			cmd.Parameters.Add(new SqlParameter("@PrivilegeId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@DyId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.Bit,1));
			return true;
		}
		/// <summary>
		/// Assigns by index in the order AddParameters used. On a command that lacks those four
		/// parameters, the indexer fails with an index exception.
		/// </summary>
		public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd,ref Ixmefen.Model.Ixmefen_DiaryPrivilege model)
		{
			cmd.Parameters[0].Value = model.PrivilegeId;//PrivilegeId
			cmd.Parameters[1].Value = model.DyId;//DyId
			cmd.Parameters[2].Value = model.UserId;//UserId
			cmd.Parameters[3].Value = model.UserName;//UserName
			return true;
		}
		#endregion
		
		#region   add update delete SINGLE METHOD
		#region Delete
		/// <summary>
		/// 组合删除操作的列表SqlCmdList
		/// </summary>
		public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Delete(int privilegeId)
		{
			// Wraps the single delete CommandInfo in a list, for the same batch use as the insert
			// and update lists.
			List<Ixmefen.DBUtility.CommandInfo> list = new List<Ixmefen.DBUtility.CommandInfo>();
			list.Add(GetCommandInfo_Delete(privilegeId));
			return list;
		}

		/// <summary>
		/// 组合增加操作的Command对象，返回带事务的CommandInfo对象.
		/// </summary>
		public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_DiaryPrivilege modelObj,string strInsertSQL)
		{
			// Builds the same object that GetSqlCmdList_Insert puts in its list, returned on its
			// own. The same null/custom text rule applies.
			return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
		}

		/// <summary>
		/// 组合修改操作的Command对象，返回带事务的CommandInfo对象.
		/// </summary>
		public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_DiaryPrivilege modelObj,string strUpdateSQL)
		{
			return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), Ixmefen.DBUtility.EffentNextType.WhenHaveContine);
		}

		/// <summary>
		/// 组合删除操作的Command对象，返回带事务的CommandInfo对象.
		/// </summary>
		public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete(int privilegeId)
		{
			  // Deletes by key. A key that matches no row is not an error at this level; the
			  // statement just affects nothing.
			  string strSQL= "delete  From [Ixmefen_DiaryPrivilege]  where [PrivilegeId]=@PrivilegeId " ; 
			  SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)			};
			    parameters[0].Value = privilegeId;
				return new Ixmefen.DBUtility.CommandInfo(strSQL, parameters,  Ixmefen.DBUtility.EffentNextType.WhenHaveContine);
		}
		#endregion
		#region add update delete
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static int Add(Ixmefen.Model.Ixmefen_DiaryPrivilege model, string strAddSQL ,string myConnectionString)
		{
			// The flow is: get insert text (default or custom), build the parameters, then run the
			// statement through GetSingle, which yields the first value the batch selects. With
			// the default text, that value is @@IDENTITY.
			StringBuilder strSql=GetSqlString_Insert(strAddSQL);
			SqlParameter[] parameters = GetSqlParameter(model);
			object obj = null ;
			if (myConnectionString!= null && myConnectionString!= "") 
					obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString,parameters);					
			else
					obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);					
			
			// Returns -1 when GetSingle gives null, for example with a custom strAddSQL that
			// selects nothing. Otherwise the scalar is converted, so an identity of 42 returns 42.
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
		public static int Add(Ixmefen.Model.Ixmefen_DiaryPrivilege model ,string myConnectionString)
		{
    		// Passing null makes GetSqlString_Insert use the default insert text.
    		return Add(model, null ,myConnectionString);
		}
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static bool Update(Ixmefen.Model.Ixmefen_DiaryPrivilege model, string strUpdateSQL ,string myConnectionString)
		{
            // The result is whatever bool DbHelperSQL.ExecuteNonQuery reports for the update
            // statement.
            StringBuilder strSql=GetSqlString_Update(strUpdateSQL);
			SqlParameter[] parameters = GetSqlParameter(model);				
			if (myConnectionString!= null && myConnectionString!= "")   
					return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
					return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static bool Update(Ixmefen.Model.Ixmefen_DiaryPrivilege model ,string myConnectionString)
		{
			// Passing null selects the default update text, which matches on PrivilegeId.
			return Update(model ,null,myConnectionString);
		}
		
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int privilegeId,string myConnectionString)
		{
			// Deletes one row by key, with the same connection fallback as the other static
			// methods.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_DiaryPrivilege] ");
			strSql.Append(" where [PrivilegeId]=@PrivilegeId ");
			SqlParameter[] parameters ={
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = privilegeId;
			if (myConnectionString!= null && myConnectionString!= "") 
					return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
					return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);				
		}
		/// <summary>
		/// Takes a comma-separated key list and sends one delete per key, each as a separate
		/// ExecuteNonQuery call.
		/// </summary>
		public static bool DeleteS(string strPrivilegeIds,string myConnectionString)
		{
			if (Utils.StrIsNullOrEmpty(strPrivilegeIds))  return false;
			// Split on commas, then trim each piece. For example, "3, 7,,9" deletes 3, 7 and 9 and
			// skips the blank piece. A non-numeric piece makes int.Parse throw FormatException,
			// after the keys before it have already been sent.
			string[] p =strPrivilegeIds.Split(',');			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_DiaryPrivilege] ");
			strSql.Append(" where [PrivilegeId]=@PrivilegeId ");
			// One parameter array is built once and reused; only its Value changes on each pass.
			SqlParameter[] parameters ={
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)			};
			foreach (string pp in p)
			{
				if(pp.Trim()=="")  continue;
				parameters[0].Value = int.Parse(pp.Trim());
				if (myConnectionString!= null && myConnectionString!= "") 
					DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
				else
					DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
					
			}
			// Returns true whenever the input is non-empty and every piece parses, whatever the
			// individual deletes report. Null or empty input returns false before any SQL runs.
			return true;
		}
		public static bool DeleteAll(string myConnectionString)
		{
			// No where clause, so this removes every row in the table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_DiaryPrivilege] ");
			if (myConnectionString!= null && myConnectionString!= "") 
					return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString());			
		}
		#endregion
		#region Model
		/// <summary>
		/// 得到一个对象实体，从数据库表[Ixmefen_DiaryPrivilege]。
		/// </summary>
		public static Ixmefen.Model.Ixmefen_DiaryPrivilege GetModel(int privilegeId,string myConnectionString)
		{
			// Fetches at most one row by key. It returns null when nothing matches, otherwise the
			// row converted through ConvertToObj.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [PrivilegeId],[DyId],[UserId],[UserName]   from [Ixmefen_DiaryPrivilege] ");
			strSql.Append(" where [PrivilegeId]=@PrivilegeId ");
			SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = privilegeId;

			// This instance is replaced by ConvertToObj's result and is never returned as is.
			Ixmefen.Model.Ixmefen_DiaryPrivilege model=new Ixmefen.Model.Ixmefen_DiaryPrivilege();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);
			if(ds != null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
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
		#region  Exists 和  GetList   这两个是获取不同的数据集的常用查询修改
		/// <summary>
		/// Returns all four columns with an optional raw where clause. An empty filter returns the
		/// whole table.
		/// </summary>
		public static DataSet GetList(string strWhere, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [PrivilegeId],[DyId],[UserId],[UserName]   ");
			strSql.Append(" FROM [Ixmefen_DiaryPrivilege] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			if (myConnectionString!= null && myConnectionString!= "") 
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());				
		}

		public static DataSet GetList(string strWhere, string myConnectionString,params SqlParameter[] cmdParms)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [PrivilegeId],[DyId],[UserId],[UserName]   ");
			strSql.Append(" FROM [Ixmefen_DiaryPrivilege] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			if (myConnectionString!= null && myConnectionString!= "") 
				return DbHelperSQL.Query (strSql.ToString(), myConnectionString,cmdParms);
			else
				return DbHelperSQL.Query (strSql.ToString(),cmdParms);				
		}
		/// <summary>
		/// strFields and strOrderBy are inserted as text. For example, "[UserId]", "" and "[DyId]
		/// desc" give "select [UserId] FROM [Ixmefen_DiaryPrivilege] Order by [DyId] desc".
		/// strFields is not checked for emptiness, so it must name at least one column.
		/// </summary>
		public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
			strSql.Append("select "+strFields);
			strSql.Append(" FROM [Ixmefen_DiaryPrivilege] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			if (!Utils.StrIsNullOrEmpty(strOrderBy))
			{
				strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
				strSql.Append(" Order by " + strOrderBy);
			}
			if (myConnectionString!= null && myConnectionString!= "") 
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());				
		}
		/// <summary>
		/// n is written into "top n". For example, 5 returns at most five rows in whatever order
		/// the server chooses, since no order by is added.
		/// </summary>
		public static DataSet GetList(int n, string strWhere,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select top "+n.ToString()+"  [PrivilegeId],[DyId],[UserId],[UserName]   ");
			strSql.Append(" FROM [Ixmefen_DiaryPrivilege] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			if (myConnectionString!= null && myConnectionString!= "") 
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());				
		}
		/// <summary>
		/// Returns null rather than an empty list when the query yields no rows.
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DiaryPrivilege> GetModelList(string strWhere,string myConnectionString)
		{
			DataSet ds = Ixmefen_DiaryPrivilege.GetList(strWhere,myConnectionString);
			if(ds==null ||ds.Tables.Count<1 ||ds.Tables[0].Rows.Count<1)return null;
            // Select() with no filter returns every row of the table as an array for
            // ConvertObjToEntityList.
            DataRow[] drs = ds.Tables[0].Select();
            return Ixmefen_DiaryPrivilege.ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		/// <param name="start">开始行数</param>
		/// <param name="limit">读取行数</param>
		/// <param name="strWhere">查询条件</param>
		/// <returns>返回DataSet</returns>
		public static DataSet Query(int start, int limit, string strWhere,string myConnectionString)
		{
			// Pages by key: start is the number of matching rows to skip and limit the page size.
			// A negative start is treated as 0.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
	    	if(start<0)
				start=0;
			StringBuilder strSql=new StringBuilder();
			// The first page needs no boundary query, only top limit plus the ascending order.
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [PrivilegeId],[DyId],[UserId],[UserName]   ");
				strSql.Append(" FROM [Ixmefen_DiaryPrivilege] ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append(OrderByStr);
			}
			else
			{
			// For later pages the boundary is the largest key among the first start matching rows.
			// For example, with start=20 and limit=10, if the 20th matching id is 57, the outer
			// query returns the next 10 matching rows whose id is above 57.
			strSql.Append("select top ");
			strSql.Append(limit.ToString());
			strSql.Append("  [PrivilegeId],[DyId],[UserId],[UserName]   ");
			strSql.Append(" FROM [Ixmefen_DiaryPrivilege] ");
			strSql.Append("  where [PrivilegeId]> ");
			strSql.Append(" (select max ([PrivilegeId]) from ");
			strSql.Append(" (select top ");
			strSql.Append(start.ToString());
			strSql.Append(" [PrivilegeId] from  ");
			
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
				// The filter is wrapped as derived table filter_table, so the top-start count uses
				// only matching rows.
				strSql.Append(" (select * from [Ixmefen_DiaryPrivilege] where "+strWhere+") as filter_table ");
				}
				else
					strSql.Append(" [Ixmefen_DiaryPrivilege] ");
			strSql.Append(" order by [PrivilegeId] asc) as T ");
			strSql.Append(" ) ");
			
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				// The filter is repeated on the outer query, since "id above the boundary" alone
				// would also admit rows that do not match.
				strSql.Append(" and ("+strWhere+")");
			}
			strSql.Append(OrderByStr);
			}
			if (myConnectionString!= null && myConnectionString!= "") 
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());				
		}
		/// <summary>
		/// Here strSort must be a complete clause including "order by", because it is appended as
		/// is both inside the subquery and after the outer where. Paging uses "not in" on the first
		/// start keys instead of a max-key boundary. For example, start=20, limit=10 and "order by
		/// [DyId] asc" excludes the first 20 rows in DyId order and returns the next 10.
		/// </summary>
		public static DataSet Query(int start, int limit, string strWhere,String strSort,string myConnectionString)
		{
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
			
	    	if(start<0)
				start=0;
			StringBuilder strSql=new StringBuilder();
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [PrivilegeId],[DyId],[UserId],[UserName]   ");
				strSql.Append(" FROM [Ixmefen_DiaryPrivilege] ");
				// This branch tests strWhere.Trim() directly instead of Utils.StrIsNullOrEmpty as
				// the other branch does.
				if (strWhere.Trim()!="")
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append(" "+strSort);
			}
			else
			{
			strSql.Append("select top ");
			strSql.Append(limit.ToString());
			strSql.Append("  [PrivilegeId],[DyId],[UserId],[UserName]   ");
			strSql.Append(" FROM [Ixmefen_DiaryPrivilege] ");
			strSql.Append("  where [PrivilegeId] not in ");
			strSql.Append(" (select top ");
			strSql.Append(start.ToString());
			strSql.Append(" [PrivilegeId] from  ");
			
				if (!Utils.StrIsNullOrEmpty(strWhere))
			{
					// Unlike the first Query overload, the filter is appended directly to the
					// inner select, with no derived table.
					strSql.Append("  [Ixmefen_DiaryPrivilege] where "+strWhere);
			}
			else
					strSql.Append(" [Ixmefen_DiaryPrivilege] ");
			strSql.Append(" "+strSort+") ");
			
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" and ("+strWhere+")");
			}
			strSql.Append(" "+strSort);
			}
			if (myConnectionString!= null && myConnectionString!= "") 
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());				
		}

		/// <summary>
		/// Pages newest-first by key, using the same "not in" exclusion. For example, with keys 1
		/// to 100, start=10 and limit=5, the subquery picks 100 down to 91 and the outer query
		/// returns 90 down to 86.
		/// </summary>
		public static DataSet Query_desc(int start, int limit, string strWhere,string myConnectionString)
		{
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			
	    	if(start<0)
				start=0;
			StringBuilder strSql=new StringBuilder();
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [PrivilegeId],[DyId],[UserId],[UserName]   ");
				strSql.Append(" FROM [Ixmefen_DiaryPrivilege] ");
				if (strWhere.Trim()!="")
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append("  order by  [PrivilegeId] desc");
			}
			else
			{
			strSql.Append("select top ");
			strSql.Append(limit.ToString());
			strSql.Append("  [PrivilegeId],[DyId],[UserId],[UserName]   ");
			strSql.Append(" FROM [Ixmefen_DiaryPrivilege] ");
			strSql.Append("  where [PrivilegeId] not in ");
			strSql.Append(" (select top ");
			strSql.Append(start.ToString());
			strSql.Append(" [PrivilegeId] from  ");
			
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
					strSql.Append("  [Ixmefen_DiaryPrivilege] where "+strWhere);
			}
			else
					strSql.Append(" [Ixmefen_DiaryPrivilege] ");
			strSql.Append(" order by  [PrivilegeId] desc) ");
			
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" and ("+strWhere+")");
			}
			strSql.Append(" order by [PrivilegeId] desc");
			}
			if (myConnectionString!= null && myConnectionString!= "") 
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());				
		}
		
		//分页
		public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
		{
			// Both strings go through RemoveUnSafeOfSql first. pageSize, pageIndex, pageCount and
			// recCount are passed by ref, so DbHelperSQL.Query_page can write values back into the
			// caller's variables.
			sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
			sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
			return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, Ixmefen_DiaryPrivilege.KeyField, " [PrivilegeId],[DyId],[UserId],[UserName] ", 
				Ixmefen_DiaryPrivilege.TableName, sqlCondition,sqlOrderby, myConnectionString);
		}
		#endregion

		 
		#region 获得数据列表
		/// <summary>
		/// 获得DataRow
		/// </summary>
		public static DataRow GetDataRow(int privilegeId, string myConnectionString)
		{
			// Returns only the first row that DbHelperSQL.Query_FirstRow yields for the key, as a
			// DataRow rather than a model.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [PrivilegeId],[DyId],[UserId],[UserName]   ");
			strSql.Append(" FROM [Ixmefen_DiaryPrivilege] ");
			strSql.Append(" where [PrivilegeId]=@PrivilegeId ");
			SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = privilegeId;
			if (myConnectionString!= null && myConnectionString!= "") 
				return DbHelperSQL.Query_FirstRow(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.Query_FirstRow(strSql.ToString(),parameters);				
		}
		
		
		/// <summary>
		/// 获得查询结果
		/// </summary>
		public static DataSet GetDataSet(int privilegeId, string myConnectionString)
		{
			// Runs the same key query as GetDataRow, but returns the whole DataSet.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [PrivilegeId],[DyId],[UserId],[UserName]   ");
			strSql.Append(" FROM [Ixmefen_DiaryPrivilege] ");
			strSql.Append(" where [PrivilegeId]=@PrivilegeId");
			SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = privilegeId;
			if (myConnectionString!= null && myConnectionString!= "") 
				return DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.Query(strSql.ToString(),parameters);				
		}
		#region GetReader 
		/// <summary>
		/// The caller owns the returned SqlDataReader and must close it when done.
		/// </summary>
		public static SqlDataReader GetReader(int privilegeId , string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [PrivilegeId],[DyId],[UserId],[UserName]   ");
			strSql.Append(" FROM [Ixmefen_DiaryPrivilege] ");
			strSql.Append(" where [PrivilegeId]=@PrivilegeId");
			SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = privilegeId;
			if (myConnectionString!= null && myConnectionString!= "") 
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);				
		}
		/// <summary>
		/// A reader over an optional raw where clause. As with GetReader, the caller closes it.
		/// </summary>
		public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
		{
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [PrivilegeId],[DyId],[UserId],[UserName]   ");
			strSql.Append(" FROM [Ixmefen_DiaryPrivilege] ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			if (myConnectionString!= null && myConnectionString!= "") 
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString());				
		}
		#endregion
		#endregion

		#region  ExtensionMethod 查询，用于外键关联表的记录

		#region [DyId]


		#region GetReader_byDyId(int dyId,string myConnectionString)
		/// <summary>
		///  获得数据列表 SqlDataReader
		///  根据外键查询:dyId
		/// </summary>
		/// <param name="dyId">所关联的dyId</param>
		/// <returns>返回SqlDataReader,未使用事务</returns>
		public static SqlDataReader GetReader_byDyId(int dyId, string myConnectionString)
		{
			// DyId is not unique here, so the reader can yield several rows, one for each
			// privilege row of that DyId.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [PrivilegeId],[DyId],[UserId],[UserName]   ");
			strSql.Append(" FROM [Ixmefen_DiaryPrivilege] ");
			strSql.Append(" where [DyId]=@DyId");
			SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int)			};
			parameters[0].Value = dyId;
			if (myConnectionString!= null && myConnectionString!= "")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString, parameters);
			else 
				return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}        
		#endregion
        #region GetDataRowS_byDyId(int dyId,string myConnectionString)
        /// <summary>
        ///  获得数据列表 DataRow[]
        ///  根据外键查询:dyId
        /// </summary>
        /// <param name="dyId">所关联的dyId</param>
        /// <returns>返回DataRow[]</returns>
        public static DataRow[] GetDataRowS_byDyId(int dyId,string myConnectionString)
        {
            // Returns null when GetList yields no DataSet or no table. Otherwise it returns the
            // table's rows, which may be an empty array.
            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int)			};
            parameters[0].Value = dyId;
            DataSet ds = Ixmefen_DiaryPrivilege.GetList("[DyId]=@DyId", myConnectionString, parameters);
            DataRow[] drs = null;
            if(ds!=null && ds.Tables.Count>0){
               drs= ds.Tables[0].Select();
            }
            return drs;
        }
     #endregion
        #region GetDataSet_byDyId(int dyId,string myConnectionString)
        /// <summary>
        /// 获得数据列表 DataSet
        /// 根据外键查询:dyId
        /// </summary>
        /// <param name="dyId">所关联的dyId</param>
        /// <returns>返回DataSet</returns>
        public static DataSet GetDataSet_byDyId(int dyId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int)			};
            parameters[0].Value = dyId;
            // Same parameterised query as GetDataRowS_byDyId, returning the DataSet itself.
            return Ixmefen_DiaryPrivilege.GetList("[DyId]=@DyId", myConnectionString, parameters);
        }        
        #endregion
        #region GetModelList_byDyId(int dyId,string myConnectionString)
        /// <summary>
        /// 获得数据列表 List
        /// 根据外键查询:dyId
        /// </summary>
        /// <param name="dyId">所关联的dyId</param>
        /// <returns>返回List数据模型</returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DiaryPrivilege> GetModelList_byDyId(int dyId, string myConnectionString)
        {
            // The array from GetDataRowS_byDyId is converted as is, so an empty array gives an
            // empty list.
            DataRow[] drs = Ixmefen_DiaryPrivilege.GetDataRowS_byDyId(dyId, myConnectionString);
            return Ixmefen_DiaryPrivilege.ConvertObjToEntityList(ref drs);
        }        
        #endregion
        #region DeleteAll_byDyId(int dyId,string myConnectionString)
		
		/// <summary>
		/// 根据dyId外键批量删除数据
		/// </summary>
		public static bool DeleteAll_byDyId(int dyId,string myConnectionString)
		{
			// Removes every row with this DyId in one statement. No match simply affects zero
			// rows.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_DiaryPrivilege] ");
			strSql.Append(" where [DyId]=@DyId ");
			SqlParameter[] parameters ={
					new SqlParameter("@DyId", SqlDbType.Int)			};
			parameters[0].Value = dyId;
			if (myConnectionString!= null && myConnectionString!= "") 
					return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
					return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);				
		}
		
		/// <summary>
		/// 根据dyId外键批量删除数据
		/// </summary>
		public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byDyId(int dyId)
		{
			  // Builds the same delete as a CommandInfo, so it can run in a batch with other
			  // commands.
			  string strSQL= "delete  From [Ixmefen_DiaryPrivilege]  where [DyId]=@DyId " ; 
			  SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int)			};
			    parameters[0].Value = dyId;
				return new Ixmefen.DBUtility.CommandInfo(strSQL, parameters,  Ixmefen.DBUtility.EffentNextType.WhenHaveContine);
		}
		#endregion
        #endregion

        #region [DyId and UserId]

        #region GetReader_byDyId(int dyId, int userId,string myConnectionString)
        /// <summary>
        ///  获得数据列表 SqlDataReader
        ///  根据外键查询:dyId,userId
        /// </summary>
        /// <param name="dyId">所关联的dyId</param>
        /// <param name="userId">所关联的userId</param>
        /// <returns>返回SqlDataReader,未使用事务</returns>
        public static SqlDataReader GetReader_byDyId(int dyId,int userId, string myConnectionString)
        {
            // Both DyId and UserId must match, which narrows the result to one user's rows under
            // that DyId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PrivilegeId],[DyId],[UserId],[UserName]   ");
            strSql.Append(" FROM [Ixmefen_DiaryPrivilege] ");
            strSql.Append(" where [DyId]=@DyId and [UserId]=@UserId");
            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int),					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = dyId;            parameters[1].Value = userId;
            if (myConnectionString!= null && myConnectionString!= "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }        
        #endregion
        #region GetDataRowS_byDyId(int dyId, int userId,string myConnectionString)
        /// <summary>
        ///  获得数据列表 DataRow[]
        ///  根据外键查询:dyId;userId
        /// </summary>
        /// <param name="dyId">所关联的dyId</param>
        /// <param name="userId">所关联的userId</param>
        /// <returns>返回DataRow[]</returns>
        public static DataRow[] GetDataRowS_byDyId(int dyId, int userId, string myConnectionString)
        {
            // The same two-parameter filter goes through the parameterised GetList. Null and empty
            // results follow the single-key version.
            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int),					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = dyId;            parameters[1].Value = userId;
            DataSet ds = Ixmefen_DiaryPrivilege.GetList("[DyId]=@DyId and [UserId]=@UserId", myConnectionString, parameters);
            DataRow[] drs = null;
            if(ds!=null && ds.Tables.Count>0){
               drs= ds.Tables[0].Select();
            }
            return drs;
        }
     #endregion
        #region GetDataSet_byDyId(int dyId, int userId,string myConnectionString)
        /// <summary>
        /// 获得数据列表 DataSet
        /// 根据外键查询:dyId;userId
        /// </summary>
        /// <param name="dyId">所关联的dyId</param>
        /// <param name="userId">所关联的userId</param>
        /// <returns>返回DataSet</returns>
        public static DataSet GetDataSet_byDyId(int dyId, int userId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int),					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = dyId;            parameters[1].Value = userId;
            // The filter text must keep both @DyId and @UserId, the names given to the two
            // parameters above.
            return Ixmefen_DiaryPrivilege.GetList("[DyId]=@DyId and [UserId]=@UserId", myConnectionString, parameters);
        }        
        #endregion
        #region GetModelList_byDyId(int dyId, int userId,string myConnectionString)
        /// <summary>
        /// 获得数据列表 List
        /// 根据外键查询:dyId;userId
        /// </summary>
        /// <param name="dyId">所关联的dyId</param>
        /// <param name="userId">所关联的userId</param>
        /// <returns>返回List数据模型</returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DiaryPrivilege> GetModelList_byDyId(int dyId, int userId, string myConnectionString)
        {
            // Converts the combined-key rows to models; an empty array gives an empty list.
            DataRow[] drs = Ixmefen_DiaryPrivilege.GetDataRowS_byDyId(dyId, userId, myConnectionString);
            return Ixmefen_DiaryPrivilege.ConvertObjToEntityList(ref drs);
        }        
        #endregion
        #region DeleteAll_byDyId(int dyId, int userId,string myConnectionString)
		
		/// <summary>
		/// 根据dyId和userId外键批量删除数据
		/// </summary>
		public static bool DeleteAll_byDyId(int dyId, int userId 	,string myConnectionString)
		{
			// Deletes only rows where both the DyId and the UserId match.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_DiaryPrivilege] ");
			strSql.Append(" where [DyId]=@DyId and [UserId]=@UserId ");
			SqlParameter[] parameters ={
					new SqlParameter("@DyId", SqlDbType.Int),					new SqlParameter("@UserId", SqlDbType.Int)			};
			parameters[0].Value = dyId;            parameters[1].Value = userId;
			if (myConnectionString!= null && myConnectionString!= "") 
					return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
					return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);				
		}
		
		/// <summary>
		/// 根据dyId和userId外键批量删除数据
		/// </summary>
		public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byDyId(int dyId, int userId)
		{
			  // The combined-key delete packaged as a CommandInfo for batch execution.
			  string strSQL= "delete  From [Ixmefen_DiaryPrivilege]  where [DyId]=@DyId and [UserId]=@UserId " ; 
			  SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int),					new SqlParameter("@UserId", SqlDbType.Int)			};
			    parameters[0].Value = dyId;            parameters[1].Value = userId;
				return new Ixmefen.DBUtility.CommandInfo(strSQL, parameters,  Ixmefen.DBUtility.EffentNextType.WhenHaveContine);
		}
		#endregion
        #endregion

        #endregion
        
        #endregion

		#region 简化的方法名
		/// <summary>
		/// Each wrapper forwards to the static overload of the same name with ConnectionString, so
		/// an instance built with the default constructor uses DbHelperSQL's default connection.
		/// </summary>
		public int GetMaxId(){ return GetMaxId(ConnectionString); }
        public int GetCount(string strWhere){ return GetCount(strWhere,ConnectionString); }
        public int Add(Ixmefen.Model.Ixmefen_DiaryPrivilege model){ return Add(model,ConnectionString); }
        public bool Update(Ixmefen.Model.Ixmefen_DiaryPrivilege model){ return Update(model,ConnectionString); }
        public bool Delete(int privilegeId){ return Delete(privilegeId,ConnectionString); }
		public bool DeleteS(string strPrivilegeIds){ return DeleteS(strPrivilegeIds,ConnectionString); }
        public bool DeleteAll(){ return DeleteAll(ConnectionString); }
        public Ixmefen.Model.Ixmefen_DiaryPrivilege GetModel(int privilegeId){ return GetModel(privilegeId,ConnectionString); }
        public DataSet GetList(string strWhere)
		{ return GetList(strWhere,ConnectionString); }
		public DataSet GetList(string strFields, string strWhere, string strOrderBy)
		{ return GetList(strFields, strWhere, strOrderBy, ConnectionString); }
		public DataSet GetList(int n, string strWhere)
		{ return GetList(n, strWhere, ConnectionString); }


		/// <summary>
		/// Forwards with ConnectionString. The sort-string Query overload and Query_page have no
		/// instance wrapper and must be called statically.
		/// </summary>
		public DataSet Query(int start, int limit,string strWhere)
		{ return Query(start, limit, strWhere, ConnectionString); }
		public DataSet Query_desc(int start, int limit,string strWhere)
		{ return Query_desc(start, limit,strWhere, ConnectionString); }
		public  DataRow GetDataRow(int privilegeId){ return GetDataRow(privilegeId,ConnectionString); }
        public  DataSet GetDataSet(int privilegeId){ return GetDataSet(privilegeId,ConnectionString); }
		public  SqlDataReader GetReader(int privilegeId){ return GetReader(privilegeId,ConnectionString); }
		public  SqlDataReader GetReaderByWhere(string strWhere){ return GetReaderByWhere(strWhere,ConnectionString); }
	#region [DyId]
		#region GetReader_byDyId
		/// <summary>
		/// The instance wrappers for the DyId-based reads and delete also forward ConnectionString
		/// unchanged.
		/// </summary>
		public  SqlDataReader GetReader_byDyId(int dyId){ return GetReader_byDyId(dyId, ConnectionString); }
		#endregion
    #region GetDataRowS_byDyId
        public  DataRow[] GetDataRowS_byDyId(int dyId){ return GetDataRowS_byDyId(dyId, ConnectionString); }
    #endregion
        #region GetDataSet_byDyId
        public DataSet GetDataSet_byDyId(int dyId) { return GetDataSet_byDyId(dyId, ConnectionString); }
        #endregion
        #region GetModelList_byDyId
      public  Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DiaryPrivilege> GetModelList_byDyId(int dyId){ return GetModelList_byDyId(dyId, ConnectionString); }
        #endregion
        #region DeleteAll_byDyId
		public  bool DeleteAll_byDyId(int dyId){ return DeleteAll_byDyId(dyId ,ConnectionString); }
		#endregion
	#endregion

    #region [DyId and UserId]
		#region GetReader_byDyId
		/// <summary>
		/// These wrappers use the same names as the DyId-only ones and differ only by the extra
		/// userId argument.
		/// </summary>
		public  SqlDataReader GetReader_byDyId(int dyId, int userId){ return GetReader_byDyId(dyId, userId, ConnectionString); }
		#endregion
    #region GetDataRowS_byDyId
        public  DataRow[] GetDataRowS_byDyId(int dyId, int userId){ return GetDataRowS_byDyId(dyId, userId, ConnectionString); }
    #endregion
        #region GetDataSet_byDyId
        public DataSet GetDataSet_byDyId(int dyId, int userId) { return GetDataSet_byDyId(dyId, userId, ConnectionString); }
        #endregion
        #region GetModelList_byDyId
      public  Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DiaryPrivilege> GetModelList_byDyId(int dyId, int userId){ return GetModelList_byDyId(dyId, userId, ConnectionString); }
        #endregion
        #region DeleteAll_byDyId
		public  bool DeleteAll_byDyId(int dyId, int userId){ return DeleteAll_byDyId(dyId, userId ,ConnectionString); }
		#endregion
	#endregion 
		#endregion
	
		#region   ExtensionMethod

#region 缓存获取实体类
        /// <summary>
        /// 得到一个对象实体，从缓存Dcx_DiaryPrivilege[Ixmefen_Cache]。
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DiaryPrivilege GetIxmefen_DiaryPrivilegeModel(int privilegeId)
        {
            // Looks the key up in the cached table, not the database. An id missing from the cache
            // gives null, because ConvertToObj returns null for a null row.
            return ConvertToObj(Get_Ixmefen_DiaryPrivilege_byKeyField(privilegeId));		
        }
        /// <summary>
        /// 返回全部数据_Ixmefen_DiaryPrivilege[Ixmefen_Cache]
        /// </summary>
        public static DataTable GetAll_Ixmefen_DiaryPrivilege()
        {
			// GetAll and Get_..._byKeyField share this key, so whichever runs first loads the
			// table for both.
			string cacheKey = "/Ixmefen_DiaryPrivilege";
            DataTable dt = Caches.GetCache(cacheKey);

            if (dt == null)
            {
                // The table is loaded through the overload without a connection string, so the
                // cache reflects the default database whatever an instance's ConnectionString is.
                // Changes made through Add, Update or Delete here are not reflected in it until it
                // is reloaded.
                DataSet ds = DbHelperSQL.Query("SELECT  [PrivilegeId],[DyId],[UserId],[UserName]   FROM [Ixmefen_DiaryPrivilege] ");
				Caches.AddIntoCache(cacheKey, ds.Tables[0],43200);//12小时
				dt = ds.Tables[0];
            }
			DataTable dtNew = null ;
			// dtNew is the same object as dt; no copy is made in this method.
			dtNew = dt;
			return dtNew;
        }

        /// <summary>
        /// 根据特定键值 只返回第一条数据Dcx_DiaryPrivilege[Ixmefen_Cache],如果myKeyValue 是主键则唯一。
        /// </summary>
        public static DataRow Get_Ixmefen_DiaryPrivilege_byKeyField(int privilegeId)
        {
			// Repeats the load-on-miss steps of GetAll_Ixmefen_DiaryPrivilege before filtering.
			string cacheKey = "/Ixmefen_DiaryPrivilege";
            DataTable dt = Caches.GetCache(cacheKey);

            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [PrivilegeId],[DyId],[UserId],[UserName]   FROM [Ixmefen_DiaryPrivilege] ");
				Caches.AddIntoCache(cacheKey, ds.Tables[0],43200);//12小时
				dt = ds.Tables[0];
            }
			if (dt == null)  return null;
			// Filters in memory with a DataTable expression. For example, id 5 gives
			// "PrivilegeId='5' ", and only the first match is returned.
			DataRow[] drs = dt.Select("PrivilegeId='"+privilegeId.ToString().Trim()+"' ");
			if (drs != null && drs.Length>0)
				return drs[0];
			else
				return null;
        }

        /// <summary>
        /// 根据特定条件返回数据_ByWhere_Ixmefen_DiaryPrivilege[Ixmefen_Cache]
        /// </summary>
        public static DataRow[] Get_Ixmefen_DiaryPrivilege_BystrWhere(string strWhere)
        {
			// strWhere here is a DataTable filter expression evaluated by DataTable.Select, not
			// SQL, for example "[DyId]=3". An empty expression returns every cached row.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			DataTable dt = GetAll_Ixmefen_DiaryPrivilege();
			if (dt == null)return null ;
			return dt.Select(strWhere);
        }
        /// <summary>
        /// 根据条件strWhere返回数据模型对象ByWhere_Ixmefen_DiaryPrivilege[Ixmefen_Cache]
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DiaryPrivilege> GetAllModel_ByWhere(String strWhere)
		{
			// RemoveUnSafeOfSql is applied here and again inside
			// Get_Ixmefen_DiaryPrivilege_BystrWhere.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_DiaryPrivilege_BystrWhere(strWhere);
            return Ixmefen_DiaryPrivilege.ConvertObjToEntityList(ref drs);
		}

		#region ____________________________________________________________________外键
  #region [ByDyId]
		#region  返回数据记录 ByDyId_Caches
        /// <summary>
        /// 根据外键dyId=特定值 得到一个记录集[Ixmefen_DiaryPrivilege[Ixmefen_Cache]
        /// </summary>
		public static DataRow[] Get_Ixmefen_DiaryPrivilege_byDyId(int dyId)
		{
            // The filter is built from an int, so the expression is always of the form "[DyId]=3".
            return Get_Ixmefen_DiaryPrivilege_BystrWhere("[DyId]="+ dyId);
		}
		#endregion
		#region  返回数据模型对象 ByDyId_Caches

		/// <summary>
        /// 根据外键dyId=特定值 得到一个记录集[Ixmefen_DiaryPrivilege[Ixmefen_Cache]
        /// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DiaryPrivilege> GetAllModel_ByDyId(int dyId)
		{
            // Cached rows are converted to models. No match gives an empty list.
            DataRow[] drs = Get_Ixmefen_DiaryPrivilege_byDyId(dyId);
            return Ixmefen_DiaryPrivilege.ConvertObjToEntityList(ref drs);
		}
		/// <summary>
        /// 根据外键dyId=特定值 得到一个记录集[Ixmefen_DiaryPrivilege[Ixmefen_Cache]
        /// </summary>
		public static DataTable GetDataTable_ByDyId(int dyId)
		{
            DataTable dt = GetAll_Ixmefen_DiaryPrivilege();
            // Clone copies only the columns, and ImportRow copies each matching row, so the
            // returned table is separate from the cached one. For example, a dyId with two rows
            // gives a two-row table, and no match gives an empty table with the same schema.
            DataTable DT = dt.Clone();
            DataRow[] drs =dt.Select("[DyId]="+ dyId);
		    foreach (DataRow dr in drs)	 DT.ImportRow(dr);
		    return DT;
		}
		#endregion
  #endregion
  #region [ByDyId and UserId]
		#region  返回数据记录 ByDyId_Caches
        /// <summary>
        /// 根据外键dyId=特定值 and  userId=特定值 得到一个记录集[Ixmefen_DiaryPrivilege[Ixmefen_Cache]
        /// </summary>
		public static DataRow[] Get_Ixmefen_DiaryPrivilege_byDyId(int dyId,int userId)
		{
            // Combines both keys into one expression, for example "[DyId]=3 and [UserId]=8".
            return Get_Ixmefen_DiaryPrivilege_BystrWhere("[DyId]="+ dyId+ " and [UserId]="+userId);
		}
		#endregion
		#region  返回数据模型对象 ByDyId_Caches

		/// <summary>
        /// 根据外键dyId=特定值 and  userId=特定值 得到一个记录集[Ixmefen_DiaryPrivilege[Ixmefen_Cache]
        /// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DiaryPrivilege> GetAllModel_ByDyId(int dyId, int userId)
		{
            // Converts the combined-key cached rows to models.
            DataRow[] drs = Get_Ixmefen_DiaryPrivilege_byDyId(dyId, userId);
            return Ixmefen_DiaryPrivilege.ConvertObjToEntityList(ref drs);
		}
		/// <summary>
        /// 根据外键dyId=特定值 and  userId=特定值 得到一个记录集[Ixmefen_DiaryPrivilege[Ixmefen_Cache]
        /// </summary>
		public static DataTable GetDataTable_ByDyId(int dyId, int userId)
		{
            DataTable dt = GetAll_Ixmefen_DiaryPrivilege();
            DataTable DT = dt.Clone();
            // Same clone-and-import steps as the DyId-only version, with both conditions in the
            // filter.
            DataRow[] drs =dt.Select("[DyId]="+ dyId+ " and [UserId]="+userId);
		    foreach (DataRow dr in drs)	 DT.ImportRow(dr);
		    return DT;
		}
		#endregion
  #endregion
  #endregion

    #endregion

		#endregion
	}
}
